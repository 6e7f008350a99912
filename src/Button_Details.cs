/*
 * Sets up an ImageButton with resource keys for its normal, hover and pressed images, and shows
 * the normal image at once. The disabled key is left to whatever ImageButton provides.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace controls
{
	///<summary>
	/// This class defines a specialized ImageButton control used by the Details/Task/Step Advanced Feature.
	///</summary>
	public class Button_Details : ImageButton
	{
		///<summary> Constructor. Should only be called by .NET Framework Designer</summary>
		public Button_Details()
		{
			InitializeComponent();
			this.normal_path = "SSD_details_BTN_normal";
			this.rollover_path = "SSD_details_BTN_hover";
			this.pressed_path = "SSD_details_BTN_pressed";
			this.BackgroundImage = (Image)this.images.GetObject(this.normal_path);
		}

		private System.ComponentModel.Container components;

		/// <summary>
		/// Size stays between 58x18 and 116x200 pixels; text and layout come from this type's
		/// resources.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Button_Details));
			this.SuspendLayout();
			resources.ApplyResources(this, "$this");
			this.FlatAppearance.BorderSize = 0;
			this.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.MaximumSize = new System.Drawing.Size(116, 200);
			this.MinimumSize = new System.Drawing.Size(58, 18);
			this.ResumeLayout(false);
		}

		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing)
				{
					if (components != null)
					{
						components.Dispose();
					}
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
	}
}

/*
 * Sets up an ImageButton with resource keys for its normal, hover, pressed and disabled images,
 * and shows the normal image from construction on.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace controls
{
	///<summary>
	/// This class manages the buttons displayed across the Drivemax UI.
	///</summary>
	public class Button_Activity : ImageButton
	{
		///<summary> Constructor. Should only be called by .NET Framework Designer</summary>
		public Button_Activity()
		{
			InitializeComponent();
			this.normal_path = "SSD_Activity_BTN_normal";
			this.rollover_path = "SSD_Activity_BTN_hover";
			this.pressed_path = "SSD_Activity_BTN_pressed";
			this.disabled_path = "SSD_Activity_BTN_disabled";
			// Runs after the keys are set, because it looks up normal_path in the inherited image
			// set.
			this.BackgroundImage = (Image)this.images.GetObject(this.normal_path);
		}

		private System.ComponentModel.Container components;

		/// <summary>
		/// Size stays between 85x29 and 170x200 pixels.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Button_Activity));
			this.SuspendLayout();
			resources.ApplyResources(this, "$this");
			this.FlatAppearance.BorderSize = 0;
			this.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.MaximumSize = new System.Drawing.Size(170, 200);
			this.MinimumSize = new System.Drawing.Size(85, 29);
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

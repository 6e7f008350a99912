/*
 * Gives a drive button one manufacturer's four image keys, which the Button_Drive hover, leave and
 * click handlers swap between, and takes its icon from this type's resources.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace controls
{
	///<summary>
	/// This ImageButton is set up to select an Intel SSD drive.
	///</summary>
	public class Button_Drive_Intel : Button_Drive
	{
		///<summary> Constructor. Should only be called by .NET Framework Designer</summary>
		public Button_Drive_Intel()
		{
			InitializeComponent();
			// Already false from Button_Drive's constructor; set again here.
			selected_drive = false;
			image_selected_rollover = "Intel_SSD_active_hover";
			image_rollover = "Intel_SSD_normal_hover";
			image_selected_active = "Intel_SSD_active_active";
			image_normal = "Intel_SSD_normal_normal";
			this.BackgroundImage = (Image)this.images.GetObject(image_normal);
			this.Refresh();
		}

		private System.ComponentModel.Container components;

		/// <summary>
		/// Sets only the icon and has no ApplyResources on this, so text and size come from
		/// Button_Drive's own resources.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Button_Drive_Intel));
			this.SuspendLayout();
			this.FlatAppearance.BorderSize = 0;
			this.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			Icon = (System.Drawing.Image)resources.GetObject("$this.Icon");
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

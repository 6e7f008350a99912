using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace controls
{
	///<summary>
	/// This control defines a button that can be clicked to select a drive from the Drive Selection screen.
	///</summary>
	public class Button_Drive : ImageButton
	{
		///<summary> Delegate type taken when a drive button is clicked. The new_drive parameter is true if the drive button clicked is a newly selected drive </summary>
		public delegate void DriveClickedHandler(Button_Drive sender, bool new_drive);
		///<summary> Event raised when a drive button is clicked </summary>
		public event DriveClickedHandler DriveClicked;

		protected System.Drawing.Image icon;
		protected string image_selected_rollover;
		protected string image_rollover;
		protected string image_selected_active;
		protected string image_normal;

		protected string marketing_string;
		protected object drive;

		/// <summary>
		/// True only while this button owns the current drive selection; it is separate from
		/// Selected, which the base uses for highlighting.
		/// </summary>
		protected bool selected_drive;

		///<summary> Constructor. Should only be called by the .NET Framework</summary>
		public Button_Drive()
		{
			InitializeComponent();
			selected_drive = false;
		}

		///<summary>Retrieves/Sets the marketing name for this drive.</summary>
		public string Marketing
		{
			get
			{
				return marketing_string;
			}
			set
			{
				marketing_string = value;
			}
		}

		///<summary>Retrieves/Sets the icon used to represent the manufacturer.</summary>
		public System.Drawing.Image Icon
		{
			get
			{
				return icon;
			}
			set
			{
				icon = value;
			}
		}

		///<summary>Retrieves/Sets the drive object this button is associated with.</summary>
		public object Drive
		{
			get
			{
				return drive;
			}
			set
			{
				drive = value;
			}
		}

		///<summary>Disassociates this drive button from being controlling the selected screen. This should be called when another button has selected the drive.</summary>
		public void OtherDriveSelected()
		{
			if (image_normal != null)
			{
				// The old background image is disposed before replacement because each GetObject
				// call returns a new Image, and otherwise every hover or selection would leak a
				// bitmap.
				Image im = this.BackgroundImage;
				if (im != null)
					im.Dispose();
				this.BackgroundImage = (Image)this.images.GetObject(image_normal);
			}
			this.Selected = false;
			selected_drive = false;
			this.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.Refresh();
		}

		///<summary>Simulates a left mouse click on this button.</summary>
		public void ClickDrive()
		{
			// Raises the same click path as the mouse, so selecting from code also fires
			// DriveClicked and updates the picture.
			MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
			this.OnMouseClick(e);
		}

		private System.ComponentModel.Container components;

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Button_Drive));
			this.SuspendLayout();
			CanActive = true;
			resources.ApplyResources(this, "$this");
			this.FlatAppearance.BorderSize = 0;
			this.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.MouseLeave += new EventHandler(Button_Drive_MouseLeave);
			Clicked += new ImageButton.ClickedHandler(Button_Drive_Clicked);
			this.MouseEnter += new EventHandler(Button_Drive_MouseEnter);
			this.ResumeLayout(false);
		}

		private void Button_Drive_MouseEnter(object sender, EventArgs e)
		{
			// Selected picks between the selected and normal picture pairs, and each key is
			// checked for null because the base Button_Drive sets none of them.
			if (Selected)
			{
				if (image_selected_rollover != null)
				{
					Image im = this.BackgroundImage;
					if (im != null)
						im.Dispose();
					this.BackgroundImage = (Image)this.images.GetObject(image_selected_rollover);
				}
			}
			else if (image_rollover != null)
			{
				Image im = this.BackgroundImage;
				if (im != null)
					im.Dispose();
				this.BackgroundImage = (Image)this.images.GetObject(image_rollover);
			}
			this.Refresh();
		}

		private void Button_Drive_MouseLeave(object sender, EventArgs e)
		{
			if (Selected)
			{
				if (image_selected_active != null)
				{
					Image im = this.BackgroundImage;
					if (im != null)
						im.Dispose();
					this.BackgroundImage = (Image)this.images.GetObject(image_selected_active);
				}
			}
			else
			{
				if (image_normal != null)
				{
					Image im = this.BackgroundImage;
					if (im != null)
						im.Dispose();
					this.BackgroundImage = (Image)this.images.GetObject(image_normal);
				}
			}
			this.Refresh();
		}

		private void Button_Drive_Clicked(ImageButton button)
		{
			// Clicking an already selected drive does nothing: no picture change and no event, so
			// listeners see each selection once.
			if (!selected_drive)
			{
				if (image_selected_active != null)
				{
					Image im = this.BackgroundImage;
					if (im != null)
						im.Dispose();
					this.BackgroundImage = (Image)this.images.GetObject(image_selected_active);
				}
				// Black text is used for the selected state; OtherDriveSelected puts back
				// WhiteSmoke.
				this.ForeColor = System.Drawing.Color.Black;
				this.Refresh();
				selected_drive = true;
				// The event is raised only after selected_drive is set, so a handler that calls
				// OtherDriveSelected on this same button leaves it unselected.
				DriveClickedHandler handler = DriveClicked;
				if (handler != null)
				{
					handler(this, true);
				}
			}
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

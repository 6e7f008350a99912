/*
 * A user control that shows a title bar, a drive picture with two captions, warning and
 * instruction text and two buttons, and reports the user's choice through the Selection event. The
 * public properties read and write straight through to the child controls that InitializeComponent
 * builds. Layout, text and images come from the control's resource file through ApplyResources. A
 * click on the yes button raises Selection with true and a click on the no button raises it with
 * false; with no subscriber a click does nothing.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

namespace controls
{
	/// <summary>
	/// Part of the prompts used in the Drive Letter Applet, the Prompt Control is a User Control that displays the 
	/// custom titlebar, requested information plus a drive image and two dialog buttons... YES and NO.
	/// </summary>
	public class Prompt : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Receives true for the yes button and false for the no button.
		/// </summary>
		public delegate void SelectionHandler(bool passed);
		public event SelectionHandler Selection;
		// boolean value which checks, for which button was pressed
		protected bool passed;
		
		#region Properties
		
		// The picture that represents the hard drive.
		public Image DriveImage
		{
			get { return picture_drive.BackgroundImage; }
			set { picture_drive.BackgroundImage = value; }
		}
		// The text that will notify the user of the drive parameters.
		public string DriveText
		{
			get { return label_drive.Text; }
			set { label_drive.Text = value; }
		}
		// The text that represents the drive name.
		public string DriveDescription
		{
			get { return label_drive_name.Text; }
			set { label_drive_name.Text = value; }
		}
		// The text displayed on the title bar.
		[Localizable(true)]
		public string HeaderText
		{
			get { return label_title.Text; }
			set { label_title.Text = value; }
		}
		// The warning text displayed.
		[Localizable(true)]
		public string WarningText
		{
			get { return label_warning.Text; }
			set { label_warning.Text = value; }
		}
		// The instruction text displayed.
		[Localizable(true)]
		public string InstructionText
		{
			get { return label_instruction.Text; }
			set { label_instruction.Text = value; }
		}
		// The text on the yes button.
		[Localizable(true)]
		public string YesText
		{
			get { return button_yes.Text; }
			set { button_yes.Text = value; }
		}
		// The text on the no button.
		[Localizable(true)]
		public string NoText
		{
			get { return button_no.Text; }
			set { button_no.Text = value; }
		}
		// Makes this control a message only control which only displays an OK button.
		public bool MessageOnly
		{
			// Only the yes button is hidden or shown, so in message-only mode the remaining button
			// is the no button and its click reports false.
			get { return !button_yes.Visible; }
			set { button_yes.Visible = !value; }
		}
		
		#endregion
		
		/// <summary>
		/// The properties depend on the child controls, which exist only after InitializeComponent
		/// has run here.
		/// </summary>
		public Prompt()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		
		
		// Finished with this control.
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary>
		/// Layout is suspended on every container before configuring and resumed at the end, so
		/// positions are computed once after all resources are applied. Where a property is set
		/// after ApplyResources, the value in code wins over any resource value for it.
		/// </summary>
		private void InitializeComponent()
		{
        	System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Prompt));
			this.label_instruction = new System.Windows.Forms.RichTextBox();
			this.label_warning = new System.Windows.Forms.RichTextBox();
			this.panel_prompt = new System.Windows.Forms.Panel();
			this.table_prompt = new System.Windows.Forms.TableLayoutPanel();
			this.table_bottom = new System.Windows.Forms.TableLayoutPanel();
			this.picture_divider = new System.Windows.Forms.PictureBox();
			this.panel_drive = new System.Windows.Forms.Panel();
			this.table_drive = new System.Windows.Forms.TableLayoutPanel();
			this.label_drive_name = new System.Windows.Forms.Label();
			this.table_image = new System.Windows.Forms.TableLayoutPanel();
			this.label_drive = new System.Windows.Forms.Label();
			this.picture_drive = new System.Windows.Forms.PictureBox();
			this.panel_text = new System.Windows.Forms.Panel();
			this.custom_top_bar = new System.Windows.Forms.Panel();
			this.panel_overlap = new System.Windows.Forms.Panel();
			this.label_title = new System.Windows.Forms.Label();
			flow_buttons = new CustomFlowLayoutPanel();
			button_no = new Button_Activity();
			button_yes = new Button_Activity();

			this.panel_prompt.SuspendLayout();
			this.table_prompt.SuspendLayout();
			this.table_bottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picture_divider)).BeginInit();
			this.panel_drive.SuspendLayout();
			this.table_drive.SuspendLayout();
			this.table_image.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picture_drive)).BeginInit();
			this.panel_text.SuspendLayout();
			this.custom_top_bar.SuspendLayout();
			this.panel_overlap.SuspendLayout();
			flow_buttons.SuspendLayout();

			this.SuspendLayout();
			// 
			// label_instruction
			// 
			resources.ApplyResources(this.label_instruction, "label_instruction");
			this.label_instruction.BackColor = System.Drawing.Color.White;
			this.label_instruction.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.label_instruction.MaximumSize = new System.Drawing.Size(494, 58);
			this.label_instruction.MinimumSize = new System.Drawing.Size(494, 58);
			this.label_instruction.Name = "label_instruction";
			this.label_instruction.ReadOnly = true;
			// 
			// label_warning
			// 
			resources.ApplyResources(this.label_warning, "label_warning");
			this.label_warning.BackColor = System.Drawing.Color.White;
			this.label_warning.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.label_warning.MaximumSize = new System.Drawing.Size(494, 90);
			this.label_warning.MinimumSize = new System.Drawing.Size(494, 90);
			this.label_warning.Name = "label_warning";
			this.label_warning.ReadOnly = true;
			// 
			// panel_prompt
			// 
			resources.ApplyResources(this.panel_prompt, "panel_prompt");
			this.panel_prompt.Controls.Add(this.table_prompt);
			this.panel_prompt.Name = "panel_prompt";
			// 
			// table_prompt
			// 
			resources.ApplyResources(this.table_prompt, "table_prompt");
			this.table_prompt.BackColor = System.Drawing.Color.Transparent;
			this.table_prompt.Controls.Add(this.table_bottom, 0, 1);
			this.table_prompt.Controls.Add(this.custom_top_bar, 0, 0);
			this.table_prompt.Name = "table_prompt";
			// 
			// table_bottom
			// 
			resources.ApplyResources(this.table_bottom, "table_bottom");
            this.table_bottom.Controls.Add(this.picture_divider, 0, 1);
            this.table_bottom.Controls.Add(this.panel_drive, 0, 0);
            this.table_bottom.Controls.Add(this.panel_text, 0, 2);
            this.table_bottom.Name = "table_bottom";
            // 
            // picture_divider
            // 
            this.picture_divider.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.picture_divider, "picture_divider");
            this.picture_divider.Name = "picture_divider";
            this.picture_divider.TabStop = false;
            // 
            // panel_drive
            // 
            resources.ApplyResources(this.panel_drive, "panel_drive");
            this.panel_drive.Controls.Add(this.table_drive);
            this.panel_drive.Name = "panel_drive";
            // 
            // table_drive
            // 
            resources.ApplyResources(this.table_drive, "table_drive");
            this.table_drive.BackColor = System.Drawing.Color.Transparent;
            this.table_drive.Controls.Add(this.label_drive_name, 1, 0);
            this.table_drive.Controls.Add(this.table_image, 0, 0);
            this.table_drive.Name = "table_drive";
            // 
            // label_drive_name
            // 
            resources.ApplyResources(this.label_drive_name, "label_drive_name");
            this.label_drive_name.Name = "label_drive_name";
            this.label_drive_name.UseMnemonic = false;
            // 
            // table_image
            // 
            resources.ApplyResources(this.table_image, "table_image");
            this.table_image.BackColor = System.Drawing.Color.Transparent;
            this.table_image.Controls.Add(this.label_drive, 0, 1);
            this.table_image.Controls.Add(this.picture_drive, 0, 0);
            this.table_image.Name = "table_image";
            // 
            // label_drive
            // 
            this.label_drive.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label_drive, "label_drive");
            this.label_drive.Name = "label_drive";
            this.label_drive.UseMnemonic = false;
            // 
            // picture_drive
            // 
            resources.ApplyResources(this.picture_drive, "picture_drive");
            this.picture_drive.Name = "picture_drive";
            this.picture_drive.TabStop = false;
            // 
            // panel_text
            // 
            resources.ApplyResources(this.panel_text, "panel_text");
            this.panel_text.Controls.Add(flow_buttons);
            this.panel_text.Controls.Add(this.label_instruction);
            this.panel_text.Controls.Add(this.label_warning);
            this.panel_text.Name = "panel_text";
            // 
            // custom_top_bar
            // 
            resources.ApplyResources(this.custom_top_bar, "custom_top_bar");
            this.custom_top_bar.Controls.Add(this.panel_overlap);
            this.custom_top_bar.Name = "custom_top_bar";
            // 
            // panel_overlap
            // 
            resources.ApplyResources(this.panel_overlap, "panel_overlap");
            this.panel_overlap.Controls.Add(this.label_title);
            this.panel_overlap.MinimumSize = new System.Drawing.Size(538, 30);
            this.panel_overlap.Name = "panel_overlap";
            // 
            // label_title
            // 
            resources.ApplyResources(this.label_title, "label_title");
            this.label_title.BackColor = System.Drawing.Color.Transparent;
            this.label_title.ForeColor = System.Drawing.Color.White;
            this.label_title.Name = "label_title";
            this.label_title.UseMnemonic = false;
            // 
            // flow_buttons
            // 
            resources.ApplyResources(flow_buttons, "flow_buttons");
            flow_buttons.Controls.Add(button_no);
            flow_buttons.Controls.Add(button_yes);
            flow_buttons.MinimumSize = new System.Drawing.Size(494, 30);
            flow_buttons.Name = "flow_buttons";
            // 
            // button_no
            // 
            resources.ApplyResources(button_no, "button_no");
            button_no.BackColor = System.Drawing.Color.White;
            button_no.CanActive = false;
            button_no.FlatAppearance.BorderSize = 0;
            button_no.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            button_no.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            button_no.MaximumSize = new System.Drawing.Size(170, 200);
            button_no.MinimumSize = new System.Drawing.Size(85, 29);
            button_no.Name = "button_no";
            button_no.Selected = false;
            button_no.UseMnemonic = false;
            button_no.UseVisualStyleBackColor = false;
            button_no.Clicked += new ImageButton.ClickedHandler(this.button_no_Clicked);
            // 
            // button_yes
            // 
            resources.ApplyResources(button_yes, "button_yes");
            button_yes.BackColor = System.Drawing.Color.White;
            button_yes.CanActive = false;
            button_yes.FlatAppearance.BorderSize = 0;
            button_yes.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            button_yes.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            button_yes.MaximumSize = new System.Drawing.Size(170, 200);
            button_yes.MinimumSize = new System.Drawing.Size(85, 29);
            button_yes.Name = "button_yes";
            button_yes.Selected = false;
            button_yes.UseMnemonic = false;
            button_yes.UseVisualStyleBackColor = false;
            button_yes.Clicked += new ImageButton.ClickedHandler(this.button_yes_Clicked);
            // 
            // this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel_prompt);
            this.DoubleBuffered = true;
            this.Name = "Prompt";
            this.panel_prompt.ResumeLayout(false);
            this.panel_prompt.PerformLayout();
            this.table_prompt.ResumeLayout(false);
            this.table_prompt.PerformLayout();
            this.table_bottom.ResumeLayout(false);
            this.table_bottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picture_divider)).EndInit();
            this.panel_drive.ResumeLayout(false);
            this.panel_drive.PerformLayout();
            this.table_drive.ResumeLayout(false);
            this.table_drive.PerformLayout();
            this.table_image.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picture_drive)).EndInit();
            this.panel_text.ResumeLayout(false);
            this.panel_text.PerformLayout();
            this.custom_top_bar.ResumeLayout(false);
            this.custom_top_bar.PerformLayout();
            this.panel_overlap.ResumeLayout(false);
            this.panel_overlap.PerformLayout();
            flow_buttons.ResumeLayout(false);
            flow_buttons.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		
		#region UI Handling - Buttons
		
		private void button_yes_Clicked(ImageButton sender)
		{
			// Copying the event to a local first means a handler removed between the null check
			// and the call cannot cause a call on null.
			SelectionHandler handler = Selection;
			if (handler != null)
				handler(true);
		}

		/// <summary>
		/// Same pattern as the yes handler, reporting false.
		/// </summary>
		private void button_no_Clicked(ImageButton sender)
		{
			SelectionHandler handler = Selection;
			if (handler != null)
				handler(false);
		}
		
		#endregion

		/// <summary>
		/// This field and the public label_title, label_drive and picture_drive let callers reach
		/// these children directly, besides the properties.
		/// </summary>
		public System.Windows.Forms.Panel panel_prompt;

		private System.Windows.Forms.TableLayoutPanel table_prompt;
		
		private System.Windows.Forms.Panel panel_overlap;
		
		public System.Windows.Forms.Label label_title;

        private System.Windows.Forms.TableLayoutPanel table_bottom;
		
		private System.Windows.Forms.TableLayoutPanel table_drive;
		
		private System.Windows.Forms.Label label_drive_name;
		
		private System.Windows.Forms.TableLayoutPanel table_image;
		
		public System.Windows.Forms.Label label_drive;
		
		public System.Windows.Forms.PictureBox picture_drive;
		
		private System.Windows.Forms.PictureBox picture_divider;

        private System.Windows.Forms.Panel custom_top_bar;
		
		private System.Windows.Forms.Panel panel_drive;

		private System.Windows.Forms.Panel panel_text;
        
        private CustomFlowLayoutPanel flow_buttons;

        private Button_Activity button_no;

        /// <summary>
        /// A read-only borderless RichTextBox with a fixed 494 by 90 size, set in
        /// InitializeComponent.
        /// </summary>
        private System.Windows.Forms.RichTextBox label_warning;
		
		private System.Windows.Forms.RichTextBox label_instruction;

        private Button_Activity button_yes;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
	}
}

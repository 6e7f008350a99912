/*
 * Builds the header shown at the top of a screen: a title with home, back and help buttons, then a
 * drive picture, label and name over a white divider, in nested tables sized from this type's
 * resources. The constructor builds the controls, then loads the help tooltip from a string table.
 * A help click is forwarded as HelpClicked. Home and back get no handlers here, so hosts subscribe
 * through the public button fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace controls
{
	///<summary>
	/// This control creates and manages the header that appears on top of the majority of the screens in the DriveMax utility.
	///</summary>
	public class ActivityHeader : System.Windows.Forms.UserControl
	{
		///<summary> Delegate type taken to handle to Help button </summary>
		public delegate void HelpClickedHandler();
		///<summary> Event raised to signify the Help button has been clicked. Any screen on which a header is placed will catch this event and handle it appropriately. </summary>
		public event HelpClickedHandler HelpClicked;

		public System.Windows.Forms.Label label_drive;
		public System.Windows.Forms.PictureBox picture_drive;
		public System.Windows.Forms.Label label_drive_name;

		private System.Windows.Forms.PictureBox picture_divider;

		protected ImageButton_Activity_Help button_help;

		public System.Windows.Forms.Label label_title;
		private System.Windows.Forms.ToolTip tool_tip;
		private System.Windows.Forms.Panel panel1;
		public System.Windows.Forms.Panel panel_bottom;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		public System.Windows.Forms.Panel panel_top;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
		private CustomFlowLayoutPanel customFlowLayoutPanel1;

		public ImageButton_Activity_Home button_home;
		public ImageButton_Activity_Back button_back;
		private CustomTableLayoutPanel table_header;

		private System.ComponentModel.IContainer components;

		///<summary> Constructor. Should only be called by the .NET Framework </summary>
		public ActivityHeader()
		{
			// Must run first, since tool_tip and button_help stay null until InitializeComponent
			// creates them.
			InitializeComponent();
			// Looks up Header_Help_Tooltip for the current UI culture; a key missing from the
			// table gives null, so the button gets no tooltip text.
			ResourceManager resManager = new ResourceManager("controls.ControlText", typeof(ActivityHeader).Assembly);
			tool_tip.SetToolTip(button_help, resManager.GetString("Header_Help_Tooltip"));
		}

		///<summary>Determines if the text Hard Drive: is visible or not. Should only be set once upon control instantiation.</summary>
		public bool HideLabel
		{
			get
			{
				// Control.Visible reads false while any parent is hidden, so this can report true
				// before the header is shown.
				return (label_drive.Visible == false);
			}
			set
			{
				label_drive.Visible = (value == false);

				// Removing the label and shrinking tableLayoutPanel3 to one row gives the drive
				// picture the freed space. Setting the property back to false does not undo this,
				// because the label is no longer in any container.
				if (value == true)
				{
					tableLayoutPanel3.Controls.Remove(label_drive);
					tableLayoutPanel3.RowCount = 1;
				}
			}
		}

		///<summary>Determines if the back button is visible or not.</summary>
		public bool HideBack
		{
			get
			{
				return (button_back.Visible == false);
			}
			set
			{
				button_back.Visible = (value == false);
			}
		}

		///<summary>Retrieves/Sets the header text</summary>
		public string HeaderText
		{
			get
			{
				return label_title.Text;
			}
			set
			{
				// label_title has UseMnemonic off, so an ampersand in the text is shown as
				// written.
				label_title.Text = value;
			}
		}

		///<summary>Retrieves/Sets the drive friendly name</summary>
		public string DriveName
		{
			get
			{
				return label_drive_name.Text;
			}
			set
			{
				label_drive_name.Text = value;
			}
		}

		///<summary>Retrieves/Sets the back button tooltip</summary>
		public string BackTooltip
		{
			get
			{
				return tool_tip.GetToolTip(button_back);
			}
			set
			{
				tool_tip.SetToolTip(button_back, value);
			}
		}

		///<summary>Retrieves/Sets the home button tooltip</summary>
		public string HomeTooltip
		{
			get
			{
				return tool_tip.GetToolTip(button_home);
			}
			set
			{
				tool_tip.SetToolTip(button_home, value);
			}
		}

		/// <summary>
		/// tableLayoutPanel6 stacks panel_top over panel_bottom. Inside panel_top,
		/// tableLayoutPanel7 places table_header (title left, home/back/help flow right) over
		/// tableLayoutPanel8, which stacks the drive picture, label and name over the divider.
		/// Layout stays suspended until every control is set up.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActivityHeader));
			this.picture_divider = new System.Windows.Forms.PictureBox();
			this.label_drive = new System.Windows.Forms.Label();
			this.picture_drive = new System.Windows.Forms.PictureBox();
			this.label_drive_name = new System.Windows.Forms.Label();
			this.tool_tip = new System.Windows.Forms.ToolTip(this.components);
			this.panel_bottom = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.panel_top = new System.Windows.Forms.Panel();
			this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
			this.table_header = new CustomTableLayoutPanel();
			this.label_title = new System.Windows.Forms.Label();
			this.customFlowLayoutPanel1 = new CustomFlowLayoutPanel();
			this.button_home = new ImageButton_Activity_Home();
			this.button_back = new ImageButton_Activity_Back();
			this.button_help = new ImageButton_Activity_Help();
			((System.ComponentModel.ISupportInitialize)(this.picture_divider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picture_drive)).BeginInit();
			this.panel_bottom.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.panel_top.SuspendLayout();
			this.tableLayoutPanel7.SuspendLayout();
			this.tableLayoutPanel8.SuspendLayout();
			this.tableLayoutPanel6.SuspendLayout();
			this.table_header.SuspendLayout();
			this.customFlowLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// picture_divider
			// 
			this.picture_divider.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(this.picture_divider, "picture_divider");
			this.picture_divider.Name = "picture_divider";
			this.picture_divider.TabStop = false;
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
			// label_drive_name
			// 
			resources.ApplyResources(this.label_drive_name, "label_drive_name");
			this.label_drive_name.MinimumSize = new System.Drawing.Size(419, 80);
			this.label_drive_name.Name = "label_drive_name";
			this.label_drive_name.UseMnemonic = false;
			// 
			// panel_bottom
			// 
			resources.ApplyResources(this.panel_bottom, "panel_bottom");
			this.panel_bottom.BackColor = System.Drawing.Color.White;
			this.panel_bottom.Controls.Add(this.panel1);
			this.panel_bottom.Name = "panel_bottom";
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.BackColor = System.Drawing.Color.Transparent;
			this.panel1.MinimumSize = new System.Drawing.Size(534, 40);
			this.panel1.Name = "panel1";
			// 
			// tableLayoutPanel2
			// 
			resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
			this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel2.Controls.Add(this.label_drive_name, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 0, 0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			// 
			// tableLayoutPanel3
			// 
			resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
			this.tableLayoutPanel3.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel3.Controls.Add(this.label_drive, 0, 1);
			this.tableLayoutPanel3.Controls.Add(this.picture_drive, 0, 0);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			// 
			// panel_top
			// 
			resources.ApplyResources(this.panel_top, "panel_top");
			this.panel_top.Controls.Add(this.tableLayoutPanel7);
			this.panel_top.Name = "panel_top";
			// 
			// tableLayoutPanel7
			// 
			resources.ApplyResources(this.tableLayoutPanel7, "tableLayoutPanel7");
			this.tableLayoutPanel7.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel7.Controls.Add(this.tableLayoutPanel8, 0, 1);
			this.tableLayoutPanel7.Controls.Add(this.table_header, 0, 0);
			this.tableLayoutPanel7.Name = "tableLayoutPanel7";
			// 
			// tableLayoutPanel8
			// 
			resources.ApplyResources(this.tableLayoutPanel8, "tableLayoutPanel8");
			this.tableLayoutPanel8.Controls.Add(this.tableLayoutPanel2, 0, 0);
			this.tableLayoutPanel8.Controls.Add(this.picture_divider, 0, 1);
			this.tableLayoutPanel8.MinimumSize = new System.Drawing.Size(534, 374);
			this.tableLayoutPanel8.Name = "tableLayoutPanel8";
			// 
			// tableLayoutPanel6
			// 
			resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6");
			this.tableLayoutPanel6.Controls.Add(this.panel_bottom, 0, 1);
			this.tableLayoutPanel6.Controls.Add(this.panel_top, 0, 0);
			this.tableLayoutPanel6.Name = "tableLayoutPanel6";
			// 
			// table_header
			// 
			resources.ApplyResources(this.table_header, "table_header");
			this.table_header.Controls.Add(this.label_title, 0, 0);
			this.table_header.Controls.Add(this.customFlowLayoutPanel1, 1, 0);
			this.table_header.Name = "table_header";
			// 
			// label_title
			// 
			resources.ApplyResources(this.label_title, "label_title");
			this.label_title.BackColor = System.Drawing.Color.Transparent;
			this.label_title.ForeColor = System.Drawing.Color.White;
			this.label_title.Name = "label_title";
			this.label_title.UseMnemonic = false;
			// 
			// customFlowLayoutPanel1
			// 
			resources.ApplyResources(this.customFlowLayoutPanel1, "customFlowLayoutPanel1");
			this.customFlowLayoutPanel1.Controls.Add(this.button_home);
			this.customFlowLayoutPanel1.Controls.Add(this.button_back);
			this.customFlowLayoutPanel1.Controls.Add(this.button_help);
			this.customFlowLayoutPanel1.Name = "customFlowLayoutPanel1";
			// 
			// button_home
			// 
			resources.ApplyResources(this.button_home, "button_home");
			this.button_home.BackColor = System.Drawing.Color.Transparent;
			this.button_home.CanActive = false;
			this.button_home.Cursor = System.Windows.Forms.Cursors.Hand;
			this.button_home.FlatAppearance.BorderSize = 0;
			this.button_home.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.button_home.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.button_home.MinimumSize = new System.Drawing.Size(31, 30);
			this.button_home.Name = "button_home";
			this.button_home.Selected = false;
			this.button_home.UseMnemonic = false;
			this.button_home.UseVisualStyleBackColor = true;
			// 
			// button_back
			// 
			resources.ApplyResources(this.button_back, "button_back");
			this.button_back.BackColor = System.Drawing.Color.Transparent;
			this.button_back.CanActive = false;
			this.button_back.Cursor = System.Windows.Forms.Cursors.Hand;
			this.button_back.FlatAppearance.BorderSize = 0;
			this.button_back.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.button_back.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.button_back.MinimumSize = new System.Drawing.Size(31, 30);
			this.button_back.Name = "button_back";
			this.button_back.Selected = false;
			this.button_back.UseMnemonic = false;
			this.button_back.UseVisualStyleBackColor = true;
			// 
			// button_help
			// 
			resources.ApplyResources(this.button_help, "button_help");
			this.button_help.BackColor = System.Drawing.Color.Transparent;
			this.button_help.CanActive = false;
			this.button_help.Cursor = System.Windows.Forms.Cursors.Help;
			this.button_help.FlatAppearance.BorderSize = 0;
			this.button_help.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.button_help.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.button_help.MinimumSize = new System.Drawing.Size(25, 25);
			this.button_help.Name = "button_help";
			this.button_help.Selected = false;
			this.button_help.UseMnemonic = false;
			this.button_help.UseVisualStyleBackColor = false;
			this.button_help.Clicked += new ImageButton.ClickedHandler(this.button_help_Clicked);
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Black;
			this.Controls.Add(this.tableLayoutPanel6);
			this.DoubleBuffered = true;
			this.MinimumSize = new System.Drawing.Size(534, 442);
			this.Name = "ActivityHeader";
			((System.ComponentModel.ISupportInitialize)(this.picture_divider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picture_drive)).EndInit();
			this.panel_bottom.ResumeLayout(false);
			this.panel_bottom.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.tableLayoutPanel3.ResumeLayout(false);
			this.panel_top.ResumeLayout(false);
			this.panel_top.PerformLayout();
			this.tableLayoutPanel7.ResumeLayout(false);
			this.tableLayoutPanel7.PerformLayout();
			this.tableLayoutPanel8.ResumeLayout(false);
			this.tableLayoutPanel8.PerformLayout();
			this.tableLayoutPanel6.ResumeLayout(false);
			this.table_header.ResumeLayout(false);
			this.table_header.PerformLayout();
			this.customFlowLayoutPanel1.ResumeLayout(false);
			this.customFlowLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void button_help_Clicked(ImageButton button)
		{
			// Copying the delegate first means a handler removed between the null check and the
			// call cannot cause a null invocation.
			HelpClickedHandler handler = HelpClicked;
			if (handler != null)
			{
				handler();
			}
		}

		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing)
				{
					if (label_drive != null) label_drive.Dispose();
					if (picture_drive != null) picture_drive.Dispose();
					if (label_drive_name != null) label_drive_name.Dispose();
					if (picture_divider != null) picture_divider.Dispose();
					if (button_help != null) button_help.Dispose();
					if (label_title != null) label_title.Dispose();
					if (tool_tip != null) tool_tip.Dispose();
					if (panel1 != null) panel1.Dispose();
					if (panel_bottom != null) panel_bottom.Dispose();
					if (tableLayoutPanel2 != null) tableLayoutPanel2.Dispose();
					if (tableLayoutPanel3 != null) tableLayoutPanel3.Dispose();
					if (panel_top != null) panel_top.Dispose();
					if (tableLayoutPanel7 != null) tableLayoutPanel7.Dispose();
					if (tableLayoutPanel8 != null) tableLayoutPanel8.Dispose();
					if (tableLayoutPanel6 != null) tableLayoutPanel6.Dispose();
					if (customFlowLayoutPanel1 != null) customFlowLayoutPanel1.Dispose();
					if (button_home != null) button_home.Dispose();
					if (button_back != null) button_back.Dispose();
					if (table_header != null) table_header.Dispose();
					this.Controls.Clear();
					if (components != null)
					{
						components.Dispose();
					}
				}
			}
			finally
			{
				// Placed in finally so the base cleanup still runs when disposing a child throws.
				base.Dispose(disposing);
			}
		}
	}
}

/*
 * A self-sizing user control that shows two texts side by side in a two-column table, the Degraded
 * text left-aligned in the left column and the Healthy text right-aligned in the right. Each
 * property writes straight to its label, and AutoSize with GrowAndShrink lets the control resize
 * to fit.
 */
using System.Drawing;
using System.Windows.Forms;

namespace controls
{
	/// <summary>
	/// Summary description for SmartHealthTable.
	/// </summary>
	public class SmartHealthTable : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private CustomTableLayoutPanel customTableLayoutPanel1;
		private System.Windows.Forms.Label label_degraded;
		private System.Windows.Forms.Label label_healthy;

		public SmartHealthTable()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		
		/// <summary>
		/// The label has a maximum width of 75 and no height limit, so longer text wraps onto more
		/// lines.
		/// </summary>
		public string Healthy
		{
			get { return label_healthy.Text; }
			set { label_healthy.Text = value; }
		}
		
		/// <summary>
		/// Same 75-pixel width limit as Healthy, in the left column.
		/// </summary>
		public string Degraded
		{
			get { return label_degraded.Text; }
			set { label_degraded.Text = value; }
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.customTableLayoutPanel1 = new CustomTableLayoutPanel();
			this.label_degraded = new System.Windows.Forms.Label();
			this.label_healthy = new System.Windows.Forms.Label();
			this.customTableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// customTableLayoutPanel1
			// 
			this.customTableLayoutPanel1.AutoSize = true;
			this.customTableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.customTableLayoutPanel1.BackColor = System.Drawing.Color.White;
			this.customTableLayoutPanel1.ColumnCount = 2;
			this.customTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.customTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.customTableLayoutPanel1.Controls.Add(this.label_degraded, 0, 0);
			this.customTableLayoutPanel1.Controls.Add(this.label_healthy, 1, 0);
			this.customTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.customTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.customTableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
			this.customTableLayoutPanel1.Name = "customTableLayoutPanel1";
			this.customTableLayoutPanel1.RowCount = 1;
			this.customTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.customTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 13F));
			this.customTableLayoutPanel1.Size = new System.Drawing.Size(0, 13);
			this.customTableLayoutPanel1.TabIndex = 0;
			// 
			// label_degraded
			// 
			this.label_degraded.AutoSize = true;
			this.label_degraded.Location = new System.Drawing.Point(0, 0);
			this.label_degraded.Margin = new System.Windows.Forms.Padding(0);
			this.label_degraded.MaximumSize = new System.Drawing.Size(75, 0);
			this.label_degraded.Name = "label_degraded";
			this.label_degraded.Size = new System.Drawing.Size(0, 13);
			this.label_degraded.TabIndex = 0;
			this.label_degraded.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label_healthy
			// 
			this.label_healthy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label_healthy.AutoSize = true;
			this.label_healthy.Location = new System.Drawing.Point(1, 0);
			this.label_healthy.Margin = new System.Windows.Forms.Padding(0);
			this.label_healthy.MaximumSize = new System.Drawing.Size(75, 0);
			this.label_healthy.Name = "label_healthy";
			this.label_healthy.Size = new System.Drawing.Size(0, 13);
			this.label_healthy.TabIndex = 1;
			this.label_healthy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// SmartHealthTable
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.customTableLayoutPanel1);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "SmartHealthTable";
			this.Size = new System.Drawing.Size(0, 13);
			this.customTableLayoutPanel1.ResumeLayout(false);
			this.customTableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}

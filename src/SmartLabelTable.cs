/*
 * A user control that shows a health label on the left and a life label on the right. They sit in
 * a three-column table whose outer columns split the width evenly around a fixed 20-pixel gap. The
 * public properties pass straight through to the labels' Text and Enabled. Both the panel and the
 * control use AutoSize with GrowAndShrink, so the control's size follows the label text.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace controls {
    /// <summary>
    /// Summary description for SmartLabelTable.
    /// </summary>
    public class SmartLabelTable : UserControl {
        /// <summary>
        /// The layout panel.
        /// </summary>
        CustomTableLayoutPanel customTableLayoutPanel1;
        /// <summary>
        /// The health label.
        /// </summary>
        Label label_health;
        /// <summary>
        /// The life label.
        /// </summary>
        Label label_life;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components;

        /// <summary>
        /// The default constructor.
        /// </summary>
        public SmartLabelTable() {
            // This call is required by the Designer.
            try {
                // Releases the partly built control before rethrowing, so a failed construction
                // leaves no live child controls behind.
                InitializeComponent();
            } catch {
                Dispose();
                throw;
            }
        }

        /// <summary>
        /// The health text.
        /// </summary>
        public string Health {
            // The label has AutoSize set, so assigning new text resizes the label, and through the
            // auto-sizing panel it resizes the whole control as well.
            get { return label_health.Text; }
            set { label_health.Text = value; }
        }

        /// <summary>
        /// The life text.
        /// </summary>
        public string Life {
            get { return label_life.Text; }
            set { label_life.Text = value; }
        }

        /// <summary>
        /// The life text enable status.
        /// </summary>
        public bool LifeEnabled {
            // Disabling a label keeps its text but draws it in the system's greyed style, so the
            // value can stay visible while being marked as unavailable.
            get { return label_life.Enabled; }
            set { label_life.Enabled = value; }
        }

        /// <summary>
        /// The health text enable status.
        /// </summary>
        public bool HealthEnabled {
            get { return label_health.Enabled; }
            set { label_health.Enabled = value; }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Designer components are released only when disposing is true. The finally block
            // makes sure the base class is disposed even if components.Dispose throws.
            if (disposing) {
                try {
                    if (components != null) {
                        components.Dispose();
                    }
                } finally {
                    base.Dispose(disposing);
                }
            } else {
                base.Dispose(disposing);
            }
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.customTableLayoutPanel1 = new CustomTableLayoutPanel();
            this.label_health = new Label();
            this.label_life = new Label();
            this.customTableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // customTableLayoutPanel1
            // 
            this.customTableLayoutPanel1.AutoSize = true;
            this.customTableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.customTableLayoutPanel1.BackColor = Color.White;
            this.customTableLayoutPanel1.ColumnCount = 3;
            this.customTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.customTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.customTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.customTableLayoutPanel1.Controls.Add(this.label_health, 0, 0);
            this.customTableLayoutPanel1.Controls.Add(this.label_life, 2, 0);
            this.customTableLayoutPanel1.Dock = DockStyle.Fill;
            this.customTableLayoutPanel1.Location = new Point(0, 0);
            this.customTableLayoutPanel1.Margin = new Padding(0);
            this.customTableLayoutPanel1.Name = "customTableLayoutPanel1";
            this.customTableLayoutPanel1.RowCount = 1;
            this.customTableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.customTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 13F));
            this.customTableLayoutPanel1.Size = new Size(20, 13);
            this.customTableLayoutPanel1.TabIndex = 0;
            // 
            // label_health
            // 
            this.label_health.Anchor = AnchorStyles.Left;
            this.label_health.AutoSize = true;
            this.label_health.Location = new Point(0, 0);
            this.label_health.Margin = new Padding(0);
            this.label_health.Name = "label_health";
            this.label_health.Size = new Size(0, 13);
            this.label_health.TabIndex = 0;
            this.label_health.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label_life
            // 
            this.label_life.Anchor = AnchorStyles.Left;
            this.label_life.AutoSize = true;
            this.label_life.Location = new Point(20, 0);
            this.label_life.Margin = new Padding(0);
            this.label_life.Name = "label_life";
            this.label_life.Size = new Size(0, 13);
            this.label_life.TabIndex = 1;
            this.label_life.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // $this
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BackColor = Color.White;
            this.Controls.Add(this.customTableLayoutPanel1);
            this.Margin = new Padding(0);
            this.Name = "SmartLabelTable";
            this.Size = new Size(20, 13);
            this.customTableLayoutPanel1.ResumeLayout(false);
            this.customTableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}

/*
 * Draws a horizontal bar whose filled width is percent out of max_percent. The bar is painted with
 * a texture image from the controls.Images resources, and the image is chosen by thresholds. At or
 * below OrangePercent it is orange, otherwise at or below YellowPercent it is yellow, and above
 * both it is green. Setting Percent picks the image and repaints. OnPaint stretches the image to
 * the control size and fills only the left part. The thresholds are read only when Percent is set,
 * so a new threshold takes effect at the next Percent assignment.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Drawing.Drawing2D;

namespace controls {
    /// <summary>
    /// Summary description for SmartProgressBar.
    /// </summary>
    public class SmartProgressBar : UserControl {
        /// <summary>
        /// The resource manager is shared by the constructor and the Percent setter. current is the
        /// image OnPaint draws, and it is replaced and disposed on each accepted Percent value.
        /// </summary>
        protected ResourceManager images = null;
        protected Image current = null;
        /// <summary>
        /// Both thresholds start at 0, so until they are set only a Percent of 0 counts as orange.
        /// </summary>
        protected int orange_percent = 0;
        protected int yellow_percent = 0;
        protected int percent;
        protected int max_percent;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components;

        public SmartProgressBar() {
            // This call is required by the Windows.Forms Designer.
            try {
                InitializeComponent();

                // The control paints itself entirely in OnPaint. ResizeRedraw is needed because
                // both the fill width and the texture scale depend on the control's size.
                this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);

                images = new ResourceManager("controls.Images", typeof(SmartProgressBar).Assembly);
                current = (Image)images.GetObject("SSD_progress_bar_green");

                // max_percent is assigned before Percent, so the range check and the division in
                // OnPaint use 100. With both thresholds at 0, this initial 0 selects the orange
                // image and disposes the green one loaded above.
                max_percent = 100; Percent = 0;
            }
            catch {
                Dispose();
                throw;
            }
        }

        /// <summary>
        /// Setting a threshold neither repaints nor reselects the image; assign Percent again to
        /// apply it.
        /// </summary>
        public int OrangePercent {
            get {
                return orange_percent;
            }
            set {
                orange_percent = value;
            }
        }

        public int YellowPercent {
            get {
                return yellow_percent;
            }
            set {
                yellow_percent = value;
            }
        }

        public int Percent {
            get {
                return percent;
            }
            set {
                // A value below 0 or above max_percent is ignored, and both percent and the image
                // are kept. The Refresh below still runs in that case.
                if ((value >= 0) && (value <= max_percent)) {
                    percent = value;

                    if (current != null)
                        current.Dispose();
                    // Example with OrangePercent 10 and YellowPercent 30: 5 gives orange, 20 gives
                    // yellow and 50 gives green. Orange is checked first, so it wins whenever both
                    // thresholds are met.
                    if (percent <= orange_percent) {
                        current = (Image)images.GetObject("SSD_progress_bar_orange");
                    } else if (percent <= yellow_percent) {
                        current = (Image)images.GetObject("SSD_progress_bar_yellow");
                    } else {
                        current = (Image)images.GetObject("SSD_progress_bar_green");
                    }
                }
                Refresh();
            }
        }

        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);

            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.HighQuality;

            using (TextureBrush tBrush = new TextureBrush(current)) {
                // Make the image wide and short enough to fill the bar:
                tBrush.ScaleTransform(
                   ((float)this.Size.Width / current.Size.Width),
                   ((float)this.Size.Height / current.Size.Height));
                // Paint a rectangle with the texture brush: 
                g.FillRectangle(tBrush, 0f, 0f, (float)(this.Width * (double)percent / max_percent), this.Size.Height);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                try {
                    // The current bar image is owned by this control and is released together with
                    // the designer components.
                    if (current != null)
                        current.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SmartProgressBar));
            this.SuspendLayout();
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.DoubleBuffered = true;
            this.Name = "SmartProgressBar";
            this.ResumeLayout(false);
        }
        #endregion
    }
}

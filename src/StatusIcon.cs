/*
 * Shows either a check-mark picture box or an error-icon picture box, depending on Passed. Both
 * boxes are created and laid out from designer resources in InitializeComponent, and their
 * background images are then loaded from the controls.Images resources. The Passed setter stores
 * the value and switches visibility so that exactly one of the two boxes is shown.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Drawing.Imaging;

namespace controls {
    /// <summary>
    /// Summary description for StatusIcon.
    /// </summary>
    public class StatusIcon : UserControl {
        private System.Windows.Forms.PictureBox image_pass;
        private System.Windows.Forms.PictureBox image_fail;
        /// <summary>
        /// Reading Passed before any assignment returns false. Until the first assignment, the
        /// boxes keep whatever visibility the designer resources gave them.
        /// </summary>
        private bool passed;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components;

        public StatusIcon() {
            // This call is required by the Windows.Forms Designer.
            try {
                // Must come before the image assignments, because it creates both picture boxes.
                InitializeComponent();

                //---------------------------------------------------------------------------------------------------------------
                // Load images.
                //---------------------------------------------------------------------------------------------------------------
                ResourceManager images = new ResourceManager("controls.Images", typeof(StatusIcon).Assembly);
                //---------------------------------------------------------------------------------------------------------------
                // Shown when Passed is set to True/False.
                //---------------------------------------------------------------------------------------------------------------
                image_pass.BackgroundImage = (System.Drawing.Image)images.GetObject("SSD_check_mark_icon");
                // The icons are set as background images, so how they fit inside each box depends
                // on the layout applied from the resources.
                image_fail.BackgroundImage = (System.Drawing.Image)images.GetObject("SSD_error_icon");
            }
            catch {
                Dispose();
                throw;
            }
        }

        /// <summary>
        /// Set to "True" if icon changes to passed(Green check mark).
        /// Set to "False" if icon changes to failed(Red cross).
        /// </summary>
        public bool Passed {
            get {
                return passed;
            }
            set {
                // Both boxes are set on every assignment, so assigning the same value twice is
                // harmless and the visible icon always matches the stored value.
                passed = value;
                if (value) {
                    image_pass.Visible = true;
                    image_fail.Visible = false;
                } else {
                    image_pass.Visible = false;
                    image_fail.Visible = true;
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                try {
                    // Both picture boxes are disposed before the designer components. The finally
                    // block makes sure the base class is disposed even if one of these calls
                    // throws.
                    if (image_pass != null)
                        image_pass.Dispose();
                    if (image_fail != null)
                        image_fail.Dispose();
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(StatusIcon));
            this.image_pass = new System.Windows.Forms.PictureBox();
            this.image_fail = new System.Windows.Forms.PictureBox();
            ((ISupportInitialize)(this.image_pass)).BeginInit();
            ((ISupportInitialize)(this.image_fail)).BeginInit();
            this.SuspendLayout();
            // 
            // image_pass
            // 
            resources.ApplyResources(this.image_pass, "image_pass");
            this.image_pass.Name = "image_pass";
            this.image_pass.TabStop = false;
            // 
            // image_fail
            // 
            resources.ApplyResources(this.image_fail, "image_fail");
            this.image_fail.Name = "image_fail";
            this.image_fail.TabStop = false;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.image_pass);
            this.Controls.Add(this.image_fail);
            this.DoubleBuffered = true;
            this.Name = "StatusIcon";
            ((ISupportInitialize)(this.image_pass)).EndInit();
            ((ISupportInitialize)(this.image_fail)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}

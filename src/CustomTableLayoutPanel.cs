namespace controls {
    public class CustomTableLayoutPanel : System.Windows.Forms.TableLayoutPanel {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public CustomTableLayoutPanel()
        {
            try {
                DoubleBuffered = true;
            }
            catch {
                base.Dispose(true);
                throw;
            }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
        }

        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try {
                    if (components != null)
                        components.Dispose();
                }
                finally {
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }
    }
}

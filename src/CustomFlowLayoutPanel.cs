namespace controls
{
    public class CustomFlowLayoutPanel : System.Windows.Forms.FlowLayoutPanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public CustomFlowLayoutPanel()
        {
            try {
                DoubleBuffered = true;
            }
            catch{
                base.Dispose(true);
                throw;
            }        
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
        }

        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing) {
                try {
                    if (components != null)
                        components.Dispose();
                }
                finally {
                    base.Dispose(true);
                }
            }else
                base.Dispose(false);
        }
    }
}

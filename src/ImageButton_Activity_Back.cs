namespace controls {
    public class ImageButton_Activity_Back : ImageButton
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public ImageButton_Activity_Back()
        {
            try {
                InitializeComponent();
                normal_path = "SSD_activity_window_left_arrow_BTN";
                rollover_path = "SSD_activity_window_left_arrow_hover_BTN";
                pressed_path = "SSD_activity_window_left_arrow_pressed_BTN";
                BackgroundImage = (System.Drawing.Image)images.GetObject(normal_path);
            }
            catch {
                base.Dispose(true);
                throw;
            }
        }
        #region Component Designer generated code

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

        ///<summary>
        ///Required method for Designer support - do not modify 
        ///the contents of this method with the code editor.
        ///</summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.FlatAppearance.BorderSize = 0;
            this.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MinimumSize = new System.Drawing.Size(25, 24);
            this.Size = new System.Drawing.Size(25, 24);
            this.ResumeLayout(false);
        }
        #endregion
    }
}

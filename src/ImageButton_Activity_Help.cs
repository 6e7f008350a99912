namespace controls {
    public class ImageButton_Activity_Help : ImageButton
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public ImageButton_Activity_Help()
        {
            try {
                InitializeComponent();
                normal_path = "activity_window_question_mark_BTN_normal";
                rollover_path = "activity_window_question_mark_BTN_hover";
                pressed_path = "activity_window_question_mark_BTN_pressed";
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImageButton_Activity_Help));
            this.SuspendLayout();
            this.FlatAppearance.BorderSize = 0;
            this.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this, "$this");
            this.ResumeLayout(false);

        }
        #endregion
    }
}

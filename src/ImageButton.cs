/*
 * Shows a flat, transparent Button whose background image is swapped among named images from the
 * "controls.Images" resource set as mouse, focus, keyboard and enabled state change. Handlers
 * wired in InitializeComponent choose one of the five path fields from Enabled, Selected and
 * CanActive, dispose the current BackgroundImage and load the new one through the shared
 * ResourceManager. A left click marks the button Selected, raises Clicked and hands focus to the
 * parent. Focus changes and the Return key are routed into the same mouse handlers.
 */
using System;
using System.Windows.Forms;
using System.Resources;

namespace controls
{

    public class ImageButton : Button
    {
        /// <summary>
        /// Shared by every handler; each swap loads the image named by a path field from it.
        /// </summary>
        protected ResourceManager images;
        protected string tool_tip_text;
        /// <summary>
        /// When true, a selected button shows active_path after MouseUp, EnabledChanged or a click
        /// instead of normal_path.
        /// </summary>
        protected bool can_active;
        protected bool selected;
        /// <summary>
        /// Resource names for each look; a null name makes the handler for that state leave the
        /// current image in place.
        /// </summary>
        public string normal_path, rollover_path, pressed_path, disabled_path, active_path;
        /// <summary>
        /// Passes the button itself, so one handler can serve several buttons and tell them apart.
        /// </summary>
        public delegate void ClickedHandler(ImageButton button);

        public ImageButton()
        {
            // If setup throws, the base control is disposed before the exception propagates.
            try {
                InitializeComponent();

                images = new ResourceManager("controls.Images", typeof(ImageButton).Assembly);
                // Starts unselected, so the first MouseLeave or MouseUp shows normal_path.
                Selected = false;
            }
            catch {
                base.Dispose(true);
                throw;
            }
        }

        public event ClickedHandler Clicked;

        protected void raise_Clicked(ImageButton button)
        {
            // With no subscribers this does nothing.
            Clicked?.Invoke(button);
        }

        #region Getters/Setters

        public bool CanActive { get => can_active; set => can_active = value; }
        public bool Selected { get => selected; set => selected = value; }

        #endregion
        #region Component Designer generated code

        private System.ComponentModel.IContainer components=null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Images are released first, then components; base disposal runs in finally even if
            // those steps throw.
            if (disposing)
            {
                try {
                    if (images != null) {
                        images.ReleaseAllResources();

                        // The cast is attempted only when the runtime type implements IDisposable.
                        if (images is IDisposable)
                            ((IDisposable)images).Dispose();
                    }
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

        /// <summary>
        /// Transparent flat colours and zero border leave BackgroundImage as the only visible look.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImageButton));
            this.SuspendLayout();
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.Transparent;
            this.FlatAppearance.BorderSize = 0;
            this.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.UseMnemonic = false;
            this.UseVisualStyleBackColor = false;
            this.MouseLeave += new System.EventHandler(ImageButton_MouseLeave);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ImageButton_PreviewKeyDown);
            this.Leave += new System.EventHandler(this.ImageButton_Leave);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ImageButton_MouseClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ImageButton_MouseDown);
            this.Enter += new System.EventHandler(this.ImageButton_Enter);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(ImageButton_MouseUp);
            this.EnabledChanged += new System.EventHandler(this.ImageButton_EnabledChanged);
            this.MouseEnter += new EventHandler(ImageButton_MouseEnter);
            this.ResumeLayout(false);

        }
        #endregion

        public void ImageButton_MouseDown(
            object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Only a left press on an enabled button with a pressed image changes anything.
            if (e.Button == MouseButtons.Left && Enabled && pressed_path != null) {
                // Every swap disposes the old image before assigning the new one.
                BackgroundImage?.Dispose();
                BackgroundImage = (System.Drawing.Image)images.GetObject(pressed_path);
            }
        }

        public void ImageButton_MouseEnter(
            object sender, System.EventArgs e)
        {
            // Rollover is shown whatever the Enabled or Selected state.
            if (rollover_path != null) {
                BackgroundImage?.Dispose();
                BackgroundImage = (System.Drawing.Image)images.GetObject(rollover_path);
            }
        }

        public void ImageButton_MouseLeave(
            object sender, System.EventArgs e)
        {
            // Restores the resting image; unlike MouseUp, a selected button here shows active_path
            // without checking CanActive, falling back to normal_path when active_path is null.
            if (Enabled) {
                if (Selected) {
                    if (active_path != null) {
                        BackgroundImage?.Dispose();
                        BackgroundImage = (System.Drawing.Image)images.GetObject(active_path);
                    }
                    else if (normal_path != null) {
                        BackgroundImage?.Dispose();
                        BackgroundImage = (System.Drawing.Image)images.GetObject(normal_path);
                    }
                }
                else {
                    if (normal_path != null) {
                        BackgroundImage?.Dispose();
                        BackgroundImage = (System.Drawing.Image)images.GetObject(normal_path);
                    }
                }
            }
            else {
                if (disabled_path != null) {
                    BackgroundImage?.Dispose();
                    BackgroundImage = (System.Drawing.Image)images.GetObject(disabled_path);
                }
            }
        }

        public void ImageButton_MouseUp(
            object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Example: Selected true, CanActive true, active_path null, so no branch assigns and
            // the pressed image stays.
            if (e.Button == MouseButtons.Left) {
                if (Selected) {
                    if (CanActive) {
                        if (active_path != null) {
                            BackgroundImage?.Dispose();
                            BackgroundImage = (System.Drawing.Image)images.GetObject(active_path);
                        }
                    }
                    else {
                        if (normal_path != null) {
                            BackgroundImage?.Dispose();
                            BackgroundImage = (System.Drawing.Image)images.GetObject(normal_path);
                        }
                    }
                }
                else {
                    if (normal_path != null) {
                        BackgroundImage?.Dispose();
                        BackgroundImage = (System.Drawing.Image)images.GetObject(normal_path);
                    }
                }
            }
        }

        public void ImageButton_EnabledChanged(
            object sender, System.EventArgs e)
        {
            // Same resting-image choice as MouseUp, plus disabled_path when the button becomes
            // disabled.
            if (Enabled) {
                if (Selected) {
                    if (CanActive) {
                        if (active_path != null) {
                            BackgroundImage?.Dispose();
                            BackgroundImage = (System.Drawing.Image)images.GetObject(active_path);
                        }
                    }
                    else {
                        if (normal_path != null) {
                            BackgroundImage?.Dispose();
                            BackgroundImage = (System.Drawing.Image)images.GetObject(normal_path);
                        }
                    }
                }
                else {
                    if (normal_path != null) {
                        BackgroundImage?.Dispose();
                        BackgroundImage = (System.Drawing.Image)images.GetObject(normal_path);
                    }
                }
            }
            else {
                if (disabled_path != null) {
                    BackgroundImage?.Dispose();
                    BackgroundImage = (System.Drawing.Image)images.GetObject(disabled_path);
                }
            }
        }

        public void ImageButton_MouseClick(
            object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Nothing in this class sets Selected back to false; callers must clear it through
                // the property.
                Selected = true;
                if (CanActive && active_path != null)
                {
                    BackgroundImage?.Dispose();
                    BackgroundImage = (System.Drawing.Image)images.GetObject(active_path);
                }
                // Subscribers run after the active image is already set.
                raise_Clicked(this);
                // If the button held focus, this raises Leave, which replays MouseLeave and
                // restores the resting image.
                Parent?.Focus();
            }
        }

        private void ImageButton_Enter(object sender, EventArgs e)
        {
            // Keyboard focus arriving gets the rollover look.
            OnMouseEnter(new EventArgs());
        }

        private void ImageButton_Leave(object sender, EventArgs e)
        {
            OnMouseLeave(new EventArgs());
        }

        private void ImageButton_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Return simulates a single left click at (0,0); only the MouseClick handler runs, so
            // the pressed image is not shown.
            if (e.KeyCode == Keys.Return)
                OnMouseClick(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }
    }
}

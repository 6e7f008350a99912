using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
namespace controls{
    ///<summary>This is a generic superclass for different side menu buttons to extend. It has spinner for a background process and three images (alert, pass and fail) to denote status.</summary>
public class Button_Menu:ImageButton{
    /// <summary>
    /// This is the delegate for a cross-thread call.
    /// </summary>
    /// <param name="value"></param>
    protected delegate void SetBooleanCallback(bool value);
    /// <summary>
    /// This is the delegate for a cross-thread call.
    /// </summary>
    /// <param name="value"></param>
    protected delegate void SetStringCallback(string value);
    /// <summary>
    /// The image resource key for the icon when there is an alert.
    /// </summary>
    protected string image_alert;
    /// <summary>
    /// The image resource key for the icon when the test has passed.
    /// </summary>
    protected string image_pass;
    /// <summary>
    /// The image resource key for the icon when the test has failed.
    /// </summary>
    protected string image_fail;
    /// <summary>
    /// The location of the icons on the button.
    /// </summary>
    protected Point position;
    /// <summary>
    /// Whether the button is currently running a background process.
    /// </summary>
    protected bool running;
    /// <summary>
    /// The container for the alert image.
    /// </summary>
	protected PictureBox picture_alert;
    /// <summary>
    /// The container for the pass image.
    /// </summary>
	protected PictureBox picture_pass;
    /// <summary>
    /// A tooltip that appears when the user hovers over the alert icon.
    /// </summary>
	private ToolTip tool_tip;
    /// <summary>
    /// The spinner that appears when the button is running a background process.
    /// </summary>
	protected Rotater rotater;
    /// <summary>
    /// The container for the fail image.
    /// </summary>
	protected PictureBox picture_fail;
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Creates a button_menu and sets the image names.
    /// </summary>
    public Button_Menu():base(){
        // This call is required by the Windows.Forms Designer.
        InitializeComponent();
        // These keys are read by SetAlerting, SetPassing and SetFailing when an icon is shown, so
        // subclasses may replace them after this constructor runs.
        this.image_alert = "SSD_alert_Icon";
        this.image_pass = "SSD_check_mark_icon";
        this.image_fail = "SSD_error_icon";
    }
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing ){
        if( disposing ){
        if(components != null){
            components.Dispose();
        }
        // The spinner is disposed here too, as SetRunning(false) or Normalize may have detached it
        // from the button, and its timer would tick on.
        this.rotater.Dispose();
        }base.Dispose(disposing);}
    /// <summary>
    /// Draws the button in its normal state, removing all of its additional graphics.
    /// </summary>
    public void Normalize(){
        // The icons are only detached from the button, not disposed, so later Set calls can add
        // them again.
        this.Controls.Remove(this.picture_alert);
        this.Controls.Remove(this.picture_fail);
        this.Controls.Remove(this.picture_pass);
        this.Controls.Remove(this.rotater);
    }
    /// <summary>
    /// Makes the button unselected since another button is selected.
    /// </summary>
    public void OtherButtonSelected(){
        // Selected is cleared even when CanActive is false; only the image swap depends on
        // CanActive.
        this.Selected = false;
        if(this.CanActive){
            if(this.Enabled){
                if(this.normal_path != null){
                    // The old image is disposed before the new one is loaded, because each
                    // GetObject call returns a new image and the old one would otherwise stay
                    // open.
                    IDisposable temp = this.BackgroundImage;
                    if(temp != null){
                      temp.Dispose();
                    }
                    this.BackgroundImage = (Image)this.images.GetObject(this.normal_path);
                }
            }else{
                // With no disabled key the current image is kept and not disposed.
                if(disabled_path != null){
                    IDisposable temp = this.BackgroundImage;
                    if(temp != null){
                      temp.Dispose();
                    }
                    this.BackgroundImage = (Image)this.images.GetObject(this.disabled_path);
                }
            }
        }
    }
    /// <summary>
    /// Sets the text for the alert icon's tooltip.
    /// </summary>
    /// <param name="text"></param>
    public void SetWarningTooltip(string text){
        // The call may come from a worker thread; Invoke runs it again on the UI thread and blocks
        // until it is done.
        if(this.InvokeRequired == true){
            SetStringCallback d = new SetStringCallback(SetWarningTooltip);
            this.Invoke(d, new object[] { text});
        }else{
            this.tool_tip.SetToolTip(this.picture_alert, text);
        }
    }
    /// <summary>
    /// Sets whether this button is running a background task.
    /// </summary>
    /// <param name="is_running"></param>
    public void SetRunning(bool is_running){
        if(this.InvokeRequired == true){
            SetBooleanCallback d = new SetBooleanCallback(SetRunning);
            this.Invoke(d, new object[] { is_running});
        }else{  
            this.running = is_running;
            if(is_running == true){
                // A running task clears every result icon first, so the spinner is never shown
                // together with alert, pass or fail.
                this.SetAlerting(false);
                this.SetFailing(false);
                this.SetPassing(false);
                // The check keeps the spinner from being added twice when SetRunning(true) is
                // called again.
                if(this.Controls.Contains(this.rotater) == false){
                    this.Controls.Add(this.rotater);
                    this.rotater.BringToFront();

                }
            }else{
                if(this.Controls.Contains(this.rotater) == true){
                    this.rotater.SendToBack();
                    this.Controls.Remove(rotater);
                }
            }
            // Visible and Enabled are set on both paths; Enabled starts or stops the spinner's
            // timer through its StatusChanged handler.
            this.rotater.Visible = is_running;
            this.rotater.Enabled = is_running;
            this.Invalidate();
            // Refresh paints at once, so the change shows even while the UI thread is busy with
            // the caller's work.
            this.Refresh();
        }
    }//end set running
    /// <summary>
    /// Sets whether to show the alert icon.
    /// </summary>
    /// <param name="is_alerting"></param>
    public void SetAlerting(bool is_alerting){
        if(this.InvokeRequired == true){
            SetBooleanCallback d = new SetBooleanCallback(SetAlerting);
            this.Invoke(d, new object[] { is_alerting});
        }else{
            if(is_alerting == true){
                // Each call loads a new image from the resources, so a repeated SetAlerting(true)
                // disposes the old image first.
                this.picture_alert.BackgroundImage?.Dispose();
                this.picture_alert.BackgroundImage = (Image)this.images.GetObject(this.image_alert);
                this.picture_alert.Visible = is_alerting;
                if(this.Controls.Contains(this.picture_alert) == false){
                    this.Controls.Add(this.picture_alert);
                    this.picture_alert.BringToFront();
                }
            }else{
                this.picture_alert.Visible = false;
                // The image is disposed before the reference is cleared, so hiding the icon frees
                // the resource image.
                IDisposable background = this.picture_alert.BackgroundImage;
                if(background != null){
                    background.Dispose();
                }
                this.picture_alert.BackgroundImage = null;
                // The icon is sent back before removal, so a later add followed by BringToFront
                // puts it above the other icons again.
                if(this.Controls.Contains(this.picture_alert)== true){
                    this.picture_alert.SendToBack();
                    this.Controls.Remove(this.picture_alert);
                }
            }
            this.Invalidate();
            this.Refresh();        
        }
    }//end alert
    /// <summary>
    /// Sets whether to show the pass icon.
    /// </summary>
    /// <param name="is_passing"></param>
    public void SetPassing(bool is_passing){
        if(this.InvokeRequired == true){
            SetBooleanCallback d = new SetBooleanCallback(SetPassing);
            this.Invoke(d, new object[] { is_passing});
        }else{  
            if(is_passing == true){
                // Pass follows the same rules as alert: load a new image, show it, and add it to
                // the button only if it is not already there.
                this.picture_pass.BackgroundImage?.Dispose();
                this.picture_pass.BackgroundImage = (Image)this.images.GetObject(this.image_pass);
                this.picture_pass.Visible = is_passing;
                if(this.Controls.Contains(this.picture_pass) == false){
                    this.Controls.Add(this.picture_pass);
                    this.picture_pass.BringToFront();
                }
            }else{
                this.picture_pass.Visible = false;
                // Clearing the pass icon also disposes its image, so the next SetPassing(true)
                // must load a new one.
                IDisposable background = this.picture_pass.BackgroundImage;
                if(background != null){
                    background.Dispose();
                }
                this.picture_pass.BackgroundImage = null;
                if(this.Controls.Contains(this.picture_pass)== true){
                    this.picture_pass.SendToBack();
                    this.Controls.Remove(this.picture_pass);
                }
            }
            this.Invalidate();
            this.Refresh();
        }
      }//end pass
    /// <summary>
    /// Sets whether to show the fail icon.
    /// </summary>
    /// <param name="is_failing"></param>
    public void SetFailing(bool is_failing){
        if(this.InvokeRequired == true){
            SetBooleanCallback d = new SetBooleanCallback(SetFailing);
            this.Invoke(d, new object[] { is_failing});
        }else{
            if(is_failing == true){
                // Fail uses the same add and remove steps as alert and pass; all three share one
                // position, so the last one brought to front is on top.
                this.picture_fail.BackgroundImage?.Dispose();
                this.picture_fail.BackgroundImage = (Image)this.images.GetObject(this.image_fail);
                this.picture_fail.Visible = is_failing;
                if(this.Controls.Contains(this.picture_fail) == false){
                    this.Controls.Add(this.picture_fail);
                    this.picture_fail.BringToFront();
                }
            }else{
                this.picture_fail.Visible = false;
                IDisposable background = this.picture_fail.BackgroundImage;
                if(background != null){
                    background.Dispose();
                }
                this.picture_fail.BackgroundImage = null;
                if(this.Controls.Contains(this.picture_fail)== true){
                    this.picture_fail.SendToBack();
                    this.Controls.Remove(this.picture_fail);
                }
            }
            this.Invalidate();
            this.Refresh();
        }
      }//end fail
    #region Component Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent(){
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Button_Menu));
        this.picture_alert = new System.Windows.Forms.PictureBox();
        this.picture_pass = new System.Windows.Forms.PictureBox();
        this.picture_fail = new System.Windows.Forms.PictureBox();
        this.tool_tip = new System.Windows.Forms.ToolTip(this.components);
        this.rotater = new Rotater();
        ((System.ComponentModel.ISupportInitialize)(this.picture_alert)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picture_pass)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picture_fail)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.rotater)).BeginInit();
        this.SuspendLayout();
        // 
        // picture_alert
        // 
        resources.ApplyResources(this.picture_alert, "picture_alert");
        this.picture_alert.BackColor = System.Drawing.Color.Transparent;
        this.picture_alert.MaximumSize = new System.Drawing.Size(26, 26);
        this.picture_alert.MinimumSize = new System.Drawing.Size(26, 26);
        this.picture_alert.Name = "picture_alert";
        this.picture_alert.TabStop = false;
        // 
        // picture_pass
        // 
        resources.ApplyResources(this.picture_pass, "picture_pass");
        this.picture_pass.BackColor = System.Drawing.Color.Transparent;
        this.picture_pass.MaximumSize = new System.Drawing.Size(26, 26);
        this.picture_pass.MinimumSize = new System.Drawing.Size(26, 26);
        this.picture_pass.Name = "picture_pass";
        this.picture_pass.TabStop = false;
        // 
        // picture_fail
        // 
        resources.ApplyResources(this.picture_fail, "picture_fail");
        this.picture_fail.BackColor = System.Drawing.Color.Transparent;
        this.picture_fail.MaximumSize = new System.Drawing.Size(26, 26);
        this.picture_fail.MinimumSize = new System.Drawing.Size(26, 26);
        this.picture_fail.Name = "picture_fail";
        this.picture_fail.TabStop = false;
        // 
        // rotater
        // 
        resources.ApplyResources(this.rotater, "rotater");
        this.rotater.BackColor = System.Drawing.Color.Transparent;
        this.rotater.MaximumSize = new System.Drawing.Size(26, 26);
        this.rotater.MinimumSize = new System.Drawing.Size(26, 26);
        this.rotater.Name = "rotater";
        this.rotater.TabStop = false;
        // 
        // Button_Menu
        // 
        this.Controls.Add(this.picture_alert);
        this.Controls.Add(this.picture_pass);
        this.Controls.Add(this.picture_fail);
        this.Controls.Add(this.rotater);
        this.FlatAppearance.BorderSize = 0;
        this.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
        this.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
        resources.ApplyResources(this, "$this");
        this.ForeColor = System.Drawing.Color.White;
        ((System.ComponentModel.ISupportInitialize)(this.picture_alert)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picture_pass)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picture_fail)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.rotater)).EndInit();
        this.ResumeLayout(false);
    }//end component designer method
    #endregion
}}

using System.Drawing;
using System.Resources;
using System.Windows.Forms;
namespace controls{
    ///<summary>Left nav menu button for the optimizer screen.</summary>
public class Button_Menu_Optimizer:Button_Menu{
    protected bool text_changed;
    private System.ComponentModel.Container components = null;
	/// <summary>
    /// Creates the button, places its status icons and sets its image resource keys.
    /// </summary>
    public Button_Menu_Optimizer():base(){
        // This call is required by the Windows.Forms Designer.
        InitializeComponent();
        // The icons sit lower than on the main button because this button is at least 56 high
        // instead of 37.
        this.position = new Point(155,16);
        this.picture_alert.Location = position;
        this.picture_fail.Location = position;
        this.picture_pass.Location = position;
        this.rotater.Location = position;
        this.normal_path = "SSD_optimizer_BTN_normal";
        this.rollover_path = "SSD_optimizer_BTN_hover";
        this.pressed_path = "SSD_optimizer_BTN_pressed";
        this.disabled_path = "SSD_optimizer_BTN_disabled";
        this.active_path = "SSD_optimizer_BTN_active";
        // The optimizer uses its own image set; its keys are kept in the base fields so the base
        // state changes swap these images.
        this.BackgroundImage = (Image)images.GetObject(this.normal_path);
    }
	/// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing ){
        if( disposing ){
        if(components != null){
            components.Dispose();
        }}base.Dispose(disposing);}
	#region Component Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent(){
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Button_Menu_Optimizer));
        ((System.ComponentModel.ISupportInitialize)(this.picture_alert)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picture_pass)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.rotater)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picture_fail)).BeginInit();
        this.SuspendLayout();
        // 
        // picture_alert
        // 
        resources.ApplyResources(this.picture_alert, "picture_alert");
        // 
        // picture_pass
        // 
        resources.ApplyResources(this.picture_pass, "picture_pass");
        // 
        // picture_fail
        // 
        resources.ApplyResources(this.picture_fail, "picture_fail");
        // 
        // rotater
        // 
        resources.ApplyResources(this.rotater, "rotater");
        // 
        // Button_Menu_Optimizer
        // 
        resources.ApplyResources(this, "$this");
        this.CanActive = true;
        this.FlatAppearance.BorderSize = 0;
        this.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
        this.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
        this.MaximumSize = new System.Drawing.Size(181, 300);
        this.MinimumSize = new System.Drawing.Size(181, 56);
        ((System.ComponentModel.ISupportInitialize)(this.picture_alert)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picture_pass)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.rotater)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picture_fail)).EndInit();
        this.ResumeLayout(false);
    }//end component designer method
    #endregion
}}

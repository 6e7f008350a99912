using System.Drawing;
using System.Resources;
using System.Windows.Forms;
namespace controls{
    ///<summary>Left nav menu button for the main screen.</summary>
public class Button_Menu_Main:Button_Menu{
    protected bool text_changed;
    private System.ComponentModel.Container components = null;
	/// <summary>
    /// Creates the button, places its status icons and sets its image resource keys.
    /// </summary>
    public Button_Menu_Main():base(){
        // This call is required by the Windows.Forms Designer.
        InitializeComponent();
        // The status icons sit at x 155 on a button at least 181 wide, so a 26 pixel icon ends at
        // its right edge.
        this.position = new Point(155,6);
        // The icons are placed after the base constructor has created them; placing them earlier
        // would hit null fields.
        this.picture_alert.Location = position;
        this.picture_fail.Location = position;
        this.picture_pass.Location = position;
        this.rotater.Location = position;
        this.normal_path = "Left_Nav_Normal_BTN";
        this.rollover_path = "Left_Nav_Hover_BTN";
        this.pressed_path = "Left_Nav_Pressed_BTN";
        this.disabled_path = "Left_Nav_Disabled_BTN";
        // The active key is set only by the menu subclasses; CanActive is true here, so
        // OtherButtonSelected swaps the image for this button.
        this.active_path = "Left_Nav_Active_BTN";
        // The first image is loaded here from the normal key set above.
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Button_Menu_Main));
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
        // Button_Menu_Main
        // 
        resources.ApplyResources(this, "$this");
        this.CanActive = true;
        this.FlatAppearance.BorderSize = 0;
        this.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
        this.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
        this.MaximumSize = new System.Drawing.Size(181, 200);
        this.MinimumSize = new System.Drawing.Size(181, 37);
        ((System.ComponentModel.ISupportInitialize)(this.picture_alert)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picture_pass)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.rotater)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picture_fail)).EndInit();
        this.ResumeLayout(false);
    }//end component designer method
    #endregion
}}

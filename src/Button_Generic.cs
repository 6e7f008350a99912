using System.Drawing;
using System.Windows.Forms;
using System.Resources;
namespace controls{
  ///<summary>Used for buttons that are not supposed to have background images. Generic buttons should not have background images.</summary>
  public class Button_Generic:ImageButton{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;

	/// <summary>
    /// Creates the button and sets its image resource keys.
    /// </summary>
    public Button_Generic():base(){
        // This call is required by the Windows.Forms Designer.
        InitializeComponent();

        // The base constructor has already run, so these keys replace whatever the base set; the
        // base's later state changes look them up by these names.
        normal_path = "SSD_BTN_normal";
        rollover_path = "SSD_BTN_hover";
        pressed_path = "SSD_BTN_press";
        disabled_path = "SSD_BTN_disabled";
        // Only the normal key is loaded now, so the button shows its normal image before any mouse
        // event.
        this.BackgroundImage = (Image)images.GetObject(normal_path);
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Button_Generic));
        this.SuspendLayout();
        // 
        // Button_Generic
        // 
        resources.ApplyResources(this, "$this");
        this.FlatAppearance.BorderSize = 0;
        this.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
        this.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
        this.ForeColor = System.Drawing.Color.Black;
        this.MaximumSize = new System.Drawing.Size(170, 200);
        this.MinimumSize = new System.Drawing.Size(85, 29);
        this.ResumeLayout(false);

    }
    #endregion
}}

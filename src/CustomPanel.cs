using System.Windows.Forms;
using System.Resources;
namespace controls{
///<summary>A panel that gets embedded within larger panels so that they may be larger than the app.</summary>
public class CustomPanel:Panel
{
	/// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;

	/// <summary>
    /// Creates a double-buffered panel.
    /// </summary>
    public CustomPanel():base(){
        // This call is required by the Windows.Forms Designer.
        InitializeComponent();
        // Double buffering draws the panel off screen first, so a panel larger than the window
        // does not flicker while it scrolls or repaints.
        this.DoubleBuffered = true; 
    }

	/// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing ){
        if( disposing ){if(components != null){
            components.Dispose();
        }}base.Dispose(disposing);}

	#region Component Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent(){
    }
    #endregion

}}

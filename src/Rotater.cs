using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Timers;
namespace controls{
    ///<summary>Used for buttons that have an optional spinning propeller on them.  Used mostly for alerting that a background task is still running in that area.</summary>
public class Rotater:PictureBox{
	/// <summary>
	/// Degrees, stepped by four per tick and reset to zero once it reaches 359 or more, so it stays
	/// between 0 and 362.
	/// </summary>
	private int angle;
    /// <summary>
    /// A System.Timers.Timer raises Elapsed on a thread pool thread, not the UI thread, so Rotate
    /// only invalidates and never paints directly.
    /// </summary>
    private System.Timers.Timer timer;

	/// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;

	/// <summary>
    /// Creates the spinner and starts its rotation timer.
    /// </summary>
    public Rotater():base(){
        // This call is required by the Windows.Forms Designer.
        InitializeComponent();
        this.EnabledChanged += new EventHandler(StatusChanged);
        angle = 0;
        timer = new System.Timers.Timer();
        timer.Elapsed += new System.Timers.ElapsedEventHandler(Rotate);
        // Twenty-five milliseconds is about forty ticks a second; at four degrees a tick, one turn
        // takes roughly 2.25 seconds.
        timer.Interval = 25;
        // The spinner starts turning as soon as it is built, even before it is shown;
        // StatusChanged later ties the timer to Enabled.
        timer.Enabled = true;
    }

	/// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing ){
        if( disposing ){if(components != null){
            components.Dispose();
        }
        // Disposing the timer stops it, so it no longer ticks or keeps the control alive.
        timer.Dispose();
        }base.Dispose(disposing);}
    /// <summary>
    /// When the button gets enabled or disabled, this method is triggered.
    /// </summary>
    /// <param name="o"></param>
    /// <param name="e"></param>
    protected void StatusChanged(object o, EventArgs  e){
        //Start or stop the rotating by setting the timer status to the enabled status.
        timer.Enabled = this.Enabled;
    }
    /// <summary>
    /// Rotate the image to the next position.
    /// </summary>
    /// <param name="o"></param>
    /// <param name="e"></param>
    protected void Rotate(object o, ElapsedEventArgs e){
        // Rotate can run on several pool threads at once, so the angle is read once into a local
        // before the next value is written.
        int temp_angle = angle;
        if(temp_angle<359){
            angle = temp_angle+4;
        }else{
            angle =0;
        }
        // Invalidate only queues a repaint, so it can be called from the timer thread without a
        // cross-thread call.
        this.Invalidate();
    }
    /// <summary>
    /// When the form is painted, the graphics are rotated.
    /// </summary>
    /// <param name="e"></param>
    protected override void OnPaint(PaintEventArgs e) {
        //Draw the image.
        float diameter = Math.Min(this.Width, this.Height);
        // The image is drawn at the top left of the centred square of side min(Width, Height); a
        // 26 by 26 control gives an offset of 0,0.
        PointF xy = new PointF((Width-diameter) * 0.5F, (Height-diameter) * 0.5F);
        Matrix m = new Matrix();
        PointF center = new PointF(this.Width * 0.5F, this.Height * 0.5F);
        // Rotating about the control centre keeps the image spinning in place; rotating about the
        // origin would swing it out of view.
        m.RotateAt(angle, center);
        Graphics g = e.Graphics;
        // The transform is set on the shared Graphics for this paint only; base.OnPaint is not
        // called, so SizeMode has no effect here.
        g.Transform = m;
        // The Graphics keeps its own copy of the transform, so the matrix is released at once.
        m.Dispose();
        g.DrawImage(this.Image, xy.X, xy.Y);
    }

	#region Component Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent(){
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rotater));
        ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
        this.SuspendLayout();
        // 
        // Rotater
        // 
        this.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.BackColor = System.Drawing.Color.Transparent;
        this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
        this.Margin = new System.Windows.Forms.Padding(0);
        this.MaximumSize = new System.Drawing.Size(26, 26);
        this.MinimumSize = new System.Drawing.Size(26, 26);
        this.Size = new System.Drawing.Size(26, 26);
        this.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        this.ResumeLayout(false);
    }
    #endregion
}}

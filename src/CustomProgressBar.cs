/*
 * A progress bar drawn by hand: Percent keeps a value from 0 to max_progress and repaints at once,
 * and OnPaint fills a left share of the control with a stretched texture in proportion to it, then
 * centres the value and a percent sign as text. The texture is loaded from the resources once in
 * the constructor and released in Dispose.
 */
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
namespace controls
{
   ///<summary>A progress bar that fills up to indicate that a background task is done.</summary>
   public class CustomProgressBar:UserControl{
      #region instance data
      /// <summary>
      /// Current value, kept between 0 and max_progress by the Percent setter.
      /// </summary>
      protected int progress;
      protected int max_progress;
      /// <summary>
      /// The image that shows the progress so far.
      /// </summary>
      protected Image green_image;
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.Container components = null;
      #endregion

      public CustomProgressBar():base(){
          // This call is required by the Windows.Forms Designer.
          InitializeComponent();
          // ResizeRedraw repaints the whole bar on resize, so the fill width is recomputed from
          // the new Width.
          this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | 
                         ControlStyles.OptimizedDoubleBuffer, true);
          System.Resources.ResourceManager images = new System.Resources.ResourceManager("controls.Images", typeof(CustomProgressBar).Assembly);
          green_image = (Image)images.GetObject("SSD_progress_bar_green");
          progress = 0;
          max_progress = 100;
      }



      #region properties
      public int Percent
      {
         get{
            return progress;
         }
         set{
            // Out-of-range values are ignored with no error, so the old value stays shown; 150 or
            // -1 changes nothing.
            if(0 <= value && value <= max_progress){
               progress = value;
               this.Refresh();

            }
         }
      }
      #endregion properties

      #region ovrd
      protected override void OnPaint(PaintEventArgs e)
      {
         base.OnPaint(e);
         Graphics graphics = e.Graphics;
         graphics.SmoothingMode = SmoothingMode.HighQuality;
         TextureBrush green = new TextureBrush(green_image);
            // Stretches the texture so one copy spans the whole control; a 40-pixel-wide image on
            // a 200-pixel bar is scaled by 5.
            green.ScaleTransform((float)this.Size.Width/green_image.Size.Width,(float)this.Size.Height/green_image.Size.Height);
         // Filled width is Width*progress/max_progress; with Width 200 and progress 30 that is 60
         // pixels.
         graphics.FillRectangle(green, 0, 0, (float)(this.Width*((double)progress/this.max_progress)), this.Size.Height);

         StringFormat stringFormat = new StringFormat();
         stringFormat.Alignment = StringAlignment.Center;
         stringFormat.LineAlignment = StringAlignment.Center;
         Brush brush = new SolidBrush(Color.Black);
         RectangleF rectF = this.ClientRectangle;
         // Shows progress itself, which reads as a percentage only while max_progress stays 100.
         graphics.DrawString(progress.ToString()+"%",this.Font, brush, rectF, stringFormat);
         stringFormat.Dispose();
         brush.Dispose();
         green.Dispose();
      }//end override painting
      #endregion ovrd

      #region Private Methods
      private void InitializeComponent()
      {
         ComponentResourceManager resources = new ComponentResourceManager(typeof(CustomProgressBar));
         this.SuspendLayout();
         // 
         // CustomProgressBar
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.DoubleBuffered = true;
         this.Name = "CustomProgressBar";
         this.ResumeLayout(false);

      }
      #endregion Private Methods

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing ){
        if( disposing ){
            if(this.green_image != null){
                this.green_image.Dispose();
            }
            this.Controls.Clear();
            if(components != null){
                components.Dispose();
            }
        }
        base.Dispose(disposing);
      }
      
   }// end class
}

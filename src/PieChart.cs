using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace controls
{
	/// <summary>
	/// Summary description for PieChart.
	/// </summary>
	public class PieChart : System.Windows.Forms.UserControl
	{
		float percentage;
		Image used_image;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public PieChart()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			
			// Eliminates default painting and flickering in control.
			SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);

			// -1 means no value yet; OnPaint draws nothing until SetPercentage is called.
			this.percentage = -1;
			
			ResourceManager resources = new ResourceManager("controls.Images", typeof(PieChart).Assembly);
			// This image must exist in the resources, because OnPaint builds its brush from it.
			used_image = ((Image) (resources.GetObject("SSD_pie_chart_orange")));
			
		}
		
		// Sets the percentage and refreshes the control.
		public void SetPercentage(float percent)
		{
			percentage = percent;
			Refresh();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		#region Designer Code
		
		protected override void OnPaint(PaintEventArgs args)
		{
			base.OnPaint (args);
			
			if (percentage > -1)
			{
				// These will take the overlay image and turn it into a pie chart beginning 
				// from the angle at 0 degrees and incrementing clockwise.
				Graphics graphics = args.Graphics;
				graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
				TextureBrush brush = new TextureBrush(used_image);
				
				// Clip out the slice of the pie chart that represents the current amount
				// of the external drive that is full.
				float p = percentage * 360;
				// Stretches the texture so the whole image maps onto the control's bounds at any
				// size.
				brush.ScaleTransform((float) Size.Width / used_image.Size.Width, (float) Size.Height / used_image.Size.Height);
				// GDI+ angles run clockwise from three o'clock, so -90 is twelve o'clock. With
				// 0.25, p is 90, and the fill runs from 0 degrees for 270 degrees back to the top,
				// leaving the first quarter empty. 0 fills the whole disk and 1 fills nothing.
				graphics.FillPie(brush, 0, 0, this.Size.Width, this.Size.Height, p - 90, 360 - p);
				brush.Dispose();
			}
		}
		
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
        	System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PieChart));
			this.SuspendLayout();
			// 
			// PieChart
			// 
			this.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this, "$this");
			this.DoubleBuffered = true;
			this.Name = "PieChart";
			this.ResumeLayout(false);

		}
		#endregion
	}
}

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Xunit;

// The controls share one display and are pumped from the test's own thread.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace controls.Tests
{
    /// <summary>What a control shows, told by the colours of the placeholder pictures.</summary>
    static class Look
    {
        static readonly ResourceManager images = new ResourceManager("controls.Images", typeof(ImageButton).Assembly);

        /// <summary>The colour of a picture in controls.Images.</summary>
        public static int Picture(string key) => Colour((Image)images.GetObject(key));

        public static int Colour(Image image) => ((Bitmap)image).GetPixel(0, 0).ToArgb();

        /// <summary>The control as it paints itself.</summary>
        public static Bitmap Paint(Control control)
        {
            var bitmap = new Bitmap(control.Width, control.Height);
            control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, control.Size));
            return bitmap;
        }

        /// <summary>The colour painted at the middle of the control.</summary>
        public static int Shows(Control control) => Paint(control).GetPixel(control.Width / 2, control.Height / 2).ToArgb();

        /// <summary>Raises one of the control's own events, as Windows Forms does on input.</summary>
        public static void Raise(Control control, string method, EventArgs e) =>
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });

        public static MouseEventArgs Left => new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);

        /// <summary>The names of the children that are shown.</summary>
        public static string[] Shown(Control control) =>
            control.Controls.Cast<Control>().Where(c => c.Visible).Select(c => c.Name).OrderBy(n => n).ToArray();

        public static IEnumerable<Control> All(Control control) =>
            control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        public static Form Show(params Control[] controls)
        {
            var form = new Form { Size = new Size(1000, 800) };
            form.Controls.AddRange(controls);
            form.Show();
            Application.DoEvents();
            return form;
        }
    }
}

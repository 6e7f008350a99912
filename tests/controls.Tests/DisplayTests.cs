/*
 * Checks what the drawing controls paint, the SMART grid's columns and colours, and the layout of
 * the label tables. Most checks paint a control into a bitmap and sample pixels, comparing them
 * with the colour of a named picture from controls.Images. The grid tests bind their own
 * SmartAttribute, which has an extra property, to show that the grid keeps a fixed set of columns.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using Xunit;

namespace controls.Tests
{
    public class ChartAndBarTests
    {
        [Fact]
        public void PieChartDrawsNothingUntilSetAndLeavesTheFirstQuarterEmptyAtAQuarter()
        {
            // At 100 × 100, pixel (25,75) lies in the bottom-left quarter and (75,25) in the
            // top-right.
            var pie = new PieChart { Size = new Size(100, 100) };
            int orange = Look.Picture("SSD_pie_chart_orange");
            // Before SetPercentage is called, no orange is drawn.
            Assert.NotEqual(orange, Look.Paint(pie).GetPixel(25, 75).ToArgb());
            pie.SetPercentage(0.25f);
            Bitmap shown = Look.Paint(pie);
            // At 0.25 only the top-right quarter is left unfilled, and the other three quarters
            // are orange.
            Assert.NotEqual(orange, shown.GetPixel(75, 25).ToArgb());
            Assert.Equal(orange, shown.GetPixel(75, 75).ToArgb());
            Assert.Equal(orange, shown.GetPixel(25, 75).ToArgb());
            Assert.Equal(orange, shown.GetPixel(25, 25).ToArgb());
        }

        [Fact]
        public void ProgressBarFillsItsShareAndWritesThePercent()
        {
            var bar = new CustomProgressBar { Size = new Size(200, 20) };
            bar.Percent = 45;
            Bitmap shown = Look.Paint(bar);
            // Across 200 pixels, 45 % fills 90 pixels. Pixel 88 is inside the fill and 92 is past
            // its end.
            Assert.Equal(Look.Picture("SSD_progress_bar_green"), shown.GetPixel(88, 1).ToArgb());
            Assert.NotEqual(Look.Picture("SSD_progress_bar_green"), shown.GetPixel(92, 1).ToArgb());
            // The test looks for an opaque dark pixel in the 40 × 12 block at x 80–119 and y 4–15
            // as a sign that the percent text was drawn. It does not read the text itself.
            Assert.Contains(Enumerable.Range(80, 40).SelectMany(x => Enumerable.Range(4, 12).Select(y => shown.GetPixel(x, y))),
                pixel => pixel.A == 255 && pixel.R + pixel.G + pixel.B < 150);
        }

        [Fact]
        public void ProgressBarIgnoresAValueOutside0To100()
        {
            var bar = new CustomProgressBar { Size = new Size(200, 20), Percent = 45 };
            bar.Percent = 101;
            // Both out-of-range values are ignored, so the value and the fill both stay at 45.
            bar.Percent = -1;
            Assert.Equal(45, bar.Percent);
            Assert.NotEqual(Look.Picture("SSD_progress_bar_green"), Look.Paint(bar).GetPixel(92, 1).ToArgb());
        }

        [Fact]
        public void HealthBarIsOrangeYellowOrGreenByItsThresholds()
        {
            var bar = new SmartProgressBar { Size = new Size(200, 20), OrangePercent = 20, YellowPercent = 50 };
            // The thresholds are inclusive. Each percent is 2 pixels wide, so 2·p−2 falls just
            // inside the fill and 2·p+2 just outside it. For example, 21 fills to 42, so x 40 is
            // yellow and x 44 is not.
            var cases = new (int percent, string picture)[] {
                (20, "SSD_progress_bar_orange"), (21, "SSD_progress_bar_yellow"),
                (50, "SSD_progress_bar_yellow"), (51, "SSD_progress_bar_green") };
            foreach (var (percent, picture) in cases) {
                bar.Percent = percent;
                Bitmap shown = Look.Paint(bar);
                Assert.Equal(Look.Picture(picture), shown.GetPixel(2 * percent - 2, 10).ToArgb());
                Assert.NotEqual(Look.Picture(picture), shown.GetPixel(2 * percent + 2, 10).ToArgb());
            }
        }

        [Fact]
        public void HealthBarIgnoresAValueOutside0To100()
        {
            var bar = new SmartProgressBar { Size = new Size(200, 20), OrangePercent = 20, YellowPercent = 50 };
            // At 10 the fill is 20 pixels wide and orange. Pixel 18 is inside it and 22 is past
            // it, which proves that 101 and −1 changed nothing.
            bar.Percent = 10;
            bar.Percent = 101;
            bar.Percent = -1;
            Bitmap shown = Look.Paint(bar);
            Assert.Equal(Look.Picture("SSD_progress_bar_orange"), shown.GetPixel(18, 10).ToArgb());
            Assert.NotEqual(Look.Picture("SSD_progress_bar_orange"), shown.GetPixel(22, 10).ToArgb());
        }

        [Fact]
        public void StatusIconFillsWithTheCheckMarkWhenPassedAndTheCrossOtherwise()
        {
            var icon = new StatusIcon { Size = new Size(26, 26) };
            using (Look.Show(icon)) {
                icon.Passed = true;
                // Exactly one descendant may be visible, and it must cover the icon's whole client
                // area.
                Control shown = Look.All(icon).Single(c => c.Visible);
                Assert.Equal(icon.ClientRectangle, shown.Bounds);
                Assert.Equal(Look.Picture("SSD_check_mark_icon"), Look.Shows(shown));
                icon.Passed = false;
                shown = Look.All(icon).Single(c => c.Visible);
                Assert.Equal(Look.Picture("SSD_error_icon"), Look.Shows(shown));
            }
        }
    }

    /// <summary>
    /// Extra has no matching column, so it shows whether the grid adds columns for unmatched
    /// properties.
    /// </summary>
    public class SmartAttribute
    {
        public string Attribute { get; set; }
        public string Description { get; set; }
        public string Raw { get; set; }
        public string Normalized { get; set; }
        public string Threshold { get; set; }
        public string Action { get; set; }
        public string Clean { get; set; }
        public string Extra { get; set; }
    }

    public class GridTests
    {
        /// <summary>
        /// Every property gets a distinct value, so the order of the cells can be checked.
        /// </summary>
        static SmartAttribute Row(string name, string clean) => new SmartAttribute {
            Attribute = name, Description = name + " description", Raw = "1", Normalized = "2",
            Threshold = "3", Action = "None", Clean = clean, Extra = "extra" };

        [Fact]
        public void GridShowsItsFixedColumnsBoundByNameAndNeverGeneratesMore()
        {
            var grid = new SmartInformationGrid { Dock = DockStyle.Fill };
            using (Look.Show(grid)) {
                // Column generation is switched on before binding, yet only the seven fixed
                // columns may appear.
                grid.AutoGenerateColumns = true;
                grid.DataSource = new List<SmartAttribute> { Row("Reallocated", "Pass") };
                var names = new[] { "Attribute", "Description", "Raw", "Normalized", "Threshold", "Action", "Clean" };
                var text = new ResourceManager("controls.ControlText", typeof(Grid).Assembly);
                // Names are compared in display order. Header texts come from the
                // controls.ControlText entries named "Grid_Smart_" followed by the column name.
                Assert.Equal(names, grid.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).Select(c => c.Name));
                Assert.Equal(names.Select(n => text.GetString("Grid_Smart_" + n)), grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                // Exactly one row means no extra new-row line follows the data.
                Assert.Single(grid.Rows.Cast<DataGridViewRow>());
                Assert.Equal(new object[] { "Reallocated", "Reallocated description", "1", "2", "3", "None", "Pass" },
                    grid.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
            }
        }

        [Fact]
        public void GridPaintsRowsRedUnlessCleanIsPassAndGreensThreeColumnsOfAPassedRow()
        {
            var grid = new SmartInformationGrid { Dock = DockStyle.Fill };
            using (Look.Show(grid)) {
                // Row B has Clean "pass" in lower case, so it must be painted as failing.
                grid.DataSource = new List<SmartAttribute> { Row("A", "Pass"), Row("B", "pass") };
                Application.DoEvents();
                Bitmap shown = Look.Paint(grid);
                var green = new[] { "Attribute", "Description", "Action" };
                // In the passing row, Attribute, Description and Action are green and the other
                // columns black. Every cell of the failing row is red.
                for (int column = 0; column < 7; column++) {
                    Assert.Equal(green.Contains(grid.Columns[column].Name) ? Color.Green : Color.Black, Ink(shown, grid.GetCellDisplayRectangle(column, 0, false)));
                    Assert.Equal(Color.Red, Ink(shown, grid.GetCellDisplayRectangle(column, 1, false)));
                }
                // The framework formats header cells too, with -1 as the header's row or column.
                var format = typeof(DataGridView).GetMethod("OnCellFormatting", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
                    null, new[] { typeof(DataGridViewCellFormattingEventArgs) }, null);
                // The calls pass if the grid's formatting runs for a header cell without throwing.
                // An exception would surface as a TargetInvocationException.
                foreach (var (column, row) in new[] { (0, -1), (-1, 0) })
                    format.Invoke(grid, new object[] { new DataGridViewCellFormattingEventArgs(column, row, "A", typeof(string), new DataGridViewCellStyle()) });
            }
        }

        /// <summary>Which of red, green and black is nearest to the darkest pixel inside a cell, its text.</summary>
        static Color Ink(Bitmap shown, Rectangle cell)
        {
            // Shrinking the cell by 2 pixels on each side leaves out its borders and grid lines.
            cell.Inflate(-2, -2);
            // The darkest pixel, by sum of R, G and B, is taken as the text.
            Color text = Enumerable.Range(cell.Left, cell.Width).SelectMany(x => Enumerable.Range(cell.Top, cell.Height).Select(y => shown.GetPixel(x, y)))
                .OrderBy(pixel => pixel.R + pixel.G + pixel.B).First();
            // The result is the nearest of the three colours by summed channel difference. For
            // (200,30,30), red gives 55+30+30=115, black gives 260 and green gives 328, so the
            // answer is red.
            return new[] { Color.Red, Color.Green, Color.Black }
                .OrderBy(c => System.Math.Abs(c.R - text.R) + System.Math.Abs(c.G - text.G) + System.Math.Abs(c.B - text.B)).First();
        }
    }

    public class LabelTableTests
    {
        /// <summary>
        /// Single requires exactly one label with that text anywhere inside the table.
        /// </summary>
        static Label Showing(Control table, string text) => Look.All(table).OfType<Label>().Single(l => l.Text == text);

        [Fact]
        public void HealthTableShowsDegradedOnTheLeftAndHealthyOnTheRight()
        {
            var table = new SmartHealthTable { Degraded = "Degraded", Healthy = "Healthy" };
            using (Look.Show(table))
                Assert.True(Showing(table, "Degraded").Right <= Showing(table, "Healthy").Left);
        }

        [Fact]
        public void LabelTableShowsHealthAndLifeAndGreysTheDisabledOne()
        {
            // With LifeEnabled false, only the Life label is disabled.
            var table = new SmartLabelTable { Health = "Health 90%", Life = "Life 80%", LifeEnabled = false };
            using (Look.Show(table)) {
                Assert.True(Showing(table, "Health 90%").Right <= Showing(table, "Life 80%").Left);
                Assert.True(Showing(table, "Health 90%").Enabled);
                Assert.False(Showing(table, "Life 80%").Enabled);
            }
        }
    }
}

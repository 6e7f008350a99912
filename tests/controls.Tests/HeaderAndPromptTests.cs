/*
 * Checks the header and prompt controls through their events, tooltips, layout, and the options
 * that hide parts of them. Clicks go through Look.Raise. Private tooltips are read by reflection
 * and compared with the ControlText resources. AssertLaidOut checks that each named part is
 * visible, not empty, inside its owner and clear of every other part.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Xunit;

namespace controls.Tests
{
    public class HeaderAndPromptTests
    {
        /// <summary>
        /// Find searches all descendants, and Single requires exactly one part per name. Screen
        /// coordinates make parts in different nested containers comparable.
        /// </summary>
        static void AssertLaidOut(Control control, params string[] parts)
        {
            Rectangle whole = control.RectangleToScreen(control.ClientRectangle);
            var shown = parts.Select(part => control.Controls.Find(part, true).Single()).ToArray();
            foreach (Control part in shown) {
                Rectangle bounds = part.RectangleToScreen(part.ClientRectangle);
                // The failure message includes both rectangles, so a misplaced part can be
                // located.
                Assert.True(part.Visible && !bounds.IsEmpty && whole.Contains(bounds), part.Name + " " + bounds + " is not shown inside " + whole);
                // Every pair is checked in both directions. Two parts that merely touch pass,
                // because IntersectsWith needs a shared area.
                foreach (Control other in shown.Where(o => o != part))
                    Assert.False(bounds.IntersectsWith(other.RectangleToScreen(other.ClientRectangle)), part.Name + " overlaps " + other.Name);
            }
        }

        [Fact]
        public void HeaderRaisesHelpClickedAndShowsTheHelpTooltip()
        {
            var header = new ActivityHeader();
            using (Look.Show(header)) {
                int helps = 0;
                header.HelpClicked += () => helps++;
                // The help button sits in a nested container, so the search is recursive.
                var help = header.Controls.Find("button_help", true).Single();
                Look.Raise(help, "OnMouseClick", Look.Left);
                Assert.Equal(1, helps);
                // The private tool_tip field is read by reflection, and its text must equal the
                // "Header_Help_Tooltip" resource string.
                var tool_tip = (ToolTip)typeof(ActivityHeader).GetField("tool_tip", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(header);
                var text = new ResourceManager("controls.ControlText", typeof(ActivityHeader).Assembly);
                Assert.Equal(text.GetString("Header_Help_Tooltip"), tool_tip.GetToolTip(help));
            }
        }

        [Fact]
        public void HeaderShowsEachPartInItsOwnPlace()
        {
            var header = new ActivityHeader { HeaderText = "Drive details", DriveName = "Solid state drive 240GB" };
            using (Look.Show(header))
                AssertLaidOut(header, "label_title", "button_home", "button_back", "button_help", "picture_drive",
                    "label_drive", "label_drive_name", "picture_divider", "panel_bottom");
        }

        [Fact]
        public void HideLabelLeavesTheDrivePictureAloneInItsTable()
        {
            var header = new ActivityHeader();
            using (Look.Show(header)) {
                // The drive picture's parent is the table whose layout HideLabel changes.
                var table = (TableLayoutPanel)header.picture_drive.Parent;
                header.HideLabel = true;
                // Layout is given a chance to run before the bounds are compared.
                Application.DoEvents();
                // The drive label is taken out of the table, not just hidden, which leaves one row
                // that the picture fills completely.
                Assert.Null(header.label_drive.Parent);
                Assert.Equal(1, table.RowCount);
                Assert.Equal(table.ClientRectangle, header.picture_drive.Bounds);
            }
        }

        [Fact]
        public void HideBackHidesTheBackButtonOnly()
        {
            var header = new ActivityHeader { HideBack = true };
            using (Look.Show(header))
                Assert.Equal(new[] { "button_help", "button_home" }, Look.Shown(header.button_home.Parent));
        }

        [Fact]
        public void PromptRaisesSelectionTrueForYesAndFalseForNo()
        {
            var prompt = new Prompt();
            using (Look.Show(prompt)) {
                var chosen = new System.Collections.Generic.List<bool>();
                prompt.Selection += yes => chosen.Add(yes);
                // Yes and No are found by their text anywhere inside the prompt. Clicking Yes and
                // then No must record true and then false.
                Look.Raise(Look.All(prompt).Single(c => c.Text == "Yes"), "OnMouseClick", Look.Left);
                Look.Raise(Look.All(prompt).Single(c => c.Text == "No"), "OnMouseClick", Look.Left);
                Assert.Equal(new[] { true, false }, chosen);
            }
        }

        [Fact]
        public void PromptShowsEachPartInItsOwnPlace()
        {
            var prompt = new Prompt { HeaderText = "Erase", DriveText = "Drive C:", DriveDescription = "Solid state drive 240GB",
                WarningText = "All data on the drive will be lost.", InstructionText = "Do you want to continue?" };
            using (Look.Show(prompt))
                AssertLaidOut(prompt, "label_title", "picture_drive", "label_drive", "label_drive_name", "picture_divider",
                    "label_warning", "label_instruction", "button_no", "button_yes");
        }

        [Fact]
        public void MessageOnlyLeavesTheNoButtonAlone()
        {
            var prompt = new Prompt { MessageOnly = true };
            using (Look.Show(prompt))
                Assert.Equal(new[] { "button_no" }, Look.Shown(prompt.Controls.Find("flow_buttons", true).Single()));
        }
    }
}

/*
 * Builds one window that hosts every control of the library with sample values and prints each
 * event those controls raise to the console. A scrolling panel holds all the controls, and the
 * form holds the panel. Drive buttons and menu buttons are wired in pairs, so a click on one tells
 * its partner that it is no longer selected. The values that change what the controls draw are set
 * in the form's Shown handler, and then Application.Run keeps the window open until the user
 * closes it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using controls;

namespace ControlsExample
{
    /// <summary>One row of the SMART grid, bound by property name.</summary>
    public class SmartAttribute
    {
        /// <summary>
        /// The grid binds its fixed columns by these property names, so a renamed property would no
        /// longer feed its column.
        /// </summary>
        public string Attribute { get; set; }
        public string Description { get; set; }
        public string Raw { get; set; }
        public string Normalized { get; set; }
        public string Threshold { get; set; }
        public string Action { get; set; }
        /// <summary>
        /// The grid paints a row red unless this is exactly "Pass", and the comparison is
        /// case-sensitive.
        /// </summary>
        public string Clean { get; set; }
    }

    /// <summary>Shows every control of the library on one form, wired as a host program would,
    /// and writes each event the controls raise to standard output.</summary>
    static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment on its UI thread.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // AutoScroll lets the user scroll to controls placed beyond the visible area when the
            // window is made smaller.
            var panel = new CustomPanel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.Gainsboro };

            var header = new ActivityHeader { Location = new Point(10, 10), HeaderText = "Drive details", DriveName = "Solid state drive 240GB",
                HomeTooltip = "Home", BackTooltip = "Back" };
            header.HelpClicked += () => Console.WriteLine("HelpClicked");
            // The home and back buttons are public fields of the header, so the host subscribes to
            // their Clicked events directly.
            header.button_home.Clicked += button => Console.WriteLine("Clicked: home");
            header.button_back.Clicked += button => Console.WriteLine("Clicked: back");

            var prompt = new Prompt { Location = new Point(560, 10), HeaderText = "Erase drive", DriveText = "Drive C:",
                DriveDescription = "Solid state drive 240GB", WarningText = "All data on the drive will be lost.",
                InstructionText = "Do you want to continue?" };
            // The handler gets true for the Yes button and false for the No button.
            prompt.Selection += yes => Console.WriteLine("Selection: " + yes);

            var intel = new Button_Drive_Intel { Location = new Point(10, 470), Size = new Size(180, 50), Marketing = "Solid state drive 240GB", Drive = 0 };
            var other = new Button_Drive_Other { Location = new Point(200, 470), Size = new Size(180, 50), Marketing = "Hard disk 1TB", Drive = 1 };
            // Each tuple pairs a drive with its partner. Clicking intel prints "DriveClicked:
            // Solid state drive 240GB True" and sets other back to its normal picture, which lets
            // other raise DriveClicked again.
            foreach (var (drive, rest) in new (Button_Drive, Button_Drive)[] { (intel, other), (other, intel) }) {
                // The caption is the marketing name. It is drawn black while the drive is selected
                // and WhiteSmoke otherwise.
                drive.Text = drive.Marketing;
                drive.DriveClicked += (sender, new_drive) => {
                    Console.WriteLine("DriveClicked: " + sender.Marketing + " " + new_drive);
                    rest.OtherDriveSelected();
                };
            }
            // Each drive button loads its manufacturer icon from its own resources, and that same
            // image is reused here for the header and the prompt.
            header.picture_drive.BackgroundImage = intel.Icon;
            prompt.DriveImage = other.Icon;

            var main = new Button_Menu_Main { Location = new Point(10, 540), Text = "Main" };
            var optimizer = new Button_Menu_Optimizer { Location = new Point(10, 590), Text = "Optimizer" };
            // This works like the drive pairing: a clicked menu keeps its active picture until its
            // partner calls OtherButtonSelected on it.
            foreach (var (menu, rest) in new (Button_Menu, Button_Menu)[] { (main, optimizer), (optimizer, main) }) {
                menu.Clicked += button => {
                    Console.WriteLine("Clicked: " + button.Text);
                    rest.OtherButtonSelected();
                };
            }

            // Each of these raises Clicked on a left click or on the Return key.
            var buttons = new ImageButton[] {
                new Button_Activity { Location = new Point(210, 540), Text = "Activity" },
                new Button_Details { Location = new Point(305, 540), Text = "Details" },
                new Button_Generic { Location = new Point(390, 540), Text = "Generic" } };
            foreach (ImageButton button in buttons)
                button.Clicked += b => Console.WriteLine("Clicked: " + b.Text);

            var pie = new PieChart { Location = new Point(560, 370), Size = new Size(100, 100) };
            var progress = new CustomProgressBar { Location = new Point(680, 370), Size = new Size(200, 20) };
            // A value up to 20 draws orange, 21 to 50 draws yellow, and anything above 50 draws
            // green. The 40 set later therefore draws yellow.
            var health = new SmartProgressBar { Location = new Point(680, 400), Size = new Size(200, 20), OrangePercent = 20, YellowPercent = 50 };
            var status = new StatusIcon { Location = new Point(900, 370), Size = new Size(26, 26) };
            var health_table = new SmartHealthTable { Location = new Point(680, 430), Degraded = "Degraded", Healthy = "Healthy" };
            var label_table = new SmartLabelTable { Location = new Point(680, 450), Health = "Health: 90%", Life = "Life: 80%" };
            var grid = new SmartInformationGrid { Location = new Point(560, 480), Size = new Size(540, 160) };

            panel.Controls.AddRange(new Control[] { header, prompt, intel, other, main, optimizer, pie, progress, health, status,
                health_table, label_table, grid });
            panel.Controls.AddRange(buttons);

            var form = new Form { Text = "Controls example", Size = new Size(1130, 700), StartPosition = FormStartPosition.Manual, Location = Point.Empty };
            form.Controls.Add(panel);
            form.Shown += (sender, e) => {
                // The pie takes a fraction, not a percent. At 0.25 the top-right quarter stays
                // empty and the other three quarters are orange, so 0.3 leaves a little more than
                // that quarter empty.
                pie.SetPercentage(0.3f);
                // Percent accepts 0 to 100. A value outside that range is ignored and the previous
                // value is kept.
                progress.Percent = 65;
                health.Percent = 40;
                status.Passed = true;
                // While running, the menu shows only its spinner. The optimizer shows its check
                // mark once it is passing.
                main.SetRunning(true);
                optimizer.SetPassing(true);
                // The E8 row has Clean set to "Fail", so it is painted red. The two passing rows
                // show Attribute, Description and Action in green.
                grid.DataSource = new List<SmartAttribute> {
                    new SmartAttribute { Attribute = "05", Description = "Reallocated sectors count", Raw = "0", Normalized = "100", Threshold = "10", Action = "None", Clean = "Pass" },
                    new SmartAttribute { Attribute = "09", Description = "Power-on hours", Raw = "1200", Normalized = "99", Threshold = "0", Action = "None", Clean = "Pass" },
                    new SmartAttribute { Attribute = "E8", Description = "Available reserved space", Raw = "0", Normalized = "5", Threshold = "10", Action = "Back up the drive", Clean = "Fail" } };
            };
            Application.Run(form);
        }
    }
}

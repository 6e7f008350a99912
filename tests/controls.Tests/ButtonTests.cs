/*
 * Checks the library's button controls by driving them as Windows Forms input would and reading
 * back what they paint. Input goes through Look.Raise, which calls a control's protected On…
 * methods by reflection. A picture is identified by comparing the colour painted at the control's
 * centre with the colour of a named image from controls.Images. The menu tests put the control in
 * a shown form first, and the worker-thread test pumps messages while it waits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace controls.Tests
{
    public class PictureButtonTests
    {
        [Fact]
        public void PictureButtonsShowTheirPictureAndRaiseClickedOnLeftClickOrReturn()
        {
            // Each picture button type is paired with the resource key of the picture it shows at
            // rest.
            var kinds = new (ImageButton button, string normal)[] {
                (new Button_Activity(), "SSD_Activity_BTN_normal"),
                (new Button_Details(), "SSD_details_BTN_normal"),
                (new Button_Generic(), "SSD_BTN_normal"),
                (new ImageButton_Activity_Back(), "SSD_activity_window_left_arrow_BTN"),
                (new ImageButton_Activity_Home(), "SSD_activity_window_home_BTN"),
                (new ImageButton_Activity_Help(), "activity_window_question_mark_BTN_normal") };
            foreach (var (button, normal) in kinds) {
                int clicks = 0;
                // The counter is declared inside the loop, so each button is counted on its own.
                button.Clicked += b => clicks++;
                Assert.Equal(Look.Picture(normal), Look.Shows(button));
                // A right click must not count as a click.
                Look.Raise(button, "OnMouseClick", new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
                Assert.Equal(0, clicks);
                Look.Raise(button, "OnMouseClick", Look.Left);
                // Return, seen through PreviewKeyDown, counts as a click, so a left click plus
                // Return gives 2.
                Look.Raise(button, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(Keys.Return));
                Assert.Equal(2, clicks);
            }
        }

        [Fact]
        public void PictureButtonShowsHoverPressedAndDisabledPictures()
        {
            var button = new Button_Generic();
            Look.Raise(button, "OnMouseEnter", EventArgs.Empty);
            Assert.Equal(Look.Picture("SSD_BTN_hover"), Look.Shows(button));
            // Only a left press switches to the pressed picture, so a right press leaves the hover
            // picture in place.
            Look.Raise(button, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
            Assert.Equal(Look.Picture("SSD_BTN_hover"), Look.Shows(button));
            Look.Raise(button, "OnMouseDown", Look.Left);
            Assert.Equal(Look.Picture("SSD_BTN_press"), Look.Shows(button));
            // Releasing the left button goes back to the normal picture even though the pointer
            // never left the control.
            Look.Raise(button, "OnMouseUp", Look.Left);
            Assert.Equal(Look.Picture("SSD_BTN_normal"), Look.Shows(button));
            // Disabling switches to the disabled picture without any input, and a later mouse
            // leave does not replace it.
            button.Enabled = false;
            Assert.Equal(Look.Picture("SSD_BTN_disabled"), Look.Shows(button));
            Look.Raise(button, "OnMouseLeave", EventArgs.Empty);
            Assert.Equal(Look.Picture("SSD_BTN_disabled"), Look.Shows(button));
        }
    }

    public class DriveButtonTests
    {
        [Fact]
        public void DriveIsSelectedOnceAndPutBackWhenAnotherIsSelected()
        {
            var drive = new Button_Drive_Intel();
            var raised = new List<bool>();
            // The handler checks that sender is this drive and records the flag it was given.
            drive.DriveClicked += (sender, new_drive) => { Assert.Same(drive, sender); raised.Add(new_drive); };
            Assert.Equal(Look.Picture("Intel_SSD_normal_normal"), Look.Shows(drive));

            // The first click raises DriveClicked with true, shows the active picture and turns
            // the text black.
            drive.ClickDrive();
            Assert.Equal(new[] { true }, raised);
            Assert.Equal(Look.Picture("Intel_SSD_active_active"), Look.Shows(drive));
            Assert.Equal(Color.Black, drive.ForeColor);

            // A click on a drive that is already selected raises nothing.
            drive.ClickDrive();
            Assert.Single(raised);

            // OtherDriveSelected restores the normal picture and the WhiteSmoke text, and lets the
            // next click raise the event again, so the count becomes 2.
            drive.OtherDriveSelected();
            Assert.Equal(Look.Picture("Intel_SSD_normal_normal"), Look.Shows(drive));
            Assert.Equal(Color.WhiteSmoke, drive.ForeColor);
            drive.ClickDrive();
            Assert.Equal(2, raised.Count);
        }

        [Fact]
        public void DriveHoverShowsTheHoverPictureOfItsSelection()
        {
            var drive = new Button_Drive_Other();
            Look.Raise(drive, "OnMouseEnter", EventArgs.Empty);
            // The hover picture follows the selection: "normal_hover" before a click and
            // "active_hover" after one. Leaving restores "normal_normal" or "active_active" to
            // match.
            Assert.Equal(Look.Picture("Other_normal_hover"), Look.Shows(drive));
            Look.Raise(drive, "OnMouseLeave", EventArgs.Empty);
            Assert.Equal(Look.Picture("Other_normal_normal"), Look.Shows(drive));
            drive.ClickDrive();
            Look.Raise(drive, "OnMouseEnter", EventArgs.Empty);
            Assert.Equal(Look.Picture("Other_active_hover"), Look.Shows(drive));
            Look.Raise(drive, "OnMouseLeave", EventArgs.Empty);
            Assert.Equal(Look.Picture("Other_active_active"), Look.Shows(drive));
        }

        [Fact]
        public void DriveButtonsTakeTheManufacturerIconFromTheirOwnResource()
        {
            foreach (Button_Drive drive in new Button_Drive[] { new Button_Drive_Intel(), new Button_Drive_Other() }) {
                // ComponentResourceManager reads the "$this.Icon" entry of the drive's own type.
                // Colour compares the top-left pixels of the two images.
                var resource = (Image)new ComponentResourceManager(drive.GetType()).GetObject("$this.Icon");
                Assert.Equal(Look.Colour(resource), Look.Colour(drive.Icon));
            }
        }
    }

    public class MenuButtonTests
    {
        [Fact]
        public void MenuShowsSpinnerWhileRunningAndItsResultIconsAfter()
        {
            var menu = new Button_Menu_Optimizer();
            // Look.Show puts the menu in a shown form, and the using block disposes that form at
            // the end.
            using (Look.Show(menu)) {
                Assert.Empty(Look.Shown(menu));
                menu.SetPassing(true);
                // Look.Shown returns the visible children sorted by name, so the expected order
                // below is alphabetical rather than the order of the calls.
                Assert.Equal(new[] { "picture_pass" }, Look.Shown(menu));
                Assert.Equal(Look.Picture("SSD_check_mark_icon"), Look.Shows(menu.Controls["picture_pass"]));
                menu.SetAlerting(true);
                menu.SetFailing(true);
                Assert.Equal(new[] { "picture_alert", "picture_fail", "picture_pass" }, Look.Shown(menu));

                // Running hides all three result icons and shows only the spinner. Stopping does
                // not bring the result icons back.
                menu.SetRunning(true);
                Assert.Equal(new[] { "rotater" }, Look.Shown(menu));
                menu.SetRunning(false);
                Assert.Empty(Look.Shown(menu));

                // The tooltip set here is attached to the alert picture, which is then read from
                // the private tool_tip field by reflection.
                menu.SetWarningTooltip("Too hot");
                menu.SetAlerting(true);
                var alert = menu.Controls["picture_alert"];
                Assert.Equal(Look.Picture("SSD_alert_Icon"), Look.Shows(alert));
                var tool_tip = (ToolTip)typeof(Button_Menu).GetField("tool_tip", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(menu);
                Assert.Equal("Too hot", tool_tip.GetToolTip(alert));
                menu.SetAlerting(false);
                Assert.Empty(Look.Shown(menu));

                menu.SetFailing(true);
                // Normalize removes every child, including the spinner, rather than just hiding
                // them.
                menu.Normalize();
                Assert.Empty(menu.Controls);
            }
        }

        [Fact]
        public void ClickedMenuShowsActivePictureUntilAnotherIsSelected()
        {
            var menu = new Button_Menu_Main();
            using (Look.Show(menu)) {
                Look.Raise(menu, "OnMouseClick", Look.Left);
                Assert.Equal(Look.Picture("Left_Nav_Active_BTN"), Look.Shows(menu));
                menu.OtherButtonSelected();
                Assert.Equal(Look.Picture("Left_Nav_Normal_BTN"), Look.Shows(menu));
            }
        }

        [Fact]
        public void SpinnerStopsTurningWhenItsFormCloses()
        {
            var rotater = new Rotater();
            var menu = new Button_Menu_Main();
            // The menu's own spinner is taken before Normalize, because Normalize removes it from
            // Controls.
            var detached = (Rotater)menu.Controls["rotater"];
            using (Look.Show(rotater, menu))
                menu.Normalize();
            var angle = typeof(Rotater).GetField("angle", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            // The first sleep gives the closed form's spinners time to settle. After that, neither
            // angle may change over the next 200 ms.
            Thread.Sleep(50);
            var before = new[] { angle.GetValue(rotater), angle.GetValue(detached) };
            Thread.Sleep(200);
            Assert.Equal(before, new[] { angle.GetValue(rotater), angle.GetValue(detached) });
        }

        [Fact]
        public void MenuCallFromWorkerThreadRunsOnTheUiThread()
        {
            var menu = new Button_Menu_Main();
            using (Look.Show(menu)) {
                // Normalize first empties the menu, so SetFailing must add picture_fail and
                // ControlAdded fires.
                menu.Normalize();
                Thread ran = null;
                menu.ControlAdded += (sender, e) => ran = Thread.CurrentThread;
                var worker = new Thread(() => menu.SetFailing(true));
                worker.Start();
                // Messages are pumped while waiting, so a call the menu marshals to this thread
                // can run before the worker finishes.
                while (!worker.Join(10))
                    Application.DoEvents();
                Assert.Same(Thread.CurrentThread, ran);
                Assert.Equal(new[] { "picture_fail" }, Look.Shown(menu));
            }
        }
    }
}

/*
 * Drives the clock and settings windows through their private event handlers and checks the
 * results on the controls and in MainInfo.Afi under gInfo. Each test first seeds the settings with
 * Settei, then opens a window, calls handlers by name and reads private fields back. The settings
 * dialog is driven inside WhileShown, so its edits are checked only after it closes and the clock
 * has applied them. The last tests use the keyed .Afi reader and writer directly, along with the
 * dialog's field corrections and its 12-to-24-hour conversion.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace F910.Tests
{
    public class SettingsTests : Kankyou
    {
        // Dragging the time moves the window; with top lock on, letting go snaps it to the top.
        [Fact]
        public void DraggingTheTimeMovesTheWindowAndTopLockSnapsItUp()
        {
            Settei("TopLock=On", "FormLeft=200", "FormTop=150");
            Clock01 clock = ShowClock();
            Assert.Equal(0, clock.Top);   // top lock also places the window when read
            // Puts the window back at 150 so the drag starts from a known place instead of the
            // locked top.
            clock.Top = 150;
            Call(clock, "labelTime_MouseDown", clock, new MouseEventArgs(MouseButtons.Left, 1, 10, 5, 0));
            Call(clock, "labelTime_MouseMove", clock, new MouseEventArgs(MouseButtons.Left, 0, 60, 25, 0));
            // The pointer moves by (60-10, 25-5) = (50, 20), so the window goes from (200, 150) to
            // (250, 170).
            Assert.Equal(new Point(250, 170), clock.Location);
            Call(clock, "labelTime_MouseUp", clock, new MouseEventArgs(MouseButtons.Left, 1, 60, 25, 0));
            // Only the vertical position snaps to 0; the horizontal offset from the drag stays.
            Assert.Equal(new Point(250, 0), clock.Location);
        }

        // "?" opens Set01 filled from MainInfo.Afi; "更新" writes every option and alarm, and
        // the clock applies them when the dialog closes.
        [Fact]
        public void SettingsDialogWritesEveryOptionAndTheClockAppliesThem()
        {
            Settei("FormColor=3", "Sound=On", "Opacity=70", "Kcolor=5", "AlarmAP1=am", "AlarmHH1=08", "AlarmMM1=15", "AlarmOP1=3", "AlarmSu1=4");
            Clock01 clock = ShowClock();
            // The assertions inside run while Set01 is open, so they see the fields as loaded from
            // the file before any edit.
            WhileShown<Set01>(() => Click(clock, "labelBt1_Click"), set =>
            {
                Assert.True(Get<RadioButton>(set, "radioFcolor3").Checked);
                Assert.True(Get<CheckBox>(set, "checkBoxSound").Checked);
                Assert.Equal("70", Get<TextBox>(set, "textTouka").Text);
                Assert.Equal("5", Get<TextBox>(set, "textKcolor").Text);
                Assert.Equal("am", Get<Label>(set, "labelAmPm1").Text);
                Assert.Equal("08", Get<TextBox>(set, "textBoxHH1").Text);
                // AlarmOP1=3 in the file shows up as the first sound button of row 1.
                Assert.True(Get<RadioButton>(set, "radioOto1_1").Checked);
                Assert.Equal("4", Get<TextBox>(set, "textAlarmKaisu1").Text);

                Get<RadioButton>(set, "radioFcolor4").Checked = true;
                Get<CheckBox>(set, "checkTopMost").Checked = false;
                Get<CheckBox>(set, "check24jikan").Checked = true;
                Get<CheckBox>(set, "checkByouDark").Checked = true;
                Get<CheckBox>(set, "checkPassMoji").Checked = true;
                Get<TextBox>(set, "textKcolor").Text = "4";
                Get<TextBox>(set, "textTouka").Text = "40";
                // Two clicks toggle the row back to the same am/pm, so AlarmAP2=pm must still be
                // written.
                Click(set, "labelAmPm2_Click");   // row 2 reads "pm" when the file has no AlarmAP2
                Click(set, "labelAmPm2_Click");
                Get<TextBox>(set, "textBoxHH2").Text = "07";
                Get<TextBox>(set, "textBoxMM2").Text = "05";
                Get<RadioButton>(set, "radioOto2_2").Checked = true;
                Get<TextBox>(set, "textAlarmKaisu2").Text = "3";
                Click(set, "buttonKousin_Click");
            });

            string afi = File.ReadAllText(gInfo + "MainInfo.Afi");
            // Keys the dialog never touched, such as Sound, AlarmOP3 and AlarmSu5, must also be
            // written, which shows that "更新" saves every option and every alarm row, not just the
            // changed ones.
            foreach (string key in new[] { "FormColor=4", "TopMost=Off", "Sound=On", "TopLock=Off", "Compact=Off", "Jihou=Off",
                "Trade=Off", "24jikan=On", "Kcolor=4", "ByouDark=On", "MemoEnd=Off", "Opacity=40", "PassMoji=On", "NetTimeSet2=Off",
                "AlarmAP2=pm", "AlarmHH2=07", "AlarmMM2=05", "AlarmOP2=4", "AlarmSu2=3", "AlarmOP3=1", "AlarmSu5=10" })
            {
                // Appending the newline makes the match cover a whole value, so "Opacity=40"
                // cannot match inside a longer value.
                Assert.Contains(key + Environment.NewLine, afi);
            }
            Assert.False(clock.TopMost);
            Assert.NotNull(clock.BackgroundImage);
            // FormColor=4 uses the image of pictureBox4 itself as the clock background.
            Assert.Same(Get<PictureBox>(clock, "pictureBox4").Image, clock.BackgroundImage);
            Assert.Equal(Color.Red, Get<Panel>(clock, "panelTenmetu").BackColor);
            Assert.Equal(Color.LightSeaGreen, Get<Label>(clock, "labelByou").ForeColor);
            Assert.Equal('\0', Get<TextBox>(clock, "textPass").PasswordChar);
            Assert.Equal(40, Get<int>(clock, "gOpacitySet"));
            Assert.Equal(Color.RoyalBlue, Get<Label>(clock, "labelBtAlarmLed2").BackColor);
            // The tooltip shows the alarm with the sound as 音2, while the file holds AlarmOP2=4.
            Assert.Equal("pm7：05　音2　3回　Sound=On", Get<ToolTip>(clock, "toolTip1").GetToolTip(Get<Label>(clock, "labelBtAlarmLed2")));
            // Index 2 is alarm row 2; pm 07 is stored internally as hour 19.
            Assert.Equal("19", Get<string[]>(clock, "g_AlarmHH")[2]);
            Assert.Equal(Color.Transparent, Get<Label>(clock, "labelBtAlarmLed3").BackColor);
            // Waits a little over a second so at least one tick redraws the time in 24-hour form.
            Pump(1100);
            Assert.Equal("24", Get<Label>(clock, "labelAmPm").Text);
            // Compares the hour digits with the system clock, which checks that the 24-hour format
            // is really used.
            Assert.Equal(DateTime.Now.ToString("HH"), Get<Label>(clock, "labelTime").Text.Substring(0, 2));

            // "閉じる" leaves the file as it is.
            WhileShown<Set01>(() => Click(clock, "labelBt1_Click"), set =>
            {
                Get<CheckBox>(set, "checkTopMost").Checked = true;
                Click(set, "buttonTojiru_Click");
            });
            // Setting checkTopMost and then closing with "閉じる" must leave the file byte for byte
            // unchanged.
            Assert.Equal(afi, File.ReadAllText(gInfo + "MainInfo.Afi"));
        }

        // When the mouse leaves, the window fades to the set opacity and, in compact mode,
        // shrinks to the time strip; it grows back when the mouse returns.
        [Fact]
        public void FadeAndCompactMode()
        {
            Settei("Opacity=40", "Compact=On");
            Clock01 clock = ShowClock();
            Label date = Get<Label>(clock, "labelDate");
            Call(clock, "labelTime_MouseEnter", clock, EventArgs.Empty);
            Assert.Equal(1.0, clock.Opacity);
            Assert.True(date.Visible);
            Call(clock, "labelTime_MouseLeave", clock, EventArgs.Empty);
            // The fade runs over time, so the test pumps messages for up to 4 seconds until the
            // date label hides.
            Assert.True(PumpUntil(() => !date.Visible, 4000));
            Assert.Equal(0.4, clock.Opacity, 2);
            // Pattern 0 is the state reached once compact mode has shrunk the window.
            Assert.Equal(0, Get<int>(clock, "gFormPattanNow"));
            Call(clock, "labelTime_MouseEnter", clock, EventArgs.Empty);
            Assert.Equal(1.0, clock.Opacity);
            Assert.True(date.Visible);
        }

        // A saved position comes back at the next start, held on the screen.
        [Fact]
        public void SavedPositionIsRestoredAndHeldOnScreen()
        {
            Settei("FormLeft=300", "FormTop=99999");
            Clock01 clock = ShowClock();
            Assert.Equal(300, clock.Left);
            // FormTop=99999 is clamped so the window starts 50 pixels above the bottom of the
            // primary screen.
            Assert.Equal(Screen.PrimaryScreen.Bounds.Height - 50, clock.Top);
            clock.Location = new Point(120, 80);
            // Closing the form writes the current location back to the file.
            clock.Close();
            string afi = File.ReadAllText(gInfo + "MainInfo.Afi");
            Assert.Contains("FormLeft=120", afi);
            Assert.Contains("FormTop=80", afi);
        }

        // The keyed .Afi access: missing file and missing key give the default exactly as given;
        // writing replaces a key's line or adds it, and creates the folder.
        [Fact]
        public void AfiKeyedReadAndWrite()
        {
            Com1.zClasSc sc = new Com1.zClasSc();
            // The folder "sub/" does not exist yet; the first write must create it.
            sc.aAfiSet(gInfo + "sub/", "Test.Afi", 0);
            // No file yet, so the default comes back unchanged, with its "w" prefix and all.
            Assert.Equal("wOn", sc.aAfiReadM("Sound", "wOn", 0));
            sc.aAfiWriteM("Sound", "On");
            sc.aAfiWriteN("Opacity", 40);
            sc.aAfiWriteM("Sound", "Off=1");
            // The second write to Sound replaces its line in place instead of appending, so key
            // order stays as first written.
            Assert.Equal(new[] { "Sound=Off=1", "Opacity=40" }, File.ReadAllLines(gInfo + "sub/Test.Afi"));
            // Only the first '=' separates key from value, so "Off=1" reads back whole.
            Assert.Equal("Off=1", sc.aAfiReadM("Sound", "wOn", 0));
            // The stored 40 wins over the default "50" because the key exists.
            Assert.Equal(40, sc.aAfiReadN("Opacity", "50", 0));
            // "Soun" does not match the line for "Sound", so keys must match in full.
            Assert.Equal("wOff", sc.aAfiReadM("Soun", "wOff", 0));
            // A missing key whose default is not a number reads as 0.
            Assert.Equal(0, sc.aAfiReadN("Kcolor", "w6", 0));
        }

        // Leaving a field corrects it; am/pm toggles; H and M step by mouse button; the preview
        // shows the alarm in 24-hour form.
        [Fact]
        public void FieldCorrectionsStepsAndPreview()
        {
            Set01 set = ShowSet();
            // Each row gives the field, the typed text and the expected text after leaving it:
            // opacity is clamped to 20–100 with 20 for non-numbers, colour to 0–7, hour to 00–11
            // with two digits, minute to 00–59 with 00 for non-numbers, and count to 1–29.
            string[,] cases = {
                { "textTouka", "5", "20" }, { "textTouka", "150", "100" }, { "textTouka", "abc", "20" }, { "textTouka", "60", "60" },
                { "textKcolor", "9", "7" }, { "textKcolor", "-1", "0" },
                { "textBoxHH1", "15", "11" }, { "textBoxHH1", "7", "07" }, { "textBoxMM1", "75", "59" }, { "textBoxMM1", "x", "00" },
                { "textAlarmKaisu1", "0", "1" }, { "textAlarmKaisu1", "40", "29" } };
            for (int ii = 0; ii < cases.GetLength(0); ii++)
            {
                TextBox box = Get<TextBox>(set, cases[ii, 0]);
                box.Text = cases[ii, 1];
                // Calls each field's own Leave handler by building its name from the field.
                Call(set, cases[ii, 0] + "_Leave", set, EventArgs.Empty);
                Assert.Equal(cases[ii, 2], box.Text);
            }

            Label ampm = Get<Label>(set, "labelAmPm1");
            ampm.Text = "am";
            Get<TextBox>(set, "textBoxHH1").Text = "07";
            Get<TextBox>(set, "textBoxMM1").Text = "05";
            Click(set, "labelAmPm1_Click");
            Assert.Equal("pm", ampm.Text);
            // The preview adds 12 for pm, so 07:05 pm shows as 19:05; am shows the hour with no
            // leading zero.
            Assert.Equal("19:05", Get<Label>(set, "labelHH24").Text);
            Click(set, "labelAmPm1_Click");
            Assert.Equal("am", ampm.Text);
            Assert.Equal("7:05", Get<Label>(set, "labelHH24").Text);

            Get<TextBox>(set, "textBoxHH1").Text = "11";
            // A left click steps the hour up and wraps 11 to 00 without flipping am/pm; a right
            // click steps it down and wraps 00 back to 11.
            Mouse(set, "labelH1_MouseUp", MouseButtons.Left);
            Assert.Equal("00", Get<TextBox>(set, "textBoxHH1").Text);
            Assert.Equal("am", ampm.Text);
            Mouse(set, "labelH1_MouseUp", MouseButtons.Right);
            Assert.Equal("11", Get<TextBox>(set, "textBoxHH1").Text);
            Get<TextBox>(set, "textBoxMM1").Text = "55";
            // A middle click adds 10 minutes with wrap-around: 55 + 10 = 65, which gives 05.
            Mouse(set, "labelM1_MouseUp", MouseButtons.Middle);
            Assert.Equal("05", Get<TextBox>(set, "textBoxMM1").Text);
            Get<TextBox>(set, "textBoxMM1").Text = "00";
            // A right click wraps 00 down to 59, and the next left click wraps 59 back up to 00.
            Mouse(set, "labelM1_MouseUp", MouseButtons.Right);
            Assert.Equal("59", Get<TextBox>(set, "textBoxMM1").Text);
            Mouse(set, "labelM1_MouseUp", MouseButtons.Left);
            Assert.Equal("00", Get<TextBox>(set, "textBoxMM1").Text);
        }

        // The 12-to-24-hour conversion of the preview, and the clock's pm alarms.
        [Fact]
        public void TwelveToTwentyFourHourConversion()
        {
            Set01 set = new Set01();
            // The minute is padded to two digits, while the hour keeps none: "5" becomes "05", and
            // am 00 becomes "0".
            Assert.Equal("19:05", Call(set, "Sub_12to24", "pm", "07", "5"));
            Assert.Equal("12:30", Call(set, "Sub_12to24", "pm", "00", "30"));
            Assert.Equal("0:30", Call(set, "Sub_12to24", "am", "00", "30"));
            // Hour 12 and minute 60 fall outside the 00–11 and 00–59 ranges and give the "- -"
            // placeholder.
            Assert.Equal("- -", Call(set, "Sub_12to24", "am", "12", "00"));
            Assert.Equal("- -", Call(set, "Sub_12to24", "pm", "01", "60"));

            Settei("AlarmAP1=pm", "AlarmHH1=01", "AlarmAP2=am", "AlarmHH2=09", "AlarmAP3=pm", "AlarmHH3=00");
            Clock01 clock = ShowClock();
            // sub_AfiRead has already run once while the clock opened; this second read checks
            // that pm hours do not grow by 24.
            Call(clock, "sub_AfiRead");   // read twice: the 12 is added once
            string[] hh = Get<string[]>(clock, "g_AlarmHH");
            // pm 01 becomes 13, am 09 stays 09 and pm 00 becomes 12.
            Assert.Equal(new[] { "13", "09", "12" }, new[] { hh[1], hh[2], hh[3] });
        }
    }
}

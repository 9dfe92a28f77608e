/*
 * Starts the program through Clock01.Main and checks the first display, the second-driven LEDs,
 * the starting position and closing by double click. The checks run inside WhileShown, and their
 * results are only recorded there; the asserts on those results run after the window has closed.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace F910.Tests
{
    public class StartTests : Kankyou
    {
        // Main runs the clock at 100,100, it shows time, seconds, LEDs and date, and a
        // double click on the time closes it and saves the position.
        [Fact]
        public void MainShowsTheTimeAndDoubleClickClosesAndSavesThePosition()
        {
            string shown = null;
            Point place = Point.Empty;
            bool ledOk = false;
            WhileShown<Clock01>(() => Call(typeof(Clock01), "Main"), clock =>
            {
                // Gives the timer over a second, so at least one tick has filled the labels.
                Pump(1200);
                DateTime now = DateTime.Now;
                shown = Get<Label>(clock, "labelAmPm").Text + " " + Get<Label>(clock, "labelTime").Text + " " + Get<Label>(clock, "labelDate").Text;
                // The clock may have ticked just before now was read, so one second earlier is
                // accepted as well.
                if (shown != Hyouji(now, false)) now = now.AddSeconds(-1);
                Assert.Equal(Hyouji(now, false), shown);
                string byou = Get<Label>(clock, "labelByou").Text;
                // The LEDs follow the last digit of the seconds: 1 or 6 lights LED 1, 2 or 7
                // lights LED 2, and 3 or 8 lights LED 3.
                char last = byou[1];
                ledOk = Get<Label>(clock, "labelLed1").Visible == (last == '1' || last == '6')
                    && Get<Label>(clock, "labelLed2").Visible == (last == '2' || last == '7')
                    && Get<Label>(clock, "labelLed3").Visible == (last == '3' || last == '8');
                place = clock.Location;
                Click(clock, "labelTime_DoubleClick");
            });
            Assert.Equal(new Point(100, 100), place);
            Assert.True(ledOk);
            // No window may remain open once the double click has closed the clock.
            Assert.Empty(Application.OpenForms);
            string afi = File.ReadAllText(gInfo + "MainInfo.Afi");
            Assert.Contains("FormLeft=100", afi);
            Assert.Contains("FormTop=100", afi);
        }
    }
}

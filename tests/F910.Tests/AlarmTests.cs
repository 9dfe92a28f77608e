using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace F910.Tests
{
    public class AlarmTests : Kankyou
    {
        // Wav01..Wav06 differ by sample rate; stubs/asoundrc writes one file per play.
        static readonly int[] Rate = { 0, 8000, 11025, 16000, 22050, 32000, 44100 };

        static int Plays(int wav)
        {
            return Directory.GetFiles(Home, "sound-" + Rate[wav] + ".raw*").Length;
        }

        // Starts the built program under faketime at the given moment, lets it run until
        // the given number of plays of Wav<wav> is heard (or 12 s pass) and 3 s more, and stops it.
        static void RunAt(string at, int wav, int plays)
        {
            ProcessStartInfo psi = new ProcessStartInfo("faketime", "-f \"@" + at + "\" mono " + ExeFolder + "F910.exe");
            psi.UseShellExecute = false;
            Process p = Process.Start(psi);
            DateTime end = DateTime.Now.AddSeconds(12);
            while (Plays(wav) < plays && DateTime.Now < end) Thread.Sleep(100);
            Thread.Sleep(3000);
            p.Kill();
            p.WaitForExit();
        }

        // The alarm settings for slot no at the current minute, as Set01 writes them.
        static string[] AlarmNow(int no, int op, int su)
        {
            DateTime now = DateTime.Now;
            return new[] { "AlarmAP" + no + "=" + (now.Hour < 12 ? "am" : "pm"), "AlarmHH" + no + "=" + (now.Hour % 12).ToString("00"),
                "AlarmMM" + no + "=" + now.ToString("mm"), "AlarmOP" + no + "=" + op, "AlarmSu" + no + "=" + su };
        }

        // Leaves at least 12 s of the current minute for an alarm test.
        static void WaitForMinute()
        {
            if (DateTime.Now.Second > 47) Thread.Sleep((61 - DateTime.Now.Second) * 1000);
        }

        // An alarm set in Set01 (pm 01:30, sound 2, 3 times) plays Wav02 three times in
        // the minute 13:30, on even seconds.
        [Fact]
        public void AlarmSetInSettingsPlaysItsSoundTheRepeatCount()
        {
            Set01 set = ShowSet();
            Get<CheckBox>(set, "checkBoxSound").Checked = true;
            Get<Label>(set, "labelAmPm1").Text = "pm";
            Get<TextBox>(set, "textBoxHH1").Text = "01";
            Get<TextBox>(set, "textBoxMM1").Text = "30";
            Get<RadioButton>(set, "radioOto2_1").Checked = true;
            Get<TextBox>(set, "textAlarmKaisu1").Text = "3";
            Click(set, "buttonKousin_Click");

            RunAt("2026-12-14 13:29:57", 2, 3);
            Assert.Equal(3, Plays(2));
            Assert.Equal(3, Directory.GetFiles(Home, "sound-*").Length);
        }

        // The flash: the cue panel comes to Left 0 in the cue colour; the first enabled slot
        // matching the minute is the one handled, so a flash-only slot before a sound slot plays
        // nothing; slots that are off are passed over.
        [Fact]
        public void FirstEnabledMatchingSlotFiresAndFlashOnlyPlaysNothing()
        {
            WaitForMinute();
            Settei(new[] { "Sound=On", "Kcolor=4" }.Concat(AlarmNow(1, 1, 5)).Concat(AlarmNow(2, 2, 5)).Concat(AlarmNow(3, 5, 5)).ToArray());
            Clock01 clock = ShowClock();
            Panel panel = Get<Panel>(clock, "panelTenmetu");
            Assert.True(PumpUntil(() => panel.Left == 0, 3000));
            Assert.Equal(Color.Red, panel.BackColor);
            Pump(3000);
            Assert.Empty(Directory.GetFiles(Home, "sound-*"));
        }

        // Clicking the panel silences a ringing alarm for the rest of the minute; with Sound Off
        // the panel still flashes but nothing plays.
        [Fact]
        public void ClickSilencesAndSoundOffOnlyFlashes()
        {
            WaitForMinute();
            Settei(new[] { "Sound=On", "Kcolor=2" }.Concat(AlarmNow(1, 3, 29)).ToArray());
            Clock01 clock = ShowClock();
            Assert.True(PumpUntil(() => Plays(1) == 1, 3000));
            Click(clock, "panelTenmetu_Click");
            Pump(2500);
            Assert.Equal(1, Plays(1));
            clock.Close();

            WaitForMinute();
            Settei(new[] { "Sound=Off", "Kcolor=2" }.Concat(AlarmNow(1, 3, 29)).ToArray());
            clock = ShowClock();
            Panel panel = Get<Panel>(clock, "panelTenmetu");
            Assert.True(PumpUntil(() => panel.Left == 0, 3000));
            Pump(2000);
            Assert.Equal(1, Plays(1));
        }

        // With the hourly chime on, Wav04 sounds once at the full hour.
        [Fact]
        public void HourlyChimeSoundsOnceAtTheFullHour()
        {
            Settei("Jihou=On", "Sound=On");
            RunAt("2026-12-14 09:59:57", 4, 1);
            Assert.Equal(1, Plays(4));
        }

        // With trade hours on, a weekday's 09:00 plays the session chime Wav06 and not the
        // hourly chime; on a Saturday only the hourly chime sounds.
        [Fact]
        public void TradeChimeOnWeekdaysOnlyAndInsteadOfTheHourlyChime()
        {
            Settei("Jihou=On", "Trade=On", "Sound=On");
            RunAt("2026-12-14 08:59:57", 6, 1);
            Assert.Equal(1, Plays(6));
            Assert.Equal(0, Plays(4));

            RunAt("2026-12-19 08:59:57", 4, 1);
            Assert.Equal(1, Plays(4));
            Assert.Equal(1, Plays(6));
        }

        // Set01's test labels play Wav01-Wav03 while 'sound' is ticked, nothing otherwise.
        [Fact]
        public void SoundTestLabelsPlayWhileSoundIsTicked()
        {
            Set01 set = ShowSet();
            Get<CheckBox>(set, "checkBoxSound").Checked = false;
            Click(set, "labelOtoTest1_Click");
            Pump(1000);
            Assert.Empty(Directory.GetFiles(Home, "sound-*"));
            Get<CheckBox>(set, "checkBoxSound").Checked = true;
            Click(set, "labelOtoTest1_Click");
            Click(set, "labelOtoTest2_Click");
            Click(set, "labelOtoTest3_Click");
            Assert.True(PumpUntil(() => Plays(1) == 1 && Plays(2) == 1 && Plays(3) == 1, 3000));
        }
    }
}

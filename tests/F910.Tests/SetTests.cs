using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace F910.Tests
{
    public class SetTests : Kankyou
    {
        static string Browsed()
        {
            string log = Path.Combine(Home, "browser.log");
            PumpUntil(() => File.Exists(log), 5000);
            return File.Exists(log) ? File.ReadAllText(log) : "";
        }

        void InSettings(Action<Set01> during)
        {
            Clock01 clock = ShowClock();
            WhileShown<Set01>(() => Click(clock, "labelBt1_Click"), set =>
            {
                during(set);
                set.Close();
            });
        }

        // The startup button copies the .lnk beside the program into the Startup folder,
        // or deletes it there, and its caption follows; without a .lnk it is disabled.
        [Fact]
        public void StartupShortcutToggles()
        {
            InSettings(set => Assert.False(Get<Button>(set, "buttonCopyLnk").Enabled));
            string lnk = ExeFolder + "F910.lnk";
            string startup = new Com1.zClasSc().GetStartupFolder() + "F910.lnk";
            File.WriteAllText(lnk, "shortcut");
            try
            {
                InSettings(set =>
                {
                    Button button = Get<Button>(set, "buttonCopyLnk");
                    Assert.True(button.Enabled);
                    Assert.Equal("スタートアップへ登録", button.Text);
                    Click(set, "buttonCopyLnk_Click");
                    Assert.Equal("shortcut", File.ReadAllText(startup));
                    Assert.Equal("スタートアップの削除", button.Text);
                });
                InSettings(set =>
                {
                    Button button = Get<Button>(set, "buttonCopyLnk");
                    Assert.Equal("スタートアップの削除", button.Text);
                    Click(set, "buttonCopyLnk_Click");
                    Assert.False(File.Exists(startup));
                    Assert.Equal("スタートアップへ登録", button.Text);
                });
            }
            finally
            {
                File.Delete(lnk);
            }
        }

        // The link button opens the maker's address with the desktop's handler.
        [Fact]
        public void LinkButtonOpensTheWebPage()
        {
            InSettings(set => Click(set, "buttonLinc_Click"));
            Assert.Equal("http://www.vendor.example\n", Browsed());
        }

        // The "EXE" label puts the program's full path on the clipboard.
        [Fact]
        public void ExeLabelPutsTheProgramPathOnTheClipboard()
        {
            InSettings(set => Click(set, "labelExeFolder_Click"));
            Assert.Equal(Application.ExecutablePath, Clipboard.GetText());
        }

        // The help button opens the help window with HelpM2.art; a second click while it
        // is open opens none; after it closes the button opens it again.
        [Fact]
        public void HelpButtonOpensOneHelpWindow()
        {
            InSettings(set =>
            {
                Click(set, "buttonHelp_Click");
                Click(set, "buttonHelp_Click");
                Pump(300);
                X_Help2[] help = Application.OpenForms.OfType<X_Help2>().ToArray();
                Assert.Single(help);
                Assert.Equal("ヘルプ", help[0].Text);
                Assert.Equal(new System.Drawing.Point(50, 50), help[0].Location);
                Assert.Equal(File.ReadAllText(ExeFolder + "HelpM2.art"), Get<TextBox>(help[0], "textHelp").Text);
                help[0].Close();
                Pump(200);
                Click(set, "buttonHelp_Click");
                Pump(300);
                Assert.Single(Application.OpenForms.OfType<X_Help2>());
            });
        }

        // Middle, left, left, left on the version label opens the settings folder; other
        // sequences open nothing.
        [Fact]
        public void ClickCodeOpensTheSettingsFolder()
        {
            InSettings(set =>
            {
                foreach (MouseButtons b in new[] { MouseButtons.Left, MouseButtons.Middle, MouseButtons.Left, MouseButtons.Left, MouseButtons.Right })
                    Mouse(set, "labelVersion_MouseDown", b);
            });
            Pump(1500);
            Assert.False(File.Exists(Path.Combine(Home, "browser.log")));
            InSettings(set =>
            {
                foreach (MouseButtons b in new[] { MouseButtons.Left, MouseButtons.Middle, MouseButtons.Left, MouseButtons.Left, MouseButtons.Left })
                    Mouse(set, "labelVersion_MouseDown", b);
            });
            Assert.Equal(gInfo + "\n", Browsed());
        }

        // The hidden time option shows only where ArcSenyou.chk exists; its value is read either way.
        [Fact]
        public void HiddenTimeOptionShowsOnlyWithTheCheckFile()
        {
            Settei("NetTimeSet2=On");
            InSettings(set =>
            {
                Assert.False(Get<CheckBox>(set, "checkNetTimeSet").Visible);
                Assert.True(Get<CheckBox>(set, "checkNetTimeSet").Checked);
            });
            File.WriteAllText(Path.Combine(gConfig, "ARC", "ArcSenyou.chk"), "");
            InSettings(set => Assert.True(Get<CheckBox>(set, "checkNetTimeSet").Visible));
        }

        // now.dat records an open window by title until it is deleted.
        [Fact]
        public void OpenWindowRecord()
        {
            Com1.zClasSc sc = new Com1.zClasSc();
            Assert.True(sc.FormOpenZumiCheck_Open("F910", "ヘルプ", 10));
            Assert.False(sc.FormOpenZumiCheck_Open("F910", "ヘルプ", 10));
            Assert.True(sc.FormOpenZumiCheck_Open("F910", "設定", 10));
            sc.FormOpenZumiCheck_Fdel("F910");
            Assert.True(sc.FormOpenZumiCheck_Open("F910", "ヘルプ", 10));
        }
    }
}

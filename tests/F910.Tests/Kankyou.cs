using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace F910.Tests
{
    // Each test gets its own settings folder (XDG_CONFIG_HOME); HOME holds stubs/asoundrc as
    // .asoundrc, so sounds are written to files there, and BROWSER is stubs/browser.
    public abstract class Kankyou : IDisposable
    {
        public static readonly string Repo = sub_Repo();
        public static readonly string Home = Path.Combine(Path.GetTempPath(), "f910-home-" + Guid.NewGuid().ToString("N"));
        public static readonly string ExeFolder = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/";
        protected readonly string gConfig;
        protected readonly string gInfo;
        protected readonly List<string> gMessages = new List<string>();
        protected bool gKaitou = true;   // the answer to Yes/No questions

        static Kankyou()
        {
            Directory.CreateDirectory(Home);
            File.Copy(Path.Combine(Repo, "stubs", "asoundrc"), Path.Combine(Home, ".asoundrc"));
            Environment.SetEnvironmentVariable("HOME", Home);
            Environment.SetEnvironmentVariable("BROWSER", Path.Combine(Repo, "stubs", "browser"));
        }

        protected Kankyou()
        {
            gConfig = Path.Combine(Path.GetTempPath(), "f910-config-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", gConfig);
            gInfo = Path.Combine(gConfig, "ARC", "Info", "F910") + "/";
            foreach (string f in Directory.GetFiles(Home, "sound-*")) File.Delete(f);
            File.Delete(Path.Combine(Home, "browser.log"));
            Com1.zClasSc.gMessageKaitou = msg => { gMessages.Add(msg); return gKaitou; };
        }

        public void Dispose()
        {
            for (int ii = Application.OpenForms.Count - 1; ii >= 0; ii--) Application.OpenForms[ii].Close();
            Pump(100);
            Com1.zClasSc.gMessageKaitou = null;
            if (Directory.Exists(gConfig)) Directory.Delete(gConfig, true);
        }

        static string sub_Repo()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "asoundrc"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }

        // Private members of the forms, as the designer and the handlers use them.
        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }
        public static object Call(object o, string name, params object[] args)
        {
            BindingFlags bf = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
            Type t = o as Type ?? o.GetType();
            return t.GetMethod(name, bf).Invoke(o is Type ? null : o, args);
        }
        public static void Click(object form, string handler)
        {
            Call(form, handler, form, EventArgs.Empty);
        }
        public static void Mouse(object form, string handler, MouseButtons button)
        {
            Call(form, handler, form, new MouseEventArgs(button, 1, 0, 0, 0));
        }

        // Runs the message loop for ms milliseconds.
        public static void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            do
            {
                Application.DoEvents();
                Thread.Sleep(10);
            } while (DateTime.Now < end);
        }

        // Pumps until the condition holds or the time runs out.
        public static bool PumpUntil(Func<bool> joken, int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!joken() && DateTime.Now < end) Pump(50);
            return joken();
        }

        // Runs open (which shows a form of type T modally, or runs a message loop) and, once that
        // form is shown, during(form) inside its loop. An exception in during fails the test.
        public static void WhileShown<T>(Action open, Action<T> during) where T : Form
        {
            Exception error = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 200;
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f is T && f.Visible)
                    {
                        timer.Stop();
                        try { during((T)f); }
                        catch (Exception ex) { error = ex; f.Close(); }
                        return;
                    }
                }
            };
            timer.Start();
            open();
            timer.Dispose();
            if (error != null) throw new TargetInvocationException(error);
        }

        // Writes MainInfo.Afi in the test's settings folder.
        protected void Settei(params string[] lines)
        {
            Directory.CreateDirectory(gInfo);
            File.WriteAllLines(gInfo + "MainInfo.Afi", lines);
        }

        public static Clock01 ShowClock()
        {
            Clock01 clock = new Clock01();
            clock.Show();
            Pump(300);
            return clock;
        }

        public static Set01 ShowSet()
        {
            Set01 set = new Set01();
            set.Show();
            Pump(200);
            return set;
        }

        // What the clock shows at t: the hour (0-11 beside am/pm, or 24-hour), minutes and date.
        public static string Hyouji(DateTime t, bool jikan24)
        {
            string hh = jikan24 ? t.ToString("HH") : (t.Hour % 12).ToString();
            string ap = jikan24 ? "24" : (t.Hour <= 11 ? "am" : "pm");
            return ap + " " + hh + ":" + t.ToString("mm") + " " + t.Month + "月" + t.Day + "日(" + "日月火水木金土"[(int)t.DayOfWeek] + ")";
        }
    }
}

/*
 * xUnit tests that drive the clock's month calendar and its SetCalen settings dialog through
 * private handlers and fields. They check drawn pixel colours, hover text and the contents of the
 * holiday file Info1.Afi and the private-date file Info2.Afi, and they exercise the sequential and
 * keyed .Afi readers directly. Helpers from Kankyou provide the folders and show the forms. Cell
 * recomputes a day's position, so pixels and mouse points can be aimed at a given date. Tests
 * write their own Info files before showing the clock, since the clock handles these files when it
 * starts.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace F910.Tests
{
    public class CalendarTests : Kankyou
    {
        // The top-left corner of a day's cell, as sub_CalendarDisp places it (px 1, py 6).
        static Point Cell(int year, int month, int day)
        {
            // ii is the day's place in a grid that begins on Sunday. A month starting on Wednesday
            // (3) puts day 10 at 13, so column (13 - 1) % 7 = 5 gives x = 1 + 125 = 126, and row
            // 12 / 7 = 1 gives y = 6 + 15 + 40 = 61.
            int ii = day + (int)new DateTime(year, month, 1).DayOfWeek;
            // Cells are 25 by 15 pixels, and the grid lies 40 pixels lower than the first row
            // offset.
            return new Point(1 + (ii - 1) % 7 * 25, 6 + (ii - 1) / 7 * 15 + 40);
        }

        static bool AnyPixel(Bitmap bmp, Point cell, Func<Color, bool> iro)
        {
            // Scans the whole cell, since a day's digits cover only part of it.
            for (int x = cell.X; x < cell.X + 25; x++)
                for (int y = cell.Y; y < cell.Y + 15; y++)
                    if (iro(bmp.GetPixel(x, y))) return true;
            return false;
        }

        /// <summary>
        /// Loose thresholds accept the smoothed edges of drawn digits rather than one exact colour.
        /// </summary>
        static bool Red(Color c) { return c.A > 100 && c.R > 150 && c.G < 90 && c.B < 90; }
        static bool Blue(Color c) { return c.A > 100 && c.B > 150 && c.R < 90 && c.G < 90; }

        static string Hover(Clock01 clock, Point cell)
        {
            // The pointer goes 10 right and 5 down inside the cell, and the info label's text is
            // what the form shows for that day.
            Call(clock, "pictureBoxCalen_MouseMove", clock, new MouseEventArgs(MouseButtons.None, 0, cell.X + 10, cell.Y + 5, 0));
            return Get<Label>(clock, "labelCalenInfo").Text;
        }

        // A left click on the date opens the month calendar; today is yellow, Sundays red,
        // Saturdays blue, holidays framed magenta, private dates in their tag's colour; yyyy and
        // mm patterns apply to the month shown; hovering shows a day's text; the arrows change
        // the month; another click closes it.
        [Fact]
        public void CalendarShowsTodayHolidaysAndPrivateDates()
        {
            Directory.CreateDirectory(gInfo);
            // yyyy matches any year and yyyymm any month, so these entries fall in every January
            // or in every month; the asserts below check the colours and text behind the tags <G>,
            // <R> and <X>.
            File.WriteAllLines(gInfo + "Info2.Afi", new[] { "D001=yyyy0110 誕生日<G>", "D002=yyyymm15 給料日<R>", "D003=yyyy0120 会議<X>", "[END]" });
            Clock01 clock = ShowClock();
            Mouse(clock, "labelDate_MouseUp", MouseButtons.Left);
            // With the calendar open the form is 254 pixels high; it returns to 32 when the
            // calendar closes.
            Assert.Equal(254, clock.Height);
            PictureBox box = Get<PictureBox>(clock, "pictureBoxCalen");
            DateTime today = DateTime.Today;
            Assert.True(AnyPixel((Bitmap)box.Image, Cell(today.Year, today.Month, today.Day), c => c.ToArgb() == Color.Yellow.ToArgb()));
            Assert.Equal("給料日", Hover(clock, Cell(today.Year, today.Month, 15)));

            // Clicks 13 - month times to land on January of next year: from May, 8 clicks pass
            // June to December and then reach January.
            for (int ii = today.Month; ii <= 12; ii++) Click(clock, "buttonCalenUp_Click");
            int year = today.Year + 1;
            Bitmap bmp = (Bitmap)box.Image;
            // Two pixels in and eight down from New Year's Day is where the magenta holiday frame
            // is drawn, from the shipped holiday data whose text is 元日.
            Assert.Equal(Color.Magenta.ToArgb(), bmp.GetPixel(Cell(year, 1, 1).X + 2, Cell(year, 1, 1).Y + 8).ToArgb());
            Assert.Equal("元日", Hover(clock, Cell(year, 1, 1)));
            Point birthday = Cell(year, 1, 10);
            // The left edge, eight pixels down, carries the tag colour: dark green for <G> and red
            // for <R>; the entry tagged <X> is expected in blue and keeps its tag in the hover
            // text.
            Assert.Equal(Color.DarkGreen.ToArgb(), bmp.GetPixel(birthday.X, birthday.Y + 8).ToArgb());
            Assert.Equal("誕生日", Hover(clock, birthday));
            Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(Cell(year, 1, 15).X, Cell(year, 1, 15).Y + 8).ToArgb());
            Assert.Equal(Color.Blue.ToArgb(), bmp.GetPixel(Cell(year, 1, 20).X, Cell(year, 1, 20).Y + 8).ToArgb());
            Assert.Equal("会議<X>", Hover(clock, Cell(year, 1, 20)));
            // The first seven days hold exactly one Sunday and one Saturday, whose cells must show
            // red and blue.
            for (int day = 1; day <= 7; day++)
            {
                DayOfWeek youbi = new DateTime(year, 1, day).DayOfWeek;
                if (youbi == DayOfWeek.Sunday) Assert.True(AnyPixel(bmp, Cell(year, 1, day), Red));
                if (youbi == DayOfWeek.Saturday) Assert.True(AnyPixel(bmp, Cell(year, 1, day), Blue));
            }
            // Day 9 has no entry, so hovering over it leaves the label empty.
            Assert.Equal("", Hover(clock, Cell(year, 1, 9)));

            Click(clock, "buttonCalenDown_Click");
            // Down from January of next year goes back to December of this year, where the yyyymm
            // pay day still applies.
            Assert.Equal(today.Year + "年 12月", Get<int>(clock, "gCalendarNen") + "年 " + Get<int>(clock, "gCalendarTuki") + "月");
            Assert.Equal("給料日", Hover(clock, Cell(today.Year, 12, 15)));

            Mouse(clock, "labelDate_MouseUp", MouseButtons.Left);
            Assert.Equal(0, Get<int>(clock, "gDispCalenFL"));
            Assert.Equal(32, clock.Height);
        }

        // At start the Info1.Afi beside the program is copied into the settings folder
        // when its Kdate differs from the copy there, and only then.
        [Fact]
        public void HolidayDataIsCopiedWhenItsKdateDiffers()
        {
            // The first start with no local copy writes an exact copy of the shipped file.
            string shipped = File.ReadAllText(ExeFolder + "Info1.Afi");
            ShowClock().Close();
            Assert.Equal(shipped, File.ReadAllText(gInfo + "Info1.Afi"));

            string kdate = shipped.Substring(shipped.IndexOf("Kdate="));
            // Same Kdate but different entries: the local file is kept, which shows that only
            // Kdate decides the copy.
            File.WriteAllText(gInfo + "Info1.Afi", "D001=20270105 会社休日\n[END]\n" + kdate);
            ShowClock().Close();
            Assert.StartsWith("D001=20270105", File.ReadAllText(gInfo + "Info1.Afi"));

            // A different Kdate makes the next start replace the file with the shipped one.
            File.WriteAllText(gInfo + "Info1.Afi", "D001=20270105 会社休日\n[END]\nKdate=20000101\n");
            ShowClock().Close();
            Assert.Equal(shipped, File.ReadAllText(gInfo + "Info1.Afi"));
        }

        // A holiday added in SetCalen keeps the file's Kdate, so the next start copies nothing over it.
        [Fact]
        public void HolidayAddedInSetCalenSurvivesARestart()
        {
            Clock01 clock = ShowClock();
            Mouse(clock, "labelDate_MouseUp", MouseButtons.Left);
            // WhileShown runs the click that opens SetCalen, then runs the body on the open
            // dialog; radioButton1 selects the holiday list.
            WhileShown<SetCalen>(() => Click(clock, "labelCalenInfo_Click"), set =>
            {
                Get<RadioButton>(set, "radioButton1").Checked = true;
                Get<TextBox>(set, "textDate1").Text = "20270105";
                Get<TextBox>(set, "textInfo1").Text = "Company";
                Click(set, "buttonPut1_Click");
                Click(set, "buttonKousin_Click");
            });
            clock.Close();
            ShowClock().Close();
            string shipped = File.ReadAllText(ExeFolder + "Info1.Afi");
            string text = File.ReadAllText(gInfo + "Info1.Afi");
            Assert.Contains("=20270105 Company", text);
            // The rewritten file still ends with [END] followed by the shipped Kdate line, so the
            // restart above left the added holiday in place.
            Assert.EndsWith("[END]\n" + shipped.Substring(shipped.IndexOf("Kdate=")), text);
        }

        // The info line opens SetCalen; private dates are added, corrected, deleted and
        // loaded back by double click; bad input is refused with a message; "更新" writes
        // Info2.Afi and the calendar shows the change.
        [Fact]
        public void CalendarSettingsAddCorrectDeleteAndUpdate()
        {
            DateTime today = DateTime.Today;
            string ym = today.ToString("yyyyMM");
            Directory.CreateDirectory(gInfo);
            File.WriteAllLines(gInfo + "Info2.Afi", new[] { "D001=" + ym + "04 仕事始め<D>", "D002=" + ym + "05 歯医者<P>", "D003=" + ym + "20 会議", "[END]" });
            Clock01 clock = ShowClock();
            Mouse(clock, "labelDate_MouseUp", MouseButtons.Left);
            Assert.Equal("仕事始め", Hover(clock, Cell(today.Year, today.Month, 4)));
            WhileShown<SetCalen>(() => Click(clock, "labelCalenInfo_Click"), set =>
            {
                ListBox list = Get<ListBox>(set, "listBox1");
                TextBox date = Get<TextBox>(set, "textDate1");
                TextBox info = Get<TextBox>(set, "textInfo1");
                Assert.Equal(3, list.Items.Count);

                // A 7-digit date and then an empty text are each refused with their own message,
                // leaving the three entries.
                date.Text = ym + "1";
                info.Text = "旅行";
                Click(set, "buttonPut1_Click");
                info.Text = "";
                date.Text = ym + "12";
                Click(set, "buttonPut1_Click");
                Assert.Equal(new[] { "日付情報が間違っています。", "全てのデータが入力されていません。" }, gMessages);
                Assert.Equal(3, list.Items.Count);

                date.Text = ym + "12";
                info.Text = "旅行";
                // radioColor2 stores the <G> tag. The list shows the tag after the date and sorts
                // by date, so the new 12th lands between the 5th and the 20th.
                Get<RadioButton>(set, "radioColor2").Checked = true;
                Click(set, "buttonPut1_Click");
                Assert.Equal(4, list.Items.Count);
                Assert.StartsWith(ym + "12 <G> 旅行", (string)list.Items[2]);   // the list is sorted

                list.SelectedIndex = 1;
                // A double click loads the selected entry into the inputs, including its colour:
                // <P> selects radioColor4.
                Click(set, "listBox1_DoubleClick");
                Assert.Equal(ym + "05", date.Text);
                Assert.Equal("歯医者", info.Text);
                Assert.True(Get<RadioButton>(set, "radioColor4").Checked);
                date.Text = ym + "06";
                Click(set, "buttonTeisei1_Click");
                list.SelectedIndex = 0;
                // After 05 is corrected to 06 the list is 04, 06, 12, 20; deleting index 0 and
                // then index 2 removes the 4th and the 20th.
                Click(set, "buttonSakujyo1_Click");
                list.SelectedIndex = 2;
                Click(set, "buttonSakujyo1_Click");
                Assert.Equal(2, list.Items.Count);
                Assert.StartsWith(ym + "06 <P> 歯医者", (string)list.Items[0]);
                Click(set, "buttonKousin_Click");
            });
            // Updating renumbers the remaining entries from D001 and writes the tag after the
            // text; the calendar shows the change at once.
            Assert.Equal(new[] { "D001=" + ym + "06 歯医者<P>", "D002=" + ym + "12 旅行<G>", "[END]" }, File.ReadAllLines(gInfo + "Info2.Afi"));
            Assert.Equal("", Hover(clock, Cell(today.Year, today.Month, 4)));
            Assert.Equal("", Hover(clock, Cell(today.Year, today.Month, 20)));
            Assert.Equal("歯医者", Hover(clock, Cell(today.Year, today.Month, 6)));
            Assert.Equal("旅行", Hover(clock, Cell(today.Year, today.Month, 12)));
        }

        // The list lines: the text padded to a fixed width in Shift-JIS columns, then the slot
        // number; a private line shows its tag after the date, "<B>" when it has none. A full
        // list refuses another entry, and an unchanged list is not rewritten.
        [Fact]
        public void ListLinesSlotNumbersAndFullList()
        {
            Directory.CreateDirectory(gInfo);
            File.WriteAllLines(gInfo + "Info2.Afi", new[] { "D001=20060108 旅行<G>", "D002=20060109 Plain", "[END]" });
            string[] holidays = new string[51];
            // Fifty holiday lines, D001 to D050, with days cycling from 1 to 28, fill the list to
            // its limit.
            for (int ii = 0; ii < 50; ii++) holidays[ii] = "D" + (ii + 1).ToString("000") + "=yyyy01" + (ii % 28 + 1).ToString("00") + " 休日";
            holidays[50] = "[END]";
            File.WriteAllLines(gInfo + "Info1.Afi", holidays);
            DateTime written = File.GetLastWriteTimeUtc(gInfo + "Info2.Afi");

            SetCalen set = new SetCalen();
            set.Show();
            Pump(200);
            ListBox list = Get<ListBox>(set, "listBox1");
            // "20060108 <G> 旅行" is 13 ASCII bytes plus 4 Shift-JIS bytes for two full-width
            // characters, so 33 spaces bring it to 50; "20060109 <B> Plain" is 18 bytes and needs
            // 32.
            Assert.Equal("20060108 <G> 旅行" + new string(' ', 33) + "001", list.Items[0]);
            Assert.Equal("20060109 <B> Plain" + new string(' ', 32) + "002", list.Items[1]);

            Get<RadioButton>(set, "radioButton1").Checked = true;
            Assert.Equal(50, list.Items.Count);
            Assert.Equal("yyyy0101 休日" + new string(' ', 33) + "001", list.Items[0]);
            Get<TextBox>(set, "textDate1").Text = "yyyy0202";
            Get<TextBox>(set, "textInfo1").Text = "休日";
            Click(set, "buttonPut1_Click");
            Assert.Equal(new[] { "50件以上登録できません。" }, gMessages);
            Click(set, "buttonKousin_Click");
            // Nothing changed in Info2, so its write time must be untouched, and Info1 keeps its
            // 50 entries plus [END].
            Assert.Equal(written, File.GetLastWriteTimeUtc(gInfo + "Info2.Afi"));
            Assert.Equal(51, File.ReadAllLines(gInfo + "Info1.Afi").Length);
        }

        // The sequential .Afi reader stops at the end line; what follows it (Kdate) is read by
        // the keyed reader only; a missing file reads nothing.
        [Fact]
        public void SequentialReadStopsAtTheEndLine()
        {
            Com1.zClasSf sf = new Com1.zClasSf();
            sf.aAfiall_Set(gInfo, "Seq.Afi", 5);
            sf.aAfiall_ReadInit();
            string key = "", value = "";
            // No file exists yet, so the first read returns false.
            Assert.False(sf.aAfiall_Read(ref key, ref value));
            // WriteInit on a missing file keeps no tail, and its delete does not fail.
            sf.aAfiall_WriteInit_Fdel();
            sf.aAfiall_Write_AddLine("D001", "yyyy0101 元日=祝", 0);
            sf.aAfiall_Write_AddLine("D002", "", 0);
            sf.aAfiall_Write_EndMoji();
            // Kdate is added after [END], outside what the sequential reader returns.
            File.AppendAllText(gInfo + "Seq.Afi", "Kdate=20261214\n");
            sf.aAfiall_ReadInit();
            Assert.True(sf.aAfiall_Read(ref key, ref value));
            // The value keeps its own '=' because only the first '=' splits the line.
            Assert.Equal("D001 yyyy0101 元日=祝", key + " " + value);
            Assert.True(sf.aAfiall_Read(ref key, ref value));
            Assert.Equal("D002 ", key + " " + value);
            Assert.False(sf.aAfiall_Read(ref key, ref value));

            Com1.zClasSc sc = new Com1.zClasSc();
            sc.aAfiSet(gInfo, "Seq.Afi", 5);
            Assert.Equal("20261214", sc.aAfiReadM("Kdate", "", 0));
            sf.aAfiall_WriteInit_Fdel();
            // WriteInit removes the file before any new line is written.
            Assert.False(File.Exists(gInfo + "Seq.Afi"));
        }

        // The arrows step the year with the month, within 1950-2050.
        [Fact]
        public void ArrowsStepTheYearWithinRange()
        {
            Clock01 clock = ShowClock();
            Mouse(clock, "labelDate_MouseUp", MouseButtons.Left);
            System.Reflection.BindingFlags bf = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            typeof(Clock01).GetField("gCalendarNen", bf).SetValue(clock, 1950);
            typeof(Clock01).GetField("gCalendarTuki", bf).SetValue(clock, 1);
            // Down from January wraps to December, and the asserted year stays 1950, the lower end
            // of the range.
            Click(clock, "buttonCalenDown_Click");
            Assert.Equal(new[] { 1950, 12 }, new[] { Get<int>(clock, "gCalendarNen"), Get<int>(clock, "gCalendarTuki") });
            // Up from December moves on to January of the following year.
            Click(clock, "buttonCalenUp_Click");
            Assert.Equal(new[] { 1951, 1 }, new[] { Get<int>(clock, "gCalendarNen"), Get<int>(clock, "gCalendarTuki") });
        }
    }
}

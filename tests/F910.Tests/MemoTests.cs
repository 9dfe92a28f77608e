using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace F910.Tests
{
    public class MemoTests : Kankyou
    {
        Clock01 OpenMemo()
        {
            Clock01 clock = ShowClock();
            Mouse(clock, "labelDate_MouseUp", MouseButtons.Right);
            return clock;
        }

        // A right click on the date opens Memo.txt; typing enables "保存", which writes it
        // and closes the board; the stamp inserts date and time at the caret; 'memo end' opens it
        // at the end; closing with unsaved changes asks first; "クリア" and saving an empty memo
        // delete the file.
        [Fact]
        public void MemoBoardLoadsSavesStampsAndDeletes()
        {
            Settei("MemoEnd=On");
            File.WriteAllText(gInfo + "Memo.txt", "買い物\r\n");
            Clock01 clock = OpenMemo();
            TextBox memo = Get<TextBox>(clock, "textBoxMemo");
            Button put = Get<Button>(clock, "buttonMemoPut");
            Assert.Equal(370, clock.Height);
            Assert.Equal("買い物\r\n", memo.Text);
            Assert.Equal(memo.Text.Length, memo.SelectionStart);
            Assert.False(put.Enabled);

            Click(clock, "label2_Click");
            string stamp = "● " + DateTime.Now.Month + "月" + DateTime.Now.Day + "日 " + DateTime.Now.ToString("HH:mm") + "\r\n";
            Assert.Equal("買い物\r\n" + stamp, memo.Text);
            Assert.Equal(memo.Text.Length, memo.SelectionStart);
            Assert.True(put.Enabled);

            gKaitou = false;
            Mouse(clock, "labelDate_MouseUp", MouseButtons.Right);
            Assert.Single(gMessages);
            Assert.Equal(2, Get<int>(clock, "gDispCalenFL"));

            Click(clock, "buttonMemoPut_Click");
            Assert.Equal("買い物\r\n" + stamp, File.ReadAllText(gInfo + "Memo.txt"));
            Assert.Equal(0, Get<int>(clock, "gDispCalenFL"));
            Assert.Equal(32, clock.Height);

            Mouse(clock, "labelDate_MouseUp", MouseButtons.Right);
            Click(clock, "buttonMemoClr_Click");
            Assert.Equal("", memo.Text);
            Click(clock, "buttonMemoPut_Click");
            Assert.False(File.Exists(gInfo + "Memo.txt"));
        }

        // A 2-6 letter password and "読込" open Memo.sec; saving encrypts it under the
        // password; a wrong password is refused; Enter in the password box reads; "FDELETE" deletes
        // the file after asking.
        [Fact]
        public void SecurityMemoEncryptsReadsRefusesAndDeletes()
        {
            Clock01 clock = OpenMemo();
            TextBox memo = Get<TextBox>(clock, "textBoxMemo");
            TextBox pass = Get<TextBox>(clock, "textPass");
            pass.Text = "abc12";
            Click(clock, "buttonSmemoGet_Click");
            Assert.Equal("Security Memo", Get<Label>(clock, "labelMemoTitle").Text);
            memo.Text = "口座番号 1234";
            Click(clock, "buttonMemoPut_Click");
            string sec = File.ReadAllText(gInfo + "Memo.sec");
            Assert.DoesNotContain("1234", sec);
            Assert.Equal(0, Get<int>(clock, "gDispCalenFL"));

            OpenMemoAgain(clock);
            pass.Text = "abc13";
            Click(clock, "buttonSmemoGet_Click");
            Assert.Equal(new[] { "パスワードが間違っています。" }, gMessages);
            Assert.Equal("", memo.Text);
            Assert.False(memo.Enabled);

            pass.Text = "abc12";
            Call(clock, "textPass_KeyDown", pass, new KeyEventArgs(Keys.Enter));
            Assert.Equal("口座番号 1234", memo.Text);
            Assert.True(memo.Enabled);

            Mouse(clock, "labelDate_MouseUp", MouseButtons.Right);
            OpenMemoAgain(clock);
            pass.Text = "FDELETE";
            Click(clock, "buttonSmemoGet_Click");
            Assert.Equal("ファイルを削除してもよろしいですか。", gMessages[1]);
            Assert.False(File.Exists(gInfo + "Memo.sec"));
        }

        void OpenMemoAgain(Clock01 clock)
        {
            if (Get<int>(clock, "gDispCalenFL") == 0) Mouse(clock, "labelDate_MouseUp", MouseButtons.Right);
        }

        // A changed password asks before saving; No keeps the file, Yes re-encrypts under the new one.
        [Fact]
        public void ChangedPasswordAsksBeforeSaving()
        {
            Clock01 clock = OpenMemo();
            TextBox memo = Get<TextBox>(clock, "textBoxMemo");
            TextBox pass = Get<TextBox>(clock, "textPass");
            pass.Text = "old1";
            Click(clock, "buttonSmemoGet_Click");
            memo.Text = "秘密";
            Click(clock, "buttonMemoPut_Click");
            string sec = File.ReadAllText(gInfo + "Memo.sec");

            OpenMemoAgain(clock);
            pass.Text = "old1";
            Click(clock, "buttonSmemoGet_Click");
            Assert.Equal("秘密", memo.Text);
            pass.Text = "new2";
            memo.Text = "秘密2";
            gKaitou = false;
            Click(clock, "buttonMemoPut_Click");
            Assert.Equal("パスワードが変更されています。新しいパスワードで登録してもよろしいですか。", gMessages[0]);
            Assert.Equal(sec, File.ReadAllText(gInfo + "Memo.sec"));
            gKaitou = true;
            Click(clock, "buttonMemoPut_Click");
            Com1.zClasSc sc = new Com1.zClasSc();
            Assert.Equal("秘密2", sc.sAngou_Kaidoku(File.ReadAllText(gInfo + "Memo.sec"), "new2ja"));
        }

        // The password rules: 2-6 characters, and only ASCII letters and digits stay in the box.
        [Fact]
        public void PasswordLengthAndCharacters()
        {
            Clock01 clock = OpenMemo();
            TextBox pass = Get<TextBox>(clock, "textPass");
            pass.Text = "ab-c 9あ";
            Assert.Equal("abc9", pass.Text);
            foreach (string bad in new[] { "a", "abcdefg" })
            {
                pass.Text = bad;
                Click(clock, "buttonSmemoGet_Click");
            }
            Assert.Equal(2, gMessages.Count);
            Assert.All(gMessages, m => Assert.Equal("パスワードは、英数字で２～６文字の範囲で指定してください。", m));

            Get<TextBox>(clock, "textBoxMemo").Enabled = true;
            pass.Text = "abcdefg";
            Get<TextBox>(clock, "textBoxMemo").Text = "x";
            Click(clock, "buttonMemoPut_Click");
            Assert.Equal(3, gMessages.Count);
            Assert.False(File.Exists(gInfo + "Memo.sec"));
        }

        // A memo of more than 2000 characters shows the message the code gives.
        [Fact]
        public void LongMemoShowsTheMessage()
        {
            Clock01 clock = OpenMemo();
            Get<TextBox>(clock, "textBoxMemo").Text = new string('あ', 2001);
            Click(clock, "buttonMemoPut_Click");
            Assert.StartsWith("合計文字数が２０００文字をオーバーしました。", gMessages[0]);
            Assert.Equal(2001, File.ReadAllText(gInfo + "Memo.txt").Length);
        }

        // The memo cipher: a round trip, a wrong key and a text that is no cipher text.
        [Fact]
        public void CipherRoundTripWrongKeyAndNoCipherText()
        {
            Com1.zClasSc sc = new Com1.zClasSc();
            string angou = sc.sAngou_Angouka("メモ\r\nmemo", "pw12ja");
            Assert.NotEqual(angou, sc.sAngou_Angouka("メモ\r\nmemo", "pw12ja"));
            Assert.Equal("メモ\r\nmemo", sc.sAngou_Kaidoku(angou, "pw12ja"));
            Assert.Null(sc.sAngou_Kaidoku(angou, "pw13ja"));
            Assert.Null(sc.sAngou_Kaidoku("メモ", "pw12ja"));
            Assert.Null(sc.sAngou_Kaidoku(Convert.ToBase64String(new byte[96]), "pw12ja"));
        }
    }
}

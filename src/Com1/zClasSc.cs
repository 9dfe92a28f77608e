/*
 * Shared helpers for the forms: VB-style 1-based string functions, Shift-JIS column padding and
 * trimming, current date and time text, a Key=Value settings file that is read and rewritten whole
 * on each call, folders under the roaming ApplicationData ARC tree, screen clamping, message boxes
 * that a delegate can answer instead, and AES plus HMAC text encryption keyed by a password.
 * Instance state is only the settings file chosen by aAfiSet and the click history of
 * sAngou_ClickOpen. So aAfiSet must come before any aAfiRead or aAfiWrite call on the same
 * instance.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace Com1
{
    //=====================================================================================
    //  共通ライブラリ  文字列・日付・Afi・ファイル・画面・暗号
    //=====================================================================================
    public class zClasSc
    {
        // 表示せずに答える差し替え口（null のときはメッセージボックスを表示）
        public static Func<string, bool> gMessageKaitou = null;

        string gAfiFname = "";      //aAfiSet で選んだファイル
        string gClickKiroku = "";   //sAngou_ClickOpen のクリック記録

        /// <summary>
        /// Code page 932 is Shift-JIS, so byte counts taken with it count a full-width character as
        /// two columns; aRightSpa and TextMaxByteRetDel rely on this.
        /// </summary>
        static readonly Encoding gSjis = Encoding.GetEncoding(932);

        //-------------------------------------------------------------------
        //  文字列
        //-------------------------------------------------------------------
        public int aLenM(string s)
        {
            // Null counts as length 0, which lets the helpers below accept null text.
            return (s == null) ? 0 : s.Length;
        }
        public string aLeftM(string s, int n)
        {
            // Takes the first n characters through aMidM from position 1, so an n beyond the
            // length gives the whole string, and null or n <= 0 gives empty.
            return aMidM(s, 1, n);
        }
        public string aRightM(string s, int n)
        {
            int len = aLenM(s);
            // Asking for at least the whole length returns the text unchanged, with null becoming
            // empty: aRightM("abc", 5) is "abc" and aRightM("abc", 2) is "bc".
            if (n >= len) return s ?? "";
            if (n <= 0) return "";
            return s.Substring(len - n);
        }
        public string aMidM(string s, int start, int n)
        {
            int len = aLenM(s);
            // Positions are 1-based, as in VB Mid; a start out of range or a count that is not
            // positive yields empty rather than throwing.
            if (start < 1 || start > len || n <= 0) return "";
            // The count is cut at the end of the string: aMidM("abcde", 4, 5) takes min(5, 5 - 4 +
            // 1) = 2 characters and gives "de".
            return s.Substring(start - 1, Math.Min(n, len - start + 1));
        }
        public int aInstr(string s, string find)
        {
            if (s == null || string.IsNullOrEmpty(find)) return 0;
            // Converts IndexOf's 0-based result to a 1-based position, so not found becomes 0 and
            // a match at the start becomes 1; the comparison is ordinal.
            return s.IndexOf(find, StringComparison.Ordinal) + 1;
        }
        public string aLeftMinusTrimstart(string s, int n)
        {
            // Drops the first n characters, then leading spaces; n = 0 only trims, and a negative
            // n makes aMidM start before 1 and return empty.
            return aMidM(s, n + 1, aLenM(s)).TrimStart(' ');
        }
        public string aRightMinusTrimend(string s, int n)
        {
            // Drops the last n characters, then trailing spaces; an n larger than the length gives
            // a negative count and an empty result.
            return aLeftM(s, aLenM(s) - n).TrimEnd(' ');
        }
        public string aMojiDelSitei(string s, string del)
        {
            return aMojiRetuOkikae(s, del, "");
        }
        public string aMojiRetuOkikae(string s, string from, string to)
        {
            // Null text becomes empty, and an empty search string leaves the text as it is,
            // because string.Replace refuses an empty old value.
            if (s == null) return "";
            if (string.IsNullOrEmpty(from)) return s;
            return s.Replace(from, to);
        }
        public string aMojiRetuInsert(string s, string ins, ref int pos)
        {
            s = s ?? "";
            // The position is clamped into 0..length and then moved past the inserted text, so
            // repeated calls add text in order: pos 10 on "abc" with "xy" clamps to 3 and leaves
            // pos at 5.
            pos = Math.Max(0, Math.Min(pos, s.Length));
            s = s.Insert(pos, ins);
            pos = pos + ins.Length;
            return s;
        }
        public string aMojiToridasi(string open, string close, string s)
        {
            int i1 = aInstr(s, open);
            if (i1 == 0) return "";
            // The search for close starts just after the opening marker: aMojiToridasi("<", ">",
            // "a<b>c") finds the open marker at 1-based position 2, starts at index 2, finds ">"
            // at index 3 and returns "b"; a missing marker on either side gives empty.
            int start = i1 - 1 + open.Length;
            int i2 = s.IndexOf(close, start, StringComparison.Ordinal);
            if (i2 < 0) return "";
            return s.Substring(start, i2 - start);
        }
        public string aLeftZero(string s, int width)
        {
            // PadLeft never shortens, so a value already wider than width comes back unchanged.
            return (s ?? "").PadLeft(width, '0');
        }
        public string aLeftZeroInt(int v, int width)
        {
            return aLeftZero(v.ToString(), width);
        }
        public string aRightSpa(string s, int width)
        {
            s = s ?? "";
            // Width is measured in Shift-JIS bytes, not characters: "旅行" counts 4, so padding it
            // to 10 appends 6 spaces; text already at or over the width is returned without
            // trimming.
            int byteSu = gSjis.GetByteCount(s);
            if (byteSu >= width) return s;
            return s + new string(' ', width - byteSu);
        }
        public int aCnvToInt32(string s)
        {
            int val;
            // Blanks around the number are trimmed first; null, non-numeric text and out-of-range
            // text such as "2147483648" all give 0.
            if (s == null || !int.TryParse(s.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out val))
            {
                return 0;
            }
            return val;
        }
        public bool TextGenteiCheck(ref string s, string allowed)
        {
            StringBuilder sb = new StringBuilder();
            // Keeps only the characters found in allowed, in their original order; s is replaced
            // either way, and the result tells the caller whether anything was removed.
            foreach (char c in s ?? "")
            {
                if (allowed.IndexOf(c) >= 0) sb.Append(c);
            }
            bool henkou = (sb.ToString() != s);
            s = sb.ToString();
            return henkou;
        }
        public bool TextMaxByteRetDel(ref string s, int maxBytes)
        {
            string moto = s;
            // Line breaks go first; then characters are dropped from the end one at a time until
            // the Shift-JIS byte count fits, so a full-width character is removed whole and never
            // split.
            s = aMojiDelSitei(aMojiDelSitei(s, "\r"), "\n");
            while (gSjis.GetByteCount(s) > maxBytes)
            {
                s = s.Substring(0, s.Length - 1);
            }
            return s != moto;
        }
        public bool TextSujiHaniCheck(ref string s, int min, int max)
        {
            // Text that does not parse reads as 0 and is then clamped, so "abc" with range 1..10
            // becomes "1"; " 5" becomes "5" and still reports a change, because the text differs.
            int val = Math.Max(min, Math.Min(max, aCnvToInt32(s)));
            string moto = s;
            s = val.ToString();
            return s != moto;
        }

        //-------------------------------------------------------------------
        //  日付・時刻
        //-------------------------------------------------------------------
        public string aTime()
        {
            // Invariant culture keeps the separators fixed whatever the user's regional settings.
            return DateTime.Now.ToString("HH:mm:ss", CultureInfo.InvariantCulture);
        }
        public string aTimeShort()
        {
            return DateTime.Now.ToString("HH:mm", CultureInfo.InvariantCulture);
        }
        public string aDate()
        {
            return DateTime.Now.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
        }
        public string aDateLong()
        {
            return DateTime.Now.ToString("yyyy年M月d日", CultureInfo.InvariantCulture);
        }
        public string aDateYoubi(int n)
        {
            // DayOfWeek numbers Sunday as 0, and the string starts with Sunday's character, so the
            // index picks today's weekday.
            return "日月火水木金土".Substring((int)DateTime.Now.DayOfWeek, 1);
        }
        public int aDateTukiNichSu(int year, int month)
        {
            // Throws for a month outside 1-12; February follows leap years.
            return DateTime.DaysInMonth(year, month);
        }

        //-------------------------------------------------------------------
        //  Afi ファイル（Key=Value 形式）
        //-------------------------------------------------------------------
        public void aAfiSet(string folder, string fileName, int n)
        {
            // Folder and name are joined by plain concatenation, so the folder must already end
            // with a separator, as the results of GetArcFolder_* and GetApliExeFolderPath do.
            gAfiFname = folder + fileName;
        }
        public string aAfiReadM(string key, string def, int n)
        {
            // Every read opens and scans the file again; a missing file returns the default.
            if (!File.Exists(gAfiFname)) return def;
            foreach (string line in File.ReadAllLines(gAfiFname, Encoding.UTF8))
            {
                // Appending "=" makes the prefix an exact key match, so key "D1" does not hit a
                // line "D10=...". The first matching line wins, and lines after an [END] line are
                // searched too, which is how Kdate is read.
                if (line.StartsWith(key + "=", StringComparison.Ordinal))
                {
                    return line.Substring(key.Length + 1);
                }
            }
            return def;
        }
        public int aAfiReadN(string key, string def, int n)
        {
            // The default is parsed like a stored value, so a non-numeric default also yields 0.
            return aCnvToInt32(aAfiReadM(key, def, n));
        }
        public void aAfiWriteM(string key, string value)
        {
            System.Collections.Generic.List<string> lines = new System.Collections.Generic.List<string>();
            if (File.Exists(gAfiFname)) lines.AddRange(File.ReadAllLines(gAfiFname, Encoding.UTF8));
            // The whole file is read, the first line for the key is replaced or a new line is
            // added at the end, and the file is rewritten, so other lines keep their places.
            int ii = lines.FindIndex(line => line.StartsWith(key + "=", StringComparison.Ordinal));
            if (ii >= 0) lines[ii] = key + "=" + value;
            else lines.Add(key + "=" + value);
            Directory.CreateDirectory(Path.GetDirectoryName(gAfiFname));
            // Written as UTF-8 without a byte order mark; the readers decode UTF-8 whether or not
            // a mark is present.
            File.WriteAllLines(gAfiFname, lines.ToArray(), new UTF8Encoding(false));
        }
        public void aAfiWriteN(string key, int value)
        {
            aAfiWriteM(key, value.ToString());
        }

        //-------------------------------------------------------------------
        //  フォルダー・ファイル
        //-------------------------------------------------------------------
        public string GetApliExeFolderPath()
        {
            // BaseDirectory is made to end with a separator, so callers can append file names
            // directly.
            return sub_Sep(AppDomain.CurrentDomain.BaseDirectory);
        }
        public string GetApliExeFolderFname()
        {
            return Application.ExecutablePath;
        }
        public string GetArcFolder_Info(string code)
        {
            return sub_ArcFolder("Info", code);
        }
        public string GetArcFolder_Temp(string code)
        {
            return sub_ArcFolder("Temp", code);
        }
        public void GetVistaVirtualFolder_Del(string appFolderName, string fileName)
        {
            // Targets the per-user copy that file virtualisation keeps under
            // LocalApplicationData\VirtualStore\Program Files for a program folder; FileDelete
            // makes a missing copy harmless.
            FileDelete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                "VirtualStore", "Program Files", appFolderName, fileName));
        }
        public bool FileAriCheck(string path)
        {
            return File.Exists(path);
        }
        public bool FileDelete(string path)
        {
            try
            {
                File.Delete(path);
            }
            catch (Exception)
            {
            }
            // Errors are swallowed, and success is judged by the file being gone afterwards, so a
            // path that never existed also returns true.
            return !File.Exists(path);
        }
        public bool FileCopy(string from, string to)
        {
            try
            {
                // An existing target is overwritten; any failure, such as a missing source,
                // returns false.
                File.Copy(from, to, true);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public string GetStartupFolder()
        {
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.Startup);
            if (folder == "")
            {
                //スタートアップの無い環境はデスクトップの autostart
                folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "autostart");
                // The fallback folder is created, so the returned folder always exists.
                Directory.CreateDirectory(folder);
            }
            return sub_Sep(folder);
        }
        public string GetLnkFnameInExeFolder()
        {
            string[] files = Directory.GetFiles(GetApliExeFolderPath(), "*.lnk");
            // Ordinal sorting makes the choice repeatable when several shortcuts exist; only the
            // file name is returned, without its folder.
            Array.Sort(files, StringComparer.Ordinal);
            return (files.Length == 0) ? "" : Path.GetFileName(files[0]);
        }
        public bool GetArcSenyouCheck()
        {
            // Only the presence of the marker file matters, not its content.
            return File.Exists(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ARC", "ArcSenyou.chk"));
        }
        private string sub_ArcFolder(string kind, string code)
        {
            // Each kind and code gets its own folder under ApplicationData\ARC, created on every
            // call so the returned path always exists.
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ARC", kind, code);
            Directory.CreateDirectory(folder);
            return sub_Sep(folder);
        }
        private string sub_Sep(string folder)
        {
            // Adds the separator only when it is missing, so it is never doubled.
            if (folder.EndsWith(Path.DirectorySeparatorChar.ToString())) return folder;
            return folder + Path.DirectorySeparatorChar;
        }

        //-------------------------------------------------------------------
        //  画面・メッセージ・サウンド・外部プログラム
        //-------------------------------------------------------------------
        public int GetDisplaySize(int n)
        {
            Rectangle r = Screen.PrimaryScreen.Bounds;
            // 2 selects the primary screen's height; any other value gives its width.
            return (n == 2) ? r.Height : r.Width;
        }
        public int aForm_TopCheck(int screenHeight, int margin, int top, int minus)
        {
            // Clamps top - minus into 0..screenHeight - margin: height 768, margin 100, top 900
            // and minus 10 give min(668, 890) = 668.
            return Math.Max(0, Math.Min(screenHeight - margin, top - minus));
        }
        public int aForm_LeftCheck(int screenWidth, int margin, int left, int minus)
        {
            // The same clamp, applied horizontally; when margin exceeds the width, the result is
            // 0.
            return Math.Max(0, Math.Min(screenWidth - margin, left - minus));
        }
        public void aMessage(string msg, string title)
        {
            // When a delegate is installed, it receives the message in place of the box, and its
            // answer is ignored here.
            if (gMessageKaitou != null)
            {
                gMessageKaitou(msg);
                return;
            }
            MessageBox.Show(msg, title, MessageBoxButtons.OK);
        }
        public bool aMessageYesNoBeep(string msg, string title)
        {
            // The beep sounds even when the delegate answers, and the delegate's bool takes the
            // place of the Yes button.
            aBeep();
            if (gMessageKaitou != null) return gMessageKaitou(msg);
            return MessageBox.Show(msg, title, MessageBoxButtons.YesNo) == DialogResult.Yes;
        }
        public void aBeep()
        {
            System.Media.SystemSounds.Beep.Play();
        }
        public void aSleep(int ms)
        {
            System.Threading.Thread.Sleep(ms);
        }
        public void SoundWav(string path)
        {
            if (!File.Exists(path)) return;
            try
            {
                //非同期再生（時計を止めない）
                new System.Media.SoundPlayer(path).Play();
            }
            catch (Exception)
            {
            }
        }
        public void aStartExeName(string target)
        {
            try
            {
                // On Unix the target is passed quoted to xdg-open, so a path with spaces stays one
                // argument; elsewhere Process.Start opens it directly. Any failure to start is
                // ignored.
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                {
                    ProcessStartInfo psi = new ProcessStartInfo("xdg-open");
                    psi.Arguments = "\"" + target + "\"";
                    psi.UseShellExecute = false;
                    Process.Start(psi);
                }
                else
                {
                    Process.Start(target);
                }
            }
            catch (Exception)
            {
            }
        }
        public bool FormOpenZumiCheck_Open(string code, string title, int n)
        {
            // A separate instance is used, so this object's own settings file choice stays
            // unchanged.
            zClasSc sc = new zClasSc();
            sc.aAfiSet(GetArcFolder_Temp(code), "now.dat", 0);
            // now.dat holds one key per open form title under the code's Temp folder; a non-empty
            // value means the form is already open, so false is returned and nothing is written.
            if (sc.aAfiReadM(title, "", 0) != "") return false;
            sc.aAfiWriteM(title, "1");
            return true;
        }
        public void FormOpenZumiCheck_Fdel(string code)
        {
            // Deletes the whole file, which clears the open marks of every title under this code
            // at once.
            FileDelete(GetArcFolder_Temp(code) + "now.dat");
        }

        //-------------------------------------------------------------------
        //  メモの暗号（AES + HMAC、鍵はパスワードから導出）
        //-------------------------------------------------------------------
        public string sAngou_Angouka(string text, string key)
        {
            try
            {
                byte[] salt = new byte[16];
                // A new random salt on every call, and below it a new IV, make two encryptions of
                // the same text differ.
                using (RandomNumberGenerator rng = RandomNumberGenerator.Create()) rng.GetBytes(salt);
                using (Aes aes = Aes.Create())
                {
                    byte[] macKey;
                    aes.Key = sub_AngouKey(key, salt, out macKey);
                    aes.GenerateIV();
                    byte[] plain = Encoding.UTF8.GetBytes(text);
                    byte[] cipher = aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length);
                    byte[] body = sub_Ketugou(salt, aes.IV, cipher);
                    using (HMACSHA256 hmac = new HMACSHA256(macKey))
                    {
                        // The output is salt (16) | IV (16) | ciphertext | HMAC-SHA256 tag (32),
                        // with the tag computed over everything before it, all Base64-encoded; any
                        // exception, such as null text, returns null.
                        return Convert.ToBase64String(sub_Ketugou(body, hmac.ComputeHash(body), new byte[0]));
                    }
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        public string sAngou_Kaidoku(string cipherText, string key)
        {
            try
            {
                byte[] all = Convert.FromBase64String(cipherText.Trim());
                // AES output is at least one 16-byte block, so 16 + 16 + 16 + 32 = 80 bytes is the
                // shortest accepted input.
                if (all.Length < 16 + 16 + 16 + 32) return null;
                byte[] body = new byte[all.Length - 32];
                Array.Copy(all, body, body.Length);
                byte[] salt = new byte[16];
                byte[] iv = new byte[16];
                Array.Copy(body, 0, salt, 0, 16);
                Array.Copy(body, 16, iv, 0, 16);
                using (Aes aes = Aes.Create())
                {
                    byte[] macKey;
                    aes.Key = sub_AngouKey(key, salt, out macKey);
                    aes.IV = iv;
                    using (HMACSHA256 hmac = new HMACSHA256(macKey))
                    {
                        byte[] tag = hmac.ComputeHash(body);
                        int sa = 0;
                        // The tag is checked before decrypting; all 32 byte differences are OR-ed
                        // together, so the loop always runs its full length, and any difference,
                        // from a wrong password or altered data, returns null.
                        for (int ii = 0; ii < 32; ii++) sa |= tag[ii] ^ all[body.Length + ii];
                        if (sa != 0) return null;   //鍵の間違い・改ざん
                    }
                    // The ciphertext starts after salt and IV, at offset 32, and ends where the
                    // tag begins.
                    byte[] plain = aes.CreateDecryptor().TransformFinalBlock(body, 32, body.Length - 32);
                    return Encoding.UTF8.GetString(plain);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        private byte[] sub_AngouKey(string key, byte[] salt, out byte[] macKey)
        {
            // PBKDF2 with 10000 iterations; the two GetBytes calls take consecutive parts of one
            // derived stream, which gives separate encryption and MAC keys from one password.
            using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(key, salt, 10000))
            {
                byte[] aesKey = kdf.GetBytes(32);
                macKey = kdf.GetBytes(32);
                return aesKey;
            }
        }
        private byte[] sub_Ketugou(byte[] a, byte[] b, byte[] c)
        {
            // Joins three arrays in order; an empty third array is passed when only two need
            // joining.
            byte[] r = new byte[a.Length + b.Length + c.Length];
            a.CopyTo(r, 0);
            b.CopyTo(r, a.Length);
            c.CopyTo(r, a.Length + b.Length);
            return r;
        }

        //-------------------------------------------------------------------
        //  クリックコード  Left=1 Right=2 Middle=4
        //-------------------------------------------------------------------
        public bool sAngou_ClickOpen(string button, string code)
        {
            // Left, Right and Middle map to 1, 2 and 4; any other button adds 0.
            string suji = "0";
            if (button == "Left") suji = "1";
            if (button == "Right") suji = "2";
            if (button == "Middle") suji = "4";
            // Only the last code-length digits are kept. For code "121", the clicks Left, Right,
            // Left build "1", "12" and "121", which matches; a match clears the history, so the
            // next attempt starts fresh.
            gClickKiroku = aRightM(gClickKiroku + suji, aLenM(code));
            if (gClickKiroku != code) return false;
            gClickKiroku = "";
            return true;
        }
    }
}

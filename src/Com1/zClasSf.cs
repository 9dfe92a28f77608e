/*
 * Reads a Key=Value file line by line up to its [END] line, and rewrites it by deleting and
 * appending while keeping whatever follows [END]. Reading needs aAfiall_Set and then
 * aAfiall_ReadInit, after which aAfiall_Read walks the loaded lines. Writing needs
 * aAfiall_WriteInit_Fdel, then aAfiall_Write_AddLine for each entry, then aAfiall_Write_EndMoji,
 * which puts back the saved tail.
 */
using System;
using System.IO;
using System.Text;

namespace Com1
{
    //=====================================================================================
    //  Afi ファイルの順次読み書き（Key=Value 形式、終了行まで）
    //=====================================================================================
    public class zClasSf
    {
        const string gEndMoji = "[END]";  //終了行

        string gAfiFname = "";
        string[] gLines = new string[0];
        int gLineNo = 0;
        string[] gEndAto = new string[0];  //書き直す前の終了行より後の行（Kdate など）

        public void aAfiall_Set(string folder, string fileName, int n)
        {
            gAfiFname = folder + fileName;
        }
        public void aAfiall_ReadInit()
        {
            gLines = File.Exists(gAfiFname) ? File.ReadAllLines(gAfiFname, Encoding.UTF8) : new string[0];
            gLineNo = 0;
        }
        public bool aAfiall_Read(ref string key, ref string value)
        {
            while (gLineNo < gLines.Length)
            {
                string line = gLines[gLineNo];
                gLineNo++;
                if (line == gEndMoji) break;
                // The split is at the first '=', so a value may itself contain '='; lines without
                // one are skipped.
                int ii = line.IndexOf('=');
                if (ii < 0) continue;
                key = line.Substring(0, ii);
                value = line.Substring(ii + 1);
                return true;
            }
            // Parking at the end makes every later call return false until the next ReadInit.
            gLineNo = gLines.Length;
            return false;
        }
        public void aAfiall_WriteInit_Fdel()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(gAfiFname));
            string[] lines = File.Exists(gAfiFname) ? File.ReadAllLines(gAfiFname, Encoding.UTF8) : new string[0];
            // With no [END] line, IndexOf gives -1, so ii is 0 and no tail is kept.
            int ii = Array.IndexOf(lines, gEndMoji) + 1;
            gEndAto = new string[ii > 0 ? lines.Length - ii : 0];
            Array.Copy(lines, ii, gEndAto, 0, gEndAto.Length);
            File.Delete(gAfiFname);
        }
        public void aAfiall_Write_AddLine(string key, string value, int n)
        {
            File.AppendAllText(gAfiFname, key + "=" + value + Environment.NewLine, new UTF8Encoding(false));
        }
        public void aAfiall_Write_EndMoji()
        {
            File.AppendAllText(gAfiFname, gEndMoji + Environment.NewLine, new UTF8Encoding(false));
            File.AppendAllLines(gAfiFname, gEndAto, new UTF8Encoding(false));
        }
    }
}

/*
 * Help window. It takes its title, position, TopMost and taskbar flags, the calling program's code
 * and the help file's name from HelpForm.tmp in the F000 Temp folder. It shows the UTF-8 text
 * read-only, and on closing deletes that program's now.dat so help can be opened again.
 */
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace F910
{
	/// <summary>
	/// ヘルプ画面。HelpForm.tmp に書かれたタイトル・位置・ファイルで表示する。
	/// </summary>
	public class X_Help2 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox textHelp;

		Com1.zClasSc sc = new Com1.zClasSc();
		string gApliCodeName = "";		//呼出し元アプリ名

		public X_Help2()
		{
			InitializeComponent();
		}

		#region Windows フォーム デザイナで生成されたコード 

		private void InitializeComponent()
		{
			this.textHelp = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// textHelp
			// 
			this.textHelp.BackColor = System.Drawing.Color.White;
			this.textHelp.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textHelp.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textHelp.Multiline = true;
			this.textHelp.Name = "textHelp";
			this.textHelp.ReadOnly = true;
			this.textHelp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textHelp.TabIndex = 0;
			// 
			// X_Help2
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(480, 400);
			this.Controls.Add(this.textHelp);
			this.Name = "X_Help2";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Load += new System.EventHandler(this.X_Help2_Load);
			this.Closed += new System.EventHandler(this.X_Help2_Closed);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void X_Help2_Load(object sender, System.EventArgs e)
		{
			sc.aAfiSet(sc.GetArcFolder_Temp("F000"), "HelpForm.tmp", 15);
			this.Text = sc.aAfiReadM("FormTitle", "", 0);
			this.Left = sc.aAfiReadN("FormLeft", "0", 0);
			this.Top = sc.aAfiReadN("FormTop", "0", 0);
			this.TopMost = (sc.aAfiReadM("TopMost", "", 0) == "1");
			this.ShowInTaskbar = (sc.aAfiReadM("ShowInTask", "", 0) == "1");
			gApliCodeName = sc.aAfiReadM("ApliCodeName", "", 0);

			// ヘルプファイルはアプリのフォルダー（FolderName はその下のフォルダー）
			string fname = sc.GetApliExeFolderPath();
			string folder = sc.aAfiReadM("FolderName", "", 0);
			// FolderName is optional; when it is empty, the file is read straight from the program
			// folder.
			if (folder != "") { fname = fname + folder + Path.DirectorySeparatorChar; }
			fname = fname + sc.aAfiReadM("FileName", "", 0);
			if (sc.FileAriCheck(fname)) {
				textHelp.Text = File.ReadAllText(fname, Encoding.UTF8);
			}
			// Puts the caret at the start of the text.
			textHelp.SelectionStart = 0;
		}

		private void X_Help2_Closed(object sender, System.EventArgs e)
		{
			sc.FormOpenZumiCheck_Fdel(gApliCodeName);
		}
	}
}

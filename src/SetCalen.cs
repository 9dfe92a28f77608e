/*
 * Edits two lists of calendar entries kept in files in an info folder: up to 50 in Info1.Afi,
 * shown while radioButton1 is checked, and up to 300 in Info2.Afi, shown while radioButton2 is
 * checked. On load both files fill the 1-based arrays gCheckD1 and gCheckD2. Adding, correcting
 * and deleting change only those arrays, set a change flag, and call sub_DispListBox1 to rebuild
 * the list. Each list row ends in a three-digit slot number, which the correct and delete handlers
 * read back. Only buttonKousin writes the files, and only those whose flag is set.
 */
using System.Windows.Forms;
using System;
using System.Drawing;

namespace F910
{
	/// <summary>
	/// Summary description for SetCalen.
	/// </summary>
	public class SetCalen : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ListBox listBox1;
		private System.Windows.Forms.Button buttonKousin;
		private System.Windows.Forms.TextBox textInfo1;
		private System.Windows.Forms.Button buttonPut1;
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		Com1.zClasSc sc = new Com1.zClasSc();
		Com1.zClasSf sf = new Com1.zClasSf();
		private System.Windows.Forms.Button buttonTeisei1;
		private System.Windows.Forms.Button buttonSakujyo1;
		
		string gArcInfoFolder = "";
		string gApliCodeName = "";
		
		/// <summary>
		/// Both arrays have one extra element so slots 1..50 and 1..300 match the slot numbers
		/// shown in the list; index 0 is unused.
		/// </summary>
		string[] gCheckD1 = new string[50+1];
		string[] gCheckD2 = new string[300+1];
		
		/// <summary>
		/// A flag is set to 1 by any add, correct or delete on its list and is never reset. It
		/// decides whether buttonKousin rewrites that list's file.
		/// </summary>
		int gHenkouFL1 = 0;
		int gHenkouFL2 = 0;
		private System.Windows.Forms.Button buttonTojiru;
		private System.Windows.Forms.TextBox textDate1;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.RadioButton radioColor1;
		private System.Windows.Forms.RadioButton radioColor2;
		private System.Windows.Forms.RadioButton radioColor3;
		private System.Windows.Forms.RadioButton radioColor4;
		private System.Windows.Forms.RadioButton radioColor5;
		private System.Windows.Forms.Panel panelColorSet;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		
		public SetCalen()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SetCalen));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.buttonSakujyo1 = new System.Windows.Forms.Button();
			this.buttonTeisei1 = new System.Windows.Forms.Button();
			this.buttonPut1 = new System.Windows.Forms.Button();
			this.panelColorSet = new System.Windows.Forms.Panel();
			this.radioColor5 = new System.Windows.Forms.RadioButton();
			this.radioColor4 = new System.Windows.Forms.RadioButton();
			this.radioColor3 = new System.Windows.Forms.RadioButton();
			this.radioColor2 = new System.Windows.Forms.RadioButton();
			this.radioColor1 = new System.Windows.Forms.RadioButton();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.textDate1 = new System.Windows.Forms.TextBox();
			this.textInfo1 = new System.Windows.Forms.TextBox();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.buttonKousin = new System.Windows.Forms.Button();
			this.buttonTojiru = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.panelColorSet.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.ForeColor = System.Drawing.Color.Magenta;
			this.groupBox1.Location = new System.Drawing.Point(8, 4);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(310, 304);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.buttonSakujyo1,
																					this.buttonTeisei1,
																					this.buttonPut1,
																					this.panelColorSet,
																					this.radioButton2,
																					this.radioButton1,
																					this.textDate1,
																					this.textInfo1,
																					this.listBox1,
																					this.label1,
																					this.label2,
																					this.label3});
			// 
			// buttonSakujyo1
			// 
			this.buttonSakujyo1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.buttonSakujyo1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonSakujyo1.ForeColor = System.Drawing.Color.Magenta;
			this.buttonSakujyo1.Location = new System.Drawing.Point(210, 273);
			this.buttonSakujyo1.Name = "buttonSakujyo1";
			this.buttonSakujyo1.Size = new System.Drawing.Size(78, 21);
			this.buttonSakujyo1.TabIndex = 58;
			this.buttonSakujyo1.TabStop = false;
			this.buttonSakujyo1.Text = "削除";
			this.buttonSakujyo1.Click += new System.EventHandler(this.buttonSakujyo1_Click);
			// 
			// buttonTeisei1
			// 
			this.buttonTeisei1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.buttonTeisei1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonTeisei1.ForeColor = System.Drawing.Color.Blue;
			this.buttonTeisei1.Location = new System.Drawing.Point(115, 273);
			this.buttonTeisei1.Name = "buttonTeisei1";
			this.buttonTeisei1.Size = new System.Drawing.Size(78, 21);
			this.buttonTeisei1.TabIndex = 57;
			this.buttonTeisei1.TabStop = false;
			this.buttonTeisei1.Text = "訂正登録";
			this.buttonTeisei1.Click += new System.EventHandler(this.buttonTeisei1_Click);
			// 
			// buttonPut1
			// 
			this.buttonPut1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.buttonPut1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonPut1.ForeColor = System.Drawing.Color.Blue;
			this.buttonPut1.Location = new System.Drawing.Point(20, 273);
			this.buttonPut1.Name = "buttonPut1";
			this.buttonPut1.Size = new System.Drawing.Size(78, 21);
			this.buttonPut1.TabIndex = 56;
			this.buttonPut1.TabStop = false;
			this.buttonPut1.Text = "新規登録";
			this.buttonPut1.Click += new System.EventHandler(this.buttonPut1_Click);
			// 
			// panelColorSet
			// 
			this.panelColorSet.Location = new System.Drawing.Point(17, 244);
			this.panelColorSet.Name = "panelColorSet";
			this.panelColorSet.Size = new System.Drawing.Size(288, 23);
			this.panelColorSet.TabIndex = 63;
			this.panelColorSet.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.radioColor5,
																						this.radioColor4,
																						this.radioColor3,
																						this.radioColor2,
																						this.radioColor1});
			// 
			// radioColor5
			// 
			this.radioColor5.ForeColor = System.Drawing.Color.Black;
			this.radioColor5.Location = new System.Drawing.Point(234, 3);
			this.radioColor5.Name = "radioColor5";
			this.radioColor5.Size = new System.Drawing.Size(48, 16);
			this.radioColor5.TabIndex = 4;
			this.radioColor5.Text = "黒D";
			// 
			// radioColor4
			// 
			this.radioColor4.Location = new System.Drawing.Point(166, 3);
			this.radioColor4.Name = "radioColor4";
			this.radioColor4.Size = new System.Drawing.Size(65, 16);
			this.radioColor4.TabIndex = 3;
			this.radioColor4.Text = "ピンクP";
			// 
			// radioColor3
			// 
			this.radioColor3.ForeColor = System.Drawing.Color.Red;
			this.radioColor3.Location = new System.Drawing.Point(112, 3);
			this.radioColor3.Name = "radioColor3";
			this.radioColor3.Size = new System.Drawing.Size(48, 16);
			this.radioColor3.TabIndex = 2;
			this.radioColor3.Text = "赤R";
			// 
			// radioColor2
			// 
			this.radioColor2.ForeColor = System.Drawing.Color.Green;
			this.radioColor2.Location = new System.Drawing.Point(58, 3);
			this.radioColor2.Name = "radioColor2";
			this.radioColor2.Size = new System.Drawing.Size(48, 16);
			this.radioColor2.TabIndex = 1;
			this.radioColor2.Text = "緑G";
			// 
			// radioColor1
			// 
			this.radioColor1.Checked = true;
			this.radioColor1.ForeColor = System.Drawing.Color.Blue;
			this.radioColor1.Location = new System.Drawing.Point(4, 3);
			this.radioColor1.Name = "radioColor1";
			this.radioColor1.Size = new System.Drawing.Size(48, 16);
			this.radioColor1.TabIndex = 0;
			this.radioColor1.Text = "青B";
			// 
			// radioButton2
			// 
			this.radioButton2.ForeColor = System.Drawing.Color.Black;
			this.radioButton2.Location = new System.Drawing.Point(42, 14);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new System.Drawing.Size(115, 17);
			this.radioButton2.TabIndex = 61;
			this.radioButton2.Text = "プライベート設定";
			this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
			// 
			// radioButton1
			// 
			this.radioButton1.ForeColor = System.Drawing.Color.Black;
			this.radioButton1.Location = new System.Drawing.Point(173, 14);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new System.Drawing.Size(99, 17);
			this.radioButton1.TabIndex = 60;
			this.radioButton1.TabStop = true;
			this.radioButton1.Text = "祝祭日の設定";
			this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
			// 
			// textDate1
			// 
			this.textDate1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.textDate1.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textDate1.Location = new System.Drawing.Point(51, 195);
			this.textDate1.Name = "textDate1";
			this.textDate1.Size = new System.Drawing.Size(68, 19);
			this.textDate1.TabIndex = 59;
			this.textDate1.TabStop = false;
			this.textDate1.Text = "textDate1";
			this.textDate1.TextChanged += new System.EventHandler(this.textDate1_TextChanged);
			// 
			// textInfo1
			// 
			this.textInfo1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.textInfo1.ImeMode = System.Windows.Forms.ImeMode.On;
			this.textInfo1.Location = new System.Drawing.Point(51, 221);
			this.textInfo1.Name = "textInfo1";
			this.textInfo1.Size = new System.Drawing.Size(239, 19);
			this.textInfo1.TabIndex = 1;
			this.textInfo1.TabStop = false;
			this.textInfo1.Text = "textInfo1";
			this.textInfo1.TextChanged += new System.EventHandler(this.textInfo1_TextChanged);
			// 
			// listBox1
			// 
			this.listBox1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.listBox1.ItemHeight = 12;
			this.listBox1.Location = new System.Drawing.Point(20, 38);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new System.Drawing.Size(270, 148);
			this.listBox1.Sorted = true;
			this.listBox1.TabIndex = 0;
			this.listBox1.TabStop = false;
			this.listBox1.DoubleClick += new System.EventHandler(this.listBox1_DoubleClick);
			// 
			// label1
			// 
			this.label1.ForeColor = System.Drawing.Color.Gray;
			this.label1.Location = new System.Drawing.Point(127, 200);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(173, 14);
			this.label1.TabIndex = 62;
			this.label1.Text = "(例)2006年1月8日は、20060108";
			// 
			// label2
			// 
			this.label2.ForeColor = System.Drawing.Color.Black;
			this.label2.Location = new System.Drawing.Point(18, 198);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(43, 15);
			this.label2.TabIndex = 6;
			this.label2.Text = "日付";
			// 
			// label3
			// 
			this.label3.ForeColor = System.Drawing.Color.Black;
			this.label3.Location = new System.Drawing.Point(19, 224);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(43, 15);
			this.label3.TabIndex = 64;
			this.label3.Text = "詳細";
			// 
			// buttonKousin
			// 
			this.buttonKousin.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.buttonKousin.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonKousin.Location = new System.Drawing.Point(86, 315);
			this.buttonKousin.Name = "buttonKousin";
			this.buttonKousin.Size = new System.Drawing.Size(65, 20);
			this.buttonKousin.TabIndex = 4;
			this.buttonKousin.TabStop = false;
			this.buttonKousin.Text = "更新";
			this.buttonKousin.Click += new System.EventHandler(this.buttonKousin_Click);
			// 
			// buttonTojiru
			// 
			this.buttonTojiru.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.buttonTojiru.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonTojiru.Location = new System.Drawing.Point(176, 315);
			this.buttonTojiru.Name = "buttonTojiru";
			this.buttonTojiru.Size = new System.Drawing.Size(65, 20);
			this.buttonTojiru.TabIndex = 5;
			this.buttonTojiru.Text = "閉じる";
			this.buttonTojiru.Click += new System.EventHandler(this.buttonTojiru_Click);
			// 
			// SetCalen
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(327, 343);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.buttonTojiru,
																		  this.buttonKousin,
																		  this.groupBox1});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SetCalen";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "カレンダーの設定";
			this.Load += new System.EventHandler(this.SetCalen_Load);
			this.Closed += new System.EventHandler(this.SetCalen_Closed);
			this.groupBox1.ResumeLayout(false);
			this.panelColorSet.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void SetCalen_Load(object sender, System.EventArgs e)
		{
			gApliCodeName = "F910";
			gArcInfoFolder = sc.GetArcFolder_Info(gApliCodeName);

			string key = "";
			string dat = "";
			
			sf.aAfiall_Set(gArcInfoFolder, "Info1.Afi", 5);
			sf.aAfiall_ReadInit();
			// Reading stops at the first failed read or empty value, so nothing after a blank
			// entry is loaded. Keys are ignored; file order decides the slot, and slots after the
			// last entry stay null.
			for(int i=1; i<=50; i++)
			{
				if(sf.aAfiall_Read(ref key,ref  dat) == false) break;
				if(dat == "") break;
				
				gCheckD1[i] = dat;
			}

			sf.aAfiall_Set(gArcInfoFolder, "Info2.Afi", 5);
			sf.aAfiall_ReadInit();
			for(int i=1; i<=300; i++)
			{
				if(sf.aAfiall_Read(ref key,ref  dat) == false) break;
				if(dat == "") break;
				
				gCheckD2[i] = dat;
			}

			// Checking radioButton2 raises its CheckedChanged handler, which sets up the colour
			// panel and fills the list; the following call fills the list once more.
			radioButton2.Checked = true;
			sub_DispListBox1();
		}
		private void SetCalen_Closed(object sender, System.EventArgs e)
		{
			gCheckD1 = new string[0];
			gCheckD2 = new string[0];
		}
		private void buttonKousin_Click(object sender, System.EventArgs e)
		{
			string key = "";
			int iMax;
			
			if(gHenkouFL1 == 1)
			{
				sf.aAfiall_Set(gArcInfoFolder, "Info1.Afi", 5);
				sf.aAfiall_WriteInit_Fdel();
				iMax = 0;
				// The file is deleted and rewritten with the filled slots in slot order,
				// renumbered from D001. For example, slots 1 and 3 filled with slot 2 deleted give
				// D001 and D002, and the next load puts them in slots 1 and 2.
				for(int i=1; i<=50; i++)
				{
					if(gCheckD1[i]!="" && gCheckD1[i]!=null)
					{
						iMax = iMax + 1;
						key = "D" + sc.aLeftZeroInt(iMax,3);
						sf.aAfiall_Write_AddLine(key, gCheckD1[i], 0);
					}
				}
				sf.aAfiall_Write_EndMoji();
			}
			if(gHenkouFL2 == 1)
			{
				sf.aAfiall_Set(gArcInfoFolder, "Info2.Afi", 5);
				sf.aAfiall_WriteInit_Fdel();
				iMax = 0;
				for(int i=1; i<=300; i++)
				{
					if(gCheckD2[i]!="" && gCheckD2[i]!=null)
					{
						iMax = iMax + 1;
						key = "D" + sc.aLeftZeroInt(iMax,3);
						sf.aAfiall_Write_AddLine(key, gCheckD2[i], 0);
					}
				}
				sf.aAfiall_Write_EndMoji();
			}	

			Close();
		}

		private void buttonTojiru_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void buttonPut1_Click(object sender, System.EventArgs e)
		{
			if(radioButton1.Checked == true)
			{
				// The limit is checked against the number of list rows. The new entry then takes
				// the first slot that is null or left empty by a delete.
				if(listBox1.Items.Count >= 50)
				{
					sc.aMessage("50件以上登録できません。", "");
					return;
				}
				for(int i=1; i<=50; i++)
				{
					if(gCheckD1[i]==null || gCheckD1[i]=="")
					{
						sub_Touroku1(i);
						break;
					}
				}
			}
			else
			{
				if(listBox1.Items.Count >= 300)
				{
					sc.aMessage("300件以上登録できません。", "");
					return;
				}
				for(int i=1; i<=300; i++)
				{
					if(gCheckD2[i]==null || gCheckD2[i]=="")
					{
						sub_Touroku1(i);
						break;
					}
				}
			}
		}

		private void buttonTeisei1_Click(object sender, System.EventArgs e)
		{
			if(listBox1.Items.Count == 0) return;
			
			string s1 = listBox1.Text.Trim();
			// The last three characters of the selected row are the slot number added by
			// sub_DispListBox1; a row ending in "007" selects slot 7. Results outside the list's
			// range are ignored.
			int iDataNo = sc.aCnvToInt32(sc.aRightM(s1,3));
			if(radioButton1.Checked == true)
			{
				if(1<=iDataNo && iDataNo<=50)
					sub_Touroku1(iDataNo);
			}
			else
			{
				if(1<=iDataNo && iDataNo<=300)
					sub_Touroku1(iDataNo);
			}
		}

		private void buttonSakujyo1_Click(object sender, System.EventArgs e)
		{
			if(listBox1.Items.Count == 0) return;
			
			string s1 = listBox1.Text.Trim();
			int iDataNo = sc.aCnvToInt32(sc.aRightM(s1,3));
			if(radioButton1.Checked == true)
			{
				if(1<=iDataNo && iDataNo<=50)
				{
					gCheckD1[iDataNo] = "";
					gHenkouFL1 = 1;
					sub_DispListBox1();
				}
			}
			else
			{
				if(1<=iDataNo && iDataNo<=300)
				{
					gCheckD2[iDataNo] = "";
					gHenkouFL2 = 1;
					sub_DispListBox1();
				}
			}
		}
		
		/// <summary>
		/// Only two checks are made: the date must be 8 characters and the detail must not be
		/// empty. For the radioButton2 list, the colour letter is appended as a tag, e.g. "20060108
		/// text&lt;R&gt;".
		/// </summary>
		private void sub_Touroku1(int DimNo)
		{
			textDate1.Text = textDate1.Text.Trim();
			textInfo1.Text = textInfo1.Text.Trim();
			
			if(textDate1.Text.Length!=8)
			{
				sc.aMessage("日付情報が間違っています。", "");
				return;
			}
			if(textInfo1.Text == "")
			{
				sc.aMessage("全てのデータが入力されていません。", "");
				return;
			}
			if(radioButton1.Checked == true)
			{
				gCheckD1[DimNo] = textDate1.Text + " " + textInfo1.Text;
				gHenkouFL1 = 1;
			}
			else
			{
				string s1 = "<" + Sub_ColorGetMoji() + ">";
				gCheckD2[DimNo] = textDate1.Text + " " + textInfo1.Text + s1;
				gHenkouFL2 = 1;
			}
			sub_DispListBox1();
		}
		private void sub_DispListBox1()
		{
			string s1 = "";
			string s2 = "";
			string s3 = "";
			int iMax;
			
			// listBox1 is Sorted, so rows are ordered by their text, which starts with the date.
			// After a rebuild the last row is selected and both input boxes are cleared.
			this.listBox1.Items.Clear();
			if(radioButton1.Checked == true)
			{
				for(int i=1; i<=50; i++)
				{
					// A null slot ends the loop, but an empty one (a deleted entry) is only
					// skipped, so this relies on filled slots having no null before them.
					if(gCheckD1[i] == null) break;
					if(gCheckD1[i]!="")
					{
						// Padding to a fixed width of 46, or 50 for the longer tagged rows, puts
						// the slot number in the last three characters, where the correct and
						// delete handlers read it.
						listBox1.Items.Add(
						  sc.aRightSpa(gCheckD1[i], 46) + sc.aLeftZeroInt(i,3)
						);
					}
				}
			}
			else
			{
				for(int i=1; i<=300; i++)
				{
					if(gCheckD2[i] == null) break;
					if(gCheckD2[i]!="")
					{
                        s1 = gCheckD2[i];
						// A trailing three-character "<X>" tag is moved to just after the first
						// nine characters (date and space). Entries without a tag are shown as
						// <B>.
						s2 = sc.aRightM(s1,3);
						if(s2.Length==3 && sc.aLeftM(s2,1)=="<" && sc.aRightM(s2,1)==">")
						{
							s1 = sc.aRightMinusTrimend(s1,3);
						}
						else
						{
							s2 = "<B>";
						}
						s3 = sc.aLeftM(s1,9) + s2 + " " + sc.aLeftMinusTrimstart(s1,9);
						listBox1.Items.Add(
						  sc.aRightSpa(s3, 50) + sc.aLeftZeroInt(i,3)
						);
					}
				}
			}
			
			if(listBox1.Items.Count > 0)
			{
				iMax = listBox1.Items.Count - 1;
				this.listBox1.SetSelected(iMax, true);
			}
			
			textDate1.Text = "";
			textInfo1.Text = "";
		}
		private void listBox1_DoubleClick(object sender, System.EventArgs e)
		{
			string s1 = listBox1.Text.Trim();
			string sw = "";
			
			if(radioButton1.Checked == true)
			{
				s1 = sc.aRightMinusTrimend(s1,3);
			}
			else
			{
				// This reverses the row layout built by sub_DispListBox1. The colour letter inside
				// the tag sets the colour buttons. Skipping 13 characters (9 for date and space, 3
				// for the tag, 1 for the space after it) recovers the detail text.
				sw = sc.aMidM(s1, 11, 1);
				Sub_ColorDispRadio(sw);
				s1 = sc.aRightMinusTrimend(s1,3);
				s1 = sc.aLeftM(s1,9) + sc.aLeftMinusTrimstart(s1,13);
			}
			
			// The first 8 characters go back into the date box and the rest into the detail box,
			// ready for a correction.
			textDate1.Text = sc.aLeftM(s1,8);
			textInfo1.Text = sc.aLeftMinusTrimstart(s1,8);
		}

		private void textDate1_TextChanged(object sender, System.EventArgs e)
		{
			if(textDate1.Modified == true)
			{
				string s1 = textDate1.Text;
				// This acts only on user edits (Modified). If TextMaxByteRetDel reports that it
				// shortened the text to 8 bytes (28 for the detail box), the box is refilled and
				// the caret is moved to the end.
				if(sc.TextMaxByteRetDel(ref s1, 8))
				{
					textDate1.Text = s1;
					textDate1.SelectionStart=100;
				}
			}
		}

		private void textInfo1_TextChanged(object sender, System.EventArgs e)
		{
			if(textInfo1.Modified == true)
			{
				string s1 = textInfo1.Text;
				if(sc.TextMaxByteRetDel(ref s1, 28))
				{
					textInfo1.Text = s1;
					textInfo1.SelectionStart=100;
				}
			}
		}

		/// <summary>
		/// Switching lists raises both CheckedChanged handlers, one for the button being unchecked
		/// and one for the button being checked, so the list is rebuilt twice.
		/// </summary>
		private void radioButton1_CheckedChanged(object sender, System.EventArgs e)
		{
			sub_radioButtonColor();
			sub_DispListBox1();
		}

		private void radioButton2_CheckedChanged(object sender, System.EventArgs e)
		{
			sub_radioButtonColor();
			sub_DispListBox1();
		}
		
		private void sub_radioButtonColor()
		{
			// Each switch resets the colour to B. The colour panel is disabled for the
			// radioButton1 list, whose entries store no colour.
			radioColor1.Checked = true;
			radioColor2.Checked = false;
			radioColor3.Checked = false;
			radioColor4.Checked = false;
			radioColor5.Checked = false;
			
			if(radioButton1.Checked == true)
			{
				radioButton1.ForeColor = System.Drawing.Color.Magenta;
				radioButton2.ForeColor = System.Drawing.Color.Black;
				panelColorSet.Enabled = false;
			}
			else
			{
				radioButton1.ForeColor = System.Drawing.Color.Black;
				radioButton2.ForeColor = System.Drawing.Color.Blue;
				panelColorSet.Enabled = true;
			}
		}
		/// <summary>
		/// If several colour buttons were checked, the later checks would win; with none checked
		/// the result is "B".
		/// </summary>
		private string Sub_ColorGetMoji()
		{
			string s1 = "B";
			if(radioColor1.Checked == true)
				s1 = "B";
			if(radioColor2.Checked == true)
				s1 = "G";
			if(radioColor3.Checked == true)
				s1 = "R";
			if(radioColor4.Checked == true)
				s1 = "P";
			if(radioColor5.Checked == true)
				s1 = "D";
			
			return s1;
		}
		
		private void Sub_ColorDispRadio(string ColorMoji)
		{
			int iCheck = 0;
			if(ColorMoji == "B")
			{
				iCheck = 1;
				radioColor1.Checked = true;
			}
			if(ColorMoji == "G")
			{
				iCheck = 1;
				radioColor2.Checked = true;
			}
			if(ColorMoji == "R")
			{
				iCheck = 1;
				radioColor3.Checked = true;
			}
			if(ColorMoji == "P")
			{
				iCheck = 1;
				radioColor4.Checked = true;
			}
			if(ColorMoji == "D")
			{
				iCheck = 1;
				radioColor5.Checked = true;
			}
			// An unknown or missing letter falls back to radioColor1, matching the <B> shown for
			// untagged entries.
			if(iCheck == 0)
			{
				radioColor1.Checked = true;
			}
		}
	}
}

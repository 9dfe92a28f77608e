/*
 * Settings dialog for the F910 alarm clock, covering general display options and five alarm rows.
 * Set01_Load picks the MainInfo.Afi store, loads every value into the controls and sets the
 * startup-shortcut button. While the user edits, Leave handlers clamp the numbers, and Enter,
 * TextChanged, click and MouseUp handlers redraw one shared 24-hour preview label through
 * Sub_12to24. buttonKousin writes both groups of settings back through sub_AfiWrite and
 * sub_AfiWrite_AlarmSet and then closes, while buttonTojiru closes without writing. The folder
 * fields set in Load must be filled before any read or write runs, because every store access
 * builds its path from them.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace F910
{
	/// <summary>
	/// A fixed-border, top-most dialog with no minimize or maximize box. Each new instance reloads
	/// its values in Load, so edits survive only if they are written through buttonKousin.
	/// </summary>
	public class Set01 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.CheckBox checkTopMost;
		private System.Windows.Forms.CheckBox checkBoxSound;
		private System.Windows.Forms.Button buttonTojiru;
		private System.Windows.Forms.Button buttonKousin;
		private System.Windows.Forms.Button buttonLinc;
		private System.Windows.Forms.Button buttonCopyLnk;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label26;
		/// <summary>
		/// Each alarm row N (1 to 5) has an hour box, a minute box, an am/pm label and a
		/// repeat-count box. It also has five radio buttons in its own panel, so checking one
		/// clears the other four in that row.
		/// </summary>
		private System.Windows.Forms.TextBox textBoxHH1;
		private System.Windows.Forms.TextBox textBoxMM1;
		private System.Windows.Forms.RadioButton radioKyushi1;
		private System.Windows.Forms.RadioButton radioTenmetu1;
		private System.Windows.Forms.RadioButton radioOto1_1;
		private System.Windows.Forms.RadioButton radioOto2_1;
		private System.Windows.Forms.RadioButton radioOto3_1;
		private System.Windows.Forms.RadioButton radioOto3_2;
		private System.Windows.Forms.RadioButton radioOto2_2;
		private System.Windows.Forms.RadioButton radioOto1_2;
		private System.Windows.Forms.RadioButton radioTenmetu2;
		private System.Windows.Forms.RadioButton radioKyushi2;
		private System.Windows.Forms.TextBox textBoxMM2;
		private System.Windows.Forms.TextBox textBoxHH2;
		private System.Windows.Forms.RadioButton radioOto3_3;
		private System.Windows.Forms.RadioButton radioOto2_3;
		private System.Windows.Forms.RadioButton radioOto1_3;
		private System.Windows.Forms.RadioButton radioTenmetu3;
		private System.Windows.Forms.RadioButton radioKyushi3;
		private System.Windows.Forms.TextBox textBoxMM3;
		private System.Windows.Forms.TextBox textBoxHH3;
		private System.Windows.Forms.RadioButton radioOto3_4;
		private System.Windows.Forms.RadioButton radioOto2_4;
		private System.Windows.Forms.RadioButton radioOto1_4;
		private System.Windows.Forms.RadioButton radioTenmetu4;
		private System.Windows.Forms.RadioButton radioKyushi4;
		private System.Windows.Forms.TextBox textBoxMM4;
		private System.Windows.Forms.TextBox textBoxHH4;
		private System.Windows.Forms.RadioButton radioOto3_5;
		private System.Windows.Forms.RadioButton radioOto2_5;
		private System.Windows.Forms.RadioButton radioOto1_5;
		private System.Windows.Forms.RadioButton radioTenmetu5;
		private System.Windows.Forms.RadioButton radioKyushi5;
		private System.Windows.Forms.TextBox textBoxMM5;
		private System.Windows.Forms.TextBox textBoxHH5;
		private System.Windows.Forms.CheckBox checkTopKotei;
		private System.Windows.Forms.CheckBox checkJihou;
		private System.Windows.Forms.CheckBox checkTrade;
		private System.Windows.Forms.CheckBox check24jikan;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Holds the blink colour number. On Leave it is checked against 0..7, and when saved it
		/// falls back to 2 if it is out of range.
		/// </summary>
		private System.Windows.Forms.TextBox textKcolor;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label4;
		/// <summary>
		/// Repeat counts per alarm row. Leave clamps them to 1..29, and load replaces out-of-range
		/// values with 10.
		/// </summary>
		private System.Windows.Forms.TextBox textAlarmKaisu1;
		private System.Windows.Forms.TextBox textAlarmKaisu2;
		private System.Windows.Forms.TextBox textAlarmKaisu3;
		private System.Windows.Forms.TextBox textAlarmKaisu4;
		private System.Windows.Forms.TextBox textAlarmKaisu5;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.CheckBox checkByouDark;
		private System.Windows.Forms.Label labelOtoTest1;
		private System.Windows.Forms.Label labelOtoTest2;
		private System.Windows.Forms.Label labelOtoTest3;
		private System.Windows.Forms.Label labelAmPm1;
		private System.Windows.Forms.Label labelAmPm2;
		private System.Windows.Forms.Label labelAmPm3;
		private System.Windows.Forms.Label labelAmPm4;
		private System.Windows.Forms.Label labelAmPm5;
		/// <summary>
		/// A single preview shared by all five rows, so it shows whichever row was last focused,
		/// typed in or clicked. Sub_12to24 is the only writer outside InitializeComponent and Load.
		/// </summary>
		private System.Windows.Forms.Label labelHH24;
		private System.Windows.Forms.Label labelM5;
		private System.Windows.Forms.Label labelH5;
		private System.Windows.Forms.Label labelM4;
		private System.Windows.Forms.Label labelH4;
		private System.Windows.Forms.Label labelM3;
		private System.Windows.Forms.Label labelH3;
		private System.Windows.Forms.Label labelM2;
		private System.Windows.Forms.Label labelH2;
		private System.Windows.Forms.Label labelM1;
		private System.Windows.Forms.Label labelH1;
		private System.Windows.Forms.Panel panel9;
		private System.Windows.Forms.Label label12;
		/// <summary>
		/// The seven background colour choices map to the stored FormColor values 1 to 7 in the
		/// same order as their numbers.
		/// </summary>
		private System.Windows.Forms.RadioButton radioFcolor7;
		private System.Windows.Forms.RadioButton radioFcolor6;
		private System.Windows.Forms.RadioButton radioFcolor5;
		private System.Windows.Forms.RadioButton radioFcolor4;
		private System.Windows.Forms.RadioButton radioFcolor3;
		private System.Windows.Forms.RadioButton radioFcolor2;
		private System.Windows.Forms.RadioButton radioFcolor1;
		private System.Windows.Forms.Label labelExeFolder;
		private System.Windows.Forms.Button buttonHelp;
		private System.Windows.Forms.CheckBox checkMemoEnd;
		private System.Windows.Forms.Label label8;
		/// <summary>
		/// An opacity percentage limited to 20..100 both on Leave and on load. On save,
		/// out-of-range text becomes 50.
		/// </summary>
		private System.Windows.Forms.TextBox textTouka;
		private System.Windows.Forms.CheckBox checkPassMoji;
		private System.Windows.Forms.CheckBox checkCompactMode;
		/// <summary>
		/// Visible only when sc.GetArcSenyouCheck() returns true in Load, but its value is read and
		/// written under NetTimeSet2 either way.
		/// </summary>
		private System.Windows.Forms.CheckBox checkNetTimeSet;
		private System.Windows.Forms.Label labelVersion;
		/// <summary>
		/// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Set01()
		{
			// Only builds the controls; no settings are read until the Load event fires.
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			// Managed children are released only on an explicit Dispose, not when called from a
			// finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード 

		/// <summary>
		/// Creates every control, suspends layout on each panel and on the form while children are
		/// added, then resumes it. It wires the events the rest of the class relies on: Leave,
		/// Enter and TextChanged on the time boxes, MouseUp on the hour and minute labels, Click on
		/// the am/pm and sound-test labels, and Load and Closed on the form. Most inputs have
		/// TabStop off, so they are reached by mouse. Initial texts such as "00" and "am" are
		/// replaced by the values loaded in Set01_Load.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Set01));
			this.panel2 = new System.Windows.Forms.Panel();
			this.checkNetTimeSet = new System.Windows.Forms.CheckBox();
			this.checkByouDark = new System.Windows.Forms.CheckBox();
			this.buttonCopyLnk = new System.Windows.Forms.Button();
			this.checkPassMoji = new System.Windows.Forms.CheckBox();
			this.checkBoxSound = new System.Windows.Forms.CheckBox();
			this.textTouka = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.checkMemoEnd = new System.Windows.Forms.CheckBox();
			this.panel9 = new System.Windows.Forms.Panel();
			this.label12 = new System.Windows.Forms.Label();
			this.radioFcolor7 = new System.Windows.Forms.RadioButton();
			this.radioFcolor6 = new System.Windows.Forms.RadioButton();
			this.radioFcolor5 = new System.Windows.Forms.RadioButton();
			this.radioFcolor4 = new System.Windows.Forms.RadioButton();
			this.radioFcolor3 = new System.Windows.Forms.RadioButton();
			this.radioFcolor2 = new System.Windows.Forms.RadioButton();
			this.radioFcolor1 = new System.Windows.Forms.RadioButton();
			this.labelHH24 = new System.Windows.Forms.Label();
			this.labelOtoTest3 = new System.Windows.Forms.Label();
			this.labelOtoTest2 = new System.Windows.Forms.Label();
			this.labelOtoTest1 = new System.Windows.Forms.Label();
			this.textKcolor = new System.Windows.Forms.TextBox();
			this.check24jikan = new System.Windows.Forms.CheckBox();
			this.label26 = new System.Windows.Forms.Label();
			this.panel7 = new System.Windows.Forms.Panel();
			this.label30 = new System.Windows.Forms.Label();
			this.textAlarmKaisu5 = new System.Windows.Forms.TextBox();
			this.radioOto3_5 = new System.Windows.Forms.RadioButton();
			this.radioOto2_5 = new System.Windows.Forms.RadioButton();
			this.radioOto1_5 = new System.Windows.Forms.RadioButton();
			this.radioTenmetu5 = new System.Windows.Forms.RadioButton();
			this.radioKyushi5 = new System.Windows.Forms.RadioButton();
			this.labelM5 = new System.Windows.Forms.Label();
			this.textBoxMM5 = new System.Windows.Forms.TextBox();
			this.labelH5 = new System.Windows.Forms.Label();
			this.textBoxHH5 = new System.Windows.Forms.TextBox();
			this.labelAmPm5 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.panel6 = new System.Windows.Forms.Panel();
			this.label29 = new System.Windows.Forms.Label();
			this.textAlarmKaisu4 = new System.Windows.Forms.TextBox();
			this.radioOto3_4 = new System.Windows.Forms.RadioButton();
			this.radioOto2_4 = new System.Windows.Forms.RadioButton();
			this.radioOto1_4 = new System.Windows.Forms.RadioButton();
			this.radioTenmetu4 = new System.Windows.Forms.RadioButton();
			this.radioKyushi4 = new System.Windows.Forms.RadioButton();
			this.labelM4 = new System.Windows.Forms.Label();
			this.textBoxMM4 = new System.Windows.Forms.TextBox();
			this.labelH4 = new System.Windows.Forms.Label();
			this.textBoxHH4 = new System.Windows.Forms.TextBox();
			this.labelAmPm4 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.panel5 = new System.Windows.Forms.Panel();
			this.label28 = new System.Windows.Forms.Label();
			this.textAlarmKaisu3 = new System.Windows.Forms.TextBox();
			this.radioOto3_3 = new System.Windows.Forms.RadioButton();
			this.radioOto2_3 = new System.Windows.Forms.RadioButton();
			this.radioOto1_3 = new System.Windows.Forms.RadioButton();
			this.radioTenmetu3 = new System.Windows.Forms.RadioButton();
			this.radioKyushi3 = new System.Windows.Forms.RadioButton();
			this.labelM3 = new System.Windows.Forms.Label();
			this.textBoxMM3 = new System.Windows.Forms.TextBox();
			this.labelH3 = new System.Windows.Forms.Label();
			this.textBoxHH3 = new System.Windows.Forms.TextBox();
			this.labelAmPm3 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.panel4 = new System.Windows.Forms.Panel();
			this.label27 = new System.Windows.Forms.Label();
			this.textAlarmKaisu2 = new System.Windows.Forms.TextBox();
			this.radioOto3_2 = new System.Windows.Forms.RadioButton();
			this.radioOto2_2 = new System.Windows.Forms.RadioButton();
			this.radioOto1_2 = new System.Windows.Forms.RadioButton();
			this.radioTenmetu2 = new System.Windows.Forms.RadioButton();
			this.radioKyushi2 = new System.Windows.Forms.RadioButton();
			this.labelM2 = new System.Windows.Forms.Label();
			this.textBoxMM2 = new System.Windows.Forms.TextBox();
			this.labelH2 = new System.Windows.Forms.Label();
			this.textBoxHH2 = new System.Windows.Forms.TextBox();
			this.labelAmPm2 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label4 = new System.Windows.Forms.Label();
			this.textAlarmKaisu1 = new System.Windows.Forms.TextBox();
			this.radioOto3_1 = new System.Windows.Forms.RadioButton();
			this.radioOto2_1 = new System.Windows.Forms.RadioButton();
			this.radioOto1_1 = new System.Windows.Forms.RadioButton();
			this.radioTenmetu1 = new System.Windows.Forms.RadioButton();
			this.radioKyushi1 = new System.Windows.Forms.RadioButton();
			this.labelM1 = new System.Windows.Forms.Label();
			this.textBoxMM1 = new System.Windows.Forms.TextBox();
			this.labelH1 = new System.Windows.Forms.Label();
			this.textBoxHH1 = new System.Windows.Forms.TextBox();
			this.labelAmPm1 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.checkTrade = new System.Windows.Forms.CheckBox();
			this.checkCompactMode = new System.Windows.Forms.CheckBox();
			this.checkTopKotei = new System.Windows.Forms.CheckBox();
			this.checkTopMost = new System.Windows.Forms.CheckBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.checkJihou = new System.Windows.Forms.CheckBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.labelExeFolder = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.labelVersion = new System.Windows.Forms.Label();
			this.buttonLinc = new System.Windows.Forms.Button();
			this.label5 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.buttonTojiru = new System.Windows.Forms.Button();
			this.buttonKousin = new System.Windows.Forms.Button();
			this.buttonHelp = new System.Windows.Forms.Button();
			this.panel2.SuspendLayout();
			this.panel9.SuspendLayout();
			this.panel7.SuspendLayout();
			this.panel6.SuspendLayout();
			this.panel5.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.DarkSeaGreen;
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel2.Controls.Add(this.checkNetTimeSet);
			this.panel2.Controls.Add(this.checkByouDark);
			this.panel2.Controls.Add(this.buttonCopyLnk);
			this.panel2.Controls.Add(this.checkPassMoji);
			this.panel2.Controls.Add(this.checkBoxSound);
			this.panel2.Controls.Add(this.textTouka);
			this.panel2.Controls.Add(this.label8);
			this.panel2.Controls.Add(this.checkMemoEnd);
			this.panel2.Controls.Add(this.panel9);
			this.panel2.Controls.Add(this.labelHH24);
			this.panel2.Controls.Add(this.labelOtoTest3);
			this.panel2.Controls.Add(this.labelOtoTest2);
			this.panel2.Controls.Add(this.labelOtoTest1);
			this.panel2.Controls.Add(this.textKcolor);
			this.panel2.Controls.Add(this.check24jikan);
			this.panel2.Controls.Add(this.label26);
			this.panel2.Controls.Add(this.panel7);
			this.panel2.Controls.Add(this.panel6);
			this.panel2.Controls.Add(this.panel5);
			this.panel2.Controls.Add(this.panel4);
			this.panel2.Controls.Add(this.panel1);
			this.panel2.Controls.Add(this.checkTrade);
			this.panel2.Controls.Add(this.checkCompactMode);
			this.panel2.Controls.Add(this.checkTopKotei);
			this.panel2.Controls.Add(this.checkTopMost);
			this.panel2.Controls.Add(this.label6);
			this.panel2.Controls.Add(this.label1);
			this.panel2.Controls.Add(this.label3);
			this.panel2.Controls.Add(this.label2);
			this.panel2.Controls.Add(this.checkJihou);
			this.panel2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.panel2.Location = new System.Drawing.Point(8, 9);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(430, 297);
			this.panel2.TabIndex = 1;
			// 
			// checkNetTimeSet
			// 
			this.checkNetTimeSet.ForeColor = System.Drawing.Color.Gray;
			this.checkNetTimeSet.Location = new System.Drawing.Point(270, 213);
			this.checkNetTimeSet.Name = "checkNetTimeSet";
			this.checkNetTimeSet.Size = new System.Drawing.Size(140, 19);
			this.checkNetTimeSet.TabIndex = 37;
			this.checkNetTimeSet.TabStop = false;
			this.checkNetTimeSet.Text = "ネットによる日時調整";
			this.checkNetTimeSet.Visible = false;
			// 
			// checkByouDark
			// 
			this.checkByouDark.Location = new System.Drawing.Point(270, 198);
			this.checkByouDark.Name = "checkByouDark";
			this.checkByouDark.Size = new System.Drawing.Size(140, 19);
			this.checkByouDark.TabIndex = 27;
			this.checkByouDark.TabStop = false;
			this.checkByouDark.Text = "秒数表示を暗くする";
			// 
			// buttonCopyLnk
			// 
			this.buttonCopyLnk.BackColor = System.Drawing.Color.White;
			this.buttonCopyLnk.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonCopyLnk.BackgroundImage")));
			this.buttonCopyLnk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonCopyLnk.ForeColor = System.Drawing.Color.Black;
			this.buttonCopyLnk.Location = new System.Drawing.Point(272, 235);
			this.buttonCopyLnk.Name = "buttonCopyLnk";
			this.buttonCopyLnk.Size = new System.Drawing.Size(144, 21);
			this.buttonCopyLnk.TabIndex = 10;
			this.buttonCopyLnk.TabStop = false;
			this.buttonCopyLnk.Text = "スタートアップへ登録";
			this.buttonCopyLnk.UseVisualStyleBackColor = false;
			this.buttonCopyLnk.Click += new System.EventHandler(this.buttonCopyLnk_Click);
			// 
			// checkPassMoji
			// 
			this.checkPassMoji.Location = new System.Drawing.Point(138, 243);
			this.checkPassMoji.Name = "checkPassMoji";
			this.checkPassMoji.Size = new System.Drawing.Size(140, 19);
			this.checkPassMoji.TabIndex = 36;
			this.checkPassMoji.TabStop = false;
			this.checkPassMoji.Text = "Pass文字を表示する";
			// 
			// checkBoxSound
			// 
			this.checkBoxSound.Location = new System.Drawing.Point(33, 243);
			this.checkBoxSound.Name = "checkBoxSound";
			this.checkBoxSound.Size = new System.Drawing.Size(100, 19);
			this.checkBoxSound.TabIndex = 9;
			this.checkBoxSound.TabStop = false;
			this.checkBoxSound.Text = "音を鳴らす";
			// 
			// textTouka
			// 
			this.textTouka.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textTouka.Location = new System.Drawing.Point(120, 159);
			this.textTouka.MaxLength = 3;
			this.textTouka.Name = "textTouka";
			this.textTouka.Size = new System.Drawing.Size(35, 19);
			this.textTouka.TabIndex = 35;
			this.textTouka.TabStop = false;
			this.textTouka.Text = "50";
			this.textTouka.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textTouka.Leave += new System.EventHandler(this.textTouka_Leave);
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(30, 163);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(101, 14);
			this.label8.TabIndex = 34;
			this.label8.Text = "透過率(20～100)";
			// 
			// checkMemoEnd
			// 
			this.checkMemoEnd.Location = new System.Drawing.Point(138, 228);
			this.checkMemoEnd.Name = "checkMemoEnd";
			this.checkMemoEnd.Size = new System.Drawing.Size(140, 19);
			this.checkMemoEnd.TabIndex = 33;
			this.checkMemoEnd.TabStop = false;
			this.checkMemoEnd.Text = "Memo最終行を表示";
			// 
			// panel9
			// 
			this.panel9.Controls.Add(this.label12);
			this.panel9.Controls.Add(this.radioFcolor7);
			this.panel9.Controls.Add(this.radioFcolor6);
			this.panel9.Controls.Add(this.radioFcolor5);
			this.panel9.Controls.Add(this.radioFcolor4);
			this.panel9.Controls.Add(this.radioFcolor3);
			this.panel9.Controls.Add(this.radioFcolor2);
			this.panel9.Controls.Add(this.radioFcolor1);
			this.panel9.Location = new System.Drawing.Point(26, 265);
			this.panel9.Name = "panel9";
			this.panel9.Size = new System.Drawing.Size(365, 22);
			this.panel9.TabIndex = 32;
			// 
			// label12
			// 
			this.label12.ForeColor = System.Drawing.Color.Navy;
			this.label12.Location = new System.Drawing.Point(6, 6);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(50, 16);
			this.label12.TabIndex = 7;
			this.label12.Text = "背景色";
			// 
			// radioFcolor7
			// 
			this.radioFcolor7.Location = new System.Drawing.Point(312, 3);
			this.radioFcolor7.Name = "radioFcolor7";
			this.radioFcolor7.Size = new System.Drawing.Size(48, 17);
			this.radioFcolor7.TabIndex = 6;
			this.radioFcolor7.Text = "黒";
			// 
			// radioFcolor6
			// 
			this.radioFcolor6.Location = new System.Drawing.Point(275, 3);
			this.radioFcolor6.Name = "radioFcolor6";
			this.radioFcolor6.Size = new System.Drawing.Size(33, 17);
			this.radioFcolor6.TabIndex = 5;
			this.radioFcolor6.Text = "黄";
			// 
			// radioFcolor5
			// 
			this.radioFcolor5.Location = new System.Drawing.Point(224, 3);
			this.radioFcolor5.Name = "radioFcolor5";
			this.radioFcolor5.Size = new System.Drawing.Size(52, 17);
			this.radioFcolor5.TabIndex = 4;
			this.radioFcolor5.Text = "ピンク";
			// 
			// radioFcolor4
			// 
			this.radioFcolor4.Location = new System.Drawing.Point(187, 3);
			this.radioFcolor4.Name = "radioFcolor4";
			this.radioFcolor4.Size = new System.Drawing.Size(33, 17);
			this.radioFcolor4.TabIndex = 3;
			this.radioFcolor4.Text = "赤";
			// 
			// radioFcolor3
			// 
			this.radioFcolor3.Location = new System.Drawing.Point(134, 3);
			this.radioFcolor3.Name = "radioFcolor3";
			this.radioFcolor3.Size = new System.Drawing.Size(56, 17);
			this.radioFcolor3.TabIndex = 2;
			this.radioFcolor3.Text = "シアン";
			// 
			// radioFcolor2
			// 
			this.radioFcolor2.Location = new System.Drawing.Point(96, 3);
			this.radioFcolor2.Name = "radioFcolor2";
			this.radioFcolor2.Size = new System.Drawing.Size(33, 17);
			this.radioFcolor2.TabIndex = 1;
			this.radioFcolor2.Text = "緑";
			// 
			// radioFcolor1
			// 
			this.radioFcolor1.Location = new System.Drawing.Point(59, 3);
			this.radioFcolor1.Name = "radioFcolor1";
			this.radioFcolor1.Size = new System.Drawing.Size(33, 17);
			this.radioFcolor1.TabIndex = 0;
			this.radioFcolor1.Text = "青";
			// 
			// labelHH24
			// 
			this.labelHH24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.labelHH24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelHH24.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelHH24.ForeColor = System.Drawing.Color.White;
			this.labelHH24.Location = new System.Drawing.Point(179, 10);
			this.labelHH24.Name = "labelHH24";
			this.labelHH24.Size = new System.Drawing.Size(68, 18);
			this.labelHH24.TabIndex = 31;
			this.labelHH24.Text = "10:00";
			this.labelHH24.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// labelOtoTest3
			// 
			this.labelOtoTest3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.labelOtoTest3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelOtoTest3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelOtoTest3.ForeColor = System.Drawing.Color.Gray;
			this.labelOtoTest3.Location = new System.Drawing.Point(339, 141);
			this.labelOtoTest3.Name = "labelOtoTest3";
			this.labelOtoTest3.Size = new System.Drawing.Size(35, 16);
			this.labelOtoTest3.TabIndex = 30;
			this.labelOtoTest3.Text = "音3";
			this.labelOtoTest3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.labelOtoTest3.Click += new System.EventHandler(this.labelOtoTest3_Click);
			// 
			// labelOtoTest2
			// 
			this.labelOtoTest2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.labelOtoTest2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelOtoTest2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelOtoTest2.ForeColor = System.Drawing.Color.Gray;
			this.labelOtoTest2.Location = new System.Drawing.Point(300, 141);
			this.labelOtoTest2.Name = "labelOtoTest2";
			this.labelOtoTest2.Size = new System.Drawing.Size(35, 16);
			this.labelOtoTest2.TabIndex = 29;
			this.labelOtoTest2.Text = "音2";
			this.labelOtoTest2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.labelOtoTest2.Click += new System.EventHandler(this.labelOtoTest2_Click);
			// 
			// labelOtoTest1
			// 
			this.labelOtoTest1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.labelOtoTest1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelOtoTest1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelOtoTest1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.labelOtoTest1.ForeColor = System.Drawing.Color.Gray;
			this.labelOtoTest1.Location = new System.Drawing.Point(261, 141);
			this.labelOtoTest1.Name = "labelOtoTest1";
			this.labelOtoTest1.Size = new System.Drawing.Size(35, 16);
			this.labelOtoTest1.TabIndex = 28;
			this.labelOtoTest1.Text = "音1";
			this.labelOtoTest1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.labelOtoTest1.Click += new System.EventHandler(this.labelOtoTest1_Click);
			// 
			// textKcolor
			// 
			this.textKcolor.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textKcolor.Location = new System.Drawing.Point(120, 140);
			this.textKcolor.MaxLength = 2;
			this.textKcolor.Name = "textKcolor";
			this.textKcolor.Size = new System.Drawing.Size(35, 19);
			this.textKcolor.TabIndex = 24;
			this.textKcolor.TabStop = false;
			this.textKcolor.Text = "2";
			this.textKcolor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textKcolor.Leave += new System.EventHandler(this.textKcolor_Leave);
			// 
			// check24jikan
			// 
			this.check24jikan.Location = new System.Drawing.Point(33, 228);
			this.check24jikan.Name = "check24jikan";
			this.check24jikan.Size = new System.Drawing.Size(100, 19);
			this.check24jikan.TabIndex = 22;
			this.check24jikan.TabStop = false;
			this.check24jikan.Text = "24時間表示";
			// 
			// label26
			// 
			this.label26.ForeColor = System.Drawing.Color.Blue;
			this.label26.Location = new System.Drawing.Point(15, 15);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(86, 15);
			this.label26.TabIndex = 19;
			this.label26.Text = "アラーム設定";
			// 
			// panel7
			// 
			this.panel7.Controls.Add(this.label30);
			this.panel7.Controls.Add(this.textAlarmKaisu5);
			this.panel7.Controls.Add(this.radioOto3_5);
			this.panel7.Controls.Add(this.radioOto2_5);
			this.panel7.Controls.Add(this.radioOto1_5);
			this.panel7.Controls.Add(this.radioTenmetu5);
			this.panel7.Controls.Add(this.radioKyushi5);
			this.panel7.Controls.Add(this.labelM5);
			this.panel7.Controls.Add(this.textBoxMM5);
			this.panel7.Controls.Add(this.labelH5);
			this.panel7.Controls.Add(this.textBoxHH5);
			this.panel7.Controls.Add(this.labelAmPm5);
			this.panel7.Controls.Add(this.label25);
			this.panel7.Location = new System.Drawing.Point(24, 112);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(410, 21);
			this.panel7.TabIndex = 18;
			// 
			// label30
			// 
			this.label30.Location = new System.Drawing.Point(383, 6);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(25, 11);
			this.label30.TabIndex = 12;
			this.label30.Text = "回";
			// 
			// textAlarmKaisu5
			// 
			this.textAlarmKaisu5.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textAlarmKaisu5.Location = new System.Drawing.Point(357, 2);
			this.textAlarmKaisu5.MaxLength = 2;
			this.textAlarmKaisu5.Name = "textAlarmKaisu5";
			this.textAlarmKaisu5.Size = new System.Drawing.Size(26, 19);
			this.textAlarmKaisu5.TabIndex = 11;
			this.textAlarmKaisu5.TabStop = false;
			this.textAlarmKaisu5.Text = "00";
			this.textAlarmKaisu5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textAlarmKaisu5.Leave += new System.EventHandler(this.textAlarmKaisu5_Leave);
			// 
			// radioOto3_5
			// 
			this.radioOto3_5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.radioOto3_5.Location = new System.Drawing.Point(312, 3);
			this.radioOto3_5.Name = "radioOto3_5";
			this.radioOto3_5.Size = new System.Drawing.Size(46, 17);
			this.radioOto3_5.TabIndex = 9;
			this.radioOto3_5.Text = "音3";
			// 
			// radioOto2_5
			// 
			this.radioOto2_5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.radioOto2_5.Location = new System.Drawing.Point(274, 3);
			this.radioOto2_5.Name = "radioOto2_5";
			this.radioOto2_5.Size = new System.Drawing.Size(52, 17);
			this.radioOto2_5.TabIndex = 8;
			this.radioOto2_5.Text = "音2";
			// 
			// radioOto1_5
			// 
			this.radioOto1_5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.radioOto1_5.Location = new System.Drawing.Point(236, 3);
			this.radioOto1_5.Name = "radioOto1_5";
			this.radioOto1_5.Size = new System.Drawing.Size(52, 17);
			this.radioOto1_5.TabIndex = 7;
			this.radioOto1_5.Text = "音1";
			// 
			// radioTenmetu5
			// 
			this.radioTenmetu5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.radioTenmetu5.Location = new System.Drawing.Point(175, 3);
			this.radioTenmetu5.Name = "radioTenmetu5";
			this.radioTenmetu5.Size = new System.Drawing.Size(52, 17);
			this.radioTenmetu5.TabIndex = 6;
			this.radioTenmetu5.Text = "点滅";
			// 
			// radioKyushi5
			// 
			this.radioKyushi5.ForeColor = System.Drawing.Color.Red;
			this.radioKyushi5.Location = new System.Drawing.Point(129, 3);
			this.radioKyushi5.Name = "radioKyushi5";
			this.radioKyushi5.Size = new System.Drawing.Size(52, 17);
			this.radioKyushi5.TabIndex = 5;
			this.radioKyushi5.Text = "休止";
			// 
			// labelM5
			// 
			this.labelM5.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelM5.ForeColor = System.Drawing.Color.Black;
			this.labelM5.Location = new System.Drawing.Point(109, 6);
			this.labelM5.Name = "labelM5";
			this.labelM5.Size = new System.Drawing.Size(25, 11);
			this.labelM5.TabIndex = 4;
			this.labelM5.Text = "分";
			this.labelM5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelM5_MouseUp);
			// 
			// textBoxMM5
			// 
			this.textBoxMM5.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBoxMM5.Location = new System.Drawing.Point(82, 2);
			this.textBoxMM5.MaxLength = 2;
			this.textBoxMM5.Name = "textBoxMM5";
			this.textBoxMM5.Size = new System.Drawing.Size(26, 19);
			this.textBoxMM5.TabIndex = 3;
			this.textBoxMM5.TabStop = false;
			this.textBoxMM5.Text = "00";
			this.textBoxMM5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBoxMM5.TextChanged += new System.EventHandler(this.textBoxMM5_TextChanged);
			this.textBoxMM5.Leave += new System.EventHandler(this.textBoxMM5_Leave);
			this.textBoxMM5.Enter += new System.EventHandler(this.textBoxMM5_Enter);
			// 
			// labelH5
			// 
			this.labelH5.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelH5.Location = new System.Drawing.Point(64, 6);
			this.labelH5.Name = "labelH5";
			this.labelH5.Size = new System.Drawing.Size(25, 12);
			this.labelH5.TabIndex = 2;
			this.labelH5.Text = "時";
			this.labelH5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelH5_MouseUp);
			// 
			// textBoxHH5
			// 
			this.textBoxHH5.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBoxHH5.Location = new System.Drawing.Point(38, 2);
			this.textBoxHH5.MaxLength = 2;
			this.textBoxHH5.Name = "textBoxHH5";
			this.textBoxHH5.Size = new System.Drawing.Size(26, 19);
			this.textBoxHH5.TabIndex = 1;
			this.textBoxHH5.TabStop = false;
			this.textBoxHH5.Text = "00";
			this.textBoxHH5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBoxHH5.TextChanged += new System.EventHandler(this.textBoxHH5_TextChanged);
			this.textBoxHH5.Leave += new System.EventHandler(this.textBoxHH5_Leave);
			this.textBoxHH5.Enter += new System.EventHandler(this.textBoxHH5_Enter);
			// 
			// labelAmPm5
			// 
			this.labelAmPm5.BackColor = System.Drawing.Color.Transparent;
			this.labelAmPm5.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelAmPm5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelAmPm5.ForeColor = System.Drawing.Color.Magenta;
			this.labelAmPm5.Location = new System.Drawing.Point(18, 1);
			this.labelAmPm5.Name = "labelAmPm5";
			this.labelAmPm5.Size = new System.Drawing.Size(30, 21);
			this.labelAmPm5.TabIndex = 13;
			this.labelAmPm5.Text = "am";
			this.labelAmPm5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelAmPm5.Click += new System.EventHandler(this.labelAmPm5_Click);
			// 
			// label25
			// 
			this.label25.Location = new System.Drawing.Point(7, 5);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(15, 12);
			this.label25.TabIndex = 0;
			this.label25.Text = "5.";
			// 
			// panel6
			// 
			this.panel6.Controls.Add(this.label29);
			this.panel6.Controls.Add(this.textAlarmKaisu4);
			this.panel6.Controls.Add(this.radioOto3_4);
			this.panel6.Controls.Add(this.radioOto2_4);
			this.panel6.Controls.Add(this.radioOto1_4);
			this.panel6.Controls.Add(this.radioTenmetu4);
			this.panel6.Controls.Add(this.radioKyushi4);
			this.panel6.Controls.Add(this.labelM4);
			this.panel6.Controls.Add(this.textBoxMM4);
			this.panel6.Controls.Add(this.labelH4);
			this.panel6.Controls.Add(this.textBoxHH4);
			this.panel6.Controls.Add(this.labelAmPm4);
			this.panel6.Controls.Add(this.label22);
			this.panel6.Location = new System.Drawing.Point(24, 92);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(410, 21);
			this.panel6.TabIndex = 17;
			// 
			// label29
			// 
			this.label29.Location = new System.Drawing.Point(383, 6);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(25, 11);
			this.label29.TabIndex = 12;
			this.label29.Text = "回";
			// 
			// textAlarmKaisu4
			// 
			this.textAlarmKaisu4.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textAlarmKaisu4.Location = new System.Drawing.Point(357, 2);
			this.textAlarmKaisu4.MaxLength = 2;
			this.textAlarmKaisu4.Name = "textAlarmKaisu4";
			this.textAlarmKaisu4.Size = new System.Drawing.Size(26, 19);
			this.textAlarmKaisu4.TabIndex = 11;
			this.textAlarmKaisu4.TabStop = false;
			this.textAlarmKaisu4.Text = "00";
			this.textAlarmKaisu4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textAlarmKaisu4.Leave += new System.EventHandler(this.textAlarmKaisu4_Leave);
			// 
			// radioOto3_4
			// 
			this.radioOto3_4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.radioOto3_4.Location = new System.Drawing.Point(312, 3);
			this.radioOto3_4.Name = "radioOto3_4";
			this.radioOto3_4.Size = new System.Drawing.Size(46, 17);
			this.radioOto3_4.TabIndex = 9;
			this.radioOto3_4.Text = "音3";
			// 
			// radioOto2_4
			// 
			this.radioOto2_4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.radioOto2_4.Location = new System.Drawing.Point(274, 3);
			this.radioOto2_4.Name = "radioOto2_4";
			this.radioOto2_4.Size = new System.Drawing.Size(52, 17);
			this.radioOto2_4.TabIndex = 8;
			this.radioOto2_4.Text = "音2";
			// 
			// radioOto1_4
			// 
			this.radioOto1_4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.radioOto1_4.Location = new System.Drawing.Point(236, 3);
			this.radioOto1_4.Name = "radioOto1_4";
			this.radioOto1_4.Size = new System.Drawing.Size(52, 17);
			this.radioOto1_4.TabIndex = 7;
			this.radioOto1_4.Text = "音1";
			// 
			// radioTenmetu4
			// 
			this.radioTenmetu4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.radioTenmetu4.Location = new System.Drawing.Point(175, 3);
			this.radioTenmetu4.Name = "radioTenmetu4";
			this.radioTenmetu4.Size = new System.Drawing.Size(52, 17);
			this.radioTenmetu4.TabIndex = 6;
			this.radioTenmetu4.Text = "点滅";
			// 
			// radioKyushi4
			// 
			this.radioKyushi4.ForeColor = System.Drawing.Color.Red;
			this.radioKyushi4.Location = new System.Drawing.Point(129, 3);
			this.radioKyushi4.Name = "radioKyushi4";
			this.radioKyushi4.Size = new System.Drawing.Size(52, 17);
			this.radioKyushi4.TabIndex = 5;
			this.radioKyushi4.Text = "休止";
			// 
			// labelM4
			// 
			this.labelM4.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelM4.ForeColor = System.Drawing.Color.Black;
			this.labelM4.Location = new System.Drawing.Point(109, 6);
			this.labelM4.Name = "labelM4";
			this.labelM4.Size = new System.Drawing.Size(25, 11);
			this.labelM4.TabIndex = 4;
			this.labelM4.Text = "分";
			this.labelM4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelM4_MouseUp);
			// 
			// textBoxMM4
			// 
			this.textBoxMM4.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBoxMM4.Location = new System.Drawing.Point(82, 2);
			this.textBoxMM4.MaxLength = 2;
			this.textBoxMM4.Name = "textBoxMM4";
			this.textBoxMM4.Size = new System.Drawing.Size(26, 19);
			this.textBoxMM4.TabIndex = 3;
			this.textBoxMM4.TabStop = false;
			this.textBoxMM4.Text = "00";
			this.textBoxMM4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBoxMM4.TextChanged += new System.EventHandler(this.textBoxMM4_TextChanged);
			this.textBoxMM4.Leave += new System.EventHandler(this.textBoxMM4_Leave);
			this.textBoxMM4.Enter += new System.EventHandler(this.textBoxMM4_Enter);
			// 
			// labelH4
			// 
			this.labelH4.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelH4.Location = new System.Drawing.Point(64, 6);
			this.labelH4.Name = "labelH4";
			this.labelH4.Size = new System.Drawing.Size(25, 12);
			this.labelH4.TabIndex = 2;
			this.labelH4.Text = "時";
			this.labelH4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelH4_MouseUp);
			// 
			// textBoxHH4
			// 
			this.textBoxHH4.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBoxHH4.Location = new System.Drawing.Point(38, 2);
			this.textBoxHH4.MaxLength = 2;
			this.textBoxHH4.Name = "textBoxHH4";
			this.textBoxHH4.Size = new System.Drawing.Size(26, 19);
			this.textBoxHH4.TabIndex = 1;
			this.textBoxHH4.TabStop = false;
			this.textBoxHH4.Text = "00";
			this.textBoxHH4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBoxHH4.TextChanged += new System.EventHandler(this.textBoxHH4_TextChanged);
			this.textBoxHH4.Leave += new System.EventHandler(this.textBoxHH4_Leave);
			this.textBoxHH4.Enter += new System.EventHandler(this.textBoxHH4_Enter);
			// 
			// labelAmPm4
			// 
			this.labelAmPm4.BackColor = System.Drawing.Color.Transparent;
			this.labelAmPm4.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelAmPm4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelAmPm4.ForeColor = System.Drawing.Color.Magenta;
			this.labelAmPm4.Location = new System.Drawing.Point(18, 1);
			this.labelAmPm4.Name = "labelAmPm4";
			this.labelAmPm4.Size = new System.Drawing.Size(30, 21);
			this.labelAmPm4.TabIndex = 13;
			this.labelAmPm4.Text = "am";
			this.labelAmPm4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelAmPm4.Click += new System.EventHandler(this.labelAmPm4_Click);
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(7, 5);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(15, 12);
			this.label22.TabIndex = 0;
			this.label22.Text = "4.";
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.label28);
			this.panel5.Controls.Add(this.textAlarmKaisu3);
			this.panel5.Controls.Add(this.radioOto3_3);
			this.panel5.Controls.Add(this.radioOto2_3);
			this.panel5.Controls.Add(this.radioOto1_3);
			this.panel5.Controls.Add(this.radioTenmetu3);
			this.panel5.Controls.Add(this.radioKyushi3);
			this.panel5.Controls.Add(this.labelM3);
			this.panel5.Controls.Add(this.textBoxMM3);
			this.panel5.Controls.Add(this.labelH3);
			this.panel5.Controls.Add(this.textBoxHH3);
			this.panel5.Controls.Add(this.labelAmPm3);
			this.panel5.Controls.Add(this.label19);
			this.panel5.Location = new System.Drawing.Point(24, 72);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(410, 21);
			this.panel5.TabIndex = 16;
			// 
			// label28
			// 
			this.label28.Location = new System.Drawing.Point(383, 6);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(25, 11);
			this.label28.TabIndex = 12;
			this.label28.Text = "回";
			// 
			// textAlarmKaisu3
			// 
			this.textAlarmKaisu3.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textAlarmKaisu3.Location = new System.Drawing.Point(357, 2);
			this.textAlarmKaisu3.MaxLength = 2;
			this.textAlarmKaisu3.Name = "textAlarmKaisu3";
			this.textAlarmKaisu3.Size = new System.Drawing.Size(26, 19);
			this.textAlarmKaisu3.TabIndex = 11;
			this.textAlarmKaisu3.TabStop = false;
			this.textAlarmKaisu3.Text = "00";
			this.textAlarmKaisu3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textAlarmKaisu3.Leave += new System.EventHandler(this.textAlarmKaisu3_Leave);
			// 
			// radioOto3_3
			// 
			this.radioOto3_3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.radioOto3_3.Location = new System.Drawing.Point(312, 3);
			this.radioOto3_3.Name = "radioOto3_3";
			this.radioOto3_3.Size = new System.Drawing.Size(46, 17);
			this.radioOto3_3.TabIndex = 9;
			this.radioOto3_3.Text = "音3";
			// 
			// radioOto2_3
			// 
			this.radioOto2_3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.radioOto2_3.Location = new System.Drawing.Point(274, 3);
			this.radioOto2_3.Name = "radioOto2_3";
			this.radioOto2_3.Size = new System.Drawing.Size(52, 17);
			this.radioOto2_3.TabIndex = 8;
			this.radioOto2_3.Text = "音2";
			// 
			// radioOto1_3
			// 
			this.radioOto1_3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.radioOto1_3.Location = new System.Drawing.Point(236, 3);
			this.radioOto1_3.Name = "radioOto1_3";
			this.radioOto1_3.Size = new System.Drawing.Size(52, 17);
			this.radioOto1_3.TabIndex = 7;
			this.radioOto1_3.Text = "音1";
			// 
			// radioTenmetu3
			// 
			this.radioTenmetu3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.radioTenmetu3.Location = new System.Drawing.Point(174, 3);
			this.radioTenmetu3.Name = "radioTenmetu3";
			this.radioTenmetu3.Size = new System.Drawing.Size(52, 17);
			this.radioTenmetu3.TabIndex = 6;
			this.radioTenmetu3.Text = "点滅";
			// 
			// radioKyushi3
			// 
			this.radioKyushi3.ForeColor = System.Drawing.Color.Red;
			this.radioKyushi3.Location = new System.Drawing.Point(129, 3);
			this.radioKyushi3.Name = "radioKyushi3";
			this.radioKyushi3.Size = new System.Drawing.Size(52, 17);
			this.radioKyushi3.TabIndex = 5;
			this.radioKyushi3.Text = "休止";
			// 
			// labelM3
			// 
			this.labelM3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelM3.ForeColor = System.Drawing.Color.Black;
			this.labelM3.Location = new System.Drawing.Point(109, 6);
			this.labelM3.Name = "labelM3";
			this.labelM3.Size = new System.Drawing.Size(25, 11);
			this.labelM3.TabIndex = 4;
			this.labelM3.Text = "分";
			this.labelM3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelM3_MouseUp);
			// 
			// textBoxMM3
			// 
			this.textBoxMM3.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBoxMM3.Location = new System.Drawing.Point(82, 2);
			this.textBoxMM3.MaxLength = 2;
			this.textBoxMM3.Name = "textBoxMM3";
			this.textBoxMM3.Size = new System.Drawing.Size(26, 19);
			this.textBoxMM3.TabIndex = 3;
			this.textBoxMM3.TabStop = false;
			this.textBoxMM3.Text = "00";
			this.textBoxMM3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBoxMM3.TextChanged += new System.EventHandler(this.textBoxMM3_TextChanged);
			this.textBoxMM3.Leave += new System.EventHandler(this.textBoxMM3_Leave);
			this.textBoxMM3.Enter += new System.EventHandler(this.textBoxMM3_Enter);
			// 
			// labelH3
			// 
			this.labelH3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelH3.Location = new System.Drawing.Point(64, 6);
			this.labelH3.Name = "labelH3";
			this.labelH3.Size = new System.Drawing.Size(25, 12);
			this.labelH3.TabIndex = 2;
			this.labelH3.Text = "時";
			this.labelH3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelH3_MouseUp);
			// 
			// textBoxHH3
			// 
			this.textBoxHH3.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBoxHH3.Location = new System.Drawing.Point(38, 2);
			this.textBoxHH3.MaxLength = 2;
			this.textBoxHH3.Name = "textBoxHH3";
			this.textBoxHH3.Size = new System.Drawing.Size(26, 19);
			this.textBoxHH3.TabIndex = 1;
			this.textBoxHH3.TabStop = false;
			this.textBoxHH3.Text = "00";
			this.textBoxHH3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBoxHH3.TextChanged += new System.EventHandler(this.textBoxHH3_TextChanged);
			this.textBoxHH3.Leave += new System.EventHandler(this.textBoxHH3_Leave);
			this.textBoxHH3.Enter += new System.EventHandler(this.textBoxHH3_Enter);
			// 
			// labelAmPm3
			// 
			this.labelAmPm3.BackColor = System.Drawing.Color.Transparent;
			this.labelAmPm3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelAmPm3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelAmPm3.ForeColor = System.Drawing.Color.Magenta;
			this.labelAmPm3.Location = new System.Drawing.Point(18, 1);
			this.labelAmPm3.Name = "labelAmPm3";
			this.labelAmPm3.Size = new System.Drawing.Size(30, 21);
			this.labelAmPm3.TabIndex = 13;
			this.labelAmPm3.Text = "am";
			this.labelAmPm3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelAmPm3.Click += new System.EventHandler(this.labelAmPm3_Click);
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(7, 5);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(15, 12);
			this.label19.TabIndex = 0;
			this.label19.Text = "3.";
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.label27);
			this.panel4.Controls.Add(this.textAlarmKaisu2);
			this.panel4.Controls.Add(this.radioOto3_2);
			this.panel4.Controls.Add(this.radioOto2_2);
			this.panel4.Controls.Add(this.radioOto1_2);
			this.panel4.Controls.Add(this.radioTenmetu2);
			this.panel4.Controls.Add(this.radioKyushi2);
			this.panel4.Controls.Add(this.labelM2);
			this.panel4.Controls.Add(this.textBoxMM2);
			this.panel4.Controls.Add(this.labelH2);
			this.panel4.Controls.Add(this.textBoxHH2);
			this.panel4.Controls.Add(this.labelAmPm2);
			this.panel4.Controls.Add(this.label16);
			this.panel4.Location = new System.Drawing.Point(24, 53);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(410, 21);
			this.panel4.TabIndex = 15;
			// 
			// label27
			// 
			this.label27.Location = new System.Drawing.Point(383, 6);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(25, 11);
			this.label27.TabIndex = 12;
			this.label27.Text = "回";
			// 
			// textAlarmKaisu2
			// 
			this.textAlarmKaisu2.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textAlarmKaisu2.Location = new System.Drawing.Point(357, 2);
			this.textAlarmKaisu2.MaxLength = 2;
			this.textAlarmKaisu2.Name = "textAlarmKaisu2";
			this.textAlarmKaisu2.Size = new System.Drawing.Size(26, 19);
			this.textAlarmKaisu2.TabIndex = 11;
			this.textAlarmKaisu2.TabStop = false;
			this.textAlarmKaisu2.Text = "00";
			this.textAlarmKaisu2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textAlarmKaisu2.Leave += new System.EventHandler(this.textAlarmKaisu2_Leave);
			// 
			// radioOto3_2
			// 
			this.radioOto3_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.radioOto3_2.Location = new System.Drawing.Point(312, 3);
			this.radioOto3_2.Name = "radioOto3_2";
			this.radioOto3_2.Size = new System.Drawing.Size(46, 17);
			this.radioOto3_2.TabIndex = 9;
			this.radioOto3_2.Text = "音3";
			// 
			// radioOto2_2
			// 
			this.radioOto2_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.radioOto2_2.Location = new System.Drawing.Point(274, 3);
			this.radioOto2_2.Name = "radioOto2_2";
			this.radioOto2_2.Size = new System.Drawing.Size(52, 17);
			this.radioOto2_2.TabIndex = 8;
			this.radioOto2_2.Text = "音2";
			// 
			// radioOto1_2
			// 
			this.radioOto1_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.radioOto1_2.Location = new System.Drawing.Point(236, 3);
			this.radioOto1_2.Name = "radioOto1_2";
			this.radioOto1_2.Size = new System.Drawing.Size(52, 17);
			this.radioOto1_2.TabIndex = 7;
			this.radioOto1_2.Text = "音1";
			// 
			// radioTenmetu2
			// 
			this.radioTenmetu2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.radioTenmetu2.Location = new System.Drawing.Point(174, 3);
			this.radioTenmetu2.Name = "radioTenmetu2";
			this.radioTenmetu2.Size = new System.Drawing.Size(52, 17);
			this.radioTenmetu2.TabIndex = 6;
			this.radioTenmetu2.Text = "点滅";
			// 
			// radioKyushi2
			// 
			this.radioKyushi2.ForeColor = System.Drawing.Color.Red;
			this.radioKyushi2.Location = new System.Drawing.Point(129, 3);
			this.radioKyushi2.Name = "radioKyushi2";
			this.radioKyushi2.Size = new System.Drawing.Size(52, 17);
			this.radioKyushi2.TabIndex = 5;
			this.radioKyushi2.Text = "休止";
			// 
			// labelM2
			// 
			this.labelM2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelM2.ForeColor = System.Drawing.Color.Black;
			this.labelM2.Location = new System.Drawing.Point(109, 6);
			this.labelM2.Name = "labelM2";
			this.labelM2.Size = new System.Drawing.Size(25, 11);
			this.labelM2.TabIndex = 4;
			this.labelM2.Text = "分";
			this.labelM2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelM2_MouseUp);
			// 
			// textBoxMM2
			// 
			this.textBoxMM2.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBoxMM2.Location = new System.Drawing.Point(82, 2);
			this.textBoxMM2.MaxLength = 2;
			this.textBoxMM2.Name = "textBoxMM2";
			this.textBoxMM2.Size = new System.Drawing.Size(26, 19);
			this.textBoxMM2.TabIndex = 3;
			this.textBoxMM2.TabStop = false;
			this.textBoxMM2.Text = "00";
			this.textBoxMM2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBoxMM2.TextChanged += new System.EventHandler(this.textBoxMM2_TextChanged);
			this.textBoxMM2.Leave += new System.EventHandler(this.textBoxMM2_Leave);
			this.textBoxMM2.Enter += new System.EventHandler(this.textBoxMM2_Enter);
			// 
			// labelH2
			// 
			this.labelH2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelH2.Location = new System.Drawing.Point(64, 6);
			this.labelH2.Name = "labelH2";
			this.labelH2.Size = new System.Drawing.Size(25, 12);
			this.labelH2.TabIndex = 2;
			this.labelH2.Text = "時";
			this.labelH2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelH2_MouseUp);
			// 
			// textBoxHH2
			// 
			this.textBoxHH2.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBoxHH2.Location = new System.Drawing.Point(38, 2);
			this.textBoxHH2.MaxLength = 2;
			this.textBoxHH2.Name = "textBoxHH2";
			this.textBoxHH2.Size = new System.Drawing.Size(26, 19);
			this.textBoxHH2.TabIndex = 1;
			this.textBoxHH2.TabStop = false;
			this.textBoxHH2.Text = "00";
			this.textBoxHH2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBoxHH2.TextChanged += new System.EventHandler(this.textBoxHH2_TextChanged);
			this.textBoxHH2.Leave += new System.EventHandler(this.textBoxHH2_Leave);
			this.textBoxHH2.Enter += new System.EventHandler(this.textBoxHH2_Enter);
			// 
			// labelAmPm2
			// 
			this.labelAmPm2.BackColor = System.Drawing.Color.Transparent;
			this.labelAmPm2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelAmPm2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelAmPm2.ForeColor = System.Drawing.Color.Magenta;
			this.labelAmPm2.Location = new System.Drawing.Point(18, 1);
			this.labelAmPm2.Name = "labelAmPm2";
			this.labelAmPm2.Size = new System.Drawing.Size(30, 21);
			this.labelAmPm2.TabIndex = 13;
			this.labelAmPm2.Text = "pm";
			this.labelAmPm2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelAmPm2.Click += new System.EventHandler(this.labelAmPm2_Click);
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(7, 5);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(15, 12);
			this.label16.TabIndex = 0;
			this.label16.Text = "2.";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.textAlarmKaisu1);
			this.panel1.Controls.Add(this.radioOto3_1);
			this.panel1.Controls.Add(this.radioOto2_1);
			this.panel1.Controls.Add(this.radioOto1_1);
			this.panel1.Controls.Add(this.radioTenmetu1);
			this.panel1.Controls.Add(this.radioKyushi1);
			this.panel1.Controls.Add(this.labelM1);
			this.panel1.Controls.Add(this.textBoxMM1);
			this.panel1.Controls.Add(this.labelH1);
			this.panel1.Controls.Add(this.textBoxHH1);
			this.panel1.Controls.Add(this.labelAmPm1);
			this.panel1.Controls.Add(this.label11);
			this.panel1.Location = new System.Drawing.Point(24, 33);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(410, 21);
			this.panel1.TabIndex = 14;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(383, 6);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(25, 11);
			this.label4.TabIndex = 11;
			this.label4.Text = "回";
			// 
			// textAlarmKaisu1
			// 
			this.textAlarmKaisu1.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textAlarmKaisu1.Location = new System.Drawing.Point(357, 2);
			this.textAlarmKaisu1.MaxLength = 2;
			this.textAlarmKaisu1.Name = "textAlarmKaisu1";
			this.textAlarmKaisu1.Size = new System.Drawing.Size(26, 19);
			this.textAlarmKaisu1.TabIndex = 10;
			this.textAlarmKaisu1.TabStop = false;
			this.textAlarmKaisu1.Text = "00";
			this.textAlarmKaisu1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textAlarmKaisu1.Leave += new System.EventHandler(this.textAlarmKaisu1_Leave);
			// 
			// radioOto3_1
			// 
			this.radioOto3_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.radioOto3_1.Location = new System.Drawing.Point(312, 3);
			this.radioOto3_1.Name = "radioOto3_1";
			this.radioOto3_1.Size = new System.Drawing.Size(46, 17);
			this.radioOto3_1.TabIndex = 9;
			this.radioOto3_1.Text = "音3";
			// 
			// radioOto2_1
			// 
			this.radioOto2_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.radioOto2_1.Location = new System.Drawing.Point(274, 3);
			this.radioOto2_1.Name = "radioOto2_1";
			this.radioOto2_1.Size = new System.Drawing.Size(52, 17);
			this.radioOto2_1.TabIndex = 8;
			this.radioOto2_1.Text = "音2";
			// 
			// radioOto1_1
			// 
			this.radioOto1_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.radioOto1_1.Location = new System.Drawing.Point(236, 3);
			this.radioOto1_1.Name = "radioOto1_1";
			this.radioOto1_1.Size = new System.Drawing.Size(52, 17);
			this.radioOto1_1.TabIndex = 7;
			this.radioOto1_1.Text = "音1";
			// 
			// radioTenmetu1
			// 
			this.radioTenmetu1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.radioTenmetu1.Location = new System.Drawing.Point(174, 3);
			this.radioTenmetu1.Name = "radioTenmetu1";
			this.radioTenmetu1.Size = new System.Drawing.Size(52, 17);
			this.radioTenmetu1.TabIndex = 6;
			this.radioTenmetu1.Text = "点滅";
			// 
			// radioKyushi1
			// 
			this.radioKyushi1.ForeColor = System.Drawing.Color.Red;
			this.radioKyushi1.Location = new System.Drawing.Point(128, 3);
			this.radioKyushi1.Name = "radioKyushi1";
			this.radioKyushi1.Size = new System.Drawing.Size(52, 17);
			this.radioKyushi1.TabIndex = 5;
			this.radioKyushi1.Text = "休止";
			// 
			// labelM1
			// 
			this.labelM1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelM1.ForeColor = System.Drawing.Color.Black;
			this.labelM1.Location = new System.Drawing.Point(108, 6);
			this.labelM1.Name = "labelM1";
			this.labelM1.Size = new System.Drawing.Size(25, 11);
			this.labelM1.TabIndex = 4;
			this.labelM1.Text = "分";
			this.labelM1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelM1_MouseUp);
			// 
			// textBoxMM1
			// 
			this.textBoxMM1.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBoxMM1.Location = new System.Drawing.Point(82, 2);
			this.textBoxMM1.MaxLength = 2;
			this.textBoxMM1.Name = "textBoxMM1";
			this.textBoxMM1.Size = new System.Drawing.Size(26, 19);
			this.textBoxMM1.TabIndex = 3;
			this.textBoxMM1.TabStop = false;
			this.textBoxMM1.Text = "00";
			this.textBoxMM1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBoxMM1.TextChanged += new System.EventHandler(this.textBoxMM1_TextChanged);
			this.textBoxMM1.Leave += new System.EventHandler(this.textBoxMM1_Leave);
			this.textBoxMM1.Enter += new System.EventHandler(this.textBoxMM1_Enter);
			// 
			// labelH1
			// 
			this.labelH1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelH1.Location = new System.Drawing.Point(64, 6);
			this.labelH1.Name = "labelH1";
			this.labelH1.Size = new System.Drawing.Size(25, 12);
			this.labelH1.TabIndex = 2;
			this.labelH1.Text = "時";
			this.labelH1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelH1_MouseUp);
			// 
			// textBoxHH1
			// 
			this.textBoxHH1.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBoxHH1.Location = new System.Drawing.Point(38, 2);
			this.textBoxHH1.MaxLength = 2;
			this.textBoxHH1.Name = "textBoxHH1";
			this.textBoxHH1.Size = new System.Drawing.Size(26, 19);
			this.textBoxHH1.TabIndex = 1;
			this.textBoxHH1.TabStop = false;
			this.textBoxHH1.Text = "00";
			this.textBoxHH1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBoxHH1.TextChanged += new System.EventHandler(this.textBoxHH1_TextChanged);
			this.textBoxHH1.Leave += new System.EventHandler(this.textBoxHH1_Leave);
			this.textBoxHH1.Enter += new System.EventHandler(this.textBoxHH1_Enter);
			// 
			// labelAmPm1
			// 
			this.labelAmPm1.BackColor = System.Drawing.Color.Transparent;
			this.labelAmPm1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelAmPm1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelAmPm1.ForeColor = System.Drawing.Color.Blue;
			this.labelAmPm1.Location = new System.Drawing.Point(18, 1);
			this.labelAmPm1.Name = "labelAmPm1";
			this.labelAmPm1.Size = new System.Drawing.Size(30, 21);
			this.labelAmPm1.TabIndex = 12;
			this.labelAmPm1.Text = "am";
			this.labelAmPm1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelAmPm1.Click += new System.EventHandler(this.labelAmPm1_Click);
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(7, 5);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(15, 12);
			this.label11.TabIndex = 0;
			this.label11.Text = "1.";
			// 
			// checkTrade
			// 
			this.checkTrade.Location = new System.Drawing.Point(138, 213);
			this.checkTrade.Name = "checkTrade";
			this.checkTrade.Size = new System.Drawing.Size(100, 19);
			this.checkTrade.TabIndex = 13;
			this.checkTrade.TabStop = false;
			this.checkTrade.Text = "トレード";
			// 
			// checkCompactMode
			// 
			this.checkCompactMode.Location = new System.Drawing.Point(138, 198);
			this.checkCompactMode.Name = "checkCompactMode";
			this.checkCompactMode.Size = new System.Drawing.Size(100, 19);
			this.checkCompactMode.TabIndex = 12;
			this.checkCompactMode.TabStop = false;
			this.checkCompactMode.Text = "コンパクトモード";
			// 
			// checkTopKotei
			// 
			this.checkTopKotei.Location = new System.Drawing.Point(33, 213);
			this.checkTopKotei.Name = "checkTopKotei";
			this.checkTopKotei.Size = new System.Drawing.Size(100, 19);
			this.checkTopKotei.TabIndex = 11;
			this.checkTopKotei.TabStop = false;
			this.checkTopKotei.Text = "最上部へ固定";
			// 
			// checkTopMost
			// 
			this.checkTopMost.Location = new System.Drawing.Point(33, 198);
			this.checkTopMost.Name = "checkTopMost";
			this.checkTopMost.Size = new System.Drawing.Size(100, 19);
			this.checkTopMost.TabIndex = 8;
			this.checkTopMost.TabStop = false;
			this.checkTopMost.Text = "常に前面へ";
			// 
			// label6
			// 
			this.label6.ForeColor = System.Drawing.Color.Blue;
			this.label6.Location = new System.Drawing.Point(15, 182);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(111, 15);
			this.label6.TabIndex = 7;
			this.label6.Text = "その他の設定";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(30, 145);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(90, 14);
			this.label1.TabIndex = 23;
			this.label1.Text = "点滅色(1～7)";
			// 
			// label3
			// 
			this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.label3.Location = new System.Drawing.Point(291, 19);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(146, 15);
			this.label3.TabIndex = 3;
			this.label3.Text = "※繰り返す回数は､1～29";
			// 
			// label2
			// 
			this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.label2.Location = new System.Drawing.Point(114, 14);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(77, 16);
			this.label2.TabIndex = 26;
			this.label2.Text = "24時間表示";
			// 
			// checkJihou
			// 
			this.checkJihou.Location = new System.Drawing.Point(168, 142);
			this.checkJihou.Name = "checkJihou";
			this.checkJihou.Size = new System.Drawing.Size(96, 17);
			this.checkJihou.TabIndex = 21;
			this.checkJihou.TabStop = false;
			this.checkJihou.Text = "時報を鳴らす";
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.panel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel3.BackgroundImage")));
			this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel3.Controls.Add(this.labelExeFolder);
			this.panel3.Controls.Add(this.label9);
			this.panel3.Controls.Add(this.labelVersion);
			this.panel3.Controls.Add(this.buttonLinc);
			this.panel3.Controls.Add(this.label5);
			this.panel3.Controls.Add(this.label10);
			this.panel3.Location = new System.Drawing.Point(8, 308);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(430, 109);
			this.panel3.TabIndex = 2;
			this.panel3.TabStop = true;
			// 
			// labelExeFolder
			// 
			this.labelExeFolder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
			this.labelExeFolder.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelExeFolder.ForeColor = System.Drawing.Color.Blue;
			this.labelExeFolder.Image = ((System.Drawing.Image)(resources.GetObject("labelExeFolder.Image")));
			this.labelExeFolder.Location = new System.Drawing.Point(384, 6);
			this.labelExeFolder.Name = "labelExeFolder";
			this.labelExeFolder.Size = new System.Drawing.Size(36, 16);
			this.labelExeFolder.TabIndex = 7;
			this.labelExeFolder.Text = "EXE";
			this.labelExeFolder.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.labelExeFolder.Click += new System.EventHandler(this.labelExeFolder_Click);
			// 
			// label9
			// 
			this.label9.BackColor = System.Drawing.Color.Transparent;
			this.label9.Location = new System.Drawing.Point(10, 77);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(255, 12);
			this.label9.TabIndex = 4;
			this.label9.Text = "Copyright(C)ExampleSoft 2000-2015.";
			// 
			// labelVersion
			// 
			this.labelVersion.BackColor = System.Drawing.Color.Transparent;
			this.labelVersion.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelVersion.ForeColor = System.Drawing.Color.Blue;
			this.labelVersion.Location = new System.Drawing.Point(59, 54);
			this.labelVersion.Name = "labelVersion";
			this.labelVersion.Size = new System.Drawing.Size(281, 12);
			this.labelVersion.TabIndex = 2;
			this.labelVersion.Text = "製品名：アラーム時計 - F910   Ver 03.1023";
			this.labelVersion.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelVersion_MouseDown);
			// 
			// buttonLinc
			// 
			this.buttonLinc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.buttonLinc.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonLinc.BackgroundImage")));
			this.buttonLinc.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonLinc.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonLinc.Location = new System.Drawing.Point(61, 25);
			this.buttonLinc.Name = "buttonLinc";
			this.buttonLinc.Size = new System.Drawing.Size(300, 22);
			this.buttonLinc.TabIndex = 1;
			this.buttonLinc.TabStop = false;
			this.buttonLinc.Text = "http://vendor.example　＆　http://www.vendor.example";
			this.buttonLinc.UseVisualStyleBackColor = false;
			this.buttonLinc.Click += new System.EventHandler(this.buttonLinc_Click);
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Location = new System.Drawing.Point(10, 7);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(365, 12);
			this.label5.TabIndex = 0;
			this.label5.Text = "最新版のダウンロード・詳細情報・使用ライセンスに関しては、";
			// 
			// label10
			// 
			this.label10.BackColor = System.Drawing.Color.Transparent;
			this.label10.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.label10.Location = new System.Drawing.Point(9, 92);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(377, 10);
			this.label10.TabIndex = 5;
			this.label10.Text = "※ このｿﾌﾄｳｪｱは､無償提供版です。使用結果による損害は､補償されません。";
			// 
			// buttonTojiru
			// 
			this.buttonTojiru.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.buttonTojiru.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonTojiru.BackgroundImage")));
			this.buttonTojiru.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonTojiru.ForeColor = System.Drawing.Color.Blue;
			this.buttonTojiru.Location = new System.Drawing.Point(281, 426);
			this.buttonTojiru.Name = "buttonTojiru";
			this.buttonTojiru.Size = new System.Drawing.Size(65, 20);
			this.buttonTojiru.TabIndex = 4;
			this.buttonTojiru.Text = "閉じる";
			this.buttonTojiru.UseVisualStyleBackColor = false;
			this.buttonTojiru.Click += new System.EventHandler(this.buttonTojiru_Click);
			// 
			// buttonKousin
			// 
			this.buttonKousin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.buttonKousin.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonKousin.BackgroundImage")));
			this.buttonKousin.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonKousin.ForeColor = System.Drawing.Color.Blue;
			this.buttonKousin.Location = new System.Drawing.Point(190, 426);
			this.buttonKousin.Name = "buttonKousin";
			this.buttonKousin.Size = new System.Drawing.Size(65, 20);
			this.buttonKousin.TabIndex = 3;
			this.buttonKousin.TabStop = false;
			this.buttonKousin.Text = "更新";
			this.buttonKousin.UseVisualStyleBackColor = false;
			this.buttonKousin.Click += new System.EventHandler(this.buttonKousin_Click);
			// 
			// buttonHelp
			// 
			this.buttonHelp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.buttonHelp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonHelp.BackgroundImage")));
			this.buttonHelp.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonHelp.Location = new System.Drawing.Point(99, 426);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.Size = new System.Drawing.Size(65, 20);
			this.buttonHelp.TabIndex = 6;
			this.buttonHelp.TabStop = false;
			this.buttonHelp.Text = "ヘルプ";
			this.buttonHelp.UseVisualStyleBackColor = false;
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// Set01
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(448, 456);
			this.Controls.Add(this.buttonHelp);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.buttonTojiru);
			this.Controls.Add(this.buttonKousin);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Set01";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "設定・操作説明";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.Set01_Load);
			this.Closed += new System.EventHandler(this.Set01_Closed);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel9.ResumeLayout(false);
			this.panel7.ResumeLayout(false);
			this.panel7.PerformLayout();
			this.panel6.ResumeLayout(false);
			this.panel6.PerformLayout();
			this.panel5.ResumeLayout(false);
			this.panel5.PerformLayout();
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		Com1.zClasSc sc = new Com1.zClasSc();
		Com1.zClasSf sf = new Com1.zClasSf();
		/// <summary>
		/// Set in Load from the application code name. It locates MainInfo.Afi for all four read
		/// and write routines and is the target opened from the version label.
		/// </summary>
		string gArcInfoFolder = "";
		string gApliCodeName = "";		//本アプリ名
		/// <summary>
		/// Concatenated directly with the wav file names in sub_Sound, with no separator added
		/// here.
		/// </summary>
		string gApliFolder = "";

		private void Set01_Load(object sender, System.EventArgs e)
		{
			// Must be assigned before GetArcFolder_Info uses it, and buttonHelp later passes it to
			// the help form.
			gApliCodeName = "F910";
			gArcInfoFolder = sc.GetArcFolder_Info(gApliCodeName);
			gApliFolder = sc.GetApliExeFolderPath();
			// General settings load first, then the alarm rows. Both routines re-select the same
			// store before reading.
			sub_AfiRead();
			sub_AfiRead_AlarmSet();
			sub_ShortcutCheck();
			// Filling the time boxes above raises TextChanged, which leaves the last row's time in
			// the preview. Resetting it here shows "- -" until the user touches a row.
			labelHH24.Text = "- -";
			if (sc.GetArcSenyouCheck()) {
				checkNetTimeSet.Visible = true;
			} else {
				checkNetTimeSet.Visible = false;
			}
		}
		
		private void Set01_Closed(object sender, System.EventArgs e)
		{
		}

		private void textTouka_Leave(object sender, System.EventArgs e)
		{
			string TextData = textTouka.Text;
			// The text is replaced only when TextSujiHaniCheck returns true, using the value it
			// handed back through the ref argument. Otherwise the typed text stays as is until
			// sub_AfiWrite re-checks it.
			if (sc.TextSujiHaniCheck(ref TextData, 20, 100)) {
				textTouka.Text = TextData;
			}
		}

		private void textKcolor_Leave(object sender, System.EventArgs e)
		{
			string TextData = textKcolor.Text;
			// Same pattern as textTouka_Leave, but with the range 0..7.
			if (sc.TextSujiHaniCheck(ref TextData, 0, 7)) {
				textKcolor.Text = TextData;
			}
		}

		private void buttonKousin_Click(object sender, System.EventArgs e)
		{
			// General settings are written before alarm settings. Each routine calls aAfiSet
			// itself, so the order does not change the target store.
			sub_AfiWrite();
			sub_AfiWrite_AlarmSet();
			this.Close();
		}

		private void buttonTojiru_Click(object sender, System.EventArgs e)
		{
			// Discards edits, because nothing is written back on this path.
			this.Close();
		}

		private void buttonCopyLnk_Click(object sender, System.EventArgs e)
		{
			string LnkFname = sc.GetLnkFnameInExeFolder();
			string ExeFolder = sc.GetApliExeFolderPath();
			string StartUpFolder = sc.GetStartupFolder();

			// The wait cursor is set and the form repainted before the blocking file calls, so the
			// change is visible while they run.
			this.Cursor = Cursors.WaitCursor;
			this.Refresh();

			// With no shortcut name nothing is copied or deleted. sub_ShortcutCheck has already
			// disabled the button in that case.
			if (LnkFname != "") {
				// Works as a toggle. An existing startup shortcut is deleted, otherwise the one
				// beside the exe is copied in. The caption changes only when the delete or copy
				// returns true, so after a failure the caption still matches the old state.
				if (sc.FileAriCheck(StartUpFolder + LnkFname)) {
					if (sc.FileDelete(StartUpFolder + LnkFname)) {
						buttonCopyLnk.Text = "スタートアップへ登録";
					}
				} else {
					if (sc.FileCopy(ExeFolder + LnkFname, StartUpFolder + LnkFname)) {
						buttonCopyLnk.Text = "スタートアップの削除";
					}
				}
			}

			// Holds the wait cursor for about a second before restoring it, so even a quick copy
			// shows feedback.
			sc.aSleep(1000);
			this.Cursor = Cursors.Default;
		}

		private void buttonLinc_Click(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			this.Refresh();

			sc.aStartExeName("http://www.vendor.example");

			this.Cursor = Cursors.Default;
		}

		private void labelExeFolder_Click(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;

			// Puts the result of GetApliExeFolderFname on the clipboard, then waits half a second
			// under the wait cursor.
			Clipboard.SetDataObject(sc.GetApliExeFolderFname());
			sc.aSleep(500);

			this.Cursor = Cursors.Default;
		}

		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
			sub_HelpFormOpen(gApliCodeName);
		}


		private void textBoxHH1_Leave(object sender, System.EventArgs e)
		{
			// Clamps the hour to 00..11 before refreshing the preview. Writing Text also raises
			// TextChanged, which refreshes the preview a second time with the same result.
			textBoxHH1.Text = sub_HHcheck(textBoxHH1.Text);
			Sub_12to24(labelAmPm1.Text, textBoxHH1.Text, textBoxMM1.Text);
		}

		private void textBoxHH2_Leave(object sender, System.EventArgs e)
		{
			textBoxHH2.Text = sub_HHcheck(textBoxHH2.Text);
			Sub_12to24(labelAmPm2.Text, textBoxHH2.Text, textBoxMM2.Text);
		}

		private void textBoxHH3_Leave(object sender, System.EventArgs e)
		{
			textBoxHH3.Text = sub_HHcheck(textBoxHH3.Text);
			Sub_12to24(labelAmPm3.Text, textBoxHH3.Text, textBoxMM3.Text);
		}

		private void textBoxHH4_Leave(object sender, System.EventArgs e)
		{
			textBoxHH4.Text = sub_HHcheck(textBoxHH4.Text);
			Sub_12to24(labelAmPm4.Text, textBoxHH4.Text, textBoxMM4.Text);
		}

		private void textBoxHH5_Leave(object sender, System.EventArgs e)
		{
			textBoxHH5.Text = sub_HHcheck(textBoxHH5.Text);
			Sub_12to24(labelAmPm5.Text, textBoxHH5.Text, textBoxMM5.Text);
		}

		private string sub_HHcheck(string DataText)
		{
			// Clamps rather than wraps, unlike sub_AutoH. For example, a converted value of 15
			// becomes 11 and is returned as "11", and 7 is returned as "07".
			int Val = sc.aCnvToInt32(DataText);
			if (Val < 0) { Val = 0; }
			if (Val > 11) { Val = 11; }
			return sc.aLeftZeroInt(Val, 2);
		}

		private void textBoxMM1_Leave(object sender, System.EventArgs e)
		{
			// Minutes are normalized the same way hours are, then the preview is refreshed for
			// this row.
			textBoxMM1.Text = sub_MMcheck(textBoxMM1.Text);
			Sub_12to24(labelAmPm1.Text, textBoxHH1.Text, textBoxMM1.Text);
		}

		private void textBoxMM2_Leave(object sender, System.EventArgs e)
		{
			textBoxMM2.Text = sub_MMcheck(textBoxMM2.Text);
			Sub_12to24(labelAmPm2.Text, textBoxHH2.Text, textBoxMM2.Text);
		}

		private void textBoxMM3_Leave(object sender, System.EventArgs e)
		{
			textBoxMM3.Text = sub_MMcheck(textBoxMM3.Text);
			Sub_12to24(labelAmPm3.Text, textBoxHH3.Text, textBoxMM3.Text);
		}

		private void textBoxMM4_Leave(object sender, System.EventArgs e)
		{
			textBoxMM4.Text = sub_MMcheck(textBoxMM4.Text);
			Sub_12to24(labelAmPm4.Text, textBoxHH4.Text, textBoxMM4.Text);
		}

		private void textBoxMM5_Leave(object sender, System.EventArgs e)
		{
			textBoxMM5.Text = sub_MMcheck(textBoxMM5.Text);
			Sub_12to24(labelAmPm5.Text, textBoxHH5.Text, textBoxMM5.Text);
		}

		private string sub_MMcheck(string DataText)
		{
			// Clamps to 0..59 and pads to two digits. For example, 75 becomes "59" and 5 becomes
			// "05".
			int Val = sc.aCnvToInt32(DataText);
			if (Val < 0) { Val = 0; }
			if (Val > 59) { Val = 59; }
			return sc.aLeftZeroInt(Val, 2);
		}


		private void textBoxHH1_Enter(object sender, System.EventArgs e)
		{
			// Entering any box of a row switches the shared preview to that row, even before
			// anything is typed.
			Sub_12to24(labelAmPm1.Text, textBoxHH1.Text, textBoxMM1.Text);
		}

		private void textBoxHH2_Enter(object sender, System.EventArgs e)
		{
			Sub_12to24(labelAmPm2.Text, textBoxHH2.Text, textBoxMM2.Text);
		}

		private void textBoxHH3_Enter(object sender, System.EventArgs e)
		{
			Sub_12to24(labelAmPm3.Text, textBoxHH3.Text, textBoxMM3.Text);
		}

		private void textBoxHH4_Enter(object sender, System.EventArgs e)
		{
			Sub_12to24(labelAmPm4.Text, textBoxHH4.Text, textBoxMM4.Text);
		}

		private void textBoxHH5_Enter(object sender, System.EventArgs e)
		{
			Sub_12to24(labelAmPm5.Text, textBoxHH5.Text, textBoxMM5.Text);
		}

		private void textBoxMM1_Enter(object sender, System.EventArgs e)
		{
			Sub_12to24(labelAmPm1.Text, textBoxHH1.Text, textBoxMM1.Text);
		}

		private void textBoxMM2_Enter(object sender, System.EventArgs e)
		{
			Sub_12to24(labelAmPm2.Text, textBoxHH2.Text, textBoxMM2.Text);
		}

		private void textBoxMM3_Enter(object sender, System.EventArgs e)
		{
			Sub_12to24(labelAmPm3.Text, textBoxHH3.Text, textBoxMM3.Text);
		}

		private void textBoxMM4_Enter(object sender, System.EventArgs e)
		{
			Sub_12to24(labelAmPm4.Text, textBoxHH4.Text, textBoxMM4.Text);
		}

		private void textBoxMM5_Enter(object sender, System.EventArgs e)
		{
			Sub_12to24(labelAmPm5.Text, textBoxHH5.Text, textBoxMM5.Text);
		}

		// テキストに変化があったら実行
		private void textBoxHH1_TextChanged(object sender, System.EventArgs e)
		{
			// Refreshes on every keystroke, so a half-typed or out-of-range value shows "- -"
			// until it is valid.
			Sub_12to24(labelAmPm1.Text, textBoxHH1.Text, textBoxMM1.Text);
		}

		private void textBoxHH2_TextChanged(object sender, System.EventArgs e)
		{
			Sub_12to24(labelAmPm2.Text, textBoxHH2.Text, textBoxMM2.Text);
		}

		private void textBoxHH3_TextChanged(object sender, System.EventArgs e)
		{
			Sub_12to24(labelAmPm3.Text, textBoxHH3.Text, textBoxMM3.Text);
		}

		private void textBoxHH4_TextChanged(object sender, System.EventArgs e)
		{
			Sub_12to24(labelAmPm4.Text, textBoxHH4.Text, textBoxMM4.Text);
		}

		private void textBoxHH5_TextChanged(object sender, System.EventArgs e)
		{
			Sub_12to24(labelAmPm5.Text, textBoxHH5.Text, textBoxMM5.Text);
		}

		// テキストに変化があったら実行
		private void textBoxMM1_TextChanged(object sender, System.EventArgs e)
		{
			Sub_12to24(labelAmPm1.Text, textBoxHH1.Text, textBoxMM1.Text);
		}

		private void textBoxMM2_TextChanged(object sender, System.EventArgs e)
		{
			Sub_12to24(labelAmPm2.Text, textBoxHH2.Text, textBoxMM2.Text);
		}

		private void textBoxMM3_TextChanged(object sender, System.EventArgs e)
		{
			Sub_12to24(labelAmPm3.Text, textBoxHH3.Text, textBoxMM3.Text);
		}

		private void textBoxMM4_TextChanged(object sender, System.EventArgs e)
		{
			Sub_12to24(labelAmPm4.Text, textBoxHH4.Text, textBoxMM4.Text);
		}

		private void textBoxMM5_TextChanged(object sender, System.EventArgs e)
		{
			Sub_12to24(labelAmPm5.Text, textBoxHH5.Text, textBoxMM5.Text);
		}

		// AM/PM　Click
		private void labelAmPm1_Click(object sender, System.EventArgs e)
		{
			// Toggles am/pm, recolours the label (blue for am, magenta for pm) and refreshes the
			// preview. Load uses the same two colours.
			labelAmPm1.Text = Sub_AmPm(labelAmPm1.Text);
			if (labelAmPm1.Text == "am") {
				labelAmPm1.ForeColor = Color.Blue;
			} else {
				labelAmPm1.ForeColor = Color.Magenta;
			}
			Sub_12to24(labelAmPm1.Text, textBoxHH1.Text, textBoxMM1.Text);
		}

		private void labelAmPm2_Click(object sender, System.EventArgs e)
		{
			labelAmPm2.Text = Sub_AmPm(labelAmPm2.Text);
			if (labelAmPm2.Text == "am") {
				labelAmPm2.ForeColor = Color.Blue;
			} else {
				labelAmPm2.ForeColor = Color.Magenta;
			}
			Sub_12to24(labelAmPm2.Text, textBoxHH2.Text, textBoxMM2.Text);
		}

		private void labelAmPm3_Click(object sender, System.EventArgs e)
		{
			labelAmPm3.Text = Sub_AmPm(labelAmPm3.Text);
			if (labelAmPm3.Text == "am") {
				labelAmPm3.ForeColor = Color.Blue;
			} else {
				labelAmPm3.ForeColor = Color.Magenta;
			}
			Sub_12to24(labelAmPm3.Text, textBoxHH3.Text, textBoxMM3.Text);
		}

		private void labelAmPm4_Click(object sender, System.EventArgs e)
		{
			labelAmPm4.Text = Sub_AmPm(labelAmPm4.Text);
			if (labelAmPm4.Text == "am") {
				labelAmPm4.ForeColor = Color.Blue;
			} else {
				labelAmPm4.ForeColor = Color.Magenta;
			}
			Sub_12to24(labelAmPm4.Text, textBoxHH4.Text, textBoxMM4.Text);
		}

		private void labelAmPm5_Click(object sender, System.EventArgs e)
		{
			labelAmPm5.Text = Sub_AmPm(labelAmPm5.Text);
			if (labelAmPm5.Text == "am") {
				labelAmPm5.ForeColor = Color.Blue;
			} else {
				labelAmPm5.ForeColor = Color.Magenta;
			}
			Sub_12to24(labelAmPm5.Text, textBoxHH5.Text, textBoxMM5.Text);
		}

		private string Sub_AmPm(string DataAmPm)
		{
			// Any text other than "am", including "pm", becomes "am". Only "am" becomes "pm".
			if (DataAmPm == "am") { DataAmPm = "pm"; } else{ DataAmPm = "am"; }
			return DataAmPm;
		}

		//12時間制の時刻を24時間制にして､表示する。
		private string Sub_12to24(string DataAmPm, string DataHH, string DataMM)
		{
			// Stays "- -" unless the hour is 0..11 and the minutes 0..59, so a 24-hour value typed
			// into the hour box, such as 15, shows "- -".
			string time = "- -";
			int hatsudou_jikan_hh = sc.aCnvToInt32(DataHH);
			int hatsudou_jikan_mm = sc.aCnvToInt32(DataMM);

			if (0 <= hatsudou_jikan_hh & hatsudou_jikan_hh <= 11) {
				if (0 <= hatsudou_jikan_mm & hatsudou_jikan_mm <= 59) {
					// For pm, 12 is added. For example, pm, "03", "05" gives 15 and the result
					// "15:05", and pm with "11" gives 23.
					if (DataAmPm == "pm") {
						hatsudou_jikan_hh = hatsudou_jikan_hh + 12;
						DataHH = hatsudou_jikan_hh.ToString();
					}
					hatsudou_jikan_hh = sc.aCnvToInt32(DataHH);
					hatsudou_jikan_mm = sc.aCnvToInt32(DataMM);
					// The hour is not zero-padded but the minutes are. For example, am, "00", "30"
					// produces "0:30".
					time = hatsudou_jikan_hh.ToString() + ":";
					time = time + sc.aLeftZeroInt(hatsudou_jikan_mm, 2);
				}
			}
			// Writes the preview as a side effect. Callers in this class ignore the returned
			// string.
			labelHH24.Text = time;
			return time;
		}

		private void textAlarmKaisu1_Leave(object sender, System.EventArgs e)
		{
			textAlarmKaisu1.Text = sub_AlarmKaisu(textAlarmKaisu1.Text);
		}

		private void textAlarmKaisu2_Leave(object sender, System.EventArgs e)
		{
			textAlarmKaisu2.Text = sub_AlarmKaisu(textAlarmKaisu2.Text);
		}

		private void textAlarmKaisu3_Leave(object sender, System.EventArgs e)
		{
			textAlarmKaisu3.Text = sub_AlarmKaisu(textAlarmKaisu3.Text);
		}

		private void textAlarmKaisu4_Leave(object sender, System.EventArgs e)
		{
			textAlarmKaisu4.Text = sub_AlarmKaisu(textAlarmKaisu4.Text);
		}

		private void textAlarmKaisu5_Leave(object sender, System.EventArgs e)
		{
			textAlarmKaisu5.Text = sub_AlarmKaisu(textAlarmKaisu5.Text);
		}

		private string sub_AlarmKaisu(string TextData)
		{
			// Clamps the repeat count to 1..29 and returns it unpadded. For example, 0 gives "1"
			// and 45 gives "29".
			int KaisuVal = sc.aCnvToInt32(TextData);
			if (KaisuVal < 1) { KaisuVal = 1; }
			if (KaisuVal > 29) { KaisuVal = 29; }
			return KaisuVal.ToString();
		}

		private void sub_AfiRead()
		{
			string ReadVal;
			int Val;

			// Every read and write in this class selects this same store first with the same
			// arguments.
			sc.aAfiSet(gArcInfoFolder, "MainInfo.Afi", 10);
			Val = sc.aAfiReadN("FormColor", "w1", 2);
			// Stored values 2 to 7 select the matching colour radio. Any other value, including 1,
			// selects radioFcolor1, so exactly one colour is always checked.
			switch (Val) {
				case 2:
					radioFcolor2.Checked = true;
					break;
				case 3:
					radioFcolor3.Checked = true;
					break;
				case 4:
					radioFcolor4.Checked = true;
					break;
				case 5:
					radioFcolor5.Checked = true;
					break;
				case 6:
					radioFcolor6.Checked = true;
					break;
				case 7:
					radioFcolor7.Checked = true;
					break;
				default:
					radioFcolor1.Checked = true;
					break;
			}
			ReadVal = sc.aAfiReadM("TopMost", "Off", 0);
			// Each toggle below is checked only when the stored text is exactly "On". Any other
			// text leaves the box unchecked.
			if (ReadVal == "On") {
				checkTopMost.Checked = true;
			} else {
				checkTopMost.Checked = false;
			}
			ReadVal = sc.aAfiReadM("Sound", "Off", 0);
			if (ReadVal == "On") {
				checkBoxSound.Checked = true;
			} else {
				checkBoxSound.Checked = false;
			}
			ReadVal = sc.aAfiReadM("TopLock", "Off", 0);
			if (ReadVal == "On") {
				checkTopKotei.Checked = true;
			} else {
				checkTopKotei.Checked = false;
			}
			ReadVal = sc.aAfiReadM("Compact", "Off", 0);
			if (ReadVal == "On") {
				checkCompactMode.Checked = true;
			} else {
				checkCompactMode.Checked = false;
			}
			ReadVal = sc.aAfiReadM("Jihou", "Off", 0);
			if (ReadVal == "On") {
				checkJihou.Checked = true;
			} else {
				checkJihou.Checked = false;
			}
			ReadVal = sc.aAfiReadM("Trade", "Off", 0);
			if (ReadVal == "On") {
				checkTrade.Checked = true;
			} else {
				checkTrade.Checked = false;
			}
			ReadVal = sc.aAfiReadM("24jikan", "Off", 0);
			if (ReadVal == "On") {
				check24jikan.Checked = true;
			} else {
				check24jikan.Checked = false;
			}
			Val = sc.aAfiReadN("Kcolor","2",2);
			// An out-of-range blink colour becomes 2, the same fallback sub_AfiWrite uses.
			if (Val <0 | 7 < Val) { Val = 2; }
			textKcolor.Text = Val.ToString();
			ReadVal = sc.aAfiReadM("ByouDark", "Off", 0);
			if (ReadVal == "On") {
				checkByouDark.Checked = true;
			} else {
				checkByouDark.Checked = false;
			}
			ReadVal = sc.aAfiReadM("MemoEnd", "Off", 0);
			if (ReadVal == "On") {
				checkMemoEnd.Checked = true;
			} else {
				checkMemoEnd.Checked = false;
			}
			Val = sc.aAfiReadN("Opacity", "50", 0);
			// Loading clamps the opacity, so 150 shows as 100 and 5 as 20. Saving instead replaces
			// an out-of-range value with 50.
			if (Val < 20) { Val = 20; }
			if (Val > 100) { Val = 100; }
			textTouka.Text = Val.ToString();
			ReadVal = sc.aAfiReadM("PassMoji", "wOn", 0);
			if (ReadVal == "On") {
				checkPassMoji.Checked = true;
			} else {
				checkPassMoji.Checked = false;
			}
			ReadVal = sc.aAfiReadM("NetTimeSet2", "wOff", 0);
			if (ReadVal == "On") {
				checkNetTimeSet.Checked = true;
			} else {
				checkNetTimeSet.Checked = false;
			}
		}

		private void sub_AfiWrite()
		{
			string savetxt;
			int Val;

			// Key names here must match sub_AfiRead exactly, or a saved value will not come back
			// on the next load.
			sc.aAfiSet(gArcInfoFolder, "MainInfo.Afi", 10);
			// The first checked colour radio in the order 2 to 7 wins, and if none of those is
			// checked "1" is saved.
			if (radioFcolor2.Checked) {
				savetxt = "2";
			} else if (radioFcolor3.Checked) {
				savetxt = "3";
			} else if (radioFcolor4.Checked) {
				savetxt = "4";
			} else if (radioFcolor5.Checked) {
				savetxt = "5";
			} else if (radioFcolor6.Checked) {
				savetxt = "6";
			} else if (radioFcolor7.Checked) {
				savetxt = "7";
			} else {
				savetxt = "1";
			}
			sc.aAfiWriteM("FormColor", savetxt);
			if (checkTopMost.Checked) {
				savetxt = "On";
			} else {
				savetxt = "Off";
			}
			sc.aAfiWriteM("TopMost", savetxt);
			if (checkBoxSound.Checked) {
				savetxt = "On";
			} else {
				savetxt = "Off";
			}
			sc.aAfiWriteM("Sound", savetxt);
			if (checkTopKotei.Checked) {
				savetxt = "On";
			} else {
				savetxt = "Off";
			}
			sc.aAfiWriteM("TopLock", savetxt);
			if (checkCompactMode.Checked) {
				savetxt = "On";
			} else {
				savetxt = "Off";
			}
			sc.aAfiWriteM("Compact", savetxt);
			if (checkJihou.Checked) {
				savetxt = "On";
			} else {
				savetxt = "Off";
			}
			sc.aAfiWriteM("Jihou", savetxt);
			if (checkTrade.Checked) {
				savetxt = "On";
			} else {
				savetxt = "Off";
			}
			sc.aAfiWriteM("Trade", savetxt);
			if (check24jikan.Checked) {
				savetxt = "On";
			} else {
				savetxt = "Off";
			}
			sc.aAfiWriteM("24jikan", savetxt);
			// Text that is not a number in 0..7 is saved as 2, whatever the Leave handler left in
			// the box.
			Val = sc.aCnvToInt32(textKcolor.Text);
			if (Val < 0 | 7 < Val) { Val = 2; }
			sc.aAfiWriteN("Kcolor", Val);
			if (checkByouDark.Checked) {
				savetxt = "On";
			} else {
				savetxt = "Off";
			}
			sc.aAfiWriteM("ByouDark", savetxt);
			if (checkMemoEnd.Checked) {
				savetxt = "On";
			} else {
				savetxt = "Off";
			}
			sc.aAfiWriteM("MemoEnd", savetxt);
			// Text that is not a number in 20..100 is saved as 50.
			Val = sc.aCnvToInt32(textTouka.Text);
			if (Val < 20 | 100 < Val) { Val = 50; }
			sc.aAfiWriteN("Opacity", Val);
			if (checkPassMoji.Checked) {
				savetxt = "On";
			} else {
				savetxt = "Off";
			}
			sc.aAfiWriteM("PassMoji", savetxt);
			if (checkNetTimeSet.Checked) {
				savetxt = "On";
			} else {
				savetxt = "Off";
			}
			sc.aAfiWriteM("NetTimeSet2", savetxt);
		}

		private void sub_AfiRead_AlarmSet()
		{
			string ReadVal;
			int Val;

			// Each row is loaded in four passes: am/pm labels, hours, minutes, mode radios, then
			// repeat counts.
			sc.aAfiSet(gArcInfoFolder, "MainInfo.Afi", 10);
			ReadVal = sc.aAfiReadM("AlarmAP1", "", 3);
			// Only the exact text "am" gives am with blue text. Every other value gives pm with
			// magenta text.
			if (ReadVal == "am") {
				labelAmPm1.Text = "am";
				labelAmPm1.ForeColor = Color.Blue;
			} else {
				labelAmPm1.Text = "pm";
				labelAmPm1.ForeColor = Color.Magenta;
			}
			ReadVal = sc.aAfiReadM("AlarmAP2", "", 3);
			if (ReadVal == "am") {
				labelAmPm2.Text = "am";
				labelAmPm2.ForeColor = Color.Blue;
			} else {
				labelAmPm2.Text = "pm";
				labelAmPm2.ForeColor = Color.Magenta;
			}
			ReadVal = sc.aAfiReadM("AlarmAP3", "", 3);
			if (ReadVal == "am") {
				labelAmPm3.Text = "am";
				labelAmPm3.ForeColor = Color.Blue;
			} else {
				labelAmPm3.Text = "pm";
				labelAmPm3.ForeColor = Color.Magenta;
			}
			ReadVal = sc.aAfiReadM("AlarmAP4", "", 3);
			if (ReadVal == "am") {
				labelAmPm4.Text = "am";
				labelAmPm4.ForeColor = Color.Blue;
			} else {
				labelAmPm4.Text = "pm";
				labelAmPm4.ForeColor = Color.Magenta;
			}
			ReadVal = sc.aAfiReadM("AlarmAP5", "", 3);
			if (ReadVal == "am") {
				labelAmPm5.Text = "am";
				labelAmPm5.ForeColor = Color.Blue;
			} else {
				labelAmPm5.Text = "pm";
				labelAmPm5.ForeColor = Color.Magenta;
			}
			ReadVal = sc.aAfiReadM("AlarmHH1", "", 3);
			Val = sc.aCnvToInt32(ReadVal);
			// On load any hour from 0 to 23 is accepted, and anything else becomes 0. The result
			// is zero-padded, so 7 shows as "07".
			if (Val < 0 | 23 < Val) { Val = 0; }
			textBoxHH1.Text = sc.aLeftZeroInt(Val, 2);
			ReadVal = sc.aAfiReadM("AlarmHH2", "", 3);
			Val = sc.aCnvToInt32(ReadVal);
			if (Val < 0 | 23 < Val) { Val = 0; }
			textBoxHH2.Text = sc.aLeftZeroInt(Val, 2);
			ReadVal = sc.aAfiReadM("AlarmHH3", "", 3);
			Val = sc.aCnvToInt32(ReadVal);
			if (Val < 0 | 23 < Val) { Val = 0; }
			textBoxHH3.Text = sc.aLeftZeroInt(Val, 2);
			ReadVal = sc.aAfiReadM("AlarmHH4", "", 3);
			Val = sc.aCnvToInt32(ReadVal);
			if (Val < 0 | 23 < Val) { Val = 0; }
			textBoxHH4.Text = sc.aLeftZeroInt(Val, 2);
			ReadVal = sc.aAfiReadM("AlarmHH5", "", 3);
			Val = sc.aCnvToInt32(ReadVal);
			if (Val < 0 | 23 < Val) { Val = 0; }
			textBoxHH5.Text = sc.aLeftZeroInt(Val, 2);
			ReadVal = sc.aAfiReadM("AlarmMM1", "", 3);
			Val = sc.aCnvToInt32(ReadVal);
			// Minutes outside 0..59 become 0. The value is zero-padded like the hours.
			if (Val < 0 | 59 < Val) { Val = 0; }
			textBoxMM1.Text = sc.aLeftZeroInt(Val, 2);
			ReadVal = sc.aAfiReadM("AlarmMM2", "", 3);
			Val = sc.aCnvToInt32(ReadVal);
			if (Val < 0 | 59 < Val) { Val = 0; }
			textBoxMM2.Text = sc.aLeftZeroInt(Val, 2);
			ReadVal = sc.aAfiReadM("AlarmMM3", "", 3);
			Val = sc.aCnvToInt32(ReadVal);
			if (Val < 0 | 59 < Val) { Val = 0; }
			textBoxMM3.Text = sc.aLeftZeroInt(Val, 2);
			ReadVal = sc.aAfiReadM("AlarmMM4", "", 3);
			Val = sc.aCnvToInt32(ReadVal);
			if (Val < 0 | 59 < Val) { Val = 0; }
			textBoxMM4.Text = sc.aLeftZeroInt(Val, 2);
			ReadVal = sc.aAfiReadM("AlarmMM5", "", 3);
			Val = sc.aCnvToInt32(ReadVal);
			if (Val < 0 | 59 < Val) { Val = 0; }
			textBoxMM5.Text = sc.aLeftZeroInt(Val, 2);
			ReadVal = sc.aAfiReadM("AlarmOP1", "0", 0);
			// "2" selects blinking and "3" to "5" select sounds 1 to 3. Anything else selects the
			// pause option, which sub_AfiWrite_AlarmSet saves as "1".
			switch (ReadVal) { 
				case "2":
					radioTenmetu1.Checked = true;
					break;
				case "3":
					radioOto1_1.Checked = true;
					break;
				case "4":
					radioOto2_1.Checked = true;
					break;
				case "5":
					radioOto3_1.Checked = true;
					break;
				default:
					radioKyushi1.Checked = true;
					break;
			}
			ReadVal = sc.aAfiReadM("AlarmOP2", "0", 0);
			switch (ReadVal) {
				case "2":
					radioTenmetu2.Checked = true;
					break;
				case "3":
					radioOto1_2.Checked = true;
					break;
				case "4":
					radioOto2_2.Checked = true;
					break;
				case "5":
					radioOto3_2.Checked = true;
					break;
				default:
					radioKyushi2.Checked = true;
					break;
			}
			ReadVal = sc.aAfiReadM("AlarmOP3", "0", 0);
			switch (ReadVal) {
				case "2":
					radioTenmetu3.Checked = true;
					break;
				case "3":
					radioOto1_3.Checked = true;
					break;
				case "4":
					radioOto2_3.Checked = true;
					break;
				case "5":
					radioOto3_3.Checked = true;
					break;
				default:
					radioKyushi3.Checked = true;
					break;
			}
			ReadVal = sc.aAfiReadM("AlarmOP4", "0", 0);
			switch (ReadVal) {
				case "2":
					radioTenmetu4.Checked = true;
					break;
				case "3":
					radioOto1_4.Checked = true;
					break;
				case "4":
					radioOto2_4.Checked = true;
					break;
				case "5":
					radioOto3_4.Checked = true;
					break;
				default:
					radioKyushi4.Checked = true;
					break;
			}
			ReadVal = sc.aAfiReadM("AlarmOP5", "0", 0);
			switch (ReadVal) {
				case "2":
					radioTenmetu5.Checked = true;
					break;
				case "3":
					radioOto1_5.Checked = true;
					break;
				case "4":
					radioOto2_5.Checked = true;
					break;
				case "5":
					radioOto3_5.Checked = true;
					break;
				default:
					radioKyushi5.Checked = true;
					break;
			}
			Val = sc.aAfiReadN("AlarmSu1", "", 3);
			// A repeat count outside 1..29 loads as 10.
			if (Val <1 | 29 < Val) { Val = 10; }
			textAlarmKaisu1.Text = Val.ToString();
			Val = sc.aAfiReadN("AlarmSu2", "", 3);
			if (Val < 1 | 29 < Val) { Val = 10; }
			textAlarmKaisu2.Text = Val.ToString();
			Val = sc.aAfiReadN("AlarmSu3", "", 3);
			if (Val < 1 | 29 < Val) { Val = 10; }
			textAlarmKaisu3.Text = Val.ToString();
			Val = sc.aAfiReadN("AlarmSu4", "", 3);
			if (Val < 1 | 29 < Val) { Val = 10; }
			textAlarmKaisu4.Text = Val.ToString();
			Val = sc.aAfiReadN("AlarmSu5", "", 3);
			if (Val < 1 | 29 < Val) { Val = 10; }
			textAlarmKaisu5.Text = Val.ToString();
		}

		private void sub_AfiWrite_AlarmSet()
		{
			string savetxt;

			sc.aAfiSet(gArcInfoFolder, "MainInfo.Afi", 10);
			// The texts are written exactly as shown, with no range check here. Clamping happens
			// only in the Leave handlers.
			sc.aAfiWriteM("AlarmAP1", labelAmPm1.Text);
			sc.aAfiWriteM("AlarmAP2", labelAmPm2.Text);
			sc.aAfiWriteM("AlarmAP3", labelAmPm3.Text);
			sc.aAfiWriteM("AlarmAP4", labelAmPm4.Text);
			sc.aAfiWriteM("AlarmAP5", labelAmPm5.Text);
			sc.aAfiWriteM("AlarmHH1", textBoxHH1.Text);
			sc.aAfiWriteM("AlarmHH2", textBoxHH2.Text);
			sc.aAfiWriteM("AlarmHH3", textBoxHH3.Text);
			sc.aAfiWriteM("AlarmHH4", textBoxHH4.Text);
			sc.aAfiWriteM("AlarmHH5", textBoxHH5.Text);
			sc.aAfiWriteM("AlarmMM1", textBoxMM1.Text);
			sc.aAfiWriteM("AlarmMM2", textBoxMM2.Text);
			sc.aAfiWriteM("AlarmMM3", textBoxMM3.Text);
			sc.aAfiWriteM("AlarmMM4", textBoxMM4.Text);
			sc.aAfiWriteM("AlarmMM5", textBoxMM5.Text);
			// Each row's mode is encoded as 2 for blinking, 3 to 5 for sounds 1 to 3, and 1 when
			// none of those is checked. These codes must match the switch cases in
			// sub_AfiRead_AlarmSet.
			if (radioTenmetu1.Checked) {
				savetxt = "2";
			} else if (radioOto1_1.Checked) {
				savetxt = "3";
			} else if (radioOto2_1.Checked) {
				savetxt = "4";
			} else if (radioOto3_1.Checked) {
				savetxt = "5";
			} else {
				savetxt = "1";
			}
			sc.aAfiWriteM("AlarmOP1", savetxt);
			if (radioTenmetu2.Checked) {
				savetxt = "2";
			} else if (radioOto1_2.Checked) {
				savetxt = "3";
			} else if (radioOto2_2.Checked) {
				savetxt = "4";
			} else if (radioOto3_2.Checked) {
				savetxt = "5";
			} else {
				savetxt = "1";
			}
			sc.aAfiWriteM("AlarmOP2", savetxt);
			if (radioTenmetu3.Checked) {
				savetxt = "2";
			} else if (radioOto1_3.Checked) {
				savetxt = "3";
			} else if (radioOto2_3.Checked) {
				savetxt = "4";
			} else if (radioOto3_3.Checked) {
				savetxt = "5";
			} else {
				savetxt = "1";
			}
			sc.aAfiWriteM("AlarmOP3", savetxt);
			if (radioTenmetu4.Checked) {
				savetxt = "2";
			} else if (radioOto1_4.Checked) {
				savetxt = "3";
			} else if (radioOto2_4.Checked) {
				savetxt = "4";
			} else if (radioOto3_4.Checked) {
				savetxt = "5";
			} else {
				savetxt = "1";
			}
			sc.aAfiWriteM("AlarmOP4", savetxt);
			if (radioTenmetu5.Checked) {
				savetxt = "2";
			} else if (radioOto1_5.Checked) {
				savetxt = "3";
			} else if (radioOto2_5.Checked) {
				savetxt = "4";
			} else if (radioOto3_5.Checked) {
				savetxt = "5";
			} else {
				savetxt = "1";
			}
			sc.aAfiWriteM("AlarmOP5", savetxt);
			sc.aAfiWriteM("AlarmSu1", textAlarmKaisu1.Text);
			sc.aAfiWriteM("AlarmSu2", textAlarmKaisu2.Text);
			sc.aAfiWriteM("AlarmSu3", textAlarmKaisu3.Text);
			sc.aAfiWriteM("AlarmSu4", textAlarmKaisu4.Text);
			sc.aAfiWriteM("AlarmSu5", textAlarmKaisu5.Text);
		}

		private void labelOtoTest1_Click(object sender, System.EventArgs e)
		{
			// A test label does nothing unless the sound checkbox is currently ticked, because
			// sub_Sound checks it first.
			sub_Sound(1);
		}

		private void labelOtoTest2_Click(object sender, System.EventArgs e)
		{
			sub_Sound(2);
		}

		private void labelOtoTest3_Click(object sender, System.EventArgs e)
		{
			sub_Sound(3);
		}

		private void sub_Sound(int SoundNo)
		{
			// The unsaved checkbox state applies immediately, so unticking it mutes the test
			// labels before anything is stored.
			if (!checkBoxSound.Checked) { return; }

			// Numbers other than 1 to 4 fall through with no sound played.
			switch (SoundNo) {
				case 1:
					sc.SoundWav(gApliFolder + "Wav01.wav");
					break;
				case 2:
					sc.SoundWav(gApliFolder + "Wav02.wav");
					break;
				case 3:
					sc.SoundWav(gApliFolder + "Wav03.wav");
					break;
				case 4:
					sc.SoundWav(gApliFolder + "Wav04.wav");
					break;
			}
		}

		private void sub_ShortcutCheck()
		{
			string LnkFname = sc.GetLnkFnameInExeFolder();

			// With no shortcut name the toggle button is disabled for the life of the dialog.
			if (LnkFname == "") { buttonCopyLnk.Enabled = false; return; }

			string StartUpFolder =sc.GetStartupFolder();
			// The caption offers to remove the shortcut if it exists in the startup folder, and to
			// register it otherwise. buttonCopyLnk checks the same path.
			if (sc.FileAriCheck(StartUpFolder + LnkFname)) {
				buttonCopyLnk.Text = "スタートアップの削除";
			} else {
				buttonCopyLnk.Text = "スタートアップへ登録";
			}
		}

		private void labelH1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The am/pm text goes in by ref and is written back to the label, then the preview is
			// recomputed with the new hour.
			string AmPmval = labelAmPm1.Text;
			// Button.ToString() gives the enum name, such as "Left" or "Right", which sub_AutoH
			// compares against.
			textBoxHH1.Text = sub_AutoH(ref AmPmval, textBoxHH1.Text, e.Button.ToString());
			labelAmPm1.Text = AmPmval;
			Sub_12to24(labelAmPm1.Text, textBoxHH1.Text, textBoxMM1.Text);
		}

		private void labelH2_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			string AmPmval = labelAmPm2.Text;
			textBoxHH2.Text = sub_AutoH(ref AmPmval, textBoxHH2.Text, e.Button.ToString());
			labelAmPm2.Text = AmPmval;
			Sub_12to24(labelAmPm2.Text, textBoxHH2.Text, textBoxMM2.Text);
		}

		private void labelH3_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			string AmPmval = labelAmPm3.Text;
			textBoxHH3.Text = sub_AutoH(ref AmPmval, textBoxHH3.Text, e.Button.ToString());
			labelAmPm3.Text = AmPmval;
			Sub_12to24(labelAmPm3.Text, textBoxHH3.Text, textBoxMM3.Text);
		}

		private void labelH4_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			string AmPmval = labelAmPm4.Text;
			textBoxHH4.Text = sub_AutoH(ref AmPmval, textBoxHH4.Text, e.Button.ToString());
			labelAmPm4.Text = AmPmval;
			Sub_12to24(labelAmPm4.Text, textBoxHH4.Text, textBoxMM4.Text);
		}

		private void labelH5_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			string AmPmval = labelAmPm5.Text;
			textBoxHH5.Text = sub_AutoH(ref AmPmval, textBoxHH5.Text, e.Button.ToString());
			labelAmPm5.Text = AmPmval;
			Sub_12to24(labelAmPm5.Text, textBoxHH5.Text, textBoxMM5.Text);
		}

		private string sub_AutoH(ref string DataAP, string DataH, string MouseLR)
		{
			int Val = sc.aCnvToInt32(DataH);
			// The left button steps up and wraps 11 to 00, and any other button steps down and
			// wraps 00 to 11. For example, "11" with a left click becomes 12, wraps to 0, and
			// returns "00".
			if (MouseLR == "Left") {
				Val++;
				if (Val > 11) { Val = Val - 12; }
			} else {
				Val--;
				if (Val < 0) { Val = Val + 12; }
			}
			return sc.aLeftZeroInt(Val, 2);
		}

		private void labelM1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// No explicit preview call is needed here, because setting Text raises TextChanged,
			// which calls Sub_12to24.
			textBoxMM1.Text = sub_AutoM(textBoxMM1.Text, e.Button.ToString());
		}

		private void labelM2_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			textBoxMM2.Text = sub_AutoM(textBoxMM2.Text, e.Button.ToString());
		}

		private void labelM3_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			textBoxMM3.Text = sub_AutoM(textBoxMM3.Text, e.Button.ToString());
		}

		private void labelM4_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			textBoxMM4.Text = sub_AutoM(textBoxMM4.Text, e.Button.ToString());
		}

		private void labelM5_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			textBoxMM5.Text = sub_AutoM(textBoxMM5.Text, e.Button.ToString());
		}

		private string sub_AutoM(string DataM, string MouseLR)
		{
			int Val = sc.aCnvToInt32(DataM);
			// Left adds 1, Middle adds 10 and Right subtracts 1. Other buttons leave the value but
			// still pass through the wrap checks.
			if (MouseLR == "Left") {
				Val++;
			} 
			if (MouseLR == "Middle") {
				Val = Val + 10;
			} 
			if (MouseLR == "Right") {
				Val--;
			}
			// Overflow wraps by 60, so 55 with a middle click becomes 65 and returns "05". Going
			// below zero always lands on 59.
			if (Val > 59) { Val = Val - 60; }
			if (Val < 0) { Val = 59; }
			return sc.aLeftZeroInt(Val, 2);
		}

		private void sub_HelpFormOpen(string ApliCodeName)
		{
			string FormTitle;

			FormTitle = "ヘルプ";
            // Returns without doing anything when FormOpenZumiCheck_Open reports false.
            if (!sc.FormOpenZumiCheck_Open(ApliCodeName, FormTitle, 10)) { return; }

			// All parameters are written to HelpForm.tmp before X_Help2 is constructed and shown.
			sc.aAfiSet(sc.GetArcFolder_Temp("F000"), "HelpForm.tmp", 15);
			sc.aAfiWriteM("FormTitle", FormTitle);				//フォームタイトル
			sc.aAfiWriteM("FormLeft", "50");				//フォーム位置 左
			sc.aAfiWriteM("FormTop", "50");					//フォーム位置 上
			sc.aAfiWriteM("TopMost", "1");					//フォーム 常に前面へ
			sc.aAfiWriteM("ShowInTask", "1");				//フォームをタスクバー表示
			sc.aAfiWriteM("FolderName", "");				//ヘルプのフォルダー名
			sc.aAfiWriteM("FileName", "HelpM2.art");				//ヘルプのファイル名
			sc.aAfiWriteM("ApliCodeName", ApliCodeName);	//呼出し元アプリ名

			// Shown modeless, so the settings dialog stays usable while help is open.
			X_Help2 f = new X_Help2();
			f.Show();
		}

		private void labelVersion_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Only when sAngou_ClickOpen returns true for the pressed button name is the info
			// folder path passed to aStartExeName.
			if (sc.sAngou_ClickOpen(e.Button.ToString(), "4111")) { sc.aStartExeName(gArcInfoFolder); }
		}
	}
}

/*
 * Runs a borderless, always-on-top desktop clock that can expand into a month calendar or a memo
 * board. timer1_Tick is the heartbeat: it redraws the time and the second LEDs, and it fires the
 * weekday session chimes, the five alarms and the hourly chime, using arm flags that reset each
 * minute. sub_AfiRead loads every setting into the g* fields and then reshapes the window through
 * sub_DispDateFormSize and sub_FormCut, so it is re-run after each dialog or panel toggle.
 * Hovering makes the window opaque, and sub_OpacityOn with timer2 fades it back. Memos are saved
 * as plain text or encrypted with a password, and Main allows one instance per install folder
 * through a named mutex.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using System.IO;
using System.Drawing.Drawing2D;

namespace F910
{
    public class Clock01 : Form
    {
        //フォーム部品
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Designer-created controls. The seven picture boxes are never shown: Load removes them,
        /// and only their images are reused as background choices.
        /// </summary>
        private System.Windows.Forms.Label labelTime;
        private System.Windows.Forms.Label labelBt1;
        private System.Windows.Forms.Label labelAmPm;
        private System.Windows.Forms.Label labelByou;
        private System.Windows.Forms.Label labelDate;
        private System.Windows.Forms.Label labelLed1;
        private System.Windows.Forms.Label labelLed3;
        private System.Windows.Forms.Label labelLed2;
        private System.Windows.Forms.Label labelBtAlarmLed1;
        private System.Windows.Forms.Label labelBtAlarmLed2;
        private System.Windows.Forms.Label labelBtAlarmLed3;
        private System.Windows.Forms.Label labelBtAlarmLed4;
        private System.Windows.Forms.Label labelBtAlarmLed5;
        private System.Windows.Forms.Label labelJihouLed;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panelTenmetu;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.Label labelCalenInfo;
        private System.Windows.Forms.Button buttonCalenUp;
        private System.Windows.Forms.Button buttonCalenDown;
        private System.Windows.Forms.PictureBox pictureBoxCalen;
        private System.Windows.Forms.Panel panelMemo;
        private System.Windows.Forms.Button buttonMemoPut;
        private System.Windows.Forms.Button buttonMemoClr;
        private System.Windows.Forms.TextBox textBoxMemo;
        private System.Windows.Forms.Label labelAlarm;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelMemoTitle;
        private System.Windows.Forms.TextBox textPass;
        private System.Windows.Forms.Button buttonSmemoGet;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelCopyright;
        private System.Windows.Forms.TextBox textBoxDispAngou;
        private System.Windows.Forms.Timer timer1;

        //フォーム移動用
        private Point mousePoint;
        //カレンダー描画用
        private Bitmap bitmap;

        /// <summary>
        /// Both instances live as long as the form and are reused by every method below. Their
        /// settings-file calls keep state between calls, so each read is preceded by an aAfiSet or
        /// aAfiall_Set call naming the file.
        /// </summary>
        Com1.zClasSc sc = new Com1.zClasSc();
        Com1.zClasSf sf = new Com1.zClasSf();

        /// <summary>
        /// Folder holding MainInfo.Afi, Info1.Afi, Info2.Afi, Memo.txt and Memo.sec. Clock01_Load
        /// sets it before anything reads a file, and file names are appended to it with no
        /// separator added.
        /// </summary>
        string gArcInfoFolder = "";

        // アプリケーション共通
        string gApliCodeName = "";  //使用するアプリケーションコード
        /// <summary>
        /// Exe folder, filled in Load. The sound files Wav01 to Wav06 and the shipped copy of
        /// Info1.Afi are expected here.
        /// </summary>
        string gApliFolder = "";    //C:\Com\Alarm\Asm4000\などへの絶対パス
        int gDispWidth = 0;
        int gDispHeight = 0;

        //  AFI情報項目

        int gSoundFL = 0;  //サウンド
        /// <summary>
        /// 1 pins the window to the top edge of the screen, both when settings are read and after
        /// every drag ends.
        /// </summary>
        int gTopLockFL = 0;  //トップ固定
        /// <summary>
        /// 1 means the full 194-pixel window with the date and chime LED. 0 is the compact
        /// 112-pixel shape that widens only while hovered or while a fade is running. Note that
        /// Compact=On stores 0.
        /// </summary>
        int gDispDateFL = 0;  //日付表示初期値=0
        /// <summary>
        /// Enables the on-the-hour chime in timer1_Tick. Without it the top-of-hour block plays
        /// nothing.
        /// </summary>
        int gJihouFL = 0;  //時報オンオフ
        /// <summary>
        /// Enables the eight weekday session chimes checked in the minute-change block of
        /// timer1_Tick.
        /// </summary>
        int gTradeFL = 0;  //取引時間内のみ時報オン初期値=0
        int g24jikanFL = 0;  //24時間表示
        /// <summary>
        /// Arm flag shared by the hourly chime and the session chimes. It is set to 1 at each
        /// minute change and cleared once a chime or alarm sounds or the user clicks, so a chime
        /// plays at most once per minute.
        /// </summary>
        int gJihouNarasFL = 0;  //時報のなし
        // アラーム設定
        int gAlarmCnt = 0;  //繰り返し音数カウンタ
        /// <summary>
        /// Arm flag for the alarms. It is re-armed at each minute change and cleared by a click or
        /// when gAlarmCnt reaches the slot's repeat count.
        /// </summary>
        int gAlarmNarasFL = 0;  //アラーム音のなりなし
        /// <summary>
        /// Flash colour index read as Kcolor. Any value above 0 makes sub_Sound slide the coloured
        /// panel into view, and values 1 to 6 choose its colour, with anything else giving white.
        /// </summary>
        int gKcolorNo = 0;  //キューカラー

        /// <summary>
        /// 0 means no extra board, 1 the calendar and 2 the memo board. sub_DispDateFormSize reads
        /// it to choose the window height, 32, 254 or 370, and the extra rounded block.
        /// </summary>
        int gDispCalenFL = 0;  //カレンダー表示のフラグ

        /// <summary>
        /// 1 scrolls an opened memo to its end, 0 to its start.
        /// </summary>
        int gMemoEndDisp = 1;  //終わりから表示 0=No 1=Yes

        /// <summary>
        /// Records which region is currently applied, so the hover and fade code reshapes the
        /// window only when the wanted shape differs.
        /// </summary>
        int gFormPattanNow = 0;  //0=Size32 , 1=Size112 

        int gNetTimeSetFL = 0; //タイムサーバー使用のフラグ 0=No 1=Yes
        /// <summary>
        /// The five alarm arrays use slots 1 to 5, and slot 0 is never read. After sub_AfiRead,
        /// g_AlarmHH holds 24-hour text: a "pm" hour of "03" becomes "15", which is what
        /// timer1_Tick compares with the clock hour.
        /// </summary>
        string[] g_AlarmAP = new string[6];  //am pm
        string[] g_AlarmHH = new string[6];  //hh Max23
        string[] g_AlarmMM = new string[6];  //mm Max59
        /// <summary>
        /// A value of 2 or more makes the slot active. sub_Sound receives the value minus 2, so 2
        /// gives a silent flash, while 3, 4 and 5 play Wav01, Wav02 and Wav03.
        /// </summary>
        int[] g_AlarmOP = new int[6];      //0=No,1=Off 2=音なし点滅のみ3～5=音の指定
        /// <summary>
        /// Number of beeps an alarm plays within its minute. Beeps fall on even seconds only, so 10
        /// beeps take from :00 to :18.
        /// </summary>
        int[] g_AlarmSU = new int[6];      //繰り返し回数 Max=99

        //Form描画用
        private System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
        /// <summary>
        /// path and pathRect are scratch state for sub_FormCut. The path keeps adding figures until
        /// sub_DispDateFormSize resets it, so it must be reset before each new window shape.
        /// </summary>
        private System.Drawing.Rectangle pathRect = new System.Drawing.Rectangle();

        /// <summary>
        /// Added to every Top passed to sub_FormCut. sub_FormCut sets it to 0 itself each time
        /// before using it.
        /// </summary>
        int g_TitleBarXpTonoSa = 0;  //ＸＰのタイトルバーと、その他のタイトルバーの高さの違いを吸収。
        //ＸＰのとき０、その他６

        string DataSSbak = "";
        /// <summary>
        /// DataSSbak and DataMMbak hold the second and minute text seen on the last tick. Both
        /// start empty, so the very first tick counts as a change of second and of minute.
        /// </summary>
        string DataMMbak = "";

        // カレンダー用

        int gCalendarNen = 0;
        /// <summary>
        /// gCalendarNen and gCalendarTuki hold the month on show. gCalendarPX and gCalendarPY are
        /// the drawing offsets that the hover hit-test must share. gMemNoBak is the last hovered
        /// cell, with 0 meaning none.
        /// </summary>
        int gCalendarTuki = 0;
        int gCalendarPX = 0;
        int gCalendarPY = 0;
        int gMemNoBak = 0;

        /// <summary>
        /// gCalenDat and gCalenInfo use cells 1 to 42, six weeks of seven days starting on Sunday.
        /// A cell holds the day number and hover text, or "" when the cell is outside the month.
        /// </summary>
        string[] gCalenDat = new string[51];  //カレンダーの日付
        string[] gCalenInfo = new string[51];  //カレンダーのリンクデータ

        string gDateToday = "";

        /// <summary>
        /// gCheckD1 holds up to 50 raw Info1 entries and gCheckD2 up to 300 Info2 entries, each
        /// ending at the first null. The "c" copies are rebuilt on every draw with yyyy and mm
        /// replaced by the month on show, so the raw entries stay reusable.
        /// </summary>
        string[] gCheckD1 = new string[51];   //yyyy/mm/dd
        string[] gCheckD1c = new string[51];   //yyyy/mm/dd
        string[] gCheckD2 = new string[301];  //yyyy/mm/dd
        string[] gCheckD2c = new string[301];  //yyyy/mm/dd

        /// <summary>
        /// Password accepted by the Read button, used to decrypt Memo.sec. At save time it is
        /// compared with the box text to detect a changed password.
        /// </summary>
        string gPassMoji = "";
        /// <summary>
        /// Target opacity in percent, clamped to 20 to 100 by sub_AfiRead. gOpacityCnt is the
        /// timer2 step counter, and a negative value gives a short delay before fading.
        /// </summary>
        int gOpacitySet = 30;   //不透明率設定
        int gOpacityCnt = 0;
        //=====================================================================================
        public Clock01()
        {
            // The designer sets up the controls only. Settings, position and calendar data are
            // loaded later, in Clock01_Load.
            InitializeComponent();
        }
        //=====================================================================================
        protected override void Dispose(bool disposing)
        {
            // Only managed cleanup through the components container. The timers and tooltip were
            // created inside it, so they are disposed here too.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        //=====================================================================================
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Clock01));
            this.labelTime = new System.Windows.Forms.Label();
            this.labelAmPm = new System.Windows.Forms.Label();
            this.labelByou = new System.Windows.Forms.Label();
            this.labelDate = new System.Windows.Forms.Label();
            this.labelLed1 = new System.Windows.Forms.Label();
            this.labelLed3 = new System.Windows.Forms.Label();
            this.labelLed2 = new System.Windows.Forms.Label();
            this.labelJihouLed = new System.Windows.Forms.Label();
            this.labelBtAlarmLed1 = new System.Windows.Forms.Label();
            this.labelBtAlarmLed2 = new System.Windows.Forms.Label();
            this.labelBt1 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.labelBtAlarmLed3 = new System.Windows.Forms.Label();
            this.labelBtAlarmLed4 = new System.Windows.Forms.Label();
            this.labelBtAlarmLed5 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.panelTenmetu = new System.Windows.Forms.Panel();
            this.labelAlarm = new System.Windows.Forms.Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.labelCalenInfo = new System.Windows.Forms.Label();
            this.buttonCalenUp = new System.Windows.Forms.Button();
            this.buttonCalenDown = new System.Windows.Forms.Button();
            this.pictureBoxCalen = new System.Windows.Forms.PictureBox();
            this.panelMemo = new System.Windows.Forms.Panel();
            this.textBoxDispAngou = new System.Windows.Forms.TextBox();
            this.buttonMemoClr = new System.Windows.Forms.Button();
            this.buttonMemoPut = new System.Windows.Forms.Button();
            this.textBoxMemo = new System.Windows.Forms.TextBox();
            this.labelMemoTitle = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textPass = new System.Windows.Forms.TextBox();
            this.buttonSmemoGet = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.labelCopyright = new System.Windows.Forms.Label();
            this.panelTenmetu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCalen)).BeginInit();
            this.panelMemo.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelTime
            // 
            this.labelTime.BackColor = System.Drawing.Color.Transparent;
            this.labelTime.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.labelTime.Font = new System.Drawing.Font("Arial", 18.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTime.ForeColor = System.Drawing.Color.White;
            this.labelTime.Location = new System.Drawing.Point(15, 1);
            this.labelTime.Name = "labelTime";
            this.labelTime.Size = new System.Drawing.Size(78, 28);
            this.labelTime.TabIndex = 0;
            this.labelTime.Text = "00:00";
            this.labelTime.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.labelTime.MouseLeave += new System.EventHandler(this.labelTime_MouseLeave);
            this.labelTime.DoubleClick += new System.EventHandler(this.labelTime_DoubleClick);
            this.labelTime.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelTime_MouseMove);
            this.labelTime.Click += new System.EventHandler(this.labelTime_Click);
            this.labelTime.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelTime_MouseDown);
            this.labelTime.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelTime_MouseUp);
            this.labelTime.MouseEnter += new System.EventHandler(this.labelTime_MouseEnter);
            // 
            // labelAmPm
            // 
            this.labelAmPm.BackColor = System.Drawing.Color.Transparent;
            this.labelAmPm.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelAmPm.ForeColor = System.Drawing.Color.Yellow;
            this.labelAmPm.Location = new System.Drawing.Point(0, 12);
            this.labelAmPm.Name = "labelAmPm";
            this.labelAmPm.Size = new System.Drawing.Size(22, 14);
            this.labelAmPm.TabIndex = 1;
            this.labelAmPm.Text = "24";
            this.labelAmPm.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelByou
            // 
            this.labelByou.BackColor = System.Drawing.Color.Transparent;
            this.labelByou.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelByou.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelByou.ForeColor = System.Drawing.Color.LightSeaGreen;
            this.labelByou.Location = new System.Drawing.Point(85, 4);
            this.labelByou.Name = "labelByou";
            this.labelByou.Size = new System.Drawing.Size(28, 17);
            this.labelByou.TabIndex = 2;
            this.labelByou.Text = "00";
            this.labelByou.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelByou.MouseLeave += new System.EventHandler(this.labelByou_MouseLeave);
            this.labelByou.Click += new System.EventHandler(this.labelByou_Click);
            this.labelByou.MouseEnter += new System.EventHandler(this.labelByou_MouseEnter);
            // 
            // labelDate
            // 
            this.labelDate.BackColor = System.Drawing.Color.Transparent;
            this.labelDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelDate.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDate.ForeColor = System.Drawing.Color.Yellow;
            this.labelDate.Location = new System.Drawing.Point(107, 11);
            this.labelDate.Name = "labelDate";
            this.labelDate.Size = new System.Drawing.Size(82, 19);
            this.labelDate.TabIndex = 3;
            this.labelDate.Text = "12月31日(月)";
            this.labelDate.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelDate.MouseLeave += new System.EventHandler(this.labelDate_MouseLeave);
            this.labelDate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseUp);
            this.labelDate.MouseEnter += new System.EventHandler(this.labelDate_MouseEnter);
            // 
            // labelLed1
            // 
            this.labelLed1.BackColor = System.Drawing.Color.Lime;
            this.labelLed1.Location = new System.Drawing.Point(89, 16);
            this.labelLed1.Name = "labelLed1";
            this.labelLed1.Size = new System.Drawing.Size(4, 6);
            this.labelLed1.TabIndex = 4;
            // 
            // labelLed3
            // 
            this.labelLed3.BackColor = System.Drawing.Color.Brown;
            this.labelLed3.Location = new System.Drawing.Point(101, 16);
            this.labelLed3.Name = "labelLed3";
            this.labelLed3.Size = new System.Drawing.Size(4, 6);
            this.labelLed3.TabIndex = 5;
            // 
            // labelLed2
            // 
            this.labelLed2.BackColor = System.Drawing.Color.Olive;
            this.labelLed2.Location = new System.Drawing.Point(95, 16);
            this.labelLed2.Name = "labelLed2";
            this.labelLed2.Size = new System.Drawing.Size(4, 6);
            this.labelLed2.TabIndex = 6;
            // 
            // labelJihouLed
            // 
            this.labelJihouLed.BackColor = System.Drawing.Color.DarkCyan;
            this.labelJihouLed.Font = new System.Drawing.Font("MS UI Gothic", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelJihouLed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.labelJihouLed.Location = new System.Drawing.Point(114, 3);
            this.labelJihouLed.Name = "labelJihouLed";
            this.labelJihouLed.Size = new System.Drawing.Size(9, 8);
            this.labelJihouLed.TabIndex = 7;
            this.labelJihouLed.Text = "J";
            this.labelJihouLed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.labelJihouLed, "時報");
            // 
            // labelBtAlarmLed1
            // 
            this.labelBtAlarmLed1.BackColor = System.Drawing.Color.RoyalBlue;
            this.labelBtAlarmLed1.Font = new System.Drawing.Font("MS UI Gothic", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelBtAlarmLed1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.labelBtAlarmLed1.Location = new System.Drawing.Point(125, 3);
            this.labelBtAlarmLed1.Name = "labelBtAlarmLed1";
            this.labelBtAlarmLed1.Size = new System.Drawing.Size(9, 8);
            this.labelBtAlarmLed1.TabIndex = 8;
            this.labelBtAlarmLed1.Text = "1";
            this.labelBtAlarmLed1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelBtAlarmLed2
            // 
            this.labelBtAlarmLed2.BackColor = System.Drawing.Color.RoyalBlue;
            this.labelBtAlarmLed2.Font = new System.Drawing.Font("MS UI Gothic", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelBtAlarmLed2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.labelBtAlarmLed2.Location = new System.Drawing.Point(136, 3);
            this.labelBtAlarmLed2.Name = "labelBtAlarmLed2";
            this.labelBtAlarmLed2.Size = new System.Drawing.Size(9, 8);
            this.labelBtAlarmLed2.TabIndex = 9;
            this.labelBtAlarmLed2.Text = "2";
            this.labelBtAlarmLed2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelBt1
            // 
            this.labelBt1.BackColor = System.Drawing.Color.Yellow;
            this.labelBt1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.labelBt1.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelBt1.ForeColor = System.Drawing.Color.Blue;
            this.labelBt1.Location = new System.Drawing.Point(6, 4);
            this.labelBt1.Name = "labelBt1";
            this.labelBt1.Size = new System.Drawing.Size(15, 12);
            this.labelBt1.TabIndex = 10;
            this.labelBt1.Text = "?";
            this.labelBt1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelBt1.MouseLeave += new System.EventHandler(this.labelBt1_MouseLeave);
            this.labelBt1.Click += new System.EventHandler(this.labelBt1_Click);
            this.labelBt1.MouseEnter += new System.EventHandler(this.labelBt1_MouseEnter);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // labelBtAlarmLed3
            // 
            this.labelBtAlarmLed3.BackColor = System.Drawing.Color.RoyalBlue;
            this.labelBtAlarmLed3.Font = new System.Drawing.Font("MS UI Gothic", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelBtAlarmLed3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.labelBtAlarmLed3.Location = new System.Drawing.Point(147, 3);
            this.labelBtAlarmLed3.Name = "labelBtAlarmLed3";
            this.labelBtAlarmLed3.Size = new System.Drawing.Size(9, 8);
            this.labelBtAlarmLed3.TabIndex = 11;
            this.labelBtAlarmLed3.Text = "3";
            this.labelBtAlarmLed3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelBtAlarmLed4
            // 
            this.labelBtAlarmLed4.BackColor = System.Drawing.Color.RoyalBlue;
            this.labelBtAlarmLed4.Font = new System.Drawing.Font("MS UI Gothic", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelBtAlarmLed4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.labelBtAlarmLed4.Location = new System.Drawing.Point(158, 3);
            this.labelBtAlarmLed4.Name = "labelBtAlarmLed4";
            this.labelBtAlarmLed4.Size = new System.Drawing.Size(9, 8);
            this.labelBtAlarmLed4.TabIndex = 12;
            this.labelBtAlarmLed4.Text = "4";
            this.labelBtAlarmLed4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelBtAlarmLed5
            // 
            this.labelBtAlarmLed5.BackColor = System.Drawing.Color.Olive;
            this.labelBtAlarmLed5.Font = new System.Drawing.Font("MS UI Gothic", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelBtAlarmLed5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.labelBtAlarmLed5.Location = new System.Drawing.Point(169, 3);
            this.labelBtAlarmLed5.Name = "labelBtAlarmLed5";
            this.labelBtAlarmLed5.Size = new System.Drawing.Size(9, 8);
            this.labelBtAlarmLed5.TabIndex = 13;
            this.labelBtAlarmLed5.Text = "5";
            this.labelBtAlarmLed5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label2.Font = new System.Drawing.Font("ＭＳ ゴシック", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label2.Location = new System.Drawing.Point(156, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 14);
            this.label2.TabIndex = 4;
            this.label2.Text = "time";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.label2, "タイムスタンプ");
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // panelTenmetu
            // 
            this.panelTenmetu.BackColor = System.Drawing.Color.Lime;
            this.panelTenmetu.Controls.Add(this.labelAlarm);
            this.panelTenmetu.Location = new System.Drawing.Point(217, 1);
            this.panelTenmetu.Name = "panelTenmetu";
            this.panelTenmetu.Size = new System.Drawing.Size(222, 38);
            this.panelTenmetu.TabIndex = 14;
            this.panelTenmetu.Visible = false;
            this.panelTenmetu.Click += new System.EventHandler(this.panelTenmetu_Click);
            // 
            // labelAlarm
            // 
            this.labelAlarm.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 15.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelAlarm.ForeColor = System.Drawing.Color.Gray;
            this.labelAlarm.Location = new System.Drawing.Point(8, 0);
            this.labelAlarm.Name = "labelAlarm";
            this.labelAlarm.Size = new System.Drawing.Size(180, 28);
            this.labelAlarm.TabIndex = 0;
            this.labelAlarm.Text = "Alarm !!";
            this.labelAlarm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelAlarm.Click += new System.EventHandler(this.labelAlarm_Click);
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.Color.Silver;
            this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.Location = new System.Drawing.Point(346, 406);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(17, 23);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox6.TabIndex = 51;
            this.pictureBox6.TabStop = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.Silver;
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(326, 406);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(17, 23);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 50;
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.Silver;
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(306, 406);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(17, 23);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 49;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Silver;
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(286, 406);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(17, 23);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 48;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Silver;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(266, 406);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(17, 23);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 47;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Silver;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(246, 406);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(17, 23);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 46;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackColor = System.Drawing.Color.Silver;
            this.pictureBox7.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox7.Image")));
            this.pictureBox7.Location = new System.Drawing.Point(366, 406);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(17, 23);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox7.TabIndex = 52;
            this.pictureBox7.TabStop = false;
            // 
            // labelCalenInfo
            // 
            this.labelCalenInfo.BackColor = System.Drawing.Color.LightCyan;
            this.labelCalenInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelCalenInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelCalenInfo.Location = new System.Drawing.Point(8, 212);
            this.labelCalenInfo.Name = "labelCalenInfo";
            this.labelCalenInfo.Size = new System.Drawing.Size(179, 17);
            this.labelCalenInfo.TabIndex = 56;
            this.labelCalenInfo.Text = "labelCalenInfo";
            this.labelCalenInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelCalenInfo.Click += new System.EventHandler(this.labelCalenInfo_Click);
            // 
            // buttonCalenUp
            // 
            this.buttonCalenUp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.buttonCalenUp.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonCalenUp.Location = new System.Drawing.Point(161, 77);
            this.buttonCalenUp.Name = "buttonCalenUp";
            this.buttonCalenUp.Size = new System.Drawing.Size(21, 17);
            this.buttonCalenUp.TabIndex = 55;
            this.buttonCalenUp.TabStop = false;
            this.buttonCalenUp.Text = "→";
            this.buttonCalenUp.UseVisualStyleBackColor = false;
            this.buttonCalenUp.Click += new System.EventHandler(this.buttonCalenUp_Click);
            // 
            // buttonCalenDown
            // 
            this.buttonCalenDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.buttonCalenDown.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonCalenDown.Location = new System.Drawing.Point(14, 77);
            this.buttonCalenDown.Name = "buttonCalenDown";
            this.buttonCalenDown.Size = new System.Drawing.Size(21, 17);
            this.buttonCalenDown.TabIndex = 54;
            this.buttonCalenDown.TabStop = false;
            this.buttonCalenDown.Text = "←";
            this.buttonCalenDown.UseVisualStyleBackColor = false;
            this.buttonCalenDown.Click += new System.EventHandler(this.buttonCalenDown_Click);
            // 
            // pictureBoxCalen
            // 
            this.pictureBoxCalen.BackColor = System.Drawing.Color.LightCyan;
            this.pictureBoxCalen.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxCalen.Location = new System.Drawing.Point(8, 68);
            this.pictureBoxCalen.Name = "pictureBoxCalen";
            this.pictureBoxCalen.Size = new System.Drawing.Size(179, 140);
            this.pictureBoxCalen.TabIndex = 53;
            this.pictureBoxCalen.TabStop = false;
            this.pictureBoxCalen.MouseLeave += new System.EventHandler(this.pictureBoxCalen_MouseLeave);
            this.pictureBoxCalen.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBoxCalen_MouseMove);
            // 
            // panelMemo
            // 
            this.panelMemo.BackColor = System.Drawing.Color.Transparent;
            this.panelMemo.Controls.Add(this.textBoxDispAngou);
            this.panelMemo.Controls.Add(this.buttonMemoClr);
            this.panelMemo.Controls.Add(this.buttonMemoPut);
            this.panelMemo.Controls.Add(this.textBoxMemo);
            this.panelMemo.Controls.Add(this.labelMemoTitle);
            this.panelMemo.Controls.Add(this.label2);
            this.panelMemo.Controls.Add(this.groupBox1);
            this.panelMemo.Location = new System.Drawing.Point(214, 48);
            this.panelMemo.Name = "panelMemo";
            this.panelMemo.Size = new System.Drawing.Size(199, 332);
            this.panelMemo.TabIndex = 57;
            // 
            // textBoxDispAngou
            // 
            this.textBoxDispAngou.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.textBoxDispAngou.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxDispAngou.Location = new System.Drawing.Point(33, 115);
            this.textBoxDispAngou.MaxLength = 10;
            this.textBoxDispAngou.Name = "textBoxDispAngou";
            this.textBoxDispAngou.Size = new System.Drawing.Size(122, 19);
            this.textBoxDispAngou.TabIndex = 60;
            this.textBoxDispAngou.Text = "暗号化 処理中";
            this.textBoxDispAngou.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxDispAngou.Visible = false;
            // 
            // buttonMemoClr
            // 
            this.buttonMemoClr.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonMemoClr.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonMemoClr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.buttonMemoClr.Location = new System.Drawing.Point(104, 240);
            this.buttonMemoClr.Name = "buttonMemoClr";
            this.buttonMemoClr.Size = new System.Drawing.Size(50, 20);
            this.buttonMemoClr.TabIndex = 3;
            this.buttonMemoClr.TabStop = false;
            this.buttonMemoClr.Text = "クリア";
            this.buttonMemoClr.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonMemoClr.Click += new System.EventHandler(this.buttonMemoClr_Click);
            // 
            // buttonMemoPut
            // 
            this.buttonMemoPut.Enabled = false;
            this.buttonMemoPut.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonMemoPut.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonMemoPut.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.buttonMemoPut.Location = new System.Drawing.Point(44, 240);
            this.buttonMemoPut.Name = "buttonMemoPut";
            this.buttonMemoPut.Size = new System.Drawing.Size(50, 20);
            this.buttonMemoPut.TabIndex = 2;
            this.buttonMemoPut.TabStop = false;
            this.buttonMemoPut.Text = "保存";
            this.buttonMemoPut.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonMemoPut.Click += new System.EventHandler(this.buttonMemoPut_Click);
            // 
            // textBoxMemo
            // 
            this.textBoxMemo.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxMemo.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textBoxMemo.Location = new System.Drawing.Point(9, 22);
            this.textBoxMemo.Multiline = true;
            this.textBoxMemo.Name = "textBoxMemo";
            this.textBoxMemo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxMemo.Size = new System.Drawing.Size(179, 210);
            this.textBoxMemo.TabIndex = 0;
            this.textBoxMemo.Text = "textBoxMemo";
            this.textBoxMemo.TextChanged += new System.EventHandler(this.textBoxMemo_TextChanged);
            // 
            // labelMemoTitle
            // 
            this.labelMemoTitle.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelMemoTitle.ForeColor = System.Drawing.Color.Brown;
            this.labelMemoTitle.Location = new System.Drawing.Point(36, 7);
            this.labelMemoTitle.Name = "labelMemoTitle";
            this.labelMemoTitle.Size = new System.Drawing.Size(116, 16);
            this.labelMemoTitle.TabIndex = 1;
            this.labelMemoTitle.Text = "Security Memo";
            this.labelMemoTitle.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textPass);
            this.groupBox1.Controls.Add(this.buttonSmemoGet);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.groupBox1.Location = new System.Drawing.Point(10, 264);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(178, 43);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Security Memo";
            // 
            // textPass
            // 
            this.textPass.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textPass.Location = new System.Drawing.Point(42, 15);
            this.textPass.MaxLength = 10;
            this.textPass.Name = "textPass";
            this.textPass.Size = new System.Drawing.Size(72, 19);
            this.textPass.TabIndex = 8;
            this.textPass.TextChanged += new System.EventHandler(this.textPass_TextChanged);
            this.textPass.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textPass_KeyDown);
            this.textPass.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textPass_KeyPress);
            // 
            // buttonSmemoGet
            // 
            this.buttonSmemoGet.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonSmemoGet.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSmemoGet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.buttonSmemoGet.Location = new System.Drawing.Point(121, 16);
            this.buttonSmemoGet.Name = "buttonSmemoGet";
            this.buttonSmemoGet.Size = new System.Drawing.Size(50, 20);
            this.buttonSmemoGet.TabIndex = 8;
            this.buttonSmemoGet.TabStop = false;
            this.buttonSmemoGet.Text = "読込";
            this.buttonSmemoGet.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonSmemoGet.Click += new System.EventHandler(this.buttonSmemoGet_Click);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.label3.Location = new System.Drawing.Point(8, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 16);
            this.label3.TabIndex = 9;
            this.label3.Text = "Pass";
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(40, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 16);
            this.label1.TabIndex = 58;
            this.label1.Text = "Calendar";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelCopyright
            // 
            this.labelCopyright.BackColor = System.Drawing.Color.Transparent;
            this.labelCopyright.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCopyright.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelCopyright.Location = new System.Drawing.Point(21, 233);
            this.labelCopyright.Name = "labelCopyright";
            this.labelCopyright.Size = new System.Drawing.Size(155, 14);
            this.labelCopyright.TabIndex = 59;
            this.labelCopyright.Text = "(C)IxreTia.";
            this.labelCopyright.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Clock01
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 12);
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(446, 456);
            this.ControlBox = false;
            this.Controls.Add(this.panelTenmetu);
            this.Controls.Add(this.panelMemo);
            this.Controls.Add(this.labelCalenInfo);
            this.Controls.Add(this.buttonCalenUp);
            this.Controls.Add(this.buttonCalenDown);
            this.Controls.Add(this.pictureBoxCalen);
            this.Controls.Add(this.labelAmPm);
            this.Controls.Add(this.pictureBox7);
            this.Controls.Add(this.pictureBox6);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.labelBt1);
            this.Controls.Add(this.labelBtAlarmLed5);
            this.Controls.Add(this.labelBtAlarmLed4);
            this.Controls.Add(this.labelBtAlarmLed3);
            this.Controls.Add(this.labelBtAlarmLed2);
            this.Controls.Add(this.labelBtAlarmLed1);
            this.Controls.Add(this.labelJihouLed);
            this.Controls.Add(this.labelLed2);
            this.Controls.Add(this.labelLed3);
            this.Controls.Add(this.labelLed1);
            this.Controls.Add(this.labelDate);
            this.Controls.Add(this.labelByou);
            this.Controls.Add(this.labelTime);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelCopyright);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Clock01";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Clock01_Load);
            this.Closed += new System.EventHandler(this.Clock01_Closed);
            this.panelTenmetu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCalen)).EndInit();
            this.panelMemo.ResumeLayout(false);
            this.panelMemo.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
        //=====================================================================================

        [STAThread]
        static void Main()
        {
            //■■ 多重起動禁止 Fromのload()の前に書くこと。
            Com1.zClasSc sc1 = new Com1.zClasSc();
            // The mutex name is derived from the exe folder with the backslashes removed, cut to
            // 60 characters. This allows one running instance per install folder, while copies in
            // different folders can run side by side.
            string wpath = sc1.GetApliExeFolderPath();

            wpath = sc1.aMojiDelSitei(wpath, @"\");
            if (sc1.aLenM(wpath) > 60)
            {
                wpath = sc1.aLeftM(wpath, 60);
            }

            //バックスラッシュは、嫌がられるので消去しました。
            System.Threading.Mutex mutex = new System.Threading.Mutex(false, wpath);
            // ミューテックスの初期所有権を要求
            if (mutex.WaitOne(0, false) == true)
            {
                // WaitOne with a zero timeout tests ownership without blocking. Run returns only
                // after the form has closed, so the mutex stays held for the whole life of the
                // clock.
                Application.Run(new Clock01());
                mutex.ReleaseMutex();
            }
            else
            {
                // A second start in the same folder finds the mutex owned, shows this stop message
                // and exits without creating a form.
                string stsg;
                stsg = "このアプリケーションは、既に起動されています。";
                MessageBox.Show(stsg, "メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            //4.使い終わったのでミューテックスを閉放
            mutex.Close();
        }
        //=======================================================================
        //---------------------------------------------------
        //  フォーム読み込み時
        //
        //---------------------------------------------------
        private void Clock01_Load(object sender, EventArgs e)
        {
            // Application code used to find the info folder and, at close, by
            // FormOpenZumiCheck_Fdel.
            gApliCodeName = "F910";
            gArcInfoFolder = sc.GetArcFolder_Info(gApliCodeName);
            gApliFolder = sc.GetApliExeFolderPath();
            // Places the window from the saved FormLeft and FormTop. The 200 by 32 size is
            // provisional, since sub_AfiRead reshapes the window straight afterwards.
            sub_StartFormPosition(200, 32, 0, 0);

            gDispWidth = sc.GetDisplaySize(1);
            gDispHeight = sc.GetDisplaySize(2);

            //？ボタンの背景を、透明にする
            labelBt1.BackColor = Color.Transparent;
            // The flash panel is made visible but parked at Left 300, outside the 200-pixel
            // window. sub_Sound shows it by moving it to Left 0, and the next change of second in
            // timer1_Tick moves it back.
            panelTenmetu.Visible = true;
            panelTenmetu.Left = 300;
            panelTenmetu.Top = 0;

            // The background image is chosen from pictureBox1 to pictureBox7 inside this call and
            // again whenever the settings are re-read, so the picture boxes below are only removed
            // from the form, not disposed (Mono drops a disposed PictureBox's image).
            sub_AfiRead();
            //---------------------------------
            //Picturebox1000こすと処理が重い
            //---------------------------------
            Controls.Remove(pictureBox1);
            Controls.Remove(pictureBox2);
            Controls.Remove(pictureBox3);
            Controls.Remove(pictureBox4);
            Controls.Remove(pictureBox5);
            Controls.Remove(pictureBox6);
            Controls.Remove(pictureBox7);


            // Replaces the designer placeholder texts until the first timer tick fills in real
            // values.
            labelTime.Text = "00:00";
            labelDate.Text = "";
            // Refreshes the info-folder copy of Info1.Afi before any calendar read, then sets the
            // tooltip delays.
            sub_New_CalendarSet();
            sub_TooltipKaihisaku();
        }
        //====================================================
        //--------------------------------------------------
        //  画面 閉じた時
        //--------------------------------------------------
        private void Clock01_Closed(object sender, EventArgs e)
        {
            // Saves the window position to MainInfo.Afi. sub_StartFormPosition reads these keys
            // back on the next start.
            sc.aAfiSet(gArcInfoFolder, "MainInfo.Afi", 10);
            sc.aAfiWriteN("FormLeft", this.Left);
            sc.aAfiWriteN("FormTop", this.Top);
            // アクティベイトしてる場合はnow.datを消去
            sc.FormOpenZumiCheck_Fdel(gApliCodeName);
        }
        //-------------------------------------------------------------------
        //  Formのアクション処理
        //
        //-------------------------------------------------------------------
        //=============================== ダブルクリック時の画面クローズ
        private void labelTime_DoubleClick(object sender, EventArgs e)
        {
            //ダブルクリック時
            Close();
        }

        //------
        private void panelTenmetu_Click(object sender, EventArgs e)
        {
            // Clearing both arm flags silences the rest of the current minute. timer1_Tick re-arms
            // them at the next minute change. labelAlarm and labelTime share this click behaviour.
            gAlarmNarasFL = 0;  //音停止
            gJihouNarasFL = 0;
        }
        //------
        private void labelAlarm_Click(object sender, EventArgs e)
        {
            gAlarmNarasFL = 0;  //音停止
            gJihouNarasFL = 0;
        }

        //------
        private void labelTime_Click(object sender, EventArgs e)
        {
            gAlarmNarasFL = 0;  //音停止
            gJihouNarasFL = 0;
        }
        //------
        private void labelTime_MouseDown(object sender, MouseEventArgs e)
        {
            // Remembers where inside the label the left button went down. MouseMove keeps that
            // point under the cursor.
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                mousePoint = new Point(e.X, e.Y);
            }
        }
        //------
        private void labelTime_MouseMove(object sender, MouseEventArgs e)
        {
            //フォーム移動\chで、タイトルバー認識
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // e.X is relative to the label, which moves with the form. If the grab was at X=20
                // and the mouse is now at X=35, the form moves 15 pixels right, and the label
                // point returns under the cursor.
                int x = this.Left - mousePoint.X + e.X;
                int y = this.Top - mousePoint.Y + e.Y;
                this.Location = new Point(x, y);
            }
        }
        //------
        private void labelTime_MouseUp(object sender, MouseEventArgs e)
        {
            //キー時刻のトップを固定処理
            if (gTopLockFL == 1)
            {
                //Form表示パターンにより、上部の高さを調整
                this.Top = 0;
            }
        }
        //-------------------------------------------------------------------
        //  Formの位置処理
        //
        //-------------------------------------------------------------------
        private void sub_StartFormPosition(int FormWidth, int FormHeight, int LeftMinus, int TopMinus)
        {
            //格納フォルダ切替
            sc.aAfiSet(gArcInfoFolder, "MainInfo.Afi", 15);

            // The screen size and the saved position go through aForm_TopCheck and
            // aForm_LeftCheck. With FormWidth 200 the width argument is (200-11)-30 = 159.
            int dispWidth = sc.GetDisplaySize(1);
            int dispHeight = sc.GetDisplaySize(2);

            // Afi情報タイトルバー情報の読み込み
            int formLeft = sc.aAfiReadN("FormLeft", "100", 5);
            int formTop = sc.aAfiReadN("FormTop", "100", 5);

            this.Top = sc.aForm_TopCheck(dispHeight, 50, formTop, TopMinus);
            this.Left = sc.aForm_LeftCheck(dispWidth, (FormWidth - 11) - 30, formLeft, LeftMinus);  //-11はフォームのループ

            // Height and width are set after the position, so the first layout uses the checked
            // Top and Left.
            this.Height = FormHeight;
            this.Width = FormWidth;
        }
        //----------------------------------------------------------------
        //  Form角丸処理
        //  Hankeiには、円の半径を指定 
        //----------------------------------------------------------------
        private void sub_FormCut(int Left, int Top, int Width, int Height, int Hankei)
        {
            // Builds one rounded rectangle from four quarter pies at the corners plus three bands:
            // a top strip between the corners, a full-width middle band and a bottom strip. Hankei
            // is the corner radius, so each pie's bounding square is 2×Hankei.
            g_TitleBarXpTonoSa = 0;  //ＸＰのとき０、その他６
            Top = Top + g_TitleBarXpTonoSa;  //ＸＰのタイトルバーと、その他のタイトルバーの高さの違いを吸収。
            // With (0, 0, 194, 25, 10): the top pies sit at x 0 and x 174 with 20×20 squares, the
            // top strip is (10, 0, 174, 10), the middle band is (0, 10, 195, 5), and the bottom
            // pies and strip start at y 5 and y 15.
            path.AddPie(Left, Top, Hankei * 2, Hankei * 2, 180, 90);
            path.AddPie(Left + Width - Hankei * 2, Top, Hankei * 2, Hankei * 2, 270, 90);
            pathRect = new Rectangle(Left + Hankei, Top, Width - Hankei * 2, Hankei);
            path.AddRectangle(pathRect);
            pathRect = new Rectangle(Left, Top + Hankei, Width + 1, Height - Hankei * 2);
            path.AddRectangle(pathRect);
            path.AddPie(Left, Top + Height - Hankei * 2, Hankei * 2, Hankei * 2, 90, 90);
            path.AddPie(Left + Width - Hankei * 2, Top + Height - Hankei * 2, Hankei * 2, Hankei * 2, 0, 90);
            pathRect = new Rectangle(Left + Hankei, Top + Height - Hankei, Width - Hankei * 2, Hankei + 1);
            path.AddRectangle(pathRect);
        }

        //---------------------------------------------------
        //  「？」ボタンクリック時
        //
        //---------------------------------------------------
        private void labelBt1_Click(object sender, EventArgs e)
        {
            // While the calendar or memo board is open, the user must agree to close it first.
            // Declining leaves everything unchanged. Agreeing clears gDispCalenFL and re-runs
            // sub_AfiRead, which shrinks the window back to the bar.
            if (gDispCalenFL > 0)
            {
                string stsg;
                stsg = "カレンダーまたは、メモ用ボードがオープンされています。\r";
                stsg = stsg + "閉じてもよろしいですか？";
                if (!(sc.aMessageYesNoBeep(stsg, "")))
                {
                    return;
                }
                gDispCalenFL = 0;
                sub_AfiRead();
            }

            // The settings dialog is modal, so the code below runs only after it closes.
            // sub_AfiRead then applies whatever it wrote to MainInfo.Afi.
            Set01 frm01 = new Set01();
            frm01.ShowDialog();
            frm01.Dispose();

            sub_AfiRead();
        }
        //-----------
        private void labelBt1_MouseEnter(object sender, EventArgs e)
        {
            // Entering a control calls sub_OpacityOff, which makes the window fully opaque.
            // Leaving calls sub_OpacityOn, which starts the fade back to the configured opacity.
            // The date and seconds labels pair the same two calls.
            labelBt1.BackColor = Color.Yellow;
            sub_OpacityOff();
        }
        private void labelBt1_MouseLeave(object sender, EventArgs e)
        {
            labelBt1.BackColor = Color.Transparent;
            sub_OpacityOn();
        }
        //-----------
        private void labelTime_MouseEnter(object sender, EventArgs e)
        {
            sub_OpacityOff();
        }
        private void labelTime_MouseLeave(object sender, EventArgs e)
        {
            sub_OpacityOn();
        }
        //-----------
        private void labelDate_MouseEnter(object sender, EventArgs e)
        {
            sub_OpacityOff();
        }
        private void labelDate_MouseLeave(object sender, EventArgs e)
        {
            sub_OpacityOn();
        }
        //-----------
        private void labelByou_MouseEnter(object sender, EventArgs e)
        {
            sub_OpacityOff();
        }
        private void labelByou_MouseLeave(object sender, EventArgs e)
        {
            sub_OpacityOn();
        }
       

        //-------------------------------
        //  メインタイマーが１００ミリセコンド
        //
        //-------------------------------
        private void timer1_Tick(object sender, EventArgs e)
        {
            //時刻を取得

            string DataTime = sc.aTime();
            // Takes the hour, minute and second as two-character pieces starting at positions 1, 4
            // and 7 of the time text. The string forms are kept for exact comparisons with alarm
            // and chime times, and the integers are used for the arithmetic.
            string DataHH = sc.aMidM(DataTime, 1, 2);
            string DataAP = "";
            string DataMM = sc.aMidM(DataTime, 4, 2);
            string DataSS = sc.aMidM(DataTime, 7, 2);

            
            // 数字にコンバート
            int HH = sc.aCnvToInt32(DataHH);
            int MM = sc.aCnvToInt32(DataMM);
            int SS = sc.aCnvToInt32(DataSS);


            //＝＝＝＝＝＝＝＝＝＝　秒が変化したとき　＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝
            if (DataSS != DataSSbak)
            {
                //★★★★★★★★★★★★★★★★★★ 時表示
                if (g24jikanFL == 1)
                {
                    // In 24-hour mode the two-digit hour is shown as it is, and the small label
                    // reads "24".
                    DataAP = DataHH;
                    labelAmPm.Text = "24";
                }
                else
                {
                    // In 12-hour mode: hour 0 gives "0", which becomes "12" with "am"; hour 13
                    // gives "1" with "pm"; hour 12 gives "0", which becomes "12" with "pm".
                    if (HH <= 11)
                    {
                        labelAmPm.Text = "am";
                        DataAP = HH.ToString();
                    }
                    else
                    {
                        labelAmPm.Text = "pm";
                        DataAP = (HH - 12).ToString();
                    }
                    if (DataAP == "0")
                    {
                        DataAP = "12";
                    }
                }

                //★★★★★★★★★★★★★★★★★★ 点滅 停止中はパネルが音表示に切り替わる
                if (panelTenmetu.Left == 0)
                {
                    // A flash panel shown by sub_Sound stays up only until the next change of
                    // second. Refresh repaints at once, so the panel does not linger.
                    panelTenmetu.Left = 300;
                    this.Refresh();
                }

                //★★★★★★★★★★★★★★★★★★ 日付表示
                string timeyoubi = sc.aDateYoubi(1);
                // The date label is assigned only when the text differs, so it is not repainted
                // every second.
                string DataRD = sc.aLeftMinusTrimstart(sc.aDateLong(), 5) + "(" + timeyoubi + ")";
                if (labelDate.Text != DataRD)
                {
                    labelDate.Text = DataRD;
                }

            }
            //＝＝＝＝＝＝＝＝＝＝　分が変化したとき　＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝
            if (DataMM != DataMMbak)   // ★それぞれ 1 分間隔
            {
                // Every new minute re-arms the chime and alarm flags and restarts the alarm beep
                // count. This is what limits each alarm and chime to one run per matching minute.
                DataMMbak = DataMM;

                gAlarmNarasFL = 1;
                gJihouNarasFL = 1;
                gAlarmCnt = 0;

                // Session chimes play Monday to Friday only, since the weekday text is compared
                // with Saturday and Sunday. Sound 5 plays at 08:50, 10:30, 12:20 and 14:30, and
                // sound 6 at 09:00, 11:00, 12:30 and 15:00.
                if (gTradeFL == 1)
                {
                    string youbi;
                    youbi = sc.aDateYoubi(1);
                    if (youbi != "土" & youbi != "日")
                    {
                        //★東証寄り前　８時５０分
                        if (DataHH == "08" & DataMM == "50")
                        {
                            if (gJihouNarasFL == 1)
                            {
                                sub_Sound(5);
                            }
                            // Clearing the flag here also stops the hourly chime later in this
                            // same tick. At 09:00, 11:00 and 15:00 only the session sound plays,
                            // not Wav04.
                            gJihouNarasFL = 0;
                        }
                        //★東証前場は始まりました　９時００分
                        if (DataHH == "09" & DataMM == "00")
                        {
                            if (gJihouNarasFL == 1)
                            {
                                sub_Sound(6);
                            }
                            gJihouNarasFL = 0;
                        }
                        //★東証前場引け前　１０時３０分
                        if (DataHH == "10" & DataMM == "30")
                        {
                            if (gJihouNarasFL == 1)
                            {
                                sub_Sound(5);
                            }
                            gJihouNarasFL = 0;
                        }
                        //★東証前場引け　１１時００分
                        if (DataHH == "11" & DataMM == "00")
                        {
                            if (gJihouNarasFL == 1)
                            {
                                sub_Sound(6);
                            }
                            gJihouNarasFL = 0;
                        }
                        //★東証後場寄り前　１２時２０分
                        if (DataHH == "12" & DataMM == "20")
                        {
                            if (gJihouNarasFL == 1)
                            {
                                sub_Sound(5);
                            }
                            gJihouNarasFL = 0;
                        }
                        //★東証後場は始まりました　１２時３０分
                        if (DataHH == "12" & DataMM == "30")
                        {
                            if (gJihouNarasFL == 1)
                            {
                                sub_Sound(6);
                            }
                            gJihouNarasFL = 0;
                        }
                        //★東証後場引け前　１４時３０分
                        if (DataHH == "14" & DataMM == "30")
                        {
                            if (gJihouNarasFL == 1)
                            {
                                sub_Sound(5);
                            }
                            gJihouNarasFL = 0;
                        }
                        //★東証後場引け　１５時００分
                        if (DataHH == "15" & DataMM == "00")
                        {
                            if (gJihouNarasFL == 1)
                            {
                                sub_Sound(6);
                            }
                            gJihouNarasFL = 0;
                        }
                    }
                }
            }
            //＝＝＝＝＝＝＝＝＝＝　秒が変化したとき　＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝
            if (DataSS != DataSSbak)   // ★秒の時だけタイマー動作 ボールが美しくなる
            {
                //12時で切り替わらないように調整
                if (DataAP == "12")
                {
                    if (g24jikanFL != 1)
                    {
                        // In 12-hour mode the "12" produced above is turned back into "0". Both
                        // midnight and noon are therefore shown as 0:MM, with am or pm telling
                        // them apart.
                        DataAP = "0";
                    }
                }
                labelTime.Text = DataAP + ":" + DataMM;  //時刻表示
                labelByou.Text = DataSS;  //秒
                // The three LEDs cycle on the last digit of the seconds. Digits 1 and 6 light
                // LED1, 2 and 7 light LED2, and 3 and 8 light LED3, while digits 0, 4, 5 and 9
                // leave all dark. For example, second 47 lights LED2.
                labelLed1.Visible = false;
                labelLed2.Visible = false;
                labelLed3.Visible = false;

                if ((sc.aRightM(DataSS, 1) == "1") | (sc.aRightM(DataSS, 1) == "6")) labelLed1.Visible = true;
                if ((sc.aRightM(DataSS, 1) == "2") | (sc.aRightM(DataSS, 1) == "7")) labelLed2.Visible = true;
                if ((sc.aRightM(DataSS, 1) == "3") | (sc.aRightM(DataSS, 1) == "8")) labelLed3.Visible = true;

                //＝＝＝＝＝＝＝＝＝＝　アラーム鳴らす処理　＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝

                for (int ii = 1; ii <= 5; ii++)
                {
                    // Slots are checked in order 1 to 5. The first active slot whose 24-hour HH
                    // and MM text equals the clock text ends the loop through the break, even when
                    // it has stopped sounding, so a later slot set to the same minute never plays.
                    if (g_AlarmOP[ii] >= 2)
                    {
                        if (DataHH == g_AlarmHH[ii] & DataMM == g_AlarmMM[ii])
                        {
                            if (gAlarmNarasFL == 1)
                            {
                                // Beeps only on even seconds, roughly one every two seconds. Each
                                // beep also cancels the hourly chime for this minute.
                                if (SS % 2 == 0)
                                {
                                    sub_Sound(g_AlarmOP[ii] - 2);
                                    gJihouNarasFL = 0;

                                    gAlarmCnt++;

                                    // When the count reaches the slot's repeat number, this
                                    // minute's alarm stops. A repeat count of 0 is never matched
                                    // after the first increment, so the alarm then beeps on every
                                    // even second until the minute ends.
                                    if (gAlarmCnt == g_AlarmSU[ii])
                                    {
                                        gAlarmNarasFL = 0;
                                    }
                                }
                            }
                            break;
                        }
                    }
                }

                //●●●●●●●●●●●● 処理完了後★★★★★★★★★★★
                DataSSbak = DataSS;
            }
            //＝＝＝＝＝＝＝＝＝＝　正時のとき　＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝
            if (DataMM == "00")   // ★それぞれ 1 時間変化
            {
                //＝＝＝＝＝＝＝＝＝＝　時報鳴らす処理　＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝
                if (gJihouFL == 1)
                {
                    // This block runs on every tick of minute 00, but the flag is cleared after
                    // the first pass, so Wav04 plays once. An alarm or session chime earlier in
                    // the tick has already cleared it.
                    if (gJihouNarasFL == 1)
                    {
                        // ★★★時報
                        sub_Sound(4);  //ｴﾗｰでも鳴らす
                    }
                    //－－－－－－－－－－－ 処理完了後★★★★★★★★★★★
                    gJihouNarasFL = 0;
                }
            }

        }
        //-------------------------------------------------------------------
        //  AFI ファイル読み込み
        //-------------------------------------------------------------------
        private void sub_AfiRead()
        {
            // Reads MainInfo.Afi and applies each value straight away: background, topmost, size,
            // colours, opacity and alarms. Callers set gDispCalenFL before calling, because the
            // size step here also decides whether the calendar or memo block is drawn.
            string moji = "";
            int iKosuNo = 0;

            //------------
            //格納フォルダ切替
            sc.aAfiSet(gArcInfoFolder, "MainInfo.Afi", 10);

            //------------
            iKosuNo = sc.aAfiReadN("FormColor", "w3", 2);
            // FormColor 2 to 7 selects that picture box's image. Any other value, including 1,
            // falls back to pictureBox1.
            switch (iKosuNo)
            {
                case 2: BackgroundImage = pictureBox2.Image; break;
                case 3: BackgroundImage = pictureBox3.Image; break;
                case 4: BackgroundImage = pictureBox4.Image; break;
                case 5: BackgroundImage = pictureBox5.Image; break;
                case 6: BackgroundImage = pictureBox6.Image; break;
                case 7: BackgroundImage = pictureBox7.Image; break;
                default: BackgroundImage = pictureBox1.Image; break;
            }

            //------------
            // 最前面固定
            moji = sc.aAfiReadM("TopMost", "wOn", 0);
            if (moji == "On") TopMost = true;
            else TopMost = false;

            //------------
            // ｻｳﾝﾄﾞ
            moji = sc.aAfiReadM("Sound", "wOn", 0);
            if (moji == "On") gSoundFL = 1;
            else gSoundFL = 0;

            //------------
            // コンパクト
            moji = sc.aAfiReadM("Compact", "wOff", 0);
            // The reshaping call right after this uses the new gDispCalenFL as well. This is how
            // closing or opening a board takes effect.
            if (moji == "On") gDispDateFL = 0;
            else gDispDateFL = 1;
            //既存form焼く
            sub_DispDateFormSize(gDispDateFL);

            //------------
            // トップ固定
            moji = sc.aAfiReadM("TopLock", "wOff", 0);
            // Top lock is applied at once as well as after each drag in labelTime_MouseUp.
            if (moji == "On")
            {
                this.Top = 0;
                gTopLockFL = 1;
            }
            else
            {
                gTopLockFL = 0;
            }

            //------------
            // 時報
            moji = sc.aAfiReadM("Jihou", "wOff", 0);
            if (moji == "On") gJihouFL = 1;
            else gJihouFL = 0;

            //------------
            // 取引時間
            moji = sc.aAfiReadM("Trade", "wOff", 0);
            if (moji == "On") gTradeFL = 1;
            else gTradeFL = 0;


            //------------
            // ２４時間
            moji = sc.aAfiReadM("24jikan", "wOff", 0);
            if (moji == "On") g24jikanFL = 1;
            else g24jikanFL = 0;

            //------------
            // キューカラー
            iKosuNo = sc.aAfiReadN("Kcolor", "w6", 2);
            // The raw Kcolor value is also kept in gKcolorNo, so a 0 or negative value disables
            // the flash panel in sub_Sound, although the panel still gets the white colour here.
            gKcolorNo = iKosuNo;

            switch (iKosuNo)
            {
                case 1: panelTenmetu.BackColor = Color.Blue; break;
                case 2: panelTenmetu.BackColor = Color.Lime; break; //黄緑
                case 3: panelTenmetu.BackColor = Color.Aqua; break;
                case 4: panelTenmetu.BackColor = Color.Red; break;
                case 5: panelTenmetu.BackColor = Color.Magenta; break;
                case 6: panelTenmetu.BackColor = Color.Yellow; break;
                default: panelTenmetu.BackColor = Color.White; break;
            }

            // 秒LED色
            moji = sc.aAfiReadM("ByouDark", "wOff", 0);
            // ByouDark selects the dimmer palette for the seconds label and the three LEDs. Any
            // other value selects the bright one.
            if (moji == "On")
            {
                labelByou.ForeColor = Color.LightSeaGreen;
                labelLed1.BackColor = Color.LightSeaGreen;
                labelLed2.BackColor = Color.Olive;
                labelLed3.BackColor = Color.Brown;
            }
            else
            {
                labelByou.ForeColor = Color.Aqua;
                labelLed1.BackColor = Color.Lime;
                labelLed2.BackColor = Color.Yellow;
                labelLed3.BackColor = Color.Red;
            }
            // メモの終わりから表示
            moji = sc.aAfiReadM("MemoEnd", "wOff", 0);
            if (moji == "On")
            {
                gMemoEndDisp = 1;
            }
            else
            {
                gMemoEndDisp = 0;
            }
            // 不透過率設定
            iKosuNo = sc.aAfiReadN("Opacity", "50", 0);
            // Clamps the saved opacity, so 10 becomes 20 and 150 becomes 100. A window at 20
            // percent stays faintly visible.
            if (iKosuNo < 20)
            {
                iKosuNo = 20;
            }
            if (iKosuNo > 100)
            {
                iKosuNo = 100;
            }
            gOpacitySet = iKosuNo;
            // Starts the fade towards the new opacity. When a board is open, sub_OpacityOn keeps
            // the window fully opaque instead.
            sub_OpacityOn();

            moji = sc.aAfiReadM("PassMoji", "wOff", 0);
            // PassMoji=On shows the typed password as plain characters, and otherwise each
            // character is masked with '*'.
            if (moji == "On")
            {
                textPass.PasswordChar = '\0';
            }
            else
            {
                textPass.PasswordChar = '*';
            }

            moji = sc.aAfiReadM("NetTimeSet2", "wOff", 0);
            if (moji == "On")
            {
                gNetTimeSetFL = 1;
            }
            else
            {
                gNetTimeSetFL = 0;
            }

            // ｱﾗｰﾑ設定

            g_AlarmAP[1] = sc.aAfiReadM("AlarmAP1", "wam", 3);
            // The alarm values are read as text so timer1_Tick can compare them with the clock
            // pieces. AlarmHH is still in 12-hour form here and is converted at the end of this
            // method.
            g_AlarmAP[2] = sc.aAfiReadM("AlarmAP2", "wam", 3);
            g_AlarmAP[3] = sc.aAfiReadM("AlarmAP3", "wam", 3);
            g_AlarmAP[4] = sc.aAfiReadM("AlarmAP4", "wam", 3);
            g_AlarmAP[5] = sc.aAfiReadM("AlarmAP5", "wam", 3);

            g_AlarmHH[1] = sc.aAfiReadM("AlarmHH1", "w00", 3);
            g_AlarmHH[2] = sc.aAfiReadM("AlarmHH2", "w00", 3);
            g_AlarmHH[3] = sc.aAfiReadM("AlarmHH3", "w00", 3);
            g_AlarmHH[4] = sc.aAfiReadM("AlarmHH4", "w00", 3);
            g_AlarmHH[5] = sc.aAfiReadM("AlarmHH5", "w00", 3);

            g_AlarmMM[1] = sc.aAfiReadM("AlarmMM1", "w00", 3);
            g_AlarmMM[2] = sc.aAfiReadM("AlarmMM2", "w00", 3);
            g_AlarmMM[3] = sc.aAfiReadM("AlarmMM3", "w00", 3);
            g_AlarmMM[4] = sc.aAfiReadM("AlarmMM4", "w00", 3);
            g_AlarmMM[5] = sc.aAfiReadM("AlarmMM5", "w00", 3);

            g_AlarmOP[1] = sc.aAfiReadN("AlarmOP1", "w0", 2);
            g_AlarmOP[2] = sc.aAfiReadN("AlarmOP2", "w0", 2);
            g_AlarmOP[3] = sc.aAfiReadN("AlarmOP3", "w0", 2);
            g_AlarmOP[4] = sc.aAfiReadN("AlarmOP4", "w0", 2);
            g_AlarmOP[5] = sc.aAfiReadN("AlarmOP5", "w0", 2);

            g_AlarmSU[1] = sc.aAfiReadN("AlarmSu1", "w10", 3);
            g_AlarmSU[2] = sc.aAfiReadN("AlarmSu2", "w10", 3);
            g_AlarmSU[3] = sc.aAfiReadN("AlarmSu3", "w10", 3);
            g_AlarmSU[4] = sc.aAfiReadN("AlarmSu4", "w10", 3);
            g_AlarmSU[5] = sc.aAfiReadN("AlarmSu5", "w10", 3);

            //①時報表示
            if (gJihouFL == 1)
            {
                // The chime LED and its tooltip show whether the chime and sound are enabled. When
                // the chime is off, the LED goes transparent and the tooltip is emptied.
                if (gSoundFL == 1)
                {
                    moji = "　Sound=On";  //マウスをポイントしたら表示
                }
                else
                {
                    moji = "　Sound=Off";  //マウスをポイントしたら表示
                }

                labelJihouLed.BackColor = Color.DarkCyan;
                toolTip1.SetToolTip(labelJihouLed, "時報=On" + moji);
            }
            else
            {
                labelJihouLed.BackColor = Color.Transparent;
                toolTip1.SetToolTip(labelJihouLed, "");
            }

            //②アラーム１表示

            if (g_AlarmOP[1] >= 2)
            {
                // An active alarm LED is RoyalBlue for a sounding alarm and Olive for a flash-only
                // alarm (option 2). An inactive alarm LED is transparent. The same pattern repeats
                // for LEDs 2 to 5.
                labelBtAlarmLed1.BackColor = Color.RoyalBlue;
                if (g_AlarmOP[1] == 2) labelBtAlarmLed1.BackColor = Color.Olive;
                // The tooltip is built before the pm conversion below, so it shows the hour as it
                // was saved, in 12-hour form.
                toolTip1.SetToolTip(labelBtAlarmLed1, sub_AlarmLedTip(1));
            }
            else
            {
                labelBtAlarmLed1.BackColor = Color.Transparent;
                toolTip1.SetToolTip(labelBtAlarmLed1, "");
            }

            //③アラーム２表示
            if (g_AlarmOP[2] >= 2)
            {
                labelBtAlarmLed2.BackColor = Color.RoyalBlue;
                if (g_AlarmOP[2] == 2) labelBtAlarmLed2.BackColor = Color.Olive;
                toolTip1.SetToolTip(labelBtAlarmLed2, sub_AlarmLedTip(2));
            }
            else
            {
                labelBtAlarmLed2.BackColor = Color.Transparent;
                toolTip1.SetToolTip(labelBtAlarmLed2, "");
            }
            //④アラーム３表示
            if (g_AlarmOP[3] >= 2)
            {
                labelBtAlarmLed3.BackColor = Color.RoyalBlue;
                if (g_AlarmOP[3] == 2) labelBtAlarmLed3.BackColor = Color.Olive;
                toolTip1.SetToolTip(labelBtAlarmLed3, sub_AlarmLedTip(3));
            }
            else
            {
                labelBtAlarmLed3.BackColor = Color.Transparent;
                toolTip1.SetToolTip(labelBtAlarmLed3, "");
            }
            //⑤アラーム４表示
            if (g_AlarmOP[4] >= 2)
            {
                labelBtAlarmLed4.BackColor = Color.RoyalBlue;
                if (g_AlarmOP[4] == 2) labelBtAlarmLed4.BackColor = Color.Olive;
                toolTip1.SetToolTip(labelBtAlarmLed4, sub_AlarmLedTip(4));
            }
            else
            {
                labelBtAlarmLed4.BackColor = Color.Transparent;
                toolTip1.SetToolTip(labelBtAlarmLed4, "");
            }
            //⑥アラーム５表示
            if (g_AlarmOP[5] >= 2)
            {
                labelBtAlarmLed5.BackColor = Color.RoyalBlue;
                if (g_AlarmOP[5] == 2) labelBtAlarmLed5.BackColor = Color.Olive;
                toolTip1.SetToolTip(labelBtAlarmLed5, sub_AlarmLedTip(5));
            }
            else
            {
                labelBtAlarmLed5.BackColor = Color.Transparent;
                toolTip1.SetToolTip(labelBtAlarmLed5, "");
            }

            //①～⑤ｱﾗｰﾑpmのとき12を足す。
            int ii;
            // Runs last, after the tooltips. Each run starts from freshly read text, so the +12 is
            // never applied twice.
            for (ii = 1; ii <= 5; ii++)
            {
                if (g_AlarmAP[ii] == "pm")
                {
                    int hh = sc.aCnvToInt32(g_AlarmHH[ii]);
                    hh = hh + 12;
                    g_AlarmHH[ii] = sc.aLeftZeroInt(hh, 2);
                }
            }
        }
        //=========================================================
        //  functionの終り
        //=========================================================
        private string sub_AlarmLedTip(int AlarmNo)
        {
            int hh = sc.aCnvToInt32(g_AlarmHH[AlarmNo]);
            string sHH = hh.ToString();

            string msg;
            msg = g_AlarmAP[AlarmNo] + sHH + "：" + g_AlarmMM[AlarmNo];

            string sKaisu = g_AlarmSU[AlarmNo].ToString() + "回";

            string sKaisuOto = "";
            if (gSoundFL == 1)
            {
                sKaisuOto = sKaisu + "　Sound=On";  //マウスをポイントしたら表示
            }
            else
            {
                sKaisuOto = sKaisu + "　Sound=Off";  //マウスをポイントしたら表示
            }
            switch (g_AlarmOP[AlarmNo])
            {
                // Option 2 is flash-only, so no sound state is appended. Any option above 5
                // reduces the text to "--".
                case 2:
                    msg = msg + "　点滅　" + sKaisu;
                    break;
                case 3:
                    msg = msg + "　音1　" + sKaisuOto;
                    break;
                case 4:
                    msg = msg + "　音2　" + sKaisuOto;
                    break;
                case 5:
                    msg = msg + "　音3　" + sKaisuOto;
                    break;
                default:
                    msg = "--";
                    break;
            }
            return msg;
        }
        //--------------------------------------------------------
        private void sub_DispDateFormSize(int DispDateFL)
        {
            //時報と日付表示ON/Off
            if (DispDateFL == 1)
            {
                // The chime LED and the date are hidden together in the compact shape, because
                // they sit outside its 112-pixel width.
                labelJihouLed.Visible = true;
                labelDate.Visible = true;
            }
            else
            {
                labelJihouLed.Visible = false;
                labelDate.Visible = false;
            }

            if (DispDateFL == 1)
            {
                // The full shape always includes the 194×25 clock bar. The calendar adds a rounded
                // block from y 50 that is 199 tall, and the memo board adds one 314 tall with a
                // radius of 8. The window height grows to 254 or 370 so the block fits.
                path.Reset();
                sub_FormCut(0, 0, 194, 25, 10);
                switch (gDispCalenFL)
                {
                    case 1:
                        this.Height = 254;
                        sub_FormCut(0, 50, 194, 199, 10); //内部は線のため１６４－－－１９９
                        break;
                    case 2:
                        this.Height = 370;
                        sub_FormCut(0, 50, 194, 314, 8);
                        break;
                    default:
                        this.Height = 32;
                        break;
                }

                // The region clips the borderless form to the union of the bar and any extra
                // block. Areas between them, such as y 25 to 50, are left out.
                this.Region = new Region(path);
                gFormPattanNow = 1;
            }
            else
            {
                // The compact shape is a single 112×25 bar at height 32, whatever gDispCalenFL
                // says.
                path.Reset();
                sub_FormCut(0, 0, 112, 25, 10);
                this.Height = 32;
                this.Region = new Region(path);
                gFormPattanNow = 0;
            }
        }
        //-------------------------------------------------------------------------
        //-------------------------------------------------------------------------
        private void sub_Sound(int SoundNo)
        {
            // ｻｳﾝﾄﾞとアラーム画面
            sub_OpacityOn();
            //◆ｱﾗｰﾑ選択のときﾊﾟﾈﾙ表示
            if (gKcolorNo > 0)
            {
                // Sliding the panel to Left 0 covers the clock until timer1_Tick parks it again on
                // the next second. The fade started just above makes the flash visible at full
                // opacity.
                panelTenmetu.Left = 0;
            }

            //◆ｻｳﾝﾄﾞオン時のみ
            if (gSoundFL == 1)
            {
                // Sound is played only when enabled. Number 0 (a flash-only alarm) plays nothing,
                // numbers 1 to 6 map to Wav01 to Wav06 in the exe folder, and other numbers are
                // ignored.
                switch (SoundNo)
                {
                    case 0:
                        // 音なし
                        break;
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
                    case 5:
                        sc.SoundWav(gApliFolder + "Wav05.wav");
                        break;
                    case 6:
                        sc.SoundWav(gApliFolder + "Wav06.wav");
                        break;
                }
            }
        }
        //-------------------------------------------------------------------
        //  秒クリック時
        //-------------------------------------------------------------------
        private void labelByou_Click(object sender, EventArgs e)
        {
        }
        //-------------------------------------------------------------------
        //  日付クリック時 左=カレンダー 右=メモ用ボード
        //-------------------------------------------------------------------
        private void labelDate_MouseUp(object sender, MouseEventArgs e)
        {
            // With nothing open, a left click opens the calendar and any other button opens the
            // memo board. Each moves the unused control out of the clipped window: the memo panel
            // to 220 for the calendar, or the calendar box to 220 for the memo.
            if (gDispCalenFL == 0)
            {
                panelMemo.Focus();
                if (e.Button == MouseButtons.Left)
                {
                    gDispCalenFL = 1;
                    pictureBoxCalen.Left = 8;
                    pictureBoxCalen.Top = 69;
                    panelMemo.Left = 220;
                    panelMemo.Top = 48;
                    sub_CalendarOpen();
                }
                else
                {
                    // The memo board always opens in plain Memo mode with an empty password.
                    // Security Memo is entered only through the Read button.
                    gDispCalenFL = 2;
                    pictureBoxCalen.Left = 220;
                    pictureBoxCalen.Top = 48;
                    panelMemo.Left = -1;
                    panelMemo.Top = 48;
                    labelMemoTitle.ForeColor = Color.Blue;
                    labelMemoTitle.Text = "Memo";
                    textPass.Text = "";
                    textBoxDispAngou.Visible = false;
                    sub_MemoOpen();
                    buttonSmemoGet.Enabled = true;
                }
            }
            else
            {
                // panelMemo.Left == -1 marks that the memo board is showing. An enabled Save
                // button means unsaved edits, and answering No keeps the board open.
                if (panelMemo.Left == -1)
                {
                    if (buttonMemoPut.Enabled)
                    {
                        string stsg = "メモデータが変更されています。\r";
                        stsg = stsg + "保存するには、[いいえ]を選択して、メモ用ボードの[保存]ボタンをクリックして下さい。\r";
                        stsg = stsg + "\r";
                        stsg = stsg + "メモ用ボードを閉じてもよろしいですか？";
                        if (!(sc.aMessageYesNoBeep(stsg, "")))
                        {
                            return;
                        }
                    }
                }
                gDispCalenFL = 0;
            }
            // Re-reading the settings applies the new gDispCalenFL, which resizes and reshapes the
            // window for the opened or closed board.
            sub_AfiRead();
        }
        //----------------------------------------------------------
        //  カレンダー 前月
        //----------------------------------------------------------
        private void buttonCalenDown_Click(object sender, EventArgs e)
        {
            panelMemo.Focus();
            // Steps the month, with year clamping in the helpers, then redraws the whole bitmap.
            sub_CalendarDown();
            sub_CalendarDisp();
        }
        //----------------------------------------------------------
        //  カレンダー 次月
        //----------------------------------------------------------
        private void buttonCalenUp_Click(object sender, EventArgs e)
        {
            panelMemo.Focus();
            sub_CalendarUp();
            sub_CalendarDisp();
        }
        //----------------------------------------------------------
        //  カレンダー上のマウス位置から日付情報を表示
        //----------------------------------------------------------
        private void pictureBoxCalen_MouseMove(object sender, MouseEventArgs e)
        {
            int memNo = 0;
            // Reverses the drawing layout, where rows start at PY+40 with 15-pixel rows and
            // 25-pixel columns. With PY=6, Y 46 to 60 is row 1, and with PX=1, X 1 to 25 is column
            // 1. Row 2, column 3 gives cell 3+7 = 10, the same index used in gCalenDat.
            int gyou = (e.Y - gCalendarPY - 40 + 15) / 15;
            if (1 <= gyou & gyou <= 6)
            {
                int retu = (e.X - gCalendarPX + 25) / 25;
                if (1 <= retu & retu <= 7)
                {
                    memNo = retu + (gyou - 1) * 7;
                    sub_CalendarDispInfo(memNo);
                }
            }
        }
        //------
        private void pictureBoxCalen_MouseLeave(object sender, EventArgs e)
        {
            // Clearing the label on leave prevents stale info text. gMemNoBak is not reset, so
            // re-entering the same cell leaves the label empty until another cell is hovered.
            labelCalenInfo.Text = "";
        }
        //----------------------------------------------------------
        //  カレンダー設定画面
        //----------------------------------------------------------
        private void labelCalenInfo_Click(object sender, EventArgs e)
        {
            // After the calendar data dialog closes, the entries are reloaded, the view returns to
            // the current month, and the settings are re-applied.
            SetCalen frmCalen = new SetCalen();
            frmCalen.ShowDialog();
            frmCalen.Dispose();
            sub_CalendarOpen();
            sub_AfiRead();
        }
        //----------------------------------------------------------
        //  カレンダー情報ファイルの更新
        //----------------------------------------------------------
        private void sub_New_CalendarSet()
        {
            sc.GetVistaVirtualFolder_Del("ＡＲＣアラーム時計-F910", "Info1.Afi");
            sc.aAfiSet(gApliFolder, "Info1.Afi", 5);
            // Compares the Kdate key of the shipped Info1.Afi with the copy in the info folder.
            // Any difference, including one side missing the key, copies the shipped file over the
            // info-folder copy.
            string kdateApli = sc.aAfiReadM("Kdate", "", 0);
            sc.aAfiSet(gArcInfoFolder, "Info1.Afi", 5);
            string kdateInfo = sc.aAfiReadM("Kdate", "", 0);
            if (kdateApli != kdateInfo)
            {
                sc.FileCopy(gApliFolder + "Info1.Afi", gArcInfoFolder + "Info1.Afi");
            }
        }
        //----------------------------------------------------------
        //  カレンダーを開く
        //----------------------------------------------------------
        private void sub_CalendarOpen()
        {
            string key = "";
            string dat = "";

            sf.aAfiall_Set(gArcInfoFolder, "Info1.Afi", 5);
            sf.aAfiall_ReadInit();
            // Reads up to 50 entries from Info1 and up to 300 from Info2 into slots 1 onward, and
            // slot 0 is never used. An empty value or the end of the list stores a null end marker,
            // so entries left from a longer earlier read are cut off. The drawing loops stop at
            // the first null.
            for (int ii = 1; ii <= 50; ii++)
            {
                if (!sf.aAfiall_Read(ref key, ref dat))
                {
                    dat = "";
                }
                if (dat == "")
                {
                    gCheckD1[ii] = null;
                    break;
                }
                gCheckD1[ii] = dat;
            }

            sf.aAfiall_Set(gArcInfoFolder, "Info2.Afi", 5);
            sf.aAfiall_ReadInit();
            for (int ii = 1; ii <= 300; ii++)
            {
                if (!sf.aAfiall_Read(ref key, ref dat))
                {
                    dat = "";
                }
                if (dat == "")
                {
                    gCheckD2[ii] = null;
                    break;
                }
                gCheckD2[ii] = dat;
            }

            // Today is kept as yyyymmdd text, so the year is read from characters 1 to 4 and the
            // month from 5 and 6. The same text marks today's cell in sub_CalendarDisp.
            gDateToday = sc.aMojiDelSitei(sc.aDate(), "/");
            gCalendarNen = sc.aCnvToInt32(sc.aLeftM(gDateToday, 4));
            gCalendarTuki = sc.aCnvToInt32(sc.aMidM(gDateToday, 5, 2));
            // These offsets are used by both sub_CalendarDisp and pictureBoxCalen_MouseMove.
            // Changing one without the other misaligns the hover hit-test.
            gCalendarPX = 1;
            gCalendarPY = 6;
            sub_CalendarDisp();
        }
        //----------------------------------------------------------
        //  カレンダー描画
        //----------------------------------------------------------
        private void sub_CalendarDisp()
        {
            string sNen = gCalendarNen.ToString();
            string sTuki = sc.aLeftZeroInt(gCalendarTuki, 2);
            int nen = gCalendarNen;
            int tuki = gCalendarTuki;
            int px = gCalendarPX;
            int py = gCalendarPY;

            labelCalenInfo.Text = "";
            gMemNoBak = 0;

            // A new 300×300 bitmap is drawn on every call. The previous image is disposed only
            // when the new one is assigned at the end.
            bitmap = new Bitmap(300, 300);
            Graphics gr = Graphics.FromImage(bitmap);
            Font font = new Font("MS ゴシック", 10f, FontStyle.Regular);
            StringFormat strFormat = new StringFormat();
            string moji = "";
            int sa = 0;

            //毎年・毎月指定の日付を表示月に置き換え
            if (sNen.Length == 4)
            {
                // Entries that start with "yyyy" take the shown year, and entries with "mm" at
                // position 5 take the shown month. A yearly entry "yyyy" + "0715" or a monthly
                // entry "yyyymm15" therefore lands in the month on show. Each redraw starts from
                // the raw arrays, so substitutions never pile up.
                for (int ii = 1; ii <= 50; ii++)
                {
                    gCheckD1c[ii] = gCheckD1[ii];
                    if (gCheckD1c[ii] == null)
                    {
                        break;
                    }
                    if (sc.aInstr(gCheckD1c[ii], "yyyy") == 1)
                    {
                        gCheckD1c[ii] = sc.aMojiRetuOkikae(gCheckD1c[ii], "yyyy", sNen);
                    }
                    if (sc.aInstr(gCheckD1c[ii], "mm") == 5)
                    {
                        gCheckD1c[ii] = sc.aMojiRetuOkikae(gCheckD1c[ii], "mm", sTuki);
                    }
                }
                for (int ii = 1; ii <= 300; ii++)
                {
                    gCheckD2c[ii] = gCheckD2[ii];
                    if (gCheckD2c[ii] == null)
                    {
                        break;
                    }
                    if (sc.aInstr(gCheckD2c[ii], "yyyy") == 1)
                    {
                        gCheckD2c[ii] = sc.aMojiRetuOkikae(gCheckD2c[ii], "yyyy", sNen);
                    }
                    if (sc.aInstr(gCheckD2c[ii], "mm") == 5)
                    {
                        gCheckD2c[ii] = sc.aMojiRetuOkikae(gCheckD2c[ii], "mm", sTuki);
                    }
                }
            }

            //年月の見出し
            moji = nen.ToString() + "年 " + tuki.ToString() + "月";
            // Centres the title within 180 pixels: a title 80 pixels wide starts at px + 50.
            SizeF sizeTitle = gr.MeasureString(moji, font, 1000, strFormat);
            sa = (180 - (int)sizeTitle.Width) / 2;
            gr.FillRectangle(Brushes.LightBlue, 10, py, 153, 16);
            gr.DrawRectangle(Pens.Blue, 10, py, 153, 16);
            gr.DrawString(moji, font, Brushes.Blue, px + sa, py + 1);

            //曜日
            gr.DrawString("日", font, Brushes.Red, px + 3, py + 20);
            // The seven weekday headers sit in 25-pixel columns starting with Sunday, the order
            // that DayOfWeek numbers them (Sunday = 0).
            gr.DrawString("月", font, Brushes.Black, px + 25 + 3, py + 20);
            gr.DrawString("火", font, Brushes.Black, px + 50 + 3, py + 20);
            gr.DrawString("水", font, Brushes.Black, px + 75 + 3, py + 20);
            gr.DrawString("木", font, Brushes.Black, px + 100 + 3, py + 20);
            gr.DrawString("金", font, Brushes.Black, px + 125 + 3, py + 20);
            gr.DrawString("土", font, Brushes.Blue, px + 150 + 3, py + 20);

            DateTime tuitati = DateTime.Parse(nen.ToString() + "-" + tuki.ToString() + "-1");
            int youbi = (int)tuitati.DayOfWeek;
            int nichisu = sc.aDateTukiNichSu(nen, tuki);
            int x = 0;
            int y = 0;
            int retu = 0;
            int gyou = 1;
            int hi = 0;
            string nentuki = nen.ToString() + sc.aLeftZeroInt(tuki, 2);
            string hiduke = "";

            //日付の割り当て
            for (int ii = 1; ii <= 42; ii++)
            {
                // Cell ii holds day ii - weekday of the 1st. If the 1st is a Wednesday (3), cells
                // 1 to 3 stay empty, cell 4 is day 1, and a 31-day month ends at cell 34.
                gCalenDat[ii] = "";
                gCalenInfo[ii] = "";
                hi = ii - youbi;
                if (1 <= hi & hi <= nichisu)
                {
                    gCalenDat[ii] = hi.ToString();
                }
            }

            //日付の描画
            for (int ii = 1; ii <= 42; ii++)
            {
                // Empty cells still advance the column and row, so every drawn day sits at the
                // same x and y that the hover maths expects.
                moji = gCalenDat[ii];
                retu++;
                if (retu > 7)
                {
                    retu = 1;
                    gyou++;
                }
                if (moji != "")
                {
                    SizeF sizeHi = gr.MeasureString(moji, font, 1000, strFormat);
                    sa = (25 - (int)sizeHi.Width) / 2;
                    x = px + (retu - 1) * 25;
                    y = py + (gyou - 1) * 15 + 40;
                    // Builds yyyymmdd for the cell, which is compared with today's date and with
                    // the first eight characters of each info entry.
                    hiduke = nentuki + sc.aLeftZero(moji, 2);

                    //今日
                    if (hiduke == gDateToday)
                    {
                        gr.FillRectangle(Brushes.Yellow, x + 2, y + 1, 20, 14);
                    }

                    // Column 1 (Sunday) is drawn red and column 7 (Saturday) blue, and the other
                    // days black.
                    if (retu == 1)
                    {
                        gr.DrawString(moji, font, Brushes.Red, x + sa, y);
                    }
                    else if (retu == 7)
                    {
                        gr.DrawString(moji, font, Brushes.Blue, x + sa, y);
                    }
                    else
                    {
                        gr.DrawString(moji, font, Brushes.Black, x + sa, y);
                    }

                    //Info1の日付
                    for (int jj = 1; jj <= 50; jj++)
                    {
                        // A matching Info1 entry redraws the day in magenta with a frame and
                        // stores the text after the date as hover text. A later match for the same
                        // day overwrites the earlier text.
                        if (gCheckD1c[jj] == null)
                        {
                            break;
                        }
                        if (hiduke == sc.aLeftM(gCheckD1c[jj], 8))
                        {
                            gCalenInfo[ii] = sc.aLeftMinusTrimstart(gCheckD1c[jj], 8);
                            gr.DrawString(moji, font, Brushes.Magenta, x + sa, y);
                            gr.DrawRectangle(Pens.Magenta, x + 2, y + 1, 19, 13);
                        }
                    }

                    //Info2の日付 <B><G><R><P><D>で枠の色を指定
                    for (int jj = 1; jj <= 300; jj++)
                    {
                        // Info2 is checked after Info1, so for the same day its text wins. A
                        // leading <B>, <G>, <R>, <P> or <D> picks the frame colour and is removed
                        // from the hover text. An unknown tag gives a blue frame and stays in the
                        // text.
                        if (gCheckD2c[jj] == null)
                        {
                            break;
                        }
                        if (hiduke == sc.aLeftM(gCheckD2c[jj], 8))
                        {
                            gCalenInfo[ii] = sc.aLeftMinusTrimstart(gCheckD2c[jj], 8);
                            string iroMoji = sc.aMojiToridasi("<", ">", gCalenInfo[ii]);
                            Pen pen;
                            bool iroAri = true;
                            switch (iroMoji.ToUpper())
                            {
                                case "B": pen = Pens.Blue; break;
                                case "G": pen = Pens.DarkGreen; break;
                                case "R": pen = Pens.Red; break;
                                case "P": pen = Pens.Magenta; break;
                                case "D": pen = Pens.Black; break;
                                default:
                                    pen = Pens.Blue;
                                    iroAri = false;
                                    break;
                            }
                            gr.DrawRectangle(pen, x + 2, y + 1, 19, 13);
                            gr.DrawRectangle(pen, x, y + 1, 23, 13);
                            if (iroAri)
                            {
                                gCalenInfo[ii] = sc.aMojiDelSitei(gCalenInfo[ii], "<" + iroMoji + ">");
                            }
                        }
                    }
                }
            }

            // Disposes the image being replaced so each redraw does not keep an old bitmap alive.
            // The field is cleared because the picture box now holds the only reference.
            if (pictureBoxCalen.Image != null)
            {
                pictureBoxCalen.Image.Dispose();
                pictureBoxCalen.Image = null;
            }
            pictureBoxCalen.Image = bitmap;
            bitmap = null;
            font.Dispose();
            gr.Dispose();
        }
        //----------------------------------------------------------
        //  次月
        //----------------------------------------------------------
        private void sub_CalendarUp()
        {
            // Moving past December starts January of the next year, clamped at 2050. From December
            // 2050 the view therefore wraps to January 2050.
            gCalendarTuki++;
            if (gCalendarTuki > 12)
            {
                gCalendarTuki = 1;
                gCalendarNen++;
                if (gCalendarNen > 2050)
                {
                    gCalendarNen = 2050;
                }
            }
        }
        //----------------------------------------------------------
        //  前月
        //----------------------------------------------------------
        private void sub_CalendarDown()
        {
            // Moving back from January shows December of the previous year, clamped at 1950. From
            // January 1950 the view goes to December 1950.
            gCalendarTuki--;
            if (gCalendarTuki < 1)
            {
                gCalendarTuki = 12;
                gCalendarNen--;
                if (gCalendarNen < 1950)
                {
                    gCalendarNen = 1950;
                }
            }
        }
        //----------------------------------------------------------
        //  日付情報表示
        //----------------------------------------------------------
        private void sub_CalendarDispInfo(int MemNo)
        {
            // Updates the label only when the hovered cell changes, so it is not rewritten on
            // every mouse move within a cell.
            if (gMemNoBak != MemNo)
            {
                labelCalenInfo.Text = gCalenInfo[MemNo];
                gMemNoBak = MemNo;
            }
        }
        //----------------------------------------------------------
        //  メモを開く
        //----------------------------------------------------------
        private void sub_MemoOpen()
        {
            string fname = "";
            string fdat = "";

            // The title text doubles as the mode flag. "Security Memo" uses Memo.sec, and any
            // other title uses Memo.txt.
            if (labelMemoTitle.Text == "Security Memo")
            {
                fname = gArcInfoFolder + "Memo.sec";
            }
            else
            {
                fname = gArcInfoFolder + "Memo.txt";
            }

            if (sc.FileAriCheck(fname))
            {
                fdat = FileAllLineRead(fname);
                if (fdat == null)
                {
                    // A file that cannot be read is neither shown nor offered for saving over.
                    sc.aMessage("メモの読み込みに失敗しました。", "エラー");
                    textBoxMemo.Text = "";
                    textBoxMemo.Enabled = false;
                    textPass.Enabled = true;
                    buttonMemoClr.Enabled = false;
                    buttonMemoPut.Enabled = false;
                    return;
                }
                if (labelMemoTitle.Text == "Security Memo")
                {
                    // The key is the stored password with a fixed suffix appended. The same rule
                    // is used when saving, so a memo reopens only with the password it was saved
                    // under.
                    string kaidoku = sc.sAngou_Kaidoku(fdat, gPassMoji + "ja");
                    if (kaidoku == null)
                    {
                        sc.aMessage("パスワードが間違っています。", "");
                        buttonMemoClr.Enabled = false;
                        buttonMemoPut.Enabled = false;
                        buttonSmemoGet.Enabled = true;
                        textPass.Focus();
                        textBoxMemo.Text = "";
                        textBoxMemo.Enabled = false;
                        return;
                    }
                    // The ciphertext is shown disabled for about a second before the decrypted
                    // text replaces it. DoEvents lets that first state paint before the sleep.
                    textBoxMemo.Text = fdat;
                    textBoxMemo.Enabled = false;
                    Application.DoEvents();
                    sc.aSleep(1000);
                    textBoxMemo.Enabled = true;
                    textBoxMemo.Text = kaidoku;
                    textPass.Enabled = true;
                    buttonSmemoGet.Enabled = false;
                }
                if (labelMemoTitle.Text == "Memo")
                {
                    textBoxMemo.Enabled = true;
                    textBoxMemo.Text = fdat;
                    textPass.Enabled = true;
                    buttonSmemoGet.Enabled = true;
                }
            }
            else
            {
                if (labelMemoTitle.Text == "Security Memo")
                {
                    textBoxMemo.Enabled = true;
                    textBoxMemo.Text = "";
                    textPass.Enabled = true;
                    buttonSmemoGet.Enabled = true;
                }
                if (labelMemoTitle.Text == "Memo")
                {
                    textBoxMemo.Enabled = true;
                    textBoxMemo.Text = "";
                    textPass.Enabled = true;
                    buttonSmemoGet.Enabled = true;
                }
            }

            // Loading the text above raises TextChanged, which enables Save. These lines reset the
            // buttons so a freshly opened memo is not marked as changed.
            buttonMemoClr.Enabled = true;
            buttonMemoPut.Enabled = false;

            if (gMemoEndDisp == 1)
            {
                // Puts the caret at position 3000, past the end of any memo up to that length, so
                // the box scrolls to the bottom. Position 0 shows the top instead.
                textBoxMemo.SelectionStart = 3000;
                textBoxMemo.SelectionLength = 0;
                textBoxMemo.ScrollToCaret();
                textBoxMemo.Focus();
            }
            else
            {
                textBoxMemo.SelectionStart = 0;
                textBoxMemo.SelectionLength = 0;
                textBoxMemo.ScrollToCaret();
                textBoxMemo.Focus();
            }
        }
        //----------------------------------------------------------
        //  メモを保存
        //----------------------------------------------------------
        private void sub_MemoWrite()
        {
            panelMemo.Focus();
            string fname = "";
            string m1 = "";
            string memo = textBoxMemo.Text;

            if (labelMemoTitle.Text == "Security Memo")
            {
                fname = gArcInfoFolder + "Memo.sec";
            }
            else
            {
                fname = gArcInfoFolder + "Memo.txt";
            }

            // An empty memo is not written. The else branch deletes the file and closes the board.
            if (sc.aLenM(memo) >= 1)
            {
                if (sc.aLenM(memo) > 2000)
                {
                    m1 = "合計文字数が２０００文字をオーバーしました。\r";
                    m1 = m1 + "２０００文字以内にして下さい。";
                    sc.aMessage(m1, "");
                    memo = sc.aLeftM(memo, 2500);
                }

                if (labelMemoTitle.Text == "Security Memo")
                {
                    // A Security Memo needs a 2 to 6 character password. If it differs from the
                    // one used to open the memo, saving under the new password needs confirmation,
                    // and gPassMoji is not updated.
                    string kpass = textPass.Text.Trim();
                    int kleng = sc.aLenM(kpass);
                    if (kleng < 2 | kleng > 6)
                    {
                        sc.aMessage("パスワードは、英数字で２～６文字の範囲で指定してください。", "エラー");
                        return;
                    }
                    if (gPassMoji != kpass)
                    {
                        m1 = "パスワードが変更されています。新しいパスワードで登録してもよろしいですか。";
                        if (!(sc.aMessageYesNoBeep(m1, "")))
                        {
                            return;
                        }
                    }
                    string angou = sc.sAngou_Angouka(memo, kpass + "ja");
                    if (angou == null)
                    {
                        this.Cursor = Cursors.Default;
                        sc.aMessage("暗号化に失敗しました。", "エラー");
                        return;
                    }
                    memo = angou;
                    fname = gArcInfoFolder + "Memo.sec";

                    //暗号化中の表示
                    textBoxMemo.Enabled = false;
                    textBoxMemo.Text = "";
                    textBoxDispAngou.Visible = true;
                    Application.DoEvents();
                    sc.aSleep(300);
                    textBoxMemo.Text = angou;
                    Application.DoEvents();
                    sc.aSleep(1000);
                    textBoxDispAngou.Visible = false;
                }

                // The old file is deleted first because DbNewWrite opens without truncating. A
                // shorter new memo would otherwise keep the tail of the old one.
                sc.FileDelete(fname);
                if (DbNewWrite(memo, 0, fname) == "1")
                {
                    buttonMemoPut.Enabled = false;
                    // A successful save closes the board and reshapes the window. After a failure
                    // the board stays open with Save still enabled.
                    gDispCalenFL = 0;
                    sub_AfiRead();
                }
                else
                {
                    sc.aMessage("保存に失敗しました。", "エラー");
                }
                this.Cursor = Cursors.WaitCursor;
                sc.aSleep(500);
                this.Cursor = Cursors.Default;
            }
            else
            {
                //空のときはファイルを削除
                sc.FileDelete(fname);
                buttonMemoPut.Enabled = false;
                gDispCalenFL = 0;
                sub_AfiRead();
            }
        }
        //-------------------------------------------------------------------
        //  ファイル読み込み
        //-------------------------------------------------------------------
        public string FileAllLineRead(string Fname)
        {
            try
            {
                // OpenOrCreate means reading a missing file creates an empty one. On any exception
                // the method beeps and returns null.
                System.IO.FileStream f1 = new System.IO.FileStream(Fname, System.IO.FileMode.OpenOrCreate,
                    System.IO.FileAccess.Read, System.IO.FileShare.Read);
                // Reads the whole file with the system default encoding, the same one DbNewWrite
                // uses to write it.
                System.IO.StreamReader fsr1 = new System.IO.StreamReader(f1, System.Text.Encoding.Default);
                string ff = "";
                f1.Position = 0;
                ff = fsr1.ReadToEnd();
                fsr1.Close();
                f1.Close();
                return ff;
            }
            catch (Exception)
            {
                sc.aBeep();
                return null;
            }
        }


        //-------------------------------------------------------------------
        //  ファイル上書き
        //-------------------------------------------------------------------
        public string DbNewWrite(string Data1, int DbPosition, string Fname)
        {
            try
            {
                // Writes Data1 at byte offset DbPosition without truncating, so existing bytes
                // past the written text remain. It returns "1" on success and "0" on any
                // exception.
                System.IO.FileStream f1 = new System.IO.FileStream(Fname, System.IO.FileMode.OpenOrCreate,
                    System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite);
                System.IO.StreamWriter fsw1 = new System.IO.StreamWriter(f1, System.Text.Encoding.Default);

                f1.Position = DbPosition;
                fsw1.Write(Data1);
                fsw1.Flush();
                fsw1.Close();
                f1.Close();
                return "1";
            }
            catch (Exception)
            {
                return "0";
            }
        }

        //----------------------------------------------------------
        //  時間挿入
        //----------------------------------------------------------
        private void label2_Click(object sender, EventArgs e)
        {
            // Inserts a bullet line with the current date and short time at the caret.
            // aMojiRetuInsert updates n by ref, and n becomes the new caret position after the
            // inserted text.
            int n = textBoxMemo.SelectionStart;

            string arg = "● " + sc.aLeftMinusTrimstart(sc.aDateLong(), 5) + " " + sc.aTimeShort() + "\r\n";
            textBoxMemo.Text = sc.aMojiRetuInsert(textBoxMemo.Text, arg, ref n);
            // 挿入後のカーソル位置に変更。
            textBoxMemo.SelectionStart = n;
            textBoxMemo.ScrollToCaret();
        }
        //----------------------------------------------------------
        //  保存ボタン
        //----------------------------------------------------------
        private void buttonMemoPut_Click(object sender, EventArgs e)
        {
            sub_MemoWrite();
        }
        //----------------------------------------------------------
        //  クリアボタン
        //----------------------------------------------------------
        private void buttonMemoClr_Click(object sender, EventArgs e)
        {
            // Clearing counts as an edit: Save is enabled, and saving the now-empty text deletes
            // the memo file.
            buttonMemoPut.Enabled = true;
            buttonSmemoGet.Enabled = false;

            textBoxMemo.Text = "";
            textBoxMemo.Focus();
        }
        //----------------------------------------------------------
        //  読込ボタン
        //----------------------------------------------------------
        private void buttonSmemoGet_Click(object sender, EventArgs e)
        {
            // Switches the board to Security Memo mode and locks editing until a password check
            // succeeds in sub_MemoOpen.
            labelMemoTitle.ForeColor = Color.Brown;
            labelMemoTitle.Text = "Security Memo";
            textBoxMemo.Text = "";
            textBoxMemo.Enabled = false;
            buttonMemoClr.Enabled = false;
            buttonMemoPut.Enabled = false;
            buttonSmemoGet.Enabled = true;

            string m1 = "";
            string kpass = textPass.Text.Trim();

            // The password FDELETE in any letter case is a command, not a password: after
            // confirmation it deletes Memo.sec without opening it.
            if (kpass.ToUpper() == "FDELETE")
            {
                m1 = "ファイルを削除してもよろしいですか。";
                if (sc.aMessageYesNoBeep(m1, ""))
                {
                    string fname;
                    fname = gArcInfoFolder + "Memo.sec";
                    sc.FileDelete(fname);
                }
                textPass.Text = "";
                textPass.Focus();
            }
            else
            {
                int kleng = sc.aLenM(kpass);
                if (kleng < 2 | kleng > 6)
                {
                    m1 = "パスワードは、英数字で２～６文字の範囲で指定してください。";
                    sc.aMessage(m1, "");
                    textPass.Focus();
                }
                else
                {
                    // The password is stored before opening, so sub_MemoOpen decrypts with it and
                    // sub_MemoWrite can tell whether it was changed.
                    gPassMoji = kpass;
                    sub_MemoOpen();
                }
            }
        }
        //----------------------------------------------------------
        //  メモ入力時の変更フラグ
        //----------------------------------------------------------
        private void textBoxMemo_TextChanged(object sender, EventArgs e)
        {
            // The first change enables Save and disables Read. This handler also runs when code
            // assigns Text, which is why sub_MemoOpen resets the buttons afterwards.
            if (buttonMemoPut.Enabled == false)
            {
                buttonMemoPut.Enabled = true;
                buttonSmemoGet.Enabled = false;
            }
            // In plain Memo mode, editing also locks the password box and the Read button, so
            // unsaved plain text cannot be swapped for the secure memo.
            if (labelMemoTitle.Text == "Memo")
            {
                textPass.Enabled = false;
                buttonSmemoGet.Enabled = false;
            }
        }
        //----------------------------------------------------------
        //  パスワード入力時の文字チェック
        //----------------------------------------------------------
        private void textPass_TextChanged(object sender, EventArgs e)
        {
            // 半角英数を入力してください  
            //英字大文字
            //英字小文字
            //数字
            string kdat = textPass.Text;
            string genl = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";
            // Only the 62 ASCII letters and digits are allowed. When TextGenteiCheck reports true,
            // the text it returns through kdat replaces the box text and the caret moves past the
            // end (100 is above MaxLength 10).
            if (sc.TextGenteiCheck(ref kdat, genl))
            {
                sc.aBeep();
                textPass.Text = kdat;
                textPass.SelectionStart = 100;
            }
        }
        //----------------------------------------------------------
        //  pass   KeyDown
        //----------------------------------------------------------
        private void textPass_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the password box acts like pressing Read. KeyPress then swallows the '\r'
            // so it is not added as input.
            if (e.KeyCode == Keys.Enter)
            {
                // 読込ﾎﾞﾀﾝのｸﾘｯｸｲﾍﾞﾝﾄを実行
                this.buttonSmemoGet.PerformClick();
            }
        }
        //---------------------------------------------------
        //  各種ボタンの処理
        //  KeyPress
        //---------------------------------------------------
        private void textPass_KeyPress(object sender, KeyPressEventArgs e)
        {
            //日本語入力を行った場合は、ENTERを消す。
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }
        //---------------------------------------------------
        //  各種ボタンの処理
        //  MouseEnter
        //---------------------------------------------------
        private void sub_OpacityOn()
        {
            //フォームサイズの調整
            if (gDispDateFL == 0)
            {
                // In compact mode the window widens to the full bar while a fade runs. timer2_Tick
                // shrinks it back at step 20.
                if (gFormPattanNow == 0)
                {
                    sub_DispDateFormSize(1);
                }
            }
            //透過
            if (gDispCalenFL > 0)
            {
                // While the calendar or memo board is open, the window stays fully opaque and any
                // running fade is stopped.
                this.Opacity = 1;
                timer2.Enabled = false;
                return;
            }

            // Starting at -3 with 100 ms ticks gives about 0.3 s before the first opacity step.
            gOpacityCnt = -3;  // -3から加算開始
            timer2.Interval = 100;
            timer2.Enabled = true;
        }

        //---------------------------------------------------
        //  MouseLeave
        //---------------------------------------------------
        private void sub_OpacityOff()
        {
            // Sets the window fully opaque and stops any fade. In compact mode it also widens to
            // the full bar, showing the date while the pointer is over the clock.
            this.Refresh();
            //フォームサイズの調整
            if (gDispDateFL == 0)
            {
                if (gFormPattanNow == 0)
                {
                    sub_DispDateFormSize(1);
                }
            }

            //透過
            Opacity = 1;
            timer2.Enabled = false;
        }

        //---------------------------------------------------
        //  タイマー２のよび出し 
        //---------------------------------------------------
        private void timer2_Tick(object sender, EventArgs e)
        {
            gOpacityCnt++;

            if (gOpacityCnt >= 1)
            {
                if (gOpacitySet < 100)
                {
                    //フォームサイズが変わると見た目に気味悪い
                    this.Opacity = (100 - (((100 - gOpacitySet) / 20.0)) * gOpacityCnt) / 100.0;

                    if (gOpacityCnt >= 20)
                    {
                        this.Opacity = (gOpacitySet / 100.0);
                        timer2.Enabled = false;
                    }
                }
                //フォームサイズの調整
                if (gOpacityCnt >= 20)
                {
                    // At step 20 the compact window returns to its 112-pixel shape, but only if it
                    // was widened (gFormPattanNow 1).
                    if (gDispDateFL == 0)
                    {
                        if (gFormPattanNow == 1)
                        {
                            sub_DispDateFormSize(0);
                        }
                    }
                }
            }
        }
        //---------------------------------------------------
        //  TTip表示
        //---------------------------------------------------
        private void sub_TooltipKaihisaku()
        {
            // Turns the tooltip off and on again, then sets a short 100 ms delay before showing, a
            // 100 ms delay between tips and 2 seconds of display. ShowAlways lets tips appear even
            // when the window is not active.
            toolTip1.Active = false;
            // フォーム表示
            toolTip1.Active = true;
            toolTip1.InitialDelay = 100;  //初期値は500ﾐﾘsec表示するまで
            toolTip1.ReshowDelay = 100;  //２回目以降は、すぐに次の表示
            toolTip1.AutoPopDelay = 2000; //表示時間
            toolTip1.ShowAlways = true;
        }
    }
}

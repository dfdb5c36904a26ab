/*
 * Runs a desktop countdown timer whose hours, minutes and seconds live in three int fields that
 * the track bars set and theTime counts down once a second. lbStart_Click starts or stops the
 * count, theTime_Tick decrements it and redraws the zero-padded label, and CheckIf0 runs every
 * end-of-count action once all three fields reach zero. Those actions are the chosen sound,
 * showing the form, opening a web address or file, a message box, a delayed close through
 * theExiter, and a system shutdown. The expand and shrink arrows resize the form to reveal or hide
 * the option group boxes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Media;
using System.Diagnostics;

namespace PizzaTimer
{
	/// <summary>
	/// Main window that owns all timer state; every handler reads and writes the shared fields
	/// below, so the display, the track bars and the count must be kept in step by hand.
	/// </summary>
	public class frmMain : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lbCurrentTime;
		private System.Windows.Forms.Timer theTime;
		private System.Windows.Forms.TrackBar trackPizzaTime;
		private System.Windows.Forms.Label lbStart;
		private System.Windows.Forms.Label lbReset;
		private System.Windows.Forms.TrackBar trackPizzaTimeSeconds;
		private System.Windows.Forms.MenuStrip menuStrip1;

		/// <summary>
		/// Two-digit text for the seconds part, rebuilt before each redraw of lbCurrentTime; the
		/// minutes and hours strings below work the same way.
		/// </summary>
		private string secondsbelow10;
		private int seconds;
		private string minutesbelow10;
		private string hoursbelow10;
		private int minutes;
		private int hours;
		/// <summary>
		/// Index 0 to 6 into the colour cycle used by lbCurrentTime_Click.
		/// </summary>
		private int textColor;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem alarmSoundToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem alarm1ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem alarm2ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem alarm3ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
		/// <summary>
		/// Selects the sound CheckIf0 and pictureBox1_Click play: 1 to 4 play Alarm1 to Alarm4, and
		/// any other value plays nothing.
		/// </summary>
		private uint AlarmSound = 2;
		private System.Windows.Forms.ToolStripMenuItem exitAfterToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem yesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem noToolStripMenuItem;
		/// <summary>
		/// Set by the Yes and No menu items; when true, CheckIf0 starts theExiter so the form
		/// closes after the alarm.
		/// </summary>
		private bool ExitAfter;
		private System.Windows.Forms.Timer theExiter;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.NotifyIcon notifyIcon;
		private System.Windows.Forms.ToolStripMenuItem minimizeToTrayToolStripMenuItem;
		private System.Windows.Forms.PictureBox pBoxExpand;
		private System.Windows.Forms.CheckBox cBoxMute;
		private System.Windows.Forms.CheckBox cBoxNoPop;
		private System.Windows.Forms.GroupBox grBoxLaunchApp;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox cBoxLaunchApp;
		private System.Windows.Forms.TextBox txtApp;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox grBoxLaunchWeb;
		private System.Windows.Forms.TextBox txtWeb;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.CheckBox cBoxLaunchWeb;
		private System.Windows.Forms.PictureBox pBoxShrink;
		/// <summary>
		/// Each SoundPlayer is built once from an embedded resource and reused for every alarm and
		/// test play.
		/// </summary>
		public System.Media.SoundPlayer Alarm1 = new System.Media.SoundPlayer(Properties.Resources.chime);
		public System.Media.SoundPlayer Alarm2 = new System.Media.SoundPlayer(Properties.Resources.buzzer);
		public System.Media.SoundPlayer Alarm3 = new System.Media.SoundPlayer(Properties.Resources.gong);
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.ToolStripMenuItem alarm4ToolStripMenuItem;
		public System.Media.SoundPlayer Alarm4 = new System.Media.SoundPlayer(Properties.Resources.boing);
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TrackBar trackPizzaTimeHours;
		private System.Windows.Forms.CheckBox cBoxShutdown;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.TextBox textPopup;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.CheckBox cBoxPopup;

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
				// Mono's NotifyIcon(IContainer) does not add the icon to components.
				notifyIcon.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates every control, sets its layout and wires its events; theTime ticks every 1000 ms
		/// and theExiter every 2000 ms. The hours bar runs 0 to 23 and the minutes and seconds bars
		/// 0 to 59. The 236-pixel client height leaves the option group boxes, placed from y 243
		/// down, out of view until pBoxExpand_Click enlarges the form.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			this.lbCurrentTime = new System.Windows.Forms.Label();
			this.theTime = new System.Windows.Forms.Timer(this.components);
			this.trackPizzaTime = new System.Windows.Forms.TrackBar();
			this.lbStart = new System.Windows.Forms.Label();
			this.lbReset = new System.Windows.Forms.Label();
			this.trackPizzaTimeSeconds = new System.Windows.Forms.TrackBar();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.alarmSoundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.alarm1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.alarm2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.alarm3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.alarm4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exitAfterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.yesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.noToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.minimizeToTrayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.theExiter = new System.Windows.Forms.Timer(this.components);
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.cBoxMute = new System.Windows.Forms.CheckBox();
			this.cBoxNoPop = new System.Windows.Forms.CheckBox();
			this.trackPizzaTimeHours = new System.Windows.Forms.TrackBar();
			this.cBoxShutdown = new System.Windows.Forms.CheckBox();
			this.label4 = new System.Windows.Forms.Label();
			this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
			this.grBoxLaunchApp = new System.Windows.Forms.GroupBox();
			this.txtApp = new System.Windows.Forms.TextBox();
			this.cBoxLaunchApp = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.grBoxLaunchWeb = new System.Windows.Forms.GroupBox();
			this.txtWeb = new System.Windows.Forms.TextBox();
			this.cBoxLaunchWeb = new System.Windows.Forms.CheckBox();
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.pBoxShrink = new System.Windows.Forms.PictureBox();
			this.pBoxExpand = new System.Windows.Forms.PictureBox();
			this.label3 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.textPopup = new System.Windows.Forms.TextBox();
			this.cBoxPopup = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.trackPizzaTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackPizzaTimeSeconds)).BeginInit();
			this.menuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackPizzaTimeHours)).BeginInit();
			this.grBoxLaunchApp.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.grBoxLaunchWeb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pBoxShrink)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pBoxExpand)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// lbCurrentTime
			// 
			this.lbCurrentTime.AutoSize = true;
			this.lbCurrentTime.Font = new System.Drawing.Font("Arial", 38.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbCurrentTime.ForeColor = System.Drawing.Color.Blue;
			this.lbCurrentTime.Location = new System.Drawing.Point(39, 24);
			this.lbCurrentTime.Name = "lbCurrentTime";
			this.lbCurrentTime.Size = new System.Drawing.Size(227, 60);
			this.lbCurrentTime.TabIndex = 0;
			this.lbCurrentTime.Text = "00:00:00";
			this.lbCurrentTime.Click += new System.EventHandler(this.lbCurrentTime_Click);
			// 
			// theTime
			// 
			this.theTime.Interval = 1000;
			this.theTime.Tick += new System.EventHandler(this.theTime_Tick);
			// 
			// trackPizzaTime
			// 
			this.trackPizzaTime.Location = new System.Drawing.Point(0, 118);
			this.trackPizzaTime.Maximum = 59;
			this.trackPizzaTime.Name = "trackPizzaTime";
			this.trackPizzaTime.Size = new System.Drawing.Size(312, 45);
			this.trackPizzaTime.TabIndex = 1;
			this.trackPizzaTime.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.toolTip.SetToolTip(this.trackPizzaTime, "Adjust minutes.");
			this.trackPizzaTime.Scroll += new System.EventHandler(this.trackPizzaTime_Scroll);
			// 
			// lbStart
			// 
			this.lbStart.AutoSize = true;
			this.lbStart.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbStart.Location = new System.Drawing.Point(10, 191);
			this.lbStart.Name = "lbStart";
			this.lbStart.Size = new System.Drawing.Size(82, 36);
			this.lbStart.TabIndex = 2;
			this.lbStart.Text = "Start";
			this.lbStart.MouseLeave += new System.EventHandler(this.lbStart_MouseLeave);
			this.lbStart.Click += new System.EventHandler(this.lbStart_Click);
			this.lbStart.MouseEnter += new System.EventHandler(this.lbStart_MouseEnter);
			// 
			// lbReset
			// 
			this.lbReset.AutoSize = true;
			this.lbReset.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbReset.Location = new System.Drawing.Point(204, 191);
			this.lbReset.Name = "lbReset";
			this.lbReset.Size = new System.Drawing.Size(97, 36);
			this.lbReset.TabIndex = 3;
			this.lbReset.Text = "Reset";
			this.lbReset.MouseLeave += new System.EventHandler(this.lbReset_MouseLeave);
			this.lbReset.Click += new System.EventHandler(this.lbReset_Click);
			this.lbReset.MouseEnter += new System.EventHandler(this.lbReset_MouseEnter);
			// 
			// trackPizzaTimeSeconds
			// 
			this.trackPizzaTimeSeconds.Location = new System.Drawing.Point(0, 147);
			this.trackPizzaTimeSeconds.Maximum = 59;
			this.trackPizzaTimeSeconds.Name = "trackPizzaTimeSeconds";
			this.trackPizzaTimeSeconds.Size = new System.Drawing.Size(312, 45);
			this.trackPizzaTimeSeconds.TabIndex = 5;
			this.toolTip.SetToolTip(this.trackPizzaTimeSeconds, "Adjust seconds.");
			this.trackPizzaTimeSeconds.Scroll += new System.EventHandler(this.trackPizzaTimeSeconds_Scroll);
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.aboutToolStripMenuItem,
            this.minimizeToTrayToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(309, 24);
			this.menuStrip1.TabIndex = 6;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
			this.fileToolStripMenuItem.Text = "File";
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.exitToolStripMenuItem.Text = "Exit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// optionsToolStripMenuItem
			// 
			this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.alarmSoundToolStripMenuItem,
            this.exitAfterToolStripMenuItem});
			this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
			this.optionsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
			this.optionsToolStripMenuItem.Text = "Options";
			// 
			// alarmSoundToolStripMenuItem
			// 
			this.alarmSoundToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.alarm1ToolStripMenuItem,
            this.alarm2ToolStripMenuItem,
            this.alarm3ToolStripMenuItem,
            this.alarm4ToolStripMenuItem});
			this.alarmSoundToolStripMenuItem.Name = "alarmSoundToolStripMenuItem";
			this.alarmSoundToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
			this.alarmSoundToolStripMenuItem.Text = "Alarm Sound";
			// 
			// alarm1ToolStripMenuItem
			// 
			this.alarm1ToolStripMenuItem.Name = "alarm1ToolStripMenuItem";
			this.alarm1ToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
			this.alarm1ToolStripMenuItem.Text = "Alarm 1 *";
			this.alarm1ToolStripMenuItem.Click += new System.EventHandler(this.alarm1ToolStripMenuItem_Click);
			// 
			// alarm2ToolStripMenuItem
			// 
			this.alarm2ToolStripMenuItem.Name = "alarm2ToolStripMenuItem";
			this.alarm2ToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
			this.alarm2ToolStripMenuItem.Text = "Alarm 2";
			this.alarm2ToolStripMenuItem.Click += new System.EventHandler(this.alarm2ToolStripMenuItem_Click);
			// 
			// alarm3ToolStripMenuItem
			// 
			this.alarm3ToolStripMenuItem.Name = "alarm3ToolStripMenuItem";
			this.alarm3ToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
			this.alarm3ToolStripMenuItem.Text = "Alarm 3";
			this.alarm3ToolStripMenuItem.Click += new System.EventHandler(this.alarm3ToolStripMenuItem_Click);
			// 
			// alarm4ToolStripMenuItem
			// 
			this.alarm4ToolStripMenuItem.Name = "alarm4ToolStripMenuItem";
			this.alarm4ToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
			this.alarm4ToolStripMenuItem.Text = "Alarm 4";
			this.alarm4ToolStripMenuItem.Click += new System.EventHandler(this.alarm4ToolStripMenuItem_Click);
			// 
			// exitAfterToolStripMenuItem
			// 
			this.exitAfterToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.yesToolStripMenuItem,
            this.noToolStripMenuItem});
			this.exitAfterToolStripMenuItem.Name = "exitAfterToolStripMenuItem";
			this.exitAfterToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
			this.exitAfterToolStripMenuItem.Text = "Close when Done";
			// 
			// yesToolStripMenuItem
			// 
			this.yesToolStripMenuItem.Name = "yesToolStripMenuItem";
			this.yesToolStripMenuItem.Size = new System.Drawing.Size(98, 22);
			this.yesToolStripMenuItem.Text = "Yes";
			this.yesToolStripMenuItem.Click += new System.EventHandler(this.yesToolStripMenuItem_Click);
			// 
			// noToolStripMenuItem
			// 
			this.noToolStripMenuItem.Name = "noToolStripMenuItem";
			this.noToolStripMenuItem.Size = new System.Drawing.Size(98, 22);
			this.noToolStripMenuItem.Text = "No *";
			this.noToolStripMenuItem.Click += new System.EventHandler(this.noToolStripMenuItem_Click);
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
			this.aboutToolStripMenuItem.Text = "About";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// minimizeToTrayToolStripMenuItem
			// 
			this.minimizeToTrayToolStripMenuItem.Name = "minimizeToTrayToolStripMenuItem";
			this.minimizeToTrayToolStripMenuItem.Size = new System.Drawing.Size(145, 20);
			this.minimizeToTrayToolStripMenuItem.Text = "                   Send To Tray";
			this.minimizeToTrayToolStripMenuItem.Click += new System.EventHandler(this.minimizeToTrayToolStripMenuItem_Click);
			// 
			// theExiter
			// 
			this.theExiter.Interval = 2000;
			this.theExiter.Tick += new System.EventHandler(this.theExiter_Tick);
			// 
			// toolTip
			// 
			this.toolTip.AutomaticDelay = 1000;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(268, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(14, 13);
			this.label1.TabIndex = 13;
			this.label1.Text = "?";
			this.toolTip.SetToolTip(this.label1, "Enable this feature if you want to lauch a certain\r\napplication when the time run" +
        "s out. Or a wav file\r\nor anything.\r\n\r\nClick textbox to locate file.");
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(268, 16);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(14, 13);
			this.label2.TabIndex = 13;
			this.label2.Text = "?";
			this.toolTip.SetToolTip(this.label2, "Enable this feature if you want to lauch a certain\r\nweb page in the default web b" +
        "rowser when the \r\ntime runs out.\r\n");
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = global::PizzaTimer.Properties.Resources.icon_speaker;
			this.pictureBox1.Location = new System.Drawing.Point(283, 24);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(29, 28);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 7;
			this.pictureBox1.TabStop = false;
			this.toolTip.SetToolTip(this.pictureBox1, "Test Alarm");
			this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
			// 
			// cBoxMute
			// 
			this.cBoxMute.AutoSize = true;
			this.cBoxMute.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cBoxMute.Location = new System.Drawing.Point(131, 19);
			this.cBoxMute.Name = "cBoxMute";
			this.cBoxMute.Size = new System.Drawing.Size(77, 17);
			this.cBoxMute.TabIndex = 9;
			this.cBoxMute.Text = "Mute Alarm";
			this.toolTip.SetToolTip(this.cBoxMute, "No sound when alarm goes off? Sure!");
			this.cBoxMute.UseVisualStyleBackColor = true;
			// 
			// cBoxNoPop
			// 
			this.cBoxNoPop.AutoSize = true;
			this.cBoxNoPop.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cBoxNoPop.Location = new System.Drawing.Point(6, 19);
			this.cBoxNoPop.Name = "cBoxNoPop";
			this.cBoxNoPop.Size = new System.Drawing.Size(119, 17);
			this.cBoxNoPop.TabIndex = 10;
			this.cBoxNoPop.Text = "No Popup from Tray";
			this.toolTip.SetToolTip(this.cBoxNoPop, "Keep in tray when alarm goes off? Sure!");
			this.cBoxNoPop.UseVisualStyleBackColor = true;
			// 
			// trackPizzaTimeHours
			// 
			this.trackPizzaTimeHours.Location = new System.Drawing.Point(0, 75);
			this.trackPizzaTimeHours.Maximum = 23;
			this.trackPizzaTimeHours.Name = "trackPizzaTimeHours";
			this.trackPizzaTimeHours.Size = new System.Drawing.Size(312, 45);
			this.trackPizzaTimeHours.TabIndex = 17;
			this.toolTip.SetToolTip(this.trackPizzaTimeHours, "Adjust hours.");
			this.trackPizzaTimeHours.Scroll += new System.EventHandler(this.trackPizzaTimeHours_Scroll);
			// 
			// cBoxShutdown
			// 
			this.cBoxShutdown.AutoSize = true;
			this.cBoxShutdown.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cBoxShutdown.Location = new System.Drawing.Point(210, 19);
			this.cBoxShutdown.Name = "cBoxShutdown";
			this.cBoxShutdown.Size = new System.Drawing.Size(72, 17);
			this.cBoxShutdown.TabIndex = 11;
			this.cBoxShutdown.Text = "Shutdown";
			this.toolTip.SetToolTip(this.cBoxShutdown, "Shuts down computer when timer runs out.");
			this.cBoxShutdown.UseVisualStyleBackColor = true;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.Location = new System.Drawing.Point(268, 16);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(14, 13);
			this.label4.TabIndex = 13;
			this.label4.Text = "?";
			this.toolTip.SetToolTip(this.label4, "Enable this feature if you want to show a message\r\nbox when the timer runs out.\r\n" +
        "");
			// 
			// notifyIcon
			// 
			this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
			this.notifyIcon.Text = "PizzaTimer";
			this.notifyIcon.Visible = true;
			this.notifyIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseClick);
			this.notifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseDoubleClick);
			// 
			// grBoxLaunchApp
			// 
			this.grBoxLaunchApp.Controls.Add(this.txtApp);
			this.grBoxLaunchApp.Controls.Add(this.label1);
			this.grBoxLaunchApp.Controls.Add(this.cBoxLaunchApp);
			this.grBoxLaunchApp.Location = new System.Drawing.Point(13, 292);
			this.grBoxLaunchApp.Name = "grBoxLaunchApp";
			this.grBoxLaunchApp.Size = new System.Drawing.Size(288, 49);
			this.grBoxLaunchApp.TabIndex = 12;
			this.grBoxLaunchApp.TabStop = false;
			this.grBoxLaunchApp.Text = "Lauch Applications, sound files, etc.";
			// 
			// txtApp
			// 
			this.txtApp.Enabled = false;
			this.txtApp.Location = new System.Drawing.Point(6, 19);
			this.txtApp.Name = "txtApp";
			this.txtApp.ReadOnly = true;
			this.txtApp.Size = new System.Drawing.Size(254, 20);
			this.txtApp.TabIndex = 14;
			this.txtApp.Text = "Select a file, click this textbox";
			this.txtApp.DoubleClick += new System.EventHandler(this.txtApp_DoubleClick);
			this.txtApp.Click += new System.EventHandler(this.txtApp_DoubleClick);
			// 
			// cBoxLaunchApp
			// 
			this.cBoxLaunchApp.AutoSize = true;
			this.cBoxLaunchApp.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cBoxLaunchApp.Location = new System.Drawing.Point(196, 0);
			this.cBoxLaunchApp.Name = "cBoxLaunchApp";
			this.cBoxLaunchApp.Size = new System.Drawing.Size(57, 17);
			this.cBoxLaunchApp.TabIndex = 12;
			this.cBoxLaunchApp.Text = "Enable";
			this.cBoxLaunchApp.UseVisualStyleBackColor = true;
			this.cBoxLaunchApp.CheckedChanged += new System.EventHandler(this.cBoxLaunchApp_CheckedChanged);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.cBoxShutdown);
			this.groupBox1.Controls.Add(this.cBoxNoPop);
			this.groupBox1.Controls.Add(this.cBoxMute);
			this.groupBox1.Location = new System.Drawing.Point(13, 243);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(288, 43);
			this.groupBox1.TabIndex = 13;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Basic Options";
			// 
			// grBoxLaunchWeb
			// 
			this.grBoxLaunchWeb.Controls.Add(this.txtWeb);
			this.grBoxLaunchWeb.Controls.Add(this.label2);
			this.grBoxLaunchWeb.Controls.Add(this.cBoxLaunchWeb);
			this.grBoxLaunchWeb.Location = new System.Drawing.Point(13, 347);
			this.grBoxLaunchWeb.Name = "grBoxLaunchWeb";
			this.grBoxLaunchWeb.Size = new System.Drawing.Size(288, 53);
			this.grBoxLaunchWeb.TabIndex = 14;
			this.grBoxLaunchWeb.TabStop = false;
			this.grBoxLaunchWeb.Text = "Lauch Web Address";
			// 
			// txtWeb
			// 
			this.txtWeb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtWeb.Enabled = false;
			this.txtWeb.Location = new System.Drawing.Point(6, 23);
			this.txtWeb.Name = "txtWeb";
			this.txtWeb.Size = new System.Drawing.Size(254, 20);
			this.txtWeb.TabIndex = 14;
			this.txtWeb.Text = "http://teltalio.example/blog/";
			// 
			// cBoxLaunchWeb
			// 
			this.cBoxLaunchWeb.AutoSize = true;
			this.cBoxLaunchWeb.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cBoxLaunchWeb.Location = new System.Drawing.Point(117, 0);
			this.cBoxLaunchWeb.Name = "cBoxLaunchWeb";
			this.cBoxLaunchWeb.Size = new System.Drawing.Size(57, 17);
			this.cBoxLaunchWeb.TabIndex = 12;
			this.cBoxLaunchWeb.Text = "Enable";
			this.cBoxLaunchWeb.UseVisualStyleBackColor = true;
			this.cBoxLaunchWeb.CheckedChanged += new System.EventHandler(this.cBoxLaunchWeb_CheckedChanged);
			// 
			// folderBrowserDialog1
			// 
			this.folderBrowserDialog1.ShowNewFolderButton = false;
			// 
			// pBoxShrink
			// 
			this.pBoxShrink.Image = global::PizzaTimer.Properties.Resources.Up;
			this.pBoxShrink.Location = new System.Drawing.Point(130, 488);
			this.pBoxShrink.Name = "pBoxShrink";
			this.pBoxShrink.Size = new System.Drawing.Size(45, 28);
			this.pBoxShrink.TabIndex = 15;
			this.pBoxShrink.TabStop = false;
			this.pBoxShrink.Click += new System.EventHandler(this.pBoxShrink_Click);
			// 
			// pBoxExpand
			// 
			this.pBoxExpand.Image = global::PizzaTimer.Properties.Resources.Down;
			this.pBoxExpand.Location = new System.Drawing.Point(130, 209);
			this.pBoxExpand.Name = "pBoxExpand";
			this.pBoxExpand.Size = new System.Drawing.Size(45, 28);
			this.pBoxExpand.TabIndex = 8;
			this.pBoxExpand.TabStop = false;
			this.pBoxExpand.Click += new System.EventHandler(this.pBoxExpand_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(109, 180);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(89, 26);
			this.label3.TabIndex = 16;
			this.label3.Text = "Click arrow\r\nfor more features.";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.textPopup);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.cBoxPopup);
			this.groupBox2.Location = new System.Drawing.Point(13, 406);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(288, 76);
			this.groupBox2.TabIndex = 18;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Popup Message";
			// 
			// textPopup
			// 
			this.textPopup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textPopup.Enabled = false;
			this.textPopup.Location = new System.Drawing.Point(6, 23);
			this.textPopup.Multiline = true;
			this.textPopup.Name = "textPopup";
			this.textPopup.Size = new System.Drawing.Size(254, 42);
			this.textPopup.TabIndex = 14;
			this.textPopup.Text = "This is a popup message!";
			// 
			// cBoxPopup
			// 
			this.cBoxPopup.AutoSize = true;
			this.cBoxPopup.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cBoxPopup.Location = new System.Drawing.Point(93, 0);
			this.cBoxPopup.Name = "cBoxPopup";
			this.cBoxPopup.Size = new System.Drawing.Size(57, 17);
			this.cBoxPopup.TabIndex = 12;
			this.cBoxPopup.Text = "Enable";
			this.cBoxPopup.UseVisualStyleBackColor = true;
			this.cBoxPopup.CheckedChanged += new System.EventHandler(this.cBoxPopup_CheckedChanged);
			// 
			// frmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(309, 236);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.trackPizzaTimeHours);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.pBoxShrink);
			this.Controls.Add(this.grBoxLaunchWeb);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.grBoxLaunchApp);
			this.Controls.Add(this.pBoxExpand);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.trackPizzaTimeSeconds);
			this.Controls.Add(this.lbReset);
			this.Controls.Add(this.lbStart);
			this.Controls.Add(this.trackPizzaTime);
			this.Controls.Add(this.lbCurrentTime);
			this.Controls.Add(this.menuStrip1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MainMenuStrip = this.menuStrip1;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmMain";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Teltalios EasyTimer 1.2";
			this.Load += new System.EventHandler(this.frmMain_Load);
			((System.ComponentModel.ISupportInitialize)(this.trackPizzaTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackPizzaTimeSeconds)).EndInit();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackPizzaTimeHours)).EndInit();
			this.grBoxLaunchApp.ResumeLayout(false);
			this.grBoxLaunchApp.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.grBoxLaunchWeb.ResumeLayout(false);
			this.grBoxLaunchWeb.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pBoxShrink)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pBoxExpand)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		public frmMain()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The count borrows like a clock, for example 0:01:00 becomes 0:00:59 and 1:00:00 becomes
		/// 0:59:59.
		/// </summary>
		private void theTime_Tick(object sender, System.EventArgs e)
		{
			// Stops and resets if the count is already zero when the tick arrives.
			CheckIf0();

			if (seconds == -1 && minutes > 0)
			{
				minutes--;
				seconds = 59;
			}
			// After this decrement, -1 means the seconds underflowed and a minute or an hour must
			// be borrowed.
			seconds--;
			if (seconds == -1 && minutes > 0)
			{
				minutes--;
				seconds = 59;
			}
			// Reached only when no minute was left to borrow, so an hour is taken and both lower
			// fields refill to 59.
			if (minutes == 0 && seconds == -1)
			{
				hours--;
				minutes = 59;
				seconds = 59;
			}
			// Pads single digits with a leading zero, so 5 shows as "05" and 12 stays "12".
			if (seconds < 10)
			{
				secondsbelow10 = "0" + System.Convert.ToString(seconds);
			}
			if (seconds > 9)
			{
				secondsbelow10 = System.Convert.ToString(seconds);
			}
			if (minutes < 10)
			{
				minutesbelow10 = "0" + System.Convert.ToString(minutes);
			}
			if (minutes > 9)
			{
				minutesbelow10 = System.Convert.ToString(minutes);
			}
			if (hours < 10)
			{
				hoursbelow10 = "0" + System.Convert.ToString(hours);
			}
			if (hours > 9)
			{
				hoursbelow10 = System.Convert.ToString(hours);
			}
			lbCurrentTime.Text = hoursbelow10 + ":" + minutesbelow10 + ":" + secondsbelow10;
			// Catches a count that reached 0:00:00 on this tick, so the alarm fires without
			// waiting another second.
			CheckIf0();
			// Moves the track bars to follow the count; the reset inside CheckIf0 leaves them all
			// at 0.
			trackPizzaTimeHours.Value = hours;
			trackPizzaTimeSeconds.Value = seconds;
			trackPizzaTime.Value = minutes;
		}

		/// <summary>
		/// Does nothing unless all three fields are zero, then runs the end-of-count actions in
		/// order. It stops the timer, plays the sound unless muted, reshows the form unless "No
		/// Popup from Tray" is checked, and resets the count and controls. It then opens the web
		/// address and the chosen file, arms the delayed close, shows the popup message and starts
		/// the shutdown.
		/// </summary>
		private void CheckIf0()
		{
			if (seconds == 0 && minutes == 0 && hours == 0)
			{
				theTime.Enabled = false;
				if (AlarmSound == 1 && cBoxMute.Checked == false)
				{
					Alarm1.Play();
				}
				if (AlarmSound == 2 && cBoxMute.Checked == false)
				{
					Alarm2.Play();
				}
				if (AlarmSound == 3 && cBoxMute.Checked == false)
				{
					Alarm3.Play();
				}
				if (AlarmSound == 4 && cBoxMute.Checked == false)
				{
					Alarm4.Play();
				}
				trackPizzaTime.Enabled = true;
				trackPizzaTimeSeconds.Enabled = true;
				// The form may have been hidden with Send To Tray; this brings it back.
				if (cBoxNoPop.Checked == false)
				{
					this.Show();
				}
				minutes = 0;
				seconds = 0;
				hours = 0;
				lbCurrentTime.Text = "00:00:00";
				theTime.Enabled = false;
				trackPizzaTime.Value = 0;
				trackPizzaTimeSeconds.Value = 0;
				trackPizzaTimeHours.Value = 0;
				trackPizzaTime.Enabled = true;
				trackPizzaTimeSeconds.Enabled = true;
				trackPizzaTimeHours.Enabled = true;
				lbStart.Text = "Start";
				// Any exception from starting the web address is caught and reported by
				// overwriting the address box.
				try
				{
					if (cBoxLaunchWeb.Checked == true)
					{
						Process.Start(txtWeb.Text);
					}
				}
				catch
				{
					txtWeb.Text = "Error, please use a correct web adress.";
				}
				// The placeholder text check means a file is only started after one was picked in
				// the dialog.
				if (cBoxLaunchApp.Checked == true & txtApp.Text != "Select a file, click this textbox")
				{
					Process.Start(txtApp.Text);
				}
				// theExiter closes the form on its first tick, about 2 seconds later.
				if (ExitAfter == true)
				{
					theExiter.Enabled = true;
				}

				// The popup is skipped when shutdown is checked, since MessageBox.Show would block
				// until dismissed.
				if (cBoxShutdown.Checked == false && cBoxPopup.Checked == true)
				{
					MessageBox.Show(textPopup.Text, "Easy Timer", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}

				if (cBoxShutdown.Checked == true)
				{
					// Runs the Windows shutdown command with a zero-second delay.
					Process.Start("shutdown", "/s /t 0");
				}
			}

		}

		/// <summary>
		/// Same reset as the end of CheckIf0, but with no alarm or launch actions.
		/// </summary>
		private void lbReset_Click(object sender, System.EventArgs e)
		{
			minutes = 0;
			seconds = 0;
			hours = 0;
			lbCurrentTime.Text = "00:00:00";
			theTime.Enabled = false;
			trackPizzaTime.Value = 0;
			trackPizzaTimeSeconds.Value = 0;
			trackPizzaTimeHours.Value = 0;
			trackPizzaTime.Enabled = true;
			trackPizzaTimeSeconds.Enabled = true;
			trackPizzaTimeHours.Enabled = true;
			lbStart.Text = "Start";
		}

		/// <summary>
		/// Bolds the label while hovered; the old Font is disposed only when a new object replaced
		/// it, so the font in use is never disposed.
		/// </summary>
		private void lbReset_MouseEnter(object sender, System.EventArgs e)
		{
			Font oldFont = lbReset.Font;
			lbReset.Font = new Font(lbReset.Font, FontStyle.Bold);
			if (lbReset.Font != oldFont)
			{
				oldFont.Dispose();
			}
		}

		private void lbReset_MouseLeave(object sender, System.EventArgs e)
		{
			Font oldFont = lbReset.Font;
			lbReset.Font = new Font(lbReset.Font, FontStyle.Regular);
			if (lbReset.Font != oldFont)
			{
				oldFont.Dispose();
			}
		}

		private void lbStart_MouseEnter(object sender, System.EventArgs e)
		{
			Font oldFont = lbStart.Font;
			lbStart.Font = new Font(lbStart.Font, FontStyle.Bold);
			if (lbStart.Font != oldFont)
			{
				oldFont.Dispose();
			}
		}

		private void lbStart_MouseLeave(object sender, System.EventArgs e)
		{
			Font oldFont = lbStart.Font;
			lbStart.Font = new Font(lbStart.Font, FontStyle.Regular);
			if (lbStart.Font != oldFont)
			{
				oldFont.Dispose();
			}
		}

		/// <summary>
		/// Toggles the countdown. Starting needs a nonzero count and locks the track bars so
		/// scrolling cannot change the fields mid-count; stopping unlocks them and keeps the
		/// remaining time.
		/// </summary>
		private void lbStart_Click(object sender, System.EventArgs e)
		{
			if (theTime.Enabled == false)
			{
				if (minutes > 0 || seconds > 0 || hours > 0)
				{
					theTime.Enabled = true;
					trackPizzaTime.Enabled = false;
					trackPizzaTimeSeconds.Enabled = false;
					trackPizzaTimeHours.Enabled = false;
					lbStart.Text = "Stop";
					return;
				}
				else
				{
					return;
				}
			}
			else
			{
				theTime.Enabled = false;
				trackPizzaTime.Enabled = true;
				trackPizzaTimeSeconds.Enabled = true;
				trackPizzaTimeHours.Enabled = true;
				lbStart.Text = "Start";
			}
		}

		/// <summary>
		/// Copies the minutes bar into its field and redraws all three parts, so the display
		/// matches the fields even while stopped.
		/// </summary>
		private void trackPizzaTime_Scroll(object sender, System.EventArgs e)
		{
			minutes = trackPizzaTime.Value;
			if (seconds < 10)
			{
				secondsbelow10 = "0" + System.Convert.ToString(seconds);
			}
			if (seconds > 9)
			{
				secondsbelow10 = System.Convert.ToString(seconds);
			}
			if (minutes < 10)
			{
				minutesbelow10 = "0" + System.Convert.ToString(minutes);
			}
			if (minutes > 9)
			{
				minutesbelow10 = System.Convert.ToString(minutes);
			}
			if (hours < 10)
			{
				hoursbelow10 = "0" + System.Convert.ToString(hours);
			}
			if (hours > 9)
			{
				hoursbelow10 = System.Convert.ToString(hours);
			}
			lbCurrentTime.Text = hoursbelow10 +
			":" +
			minutesbelow10 +
			":" +
			secondsbelow10;
		}

		/// <summary>
		/// Same as the minutes handler, but for seconds.
		/// </summary>
		private void trackPizzaTimeSeconds_Scroll(object sender, System.EventArgs e)
		{
			seconds = trackPizzaTimeSeconds.Value;
			if (seconds < 10)
			{
				secondsbelow10 = "0" + System.Convert.ToString(seconds);
			}
			if (seconds > 9)
			{
				secondsbelow10 = System.Convert.ToString(seconds);
			}
			if (minutes < 10)
			{
				minutesbelow10 = "0" + System.Convert.ToString(minutes);
			}
			if (minutes > 9)
			{
				minutesbelow10 = System.Convert.ToString(minutes);
			}
			if (hours < 10)
			{
				hoursbelow10 = "0" + System.Convert.ToString(hours);
			}
			if (hours > 9)
			{
				hoursbelow10 = System.Convert.ToString(hours);
			}
			lbCurrentTime.Text = hoursbelow10 +
			":" +
			minutesbelow10 +
			":" +
			secondsbelow10;
		}

		private void alarm1ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			AlarmSound = 2;
			alarm1ToolStripMenuItem.Text = "Alarm 1 *";
			alarm2ToolStripMenuItem.Text = "Alarm 2";
			alarm3ToolStripMenuItem.Text = "Alarm 3";
			alarm4ToolStripMenuItem.Text = "Alarm 4";
		}

		private void alarm2ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			AlarmSound = 1;
			alarm1ToolStripMenuItem.Text = "Alarm 1";
			alarm2ToolStripMenuItem.Text = "Alarm 2 *";
			alarm3ToolStripMenuItem.Text = "Alarm 3";
			alarm4ToolStripMenuItem.Text = "Alarm 4";
		}

		private void alarm3ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			AlarmSound = 3;
			alarm1ToolStripMenuItem.Text = "Alarm 1";
			alarm2ToolStripMenuItem.Text = "Alarm 2";
			alarm3ToolStripMenuItem.Text = "Alarm 3 *";
			alarm4ToolStripMenuItem.Text = "Alarm 4";
		}

		private void aboutToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show("Made by Teltalio, please visit www.teltalio.example for more updates. Or other useful apps and games. Email: Teltalio@mail.example", "Pizza Timer 1.2");
		}

		/// <summary>
		/// The asterisk in the item text marks the active choice, since these items are not check
		/// items.
		/// </summary>
		private void yesToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			ExitAfter = true;
			yesToolStripMenuItem.Text = "Yes *";
			noToolStripMenuItem.Text = "No";
		}

		private void noToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			ExitAfter = false;
			yesToolStripMenuItem.Text = "Yes";
			noToolStripMenuItem.Text = "No *";
		}

		/// <summary>
		/// A single tick closes the form, so the timer never fires twice.
		/// </summary>
		private void theExiter_Tick(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Test play ignores the mute box.
		/// </summary>
		private void pictureBox1_Click(object sender, System.EventArgs e)
		{
			if (AlarmSound == 1)
			{
				Alarm1.Play();
			}
			if (AlarmSound == 2)
			{
				Alarm2.Play();
			}
			if (AlarmSound == 3)
			{
				Alarm3.Play();
			}
			if (AlarmSound == 4)
			{
				Alarm4.Play();
			}
		}

		private void exitToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// The tray icon restores the window on a single or double click.
		/// </summary>
		private void notifyIcon_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.Show();
		}

		private void minimizeToTrayToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.Hide();
		}

		private void quitToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void showToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.Show();
		}

		private void notifyIcon_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.Show();
		}

		/// <summary>
		/// Grows the active form to 539 pixels high to reveal the option boxes and swaps the arrow
		/// pictures.
		/// </summary>
		private void pBoxExpand_Click(object sender, System.EventArgs e)
		{
			pBoxExpand.Visible = false;
			pBoxShrink.Visible = true;
			ActiveForm.Width = 315;
			ActiveForm.Height = 539;
			label3.Visible = false;
		}

		/// <summary>
		/// Returns to the compact 264-pixel height, hiding the options again.
		/// </summary>
		private void pBoxShrink_Click(object sender, System.EventArgs e)
		{
			pBoxExpand.Visible = true;
			pBoxShrink.Visible = false;
			ActiveForm.Width = 315;
			ActiveForm.Height = 264;
			label3.Visible = true;
		}

		/// <summary>
		/// The address box is editable only while its feature is enabled.
		/// </summary>
		private void cBoxLaunchWeb_CheckedChanged(object sender, System.EventArgs e)
		{
			if (cBoxLaunchWeb.Checked == true)
			{
				txtWeb.Enabled = true;
			}
			if (cBoxLaunchWeb.Checked == false)
			{
				txtWeb.Enabled = false;
			}
		}

		private void cBoxLaunchApp_CheckedChanged(object sender, System.EventArgs e)
		{
			if (cBoxLaunchApp.Checked == true)
			{
				txtApp.Enabled = true;
			}
			if (cBoxLaunchApp.Checked == false)
			{
				txtApp.Enabled = false;
			}
		}

		/// <summary>
		/// Wired to both Click and DoubleClick of the read-only box; cancelling the dialog keeps
		/// the current text.
		/// </summary>
		private void txtApp_DoubleClick(object sender, System.EventArgs e)
		{
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				txtApp.Text = openFileDialog1.FileName;
			}
		}

		private void frmMain_Load(object sender, System.EventArgs e)
		{
		}

		private void alarm4ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			AlarmSound = 4;
			alarm1ToolStripMenuItem.Text = "Alarm 1";
			alarm2ToolStripMenuItem.Text = "Alarm 2";
			alarm3ToolStripMenuItem.Text = "Alarm 3";
			alarm4ToolStripMenuItem.Text = "Alarm 4 *";
		}

		private void minutesToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Widens the minutes bar range to 0 to 180.
			trackPizzaTime.Maximum = 180;
		}

		/// <summary>
		/// Each click moves to the next of seven colours and wraps from 7 back to 0 (blue), so the
		/// first click gives green.
		/// </summary>
		private void lbCurrentTime_Click(object sender, System.EventArgs e)
		{
			textColor++;
			if (textColor == 7)
			{
				textColor = 0;
			}
			if (textColor == 0)
			{
				lbCurrentTime.ForeColor = Color.Blue;
			}
			if (textColor == 1)
			{
				lbCurrentTime.ForeColor = Color.Green;
			}
			if (textColor == 2)
			{
				lbCurrentTime.ForeColor = Color.Red;
			}
			if (textColor == 3)
			{
				lbCurrentTime.ForeColor = Color.Black;
			}
			if (textColor == 4)
			{
				lbCurrentTime.ForeColor = Color.Cyan;
			}
			if (textColor == 5)
			{
				lbCurrentTime.ForeColor = Color.Orange;
			}
			if (textColor == 6)
			{
				lbCurrentTime.ForeColor = Color.White;
			}
		}

		/// <summary>
		/// Same as the minutes handler, but for hours.
		/// </summary>
		private void trackPizzaTimeHours_Scroll(object sender, System.EventArgs e)
		{
			hours = trackPizzaTimeHours.Value;
			if (seconds < 10)
			{
				secondsbelow10 = "0" + System.Convert.ToString(seconds);
			}
			if (seconds > 9)
			{
				secondsbelow10 = System.Convert.ToString(seconds);
			}
			if (minutes < 10)
			{
				minutesbelow10 = "0" + System.Convert.ToString(minutes);
			}
			if (minutes > 9)
			{
				minutesbelow10 = System.Convert.ToString(minutes);
			}
			if (hours < 10)
			{
				hoursbelow10 = "0" + System.Convert.ToString(hours);
			}
			if (hours > 9)
			{
				hoursbelow10 = System.Convert.ToString(hours);
			}
			lbCurrentTime.Text = hoursbelow10 +
			":" +
			minutesbelow10 +
			":" +
			secondsbelow10;
		}

		/// <summary>
		/// The message box is editable only while the popup feature is enabled.
		/// </summary>
		private void cBoxPopup_CheckedChanged(object sender, System.EventArgs e)
		{
			if (cBoxPopup.Checked == true)
			{
				textPopup.Enabled = true;
			}
			if (cBoxPopup.Checked == false)
			{
				textPopup.Enabled = false;
			}
		}

	}
}

/*
 * Drives the main timer form without a user by calling the protected raiser methods of its
 * controls, timers and tray icon through reflection, and by clicking menu items found anywhere in
 * the menu tree. xUnit builds a new instance for each test, so every test gets a fresh form and a
 * fresh delete of the sound capture file. Countdown timers are reached by private field name and
 * ticked by hand instead of waited on. Sounds are checked by comparing captured bytes with the
 * resource WAV data, and modal boxes are closed by the polling timer in WithModal.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PizzaTimer.Tests
{
	/// <summary>
	/// Drives the main form as a user does, through the events that InitializeComponent wires.
	/// </summary>
	public class FormTests : IDisposable
	{
		/// <summary>
		/// Deleted in the constructor before each test, so bytes left by an earlier test can never
		/// satisfy a later sound assertion.
		/// </summary>
		const string SoundFile = "/tmp/pizzatimer-sound.raw";
		/// <summary>
		/// Walks four directories up from the folder holding the test assembly; the resource WAVs
		/// and the stubs folder are resolved from here.
		/// </summary>
		static readonly string Root = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(FormTests).Assembly.Location), "../../../.."));
		readonly frmMain form = new frmMain();

		public FormTests()
		{
			File.Delete(SoundFile);
		}

		public void Dispose()
		{
			form.Dispose();
		}

		/// <summary>
		/// Searches all nested controls; Single throws when the name matches zero controls or more
		/// than one, so a renamed or duplicated control fails the test at once.
		/// </summary>
		T Get<T>(string name) where T : Control
		{
			return (T)form.Controls.Find(name, true).Single();
		}

		ToolStripItem Menu(string name)
		{
			return Items(form.MainMenuStrip.Items).Single(item => item.Name == name);
		}

		static System.Collections.Generic.IEnumerable<ToolStripMenuItem> Items(ToolStripItemCollection items)
		{
			// Flattens depth first: each menu item, then everything under its drop-down. OfType
			// skips separators and other non-menu items, so they are never searched.
			return items.OfType<ToolStripMenuItem>().SelectMany(item => new[] { item }.Concat(Items(item.DropDownItems)));
		}

		static void Raise(object target, string raiser, EventArgs e = null)
		{
			// Matches the raiser by name and by the exact argument type, so OnMouseClick is found
			// with a MouseEventArgs. With no e it looks for an EventArgs parameter and passes
			// EventArgs.Empty; an unmatched name gives null and fails at Invoke.
			target.GetType().GetMethod(raiser, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { e == null ? typeof(EventArgs) : e.GetType() }, null)
				.Invoke(target, new object[] { e ?? EventArgs.Empty });
		}

		System.Windows.Forms.Timer Timer(string name)
		{
			// Reading the private field lets a test fire OnTick directly, so no test waits for the
			// real interval.
			return (System.Windows.Forms.Timer)typeof(frmMain).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
		}

		/// <summary>
		/// The hours, minutes and seconds sliders, in the clock's order.
		/// </summary>
		TrackBar[] Sliders
		{
			// Rebuilt on every access; the order matches the indices that SetTime uses.
			get { return new[] { "trackPizzaTimeHours", "trackPizzaTime", "trackPizzaTimeSeconds" }.Select(Get<TrackBar>).ToArray(); }
		}

		void SetTime(int hours, int minutes, int seconds)
		{
			var values = new[] { hours, minutes, seconds };
			for (int i = 0; i < 3; i++)
			{
				Sliders[i].Value = values[i];
				// Assigning Value does not raise Scroll, which TrackBar raises only for user
				// input, so the form's clock update runs only once OnScroll is raised by hand.
				Raise(Sliders[i], "OnScroll");
			}
		}

		string Clock
		{
			get { return Get<Label>("lbCurrentTime").Text; }
		}

		static void Pump(int milliseconds)
		{
			// Handles queued messages on this thread for about the given time, in 10 ms steps, so
			// posted closes and real timer ticks are processed.
			for (var end = DateTime.Now.AddMilliseconds(milliseconds); DateTime.Now < end; System.Threading.Thread.Sleep(10))
			{
				Application.DoEvents();
			}
		}

		/// <summary>
		/// The samples that reached the sound file (tests/asound.conf), or none within two seconds.
		/// </summary>
		static byte[] Heard()
		{
			for (int i = 0; i < 20 && !(File.Exists(SoundFile) && new FileInfo(SoundFile).Length > 0); i++)
			{
				System.Threading.Thread.Sleep(100);
			}
			// A file that exists but is still empty after the wait is read and returned as an
			// empty array.
			return File.Exists(SoundFile) ? File.ReadAllBytes(SoundFile) : new byte[0];
		}

		static void AssertPlayed(string sound)
		{
			var heard = Heard();
			// Skips the 44-byte canonical WAV header, leaving the raw sample bytes.
			var samples = File.ReadAllBytes(Path.Combine(Root, "src/Resources/" + sound + ".wav")).Skip(44).ToArray();
			Assert.NotEmpty(heard);
			// Only the heard prefix must match. If 8000 bytes were captured, the first 8000 sample
			// bytes are compared, so a shortened playback passes but a wrong or shifted byte
			// fails.
			Assert.Equal(samples.Take(heard.Length), heard);
		}

		/// <summary>
		/// Runs the action while a timer waits for the modal box it opens and hands that box to
		/// close.
		/// </summary>
		static void WithModal(Action open, Action<Form> close)
		{
			var timer = new System.Windows.Forms.Timer { Interval = 200 };
			Form seen = null;
			// The tick runs on the UI thread while open() is blocked in a modal loop, which keeps
			// pumping messages, so the box can be seen and closed from here.
			timer.Tick += delegate {
				seen = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
				if (seen != null)
				{
					// Stopped before close so a later tick cannot hand the same box to close
					// twice.
					timer.Stop();
					close(seen);
				}
			};
			timer.Start();
			open();
			timer.Dispose();
			// Fails when open returned without a modal box ever being shown.
			Assert.NotNull(seen);
		}

		[Fact]
		public void StartOpensTheMainWindow()
		{
			string title = null, clock = null;
			EventHandler idle = null;
			// The real Main blocks inside Application.Run, so this handler reads the window once
			// the loop goes idle and closes it, which ends Run. It detaches itself first so it
			// runs only once.
			idle = delegate {
				Application.Idle -= idle;
				var main = Application.OpenForms.Cast<Form>().Last();
				title = main.Text;
				clock = main.Controls.Find("lbCurrentTime", true)[0].Text;
				main.Close();
			};
			Application.Idle += idle;
			typeof(frmMain).Assembly.EntryPoint.Invoke(null, null);
			Assert.Equal("Teltalios EasyTimer 1.2", title);
			Assert.Equal("00:00:00", clock);
		}

		[Fact]
		public void SlidersSetTheClockZeroPadded()
		{
			SetTime(9, 10, 5);
			Assert.Equal("09:10:05", Clock);
		}

		[Fact]
		public void StartCountsDownAndStopPauses()
		{
			// At 00:00:00 a click on Start leaves the countdown stopped and the label unchanged.
			Raise(Get<Label>("lbStart"), "OnClick");
			Assert.False(Timer("theTime").Enabled);
			Assert.Equal("Start", Get<Label>("lbStart").Text);

			SetTime(0, 0, 5);
			Raise(Get<Label>("lbStart"), "OnClick");
			Assert.True(Timer("theTime").Enabled);
			Assert.Equal("Stop", Get<Label>("lbStart").Text);
			// The sliders are locked while counting down, so the time cannot change during a run.
			Assert.All(Sliders, slider => Assert.False(slider.Enabled));

			Raise(Get<Label>("lbStart"), "OnClick");
			Assert.False(Timer("theTime").Enabled);
			Assert.Equal("Start", Get<Label>("lbStart").Text);
			Assert.All(Sliders, slider => Assert.True(slider.Enabled));
		}

		[Theory]
		[InlineData(0, 1, 0, "00:00:59")]
		[InlineData(1, 0, 0, "00:59:59")]
		[InlineData(1, 1, 0, "01:00:59")]
		public void EachTickTakesOneSecondBorrowing(int hours, int minutes, int seconds, string after)
		{
			// One tick borrows as needed. For 1, 1, 0 the seconds become 59 and minutes drop to 0,
			// giving 01:00:59. For 1, 0, 0 an hour is borrowed, giving 00:59:59.
			SetTime(hours, minutes, seconds);
			Raise(Get<Label>("lbStart"), "OnClick");
			Raise(Timer("theTime"), "OnTick");
			Assert.Equal(after, Clock);
			Assert.Equal(after, string.Join(":", Sliders.Select(slider => slider.Value.ToString("00"))));
		}

		[Fact]
		public void ResetReturnsToIdle()
		{
			SetTime(1, 2, 3);
			Raise(Get<Label>("lbStart"), "OnClick");
			Raise(Get<Label>("lbReset"), "OnClick");
			AssertIdle();
		}

		/// <summary>
		/// The clock at 00:00:00, the countdown stopped, Start reading "Start" and the sliders
		/// unlocked at 0.
		/// </summary>
		void AssertIdle()
		{
			Assert.Equal("00:00:00", Clock);
			Assert.False(Timer("theTime").Enabled);
			Assert.Equal("Start", Get<Label>("lbStart").Text);
			foreach (var slider in Sliders)
			{
				Assert.Equal(0, slider.Value);
				Assert.True(slider.Enabled);
			}
		}

		[Theory]
		[InlineData(1, "buzzer")]
		[InlineData(2, "chime")]
		[InlineData(3, "gong")]
		[InlineData(4, "boing")]
		public void SpeakerPlaysTheChosenAlarmEvenMuted(int alarm, string sound)
		{
			// Mute is set first; the speaker picture must still play the chosen sound.
			Get<CheckBox>("cBoxMute").Checked = true;
			Menu("alarm" + alarm + "ToolStripMenuItem").PerformClick();
			for (int i = 1; i <= 4; i++)
			{
				// Only the chosen item carries the " *" suffix; each of the other three has none.
				Assert.Equal("Alarm " + i + (i == alarm ? " *" : ""), Menu("alarm" + i + "ToolStripMenuItem").Text);
			}
			Raise(Get<PictureBox>("pictureBox1"), "OnClick");
			AssertPlayed(sound);
		}

		[Fact]
		public void CloseWhenDoneMarksTheChoice()
		{
			Menu("yesToolStripMenuItem").PerformClick();
			Assert.Equal(new[] { "Yes *", "No" }, new[] { Menu("yesToolStripMenuItem").Text, Menu("noToolStripMenuItem").Text });
			Menu("noToolStripMenuItem").PerformClick();
			Assert.Equal(new[] { "Yes", "No *" }, new[] { Menu("yesToolStripMenuItem").Text, Menu("noToolStripMenuItem").Text });
		}

		[Fact]
		public void AboutShowsAMessageBox()
		{
			string title = null;
			WithModal(() => Menu("aboutToolStripMenuItem").PerformClick(), box => { title = box.Text; box.Close(); });
			Assert.Equal("Pizza Timer 1.2", title);
		}

		[Fact]
		public void ExitClosesTheWindow()
		{
			form.Show();
			Menu("exitToolStripMenuItem").PerformClick();
			Pump(200);
			Assert.True(form.IsDisposed || !form.Visible);
		}

		[Fact]
		public void SendToTrayHidesAndTheTrayIconShows()
		{
			var tray = typeof(frmMain).GetField("notifyIcon", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
			var click = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
			form.Show();
			// Hides and restores once per raiser, proving that a single click and a double click
			// each bring the window back.
			foreach (var raiser in new[] { "OnMouseClick", "OnMouseDoubleClick" })
			{
				Menu("minimizeToTrayToolStripMenuItem").PerformClick();
				Assert.False(form.Visible);
				Raise(tray, raiser, click);
				Assert.True(form.Visible);
			}
		}

		[Fact]
		public void ArrowsGrowAndShrinkTheWindow()
		{
			form.Show();
			form.Activate();
			// Waits up to 50 pumps of 100 ms for the form to become active, then goes on even if
			// it never does.
			for (int i = 0; i < 50 && Form.ActiveForm != form; i++)
			{
				Pump(100);
			}
			Raise(Get<PictureBox>("pBoxExpand"), "OnClick");
			Assert.Equal(539, form.Height);
			Assert.True(Get<PictureBox>("pBoxShrink").Visible);
			Raise(Get<PictureBox>("pBoxShrink"), "OnClick");
			Assert.Equal(264, form.Height);
			Assert.True(Get<PictureBox>("pBoxExpand").Visible);
		}

		[Theory]
		[InlineData("cBoxLaunchApp", "txtApp")]
		[InlineData("cBoxLaunchWeb", "txtWeb")]
		[InlineData("cBoxPopup", "textPopup")]
		public void EnableBoxesTurnTheirTextBoxesOnAndOff(string box, string text)
		{
			Get<CheckBox>(box).Checked = true;
			Assert.True(Get<TextBox>(text).Enabled);
			Get<CheckBox>(box).Checked = false;
			Assert.False(Get<TextBox>(text).Enabled);
		}

		[Fact]
		public void AppBoxTakesTheFileOnlyOnOk()
		{
			var file = typeof(FormTests).Assembly.Location;
			// Finds a dialog button by caption; Single requires exactly one match.
			Func<Form, string, Button> button = (box, text) => box.Controls.OfType<Button>().Single(b => b.Text == text);
			Get<CheckBox>("cBoxLaunchApp").Checked = true;
			WithModal(() => Raise(Get<TextBox>("txtApp"), "OnClick"), box => button(box, "Cancel").PerformClick());
			// Cancel leaves the placeholder text in place.
			Assert.Equal("Select a file, click this textbox", Get<TextBox>("txtApp").Text);
			WithModal(() => Raise(Get<TextBox>("txtApp"), "OnClick"), box => {
				// The file name is typed into the editable combo box, and the test assembly path
				// is a file that surely exists.
				box.Controls.OfType<ComboBox>().Single(name => name.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
				button(box, "Open").PerformClick();
			});
			Assert.Equal(file, Get<TextBox>("txtApp").Text);
		}

		/// <summary>
		/// Runs the countdown's last second: 00:00:01, Start, one tick.
		/// </summary>
		void LastTick()
		{
			SetTime(0, 0, 1);
			Raise(Get<Label>("lbStart"), "OnClick");
			Raise(Timer("theTime"), "OnTick");
		}

		[Fact]
		public void TimesUpRunsEveryEnabledAction()
		{
			var log = Path.GetTempFileName();
			var script = Path.GetTempFileName();
			// The script leaves a .ran marker next to itself when run, which proves the form
			// launched it.
			File.WriteAllText(script, "#!/bin/sh\ntouch \"$0.ran\"\n");
			System.Diagnostics.Process.Start("chmod", "+x " + script).WaitForExit();
			Environment.SetEnvironmentVariable("SHUTDOWN_LOG", log);
			// The stubs folder is put ahead of the rest of PATH so commands the form starts are
			// looked up there first; SHUTDOWN_LOG names the file whose text is checked below.
			Environment.SetEnvironmentVariable("PATH", Path.Combine(Root, "stubs") + ":" + Environment.GetEnvironmentVariable("PATH"));
			Get<CheckBox>("cBoxShutdown").Checked = true;
			Menu("yesToolStripMenuItem").PerformClick();
			Get<CheckBox>("cBoxLaunchApp").Checked = true;
			Get<TextBox>("txtApp").Text = script;
			Get<CheckBox>("cBoxLaunchWeb").Checked = true;
			// An empty address makes the form write its error text into the box.
			Get<TextBox>("txtWeb").Text = "";

			LastTick();

			AssertPlayed("buzzer");
			Assert.True(form.Visible);
			AssertIdle();
			Assert.Equal("Error, please use a correct web adress.", Get<TextBox>("txtWeb").Text);
			Assert.True(Timer("theExiter").Enabled);
			// The launched script and the shutdown command run after the countdown ends, so about
			// a second of message pumping precedes the file checks.
			Pump(1000);
			Assert.True(File.Exists(script + ".ran"));
			Assert.Equal("/s /t 0", File.ReadAllText(log).Trim());
		}

		[Fact]
		public void TimesUpSkipsWhatIsOff()
		{
			string title = null;
			Get<CheckBox>("cBoxMute").Checked = true;
			Get<CheckBox>("cBoxNoPop").Checked = true;
			Get<CheckBox>("cBoxLaunchApp").Checked = true;
			Get<CheckBox>("cBoxPopup").Checked = true;

			// The last tick opens the popup modally, so the countdown has to run inside WithModal.
			WithModal(LastTick, box => { title = box.Text; box.Close(); });

			Assert.Equal("Easy Timer", title);
			Assert.Empty(Heard());
			// With these boxes checked the form stays hidden, no sound is captured and the exit
			// timer is not started.
			Assert.False(form.Visible);
			Assert.False(Timer("theExiter").Enabled);
			Assert.Equal("00:00:00", Clock);
		}

		[Fact]
		public void ClockClicksCycleSevenColours()
		{
			// Each click moves the clock colour one step, in exactly this order.
			foreach (var colour in new[] { Color.Green, Color.Red, Color.Black, Color.Cyan, Color.Orange, Color.White, Color.Blue })
			{
				Raise(Get<Label>("lbCurrentTime"), "OnClick");
				Assert.Equal(colour, Get<Label>("lbCurrentTime").ForeColor);
			}
		}

		[Theory]
		[InlineData("lbStart")]
		[InlineData("lbReset")]
		public void HoverMakesTheLabelBold(string name)
		{
			// The enter and leave raisers are called directly, so no real mouse is needed.
			Raise(Get<Label>(name), "OnMouseEnter");
			Assert.True(Get<Label>(name).Font.Bold);
			Raise(Get<Label>(name), "OnMouseLeave");
			Assert.False(Get<Label>(name).Font.Bold);
		}
	}
}

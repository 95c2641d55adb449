using System;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using eZpravaWindowsServiceGui;

namespace rensaVikGui.Tests
{
	/// <summary>
	/// Runs a window's message loop on the test thread while a script, resumed by that loop (also
	/// inside modal dialogs and message boxes), clicks and types as the user does.
	/// </summary>
	static class Ui
	{
		/// <summary>The settings window started by the program's own Main.</summary>
		public static void RunMain(Func<MainForm, Task> script, int timeoutSeconds = 180)
		{
			Run(() =>
			{
				// Main adds its handler of unhandled exceptions at each run: Mono keeps them all (.NET the last)
				typeof(Application).GetField("ThreadException", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
				typeof(MainForm).Assembly.EntryPoint.Invoke(null, null);
			}, async () => await script(await Wait(() => Application.OpenForms.OfType<MainForm>().FirstOrDefault(f => f.Visible), "the main window")), timeoutSeconds);
		}

		/// <summary>A control shown in a window of its own.</summary>
		public static void RunControl(Control c, Func<Task> script, int timeoutSeconds = 180)
		{
			Run(() =>
			{
				var form = new Form { ClientSize = c.Size, AutoScroll = true };
				form.Controls.Add(c);
				Application.Run(form);
			}, script, timeoutSeconds);
		}

		/// <summary>
		/// All windows live on one thread, as in the program (xunit runs the tests on several), and
		/// the script resumes through LoopContext only: Mono's WindowsFormsSynchronizationContext, which
		/// every new control would install, posts through one control whose window is made on the
		/// thread that first posts, e.g. the thread pool's that ends a Task.Delay.
		/// </summary>
		static readonly System.Collections.Concurrent.BlockingCollection<Action> UiThreadWork = StartUiThread();

		static System.Collections.Concurrent.BlockingCollection<Action> StartUiThread()
		{
			var work = new System.Collections.Concurrent.BlockingCollection<Action>();
			var t = new Thread(() =>
			{
				WindowsFormsSynchronizationContext.AutoInstall = false;
				foreach (var a in work.GetConsumingEnumerable()) a();
			}) { IsBackground = true };
			t.SetApartmentState(ApartmentState.STA);
			t.Start();
			return work;
		}

		/// <summary>Makes (and binds) a control on the thread of the windows.</summary>
		public static T Make<T>(Func<T> make)
		{
			T made = default(T);
			Run(() => made = make(), null, 0);
			return made;
		}

		static void Run(Action loop, Func<Task> script, int timeoutSeconds)
		{
			Exception error = null;
			using (var done = new ManualResetEventSlim())
			{
				UiThreadWork.Add(() =>
				{
					try { error = script == null ? Do(loop) : RunHere(loop, script, timeoutSeconds); }
					catch (Exception x) { error = x; }
					done.Set();
				});
				done.Wait();
			}
			if (error != null)
				ExceptionDispatchInfo.Capture(error).Throw();
		}

		static Exception Do(Action a)
		{
			a();
			return null;
		}

		static Exception RunHere(Action loop, Func<Task> script, int timeoutSeconds)
		{
			Exception error = null;
			bool ended = false;
			var ctx = new LoopContext();
			SynchronizationContext.SetSynchronizationContext(ctx);
			// closes the top window, one a tick (the loop that shows it ends before the next is
			// closed, or a modal loop takes the quit of the main one), until the loop has ended
			var closer = new System.Windows.Forms.Timer { Interval = 200 };
			closer.Tick += (o, e) =>
			{
				// a timer of Mono's outlives its Dispose: it must not close the next test's windows
				if (ended) { closer.Stop(); return; }
				Forms().LastOrDefault(f => f.Visible)?.Close();
			};
			// the script starts in the loop (its first message)
			ctx.Post(_ =>
			{
				Task t;
				try { t = script(); }
				catch (Exception x) { t = Task.FromException(x); }
				t.ContinueWith(r => { error = r.Exception?.InnerException; closer.Start(); }, TaskScheduler.FromCurrentSynchronizationContext());
			}, null);
			using (closer)
			using (new System.Threading.Timer(_ => ctx.Post(__ => { if (ended) return; error = error ?? new TimeoutException("the script did not end"); closer.Start(); }, null), null, timeoutSeconds * 1000, Timeout.Infinite))
				loop();
			ended = true;
			return error;
		}

		/// <summary>Posts to the message loops of the thread that made it.</summary>
		class LoopContext : SynchronizationContext
		{
			readonly Control _control = new Control();

			public LoopContext()
			{
				var handle = _control.Handle;
			}

			public override void Post(SendOrPostCallback d, object state)
			{
				_control.BeginInvoke(d, state);
			}

			public override SynchronizationContext CreateCopy()
			{
				return this;
			}
		}

		public static async Task<T> Wait<T>(Func<T> find, string what, int seconds = 60) where T : class
		{
			var end = DateTime.Now.AddSeconds(seconds);
			while (true)
			{
				var r = find();
				if (r != null) return r;
				if (DateTime.Now > end) throw new TimeoutException("waiting for " + what + "; open: " + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.Text + " " + Describe(f))));
				await Task.Delay(50);
			}
		}

		/// <summary>
		/// The open windows: Application.OpenForms and the forms behind Mono's window handles (its
		/// file dialogs are not in OpenForms).
		/// </summary>
		public static System.Collections.Generic.List<Form> Forms()
		{
			var windows = (System.Collections.IDictionary)typeof(Control).Assembly.GetType("System.Windows.Forms.Hwnd").GetField("windows", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
			System.Collections.Generic.List<Control> controls;
			lock (windows)
				controls = windows.Values.Cast<object>().Select(h => Control.FromHandle((IntPtr)h.GetType().GetProperty("Handle").GetValue(h))).ToList();
			return Application.OpenForms.Cast<Form>().Concat(controls.OfType<Form>()).Distinct().ToList();
		}

		/// <summary>The top window with this title.</summary>
		public static Task<Form> Window(string title, int seconds = 60)
		{
			return Wait(() => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Text == title), "window '" + title + "'", seconds);
		}

		/// <summary>Text of a message box (Mono's MessageBoxForm keeps it in a field).</summary>
		public static string Describe(Form f)
		{
			var fi = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
			return fi == null ? "" : (string)fi.GetValue(f);
		}

		/// <summary>Waits for the message box with this caption, answers it and gives its text.</summary>
		public static async Task<string> Answer(string caption, DialogResult answer = DialogResult.OK, int seconds = 60)
		{
			var box = await Window(caption, seconds);
			var text = Describe(box);
			var button = All<Button>(box).FirstOrDefault(b => b.DialogResult == answer);
			if (button != null) button.PerformClick();
			else { box.DialogResult = answer; box.Close(); }
			await Task.Delay(50);
			return text;
		}

		/// <summary>Clicks after the script has yielded, so a dialog the click opens does not block it.</summary>
		public static void Click(Button b)
		{
			SynchronizationContext.Current.Post(_ => b.PerformClick(), null);
		}

		public static void Click(ToolStripItem i)
		{
			SynchronizationContext.Current.Post(_ => i.PerformClick(), null);
		}

		/// <summary>
		/// A click of the mouse at a point of the control, as the user's passes the message loop (which
		/// deals with what a handler leaves unhandled; PerformClick passes only the handlers).
		/// </summary>
		public static void MouseClick(Control c, System.Drawing.Point p)
		{
			var msg = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");
			var post = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI").GetMethod("PostMessage", BindingFlags.Static | BindingFlags.NonPublic, null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null);
			// WM_MOUSEMOVE, WM_LBUTTONDOWN, WM_LBUTTONUP
			foreach (var m in new[] { 0x200, 0x201, 0x202 })
				post.Invoke(null, new object[] { c.Handle, Enum.ToObject(msg, m), (IntPtr)(m == 0x201 ? 1 : 0), (IntPtr)(p.Y << 16 | p.X) });
		}

		/// <summary>Replaces the text as typing does (a number box checks typed text only).</summary>
		public static void Type(TextBox t, string text)
		{
			t.SelectAll();
			t.SelectedText = text;
		}

		public static System.Collections.Generic.IEnumerable<T> All<T>(Control root) where T : Control
		{
			foreach (Control c in root.Controls)
			{
				if (c is T) yield return (T)c;
				foreach (var d in All<T>(c)) yield return d;
			}
		}

		public static T One<T>(Control root) where T : Control
		{
			return All<T>(root).Single();
		}

		public static Button Button(Control root, string text)
		{
			return All<Button>(root).First(b => b.Text == text && b.Visible);
		}

		public static ToolStripMenuItem Menu(MainForm f, string menu, string item)
		{
			var m = f.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Single(o => o.Text == menu);
			return m.DropDownItems.OfType<ToolStripMenuItem>().Single(o => o.Text == item);
		}

		/// <summary>Answers the login of the service account that every settings action asks for.</summary>
		public static async Task Login()
		{
			var login = await Window("Účet Windows služby");
			One<rensaVik.UserControlWindowsLoginTypeType>(login).textBoxUsername.Text = Environment.UserName;
			One<rensaVik.UserControlWindowsLoginTypeType>(login).textBoxPassword.Text = "heslo";
			Click(Button(login, "OK"));
		}
	}
}

/*
 * Runs a delegate on a BackgroundWorker behind a borderless, topmost wait window that stays
 * minimized until the work has run longer than Delay_ms. RunWithSplashScreen creates the single
 * static Instance, starts the worker, and on completion closes the window before reporting an
 * error, or before raising UserStatsEvent and calling onComplete. T1, set when the window is
 * built, is shared by the tick handler for the elapsed-time label and by the statistics event. A
 * second call before the first completes throws, because Instance is cleared only in CloseScreen.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms.VisualStyles;

namespace obvaRel.Controls
{
    public class SplashScreenWait : Form
    {
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;

        [DllImportAttribute("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd,
                         int Msg, int wParam, int lParam);
        [DllImportAttribute("user32.dll")]
        public static extern bool ReleaseCapture();


        public delegate void UserStatsDelegate(string fcn, TimeSpan timeTaken);
        public static event UserStatsDelegate UserStatsEvent;
        /// <summary>
        /// The open splash window, non-null from InitScreen until CloseScreen; it is what blocks a
        /// second screen from starting.
        /// </summary>
        static SplashScreenWait Instance;

        static BackgroundWorker bg;
        static DateTime T1;


        /// <summary>
        /// Attached to the panel and every child control. Releasing capture and sending
        /// WM_NCLBUTTONDOWN with HT_CAPTION makes Windows treat a left press as a press on the
        /// title bar, so the borderless window can be dragged.
        /// </summary>
        void SplashScreenWait_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        public override string Text
        {
            get
            {
                // The form's Text is redirected to the message label. The null check covers
                // assignments made before the label exists, and the designer's own Text assignment
                // lands in the label until InitScreen overwrites it.
                if (label1 != null)
                    return label1.Text;
                return "";
            }
            set
            {
                if (label1 != null)
                    label1.Text = value;
            }
        }

        public int Delay_ms = 1500;
        #region Windows Form Designer generated code
        private System.Windows.Forms.Label labelTimeTaken;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel panel1;
        //required by designer
        private System.ComponentModel.IContainer components = null;
        private ProgressBar progressBar1;
        private MRG.Controls.UI.LoadingCircle loadingCircle1;
        private Label label1;
        public SplashScreenWait()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();

            WindowState = FormWindowState.Minimized;
            // With the timer's default 100 ms interval the bar advances one step per tick, so 300
            // steps fill it after about 30 seconds, and it then stays full.
            progressBar1.Maximum = 300;
            progressBar1.Value = 0;

            progressBar1.MouseDown += SplashScreenWait_MouseDown;
            loadingCircle1.MouseDown += SplashScreenWait_MouseDown;
            labelTimeTaken.MouseDown += SplashScreenWait_MouseDown;
            label1.MouseDown += SplashScreenWait_MouseDown;
            T1 = DateTime.Now;
            timer1.Enabled = true;
        }

        static void InitScreen(string label)
        {
            if (Instance != null)
                throw new Exception("Only one instance of splash screen allowed!");
            Instance = new SplashScreenWait();
            Instance.label1.Text = label;
        }

        public static void CloseScreen()
        {
            try
            {
                // The window belongs to the thread that built it, so from any other thread the
                // close goes through InvokeAction. Any exception, including a call with no open
                // window, is swallowed, and Instance is cleared regardless.
                if (Instance.InvokeRequired)
                    Instance.InvokeAction(() => Instance.Close());
                else
                    Instance.Close();
            }
            catch { }
            Instance = null;
        }

        public static void RunWithSplashScreen(Action work, Action<RunWorkerCompletedEventArgs> onComplete = null, Action<Exception> exceptionHandler = null, string label = "Prosím čekejte...")
        {
            InitScreen(label);
            bg = new BackgroundWorker();
            bg.DoWork += (object s, DoWorkEventArgs e) => 
            {
                work.Invoke();
            };
            // When the worker was started from the UI thread, this handler runs there. An
            // exception from work arrives as e.Error instead of being thrown.
            bg.RunWorkerCompleted += delegate(object sender, RunWorkerCompletedEventArgs e)
            {
                // Closing first removes the topmost window before any message box or onComplete
                // code runs.
                CloseScreen();
                if (e.Error != null)
                {
                    Trace.WriteLine(e.Error.ToString());
                    if(exceptionHandler != null)
                        exceptionHandler(e.Error);
                    else
                        MessageBox.Show(e.Error.ToString(), "Error");
                }
                else
                {
                    if (UserStatsEvent != null)
                    {
                        // Reports the delegate as its declaring type, a '+', and the method
                        // signature, e.g. 'App.MainForm+Void Load()', together with the time since
                        // the window was created.
                        UserStatsEvent(work.Method.DeclaringType + "+" + work.Method, DateTime.Now - T1);
                    }
                    if (onComplete != null)
                    {
                        try
                        {
                            onComplete(e);
                        }
                        catch (Exception ex)
                        {
                            // A failing onComplete is caught and handed to MessageBoxEx instead of
                            // escaping the completion handler.
                            MessageBoxEx.Show(ex, false);
                        }
                    }
                }
            };
            bg.RunWorkerAsync(null);
        }

        void Timer1Tick(object sender, EventArgs ea)
        {
            try
            {
                TimeSpan ts = DateTime.Now - T1;
                labelTimeTaken.Text = ts + "";
                // Shows the window once the elapsed time passes Delay_ms; the WindowState check
                // limits this to the first such tick. With 1500 ms and 100 ms ticks, that is about
                // the fifteenth tick.
                if(ts.TotalMilliseconds > Delay_ms)
                    if(WindowState != FormWindowState.Normal)
                    {
                        Show();
                        WindowState = FormWindowState.Normal;
                    }
                if (progressBar1.Value < progressBar1.Maximum)
                    progressBar1.Value++;
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
            }
        }
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.loadingCircle1 = new MRG.Controls.UI.LoadingCircle();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelTimeTaken = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(257, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "Prosím čekejte...";
            // 
            // loadingCircle1
            // 
            this.loadingCircle1.Active = true;
            this.loadingCircle1.Color = System.Drawing.Color.DarkGray;
            this.loadingCircle1.InnerCircleRadius = 5;
            this.loadingCircle1.Location = new System.Drawing.Point(106, 16);
            this.loadingCircle1.Name = "loadingCircle1";
            this.loadingCircle1.NumberSpoke = 12;
            this.loadingCircle1.OuterCircleRadius = 11;
            this.loadingCircle1.RotationSpeed = 100;
            this.loadingCircle1.Size = new System.Drawing.Size(75, 23);
            this.loadingCircle1.SpokeThickness = 2;
            this.loadingCircle1.StylePreset = MRG.Controls.UI.LoadingCircle.StylePresets.MacOSX;
            this.loadingCircle1.TabIndex = 1;
            this.loadingCircle1.Text = "loadingCircle1";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 90);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(268, 23);
            this.progressBar1.TabIndex = 2;
            this.progressBar1.Value = 70;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.labelTimeTaken);
            this.panel1.Controls.Add(this.loadingCircle1);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(292, 140);
            this.panel1.TabIndex = 3;
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SplashScreenWait_MouseDown);
            // 
            // labelTimeTaken
            // 
            this.labelTimeTaken.Location = new System.Drawing.Point(12, 116);
            this.labelTimeTaken.Name = "labelTimeTaken";
            this.labelTimeTaken.Size = new System.Drawing.Size(267, 19);
            this.labelTimeTaken.TabIndex = 3;
            this.labelTimeTaken.Text = "0";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.Timer1Tick);
            // 
            // SplashScreenWait
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(292, 140);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SplashScreenWait";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "eZpráva";
            this.TopMost = true;
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}

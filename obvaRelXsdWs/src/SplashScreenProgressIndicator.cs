/*
 * Shows a shared wait splash screen while reported operations run, counting nested starts so the
 * form opens on the first and closes when the count returns to zero.
 */
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Xsd;

namespace obvaRel.Xsd {
    public class SplashScreenProgressIndicator : IReportProgress {
        public string Text = "Čekání na server...";

        private Form SplashScreen;
        private int Count;

        private static SplashScreenProgressIndicator _instance;

        public void ReportStarted() {
            if (Count == 0) {
                // Text is copied only here, so later changes apply to the next splash screen.
                SplashScreen = new SplashScreenWait { Text = Text };
                SplashScreen.Show();
            }
            Count++;
        }

        public void ReportEnded() {
            Count--;
            if (Count == 0) SplashScreen.Close();
        }

        public static SplashScreenProgressIndicator Instance {
            get {
                if (_instance == null) _instance = new SplashScreenProgressIndicator();
                return _instance;
            }
        }
    }
}

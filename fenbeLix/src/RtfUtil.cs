/*
 * Converts, joins, saves and prints RTF through one hidden RichTextBoxEx that Init creates, so
 * Init must be called first. Each public method runs its work through Control.Invoke on the thread
 * that created the control. Each method also holds a shared lock, so calls run one at a time, and
 * each call overwrites the control's contents from the previous one.
 */
using obvaRel.Crypto;
using obvaRel.Util;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace fenbeLix {
  public class RtfUtil {
    delegate void Dlg();

    static IntPtr _handle;
    static fenbeLixControls.RichTextBoxEx _rtb;
    static void Invoke(Dlg dlg) {
      if (_rtb == null)
        throw new Exception("Call RtfUtil.Init() first.");
      if (_rtb.InvokeRequired)
        _rtb.Invoke(new MethodInvoker(() => { dlg(); }));
      else
        dlg();
    }

    public static void Init() {
      _rtb = new fenbeLixControls.RichTextBoxEx();
      // Reading Handle forces the control's window to be created on this thread, which
      // InvokeRequired and Invoke depend on.
      _handle = _rtb.Handle;
    }

    static object _lock = new object();
    public static void SaveRtfToFile(string rtf, string path) {
      Directory.CreateDirectory(Path.GetDirectoryName(path));
      Invoke(() => {
        lock (_lock) {
          _rtb.Rtf = rtf;
          _rtb.SaveFile(path, RichTextBoxStreamType.RichText);
        }
      });
    }

    public static string ConcatRtf(string rtf1, string rtf2) {
      string rtf = "";
      Invoke(() => {
        lock (_lock) {
          _rtb.Rtf = rtf1;
          // A zero-length selection at the end of the text makes setting SelectedRtf append rtf2
          // after rtf1 instead of replacing anything.
          _rtb.Select(_rtb.TextLength, 0);
          _rtb.SelectedRtf = rtf2;
          rtf = _rtb.Rtf;
        }
      });
      return rtf;
    }

    public static string RtfToText(string rtf) {
      string text = "";
      Invoke(() => {
        lock (_lock) {
          _rtb.Rtf = rtf;
          text = _rtb.Text;
        }
      });
      return text;
    }

    public static string TextToRtf(string text, Font font) {
      string rtf="";
      Invoke(() => {
        lock (_lock) {
          _rtb.Font = font;
          _rtb.Text = text;
          rtf = _rtb.Rtf;
        }
      });
      return rtf;
    }

    public static string TextToRtf(string text, float fontSizePt) {
      return TextToRtf(text, new Font("Times New Roman", fontSizePt));
    }

    public static string TextToRtf(string text) {
      return TextToRtf(text, new Font("Times New Roman", 12F));
    }

    public static void Print(string rtf, bool showDialog, string printerName) {
      Invoke(() => {
        lock (_lock) {
          _rtb.Rtf = rtf;
          _rtb.Print(showDialog, printerName);
        }
      });
    }
  }
}

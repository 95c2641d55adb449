using System;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Xsd;

namespace eZpravaWindowsServiceGui
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // The editors of the settings stand in this assembly, the settings in the service's:
            // FormDialog finds an editor by the type of its model only among registered ones.
            DeserializerMapper.Register(typeof(MainForm).Assembly);
            // An exception a handler leaves is shown and the program goes on (Mono, with no handler, ends it).
            Application.ThreadException += (s, e) => MessageBoxEx.Show(e.Exception);
            Application.Run(new MainForm());
        }
    }
}

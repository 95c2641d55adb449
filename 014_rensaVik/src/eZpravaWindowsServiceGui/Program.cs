using System;
using System.Windows.Forms;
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
            Application.Run(new MainForm());
        }
    }
}

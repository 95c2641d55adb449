using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace fenbeLixControls
{
    /// <summary>
    /// Rich text box that can print its content.
    /// </summary>
    public class RichTextBoxEx : RichTextBox
    {
        static readonly bool IsMono = Type.GetType("Mono.Runtime") != null;

        /// <summary>
        /// Mono's own RTF writer garbles characters above U+00FF (Czech letters): there the text is
        /// written as plain RTF in the box's font, other characters as \u escapes.
        /// </summary>
        public new string Rtf
        {
            get
            {
                if (!IsMono)
                    return base.Rtf;
                var rtf = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0 " + Font.Name + @";}}\f0\fs" + (int)Math.Round(Font.SizeInPoints * 2) + " ");
                foreach (var c in Text)
                    rtf.Append(c == '\n' ? @"\par " : c == '\\' || c == '{' || c == '}' ? "\\" + c : c < 0x80 ? "" + c : @"\u" + (short)c + "?");
                return rtf.Append("}").ToString();
            }
            set { base.Rtf = value; }
        }

        public new void SaveFile(string path, RichTextBoxStreamType fileType)
        {
            if (IsMono && fileType == RichTextBoxStreamType.RichText)
                File.WriteAllText(path, Rtf, Encoding.ASCII);
            else
                base.SaveFile(path, fileType);
        }

        /// <summary>
        /// Prints the text page by page on the named printer (the default one when null or empty).
        /// With showDialog the user picks the printer first and may cancel.
        /// </summary>
        public void Print(bool showDialog, string printerName)
        {
            using (var doc = new PrintDocument())
            {
                if (!string.IsNullOrEmpty(printerName))
                    doc.PrinterSettings.PrinterName = printerName;
                if (showDialog)
                    using (var dlg = new PrintDialog { Document = doc })
                        if (dlg.ShowDialog() != DialogResult.OK)
                            return;
                var rest = Text;
                doc.PrintPage += (o, e) =>
                {
                    int chars, lines;
                    var area = new SizeF(e.MarginBounds.Width, e.MarginBounds.Height);
                    e.Graphics.MeasureString(rest, Font, area, StringFormat.GenericTypographic, out chars, out lines);
                    e.Graphics.DrawString(rest.Substring(0, chars), Font, Brushes.Black, e.MarginBounds, StringFormat.GenericTypographic);
                    rest = rest.Substring(chars);
                    e.HasMorePages = rest.Length > 0;
                };
                doc.Print();
            }
        }
    }
}

using System;
using System.IO;
using System.Windows.Forms;

namespace obvaRel.Controls
{
    /// <summary>
    /// Editor of binary content: "…" loads the bytes of a chosen file, "×" clears them. The box
    /// shows the file name, or the size when the bytes came from the model.
    /// </summary>
    public class FilePicker : UserControl
    {
        readonly TextBox textBox;
        readonly Button buttonOpen;
        readonly Button buttonClear;
        byte[] _value;

        public event EventHandler ValueChanged;

        public FilePicker()
        {
            textBox = new TextBox { ReadOnly = true, Dock = DockStyle.Fill };
            buttonOpen = new Button { Text = "…", Width = 24, Dock = DockStyle.Right };
            buttonClear = new Button { Text = "×", Width = 24, Dock = DockStyle.Right };
            buttonOpen.Click += (o, e) =>
            {
                try
                {
                    using (var dlg = new OpenFileDialog())
                    {
                        if (dlg.ShowDialog() == DialogResult.OK)
                            SetValue(File.ReadAllBytes(dlg.FileName), Path.GetFileName(dlg.FileName));
                    }
                }
                catch (Exception ex)
                {
                    MessageBoxEx.Show(ex, false);
                }
            };
            buttonClear.Click += (o, e) => SetValue(null, null);
            Controls.Add(textBox);
            Controls.Add(buttonOpen);
            Controls.Add(buttonClear);
            Height = textBox.Height;
        }

        /// <summary>
        /// Like a DateTimePicker, setting another value from code raises ValueChanged too.
        /// </summary>
        public byte[] Value
        {
            get { return _value; }
            set { SetValue(value, null); }
        }

        string Describe(string fileName)
        {
            if (_value == null) return "";
            return (fileName == null ? "" : fileName + ", ") + _value.Length + " B";
        }

        void SetValue(byte[] value, string fileName)
        {
            bool changed = value != _value;
            _value = value;
            textBox.Text = Describe(fileName);
            if (changed && ValueChanged != null) ValueChanged(this, EventArgs.Empty);
        }
    }
}

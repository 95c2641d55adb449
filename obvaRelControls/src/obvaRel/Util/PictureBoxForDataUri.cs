/*
 * Keeps an image as a data-URI string. Setting Value decodes it through HtmlUtil.DataUriToImage
 * into Image and raises ValueChanged. A right click, unless ReadOnly, sets Value to the clipboard
 * image encoded by HtmlUtil.ImageToDataUri, so a paste goes through the same decode and
 * notification.
 */
using obvaRel.Controls;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace obvaRel.Util
{
    public class PictureBoxForDataUri : PictureBox
    {
        PropertyChangedEventHandler EventHandler;

        /// <summary>
        /// Raised with the name "Value", filled in by CallerMemberName from the setter.
        /// </summary>
        public event PropertyChangedEventHandler ValueChanged
        {
            add => EventHandler += value;
            remove => EventHandler -= value;
        }

        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            try
            {
                // Handler failures are traced and not rethrown, so the Value setter still
                // finishes.
                EventHandler?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception exc)
            {
                Trace.WriteLine(exc.ToString());
            }
        }

        bool _readOnly;

        public bool ReadOnly
        {
            get
            {
                return _readOnly;
            }
            set
            {
                _readOnly = value;
                Render();
            }
        }

        private void Render()
        {

        }

        public PictureBoxForDataUri()
        {
            SizeMode = PictureBoxSizeMode.Zoom;
            BorderStyle = BorderStyle.FixedSingle;

            this.MouseClick += (o, e) =>
            {
                try
                {
                    // Without a clipboard image, the thrown exception is shown to the user through
                    // MessageBoxEx.
                    if (e.Button==MouseButtons.Right && !ReadOnly)
                    {
                        if (Clipboard.ContainsImage())
                        {
                            var img = Clipboard.GetImage();
                            Value=HtmlUtil.ImageToDataUri(img);
                        }
                        else
                            throw new Exception("Clipboard doesn't contain image");
                    }
                }
                catch(Exception exc)
                {
                    MessageBoxEx.Show(exc, false);
                }
            };
        }

        string _value;

        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                // An equal string does nothing. A null or empty string clears Image. If decoding
                // fails, the old Image stays, but the new string is kept and ValueChanged is still
                // raised.
                if (_value != value)
                {
                    _value = value;

                    try
                    {
                        if(!string.IsNullOrEmpty(_value))
                        {
                            var img = HtmlUtil.DataUriToImage(_value);
                            this.Image = img;
                        }
                        else
                            this.Image = null;
                    }
                    catch(Exception exc)
                    {
                        Trace.WriteLine(exc.ToString());
                    }

                    NotifyPropertyChanged();
                }
            }
        }
    }
}

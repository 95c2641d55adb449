/*
 * Editable view over a run of document text that keeps its own length, rereads its value from the
 * document after each change, re-highlights the run and raises TextChanged.
 */
using ICSharpCode.AvalonEdit.CodeCompletion;
using ICSharpCode.SharpDevelop.Editor;
using System;
using System.Linq;
using System.Windows.Media;

namespace obvaRel.Xsd.Gui
{
    public class TextViewString : TextView
    {

        public event Action TextChanged;
        ITextMarker _marker;

        int _length;
        string _value;

        public TextViewString(ITextDocument doc)
        {
            this.Document = doc;
        }

        public string Value
        {
            get { return _value; }
            set
            {
                // On the first assignment the text is inserted at Offset and highlighted; later
                // assignments replace the old run, with null written as an empty string.
                if (_value != value)
                {
                    _length = value == null ? 0 : value.Length;

                    if (_value != null)
                        this.Document.Replace(this.Offset, _value.Length, value ?? "");
                    else
                    {
                        this.Document.Insert(this.Offset, value);
                        this.Highlight();
                    }

                    _value = value;
                }
            }
        }


        public void Highlight()
        {
            _marker = Document.AvalonEdit.SetTextBackground(System.Windows.Media.Colors.AliceBlue, Offset, Length);
        }

        public override string Text
        {
            get
            {
                return Value;
            }
        }

        public override int Length
        {
            get
            {
                return _length;
            }
        }
        void Decrement(int offset)
        {
            this._length--;
            if (Offset + 2 <= offset && Document.GetText(offset - 2, 2) == "\r\n")
                this._length--;
        }
        public override void DeleteRange(int offset, int length)
        {
            // Only the part of the deleted range inside this view counts: with Offset 10 and
            // Length 8, deleting 10 characters at 15 gives 8 - 5 = 3, so Length drops to 5.
            var length2 = Length - (offset - Offset);
            var winLength = Math.Min(length2, length);
            SetLengthDelta(0 - winLength);
        }

        void SetLengthDelta(int delta)
        {
            this._length = this._length + delta;
            // Reading back from the document requires the document to already contain the change.
            this._value = this.Document.GetText(Offset,Length);
            this.Highlight();
            if (this.TextChanged != null)
                this.TextChanged();
        }
        public override void HandleUserInput(TextChangedEventArgs e)
        {
            // TextEntered arrives after the text is in the document, so the view grows by the
            // typed text's length; other event types are ignored.
            if (e.EventType == TextInputEventType.TextEntered)
            {
                SetLengthDelta(e.Text.Length);
                return;
            }
           
        }
    }
}

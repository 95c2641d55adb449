/*
 * Read-only view whose text comes straight from Value; it blocks every edit by marking key and
 * text input as handled.
 */
using ICSharpCode.AvalonEdit.CodeCompletion;
using ICSharpCode.SharpDevelop.Editor;
using System.Windows.Input;

namespace obvaRel.Xsd.Gui
{
    public class TextViewLabel : TextView
    {
        public string Value;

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
                return Text.Length;
            }
        }
        public override void HandleUserInput(TextChangedEventArgs e)
        {
            // Backspace and Delete key-downs and all preview text input are swallowed, so the user
            // can neither remove nor type characters.
            if (e.EventType == TextInputEventType.KeyDown && (e.Key == Key.Back || e.Key == Key.Delete))
                e.Handled = true;
            else if (e.EventType == TextInputEventType.PreviewTextInput)
                e.Handled = true;
        }
    }
}

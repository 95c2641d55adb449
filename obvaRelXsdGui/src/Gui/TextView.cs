/*
 * Defines the record the editor control passes to a text view for each input event, and the
 * abstract view that owns a run of text at Offset in an ITextDocument and decides how input
 * affects it.
 */
using ICSharpCode.AvalonEdit.CodeCompletion;
using System.Windows.Input;

namespace obvaRel.Xsd.Gui
{
    public class TextChangedEventArgs
    {
        public int Offset;
        public int SelectionStart;
        public int SelectionLength;
        public Key Key;
        public ModifierKeys Modifiers;
        /// <summary>
        /// A view sets this to true, and the caller copies it back to the WPF event to cancel the
        /// key or text input.
        /// </summary>
        public bool Handled;
        public TextInputEventType EventType;
        public string Text;

    }

    public abstract class TextView
    {
        public int Offset;
        public ITextDocument Document;

        public virtual string Name { get; set; }
        public virtual bool Visible { get; set; }

        public abstract int Length { get; }

        public abstract void HandleUserInput(TextChangedEventArgs e);

        public abstract string Text { get; }
        /// <summary>
        /// Does nothing unless a subclass overrides it.
        /// </summary>
        public virtual void DeleteRange(int offset, int length)
        {
        }
    }
}

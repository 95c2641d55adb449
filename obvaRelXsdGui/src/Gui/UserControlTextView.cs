/*
 * WinForms user control that hosts an AvalonEdit editor and serves as the ITextDocument that text
 * views read and write. InitAvalon builds the editor and forwards its key, text-input and change
 * events to the current TextView as TextChangedEventArgs; for the preview events the view's
 * Handled flag is copied back, letting the view cancel input. ShowAutoComplete opens a completion
 * list over a document range, and TextEntering inserts the selected item when a non-alphanumeric
 * character is typed while the list is open.
 */
using ICSharpCode.AvalonEdit.CodeCompletion;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Input;
using System.Windows.Media;

namespace obvaRel.Xsd.Gui
{
    public class UserControlTextView : UserControl, ITextDocument
    {
        IContainer components;
        private AvalonEditWinForms textEditor;
        /// <summary>
        /// The single view that receives all forwarded input; while it is null, events are only
        /// traced.
        /// </summary>
        public TextView TextView;
        public AvalonEditWinForms AvalonEdit { get { return this.textEditor; } }
        CompletionWindow completionWindow;

        public UserControlTextView()
        {
            // The editor is built after the designer setup, and only then are the document members
            // usable.
            InitializeComponent();
            this.InitAvalon(this);
        }
        public void SetTextView(TextView tv)
        {
            this.TextView = tv;
            // Assigning the whole document text fires the editor's TextChanged, which is already
            // forwarded to the new view.
            this.textEditor.Document.Text = tv.Text;
        }
        public string GetText(int offset, int length)
        {
            return this.textEditor.Document.GetText(offset, length);
        }

        public void Insert(int offset, string text)
        {
            this.textEditor.Document.Insert(offset, text);
        }
        public void Replace(int offset, int length, string text)
        {
            // Calls with a negative offset or one at or past the end are skipped without error;
            // with 10 characters, Replace(10, 0, "x") changes nothing.
            if (this.textEditor.Document.TextLength > offset && offset > -1)
                this.textEditor.Document.Replace(offset, length, text);
        }
        /// <summary>
        /// Zpřístupní možnost zobrazení a použítí complete handleru pro managed objekty.
        /// </summary>
        /// <param name="items">Nabízaná data</param>
        /// <param name="startOffset">Segment offset</param>
        /// <param name="endOffset">Segment end offset</param>
        public void ShowAutoComplete(ICompletionData[] items, int startOffset, int endOffset)
        {
            // Each call creates a new window and overwrites the reference to any earlier one.
            this.completionWindow = new CompletionWindow(this.textEditor.TextArea);
            this.completionWindow.CompletionList.InsertionRequested += (o, e) =>
            {
                CompletionData completionItem = (o as CompletionList).SelectedItem as CompletionData;
                if (completionItem != null)
                    Trace.WriteLine("InsertionRequested: " + completionItem.Text);
            };
            IList<ICompletionData> data = this.completionWindow.CompletionList.CompletionData;

            foreach (ICompletionData item in items)
                data.Add(item);        

            // The range is applied only when it is non-empty and starts at zero or later; for 4
            // and 7 the item matching the three characters at offset 4 is preselected, otherwise
            // the window keeps its default range.
            if (endOffset - startOffset > 0 && startOffset >= 0)
            {
                this.completionWindow.StartOffset = startOffset;
                this.completionWindow.EndOffset = endOffset;
                this.completionWindow.CompletionList.SelectItem(this.textEditor.Document.GetText(startOffset, endOffset - startOffset));
            }
            this.completionWindow.Show();
            // Clearing the field on close is what lets TextEntering stop forwarding input to the
            // list.
            this.completionWindow.Closed += (param0, param1) =>
            {
                this.completionWindow = null;
            };
        }

        private void textEditor_TextArea_TextEntered(Object sender, TextCompositionEventArgs e)
        {
            if (e.Text == ".")
            {
            }
        }

        private void textEditor_TextArea_TextEntering(object sender, TextCompositionEventArgs e)
        {
            // Runs only while a completion window is open.
            if (e.Text.Length > 0 && completionWindow != null)
            {
                if (!char.IsLetterOrDigit(e.Text[0]))
                {
                    // Whenever a non-letter is typed while the completion window is open,
                    // insert the currently selected element.
                    this.completionWindow.CompletionList.RequestInsertion(e);
                }
            }
        }
        /// <summary>
        /// Caret and selection are read from the editor at the moment of the event; Text is set
        /// only for composition events, and Key and Modifiers only for key events, so a TextChanged
        /// record has a null Text and Key.None.
        /// </summary>
        private TextChangedEventArgs GetArgs(TextInputEventType eventType, System.Windows.Input.KeyEventArgs keyEventArgs, TextCompositionEventArgs textCompositionEventArgs)
        {
            var args = new TextChangedEventArgs
            {
                EventType = eventType,
                Offset = textEditor.CaretOffset,
                SelectionStart = textEditor.SelectionStart,
                SelectionLength = textEditor.SelectionLength,
            };
            if (textCompositionEventArgs != null)
            {
                args.Text = textCompositionEventArgs.Text;
            }
            if (keyEventArgs != null)
            {
                args.Key = keyEventArgs.Key;
                args.Modifiers = keyEventArgs.KeyboardDevice.Modifiers;
            }
            return args;
        }
        void InitAvalon(Control parent)
        {
            this.textEditor = new AvalonEditWinForms("XML");

            this.textEditor.ShowLineNumbers = true;
            this.textEditor.FontFamily = new FontFamily("Consolas");
            this.textEditor.FontSize = 12.75;

            // End-of-line markers are drawn in the text.
            this.textEditor.Options.ShowEndOfLine = true;

            this.textEditor.PreviewKeyDown += new System.Windows.Input.KeyEventHandler(
                (o, e) =>
                {
                    Trace.WriteLine("PreviewKeyDown " + e.Key + " " + e.SystemKey + " " + e.KeyboardDevice.Modifiers);

                    var args = GetArgs(TextInputEventType.KeyDown, e, null);
                    if (this.TextView != null)
                        this.TextView.HandleUserInput(args);
                    // Copying Handled back lets a TextViewLabel stop Backspace and Delete before
                    // the editor acts on them.
                    e.Handled = args.Handled;
                });
            this.textEditor.TextChanged += new EventHandler(
                (o, e) =>
                {
                    Trace.WriteLine("TextChanged");

                    // The change itself is not described; the view gets only the caret and
                    // selection state.
                    var args = GetArgs(TextInputEventType.TextChanged, null, null);
                    if (this.TextView != null)
                        this.TextView.HandleUserInput(args);
                });
                
            this.textEditor.PreviewTextInput += new TextCompositionEventHandler(
                (o, e) =>
                {
                    Trace.WriteLine("PreviewTextInput");

                    var args = GetArgs(TextInputEventType.PreviewTextInput, null, e);
                    if (this.TextView != null)
                        this.TextView.HandleUserInput(args);
                    // A handled PreviewTextInput keeps the typed text out of the document.
                    e.Handled = args.Handled;
                });

            this.textEditor.TextArea.TextEntering += new TextCompositionEventHandler(
                (o, e) =>
                {
                    Trace.WriteLine("TextEntering");
                    this.textEditor_TextArea_TextEntering(o, e);                
                });

            this.textEditor.TextArea.TextEntered += new TextCompositionEventHandler(
                (o, e) =>
                {
                    Trace.WriteLine("TextEntered");
                    this.textEditor_TextArea_TextEntered(o, e);
                    // The view is told after the completion check, once the text has been
                    // inserted.
                    if (this.TextView != null)
                        this.TextView.HandleUserInput(GetArgs(TextInputEventType.TextEntered, null, e));
                    
                });
            // Without adding the WPF host to the parent's controls the editor would not be shown.
            parent.Controls.Add(this.textEditor.Host);
        }

        /// <summary>
        /// Only designer components are disposed here; the editor host is owned through the control
        /// collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code
        /// <summary>
        /// Sets only the control's name, size and font-based scaling; the editor itself is created
        /// in InitAvalon.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UserControlTextView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UserControlTextView";
            this.Size = new System.Drawing.Size(603, 482);
            this.ResumeLayout(false);
        }
        #endregion
    }
}

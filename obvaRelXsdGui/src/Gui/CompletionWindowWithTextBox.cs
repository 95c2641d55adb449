/*
 * A completion window whose content is a dock panel with a text box docked above the completion
 * list. Keys pressed in the box are passed to the list for navigation. Text edits are passed to
 * the caller's HandleTextChanged delegate.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using ICSharpCode.AvalonEdit.CodeCompletion;
using ICSharpCode.AvalonEdit.Editing;

namespace obvaRel.Xsd.Gui
{
	public class CompletionWindowWithTextBox : CompletionWindow
	{
        private TextBox snippetInput;
	    private bool _searchEnabled;

	    public string TextBoxText
	    {
	        get { return snippetInput.Text; }
	       
	    }

        /// <summary>
        /// Must be assigned before the user types, because the text-changed handler invokes it
        /// without a null check; its boolean result is ignored.
        /// </summary>
        public Func<TextChangedEventArgs, bool> HandleTextChanged;

	    public CompletionWindowWithTextBox(TextArea textArea): base(textArea)
	    {
	        // The text box is added first and docked to the top, so the completion list added
	        // after it fills the remaining space.
	        DockPanel panel = new DockPanel() { Children = { (snippetInput = new TextBox()) } };
	        this.Content = panel;

	        panel.Children.Add(this.CompletionList);
	        snippetInput.SetValue(DockPanel.DockProperty, Dock.Top);

	        Width = 150;
	        Height = 200;

	        // Focus goes to the text box once the window is loaded, so typing lands in the box
	        // rather than the editor.
	        this.Loaded += (param0, param1) => Keyboard.Focus(snippetInput);

            snippetInput.PreviewKeyDown += HandleKeyEventHandler;
	        snippetInput.TextChanged += HandleTextChangedEventHandler;
	    }

	    private void HandleKeyEventHandler(object sender, KeyEventArgs e)
	    {
            this.CompletionList.HandleKey(e);
	    }

        private void HandleTextChangedEventHandler(object sender, TextChangedEventArgs e)
        {
            HandleTextChanged(e);


        }

	}
}

/*
 * Bundles editor, text box and selection state plus key flags into public mutable fields, with no
 * logic or validation.
 */
namespace obvaRel.Xsd
{
    public class ActionContext
    {
        public string EditorText;
        public string TextBoxText;
        public string SelectedText;
        public int Position;
        public int OpenedAt;
        public int SelectionStart;
        public bool CtrlSpace;
        public bool CtrlV;
        public ContextAction PreviousAction;
    }
}

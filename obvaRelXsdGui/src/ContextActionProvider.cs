/*
 * Applies text edits to the editor document for bound segments and supplies context actions for
 * user input. ReplaceText replaces a range, places the segment over inserted text and can move
 * overlapping segments. ReplaceTextDispatched queues the same call on the editor's dispatcher.
 * HandleUserInput takes actions from the virtual GetUserActions and sets this provider as each
 * action's Parent.
 */
using obvaRel.Xsd.Gui;
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Threading;

namespace obvaRel.Xsd
{
    // Třída poskytující providera pro context akce a text updaty
    public partial class ContextActionProvider
    {
        public AvalonEditWinForms Editor;
        public ContextActionProvider(AvalonEditWinForms editor)
        {
            this.Editor = editor;
        }

        //Zobrazení hodnoty prvku v textu v editoru spolu s podviděním navázaného segmentu
        public void ReplaceText(BoundSegment segment, string text, int start = -1, int length = -1, bool moveOtherSegments = false)
        {

            // The flag stays true for both the document change and the segment adjustments below,
            // so anything reading it during these steps sees them as one update.
            Editor.SegmentManager.IsBeingUpdatedByReplaceText = true;
            Trace.WriteLine("ContextActionProvider.ReplaceText: " + segment.GetType() + " " + segment.StartOffset + " " + segment.Length);
            // Zjištění offsetu z parametru nebo prvku
            if (start == -1)
                start = segment.StartOffset;
            // A value of -1 means the segment's own bounds are used: for a segment at offset 5
            // with length 2, ReplaceText(segment, "abc") replaces those 2 characters with "abc".
            if (length == -1)
                length = segment.Length;

            Editor.TextArea.Document.Replace(start, length, text);

            // Only a zero-length range, which is a pure insertion, moves the segment here, and
            // only if the manager still holds it.
            if (length == 0)
            {
                var exist = Editor.SegmentManager.Segments.Contains(segment);

                if(exist) { 
                    // aktualizuji segment na offsetu
                    segment.StartOffset = start;
                    segment.Length = text.Length;
                }
            }

            if (moveOtherSegments)
            {
                var otherSegments = Editor.SegmentManager.GetSegmentsContainingOffset<BoundSegmentBase>(start).Where(o => o != segment);
                foreach (var other in otherSegments)
                {
                    // For example, with this segment at 10 and length 4, another segment at 8 with
                    // length 20 becomes start 14 and length 16.
                    other.StartOffset = segment.EndOffset;
                    other.Length -= segment.Length;
                }
            }

            Editor.SegmentManager.IsBeingUpdatedByReplaceText = false;
        }

        public void ReplaceTextDispatched(BoundSegment segment, string text, bool moveOtherSegments = false)
        {
            // Returns at once; start and length stay -1, so the segment's bounds at the moment the
            // call runs are used.
            this.Editor.Dispatcher.BeginInvoke(DispatcherPriority.Input, new Action(() => ReplaceText(segment, text, moveOtherSegments: moveOtherSegments)));
        }

        public ContextAction[] HandleUserInput(ActionContext ctx)
        {
            // A null result is passed through unchanged.
            var actions = GetUserActions(ctx);
            if (actions == null)
                return null;

            foreach (var action in actions)
                action.Parent = this;

            return actions;
        }
        public virtual ContextAction[] GetUserActions(ActionContext ctx)
        {
            return GetUserActions(ctx.EditorText, ctx.Position, ctx.CtrlSpace); 
        }
        public virtual ContextAction[] GetBoundSegments(object obj, string fieldName, string virtualName, int start, int length)
        {
            return null;
        }
    }
}

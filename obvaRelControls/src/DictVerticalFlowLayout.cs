/*
 * Grows or shrinks WinForms containers in height when GroupBox children are shown or hidden, and
 * sizes containers in width to fit their children. DoLayout runs the height pass and then the
 * width pass. AdjustHeight walks one container's children from top to bottom and keeps a running
 * height delta for GroupBoxes whose visibility does not match the space they occupy. It records
 * that delta as Adjustment entries: Top shifts for the children further down, and a height change
 * for the container. AdjustParentHeight adds its siblings' shifts and the ancestors' height
 * changes to the same list while ancestors are adjustable, and MakeAdjustments applies it.
 * AdjustWidth climbs ancestors the same way, and WebBrowserExtensions loads HTML and injects or
 * runs script.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace obvaRel.Controls
{
    public class VerticalFlowLayout 
    {
        /// <summary>
        /// Max width of the Graphics because the Graphics view grows as you draw
        /// </summary>
        public static int MaxWidth = 1000; 


        /// <summary>
        /// Each pass can resize ancestors of parent as well, not just parent; heights are settled
        /// before widths are computed.
        /// </summary>
        public static void DoLayout(Control parent)
        {
            AdjustHeight(parent);
            AdjustWidth(parent);
        }

        /// <summary>
        /// False only for a PanelEx that opts out of the layout.
        /// </summary>
        public static bool GetValueOrDefault(Control c)
        {
            return !(c is PanelEx p) || p.IsAdjustableByVerticalFlowLayout;
        }

        /// <summary>
        /// Horizontal max size is max of Right + Margin of each childs
        /// </summary>
        /// <param name="parent"></param>
        public static void AdjustWidth(Control parent)
        {
            // A PanelEx that opted out ends the width pass here, even when reached by recursion
            // from a child, so it and everything above keep their widths.
            if (parent is PanelEx panel && !panel.IsAdjustableByVerticalFlowLayout) return;

            // The recursion ends when it climbs past the top-level control and parent becomes
            // null.
            if (parent != null)
            {

                // Hidden children are ignored so they don't hold the container open.
                var children = parent.Controls.Cast<Control>().Where(c => c.Visible).ToArray();

                int x = 0, y = 0;

                // A right-anchored child follows the parent's right edge, so its Right says
                // nothing about the needed width; only its own width plus margins and padding
                // count.
                var rightSide = children.Where(c => (c.Anchor & AnchorStyles.Right) == AnchorStyles.Right).ToArray();
                Control[] leftSide = children.Where(c => (c.Anchor & AnchorStyles.Right) != AnchorStyles.Right).ToArray();

                // Example: a left child with Right 200, Margin.Right 3 and Padding.Right 5 gives x
                // = 208; a right-anchored child 150 wide with margins 3+3 and padding 5+5 gives y
                // = 166; the container becomes 208 wide.
                if (leftSide.Any())
                    x = leftSide.Max(c => c.Right + c.Margin.Right + parent.Padding.Right);

                if (rightSide.Any())
                    y = rightSide.Max(c => c.Width + c.Margin.Left + c.Margin.Right + parent.Padding.Right + parent.Padding.Left);
                
                int max = Math.Max(y, x);

                // The width may shrink as well as grow, and an ancestor that already has the
                // computed width stops the recursion.
                if (max != parent.Width)
                {
                    // remove right anchors
                    foreach (var c in rightSide) c.SetRightAnchor(false);

                    // With the right anchors off, the width change leaves those children where
                    // they are; the anchors come back only after all ancestors have been resized
                    // too.
                    parent.Width = max;

                    // The container's own parent may now need a different width to fit it.
                    AdjustWidth(parent.Parent);

                    foreach (var c in rightSide) c.SetRightAnchor(true);
                }

            }
        }

        /// <summary>
        /// One deferred change to one control: TopDelta moves it and HeightDelta is the requested
        /// height change. ComputedHeight is the height MakeAdjustments finally sets, where 0 means
        /// the height is left alone.
        /// </summary>
        [System.Diagnostics.DebuggerDisplay("HeightDelta {HeightDelta} TopDelta {TopDelta} {Control}")]
        public class Adjustment
        {
            public Control Control;
            public int HeightDelta, TopDelta;

            int _ComputedHeight;
            public int ComputedHeight
            {
                get => _ComputedHeight;
                set
                {
                    _ComputedHeight = value;
                }
            }

        }

        /// <summary>
        /// Decides whether a height change climbs above c: a PanelEx decides by its own flag, and
        /// any other control climbs only when its parent is a UserControl, GroupBox, Form or Panel.
        /// </summary>
        static bool IsParentAdjustable(Control c)
        {
            if (c is PanelEx pex) return pex.IsAdjustableByVerticalFlowLayout;

            return c.Parent is UserControl || c.Parent is GroupBox || c.Parent is Form || c.Parent is Panel;
        }

        /// <summary>
        /// changedControl is about to change height by heightDelta. Each level queues Top shifts
        /// for the visible siblings below it and a height change for its parent, then either climbs
        /// one level or applies the whole list; every chain ends in exactly one MakeAdjustments
        /// call.
        /// </summary>
        public static void AdjustParentHeight(Control changedControl, int heightDelta, List<Adjustment> adjustments)
        {
            Control parent = changedControl.Parent;
            if (parent == null)
            {
                // No parent, adjustment must finish
                MakeAdjustments(adjustments);
            }
            else
            {
                // Sorting by Top makes the later list entries the siblings below; if
                // changedControl is hidden, IndexOf gives -1 and every visible sibling is shifted.
                List<Control> children = parent.Controls.Cast<Control>().Where(c => c.Visible).OrderBy(c => c.Top).ToList();
                int index = children.IndexOf(changedControl);


                // all children next to changedControl adjust their Top
                for (int i = children.Count - 1; i > index; --i)
                {
                    // Siblings are queued bottom to top, and each container is queued after the
                    // controls inside it.
                    adjustments.Add(new Adjustment { Control = children[i], TopDelta = heightDelta });
                }

                adjustments.Add(new Adjustment { Control = parent, HeightDelta = heightDelta });

                // Example: when the parent is a GroupBox inside a Panel, the GroupBox's siblings
                // also shift and the Panel gets a height entry.
                if (IsParentAdjustable(parent))
                {
                    AdjustParentHeight(parent, heightDelta, adjustments);
                }
                else
                {
                    MakeAdjustments(adjustments);
                }
            }
        }


        static void AssertParentFollows(List<Adjustment> adjustments, int i)
        {
            var adj = adjustments[i];

            Control parent = null;

            for (int j = i + 1; j < adjustments.Count; ++j)
            {
                if (adjustments[j].HeightDelta != 0) parent = adjustments[j].Control;
            }
        }

        /// <summary>
        /// Works in two phases: the loop works out heights into ComputedHeight and applies Top
        /// shifts at once. Heights are set only after the loop, in list order.
        /// </summary>
        public static void MakeAdjustments(List<Adjustment> adjustments)
        {
            // AdjustHeight passes one delta up the whole chain, so all HeightDelta entries start
            // with the same sign. Reversing for growth puts the outermost container first.
            // Shrinking keeps the inner-to-outer order, so a scrolled panel met early can reduce
            // or stop the changes to the entries after it.
            bool grow = adjustments.Any(o => o.HeightDelta > 0);

            if (grow) adjustments.Reverse();

            WriteLine(grow ? "GROW" : "SHRINK");

            WriteLine("BEFORE ADJUSTMENT");

            foreach (var adj in adjustments)
            {
                var c = adj.Control;
                WriteLine("MakeAdjustments " + c.GetType() + " " + c.Text + " TopDelta " + adj.TopDelta
                        + " HeightDelta " + adj.HeightDelta
                        + " Top " + c.Top + " Height " + c.Height + " DisplayRectangle " + c.DisplayRectangle + " ClientRectangle " + c.ClientRectangle
                        );
            }

            WriteLine("DURING ADJUSTMENT");

            for (int i = 0; i < adjustments.Count; ++i)
            {
                Adjustment adj = adjustments[i];
                Control c = adj.Control;

                WriteLine("MakeAdjustments " + c.GetType() + " " + c.Text + " TopDelta " + adj.TopDelta + " HeightDelta " + adj.HeightDelta
                    + " Top " + c.Top + " Height " + c.Height + " DisplayRectangle " + c.DisplayRectangle
                );


                // A control anchored exactly bottom and right is neither resized nor moved, since
                // this skips its TopDelta too.
                if (c.Anchor == (AnchorStyles.Bottom | AnchorStyles.Right))
                {
                    WriteLine("skip");
                    continue;
                }

                if (adj.HeightDelta != 0)
                {
                    // If the height of the control is larger than the display area then the control may be scrolling inside
                    bool controlScrollsOnGrow = c is Panel && (c.DisplayRectangle.Y < 0 ||
                        !(c.DisplayRectangle.Y + c.DisplayRectangle.Height + c.Padding.Bottom == c.ClientRectangle.Height));


                    // controlScrollsOnGrow holds for a Panel whose display area is scrolled up, or
                    // whose display rectangle bottom plus bottom padding does not meet the client
                    // height.
                    if (adj.HeightDelta < 0) // SHRINK
                    {
                        // If the height of the control is larger than the display area then the control may be scrolling inside
                        if (!controlScrollsOnGrow)
                        {
                            // A bottom-anchored control with a parent gets no computed height
                            // here, and its TopDelta is skipped as well.
                            if ((c.Anchor & AnchorStyles.Bottom) == AnchorStyles.Bottom && c.Parent != null)
                            {
                                WriteLine("SHRINK BY ANCHOR");
                                continue;
                            }

                            // Example: Height 300 with delta -120 gives 180.
                            adj.ComputedHeight = c.Height + adj.HeightDelta;
                        }
                        else
                        {
                            // Example: DisplayRectangle.Height 500, ClientRectangle.Height 320 and
                            // Padding.Horizontal 20 give 500 - 300 = 200 hidden.
                            int hiddenDisplayedHEight = c.DisplayRectangle.Height - (c.ClientRectangle.Height - c.Padding.Horizontal);
                           
                            // The hidden part covers only some of the shrink. Example: hidden 50
                            // with delta -120 gives origin -70. A 300-high panel becomes 230, and
                            // every later nonzero HeightDelta and TopDelta becomes -70.
                            if (hiddenDisplayedHEight < 0 - adj.HeightDelta)
                            {
                                WriteLine("!!!! hidden height " + hiddenDisplayedHEight);

                                int origin = adj.HeightDelta + hiddenDisplayedHEight;

                                if ((c.Anchor & AnchorStyles.Bottom) != AnchorStyles.Bottom || c.Parent == null)
                                    adj.ComputedHeight = c.Height + origin;

                                AssertParentFollows(adjustments, i);

                                for (int j = i + 1; j < adjustments.Count; ++j)
                                {
                                    if (adjustments[j].HeightDelta != 0) adjustments[j].HeightDelta = origin;
                                    if (adjustments[j].TopDelta != 0) adjustments[j].TopDelta = origin;
                                }
                            }
                            else
                            {
                                AssertParentFollows(adjustments, i);
                                // Entries after this one are never reached, so outer containers
                                // keep their heights and lower siblings their Tops; earlier
                                // entries still get their heights set below.
                                break; // child is scrolled and has hidden rows to fill shrink space. stop
                            }
                        }
                    }
                    else // GROW
                    {
                        // Under a PanelEx, or with no parent, a control other than a Form grows by
                        // the full delta with no cap.
                        bool parentCanScroll = (c.Parent is PanelEx || c.Parent == null) && !(c is Form);
                        if (parentCanScroll)
                        {
                            WriteLine("PARENT CAN SCROLL");
                            adj.ComputedHeight = c.Height + adj.HeightDelta;
                        }
                        else
                        {
                            // A max height of 0 means no cap. Example: Height 400, delta 150 and
                            // MaxHeight 500 give 500 rather than 550.
                            int maxHeight = c is PanelEx ? ((PanelEx)c).MaxHeight : (c is FormDialog ? ((FormDialog)c).MaxHeight : c.MaximumSize.Height);

                            if (!parentCanScroll && maxHeight > 0 && adj.HeightDelta + c.Height > maxHeight)
                                adj.ComputedHeight = maxHeight;
                            else
                                adj.ComputedHeight = c.Height + adj.HeightDelta;
                        }
                    }
                }

                if (adj.TopDelta != 0)
                {
                    // Tops move at once, before any height in the list has been set.
                    c.Top += adj.TopDelta;
                }

                WriteLine("\t=> Height " + c.Height + " Top " + c.Top);
            }

            // Entries whose ComputedHeight stayed 0 keep their height: Top-only shifts, skipped
            // anchored controls, and those after a break.
            foreach (var adj in adjustments)
            {
                if (adj.ComputedHeight != 0)
                    adj.Control.Height = adj.ComputedHeight;
            }

            WriteLine("AFTER ADJUSTMENT");

            foreach (var adj in adjustments)
            {
                var c = adj.Control;
                WriteLine("MakeAdjustments " + c.GetType() + " " + c.Text + " TopDelta " + adj.TopDelta
                        + " HeightDelta " + adj.HeightDelta
                        + " Top " + c.Top + " Height " + c.Height + " DisplayRectangle " + c.DisplayRectangle + " ClientRectangle " + c.ClientRectangle
                        );
            }
        }

        static void Check(Control c, int heightDelta)
        {
            if (heightDelta < 0 && c.DisplayRectangle.Height + heightDelta < 0) throw new Exception("Negative component height");
        }


        /// <summary>
        /// Unlike AdjustParentHeight, this scans hidden children too, sorted by Top. Only GroupBox
        /// children change the running delta, and every child after the first change gets a Top
        /// shift equal to the delta so far.
        /// </summary>
        public static void AdjustHeight(Control parent)
        {
            int heightDelta = 0;

            WriteLine("\r\n=== AdjustHeight(Control parent) PARENT ===\r\n"
                + parent.GetType() + " " + parent.Text
                + " Location=" + parent.Location
                + " Top " + parent.Top + " Bottom " + parent.Bottom + " Right " + parent.Right
                + " " + parent.Size
                + " DisplayRectangle " + parent.DisplayRectangle
                + " ClientRectangle " + parent.ClientRectangle
                );


            Control[] children = parent.Controls.Cast<Control>().OrderBy(c => c.Top).ToArray();

            List<Adjustment> adjustments = new List<Adjustment>();

            for (int i = 0; i < children.Length; ++i)
            {
                var child = children[i];

                // This entry is queued before the child's own contribution is added, so a GroupBox
                // moves by the changes above it, not by its own.
                if (heightDelta != 0)
                {
                    adjustments.Add(new Adjustment { Control = child, TopDelta = heightDelta });
                }


                if (child is GroupBox g)
                {
                    bool lastChild = i + 1 == children.Length;

                    // gap is the distance from this child's Top to the next child's Top, or to the
                    // parent's height for the last child.
                    int gap = (lastChild ? parent.Height : children[i + 1].Top) - child.Top;

                    // A visible GroupBox with no space reserved needs its full height and margins
                    // plus the neighbours' margins or the parent's padding. Example: Height 100,
                    // Margin.Vertical 6, previous bottom margin 3 and next top margin 3 give 112.
                    if (child.Visible && gap == 0)
                    {
                        heightDelta += child.Height + child.Margin.Vertical;

                        if (i > 0) heightDelta += children[i - 1].Margin.Bottom;
                        else heightDelta += parent.Padding.Top;

                        if (!lastChild) heightDelta += children[i + 1].Margin.Top;
                        else heightDelta += parent.Padding.Bottom;

                        WriteLine("heightDelta " + heightDelta + " gap " + gap);
                    }
                    else if (child.Visible && gap < child.Height) // grow
                    {
                        int heightDeltaStep = child.Height + child.Margin.Vertical - gap;
                        heightDelta += heightDeltaStep;
                        
                        WriteLine("heightDelta total " + heightDelta + " current " + heightDeltaStep + " gap " + gap);
                    }
                    else if (!child.Visible && gap >= child.Height) // shrink

                    {

                        // This reduces to -gap, so a hidden GroupBox gives back all the space up
                        // to the next child. Example: gap 120 gives -120.
                        int heightDeltaStep = 0 - (child.Height + child.Margin.Vertical) - (gap - (child.Height + child.Margin.Vertical)); 

                        heightDelta += heightDeltaStep;

                        WriteLine("heightDelta total " + heightDelta + " current " + heightDeltaStep + " gap " + gap);
                    }
                }
            }


            WriteLine("Height: " + parent.Height);

            // With no net change nothing is queued and no control moves.
            if (heightDelta != 0)
            {
                WriteLine("AdjustHeight() " + heightDelta);

                // The parent's own height entry is queued here; AdjustParentHeight then shifts the
                // parent's siblings and climbs further.
                adjustments.Add(new Adjustment { Control = parent, HeightDelta = heightDelta });

                AdjustParentHeight(parent, heightDelta, adjustments);
            }
        }

        static void WriteLine(object o)
        {
        }
    }

    public static class WebBrowserExtensions
    {
        /// <summary>
        /// Assigning DocumentText loads the HTML asynchronously, so wb.Document may not hold it yet
        /// when this returns.
        /// </summary>
        public static void SetHtml(this WebBrowser wb, string html)
        {
             wb.Navigate("about:blank");
             wb.Document.Write(string.Empty);
             wb.DocumentText = html;
        }

        public static object RunJsScript(this WebBrowser wb, string js)
        {
            return RunJsScript(wb.Document, js);
        }

        public static void InjectScript(this WebBrowser wb, string js)
        {
            InjectScript(wb.Document, js);
        }

        /// <summary>
        /// js becomes the body of a global function with a random name, which is injected and then
        /// called by name, so a return inside js is the result. Example: "return 1+1;" becomes
        /// "function fn_&lt;n&gt;(){return 1+1;}".
        /// </summary>
        public static object RunJsScript(HtmlDocument doc, string js)
        {
            string fn = "fn_" + new Random().Next();

            string script = "function " + fn + "(){" + js + "}";

            InjectScript(doc, script);
            return doc.InvokeScript(fn);
        }

        /// <summary>
        /// The script goes into the first head element, with its source set through the element's
        /// text attribute.
        /// </summary>
        public static void InjectScript(HtmlDocument doc, string js)
        {
            var head = doc.GetElementsByTagName("head")[0];

            var scriptEl = doc.CreateElement("script");

            scriptEl.SetAttribute("text", js);
            head.AppendChild(scriptEl);
        }

    }

}

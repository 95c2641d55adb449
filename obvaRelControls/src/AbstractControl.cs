/*
 * Sizes are computed bottom-up and positions assigned top-down, so ComputeDimensions must run on a
 * tree before ComputeChildrenPositions, which reads the Width and Height it stores. SizeComputed
 * caches the result per node, and recomputeSize forces the whole subtree to be measured again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Xsd;

namespace obvaRel.Controls
{
    /// <summary>
    /// One control of a generated editor together with the schema nodes it shows. Children are
    /// stacked top to bottom; a control without children keeps its own size.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("{Name}")]
    public class AbstractControl
    {
        public Control Control;
        public Node FieldNode;
        public string Name;
        public int Width, Height;
        public bool SizeComputed;
        public List<AbstractControl> AbstractControls = new List<AbstractControl>();

        protected AbstractControl()
        {
        }

        public AbstractControl(Control control)
        {
            Control = control;
        }

        public virtual Node TypeNode { get; set; }
        public virtual Node CodeNode { get; set; }

        public string Text
        {
            get { return Control.Text; }
            set { Control.Text = value; }
        }

        public virtual string ControlType
        {
            get { return Control.GetType().Name; }
        }

        /// <summary>
        /// Once SizeComputed is set, a call without recomputeSize returns at once and does not
        /// visit the children, so sizes changed below a measured node stay stale until a forced
        /// recompute.
        /// </summary>
        public virtual void ComputeDimensions(bool recomputeSize = false, int level = 0)
        {
            if (!SizeComputed || recomputeSize)
            {
                if (AbstractControls.Count == 0)
                {
                    Width = Control.Width;
                    Height = Control.Height;
                }
                else
                {
                    foreach (var child in AbstractControls)
                        child.ComputeDimensions(recomputeSize, level + 1);
                    // Example: two children of 100×20 and 80×30 with padding 5 on every side give
                    // Width 100 + 10 = 110 and Height 20 + 30 + 10 = 60.
                    Width = AbstractControls.Max(o => o.Width) + Control.Padding.Horizontal;
                    Height = AbstractControls.Sum(o => o.Height) + Control.Padding.Vertical;
                }
                SizeComputed = true;
            }
        }

        /// <summary>
        /// Uses the stored child sizes, so the tree must be measured first; each child is placed at
        /// the left padding and below the previous one, and the right and bottom padding enter only
        /// through the parent's computed size.
        /// </summary>
        public virtual void ComputeChildrenPositions()
        {
            int top = Control.Padding.Top;
            foreach (var child in AbstractControls)
            {
                child.Control.Location = new System.Drawing.Point(Control.Padding.Left, top);
                child.Control.Size = new System.Drawing.Size(child.Width, child.Height);
                top += child.Height;
                child.ComputeChildrenPositions();
            }
        }
    }
}

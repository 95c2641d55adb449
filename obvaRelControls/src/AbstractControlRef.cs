/*
 * Stands in for another control on a combo-box field, borrowing its type, code node and size while
 * owning only an empty UserControl; ModelAndCtx pairs a change-notifying model with a context.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using obvaRel.Xsd;
using obvaRel.Util;
using FastGraphDB;

namespace obvaRel.Controls
{
    [System.Diagnostics.DebuggerDisplay("{Name}")]
    public class AbstractControlRef : AbstractControl
    {
        public AbstractControlRef(Node fieldNode, AbstractControl reference)
        {
            // Only combo-box field nodes are accepted; any other kind throws before any field is
            // set.
            if (!fieldNode.IsCSharpType(CSharpNodeType.ComboBox, CSharpNodeType.ComboBoxEmpty)) throw new Exception();
            FieldNode = fieldNode;
            Reference = reference;
            base.Control = new UserControl();
            // For example, "userControl" followed by the field's safe name with its first letter
            // upper-cased.
            Name = StringUtil.FirstCharLowerCase(this.Control.GetType().Name) + StringUtil.FirstCharUpperCase(FieldNode.NameSafe);
        }

        public AbstractControl Reference;

        public override string ControlType
        {
            get { return Reference.ControlType; }
        }

        /// <summary>
        /// Both nodes are read from Reference, and setting either one throws.
        /// </summary>
        public override Node TypeNode { get { return Reference.TypeNode; } set { throw new Exception(); } }
        public override Node CodeNode { get { return Reference.CodeNode; } set { throw new Exception(); } }

        public override void ComputeDimensions(bool recomputeSize = false, int level = 0)
        {
            if (!SizeComputed || recomputeSize)
            {
                // Optional fields, members of a choice of complex types and fields under a tab
                // control take no space.
                if (FieldNode.MinOccurs == 0 || FieldNode.Parent.IsChoiceOfComplexTypes || FieldNode.Parent.IsCSharpTypeInHierarchy(CSharpNodeType.TabControl))
                {
                    Width = 0;
                    Height = 0;
                }
                else
                {
                    // The referenced control is sized first, one level deeper, so its width and
                    // height are ready to copy.
                    Reference.ComputeDimensions(recomputeSize, level + 1);
                    Width = Reference.Width;
                    Height = Reference.Height;
                }

                SizeComputed = true;
            }
        }

        public override void ComputeChildrenPositions()
        {
        }
    }

    public class ModelAndCtx
    {
        public INotifyPropertyChanged Model;
        public AbstractCtx Ctx;

    }



}

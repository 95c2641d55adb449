using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4
{
    /// <summary>
    /// Editor of a model type built from the type's fields, one row each as in the designed
    /// editors: the field's name (a check box for an optional field other than a list, checked
    /// when the value exists), its input (a link that opens a child block or list, a combo of the
    /// field's value set or enumeration, or a text box that parses into the field's type) and its
    /// validation message.
    /// </summary>
    public class UserControlGeneric<TModel> : UserControlBaseWithCtx<Ctx> where TModel : class, IValidatable
    {
        public TModel Model { get; set; }

        public override IValidatable Validatable { get { return Model; } }

        public override ValidationProfile Profile { get; set; }

        public override void Bind(IValidatable model)
        {
            BindExact((TModel)model);
        }

        public void BindExact(TModel model)
        {
            if (Model == model) return;
            Model = model;
            SuspendLayout();
            Controls.Clear();
            int y = 5;
            foreach (var pi in EditorBinder.Fields(typeof(TModel)))
            {
                var n = pi.Name.FirstCharUpperCase();
                var field = pi.GetCustomAttribute<FieldAttribute>();
                Control input;
                if (EditorBinder.IsList(pi.PropertyType) || typeof(IValidatable).IsAssignableFrom(pi.PropertyType))
                    input = new LinkLabelEx { Name = "linkLabelEx" + n, Text = pi.Name };
                else if (pi.PropertyType == typeof(string) && (typeof(TModel).GetProperty(pi.Name + "_ValueSet") != null || field.Enumeration != null))
                    input = new ComboBoxTyped<string> { Name = "comboBoxTyped" + n, DropDownStyle = ComboBoxStyle.DropDownList };
                else
                    input = new TextBox { Name = "textBox" + n, BorderStyle = BorderStyle.FixedSingle };
                input.Location = new Point(156, y);
                input.Size = new Size(300, 21);
                Control caption = field.Optional && !EditorBinder.IsList(pi.PropertyType)
                    ? new CheckBox { Name = "checkBox_" + input.Name }
                    : new Label { Name = "label_" + input.Name };
                caption.Text = pi.Name;
                caption.Location = new Point(5, y);
                caption.Size = new Size(150, 21);
                if (!string.IsNullOrEmpty(field.Label)) caption.SetToolTip(field.Label);
                var error = new Label { Name = "label" + n + "Error", Location = new Point(457, y), Size = new Size(150, 21), AutoEllipsis = true, ForeColor = Color.Red };
                Controls.Add(caption);
                Controls.Add(input);
                Controls.Add(error);
                y += 21;
            }
            ClientSize = new Size(612, y + 5);
            ResumeLayout(false);
            EditorBinder.Bind(this, model);
            OnBound();
        }
    }
}

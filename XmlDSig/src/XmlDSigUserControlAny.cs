/*
 * A Windows Forms control that holds an untyped object as its model and exposes it for validation.
 * Bind passes the model to BindExact, which stores it, lays the control out vertically and then
 * raises OnBound.
 */
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using XmlDSig.http___www_w3_org_2000_09_xmldsig_;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;

namespace XmlDSig
{
    /// <summary>
    /// Modifier for type UserControlBase of class UserControlBase<Ctx> (UserControlAny).
    /// </summary>
    public class UserControlAny : UserControlBaseWithCtx<Ctx>
    {
        public System.ComponentModel.IContainer components;

        /// <summary>
        /// Model property.
        /// </summary>
        public object Model
        {
            get;
            set;
        }

        public override IValidatable Validatable
        {
            // The cast throws if a non-null Model does not implement IValidatable; a null Model
            // gives null.
            get { return (IValidatable)Model; }
        }

        public override ValidationProfile Profile
        {
            get;
            set;
        }

        public UserControlAny()
        {
            InitializeComponent();
        }

        public override void Bind(IValidatable model)
        {
            BindExact(model);
        }

        public void BindExact(object model)
        {
            // Rebinding the same instance returns early, so layout and OnBound run only when the
            // model changes.
            if (Model == model) return;
            Model = model;
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }

        public void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Padding = new Padding(5, 5, 5, 5);
            Margin = new Padding(0, 0, 0, 0);
            ClientSize = new Size(100, 21);
            Name = "userControlAny";
            Text = "userControlAny";
            ResumeLayout(false);
        }

        public override string ToString()
        {
            // If components is null, string.Concat returns "", which the filter drops.
            string[] parts = new string[] { string.Concat(components) };
            return LinqUtil.Join(parts.Where(part => part != ""), ", ");
        }
    }
}

/*
 * Exposes the control's code-list model through a property over a backing field, and routes the
 * base class's untyped Bind call to the typed BindExact method.
 */
using Dasta4.Uzis;

using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;

using System.Windows.Forms;

namespace Dasta4
{
    public partial class UserControlCiselnikUzis : UserControlBaseWithCtx<Ctx>
    {
        public CiselnikUzis Model { get { return this._model; } set { this._model = value; } }

        public override IValidatable Validatable
        {
            get
            {
                // The code lists are no IValidatable, so there is nothing to validate: null.
                return this.Model as IValidatable;
            }
        }

        public override ValidationProfile Profile { get => this._profile; set => this._profile = value; }



        public UserControlCiselnikUzis()
        {
            InitializeComponent();
        }

        public override void Bind(IValidatable model)
        {
            // The direct cast throws InvalidCastException for any other IValidatable type, while
            // null passes through to BindExact unchanged.
            this.BindExact((CiselnikUzis)model);
        }
    }
}

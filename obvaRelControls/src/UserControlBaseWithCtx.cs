/*
 * Gives controls a typed context that is created on first read and that, when set, is shared with
 * every nested control of the same type argument.
 */
using System;
using System.Windows.Forms;

namespace obvaRel.Controls {
    public class UserControlBaseWithCtx<T> : UserControlBase, IHasCtx where T : AbstractCtx {
        private T _ctx;

        private T CreateContext() {
            // Needs a public parameterless constructor on T.
            return (T)Activator.CreateInstance(typeof(T));
        }

        public virtual T Ctx {
            get {
                return _ctx ?? (_ctx = CreateContext());
            }
            set {
                SetCtx(this, value);
            }
        }

        /// <summary>
        /// Recurses through all child controls, so one assignment reaches nested controls at any
        /// depth.
        /// </summary>
        private static void SetCtx(Control control, T ctx) {
            if (control is UserControlBaseWithCtx<T>)
                ((UserControlBaseWithCtx<T>)control)._ctx = ctx;

            foreach (Control childControl in control.Controls) {
                SetCtx(childControl, ctx);
            }
        }

        /// <summary>
        /// Reading gives null until a context is created or set; setting an object that is not a T
        /// throws.
        /// </summary>
        public AbstractCtx AbstractCtx {
            get {
                return _ctx;
            }
            set {
                _ctx = (T)value;
            }
        }
    }
}

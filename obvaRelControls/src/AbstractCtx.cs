/*
 * Base class for view contexts that controls carry to open, show and refresh models. Contexts of
 * other types are cached in OtherCtxByType and created on first request, so one context reuses one
 * peer per type. Show is the path for opening a model. It first closes the dialog hosting the
 * sender. It then passes the model to ShowCallback when one is set, or otherwise to the object
 * explorer together with the sender's context. Errors from Show and from actions run through Try
 * appear in a message box and are not rethrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;

namespace obvaRel.Controls
{
    public abstract class AbstractCtx
    {
        public delegate void ShowDlg(object sender, object model, string fieldName = null);
        public ShowDlg ShowCallback;
        protected AbstractCtx()
        {
        }

        /// <summary>
        /// Dictionary containing context of other types.
        /// </summary>
        public Dictionary<Type, AbstractCtx> OtherCtxByType = new Dictionary<Type, AbstractCtx>();
        /// <summary>
        /// Looks up the cached context for T. On a miss it creates one with T's parameterless
        /// constructor and stores it, so later calls return that same instance.
        /// </summary>
        public T GetOtherContext<T>() where T: AbstractCtx
        {
            AbstractCtx ctx = null;
            if(!OtherCtxByType.TryGetValue(typeof(T), out ctx)) {
                ctx =  (T)Activator.CreateInstance(typeof(T));
                OtherCtxByType[typeof(T)] = ctx;
                return (T)ctx;
            } else {
                return (T)ctx;
            }
        }

        /// <summary>
        /// Shows the specified model.
        /// </summary>
        /// <param name="model">The model to show.</param>
        public virtual void Show(object sender, object model, string fieldName = null, object modelPrev = null)
        {
            try {
                // Nothing happens for a null model, or when model is the same reference as
                // modelPrev, so selecting the current object again does not reopen it.
                if (model != null && model != modelPrev) {
                    Control control = sender as Control;
                    // Only a FormDialog that is the sender's grandparent is closed. A dialog
                    // higher up the control tree stays open.
                    if(control != null && control.Parent != null && control.Parent.Parent as FormDialog != null)
                        (control.Parent.Parent as FormDialog).Close();
                    if(ShowCallback != null)
                         ShowCallback(sender, model, fieldName);
                    else if (model is INotifyPropertyChanged && sender is IHasCtx) 
                        FormDialog.ShowObjectExplorer(null, null, new ModelAndCtx { Model = (INotifyPropertyChanged)model, Ctx = ((IHasCtx)sender).AbstractCtx});
                }
            }
            catch (Exception e) {
                MessageBoxEx.Show(e);
            }
        }

        /// <summary>
        /// Populates the menu.
        /// </summary>
        /// <param name="strip">The tool strip.</param>
        public virtual void PopulateMenu(ToolStrip strip)
        {
        }

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        public virtual void Init()
        {
        }

        /// <summary>
        /// Updates controls using the specified hint.
        /// </summary>
        /// <param name="hint">The hint.</param>
        public virtual void UpdateView(object hint)
        {
        }

        /// <summary>
        /// Uses the name TypeUtil finds for the item. If there is none, it falls back to the item's
        /// ToString text passed through StringUtil.TrimLength with a limit of 50.
        /// </summary>
        public virtual string ArrayItemToString(object item)
        {
            return TypeUtil.GetObjectName(item) ?? StringUtil.TrimLength(item.ToString(), 50);
        }

        /// <summary>
        /// Runs the action and reports any exception through MessageBoxEx with false as the second
        /// argument, so the caller carries on after a failure.
        /// </summary>
        public void Try(Action a)
        {
            try
            {
                a();
            }
            catch (Exception e)
            {
                MessageBoxEx.Show(e, false);
            }
        }
    }
}

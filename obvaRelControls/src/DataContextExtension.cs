/*
 * Every entry point makes its controller with Activator.CreateInstance, so the controller type
 * needs a public parameterless constructor, then gets the view model from it and passes it to
 * Show. Show wraps the editor from GetEditor in a FormDialog that is either modal or owned and
 * modeless. InvokeDialog also writes the view model back into the dialog object and runs its Ok
 * action after the editor closes with OK.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using obvaRel.Xsd;

namespace obvaRel.Controls
{
    /// <summary>
    /// Runs the controller actions behind bound buttons and links: a fresh controller of the
    /// expression's parameter type computes the view model, which is shown in its editor inside a
    /// FormDialog.
    /// </summary>
    public static class DataContextExtension
    {
        public static DataContextWrapper GetDataContextWrapper(Control control)
        {
            return new DataContextWrapper { Control = control };
        }

        public class DataContextWrapper
        {
            public Control Control;

            /// <summary>
            /// expr is Expression&lt;Func&lt;TController, TViewModel&gt;&gt;.
            /// </summary>
            public void Invoke(Control sender, object model, LambdaExpression expr, Type ucType, bool modeless)
            {
                InvokeFunc(sender, model, expr.Compile(), ucType, modeless);
            }

            /// <summary>
            /// func is a Func&lt;TController, TChild&gt;.
            /// </summary>
            public void InvokeFunc(Control sender, object model, object func, Type ucType, bool modeless)
            {
                var d = (Delegate)func;
                // The controller type is the delegate's first generic argument, so func must be a
                // generic delegate whose first type argument is the controller.
                object controller = Activator.CreateInstance(d.GetType().GetGenericArguments()[0]);
                object viewModel = d.DynamicInvoke(controller);
                // A null view model shows nothing.
                if (viewModel != null)
                    Show(sender, viewModel, ucType, modeless, null);
            }

            /// <summary>
            /// dialog is a Dialog&lt;TModel&gt; or DialogT: its GetModel fills Model, which is edited,
            /// and its Ok runs when the editor closes with OK.
            /// </summary>
            public void InvokeDialog(Control sender, object model, object dialog, Type ucType, bool modeless)
            {
                var dialogType = dialog.GetType();
                var getModel = (LambdaExpression)dialogType.GetProperty("GetModel").GetValue(dialog);
                // The controller type is GetModel's first lambda parameter.
                object controller = Activator.CreateInstance(getModel.Parameters[0].Type);
                object viewModel = getModel.Compile().DynamicInvoke(controller);
                dialogType.GetProperty("Model").SetValue(dialog, viewModel);
                Show(sender, viewModel, ucType, modeless, () =>
                {
                    var ok = (LambdaExpression)dialogType.GetProperty("Ok").GetValue(dialog);
                    if (ok != null)
                    {
                        // Ok may name another controller type than GetModel.
                        object okController = ok.Parameters[0].Type == controller.GetType() ? controller : Activator.CreateInstance(ok.Parameters[0].Type);
                        ok.Compile().DynamicInvoke(okController);
                    }
                });
            }

            /// <summary>
            /// With no ucType, a scrolling UserControl is generated by BindModel. Otherwise an
            /// IHasValidatable editor is bound directly when the view model is IValidatable, else
            /// through the first IBindable&lt;T&gt; the editor implements whose T accepts the view
            /// model; with neither, an exception is thrown.
            /// </summary>
            static UserControl GetEditor(object viewModel, Type ucType)
            {
                if (ucType == null)
                {
                    var uc = new UserControl { AutoScroll = true };
                    uc.BindModel(viewModel);
                    // The generated control takes the height of its first child, so it needs at
                    // least one child after BindModel.
                    uc.Height = uc.Controls[0].Height;
                    return uc;
                }
                var editor = (UserControl)Activator.CreateInstance(ucType);
                var hasValidatable = editor as IHasValidatable;
                if (hasValidatable != null && viewModel is IValidatable)
                    hasValidatable.Bind((IValidatable)viewModel);
                else
                {
                    var bindable = ucType.GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IBindable<>) && i.GetGenericArguments()[0].IsInstanceOfType(viewModel));
                    if (bindable == null)
                        throw new Exception(ucType + " cannot show " + viewModel.GetType());
                    bindable.GetMethod("Bind").Invoke(editor, new[] { viewModel });
                }
                return editor;
            }

            /// <summary>
            /// The dialog is titled after the sender and owned by the sender's form. Modeless, Show
            /// returns at once and onOk runs from FormClosed; modal, it blocks until the dialog
            /// closes.
            /// </summary>
            static void Show(Control sender, object viewModel, Type ucType, bool modeless, Action onOk)
            {
                var dlg = new FormDialog(GetEditor(viewModel, ucType)) { Text = sender.Text };
                if (modeless)
                {
                    dlg.FormClosed += (o, e) =>
                    {
                        if (dlg.DialogResult == DialogResult.OK && onOk != null) onOk();
                    };
                    dlg.Show(sender.FindForm());
                }
                else if (dlg.ShowDialog(sender.FindForm()) == DialogResult.OK && onOk != null)
                    onOk();
            }
        }
    }
}

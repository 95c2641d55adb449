/*
 * Reflection helpers copy a named child object out of a model and write it back into it. SetVm
 * takes a child, such as one returned by GetVm, under the same property name. The remaining
 * classes only hold format/parse delegates and expressions that pick a model or result from a
 * controller.
 */
namespace obvaRel.Controls
{
    using System;
    using System.ComponentModel.Design.Serialization;
    using System.Drawing.Design;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Windows.Forms;

    public class DefaultController
    {
        public TChild GetVm<TModel, TChild>(TModel model, string childName)
            where TChild : class
        {
            var prop = model.GetType().GetProperty(childName);
            if (prop == null)
                throw new Exception("Property not found: " + childName);

            // If the value is null, a new instance of the property's declared type is made, which
            // needs a parameterless constructor. Otherwise the value is copied by a public Clone
            // or else by the inherited, shallow MemberwiseClone.
            var child = (TChild)prop.GetValue(model);
            if (child == null)
                child = (TChild)Activator.CreateInstance(prop.PropertyType);
            else
            {
                var clone = prop.PropertyType.GetMethod("Clone") ??
                            prop.PropertyType.GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);
                if (clone != null)
                    child = (TChild) clone.Invoke(child, new object[0]);
            }


            return child;
        }

        public TModel SetVm<TModel, TChild>(TModel model, TChild child, string childName)
            where TChild : class
        {
            var prop = model.GetType().GetProperty(childName);
            if (prop == null)
                throw new Exception("Property not found: " + childName);

            var val = prop.GetValue(model);
            // With a public CopyTo and an existing value, the child is copied into that object, so
            // the model keeps its instance. Otherwise the child reference replaces it.
            var copyMethod = prop.PropertyType.GetMethod("CopyTo"); // otherwise we copy reference
            if (copyMethod != null && val != null)
                copyMethod.Invoke(child, new object[] { val, null });
            else
                prop.SetValue(model, child);
            return model;
        }
    }

    public class BindingOptions<TDataSourceProperty, TControlProperty>
    {
        /// <summary>
        /// Format maps a data-source value to a control value, and Parse maps it back.
        /// </summary>
        public Func<TDataSourceProperty, TControlProperty> Format;
        public Func<TControlProperty, TDataSourceProperty> Parse;
    }

    public class DialogT<TParent, TController, TModel> : DialogBase
        where TModel : class
    {
        /// <summary>
        /// These expressions are only stored; nothing here compiles or runs them.
        /// </summary>
        public DialogT(Expression<Func<TController, TModel>> getModel)
        {
            GetModel = getModel;
        }

        public TModel Model { get; set; }
        public Expression<Func<TController, TModel>> GetModel { get; set; }
        public Expression<Func<TController, TParent>> Ok { get; set; }
        public Expression<Func<TController, TParent>> Cancel { get; set; }
    }

    public abstract class DialogBase
    {
    }

    public class Dialog<TModel> : DialogBase
        where TModel : class
    {
        public TModel Model { get; set; }

        public Expression GetModel { get; set; }

        /// <summary>
        /// The type parameters check the lambda where it is called, and then it is stored as an
        /// untyped Expression.
        /// </summary>
        public void SetModel<TController>(Expression<Func<TController, TModel>> getModel)
        {
            GetModel = getModel;
        }

        public void SetOk<TController, TParent>(Expression<Func<TController, TParent>> ok)
        {
            Ok = ok;
        }

        public Expression Ok { get; set; }
        public Expression Cancel { get; set; }
    }
}

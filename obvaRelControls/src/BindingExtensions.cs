/*
 * Binds model objects to WinForms controls by reflection, in both directions. Each binder takes a
 * property or method name from a lambda with TypeUtil.GetName and looks up the matching
 * PropertyInfo or MethodInfo. Model-to-screen updates are wired through Subscribe, which listens
 * to INotifyPropertyChanged for that one name. Screen-to-model updates hang on the control's
 * "<Property>Changed" event and parse the value back. Every model-to-screen refresh also runs
 * validation: a model "Validate<Name>" method plus data annotations, with the result shown in a
 * red error label placed after the control. Some binders build editors by property type, swap
 * placeholder controls inside their parent, add caption labels, or send button clicks to a
 * data-context wrapper that opens dialogs; a control being replaced or labelled must already have
 * a parent.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using MRG.Controls.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

namespace obvaRel.Controls
{
    /// <summary>
    /// Stateless apart from the shared ServiceProvider field: each binding keeps its own state in
    /// the closures it attaches to control and model events.
    /// </summary>
    public static class BindingExtensions
    {
        #region Datacontext

        /// <summary>
        /// Passed to every data-annotation ValidationContext built in Validate. Because it is a
        /// public static mutable field, assigning a new provider affects all later validations.
        /// </summary>
        public static ServiceProvider ServiceProvider = new ServiceProvider();

        /// <summary>
        /// Takes the property name from the lambda and hands it, with the editor type TUserControl,
        /// to the non-generic BindButton. The uc expression is never evaluated; only its type
        /// argument matters. BindButton decides how a click is handled from the property's run-time
        /// type.
        /// </summary>
        public static void BindButtonDialogFunc<TModel, TChild, TUserControl, TController>(
            this Control control,
            TModel obj,
            Expression<Func<TModel, Func<TController, TChild>>> dataSourceProperty,
            Expression<Func<TUserControl>> uc = null,
            string confirm = null, string confirmCaption = null
        )
            where TChild : class
            where TUserControl : IBindable<TChild>
        {
            var name = TypeUtil.GetName(dataSourceProperty);
            var pi = obj.GetType().GetProperty(name);

            // The user-control type that the data-context wrapper shows as the editor.
            Type childType = typeof(TUserControl);

            BindButton(control, obj, name, childType, confirm, confirmCaption);
        }


        /// <summary>
        /// Same flow for Dialog&lt;TChild&gt; properties, which BindButton matches by generic
        /// definition and routes to InvokeDialog.
        /// </summary>
        public static void BindButtonDialog<TModel, TChild, TUserControl>(
            this Control control,
            TModel obj,
            Expression<Func<TModel, Dialog<TChild>>> dataSourceProperty,
            Expression<Func<TUserControl>> uc = null,
            string confirm = null, string confirmCaption = null
        )
            where TChild : class
            where TUserControl : IBindable<TChild>
        {
            var name = TypeUtil.GetName(dataSourceProperty);
            var pi = obj.GetType().GetProperty(name);

            Type childType = typeof(TUserControl);

            BindButton(control, obj, name, childType, confirm, confirmCaption);
        }

        /// <summary>
        /// Same flow for DialogT&lt;,,&gt; properties, which BindButton also routes to
        /// InvokeDialog.
        /// </summary>
        public static void BindButtonDialogT<
            TDataSourceItem,
            TController,
            TViewModel,
            TUserControl>(
            this Control control,
            TDataSourceItem obj,
            Expression<Func<TDataSourceItem, DialogT<TDataSourceItem, TController, TViewModel>>> dataSourceProperty,
            Expression<Func<TUserControl>> uc = null,
            string confirm = null, string confirmCaption = null
        )
            where TViewModel : class
            where TUserControl : IBindable<TViewModel>
        {
            var name = TypeUtil.GetName(dataSourceProperty);
            var pi = obj.GetType().GetProperty(name);

            Type childType = typeof(TUserControl);

            BindButton(control, obj, name, childType, confirm, confirmCaption);
        }
        #endregion
        #region Control

        /// <summary>
        /// Picks the property that carries a control's value, in this order: Value (e.g.
        /// DateTimePicker), then Checked (CheckBox), then Text. Text is declared on Control, so
        /// every control type yields a result. Bind then looks for the event named after it, e.g.
        /// ValueChanged, CheckedChanged or TextChanged.
        /// </summary>
        static PropertyInfo GetControlProperty(Type t)
        {
                return t.GetProperty("Value") ?? t.GetProperty("Checked") ?? t.GetProperty("Text");
        }

        /// <summary>
        /// Builds the model-to-screen writer. A string target gets formatted text. A target of the
        /// same type as the source is assigned directly. Any other pair goes through the source
        /// type's TypeConverter. Example: a DateTime property bound to DateTimePicker.Value takes
        /// the direct branch, while an int bound to Text takes the string branch.
        /// </summary>
        static Action<object> GetSetter(Control target, PropertyInfo targetPropertyInfo, PropertyInfo sourcePropertyInfo)
        {
            // The converter belongs to the source property type and serves both the string branch
            // and the conversion branch.
            TypeConverter sourceConverter = System.ComponentModel.TypeDescriptor.GetConverter(sourcePropertyInfo.PropertyType);
            if (targetPropertyInfo.PropertyType == typeof(string))
            {
                // The property metadata is read once here, not on every update.
                var sourceProperty = Util.Property.FromMemberInfo(sourcePropertyInfo);
                return (val) =>
                {
                    var fval = val as IFormattable;
                    // The metadata Format is used only for IFormattable values such as numbers and
                    // dates, with a null provider, so the current culture applies. A null value is
                    // not IFormattable and always goes through the converter.
                    string str = fval != null && sourceProperty.Format != null ? 
                        fval.ToString(sourceProperty.Format, null) : 
                        sourceConverter.ConvertToString(val);
                    // Writes Control.Text whichever string property was selected.
                    target.Text = str;
                };
            }
            else if (targetPropertyInfo.PropertyType == sourcePropertyInfo.PropertyType)
            {
                // Types match exactly, so the value is assigned without conversion.
                return val =>
                        targetPropertyInfo.SetValue(target, val);
            }
            else
            {
                // Converts to the control property's type with the source converter; if the
                // converter cannot do so, it throws from inside the update.
                return val =>
                        targetPropertyInfo.SetValue(target, sourceConverter.ConvertTo(val, targetPropertyInfo.PropertyType));
            }
        }
        #endregion


        #region Container

        /// <summary>
        /// FlowLayoutPanel breaks the line after a flagged control, so a break before the target is
        /// made by flagging its predecessor. A target at index 0, a null target, or one not in the
        /// panel leaves the layout unchanged.
        /// </summary>
        public static void SetFlowBreakBefore(this FlowLayoutPanel flp, Control targetControl)
        {
            if (targetControl != null && flp.Controls.Contains(targetControl))
            {
                int index = flp.Controls.IndexOf(targetControl);
                if (index > 0)
                    flp.SetFlowBreak(flp.Controls[index - 1], true);
            }
        }
        #endregion

        #region label
        /// <summary>
        /// Only a Label counts as its own caption; every other control gets a separate label.
        /// </summary>
        static bool NeedsLabel(Control c)
        {
            // note, there are other controls eg. Button which also shows a caption, plus compound/composite controls
            return !(c is Label);
        }

        /// <summary>
        /// Used for buttons and link labels bound to methods: the member's metadata label becomes
        /// the control's own text, and an empty label leaves the text unchanged.
        /// </summary>
        static void SetText(Control control, MemberInfo sourcePropertyInfo)
        {
            var ret = Util.Property.FromMemberInfo(sourcePropertyInfo);
            var nameText = ret.Label;
            if (!string.IsNullOrEmpty(nameText))
                control.Text = nameText;
        }

        /// <summary>
        /// Button captions come first from metadata. When the metadata label equals the raw
        /// property name, the name is looked up in the "&lt;namespace&gt;.Properties.Resource"
        /// resources of the declaring type's assembly. If that lookup finds nothing, the property
        /// name is used.
        /// </summary>
        static string GetLabelText(PropertyInfo pi)
        {
            var ret = Util.Property.FromMemberInfo(pi);
            if (ret.Label != pi.Name)
                return ret.Label;
            else
            {
                var type = pi.DeclaringType;
                var rm = new ResourceManager(type.Namespace + ".Properties.Resource", Assembly.GetAssembly(type));
                return rm.GetString(pi.Name) ?? pi.Name;
            }
        }

        /// <summary>
        /// Places a caption label to the left of the control, inserts it next to the control in the
        /// parent's collection, and starts a new flow line at it. A label passed in (e.g. a
        /// LinkLabel) is always used. A Label control with no label passed in becomes its own
        /// caption. Nothing is labelled when the metadata label is empty, but a non-empty
        /// Description still becomes the control's tooltip.
        /// </summary>
        static void AddLabel(Control control, MemberInfo sourcePropertyInfo, Label label = null)
        {
            Type type = sourcePropertyInfo.DeclaringType;
            var rm = new ResourceManager(type.Namespace + ".Properties.Resource", Assembly.GetAssembly(type));
            var msg = rm.GetString("GivenName");

            var ret = Util.Property.FromMemberInfo(sourcePropertyInfo);
            var nameText = ret.Label;
            if (!string.IsNullOrEmpty(nameText))
            {
                // add new label
                if (label != null || NeedsLabel(control))
                {
                    // need a new label, name it
                    if (label == null)
                        label = new Label() { Name = sourcePropertyInfo.Name + "_label" };
                    // Absolute positions matter only in parents that do not flow. Example: a
                    // control at X=10 with a default 100-pixel label moves to X=113, and the label
                    // takes X=10 with a 3-pixel gap.
                    label.TextAlign = ContentAlignment.MiddleLeft;
                    label.Location = new Point(control.Location.X, control.Location.Y);
                    control.Location = new Point(control.Location.X + label.Width + 3, control.Location.Y);
                    control.Parent.Controls.InsertBefore(control, label);

                    label.SetToolTip(ret.Description);

                    // clear the text of checkbox because it has its own label
                    var cb = control as CheckBox;
                    // A CheckBox draws its own caption, so its text is cleared to avoid showing
                    // the name twice.
                    if (cb != null)
                        cb.Text = "";
                }
                else
                {
                    // use current control as the label
                    label = control as Label;
                }
                label.Text = nameText;
                // Forces a line break before the label so the label and its control start a new
                // row in a flow panel.
                AdjustLabelBreak(label);
            }

            // Runs whether or not a caption was added, so the control itself always shows the
            // description tooltip.
            if (!string.IsNullOrEmpty(ret.Description))
            {
                control.SetToolTip(ret.Description);
            }
        }
        #endregion


        #region Binding

        /// <summary>
        /// Creates one editor per model property, in TypeUtil's order, and binds each without a
        /// caption label. Each editor is added to the container before Bind runs because Bind's
        /// first refresh calls Validate, and ShowViolations dereferences the control's Parent.
        /// </summary>
        public static void GenerateInputs(Control container, object model)
        {
            var pis = TypeUtil.GetPropertiesInOrder(model.GetType());

            foreach (var pi in pis)
            {
                var control = GetEditControl(pi.PropertyType);
                container.Controls.Add(control);
                var value = pi.GetValue(model);

                // Two-way binding; this may also place an error label in the container right away
                // if the current value fails validation.
                control.Bind(model, pi, false);
            }
        }

        /// <summary>
        /// Returns the public property named exactly "View", or null when the type has none.
        /// </summary>
        static PropertyInfo GetViewPropertyInfo(Type t)
        {
      
            var viewProp = t.GetProperties().FirstOrDefault(o => o.Name == "View");

            return viewProp;
        }


        /// <summary>
        /// Replaces every child of the control with a new 500-pixel flow panel of generated editors
        /// and widens the control to match.
        /// </summary>
        public static void BindModel(this Control control, object model)
        {
            FlowLayoutPanel flp = new FlowLayoutPanel() { FlowDirection = FlowDirection.LeftToRight, Width = 500, AutoScroll = true };

            // Keeps the panel as tall as its last child plus 5 pixels. Example: a last child whose
            // Bottom is 180 gives a height of 185.
            flp.Layout += (o, e) =>
            {
                if (flp.Controls.Count > 0)
                    flp.Height = flp.Controls[flp.Controls.Count - 1].Bottom + 5;
            };

            GenerateInputs(flp, model);

            control.Controls.Clear();
            control.Controls.Add(flp);
            control.Width = flp.Width;
        }



        /// <summary>
        /// Copies the string view property into the text box, then refreshes it whenever the child
        /// raises PropertyChanged for that name. The value is cast to string, so the view property
        /// must be a string. The handler is not detached here and stays on the child.
        /// </summary>
        static void BindChildView(PropertyInfo piView, INotifyPropertyChanged child, Control tb)
        {
            tb.Text = (string)piView.GetValue(child);
            child.PropertyChanged += (o, e) =>
            {
                if (e.PropertyName == piView.Name)
                    tb.Text = (string)piView.GetValue(child);
            };
        }

        /// <summary>
        /// Passes no editor type, so the editor path builds a generated flow panel.
        /// </summary>
        public static void BindChild<TDataSourceItem, TChild>(
            this Control control,
            TDataSourceItem obj,
             Expression<Func<TDataSourceItem, TChild>> dataSourceProperty,
            Expression<Func<TChild, string>> childViewProperty = null
        )
            where TChild : class
        {
            BindChild(control, obj, dataSourceProperty, childViewProperty, null);
        }

        /// <summary>
        /// The editor type is created with Activator.CreateInstance and cast to Control, so it must
        /// be a Control with a public parameterless constructor.
        /// </summary>
        public static void BindChild<TDataSourceItem, TChild, TChildView>(
            this Control control,
            TDataSourceItem obj,
             Expression<Func<TDataSourceItem, TChild>> dataSourceProperty,
            Expression<Func<TChild, string>> childViewProperty,
            Expression<Func<TChildView>> childView
        )
            where TChild : class
            where TChildView : IBindable<TChildView>
        {
            var childControlType = typeof(TChildView);
            BindChild(control, obj, dataSourceProperty, childViewProperty, childControlType);
        }

        /// <summary>
        /// Works in two modes. With a view property, the control becomes a read-only text box
        /// showing the child's view string, and a LinkLabel caption opens a dialog that edits the
        /// child. Without one, the child's editor replaces the control, or follows a CheckBox whose
        /// state decides whether the child exists. In both modes, updateContainer resyncs whenever
        /// the parent raises PropertyChanged for this property.
        /// </summary>
        static void BindChild<TDataSourceItem, TChild>(
            this Control control,
            TDataSourceItem obj,
             Expression<Func<TDataSourceItem, TChild>> dataSourceProperty,
            Expression<Func<TChild, string>> childViewProperty,
            Type childEditorUcType
        )
            where TChild : class
        {
            string name = TypeUtil.GetName(dataSourceProperty);
            // Resolved on the static type TDataSourceItem, not the run-time type of obj.
            var pi = typeof(TDataSourceItem).GetProperty(name);
            PropertyInfo piView = null;
            TextBox tb = null;
            Control flp = null; // dataContextHolder
            // The property value must implement INotifyPropertyChanged or be null; a null cast
            // succeeds.
            INotifyPropertyChanged child = (INotifyPropertyChanged)pi.GetValue(obj);

            // Taken before control is reassigned by ReplaceWith, so it keeps the original
            // CheckBox.
            var checkBox = control as CheckBox;

            if (childViewProperty != null)
            {
                string viewName = TypeUtil.GetName(childViewProperty);
                piView = pi.PropertyType.GetProperty(viewName);

                tb = new TextBox()
                {
                    ReadOnly = true,
                    Multiline = true,
                    Width = 400
                };
                // From here on, control refers to the text box, which is what AddLabel positions
                // the link against.
                control = control.ReplaceWith(tb);
                // A null child leaves the box empty until updateContainer runs.
                if (child != null)
                    BindChildView(piView, child, tb);

                var link = new LinkLabel();
                // The link is passed as the label, so it is inserted even though the text box is
                // not a Label. With an empty metadata label, AddLabel does nothing and the link is
                // never shown.
                AddLabel(control, pi, link);

                // Each click builds a fresh Dialog<TChild>. Its model comes from
                // DefaultController.GetVm and its OK action writes back through SetVm, both keyed
                // by the property name. Failures are unwrapped and written to Trace only, never
                // shown to the user.
                link.Click += (o, e_) =>
                {
                    try
                {
                    var dialog = new Dialog<TChild>();
                    dialog.SetModel<DefaultController>(c => c.GetVm<TDataSourceItem, TChild>(obj, name));
                    dialog.SetOk<DefaultController, TDataSourceItem>(c => c.SetVm(obj, dialog.Model, name));
                    // The child passed here is the value read when BindChild ran.
                    DataContextExtension.GetDataContextWrapper(link).InvokeDialog(link, child, dialog, childEditorUcType, false);
                }
                catch (Exception ex)
                {
                    ex = ExceptionUtil.UnwrapException(ex);
                    Trace.WriteLine(ex.ToString());
                }
                };

            }
            else
            {


                if (childEditorUcType != null)
                {
                    // The custom editor is only instantiated here; no binding is applied to it on
                    // this line.
                    flp = (Control)Activator.CreateInstance(childEditorUcType);
                }
                else
                {
                    // The generated panel grows and shrinks with its editors, and its tinted
                    // background marks it as a nested object.
                    flp = new FlowLayoutPanel()
                    {
                        FlowDirection = FlowDirection.LeftToRight,
                        Width = 500,
                        AutoSizeMode = AutoSizeMode.GrowAndShrink,
                        AutoSize = true,
                        BackColor = Color.AliceBlue
                    };

                    // On this path the child must not be null, because GenerateInputs calls
                    // GetType on it.
                    GenerateInputs(flp, child);
                }

                if (control is CheckBox)
                {
                    // The CheckBox stays as the presence toggle, and the editor panel appears
                    // right after it.
                    control.Parent.Controls.InsertAfter(control, flp);
                }
                else
                {
                    // Otherwise the placeholder is replaced and captioned from the parent
                    // property's metadata.
                    control = control.ReplaceWith(flp);
                    AddLabel(control, pi);
                }
            }

            // Rereads the property on each call. Mode one rebinds the view text; mode two rebuilds
            // the editors. For a null value, the box or panel is emptied.
            Action updateContainer = () =>
            {
                INotifyPropertyChanged v = (INotifyPropertyChanged)pi.GetValue(obj);
                // Model updates hang on Click rather than CheckedChanged, so setting Checked here
                // does not write back to the model.
                if (checkBox != null)
                    checkBox.Checked = v != null;

                if (piView != null)
                {
                    if (v != null)
                        BindChildView(piView, v, tb);
                    else
                        tb.Text = "";
                }
                else
                {
                    if (v != null)
                    {
                        // The old editors are dropped and new ones are generated for the current
                        // child value.
                        flp.Controls.Clear();
                        GenerateInputs(flp, v);
                    }
                    else
                    {
                        flp.Controls.Clear();
                    }
                }
            };

            if (checkBox != null)
            {
                // Checking stores a new TChild made by its parameterless constructor, and
                // unchecking stores null. If the model raises PropertyChanged for that set,
                // updateContainer then rebuilds the editors.
                Action<bool> updateModel = (isChecked) =>
                {
                    if (isChecked)
                    {
                        pi.SetValue(obj, Activator.CreateInstance(typeof(TChild)));
                    }
                    else
                    {
                        pi.SetValue(obj, null);
                    }
                };

                checkBox.Click += (o, e) =>
                {
                    // A CheckBox with AutoCheck toggles Checked before raising Click, so this
                    // reads the new state.
                    updateModel(checkBox.Checked);
                };

            }

            // Syncs once immediately, then keeps syncing on later changes to the named property.
            updateContainer();
            Subscribe(obj, name, updateContainer);
        }

        /// <summary>
        /// Picks an editor by property type: bool or bool? gives a CheckBox; the Date, Time and
        /// DateTime types, nullable or not, give a DateTimePicker; Expression and
        /// Expression&lt;&gt; give a Button; any other type gives a 200-pixel TextBox. Example: an
        /// int property gets a TextBox.
        /// </summary>
        static Control GetEditControl(Type propertyType)
        {
            Control control = null;
            if (propertyType == typeof(bool) || propertyType == typeof(bool?))
                control = new CheckBox();
            else if (
                propertyType == typeof(Xsd.AtomicTypes.Date) || propertyType == typeof(Xsd.AtomicTypes.Date?) ||
                propertyType == typeof(Xsd.AtomicTypes.Time) || propertyType == typeof(Xsd.AtomicTypes.Time?) ||
                propertyType == typeof(DateTime) || propertyType == typeof(DateTime?))
                control = new DateTimePicker();
            else if (propertyType == typeof(Expression) || (propertyType.IsGenericType && propertyType.GetGenericTypeDefinition() == typeof(Expression<>)))
                control = new Button();
            else
                control = new TextBox() { Width = 200 };
            return control;
        }

        /// <summary>
        /// Only a Label placeholder is swapped for a type-based editor at the same child index; any
        /// other control is bound as it is.
        /// </summary>
        static Control ReplaceWithEditControl(Control control, Type propertyType)
        {
            if (control is Label)
            {
                var Editor = GetEditControl(propertyType);
                control.ReplaceWith(Editor);
                return Editor;
            }
            else
            {
                return control;
            }
        }

        /// <summary>
        /// Swaps a control inside its parent at the same child index, which keeps its place in a
        /// flow layout. Example: a control at index 2 is replaced by a new one moved back to index
        /// 2. The removed control is not disposed. A parentless control throws.
        /// </summary>
        public static TControl ReplaceWith<TControl>(this Control oldControl, TControl newControl)
            where TControl : Control
        {
            if (newControl == null)
                throw new ArgumentNullException("newControl");

            var container = oldControl.Parent;
            if (container != null)
            {
                // set new control on old control's location
                var index = container.Controls.GetChildIndex(oldControl);
                container.Controls.Remove(oldControl);
                // Add appends at the end, so SetChildIndex moves the new control back to the old
                // position.
                container.Controls.Add(newControl);
                container.Controls.SetChildIndex(newControl, index);
                return newControl;
            }
            else
                throw new Exception("oldControl.Parent is null");
        }

        /// <summary>
        /// Fills a drop-down list with TextValue entries and binds it two-way. The model drives the
        /// selection on any PropertyChanged it raises, and user selection writes SelectedValue back
        /// to the model property.
        /// </summary>
        public static void BindCB<TControl, TModel, TDataSourceItem, TModelProperty, TDisplayProperty>(
            this TControl control, TModel model,
            Expression<Func<TModel, TModelProperty>> modelProperty,
           IEnumerable<TDataSourceItem> valueSet,
           Expression<Func<TDataSourceItem, TDisplayProperty>> itemDisplayProperty,
                Expression<Func<TDataSourceItem, TModelProperty>> itemValueProperty,
            bool allowNull = true
        )
        where TControl : ComboBox
        {
            string modelPropertyName = TypeUtil.GetName(modelProperty);
            var modelPi = model.GetType().GetProperty(modelPropertyName);
            var itemDisplayPi = typeof(TDataSourceItem).GetProperty(TypeUtil.GetName(itemDisplayProperty));

            List<TextValue> data = new List<TextValue>();

            // The empty entry sits at index 0 and stands for null. With allowNull false, a null
            // model value selects index 0, which is then the first real item.
            if (allowNull)
            {
                data.Add(new TextValue()
                {
                    Value = null,
                    Text = ""
                });
            }

            if (itemValueProperty != null)
            {
                PropertyInfo itemValuePi = typeof(TDataSourceItem).GetProperty(TypeUtil.GetName(itemValueProperty));

                // Values come from the chosen item property. The display text is built with "" +
                // so a null display value shows as empty text.
                data.AddRange(valueSet.Select(o => new TextValue()
                {
                    Value = itemValuePi.GetValue(o),
                    Text = "" + itemDisplayPi.GetValue(o)
                }));
            }
            else
            {
                // Without a value property, the item itself is the value, so selection matching
                // depends on the item's equality.
                data.AddRange(valueSet.Select(o => new TextValue()
                {
                    Value = o,
                    Text = "" + itemDisplayPi.GetValue(o)
                }));
            }

            // DropDownList prevents free text, so every selection is one of the listed entries.
            control.DropDownStyle = ComboBoxStyle.DropDownList;
            control.DisplayMember = "Text";
            control.ValueMember = "Value";
            control.DataSource = data;
            // A combo box not yet placed in a form may have no binding context, and the data
            // source does not populate without one. Supplying one lets the selection below work
            // before the box is shown.
            if (control.BindingContext == null)
            {
                control.BindingContext = new BindingContext();
            }


            // Failures while setting the selection are traced and otherwise ignored.
            Action setControlVal = () =>
            {
                try
                {
                    var cbVal = modelPi.GetValue(model);
                    if (cbVal == null)
                        control.SelectedIndex = 0;
                    else
                    {
                        control.SelectedValue = cbVal;
                    }
                }
                catch (Exception ex)
                {
                    Trace.WriteLine(ex.ToString());
                }
            };


            setControlVal();


            INotifyPropertyChanged inpc = model as INotifyPropertyChanged;
            if (inpc != null)
            {
                // Any property change on the model rereads the bound property, not just changes to
                // that name.
                inpc.PropertyChanged += (o, e) =>
                {
                    setControlVal();
                };
            }


            // This also fires when setControlVal changes the selection, writing the value that was
            // just read back to the model.
            control.SelectedValueChanged += (o, e) =>
            {
                modelPi.SetValue(model, control.SelectedValue);
            };
        }
        #endregion





        /// <summary>
        /// Links a Button or LinkLabel to a parameterless model method found by name. A bool
        /// property named "&lt;Method&gt;Enabled", if present, drives the control's Enabled state.
        /// Other control types are left unbound.
        /// </summary>
        public static void Bind<TControl, TDataSourceItem>(
                this TControl control, TDataSourceItem obj,
                   Expression<Func<TDataSourceItem, Action>> method // void Method();
               )
                   where TControl : Control
        {
            var name = TypeUtil.GetName(method);
            var methodInfo = typeof(TDataSourceItem).GetMethod(name);

            var probablyEnabled = methodInfo.Name + "Enabled";
            var piEnabled = typeof(TDataSourceItem).GetProperty(probablyEnabled);
            var controlEnabled = typeof(TControl).GetProperty("Enabled");

            if (control is Button || control is LinkLabel)
            {
                // The caption comes from the method's metadata label.
                SetText(control, methodInfo);
                control.Click += (o, e) =>
                {
                    // Exceptions thrown by the method arrive wrapped in TargetInvocationException
                    // and are not caught here.
                    methodInfo.Invoke(obj, null);
                };

                if (piEnabled != null)
                {
                    Action updateControl = () =>
                    {
                        // The Enabled property is looked up on TControl and set with the model
                        // value, so "<Method>Enabled" must be a bool.
                        controlEnabled.SetValue(control, piEnabled.GetValue(obj));
                    };

                    // Subscribes first and then applies the current value once.
                    Subscribe(obj, probablyEnabled, updateControl);
                    updateControl();
                }
            }
        }

        /// <summary>
        /// On each click, asks for confirmation when a confirm text is given, then hands the
        /// expression and editor type to the button's data-context wrapper.
        /// </summary>
        public static void BindButtonExpr(
                this Control button,
                object obj,
                LambdaExpression expr,
                Type ucType,
                string confirm = null, string confirmCaption = null
            )
        {
            Type tModel = expr.Parameters[0].Type;
            Type tController = expr.ReturnType;

            if (expr != null)
            {
                button.Click += (o, e) =>
                    {
                        // Only a Cancel answer aborts; any other answer continues.
                        if (!string.IsNullOrEmpty(confirm) && MessageBoxEx.ShowQuestion(confirm, confirmCaption) == DialogResult.Cancel)
                            return;

                        // The wrapper is looked up on every click rather than once at bind time.
                        DataContextExtension.DataContextWrapper dc = DataContextExtension.GetDataContextWrapper(button);
                        dc.Invoke(button, obj, expr, ucType, false);
                    };
            }
        }

        /// <summary>
        /// Takes the property name from the lambda and defers to the reflection-based BindButton.
        /// </summary>
        public static void BindButton<TDataSourceItem, TViewModel, TController, TUserControl>(
                this Control control,
                TDataSourceItem obj,
                Expression<Func<TDataSourceItem, Expression<Func<TController, TViewModel>>>> dataSourceProperty,
         Expression<Func<TUserControl>> uc,
         string confirm = null, string confirmCaption = null
        )
        where TUserControl : IBindable<TViewModel>
        {
            string name = TypeUtil.GetName(dataSourceProperty);

            Type childType = typeof(TUserControl);

            control.BindButton(obj, name, childType, confirm, confirmCaption);
        }

        /// <summary>
        /// Resolves the property on the run-time type of obj and sets the caption. It then
        /// dispatches on the property type: an Expression runs through BindButtonExpr, a
        /// Func&lt;,&gt; through InvokeFunc, and a Dialog&lt;&gt; or DialogT&lt;,,&gt; through
        /// InvokeDialog. Any other type only gets the caption.
        /// </summary>
        public static void BindButton(
                this Control button,
                object obj,
                string propertyName,
                Type ucType,
                string confirm = null, string confirmCaption = null
            )
        {
            if (obj == null)
                throw new Exception("obj is null");

            Type ytype = obj.GetType();

            PropertyInfo pi = ytype.GetProperty(propertyName);
            if (pi == null)
                throw new Exception("Property '" + propertyName + "' not found on " + ytype);

            button.Text = GetLabelText(pi);

            // The type is compared after TypeUtil.Unwrap.
            if (TypeUtil.Unwrap(pi.PropertyType) == typeof(Expression))
            {
                // The expression is read once, at bind time. A null value disables the button
                // instead of wiring a click.
                var expr = (LambdaExpression)pi.GetValue(obj);

                if (expr != null)
                    button.BindButtonExpr(obj, expr, ucType, confirm, confirmCaption);
                else
                    button.Enabled = false;
            }
            else if (pi.PropertyType.IsGenericType)
            {
                Type genericType = pi.PropertyType.GetGenericTypeDefinition();

                if (genericType == typeof(Func<,>))
                {
                    button.Click += (o, e_) =>
                    {
                        try
                        {
                            // Func and dialog values are read at click time, so later replacements
                            // of the property are used.
                            object newChild = pi.GetValue(obj);

                            var dcw = DataContextExtension.GetDataContextWrapper(button);
                            dcw.InvokeFunc(button, obj, newChild, ucType, false);
                        }
                        catch (Exception ex_)
                        {
                            // Unwrapped failures are traced only; the click ends silently.
                            Exception ex = ExceptionUtil.UnwrapException(ex_);
                            Trace.WriteLine(ex.ToString());
                        }
                    };
                }
                else if (genericType == typeof(Dialog<>) || genericType == typeof(DialogT<,,>))
                {
                    button.Click += (o, e_) =>
                        {
                        try
                        {
                            object newChild = pi.GetValue(obj);

                            var dcw = DataContextExtension.GetDataContextWrapper(button);
                            dcw.InvokeDialog(button, obj, newChild, ucType, false);
                        }
                        catch (Exception ex_)
                        {
                            Exception ex = ExceptionUtil.UnwrapException(ex_);
                            Trace.WriteLine(ex.ToString());
                        }
                        };
                }
            }
        }

        #region List


        /// <summary>
        /// Sets the list's data source and display member. When a target list is given, it is
        /// cleared and refilled from the control's selection on every selection change.
        /// </summary>
        public static void Bind<TDataSource, TDataSourceProperty>(
                this ListBox control,
                IEnumerable<TDataSource> valueSet,
                Expression<Func<TDataSource, TDataSourceProperty>> displayMemeberProperty,
                IList<TDataSource> selectedItems = null
            )
        {
            var name = TypeUtil.GetName(displayMemeberProperty);

            control.DataSource = valueSet;
            control.DisplayMember = name;

            if (selectedItems != null)
                control.SelectedIndexChanged += (o, e) =>
                {
                    selectedItems.Clear();
                    selectedItems.AddRange(control.SelectedItems.Cast<TDataSource>());
                };
        }

        public static void Bind<TDataSource, TDataSourceProperty>(
                this CheckedListBox control,
                IEnumerable<TDataSource> valueSet,
                Expression<Func<TDataSource, TDataSourceProperty>> displayMemeberProperty,
                IList<TDataSource> selectedItems = null
            )
        {
            // selectedItems is not forwarded, so the ListBox selection handler is not attached;
            // check states are tracked below instead.
            Bind((ListBox)control, valueSet, displayMemeberProperty);

            ItemCheckEventHandler handler = null;
            // SetItemCheckState raises ItemCheck again, so the handler detaches itself around that
            // call to avoid recursion.
            handler = (o, e) =>
            {
                control.ItemCheck -= handler;
                control.SetItemCheckState(e.Index, e.NewValue);
                control.ItemCheck += handler;
                if (selectedItems != null)
                {
                    var i = control.Items[e.Index];
                    // A Checked state adds the item to the list; any other new state, including
                    // Indeterminate, removes it.
                    if (e.NewValue == CheckState.Checked)
                        selectedItems.Add((TDataSource)i);
                    else
                        selectedItems.Remove((TDataSource)i);
                }
            };
            control.ItemCheck += handler;
        }
        #endregion List


        #region TextBox

        /// <summary>
        /// Resolves the property on the static type TDataSource and uses the core Bind without a
        /// caption label.
        /// </summary>
        public static void Bind<TDataSource, TDataSourceProperty>(
                    this Control control,
                    TDataSource obj,
                    Expression<Func<TDataSource, TDataSourceProperty>> dataSourceProperty
                )
        {
            var name = TypeUtil.GetName(dataSourceProperty);

            Type type = typeof(TDataSource);
            var p = type.GetProperty(name);

            control.Bind(obj, p);
        }


        /// <summary>
        /// Resolves the property and uses the core Bind, which chooses the control property itself
        /// through GetControlProperty.
        /// </summary>
        public static void Bind2<TDataSource, TDataSourceProperty, TControl, TControlProperty>(
                this TControl control,
                TDataSource obj,
                Expression<Func<TDataSource, TDataSourceProperty>> dataSourceProperty,
                Expression<Func<TControl, TControlProperty>> controlProperty,
                Func<TDataSourceProperty, TControlProperty> format,
                Func<TControlProperty, TDataSourceProperty> parse)
            where TControl : Control
        {
            var name = TypeUtil.GetName(dataSourceProperty);

            PropertyInfo p = typeof(TDataSource).GetProperty(name);

            control.Bind(obj, p);
        }

        /// <summary>
        /// Same path as Bind2: the property is resolved and bound through the core Bind.
        /// </summary>
        public static void Bind3<TDataSource, TDataSourceProperty, TControl, TControlProperty>(
                this TControl control,
                TDataSource obj,
                Expression<Func<TDataSource, TDataSourceProperty>> dataSourceProperty,
                Expression<Func<TControl, TControlProperty>> controlProperty,
                BindingOptions<TControlProperty, TDataSourceProperty> options
            )
            where TControl : Control
        {
            var name = TypeUtil.GetName(dataSourceProperty);

            PropertyInfo p = typeof(TDataSource).GetProperty(name);

            control.Bind(obj, p);
        }


        #endregion TextBox



        #region Model Property

        /// <summary>
        /// Calls onchange after each PropertyChanged for the named property. It is not called at
        /// bind time, and its exceptions are not caught.
        /// </summary>
        public static void BindModel<TDataSource, TDataSourceProperty>(
            this TDataSource model,
                Expression<Func<TDataSource, TDataSourceProperty>> displayMemeberProperty,
                Action<TDataSource> onchange
            )
            where TDataSource : INotifyPropertyChanged
        {
            var propertyName = TypeUtil.GetName(displayMemeberProperty);

            ((INotifyPropertyChanged)model).PropertyChanged += (o, e) =>
            {
                if (e.PropertyName == propertyName)
                    onchange(model);
            };
        }

        /// <summary>
        /// Unlike BindModel above, this calls the handler once right away, and Subscribe traces any
        /// exceptions from later calls.
        /// </summary>
        public static void Bind<TDataSource, TDataSourceProperty>(
                this TDataSource obj,
                Expression<Func<TDataSource, TDataSourceProperty>> dataSourceProperty,
                Action<TDataSource> handler
            )
            where TDataSource : INotifyPropertyChanged
        {
            var name = TypeUtil.GetName(dataSourceProperty);

            Type type = typeof(TDataSource);
            var p = type.GetProperty(name);

            Subscribe(obj, name, () => handler(obj));

            handler(obj);
        }

        #endregion Model Property


        /// <summary>
        /// Core two-way binding. A Button is handed to BindButton with no editor type. A Label is
        /// replaced by a type-based editor. A shared isBeingEditedByUser flag then coordinates
        /// model-to-screen refreshes with user edits. Writable properties parse the control's value
        /// back on every change event while the control has focus. Read-only properties only flow
        /// to the screen.
        /// </summary>
        public static void Bind(this Control control, object obj, PropertyInfo pi, bool addLabel = false)
        {
            if (obj == null)
                throw new Exception("Model is null.");

            var propertyName = pi.Name;

            var buttonControl = control as Button;
            if (buttonControl != null)
            {
                control.BindButton(obj, pi.Name, null);
                return;
            }

            // May return a new control; every later step uses that one.
            control = ReplaceWithEditControl(control, pi.PropertyType);

            var controlProperty = GetControlProperty(control.GetType());

            // Single throws when the control has no event named "<ValueProperty>Changed", e.g.
            // TextChanged for a TextBox.
            var eventDescr = System.ComponentModel.TypeDescriptor.GetEvents(control)
                 .Cast<EventDescriptor>().
                 Single<EventDescriptor>(o => o.Name == controlProperty.Name + "Changed");

            if (addLabel)
                AddLabel(control, pi);

            string validateMethodName = "Validate" + propertyName;
            // An optional model method "Validate<Property>", found on the declaring type and later
            // invoked with a ValidationContext and null.
            MethodInfo validate = pi.DeclaringType.GetMethod(validateMethodName);

            // data -> screen : SetText etc.
            var isBeingEditedByUser = false;

            var setControlValue = GetSetter(control, controlProperty, pi);

            // Validation runs on every model update, even while the user is typing, so messages
            // stay current.
            Action updateControl = () =>
            {
                var val = pi.GetValue(obj);

                Validate(obj, validate, control, propertyName, val);

                // While the user is editing, the control is not overwritten, so text being typed
                // is not reformatted under the cursor.
                if (!isBeingEditedByUser)
                    setControlValue(val);
            };

            if (pi.CanWrite)
            {
                // Write-back only happens between GotFocus and LostFocus, so changes made in code
                // while unfocused are not parsed back.
                control.GotFocus += (o, e) =>
                {
                    isBeingEditedByUser = true;
                };

                TypeConverter converter = System.ComponentModel.TypeDescriptor.GetConverter(pi.PropertyType);

                EventHandler eventHandler = delegate(object sender, EventArgs args)
                {
                    if (!isBeingEditedByUser)
                        return;

                    try
                    {
                        // if there was a previous error, remove it and continue
                        object converted = control.GetType().GetProperty(controlProperty.Name).GetValue(control);

                        // The raw control value, its type, the property type, the property's
                        // converter and the current culture go to Formatter.ParseObject. Example:
                        // text "12" typed into a box bound to an int.
                        var val = Formatter.ParseObject(converted, pi.PropertyType,
                                control.GetType().GetProperty(controlProperty.Name).PropertyType, converter,
                                null, Thread.CurrentThread.CurrentCulture);

                        // Errors are cleared before the set. If the model raises PropertyChanged
                        // for the set, updateControl's validation then shows fresh messages that
                        // are not wiped afterwards.
                        ClearViolations(control);

                        pi.SetValue(obj, val);
                    }
                    catch (Exception ex)
                    {
                        // on validation error don t update property, let the previous text stay
                        // and put an error marker on the control
                        ShowViolations(new Xsd.ValidationContext()
                        {
                            Violations =
                                    { new Xsd.Violation() {
                                    Message = ExceptionUtil.UnwrapException(ex).Message
                    }
                                }
                        }, control);
                    }
                };

                // Attached through the event descriptor because the event name is known only at
                // run time.
                eventDescr.AddEventHandler(control, eventHandler);

                control.LostFocus += (o, e) =>
                {
                    // Ends editing and refreshes, which revalidates and replaces the typed text
                    // with the model's formatted value.
                    isBeingEditedByUser = false;

                    updateControl(); // clear potential validation errors and retrieve the current value
                };
            }
            else
            {
                // Only a TextBox is made read-only. Other editors stay editable but never write
                // back.
                if (control is TextBox)
                {
                    var tb = (TextBox)control;
                    tb.ReadOnly = true;
                }
            }

            // Syncs once immediately, then again on each PropertyChanged for this property.
            updateControl();

            Subscribe(obj, propertyName, updateControl);
        }

        /// <summary>
        /// Runs onchange only for PropertyChanged events carrying this exact name, and traces its
        /// exceptions. An object without INotifyPropertyChanged gets no subscription, so later
        /// changes are not shown.
        /// </summary>
        static void Subscribe(object obj, string name, Action onchange)
        {
            var l = obj as INotifyPropertyChanged;
            if (l != null)
                ((INotifyPropertyChanged)obj).PropertyChanged += (o, e) =>
                {
                    try
                    {
                        if (e.PropertyName == name)
                            onchange();
                    }
                    catch (Exception ex)
                    {
                        Trace.WriteLine(ex.ToString());
                    }
                };
        }

        /// <summary>
        /// Splits the spacing between the top and bottom margins with integer division, e.g. 9
        /// gives 4 and 4, for 8 in total. Left and right margins keep their values.
        /// </summary>
        public static void SetVerticalSpacing(this FlowLayoutPanel flp, int verticalSpacing)
        {
            foreach (var c in flp.Controls.Cast<Control>())
            {
                var margin = c.Margin;
                margin.Top = verticalSpacing / 2;
                margin.Bottom = verticalSpacing / 2;
                c.Margin = margin;
            }
        }

        static void ClearViolations(Control control)
        {
            // A null context empties an existing error label, or does nothing when none exists
            // yet.
            ShowViolations(null, control);
        }

        static void AdjustLabelBreak(Control control)
        {
            // set break before control with label
            var flp = control.Parent as FlowLayoutPanel;
            if (flp != null)
                flp.SetFlowBreakBefore(control);
        }

        /// <summary>
        /// Moves the line break from the control to its error label, so the message stays on the
        /// control's row and the next control starts a new one.
        /// </summary>
        static void AdjustErrorLabelBreak(Control control, Label errorLabel)
        {
            // set break after the error label
            var flp = control.Parent as FlowLayoutPanel;
            if (flp != null)
            {
                flp.SetFlowBreak(control, false);
                flp.SetFlowBreak(errorLabel, true);
            }
        }

        /// <summary>
        /// Finds or creates the control's error label in the same parent and sets its text. The
        /// name joins the control name and hash code, e.g. a control named Amount with hash code 42
        /// gets "Amount_42_errorLabel", so two unnamed controls in one parent do not share a label.
        /// The control must have a parent.
        /// </summary>
        static void ShowViolations(Xsd.ValidationContext ctx, Control control)
        {
            var errorLabelName = control.Name + "_" + control.GetHashCode() + "_errorLabel";
            var errorLabel = (Label)control.Parent.Controls[errorLabelName];
            // No label exists and nothing is wrong, so no label is created.
            if (errorLabel == null && (ctx == null || ctx.Violations.Count == 0))
                return;

            // oneoff initialization of the message label
            if (errorLabel == null)
            {
                // The label is capped at 200 pixels wide with unlimited height, so long messages
                // wrap downwards.
                errorLabel = new Label()
                {
                    ForeColor = System.Drawing.Color.Red,
                    Name = errorLabelName,
                    TextAlign = System.Drawing.ContentAlignment.MiddleLeft,
                    MaximumSize = new Size(200, 0),
                    AutoSize = true
                };
                errorLabel.Location = new Point(control.Location.X + control.Width + 5, control.Location.Y);

                control.Parent.Controls.InsertAfter(control, errorLabel);
                AdjustErrorLabelBreak(control, errorLabel);
            }

            // An empty string clears the message but leaves the label and its line break in place.
            var violation = (ctx == null || ctx.Violations.Count == 0)
                ? "" : ViolationMessageMapper.Map(ctx.Violations);

            Trace.WriteLine("ShowViolations " + errorLabel.Name + " => " + violation);

            errorLabel.Text = violation;
        }

        /// <summary>
        /// Runs the model's own validate method first, then data annotations for the one property,
        /// and shows the combined result. Exceptions from annotation checks are traced, while those
        /// from the model method propagate to the caller.
        /// </summary>
        static void Validate(object dataSource, MethodBase validate, Control control, string propertyName, object propertyValue)
        {
            Trace.WriteLine("Validate " + dataSource + " " + propertyName + " " + propertyValue + " " + control.GetHashCode() + " " + control.Name);

            var ctx = new Xsd.ValidationContext();
            // validate methods directly on the model class
            if (validate != null)
                validate.Invoke(dataSource, new object[] { ctx, null });

            var resultsp = new List<System.ComponentModel.DataAnnotations.ValidationResult>();

            try
            {
                // Each annotation result yields one violation per member name it lists, so a
                // result with no member names adds nothing.
                var valid = Validator.TryValidateProperty(propertyValue,
                    new System.ComponentModel.DataAnnotations.ValidationContext(dataSource, ServiceProvider, null) { MemberName = propertyName }, resultsp);
                if (!valid)
                {
                    ctx.Violations.AddRange(
                        from o in resultsp
                        from x in o.MemberNames
                        select new Violation(x, o.ErrorMessage, propertyValue));
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
            }

            ShowViolations(ctx, control);
        }
    }
}

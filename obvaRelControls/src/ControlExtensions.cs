/*
 * Extension helpers for WinForms controls: layout tweaks, read-only switching, tooltips, UI-thread
 * invocation and data binding. The Bind overloads turn lambda expressions into property-name
 * strings through PropertyName.For and pass them to Control.DataBindings.Add, so a renamed
 * property becomes a compile error instead of a broken string binding. SetToolTip and
 * SetSystemToolTip share one lazily created static ToolTip, while SetToolTip2 goes through
 * TooltipHelp. Each tooltip call adds new MouseEnter and MouseLeave handlers to the control.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Forms;
using obvaRel.Util;

using System.Diagnostics;
using System.Drawing;

namespace obvaRel.Controls
{
    public static class ControlExtensions
    {
        //http://stackoverflow.com/questions/15057753/winforms-databindings-add-compile-checked-property-name
        public static class PropertyName
        {
            /// <summary>
            /// Returns the name of the member the lambda reads, or an empty string when the body is
            /// not a member access. A value-type property such as x =&gt; x.Count is wrapped in a
            /// Convert node to become object, so the operand is unwrapped and still yields "Count".
            /// </summary>
            public static string For<T>(Expression<Func<T, object>> property)
            {
                var member = property.Body as MemberExpression;
                if (null == member)
                {
                    var unary = property.Body as UnaryExpression;
                    if (null != unary) member = unary.Operand as MemberExpression;
                }

                return (member != null) ? member.Member.Name : String.Empty;
            }
        }

        private static ToolTip _ToolTip;
        
        /// <summary>
        /// Gives 20 pixels of the text box's width to a "…" button placed flush to its right in the
        /// same parent. For a box at Left 10 with Width 200, the box shrinks to 180 and the button
        /// sits at Left 190. The text box must already have a parent.
        /// </summary>
        public static Button AddButton(this TextBox tb)
        {
            var b = new Button { Text = "…", Width = 20, Top = tb.Top, Height = tb.Height };
            tb.Width -= b.Width;
            b.Left = tb.Left + tb.Width;
            tb.Parent.Controls.Add(b);
            return b;
        }
        public static void SetRightAnchor(this Control c, bool anchor)
        {
            // Clearing masks the anchor down to Top, Bottom and Left, which drops only the Right
            // flag.
            if (anchor) c.Anchor |= AnchorStyles.Right;
            else c.Anchor &= AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
        }

        /// <summary>
        /// Runs the action on the control's UI thread, marshalling through Invoke when called from
        /// another thread. A null control runs it directly on the caller.
        /// </summary>
        public static void InvokeAction(this Control form, Action a)
        {
            try
            {
                if (form != null && form.InvokeRequired)
                {
                    form.Invoke(new MethodInvoker(() =>
                    {
                        // Errors inside the marshalled action are shown in a desktop-level message
                        // box and are not passed back to the calling thread.
                        try
                        {
                            a();
                        }
                        catch (Exception e)
                        {
                            MessageBox.Show(e.Message, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                        }
                    }));
                }
                else a();
            }
            catch (Exception e)
            {
                // Exceptions from a direct run, or from Invoke itself, are only written to the
                // trace output.
                Trace.WriteLine(e.ToString());
            }
        }

        /// <summary>
        /// Lists the ancestors from the immediate parent up to the top-level control. A control
        /// with no parent gives an empty array.
        /// </summary>
        public static Control[] AllParents(this Control c)
        {
            List<Control> parents = new List<Control>();
            for (var p = c.Parent; p != null; p = p.Parent)
            {
                parents.Add(p);
            }
            return parents.ToArray();
        }

        /// <summary>
        /// A GroupBox with a caption reserves its font height, one without a caption reserves 5
        /// pixels, and any other control reserves 0.
        /// </summary>
        public static int GetUnusedHeight(this Control c)
        {
            GroupBox gb = c as GroupBox;
            if (gb != null)
            {
                if (gb.Text.Length > 0) return gb.Font.Height;
                else return 5;
            }
            return 0;
        }

        /// <summary>
        /// Grids and text boxes get ReadOnly, so their content stays selectable and scrollable.
        /// Combo boxes, date pickers and check boxes are disabled. Labels, link labels, buttons,
        /// list boxes, user controls and group boxes keep their enabled state.
        /// </summary>
        public static void SetReadOnly(this Control c)
        {
            var dgv = c as DataGridView;
            var listbox = c as ListBox;
            var groupbox = c as GroupBox;
            var chb = c as CheckBox;
            var combo = c as ComboBox;
            var tb = c as TextBox;
            var label = c as Label;
            var linklabel = c as LinkLabel;
            var uc = c as UserControl;
            var btn = c as Button;
            var dtp = c as DateTimePicker;
            if (dgv != null) dgv.ReadOnly = true;
            else if (tb != null) tb.ReadOnly = true;
            else if (combo != null) combo.Enabled = false;
            else if (dtp != null) dtp.Enabled = false;
            else if (chb != null) chb.Enabled = false;
            else if (uc == null && label == null && linklabel == null && btn == null && listbox == null && groupbox == null) c.Enabled = false;

            // Other containers, such as panels, are disabled as a whole by the branch above and
            // are not walked.
            if (uc != null || groupbox != null)
            {
                // label nema podkontroly, nastaveni readonly tak neni potreba
                foreach (Control c2 in c.Controls)
                {
                    SetReadOnly(c2);
                }
            }
        }

        /// <summary>
        /// Shows the TooltipHelp popup at the control's top-left screen corner while the mouse is
        /// over it. The offsets are set on TooltipHelp itself, not per control, so each call resets
        /// them for every control that uses it.
        /// </summary>
        public static void SetToolTip2(this Control c, string txt, string title = null)
        {
            c.MouseEnter += new EventHandler((o, e) =>
            {
                TooltipHelp.Show(c.PointToScreen(new Point(0, 0)), txt, title);
            });
            c.MouseLeave += new EventHandler((o, e) =>
            {
                TooltipHelp.Hide();
            });
            TooltipHelp.DeltaX = 0;
            TooltipHelp.DeltaY = 0 - TooltipHelp.Height;
        }
        public static void SetToolTip(this Control c, string txt, string title = null)
        {
            // Wrapper controls are unwrapped, so the handlers and the tooltip attach to
            // InnerControl instead of the wrapper.
            if (c is IWrapperControl) c = ((IWrapperControl)c).InnerControl;
            // The ToolTip is created once and shared with SetSystemToolTip. Whichever method runs
            // first fixes its settings, including whether it is a balloon.
            if (_ToolTip == null)
            {
                _ToolTip = new ToolTip { AutoPopDelay = 15000, InitialDelay = 400, UseAnimation = true, UseFading = true, Active = true };
            }
            c.MouseEnter += new EventHandler((o, e) =>
            {
                _ToolTip.SetToolTip(c, txt);
                _ToolTip.Show(txt, c);
            });
            c.MouseLeave += new EventHandler((o, e) =>
            {
                _ToolTip.Hide(c);
            });
        }
        /// <summary>
        /// Shows a balloon tooltip positioned in the top-level control's client coordinates, with
        /// an optional title.
        /// </summary>
        public static void SetSystemToolTip(this Control c, string txt, string title = null)
        {
            if (_ToolTip == null)
            {
                _ToolTip = new ToolTip { AutoPopDelay = 15000, InitialDelay = 400, IsBalloon = true, UseAnimation = true, UseFading = true, Active = true };
            }
            c.MouseEnter += new EventHandler((o, e) =>
            {
                var pt = c.TopLevelControl.PointToClient(c.PointToScreen(new Point(0, 0)));
                // The tip is lifted by 13 pixels, or by 40 when a title adds a line. A control at
                // client Y 100 with a title gets its tip at Y 60.
                var titleLineHeight = string.IsNullOrEmpty(title) ? 13 : 40;
                pt = new Point(pt.X, pt.Y - titleLineHeight);
                _ToolTip.ToolTipTitle = title;
                // The popup is sized to 1500 by 40 pixels whatever the text length.
                _ToolTip.Popup += new PopupEventHandler((a, b) =>
                {
                    b.ToolTipSize = new Size(1500, 40);
                });
                _ToolTip.Show(txt, c.TopLevelControl, pt);
            });
            c.MouseLeave += new EventHandler((o, e) =>
            {
                _ToolTip.Hide(c.TopLevelControl);
            });
        }

        /// <summary>
        /// Used after the control's Visible has changed. It shifts every later sibling in the
        /// parent's Controls collection by the control's height, down when the control is shown and
        /// up when it is hidden, and resizes the parent by the same amount. For a 30-pixel control
        /// made visible, later siblings move 30 down and the parent grows by 30. Collection order
        /// stands in for top-to-bottom order.
        /// </summary>
        public static void LayoutParent(this Control c)
        {
            Control p = c.Parent;
            p.SuspendLayout();
            int delta = c.Visible ? c.Height : -c.Height;
            int indexOfThis = p.Controls.IndexOf(c);
            for (int i = indexOfThis + 1; i < p.Controls.Count; i++)
            {
                Control c2 = p.Controls[i];
                c2.Top += delta;
            }
            p.Height += delta;
            p.ResumeLayout();
        }

        /// <summary>
        /// Binds to specified datasource.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dataSource">The datasource.</param>
        /// <param name="format">The format function - object -> string.</param>
        /// <param name="parse">The parse function - text -> object.</param>
        /// <param name="updateMode">The update mode.</param>
        /// <returns></returns>
        public static Control Bind<T>(this Control textBox, T dataSource, Expression<Func<T, object>> dataSourceProperty, Func<T, string> format = null, Func<string, object> parse = null, DataSourceUpdateMode updateMode = DataSourceUpdateMode.OnValidation)
        {
            // Binds the control's Text to the named property and updates the source on validation
            // by default.
            Binding b = textBox.DataBindings.Add("Text", dataSource, PropertyName.For<T>(dataSourceProperty));
            b.DataSourceUpdateMode = updateMode;
            // The format callback ignores the value being formatted and receives the whole data
            // source, so it can build the text from several properties.
            if (format != null) b.Format += new ConvertEventHandler((sender, e) => e.Value = format(dataSource));
            // Parse receives the entered text, and its result is what gets written back to the
            // property.
            if (parse != null) b.Parse += new ConvertEventHandler((sender, e) => e.Value = parse((string)e.Value));
            return textBox;
        }

        /// <summary>
        /// Typed wrapper over DataBindings.Add. The control and source property names come from
        /// lambdas, so Bind&lt;TextBox, Row&gt;(t =&gt; t.Text, list, r =&gt; r.Name) binds "Text"
        /// to "Name". The overloads below add formatting, update mode, null value, format string
        /// and format provider, in the same order as the matching DataBindings.Add overloads.
        /// </summary>
        public static Binding Bind<TControl, TDataSourceItem>(this TControl control, Expression<Func<TControl, object>> controlProperty, object dataSource, Expression<Func<TDataSourceItem, object>> dataSourceProperty)
            where TControl : Control
        {
            return control.DataBindings.Add(
                PropertyName.For(controlProperty),
                dataSource,
                PropertyName.For(dataSourceProperty));
        }

        public static Binding Bind<TControl, TDataSourceItem>(this TControl control, Expression<Func<TControl, object>> controlProperty, object dataSource, Expression<Func<TDataSourceItem, object>> dataSourceProperty, bool formattingEnabled = false)
            where TControl : Control
        {
            return control.DataBindings.Add(
                PropertyName.For(controlProperty),
                dataSource,
                PropertyName.For(dataSourceProperty),
                formattingEnabled);
        }

        public static Binding Bind<TControl, TDataSourceItem>(this TControl control, Expression<Func<TControl, object>> controlProperty, object dataSource, Expression<Func<TDataSourceItem, object>> dataSourceProperty, bool formattingEnabled, DataSourceUpdateMode updateMode)
            where TControl : Control
        {
            return control.DataBindings.Add(
                PropertyName.For(controlProperty),
                dataSource,
                PropertyName.For(dataSourceProperty),
                formattingEnabled,
                updateMode);
        }

        public static Binding Bind<TControl, TDataSourceItem>(this TControl control, Expression<Func<TControl, object>> controlProperty, object dataSource, Expression<Func<TDataSourceItem, object>> dataSourceProperty, bool formattingEnabled, DataSourceUpdateMode updateMode, object nullValue)
            where TControl : Control
        {
            return control.DataBindings.Add(
                PropertyName.For(controlProperty),
                dataSource,
                PropertyName.For(dataSourceProperty),
                formattingEnabled,
                updateMode,
                nullValue);
        }

        public static Binding Bind<TControl, TDataSourceItem>(this TControl control, Expression<Func<TControl, object>> controlProperty, object dataSource, Expression<Func<TDataSourceItem, object>> dataSourceProperty, bool formattingEnabled, DataSourceUpdateMode updateMode, object nullValue, string formatString)
            where TControl : Control
        {
            return control.DataBindings.Add(
                PropertyName.For(controlProperty),
                dataSource,
                PropertyName.For(dataSourceProperty),
                formattingEnabled,
                updateMode,
                nullValue,
                formatString);
        }

        public static Binding Bind<TControl, TDataSourceItem>(this TControl control, Expression<Func<TControl, object>> controlProperty, object dataSource, Expression<Func<TDataSourceItem, object>> dataSourceProperty, bool formattingEnabled, DataSourceUpdateMode updateMode, object nullValue, string formatString, IFormatProvider formatInfo)
            where TControl : Control
        {
            return control.DataBindings.Add(
                PropertyName.For(controlProperty),
                dataSource,
                PropertyName.For(dataSourceProperty),
                formattingEnabled,
                updateMode,
                nullValue,
                formatString,
                formatInfo);
        }
    }
}

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using obvaRel.Xsd;

namespace obvaRel.Controls
{
    /// <summary>
    /// Modal window around an editor with OK and Storno. OK validates the editor's model under its
    /// profile; violations are listed at the bottom and keep the window open unless errors are
    /// allowed.
    /// </summary>
    public class FormDialog : Form
    {
        /// <summary>
        /// Lets OK close every dialog even when the model has violations; ValidationSuccess then
        /// tells the caller.
        /// </summary>
        public static bool AllowValidationErrors;

        /// <summary>
        /// Height VerticalFlowLayout may grow the window to; the content scrolls beyond it.
        /// </summary>
        public int MaxHeight;

        public bool ValidationSuccess;

        readonly UserControl _userControl;
        readonly Label labelViolations;
        bool _allowValidationErrors;
        Func<bool> _onOk;

        public FormDialog(UserControl userControl)
        {
            _userControl = userControl;
            MaxHeight = Screen.PrimaryScreen.WorkingArea.Height;

            var buttonOk = new Button { Text = "OK", Dock = DockStyle.Right, Width = 80 };
            var buttonCancel = new Button { Text = "Storno", Dock = DockStyle.Right, Width = 80, DialogResult = DialogResult.Cancel };
            labelViolations = new Label { Dock = DockStyle.Fill, ForeColor = Color.Red, AutoEllipsis = true, TextAlign = ContentAlignment.MiddleLeft };
            var panelButtons = new Panel { Dock = DockStyle.Bottom, Height = 32, Padding = new Padding(4) };
            panelButtons.Controls.Add(labelViolations);
            panelButtons.Controls.Add(buttonOk);
            panelButtons.Controls.Add(buttonCancel);
            buttonOk.Click += (o, e) => Ok();

            SuspendLayout();
            AutoScroll = true;
            StartPosition = FormStartPosition.CenterParent;
            CancelButton = buttonCancel;
            userControl.Location = Point.Empty;
            Controls.Add(userControl);
            Controls.Add(panelButtons);
            var area = Screen.PrimaryScreen.WorkingArea;
            ClientSize = new Size(Math.Min(Math.Max(userControl.Width, 300), area.Width), Math.Min(userControl.Height + panelButtons.Height, area.Height));
            ResumeLayout(false);
        }

        void Ok()
        {
            var hasValidatable = _userControl as IHasValidatable;
            if (hasValidatable != null && hasValidatable.Validatable != null)
            {
                var ctx = new ValidationContext { Profile = hasValidatable.Profile };
                hasValidatable.Validatable.Validate(ctx, null);
                ValidationSuccess = ctx.Violations.Count == 0;
                labelViolations.Text = ValidationSuccess ? "" : ViolationMessageMapper.MapVerbose(ctx.Violations).Replace("\r\n", "; ");
                if (!ValidationSuccess && !AllowValidationErrors && !_allowValidationErrors)
                    return;
            }
            else
                ValidationSuccess = true;

            // A callback that answers false keeps the window open, e.g. for another try.
            if (_onOk != null && !_onOk())
                return;
            DialogResult = DialogResult.OK;
            if (!Modal) Close();
        }

        /// <summary>
        /// Builds the dialog with the editor found for the model's type.
        /// </summary>
        public static FormDialog GetDialog(IValidatable model, string title, Func<bool> onOk = null)
        {
            return new FormDialog(UserControlUtil.GetBoundUserControl(model)) { Text = title, _onOk = onOk };
        }

        /// <summary>
        /// onOk runs after the dialog closed with OK. Errors are shown to the user.
        /// </summary>
        public static void ShowDialog(IValidatable model, string title, Action onOk, bool allowValidationErrors)
        {
            try
            {
                var dlg = GetDialog(model, title);
                dlg._allowValidationErrors = allowValidationErrors;
                if (dlg.ShowDialog() == DialogResult.OK && onOk != null)
                    onOk();
            }
            catch (Exception x)
            {
                MessageBoxEx.Show(x, false);
            }
        }

        /// <summary>
        /// Opens a window with the model's object tree on the left and the editor of the selected
        /// node on the right; Zpět and Vpřed walk the selection history.
        /// </summary>
        public static Form ShowObjectExplorer(IWin32Window owner, string title, ModelAndCtx modelAndCtx)
        {
            var form = new Form { Text = title ?? Util.TypeUtil.GetObjectName(modelAndCtx.Model) ?? modelAndCtx.Model.GetType().Name, Size = new Size(1000, 700), StartPosition = FormStartPosition.CenterScreen };
            var tree = new ObjectTreeView { Dock = DockStyle.Fill };
            if (modelAndCtx.Ctx != null)
                tree.ArrayItemToString = modelAndCtx.Ctx.ArrayItemToString;
            var split = new SplitContainer { Dock = DockStyle.Fill, SplitterDistance = 300 };
            split.Panel1.Controls.Add(tree);
            split.Panel2.AutoScroll = true;
            var toolStrip = new ToolStrip();
            var back = new ToolStripButton("◄ Zpět") { Enabled = false };
            var forward = new ToolStripButton("Vpřed ►") { Enabled = false };
            toolStrip.Items.Add(back);
            toolStrip.Items.Add(forward);
            back.Click += (o, e) => { if (tree.CanGoBack) tree.GoBack(); };
            forward.Click += (o, e) => { if (tree.CanGoForward) tree.GoForward(); };
            tree.TreeView.AfterSelect += (o, e) =>
            {
                back.Enabled = tree.CanGoBack;
                forward.Enabled = tree.CanGoForward;
                split.Panel2.Controls.Clear();
                var validatable = e.Node == null ? null : (e.Node.Tag as Util.Property)?.Value as IValidatable;
                if (validatable != null)
                {
                    try
                    {
                        split.Panel2.Controls.Add(modelAndCtx.Ctx == null ? UserControlUtil.GetBoundUserControl(validatable) : UserControlUtil.GetBoundUserControl(validatable, modelAndCtx.Ctx));
                    }
                    catch (Exception ex)
                    {
                        // A type without an editor shows only its place in the tree.
                        split.Panel2.Controls.Add(new Label { Text = ex.Message, AutoSize = true });
                    }
                }
            };
            form.Controls.Add(split);
            form.Controls.Add(toolStrip);
            tree.Bind(modelAndCtx.Model, modelAndCtx.Ctx);
            form.Show(owner);
            return form;
        }
    }
}

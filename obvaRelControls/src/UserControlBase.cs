/*
 * Base for data-bound user controls: derived controls override Bind, Validatable and the
 * view-model hooks, and get vertical layout, validation-message display and preconfigured file and
 * folder dialogs.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using obvaRel.Xsd;

namespace obvaRel.Controls {
    public class UserControlBase : UserControl, IHasValidatable {

        public virtual object GetMasterViewModel() {
            return null;
        }
        public bool DiscardChanges;


        public virtual void OnBound() {

        }

        public void DoLayout() {
            VerticalFlowLayout.DoLayout(this);
        }

        /// <summary>
        /// Runs the validator with a fresh context that carries this control's profile, then shows
        /// the mapped violations on the label, or empty text when there are none.
        /// </summary>
        public void SetValidationResult(Action<ValidationContext, string> validate, Control label) {
            var context = new ValidationContext { Profile = Profile };
            validate(context, null);
            label.Text = context.Violations.Count == 0 ? "" : ViolationMessageMapper.Map(context.Violations);
        }

        private ValidationProfile _profile;
        /// <summary>
        /// Throws unless a derived control overrides it.
        /// </summary>
        public virtual void Bind(IValidatable model) {
            throw new NotImplementedException("Must be implemented in derived class.");
        }

        public virtual IValidatable Validatable {
            get { return null; }
        }

        public virtual ValidationProfile Profile {
            get => _profile;
            set => _profile = value;
        }

        /// <summary>
        /// Errors while setting the root folder or the initial path are only traced, so a dialog is
        /// always returned.
        /// </summary>
        protected FolderBrowserDialog GetFolderBrowserDialog(string path) {
            var dlg = new FolderBrowserDialog();
            try {
                dlg.RootFolder = Environment.SpecialFolder.MyComputer;
            } catch (Exception ex) {
                Trace.WriteLine(ex.ToString());
            }
            if (!string.IsNullOrEmpty(path)) {
                try {
                    dlg.SelectedPath = path;
                } catch (Exception ex2) {
                    Trace.WriteLine(ex2.ToString());
                }
            }
            return dlg;
        }

        /// <summary>
        /// The dialog starts in the directory that contains the given path.
        /// </summary>
        protected OpenFileDialog GetOpenFileDialog(string filter, string path) {
            var dlg = new OpenFileDialog { Filter = filter };
            if (!string.IsNullOrEmpty(path)) {
                try {
                    dlg.InitialDirectory = Path.GetDirectoryName(path);
                } catch (Exception ex) {
                    Trace.WriteLine(ex.ToString());
                }
            }
            return dlg;
        }
    }
}

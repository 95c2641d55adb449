/*
 * Tests the WinForms binding helpers. BindModel generates inputs for a Patient, and parse and
 * DataAnnotations errors show beside an input. DataGridViewEx copies, clones and pastes rows. A
 * button bound to a DialogT opens an editor and runs Ok, and Bind flattens property paths into
 * grid columns. Patient raises PropertyChanged from every setter so bound inputs follow the model.
 * Type and ErrorText wrap the focus rule and the error label lookup that the tests rely on.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Xunit;

namespace obvaRel.Controls.Tests
{
    public class Patient : INotifyPropertyChanged, ICloneable
    {
        string _name;
        int _age;
        bool _insured;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling property's name, so each setter raises
        /// PropertyChanged for itself.
        /// </summary>
        void Changed([CallerMemberName] string name = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        public string Name { get { return _name; } set { _name = value; Changed(); } }

        /// <summary>
        /// This range is what turns 200 into an error in UnparsableOrOutOfRangeTextShowsViolation.
        /// </summary>
        [Range(0, 150)]
        public int Age { get { return _age; } set { _age = value; Changed(); } }

        public bool Insured { get { return _insured; } set { _insured = value; Changed(); } }

        /// <summary>
        /// The grid's clone-paste test relies on this returning a separate Patient with the same
        /// Name.
        /// </summary>
        public object Clone()
        {
            return new Patient { Name = Name, Age = Age, Insured = Insured };
        }
    }

    public class BindingTests
    {
        // The bound inputs write to the model only while the user edits them, i.e. after focus.
        static void Type(Control c, string text)
        {
            Ui.Raise(c, "OnGotFocus", EventArgs.Empty);
            c.Text = text;
        }

        static string ErrorText(Control c)
        {
            // The error label is looked up among the input's siblings by a name starting with the
            // input's name, "_" and its hash code; when there is none, "" means no message.
            var label = c.Parent.Controls.OfType<Label>().SingleOrDefault(l => l.Name.StartsWith(c.Name + "_" + c.GetHashCode()));
            return label == null ? "" : label.Text;
        }

        [Fact]
        public void BindModelGeneratesInputsThatFollowAndWriteTheModel()
        {
            var patient = new Patient { Name = "Jan", Age = 40 };
            var host = new Panel();
            host.BindModel(patient);

            // BindModel puts a container as the host's first child, whose inputs follow the
            // property order Name, Age, Insured, with a CheckBox for the bool.
            var inputs = host.Controls[0].Controls.Cast<Control>().ToArray();
            var name = (TextBox)inputs[0];
            var age = (TextBox)inputs[1];
            var insured = (CheckBox)inputs[2];
            Assert.Equal("Jan", name.Text);
            Assert.Equal("40", age.Text);

            Type(age, "41");
            // The CheckBox also needs focus before its change reaches the model.
            Ui.Raise(insured, "OnGotFocus", EventArgs.Empty);
            insured.Checked = true;
            Assert.Equal(41, patient.Age);
            Assert.True(patient.Insured);

            // Setting the model raises PropertyChanged, and the TextBox follows without any focus.
            patient.Name = "Petr";
            Assert.Equal("Petr", name.Text);
        }

        [Fact]
        public void UnparsableOrOutOfRangeTextShowsViolation()
        {
            var patient = new Patient { Age = 40 };
            var host = new Panel();
            host.BindModel(patient);
            var age = (TextBox)host.Controls[0].Controls[1];

            Type(age, "abc");
            // "abc" does not parse as int, so Age keeps 40 and a message is shown.
            Assert.Equal(40, patient.Age);
            Assert.NotEqual("", ErrorText(age));

            // Leaving the box restores the model's value and clears the message.
            Ui.Raise(age, "OnLostFocus", EventArgs.Empty);
            Assert.Equal("40", age.Text);
            Assert.Equal("", ErrorText(age));

            // A parsable value reaches the model; its DataAnnotations range is then reported.
            Type(age, "200");
            // 200 parses, so it is written even though it is outside 0 to 150, and the message
            // then names Age.
            Assert.Equal(200, patient.Age);
            Assert.Contains("Age", ErrorText(age));
        }

        [Fact]
        public void DataGridViewCopiesClonesAndPastesReferences()
        {
            var list = new BindingList<Patient> { new Patient { Name = "A" }, new Patient { Name = "B" } };
            using (var form = new Form())
            {
                var dgv = new DataGridViewEx { AutoGenerateColumns = true, SelectionMode = DataGridViewSelectionMode.FullRowSelect, Dock = DockStyle.Fill };
                form.Controls.Add(dgv);
                form.Show();
                dgv.DataSource = list;
                dgv.InitCopyPasteSupport();
                // When AllowUserToAddRows is on, the grid shows an extra new-item row, which is
                // subtracted.
                Assert.Equal(2, dgv.Rows.Count - (dgv.AllowUserToAddRows ? 1 : 0));

                dgv.ClearSelection();
                dgv.Rows[1].Selected = true;
                Assert.Same(list[1], dgv.GetSelectedItem<Patient>());
                // Ctrl+C copies a clone, so the pasted row has the same Name but is a different
                // Patient.
                Ui.Raise(dgv, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.C));
                Ui.Raise(dgv, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.V));
                Assert.Equal(3, list.Count);
                Assert.Equal("B", list[2].Name);
                Assert.NotSame(list[1], list[2]);

                dgv.ClearSelection();
                dgv.Rows[0].Selected = true;
                // Ctrl+R copies a reference instead, so the pasted item is the same object as
                // list[0].
                Ui.Raise(dgv, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.R));
                Ui.Raise(dgv, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.V));
                Assert.Equal(4, list.Count);
                Assert.Same(list[0], list[3]);
            }
        }

        [Fact]
        public void ADialogButtonOpensTheEditorAndRunsOkOnOk()
        {
            // The DialogT gets the Load call that produces the model, and Ok runs Save, which
            // stores that model in the static Saved field.
            var ward = new Ward { EditHead = new DialogT<Ward, HeadController, Patient>(c => c.Load()) { Ok = c => c.Save() } };
            var button = new Button();
            button.BindButtonDialogT(ward, w => w.EditHead, () => new PatientEditor());
            // While the dialog is open, this timer runs on the UI message loop, finds the visible
            // FormDialog, stops itself and clicks OK.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (o, e) =>
            {
                var dlg = Application.OpenForms.OfType<FormDialog>().FirstOrDefault(f => f.Visible);
                if (dlg == null) return;
                timer.Stop();
                Ui.Button(dlg, "OK").PerformClick();
            };
            timer.Start();
            Ui.Raise(button, "OnClick", EventArgs.Empty);
            timer.Stop();
            // The name shows that Ok ran with the model Load created.
            Assert.Equal("Dr. A", HeadController.Saved.Name);
        }

        [Fact]
        public void BindOfObjectsFlattensPathsAndReturnsTheItems()
        {
            var items = new[] { new Ward { Id = 1, Head = new Patient { Name = "Dr. A" } }, new Ward { Id = 2 } };
            using (var form = new Form())
            {
                var dgv = new DataGridViewEx();
                form.Controls.Add(dgv);
                form.Show();
                // Head.Name is followed through Head for each item, and its column header comes
                // from the matching entry of the last array.
                dgv.Bind(items, "Id", new[] { "Head.Name" }, new[] { "Primář" });

                Assert.Equal("Primář", dgv.Columns[0].HeaderText);
                Assert.Equal("Dr. A", dgv.Rows[0].Cells[0].Value);
                // A null step on the path leaves the cell empty.
                Assert.Equal(DBNull.Value, dgv.Rows[1].Cells[0].Value);
                // GetItem maps a row index back to the source object, here the second Ward.
                Assert.Same(items[1], dgv.GetItem<Ward>(1));
            }
        }
    }

    public class Ward
    {
        public int Id;
        public Patient Head { get; set; }
        [Display(Name = "Primář")]
        public DialogT<Ward, HeadController, Patient> EditHead { get; set; }
    }

    public class HeadController
    {
        /// <summary>
        /// Static so the test can read what Save stored after the dialog has closed; any
        /// HeadController writes to the same field.
        /// </summary>
        public static Patient Saved;
        Patient model;
        public Patient Load() { return model = new Patient { Name = "Dr. A" }; }
        public Ward Save() { Saved = model; return null; }
    }

    public class PatientEditor : UserControl, IBindable<Patient>
    {
        /// <summary>
        /// The test only presses OK, so the editor binds nothing.
        /// </summary>
        public void Bind(Patient model) { }
    }
}

/*
 * Builds editors with UserControlUtil.GetBoundUserControl and drives their controls to check that
 * edits reach the model at once: text parsed into typed values, coded values offered in combo
 * boxes, optional fields and blocks toggled by check boxes, and list items added through dialogs.
 * The constructor loads the shared code lists and registers the model assembly before any editor
 * is built.
 */
using System.Linq;
using System.Windows.Forms;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr;
using obvaRel.Controls;
using obvaRel.Xsd;
using Xunit;

namespace Dasta4.Controls.Tests
{
    /// <summary>
    /// The editors written over EditorBinder: one for a type no designer made (valve procedures of
    /// the cardiac surgery register) and the binding of designed controls by their names.
    /// </summary>
    public class GenericEditorTests
    {
        public GenericEditorTests()
        {
            TestData.Init();
            DeserializerMapper.Register(typeof(Ctx).Assembly);
        }

        /// <summary>
        /// Searches all nested controls by name; Single throws if the name is missing or found more
        /// than once.
        /// </summary>
        static T Find<T>(Control c, string name) where T : Control
        {
            return (T)c.Controls.Find(name, true).Single();
        }

        [Fact]
        public void FieldsParseIntoTheirTypesAndCodedFieldsOfferTheirValues()
        {
            var model = new nkrpchlType { ao_op = "1" };
            var uc = Assert.IsType<UserControlNkrpchlType>(UserControlUtil.GetBoundUserControl(model, new Ctx()));

            var number = Find<TextBox>(uc, "textBoxAo_zachovni_op");
            // The field is off while its model value is null, so its check box is ticked before
            // typing.
            Assert.False(number.Enabled);
            Find<CheckBox>(uc, "checkBox_textBoxAo_zachovni_op").Checked = true;
            number.Text = "2";
            Assert.Equal(2, (int)model.ao_zachovni_op.Value);
            // Text that does not parse keeps the last good value, 2, and fills the error label
            // instead.
            number.Text = "dva";
            Assert.Equal(2, (int)model.ao_zachovni_op.Value);
            Assert.NotEqual("", Find<Label>(uc, "labelAo_zachovni_opError").Text);
            // Clearing the text sets the nullable field back to null.
            number.Text = "";
            Assert.Null(model.ao_zachovni_op);

            var coded = Find<ComboBoxTyped<string>>(uc, "comboBoxTypedMi_op");
            // The coded field offers exactly the values 0 and 1, in that order.
            Assert.Equal(new[] { "0", "1" }, ((TextValue[])coded.DataSource).Select(o => (string)o.Value));
            coded.SelectedIndex = 1;
            Assert.Equal("1", model.mi_op);
            Assert.Equal("1", Find<ComboBoxTyped<string>>(uc, "comboBoxTypedAo_op").SelectedValue);
        }

        [Fact]
        public void OptionalBlocksComeAndGoWithTheirCheckBoxAndListItemsJoinOnOk()
        {
            var model = new nkrpchlType { ao_op = "1" };
            var uc = (UserControlNkrpchlType)UserControlUtil.GetBoundUserControl(model, new Ctx());

            var check = Find<CheckBox>(uc, "checkBox_linkLabelExAo");
            Assert.False(check.Checked);
            check.Checked = true;
            Assert.NotNull(model.ao);
            check.Checked = false;
            Assert.Null(model.ao);

            var link = Find<LinkLabelEx>(uc, "linkLabelExAo_zachovni_op_moz");
            // The flag is static, so it is held true only around these dialogs and reset in
            // finally for later tests.
            FormDialog.AllowValidationErrors = true;
            try
            {
                // The grid dialog presses Přidat twice, each press opening an item dialog; the
                // first is closed without OK and the second is confirmed, so only one item joins
                // the list.
                Ui.Dialogs(() => Ui.Click(link),
                    grid =>
                    {
                        Ui.Button(grid, "Přidat").PerformClick();
                        Ui.Button(grid, "Přidat").PerformClick();
                    },
                    cancelled => { },
                    confirmed => Ui.Button(confirmed, "OK").PerformClick());
            }
            finally
            {
                FormDialog.AllowValidationErrors = false;
            }
            Assert.Single(model.ao_zachovni_op_moz);
            // The added item's __Parent points back to the model that owns the list.
            Assert.Same(model, model.ao_zachovni_op_moz[0].__Parent);
            Assert.Equal("ao_zachovni_op_moz (1)", link.Text);
        }

        [Fact]
        public void DesignedControlsBindToTheModelByTheirNames()
        {
            var address = new urn_cz__mzcr_ns_dasta_ds4_ds_dasta.aType { jmeno = "Nemocnice", typ = "1", mesto = "Brno" };
            var uc = Assert.IsType<UserControlAType>(UserControlUtil.GetBoundUserControl(address, new Ctx()));
            Assert.Equal("Brno", uc.textBoxMesto.Text);
            // The optional city has a value, so its check box starts ticked.
            Assert.True(uc.checkBox_textBoxMesto.Checked);
            Assert.Equal(new[] { "1", "2", "3", "K" }, ((TextValue[])uc.comboBoxTypedTyp.DataSource).Select(o => (string)o.Value));

            uc.textBoxMesto.Text = "Praha";
            Assert.Equal("Praha", address.mesto);
            // Unticking clears the model value and disables the text box.
            uc.checkBox_textBoxMesto.Checked = false;
            Assert.Null(address.mesto);
            Assert.False(uc.textBoxMesto.Enabled);
            // An empty required name becomes null in the model and shows an error under the field.
            uc.textBoxJmeno.Text = "";
            Assert.Null(address.jmeno);
            Assert.NotEqual("", uc.labelJmenoError.Text);
        }
    }
}

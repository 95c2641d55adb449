/*
 * Drives two WinForms editors bound to the settings model. UserControlVnitrniAdresaOdesilatele
 * binds one address in both directions, with a check box for each optional field and an error
 * label filled by validation. UserControlIdentifikaceOdesilatele lists the addresses in a grid,
 * follows replacement of the whole list, and deletes the selected rows from the model.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using fenbeLix;
using fenbeLix.https___belrolix_net_belroLixSettings;
using Xunit;

namespace fenbeLix.Tests
{
    /// <summary>WinForms: runs under Xvfb.</summary>
    public class EditorTests
    {
        [Fact]
        public void VnitrniAdresaEditor_ShowsEditsAndValidatesTheModel()
        {
            var m = new VnitrniAdresaOdesilatele { IcpPrijemce = "12345678", Is_As_Vnitrni = "LAB" };
            var c = new UserControlVnitrniAdresaOdesilatele();
            c.BindExact(m);
            Assert.Equal("12345678", c.textBoxIcpPrijemce.Text);
            // A field that has a value shows its check box on; an empty field shows it off.
            Assert.True(c.checkBox_textBoxIcpPrijemce.Checked);
            Assert.False(c.checkBox_textBoxIcoPrijemce.Checked);
            Assert.Equal("", c.labelIcpPrijemceError.Text);

            // Typing into an unchecked field turns its check box on and writes to the model at
            // once. Three characters fail validation, so the error label gets text.
            c.textBoxIcoPrijemce.Text = "123";
            Assert.Equal("123", m.IcoPrijemce);
            Assert.True(c.checkBox_textBoxIcoPrijemce.Checked);
            Assert.NotEqual("", c.labelIcoPrijemceError.Text);

            // Clearing the text stores null, not an empty string, and this field then reports an
            // error.
            c.textBoxIs_As_Vnitrni.Text = "";
            Assert.Null(m.Is_As_Vnitrni);
            Assert.NotEqual("", c.labelIs_As_VnitrniError.Text);

            // Binding also runs from model to control. Unchecking a box stores null in the model.
            m.Poznamka = "pozn";
            Assert.Equal("pozn", c.textBoxPoznamka.Text);
            c.checkBox_textBoxPoznamka.Checked = false;
            Assert.Null(m.Poznamka);
        }

        [Fact]
        public void IdentifikaceEditor_ListsTheAddresses_AndDeletesSelectedOnes()
        {
            var id = new IdentifikaceOdesilatele();
            id.VnitrniAdresaOdesilatele.Add(new VnitrniAdresaOdesilatele { IcpPrijemce = "11111111", Is_As_Vnitrni = "A" });
            var c = new UserControlIdentifikaceOdesilatele();
            // The control sits on a shown form so the grid has a handle and builds its rows from
            // the data source.
            using (var form = new Form())
            {
                form.Controls.Add(c);
                form.Show();
                c.BindExact(id);
                var grid = c.dataGridViewExVnitrniAdresaOdesilatele;
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("11111111", grid.Rows[0].Cells[0].Value);

                // The list is replaced, not edited, so the grid showing two rows proves the
                // control follows the property change.
                id.VnitrniAdresaOdesilatele = new BindingList<VnitrniAdresaOdesilatele>
                {
                    new VnitrniAdresaOdesilatele { IcpPrijemce = "22222222", Is_As_Vnitrni = "B" },
                    new VnitrniAdresaOdesilatele { IcoPrijemce = "33333333", Is_As_Vnitrni = "C" },
                };
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal("33333333", grid.Rows[1].Cells[1].Value);

                grid.ClearSelection();
                grid.Rows[0].Selected = true;
                Assert.Equal(1, grid.SelectedRows.Count);
                // button3 removes the selected rows from the model's list, not just from the grid.
                c.button3.PerformClick();
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("33333333", id.VnitrniAdresaOdesilatele.Single().IcoPrijemce);
            }
        }
    }
}

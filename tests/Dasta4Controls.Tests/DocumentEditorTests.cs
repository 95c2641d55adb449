/*
 * Drives the WinForms editors bound to model objects and checks that each edit reaches the model.
 * GetBoundUserControl or BindExact binds a control to an object. The tests then set texts,
 * checkboxes and combo selections. Ui.Dialogs answers the modal dialogs that link labels, grids
 * and buttons open, giving each handler one dialog in the order they open; a dialog with no
 * handler left fails the test. The constructor loads the code lists and registers the editors'
 * assembly before any test binds a control.
 */
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Xsd;
using Xunit;

namespace Dasta4.Controls.Tests
{
    public class DocumentEditorTests
    {
        public DocumentEditorTests()
        {
            // TestData.Init returns at once after its first run, so calling it from each test's
            // constructor loads the code lists only once.
            TestData.Init();
            // The host registers the editors' assembly, as for any generated model's editors.
            DeserializerMapper.Register(typeof(Ctx).Assembly);
        }

        [Fact]
        public void DocumentEditorEditsTheDocumentAndOpensItsChildBlocks()
        {
            var doc = TestData.Document();
            var uc = Assert.IsType<UserControl_dastaType>(UserControlUtil.GetBoundUserControl(doc, new Ctx()));
            // The editor shows the values of TestData.Document as soon as it is bound.
            Assert.Equal("SOUBOR-1", uc.textBoxId_soubor.Text);

            // a value edited reaches the model
            uc.textBoxId_soubor.Text = "SOUBOR-2";
            // Setting Text is enough: the binding writes to doc with no focus change or separate
            // validation step.
            Assert.Equal("SOUBOR-2", doc.id_soubor);
            Assert.Equal("", uc.labelId_souborError.Text);

            // a wrong value shows its violation: the required file id left empty
            uc.textBoxId_soubor.Text = "";
            // An emptied box stores null rather than an empty string, and the error label then
            // shows the required-field violation.
            Assert.Null(doc.id_soubor);
            Assert.NotEqual("", uc.labelId_souborError.Text);

            // an optional field unchecked clears it
            Assert.True(uc.checkBox_textBoxOzn_soub.Checked);
            uc.checkBox_textBoxOzn_soub.Checked = false;
            Assert.Null(doc.ozn_soub);

            // the receiving place opens in its own editor, on the same block
            Ui.Dialogs(() => Ui.Click(uc.linkLabelExPm), dlg =>
            {
                var pm = Ui.Editor<UserControlPmType>(dlg);
                // The dialog edits doc.pm itself, not a copy, so the number typed inside is in
                // doc.pm after the dialog closes.
                Assert.Same(doc.pm, pm.Model);
                Assert.Equal("12345678", pm.textBoxIcz.Text);
                pm.textBoxIcz.Text = "87654321";
            });
            Assert.Equal("87654321", doc.pm.icz);
        }

        [Fact]
        public void CodedFieldCombosOfferTheModelsValueSets()
        {
            var doc = TestData.Document();
            var uc = (UserControl_dastaType)UserControlUtil.GetBoundUserControl(doc, new Ctx());

            // The combo's DataSource holds TextValue pairs whose Value is the code-list key, in
            // the same order as the V_DS rows.
            var versions = (TextValue[])uc.comboBoxTypedVerze_ds.DataSource;
            Assert.Equal(DataProvider.CiselnikDs.V_DS.VETA.Select(o => o.klic), versions.Select(o => (string)o.Value));
            Assert.Equal("Datový standard MZ ČR 04.26.04", uc.comboBoxTypedVerze_ds.Text);
            var senders = (TextValue[])uc.comboBoxTypedTyp_odesm.DataSource;
            Assert.Equal(new[] { "jiný typ odesílatele", "laboratoř", "nemocnice" }, senders.Select(o => o.Text));
            Assert.Equal("laboratoř", uc.comboBoxTypedTyp_odesm.Text);

            // picking another entry stores its key
            uc.comboBoxTypedVerze_ds.SelectedIndex = 1;
            // Index 1 selects the second entry, whose key 04.25.01 is written to verze_ds.
            Assert.Equal("04.25.01", doc.verze_ds);
            uc.comboBoxTypedTyp_odesm.SelectedIndex = 2;
            // Index 2 is the entry with key NE; typ_odesm_RefResolver then resolves that same row
            // and yields its n55 text.
            Assert.Equal("NE", doc.typ_odesm);
            Assert.Equal("nemocnice", doc.typ_odesm_RefResolver.n55);
        }

        [Fact]
        public void ARecordsOptionalDateShowsTickedUntickingClearsItAndAPickedDateReachesIt()
        {
            var ip = new urn_cz__mzcr_ns_dasta_ds4_ds_ip._ipType { dat_dn = urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.DeserializeFromString("1980-05-17") };
            var uc = Assert.IsType<UserControl_ipType>(UserControlUtil.GetBoundUserControl(ip, new Ctx()));
            // A date present in the model shows its checkbox ticked.
            Assert.True(uc.checkBox_dateTimePickerWithPrecisionDat_dn.Checked);
            uc.checkBox_dateTimePickerWithPrecisionDat_dn.Checked = false;
            Assert.Null(ip.dat_dn);

            // ticked again, a date picked at the year's precision reaches the model
            uc.checkBox_dateTimePickerWithPrecisionDat_dn.Checked = true;
            var picker = uc.dateTimePickerWithPrecisionDat_dn;
            // The precision picker is a composite: its inner DateTimePicker sets the value and its
            // inner ComboBox sets the precision.
            picker.Controls.OfType<DateTimePicker>().Single().Value = new System.DateTime(1981, 6, 18);
            Assert.Equal(new System.DateTime(1981, 6, 18), ip.dat_dn.Value);
            picker.Controls.OfType<ComboBox>().Single().Text = "R";
            // With precision R the serialized date keeps only the year, and format records R.
            Assert.Equal("1981", ip.dat_dn.SerializeToString());
            Assert.Equal("R", ip.dat_dn.format);
        }

        [Fact]
        public void AListOpenedAgainEditsADoubleClickedRowOnce()
        {
            var dg = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgType();
            // The row's __Parent points at dg, as rows added by hand in the tests below also do.
            dg.dgz.Add(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgzType { __Parent = dg });
            var uc = Assert.IsType<UserControlDgType>(UserControlUtil.GetBoundUserControl(dg, new Ctx()));
            // The first opening is closed without any action, so the second one checks that a list
            // opened again still works.
            Ui.Dialogs(() => Ui.Click(uc.linkLabelEx), list => { });
            Ui.Dialogs(() => Ui.Click(uc.linkLabelEx),
                list =>
                {
                    uc.dataGridViewExDgz.Rows[0].Selected = true;
                    // Double-clicking the selected row must open exactly one edit dialog, for that
                    // very row object; a second dialog would find no handler left and fail the
                    // test.
                    Ui.DoubleClick(uc.dataGridViewExDgz);
                },
                edit => Assert.Same(dg.dgz[0], Ui.Editor<UserControlDgzType>(edit).Model));
        }

        [Fact]
        public void AnEditorBoundToASecondRecordLoadsItAsItIsAndOpensItsLinkOnce()
        {
            var uc = new UserControlPovolaniType { Ctx = new Ctx() };
            uc.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.povolaniType { povolani_text = "lékař", autor = new urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType() });
            var second = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.povolaniType { povolani_text = "", autor = new urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType() };
            // The second record has an empty povolani_text, and rebinding must leave it empty
            // rather than carry over text from the first record or write null.
            uc.BindExact(second);
            Assert.Equal("", second.povolani_text);
            // The link must open one dialog on the second record's autor; a dialog still bound to
            // the first record's would fail Assert.Same.
            Ui.Dialogs(() => Ui.Click(uc.linkLabelExAutor), dlg => Assert.Same(second.autor, Ui.Editor<UserControlAutorType>(dlg).Model));

            // A block ticked on the second record is its own, not the first record's.
            var vro = new UserControlVroType { Ctx = new Ctx() };
            var firstVro = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.vroType { nazvy = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.nazvyType() };
            vro.BindExact(firstVro);
            var secondVro = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.vroType();
            vro.BindExact(secondVro);
            // Ticking the checkbox on the second record must create a new nazvy for it, not reuse
            // the first record's.
            vro.checkBox_linkLabelExNazvy.Checked = true;
            Assert.NotNull(secondVro.nazvy);
            Assert.NotSame(firstVro.nazvy, secondVro.nazvy);
            Ui.Dialogs(() => Ui.Click(vro.linkLabelExNazvy), dlg => Assert.Same(secondVro.nazvy, Ui.Editor<UserControlNazvyType>(dlg).Model));
        }

        [Fact]
        public void AnEditorBoundToAnotherCodeListLoadsItAsItIsAndOpensItsListOnce()
        {
            var uc = new UserControl_ciselnikZdravotnickeOddeleniType { Ctx = new Ctx() };
            uc.BindExact(new Uzis._ciselnikZdravotnickeOddeleniType { nazev = "A", popis = "x" });
            var second = new Uzis._ciselnikZdravotnickeOddeleniType { nazev = "B", popis = "" };
            uc.BindExact(second);
            // Rebinding must leave the second list's empty popis as it is, and its link must open
            // exactly one dialog.
            Assert.Equal("", second.popis);
            Ui.Dialogs(() => Ui.Click(uc.linkLabelEx), list => { });
        }

        [Fact]
        public void ARecordWithoutItsDateOrNoRecordBinds()
        {
            // The test passes when binding a record with a null prob_dat_od, and binding to null,
            // both complete without throwing.
            Assert.IsType<UserControlAnam_probType>(UserControlUtil.GetBoundUserControl(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_probType { prob_dat_od = null }, new Ctx()));
            var typ = new UserControlTyp_kuVetaType();
            typ.BindExact(new typ_kuVetaType());
            typ.BindExact(null);
        }

        [Fact]
        public void AnEditedRowIsKeptOnOkAndDroppedOnCancel()
        {
            var nrt = new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpot.nrtType();
            nrt.nrpot.Add(new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpot.nrpotType { jmeno = "Jan", __Parent = nrt });
            var uc = new UserControlNrtType { Ctx = new Ctx() };
            uc.BindExact(nrt);
            // The same edit runs twice, cancelled first and then confirmed with OK. The list
            // handler's assertion runs after DoubleClick returns, once the edit dialog has closed,
            // so it must see Jan after the cancel and Petr after OK.
            foreach (var ok in new[] { false, true })
                Ui.Dialogs(() => Ui.Click(uc.linkLabelEx),
                    list =>
                    {
                        uc.dataGridViewExNrpot.Rows[0].Selected = true;
                        Ui.DoubleClick(uc.dataGridViewExNrpot);
                        Assert.Equal(ok ? "Petr" : "Jan", nrt.nrpot[0].jmeno);
                    },
                    edit =>
                    {
                        Ui.Editor<UserControlNrpotType>(edit).textBoxJmeno.Text = "Petr";
                        // AllowValidationErrors is static, so it is switched on only around the OK
                        // click and reset at once to keep it from reaching later edits.
                        FormDialog.AllowValidationErrors = ok;
                        if (ok) Ui.Button(edit, "OK").PerformClick();
                        FormDialog.AllowValidationErrors = false;
                    });

            var lozdsec = new _lozdsecType();
            lozdsec.VETA.Add(new lozdsecVetaType { klic = "A", __Parent = lozdsec });
            var ul = new UserControl_lozdsecType { Ctx = new Ctx() };
            ul.BindExact(lozdsec);
            Ui.Dialogs(() => Ui.Click(ul.linkLabelEx),
                list => { ul.dataGridViewExVETA.Rows[0].Selected = true; Ui.DoubleClick(ul.dataGridViewExVETA); },
                edit => Ui.Editor<UserControlLozdsecVetaType>(edit).textBoxKlic.Text = "B");
            // The row's edit dialog is closed without OK, so the changed klic must not reach the
            // row.
            Assert.Equal("A", lozdsec.VETA[0].klic);

            var druh = new _druh_kuType();
            druh.VETA.Add(new druh_kuVetaType { klic = "A", __Parent = druh });
            var ud = new UserControl_druh_kuType { Ctx = new Ctx() };
            ud.BindExact(druh);
            Ui.Dialogs(() => Ui.Click(ud.linkLabelEx),
                list => { ud.dataGridViewExVETA.Rows[0].Selected = true; Ui.DoubleClick(ud.dataGridViewExVETA); },
                edit => Ui.Editor<UserControlDruh_kuVetaType>(edit).textBoxKlic.Text = "B");
            // The same cancel rule is checked for a second kind of code-list row.
            Assert.Equal("A", druh.VETA[0].klic);
        }

        [Fact]
        public void AStringListEntryIsEditedOnOkAndDeleted()
        {
            var vrkpa = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkpaType();
            vrkpa.multiplex.Add("M1");
            vrkpa.multiplex.Add("M2");
            var uc = Assert.IsType<UserControlVrkpaType>(UserControlUtil.GetBoundUserControl(vrkpa, new Ctx()));
            Ui.Dialogs(() => Ui.Click(uc.linkLabelEx),
                list =>
                {
                    // The list editor shows the strings in one ListBox. Upravit on entry 0 opens
                    // the edit dialog answered below, which replaces M1 with M3; Smazat on entry 1
                    // then removes M2.
                    var lb = Ui.All<ListBox>(list).Single();
                    lb.SelectedIndex = 0;
                    Ui.Button(list, "Upravit").PerformClick();
                    lb.SelectedIndex = 1;
                    Ui.Button(list, "Smazat").PerformClick();
                },
                edit =>
                {
                    Ui.Editor<UserControlMultiplexWrapper>(edit).textBoxMultiplex.Text = "M3";
                    Ui.Button(edit, "OK").PerformClick();
                });
            // Only the edited entry is left, so the edit stored its new text and the delete
            // removed the second entry.
            Assert.Equal(new[] { "M3" }, vrkpa.multiplex);
        }

        [Fact]
        public void AMessageListChosenInPlaceOfTheBlockTakesAnAddedMessage()
        {
            var z = new urn_cz__mzcr_ns_dasta_ds4_ds_ido.zzs_vl_zType();
            z._choice_0 = new urn_cz__mzcr_ns_dasta_ds4_ds_ido.zzs_vl_zType.__choiceType_0 { zzs_luzka = new urn_cz__mzcr_ns_dasta_ds4_ds_ido.zzs_luzkaType() };
            var uc = Assert.IsType<UserControlZzs_vl_zType>(UserControlUtil.GetBoundUserControl(z, new Ctx()));
            var choice = uc.userControl_choice_0;
            // Choosing the list option of the choice enables its button, which opens an add
            // dialog; there, combo index 1 is the code stored as E01.
            choice.radioButton_groupBoxDgvWrapper.Checked = true;
            Ui.Dialogs(() => Ui.Click(choice.button), add =>
            {
                Ui.Editor<UserControlZzs_chybaWrapper>(add).comboBoxTypedZzs_chyba.SelectedIndex = 1;
                Ui.Button(add, "OK").PerformClick();
            });
            // The chosen list takes the place of the block, so zzs_luzka becomes null and the list
            // holds only the one code that was added.
            Assert.Null(z._choice_0.zzs_luzka);
            Assert.Equal(new[] { "E01" }, z._choice_0.zzs_chyba);
        }
    }
}

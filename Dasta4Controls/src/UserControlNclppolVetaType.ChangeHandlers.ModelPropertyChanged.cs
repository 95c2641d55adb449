/*
 * Mirrors one changed field of Model onto this user control on each call. The event's property
 * name picks exactly one branch of an if/else chain. That branch reads the field's current value
 * from Model, because the event arguments carry only the name, and writes it into the matching
 * text box, typed combo box, nullable number box or nullable date picker. It then passes the
 * field's validator and error label to SetValidationResult. The handler reads Model and the
 * control's own fields but assigns nothing to Model, and since at most one branch runs, the order
 * of the branches does not change which control is updated.
 */
using System.ComponentModel;

using obvaRel.Controls;
namespace Dasta4
{
    public partial class UserControlNclppolVetaType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Handler with the PropertyChangedEventArgs signature that copies the changed field of
        /// Model into its input control and refreshes that field's error label. Each branch touches
        /// only one control and one label, so the other fields keep whatever they showed before.
        /// </summary>
        void ModelPropertyChanged(object o, PropertyChangedEventArgs e)
        {
            // Names are compared as exact, case-sensitive strings against the model's field names,
            // so renaming a field means changing its literal here too. A null name, or one that
            // matches no branch, matches nothing and the method returns without changing any
            // control or label.
            if (e.PropertyName == "klic") { 
                // The control is written before validation in every branch, so the panel already
                // shows the new value when the error label changes. This order repeats in all the
                // branches below and should stay the same in any branch that is added.
                textBoxKlic.Text = Model.klic;
                // The validator is passed as a method group rather than called here.
                // SetValidationResult decides when to run it and what to put in the label.
                SetValidationResult(Model.ValidateKlic, labelKlicError);
            }
            else if (e.PropertyName == "kodskp") { 
                // Assigning Text replaces the whole content of the box with the model string, so
                // anything typed there that has not yet reached Model is overwritten by this
                // branch.
                textBoxKodskp.Text = Model.kodskp;
                // The validator and the label must belong to the same field; pairing
                // ValidateKodskp with another field's label would show this field's error beside
                // the wrong input.
                SetValidationResult(Model.ValidateKodskp, labelKodskpError);
            }
            else if (e.PropertyName == "klicsyst") { 
                // Coded-list fields go through the typed combo boxes' Value rather than Text, so
                // the control takes the model value as is, without parsing a string.
                comboBoxTypedKlicsyst.Value = Model.klicsyst;
                // After a klicsyst change, only its combo box and label are refreshed here;
                // kodsyst and nsyst keep their previous text and errors until their own change
                // arrives.
                SetValidationResult(Model.ValidateKlicsyst, labelKlicsystError);
            }
            else if (e.PropertyName == "kodsyst") { 
                // kodsyst is a free text field even though it sits beside the coded key, so it
                // shows exactly the string the model holds, with no lookup from the key.
                textBoxKodsyst.Text = Model.kodsyst;
                SetValidationResult(Model.ValidateKodsyst, labelKodsystError);
            }
            else if (e.PropertyName == "nsyst") { 
                // nsyst closes the system group of key, code and name; the three branches share
                // only the pattern, not any control or label.
                textBoxNsyst.Text = Model.nsyst;
                SetValidationResult(Model.ValidateNsyst, labelNsystError);
            }
            else if (e.PropertyName == "indsps") { 
                // Counter and indicator fields use the nullable big-integer box, so a missing
                // value can be passed through unchanged instead of being turned into zero.
                nullableBigIntegerTextBoxIndsps.Value = Model.indsps;
                // Validation runs after the Value assignment, so the label describes the same
                // nullable value the box now shows, whether that is a number or nothing.
                SetValidationResult(Model.ValidateIndsps, labelIndspsError);
            }
            else if (e.PropertyName == "klickomp") { 
                // klickomp opens a key, code and name group for the component that follows the
                // same three-branch pattern as the system group above; the drvl and proc groups
                // below repeat it.
                comboBoxTypedKlickomp.Value = Model.klickomp;
                SetValidationResult(Model.ValidateKlickomp, labelKlickompError);
            }
            else if (e.PropertyName == "kodkomp") { 
                textBoxKodkomp.Text = Model.kodkomp;
                SetValidationResult(Model.ValidateKodkomp, labelKodkompError);
            }
            else if (e.PropertyName == "nkomp") { 
                textBoxNkomp.Text = Model.nkomp;
                SetValidationResult(Model.ValidateNkomp, labelNkompError);
            }
            else if (e.PropertyName == "klicdrvl") { 
                // klicdrvl's combo box is updated without touching klickomp's, so this handler
                // never cascades one coded list into another.
                comboBoxTypedKlicdrvl.Value = Model.klicdrvl;
                SetValidationResult(Model.ValidateKlicdrvl, labelKlicdrvlError);
            }
            else if (e.PropertyName == "koddrvl") { 
                textBoxKoddrvl.Text = Model.koddrvl;
                SetValidationResult(Model.ValidateKoddrvl, labelKoddrvlError);
            }
            else if (e.PropertyName == "ndrvl") { 
                textBoxNdrvl.Text = Model.ndrvl;
                SetValidationResult(Model.ValidateNdrvl, labelNdrvlError);
            }
            else if (e.PropertyName == "klicproc") { 
                comboBoxTypedKlicproc.Value = Model.klicproc;
                SetValidationResult(Model.ValidateKlicproc, labelKlicprocError);
            }
            else if (e.PropertyName == "kodproc") { 
                textBoxKodproc.Text = Model.kodproc;
                SetValidationResult(Model.ValidateKodproc, labelKodprocError);
            }
            else if (e.PropertyName == "nproc") { 
                textBoxNproc.Text = Model.nproc;
                SetValidationResult(Model.ValidateNproc, labelNprocError);
            }
            else if (e.PropertyName == "indspp") { 
                // indspp uses the same nullable big-integer box as indsps, so an unset counter
                // stays empty in the control rather than showing 0.
                nullableBigIntegerTextBoxIndspp.Value = Model.indspp;
                SetValidationResult(Model.ValidateIndspp, labelIndsppError);
            }
            else if (e.PropertyName == "klicjedn") { 
                comboBoxTypedKlicjedn.Value = Model.klicjedn;
                SetValidationResult(Model.ValidateKlicjedn, labelKlicjednError);
            }
            else if (e.PropertyName == "njedn") { 
                textBoxNjedn.Text = Model.njedn;
                SetValidationResult(Model.ValidateNjedn, labelNjednError);
            }
            else if (e.PropertyName == "nazev") { 
                // Whatever string Model holds for nazev, including an empty one, is written as is;
                // whether that counts as an error is left to ValidateNazev and
                // SetValidationResult.
                textBoxNazev.Text = Model.nazev;
                SetValidationResult(Model.ValidateNazev, labelNazevError);
            }
            else if (e.PropertyName == "typ") { 
                // typ through dseobj are coded fields held in typed combo boxes; each branch
                // passes the model value straight into Value with no conversion in between.
                comboBoxTypedTyp.Value = Model.typ;
                SetValidationResult(Model.ValidateTyp, labelTypError);
            }
            else if (e.PropertyName == "gesce") { 
                comboBoxTypedGesce.Value = Model.gesce;
                SetValidationResult(Model.ValidateGesce, labelGesceError);
            }
            else if (e.PropertyName == "vznik") { 
                comboBoxTypedVznik.Value = Model.vznik;
                SetValidationResult(Model.ValidateVznik, labelVznikError);
            }
            else if (e.PropertyName == "typdial") { 
                comboBoxTypedTypdial.Value = Model.typdial;
                SetValidationResult(Model.ValidateTypdial, labelTypdialError);
            }
            else if (e.PropertyName == "formrm") { 
                comboBoxTypedFormrm.Value = Model.formrm;
                SetValidationResult(Model.ValidateFormrm, labelFormrmError);
            }
            else if (e.PropertyName == "formh") { 
                comboBoxTypedFormh.Value = Model.formh;
                SetValidationResult(Model.ValidateFormh, labelFormhError);
            }
            else if (e.PropertyName == "dseobj") { 
                comboBoxTypedDseobj.Value = Model.dseobj;
                SetValidationResult(Model.ValidateDseobj, labelDseobjError);
            }
            else if (e.PropertyName == "md") { 
                // The limit fields md, min, max and mh each update and validate only their own
                // control and label. A change to one limit does not refresh the error shown beside
                // another.
                nullableDecimalTextBoxMd.Value = Model.md;
                // md goes into a nullable decimal box, so a fractional limit and an unset limit
                // both reach the control unchanged rather than being rounded or replaced by a
                // default.
                SetValidationResult(Model.ValidateMd, labelMdError);
            }
            else if (e.PropertyName == "min") { 
                nullableDecimalTextBoxMin.Value = Model.min;
                SetValidationResult(Model.ValidateMin, labelMinError);
            }
            else if (e.PropertyName == "max") { 
                nullableDecimalTextBoxMax.Value = Model.max;
                // For example, if min changes after max, that call refreshes only labelMinError;
                // labelMaxError keeps the result computed when max last changed.
                SetValidationResult(Model.ValidateMax, labelMaxError);
            }
            else if (e.PropertyName == "mh") { 
                nullableDecimalTextBoxMh.Value = Model.mh;
                SetValidationResult(Model.ValidateMh, labelMhError);
            }
            else if (e.PropertyName == "mtv1") { 
                // mtv1 to mtv4 are four parallel text fields, each with its own validator and
                // label, so they are handled as four independent branches rather than as one list.
                textBoxMtv1.Text = Model.mtv1;
                SetValidationResult(Model.ValidateMtv1, labelMtv1Error);
            }
            else if (e.PropertyName == "mtv2") { 
                textBoxMtv2.Text = Model.mtv2;
                SetValidationResult(Model.ValidateMtv2, labelMtv2Error);
            }
            else if (e.PropertyName == "mtv3") { 
                textBoxMtv3.Text = Model.mtv3;
                SetValidationResult(Model.ValidateMtv3, labelMtv3Error);
            }
            else if (e.PropertyName == "mtv4") { 
                textBoxMtv4.Text = Model.mtv4;
                SetValidationResult(Model.ValidateMtv4, labelMtv4Error);
            }
            else if (e.PropertyName == "skala") { 
                // skala is a text field while skalast beside it is a coded list, so the two use
                // different control kinds and are refreshed independently.
                textBoxSkala.Text = Model.skala;
                SetValidationResult(Model.ValidateSkala, labelSkalaError);
            }
            else if (e.PropertyName == "skalast") { 
                comboBoxTypedSkalast.Value = Model.skalast;
                SetValidationResult(Model.ValidateSkalast, labelSkalastError);
            }
            else if (e.PropertyName == "algzpr") { 
                comboBoxTypedAlgzpr.Value = Model.algzpr;
                SetValidationResult(Model.ValidateAlgzpr, labelAlgzprError);
            }
            else if (e.PropertyName == "katnal") { 
                comboBoxTypedKatnal.Value = Model.katnal;
                SetValidationResult(Model.ValidateKatnal, labelKatnalError);
            }
            else if (e.PropertyName == "poradi") { 
                // poradi is shown through a plain text box, so the value stays a string in the
                // control and no number parsing happens in this branch.
                textBoxPoradi.Text = Model.poradi;
                SetValidationResult(Model.ValidatePoradi, labelPoradiError);
            }
            else if (e.PropertyName == "klicmat") { 
                comboBoxTypedKlicmat.Value = Model.klicmat;
                SetValidationResult(Model.ValidateKlicmat, labelKlicmatError);
            }
            else if (e.PropertyName == "kliconp") { 
                comboBoxTypedKliconp.Value = Model.kliconp;
                SetValidationResult(Model.ValidateKliconp, labelKliconpError);
            }
            else if (e.PropertyName == "plati_od") { 
                // Validity dates go to nullable date pickers, so an unset date reaches the control
                // as a missing value rather than as a default date. plati_od and plati_do are
                // handled separately, so a change to one does not revalidate the other.
                nullableDatePickerPlati_od.Value = Model.plati_od;
                SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
            }
            else if (e.PropertyName == "plati_do") { 
                nullableDatePickerPlati_do.Value = Model.plati_do;
                SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
            }
            else if (e.PropertyName == "dat_zmen") { 
                nullableDatePickerDat_zmen.Value = Model.dat_zmen;
                // dat_zmen uses the same nullable date picker type as the validity dates; its
                // label is refreshed each time the model reports a change to it.
                SetValidationResult(Model.ValidateDat_zmen, labelDat_zmenError);
            }
            else if (e.PropertyName == "stav") { 
                // stav, aktual and pristup share the big-integer box type but keep separate
                // controls and labels. A change to one never revalidates the other two.
                nullableBigIntegerTextBoxStav.Value = Model.stav;
                SetValidationResult(Model.ValidateStav, labelStavError);
            }
            else if (e.PropertyName == "aktual") { 
                nullableBigIntegerTextBoxAktual.Value = Model.aktual;
                // aktual is read from Model at the moment the event is handled, so if it changed
                // twice before this ran, the box shows the later value both times.
                SetValidationResult(Model.ValidateAktual, labelAktualError);
            }
            else if (e.PropertyName == "pristup") { 
                nullableBigIntegerTextBoxPristup.Value = Model.pristup;
                SetValidationResult(Model.ValidatePristup, labelPristupError);
            }
            else if (e.PropertyName == "info") { 
                // info and the text branches after it each write a whole string into their own
                // box; this handler does no trimming or length cutting.
                textBoxInfo.Text = Model.info;
                SetValidationResult(Model.ValidateInfo, labelInfoError);
            }
            else if (e.PropertyName == "resjako") { 
                textBoxResjako.Text = Model.resjako;
                SetValidationResult(Model.ValidateResjako, labelResjakoError);
            }
            else if (e.PropertyName == "druhotna") { 
                textBoxDruhotna.Text = Model.druhotna;
                SetValidationResult(Model.ValidateDruhotna, labelDruhotnaError);
            }
            else if (e.PropertyName == "neaktduv") { 
                textBoxNeaktduv.Text = Model.neaktduv;
                SetValidationResult(Model.ValidateNeaktduv, labelNeaktduvError);
            }
            else if (e.PropertyName == "skup1") { 
                // skup1 to skup4 are four coded group fields, each with its own typed combo box; a
                // change to one leaves the other three boxes and labels untouched.
                comboBoxTypedSkup1.Value = Model.skup1;
                SetValidationResult(Model.ValidateSkup1, labelSkup1Error);
            }
            else if (e.PropertyName == "skup2") { 
                comboBoxTypedSkup2.Value = Model.skup2;
                SetValidationResult(Model.ValidateSkup2, labelSkup2Error);
            }
            else if (e.PropertyName == "skup3") { 
                comboBoxTypedSkup3.Value = Model.skup3;
                SetValidationResult(Model.ValidateSkup3, labelSkup3Error);
            }
            else if (e.PropertyName == "skup4") { 
                comboBoxTypedSkup4.Value = Model.skup4;
                SetValidationResult(Model.ValidateSkup4, labelSkup4Error);
            }
            else if (e.PropertyName == "atc") { 
                // atc is a text field here, so whatever code string the model holds is shown
                // without checking it against a list; any check belongs to ValidateAtc.
                textBoxAtc.Text = Model.atc;
                SetValidationResult(Model.ValidateAtc, labelAtcError);
            }
            else if (e.PropertyName == "agens") { 
                textBoxAgens.Text = Model.agens;
                SetValidationResult(Model.ValidateAgens, labelAgensError);
            }
            else if (e.PropertyName == "nahr_pol") { 
                // nahr_pol keeps its underscore in both the property name literal and the control
                // name, so the string compared here must match the model's name exactly,
                // underscore included.
                textBoxNahr_pol.Text = Model.nahr_pol;
                SetValidationResult(Model.ValidateNahr_pol, labelNahr_polError);
            }
            else if (e.PropertyName == "nazeven") { 
                textBoxNazeven.Text = Model.nazeven;
                SetValidationResult(Model.ValidateNazeven, labelNazevenError);
            }
            else if (e.PropertyName == "npuvazba") { 
                textBoxNpuvazba.Text = Model.npuvazba;
                SetValidationResult(Model.ValidateNpuvazba, labelNpuvazbaError);
            }
            else if (e.PropertyName == "npucode") { 
                // The npu fields are all plain text boxes. Where a name also exists with a
                // trailing k, such as npusyst and npusystk, the two are separate fields with
                // separate branches, so updating one never touches the other's box or label.
                textBoxNpucode.Text = Model.npucode;
                SetValidationResult(Model.ValidateNpucode, labelNpucodeError);
            }
            else if (e.PropertyName == "npusyst") { 
                textBoxNpusyst.Text = Model.npusyst;
                SetValidationResult(Model.ValidateNpusyst, labelNpusystError);
            }
            else if (e.PropertyName == "npusystk") { 
                textBoxNpusystk.Text = Model.npusystk;
                SetValidationResult(Model.ValidateNpusystk, labelNpusystkError);
            }
            else if (e.PropertyName == "npucomp") { 
                textBoxNpucomp.Text = Model.npucomp;
                SetValidationResult(Model.ValidateNpucomp, labelNpucompError);
            }
            else if (e.PropertyName == "npucompk") { 
                textBoxNpucompk.Text = Model.npucompk;
                SetValidationResult(Model.ValidateNpucompk, labelNpucompkError);
            }
            else if (e.PropertyName == "npukop") { 
                textBoxNpukop.Text = Model.npukop;
                SetValidationResult(Model.ValidateNpukop, labelNpukopError);
            }
            else if (e.PropertyName == "npukopk") { 
                textBoxNpukopk.Text = Model.npukopk;
                SetValidationResult(Model.ValidateNpukopk, labelNpukopkError);
            }
            else if (e.PropertyName == "npusdef") { 
                textBoxNpusdef.Text = Model.npusdef;
                SetValidationResult(Model.ValidateNpusdef, labelNpusdefError);
            }
            else if (e.PropertyName == "npukv") { 
                textBoxNpukv.Text = Model.npukv;
                SetValidationResult(Model.ValidateNpukv, labelNpukvError);
            }
            else if (e.PropertyName == "npuprep") { 
                textBoxNpuprep.Text = Model.npuprep;
                SetValidationResult(Model.ValidateNpuprep, labelNpuprepError);
            }
            else if (e.PropertyName == "npuprepj") { 
                textBoxNpuprepj.Text = Model.npuprepj;
                SetValidationResult(Model.ValidateNpuprepj, labelNpuprepjError);
            }
            else if (e.PropertyName == "npuprepf") { 
                // Last branch of the chain: a property name not listed above falls past it and the
                // call ends with no change. A field added to the panel needs its own branch, with
                // its control, validator and label, or changes to it will not appear here.
                textBoxNpuprepf.Text = Model.npuprepf;
                SetValidationResult(Model.ValidateNpuprepf, labelNpuprepfError);
            }
        }
    }
}

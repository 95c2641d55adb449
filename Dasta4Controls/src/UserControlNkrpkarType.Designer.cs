using System.Numerics;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;

namespace Dasta4
{
          public class UserControlNkrpkarType : UserControlBaseWithCtx<Ctx>
                    {
                              public System.ComponentModel.IContainer components;

                              public CheckBox checkBox_nullableBigIntegerTextBoxCcs;
                              public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxCcs;
                              public Label labelCcsError;
                              public CheckBox checkBox_nullableBigIntegerTextBoxNyha;
                              public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxNyha;
                              public Label labelNyhaError;
                              public CheckBox checkBox_nullableBigIntegerTextBoxPocet_im;
                              public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxPocet_im;
                              public Label labelPocet_imError;
                              public CheckBox checkBox_nullableBigIntegerTextBoxInt_posledni_im;
                              public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxInt_posledni_im;
                              public Label labelInt_posledni_imError;
                              public CheckBox checkBox_textBoxSrd_selhani;
                              public TextBox textBoxSrd_selhani;
                              public Label labelSrd_selhaniError;

                              private urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrpkarType boundModel;

                              public urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrpkarType Model { get => boundModel; set => boundModel = value; }

                              public override IValidatable Validatable { get { return Model; } }

                              private ValidationProfile validationProfile;

                              public override ValidationProfile Profile { get => validationProfile; set => validationProfile = value; }

                              public UserControlNkrpkarType()
                                        {
                                                  InitializeComponent();
                                        }

                              public override void Bind(IValidatable model)
                                        {
                                                  BindExact((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrpkarType)model);
                                        }

                              public void BindExact(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrpkarType model)
                                        {
                                                  if (Model == model) return;
                                                  Model = model;

                                                  SetValidationResult(Model.ValidateCcs, labelCcsError);
                                                  nullableBigIntegerTextBoxCcs.Value = Model.ccs;
                                                  checkBox_nullableBigIntegerTextBoxCcs.Checked = nullableBigIntegerTextBoxCcs.Enabled = Model.ccs.HasValue;
                                                  nullableBigIntegerTextBoxCcs.TextChanged += (o, e) => NullableBigIntegerTextBoxCcsChanged();
                                                  nullableBigIntegerTextBoxCcs.KeyUp += (o, e) => NullableBigIntegerTextBoxCcsChanged();
                                                  checkBox_nullableBigIntegerTextBoxCcs.CheckedChanged += (e, o) =>
                                                            {
                                                                      if ((labelCcsError.Visible = (nullableBigIntegerTextBoxCcs.Enabled = checkBox_nullableBigIntegerTextBoxCcs.Checked)))
                                                                      {
                                                                                Model.ccs = nullableBigIntegerTextBoxCcs.Value;
                                                                                nullableBigIntegerTextBoxCcs.Select();
                                                                      }
                                                                      else Model.ccs = default(BigInteger?);
                                                            };
                                                  nullableBigIntegerTextBoxCcs.Enabled = checkBox_nullableBigIntegerTextBoxCcs.Checked = Model.ccs.HasValue;

                                                  SetValidationResult(Model.ValidateNyha, labelNyhaError);
                                                  if (Model.nyha != null) nullableBigIntegerTextBoxNyha.Value = Model.nyha.Value;
                                                  checkBox_nullableBigIntegerTextBoxNyha.Checked = nullableBigIntegerTextBoxNyha.Enabled = Model.nyha.HasValue;
                                                  nullableBigIntegerTextBoxNyha.TextChanged += (o, e) => NullableBigIntegerTextBoxNyhaChanged();
                                                  nullableBigIntegerTextBoxNyha.KeyUp += (o, e) => NullableBigIntegerTextBoxNyhaChanged();
                                                  checkBox_nullableBigIntegerTextBoxNyha.CheckedChanged += (e, o) =>
                                                            {
                                                                      if ((labelNyhaError.Visible = (nullableBigIntegerTextBoxNyha.Enabled = checkBox_nullableBigIntegerTextBoxNyha.Checked)))
                                                                      {
                                                                                Model.nyha = nullableBigIntegerTextBoxNyha.Value;
                                                                                nullableBigIntegerTextBoxNyha.Select();
                                                                      }
                                                                      else Model.nyha = default(BigInteger?);
                                                            };
                                                  nullableBigIntegerTextBoxNyha.Enabled = checkBox_nullableBigIntegerTextBoxNyha.Checked = Model.nyha.HasValue;

                                                  SetValidationResult(Model.ValidatePocet_im, labelPocet_imError);
                                                  if (Model.pocet_im != null) nullableBigIntegerTextBoxPocet_im.Value = Model.pocet_im.Value;
                                                  checkBox_nullableBigIntegerTextBoxPocet_im.Checked = nullableBigIntegerTextBoxPocet_im.Enabled = Model.pocet_im.HasValue;
                                                  nullableBigIntegerTextBoxPocet_im.TextChanged += (o, e) => NullableBigIntegerTextBoxPocet_imChanged();
                                                  nullableBigIntegerTextBoxPocet_im.KeyUp += (o, e) => NullableBigIntegerTextBoxPocet_imChanged();
                                                  checkBox_nullableBigIntegerTextBoxPocet_im.CheckedChanged += (e, o) =>
                                                            {
                                                                      if ((labelPocet_imError.Visible = (nullableBigIntegerTextBoxPocet_im.Enabled = checkBox_nullableBigIntegerTextBoxPocet_im.Checked)))
                                                                      {
                                                                                Model.pocet_im = nullableBigIntegerTextBoxPocet_im.Value;
                                                                                nullableBigIntegerTextBoxPocet_im.Select();
                                                                      }
                                                                      else Model.pocet_im = default(BigInteger?);
                                                            };
                                                  nullableBigIntegerTextBoxPocet_im.Enabled = checkBox_nullableBigIntegerTextBoxPocet_im.Checked = Model.pocet_im.HasValue;

                                                  SetValidationResult(Model.ValidateInt_posledni_im, labelInt_posledni_imError);
                                                  if (Model.int_posledni_im != null) nullableBigIntegerTextBoxInt_posledni_im.Value = Model.int_posledni_im.Value;
                                                  checkBox_nullableBigIntegerTextBoxInt_posledni_im.Checked = nullableBigIntegerTextBoxInt_posledni_im.Enabled = Model.int_posledni_im.HasValue;
                                                  nullableBigIntegerTextBoxInt_posledni_im.TextChanged += (o, e) => NullableBigIntegerTextBoxInt_posledni_imChanged();
                                                  nullableBigIntegerTextBoxInt_posledni_im.KeyUp += (o, e) => NullableBigIntegerTextBoxInt_posledni_imChanged();
                                                  checkBox_nullableBigIntegerTextBoxInt_posledni_im.CheckedChanged += (e, o) =>
                                                            {
                                                                      if ((labelInt_posledni_imError.Visible = (nullableBigIntegerTextBoxInt_posledni_im.Enabled = checkBox_nullableBigIntegerTextBoxInt_posledni_im.Checked)))
                                                                      {
                                                                                Model.int_posledni_im = nullableBigIntegerTextBoxInt_posledni_im.Value;
                                                                                nullableBigIntegerTextBoxInt_posledni_im.Select();
                                                                      }
                                                                      else Model.int_posledni_im = default(BigInteger?);
                                                            };
                                                  nullableBigIntegerTextBoxInt_posledni_im.Enabled = checkBox_nullableBigIntegerTextBoxInt_posledni_im.Checked = Model.int_posledni_im.HasValue;

                                                  SetValidationResult(Model.ValidateSrd_selhani, labelSrd_selhaniError);
                                                  textBoxSrd_selhani.Text = Model.srd_selhani;
                                                  checkBox_textBoxSrd_selhani.Checked = textBoxSrd_selhani.Enabled = Model.srd_selhani != null;
                                                  textBoxSrd_selhani.TextChanged += (o, e) => TextBoxSrd_selhaniChanged();
                                                  textBoxSrd_selhani.KeyUp += (o, e) => TextBoxSrd_selhaniChanged();
                                                  checkBox_textBoxSrd_selhani.CheckedChanged += (e, o) =>
                                                            {
                                                                      if ((labelSrd_selhaniError.Visible = textBoxSrd_selhani.Enabled = checkBox_textBoxSrd_selhani.Checked))
                                                                      {
                                                                                Model.srd_selhani = textBoxSrd_selhani.Text;
                                                                                textBoxSrd_selhani.Select();
                                                                      }
                                                                      else Model.srd_selhani = default(string);
                                                            };
                                                  textBoxSrd_selhani.Enabled = checkBox_textBoxSrd_selhani.Checked = Model.srd_selhani != null;

                                                  ((INotifyPropertyChanged)model).PropertyChanged += (o, e) =>
                                                            {
                                                                      if (e.PropertyName == "ccs")
                                                                      {
                                                                                nullableBigIntegerTextBoxCcs.Value = Model.ccs;
                                                                                SetValidationResult(Model.ValidateCcs, labelCcsError);
                                                                      }
                                                                      else if (e.PropertyName == "nyha")
                                                                      {
                                                                                nullableBigIntegerTextBoxNyha.Value = Model.nyha;
                                                                                SetValidationResult(Model.ValidateNyha, labelNyhaError);
                                                                      }
                                                                      else if (e.PropertyName == "pocet_im")
                                                                      {
                                                                                nullableBigIntegerTextBoxPocet_im.Value = Model.pocet_im;
                                                                                SetValidationResult(Model.ValidatePocet_im, labelPocet_imError);
                                                                      }
                                                                      else if (e.PropertyName == "int_posledni_im")
                                                                      {
                                                                                nullableBigIntegerTextBoxInt_posledni_im.Value = Model.int_posledni_im;
                                                                                SetValidationResult(Model.ValidateInt_posledni_im, labelInt_posledni_imError);
                                                                      }
                                                                      else if (e.PropertyName == "srd_selhani")
                                                                      {
                                                                                textBoxSrd_selhani.Text = Model.srd_selhani;
                                                                                SetValidationResult(Model.ValidateSrd_selhani, labelSrd_selhaniError);
                                                                      }
                                                            };

                                                  VerticalFlowLayout.DoLayout(this);
                                                  this.OnBound();
                                        }

                              public void NullableBigIntegerTextBoxCcsChanged()
                                        {
                                                  Model.ccs = nullableBigIntegerTextBoxCcs.Value;
                                                  checkBox_nullableBigIntegerTextBoxCcs.Checked = Model.ccs.HasValue;
                                                  SetValidationResult(Model.ValidateCcs, labelCcsError);
                                        }

                              public void NullableBigIntegerTextBoxNyhaChanged()
                                        {
                                                  Model.nyha = nullableBigIntegerTextBoxNyha.Value;
                                                  checkBox_nullableBigIntegerTextBoxNyha.Checked = Model.nyha.HasValue;
                                                  SetValidationResult(Model.ValidateNyha, labelNyhaError);
                                        }

                              public void NullableBigIntegerTextBoxPocet_imChanged()
                                        {
                                                  Model.pocet_im = nullableBigIntegerTextBoxPocet_im.Value;
                                                  checkBox_nullableBigIntegerTextBoxPocet_im.Checked = Model.pocet_im.HasValue;
                                                  SetValidationResult(Model.ValidatePocet_im, labelPocet_imError);
                                        }

                              public void NullableBigIntegerTextBoxInt_posledni_imChanged()
                                        {
                                                  Model.int_posledni_im = nullableBigIntegerTextBoxInt_posledni_im.Value;
                                                  checkBox_nullableBigIntegerTextBoxInt_posledni_im.Checked = Model.int_posledni_im.HasValue;
                                                  SetValidationResult(Model.ValidateInt_posledni_im, labelInt_posledni_imError);
                                        }

                              public void TextBoxSrd_selhaniChanged()
                                        {
                                                  Model.srd_selhani = textBoxSrd_selhani.Text == "" ? default(string) : textBoxSrd_selhani.Text;
                                                  checkBox_textBoxSrd_selhani.Checked = Model.srd_selhani != null;
                                                  SetValidationResult(Model.ValidateSrd_selhani, labelSrd_selhaniError);
                                        }

                              public void InitializeComponent()
                                        {
                                                  this.checkBox_nullableBigIntegerTextBoxCcs = new CheckBox();
                                                  this.nullableBigIntegerTextBoxCcs = new NullableBigIntegerTextBox();
                                                  this.labelCcsError = new System.Windows.Forms.Label();

                                                  this.checkBox_nullableBigIntegerTextBoxNyha = new CheckBox();
                                                  this.nullableBigIntegerTextBoxNyha = new NullableBigIntegerTextBox();
                                                  this.labelNyhaError = new System.Windows.Forms.Label();

                                                  this.checkBox_nullableBigIntegerTextBoxPocet_im = new CheckBox();
                                                  this.nullableBigIntegerTextBoxPocet_im = new NullableBigIntegerTextBox();
                                                  this.labelPocet_imError = new System.Windows.Forms.Label();

                                                  this.checkBox_nullableBigIntegerTextBoxInt_posledni_im = new CheckBox();
                                                  this.nullableBigIntegerTextBoxInt_posledni_im = new NullableBigIntegerTextBox();
                                                  this.labelInt_posledni_imError = new System.Windows.Forms.Label();

                                                  this.checkBox_textBoxSrd_selhani = new CheckBox();
                                                  this.textBoxSrd_selhani = new TextBox();
                                                  this.labelSrd_selhaniError = new System.Windows.Forms.Label();

                                                  SuspendLayout();
                                                  this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxCcs);
                                                  this.Controls.Add(this.nullableBigIntegerTextBoxCcs);
                                                  this.Controls.Add(this.labelCcsError);

                                                  this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxNyha);
                                                  this.Controls.Add(this.nullableBigIntegerTextBoxNyha);
                                                  this.Controls.Add(this.labelNyhaError);

                                                  this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPocet_im);
                                                  this.Controls.Add(this.nullableBigIntegerTextBoxPocet_im);
                                                  this.Controls.Add(this.labelPocet_imError);

                                                  this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxInt_posledni_im);
                                                  this.Controls.Add(this.nullableBigIntegerTextBoxInt_posledni_im);
                                                  this.Controls.Add(this.labelInt_posledni_imError);

                                                  this.Controls.Add(this.checkBox_textBoxSrd_selhani);
                                                  this.Controls.Add(this.textBoxSrd_selhani);
                                                  this.Controls.Add(this.labelSrd_selhaniError);

                                                  this.checkBox_nullableBigIntegerTextBoxCcs.Name = "checkBox_nullableBigIntegerTextBoxCcs";
                                                  this.checkBox_nullableBigIntegerTextBoxCcs.Location = new Point(5, 5);
                                                  this.checkBox_nullableBigIntegerTextBoxCcs.Size = new Size(150, 21);
                                                  this.checkBox_nullableBigIntegerTextBoxCcs.Text = "ccs";
                                                  this.checkBox_nullableBigIntegerTextBoxCcs.AutoEllipsis = true;
                                                  this.checkBox_nullableBigIntegerTextBoxCcs.SetToolTip("Angina pectoris před operací (CCS klasifikace) dle číselníku AnginaPectorisPredOperaciCCS (povinné pro uzavřený záznam)");
                                                  this.checkBox_nullableBigIntegerTextBoxCcs.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                                                  this.checkBox_nullableBigIntegerTextBoxCcs.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

                                                  this.nullableBigIntegerTextBoxCcs.Name = "nullableBigIntegerTextBoxCcs";
                                                  this.nullableBigIntegerTextBoxCcs.Location = new Point(156, 5);
                                                  this.nullableBigIntegerTextBoxCcs.Size = new Size(300, 21);
                                                  this.nullableBigIntegerTextBoxCcs.BorderStyle = BorderStyle.FixedSingle;
                                                  this.nullableBigIntegerTextBoxCcs.SetToolTip("Angina pectoris před operací (CCS klasifikace) dle číselníku AnginaPectorisPredOperaciCCS (povinné pro uzavřený záznam)");
                                                  this.nullableBigIntegerTextBoxCcs.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                                                  this.nullableBigIntegerTextBoxCcs.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                                                  this.labelCcsError.Name = "labelCcsError";
                                                  this.labelCcsError.Location = new Point(457, 5);
                                                  this.labelCcsError.Size = new Size(150, 21);
                                                  this.labelCcsError.AutoEllipsis = true;
                                                  this.labelCcsError.ForeColor = Color.Red;
                                                  this.labelCcsError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                                                  this.labelCcsError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

                                                  this.checkBox_nullableBigIntegerTextBoxNyha.Name = "checkBox_nullableBigIntegerTextBoxNyha";
                                                  this.checkBox_nullableBigIntegerTextBoxNyha.Location = new Point(5, 26);
                                                  this.checkBox_nullableBigIntegerTextBoxNyha.Size = new Size(150, 21);
                                                  this.checkBox_nullableBigIntegerTextBoxNyha.Text = "nyha";
                                                  this.checkBox_nullableBigIntegerTextBoxNyha.AutoEllipsis = true;
                                                  this.checkBox_nullableBigIntegerTextBoxNyha.SetToolTip("Dušnost před operací (NYHA klasifikace) dle číselníku DusnostPredOperaciNYHA (povinné pro uzavřený záznam)");
                                                  this.checkBox_nullableBigIntegerTextBoxNyha.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                                                  this.checkBox_nullableBigIntegerTextBoxNyha.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

                                                  this.nullableBigIntegerTextBoxNyha.Name = "nullableBigIntegerTextBoxNyha";
                                                  this.nullableBigIntegerTextBoxNyha.Location = new Point(156, 26);
                                                  this.nullableBigIntegerTextBoxNyha.Size = new Size(300, 21);
                                                  this.nullableBigIntegerTextBoxNyha.BorderStyle = BorderStyle.FixedSingle;
                                                  this.nullableBigIntegerTextBoxNyha.SetToolTip("Dušnost před operací (NYHA klasifikace) dle číselníku DusnostPredOperaciNYHA (povinné pro uzavřený záznam)");
                                                  this.nullableBigIntegerTextBoxNyha.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                                                  this.nullableBigIntegerTextBoxNyha.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                                                  this.labelNyhaError.Name = "labelNyhaError";
                                                  this.labelNyhaError.Location = new Point(457, 26);
                                                  this.labelNyhaError.Size = new Size(150, 21);
                                                  this.labelNyhaError.AutoEllipsis = true;
                                                  this.labelNyhaError.ForeColor = Color.Red;
                                                  this.labelNyhaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                                                  this.labelNyhaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

                                                  this.checkBox_nullableBigIntegerTextBoxPocet_im.Name = "checkBox_nullableBigIntegerTextBoxPocet_im";
                                                  this.checkBox_nullableBigIntegerTextBoxPocet_im.Location = new Point(5, 47);
                                                  this.checkBox_nullableBigIntegerTextBoxPocet_im.Size = new Size(150, 21);
                                                  this.checkBox_nullableBigIntegerTextBoxPocet_im.Text = "pocet_im";
                                                  this.checkBox_nullableBigIntegerTextBoxPocet_im.AutoEllipsis = true;
                                                  this.checkBox_nullableBigIntegerTextBoxPocet_im.SetToolTip("Počet předchozích infarktů myokardu v anamnéze dle číselníku PocetPredchozichInfarktuVAnamneze (povinné pro uzavřený záznam)");
                                                  this.checkBox_nullableBigIntegerTextBoxPocet_im.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                                                  this.checkBox_nullableBigIntegerTextBoxPocet_im.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

                                                  this.nullableBigIntegerTextBoxPocet_im.Name = "nullableBigIntegerTextBoxPocet_im";
                                                  this.nullableBigIntegerTextBoxPocet_im.Location = new Point(156, 47);
                                                  this.nullableBigIntegerTextBoxPocet_im.Size = new Size(300, 21);
                                                  this.nullableBigIntegerTextBoxPocet_im.BorderStyle = BorderStyle.FixedSingle;
                                                  this.nullableBigIntegerTextBoxPocet_im.SetToolTip("Počet předchozích infarktů myokardu v anamnéze dle číselníku PocetPredchozichInfarktuVAnamneze (povinné pro uzavřený záznam)");
                                                  this.nullableBigIntegerTextBoxPocet_im.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                                                  this.nullableBigIntegerTextBoxPocet_im.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                                                  this.labelPocet_imError.Name = "labelPocet_imError";
                                                  this.labelPocet_imError.Location = new Point(457, 47);
                                                  this.labelPocet_imError.Size = new Size(150, 21);
                                                  this.labelPocet_imError.AutoEllipsis = true;
                                                  this.labelPocet_imError.ForeColor = Color.Red;
                                                  this.labelPocet_imError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                                                  this.labelPocet_imError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

                                                  this.checkBox_nullableBigIntegerTextBoxInt_posledni_im.Name = "checkBox_nullableBigIntegerTextBoxInt_posledni_im";
                                                  this.checkBox_nullableBigIntegerTextBoxInt_posledni_im.Location = new Point(5, 68);
                                                  this.checkBox_nullableBigIntegerTextBoxInt_posledni_im.Size = new Size(150, 21);
                                                  this.checkBox_nullableBigIntegerTextBoxInt_posledni_im.Text = "int_posledni_im";
                                                  this.checkBox_nullableBigIntegerTextBoxInt_posledni_im.AutoEllipsis = true;
                                                  this.checkBox_nullableBigIntegerTextBoxInt_posledni_im.SetToolTip("Interval mezi operací a posledním IM dle číselníku IntervalMeziOperaciAPoslednimIm");
                                                  this.checkBox_nullableBigIntegerTextBoxInt_posledni_im.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                                                  this.checkBox_nullableBigIntegerTextBoxInt_posledni_im.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

                                                  this.nullableBigIntegerTextBoxInt_posledni_im.Name = "nullableBigIntegerTextBoxInt_posledni_im";
                                                  this.nullableBigIntegerTextBoxInt_posledni_im.Location = new Point(156, 68);
                                                  this.nullableBigIntegerTextBoxInt_posledni_im.Size = new Size(300, 21);
                                                  this.nullableBigIntegerTextBoxInt_posledni_im.BorderStyle = BorderStyle.FixedSingle;
                                                  this.nullableBigIntegerTextBoxInt_posledni_im.SetToolTip("Interval mezi operací a posledním IM dle číselníku IntervalMeziOperaciAPoslednimIm");
                                                  this.nullableBigIntegerTextBoxInt_posledni_im.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                                                  this.nullableBigIntegerTextBoxInt_posledni_im.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                                                  this.labelInt_posledni_imError.Name = "labelInt_posledni_imError";
                                                  this.labelInt_posledni_imError.Location = new Point(457, 68);
                                                  this.labelInt_posledni_imError.Size = new Size(150, 21);
                                                  this.labelInt_posledni_imError.AutoEllipsis = true;
                                                  this.labelInt_posledni_imError.ForeColor = Color.Red;
                                                  this.labelInt_posledni_imError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                                                  this.labelInt_posledni_imError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

                                                  this.checkBox_textBoxSrd_selhani.Name = "checkBox_textBoxSrd_selhani";
                                                  this.checkBox_textBoxSrd_selhani.Location = new Point(5, 89);
                                                  this.checkBox_textBoxSrd_selhani.Size = new Size(150, 21);
                                                  this.checkBox_textBoxSrd_selhani.Text = "srd_selhani";
                                                  this.checkBox_textBoxSrd_selhani.AutoEllipsis = true;
                                                  this.checkBox_textBoxSrd_selhani.SetToolTip("Srdeční selhání v posledních 14 dnech (1-ano / 0-ne / 9-neznamo) (povinné pro uzavřený záznam)");
                                                  this.checkBox_textBoxSrd_selhani.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                                                  this.checkBox_textBoxSrd_selhani.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

                                                  this.textBoxSrd_selhani.Name = "textBoxSrd_selhani";
                                                  this.textBoxSrd_selhani.Location = new Point(156, 89);
                                                  this.textBoxSrd_selhani.Size = new Size(300, 21);
                                                  this.textBoxSrd_selhani.BorderStyle = BorderStyle.FixedSingle;
                                                  this.textBoxSrd_selhani.SetToolTip("Srdeční selhání v posledních 14 dnech (1-ano / 0-ne / 9-neznamo) (povinné pro uzavřený záznam)");
                                                  this.textBoxSrd_selhani.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                                                  this.textBoxSrd_selhani.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                                                  this.labelSrd_selhaniError.Name = "labelSrd_selhaniError";
                                                  this.labelSrd_selhaniError.Location = new Point(457, 89);
                                                  this.labelSrd_selhaniError.Size = new Size(150, 21);
                                                  this.labelSrd_selhaniError.AutoEllipsis = true;
                                                  this.labelSrd_selhaniError.ForeColor = Color.Red;
                                                  this.labelSrd_selhaniError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                                                  this.labelSrd_selhaniError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

                                                  this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                                                  this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                                                  this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
                                                  this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                                                  this.ClientSize = new System.Drawing.Size(610, 115);
                                                  this.Name = "userControlNkrpkarType";
                                                  this.Text = "userControlNkrpkarType";
                                                  this.ResumeLayout(false);
                                        }

                              public override string ToString()
                                        {
                                                  return new List<string>() { "" + components, "" + checkBox_nullableBigIntegerTextBoxCcs, "" + nullableBigIntegerTextBoxCcs, "" + labelCcsError, "" + checkBox_nullableBigIntegerTextBoxNyha, "" + nullableBigIntegerTextBoxNyha, "" + labelNyhaError, "" + checkBox_nullableBigIntegerTextBoxPocet_im, "" + nullableBigIntegerTextBoxPocet_im, "" + labelPocet_imError, "" + checkBox_nullableBigIntegerTextBoxInt_posledni_im, "" + nullableBigIntegerTextBoxInt_posledni_im, "" + labelInt_posledni_imError, "" + checkBox_textBoxSrd_selhani, "" + textBoxSrd_selhani, "" + labelSrd_selhaniError }.Where(o => o != "").Join(", ");
                                        }
                    }

}

/*
 * A WinForms control that edits one sequence of a DASTA ku_z choice: the ku_pac block behind an
 * always-shown link, and the optional ku_z_patsumdat block behind a checkbox. BindExact wires each
 * link to open its block in a modal FormDialog holding a nested control with the same Profile and
 * Ctx. It keeps the checkbox, the link's visibility and the model's ku_z_patsumdat in step both
 * ways, through CheckedChanged and the model's PropertyChanged, then lays out and calls OnBound.
 * The constructor runs InitializeComponent first, since BindExact uses the child controls.
 */
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Dasta4
{
	public class UserControl_sequence_02 : UserControlBaseWithCtx<Ctx>
	{
		public IContainer components;

		public Label label_linkLabelExKu_pac;

		public LinkLabelEx linkLabelExKu_pac;

		public Label labelKu_pacError;

		public CheckBox checkBox_linkLabelExKu_z_patsumdat;

		public LinkLabelEx linkLabelExKu_z_patsumdat;

		public Label labelKu_z_patsumdatError;

		/// <summary>
		/// The bound sequence; it stays null until the first BindExact with a non-null model.
		/// </summary>
		private urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_zType.__choiceType_0.__sequenceType_0_d1 _model;

		private ValidationProfile _profile;

		/// <summary>
		/// The delegates are kept so that a later rebind can unsubscribe these exact instances.
		/// </summary>
		private EventHandler _pacClick;

		private EventHandler _patsumdatClick;

		private EventHandler _patsumdatCheckedChanged;

		private PropertyChangedEventHandler _modelPropertyChanged;

		public urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_zType.__choiceType_0.__sequenceType_0_d1 Model
		{
			get { return _model; }
			set { _model = value; }
		}

		/// <summary>
		/// Validation runs against whichever sequence is currently bound.
		/// </summary>
		public override IValidatable Validatable
		{
			get { return Model; }
		}

		public override ValidationProfile Profile
		{
			get { return _profile; }
			set { _profile = value; }
		}

		public UserControl_sequence_02()
		{
			InitializeComponent();
		}

		public override void Bind(IValidatable model)
		{
			// A model of any other type makes this cast throw InvalidCastException.
			BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_zType.__choiceType_0.__sequenceType_0_d1)model);
		}

		public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_zType.__choiceType_0.__sequenceType_0_d1 model)
		{
			// Rebinding the same instance is a no-op; binding a different model removes the
			// previous handlers before adding new ones.
			if (Model == model) return;
			// All four handlers are assigned together, so a non-null _pacClick means an earlier
			// bind subscribed every one of them.
			if (_pacClick != null)
			{
				linkLabelExKu_pac.Click -= _pacClick;
				linkLabelExKu_z_patsumdat.Click -= _patsumdatClick;
				checkBox_linkLabelExKu_z_patsumdat.CheckedChanged -= _patsumdatCheckedChanged;
				if (Model != null) Model.PropertyChanged -= _modelPropertyChanged;
			}
			Model = model;
			// The lambda reads Model when clicked, so it always uses the model bound at that
			// moment.
			linkLabelExKu_pac.Click += _pacClick = (o, e) =>
			{
				// Nothing opens while the block is null.
				if (Model.ku_pac == null) return;
				var ucb = new UserControlKu_pacType { Profile = Profile, Ctx = Ctx };
				ucb.BindExact(Model.ku_pac);
				var fd = new FormDialog(ucb) { Text = "blok pro k. u. PATSUM.DAT a jiné datové bloky vyžadující sdělení identifikačních údajů" };
				fd.ShowDialog();
			};
			linkLabelExKu_z_patsumdat.Click += _patsumdatClick = (o, e) =>
			{
				if (Model.ku_z_patsumdat == null) return;
				var ucb = new UserControlKu_z_patsumdatType { Profile = Profile, Ctx = Ctx };
				ucb.BindExact(Model.ku_z_patsumdat);
				var fd = new FormDialog(ucb) { Text = "blok pro k. u. PATSUM.DAT" };
				fd.ShowDialog();
			};
			linkLabelExKu_pac.BindExact(Model.ku_pac);
			linkLabelExKu_z_patsumdat.BindExact(Model.ku_z_patsumdat);
			// Visibility and the checkbox follow whether the optional block exists; this is set
			// before CheckedChanged is subscribed, so it does not run the handler.
			linkLabelExKu_z_patsumdat.Visible = checkBox_linkLabelExKu_z_patsumdat.Checked = Model.ku_z_patsumdat != null;
			checkBox_linkLabelExKu_z_patsumdat.CheckedChanged += _patsumdatCheckedChanged = (o, e) =>
			{
				if (checkBox_linkLabelExKu_z_patsumdat.Checked)
				{
					linkLabelExKu_z_patsumdat.Visible = true;
					// Reuses the instance the link label still holds from an earlier uncheck, so
					// unchecking and rechecking keeps the entered data; a new block is created
					// only when none was ever bound.
					if (Model.ku_z_patsumdat == null) Model.ku_z_patsumdat = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_patsumdatType)linkLabelExKu_z_patsumdat.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_patsumdatType();
					linkLabelExKu_z_patsumdat.BindExact(Model.ku_z_patsumdat);
				}
				else
				{
					// Unchecking drops the block from the model, but the link label keeps its
					// binding for a later recheck.
					Model.ku_z_patsumdat = null;
					linkLabelExKu_z_patsumdat.Visible = false;
				}
			};
			// Here model and Model are the same instance, and the handler is removed from it on
			// the next rebind.
			model.PropertyChanged += _modelPropertyChanged = (o, e) =>
			{
				if (e.PropertyName == "ku_z_patsumdat")
				{
					// Keeps the checkbox in step when the model changes elsewhere; setting it may
					// run CheckedChanged, which then sees the model already matching.
					checkBox_linkLabelExKu_z_patsumdat.Checked = Model.ku_z_patsumdat != null;
					if (Model.ku_z_patsumdat != null)
					{
						linkLabelExKu_z_patsumdat.BindExact(Model.ku_z_patsumdat);
					}
				}
			};
			// Layout runs after binding because the visibility of the optional link may have
			// changed.
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}

		/// <summary>
		/// Builds six child controls in two rows at y 5 and 26, with columns at x 5, 156 and 457: a
		/// caption, a link and a red error label. Layout stays suspended while they are set up.
		/// </summary>
		public void InitializeComponent()
		{
			label_linkLabelExKu_pac = new Label();
			linkLabelExKu_pac = new LinkLabelEx();
			labelKu_pacError = new Label();
			checkBox_linkLabelExKu_z_patsumdat = new CheckBox();
			linkLabelExKu_z_patsumdat = new LinkLabelEx();
			labelKu_z_patsumdatError = new Label();
			SuspendLayout();
			Controls.Add(label_linkLabelExKu_pac);
			Controls.Add(linkLabelExKu_pac);
			Controls.Add(labelKu_pacError);
			Controls.Add(checkBox_linkLabelExKu_z_patsumdat);
			Controls.Add(linkLabelExKu_z_patsumdat);
			Controls.Add(labelKu_z_patsumdatError);
			label_linkLabelExKu_pac.Name = "label_linkLabelExKu_pac";
			label_linkLabelExKu_pac.Location = new Point(5, 5);
			label_linkLabelExKu_pac.Size = new Size(150, 21);
			label_linkLabelExKu_pac.Text = "blok pro k. u. PATSUM.DAT a jiné datové bloky vyžadující sdělení identifikačních údajů";
			label_linkLabelExKu_pac.AutoEllipsis = true;
			label_linkLabelExKu_pac.SetToolTip("podmínky a pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#specpodm\">speciální bloky - podmínky</a> 2. Slouží pro sdělování identifikačních údajů pacienta; součást k. u. PATSUM.DAT a některých dalších KU v rámci PS (PatSum, SoP).", null);
			label_linkLabelExKu_pac.Padding = new Padding(0, 0, 0, 0);
			label_linkLabelExKu_pac.Margin = new Padding(0, 0, 0, 0);
			linkLabelExKu_pac.Name = "linkLabelExKu_pac";
			linkLabelExKu_pac.Location = new Point(156, 5);
			linkLabelExKu_pac.Size = new Size(300, 21);
			linkLabelExKu_pac.Text = "Zobrazit";
			linkLabelExKu_pac.SetToolTip("podmínky a pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#specpodm\">speciální bloky - podmínky</a> 2. Slouží pro sdělování identifikačních údajů pacienta; součást k. u. PATSUM.DAT a některých dalších KU v rámci PS (PatSum, SoP).", null);
			linkLabelExKu_pac.Padding = new Padding(0, 0, 0, 0);
			linkLabelExKu_pac.Margin = new Padding(0, 0, 0, 0);
			labelKu_pacError.Name = "labelKu_pacError";
			labelKu_pacError.Location = new Point(457, 5);
			labelKu_pacError.Size = new Size(150, 21);
			labelKu_pacError.AutoEllipsis = true;
			labelKu_pacError.ForeColor = Color.Red;
			labelKu_pacError.Padding = new Padding(0, 0, 0, 0);
			labelKu_pacError.Margin = new Padding(0, 0, 0, 0);
			checkBox_linkLabelExKu_z_patsumdat.Name = "checkBox_linkLabelExKu_z_patsumdat";
			checkBox_linkLabelExKu_z_patsumdat.Location = new Point(5, 26);
			checkBox_linkLabelExKu_z_patsumdat.Size = new Size(150, 21);
			checkBox_linkLabelExKu_z_patsumdat.Text = "blok pro k. u. PATSUM.DAT";
			checkBox_linkLabelExKu_z_patsumdat.AutoEllipsis = true;
			checkBox_linkLabelExKu_z_patsumdat.SetToolTip("podmínky a pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#specpodm\">speciální bloky - podmínky</a> 2. Slouží pro sdělování souhrnu o pacientovi cestou datových bloků DS4. 3. Vždy společně s ku_pac.", null);
			checkBox_linkLabelExKu_z_patsumdat.Padding = new Padding(0, 0, 0, 0);
			checkBox_linkLabelExKu_z_patsumdat.Margin = new Padding(0, 0, 0, 0);
			linkLabelExKu_z_patsumdat.Name = "linkLabelExKu_z_patsumdat";
			linkLabelExKu_z_patsumdat.Location = new Point(156, 26);
			linkLabelExKu_z_patsumdat.Size = new Size(300, 21);
			linkLabelExKu_z_patsumdat.Text = "Zobrazit";
			linkLabelExKu_z_patsumdat.SetToolTip("podmínky a pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#specpodm\">speciální bloky - podmínky</a> 2. Slouží pro sdělování souhrnu o pacientovi cestou datových bloků DS4. 3. Vždy společně s ku_pac.", null);
			linkLabelExKu_z_patsumdat.Padding = new Padding(0, 0, 0, 0);
			linkLabelExKu_z_patsumdat.Margin = new Padding(0, 0, 0, 0);
			labelKu_z_patsumdatError.Name = "labelKu_z_patsumdatError";
			labelKu_z_patsumdatError.Location = new Point(457, 26);
			labelKu_z_patsumdatError.Size = new Size(150, 21);
			labelKu_z_patsumdatError.AutoEllipsis = true;
			labelKu_z_patsumdatError.ForeColor = Color.Red;
			labelKu_z_patsumdatError.Padding = new Padding(0, 0, 0, 0);
			labelKu_z_patsumdatError.Margin = new Padding(0, 0, 0, 0);
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			Padding = new Padding(5, 5, 5, 5);
			Margin = new Padding(0, 0, 0, 0);
			ClientSize = new Size(610, 52);
			Name = "userControl_sequence_02";
			Text = "userControl_sequence_02";
			ResumeLayout(false);
		}

		/// <summary>
		/// Joins the string forms of components and the six child controls, separated by commas.
		/// </summary>
		public override string ToString()
		{
			string[] os = { components + "", label_linkLabelExKu_pac + "", linkLabelExKu_pac + "", labelKu_pacError + "", checkBox_linkLabelExKu_z_patsumdat + "", linkLabelExKu_z_patsumdat + "", labelKu_z_patsumdatError + "" };
			// Empty entries, such as a null components, are left out of the joined text.
			return os.Where(o => o != "").Join(", ");
		}
	}
}

#pragma warning disable 1591

using System.Linq;
using obvaRel.Util;
using obvaRel.Controls;

namespace Dasta4
{
	partial class UserControlTtviType
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		public global::System.ComponentModel.IContainer components = null;

		public global::System.Windows.Forms.CheckBox checkBox_linkLabelExKlinika;
		public global::obvaRel.Controls.LinkLabelEx linkLabelExKlinika;
		public global::System.Windows.Forms.Label labelKlinikaError;
		public global::System.Windows.Forms.CheckBox checkBox_linkLabelExPredchozi_tr;
		public global::obvaRel.Controls.LinkLabelEx linkLabelExPredchozi_tr;
		public global::System.Windows.Forms.Label labelPredchozi_trError;
		public global::System.Windows.Forms.CheckBox checkBox_linkLabelExRizika;
		public global::obvaRel.Controls.LinkLabelEx linkLabelExRizika;
		public global::System.Windows.Forms.Label labelRizikaError;
		public global::System.Windows.Forms.CheckBox checkBox_linkLabelExVysetreni_ttvi;
		public global::obvaRel.Controls.LinkLabelEx linkLabelExVysetreni_ttvi;
		public global::System.Windows.Forms.Label labelVysetreni_ttviError;
		public global::System.Windows.Forms.CheckBox checkBox_linkLabelExOperace;
		public global::obvaRel.Controls.LinkLabelEx linkLabelExOperace;
		public global::System.Windows.Forms.Label labelOperaceError;
		public global::System.Windows.Forms.CheckBox checkBox_linkLabelExOperace_ttvi;
		public global::obvaRel.Controls.LinkLabelEx linkLabelExOperace_ttvi;
		public global::System.Windows.Forms.Label labelOperace_ttviError;
		public global::System.Windows.Forms.CheckBox checkBox_linkLabelExSal_komplikace;
		public global::obvaRel.Controls.LinkLabelEx linkLabelExSal_komplikace;
		public global::System.Windows.Forms.Label labelSal_komplikaceError;
		public global::System.Windows.Forms.CheckBox checkBox_linkLabelExPooperacni_ttvi;
		public global::obvaRel.Controls.LinkLabelEx linkLabelExPooperacni_ttvi;
		public global::System.Windows.Forms.Label labelPooperacni_ttviError;
		public global::System.Windows.Forms.CheckBox checkBox_linkLabelExPoop_komplikace;
		public global::obvaRel.Controls.LinkLabelEx linkLabelExPoop_komplikace;
		public global::System.Windows.Forms.Label labelPoop_komplikaceError;
		public global::System.Windows.Forms.CheckBox checkBox_linkLabelExUkonceni_hosp;
		public global::obvaRel.Controls.LinkLabelEx linkLabelExUkonceni_hosp;
		public global::System.Windows.Forms.Label labelUkonceni_hospError;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		public void InitializeComponent() {
			this.checkBox_linkLabelExKlinika = new global::System.Windows.Forms.CheckBox();
			this.linkLabelExKlinika = new global::obvaRel.Controls.LinkLabelEx();
			this.labelKlinikaError = new global::System.Windows.Forms.Label();
			this.checkBox_linkLabelExPredchozi_tr = new global::System.Windows.Forms.CheckBox();
			this.linkLabelExPredchozi_tr = new global::obvaRel.Controls.LinkLabelEx();
			this.labelPredchozi_trError = new global::System.Windows.Forms.Label();
			this.checkBox_linkLabelExRizika = new global::System.Windows.Forms.CheckBox();
			this.linkLabelExRizika = new global::obvaRel.Controls.LinkLabelEx();
			this.labelRizikaError = new global::System.Windows.Forms.Label();
			this.checkBox_linkLabelExVysetreni_ttvi = new global::System.Windows.Forms.CheckBox();
			this.linkLabelExVysetreni_ttvi = new global::obvaRel.Controls.LinkLabelEx();
			this.labelVysetreni_ttviError = new global::System.Windows.Forms.Label();
			this.checkBox_linkLabelExOperace = new global::System.Windows.Forms.CheckBox();
			this.linkLabelExOperace = new global::obvaRel.Controls.LinkLabelEx();
			this.labelOperaceError = new global::System.Windows.Forms.Label();
			this.checkBox_linkLabelExOperace_ttvi = new global::System.Windows.Forms.CheckBox();
			this.linkLabelExOperace_ttvi = new global::obvaRel.Controls.LinkLabelEx();
			this.labelOperace_ttviError = new global::System.Windows.Forms.Label();
			this.checkBox_linkLabelExSal_komplikace = new global::System.Windows.Forms.CheckBox();
			this.linkLabelExSal_komplikace = new global::obvaRel.Controls.LinkLabelEx();
			this.labelSal_komplikaceError = new global::System.Windows.Forms.Label();
			this.checkBox_linkLabelExPooperacni_ttvi = new global::System.Windows.Forms.CheckBox();
			this.linkLabelExPooperacni_ttvi = new global::obvaRel.Controls.LinkLabelEx();
			this.labelPooperacni_ttviError = new global::System.Windows.Forms.Label();
			this.checkBox_linkLabelExPoop_komplikace = new global::System.Windows.Forms.CheckBox();
			this.linkLabelExPoop_komplikace = new global::obvaRel.Controls.LinkLabelEx();
			this.labelPoop_komplikaceError = new global::System.Windows.Forms.Label();
			this.checkBox_linkLabelExUkonceni_hosp = new global::System.Windows.Forms.CheckBox();
			this.linkLabelExUkonceni_hosp = new global::obvaRel.Controls.LinkLabelEx();
			this.labelUkonceni_hospError = new global::System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// checkBox_linkLabelExKlinika
			// 
			this.checkBox_linkLabelExKlinika.Name = "checkBox_linkLabelExKlinika";
			this.checkBox_linkLabelExKlinika.Location = new global::System.Drawing.Point(5, 5);
			this.checkBox_linkLabelExKlinika.Size = new global::System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExKlinika.Text = "Anamnéza a klinické charakteristiky pacienta";
			this.checkBox_linkLabelExKlinika.AutoEllipsis = true;
			this.checkBox_linkLabelExKlinika.SetToolTip("pouze pro typ výkonu 4, 5, 6");
			this.checkBox_linkLabelExKlinika.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExKlinika.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelExKlinika
			// 
			this.linkLabelExKlinika.Name = "linkLabelExKlinika";
			this.linkLabelExKlinika.Location = new global::System.Drawing.Point(156, 5);
			this.linkLabelExKlinika.Size = new global::System.Drawing.Size(300, 21);
			this.linkLabelExKlinika.Text = "Zobrazit";
			this.linkLabelExKlinika.SetToolTip("pouze pro typ výkonu 4, 5, 6");
			this.linkLabelExKlinika.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExKlinika.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelKlinikaError
			// 
			this.labelKlinikaError.Name = "labelKlinikaError";
			this.labelKlinikaError.Location = new global::System.Drawing.Point(457, 5);
			this.labelKlinikaError.Size = new global::System.Drawing.Size(150, 21);
			this.labelKlinikaError.AutoEllipsis = true;
			this.labelKlinikaError.ForeColor = global::System.Drawing.Color.Red;
			this.labelKlinikaError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKlinikaError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_linkLabelExPredchozi_tr
			// 
			this.checkBox_linkLabelExPredchozi_tr.Name = "checkBox_linkLabelExPredchozi_tr";
			this.checkBox_linkLabelExPredchozi_tr.Location = new global::System.Drawing.Point(5, 26);
			this.checkBox_linkLabelExPredchozi_tr.Size = new global::System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExPredchozi_tr.Text = "Předchozí operace a intervence na aortální chlopni před TTVI";
			this.checkBox_linkLabelExPredchozi_tr.AutoEllipsis = true;
			this.checkBox_linkLabelExPredchozi_tr.SetToolTip("pouze pro typ výkonu 6");
			this.checkBox_linkLabelExPredchozi_tr.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExPredchozi_tr.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelExPredchozi_tr
			// 
			this.linkLabelExPredchozi_tr.Name = "linkLabelExPredchozi_tr";
			this.linkLabelExPredchozi_tr.Location = new global::System.Drawing.Point(156, 26);
			this.linkLabelExPredchozi_tr.Size = new global::System.Drawing.Size(300, 21);
			this.linkLabelExPredchozi_tr.Text = "Zobrazit";
			this.linkLabelExPredchozi_tr.SetToolTip("pouze pro typ výkonu 6");
			this.linkLabelExPredchozi_tr.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExPredchozi_tr.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelPredchozi_trError
			// 
			this.labelPredchozi_trError.Name = "labelPredchozi_trError";
			this.labelPredchozi_trError.Location = new global::System.Drawing.Point(457, 26);
			this.labelPredchozi_trError.Size = new global::System.Drawing.Size(150, 21);
			this.labelPredchozi_trError.AutoEllipsis = true;
			this.labelPredchozi_trError.ForeColor = global::System.Drawing.Color.Red;
			this.labelPredchozi_trError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPredchozi_trError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_linkLabelExRizika
			// 
			this.checkBox_linkLabelExRizika.Name = "checkBox_linkLabelExRizika";
			this.checkBox_linkLabelExRizika.Location = new global::System.Drawing.Point(5, 47);
			this.checkBox_linkLabelExRizika.Size = new global::System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExRizika.Text = "Rizikové faktory";
			this.checkBox_linkLabelExRizika.AutoEllipsis = true;
			this.checkBox_linkLabelExRizika.SetToolTip("pouze pro typ výkonu 4, 5, 6");
			this.checkBox_linkLabelExRizika.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExRizika.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelExRizika
			// 
			this.linkLabelExRizika.Name = "linkLabelExRizika";
			this.linkLabelExRizika.Location = new global::System.Drawing.Point(156, 47);
			this.linkLabelExRizika.Size = new global::System.Drawing.Size(300, 21);
			this.linkLabelExRizika.Text = "Zobrazit";
			this.linkLabelExRizika.SetToolTip("pouze pro typ výkonu 4, 5, 6");
			this.linkLabelExRizika.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExRizika.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelRizikaError
			// 
			this.labelRizikaError.Name = "labelRizikaError";
			this.labelRizikaError.Location = new global::System.Drawing.Point(457, 47);
			this.labelRizikaError.Size = new global::System.Drawing.Size(150, 21);
			this.labelRizikaError.AutoEllipsis = true;
			this.labelRizikaError.ForeColor = global::System.Drawing.Color.Red;
			this.labelRizikaError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelRizikaError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_linkLabelExVysetreni_ttvi
			// 
			this.checkBox_linkLabelExVysetreni_ttvi.Name = "checkBox_linkLabelExVysetreni_ttvi";
			this.checkBox_linkLabelExVysetreni_ttvi.Location = new global::System.Drawing.Point(5, 68);
			this.checkBox_linkLabelExVysetreni_ttvi.Size = new global::System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExVysetreni_ttvi.Text = "Diagnostické vyšetření srdce před TTVI";
			this.checkBox_linkLabelExVysetreni_ttvi.AutoEllipsis = true;
			this.checkBox_linkLabelExVysetreni_ttvi.SetToolTip("pouze pro typ výkonu 6");
			this.checkBox_linkLabelExVysetreni_ttvi.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExVysetreni_ttvi.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelExVysetreni_ttvi
			// 
			this.linkLabelExVysetreni_ttvi.Name = "linkLabelExVysetreni_ttvi";
			this.linkLabelExVysetreni_ttvi.Location = new global::System.Drawing.Point(156, 68);
			this.linkLabelExVysetreni_ttvi.Size = new global::System.Drawing.Size(300, 21);
			this.linkLabelExVysetreni_ttvi.Text = "Zobrazit";
			this.linkLabelExVysetreni_ttvi.SetToolTip("pouze pro typ výkonu 6");
			this.linkLabelExVysetreni_ttvi.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExVysetreni_ttvi.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelVysetreni_ttviError
			// 
			this.labelVysetreni_ttviError.Name = "labelVysetreni_ttviError";
			this.labelVysetreni_ttviError.Location = new global::System.Drawing.Point(457, 68);
			this.labelVysetreni_ttviError.Size = new global::System.Drawing.Size(150, 21);
			this.labelVysetreni_ttviError.AutoEllipsis = true;
			this.labelVysetreni_ttviError.ForeColor = global::System.Drawing.Color.Red;
			this.labelVysetreni_ttviError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelVysetreni_ttviError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_linkLabelExOperace
			// 
			this.checkBox_linkLabelExOperace.Name = "checkBox_linkLabelExOperace";
			this.checkBox_linkLabelExOperace.Location = new global::System.Drawing.Point(5, 89);
			this.checkBox_linkLabelExOperace.Size = new global::System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExOperace.Text = "Zahájení operace";
			this.checkBox_linkLabelExOperace.AutoEllipsis = true;
			this.checkBox_linkLabelExOperace.SetToolTip("pouze pro typ výkonu 4, 5, 6");
			this.checkBox_linkLabelExOperace.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExOperace.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelExOperace
			// 
			this.linkLabelExOperace.Name = "linkLabelExOperace";
			this.linkLabelExOperace.Location = new global::System.Drawing.Point(156, 89);
			this.linkLabelExOperace.Size = new global::System.Drawing.Size(300, 21);
			this.linkLabelExOperace.Text = "Zobrazit";
			this.linkLabelExOperace.SetToolTip("pouze pro typ výkonu 4, 5, 6");
			this.linkLabelExOperace.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExOperace.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelOperaceError
			// 
			this.labelOperaceError.Name = "labelOperaceError";
			this.labelOperaceError.Location = new global::System.Drawing.Point(457, 89);
			this.labelOperaceError.Size = new global::System.Drawing.Size(150, 21);
			this.labelOperaceError.AutoEllipsis = true;
			this.labelOperaceError.ForeColor = global::System.Drawing.Color.Red;
			this.labelOperaceError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelOperaceError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_linkLabelExOperace_ttvi
			// 
			this.checkBox_linkLabelExOperace_ttvi.Name = "checkBox_linkLabelExOperace_ttvi";
			this.checkBox_linkLabelExOperace_ttvi.Location = new global::System.Drawing.Point(5, 110);
			this.checkBox_linkLabelExOperace_ttvi.Size = new global::System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExOperace_ttvi.Text = "Operační informace pro operaci TTVI";
			this.checkBox_linkLabelExOperace_ttvi.AutoEllipsis = true;
			this.checkBox_linkLabelExOperace_ttvi.SetToolTip("pouze pro typ výkonu 6");
			this.checkBox_linkLabelExOperace_ttvi.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExOperace_ttvi.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelExOperace_ttvi
			// 
			this.linkLabelExOperace_ttvi.Name = "linkLabelExOperace_ttvi";
			this.linkLabelExOperace_ttvi.Location = new global::System.Drawing.Point(156, 110);
			this.linkLabelExOperace_ttvi.Size = new global::System.Drawing.Size(300, 21);
			this.linkLabelExOperace_ttvi.Text = "Zobrazit";
			this.linkLabelExOperace_ttvi.SetToolTip("pouze pro typ výkonu 6");
			this.linkLabelExOperace_ttvi.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExOperace_ttvi.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelOperace_ttviError
			// 
			this.labelOperace_ttviError.Name = "labelOperace_ttviError";
			this.labelOperace_ttviError.Location = new global::System.Drawing.Point(457, 110);
			this.labelOperace_ttviError.Size = new global::System.Drawing.Size(150, 21);
			this.labelOperace_ttviError.AutoEllipsis = true;
			this.labelOperace_ttviError.ForeColor = global::System.Drawing.Color.Red;
			this.labelOperace_ttviError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelOperace_ttviError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_linkLabelExSal_komplikace
			// 
			this.checkBox_linkLabelExSal_komplikace.Name = "checkBox_linkLabelExSal_komplikace";
			this.checkBox_linkLabelExSal_komplikace.Location = new global::System.Drawing.Point(5, 131);
			this.checkBox_linkLabelExSal_komplikace.Size = new global::System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExSal_komplikace.Text = "Komplikace na sále";
			this.checkBox_linkLabelExSal_komplikace.AutoEllipsis = true;
			this.checkBox_linkLabelExSal_komplikace.SetToolTip("pouze pro typ výkonu 4, 5, 6");
			this.checkBox_linkLabelExSal_komplikace.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExSal_komplikace.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelExSal_komplikace
			// 
			this.linkLabelExSal_komplikace.Name = "linkLabelExSal_komplikace";
			this.linkLabelExSal_komplikace.Location = new global::System.Drawing.Point(156, 131);
			this.linkLabelExSal_komplikace.Size = new global::System.Drawing.Size(300, 21);
			this.linkLabelExSal_komplikace.Text = "Zobrazit";
			this.linkLabelExSal_komplikace.SetToolTip("pouze pro typ výkonu 4, 5, 6");
			this.linkLabelExSal_komplikace.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExSal_komplikace.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelSal_komplikaceError
			// 
			this.labelSal_komplikaceError.Name = "labelSal_komplikaceError";
			this.labelSal_komplikaceError.Location = new global::System.Drawing.Point(457, 131);
			this.labelSal_komplikaceError.Size = new global::System.Drawing.Size(150, 21);
			this.labelSal_komplikaceError.AutoEllipsis = true;
			this.labelSal_komplikaceError.ForeColor = global::System.Drawing.Color.Red;
			this.labelSal_komplikaceError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelSal_komplikaceError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_linkLabelExPooperacni_ttvi
			// 
			this.checkBox_linkLabelExPooperacni_ttvi.Name = "checkBox_linkLabelExPooperacni_ttvi";
			this.checkBox_linkLabelExPooperacni_ttvi.Location = new global::System.Drawing.Point(5, 152);
			this.checkBox_linkLabelExPooperacni_ttvi.Size = new global::System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExPooperacni_ttvi.Text = "Pooperační vyšetření po TTVI";
			this.checkBox_linkLabelExPooperacni_ttvi.AutoEllipsis = true;
			this.checkBox_linkLabelExPooperacni_ttvi.SetToolTip("pouze pro typ výkonu 6");
			this.checkBox_linkLabelExPooperacni_ttvi.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExPooperacni_ttvi.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelExPooperacni_ttvi
			// 
			this.linkLabelExPooperacni_ttvi.Name = "linkLabelExPooperacni_ttvi";
			this.linkLabelExPooperacni_ttvi.Location = new global::System.Drawing.Point(156, 152);
			this.linkLabelExPooperacni_ttvi.Size = new global::System.Drawing.Size(300, 21);
			this.linkLabelExPooperacni_ttvi.Text = "Zobrazit";
			this.linkLabelExPooperacni_ttvi.SetToolTip("pouze pro typ výkonu 6");
			this.linkLabelExPooperacni_ttvi.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExPooperacni_ttvi.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelPooperacni_ttviError
			// 
			this.labelPooperacni_ttviError.Name = "labelPooperacni_ttviError";
			this.labelPooperacni_ttviError.Location = new global::System.Drawing.Point(457, 152);
			this.labelPooperacni_ttviError.Size = new global::System.Drawing.Size(150, 21);
			this.labelPooperacni_ttviError.AutoEllipsis = true;
			this.labelPooperacni_ttviError.ForeColor = global::System.Drawing.Color.Red;
			this.labelPooperacni_ttviError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPooperacni_ttviError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_linkLabelExPoop_komplikace
			// 
			this.checkBox_linkLabelExPoop_komplikace.Name = "checkBox_linkLabelExPoop_komplikace";
			this.checkBox_linkLabelExPoop_komplikace.Location = new global::System.Drawing.Point(5, 173);
			this.checkBox_linkLabelExPoop_komplikace.Size = new global::System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExPoop_komplikace.Text = "Pooperační komplikace";
			this.checkBox_linkLabelExPoop_komplikace.AutoEllipsis = true;
			this.checkBox_linkLabelExPoop_komplikace.SetToolTip("pouze pro typ výkonu 4, 5, 6");
			this.checkBox_linkLabelExPoop_komplikace.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExPoop_komplikace.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelExPoop_komplikace
			// 
			this.linkLabelExPoop_komplikace.Name = "linkLabelExPoop_komplikace";
			this.linkLabelExPoop_komplikace.Location = new global::System.Drawing.Point(156, 173);
			this.linkLabelExPoop_komplikace.Size = new global::System.Drawing.Size(300, 21);
			this.linkLabelExPoop_komplikace.Text = "Zobrazit";
			this.linkLabelExPoop_komplikace.SetToolTip("pouze pro typ výkonu 4, 5, 6");
			this.linkLabelExPoop_komplikace.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExPoop_komplikace.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelPoop_komplikaceError
			// 
			this.labelPoop_komplikaceError.Name = "labelPoop_komplikaceError";
			this.labelPoop_komplikaceError.Location = new global::System.Drawing.Point(457, 173);
			this.labelPoop_komplikaceError.Size = new global::System.Drawing.Size(150, 21);
			this.labelPoop_komplikaceError.AutoEllipsis = true;
			this.labelPoop_komplikaceError.ForeColor = global::System.Drawing.Color.Red;
			this.labelPoop_komplikaceError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPoop_komplikaceError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_linkLabelExUkonceni_hosp
			// 
			this.checkBox_linkLabelExUkonceni_hosp.Name = "checkBox_linkLabelExUkonceni_hosp";
			this.checkBox_linkLabelExUkonceni_hosp.Location = new global::System.Drawing.Point(5, 194);
			this.checkBox_linkLabelExUkonceni_hosp.Size = new global::System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExUkonceni_hosp.Text = "Ukončení hospitalizace";
			this.checkBox_linkLabelExUkonceni_hosp.AutoEllipsis = true;
			this.checkBox_linkLabelExUkonceni_hosp.SetToolTip("pouze pro typ výkonu 4, 5, 6");
			this.checkBox_linkLabelExUkonceni_hosp.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExUkonceni_hosp.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelExUkonceni_hosp
			// 
			this.linkLabelExUkonceni_hosp.Name = "linkLabelExUkonceni_hosp";
			this.linkLabelExUkonceni_hosp.Location = new global::System.Drawing.Point(156, 194);
			this.linkLabelExUkonceni_hosp.Size = new global::System.Drawing.Size(300, 21);
			this.linkLabelExUkonceni_hosp.Text = "Zobrazit";
			this.linkLabelExUkonceni_hosp.SetToolTip("pouze pro typ výkonu 4, 5, 6");
			this.linkLabelExUkonceni_hosp.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExUkonceni_hosp.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelUkonceni_hospError
			// 
			this.labelUkonceni_hospError.Name = "labelUkonceni_hospError";
			this.labelUkonceni_hospError.Location = new global::System.Drawing.Point(457, 194);
			this.labelUkonceni_hospError.Size = new global::System.Drawing.Size(150, 21);
			this.labelUkonceni_hospError.AutoEllipsis = true;
			this.labelUkonceni_hospError.ForeColor = global::System.Drawing.Color.Red;
			this.labelUkonceni_hospError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelUkonceni_hospError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// UserControlTtviType
			// 
			this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new global::System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new global::System.Drawing.Size(610, 220);
			this.Name = "userControlTtviType";
			this.Text = "userControlTtviType";
			
			this.Controls.Add(this.checkBox_linkLabelExKlinika);
			this.Controls.Add(this.linkLabelExKlinika);
			this.Controls.Add(this.labelKlinikaError);
			this.Controls.Add(this.checkBox_linkLabelExPredchozi_tr);
			this.Controls.Add(this.linkLabelExPredchozi_tr);
			this.Controls.Add(this.labelPredchozi_trError);
			this.Controls.Add(this.checkBox_linkLabelExRizika);
			this.Controls.Add(this.linkLabelExRizika);
			this.Controls.Add(this.labelRizikaError);
			this.Controls.Add(this.checkBox_linkLabelExVysetreni_ttvi);
			this.Controls.Add(this.linkLabelExVysetreni_ttvi);
			this.Controls.Add(this.labelVysetreni_ttviError);
			this.Controls.Add(this.checkBox_linkLabelExOperace);
			this.Controls.Add(this.linkLabelExOperace);
			this.Controls.Add(this.labelOperaceError);
			this.Controls.Add(this.checkBox_linkLabelExOperace_ttvi);
			this.Controls.Add(this.linkLabelExOperace_ttvi);
			this.Controls.Add(this.labelOperace_ttviError);
			this.Controls.Add(this.checkBox_linkLabelExSal_komplikace);
			this.Controls.Add(this.linkLabelExSal_komplikace);
			this.Controls.Add(this.labelSal_komplikaceError);
			this.Controls.Add(this.checkBox_linkLabelExPooperacni_ttvi);
			this.Controls.Add(this.linkLabelExPooperacni_ttvi);
			this.Controls.Add(this.labelPooperacni_ttviError);
			this.Controls.Add(this.checkBox_linkLabelExPoop_komplikace);
			this.Controls.Add(this.linkLabelExPoop_komplikace);
			this.Controls.Add(this.labelPoop_komplikaceError);
			this.Controls.Add(this.checkBox_linkLabelExUkonceni_hosp);
			this.Controls.Add(this.linkLabelExUkonceni_hosp);
			this.Controls.Add(this.labelUkonceni_hospError);
			this.ResumeLayout(false);
		}

		public override string ToString() {
			return new[] { components+"", checkBox_linkLabelExKlinika+"", linkLabelExKlinika+"", labelKlinikaError+"", checkBox_linkLabelExPredchozi_tr+"", linkLabelExPredchozi_tr+"", labelPredchozi_trError+"", checkBox_linkLabelExRizika+"", linkLabelExRizika+"", labelRizikaError+"", checkBox_linkLabelExVysetreni_ttvi+"", linkLabelExVysetreni_ttvi+"", labelVysetreni_ttviError+"", checkBox_linkLabelExOperace+"", linkLabelExOperace+"", labelOperaceError+"", checkBox_linkLabelExOperace_ttvi+"", linkLabelExOperace_ttvi+"", labelOperace_ttviError+"", checkBox_linkLabelExSal_komplikace+"", linkLabelExSal_komplikace+"", labelSal_komplikaceError+"", checkBox_linkLabelExPooperacni_ttvi+"", linkLabelExPooperacni_ttvi+"", labelPooperacni_ttviError+"", checkBox_linkLabelExPoop_komplikace+"", linkLabelExPoop_komplikace+"", labelPoop_komplikaceError+"", checkBox_linkLabelExUkonceni_hosp+"", linkLabelExUkonceni_hosp+"", labelUkonceni_hospError+""}.Where(o => o != "").Join(", ");
		}
	}
}

#pragma warning restore 1591

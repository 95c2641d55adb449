namespace Dasta4 {
	using System.Linq;
	using System.Windows.Forms;
	using obvaRel.Controls;
	
	public partial class UserControlPrepocetType: UserControlBaseWithCtx<Ctx> {
		/// <summary> 
		/// Vyžaduje se proměnná návrháře.
		/// </summary>
		public System.ComponentModel.IContainer components;

		public System.Windows.Forms.CheckBox checkBox_linkLabelExSkala_lok;
		public obvaRel.Controls.LinkLabelEx linkLabelExSkala_lok;
		public System.Windows.Forms.Label labelSkala_lokError;
		public System.Windows.Forms.CheckBox checkBox_linkLabelExPrepocetAny;
		public obvaRel.Controls.LinkLabelEx linkLabelExPrepocetAny;
		public System.Windows.Forms.Label labelPrepocetAnyError;
		public System.Windows.Forms.Label label_linkLabelExHodnota_lok;
		public obvaRel.Controls.LinkLabelEx linkLabelExHodnota_lok;
		public System.Windows.Forms.Label labelHodnota_lokError;
		public System.Windows.Forms.Label label_textBoxJednotka_lclp;
		public System.Windows.Forms.TextBox textBoxJednotka_lclp;
		public System.Windows.Forms.Label labelJednotka_lclpError;
		public System.Windows.Forms.Label label_linkLabelExPrepfak;
		public obvaRel.Controls.LinkLabelEx linkLabelExPrepfak;
		public System.Windows.Forms.Label labelPrepfakError;
		public System.Windows.Forms.Label label_comboBoxTypedTyppol_fh_lclp;
		public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedTyppol_fh_lclp;
		public System.Windows.Forms.LinkLabel linkLabelTyppol_fh_lclp_RefResolver;
		public System.Windows.Forms.LinkLabel linkLabelTyppol_fh_lclp_RefResolver2;
		public System.Windows.Forms.Label labelTyppol_fh_lclpError;

		public void InitializeComponent() {
			this.checkBox_linkLabelExSkala_lok=new CheckBox();
			this.linkLabelExSkala_lok=new LinkLabelEx();
			this.labelSkala_lokError=new Label();
			this.checkBox_linkLabelExPrepocetAny=new CheckBox();
			this.linkLabelExPrepocetAny=new LinkLabelEx();
			this.labelPrepocetAnyError=new Label();
			this.label_linkLabelExHodnota_lok=new Label();
			this.linkLabelExHodnota_lok=new LinkLabelEx();
			this.labelHodnota_lokError=new Label();
			this.label_textBoxJednotka_lclp=new Label();
			this.textBoxJednotka_lclp=new TextBox();
			this.labelJednotka_lclpError=new Label();
			this.label_linkLabelExPrepfak=new Label();
			this.linkLabelExPrepfak=new LinkLabelEx();
			this.labelPrepfakError=new Label();
			this.label_comboBoxTypedTyppol_fh_lclp=new Label();
			this.comboBoxTypedTyppol_fh_lclp=new ComboBoxTyped<string>();
			this.linkLabelTyppol_fh_lclp_RefResolver=new LinkLabel();
			this.linkLabelTyppol_fh_lclp_RefResolver2=new LinkLabel();
			this.labelTyppol_fh_lclpError=new Label();
			this.SuspendLayout();
			// 
			// checkBox_linkLabelExSkala_lok
			// 
			this.checkBox_linkLabelExSkala_lok.Name="checkBox_linkLabelExSkala_lok";
			this.checkBox_linkLabelExSkala_lok.Location=new System.Drawing.Point(5, 5);
			this.checkBox_linkLabelExSkala_lok.Size=new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExSkala_lok.Text="škála vztahující se k lokální hodnotě a jednotce";
			this.checkBox_linkLabelExSkala_lok.AutoEllipsis=true;
			this.checkBox_linkLabelExSkala_lok.SetToolTip(@"Viz datový blok skala. pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBBR.htm#skala_lok_pok"">skala_lok - pokyny</a>");
			this.checkBox_linkLabelExSkala_lok.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExSkala_lok.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelExSkala_lok
			// 
			this.linkLabelExSkala_lok.Name="linkLabelExSkala_lok";
			this.linkLabelExSkala_lok.Location=new System.Drawing.Point(156, 5);
			this.linkLabelExSkala_lok.Size=new System.Drawing.Size(300, 21);
			this.linkLabelExSkala_lok.Text="Zobrazit";
			this.linkLabelExSkala_lok.SetToolTip(@"Viz datový blok skala. pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBBR.htm#skala_lok_pok"">skala_lok - pokyny</a>");
			this.linkLabelExSkala_lok.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExSkala_lok.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelSkala_lokError
			// 
			this.labelSkala_lokError.Name="labelSkala_lokError";
			this.labelSkala_lokError.Location=new System.Drawing.Point(457, 5);
			this.labelSkala_lokError.Size=new System.Drawing.Size(150, 21);
			this.labelSkala_lokError.AutoEllipsis=true;
			this.labelSkala_lokError.ForeColor=System.Drawing.Color.Red;
			this.labelSkala_lokError.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelSkala_lokError.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_linkLabelExPrepocetAny
			// 
			this.checkBox_linkLabelExPrepocetAny.Name="checkBox_linkLabelExPrepocetAny";
			this.checkBox_linkLabelExPrepocetAny.Location=new System.Drawing.Point(5, 26);
			this.checkBox_linkLabelExPrepocetAny.Size=new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExPrepocetAny.Text="firemní blok";
			this.checkBox_linkLabelExPrepocetAny.AutoEllipsis=true;
			this.checkBox_linkLabelExPrepocetAny.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm"">firemní bloky</a>");
			this.checkBox_linkLabelExPrepocetAny.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExPrepocetAny.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelExPrepocetAny
			// 
			this.linkLabelExPrepocetAny.Name="linkLabelExPrepocetAny";
			this.linkLabelExPrepocetAny.Location=new System.Drawing.Point(156, 26);
			this.linkLabelExPrepocetAny.Size=new System.Drawing.Size(300, 21);
			this.linkLabelExPrepocetAny.Text="Zobrazit";
			this.linkLabelExPrepocetAny.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm"">firemní bloky</a>");
			this.linkLabelExPrepocetAny.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExPrepocetAny.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelPrepocetAnyError
			// 
			this.labelPrepocetAnyError.Name="labelPrepocetAnyError";
			this.labelPrepocetAnyError.Location=new System.Drawing.Point(457, 26);
			this.labelPrepocetAnyError.Size=new System.Drawing.Size(150, 21);
			this.labelPrepocetAnyError.AutoEllipsis=true;
			this.labelPrepocetAnyError.ForeColor=System.Drawing.Color.Red;
			this.labelPrepocetAnyError.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPrepocetAnyError.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_linkLabelExHodnota_lok
			// 
			this.label_linkLabelExHodnota_lok.Name="label_linkLabelExHodnota_lok";
			this.label_linkLabelExHodnota_lok.Location=new System.Drawing.Point(5, 47);
			this.label_linkLabelExHodnota_lok.Size=new System.Drawing.Size(150, 21);
			this.label_linkLabelExHodnota_lok.Text="lokální hodnota";
			this.label_linkLabelExHodnota_lok.AutoEllipsis=true;
			this.label_linkLabelExHodnota_lok.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBBR.htm#hodnota_lok_pok"">hodnota_lok - pokyny</a>");
			this.label_linkLabelExHodnota_lok.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_linkLabelExHodnota_lok.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelExHodnota_lok
			// 
			this.linkLabelExHodnota_lok.Name="linkLabelExHodnota_lok";
			this.linkLabelExHodnota_lok.Location=new System.Drawing.Point(156, 47);
			this.linkLabelExHodnota_lok.Size=new System.Drawing.Size(300, 21);
			this.linkLabelExHodnota_lok.Text="Zobrazit";
			this.linkLabelExHodnota_lok.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBBR.htm#hodnota_lok_pok"">hodnota_lok - pokyny</a>");
			this.linkLabelExHodnota_lok.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExHodnota_lok.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelHodnota_lokError
			// 
			this.labelHodnota_lokError.Name="labelHodnota_lokError";
			this.labelHodnota_lokError.Location=new System.Drawing.Point(457, 47);
			this.labelHodnota_lokError.Size=new System.Drawing.Size(150, 21);
			this.labelHodnota_lokError.AutoEllipsis=true;
			this.labelHodnota_lokError.ForeColor=System.Drawing.Color.Red;
			this.labelHodnota_lokError.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelHodnota_lokError.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_textBoxJednotka_lclp
			// 
			this.label_textBoxJednotka_lclp.Name="label_textBoxJednotka_lclp";
			this.label_textBoxJednotka_lclp.Location=new System.Drawing.Point(5, 68);
			this.label_textBoxJednotka_lclp.Size=new System.Drawing.Size(150, 21);
			this.label_textBoxJednotka_lclp.Text="jednotka vztažená k lokální hodnotě (tj. k atributu hodnota_lok)";
			this.label_textBoxJednotka_lclp.AutoEllipsis=true;
			this.label_textBoxJednotka_lclp.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBBR.htm#jednotka_lclp_pok"">jednotka_lclp - pokyny</a>");
			this.label_textBoxJednotka_lclp.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxJednotka_lclp.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxJednotka_lclp
			// 
			this.textBoxJednotka_lclp.Name="textBoxJednotka_lclp";
			this.textBoxJednotka_lclp.Location=new System.Drawing.Point(156, 68);
			this.textBoxJednotka_lclp.Size=new System.Drawing.Size(300, 21);
			this.textBoxJednotka_lclp.BorderStyle=System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxJednotka_lclp.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBBR.htm#jednotka_lclp_pok"">jednotka_lclp - pokyny</a>");
			this.textBoxJednotka_lclp.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxJednotka_lclp.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelJednotka_lclpError
			// 
			this.labelJednotka_lclpError.Name="labelJednotka_lclpError";
			this.labelJednotka_lclpError.Location=new System.Drawing.Point(457, 68);
			this.labelJednotka_lclpError.Size=new System.Drawing.Size(150, 21);
			this.labelJednotka_lclpError.AutoEllipsis=true;
			this.labelJednotka_lclpError.ForeColor=System.Drawing.Color.Red;
			this.labelJednotka_lclpError.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelJednotka_lclpError.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_linkLabelExPrepfak
			// 
			this.label_linkLabelExPrepfak.Name="label_linkLabelExPrepfak";
			this.label_linkLabelExPrepfak.Location=new System.Drawing.Point(5, 89);
			this.label_linkLabelExPrepfak.Size=new System.Drawing.Size(150, 21);
			this.label_linkLabelExPrepfak.Text="přepočítávací faktor";
			this.label_linkLabelExPrepfak.AutoEllipsis=true;
			this.label_linkLabelExPrepfak.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBBR.htm#prepfak_pok"">prepfak - pokyny</a>");
			this.label_linkLabelExPrepfak.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_linkLabelExPrepfak.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelExPrepfak
			// 
			this.linkLabelExPrepfak.Name="linkLabelExPrepfak";
			this.linkLabelExPrepfak.Location=new System.Drawing.Point(156, 89);
			this.linkLabelExPrepfak.Size=new System.Drawing.Size(300, 21);
			this.linkLabelExPrepfak.Text="Zobrazit";
			this.linkLabelExPrepfak.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBBR.htm#prepfak_pok"">prepfak - pokyny</a>");
			this.linkLabelExPrepfak.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExPrepfak.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelPrepfakError
			// 
			this.labelPrepfakError.Name="labelPrepfakError";
			this.labelPrepfakError.Location=new System.Drawing.Point(457, 89);
			this.labelPrepfakError.Size=new System.Drawing.Size(150, 21);
			this.labelPrepfakError.AutoEllipsis=true;
			this.labelPrepfakError.ForeColor=System.Drawing.Color.Red;
			this.labelPrepfakError.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPrepfakError.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_comboBoxTypedTyppol_fh_lclp
			// 
			this.label_comboBoxTypedTyppol_fh_lclp.Name="label_comboBoxTypedTyppol_fh_lclp";
			this.label_comboBoxTypedTyppol_fh_lclp.Location=new System.Drawing.Point(5, 110);
			this.label_comboBoxTypedTyppol_fh_lclp.Size=new System.Drawing.Size(150, 21);
			this.label_comboBoxTypedTyppol_fh_lclp.Text="typ položky z hlediska formátu hodnoty v LČLP";
			this.label_comboBoxTypedTyppol_fh_lclp.AutoEllipsis=true;
			this.label_comboBoxTypedTyppol_fh_lclp.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBBR.htm#typpol_fh_lclp_pok"">typpol_fh_lclp - pokyny</a>");
			this.label_comboBoxTypedTyppol_fh_lclp.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_comboBoxTypedTyppol_fh_lclp.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// comboBoxTypedTyppol_fh_lclp
			// 
			this.comboBoxTypedTyppol_fh_lclp.Name="comboBoxTypedTyppol_fh_lclp";
			this.comboBoxTypedTyppol_fh_lclp.Location=new System.Drawing.Point(156, 110);
			this.comboBoxTypedTyppol_fh_lclp.Size=new System.Drawing.Size(300, 21);
			this.comboBoxTypedTyppol_fh_lclp.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedTyppol_fh_lclp.DisplayMember="Text";
			this.comboBoxTypedTyppol_fh_lclp.ValueMember="Value";
			this.comboBoxTypedTyppol_fh_lclp.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBBR.htm#typpol_fh_lclp_pok"">typpol_fh_lclp - pokyny</a>");
			this.comboBoxTypedTyppol_fh_lclp.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedTyppol_fh_lclp.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelTyppol_fh_lclp_RefResolver
			// 
			this.linkLabelTyppol_fh_lclp_RefResolver.Name="linkLabelTyppol_fh_lclp_RefResolver";
			this.linkLabelTyppol_fh_lclp_RefResolver.Location=new System.Drawing.Point(457, 110);
			this.linkLabelTyppol_fh_lclp_RefResolver.Size=new System.Drawing.Size(45, 21);
			this.linkLabelTyppol_fh_lclp_RefResolver.Text="Zobrazit";
			this.linkLabelTyppol_fh_lclp_RefResolver.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelTyppol_fh_lclp_RefResolver.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelTyppol_fh_lclp_RefResolver2
			// 
			this.linkLabelTyppol_fh_lclp_RefResolver2.Name="linkLabelTyppol_fh_lclp_RefResolver2";
			this.linkLabelTyppol_fh_lclp_RefResolver2.Location=new System.Drawing.Point(503, 110);
			this.linkLabelTyppol_fh_lclp_RefResolver2.Size=new System.Drawing.Size(45, 21);
			this.linkLabelTyppol_fh_lclp_RefResolver2.Text="Vybrat";
			this.linkLabelTyppol_fh_lclp_RefResolver2.Click+=(o, e)=>{
				var selected=FormItemSelector.SelectItems<Nclp.nclpfhVetaType>(Model.typpol_fh_lclp_ValueSet, "typpol_fh_lclp");
				if (selected!=null && selected.Any()) Model.typpol_fh_lclp=selected.Select(x=>x.klic).First();
			};
			this.linkLabelTyppol_fh_lclp_RefResolver2.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelTyppol_fh_lclp_RefResolver2.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelTyppol_fh_lclpError
			// 
			this.labelTyppol_fh_lclpError.Name="labelTyppol_fh_lclpError";
			this.labelTyppol_fh_lclpError.Location=new System.Drawing.Point(549, 110);
			this.labelTyppol_fh_lclpError.Size=new System.Drawing.Size(150, 21);
			this.labelTyppol_fh_lclpError.AutoEllipsis=true;
			this.labelTyppol_fh_lclpError.ForeColor=System.Drawing.Color.Red;
			this.labelTyppol_fh_lclpError.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelTyppol_fh_lclpError.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// this
			// 
			this.AutoScaleDimensions=new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.checkBox_linkLabelExSkala_lok);
			this.Controls.Add(this.linkLabelExSkala_lok);
			this.Controls.Add(this.labelSkala_lokError);
			this.Controls.Add(this.checkBox_linkLabelExPrepocetAny);
			this.Controls.Add(this.linkLabelExPrepocetAny);
			this.Controls.Add(this.labelPrepocetAnyError);
			this.Controls.Add(this.label_linkLabelExHodnota_lok);
			this.Controls.Add(this.linkLabelExHodnota_lok);
			this.Controls.Add(this.labelHodnota_lokError);
			this.Controls.Add(this.label_textBoxJednotka_lclp);
			this.Controls.Add(this.textBoxJednotka_lclp);
			this.Controls.Add(this.labelJednotka_lclpError);
			this.Controls.Add(this.label_linkLabelExPrepfak);
			this.Controls.Add(this.linkLabelExPrepfak);
			this.Controls.Add(this.labelPrepfakError);
			this.Controls.Add(this.label_comboBoxTypedTyppol_fh_lclp);
			this.Controls.Add(this.comboBoxTypedTyppol_fh_lclp);
			this.Controls.Add(this.linkLabelTyppol_fh_lclp_RefResolver);
			this.Controls.Add(this.linkLabelTyppol_fh_lclp_RefResolver2);
			this.Controls.Add(this.labelTyppol_fh_lclpError);
			this.Padding=new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Name="userControlPrepocetType";
			this.ClientSize=new System.Drawing.Size(700, 136);
			this.Text="userControlPrepocetType";
			this.ResumeLayout(false);
		}
		
	}
}

using System.Linq;
using obvaRel.Controls;

namespace Dasta4
{
  public partial class UserControlElimplantaceType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
  {
    public System.ComponentModel.IContainer components = null;
    public obvaRel.Controls.LinkLabelEx linkLabelEx;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnElektroda;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTyp_impel;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDefibrilacni_typ;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnStimulacni_umisteni;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSps_napeti_prevodni;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSps_napeti_endokardialni;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSps_prah_impulzu;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSps_impedance;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSps_potencial;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSps_uchvaceni;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSps_zavadec;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPolarita;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPolarita_upr;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnFixace;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPristup;
    public obvaRel.Controls.DataGridViewEx dataGridViewExIm_elektroda;

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    public void InitializeComponent()
    {
      this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
      this.dataGridViewTextBoxColumnElektroda = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnTyp_impel = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnDefibrilacni_typ = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnStimulacni_umisteni = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnSps_napeti_prevodni = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnSps_napeti_endokardialni = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnSps_prah_impulzu = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnSps_impedance = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnSps_potencial = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnSps_uchvaceni = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnSps_zavadec = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnPolarita = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnPolarita_upr = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnFixace = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnPristup = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewExIm_elektroda = new obvaRel.Controls.DataGridViewEx();
      this.SuspendLayout();
      // 
      // linkLabelEx
      // 
      this.Controls.Add(this.linkLabelEx);
      this.linkLabelEx.Name = "linkLabelEx";
      this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
      this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
      this.linkLabelEx.Text = "im_elektroda";
      this.linkLabelEx.AutoEllipsis = true;
      this.linkLabelEx.SetToolTip("Přehled implantovaných eletrod (max 3 elektrody)");
      this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // dataGridViewTextBoxColumnElektroda
      // 
      this.dataGridViewTextBoxColumnElektroda.Name = "dataGridViewTextBoxColumnElektroda";
      this.dataGridViewTextBoxColumnElektroda.HeaderText = "elektroda";
      this.dataGridViewTextBoxColumnElektroda.DataPropertyName = "elektroda";
      // 
      // dataGridViewTextBoxColumnTyp_impel
      // 
      this.dataGridViewTextBoxColumnTyp_impel.Name = "dataGridViewTextBoxColumnTyp_impel";
      this.dataGridViewTextBoxColumnTyp_impel.HeaderText = "typ_impel";
      this.dataGridViewTextBoxColumnTyp_impel.DataPropertyName = "typ_impel";
      // 
      // dataGridViewTextBoxColumnDefibrilacni_typ
      // 
      this.dataGridViewTextBoxColumnDefibrilacni_typ.Name = "dataGridViewTextBoxColumnDefibrilacni_typ";
      this.dataGridViewTextBoxColumnDefibrilacni_typ.HeaderText = "defibrilacni_typ";
      this.dataGridViewTextBoxColumnDefibrilacni_typ.DataPropertyName = "defibrilacni_typ";
      // 
      // dataGridViewTextBoxColumnStimulacni_umisteni
      // 
      this.dataGridViewTextBoxColumnStimulacni_umisteni.Name = "dataGridViewTextBoxColumnStimulacni_umisteni";
      this.dataGridViewTextBoxColumnStimulacni_umisteni.HeaderText = "stimulacni_umisteni";
      this.dataGridViewTextBoxColumnStimulacni_umisteni.DataPropertyName = "stimulacni_umisteni";
      // 
      // dataGridViewTextBoxColumnSps_napeti_prevodni
      // 
      this.dataGridViewTextBoxColumnSps_napeti_prevodni.Name = "dataGridViewTextBoxColumnSps_napeti_prevodni";
      this.dataGridViewTextBoxColumnSps_napeti_prevodni.HeaderText = "sps_napeti_prevodni";
      this.dataGridViewTextBoxColumnSps_napeti_prevodni.DataPropertyName = "sps_napeti_prevodni";
      // 
      // dataGridViewTextBoxColumnSps_napeti_endokardialni
      // 
      this.dataGridViewTextBoxColumnSps_napeti_endokardialni.Name = "dataGridViewTextBoxColumnSps_napeti_endokardialni";
      this.dataGridViewTextBoxColumnSps_napeti_endokardialni.HeaderText = "sps_napeti_endokardialni";
      this.dataGridViewTextBoxColumnSps_napeti_endokardialni.DataPropertyName = "sps_napeti_endokardialni";
      // 
      // dataGridViewTextBoxColumnSps_prah_impulzu
      // 
      this.dataGridViewTextBoxColumnSps_prah_impulzu.Name = "dataGridViewTextBoxColumnSps_prah_impulzu";
      this.dataGridViewTextBoxColumnSps_prah_impulzu.HeaderText = "sps_prah_impulzu";
      this.dataGridViewTextBoxColumnSps_prah_impulzu.DataPropertyName = "sps_prah_impulzu";
      // 
      // dataGridViewTextBoxColumnSps_impedance
      // 
      this.dataGridViewTextBoxColumnSps_impedance.Name = "dataGridViewTextBoxColumnSps_impedance";
      this.dataGridViewTextBoxColumnSps_impedance.HeaderText = "sps_impedance";
      this.dataGridViewTextBoxColumnSps_impedance.DataPropertyName = "sps_impedance";
      // 
      // dataGridViewTextBoxColumnSps_potencial
      // 
      this.dataGridViewTextBoxColumnSps_potencial.Name = "dataGridViewTextBoxColumnSps_potencial";
      this.dataGridViewTextBoxColumnSps_potencial.HeaderText = "sps_potencial";
      this.dataGridViewTextBoxColumnSps_potencial.DataPropertyName = "sps_potencial";
      // 
      // dataGridViewTextBoxColumnSps_uchvaceni
      // 
      this.dataGridViewTextBoxColumnSps_uchvaceni.Name = "dataGridViewTextBoxColumnSps_uchvaceni";
      this.dataGridViewTextBoxColumnSps_uchvaceni.HeaderText = "sps_uchvaceni";
      this.dataGridViewTextBoxColumnSps_uchvaceni.DataPropertyName = "sps_uchvaceni";
      // 
      // dataGridViewTextBoxColumnSps_zavadec
      // 
      this.dataGridViewTextBoxColumnSps_zavadec.Name = "dataGridViewTextBoxColumnSps_zavadec";
      this.dataGridViewTextBoxColumnSps_zavadec.HeaderText = "sps_zavadec";
      this.dataGridViewTextBoxColumnSps_zavadec.DataPropertyName = "sps_zavadec";
      // 
      // dataGridViewTextBoxColumnPolarita
      // 
      this.dataGridViewTextBoxColumnPolarita.Name = "dataGridViewTextBoxColumnPolarita";
      this.dataGridViewTextBoxColumnPolarita.HeaderText = "polarita";
      this.dataGridViewTextBoxColumnPolarita.DataPropertyName = "polarita";
      // 
      // dataGridViewTextBoxColumnPolarita_upr
      // 
      this.dataGridViewTextBoxColumnPolarita_upr.Name = "dataGridViewTextBoxColumnPolarita_upr";
      this.dataGridViewTextBoxColumnPolarita_upr.HeaderText = "polarita_upr";
      this.dataGridViewTextBoxColumnPolarita_upr.DataPropertyName = "polarita_upr";
      // 
      // dataGridViewTextBoxColumnFixace
      // 
      this.dataGridViewTextBoxColumnFixace.Name = "dataGridViewTextBoxColumnFixace";
      this.dataGridViewTextBoxColumnFixace.HeaderText = "fixace";
      this.dataGridViewTextBoxColumnFixace.DataPropertyName = "fixace";
      // 
      // dataGridViewTextBoxColumnPristup
      // 
      this.dataGridViewTextBoxColumnPristup.Name = "dataGridViewTextBoxColumnPristup";
      this.dataGridViewTextBoxColumnPristup.HeaderText = "pristup";
      this.dataGridViewTextBoxColumnPristup.DataPropertyName = "pristup";
      // 
      // dataGridViewExIm_elektroda
      // 
      this.dataGridViewExIm_elektroda.Name = "dataGridViewExIm_elektroda";
      this.dataGridViewExIm_elektroda.Location = new System.Drawing.Point(5, 26);
      this.dataGridViewExIm_elektroda.Size = new System.Drawing.Size(550, 0);
      this.dataGridViewExIm_elektroda.AllowUserToAddRows = false;
      this.dataGridViewExIm_elektroda.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.dataGridViewExIm_elektroda.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridViewExIm_elektroda.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dataGridViewExIm_elektroda.InitDragDropSupport();
      this.dataGridViewExIm_elektroda.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnElektroda,
            this.dataGridViewTextBoxColumnTyp_impel,
            this.dataGridViewTextBoxColumnDefibrilacni_typ,
            this.dataGridViewTextBoxColumnStimulacni_umisteni,
            this.dataGridViewTextBoxColumnSps_napeti_prevodni,
            this.dataGridViewTextBoxColumnSps_napeti_endokardialni,
            this.dataGridViewTextBoxColumnSps_prah_impulzu,
            this.dataGridViewTextBoxColumnSps_impedance,
            this.dataGridViewTextBoxColumnSps_potencial,
            this.dataGridViewTextBoxColumnSps_uchvaceni,
            this.dataGridViewTextBoxColumnSps_zavadec,
            this.dataGridViewTextBoxColumnPolarita,
            this.dataGridViewTextBoxColumnPolarita_upr,
            this.dataGridViewTextBoxColumnFixace,
            this.dataGridViewTextBoxColumnPristup});
      this.dataGridViewExIm_elektroda.SetToolTip("Přehled implantovaných eletrod (max 3 elektrody)");
      this.dataGridViewExIm_elektroda.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.dataGridViewExIm_elektroda.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // UserControlElimplantaceType
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
      this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.ClientSize = new System.Drawing.Size(560, 31);
      this.Name = "userControlElimplantaceType";
      this.Text = "userControlElimplantaceType";
      this.ResumeLayout(false);
    }

    #endregion

    public override string ToString()
    {
      var parts = new[]
      {
        components == null ? "" : components.ToString(),
        linkLabelEx == null ? "" : linkLabelEx.ToString(),
        dataGridViewTextBoxColumnElektroda == null ? "" : dataGridViewTextBoxColumnElektroda.ToString(),
        dataGridViewTextBoxColumnTyp_impel == null ? "" : dataGridViewTextBoxColumnTyp_impel.ToString(),
        dataGridViewTextBoxColumnDefibrilacni_typ == null ? "" : dataGridViewTextBoxColumnDefibrilacni_typ.ToString(),
        dataGridViewTextBoxColumnStimulacni_umisteni == null ? "" : dataGridViewTextBoxColumnStimulacni_umisteni.ToString(),
        dataGridViewTextBoxColumnSps_napeti_prevodni == null ? "" : dataGridViewTextBoxColumnSps_napeti_prevodni.ToString(),
        dataGridViewTextBoxColumnSps_napeti_endokardialni == null ? "" : dataGridViewTextBoxColumnSps_napeti_endokardialni.ToString(),
        dataGridViewTextBoxColumnSps_prah_impulzu == null ? "" : dataGridViewTextBoxColumnSps_prah_impulzu.ToString(),
        dataGridViewTextBoxColumnSps_impedance == null ? "" : dataGridViewTextBoxColumnSps_impedance.ToString(),
        dataGridViewTextBoxColumnSps_potencial == null ? "" : dataGridViewTextBoxColumnSps_potencial.ToString(),
        dataGridViewTextBoxColumnSps_uchvaceni == null ? "" : dataGridViewTextBoxColumnSps_uchvaceni.ToString(),
        dataGridViewTextBoxColumnSps_zavadec == null ? "" : dataGridViewTextBoxColumnSps_zavadec.ToString(),
        dataGridViewTextBoxColumnPolarita == null ? "" : dataGridViewTextBoxColumnPolarita.ToString(),
        dataGridViewTextBoxColumnPolarita_upr == null ? "" : dataGridViewTextBoxColumnPolarita_upr.ToString(),
        dataGridViewTextBoxColumnFixace == null ? "" : dataGridViewTextBoxColumnFixace.ToString(),
        dataGridViewTextBoxColumnPristup == null ? "" : dataGridViewTextBoxColumnPristup.ToString(),
        dataGridViewExIm_elektroda == null ? "" : dataGridViewExIm_elektroda.ToString(),
      }.Where(o => o != "");
      return obvaRel.Util.LinqUtil.Join(parts, ", ");
    }
  }
}

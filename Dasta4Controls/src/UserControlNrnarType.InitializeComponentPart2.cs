/*
 * Sets text, tooltips, positions and grid columns on the editor's controls, laid out in rows 21
 * pixels apart.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Numerics;
using obvaRel.Util;
using obvaRel.Controls;
using obvaRel.Xsd;

namespace Dasta4
{
    /// <summary>
    /// Zobrazuje typ Nrnar v editačním okně pro typ Nrnar.
    /// </summary>
    public partial class UserControlNrnarType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Each row puts its label at x 5, its input at 156 and its red error label at 457, e.g. y
        /// 341 then 362.
        /// </summary>
        private void InitializeComponentPart2()
        {
            // 
            // linkLabelEx3
            // 
			this.linkLabelEx3.Text = "napgar";
			this.linkLabelEx3.AutoEllipsis = true;
			this.linkLabelEx3.SetToolTip("Apgarové skóre dítětě za 1., 5. a 10. minutu");
			this.linkLabelEx3.Padding = new Padding(0, 0, 0, 0);
			this.linkLabelEx3.Margin = new Padding(0, 0, 0, 0);
			// 
			// dataGridViewTextBoxColumnMinuta
			// 
			this.dataGridViewTextBoxColumnMinuta.Name = "dataGridViewTextBoxColumnMinuta";
			this.dataGridViewTextBoxColumnMinuta.HeaderText = "minuta";
			this.dataGridViewTextBoxColumnMinuta.DataPropertyName = "minuta";
			// 
			// dataGridViewTextBoxColumnAkce
			// 
			this.dataGridViewTextBoxColumnAkce.Name = "dataGridViewTextBoxColumnAkce";
			this.dataGridViewTextBoxColumnAkce.HeaderText = "akce";
			this.dataGridViewTextBoxColumnAkce.DataPropertyName = "akce";
			// 
			// dataGridViewTextBoxColumnDech
			// 
			this.dataGridViewTextBoxColumnDech.Name = "dataGridViewTextBoxColumnDech";
			this.dataGridViewTextBoxColumnDech.HeaderText = "dech";
			this.dataGridViewTextBoxColumnDech.DataPropertyName = "dech";
			// 
			// dataGridViewTextBoxColumnTonus
			// 
			this.dataGridViewTextBoxColumnTonus.Name = "dataGridViewTextBoxColumnTonus";
			this.dataGridViewTextBoxColumnTonus.HeaderText = "tonus";
			this.dataGridViewTextBoxColumnTonus.DataPropertyName = "tonus";
			// 
			// dataGridViewTextBoxColumnReflex
			// 
			this.dataGridViewTextBoxColumnReflex.Name = "dataGridViewTextBoxColumnReflex";
			this.dataGridViewTextBoxColumnReflex.HeaderText = "reflex";
			this.dataGridViewTextBoxColumnReflex.DataPropertyName = "reflex";
			// 
			// dataGridViewTextBoxColumnBarva
			// 
			this.dataGridViewTextBoxColumnBarva.Name = "dataGridViewTextBoxColumnBarva";
			this.dataGridViewTextBoxColumnBarva.HeaderText = "barva";
			this.dataGridViewTextBoxColumnBarva.DataPropertyName = "barva";
			// 
			// dataGridViewTextBoxColumnCelkem
			// 
			this.dataGridViewTextBoxColumnCelkem.Name = "dataGridViewTextBoxColumnCelkem";
			this.dataGridViewTextBoxColumnCelkem.HeaderText = "celkem";
			this.dataGridViewTextBoxColumnCelkem.DataPropertyName = "celkem";
			// 
			// dataGridViewExNapgar
			// 
			this.dataGridViewExNapgar.Name = "dataGridViewExNapgar";
			this.dataGridViewExNapgar.Location = new Point(5, 68);
			this.dataGridViewExNapgar.Size = new Size(550, 0);
			this.dataGridViewExNapgar.AllowUserToAddRows = false;
			this.dataGridViewExNapgar.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.dataGridViewExNapgar.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExNapgar.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExNapgar.InitDragDropSupport();
			this.dataGridViewExNapgar.Columns.AddRange(new DataGridViewColumn[] { this.dataGridViewTextBoxColumnMinuta, this.dataGridViewTextBoxColumnAkce, this.dataGridViewTextBoxColumnDech, this.dataGridViewTextBoxColumnTonus, this.dataGridViewTextBoxColumnReflex, this.dataGridViewTextBoxColumnBarva, this.dataGridViewTextBoxColumnCelkem });
			this.dataGridViewExNapgar.SetToolTip("Apgarové skóre dítětě za 1., 5. a 10. minutu");
			this.dataGridViewExNapgar.Padding = new Padding(0, 0, 0, 0);
			this.dataGridViewExNapgar.Margin = new Padding(0, 0, 0, 0);
			// 
			// linkLabelEx4
			// 
			this.linkLabelEx4.Name = "linkLabelEx4";
			this.linkLabelEx4.Location = new Point(5, 68);
			this.linkLabelEx4.Size = new Size(300, 21);
			this.linkLabelEx4.Text = "nlecodd";
			this.linkLabelEx4.AutoEllipsis = true;
			this.linkLabelEx4.SetToolTip("Léčba na oddělení dle číselníku LecbaNaOddeleni");
			this.linkLabelEx4.Padding = new Padding(0, 0, 0, 0);
			this.linkLabelEx4.Margin = new Padding(0, 0, 0, 0);
			// 
			// dataGridViewTextBoxColumnKod3
			// 
			this.dataGridViewTextBoxColumnKod3.Name = "dataGridViewTextBoxColumnKod3";
			this.dataGridViewTextBoxColumnKod3.HeaderText = "kod";
			this.dataGridViewTextBoxColumnKod3.DataPropertyName = "kod";
this.dataGridViewTextBoxColumnKod3.Width = 300;
			// 
			// dataGridViewExNlecodd
			// 
			this.dataGridViewExNlecodd.Name = "dataGridViewExNlecodd";
			this.dataGridViewExNlecodd.Location = new Point(5, 89);
			this.dataGridViewExNlecodd.Size = new Size(550, 0);
			this.dataGridViewExNlecodd.AllowUserToAddRows = false;
			this.dataGridViewExNlecodd.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.dataGridViewExNlecodd.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExNlecodd.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExNlecodd.InitDragDropSupport();
			this.dataGridViewExNlecodd.Columns.AddRange(new DataGridViewColumn[] { this.dataGridViewTextBoxColumnKod3 });
			this.dataGridViewExNlecodd.SetToolTip("Léčba na oddělení dle číselníku LecbaNaOddeleni");
			this.dataGridViewExNlecodd.Padding = new Padding(0, 0, 0, 0);
			this.dataGridViewExNlecodd.Margin = new Padding(0, 0, 0, 0);
			// 
			// linkLabelEx5
			// 
			this.linkLabelEx5.Name = "linkLabelEx5";
			this.linkLabelEx5.Location = new Point(5, 89);
			this.linkLabelEx5.Size = new Size(300, 21);
			this.linkLabelEx5.Text = "nnem";
			this.linkLabelEx5.AutoEllipsis = true;
			this.linkLabelEx5.SetToolTip("Vybrané nemoci a komplikace dle číselníku VybraneNemociAKomplikace");
			this.linkLabelEx5.Padding = new Padding(0, 0, 0, 0);
			this.linkLabelEx5.Margin = new Padding(0, 0, 0, 0);
			// 
			// dataGridViewTextBoxColumnKod4
			// 
			this.dataGridViewTextBoxColumnKod4.Name = "dataGridViewTextBoxColumnKod4";
			this.dataGridViewTextBoxColumnKod4.HeaderText = "kod";
			this.dataGridViewTextBoxColumnKod4.DataPropertyName = "kod";
this.dataGridViewTextBoxColumnKod4.Width = 300;
			// 
			// dataGridViewExNnem
			// 
			this.dataGridViewExNnem.Name = "dataGridViewExNnem";
			this.dataGridViewExNnem.Location = new Point(5, 110);
			this.dataGridViewExNnem.Size = new Size(550, 0);
			this.dataGridViewExNnem.AllowUserToAddRows = false;
			this.dataGridViewExNnem.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.dataGridViewExNnem.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExNnem.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExNnem.InitDragDropSupport();
			this.dataGridViewExNnem.Columns.AddRange(new DataGridViewColumn[] { this.dataGridViewTextBoxColumnKod4 });
			this.dataGridViewExNnem.SetToolTip("Vybrané nemoci a komplikace dle číselníku VybraneNemociAKomplikace");
			this.dataGridViewExNnem.Padding = new Padding(0, 0, 0, 0);
			this.dataGridViewExNnem.Margin = new Padding(0, 0, 0, 0);
			// 
			// linkLabelEx6
			// 
			this.linkLabelEx6.Name = "linkLabelEx6";
			this.linkLabelEx6.Location = new Point(5, 110);
			this.linkLabelEx6.Size = new Size(300, 21);
			this.linkLabelEx6.Text = "nskrin";
			this.linkLabelEx6.AutoEllipsis = true;
			this.linkLabelEx6.SetToolTip("* zrušeno Provedený screening dle číselníku ProvedenyScreening");
			this.linkLabelEx6.Padding = new Padding(0, 0, 0, 0);
			this.linkLabelEx6.Margin = new Padding(0, 0, 0, 0);
			// 
			// dataGridViewTextBoxColumnKod5
			// 
			this.dataGridViewTextBoxColumnKod5.Name = "dataGridViewTextBoxColumnKod5";
			this.dataGridViewTextBoxColumnKod5.HeaderText = "kod";
			this.dataGridViewTextBoxColumnKod5.DataPropertyName = "kod";
this.dataGridViewTextBoxColumnKod5.Width = 300;
			// 
			// dataGridViewExNskrin
			// 
			this.dataGridViewExNskrin.Name = "dataGridViewExNskrin";
			this.dataGridViewExNskrin.Location = new Point(5, 131);
			this.dataGridViewExNskrin.Size = new Size(550, 0);
			this.dataGridViewExNskrin.AllowUserToAddRows = false;
			this.dataGridViewExNskrin.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.dataGridViewExNskrin.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExNskrin.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExNskrin.InitDragDropSupport();
			this.dataGridViewExNskrin.Columns.AddRange(new DataGridViewColumn[] { this.dataGridViewTextBoxColumnKod5 });
			this.dataGridViewExNskrin.SetToolTip("* zrušeno Provedený screening dle číselníku ProvedenyScreening");
			this.dataGridViewExNskrin.Padding = new Padding(0, 0, 0, 0);
			this.dataGridViewExNskrin.Margin = new Padding(0, 0, 0, 0);
			// 
			// linkLabelEx7
			// 
			this.linkLabelEx7.Name = "linkLabelEx7";
			this.linkLabelEx7.Location = new Point(5, 131);
			this.linkLabelEx7.Size = new Size(300, 21);
			this.linkLabelEx7.Text = "ndgvv";
			this.linkLabelEx7.AutoEllipsis = true;
			this.linkLabelEx7.SetToolTip("Diagnóza vrozené vady dle číselníku MKN10_5");
			this.linkLabelEx7.Padding = new Padding(0, 0, 0, 0);
			this.linkLabelEx7.Margin = new Padding(0, 0, 0, 0);
			// 
			// dataGridViewTextBoxColumnKod6
			// 
			this.dataGridViewTextBoxColumnKod6.Name = "dataGridViewTextBoxColumnKod6";
			this.dataGridViewTextBoxColumnKod6.HeaderText = "kod";
			this.dataGridViewTextBoxColumnKod6.DataPropertyName = "kod";
this.dataGridViewTextBoxColumnKod6.Width = 300;
			// 
			// dataGridViewExNdgvv
			// 
			this.dataGridViewExNdgvv.Name = "dataGridViewExNdgvv";
			this.dataGridViewExNdgvv.Location = new Point(5, 152);
			this.dataGridViewExNdgvv.Size = new Size(550, 0);
			this.dataGridViewExNdgvv.AllowUserToAddRows = false;
			this.dataGridViewExNdgvv.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.dataGridViewExNdgvv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExNdgvv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExNdgvv.InitDragDropSupport();
			this.dataGridViewExNdgvv.Columns.AddRange(new DataGridViewColumn[] { this.dataGridViewTextBoxColumnKod6 });
			this.dataGridViewExNdgvv.SetToolTip("Diagnóza vrozené vady dle číselníku MKN10_5");
			this.dataGridViewExNdgvv.Padding = new Padding(0, 0, 0, 0);
			this.dataGridViewExNdgvv.Margin = new Padding(0, 0, 0, 0);
			// 
			// linkLabelEx8
			// 
			this.linkLabelEx8.Name = "linkLabelEx8";
			this.linkLabelEx8.Location = new Point(5, 152);
			this.linkLabelEx8.Size = new Size(300, 21);
			this.linkLabelEx8.Text = "ndgvedlejsi";
			this.linkLabelEx8.AutoEllipsis = true;
			this.linkLabelEx8.SetToolTip("Diagnóza při propuštění, překladu, úmrtí - vedlejší dle číselníku MKN10_5");
			this.linkLabelEx8.Padding = new Padding(0, 0, 0, 0);
			this.linkLabelEx8.Margin = new Padding(0, 0, 0, 0);
			// 
			// dataGridViewTextBoxColumnKod7
			// 
			this.dataGridViewTextBoxColumnKod7.Name = "dataGridViewTextBoxColumnKod7";
			this.dataGridViewTextBoxColumnKod7.HeaderText = "kod";
			this.dataGridViewTextBoxColumnKod7.DataPropertyName = "kod";
this.dataGridViewTextBoxColumnKod7.Width = 300;
			// 
			// dataGridViewExNdgvedlejsi
			// 
			this.dataGridViewExNdgvedlejsi.Name = "dataGridViewExNdgvedlejsi";
			this.dataGridViewExNdgvedlejsi.Location = new Point(5, 173);
			this.dataGridViewExNdgvedlejsi.Size = new Size(550, 0);
			this.dataGridViewExNdgvedlejsi.AllowUserToAddRows = false;
			this.dataGridViewExNdgvedlejsi.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.dataGridViewExNdgvedlejsi.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExNdgvedlejsi.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExNdgvedlejsi.InitDragDropSupport();
			this.dataGridViewExNdgvedlejsi.Columns.AddRange(new DataGridViewColumn[] { this.dataGridViewTextBoxColumnKod7 });
			this.dataGridViewExNdgvedlejsi.SetToolTip("Diagnóza při propuštění, překladu, úmrtí - vedlejší dle číselníku MKN10_5");
			this.dataGridViewExNdgvedlejsi.Padding = new Padding(0, 0, 0, 0);
			this.dataGridViewExNdgvedlejsi.Margin = new Padding(0, 0, 0, 0);
			// 
			// linkLabelEx9
			// 
			this.linkLabelEx9.Name = "linkLabelEx9";
			this.linkLabelEx9.Location = new Point(5, 173);
			this.linkLabelEx9.Size = new Size(300, 21);
			this.linkLabelEx9.Text = "nintervencejaka";
			this.linkLabelEx9.AutoEllipsis = true;
			this.linkLabelEx9.SetToolTip("*Prenatální intervence - jaká dle číselníku PrenatalniIntervence");
			this.linkLabelEx9.Padding = new Padding(0, 0, 0, 0);
			this.linkLabelEx9.Margin = new Padding(0, 0, 0, 0);
			// 
			// dataGridViewTextBoxColumnKod8
			// 
			this.dataGridViewTextBoxColumnKod8.Name = "dataGridViewTextBoxColumnKod8";
			this.dataGridViewTextBoxColumnKod8.HeaderText = "kod";
			this.dataGridViewTextBoxColumnKod8.DataPropertyName = "kod";
this.dataGridViewTextBoxColumnKod8.Width = 300;
			// 
			// dataGridViewExNintervencejaka
			// 
			this.dataGridViewExNintervencejaka.Name = "dataGridViewExNintervencejaka";
			this.dataGridViewExNintervencejaka.Location = new Point(5, 194);
			this.dataGridViewExNintervencejaka.Size = new Size(550, 0);
			this.dataGridViewExNintervencejaka.AllowUserToAddRows = false;
			this.dataGridViewExNintervencejaka.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.dataGridViewExNintervencejaka.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExNintervencejaka.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExNintervencejaka.InitDragDropSupport();
			this.dataGridViewExNintervencejaka.Columns.AddRange(new DataGridViewColumn[] { this.dataGridViewTextBoxColumnKod8 });
			this.dataGridViewExNintervencejaka.SetToolTip("*Prenatální intervence - jaká dle číselníku PrenatalniIntervence");
			this.dataGridViewExNintervencejaka.Padding = new Padding(0, 0, 0, 0);
			this.dataGridViewExNintervencejaka.Margin = new Padding(0, 0, 0, 0);
			// 
			// linkLabelEx10
			// 
			this.linkLabelEx10.Name = "linkLabelEx10";
			this.linkLabelEx10.Location = new Point(5, 194);
			this.linkLabelEx10.Size = new Size(300, 21);
			this.linkLabelEx10.Text = "nkortikobpd";
			this.linkLabelEx10.AutoEllipsis = true;
			this.linkLabelEx10.SetToolTip("*Kortikosteroidy pro BPD dle číselníku BPDKortikosteroidy");
			this.linkLabelEx10.Padding = new Padding(0, 0, 0, 0);
			this.linkLabelEx10.Margin = new Padding(0, 0, 0, 0);
			// 
			// dataGridViewTextBoxColumnKod9
			// 
			this.dataGridViewTextBoxColumnKod9.Name = "dataGridViewTextBoxColumnKod9";
			this.dataGridViewTextBoxColumnKod9.HeaderText = "kod";
			this.dataGridViewTextBoxColumnKod9.DataPropertyName = "kod";
this.dataGridViewTextBoxColumnKod9.Width = 300;
			// 
			// dataGridViewExNkortikobpd
			// 
			this.dataGridViewExNkortikobpd.Name = "dataGridViewExNkortikobpd";
			this.dataGridViewExNkortikobpd.Location = new Point(5, 215);
			this.dataGridViewExNkortikobpd.Size = new Size(550, 0);
			this.dataGridViewExNkortikobpd.AllowUserToAddRows = false;
			this.dataGridViewExNkortikobpd.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.dataGridViewExNkortikobpd.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExNkortikobpd.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExNkortikobpd.InitDragDropSupport();
			this.dataGridViewExNkortikobpd.Columns.AddRange(new DataGridViewColumn[] { this.dataGridViewTextBoxColumnKod9 });
			this.dataGridViewExNkortikobpd.SetToolTip("*Kortikosteroidy pro BPD dle číselníku BPDKortikosteroidy");
			this.dataGridViewExNkortikobpd.Padding = new Padding(0, 0, 0, 0);
			this.dataGridViewExNkortikobpd.Margin = new Padding(0, 0, 0, 0);
			// 
			// linkLabelEx11
			// 
			this.linkLabelEx11.Name = "linkLabelEx11";
			this.linkLabelEx11.Location = new Point(5, 215);
			this.linkLabelEx11.Size = new Size(300, 21);
			this.linkLabelEx11.Text = "nhspdater";
			this.linkLabelEx11.AutoEllipsis = true;
			this.linkLabelEx11.SetToolTip("*hsPDA - terapie dle číselníku TerapiehsPDA");
			this.linkLabelEx11.Padding = new Padding(0, 0, 0, 0);
			this.linkLabelEx11.Margin = new Padding(0, 0, 0, 0);
			// 
			// dataGridViewTextBoxColumnKod10
			// 
			this.dataGridViewTextBoxColumnKod10.Name = "dataGridViewTextBoxColumnKod10";
			this.dataGridViewTextBoxColumnKod10.HeaderText = "kod";
			this.dataGridViewTextBoxColumnKod10.DataPropertyName = "kod";
this.dataGridViewTextBoxColumnKod10.Width = 300;
			// 
			// dataGridViewExNhspdater
			// 
			this.dataGridViewExNhspdater.Name = "dataGridViewExNhspdater";
			this.dataGridViewExNhspdater.Location = new Point(5, 236);
			this.dataGridViewExNhspdater.Size = new Size(550, 0);
			this.dataGridViewExNhspdater.AllowUserToAddRows = false;
			this.dataGridViewExNhspdater.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.dataGridViewExNhspdater.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExNhspdater.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExNhspdater.InitDragDropSupport();
			this.dataGridViewExNhspdater.Columns.AddRange(new DataGridViewColumn[] { this.dataGridViewTextBoxColumnKod10 });
			this.dataGridViewExNhspdater.SetToolTip("*hsPDA - terapie dle číselníku TerapiehsPDA");
			this.dataGridViewExNhspdater.Padding = new Padding(0, 0, 0, 0);
			this.dataGridViewExNhspdater.Margin = new Padding(0, 0, 0, 0);
			// 
			// linkLabelEx12
			// 
			this.linkLabelEx12.Name = "linkLabelEx12";
			this.linkLabelEx12.Location = new Point(5, 236);
			this.linkLabelEx12.Size = new Size(300, 21);
			this.linkLabelEx12.Text = "nhypotenzeter";
			this.linkLabelEx12.AutoEllipsis = true;
			this.linkLabelEx12.SetToolTip("*Hypotenze v prvních 72 hodinách - terapie dle číselníku Hypotenze");
			this.linkLabelEx12.Padding = new Padding(0, 0, 0, 0);
			this.linkLabelEx12.Margin = new Padding(0, 0, 0, 0);
			// 
			// dataGridViewTextBoxColumnKod11
			// 
			this.dataGridViewTextBoxColumnKod11.Name = "dataGridViewTextBoxColumnKod11";
			this.dataGridViewTextBoxColumnKod11.HeaderText = "kod";
			this.dataGridViewTextBoxColumnKod11.DataPropertyName = "kod";
this.dataGridViewTextBoxColumnKod11.Width = 300;
			// 
			// dataGridViewExNhypotenzeter
			// 
			this.dataGridViewExNhypotenzeter.Name = "dataGridViewExNhypotenzeter";
			this.dataGridViewExNhypotenzeter.Location = new Point(5, 257);
			this.dataGridViewExNhypotenzeter.Size = new Size(550, 0);
			this.dataGridViewExNhypotenzeter.AllowUserToAddRows = false;
			this.dataGridViewExNhypotenzeter.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.dataGridViewExNhypotenzeter.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExNhypotenzeter.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExNhypotenzeter.InitDragDropSupport();
			this.dataGridViewExNhypotenzeter.Columns.AddRange(new DataGridViewColumn[] { this.dataGridViewTextBoxColumnKod11 });
			this.dataGridViewExNhypotenzeter.SetToolTip("*Hypotenze v prvních 72 hodinách - terapie dle číselníku Hypotenze");
			this.dataGridViewExNhypotenzeter.Padding = new Padding(0, 0, 0, 0);
			this.dataGridViewExNhypotenzeter.Margin = new Padding(0, 0, 0, 0);
			// 
			// linkLabelEx13
			// 
			this.linkLabelEx13.Name = "linkLabelEx13";
			this.linkLabelEx13.Location = new Point(5, 257);
			this.linkLabelEx13.Size = new Size(300, 21);
			this.linkLabelEx13.Text = "nkomplgit";
			this.linkLabelEx13.AutoEllipsis = true;
			this.linkLabelEx13.SetToolTip("*Komplikace GIT dle číselníku KomplikaceGIT");
			this.linkLabelEx13.Padding = new Padding(0, 0, 0, 0);
			this.linkLabelEx13.Margin = new Padding(0, 0, 0, 0);
			// 
			// dataGridViewTextBoxColumnKod12
			// 
			this.dataGridViewTextBoxColumnKod12.Name = "dataGridViewTextBoxColumnKod12";
			this.dataGridViewTextBoxColumnKod12.HeaderText = "kod";
			this.dataGridViewTextBoxColumnKod12.DataPropertyName = "kod";
this.dataGridViewTextBoxColumnKod12.Width = 300;
			// 
			// dataGridViewExNkomplgit
			// 
			this.dataGridViewExNkomplgit.Name = "dataGridViewExNkomplgit";
			this.dataGridViewExNkomplgit.Location = new Point(5, 278);
			this.dataGridViewExNkomplgit.Size = new Size(550, 0);
			this.dataGridViewExNkomplgit.AllowUserToAddRows = false;
			this.dataGridViewExNkomplgit.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.dataGridViewExNkomplgit.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExNkomplgit.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExNkomplgit.InitDragDropSupport();
			this.dataGridViewExNkomplgit.Columns.AddRange(new DataGridViewColumn[] { this.dataGridViewTextBoxColumnKod12 });
			this.dataGridViewExNkomplgit.SetToolTip("*Komplikace GIT dle číselníku KomplikaceGIT");
			this.dataGridViewExNkomplgit.Padding = new Padding(0, 0, 0, 0);
			this.dataGridViewExNkomplgit.Margin = new Padding(0, 0, 0, 0);
			// 
			// linkLabelEx14
			// 
			this.linkLabelEx14.Name = "linkLabelEx14";
			this.linkLabelEx14.Location = new Point(5, 278);
			this.linkLabelEx14.Size = new Size(300, 21);
			this.linkLabelEx14.Text = "nnropter";
			this.linkLabelEx14.AutoEllipsis = true;
			this.linkLabelEx14.SetToolTip("*ROP - terapie dle číselníku TerapieROP");
			this.linkLabelEx14.Padding = new Padding(0, 0, 0, 0);
			this.linkLabelEx14.Margin = new Padding(0, 0, 0, 0);
			// 
			// dataGridViewTextBoxColumnKod13
			// 
			this.dataGridViewTextBoxColumnKod13.Name = "dataGridViewTextBoxColumnKod13";
			this.dataGridViewTextBoxColumnKod13.HeaderText = "kod";
			this.dataGridViewTextBoxColumnKod13.DataPropertyName = "kod";
this.dataGridViewTextBoxColumnKod13.Width = 300;
			// 
			// dataGridViewExNnropter
			// 
			this.dataGridViewExNnropter.Name = "dataGridViewExNnropter";
			this.dataGridViewExNnropter.Location = new Point(5, 299);
			this.dataGridViewExNnropter.Size = new Size(550, 0);
			this.dataGridViewExNnropter.AllowUserToAddRows = false;
			this.dataGridViewExNnropter.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.dataGridViewExNnropter.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExNnropter.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExNnropter.InitDragDropSupport();
			this.dataGridViewExNnropter.Columns.AddRange(new DataGridViewColumn[] { this.dataGridViewTextBoxColumnKod13 });
			this.dataGridViewExNnropter.SetToolTip("*ROP - terapie dle číselníku TerapieROP");
			this.dataGridViewExNnropter.Padding = new Padding(0, 0, 0, 0);
			this.dataGridViewExNnropter.Margin = new Padding(0, 0, 0, 0);
			// 
			// linkLabelEx15
			// 
			this.linkLabelEx15.Name = "linkLabelEx15";
			this.linkLabelEx15.Location = new Point(5, 299);
			this.linkLabelEx15.Size = new Size(300, 21);
			this.linkLabelEx15.Text = "nsepsepozdnityp";
			this.linkLabelEx15.AutoEllipsis = true;
			this.linkLabelEx15.SetToolTip("*Pozdní sepse - typ dle číselníku PozdniSepseTyp");
			this.linkLabelEx15.Padding = new Padding(0, 0, 0, 0);
			this.linkLabelEx15.Margin = new Padding(0, 0, 0, 0);
			// 
			// dataGridViewTextBoxColumnKod14
			// 
			this.dataGridViewTextBoxColumnKod14.Name = "dataGridViewTextBoxColumnKod14";
			this.dataGridViewTextBoxColumnKod14.HeaderText = "kod";
			this.dataGridViewTextBoxColumnKod14.DataPropertyName = "kod";
this.dataGridViewTextBoxColumnKod14.Width = 300;
			// 
			// dataGridViewExNsepsepozdnityp
			// 
			this.dataGridViewExNsepsepozdnityp.Name = "dataGridViewExNsepsepozdnityp";
			this.dataGridViewExNsepsepozdnityp.Location = new Point(5, 320);
			this.dataGridViewExNsepsepozdnityp.Size = new Size(550, 0);
			this.dataGridViewExNsepsepozdnityp.AllowUserToAddRows = false;
			this.dataGridViewExNsepsepozdnityp.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.dataGridViewExNsepsepozdnityp.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExNsepsepozdnityp.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExNsepsepozdnityp.InitDragDropSupport();
			this.dataGridViewExNsepsepozdnityp.Columns.AddRange(new DataGridViewColumn[] { this.dataGridViewTextBoxColumnKod14 });
			this.dataGridViewExNsepsepozdnityp.SetToolTip("*Pozdní sepse - typ dle číselníku PozdniSepseTyp");
			this.dataGridViewExNsepsepozdnityp.Padding = new Padding(0, 0, 0, 0);
			this.dataGridViewExNsepsepozdnityp.Margin = new Padding(0, 0, 0, 0);
			// 
			// linkLabelEx16
			// 
			this.linkLabelEx16.Name = "linkLabelEx16";
			this.linkLabelEx16.Location = new Point(5, 320);
			this.linkLabelEx16.Size = new Size(300, 21);
			this.linkLabelEx16.Text = "nkrevder";
			this.linkLabelEx16.AutoEllipsis = true;
			this.linkLabelEx16.SetToolTip("*Krevní deriváty dle číselníku KrevniDerivaty");
			this.linkLabelEx16.Padding = new Padding(0, 0, 0, 0);
			this.linkLabelEx16.Margin = new Padding(0, 0, 0, 0);
			// 
			// dataGridViewTextBoxColumnKod15
			// 
			this.dataGridViewTextBoxColumnKod15.Name = "dataGridViewTextBoxColumnKod15";
			this.dataGridViewTextBoxColumnKod15.HeaderText = "kod";
			this.dataGridViewTextBoxColumnKod15.DataPropertyName = "kod";
this.dataGridViewTextBoxColumnKod15.Width = 300;
			// 
			// dataGridViewExNkrevder
			// 
			this.dataGridViewExNkrevder.Name = "dataGridViewExNkrevder";
			this.dataGridViewExNkrevder.Location = new Point(5, 341);
			this.dataGridViewExNkrevder.Size = new Size(550, 0);
			this.dataGridViewExNkrevder.AllowUserToAddRows = false;
			this.dataGridViewExNkrevder.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.dataGridViewExNkrevder.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExNkrevder.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExNkrevder.InitDragDropSupport();
			this.dataGridViewExNkrevder.Columns.AddRange(new DataGridViewColumn[] { this.dataGridViewTextBoxColumnKod15 });
			this.dataGridViewExNkrevder.SetToolTip("*Krevní deriváty dle číselníku KrevniDerivaty");
			this.dataGridViewExNkrevder.Padding = new Padding(0, 0, 0, 0);
			this.dataGridViewExNkrevder.Margin = new Padding(0, 0, 0, 0);
			// 
			// label_textBoxNzprava
			// 
			this.label_textBoxNzprava.Name = "label_textBoxNzprava";
			this.label_textBoxNzprava.Location = new Point(5, 341);
			this.label_textBoxNzprava.Size = new Size(150, 21);
			this.label_textBoxNzprava.Text = "nzprava";
			this.label_textBoxNzprava.AutoEllipsis = true;
			this.label_textBoxNzprava.SetToolTip("Zpráva číslo");
			this.label_textBoxNzprava.Padding = new Padding(0, 0, 0, 0);
			this.label_textBoxNzprava.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxNzprava
			// 
			this.textBoxNzprava.Name = "textBoxNzprava";
			this.textBoxNzprava.Location = new Point(156, 341);
			this.textBoxNzprava.Size = new Size(300, 21);
			this.textBoxNzprava.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxNzprava.SetToolTip("Zpráva číslo");
			this.textBoxNzprava.Padding = new Padding(0, 0, 0, 0);
			this.textBoxNzprava.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelNzpravaError
			// 
			this.labelNzpravaError.Name = "labelNzpravaError";
			this.labelNzpravaError.Location = new Point(457, 341);
			this.labelNzpravaError.Size = new Size(150, 21);
			this.labelNzpravaError.AutoEllipsis = true;
			this.labelNzpravaError.ForeColor = Color.Red;
			this.labelNzpravaError.Padding = new Padding(0, 0, 0, 0);
			this.labelNzpravaError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableBigIntegerTextBoxNcispor
			// 
			this.checkBox_nullableBigIntegerTextBoxNcispor.Name = "checkBox_nullableBigIntegerTextBoxNcispor";
			this.checkBox_nullableBigIntegerTextBoxNcispor.Location = new Point(5, 362);
			this.checkBox_nullableBigIntegerTextBoxNcispor.Size = new Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxNcispor.Text = "ncispor";
			this.checkBox_nullableBigIntegerTextBoxNcispor.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxNcispor.SetToolTip("Číslo dítěte (chorobopisu)");
			this.checkBox_nullableBigIntegerTextBoxNcispor.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxNcispor.Margin = new Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxNcispor
			// 
			this.nullableBigIntegerTextBoxNcispor.Name = "nullableBigIntegerTextBoxNcispor";
			this.nullableBigIntegerTextBoxNcispor.Location = new Point(156, 362);
			this.nullableBigIntegerTextBoxNcispor.Size = new Size(300, 21);
			this.nullableBigIntegerTextBoxNcispor.BorderStyle = BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxNcispor.SetToolTip("Číslo dítěte (chorobopisu)");
			this.nullableBigIntegerTextBoxNcispor.Padding = new Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxNcispor.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelNcisporError
			// 
			this.labelNcisporError.Name = "labelNcisporError";
			this.labelNcisporError.Location = new Point(457, 362);
			this.labelNcisporError.Size = new Size(150, 21);
			this.labelNcisporError.AutoEllipsis = true;
			this.labelNcisporError.ForeColor = Color.Red;
			this.labelNcisporError.Padding = new Padding(0, 0, 0, 0);
			this.labelNcisporError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableBigIntegerTextBoxNdvojcata
			// 
			this.checkBox_nullableBigIntegerTextBoxNdvojcata.Name = "checkBox_nullableBigIntegerTextBoxNdvojcata";
			this.checkBox_nullableBigIntegerTextBoxNdvojcata.Location = new Point(5, 383);
			this.checkBox_nullableBigIntegerTextBoxNdvojcata.Size = new Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxNdvojcata.Text = "ndvojcata";
			this.checkBox_nullableBigIntegerTextBoxNdvojcata.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxNdvojcata.SetToolTip("* Dvojčata dle číselniku Dvojcata");
			this.checkBox_nullableBigIntegerTextBoxNdvojcata.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxNdvojcata.Margin = new Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxNdvojcata
			// 
			this.nullableBigIntegerTextBoxNdvojcata.Name = "nullableBigIntegerTextBoxNdvojcata";
			this.nullableBigIntegerTextBoxNdvojcata.Location = new Point(156, 383);
			this.nullableBigIntegerTextBoxNdvojcata.Size = new Size(300, 21);
			this.nullableBigIntegerTextBoxNdvojcata.BorderStyle = BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxNdvojcata.SetToolTip("* Dvojčata dle číselniku Dvojcata");
			this.nullableBigIntegerTextBoxNdvojcata.Padding = new Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxNdvojcata.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelNdvojcataError
			// 
			this.labelNdvojcataError.Name = "labelNdvojcataError";
			this.labelNdvojcataError.Location = new Point(457, 383);
			this.labelNdvojcataError.Size = new Size(150, 21);
			this.labelNdvojcataError.AutoEllipsis = true;
			this.labelNdvojcataError.ForeColor = Color.Red;
			this.labelNdvojcataError.Padding = new Padding(0, 0, 0, 0);
			this.labelNdvojcataError.Margin = new Padding(0, 0, 0, 0);
			// 
			// label_textBoxNcetteh
			// 
			this.label_textBoxNcetteh.Name = "label_textBoxNcetteh";
			this.label_textBoxNcetteh.Location = new Point(5, 404);
			this.label_textBoxNcetteh.Size = new Size(150, 21);
			this.label_textBoxNcetteh.Text = "ncetteh";
			this.label_textBoxNcetteh.AutoEllipsis = true;
			this.label_textBoxNcetteh.SetToolTip("Četnost těhotenství");
			this.label_textBoxNcetteh.Padding = new Padding(0, 0, 0, 0);
			this.label_textBoxNcetteh.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxNcetteh
			// 
			this.textBoxNcetteh.Name = "textBoxNcetteh";
			this.textBoxNcetteh.Location = new Point(156, 404);
			this.textBoxNcetteh.Size = new Size(300, 21);
			this.textBoxNcetteh.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxNcetteh.SetToolTip("Četnost těhotenství");
			this.textBoxNcetteh.Padding = new Padding(0, 0, 0, 0);
			this.textBoxNcetteh.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelNcettehError
			// 
			this.labelNcettehError.Name = "labelNcettehError";
			this.labelNcettehError.Location = new Point(457, 404);
			this.labelNcettehError.Size = new Size(150, 21);
			this.labelNcettehError.AutoEllipsis = true;
			this.labelNcettehError.ForeColor = Color.Red;
			this.labelNcettehError.Padding = new Padding(0, 0, 0, 0);
			this.labelNcettehError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableBigIntegerTextBoxNpord
			// 
			this.checkBox_nullableBigIntegerTextBoxNpord.Name = "checkBox_nullableBigIntegerTextBoxNpord";
			this.checkBox_nullableBigIntegerTextBoxNpord.Location = new Point(5, 425);
			this.checkBox_nullableBigIntegerTextBoxNpord.Size = new Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxNpord.Text = "npord";
			this.checkBox_nullableBigIntegerTextBoxNpord.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxNpord.SetToolTip("Pořadí");
			this.checkBox_nullableBigIntegerTextBoxNpord.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxNpord.Margin = new Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxNpord
			// 
			this.nullableBigIntegerTextBoxNpord.Name = "nullableBigIntegerTextBoxNpord";
			this.nullableBigIntegerTextBoxNpord.Location = new Point(156, 425);
			this.nullableBigIntegerTextBoxNpord.Size = new Size(300, 21);
			this.nullableBigIntegerTextBoxNpord.BorderStyle = BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxNpord.SetToolTip("Pořadí");
			this.nullableBigIntegerTextBoxNpord.Padding = new Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxNpord.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelNpordError
			// 
			this.labelNpordError.Name = "labelNpordError";
			this.labelNpordError.Location = new Point(457, 425);
			this.labelNpordError.Size = new Size(150, 21);
			this.labelNpordError.AutoEllipsis = true;
			this.labelNpordError.ForeColor = Color.Red;
			this.labelNpordError.Padding = new Padding(0, 0, 0, 0);
			this.labelNpordError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxNrcd
			// 
			this.checkBox_textBoxNrcd.Name = "checkBox_textBoxNrcd";
			this.checkBox_textBoxNrcd.Location = new Point(5, 446);
			this.checkBox_textBoxNrcd.Size = new Size(150, 21);
			this.checkBox_textBoxNrcd.Text = "nrcd";
			this.checkBox_textBoxNrcd.AutoEllipsis = true;
			this.checkBox_textBoxNrcd.SetToolTip("Rodné číslo dítěte");
			this.checkBox_textBoxNrcd.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxNrcd.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxNrcd
			// 
			this.textBoxNrcd.Name = "textBoxNrcd";
			this.textBoxNrcd.Location = new Point(156, 446);
			this.textBoxNrcd.Size = new Size(300, 21);
			this.textBoxNrcd.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxNrcd.SetToolTip("Rodné číslo dítěte");
			this.textBoxNrcd.Padding = new Padding(0, 0, 0, 0);
			this.textBoxNrcd.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelNrcdError
			// 
			this.labelNrcdError.Name = "labelNrcdError";
			this.labelNrcdError.Location = new Point(457, 446);
			this.labelNrcdError.Size = new Size(150, 21);
			this.labelNrcdError.AutoEllipsis = true;
			this.labelNrcdError.ForeColor = Color.Red;
			this.labelNrcdError.Padding = new Padding(0, 0, 0, 0);
			this.labelNrcdError.Margin = new Padding(0, 0, 0, 0);
			// 
			// label_textBoxNrcm
			// 
			this.label_textBoxNrcm.Name = "label_textBoxNrcm";
			this.label_textBoxNrcm.Location = new Point(5, 467);
			this.label_textBoxNrcm.Size = new Size(150, 21);
			this.label_textBoxNrcm.Text = "nrcm";
			this.label_textBoxNrcm.AutoEllipsis = true;
			this.label_textBoxNrcm.SetToolTip("Rodné číslo matky");
			this.label_textBoxNrcm.Padding = new Padding(0, 0, 0, 0);
			this.label_textBoxNrcm.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxNrcm
			// 
			this.textBoxNrcm.Name = "textBoxNrcm";
			this.textBoxNrcm.Location = new Point(156, 467);
			this.textBoxNrcm.Size = new Size(300, 21);
			this.textBoxNrcm.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxNrcm.SetToolTip("Rodné číslo matky");
			this.textBoxNrcm.Padding = new Padding(0, 0, 0, 0);
			this.textBoxNrcm.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelNrcmError
			// 
			this.labelNrcmError.Name = "labelNrcmError";
			this.labelNrcmError.Location = new Point(457, 467);
			this.labelNrcmError.Size = new Size(150, 21);
			this.labelNrcmError.AutoEllipsis = true;
			this.labelNrcmError.ForeColor = Color.Red;
			this.labelNrcmError.Padding = new Padding(0, 0, 0, 0);
			this.labelNrcmError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableYearPickerNrnaro
			// 
			this.checkBox_nullableYearPickerNrnaro.Name = "checkBox_nullableYearPickerNrnaro";
			this.checkBox_nullableYearPickerNrnaro.Location = new Point(5, 488);
			this.checkBox_nullableYearPickerNrnaro.Size = new Size(150, 21);
			this.checkBox_nullableYearPickerNrnaro.Text = "nrnaro";
			this.checkBox_nullableYearPickerNrnaro.AutoEllipsis = true;
			this.checkBox_nullableYearPickerNrnaro.SetToolTip("Rok narození otce");
			this.checkBox_nullableYearPickerNrnaro.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_nullableYearPickerNrnaro.Margin = new Padding(0, 0, 0, 0);
			// 
			// nullableYearPickerNrnaro
			// 
			this.nullableYearPickerNrnaro.Name = "nullableYearPickerNrnaro";
			this.nullableYearPickerNrnaro.Location = new Point(156, 488);
			this.nullableYearPickerNrnaro.Size = new Size(300, 21);
			this.nullableYearPickerNrnaro.SetToolTip("Rok narození otce");
			this.nullableYearPickerNrnaro.Padding = new Padding(0, 0, 0, 0);
			this.nullableYearPickerNrnaro.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelNrnaroError
			// 
			this.labelNrnaroError.Name = "labelNrnaroError";
			this.labelNrnaroError.Location = new Point(457, 488);
			this.labelNrnaroError.Size = new Size(150, 21);
			this.labelNrnaroError.AutoEllipsis = true;
			this.labelNrnaroError.ForeColor = Color.Red;
			this.labelNrnaroError.Padding = new Padding(0, 0, 0, 0);
			this.labelNrnaroError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxNbydlm
			// 
			this.checkBox_textBoxNbydlm.Name = "checkBox_textBoxNbydlm";
			this.checkBox_textBoxNbydlm.Location = new Point(5, 509);
			this.checkBox_textBoxNbydlm.Size = new Size(150, 21);
			this.checkBox_textBoxNbydlm.Text = "nbydlm";
			this.checkBox_textBoxNbydlm.AutoEllipsis = true;
			this.checkBox_textBoxNbydlm.SetToolTip("* zrušit Číslo kraje a okresu bydliště matky (NUTS3 a NUTS4) dle číselníku KrajOkres");
			this.checkBox_textBoxNbydlm.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxNbydlm.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxNbydlm
			// 
			this.textBoxNbydlm.Name = "textBoxNbydlm";
			this.textBoxNbydlm.Location = new Point(156, 509);
			this.textBoxNbydlm.Size = new Size(300, 21);
			this.textBoxNbydlm.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxNbydlm.SetToolTip("* zrušit Číslo kraje a okresu bydliště matky (NUTS3 a NUTS4) dle číselníku KrajOkres");
			this.textBoxNbydlm.Padding = new Padding(0, 0, 0, 0);
			this.textBoxNbydlm.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelNbydlmError
			// 
			this.labelNbydlmError.Name = "labelNbydlmError";
			this.labelNbydlmError.Location = new Point(457, 509);
			this.labelNbydlmError.Size = new Size(150, 21);
			this.labelNbydlmError.AutoEllipsis = true;
			this.labelNbydlmError.ForeColor = Color.Red;
			this.labelNbydlmError.Padding = new Padding(0, 0, 0, 0);
			this.labelNbydlmError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableBigIntegerTextBoxNobecm
			// 
			this.checkBox_nullableBigIntegerTextBoxNobecm.Name = "checkBox_nullableBigIntegerTextBoxNobecm";
		}
    }
}

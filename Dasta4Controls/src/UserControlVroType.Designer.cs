using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;

namespace Dasta4 {
   public partial class UserControlVroType : obvaRel.Controls.UserControlBaseWithCtx<Ctx> {
      public System.Windows.Forms.CheckBox checkBox_linkLabelExNazvy;
      public obvaRel.Controls.LinkLabelEx linkLabelExNazvy;
      public System.Windows.Forms.Label labelNazvyError;

      public System.Windows.Forms.CheckBox checkBox_linkLabelExText;
      public obvaRel.Controls.LinkLabelEx linkLabelExText;
      public System.Windows.Forms.Label labelTextError;

      public obvaRel.Controls.LinkLabelEx linkLabelEx;
      public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnZdroj;
      public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTyp;
      public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnValue;
      public obvaRel.Controls.DataGridViewEx dataGridViewExPriloha;

      public obvaRel.Controls.LinkLabelEx linkLabelEx2;
      public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNazev;
      public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnJm_soub;
      public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnEncode;
      public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTyp2;
      public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnValue2;
      public obvaRel.Controls.DataGridViewEx dataGridViewExInt_pril;

      public System.Windows.Forms.CheckBox checkBox_linkLabelExVroAny;
      public obvaRel.Controls.LinkLabelEx linkLabelExVroAny;
      public System.Windows.Forms.Label labelVroAnyError;

      public System.ComponentModel.IContainer components;

      public void InitializeComponent() {
         this.checkBox_linkLabelExNazvy = new System.Windows.Forms.CheckBox();
         this.linkLabelExNazvy = new obvaRel.Controls.LinkLabelEx();
         this.labelNazvyError = new System.Windows.Forms.Label();
         this.checkBox_linkLabelExText = new System.Windows.Forms.CheckBox();
         this.linkLabelExText = new obvaRel.Controls.LinkLabelEx();
         this.labelTextError = new System.Windows.Forms.Label();
         this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
         this.dataGridViewTextBoxColumnZdroj = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dataGridViewTextBoxColumnTyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dataGridViewTextBoxColumnValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dataGridViewExPriloha = new obvaRel.Controls.DataGridViewEx();
         this.linkLabelEx2 = new obvaRel.Controls.LinkLabelEx();
         this.dataGridViewTextBoxColumnNazev = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dataGridViewTextBoxColumnJm_soub = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dataGridViewTextBoxColumnEncode = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dataGridViewTextBoxColumnTyp2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dataGridViewTextBoxColumnValue2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dataGridViewExInt_pril = new obvaRel.Controls.DataGridViewEx();
         this.checkBox_linkLabelExVroAny = new System.Windows.Forms.CheckBox();
         this.linkLabelExVroAny = new obvaRel.Controls.LinkLabelEx();
         this.labelVroAnyError = new System.Windows.Forms.Label();
         this.SuspendLayout();
         this.Controls.Add(this.checkBox_linkLabelExNazvy);
         this.Controls.Add(this.linkLabelExNazvy);
         this.Controls.Add(this.labelNazvyError);
         this.Controls.Add(this.checkBox_linkLabelExText);
         this.Controls.Add(this.linkLabelExText);
         this.Controls.Add(this.labelTextError);
         this.Controls.Add(this.linkLabelEx);
         this.Controls.Add(this.linkLabelEx2);
         this.Controls.Add(this.checkBox_linkLabelExVroAny);
         this.Controls.Add(this.linkLabelExVroAny);
         this.Controls.Add(this.labelVroAnyError);
         // 
         // checkBox_linkLabelExNazvy
         // 
         this.checkBox_linkLabelExNazvy.Location = new System.Drawing.Point(5, 5);
         this.checkBox_linkLabelExNazvy.Name = "checkBox_linkLabelExNazvy";
         this.checkBox_linkLabelExNazvy.Size = new System.Drawing.Size(150, 21);
         this.checkBox_linkLabelExNazvy.Text = "nadpisy pro tvorbu nálezů";
         this.checkBox_linkLabelExNazvy.AutoEllipsis = true;
         obvaRel.Controls.ControlExtensions.SetToolTip(
            this.checkBox_linkLabelExNazvy,
            "poznámky: 1. lze přebírat přímo z NČLP 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACE.htm#nazvy_pozn\">nazvy - poznámky</a>"
         );
         this.checkBox_linkLabelExNazvy.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.checkBox_linkLabelExNazvy.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // linkLabelExNazvy
         // 
         this.linkLabelExNazvy.Location = new System.Drawing.Point(156, 5);
         this.linkLabelExNazvy.Name = "linkLabelExNazvy";
         this.linkLabelExNazvy.Size = new System.Drawing.Size(300, 21);
         this.linkLabelExNazvy.Text = "Zobrazit";
         obvaRel.Controls.ControlExtensions.SetToolTip(
            this.linkLabelExNazvy,
            "poznámky: 1. lze přebírat přímo z NČLP 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACE.htm#nazvy_pozn\">nazvy - poznámky</a>"
         );
         this.linkLabelExNazvy.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.linkLabelExNazvy.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // labelNazvyError
         // 
         this.labelNazvyError.Location = new System.Drawing.Point(457, 5);
         this.labelNazvyError.Name = "labelNazvyError";
         this.labelNazvyError.Size = new System.Drawing.Size(150, 21);
         this.labelNazvyError.AutoEllipsis = true;
         this.labelNazvyError.ForeColor = System.Drawing.Color.Red;
         this.labelNazvyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.labelNazvyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // checkBox_linkLabelExText
         // 
         this.checkBox_linkLabelExText.Location = new System.Drawing.Point(5, 26);
         this.checkBox_linkLabelExText.Name = "checkBox_linkLabelExText";
         this.checkBox_linkLabelExText.Size = new System.Drawing.Size(150, 21);
         this.checkBox_linkLabelExText.Text = "popis obrazové přílohy, komentář";
         this.checkBox_linkLabelExText.AutoEllipsis = true;
         obvaRel.Controls.ControlExtensions.SetToolTip(
            this.checkBox_linkLabelExText,
            "pokyny: 1. viz element text 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACE.htm#text_pok\">text - pokyny</a>"
         );
         this.checkBox_linkLabelExText.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.checkBox_linkLabelExText.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // linkLabelExText
         // 
         this.linkLabelExText.Location = new System.Drawing.Point(156, 26);
         this.linkLabelExText.Name = "linkLabelExText";
         this.linkLabelExText.Size = new System.Drawing.Size(300, 21);
         this.linkLabelExText.Text = "Zobrazit";
         obvaRel.Controls.ControlExtensions.SetToolTip(
            this.linkLabelExText,
            "pokyny: 1. viz element text 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACE.htm#text_pok\">text - pokyny</a>"
         );
         this.linkLabelExText.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.linkLabelExText.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // labelTextError
         // 
         this.labelTextError.Location = new System.Drawing.Point(457, 26);
         this.labelTextError.Name = "labelTextError";
         this.labelTextError.Size = new System.Drawing.Size(150, 21);
         this.labelTextError.AutoEllipsis = true;
         this.labelTextError.ForeColor = System.Drawing.Color.Red;
         this.labelTextError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.labelTextError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // linkLabelEx
         // 
         this.linkLabelEx.Location = new System.Drawing.Point(5, 47);
         this.linkLabelEx.Name = "linkLabelEx";
         this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
         this.linkLabelEx.Text = "příloha - odkaz na externí soubor";
         this.linkLabelEx.AutoEllipsis = true;
         obvaRel.Controls.ControlExtensions.SetToolTip(
            this.linkLabelEx,
            "pokyny: 1. v tomto externím přípojném souboru je obrazová příloha uložena 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACE.htm#priloha_pok\">priloha - pokyny</a>"
         );
         this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // dataGridViewTextBoxColumnZdroj
         // 
         this.dataGridViewTextBoxColumnZdroj.Name = "dataGridViewTextBoxColumnZdroj";
         this.dataGridViewTextBoxColumnZdroj.HeaderText = "specifikace umístění přílohy";
         this.dataGridViewTextBoxColumnZdroj.DataPropertyName = "zdroj";
         // 
         // dataGridViewTextBoxColumnTyp
         // 
         this.dataGridViewTextBoxColumnTyp.Name = "dataGridViewTextBoxColumnTyp";
         this.dataGridViewTextBoxColumnTyp.HeaderText = "typ přílohy";
         this.dataGridViewTextBoxColumnTyp.DataPropertyName = "typ";
         // 
         // dataGridViewTextBoxColumnValue
         // 
         this.dataGridViewTextBoxColumnValue.Name = "dataGridViewTextBoxColumnValue";
         this.dataGridViewTextBoxColumnValue.HeaderText = "Value";
         this.dataGridViewTextBoxColumnValue.DataPropertyName = "Value";
         // 
         // dataGridViewExPriloha
         // 
         this.dataGridViewExPriloha.Location = new System.Drawing.Point(5, 68);
         this.dataGridViewExPriloha.Name = "dataGridViewExPriloha";
         this.dataGridViewExPriloha.Size = new System.Drawing.Size(550, 0);
         this.dataGridViewExPriloha.AllowUserToAddRows = false;
         this.dataGridViewExPriloha.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
         this.dataGridViewExPriloha.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         this.dataGridViewExPriloha.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
         this.dataGridViewExPriloha.InitDragDropSupport();
         this.dataGridViewExPriloha.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnZdroj,
            this.dataGridViewTextBoxColumnTyp,
            this.dataGridViewTextBoxColumnValue});
         obvaRel.Controls.ControlExtensions.SetToolTip(
            this.dataGridViewExPriloha,
            "pokyny: 1. v tomto externím přípojném souboru je obrazová příloha uložena 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACE.htm#priloha_pok\">priloha - pokyny</a>"
         );
         this.dataGridViewExPriloha.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.dataGridViewExPriloha.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // linkLabelEx2
         // 
         this.linkLabelEx2.Location = new System.Drawing.Point(5, 68);
         this.linkLabelEx2.Name = "linkLabelEx2";
         this.linkLabelEx2.Size = new System.Drawing.Size(300, 21);
         this.linkLabelEx2.Text = "interní příloha";
         this.linkLabelEx2.AutoEllipsis = true;
         this.linkLabelEx2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.linkLabelEx2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // dataGridViewTextBoxColumnNazev
         // 
         this.dataGridViewTextBoxColumnNazev.Name = "dataGridViewTextBoxColumnNazev";
         this.dataGridViewTextBoxColumnNazev.HeaderText = "název přílohy";
         this.dataGridViewTextBoxColumnNazev.DataPropertyName = "nazev";
         // 
         // dataGridViewTextBoxColumnJm_soub
         // 
         this.dataGridViewTextBoxColumnJm_soub.Name = "dataGridViewTextBoxColumnJm_soub";
         this.dataGridViewTextBoxColumnJm_soub.HeaderText = "původní jméno souboru s přílohou (bez cesty)";
         this.dataGridViewTextBoxColumnJm_soub.DataPropertyName = "jm_soub";
         // 
         // dataGridViewTextBoxColumnEncode
         // 
         this.dataGridViewTextBoxColumnEncode.Name = "dataGridViewTextBoxColumnEncode";
         this.dataGridViewTextBoxColumnEncode.HeaderText = "typ použitého kódování";
         this.dataGridViewTextBoxColumnEncode.DataPropertyName = "encode";
         // 
         // dataGridViewTextBoxColumnTyp2
         // 
         this.dataGridViewTextBoxColumnTyp2.Name = "dataGridViewTextBoxColumnTyp2";
         this.dataGridViewTextBoxColumnTyp2.HeaderText = "typ přílohy";
         this.dataGridViewTextBoxColumnTyp2.DataPropertyName = "typ";
         // 
         // dataGridViewTextBoxColumnValue2
         // 
         this.dataGridViewTextBoxColumnValue2.Name = "dataGridViewTextBoxColumnValue2";
         this.dataGridViewTextBoxColumnValue2.HeaderText = "Value";
         this.dataGridViewTextBoxColumnValue2.DataPropertyName = "Value";
         // 
         // dataGridViewExInt_pril
         // 
         this.dataGridViewExInt_pril.Location = new System.Drawing.Point(5, 89);
         this.dataGridViewExInt_pril.Name = "dataGridViewExInt_pril";
         this.dataGridViewExInt_pril.Size = new System.Drawing.Size(550, 0);
         this.dataGridViewExInt_pril.AllowUserToAddRows = false;
         this.dataGridViewExInt_pril.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
         this.dataGridViewExInt_pril.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         this.dataGridViewExInt_pril.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
         this.dataGridViewExInt_pril.InitDragDropSupport();
         this.dataGridViewExInt_pril.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnNazev,
            this.dataGridViewTextBoxColumnJm_soub,
            this.dataGridViewTextBoxColumnEncode,
            this.dataGridViewTextBoxColumnTyp2,
            this.dataGridViewTextBoxColumnValue2});
         this.dataGridViewExInt_pril.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.dataGridViewExInt_pril.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // checkBox_linkLabelExVroAny
         // 
         this.checkBox_linkLabelExVroAny.Location = new System.Drawing.Point(5, 89);
         this.checkBox_linkLabelExVroAny.Name = "checkBox_linkLabelExVroAny";
         this.checkBox_linkLabelExVroAny.Size = new System.Drawing.Size(150, 21);
         this.checkBox_linkLabelExVroAny.Text = "firemní blok";
         this.checkBox_linkLabelExVroAny.AutoEllipsis = true;
         obvaRel.Controls.ControlExtensions.SetToolTip(
            this.checkBox_linkLabelExVroAny,
            "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>"
         );
         this.checkBox_linkLabelExVroAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.checkBox_linkLabelExVroAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // linkLabelExVroAny
         // 
         this.linkLabelExVroAny.Location = new System.Drawing.Point(156, 89);
         this.linkLabelExVroAny.Name = "linkLabelExVroAny";
         this.linkLabelExVroAny.Size = new System.Drawing.Size(300, 21);
         this.linkLabelExVroAny.Text = "Zobrazit";
         obvaRel.Controls.ControlExtensions.SetToolTip(
            this.linkLabelExVroAny,
            "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>"
         );
         this.linkLabelExVroAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.linkLabelExVroAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // labelVroAnyError
         // 
         this.labelVroAnyError.Location = new System.Drawing.Point(457, 89);
         this.labelVroAnyError.Name = "labelVroAnyError";
         this.labelVroAnyError.Size = new System.Drawing.Size(150, 21);
         this.labelVroAnyError.AutoEllipsis = true;
         this.labelVroAnyError.ForeColor = System.Drawing.Color.Red;
         this.labelVroAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.labelVroAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         // 
         // UserControlVroType
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
         this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
         this.ClientSize = new System.Drawing.Size(610, 115);
         this.Name = "userControlVroType";
         this.Text = "userControlVroType";
         this.ResumeLayout(false);
      }

      public override string ToString() {
         return obvaRel.Util.LinqUtil.Join(new string[] {
            "" + components,
            "" + checkBox_linkLabelExNazvy, ""+ linkLabelExNazvy, ""+ labelNazvyError, ""+ checkBox_linkLabelExText, ""+ linkLabelExText, ""+ labelTextError, ""+ linkLabelEx,
            ""+ dataGridViewTextBoxColumnZdroj, ""+ dataGridViewTextBoxColumnTyp, ""+ dataGridViewTextBoxColumnValue, ""+ dataGridViewExPriloha, ""+ linkLabelEx2,
            ""+ dataGridViewTextBoxColumnNazev, ""+ dataGridViewTextBoxColumnJm_soub, ""+ dataGridViewTextBoxColumnEncode, ""+ dataGridViewTextBoxColumnTyp2, ""+ dataGridViewTextBoxColumnValue2, ""+ dataGridViewExInt_pril,
            ""+ checkBox_linkLabelExVroAny, ""+ linkLabelExVroAny, ""+ labelVroAnyError
         }.Where(o => o != ""), ", ");
      }

   }
}

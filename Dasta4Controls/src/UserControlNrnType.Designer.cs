using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading.Tasks;
using Dasta4;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar;
using System.Linq;
using System.Drawing;
namespace Dasta4 {
    public class UserControlNrnType : UserControlBaseWithCtx<Ctx> {
        public System.ComponentModel.IContainer components;
        public obvaRel.Controls.LinkLabelEx linkLabelEx;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNpecesal;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNlecsal;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNapgar;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNlecodd;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNnem;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNskrin;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNdgvv;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNdgvedlejsi;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNintervencejaka;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNkortikobpd;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNhspdater;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNhypotenzeter;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNkomplgit;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNnropter;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNsepsepozdnityp;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNkrevder;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNzprava;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNcispor;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNdvojcata;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNcetteh;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNpord;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNrcd;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNrcm;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNrnaro;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNbydlm;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNobecm;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNorp;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNstaobc;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNstaobcmatka;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNporod;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNzpusob;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNpoloha;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNnar;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNnarmatka;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNjmenomatka;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNprijmenimatka;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNzemepobytmatka;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNpobytcrmatka;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNvital;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNpohl;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNhmot;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNobvod;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNdelka;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNgesta;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNgestadny;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNpri;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNteplotap;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNdnyupv;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNdnyniv;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNdnyatb;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNdnyo2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNdnyparnut;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNdgop;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNvitak;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNsurfaktant;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNsurfaktantcas;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNsurfaktantpocet;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNairleaklecba;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNvent36;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNbpdstupen;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNskrinpozn;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNsluch;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNsluchmet;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNsluchvysl;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNsluchprava;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNsluchleva;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNskrinnls;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNkatarakta;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNoxymetrie;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNsmascid;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNkycle;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNkoarktace;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNvv;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNuko;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNhmotp;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNhlava;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNdelkap;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNventp;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNvyziv;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNduvuk;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNicoprel;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNpczprel;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNprekladduvod;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNumrti;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNprenatpece;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNantenmagn;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNantenster;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNrustrest;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNdiabetes;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNhypertenze;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNpredcasduvod;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNzanet;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNintervence;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNivf;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNfio;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNpivhst;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNkranmorb;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNplusd;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNsepsecasnaet;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNsepsecasnaatb;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNsepsecasnatyp;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNsepsepozdniet;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNprodesbl;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNsepsepozdniatb;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNderivaty;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNuac;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNuacdny;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNuvc;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNuvcdny;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNcvk;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNcvkdny;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNdghlavni;
        public obvaRel.Controls.DataGridViewEx dataGridViewExNrnar;
        public System.Windows.Forms.Label label_textBoxNico;
        public System.Windows.Forms.TextBox textBoxNico;
        public System.Windows.Forms.Label labelNicoError;
        public System.Windows.Forms.Label label_textBoxNpcz;
        public System.Windows.Forms.TextBox textBoxNpcz;
        public System.Windows.Forms.Label labelNpczError;
        public System.Windows.Forms.Label label_textBoxNpcpd;
        public System.Windows.Forms.TextBox textBoxNpcpd;
        public System.Windows.Forms.Label labelNpcpdError;
        public System.Windows.Forms.Label label_textBoxNodd;
        public System.Windows.Forms.TextBox textBoxNodd;
        public System.Windows.Forms.Label labelNoddError;
        public void InitializeComponent() {
            this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnNpecesal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNlecsal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNapgar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNlecodd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNnem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNskrin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNdgvv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNdgvedlejsi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNintervencejaka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNkortikobpd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNhspdater = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNhypotenzeter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNkomplgit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNnropter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNsepsepozdnityp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNkrevder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNzprava = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNcispor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNdvojcata = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNcetteh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNpord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNrcd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNrcm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNrnaro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNbydlm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNobecm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNorp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNstaobc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNstaobcmatka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNporod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNzpusob = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNpoloha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNnar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNnarmatka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNjmenomatka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNprijmenimatka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNzemepobytmatka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNpobytcrmatka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNvital = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNpohl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNhmot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNobvod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNdelka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNgesta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNgestadny = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNpri = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNteplotap = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNdnyupv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNdnyniv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNdnyatb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNdnyo2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNdnyparnut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNdgop = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNvitak = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNsurfaktant = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNsurfaktantcas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNsurfaktantpocet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNairleaklecba = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNvent36 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNbpdstupen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNskrinpozn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNsluch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNsluchmet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNsluchvysl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNsluchprava = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNsluchleva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNskrinnls = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNkatarakta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNoxymetrie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNsmascid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNkycle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNkoarktace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNvv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNuko = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNhmotp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNhlava = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNdelkap = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNventp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNvyziv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNduvuk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNicoprel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNpczprel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNprekladduvod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNumrti = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNprenatpece = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNantenmagn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNantenster = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNrustrest = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNdiabetes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNhypertenze = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNpredcasduvod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNzanet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNintervence = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNivf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNfio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNpivhst = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNkranmorb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNplusd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNsepsecasnaet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNsepsecasnaatb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNsepsecasnatyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNsepsepozdniet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNprodesbl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNsepsepozdniatb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNderivaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNuac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNuacdny = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNuvc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNuvcdny = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNcvk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNcvkdny = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNdghlavni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExNrnar = new obvaRel.Controls.DataGridViewEx();
            this.label_textBoxNico = new System.Windows.Forms.Label();
            this.textBoxNico = new System.Windows.Forms.TextBox();
            this.labelNicoError = new System.Windows.Forms.Label();
            this.label_textBoxNpcz = new System.Windows.Forms.Label();
            this.textBoxNpcz = new System.Windows.Forms.TextBox();
            this.labelNpczError = new System.Windows.Forms.Label();
            this.label_textBoxNpcpd = new System.Windows.Forms.Label();
            this.textBoxNpcpd = new System.Windows.Forms.TextBox();
            this.labelNpcpdError = new System.Windows.Forms.Label();
            this.label_textBoxNodd = new System.Windows.Forms.Label();
            this.textBoxNodd = new System.Windows.Forms.TextBox();
            this.labelNoddError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.Controls.Add(this.linkLabelEx);
            this.Controls.Add(this.label_textBoxNico);
            this.Controls.Add(this.textBoxNico);
            this.Controls.Add(this.labelNicoError);
            this.Controls.Add(this.label_textBoxNpcz);
            this.Controls.Add(this.textBoxNpcz);
            this.Controls.Add(this.labelNpczError);
            this.Controls.Add(this.label_textBoxNpcpd);
            this.Controls.Add(this.textBoxNpcpd);
            this.Controls.Add(this.labelNpcpdError);
            this.Controls.Add(this.label_textBoxNodd);
            this.Controls.Add(this.textBoxNodd);
            this.Controls.Add(this.labelNoddError);
            this.linkLabelEx.Name = "linkLabelEx";
            this.linkLabelEx.Location = new System.Drawing.Point(5,5);
            this.linkLabelEx.Size = new System.Drawing.Size(300,21);
            this.linkLabelEx.Text = @"Zpráva o novorozenci";
            this.linkLabelEx.AutoEllipsis = true;
            this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.dataGridViewTextBoxColumnNpecesal.Name = "dataGridViewTextBoxColumnNpecesal";
            this.dataGridViewTextBoxColumnNpecesal.HeaderText = "npecesal";
            this.dataGridViewTextBoxColumnNpecesal.DataPropertyName = "npecesal";
            this.dataGridViewTextBoxColumnNlecsal.Name = "dataGridViewTextBoxColumnNlecsal";
            this.dataGridViewTextBoxColumnNlecsal.HeaderText = "nlecsal";
            this.dataGridViewTextBoxColumnNlecsal.DataPropertyName = "nlecsal";
            this.dataGridViewTextBoxColumnNapgar.Name = "dataGridViewTextBoxColumnNapgar";
            this.dataGridViewTextBoxColumnNapgar.HeaderText = "napgar";
            this.dataGridViewTextBoxColumnNapgar.DataPropertyName = "napgar";
            this.dataGridViewTextBoxColumnNlecodd.Name = "dataGridViewTextBoxColumnNlecodd";
            this.dataGridViewTextBoxColumnNlecodd.HeaderText = "nlecodd";
            this.dataGridViewTextBoxColumnNlecodd.DataPropertyName = "nlecodd";
            this.dataGridViewTextBoxColumnNnem.Name = "dataGridViewTextBoxColumnNnem";
            this.dataGridViewTextBoxColumnNnem.HeaderText = "nnem";
            this.dataGridViewTextBoxColumnNnem.DataPropertyName = "nnem";
            this.dataGridViewTextBoxColumnNskrin.Name = "dataGridViewTextBoxColumnNskrin";
            this.dataGridViewTextBoxColumnNskrin.HeaderText = "nskrin";
            this.dataGridViewTextBoxColumnNskrin.DataPropertyName = "nskrin";
            this.dataGridViewTextBoxColumnNdgvv.Name = "dataGridViewTextBoxColumnNdgvv";
            this.dataGridViewTextBoxColumnNdgvv.HeaderText = "ndgvv";
            this.dataGridViewTextBoxColumnNdgvv.DataPropertyName = "ndgvv";
            this.dataGridViewTextBoxColumnNdgvedlejsi.Name = "dataGridViewTextBoxColumnNdgvedlejsi";
            this.dataGridViewTextBoxColumnNdgvedlejsi.HeaderText = "ndgvedlejsi";
            this.dataGridViewTextBoxColumnNdgvedlejsi.DataPropertyName = "ndgvedlejsi";
            this.dataGridViewTextBoxColumnNintervencejaka.Name = "dataGridViewTextBoxColumnNintervencejaka";
            this.dataGridViewTextBoxColumnNintervencejaka.HeaderText = "nintervencejaka";
            this.dataGridViewTextBoxColumnNintervencejaka.DataPropertyName = "nintervencejaka";
            this.dataGridViewTextBoxColumnNkortikobpd.Name = "dataGridViewTextBoxColumnNkortikobpd";
            this.dataGridViewTextBoxColumnNkortikobpd.HeaderText = "nkortikobpd";
            this.dataGridViewTextBoxColumnNkortikobpd.DataPropertyName = "nkortikobpd";
            this.dataGridViewTextBoxColumnNhspdater.Name = "dataGridViewTextBoxColumnNhspdater";
            this.dataGridViewTextBoxColumnNhspdater.HeaderText = "nhspdater";
            this.dataGridViewTextBoxColumnNhspdater.DataPropertyName = "nhspdater";
            this.dataGridViewTextBoxColumnNhypotenzeter.Name = "dataGridViewTextBoxColumnNhypotenzeter";
            this.dataGridViewTextBoxColumnNhypotenzeter.HeaderText = "nhypotenzeter";
            this.dataGridViewTextBoxColumnNhypotenzeter.DataPropertyName = "nhypotenzeter";
            this.dataGridViewTextBoxColumnNkomplgit.Name = "dataGridViewTextBoxColumnNkomplgit";
            this.dataGridViewTextBoxColumnNkomplgit.HeaderText = "nkomplgit";
            this.dataGridViewTextBoxColumnNkomplgit.DataPropertyName = "nkomplgit";
            this.dataGridViewTextBoxColumnNnropter.Name = "dataGridViewTextBoxColumnNnropter";
            this.dataGridViewTextBoxColumnNnropter.HeaderText = "nnropter";
            this.dataGridViewTextBoxColumnNnropter.DataPropertyName = "nnropter";
            this.dataGridViewTextBoxColumnNsepsepozdnityp.Name = "dataGridViewTextBoxColumnNsepsepozdnityp";
            this.dataGridViewTextBoxColumnNsepsepozdnityp.HeaderText = "nsepsepozdnityp";
            this.dataGridViewTextBoxColumnNsepsepozdnityp.DataPropertyName = "nsepsepozdnityp";
            this.dataGridViewTextBoxColumnNkrevder.Name = "dataGridViewTextBoxColumnNkrevder";
            this.dataGridViewTextBoxColumnNkrevder.HeaderText = "nkrevder";
            this.dataGridViewTextBoxColumnNkrevder.DataPropertyName = "nkrevder";
            this.dataGridViewTextBoxColumnNzprava.Name = "dataGridViewTextBoxColumnNzprava";
            this.dataGridViewTextBoxColumnNzprava.HeaderText = "nzprava";
            this.dataGridViewTextBoxColumnNzprava.DataPropertyName = "nzprava";
            this.dataGridViewTextBoxColumnNcispor.Name = "dataGridViewTextBoxColumnNcispor";
            this.dataGridViewTextBoxColumnNcispor.HeaderText = "ncispor";
            this.dataGridViewTextBoxColumnNcispor.DataPropertyName = "ncispor";
            this.dataGridViewTextBoxColumnNdvojcata.Name = "dataGridViewTextBoxColumnNdvojcata";
            this.dataGridViewTextBoxColumnNdvojcata.HeaderText = "ndvojcata";
            this.dataGridViewTextBoxColumnNdvojcata.DataPropertyName = "ndvojcata";
            this.dataGridViewTextBoxColumnNcetteh.Name = "dataGridViewTextBoxColumnNcetteh";
            this.dataGridViewTextBoxColumnNcetteh.HeaderText = "ncetteh";
            this.dataGridViewTextBoxColumnNcetteh.DataPropertyName = "ncetteh";
            this.dataGridViewTextBoxColumnNpord.Name = "dataGridViewTextBoxColumnNpord";
            this.dataGridViewTextBoxColumnNpord.HeaderText = "npord";
            this.dataGridViewTextBoxColumnNpord.DataPropertyName = "npord";
            this.dataGridViewTextBoxColumnNrcd.Name = "dataGridViewTextBoxColumnNrcd";
            this.dataGridViewTextBoxColumnNrcd.HeaderText = "nrcd";
            this.dataGridViewTextBoxColumnNrcd.DataPropertyName = "nrcd";
            this.dataGridViewTextBoxColumnNrcm.Name = "dataGridViewTextBoxColumnNrcm";
            this.dataGridViewTextBoxColumnNrcm.HeaderText = "nrcm";
            this.dataGridViewTextBoxColumnNrcm.DataPropertyName = "nrcm";
            this.dataGridViewTextBoxColumnNrnaro.Name = "dataGridViewTextBoxColumnNrnaro";
            this.dataGridViewTextBoxColumnNrnaro.HeaderText = "nrnaro";
            this.dataGridViewTextBoxColumnNrnaro.DataPropertyName = "nrnaro";
            this.dataGridViewTextBoxColumnNbydlm.Name = "dataGridViewTextBoxColumnNbydlm";
            this.dataGridViewTextBoxColumnNbydlm.HeaderText = "nbydlm";
            this.dataGridViewTextBoxColumnNbydlm.DataPropertyName = "nbydlm";
            this.dataGridViewTextBoxColumnNobecm.Name = "dataGridViewTextBoxColumnNobecm";
            this.dataGridViewTextBoxColumnNobecm.HeaderText = "nobecm";
            this.dataGridViewTextBoxColumnNobecm.DataPropertyName = "nobecm";
            this.dataGridViewTextBoxColumnNorp.Name = "dataGridViewTextBoxColumnNorp";
            this.dataGridViewTextBoxColumnNorp.HeaderText = "norp";
            this.dataGridViewTextBoxColumnNorp.DataPropertyName = "norp";
            this.dataGridViewTextBoxColumnNstaobc.Name = "dataGridViewTextBoxColumnNstaobc";
            this.dataGridViewTextBoxColumnNstaobc.HeaderText = "nstaobc";
            this.dataGridViewTextBoxColumnNstaobc.DataPropertyName = "nstaobc";
            this.dataGridViewTextBoxColumnNstaobcmatka.Name = "dataGridViewTextBoxColumnNstaobcmatka";
            this.dataGridViewTextBoxColumnNstaobcmatka.HeaderText = "nstaobcmatka";
            this.dataGridViewTextBoxColumnNstaobcmatka.DataPropertyName = "nstaobcmatka";
            this.dataGridViewTextBoxColumnNporod.Name = "dataGridViewTextBoxColumnNporod";
            this.dataGridViewTextBoxColumnNporod.HeaderText = "nporod";
            this.dataGridViewTextBoxColumnNporod.DataPropertyName = "nporod";
            this.dataGridViewTextBoxColumnNzpusob.Name = "dataGridViewTextBoxColumnNzpusob";
            this.dataGridViewTextBoxColumnNzpusob.HeaderText = "nzpusob";
            this.dataGridViewTextBoxColumnNzpusob.DataPropertyName = "nzpusob";
            this.dataGridViewTextBoxColumnNpoloha.Name = "dataGridViewTextBoxColumnNpoloha";
            this.dataGridViewTextBoxColumnNpoloha.HeaderText = "npoloha";
            this.dataGridViewTextBoxColumnNpoloha.DataPropertyName = "npoloha";
            this.dataGridViewTextBoxColumnNnar.Name = "dataGridViewTextBoxColumnNnar";
            this.dataGridViewTextBoxColumnNnar.HeaderText = "nnar";
            this.dataGridViewTextBoxColumnNnar.DataPropertyName = "nnar";
            this.dataGridViewTextBoxColumnNnarmatka.Name = "dataGridViewTextBoxColumnNnarmatka";
            this.dataGridViewTextBoxColumnNnarmatka.HeaderText = "nnarmatka";
            this.dataGridViewTextBoxColumnNnarmatka.DataPropertyName = "nnarmatka";
            this.dataGridViewTextBoxColumnNjmenomatka.Name = "dataGridViewTextBoxColumnNjmenomatka";
            this.dataGridViewTextBoxColumnNjmenomatka.HeaderText = "njmenomatka";
            this.dataGridViewTextBoxColumnNjmenomatka.DataPropertyName = "njmenomatka";
            this.dataGridViewTextBoxColumnNprijmenimatka.Name = "dataGridViewTextBoxColumnNprijmenimatka";
            this.dataGridViewTextBoxColumnNprijmenimatka.HeaderText = "nprijmenimatka";
            this.dataGridViewTextBoxColumnNprijmenimatka.DataPropertyName = "nprijmenimatka";
            this.dataGridViewTextBoxColumnNzemepobytmatka.Name = "dataGridViewTextBoxColumnNzemepobytmatka";
            this.dataGridViewTextBoxColumnNzemepobytmatka.HeaderText = "nzemepobytmatka";
            this.dataGridViewTextBoxColumnNzemepobytmatka.DataPropertyName = "nzemepobytmatka";
            this.dataGridViewTextBoxColumnNpobytcrmatka.Name = "dataGridViewTextBoxColumnNpobytcrmatka";
            this.dataGridViewTextBoxColumnNpobytcrmatka.HeaderText = "npobytcrmatka";
            this.dataGridViewTextBoxColumnNpobytcrmatka.DataPropertyName = "npobytcrmatka";
            this.dataGridViewTextBoxColumnNvital.Name = "dataGridViewTextBoxColumnNvital";
            this.dataGridViewTextBoxColumnNvital.HeaderText = "nvital";
            this.dataGridViewTextBoxColumnNvital.DataPropertyName = "nvital";
            this.dataGridViewTextBoxColumnNpohl.Name = "dataGridViewTextBoxColumnNpohl";
            this.dataGridViewTextBoxColumnNpohl.HeaderText = "npohl";
            this.dataGridViewTextBoxColumnNpohl.DataPropertyName = "npohl";
            this.dataGridViewTextBoxColumnNhmot.Name = "dataGridViewTextBoxColumnNhmot";
            this.dataGridViewTextBoxColumnNhmot.HeaderText = "nhmot";
            this.dataGridViewTextBoxColumnNhmot.DataPropertyName = "nhmot";
            this.dataGridViewTextBoxColumnNobvod.Name = "dataGridViewTextBoxColumnNobvod";
            this.dataGridViewTextBoxColumnNobvod.HeaderText = "nobvod";
            this.dataGridViewTextBoxColumnNobvod.DataPropertyName = "nobvod";
            this.dataGridViewTextBoxColumnNdelka.Name = "dataGridViewTextBoxColumnNdelka";
            this.dataGridViewTextBoxColumnNdelka.HeaderText = "ndelka";
            this.dataGridViewTextBoxColumnNdelka.DataPropertyName = "ndelka";
            this.dataGridViewTextBoxColumnNgesta.Name = "dataGridViewTextBoxColumnNgesta";
            this.dataGridViewTextBoxColumnNgesta.HeaderText = "ngesta";
            this.dataGridViewTextBoxColumnNgesta.DataPropertyName = "ngesta";
            this.dataGridViewTextBoxColumnNgestadny.Name = "dataGridViewTextBoxColumnNgestadny";
            this.dataGridViewTextBoxColumnNgestadny.HeaderText = "ngestadny";
            this.dataGridViewTextBoxColumnNgestadny.DataPropertyName = "ngestadny";
            this.dataGridViewTextBoxColumnNpri.Name = "dataGridViewTextBoxColumnNpri";
            this.dataGridViewTextBoxColumnNpri.HeaderText = "npri";
            this.dataGridViewTextBoxColumnNpri.DataPropertyName = "npri";
            this.dataGridViewTextBoxColumnNteplotap.Name = "dataGridViewTextBoxColumnNteplotap";
            this.dataGridViewTextBoxColumnNteplotap.HeaderText = "nteplotap";
            this.dataGridViewTextBoxColumnNteplotap.DataPropertyName = "nteplotap";
            this.dataGridViewTextBoxColumnNdnyupv.Name = "dataGridViewTextBoxColumnNdnyupv";
            this.dataGridViewTextBoxColumnNdnyupv.HeaderText = "ndnyupv";
            this.dataGridViewTextBoxColumnNdnyupv.DataPropertyName = "ndnyupv";
            this.dataGridViewTextBoxColumnNdnyniv.Name = "dataGridViewTextBoxColumnNdnyniv";
            this.dataGridViewTextBoxColumnNdnyniv.HeaderText = "ndnyniv";
            this.dataGridViewTextBoxColumnNdnyniv.DataPropertyName = "ndnyniv";
            this.dataGridViewTextBoxColumnNdnyatb.Name = "dataGridViewTextBoxColumnNdnyatb";
            this.dataGridViewTextBoxColumnNdnyatb.HeaderText = "ndnyatb";
            this.dataGridViewTextBoxColumnNdnyatb.DataPropertyName = "ndnyatb";
            this.dataGridViewTextBoxColumnNdnyo2.Name = "dataGridViewTextBoxColumnNdnyo2";
            this.dataGridViewTextBoxColumnNdnyo2.HeaderText = "ndnyo2";
            this.dataGridViewTextBoxColumnNdnyo2.DataPropertyName = "ndnyo2";
            this.dataGridViewTextBoxColumnNdnyparnut.Name = "dataGridViewTextBoxColumnNdnyparnut";
            this.dataGridViewTextBoxColumnNdnyparnut.HeaderText = "ndnyparnut";
            this.dataGridViewTextBoxColumnNdnyparnut.DataPropertyName = "ndnyparnut";
            this.dataGridViewTextBoxColumnNdgop.Name = "dataGridViewTextBoxColumnNdgop";
            this.dataGridViewTextBoxColumnNdgop.HeaderText = "ndgop";
            this.dataGridViewTextBoxColumnNdgop.DataPropertyName = "ndgop";
            this.dataGridViewTextBoxColumnNvitak.Name = "dataGridViewTextBoxColumnNvitak";
            this.dataGridViewTextBoxColumnNvitak.HeaderText = "nvitak";
            this.dataGridViewTextBoxColumnNvitak.DataPropertyName = "nvitak";
            this.dataGridViewTextBoxColumnNsurfaktant.Name = "dataGridViewTextBoxColumnNsurfaktant";
            this.dataGridViewTextBoxColumnNsurfaktant.HeaderText = "nsurfaktant";
            this.dataGridViewTextBoxColumnNsurfaktant.DataPropertyName = "nsurfaktant";
            this.dataGridViewTextBoxColumnNsurfaktantcas.Name = "dataGridViewTextBoxColumnNsurfaktantcas";
            this.dataGridViewTextBoxColumnNsurfaktantcas.HeaderText = "nsurfaktantcas";
            this.dataGridViewTextBoxColumnNsurfaktantcas.DataPropertyName = "nsurfaktantcas";
            this.dataGridViewTextBoxColumnNsurfaktantpocet.Name = "dataGridViewTextBoxColumnNsurfaktantpocet";
            this.dataGridViewTextBoxColumnNsurfaktantpocet.HeaderText = "nsurfaktantpocet";
            this.dataGridViewTextBoxColumnNsurfaktantpocet.DataPropertyName = "nsurfaktantpocet";
            this.dataGridViewTextBoxColumnNairleaklecba.Name = "dataGridViewTextBoxColumnNairleaklecba";
            this.dataGridViewTextBoxColumnNairleaklecba.HeaderText = "nairleaklecba";
            this.dataGridViewTextBoxColumnNairleaklecba.DataPropertyName = "nairleaklecba";
            this.dataGridViewTextBoxColumnNvent36.Name = "dataGridViewTextBoxColumnNvent36";
            this.dataGridViewTextBoxColumnNvent36.HeaderText = "nvent36";
            this.dataGridViewTextBoxColumnNvent36.DataPropertyName = "nvent36";
            this.dataGridViewTextBoxColumnNbpdstupen.Name = "dataGridViewTextBoxColumnNbpdstupen";
            this.dataGridViewTextBoxColumnNbpdstupen.HeaderText = "nbpdstupen";
            this.dataGridViewTextBoxColumnNbpdstupen.DataPropertyName = "nbpdstupen";
            this.dataGridViewTextBoxColumnNskrinpozn.Name = "dataGridViewTextBoxColumnNskrinpozn";
            this.dataGridViewTextBoxColumnNskrinpozn.HeaderText = "nskrinpozn";
            this.dataGridViewTextBoxColumnNskrinpozn.DataPropertyName = "nskrinpozn";
            this.dataGridViewTextBoxColumnNsluch.Name = "dataGridViewTextBoxColumnNsluch";
            this.dataGridViewTextBoxColumnNsluch.HeaderText = "nsluch";
            this.dataGridViewTextBoxColumnNsluch.DataPropertyName = "nsluch";
            this.dataGridViewTextBoxColumnNsluchmet.Name = "dataGridViewTextBoxColumnNsluchmet";
            this.dataGridViewTextBoxColumnNsluchmet.HeaderText = "nsluchmet";
            this.dataGridViewTextBoxColumnNsluchmet.DataPropertyName = "nsluchmet";
            this.dataGridViewTextBoxColumnNsluchvysl.Name = "dataGridViewTextBoxColumnNsluchvysl";
            this.dataGridViewTextBoxColumnNsluchvysl.HeaderText = "nsluchvysl";
            this.dataGridViewTextBoxColumnNsluchvysl.DataPropertyName = "nsluchvysl";
            this.dataGridViewTextBoxColumnNsluchprava.Name = "dataGridViewTextBoxColumnNsluchprava";
            this.dataGridViewTextBoxColumnNsluchprava.HeaderText = "nsluchprava";
            this.dataGridViewTextBoxColumnNsluchprava.DataPropertyName = "nsluchprava";
            this.dataGridViewTextBoxColumnNsluchleva.Name = "dataGridViewTextBoxColumnNsluchleva";
            this.dataGridViewTextBoxColumnNsluchleva.HeaderText = "nsluchleva";
            this.dataGridViewTextBoxColumnNsluchleva.DataPropertyName = "nsluchleva";
            this.dataGridViewTextBoxColumnNskrinnls.Name = "dataGridViewTextBoxColumnNskrinnls";
            this.dataGridViewTextBoxColumnNskrinnls.HeaderText = "nskrinnls";
            this.dataGridViewTextBoxColumnNskrinnls.DataPropertyName = "nskrinnls";
            this.dataGridViewTextBoxColumnNkatarakta.Name = "dataGridViewTextBoxColumnNkatarakta";
            this.dataGridViewTextBoxColumnNkatarakta.HeaderText = "nkatarakta";
            this.dataGridViewTextBoxColumnNkatarakta.DataPropertyName = "nkatarakta";
            this.dataGridViewTextBoxColumnNoxymetrie.Name = "dataGridViewTextBoxColumnNoxymetrie";
            this.dataGridViewTextBoxColumnNoxymetrie.HeaderText = "noxymetrie";
            this.dataGridViewTextBoxColumnNoxymetrie.DataPropertyName = "noxymetrie";
            this.dataGridViewTextBoxColumnNsmascid.Name = "dataGridViewTextBoxColumnNsmascid";
            this.dataGridViewTextBoxColumnNsmascid.HeaderText = "nsmascid";
            this.dataGridViewTextBoxColumnNsmascid.DataPropertyName = "nsmascid";
            this.dataGridViewTextBoxColumnNkycle.Name = "dataGridViewTextBoxColumnNkycle";
            this.dataGridViewTextBoxColumnNkycle.HeaderText = "nkycle";
            this.dataGridViewTextBoxColumnNkycle.DataPropertyName = "nkycle";
            this.dataGridViewTextBoxColumnNkoarktace.Name = "dataGridViewTextBoxColumnNkoarktace";
            this.dataGridViewTextBoxColumnNkoarktace.HeaderText = "nkoarktace";
            this.dataGridViewTextBoxColumnNkoarktace.DataPropertyName = "nkoarktace";
            this.dataGridViewTextBoxColumnNvv.Name = "dataGridViewTextBoxColumnNvv";
            this.dataGridViewTextBoxColumnNvv.HeaderText = "nvv";
            this.dataGridViewTextBoxColumnNvv.DataPropertyName = "nvv";
            this.dataGridViewTextBoxColumnNuko.Name = "dataGridViewTextBoxColumnNuko";
            this.dataGridViewTextBoxColumnNuko.HeaderText = "nuko";
            this.dataGridViewTextBoxColumnNuko.DataPropertyName = "nuko";
            this.dataGridViewTextBoxColumnNhmotp.Name = "dataGridViewTextBoxColumnNhmotp";
            this.dataGridViewTextBoxColumnNhmotp.HeaderText = "nhmotp";
            this.dataGridViewTextBoxColumnNhmotp.DataPropertyName = "nhmotp";
            this.dataGridViewTextBoxColumnNhlava.Name = "dataGridViewTextBoxColumnNhlava";
            this.dataGridViewTextBoxColumnNhlava.HeaderText = "nhlava";
            this.dataGridViewTextBoxColumnNhlava.DataPropertyName = "nhlava";
            this.dataGridViewTextBoxColumnNdelkap.Name = "dataGridViewTextBoxColumnNdelkap";
            this.dataGridViewTextBoxColumnNdelkap.HeaderText = "ndelkap";
            this.dataGridViewTextBoxColumnNdelkap.DataPropertyName = "ndelkap";
            this.dataGridViewTextBoxColumnNventp.Name = "dataGridViewTextBoxColumnNventp";
            this.dataGridViewTextBoxColumnNventp.HeaderText = "nventp";
            this.dataGridViewTextBoxColumnNventp.DataPropertyName = "nventp";
            this.dataGridViewTextBoxColumnNvyziv.Name = "dataGridViewTextBoxColumnNvyziv";
            this.dataGridViewTextBoxColumnNvyziv.HeaderText = "nvyziv";
            this.dataGridViewTextBoxColumnNvyziv.DataPropertyName = "nvyziv";
            this.dataGridViewTextBoxColumnNduvuk.Name = "dataGridViewTextBoxColumnNduvuk";
            this.dataGridViewTextBoxColumnNduvuk.HeaderText = "nduvuk";
            this.dataGridViewTextBoxColumnNduvuk.DataPropertyName = "nduvuk";
            this.dataGridViewTextBoxColumnNicoprel.Name = "dataGridViewTextBoxColumnNicoprel";
            this.dataGridViewTextBoxColumnNicoprel.HeaderText = "nicoprel";
            this.dataGridViewTextBoxColumnNicoprel.DataPropertyName = "nicoprel";
            this.dataGridViewTextBoxColumnNpczprel.Name = "dataGridViewTextBoxColumnNpczprel";
            this.dataGridViewTextBoxColumnNpczprel.HeaderText = "npczprel";
            this.dataGridViewTextBoxColumnNpczprel.DataPropertyName = "npczprel";
            this.dataGridViewTextBoxColumnNprekladduvod.Name = "dataGridViewTextBoxColumnNprekladduvod";
            this.dataGridViewTextBoxColumnNprekladduvod.HeaderText = "nprekladduvod";
            this.dataGridViewTextBoxColumnNprekladduvod.DataPropertyName = "nprekladduvod";
            this.dataGridViewTextBoxColumnNumrti.Name = "dataGridViewTextBoxColumnNumrti";
            this.dataGridViewTextBoxColumnNumrti.HeaderText = "numrti";
            this.dataGridViewTextBoxColumnNumrti.DataPropertyName = "numrti";
            this.dataGridViewTextBoxColumnNprenatpece.Name = "dataGridViewTextBoxColumnNprenatpece";
            this.dataGridViewTextBoxColumnNprenatpece.HeaderText = "nprenatpece";
            this.dataGridViewTextBoxColumnNprenatpece.DataPropertyName = "nprenatpece";
            this.dataGridViewTextBoxColumnNantenmagn.Name = "dataGridViewTextBoxColumnNantenmagn";
            this.dataGridViewTextBoxColumnNantenmagn.HeaderText = "nantenmagn";
            this.dataGridViewTextBoxColumnNantenmagn.DataPropertyName = "nantenmagn";
            this.dataGridViewTextBoxColumnNantenster.Name = "dataGridViewTextBoxColumnNantenster";
            this.dataGridViewTextBoxColumnNantenster.HeaderText = "nantenster";
            this.dataGridViewTextBoxColumnNantenster.DataPropertyName = "nantenster";
            this.dataGridViewTextBoxColumnNrustrest.Name = "dataGridViewTextBoxColumnNrustrest";
            this.dataGridViewTextBoxColumnNrustrest.HeaderText = "nrustrest";
            this.dataGridViewTextBoxColumnNrustrest.DataPropertyName = "nrustrest";
            this.dataGridViewTextBoxColumnNdiabetes.Name = "dataGridViewTextBoxColumnNdiabetes";
            this.dataGridViewTextBoxColumnNdiabetes.HeaderText = "ndiabetes";
            this.dataGridViewTextBoxColumnNdiabetes.DataPropertyName = "ndiabetes";
            this.dataGridViewTextBoxColumnNhypertenze.Name = "dataGridViewTextBoxColumnNhypertenze";
            this.dataGridViewTextBoxColumnNhypertenze.HeaderText = "nhypertenze";
            this.dataGridViewTextBoxColumnNhypertenze.DataPropertyName = "nhypertenze";
            this.dataGridViewTextBoxColumnNpredcasduvod.Name = "dataGridViewTextBoxColumnNpredcasduvod";
            this.dataGridViewTextBoxColumnNpredcasduvod.HeaderText = "npredcasduvod";
            this.dataGridViewTextBoxColumnNpredcasduvod.DataPropertyName = "npredcasduvod";
            this.dataGridViewTextBoxColumnNzanet.Name = "dataGridViewTextBoxColumnNzanet";
            this.dataGridViewTextBoxColumnNzanet.HeaderText = "nzanet";
            this.dataGridViewTextBoxColumnNzanet.DataPropertyName = "nzanet";
            this.dataGridViewTextBoxColumnNintervence.Name = "dataGridViewTextBoxColumnNintervence";
            this.dataGridViewTextBoxColumnNintervence.HeaderText = "nintervence";
            this.dataGridViewTextBoxColumnNintervence.DataPropertyName = "nintervence";
            this.dataGridViewTextBoxColumnNivf.Name = "dataGridViewTextBoxColumnNivf";
            this.dataGridViewTextBoxColumnNivf.HeaderText = "nivf";
            this.dataGridViewTextBoxColumnNivf.DataPropertyName = "nivf";
            this.dataGridViewTextBoxColumnNfio.Name = "dataGridViewTextBoxColumnNfio";
            this.dataGridViewTextBoxColumnNfio.HeaderText = "nfio";
            this.dataGridViewTextBoxColumnNfio.DataPropertyName = "nfio";
            this.dataGridViewTextBoxColumnNpivhst.Name = "dataGridViewTextBoxColumnNpivhst";
            this.dataGridViewTextBoxColumnNpivhst.HeaderText = "npivhst";
            this.dataGridViewTextBoxColumnNpivhst.DataPropertyName = "npivhst";
            this.dataGridViewTextBoxColumnNkranmorb.Name = "dataGridViewTextBoxColumnNkranmorb";
            this.dataGridViewTextBoxColumnNkranmorb.HeaderText = "nkranmorb";
            this.dataGridViewTextBoxColumnNkranmorb.DataPropertyName = "nkranmorb";
            this.dataGridViewTextBoxColumnNplusd.Name = "dataGridViewTextBoxColumnNplusd";
            this.dataGridViewTextBoxColumnNplusd.HeaderText = "nplusd";
            this.dataGridViewTextBoxColumnNplusd.DataPropertyName = "nplusd";
            this.dataGridViewTextBoxColumnNsepsecasnaet.Name = "dataGridViewTextBoxColumnNsepsecasnaet";
            this.dataGridViewTextBoxColumnNsepsecasnaet.HeaderText = "nsepsecasnaet";
            this.dataGridViewTextBoxColumnNsepsecasnaet.DataPropertyName = "nsepsecasnaet";
            this.dataGridViewTextBoxColumnNsepsecasnaatb.Name = "dataGridViewTextBoxColumnNsepsecasnaatb";
            this.dataGridViewTextBoxColumnNsepsecasnaatb.HeaderText = "nsepsecasnaatb";
            this.dataGridViewTextBoxColumnNsepsecasnaatb.DataPropertyName = "nsepsecasnaatb";
            this.dataGridViewTextBoxColumnNsepsecasnatyp.Name = "dataGridViewTextBoxColumnNsepsecasnatyp";
            this.dataGridViewTextBoxColumnNsepsecasnatyp.HeaderText = "nsepsecasnatyp";
            this.dataGridViewTextBoxColumnNsepsecasnatyp.DataPropertyName = "nsepsecasnatyp";
            this.dataGridViewTextBoxColumnNsepsepozdniet.Name = "dataGridViewTextBoxColumnNsepsepozdniet";
            this.dataGridViewTextBoxColumnNsepsepozdniet.HeaderText = "nsepsepozdniet";
            this.dataGridViewTextBoxColumnNsepsepozdniet.DataPropertyName = "nsepsepozdniet";
            this.dataGridViewTextBoxColumnNprodesbl.Name = "dataGridViewTextBoxColumnNprodesbl";
            this.dataGridViewTextBoxColumnNprodesbl.HeaderText = "nprodesbl";
            this.dataGridViewTextBoxColumnNprodesbl.DataPropertyName = "nprodesbl";
            this.dataGridViewTextBoxColumnNsepsepozdniatb.Name = "dataGridViewTextBoxColumnNsepsepozdniatb";
            this.dataGridViewTextBoxColumnNsepsepozdniatb.HeaderText = "nsepsepozdniatb";
            this.dataGridViewTextBoxColumnNsepsepozdniatb.DataPropertyName = "nsepsepozdniatb";
            this.dataGridViewTextBoxColumnNderivaty.Name = "dataGridViewTextBoxColumnNderivaty";
            this.dataGridViewTextBoxColumnNderivaty.HeaderText = "nderivaty";
            this.dataGridViewTextBoxColumnNderivaty.DataPropertyName = "nderivaty";
            this.dataGridViewTextBoxColumnNuac.Name = "dataGridViewTextBoxColumnNuac";
            this.dataGridViewTextBoxColumnNuac.HeaderText = "nuac";
            this.dataGridViewTextBoxColumnNuac.DataPropertyName = "nuac";
            this.dataGridViewTextBoxColumnNuacdny.Name = "dataGridViewTextBoxColumnNuacdny";
            this.dataGridViewTextBoxColumnNuacdny.HeaderText = "nuacdny";
            this.dataGridViewTextBoxColumnNuacdny.DataPropertyName = "nuacdny";
            this.dataGridViewTextBoxColumnNuvc.Name = "dataGridViewTextBoxColumnNuvc";
            this.dataGridViewTextBoxColumnNuvc.HeaderText = "nuvc";
            this.dataGridViewTextBoxColumnNuvc.DataPropertyName = "nuvc";
            this.dataGridViewTextBoxColumnNuvcdny.Name = "dataGridViewTextBoxColumnNuvcdny";
            this.dataGridViewTextBoxColumnNuvcdny.HeaderText = "nuvcdny";
            this.dataGridViewTextBoxColumnNuvcdny.DataPropertyName = "nuvcdny";
            this.dataGridViewTextBoxColumnNcvk.Name = "dataGridViewTextBoxColumnNcvk";
            this.dataGridViewTextBoxColumnNcvk.HeaderText = "ncvk";
            this.dataGridViewTextBoxColumnNcvk.DataPropertyName = "ncvk";
            this.dataGridViewTextBoxColumnNcvkdny.Name = "dataGridViewTextBoxColumnNcvkdny";
            this.dataGridViewTextBoxColumnNcvkdny.HeaderText = "ncvkdny";
            this.dataGridViewTextBoxColumnNcvkdny.DataPropertyName = "ncvkdny";
            this.dataGridViewTextBoxColumnNdghlavni.Name = "dataGridViewTextBoxColumnNdghlavni";
            this.dataGridViewTextBoxColumnNdghlavni.HeaderText = "ndghlavni";
            this.dataGridViewTextBoxColumnNdghlavni.DataPropertyName = "ndghlavni";
            this.dataGridViewExNrnar.Name = "dataGridViewExNrnar";
            this.dataGridViewExNrnar.Location = new System.Drawing.Point(5,26);
            this.dataGridViewExNrnar.Size = new System.Drawing.Size(550,0);
            this.dataGridViewExNrnar.AllowUserToAddRows = false;
            this.dataGridViewExNrnar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left|System.Windows.Forms.AnchorStyles.Right|System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Bottom)));
            this.dataGridViewExNrnar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExNrnar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExNrnar.InitDragDropSupport();
            this.dataGridViewExNrnar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]{this.dataGridViewTextBoxColumnNpecesal, this.dataGridViewTextBoxColumnNlecsal, this.dataGridViewTextBoxColumnNapgar, this.dataGridViewTextBoxColumnNlecodd, this.dataGridViewTextBoxColumnNnem, this.dataGridViewTextBoxColumnNskrin, this.dataGridViewTextBoxColumnNdgvv, this.dataGridViewTextBoxColumnNdgvedlejsi, this.dataGridViewTextBoxColumnNintervencejaka, this.dataGridViewTextBoxColumnNkortikobpd, this.dataGridViewTextBoxColumnNhspdater, this.dataGridViewTextBoxColumnNhypotenzeter, this.dataGridViewTextBoxColumnNkomplgit, this.dataGridViewTextBoxColumnNnropter, this.dataGridViewTextBoxColumnNsepsepozdnityp, this.dataGridViewTextBoxColumnNkrevder, this.dataGridViewTextBoxColumnNzprava, this.dataGridViewTextBoxColumnNcispor, this.dataGridViewTextBoxColumnNdvojcata, this.dataGridViewTextBoxColumnNcetteh, this.dataGridViewTextBoxColumnNpord, this.dataGridViewTextBoxColumnNrcd, this.dataGridViewTextBoxColumnNrcm, this.dataGridViewTextBoxColumnNrnaro, this.dataGridViewTextBoxColumnNbydlm, this.dataGridViewTextBoxColumnNobecm, this.dataGridViewTextBoxColumnNorp, this.dataGridViewTextBoxColumnNstaobc, this.dataGridViewTextBoxColumnNstaobcmatka, this.dataGridViewTextBoxColumnNporod, this.dataGridViewTextBoxColumnNzpusob, this.dataGridViewTextBoxColumnNpoloha, this.dataGridViewTextBoxColumnNnar, this.dataGridViewTextBoxColumnNnarmatka, this.dataGridViewTextBoxColumnNjmenomatka, this.dataGridViewTextBoxColumnNprijmenimatka, this.dataGridViewTextBoxColumnNzemepobytmatka, this.dataGridViewTextBoxColumnNpobytcrmatka, this.dataGridViewTextBoxColumnNvital, this.dataGridViewTextBoxColumnNpohl, this.dataGridViewTextBoxColumnNhmot, this.dataGridViewTextBoxColumnNobvod, this.dataGridViewTextBoxColumnNdelka, this.dataGridViewTextBoxColumnNgesta, this.dataGridViewTextBoxColumnNgestadny, this.dataGridViewTextBoxColumnNpri, this.dataGridViewTextBoxColumnNteplotap, this.dataGridViewTextBoxColumnNdnyupv, this.dataGridViewTextBoxColumnNdnyniv, this.dataGridViewTextBoxColumnNdnyatb, this.dataGridViewTextBoxColumnNdnyo2, this.dataGridViewTextBoxColumnNdnyparnut, this.dataGridViewTextBoxColumnNdgop, this.dataGridViewTextBoxColumnNvitak, this.dataGridViewTextBoxColumnNsurfaktant, this.dataGridViewTextBoxColumnNsurfaktantcas, this.dataGridViewTextBoxColumnNsurfaktantpocet, this.dataGridViewTextBoxColumnNairleaklecba, this.dataGridViewTextBoxColumnNvent36, this.dataGridViewTextBoxColumnNbpdstupen, this.dataGridViewTextBoxColumnNskrinpozn, this.dataGridViewTextBoxColumnNsluch, this.dataGridViewTextBoxColumnNsluchmet, this.dataGridViewTextBoxColumnNsluchvysl, this.dataGridViewTextBoxColumnNsluchprava, this.dataGridViewTextBoxColumnNsluchleva, this.dataGridViewTextBoxColumnNskrinnls, this.dataGridViewTextBoxColumnNkatarakta, this.dataGridViewTextBoxColumnNoxymetrie, this.dataGridViewTextBoxColumnNsmascid, this.dataGridViewTextBoxColumnNkycle, this.dataGridViewTextBoxColumnNkoarktace, this.dataGridViewTextBoxColumnNvv, this.dataGridViewTextBoxColumnNuko, this.dataGridViewTextBoxColumnNhmotp, this.dataGridViewTextBoxColumnNhlava, this.dataGridViewTextBoxColumnNdelkap, this.dataGridViewTextBoxColumnNventp, this.dataGridViewTextBoxColumnNvyziv, this.dataGridViewTextBoxColumnNduvuk, this.dataGridViewTextBoxColumnNicoprel, this.dataGridViewTextBoxColumnNpczprel, this.dataGridViewTextBoxColumnNprekladduvod, this.dataGridViewTextBoxColumnNumrti, this.dataGridViewTextBoxColumnNprenatpece, this.dataGridViewTextBoxColumnNantenmagn, this.dataGridViewTextBoxColumnNantenster, this.dataGridViewTextBoxColumnNrustrest, this.dataGridViewTextBoxColumnNdiabetes, this.dataGridViewTextBoxColumnNhypertenze, this.dataGridViewTextBoxColumnNpredcasduvod, this.dataGridViewTextBoxColumnNzanet, this.dataGridViewTextBoxColumnNintervence, this.dataGridViewTextBoxColumnNivf, this.dataGridViewTextBoxColumnNfio, this.dataGridViewTextBoxColumnNpivhst, this.dataGridViewTextBoxColumnNkranmorb, this.dataGridViewTextBoxColumnNplusd, this.dataGridViewTextBoxColumnNsepsecasnaet, this.dataGridViewTextBoxColumnNsepsecasnaatb, this.dataGridViewTextBoxColumnNsepsecasnatyp, this.dataGridViewTextBoxColumnNsepsepozdniet, this.dataGridViewTextBoxColumnNprodesbl, this.dataGridViewTextBoxColumnNsepsepozdniatb, this.dataGridViewTextBoxColumnNderivaty, this.dataGridViewTextBoxColumnNuac, this.dataGridViewTextBoxColumnNuacdny, this.dataGridViewTextBoxColumnNuvc, this.dataGridViewTextBoxColumnNuvcdny, this.dataGridViewTextBoxColumnNcvk, this.dataGridViewTextBoxColumnNcvkdny, this.dataGridViewTextBoxColumnNdghlavni});
            this.dataGridViewExNrnar.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.dataGridViewExNrnar.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.label_textBoxNico.Name = "label_textBoxNico";
            this.label_textBoxNico.Location = new System.Drawing.Point(5,26);
            this.label_textBoxNico.Size = new System.Drawing.Size(150,21);
            this.label_textBoxNico.Text = "IČO (identifikační číslo zdravotnického zařízení)";
            this.label_textBoxNico.AutoEllipsis = true;
            this.label_textBoxNico.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.label_textBoxNico.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.textBoxNico.Name = "textBoxNico";
            this.textBoxNico.Location = new System.Drawing.Point(156,26);
            this.textBoxNico.Size = new System.Drawing.Size(300,21);
            this.textBoxNico.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxNico.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.textBoxNico.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelNicoError.Name = "labelNicoError";
            this.labelNicoError.Location = new System.Drawing.Point(457,26);
            this.labelNicoError.Size = new System.Drawing.Size(150,21);
            this.labelNicoError.AutoEllipsis = true;
            this.labelNicoError.ForeColor = System.Drawing.Color.Red;
            this.labelNicoError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelNicoError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.label_textBoxNpcz.Name = "label_textBoxNpcz";
            this.label_textBoxNpcz.Location = new System.Drawing.Point(5,47);
            this.label_textBoxNpcz.Size = new System.Drawing.Size(150,21);
            this.label_textBoxNpcz.Text = "PČZ (pořadové číslo zdravotnického zařízení)";
            this.label_textBoxNpcz.AutoEllipsis = true;
            this.label_textBoxNpcz.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.label_textBoxNpcz.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.textBoxNpcz.Name = "textBoxNpcz";
            this.textBoxNpcz.Location = new System.Drawing.Point(156,47);
            this.textBoxNpcz.Size = new System.Drawing.Size(300,21);
            this.textBoxNpcz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxNpcz.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.textBoxNpcz.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelNpczError.Name = "labelNpczError";
            this.labelNpczError.Location = new System.Drawing.Point(457,47);
            this.labelNpczError.Size = new System.Drawing.Size(150,21);
            this.labelNpczError.AutoEllipsis = true;
            this.labelNpczError.ForeColor = System.Drawing.Color.Red;
            this.labelNpczError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelNpczError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.label_textBoxNpcpd.Name = "label_textBoxNpcpd";
            this.label_textBoxNpcpd.Location = new System.Drawing.Point(5,68);
            this.label_textBoxNpcpd.Size = new System.Drawing.Size(150,21);
            this.label_textBoxNpcpd.Text = "PČDP (pořadové číslo detašovaného pracoviště)";
            this.label_textBoxNpcpd.AutoEllipsis = true;
            this.label_textBoxNpcpd.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.label_textBoxNpcpd.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.textBoxNpcpd.Name = "textBoxNpcpd";
            this.textBoxNpcpd.Location = new System.Drawing.Point(156,68);
            this.textBoxNpcpd.Size = new System.Drawing.Size(300,21);
            this.textBoxNpcpd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxNpcpd.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.textBoxNpcpd.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelNpcpdError.Name = "labelNpcpdError";
            this.labelNpcpdError.Location = new System.Drawing.Point(457,68);
            this.labelNpcpdError.Size = new System.Drawing.Size(150,21);
            this.labelNpcpdError.AutoEllipsis = true;
            this.labelNpcpdError.ForeColor = System.Drawing.Color.Red;
            this.labelNpcpdError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelNpcpdError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.label_textBoxNodd.Name = "label_textBoxNodd";
            this.label_textBoxNodd.Location = new System.Drawing.Point(5,89);
            this.label_textBoxNodd.Size = new System.Drawing.Size(150,21);
            this.label_textBoxNodd.Text = "Posledních 5 znaků kódu oddělení z číselníku ZdravotnickeOddeleni";
            this.label_textBoxNodd.AutoEllipsis = true;
            this.label_textBoxNodd.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.label_textBoxNodd.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.textBoxNodd.Name = "textBoxNodd";
            this.textBoxNodd.Location = new System.Drawing.Point(156,89);
            this.textBoxNodd.Size = new System.Drawing.Size(300,21);
            this.textBoxNodd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxNodd.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.textBoxNodd.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelNoddError.Name = "labelNoddError";
            this.labelNoddError.Location = new System.Drawing.Point(457,89);
            this.labelNoddError.Size = new System.Drawing.Size(150,21);
            this.labelNoddError.AutoEllipsis = true;
            this.labelNoddError.ForeColor = System.Drawing.Color.Red;
            this.labelNoddError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
            this.labelNoddError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5,5,5,5);
            this.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.ClientSize = new System.Drawing.Size(610,115);
            this.Name = "userControlNrnType";
            this.Text = "userControlNrnType";
            this.ResumeLayout(false);
        }

        static Action<nrnType> _nrnarAdd;
        public static Action<nrnType> nrnarAdd {
            get=> _nrnarAdd;
            set=> _nrnarAdd=value;
        }
        static Func<nrnType, nrnarType, Task<bool>> _nrnarRemove;
        public static Func<nrnType, nrnarType, Task<bool>> nrnarRemove {
            get=> _nrnarRemove;
            set=> _nrnarRemove=value;
        }
        nrnType _model;
        public nrnType Model {
            get=> _model;
            set=> _model=value;
        }
        public override IValidatable Validatable {
            get=> Model;
        }
        ValidationProfile _profile;
        public override ValidationProfile Profile {
            get=> _profile;
            set=> _profile=value;
        }
        EventHandler nrnarDoubleClick;
        EventHandler linkLabelExClick, textBoxNicoTextChanged, textBoxNpczTextChanged, textBoxNpcpdTextChanged, textBoxNoddTextChanged;
        KeyEventHandler textBoxNicoKeyUp, textBoxNpczKeyUp, textBoxNpcpdKeyUp, textBoxNoddKeyUp;
        ListChangedEventHandler nrnarListChanged;
        PropertyChangedEventHandler modelPropertyChanged;
        public UserControlNrnType() {
            InitializeComponent();
        }
        public override void Bind(IValidatable model) {
            BindExact((nrnType)model);
        }
        public void BindExact(nrnType model) {
            if(Model==model) return;
            if(Model!=null) {
                Model.nrnar.ListChanged-=nrnarListChanged;
                Model.PropertyChanged-=modelPropertyChanged;
            }
            linkLabelEx.Click-=linkLabelExClick;
            textBoxNico.TextChanged-=textBoxNicoTextChanged;
            textBoxNico.KeyUp-=textBoxNicoKeyUp;
            textBoxNpcz.TextChanged-=textBoxNpczTextChanged;
            textBoxNpcz.KeyUp-=textBoxNpczKeyUp;
            textBoxNpcpd.TextChanged-=textBoxNpcpdTextChanged;
            textBoxNpcpd.KeyUp-=textBoxNpcpdKeyUp;
            textBoxNodd.TextChanged-=textBoxNoddTextChanged;
            textBoxNodd.KeyUp-=textBoxNoddKeyUp;
            Model=model;
            linkLabelEx.Click+=linkLabelExClick=(o2, e2)=> {
                UserControlDataGridView control;
                control=new UserControlDataGridView() {
                    Anchor= AnchorStyles.Top|AnchorStyles.Bottom|AnchorStyles.Left|AnchorStyles.Right,
                };
                Action edit;
                edit=()=> {
                    if(dataGridViewExNrnar.SelectedRows.Count>0) {
                        var selected= (nrnarType)dataGridViewExNrnar.SelectedRows[0].DataBoundItem;
                        var user_control= new UserControlNrnarType() {
                            Profile= Profile,
                            Ctx= Ctx,
                        };
                        user_control.BindExact(selected);
                        var dg= new FormDialog(user_control) {
                            Text="Zpráva o novorozenci",
                        };
                        dg.ShowDialog();
                    }
                };
                if(nrnarDoubleClick!=null) dataGridViewExNrnar.DoubleClick-=nrnarDoubleClick;
                nrnarDoubleClick=(o, e)=>edit();
                dataGridViewExNrnar.DoubleClick+=nrnarDoubleClick;
                control.ButtonEdit.Click+=(o, e)=>edit();
                control.ButtonAdd.Click+=(o, e)=> {
                    var user_control= new UserControlNrnarType() {
                        Profile= Profile,
                        Ctx= Ctx,
                    };
                    user_control.BindExact(new nrnarType() {__Parent=Model});
                    var dg= new FormDialog(user_control) {
                        Text="Zpráva o novorozenci",
                    };
                    if(dg.ShowDialog()==DialogResult.OK) Model.nrnar.Add(user_control.Model);
                };
                control.ButtonDelete.Click+=(o, e)=> {
                    foreach(DataGridViewRow item in dataGridViewExNrnar.SelectedRows) {
                        dataGridViewExNrnar.Rows.Remove(item);
                    }
                };
                dataGridViewExNrnar.Dock= DockStyle.Fill;
                control.PanelDgv.Controls.Add(dataGridViewExNrnar);
                var dialog= new FormDialog(control) {
                    Text="Zpráva o novorozenci",
                };
                dialog.ShowDialog();
            };
            dataGridViewExNrnar.DataSource=Model.nrnar;
            SetValidationResult(Model.ValidateNico, labelNicoError);
            textBoxNico.Text= Model.nico;
            textBoxNico.TextChanged+=textBoxNicoTextChanged=(o, e)=> TextBoxNicoChanged();
            textBoxNico.KeyUp+=textBoxNicoKeyUp=(o, e)=> TextBoxNicoChanged();
            SetValidationResult(Model.ValidateNpcz, labelNpczError);
            textBoxNpcz.Text= Model.npcz;
            textBoxNpcz.TextChanged+=textBoxNpczTextChanged=(o, e)=> TextBoxNpczChanged();
            textBoxNpcz.KeyUp+=textBoxNpczKeyUp=(o, e)=> TextBoxNpczChanged();
            SetValidationResult(Model.ValidateNpcpd, labelNpcpdError);
            textBoxNpcpd.Text= Model.npcpd;
            textBoxNpcpd.TextChanged+=textBoxNpcpdTextChanged=(o, e)=> TextBoxNpcpdChanged();
            textBoxNpcpd.KeyUp+=textBoxNpcpdKeyUp=(o, e)=> TextBoxNpcpdChanged();
            SetValidationResult(Model.ValidateNodd, labelNoddError);
            textBoxNodd.Text= Model.nodd;
            textBoxNodd.TextChanged+=textBoxNoddTextChanged=(o, e)=> TextBoxNoddChanged();
            textBoxNodd.KeyUp+=textBoxNoddKeyUp=(o, e)=> TextBoxNoddChanged();
            linkLabelEx.Text="nrnar"+ (Model.nrnar.Any() ? " ("+Model.nrnar.Count()+")" : "");
            Model.nrnar.ListChanged+=nrnarListChanged=(o, e)=> linkLabelEx.Text="nrnar"+ (Model.nrnar.Any() ? " ("+Model.nrnar.Count()+")" : "");
            model.PropertyChanged+=modelPropertyChanged=(o, e)=> {
                if(e.PropertyName=="nico") {
                    textBoxNico.Text= Model.nico;
                    SetValidationResult(Model.ValidateNico, labelNicoError);
                } else if(e.PropertyName=="npcz") {
                    textBoxNpcz.Text= Model.npcz;
                    SetValidationResult(Model.ValidateNpcz, labelNpczError);
                } else if(e.PropertyName=="npcpd") {
                    textBoxNpcpd.Text= Model.npcpd;
                    SetValidationResult(Model.ValidateNpcpd, labelNpcpdError);
                } else if(e.PropertyName=="nodd") {
                    textBoxNodd.Text= Model.nodd;
                    SetValidationResult(Model.ValidateNodd, labelNoddError);
                }
            };
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }
        public void TextBoxNicoChanged() {
            Model.nico=textBoxNico.Text=="" ? null : textBoxNico.Text;
            SetValidationResult(Model.ValidateNico, labelNicoError);
        }
        public void TextBoxNpczChanged() {
            Model.npcz=textBoxNpcz.Text=="" ? null : textBoxNpcz.Text;
            SetValidationResult(Model.ValidateNpcz, labelNpczError);
        }
        public void TextBoxNpcpdChanged() {
            Model.npcpd=textBoxNpcpd.Text=="" ? null : textBoxNpcpd.Text;
            SetValidationResult(Model.ValidateNpcpd, labelNpcpdError);
        }
        public void TextBoxNoddChanged() {
            Model.nodd=textBoxNodd.Text=="" ? null : textBoxNodd.Text;
            SetValidationResult(Model.ValidateNodd, labelNoddError);
        }
        public override string ToString() {
            var fields= new [] {
                ""+components,
                ""+linkLabelEx,
                ""+dataGridViewTextBoxColumnNpecesal,
                ""+dataGridViewTextBoxColumnNlecsal,
                ""+dataGridViewTextBoxColumnNapgar,
                ""+dataGridViewTextBoxColumnNlecodd,
                ""+dataGridViewTextBoxColumnNnem,
                ""+dataGridViewTextBoxColumnNskrin,
                ""+dataGridViewTextBoxColumnNdgvv,
                ""+dataGridViewTextBoxColumnNdgvedlejsi,
                ""+dataGridViewTextBoxColumnNintervencejaka,
                ""+dataGridViewTextBoxColumnNkortikobpd,
                ""+dataGridViewTextBoxColumnNhspdater,
                ""+dataGridViewTextBoxColumnNhypotenzeter,
                ""+dataGridViewTextBoxColumnNkomplgit,
                ""+dataGridViewTextBoxColumnNnropter,
                ""+dataGridViewTextBoxColumnNsepsepozdnityp,
                ""+dataGridViewTextBoxColumnNkrevder,
                ""+dataGridViewTextBoxColumnNzprava,
                ""+dataGridViewTextBoxColumnNcispor,
                ""+dataGridViewTextBoxColumnNdvojcata,
                ""+dataGridViewTextBoxColumnNcetteh,
                ""+dataGridViewTextBoxColumnNpord,
                ""+dataGridViewTextBoxColumnNrcd,
                ""+dataGridViewTextBoxColumnNrcm,
                ""+dataGridViewTextBoxColumnNrnaro,
                ""+dataGridViewTextBoxColumnNbydlm,
                ""+dataGridViewTextBoxColumnNobecm,
                ""+dataGridViewTextBoxColumnNorp,
                ""+dataGridViewTextBoxColumnNstaobc,
                ""+dataGridViewTextBoxColumnNstaobcmatka,
                ""+dataGridViewTextBoxColumnNporod,
                ""+dataGridViewTextBoxColumnNzpusob,
                ""+dataGridViewTextBoxColumnNpoloha,
                ""+dataGridViewTextBoxColumnNnar,
                ""+dataGridViewTextBoxColumnNnarmatka,
                ""+dataGridViewTextBoxColumnNjmenomatka,
                ""+dataGridViewTextBoxColumnNprijmenimatka,
                ""+dataGridViewTextBoxColumnNzemepobytmatka,
                ""+dataGridViewTextBoxColumnNpobytcrmatka,
                ""+dataGridViewTextBoxColumnNvital,
                ""+dataGridViewTextBoxColumnNpohl,
                ""+dataGridViewTextBoxColumnNhmot,
                ""+dataGridViewTextBoxColumnNobvod,
                ""+dataGridViewTextBoxColumnNdelka,
                ""+dataGridViewTextBoxColumnNgesta,
                ""+dataGridViewTextBoxColumnNgestadny,
                ""+dataGridViewTextBoxColumnNpri,
                ""+dataGridViewTextBoxColumnNteplotap,
                ""+dataGridViewTextBoxColumnNdnyupv,
                ""+dataGridViewTextBoxColumnNdnyniv,
                ""+dataGridViewTextBoxColumnNdnyatb,
                ""+dataGridViewTextBoxColumnNdnyo2,
                ""+dataGridViewTextBoxColumnNdnyparnut,
                ""+dataGridViewTextBoxColumnNdgop,
                ""+dataGridViewTextBoxColumnNvitak,
                ""+dataGridViewTextBoxColumnNsurfaktant,
                ""+dataGridViewTextBoxColumnNsurfaktantcas,
                ""+dataGridViewTextBoxColumnNsurfaktantpocet,
                ""+dataGridViewTextBoxColumnNairleaklecba,
                ""+dataGridViewTextBoxColumnNvent36,
                ""+dataGridViewTextBoxColumnNbpdstupen,
                ""+dataGridViewTextBoxColumnNskrinpozn,
                ""+dataGridViewTextBoxColumnNsluch,
                ""+dataGridViewTextBoxColumnNsluchmet,
                ""+dataGridViewTextBoxColumnNsluchvysl,
                ""+dataGridViewTextBoxColumnNsluchprava,
                ""+dataGridViewTextBoxColumnNsluchleva,
                ""+dataGridViewTextBoxColumnNskrinnls,
                ""+dataGridViewTextBoxColumnNkatarakta,
                ""+dataGridViewTextBoxColumnNoxymetrie,
                ""+dataGridViewTextBoxColumnNsmascid,
                ""+dataGridViewTextBoxColumnNkycle,
                ""+dataGridViewTextBoxColumnNkoarktace,
                ""+dataGridViewTextBoxColumnNvv,
                ""+dataGridViewTextBoxColumnNuko,
                ""+dataGridViewTextBoxColumnNhmotp,
                ""+dataGridViewTextBoxColumnNhlava,
                ""+dataGridViewTextBoxColumnNdelkap,
                ""+dataGridViewTextBoxColumnNventp,
                ""+dataGridViewTextBoxColumnNvyziv,
                ""+dataGridViewTextBoxColumnNduvuk,
                ""+dataGridViewTextBoxColumnNicoprel,
                ""+dataGridViewTextBoxColumnNpczprel,
                ""+dataGridViewTextBoxColumnNprekladduvod,
                ""+dataGridViewTextBoxColumnNumrti,
                ""+dataGridViewTextBoxColumnNprenatpece,
                ""+dataGridViewTextBoxColumnNantenmagn,
                ""+dataGridViewTextBoxColumnNantenster,
                ""+dataGridViewTextBoxColumnNrustrest,
                ""+dataGridViewTextBoxColumnNdiabetes,
                ""+dataGridViewTextBoxColumnNhypertenze,
                ""+dataGridViewTextBoxColumnNpredcasduvod,
                ""+dataGridViewTextBoxColumnNzanet,
                ""+dataGridViewTextBoxColumnNintervence,
                ""+dataGridViewTextBoxColumnNivf,
                ""+dataGridViewTextBoxColumnNfio,
                ""+dataGridViewTextBoxColumnNpivhst,
                ""+dataGridViewTextBoxColumnNkranmorb,
                ""+dataGridViewTextBoxColumnNplusd,
                ""+dataGridViewTextBoxColumnNsepsecasnaet,
                ""+dataGridViewTextBoxColumnNsepsecasnaatb,
                ""+dataGridViewTextBoxColumnNsepsecasnatyp,
                ""+dataGridViewTextBoxColumnNsepsepozdniet,
                ""+dataGridViewTextBoxColumnNprodesbl,
                ""+dataGridViewTextBoxColumnNsepsepozdniatb,
                ""+dataGridViewTextBoxColumnNderivaty,
                ""+dataGridViewTextBoxColumnNuac,
                ""+dataGridViewTextBoxColumnNuacdny,
                ""+dataGridViewTextBoxColumnNuvc,
                ""+dataGridViewTextBoxColumnNuvcdny,
                ""+dataGridViewTextBoxColumnNcvk,
                ""+dataGridViewTextBoxColumnNcvkdny,
                ""+dataGridViewTextBoxColumnNdghlavni,
                ""+dataGridViewExNrnar,
                ""+label_textBoxNico,
                ""+textBoxNico,
                ""+labelNicoError,
                ""+label_textBoxNpcz,
                ""+textBoxNpcz,
                ""+labelNpczError,
                ""+label_textBoxNpcpd,
                ""+textBoxNpcpd,
                ""+labelNpcpdError,
                ""+label_textBoxNodd,
                ""+textBoxNodd,
                ""+labelNoddError,
            };
            return fields.Where(o=>o!="").Join(", ");
        }
    }
}

namespace eZpravaWindowsServiceGui
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.službaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.instalovatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.odinstalovatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nastaveníToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editovatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.otevřítSložkuToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.načístConfigZeSouboruToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.otevřítSložkuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oProgramuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.webToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aktualizovatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelSpustit = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelZastavit = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelWeboveRozhrani = new System.Windows.Forms.ToolStripStatusLabel();
            this.Identita = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelHttps = new System.Windows.Forms.ToolStripStatusLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.službaToolStripMenuItem,
            this.nastaveníToolStripMenuItem,
            this.logyToolStripMenuItem,
            this.oProgramuToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(525, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // službaToolStripMenuItem
            // 
            this.službaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.instalovatToolStripMenuItem,
            this.odinstalovatToolStripMenuItem});
            this.službaToolStripMenuItem.Name = "službaToolStripMenuItem";
            this.službaToolStripMenuItem.Size = new System.Drawing.Size(53, 20);
            this.službaToolStripMenuItem.Text = "Služba";
            this.službaToolStripMenuItem.DropDownOpening += new System.EventHandler(this.SlužbaToolStripMenuItemDropDownOpening);
            // 
            // instalovatToolStripMenuItem
            // 
            this.instalovatToolStripMenuItem.Name = "instalovatToolStripMenuItem";
            this.instalovatToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.instalovatToolStripMenuItem.Text = "Instalovat...";
            this.instalovatToolStripMenuItem.Click += new System.EventHandler(this.InstalovatToolStripMenuItemClick);
            // 
            // odinstalovatToolStripMenuItem
            // 
            this.odinstalovatToolStripMenuItem.Name = "odinstalovatToolStripMenuItem";
            this.odinstalovatToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.odinstalovatToolStripMenuItem.Text = "Odinstalovat";
            this.odinstalovatToolStripMenuItem.Click += new System.EventHandler(this.OdinstalovatToolStripMenuItemClick);
            // 
            // nastaveníToolStripMenuItem
            // 
            this.nastaveníToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editovatToolStripMenuItem,
            this.otevřítSložkuToolStripMenuItem1,
            this.načístConfigZeSouboruToolStripMenuItem});
            this.nastaveníToolStripMenuItem.Name = "nastaveníToolStripMenuItem";
            this.nastaveníToolStripMenuItem.Size = new System.Drawing.Size(71, 20);
            this.nastaveníToolStripMenuItem.Text = "Nastavení";
            // 
            // editovatToolStripMenuItem
            // 
            this.editovatToolStripMenuItem.Name = "editovatToolStripMenuItem";
            this.editovatToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.editovatToolStripMenuItem.Text = "Editovat...";
            this.editovatToolStripMenuItem.Click += new System.EventHandler(this.EditovatToolStripMenuItemClick);
            // 
            // otevřítSložkuToolStripMenuItem1
            // 
            this.otevřítSložkuToolStripMenuItem1.Name = "otevřítSložkuToolStripMenuItem1";
            this.otevřítSložkuToolStripMenuItem1.Size = new System.Drawing.Size(214, 22);
            this.otevřítSložkuToolStripMenuItem1.Text = "Otevřít složku configu...";
            this.otevřítSložkuToolStripMenuItem1.Click += new System.EventHandler(this.OtevřítSložkuToolStripMenuItem1Click);
            // 
            // načístConfigZeSouboruToolStripMenuItem
            // 
            this.načístConfigZeSouboruToolStripMenuItem.Name = "načístConfigZeSouboruToolStripMenuItem";
            this.načístConfigZeSouboruToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.načístConfigZeSouboruToolStripMenuItem.Text = "Načíst config ze souboru...";
            this.načístConfigZeSouboruToolStripMenuItem.Click += new System.EventHandler(this.NačístConfigZeSouboruToolStripMenuItemClick);
            // 
            // logyToolStripMenuItem
            // 
            this.logyToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.otevřítSložkuToolStripMenuItem,
            this.windowsToolStripMenuItem});
            this.logyToolStripMenuItem.Name = "logyToolStripMenuItem";
            this.logyToolStripMenuItem.Size = new System.Drawing.Size(45, 20);
            this.logyToolStripMenuItem.Text = "Logy";
            // 
            // otevřítSložkuToolStripMenuItem
            // 
            this.otevřítSložkuToolStripMenuItem.Name = "otevřítSložkuToolStripMenuItem";
            this.otevřítSložkuToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.otevřítSložkuToolStripMenuItem.Text = "Otevřít složku...";
            this.otevřítSložkuToolStripMenuItem.Click += new System.EventHandler(this.OtevřítSložkuToolStripMenuItemClick);
            // 
            // windowsToolStripMenuItem
            // 
            this.windowsToolStripMenuItem.Name = "windowsToolStripMenuItem";
            this.windowsToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.windowsToolStripMenuItem.Text = "Windows...";
            this.windowsToolStripMenuItem.Click += new System.EventHandler(this.WindowsToolStripMenuItemClick);
            // 
            // oProgramuToolStripMenuItem
            // 
            this.oProgramuToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.webToolStripMenuItem,
            this.aktualizovatToolStripMenuItem});
            this.oProgramuToolStripMenuItem.Name = "oProgramuToolStripMenuItem";
            this.oProgramuToolStripMenuItem.Size = new System.Drawing.Size(84, 20);
            this.oProgramuToolStripMenuItem.Text = "O programu";
            // 
            // webToolStripMenuItem
            // 
            this.webToolStripMenuItem.Name = "webToolStripMenuItem";
            this.webToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.webToolStripMenuItem.Text = "Web...";
            this.webToolStripMenuItem.Click += new System.EventHandler(this.WebToolStripMenuItemClick);
            // 
            // aktualizovatToolStripMenuItem
            // 
            this.aktualizovatToolStripMenuItem.Name = "aktualizovatToolStripMenuItem";
            this.aktualizovatToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.aktualizovatToolStripMenuItem.Text = "Stáhnout aktualizaci...";
            this.aktualizovatToolStripMenuItem.Click += new System.EventHandler(this.AktualizovatToolStripMenuItemClick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelStatus,
            this.toolStripStatusLabelSpustit,
            this.toolStripStatusLabelZastavit,
            this.toolStripStatusLabelWeboveRozhrani,
            this.Identita,
            this.toolStripStatusLabelHttps});
            this.statusStrip1.Location = new System.Drawing.Point(0, 147);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(525, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabelStatus
            // 
            this.toolStripStatusLabelStatus.Name = "toolStripStatusLabelStatus";
            this.toolStripStatusLabelStatus.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabelSpustit
            // 
            this.toolStripStatusLabelSpustit.IsLink = true;
            this.toolStripStatusLabelSpustit.Name = "toolStripStatusLabelSpustit";
            this.toolStripStatusLabelSpustit.Size = new System.Drawing.Size(43, 17);
            this.toolStripStatusLabelSpustit.Text = "Spustit";
            this.toolStripStatusLabelSpustit.Visible = false;
            this.toolStripStatusLabelSpustit.Click += new System.EventHandler(this.ToolStripStatusLabelSpustitClick);
            // 
            // toolStripStatusLabelZastavit
            // 
            this.toolStripStatusLabelZastavit.IsLink = true;
            this.toolStripStatusLabelZastavit.Name = "toolStripStatusLabelZastavit";
            this.toolStripStatusLabelZastavit.Size = new System.Drawing.Size(48, 17);
            this.toolStripStatusLabelZastavit.Text = "Zastavit";
            this.toolStripStatusLabelZastavit.Visible = false;
            this.toolStripStatusLabelZastavit.Click += new System.EventHandler(this.ToolStripStatusLabelZastavitClick);
            // 
            // toolStripStatusLabelWeboveRozhrani
            // 
            this.toolStripStatusLabelWeboveRozhrani.IsLink = true;
            this.toolStripStatusLabelWeboveRozhrani.Name = "toolStripStatusLabelWeboveRozhrani";
            this.toolStripStatusLabelWeboveRozhrani.Size = new System.Drawing.Size(96, 17);
            this.toolStripStatusLabelWeboveRozhrani.Text = "Webové rozhraní";
            this.toolStripStatusLabelWeboveRozhrani.Visible = false;
            this.toolStripStatusLabelWeboveRozhrani.Click += new System.EventHandler(this.ToolStripStatusLabelWeboveRozhraniClick);
            // 
            // Identita
            // 
            this.Identita.Name = "Identita";
            this.Identita.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabelHttps
            // 
            this.toolStripStatusLabelHttps.IsLink = true;
            this.toolStripStatusLabelHttps.Name = "toolStripStatusLabelHttps";
            this.toolStripStatusLabelHttps.Size = new System.Drawing.Size(41, 17);
            this.toolStripStatusLabelHttps.Text = "HTTPS";
            this.toolStripStatusLabelHttps.Visible = false;
            this.toolStripStatusLabelHttps.Click += new System.EventHandler(this.ToolStripStatusLabelHttpsClick);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.Timer1Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(525, 169);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.Text = "Služba eZpráva - ovládací panel";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem službaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem instalovatToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nastaveníToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editovatToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem otevřítSložkuToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelStatus;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelWeboveRozhrani;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripMenuItem odinstalovatToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelSpustit;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelZastavit;
        private System.Windows.Forms.ToolStripMenuItem aktualizovatToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel Identita;
        private System.Windows.Forms.ToolStripMenuItem windowsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oProgramuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem webToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem otevřítSložkuToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem načístConfigZeSouboruToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelHttps;



    }
}

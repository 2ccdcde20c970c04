namespace id.go.torlator.mhdoc.Views.Admin
{
    partial class MainAdmin
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.MenuData = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDataOpd = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDataPegawai = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuMutasiPegawai = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuFormatSurat = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuImageSign = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuEvent = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuAbsensiEvent = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSimak = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuMonitoringSurat = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuVerifikasiSurat = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuPengaturan = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuUbahPassword = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuPengaturanApi = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuPengaturanData = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuPengaturanSign = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuKeluar = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuPengumuman = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuServiceDesk = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.MenuData, this.MenuPengaturan });
            this.menuStrip1.Name = "menuStrip1";
            // 
            // MenuData
            // 
            this.MenuData.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.MenuDataOpd, this.MenuDataPegawai, this.MenuMutasiPegawai, this.MenuFormatSurat, this.MenuImageSign, this.MenuEvent, this.MenuAbsensiEvent, this.MenuSimak, this.MenuPengumuman, this.MenuServiceDesk, this.MenuMonitoringSurat, this.MenuVerifikasiSurat });
            this.MenuData.Name = "MenuData";
            this.MenuData.Text = "Data";
            // 
            // MenuDataOpd
            // 
            this.MenuDataOpd.Name = "MenuDataOpd";
            this.MenuDataOpd.Text = "Data OPD";
            this.MenuDataOpd.Click += new System.EventHandler(this.MenuDataOpd_Click);
            // 
            // MenuDataPegawai
            // 
            this.MenuDataPegawai.Name = "MenuDataPegawai";
            this.MenuDataPegawai.Text = "Data Pegawai";
            this.MenuDataPegawai.Click += new System.EventHandler(this.MenuDataPegawai_Click);
            // 
            // MenuMutasiPegawai
            // 
            this.MenuMutasiPegawai.Name = "MenuMutasiPegawai";
            this.MenuMutasiPegawai.Text = "Mutasi Pegawai";
            this.MenuMutasiPegawai.Click += new System.EventHandler(this.MenuMutasiPegawai_Click);
            // 
            // MenuFormatSurat
            // 
            this.MenuFormatSurat.Name = "MenuFormatSurat";
            this.MenuFormatSurat.Text = "Format Surat";
            this.MenuFormatSurat.Click += new System.EventHandler(this.MenuFormatSurat_Click);
            // 
            // MenuImageSign
            // 
            this.MenuImageSign.Name = "MenuImageSign";
            this.MenuImageSign.Text = "Tanda Tangan Pegawai";
            this.MenuImageSign.Click += new System.EventHandler(this.MenuImageSign_Click);
            // 
            // MenuEvent
            // 
            this.MenuEvent.Name = "MenuEvent";
            this.MenuEvent.Text = "Event";
            this.MenuEvent.Click += new System.EventHandler(this.MenuEvent_Click);
            // 
            // MenuAbsensiEvent
            // 
            this.MenuAbsensiEvent.Name = "MenuAbsensiEvent";
            this.MenuAbsensiEvent.Text = "Absensi Event";
            this.MenuAbsensiEvent.Click += new System.EventHandler(this.MenuAbsensiEvent_Click);
            // 
            // MenuSimak
            // 
            this.MenuSimak.Name = "MenuSimak";
            this.MenuSimak.Text = "CCTV (SIMAK)";
            this.MenuSimak.Click += new System.EventHandler(this.MenuSimak_Click);
            // 
            // MenuPengumuman
            // 
            this.MenuPengumuman.Name = "MenuPengumuman";
            this.MenuPengumuman.Text = "Pengumuman";
            this.MenuPengumuman.Click += new System.EventHandler(this.MenuPengumuman_Click);
            // 
            // MenuServiceDesk
            // 
            this.MenuServiceDesk.Name = "MenuServiceDesk";
            this.MenuServiceDesk.Text = "Service Desk";
            this.MenuServiceDesk.Click += new System.EventHandler(this.MenuServiceDesk_Click);
            this.MenuMonitoringSurat.Name = "MenuMonitoringSurat";
            this.MenuMonitoringSurat.Text = "Monitoring Surat per OPD";
            this.MenuMonitoringSurat.Click += new System.EventHandler(this.MenuMonitoringSurat_Click);
            this.MenuVerifikasiSurat.Name = "MenuVerifikasiSurat";
            this.MenuVerifikasiSurat.Text = "Verifikasi Surat";
            this.MenuVerifikasiSurat.Click += new System.EventHandler(this.MenuVerifikasiSurat_Click);
            // 
            // MenuPengaturan
            // 
            this.MenuPengaturan.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.MenuUbahPassword, this.MenuPengaturanApi, this.MenuPengaturanData, this.MenuPengaturanSign, this.menuSeparator1, this.MenuKeluar });
            this.MenuPengaturan.Name = "MenuPengaturan";
            this.MenuPengaturan.Text = "Pengaturan";
            // 
            // MenuUbahPassword
            // 
            this.MenuUbahPassword.Name = "MenuUbahPassword";
            this.MenuUbahPassword.Text = "Ubah Password";
            this.MenuUbahPassword.Click += new System.EventHandler(this.MenuUbahPassword_Click);
            // 
            // MenuPengaturanApi
            // 
            this.MenuPengaturanApi.Name = "MenuPengaturanApi";
            this.MenuPengaturanApi.Text = "Pengaturan API";
            this.MenuPengaturanApi.Click += new System.EventHandler(this.MenuPengaturanApi_Click);
            // 
            // MenuPengaturanData
            // 
            this.MenuPengaturanData.Name = "MenuPengaturanData";
            this.MenuPengaturanData.Text = "Pengaturan Data";
            this.MenuPengaturanData.Click += new System.EventHandler(this.MenuPengaturanData_Click);
            // 
            // MenuPengaturanSign
            // 
            this.MenuPengaturanSign.Name = "MenuPengaturanSign";
            this.MenuPengaturanSign.Text = "Pengaturan eSign";
            this.MenuPengaturanSign.Click += new System.EventHandler(this.MenuPengaturanSign_Click);
            // 
            // MenuKeluar
            // 
            this.MenuKeluar.Name = "MenuKeluar";
            this.MenuKeluar.Text = "Keluar";
            this.MenuKeluar.Click += new System.EventHandler(this.MenuKeluar_Click);
            // 
            // MainAdmin
            // 
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainAdmin";
            this.Text = "e-Office - Administrator";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem MenuData;
        private System.Windows.Forms.ToolStripMenuItem MenuPengumuman;
        private System.Windows.Forms.ToolStripMenuItem MenuServiceDesk;
        private System.Windows.Forms.ToolStripMenuItem MenuDataOpd;
        private System.Windows.Forms.ToolStripMenuItem MenuDataPegawai;
        private System.Windows.Forms.ToolStripMenuItem MenuMutasiPegawai;
        private System.Windows.Forms.ToolStripMenuItem MenuFormatSurat;
        private System.Windows.Forms.ToolStripMenuItem MenuImageSign;
        private System.Windows.Forms.ToolStripMenuItem MenuEvent;
        private System.Windows.Forms.ToolStripMenuItem MenuAbsensiEvent;
        private System.Windows.Forms.ToolStripMenuItem MenuSimak;
        private System.Windows.Forms.ToolStripMenuItem MenuMonitoringSurat;
        private System.Windows.Forms.ToolStripMenuItem MenuVerifikasiSurat;
        private System.Windows.Forms.ToolStripMenuItem MenuPengaturan;
        private System.Windows.Forms.ToolStripMenuItem MenuUbahPassword;
        private System.Windows.Forms.ToolStripMenuItem MenuPengaturanApi;
        private System.Windows.Forms.ToolStripMenuItem MenuPengaturanData;
        private System.Windows.Forms.ToolStripMenuItem MenuPengaturanSign;
        private System.Windows.Forms.ToolStripSeparator menuSeparator1;
        private System.Windows.Forms.ToolStripMenuItem MenuKeluar;
    }
}

namespace id.go.torlator.mhdoc.Views.Opd
{
    partial class MainOpd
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
            this.MenuSurat = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSuratMasuk = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDisposisiSuratMasuk = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuKirimDokumen = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDisposisiKirimDokumen = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCutiPegawai = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuFormatSurat = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuTandaTangan = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSuratKeluar = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDisposisiSuratKeluar = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuEvent = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuAbsensiEvent = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuMultiDokumen = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDataMultiDokumen = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuMultiDokumenMasuk = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuArsip = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuVerifikasiSurat = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuKenpa = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDataKenpa = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuKenpaMasuk = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuAkun = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuUbahPassword = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuKeluar = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuPengumuman = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuServiceDesk = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.MenuData, this.MenuSurat, this.MenuMultiDokumen, this.MenuKenpa, this.MenuAkun });
            this.menuStrip1.Name = "menuStrip1";
            // 
            // MenuData
            // 
            this.MenuData.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.MenuCutiPegawai, this.MenuFormatSurat, this.MenuEvent, this.MenuAbsensiEvent, this.MenuPengumuman, this.MenuServiceDesk });
            this.MenuData.Name = "MenuData";
            this.MenuData.Text = "Data";
            // 
            // MenuCutiPegawai
            // 
            this.MenuCutiPegawai.Name = "MenuCutiPegawai";
            this.MenuCutiPegawai.Text = "Cuti Pegawai";
            this.MenuCutiPegawai.Click += new System.EventHandler(this.MenuCutiPegawai_Click);
            // 
            // MenuSurat
            // 
            this.MenuSurat.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.MenuSuratMasuk, this.MenuDisposisiSuratMasuk, this.MenuSuratKeluar, this.MenuDisposisiSuratKeluar,
                this.MenuKirimDokumen, this.MenuDisposisiKirimDokumen, this.MenuArsip, this.MenuVerifikasiSurat });
            this.MenuSurat.Name = "MenuSurat";
            this.MenuSurat.Text = "Surat";
            this.MenuSuratMasuk.Name = "MenuSuratMasuk";
            this.MenuSuratMasuk.Text = "Surat Masuk";
            this.MenuSuratMasuk.Click += new System.EventHandler(this.MenuSuratMasuk_Click);
            this.MenuDisposisiSuratMasuk.Name = "MenuDisposisiSuratMasuk";
            this.MenuDisposisiSuratMasuk.Text = "Disposisi Surat Masuk";
            this.MenuDisposisiSuratMasuk.Click += new System.EventHandler(this.MenuDisposisiSuratMasuk_Click);
            this.MenuKirimDokumen.Name = "MenuKirimDokumen";
            this.MenuKirimDokumen.Text = "Kirim Dokumen";
            this.MenuKirimDokumen.Click += new System.EventHandler(this.MenuKirimDokumen_Click);
            this.MenuDisposisiKirimDokumen.Name = "MenuDisposisiKirimDokumen";
            this.MenuDisposisiKirimDokumen.Text = "Disposisi Kirim Dokumen";
            this.MenuDisposisiKirimDokumen.Click += new System.EventHandler(this.MenuDisposisiKirimDokumen_Click);
            this.MenuArsip.Name = "MenuArsip";
            this.MenuArsip.Text = "Arsip Surat";
            this.MenuArsip.Click += new System.EventHandler(this.MenuArsip_Click);
            this.MenuVerifikasiSurat.Name = "MenuVerifikasiSurat";
            this.MenuVerifikasiSurat.Text = "Verifikasi Surat";
            this.MenuVerifikasiSurat.Click += new System.EventHandler(this.MenuVerifikasiSurat_Click);
            // 
            // MenuFormatSurat
            // 
            this.MenuFormatSurat.Name = "MenuFormatSurat";
            this.MenuFormatSurat.Text = "Format Surat";
            this.MenuFormatSurat.Click += new System.EventHandler(this.MenuFormatSurat_Click);
            // 
            // MenuSuratKeluar
            // 
            this.MenuSuratKeluar.Name = "MenuSuratKeluar";
            this.MenuSuratKeluar.Text = "Surat Keluar";
            this.MenuSuratKeluar.Click += new System.EventHandler(this.MenuSuratKeluar_Click);
            // 
            // MenuDisposisiSuratKeluar
            // 
            this.MenuDisposisiSuratKeluar.Name = "MenuDisposisiSuratKeluar";
            this.MenuDisposisiSuratKeluar.Text = "Disposisi Surat Keluar";
            this.MenuDisposisiSuratKeluar.Click += new System.EventHandler(this.MenuDisposisiSuratKeluar_Click);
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
            // 
            // MenuMultiDokumen
            // 
            this.MenuMultiDokumen.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.MenuDataMultiDokumen, this.MenuMultiDokumenMasuk });
            this.MenuMultiDokumen.Name = "MenuMultiDokumen";
            this.MenuMultiDokumen.Text = "Multi Dokumen";
            this.MenuDataMultiDokumen.Name = "MenuDataMultiDokumen";
            this.MenuDataMultiDokumen.Text = "Daftar Multi Dokumen";
            this.MenuDataMultiDokumen.Click += new System.EventHandler(this.MenuDataMultiDokumen_Click);
            this.MenuMultiDokumenMasuk.Name = "MenuMultiDokumenMasuk";
            this.MenuMultiDokumenMasuk.Text = "Disposisi";
            this.MenuMultiDokumenMasuk.Click += new System.EventHandler(this.MenuMultiDokumenMasuk_Click);
            // 
            // MenuKenpa
            // 
            this.MenuKenpa.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.MenuDataKenpa, this.MenuKenpaMasuk });
            this.MenuKenpa.Name = "MenuKenpa";
            this.MenuKenpa.Text = "Kenpa";
            this.MenuDataKenpa.Name = "MenuDataKenpa";
            this.MenuDataKenpa.Text = "Daftar Kenpa";
            this.MenuDataKenpa.Click += new System.EventHandler(this.MenuDataKenpa_Click);
            this.MenuKenpaMasuk.Name = "MenuKenpaMasuk";
            this.MenuKenpaMasuk.Text = "Disposisi";
            this.MenuKenpaMasuk.Click += new System.EventHandler(this.MenuKenpaMasuk_Click);
            // 
            // MenuAkun
            // 
            this.MenuAkun.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.MenuUbahPassword, this.MenuTandaTangan, this.menuSeparator1, this.MenuKeluar });
            this.MenuAkun.Name = "MenuAkun";
            this.MenuAkun.Text = "Akun";
            // 
            // MenuUbahPassword
            // 
            this.MenuUbahPassword.Name = "MenuUbahPassword";
            this.MenuUbahPassword.Text = "Ubah Password";
            this.MenuUbahPassword.Click += new System.EventHandler(this.MenuUbahPassword_Click);
            // 
            // MenuTandaTangan
            // 
            this.MenuTandaTangan.Name = "MenuTandaTangan";
            this.MenuTandaTangan.Text = "Tanda Tangan Saya";
            this.MenuTandaTangan.Click += new System.EventHandler(this.MenuTandaTangan_Click);
            // 
            // MenuKeluar
            // 
            this.MenuKeluar.Name = "MenuKeluar";
            this.MenuKeluar.Text = "Keluar";
            this.MenuKeluar.Click += new System.EventHandler(this.MenuKeluar_Click);
            // 
            // MainOpd
            // 
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainOpd";
            this.Text = "e-Office - OPD";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem MenuData;
        private System.Windows.Forms.ToolStripMenuItem MenuPengumuman;
        private System.Windows.Forms.ToolStripMenuItem MenuServiceDesk;
        private System.Windows.Forms.ToolStripMenuItem MenuCutiPegawai;
        private System.Windows.Forms.ToolStripMenuItem MenuSurat;
        private System.Windows.Forms.ToolStripMenuItem MenuSuratMasuk;
        private System.Windows.Forms.ToolStripMenuItem MenuDisposisiSuratMasuk;
        private System.Windows.Forms.ToolStripMenuItem MenuKirimDokumen;
        private System.Windows.Forms.ToolStripMenuItem MenuDisposisiKirimDokumen;
        private System.Windows.Forms.ToolStripMenuItem MenuFormatSurat;
        private System.Windows.Forms.ToolStripMenuItem MenuTandaTangan;
        private System.Windows.Forms.ToolStripMenuItem MenuSuratKeluar;
        private System.Windows.Forms.ToolStripMenuItem MenuDisposisiSuratKeluar;
        private System.Windows.Forms.ToolStripMenuItem MenuEvent;
        private System.Windows.Forms.ToolStripMenuItem MenuAbsensiEvent;
        private System.Windows.Forms.ToolStripMenuItem MenuMultiDokumen;
        private System.Windows.Forms.ToolStripMenuItem MenuDataMultiDokumen;
        private System.Windows.Forms.ToolStripMenuItem MenuMultiDokumenMasuk;
        private System.Windows.Forms.ToolStripMenuItem MenuArsip;
        private System.Windows.Forms.ToolStripMenuItem MenuVerifikasiSurat;
        private System.Windows.Forms.ToolStripMenuItem MenuKenpa;
        private System.Windows.Forms.ToolStripMenuItem MenuDataKenpa;
        private System.Windows.Forms.ToolStripMenuItem MenuKenpaMasuk;
        private System.Windows.Forms.ToolStripMenuItem MenuAkun;
        private System.Windows.Forms.ToolStripMenuItem MenuUbahPassword;
        private System.Windows.Forms.ToolStripSeparator menuSeparator1;
        private System.Windows.Forms.ToolStripMenuItem MenuKeluar;
    }
}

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
            this.MenuCutiPegawai = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuMultiDokumen = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDataMultiDokumen = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuMultiDokumenMasuk = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuMultiDokumenTerkirim = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuKenpa = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDataKenpa = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuKenpaMasuk = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuKenpaTerkirim = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuAkun = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuUbahPassword = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuKeluar = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.MenuData, this.MenuMultiDokumen, this.MenuKenpa, this.MenuAkun });
            this.menuStrip1.Name = "menuStrip1";
            // 
            // MenuData
            // 
            this.MenuData.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.MenuCutiPegawai });
            this.MenuData.Name = "MenuData";
            this.MenuData.Text = "Data";
            // 
            // MenuCutiPegawai
            // 
            this.MenuCutiPegawai.Name = "MenuCutiPegawai";
            this.MenuCutiPegawai.Text = "Cuti Pegawai";
            this.MenuCutiPegawai.Click += new System.EventHandler(this.MenuCutiPegawai_Click);
            // 
            // MenuMultiDokumen
            // 
            this.MenuMultiDokumen.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.MenuDataMultiDokumen, this.MenuMultiDokumenMasuk, this.MenuMultiDokumenTerkirim });
            this.MenuMultiDokumen.Name = "MenuMultiDokumen";
            this.MenuMultiDokumen.Text = "Multi Dokumen";
            this.MenuDataMultiDokumen.Name = "MenuDataMultiDokumen";
            this.MenuDataMultiDokumen.Text = "Daftar Multi Dokumen";
            this.MenuDataMultiDokumen.Click += new System.EventHandler(this.MenuDataMultiDokumen_Click);
            this.MenuMultiDokumenMasuk.Name = "MenuMultiDokumenMasuk";
            this.MenuMultiDokumenMasuk.Text = "Disposisi Masuk";
            this.MenuMultiDokumenMasuk.Click += new System.EventHandler(this.MenuMultiDokumenMasuk_Click);
            this.MenuMultiDokumenTerkirim.Name = "MenuMultiDokumenTerkirim";
            this.MenuMultiDokumenTerkirim.Text = "Disposisi Terkirim";
            this.MenuMultiDokumenTerkirim.Click += new System.EventHandler(this.MenuMultiDokumenTerkirim_Click);
            // 
            // MenuKenpa
            // 
            this.MenuKenpa.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.MenuDataKenpa, this.MenuKenpaMasuk, this.MenuKenpaTerkirim });
            this.MenuKenpa.Name = "MenuKenpa";
            this.MenuKenpa.Text = "Kenpa";
            this.MenuDataKenpa.Name = "MenuDataKenpa";
            this.MenuDataKenpa.Text = "Daftar Kenpa";
            this.MenuDataKenpa.Click += new System.EventHandler(this.MenuDataKenpa_Click);
            this.MenuKenpaMasuk.Name = "MenuKenpaMasuk";
            this.MenuKenpaMasuk.Text = "Disposisi Masuk";
            this.MenuKenpaMasuk.Click += new System.EventHandler(this.MenuKenpaMasuk_Click);
            this.MenuKenpaTerkirim.Name = "MenuKenpaTerkirim";
            this.MenuKenpaTerkirim.Text = "Disposisi Terkirim";
            this.MenuKenpaTerkirim.Click += new System.EventHandler(this.MenuKenpaTerkirim_Click);
            // 
            // MenuAkun
            // 
            this.MenuAkun.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.MenuUbahPassword, this.menuSeparator1, this.MenuKeluar });
            this.MenuAkun.Name = "MenuAkun";
            this.MenuAkun.Text = "Akun";
            // 
            // MenuUbahPassword
            // 
            this.MenuUbahPassword.Name = "MenuUbahPassword";
            this.MenuUbahPassword.Text = "Ubah Password";
            this.MenuUbahPassword.Click += new System.EventHandler(this.MenuUbahPassword_Click);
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
        private System.Windows.Forms.ToolStripMenuItem MenuCutiPegawai;
        private System.Windows.Forms.ToolStripMenuItem MenuMultiDokumen;
        private System.Windows.Forms.ToolStripMenuItem MenuDataMultiDokumen;
        private System.Windows.Forms.ToolStripMenuItem MenuMultiDokumenMasuk;
        private System.Windows.Forms.ToolStripMenuItem MenuMultiDokumenTerkirim;
        private System.Windows.Forms.ToolStripMenuItem MenuKenpa;
        private System.Windows.Forms.ToolStripMenuItem MenuDataKenpa;
        private System.Windows.Forms.ToolStripMenuItem MenuKenpaMasuk;
        private System.Windows.Forms.ToolStripMenuItem MenuKenpaTerkirim;
        private System.Windows.Forms.ToolStripMenuItem MenuAkun;
        private System.Windows.Forms.ToolStripMenuItem MenuUbahPassword;
        private System.Windows.Forms.ToolStripSeparator menuSeparator1;
        private System.Windows.Forms.ToolStripMenuItem MenuKeluar;
    }
}

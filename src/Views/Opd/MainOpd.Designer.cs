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
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.MenuData, this.MenuAkun });
            this.menuStrip1.Name = "menuStrip1";
            // 
            // MenuData
            // 
            this.MenuData.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.MenuCutiPegawai, this.MenuPengumuman, this.MenuServiceDesk });
            this.MenuData.Name = "MenuData";
            this.MenuData.Text = "Data";
            // 
            // MenuCutiPegawai
            // 
            this.MenuCutiPegawai.Name = "MenuCutiPegawai";
            this.MenuCutiPegawai.Text = "Cuti Pegawai";
            this.MenuCutiPegawai.Click += new System.EventHandler(this.MenuCutiPegawai_Click);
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
        private System.Windows.Forms.ToolStripMenuItem MenuPengumuman;
        private System.Windows.Forms.ToolStripMenuItem MenuServiceDesk;
        private System.Windows.Forms.ToolStripMenuItem MenuCutiPegawai;
        private System.Windows.Forms.ToolStripMenuItem MenuAkun;
        private System.Windows.Forms.ToolStripMenuItem MenuUbahPassword;
        private System.Windows.Forms.ToolStripSeparator menuSeparator1;
        private System.Windows.Forms.ToolStripMenuItem MenuKeluar;
    }
}

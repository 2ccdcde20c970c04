/*
 * Shows, replaces and deletes the signature image the controller stores for IdUser. On load it
 * copies NamaUser and NikUser into the labels, then downloads the stored image into a random temp
 * folder and shows it, or shows a placeholder when none exists. Clicking the picture picks a JPEG,
 * which the upload button sends for IdUser; the delete button removes the stored image and clears
 * the pick. IdUser, NamaUser and NikUser must be set before the form loads, since they are read
 * only from the Load handler onward.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Properties;
using Syncfusion.Windows.Forms.Tools;

namespace id.go.torlator.mhdoc.Views.Opd.Pegawai
{
    public sealed class InputImageSign : Form
    {
        public int IdUser;
        public string NamaUser;
        public string NikUser;

        private readonly SignController _controller = new SignController();
        private readonly NotifHelper _notif = new NotifHelper();
        /// <summary>
        /// A random name under the temp path keeps this form's download apart from others;
        /// GetSignImage deletes the folder recursively after reading the file.
        /// </summary>
        private readonly string _tempFolder = Path.GetTempPath() + Path.GetRandomFileName();
        /// <summary>
        /// Path of the JPEG picked in this form; it stays null until a pick and returns to null
        /// after a delete, which makes ValidasiInput block the upload.
        /// </summary>
        private string _fileName;

        private IContainer components;
        private GradientPanel PanelWindowTitle;
        private Label LabelH1;
        private Label LabelH2;
        private Label LabelDinasKel;
        private Label LabelKet;
        private Label label6;
        private Guna.UI2.WinForms.Guna2Button ButtonSimpan;
        private Guna.UI2.WinForms.Guna2Button ButtonHapus;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape ShapeButtonBar;
        private Guna.UI2.WinForms.Guna2Button ButtonOpen;
        private Guna.UI2.WinForms.Guna2Panel PanelMutasiKe;
        private Label LabelNamaPegawai;
        private Label LabelNikPegawai;
        private PictureBox PictureBoxSign;
        private Guna.UI2.WinForms.Guna2ControlBox ButtonClose;
        private Guna.UI2.WinForms.Guna2BorderlessForm BorderlessForm1;
        private Guna.UI2.WinForms.Guna2DragControl DragControl1;

        public InputImageSign()
        {
            InitializeComponent();
            BackColor = Globals.PrimaryBgColor;
            ShapeButtonBar.FillColor = Globals.PrimaryButtonBar;
        }

        private bool ValidasiInput()
        {
            try
            {
                // The exception only routes the message into the warning box below; returning
                // false makes the upload handler stop before calling the controller.
                if (_fileName == null) throw new Exception("Pilih file foto/gambar eSign Pegawai.");
                return true;
            }
            catch (Exception ex)
            {
                _notif.MsgBoxWarning(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// A null result means no stored signature exists, so the placeholder image is shown
        /// instead. The image is read into memory, so the downloaded copy and its folder can go.
        /// </summary>
        private async void GetSignImage()
        {
            // InitData does not await this method, so the form shows with its labels set while the
            // download is still running.
            var result = await _controller.DownloadSignFile(_tempFolder, IdUser, this);
            PictureBoxSign.Image = result == null ? Resources.no_image : Image.FromStream(new MemoryStream(File.ReadAllBytes(result)));
            if (Directory.Exists(_tempFolder)) Directory.Delete(_tempFolder, true);
        }

        private void InitData()
        {
            LabelNamaPegawai.Text = NamaUser;
            LabelNikPegawai.Text = NikUser;
            GetSignImage();
        }

        private void InputImageSign_Load(object sender, EventArgs e)
        {
            InitData();
        }

        private async void ButtonSimpan_Click(object sender, EventArgs e)
        {
            if (!ValidasiInput()) return;
            // A false response leaves the dialog open with the pick intact so the user can try
            // again; only a true response closes it.
            var response = await _controller.UploadSignFile(IdUser, _fileName, this);
            if (!response) return;
            Close();
        }

        private async void ButtonHapus_Click(object sender, EventArgs e)
        {
            // If the controller reports failure, both the shown image and the picked path are
            // kept.
            if (!await _controller.HapusSignFile(IdUser, this)) return;
            _fileName = null;
            PictureBoxSign.Image = Resources.no_image;
        }

        private void PictureBoxSign_Click(object sender, EventArgs e)
        {
            using var op = new OpenFileDialog
            {
                Title = @"Pilih file Sign",
                Filter = @"JPEG file|*.jpg"
            };
            // Cancelling the dialog keeps the earlier pick and image.
            if (op.ShowDialog() != DialogResult.OK) return;
            _fileName = op.FileName;
            // Read into memory so the chosen file stays free; the image shown before is released.
            var shown = PictureBoxSign.Image;
            PictureBoxSign.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(op.FileName)));
            shown?.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(InputImageSign));
            PanelWindowTitle = new GradientPanel();
            ButtonClose = new Guna.UI2.WinForms.Guna2ControlBox();
            LabelH1 = new Label();
            LabelH2 = new Label();
            LabelDinasKel = new Label();
            LabelKet = new Label();
            label6 = new Label();
            ButtonSimpan = new Guna.UI2.WinForms.Guna2Button();
            ButtonHapus = new Guna.UI2.WinForms.Guna2Button();
            shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            ShapeButtonBar = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            ButtonOpen = new Guna.UI2.WinForms.Guna2Button();
            PanelMutasiKe = new Guna.UI2.WinForms.Guna2Panel();
            LabelNikPegawai = new Label();
            LabelNamaPegawai = new Label();
            BorderlessForm1 = new Guna.UI2.WinForms.Guna2BorderlessForm(components);
            DragControl1 = new Guna.UI2.WinForms.Guna2DragControl(components);
            PictureBoxSign = new PictureBox();
            ((ISupportInitialize)PanelWindowTitle).BeginInit();
            PanelWindowTitle.SuspendLayout();
            PanelMutasiKe.SuspendLayout();
            ((ISupportInitialize)PictureBoxSign).BeginInit();
            SuspendLayout();
            // 
            // PanelWindowTitle
            // 
            PanelWindowTitle.BackColor = Color.Transparent;
            PanelWindowTitle.Border3DStyle = Border3DStyle.Flat;
            PanelWindowTitle.BorderColor = Color.Silver;
            PanelWindowTitle.BorderSides = Border3DSide.Bottom;
            PanelWindowTitle.BorderStyle = BorderStyle.None;
            PanelWindowTitle.Controls.Add(ButtonClose);
            PanelWindowTitle.Controls.Add(LabelH1);
            PanelWindowTitle.Controls.Add(LabelH2);
            PanelWindowTitle.Dock = DockStyle.Top;
            PanelWindowTitle.Location = new Point(0, 0);
            PanelWindowTitle.Name = "PanelWindowTitle";
            PanelWindowTitle.Size = new Size(534, 45);
            PanelWindowTitle.TabIndex = 9;
            // 
            // ButtonClose
            // 
            ButtonClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ButtonClose.Animated = true;
            ButtonClose.BackColor = Color.Transparent;
            ButtonClose.BorderRadius = 7;
            ButtonClose.Cursor = Cursors.Hand;
            ButtonClose.CustomizableEdges.BottomRight = false;
            ButtonClose.CustomizableEdges.TopLeft = false;
            ButtonClose.FillColor = Color.FromArgb(197, 39, 38);
            ButtonClose.HoverState.Parent = ButtonClose;
            ButtonClose.IconColor = Color.White;
            ButtonClose.Location = new Point(485, -1);
            ButtonClose.Name = "ButtonClose";
            ButtonClose.ShadowDecoration.Parent = ButtonClose;
            ButtonClose.Size = new Size(50, 27);
            ButtonClose.TabIndex = 65;
            ButtonClose.TabStop = false;
            // 
            // LabelH1
            // 
            LabelH1.AutoSize = true;
            LabelH1.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelH1.ForeColor = Color.DimGray;
            LabelH1.Location = new Point(25, 9);
            LabelH1.Name = "LabelH1";
            LabelH1.Size = new Size(95, 20);
            LabelH1.TabIndex = 15;
            LabelH1.Text = @"Image eSign";
            // 
            // LabelH2
            // 
            LabelH2.AutoSize = true;
            LabelH2.Font = new Font("Segoe UI", 9F, FontStyle.Italic, GraphicsUnit.Point, 0);
            LabelH2.ForeColor = Color.DimGray;
            LabelH2.Location = new Point(26, 30);
            LabelH2.Name = "LabelH2";
            LabelH2.Size = new Size(217, 15);
            LabelH2.TabIndex = 17;
            LabelH2.Text = @"Upload file image tanda tangan digital.";
            // 
            // LabelDinasKel
            // 
            LabelDinasKel.AutoSize = true;
            LabelDinasKel.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LabelDinasKel.Location = new Point(26, 80);
            LabelDinasKel.Name = "LabelDinasKel";
            LabelDinasKel.Size = new Size(77, 15);
            LabelDinasKel.TabIndex = 11;
            LabelDinasKel.Text = @"Sign Pegawai";
            // 
            // LabelKet
            // 
            LabelKet.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            LabelKet.AutoEllipsis = true;
            LabelKet.BackColor = Color.White;
            LabelKet.Cursor = Cursors.Default;
            LabelKet.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelKet.ForeColor = Color.Gray;
            LabelKet.Location = new Point(26, 367);
            LabelKet.Name = "LabelKet";
            LabelKet.Size = new Size(317, 19);
            LabelKet.TabIndex = 23;
            LabelKet.Text = @"File lama akan ditimpa saat upload file baru.";
            // 
            // label6
            // 
            label6.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label6.AutoSize = true;
            label6.BackColor = Color.White;
            label6.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label6.ForeColor = Color.DarkOrange;
            label6.Location = new Point(26, 347);
            label6.Name = "label6";
            label6.Size = new Size(51, 15);
            label6.TabIndex = 55;
            label6.Text = @"Catatan:";
            // 
            // ButtonSimpan
            // 
            ButtonSimpan.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ButtonSimpan.Animated = true;
            ButtonSimpan.BorderRadius = 5;
            ButtonSimpan.CheckedState.Parent = ButtonSimpan;
            ButtonSimpan.Cursor = Cursors.Hand;
            ButtonSimpan.CustomImages.Parent = ButtonSimpan;
            ButtonSimpan.FillColor = Color.DodgerBlue;
            ButtonSimpan.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            ButtonSimpan.ForeColor = Color.White;
            ButtonSimpan.HoverState.Parent = ButtonSimpan;
            ButtonSimpan.Location = new Point(406, 348);
            ButtonSimpan.Name = "ButtonSimpan";
            ButtonSimpan.ShadowDecoration.Parent = ButtonSimpan;
            ButtonSimpan.Size = new Size(100, 38);
            ButtonSimpan.TabIndex = 2;
            ButtonSimpan.Text = @"UPLOAD";
            ButtonSimpan.Click += ButtonSimpan_Click;
            // 
            // ButtonHapus
            // 
            ButtonHapus.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ButtonHapus.BorderRadius = 5;
            ButtonHapus.Cursor = Cursors.Hand;
            ButtonHapus.FillColor = Color.Firebrick;
            ButtonHapus.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            ButtonHapus.ForeColor = Color.White;
            ButtonHapus.Location = new Point(296, 348);
            ButtonHapus.Name = "ButtonHapus";
            ButtonHapus.Size = new Size(100, 38);
            ButtonHapus.TabIndex = 3;
            ButtonHapus.Text = @"HAPUS";
            ButtonHapus.Click += ButtonHapus_Click;
            // 
            // shapeContainer1
            // 
            shapeContainer1.Location = new Point(0, 0);
            shapeContainer1.Margin = new Padding(0);
            shapeContainer1.Name = "shapeContainer1";
            shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { ShapeButtonBar });
            shapeContainer1.Size = new Size(534, 398);
            shapeContainer1.TabIndex = 56;
            shapeContainer1.TabStop = false;
            // 
            // ShapeButtonBar
            // 
            ShapeButtonBar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ShapeButtonBar.BackColor = Color.White;
            ShapeButtonBar.BorderColor = Color.White;
            ShapeButtonBar.Enabled = false;
            ShapeButtonBar.FillColor = Color.White;
            ShapeButtonBar.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
            ShapeButtonBar.Location = new Point(-8, 335);
            ShapeButtonBar.Name = "ShapeButtonBar";
            ShapeButtonBar.Size = new Size(545, 66);
            // 
            // ButtonOpen
            // 
            ButtonOpen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ButtonOpen.Animated = true;
            ButtonOpen.BackColor = Color.Transparent;
            ButtonOpen.BorderColor = Color.Silver;
            ButtonOpen.BorderRadius = 5;
            ButtonOpen.BorderThickness = 1;
            ButtonOpen.CheckedState.Parent = ButtonOpen;
            ButtonOpen.Cursor = Cursors.Hand;
            ButtonOpen.CustomImages.Image = (Image)resources.GetObject("ButtonOpen.CustomImages.Image");
            ButtonOpen.CustomImages.ImageAlign = HorizontalAlignment.Center;
            ButtonOpen.CustomImages.ImageOffset = new Point(0, -1);
            ButtonOpen.CustomImages.Parent = ButtonOpen;
            ButtonOpen.FillColor = Color.White;
            ButtonOpen.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold);
            ButtonOpen.ForeColor = Color.Silver;
            ButtonOpen.HoverState.FillColor = Color.Gainsboro;
            ButtonOpen.HoverState.ForeColor = Color.DimGray;
            ButtonOpen.HoverState.Parent = ButtonOpen;
            ButtonOpen.ImageSize = new Size(18, 18);
            ButtonOpen.Location = new Point(350, 347);
            ButtonOpen.Name = "ButtonOpen";
            ButtonOpen.PressedColor = Color.WhiteSmoke;
            ButtonOpen.ShadowDecoration.Parent = ButtonOpen;
            ButtonOpen.Size = new Size(30, 36);
            ButtonOpen.TabIndex = 7;
            ButtonOpen.TabStop = false;
            ButtonOpen.Visible = false;
            // 
            // PanelMutasiKe
            // 
            PanelMutasiKe.BorderColor = Color.Silver;
            PanelMutasiKe.BorderRadius = 5;
            PanelMutasiKe.BorderThickness = 1;
            PanelMutasiKe.Controls.Add(PictureBoxSign);
            PanelMutasiKe.Controls.Add(LabelNikPegawai);
            PanelMutasiKe.Controls.Add(LabelNamaPegawai);
            PanelMutasiKe.FillColor = Color.White;
            PanelMutasiKe.Location = new Point(28, 98);
            PanelMutasiKe.Name = "PanelMutasiKe";
            PanelMutasiKe.ShadowDecoration.Parent = PanelMutasiKe;
            PanelMutasiKe.Size = new Size(478, 200);
            PanelMutasiKe.TabIndex = 59;
            // 
            // LabelNikPegawai
            // 
            LabelNikPegawai.BackColor = Color.White;
            LabelNikPegawai.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelNikPegawai.ForeColor = Color.DimGray;
            LabelNikPegawai.Location = new Point(3, 165);
            LabelNikPegawai.Name = "LabelNikPegawai";
            LabelNikPegawai.Size = new Size(471, 25);
            LabelNikPegawai.TabIndex = 17;
            LabelNikPegawai.Text = @"NIK Pegawai";
            LabelNikPegawai.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // LabelNamaPegawai
            // 
            LabelNamaPegawai.BackColor = Color.White;
            LabelNamaPegawai.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelNamaPegawai.ForeColor = Color.DimGray;
            LabelNamaPegawai.Location = new Point(3, 10);
            LabelNamaPegawai.Name = "LabelNamaPegawai";
            LabelNamaPegawai.Size = new Size(471, 25);
            LabelNamaPegawai.TabIndex = 16;
            LabelNamaPegawai.Text = @"Nama Pegawai";
            LabelNamaPegawai.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // BorderlessForm1
            // 
            BorderlessForm1.BorderRadius = 7;
            BorderlessForm1.ContainerControl = this;
            BorderlessForm1.DragForm = false;
            BorderlessForm1.ResizeForm = false;
            BorderlessForm1.ShadowColor = Color.DimGray;
            // 
            // DragControl1
            // 
            DragControl1.ContainerControl = this;
            DragControl1.TargetControl = PanelWindowTitle;
            // 
            // PictureBoxSign
            // 
            PictureBoxSign.BackColor = Color.White;
            PictureBoxSign.Cursor = Cursors.Hand;
            PictureBoxSign.Location = new Point(3, 42);
            PictureBoxSign.Name = "PictureBoxSign";
            PictureBoxSign.Size = new Size(471, 116);
            PictureBoxSign.SizeMode = PictureBoxSizeMode.Zoom;
            PictureBoxSign.TabIndex = 18;
            PictureBoxSign.TabStop = false;
            PictureBoxSign.Click += PictureBoxSign_Click;
            // 
            // InputImageSign
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(534, 398);
            Controls.Add(PanelMutasiKe);
            Controls.Add(ButtonOpen);
            Controls.Add(ButtonSimpan);
            Controls.Add(ButtonHapus);
            Controls.Add(label6);
            Controls.Add(LabelKet);
            Controls.Add(LabelDinasKel);
            Controls.Add(PanelWindowTitle);
            Controls.Add(shapeContainer1);
            DoubleBuffered = true;
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "InputImageSign";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = @"Upload Image eSign";
            Load += InputImageSign_Load;
            ((ISupportInitialize)PanelWindowTitle).EndInit();
            PanelWindowTitle.ResumeLayout(false);
            PanelWindowTitle.PerformLayout();
            PanelMutasiKe.ResumeLayout(false);
            ((ISupportInitialize)PictureBoxSign).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

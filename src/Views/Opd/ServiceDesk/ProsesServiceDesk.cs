/*
 * A modal WinForms dialog for answering one service-desk request. The caller sets InTicketId
 * before showing it. On Load, InitData fetches the request details through the controller and
 * fills the labels and the HTML editor. The chat and attachment icons open child dialogs keyed by
 * the same ticket id. Save sends the editor's document text back through the controller, sets
 * OutIsSaved, and closes the form only on success.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;
using id.go.torlator.mhdoc.Helper.UI;
using id.go.torlator.mhdoc.Views.Common;

namespace id.go.torlator.mhdoc.Views.Opd.ServiceDesk
{
    public sealed class ProsesServiceDesk : Form
    {
        /// <summary>
        /// Must be set before the form loads, because InitData, the chat window and both attachment
        /// dialogs all use it; it defaults to 0.
        /// </summary>
        public int InTicketId = 0;
        /// <summary>
        /// The caller reads this after ShowDialog returns; it holds the result of the most recent
        /// save attempt.
        /// </summary>
        public bool OutIsSaved = false;


        readonly ServiceDeskController _controller = new ServiceDeskController();

        readonly NotifHelper _notifHelper = new NotifHelper();

        /// <summary>
        /// A random name under the system temp path, fixed for each form instance; FormClosed
        /// deletes it recursively if it exists.
        /// </summary>
        readonly string _tempFolder = System.IO.Path.GetTempPath() + System.IO.Path.GetRandomFileName();

        /// <summary>
        /// The request creator's name; it stays empty until InitData succeeds and is passed to the
        /// chat window as its main info line.
        /// </summary>
        string _pengirim = "";

        private System.ComponentModel.IContainer components;
        private Syncfusion.Windows.Forms.Tools.GradientPanel PanelWindowTitle;
        private Label LabelH1;
        private Label LabelH2;
        private Label label10;
        private Guna.UI2.WinForms.Guna2Button ButtonSimpan;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape ShapeButtonBar;
        private Guna.UI2.WinForms.Guna2Panel guna2Panel1;
        private ToolTip toolTip1;
        private Label label18;
        private Label label19;
        private Label label22;
        private Label label23;
        private Label label24;
        private Label label25;
        private Label LabelLayanan;
        private Label LabelOpd;
        private Guna.UI2.WinForms.Guna2BorderlessForm BorderlessForm1;
        private Guna.UI2.WinForms.Guna2DragControl DragControl1;
        private Guna.UI2.WinForms.Guna2ControlBox ButtonClose;
        private PictureBox PictureLampiran;
        private Label LabelKetMinta;
        private Guna.UI2.WinForms.Guna2Panel PanelTanggapan;
        private Label label33;
        private PictureBox PictureChat;
        private HtmlEditor HtmlEditor;
        private Guna.UI2.WinForms.Guna2Button ButtonOpenFile;


        public ProsesServiceDesk()
        {
            InitializeComponent();

            BackColor = Globals.PrimaryBgColor;

            ShapeButtonBar.FillColor = Globals.PrimaryButtonBar;
        }


        /// <summary>
        /// Because this is async void, Load does not wait for it, so the labels show their
        /// placeholder text until the controller returns. A null result leaves the whole form
        /// untouched. An existing response replaces the editor content only when it is not null.
        /// </summary>
        private async void InitData()
        {
            var data = await _controller.DetailPermintaan(InTicketId, this);
            if (data == null)
                return;

            LabelOpd.Text = data.OpdPembuat;
            LabelLayanan.Text = data.Perihal;
            LabelKetMinta.Text = data.KetPermintaan;
            _pengirim = data.Pembuat;

            if (data.KetTanggapan != null)
                HtmlEditor.Html = data.KetTanggapan;
        }


        private void ProsesServiceDesk_Load(object sender, EventArgs e)
        {
            InitData();
        }


        /// <summary>
        /// Any error during the delete is swallowed so that closing the form never fails.
        /// </summary>
        private void ProsesServiceDesk_FormClosed(object sender, FormClosedEventArgs e)
        {
            //Hapus Temp Folder jika Masih Ada
            try
            {
                if (System.IO.Directory.Exists(_tempFolder))
                    System.IO.Directory.Delete(_tempFolder, true);
            }
            catch
            {
                // ignored
            }
        }

        private void PictureChat_Click(object sender, EventArgs e)
        {
            using (var frmChat = new ChatWindow())
            {
                frmChat.Title = LabelLayanan.Text;
                frmChat.ChannelName = "sdesk";
                frmChat.RoomId = InTicketId;
                frmChat.InfoMain = _pengirim;
                frmChat.InfoSub = LabelOpd.Text;
                frmChat.ShowDialog();
            }
        }

        private void PictureLampiran_Click(object sender, EventArgs e)
        {
            // Same dialog as ButtonOpenFile but with InJenis "1"; its tooltip calls these the
            // request's attachments.
            using (var frmLampiran = new LampiranServiceDesk())
            {
                frmLampiran.InTicketId = InTicketId;
                frmLampiran.InJenis = "1";
                frmLampiran.ShowDialog();
            }
        }


        private void ButtonOpenFile_Click(object sender, EventArgs e)
        {
            using (var frmLampiran = new LampiranServiceDesk())
            {
                frmLampiran.InTicketId = InTicketId;
                frmLampiran.InJenis = "2";
                frmLampiran.ShowDialog();
            }
        }


        private async void ButtonSimpan_Click(object sender, EventArgs e)
        {
            // The check counts the full document text, markup included, against 8000 characters;
            // longer input shows a warning and nothing is sent.
            if (HtmlEditor.DocumentText.Length > 8000)
            {
                _notifHelper.MsgBoxWarning("Panjang keterangan melebihi batas yang diizinkan.", "");
                return;
            }

            var status = await _controller.SimpanTanggapan(InTicketId, HtmlEditor.DocumentText, this);

            // This is also assigned on failure, so a failed save leaves it false and the form
            // stays open for another try.
            OutIsSaved = status;

            if (status) Close();
        }

        /// <summary>
        /// These labels truncate with an ellipsis, so a click shows the full text in a message box.
        /// </summary>
        private void LabelLayanan_Click(object sender, EventArgs e)
        {
            _notifHelper.MsgBoxInfo(LabelLayanan.Text, "");
        }

        private void LabelOpd_Click(object sender, EventArgs e)
        {
            _notifHelper.MsgBoxInfo(LabelOpd.Text, "");
        }

        private void LabelKetMinta_Click(object sender, EventArgs e)
        {
            _notifHelper.MsgBoxInfo(LabelKetMinta.Text, "");
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ProsesServiceDesk));
            PanelWindowTitle = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            ButtonClose = new Guna.UI2.WinForms.Guna2ControlBox();
            LabelH1 = new Label();
            LabelH2 = new Label();
            label10 = new Label();
            ButtonSimpan = new Guna.UI2.WinForms.Guna2Button();
            shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            ShapeButtonBar = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            guna2Panel1 = new Guna.UI2.WinForms.Guna2Panel();
            PictureChat = new PictureBox();
            LabelKetMinta = new Label();
            PictureLampiran = new PictureBox();
            LabelLayanan = new Label();
            LabelOpd = new Label();
            label18 = new Label();
            label19 = new Label();
            label22 = new Label();
            label23 = new Label();
            label24 = new Label();
            label25 = new Label();
            toolTip1 = new ToolTip(components);
            ButtonOpenFile = new Guna.UI2.WinForms.Guna2Button();
            BorderlessForm1 = new Guna.UI2.WinForms.Guna2BorderlessForm(components);
            DragControl1 = new Guna.UI2.WinForms.Guna2DragControl(components);
            PanelTanggapan = new Guna.UI2.WinForms.Guna2Panel();
            HtmlEditor = new HtmlEditor();
            label33 = new Label();
            ((System.ComponentModel.ISupportInitialize)PanelWindowTitle).BeginInit();
            PanelWindowTitle.SuspendLayout();
            guna2Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PictureChat).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PictureLampiran).BeginInit();
            PanelTanggapan.SuspendLayout();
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
            PanelWindowTitle.Size = new Size(650, 45);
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
            ButtonClose.IconColor = Color.White;
            ButtonClose.Location = new Point(601, -1);
            ButtonClose.Name = "ButtonClose";
            ButtonClose.Size = new Size(50, 27);
            ButtonClose.TabIndex = 79;
            ButtonClose.TabStop = false;
            // 
            // LabelH1
            // 
            LabelH1.AutoSize = true;
            LabelH1.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelH1.ForeColor = Color.DimGray;
            LabelH1.Location = new Point(25, 9);
            LabelH1.Name = "LabelH1";
            LabelH1.Size = new Size(97, 20);
            LabelH1.TabIndex = 15;
            LabelH1.Text = "Service Desk";
            // 
            // LabelH2
            // 
            LabelH2.AutoSize = true;
            LabelH2.Font = new Font("Segoe UI", 9F, FontStyle.Italic, GraphicsUnit.Point, 0);
            LabelH2.ForeColor = Color.DimGray;
            LabelH2.Location = new Point(26, 30);
            LabelH2.Name = "LabelH2";
            LabelH2.Size = new Size(105, 15);
            LabelH2.TabIndex = 17;
            LabelH2.Text = "Proses Permintaan";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label10.Location = new Point(26, 80);
            label10.Name = "label10";
            label10.Size = new Size(92, 15);
            label10.TabIndex = 11;
            label10.Text = "Info Permintaan";
            // 
            // ButtonSimpan
            // 
            ButtonSimpan.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ButtonSimpan.Animated = true;
            ButtonSimpan.BorderRadius = 5;
            ButtonSimpan.Cursor = Cursors.Hand;
            ButtonSimpan.FillColor = Color.DodgerBlue;
            ButtonSimpan.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            ButtonSimpan.ForeColor = Color.White;
            ButtonSimpan.Location = new Point(522, 550);
            ButtonSimpan.Name = "ButtonSimpan";
            ButtonSimpan.Size = new Size(100, 38);
            ButtonSimpan.TabIndex = 4;
            ButtonSimpan.Text = "SIMPAN";
            ButtonSimpan.Click += ButtonSimpan_Click;
            // 
            // shapeContainer1
            // 
            shapeContainer1.Location = new Point(0, 0);
            shapeContainer1.Margin = new Padding(0);
            shapeContainer1.Name = "shapeContainer1";
            shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { ShapeButtonBar });
            shapeContainer1.Size = new Size(650, 600);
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
            ShapeButtonBar.Location = new Point(-8, 536);
            ShapeButtonBar.Name = "ShapeButtonBar";
            ShapeButtonBar.Size = new Size(661, 66);
            // 
            // guna2Panel1
            // 
            guna2Panel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            guna2Panel1.BorderColor = Color.FromArgb(213, 218, 223);
            guna2Panel1.BorderRadius = 5;
            guna2Panel1.BorderThickness = 1;
            guna2Panel1.Controls.Add(PictureChat);
            guna2Panel1.Controls.Add(LabelKetMinta);
            guna2Panel1.Controls.Add(PictureLampiran);
            guna2Panel1.Controls.Add(LabelLayanan);
            guna2Panel1.Controls.Add(LabelOpd);
            guna2Panel1.Controls.Add(label18);
            guna2Panel1.Controls.Add(label19);
            guna2Panel1.Controls.Add(label22);
            guna2Panel1.Controls.Add(label23);
            guna2Panel1.Controls.Add(label24);
            guna2Panel1.Controls.Add(label25);
            guna2Panel1.FillColor = Color.White;
            guna2Panel1.Location = new Point(28, 98);
            guna2Panel1.Name = "guna2Panel1";
            guna2Panel1.Size = new Size(594, 93);
            guna2Panel1.TabIndex = 0;
            // 
            // PictureChat
            // 
            PictureChat.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            PictureChat.BackColor = Color.White;
            PictureChat.Cursor = Cursors.Hand;
            PictureChat.Image = (Image)resources.GetObject("PictureChat.Image");
            PictureChat.Location = new Point(522, 10);
            PictureChat.Name = "PictureChat";
            PictureChat.Size = new Size(28, 28);
            PictureChat.SizeMode = PictureBoxSizeMode.CenterImage;
            PictureChat.TabIndex = 121;
            PictureChat.TabStop = false;
            PictureChat.Click += PictureChat_Click;
            // 
            // LabelKetMinta
            // 
            LabelKetMinta.AutoEllipsis = true;
            LabelKetMinta.BackColor = Color.Transparent;
            LabelKetMinta.Cursor = Cursors.Hand;
            LabelKetMinta.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelKetMinta.ForeColor = Color.Gray;
            LabelKetMinta.Location = new Point(116, 62);
            LabelKetMinta.MaximumSize = new Size(600, 15);
            LabelKetMinta.Name = "LabelKetMinta";
            LabelKetMinta.Size = new Size(400, 15);
            LabelKetMinta.TabIndex = 120;
            LabelKetMinta.Text = "Mengambil data...";
            LabelKetMinta.Click += LabelKetMinta_Click;
            // 
            // PictureLampiran
            // 
            PictureLampiran.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            PictureLampiran.BackColor = Color.White;
            PictureLampiran.Cursor = Cursors.Hand;
            PictureLampiran.Image = (Image)resources.GetObject("PictureLampiran.Image");
            PictureLampiran.Location = new Point(556, 10);
            PictureLampiran.Name = "PictureLampiran";
            PictureLampiran.Size = new Size(28, 28);
            PictureLampiran.SizeMode = PictureBoxSizeMode.CenterImage;
            PictureLampiran.TabIndex = 119;
            PictureLampiran.TabStop = false;
            toolTip1.SetToolTip(PictureLampiran, "Lampiran Permintaan");
            PictureLampiran.Click += PictureLampiran_Click;
            // 
            // LabelLayanan
            // 
            LabelLayanan.AutoEllipsis = true;
            LabelLayanan.BackColor = Color.Transparent;
            LabelLayanan.Cursor = Cursors.Hand;
            LabelLayanan.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelLayanan.ForeColor = Color.Gray;
            LabelLayanan.Location = new Point(116, 12);
            LabelLayanan.MaximumSize = new Size(600, 15);
            LabelLayanan.Name = "LabelLayanan";
            LabelLayanan.Size = new Size(400, 15);
            LabelLayanan.TabIndex = 100;
            LabelLayanan.Text = "Mengambil data...";
            LabelLayanan.Click += LabelLayanan_Click;
            // 
            // LabelOpd
            // 
            LabelOpd.AutoEllipsis = true;
            LabelOpd.BackColor = Color.Transparent;
            LabelOpd.Cursor = Cursors.Hand;
            LabelOpd.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelOpd.ForeColor = Color.Gray;
            LabelOpd.Location = new Point(116, 37);
            LabelOpd.MaximumSize = new Size(600, 15);
            LabelOpd.Name = "LabelOpd";
            LabelOpd.Size = new Size(400, 15);
            LabelOpd.TabIndex = 99;
            LabelOpd.Text = "Mengambil data...";
            LabelOpd.Click += LabelOpd_Click;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.BackColor = Color.Transparent;
            label18.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label18.Location = new Point(100, 62);
            label18.Name = "label18";
            label18.Size = new Size(10, 15);
            label18.TabIndex = 89;
            label18.Text = ":";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.BackColor = Color.Transparent;
            label19.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label19.Location = new Point(12, 62);
            label19.Name = "label19";
            label19.Size = new Size(67, 15);
            label19.TabIndex = 88;
            label19.Text = "Keterangan";
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.BackColor = Color.Transparent;
            label22.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label22.Location = new Point(100, 12);
            label22.Name = "label22";
            label22.Size = new Size(10, 15);
            label22.TabIndex = 85;
            label22.Text = ":";
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.BackColor = Color.Transparent;
            label23.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label23.Location = new Point(100, 37);
            label23.Name = "label23";
            label23.Size = new Size(10, 15);
            label23.TabIndex = 84;
            label23.Text = ":";
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.BackColor = Color.Transparent;
            label24.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label24.Location = new Point(12, 37);
            label24.Name = "label24";
            label24.Size = new Size(72, 15);
            label24.TabIndex = 83;
            label24.Text = "Nama O.P.D";
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.BackColor = Color.Transparent;
            label25.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label25.Location = new Point(12, 12);
            label25.Name = "label25";
            label25.Size = new Size(51, 15);
            label25.TabIndex = 82;
            label25.Text = "Layanan";
            // 
            // ButtonOpenFile
            // 
            ButtonOpenFile.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ButtonOpenFile.Animated = true;
            ButtonOpenFile.BackColor = Color.Transparent;
            ButtonOpenFile.BorderColor = Color.Silver;
            ButtonOpenFile.BorderRadius = 5;
            ButtonOpenFile.BorderThickness = 1;
            ButtonOpenFile.Cursor = Cursors.Hand;
            ButtonOpenFile.CustomImages.Image = (Image)resources.GetObject("resource.Image");
            ButtonOpenFile.CustomImages.ImageAlign = HorizontalAlignment.Center;
            ButtonOpenFile.CustomImages.ImageOffset = new Point(0, -3);
            ButtonOpenFile.CustomImages.ImageSize = new Size(24, 24);
            ButtonOpenFile.FillColor = Color.White;
            ButtonOpenFile.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold);
            ButtonOpenFile.ForeColor = Color.Silver;
            ButtonOpenFile.HoverState.FillColor = Color.Gainsboro;
            ButtonOpenFile.HoverState.ForeColor = Color.DimGray;
            ButtonOpenFile.ImageSize = new Size(18, 18);
            ButtonOpenFile.Location = new Point(476, 550);
            ButtonOpenFile.Name = "ButtonOpenFile";
            ButtonOpenFile.PressedColor = Color.WhiteSmoke;
            ButtonOpenFile.Size = new Size(40, 38);
            ButtonOpenFile.TabIndex = 59;
            ButtonOpenFile.TabStop = false;
            toolTip1.SetToolTip(ButtonOpenFile, "Lampiran Tanggapan");
            ButtonOpenFile.Click += ButtonOpenFile_Click;
            // 
            // BorderlessForm1
            // 
            BorderlessForm1.BorderRadius = 7;
            BorderlessForm1.ContainerControl = this;
            BorderlessForm1.DockIndicatorTransparencyValue = 0.6D;
            BorderlessForm1.DragForm = false;
            BorderlessForm1.ResizeForm = false;
            BorderlessForm1.ShadowColor = Color.DimGray;
            BorderlessForm1.TransparentWhileDrag = true;
            // 
            // DragControl1
            // 
            DragControl1.ContainerControl = this;
            DragControl1.DockIndicatorTransparencyValue = 0.6D;
            DragControl1.TargetControl = PanelWindowTitle;
            DragControl1.UseTransparentDrag = true;
            // 
            // PanelTanggapan
            // 
            PanelTanggapan.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            PanelTanggapan.BorderColor = Color.FromArgb(213, 218, 223);
            PanelTanggapan.BorderRadius = 5;
            PanelTanggapan.BorderThickness = 1;
            PanelTanggapan.Controls.Add(HtmlEditor);
            PanelTanggapan.FillColor = Color.White;
            PanelTanggapan.Location = new Point(28, 219);
            PanelTanggapan.Name = "PanelTanggapan";
            PanelTanggapan.Size = new Size(594, 280);
            PanelTanggapan.TabIndex = 57;
            // 
            // HtmlEditor
            // 
            HtmlEditor.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            HtmlEditor.BodyHtml = null;
            HtmlEditor.BodyText = null;
            HtmlEditor.DocumentText = resources.GetString("HtmlEditor.DocumentText");
            HtmlEditor.EditorBackColor = Color.FromArgb(255, 255, 255);
            HtmlEditor.EditorForeColor = Color.FromArgb(0, 0, 0);
            HtmlEditor.FontSize = FontSize.Three;
            HtmlEditor.Html = null;
            HtmlEditor.Location = new Point(3, 3);
            HtmlEditor.Name = "HtmlEditor";
            HtmlEditor.ReadOnly = false;
            HtmlEditor.ShowToolbar = true;
            HtmlEditor.Size = new Size(588, 274);
            HtmlEditor.TabIndex = 0;
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label33.Location = new Point(26, 201);
            label33.Name = "label33";
            label33.Size = new Size(89, 15);
            label33.TabIndex = 58;
            label33.Text = "Info Tanggapan";
            // 
            // ProsesServiceDesk
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Control;
            ClientSize = new Size(650, 600);
            Controls.Add(ButtonOpenFile);
            Controls.Add(PanelTanggapan);
            Controls.Add(label33);
            Controls.Add(guna2Panel1);
            Controls.Add(label10);
            Controls.Add(PanelWindowTitle);
            Controls.Add(ButtonSimpan);
            Controls.Add(shapeContainer1);
            DoubleBuffered = true;
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ProsesServiceDesk";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Disposisi Surat";
            FormClosed += ProsesServiceDesk_FormClosed;
            Load += ProsesServiceDesk_Load;
            ((System.ComponentModel.ISupportInitialize)PanelWindowTitle).EndInit();
            PanelWindowTitle.ResumeLayout(false);
            PanelWindowTitle.PerformLayout();
            guna2Panel1.ResumeLayout(false);
            guna2Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)PictureChat).EndInit();
            ((System.ComponentModel.ISupportInitialize)PictureLampiran).EndInit();
            PanelTanggapan.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

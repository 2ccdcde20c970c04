/*
 * Shows one disposition of an outgoing letter and lets the user forward it, sign and forward it,
 * or reject it. On Load, LoadData fetches the detail through the disposition controller, copies
 * its fields into the labels, and then picks a mode. StatusSurat "A" or "B" gives a read-only
 * stamp view; any other status uses IsOut to choose between an editable form and a read-only
 * detail view. DisposisiId, SuratId, IsOut and StatusSurat are public fields read on Load, so they
 * must be set before the form is shown. Downloaded letter files go into a per-instance temp folder
 * that is deleted when the form closes.
 */
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Guna.UI2.WinForms;
using Microsoft.VisualBasic.PowerPacks;
using Syncfusion.Windows.Forms.Tools;

namespace id.go.torlator.mhdoc.Views.Opd.Disposisi
{
	public sealed class DisposisiSuratKeluar : Form
	{
		public DisposisiSuratKeluar()
		{
			InitializeComponent();
			BackColor = Globals.PrimaryBgColor;
			ShapeButtonBar.FillColor = Globals.PrimaryButtonBar;
		}

		private readonly DisposisiController _controller = new DisposisiController();
		private readonly SuratKeluarController _suratKeluar = new SuratKeluarController();
		private readonly SignController _sign = new SignController();
		private readonly NotifHelper _notifHelper = new NotifHelper();
		public int DisposisiId;
		public int SuratId;
		public bool IsOut; // Ini adalah flag bahwa halaman akan membuka Disposisi keluar untuk melihat avtivity dari disposisi
		/// <summary>
		/// A random folder name under the system temp path, fixed once per form instance;
		/// LabelLampiran_Click downloads into it and FormClosed deletes it recursively.
		/// </summary>
		private readonly string _tempFolder = Path.GetTempPath() + Path.GetRandomFileName();
		public string StatusSurat;
		/// <summary>
		/// Only checks that a recipient is chosen; the exception is caught right here so its
		/// message is shown as a warning and the method returns false.
		/// </summary>
		private bool ValidasiInput()
		{
			try
			{
				if (ComboPegawai.Text.Length <= 0) throw new Exception("Pilih nama penerima disposisi surat.");

				return true;
			}
			catch (Exception exception)
			{
				_notifHelper.MsgBoxWarning(exception.Message);
				return false;
			}
		}

		private async void LoadData()
		{
			// If the detail load fails the form is closed and nothing more is filled or loaded.
			if (await _controller.DetailDisposisiSuratKeluar(DisposisiId, IsOut, this) == false)
			{
				Close();
				return;
			}

			LabelTanggalDisposisi.Text = _controller.DispoTanggal;
			LabelPengirim.Text = _controller.DispoPengirim;
			LabelTanggalSurat.Text = _controller.TanggalSurat;
			LabelNomorSurat.Text = _controller.NomorSurat;
			LabelPerihal.Text = _controller.Perihal;
			LabelPesan.Text = _controller.DispoPesan;

			// Switches on the caller-set StatusSurat field, not on the controller's StatusSurat:
			// "A" shows the approved stamp, "B" the rejected stamp, and both hide every input and
			// action control.
			switch (StatusSurat)
			{
				case "A":
				case "B":
					LabelH1.Text = "Surat Keluar";
					LabelH2.Text = "Hasil proses Surat Keluar";
					LabelPenerima.Visible = false;
					LabelKirimPesan.Visible = false;

					ComboPegawai.Visible = false;
					TextPesan.Visible = false;
					ButtonTolak.Visible = false;
					ButtonKirim.Visible = false;
					ButtonSign.Visible = false;

					PictureStamp.Image = StatusSurat == "A"
						? Properties.Resources.stamp_approved
						: Properties.Resources.stamp_rejected;
					PictureStamp.Visible = true;

					break;

				default:
					if (IsOut == false)
					{
						// Both send buttons sit at the same position, so hakSign decides which one
						// is visible: SIGN when signing is allowed, KIRIM otherwise.
						var hakSign = await _controller.CekHakSign(_controller.IdTemplate, SuratId);
						_suratKeluar.FillComboPenerima(SuratId, ComboPegawai, this);
						Console.WriteLine(hakSign ? "SIGN" : "NOPE");

						ButtonKirim.Visible = !hakSign;
						ButtonSign.Visible = hakSign;
					}
					else if (IsOut == true)
					{
						// Outgoing view: the inputs stay visible but disabled, and all three
						// action buttons are hidden.
						LabelH2.Text = "Detail Disposisi Surat Keluar";

						ComboPegawai.Enabled = false;
						TextPesan.Enabled = false;
						ButtonTolak.Visible = false;
						ButtonKirim.Visible = false;
						ButtonSign.Visible = false;
					}
					break;
			}
		}

		private void DisposisiSuratKeluar_Load(object sender, EventArgs e)
		{
			LoadData();
		}

		/// <summary>
		/// Delete failures are swallowed so that closing the form never raises an error.
		/// </summary>
		private void DisposisiSuratKeluar_FormClosed(object sender, FormClosedEventArgs e)
		{
			try
			{
				if (Directory.Exists(_tempFolder))
					Directory.Delete(_tempFolder, true);
			}
			catch (Exception)
			{
				// ignored
			}
		}

		private void ButtonSimpan_Click(object sender, EventArgs e)
		{
			if (ValidasiInput() == false) return;

			// The form closes only if the save reports success; on false it stays open with its
			// input intact.
			if (_controller.SimpanDisposisiSuratKeluar(DisposisiId, int.Parse(ComboPegawai.SelectedValue.ToString()),
				TextPesan.Text, this) == false) return;

			Close();
		}

		/// <summary>
		/// Runs its steps in order, each stopping on failure: check the recipient, ask for NIK and
		/// passphrase in a modal dialog, sign the letter, then save the disposition as KIRIM does.
		/// The disposition is therefore saved only after signing succeeds.
		/// </summary>
		private async void ButtonSign_Click(object sender, EventArgs e)
		{
			if (ValidasiInput() == false) return;
			using var signPassphrase = new SignPassphrase();
			signPassphrase.ShowDialog(this);

			if (signPassphrase.ResultNik == null || signPassphrase.ResultPass == null)
			{
				_notifHelper.MsgBoxWarning("NIK dan Passphrase eSign tidak boleh kosong.");
				return;
			}

			if (await _sign.SignSuratKeluar((int) Globals.UserId, SuratId, signPassphrase.ResultNik,
				signPassphrase.ResultPass, this) == false) return;

			if (_controller.SimpanDisposisiSuratKeluar(DisposisiId, int.Parse(ComboPegawai.SelectedValue.ToString()),
				TextPesan.Text, this) == false) return;

			Close();
		}

		/// <summary>
		/// Unlike the other actions, rejecting skips ValidasiInput and sends the trimmed message
		/// text.
		/// </summary>
		private async void ButtonTolak_Click(object sender, EventArgs e)
		{
			if (await _suratKeluar.TolakSuratKeluar(SuratId, LabelPerihal.Text, this, TextPesan.Text.Trim()))
				Close();
		}

		private void LabelPerihal_Click(object sender, EventArgs e)
		{
			_notifHelper.MsgBoxSilent(LabelPerihal.Text, "Perihal Surat");
		}

		private void LabelPesan_Click(object sender, EventArgs e)
		{
			_notifHelper.MsgBoxSilent(LabelPesan.Text, "Pesan Disposisi");
		}

		private async void LabelLampiran_Click(object sender, EventArgs e)
		{
			// Passes the status that the controller read during the detail load, not the
			// StatusSurat field.
			await _suratKeluar.DownloadFileSurat(_tempFolder, SuratId, _controller.StatusSurat, this);
		}

		private void PictureLampiran_Click(object sender, EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// PictureStamp covers the area of the recipient and message inputs and starts hidden.
		/// ButtonKirim is wired to ButtonSimpan_Click, and ButtonSign starts hidden.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			var resources = new ComponentResourceManager(typeof(DisposisiSuratKeluar));
			PanelWindowTitle = new GradientPanel();
			ButtonClose = new Guna2ControlBox();
			LabelH1 = new Label();
			LabelH2 = new Label();
			label10 = new Label();
			ButtonKirim = new Guna2Button();
			shapeContainer1 = new ShapeContainer();
			ShapeButtonBar = new RectangleShape();
			guna2Panel1 = new Guna2Panel();
			LabelLampiran = new Label();
			LabelPesan = new Label();
			LabelPerihal = new Label();
			LabelNomorSurat = new Label();
			label20 = new Label();
			label21 = new Label();
			label14 = new Label();
			label17 = new Label();
			LabelTanggalSurat = new Label();
			label15 = new Label();
			label16 = new Label();
			label18 = new Label();
			label19 = new Label();
			LabelPengirim = new Label();
			label22 = new Label();
			label23 = new Label();
			label24 = new Label();
			label25 = new Label();
			LabelTanggalDisposisi = new Label();
			LabelPenerima = new Label();
			LabelKirimPesan = new Label();
			toolTip1 = new ToolTip(components);
			TextPesan = new Guna2TextBox();
			ButtonSign = new Guna2Button();
			BorderlessForm1 = new Guna2BorderlessForm(components);
			DragControl1 = new Guna2DragControl(components);
			ButtonTolak = new Guna2Button();
			ComboPegawai = new Guna2ComboBox();
			PictureStamp = new PictureBox();
			((ISupportInitialize) PanelWindowTitle).BeginInit();
			PanelWindowTitle.SuspendLayout();
			guna2Panel1.SuspendLayout();
			((ISupportInitialize) PictureStamp).BeginInit();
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
			PanelWindowTitle.Size = new Size(584, 45);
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
			ButtonClose.Location = new Point(535, -1);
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
			LabelH1.Size = new Size(112, 20);
			LabelH1.TabIndex = 15;
			LabelH1.Text = "Disposisi Surat";
			// 
			// LabelH2
			// 
			LabelH2.AutoSize = true;
			LabelH2.Font = new Font("Segoe UI", 9F, FontStyle.Italic, GraphicsUnit.Point, 0);
			LabelH2.ForeColor = Color.DimGray;
			LabelH2.Location = new Point(26, 30);
			LabelH2.Name = "LabelH2";
			LabelH2.Size = new Size(121, 15);
			LabelH2.TabIndex = 17;
			LabelH2.Text = "Disposisi Surat Keluar";
			// 
			// label10
			// 
			label10.AutoSize = true;
			label10.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
			label10.Location = new Point(26, 80);
			label10.Name = "label10";
			label10.Size = new Size(58, 15);
			label10.TabIndex = 11;
			label10.Text = "Info Surat";
			// 
			// ButtonKirim
			// 
			ButtonKirim.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			ButtonKirim.Animated = true;
			ButtonKirim.BorderRadius = 5;
			ButtonKirim.Cursor = Cursors.Hand;
			ButtonKirim.FillColor = Color.DodgerBlue;
			ButtonKirim.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			ButtonKirim.ForeColor = Color.White;
			ButtonKirim.Location = new Point(456, 481);
			ButtonKirim.Name = "ButtonKirim";
			ButtonKirim.Size = new Size(100, 38);
			ButtonKirim.TabIndex = 4;
			ButtonKirim.Text = "KIRIM";
			ButtonKirim.Click += ButtonSimpan_Click;
			// 
			// shapeContainer1
			// 
			shapeContainer1.Location = new Point(0, 0);
			shapeContainer1.Margin = new Padding(0);
			shapeContainer1.Name = "shapeContainer1";
			shapeContainer1.Shapes.AddRange(new Shape[] { ShapeButtonBar });
			shapeContainer1.Size = new Size(584, 531);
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
			ShapeButtonBar.FillStyle = FillStyle.Solid;
			ShapeButtonBar.Location = new Point(-8, 464);
			ShapeButtonBar.Name = "ShapeButtonBar";
			ShapeButtonBar.Size = new Size(595, 66);
			// 
			// guna2Panel1
			// 
			guna2Panel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			guna2Panel1.BorderColor = Color.FromArgb(213, 218, 223);
			guna2Panel1.BorderRadius = 5;
			guna2Panel1.BorderThickness = 1;
			guna2Panel1.Controls.Add(LabelLampiran);
			guna2Panel1.Controls.Add(LabelPesan);
			guna2Panel1.Controls.Add(LabelPerihal);
			guna2Panel1.Controls.Add(LabelNomorSurat);
			guna2Panel1.Controls.Add(label20);
			guna2Panel1.Controls.Add(label21);
			guna2Panel1.Controls.Add(label14);
			guna2Panel1.Controls.Add(label17);
			guna2Panel1.Controls.Add(LabelTanggalSurat);
			guna2Panel1.Controls.Add(label15);
			guna2Panel1.Controls.Add(label16);
			guna2Panel1.Controls.Add(label18);
			guna2Panel1.Controls.Add(label19);
			guna2Panel1.Controls.Add(LabelPengirim);
			guna2Panel1.Controls.Add(label22);
			guna2Panel1.Controls.Add(label23);
			guna2Panel1.Controls.Add(label24);
			guna2Panel1.Controls.Add(label25);
			guna2Panel1.FillColor = Color.White;
			guna2Panel1.Location = new Point(28, 98);
			guna2Panel1.Name = "guna2Panel1";
			guna2Panel1.Size = new Size(528, 167);
			guna2Panel1.TabIndex = 0;
			// 
			// LabelLampiran
			// 
			LabelLampiran.AutoSize = true;
			LabelLampiran.BackColor = Color.Transparent;
			LabelLampiran.Cursor = Cursors.Hand;
			LabelLampiran.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			LabelLampiran.ForeColor = Color.DodgerBlue;
			LabelLampiran.Image = (Image) resources.GetObject("LabelLampiran.Image");
			LabelLampiran.ImageAlign = ContentAlignment.MiddleLeft;
			LabelLampiran.Location = new Point(116, 137);
			LabelLampiran.MaximumSize = new Size(452, 15);
			LabelLampiran.Name = "LabelLampiran";
			LabelLampiran.Size = new Size(145, 15);
			LabelLampiran.TabIndex = 101;
			LabelLampiran.Text = "       Download file surat...";
			LabelLampiran.TextAlign = ContentAlignment.MiddleLeft;
			LabelLampiran.Click += LabelLampiran_Click;
			// 
			// LabelPesan
			// 
			LabelPesan.AutoEllipsis = true;
			LabelPesan.BackColor = Color.Transparent;
			LabelPesan.Cursor = Cursors.Hand;
			LabelPesan.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			LabelPesan.ForeColor = Color.Gray;
			LabelPesan.Location = new Point(116, 112);
			LabelPesan.MaximumSize = new Size(402, 15);
			LabelPesan.Name = "LabelPesan";
			LabelPesan.Size = new Size(395, 15);
			LabelPesan.TabIndex = 100;
			LabelPesan.Text = "Mengambil data...";
			LabelPesan.Click += LabelPesan_Click;
			// 
			// LabelPerihal
			// 
			LabelPerihal.AutoEllipsis = true;
			LabelPerihal.BackColor = Color.Transparent;
			LabelPerihal.Cursor = Cursors.Hand;
			LabelPerihal.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			LabelPerihal.ForeColor = Color.Gray;
			LabelPerihal.Location = new Point(116, 87);
			LabelPerihal.MaximumSize = new Size(402, 15);
			LabelPerihal.Name = "LabelPerihal";
			LabelPerihal.Size = new Size(395, 15);
			LabelPerihal.TabIndex = 99;
			LabelPerihal.Text = "Mengambil data...";
			LabelPerihal.Click += LabelPerihal_Click;
			// 
			// LabelNomorSurat
			// 
			LabelNomorSurat.BackColor = Color.Transparent;
			LabelNomorSurat.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			LabelNomorSurat.ForeColor = Color.Gray;
			LabelNomorSurat.Location = new Point(116, 62);
			LabelNomorSurat.MaximumSize = new Size(402, 15);
			LabelNomorSurat.Name = "LabelNomorSurat";
			LabelNomorSurat.Size = new Size(395, 15);
			LabelNomorSurat.TabIndex = 98;
			LabelNomorSurat.Text = "Mengambil data...";
			// 
			// label20
			// 
			label20.AutoSize = true;
			label20.BackColor = Color.Transparent;
			label20.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
			label20.Location = new Point(100, 137);
			label20.Name = "label20";
			label20.Size = new Size(10, 15);
			label20.TabIndex = 97;
			label20.Text = ":";
			// 
			// label21
			// 
			label21.AutoSize = true;
			label21.BackColor = Color.Transparent;
			label21.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
			label21.Location = new Point(12, 137);
			label21.Name = "label21";
			label21.Size = new Size(55, 15);
			label21.TabIndex = 96;
			label21.Text = "File Surat";
			// 
			// label14
			// 
			label14.AutoSize = true;
			label14.BackColor = Color.Transparent;
			label14.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
			label14.Location = new Point(100, 112);
			label14.Name = "label14";
			label14.Size = new Size(10, 15);
			label14.TabIndex = 95;
			label14.Text = ":";
			// 
			// label17
			// 
			label17.AutoSize = true;
			label17.BackColor = Color.Transparent;
			label17.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
			label17.Location = new Point(12, 112);
			label17.Name = "label17";
			label17.Size = new Size(87, 15);
			label17.TabIndex = 94;
			label17.Text = "Pesan Disposisi";
			// 
			// LabelTanggalSurat
			// 
			LabelTanggalSurat.BackColor = Color.Transparent;
			LabelTanggalSurat.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			LabelTanggalSurat.ForeColor = Color.Gray;
			LabelTanggalSurat.Location = new Point(116, 37);
			LabelTanggalSurat.Name = "LabelTanggalSurat";
			LabelTanggalSurat.Size = new Size(395, 15);
			LabelTanggalSurat.TabIndex = 93;
			LabelTanggalSurat.Text = "Mengambil data...";
			// 
			// label15
			// 
			label15.AutoSize = true;
			label15.BackColor = Color.Transparent;
			label15.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
			label15.Location = new Point(100, 87);
			label15.Name = "label15";
			label15.Size = new Size(10, 15);
			label15.TabIndex = 92;
			label15.Text = ":";
			// 
			// label16
			// 
			label16.AutoSize = true;
			label16.BackColor = Color.Transparent;
			label16.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
			label16.Location = new Point(12, 87);
			label16.Name = "label16";
			label16.Size = new Size(43, 15);
			label16.TabIndex = 91;
			label16.Text = "Perihal";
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
			label19.Size = new Size(75, 15);
			label19.TabIndex = 88;
			label19.Text = "Nomor Surat";
			// 
			// LabelPengirim
			// 
			LabelPengirim.BackColor = Color.Transparent;
			LabelPengirim.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			LabelPengirim.ForeColor = Color.Gray;
			LabelPengirim.Location = new Point(116, 12);
			LabelPengirim.Name = "LabelPengirim";
			LabelPengirim.Size = new Size(395, 15);
			LabelPengirim.TabIndex = 86;
			LabelPengirim.Text = "Mengambil data...";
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
			label24.Size = new Size(78, 15);
			label24.TabIndex = 83;
			label24.Text = "Tanggal Surat";
			// 
			// label25
			// 
			label25.AutoSize = true;
			label25.BackColor = Color.Transparent;
			label25.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
			label25.Location = new Point(12, 12);
			label25.Name = "label25";
			label25.Size = new Size(55, 15);
			label25.TabIndex = 82;
			label25.Text = "Pengirim";
			// 
			// LabelTanggalDisposisi
			// 
			LabelTanggalDisposisi.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			LabelTanggalDisposisi.BackColor = Color.Transparent;
			LabelTanggalDisposisi.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
			LabelTanggalDisposisi.ForeColor = Color.Gray;
			LabelTanggalDisposisi.Location = new Point(356, 80);
			LabelTanggalDisposisi.Name = "LabelTanggalDisposisi";
			LabelTanggalDisposisi.Size = new Size(203, 15);
			LabelTanggalDisposisi.TabIndex = 75;
			LabelTanggalDisposisi.Text = "Mengambil data...";
			LabelTanggalDisposisi.TextAlign = ContentAlignment.MiddleRight;
			// 
			// LabelPenerima
			// 
			LabelPenerima.AutoSize = true;
			LabelPenerima.BackColor = SystemColors.Control;
			LabelPenerima.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
			LabelPenerima.Location = new Point(26, 275);
			LabelPenerima.Name = "LabelPenerima";
			LabelPenerima.Size = new Size(92, 15);
			LabelPenerima.TabIndex = 64;
			LabelPenerima.Text = "Nama Penerima";
			// 
			// LabelKirimPesan
			// 
			LabelKirimPesan.AutoSize = true;
			LabelKirimPesan.BackColor = SystemColors.Control;
			LabelKirimPesan.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
			LabelKirimPesan.Location = new Point(26, 339);
			LabelKirimPesan.Name = "LabelKirimPesan";
			LabelKirimPesan.Size = new Size(38, 15);
			LabelKirimPesan.TabIndex = 65;
			LabelKirimPesan.Text = "Pesan";
			// 
			// TextPesan
			// 
			TextPesan.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			TextPesan.Animated = true;
			TextPesan.BorderRadius = 5;
			TextPesan.CharacterCasing = CharacterCasing.Upper;
			TextPesan.Cursor = Cursors.IBeam;
			TextPesan.DefaultText = "";
			TextPesan.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
			TextPesan.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
			TextPesan.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
			TextPesan.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
			TextPesan.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
			TextPesan.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			TextPesan.ForeColor = Color.FromArgb(68, 88, 112);
			TextPesan.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
			TextPesan.Location = new Point(28, 357);
			TextPesan.MaxLength = 3000;
			TextPesan.Multiline = true;
			TextPesan.Name = "TextPesan";
			TextPesan.PasswordChar = '\0';
			TextPesan.PlaceholderText = "PESAN";
			TextPesan.SelectedText = "";
			TextPesan.Size = new Size(528, 74);
			TextPesan.TabIndex = 2;
			// 
			// ButtonSign
			// 
			ButtonSign.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			ButtonSign.Animated = true;
			ButtonSign.BorderRadius = 5;
			ButtonSign.Cursor = Cursors.Hand;
			ButtonSign.FillColor = Color.SeaGreen;
			ButtonSign.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			ButtonSign.ForeColor = Color.White;
			ButtonSign.Location = new Point(456, 481);
			ButtonSign.Name = "ButtonSign";
			ButtonSign.Size = new Size(100, 38);
			ButtonSign.TabIndex = 5;
			ButtonSign.Text = "SIGN";
			ButtonSign.Visible = false;
			ButtonSign.Click += ButtonSign_Click;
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
			// ButtonTolak
			// 
			ButtonTolak.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			ButtonTolak.Animated = true;
			ButtonTolak.BorderRadius = 5;
			ButtonTolak.Cursor = Cursors.Hand;
			ButtonTolak.FillColor = Color.Red;
			ButtonTolak.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			ButtonTolak.ForeColor = Color.White;
			ButtonTolak.Location = new Point(350, 481);
			ButtonTolak.Name = "ButtonTolak";
			ButtonTolak.Size = new Size(100, 38);
			ButtonTolak.TabIndex = 6;
			ButtonTolak.Text = "TOLAK";
			ButtonTolak.Click += ButtonTolak_Click;
			// 
			// ComboPegawai
			// 
			ComboPegawai.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			ComboPegawai.Animated = true;
			ComboPegawai.BackColor = Color.Transparent;
			ComboPegawai.BorderRadius = 5;
			ComboPegawai.DrawMode = DrawMode.OwnerDrawFixed;
			ComboPegawai.DropDownStyle = ComboBoxStyle.DropDownList;
			ComboPegawai.FocusedColor = Color.FromArgb(94, 148, 255);
			ComboPegawai.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
			ComboPegawai.Font = new Font("Segoe UI", 10F);
			ComboPegawai.ForeColor = Color.FromArgb(68, 88, 112);
			ComboPegawai.ItemHeight = 30;
			ComboPegawai.Location = new Point(28, 293);
			ComboPegawai.Name = "ComboPegawai";
			ComboPegawai.Size = new Size(528, 36);
			ComboPegawai.TabIndex = 1;
			// 
			// PictureStamp
			// 
			PictureStamp.Image = Properties.Resources.stamp_approved;
			PictureStamp.Location = new Point(29, 275);
			PictureStamp.Name = "PictureStamp";
			PictureStamp.Size = new Size(527, 178);
			PictureStamp.SizeMode = PictureBoxSizeMode.Zoom;
			PictureStamp.TabIndex = 76;
			PictureStamp.TabStop = false;
			PictureStamp.Visible = false;
			// 
			// DisposisiSuratKeluar
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = SystemColors.Control;
			ClientSize = new Size(584, 531);
			Controls.Add(ComboPegawai);
			Controls.Add(ButtonTolak);
			Controls.Add(TextPesan);
			Controls.Add(LabelTanggalDisposisi);
			Controls.Add(LabelKirimPesan);
			Controls.Add(LabelPenerima);
			Controls.Add(guna2Panel1);
			Controls.Add(label10);
			Controls.Add(PanelWindowTitle);
			Controls.Add(ButtonSign);
			Controls.Add(ButtonKirim);
			Controls.Add(PictureStamp);
			Controls.Add(shapeContainer1);
			DoubleBuffered = true;
			Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			FormBorderStyle = FormBorderStyle.None;
			Icon = (Icon) resources.GetObject("$this.Icon");
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "DisposisiSuratKeluar";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Disposisi Surat";
			FormClosed += DisposisiSuratKeluar_FormClosed;
			Load += DisposisiSuratKeluar_Load;
			((ISupportInitialize) PanelWindowTitle).EndInit();
			PanelWindowTitle.ResumeLayout(false);
			PanelWindowTitle.PerformLayout();
			guna2Panel1.ResumeLayout(false);
			guna2Panel1.PerformLayout();
			((ISupportInitialize) PictureStamp).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		private IContainer components;
		private GradientPanel PanelWindowTitle;
		private Label LabelH1;
		private Label LabelH2;
		private Label label10;
		private Guna2Button ButtonKirim;
		private ShapeContainer shapeContainer1;
		private RectangleShape ShapeButtonBar;
		private Guna2Panel guna2Panel1;
		private Label LabelPenerima;
		private Label LabelKirimPesan;
		private ToolTip toolTip1;
		private Label LabelTanggalDisposisi;
		private Label label15;
		private Label label16;
		private Label label18;
		private Label label19;
		private Label LabelPengirim;
		private Label label22;
		private Label label23;
		private Label label24;
		private Label label25;
		private Label label14;
		private Label label17;
		private Label LabelTanggalSurat;
		private Label label20;
		private Label label21;
		private Label LabelLampiran;
		private Label LabelPesan;
		private Label LabelPerihal;
		private Label LabelNomorSurat;
		private Guna2TextBox TextPesan;
		private Guna2Button ButtonSign;
		private Guna2BorderlessForm BorderlessForm1;
		private Guna2DragControl DragControl1;
		private Guna2ControlBox ButtonClose;
		private Guna2Button ButtonTolak;
		private Guna2ComboBox ComboPegawai;
		private PictureBox PictureStamp;
	}
}

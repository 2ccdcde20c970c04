/*
 * MDI frame whose constructor builds the title bar and a dashboard with the news grid beside a
 * 360-pixel detail panel. On Load the news controller fills the grid. Selecting a record shows its
 * text and clears the cover, and COVER downloads the cover into a per-window temp folder and
 * displays it. Child screens open through ShowChildForm one at a time and switch the title and
 * dashboard through SetTitle and ShowPanel. The temp folder is deleted when the window closes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Guna.UI2.WinForms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;
using Syncfusion.Windows.Forms.Grid.Grouping;

namespace id.go.torlator.mhdoc.Views.Core
{
    /// <summary>
    /// Frame shared by MainAdmin and MainOpd: an MDI container with a title bar naming the open
    /// screen and the signed-in user, and a dashboard panel that child screens hide while open: the
    /// city news (the title taking the grid's spare width), the selected item's text and, on COVER,
    /// its cover picture.
    /// </summary>
    public class MainWindow : Form
    {
        private readonly Label _labelTitle = new Label
        {
            Dock = DockStyle.Left, AutoSize = true, Padding = new Padding(10, 12, 0, 0),
            Font = new Font("Segoe UI", 14.25F, FontStyle.Bold), ForeColor = Color.DimGray, Text = "Dashboard"
        };
        private readonly Label _labelUser = new Label
        {
            Name = "LabelUser", Dock = DockStyle.Right, AutoSize = true, Padding = new Padding(0, 16, 10, 0),
            Font = new Font("Segoe UI", 9.75F), ForeColor = Color.DimGray
        };
        private readonly Panel _panelDashboard = new Panel { Dock = DockStyle.Fill, BackColor = Color.White };
        private readonly GridGroupingControl _gridBerita = new GridGroupingControl { Name = "GridBerita", Dock = DockStyle.Fill };
        private readonly PictureBox _pictureCover = new PictureBox
        {
            Name = "PictureCover", Dock = DockStyle.Top, Height = 200, SizeMode = PictureBoxSizeMode.Zoom
        };
        private readonly Label _labelIsiBerita = new Label { Name = "LabelIsiBerita", Dock = DockStyle.Fill, Padding = new Padding(5) };
        private readonly Guna2Button _buttonCover = new Guna2Button
        {
            Name = "ButtonCover", Text = "COVER", Dock = DockStyle.Top, FillColor = Color.DodgerBlue, ForeColor = Color.White,
            Height = 36, Font = new Font("Segoe UI", 9.75F, FontStyle.Bold)
        };
        private readonly BeritaController _berita = new BeritaController();
        /// <summary>
        /// Uses a random name under the temp path, so each window gets its own folder; OnFormClosed
        /// deletes it along with its contents.
        /// </summary>
        private readonly string _workFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public MainWindow()
        {
            IsMdiContainer = true;
            BackColor = Globals.PrimaryBgColor;
            Font = new Font("Segoe UI", 9F);
            Size = new Size(1100, 700);
            StartPosition = FormStartPosition.CenterScreen;

            var panelTitle = new Panel { Dock = DockStyle.Top, Height = 50, BackColor = Globals.PrimaryButtonBar };
            panelTitle.Controls.Add(_labelTitle);
            panelTitle.Controls.Add(_labelUser);
            _labelUser.Text = $"{Globals.UserNamaLengkap} - {Globals.UserOpdLengkap}";

            var panelBerita = new Panel { Dock = DockStyle.Right, Width = 360 };
            panelBerita.Controls.AddRange(new Control[] { _labelIsiBerita, _buttonCover, _pictureCover });
            _panelDashboard.Controls.Add(_gridBerita);
            _panelDashboard.Controls.Add(panelBerita);
            // Added last, so it docks first and takes the top strip; the right-hand panel docks
            // next, and the grid fills the rest.
            _panelDashboard.Controls.Add(new Label
            {
                Text = "Berita Kota", Dock = DockStyle.Top, Height = 30, Font = new Font("Segoe UI", 11.25F, FontStyle.Bold),
                ForeColor = Color.DimGray
            });
            // Gives the controller the same folder that ShowCover later reads the downloaded file
            // from.
            _berita.WorkFolder = _workFolder;
            _gridBerita.SelectedRecordsChanged += (sender, e) =>
            {
                _labelIsiBerita.Text = DataGridHelper.GetCellValue<string>(_gridBerita, "isi_berita");
                // Clears the old picture so it does not stay next to the newly selected item's
                // text; COVER must be pressed again.
                _pictureCover.Image = null;
            };
            _buttonCover.Click += (sender, e) => ShowCover();
            _gridBerita.TableModel.QueryColWidth += (sender, e) =>
            {
                // Only columns 1 and 2 are sized here; every other column keeps the width the grid
                // gives it.
                if (e.Index != 1 && e.Index != 2) return;
                // Column 2 gets what is left after columns 0 and 1, a vertical scrollbar and 2
                // pixels. For example, a 700-pixel client width, a 40-pixel column 0 and a
                // 17-pixel scrollbar give 700 - 260 - 17 - 2 = 421.
                e.Size = e.Index == 1 ? 220
                    : _gridBerita.ClientSize.Width - _gridBerita.TableModel.ColWidths.GetTotal(0, 1) - SystemInformation.VerticalScrollBarWidth - 2;
                e.Handled = true;
            };

            Controls.Add(_panelDashboard);
            Controls.Add(panelTitle);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            _berita.GetBeritaKotaFromApi(_gridBerita, this);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            try
            {
                // Any failure, such as a file that is still locked, is swallowed so that cleanup
                // does not throw while the window closes.
                if (Directory.Exists(_workFolder)) Directory.Delete(_workFolder, true);
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>Downloads the selected item's cover (the controller also opens it) and shows it.</summary>
        private void ShowCover()
        {
            var cover = DataGridHelper.GetCellValue<string>(_gridBerita, "cover_berita");
            if (string.IsNullOrEmpty(cover)) return;
            // The file is then looked for as the cell value inside the work folder; if it is
            // absent, the picture is left unchanged.
            _berita.DownloadFile(cover);
            var path = Path.Combine(_workFolder, cover);
            // Reading the bytes into a MemoryStream, rather than using Image.FromFile, leaves the
            // file unlocked, so the folder can still be deleted on close.
            if (File.Exists(path)) _pictureCover.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(path)));
        }

        public string SetTitle
        {
            get => _labelTitle.Text;
            set => _labelTitle.Text = value;
        }

        public bool ShowPanel
        {
            get => _panelDashboard.Visible;
            set => _panelDashboard.Visible = value;
        }

        /// <summary>
        /// Child screens fill the window without a frame of their own.
        /// </summary>
        public void RemoveChildBorder()
        {
            foreach (var child in MdiChildren)
            {
                child.FormBorderStyle = FormBorderStyle.None;
                child.ControlBox = false;
                child.WindowState = FormWindowState.Maximized;
            }
        }

        protected void ShowDialogForm(Form form)
        {
            // The using disposes the dialog once it closes, so callers must pass a new form each
            // time and must not reuse it.
            using (form)
            {
                form.ShowDialog(this);
            }
        }

        /// <summary>The window holds one screen at a time: the open one closes before the next shows.</summary>
        protected void ShowChildForm(Form form)
        {
            // Closing runs each child's FormClosed first, so a ListWindow restores the Dashboard
            // title and panel before the new screen's Shown takes them over again.
            foreach (var child in MdiChildren) child.Close();
            form.MdiParent = this;
            form.Show();
        }
    }
}

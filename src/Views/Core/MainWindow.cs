using System.Drawing;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Helper;

namespace id.go.torlator.mhdoc.Views.Core
{
    /// <summary>
    /// Frame shared by MainAdmin and MainOpd: an MDI container with a title bar naming the open
    /// screen and the signed-in user, and a dashboard panel that child screens hide while open.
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

            Controls.Add(_panelDashboard);
            Controls.Add(panelTitle);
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
            using (form)
            {
                form.ShowDialog(this);
            }
        }

        protected void ShowChildForm(Form form)
        {
            form.MdiParent = this;
            form.Show();
        }
    }
}

/*
 * Base for the list screens. The constructor lays a top button row over a grid that fills the
 * rest, and wires REFRESH to LoadData and TUTUP to Close. Subclasses override LoadData, which also
 * runs on Load. When the screen is shown inside a MainWindow, it puts its title on that window,
 * hides the dashboard panel and strips the child borders; closing it restores the Dashboard title
 * and the panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Guna.UI2.WinForms;
using id.go.torlator.mhdoc.Helper;
using Syncfusion.Windows.Forms.Grid.Grouping;

namespace id.go.torlator.mhdoc.Views.Core
{
    /// <summary>
    /// Frame of the smaller list screens: a button row over the grid, opened as an MDI child of
    /// MainAdmin or MainOpd, whose title it takes over while open. LoadData fills the grid.
    /// </summary>
    public class ListWindow : Form
    {
        protected readonly GridGroupingControl DataGGC = new GridGroupingControl { Name = "DataGGC", Dock = DockStyle.Fill };
        protected readonly Guna2Button ButtonTambah = NewButton("ButtonTambah", "TAMBAH", Color.DodgerBlue);
        protected readonly Guna2Button ButtonHapus = NewButton("ButtonHapus", "HAPUS", Color.Firebrick);
        protected readonly Guna2Button ButtonRefresh = NewButton("ButtonRefresh", "REFRESH", Color.SeaGreen);
        protected readonly Guna2Button ButtonTutup = NewButton("ButtonTutup", "TUTUP", Color.Gray);
        private readonly string _title;

        protected ListWindow(string title)
        {
            _title = title;
            Text = title;
            BackColor = Globals.PrimaryBgColor;
            Font = new Font("Segoe UI", 9F);

            var buttonBar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 50, Padding = new Padding(10, 6, 0, 0) };
            buttonBar.Controls.AddRange(new Control[] { ButtonTambah, ButtonHapus, ButtonRefresh, ButtonTutup });
            // The grid is added before the button bar because WinForms docks controls in reverse
            // order of addition: the Top bar claims its strip first, and the Fill grid takes what
            // remains.
            Controls.Add(DataGGC);
            Controls.Add(buttonBar);

            ButtonRefresh.Click += (sender, e) => LoadData();
            ButtonTutup.Click += (sender, e) => Close();
        }

        protected virtual void LoadData()
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Dock = DockStyle.Fill;
            LoadData();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // A screen shown outside a MainWindow skips the title and panel handling.
            if (!(MdiParent is MainWindow main)) return;
            main.SetTitle = _title;
            main.ShowPanel = false;
            main.RemoveChildBorder();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            if (!(MdiParent is MainWindow main)) return;
            main.SetTitle = "Dashboard";
            main.ShowPanel = true;
        }

        /// <summary>
        /// Builds the shared 110×36 white-on-colour button that subclasses also use for extra
        /// buttons, so the whole row stays uniform.
        /// </summary>
        protected static Guna2Button NewButton(string name, string text, Color color)
        {
            return new Guna2Button
            {
                Name = name, Text = text, FillColor = color, ForeColor = Color.White, BorderRadius = 5,
                Size = new Size(110, 36), Font = new Font("Segoe UI", 9.75F, FontStyle.Bold)
            };
        }
    }
}

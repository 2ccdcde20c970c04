/*
 * Shows the attachment list for one ticket in a borderless dialog, where InTicketId and InJenis
 * must be set before the form loads because Load reads them. Load and every successful change fill
 * the grid through ServiceDeskController.GetDataLampiran. Selecting a record caches its ids and
 * file name in fields that the Delete-key and double-click handlers read. Downloads go into a
 * per-instance temporary folder that is removed when the form closes. Upload is offered only when
 * InJenis is "2".
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Guna.UI2.WinForms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;
using Syncfusion.Drawing;
using Syncfusion.Grouping;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Windows.Forms.Grid.Grouping;
using Syncfusion.Windows.Forms.Tools;

namespace id.go.torlator.mhdoc.Views.Opd.ServiceDesk
{
    public sealed class LampiranServiceDesk : Form
    {
        /// <summary>
        /// InJenis "1" selects the first subtitle; any other value selects the second.
        /// </summary>
        public int InTicketId;
        public string InJenis;
        private readonly ServiceDeskController _controller = new ServiceDeskController();
        /// <summary>
        /// The random folder name is fixed for the life of the form, so every download from this
        /// dialog lands in the same place and FormClosed can delete it in one call.
        /// </summary>
        private readonly string _tempFolder = Path.GetTempPath() + Path.GetRandomFileName();

        private IContainer components;
        private GradientPanel PanelWindowTitle;
        private Label LabelH1;
        private Label LabelH2;
        private ToolTip toolTip1;
        private Guna2BorderlessForm BorderlessForm1;
        private Guna2DragControl DragControl1;
        private Guna2ControlBox ButtonClose;
        private GradientPanel gradientPanel1;
        private GridGroupingControl DataGGC;
        private Label label3;
        private Label LabelLampirkan;

        public LampiranServiceDesk()
        {
            InitializeComponent();
            BackColor = Globals.PrimaryBgColor;

            DataGGC.TableModel.QueryColWidth += DataGGC_QueryColWidth;
        }

        private void InitData()
        {
            _controller.GetDataLampiran(DataGGC, InTicketId, InJenis, this);
            LabelH2.Text = InJenis == "1" ? "Lampiran Permintaan" : "Lampiran Tanggapan";
            LabelLampirkan.Visible = InJenis == "2";
        }

        private void LampiranServiceDesk_Load(object sender, EventArgs e)
        {
            InitData();
        }

        private void LampiranServiceDesk_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Directory.Delete throws if the folder is missing, and it may not exist when nothing
            // was downloaded; a file still open in another program makes it throw too, which must
            // not end the program, so the folder is then left behind.
            try
            {
                if (Directory.Exists(_tempFolder))
                    Directory.Delete(_tempFolder, true);
            }
            catch (Exception ex)
            {
                DebugHelper.ErrorLog("SERVICE DESK", "LAMPIRAN", nameof(LampiranServiceDesk), nameof(LampiranServiceDesk_FormClosed), ex);
            }
        }

        /// <summary>
        /// Setting ColIndex to 0 makes activation land on column 0 rather than on the clicked
        /// column.
        /// </summary>
        private void DataGGC_TableControlCurrentCellActivating(object sender, GridTableControlCurrentCellActivatingEventArgs e)
        {
            e.Inner.ColIndex = 0;
        }

        /// <summary>
        /// These stay null until a record is selected, and the key and double-click handlers do
        /// nothing while _idData is null.
        /// </summary>
        private string _idData;
        private string _idFile;
        private string _fileName;

        private void DataGGC_SelectedRecordsChanged(object sender, SelectedRecordsChangedEventArgs e)
        {
            _idData = DataGridHelper.GetCellValue<string>(DataGGC, "DataId");
            _idFile = DataGridHelper.GetCellValue<string>(DataGGC, "FileId");
            _fileName = DataGridHelper.GetCellValue<string>(DataGGC, "NamaFile");
        }

        private async void DataGGC_TableControlCurrentCellKeyDown(object sender, GridTableControlKeyEventArgs e)
        {
            if (_idData == null) return;

            // Only the Delete key acts; deletion goes by the cached file id and the grid is
            // reloaded only when the controller reports success.
            if (e.Inner.KeyCode != Keys.Delete) return;
            Console.WriteLine("DataID: {0} / FileID: {1} / NamaFile: {2}", int.Parse(_idData), int.Parse(_idFile), _fileName);
            var res = await _controller.HapusLampiran(int.Parse(_idFile), this);
            if (res) _controller.GetDataLampiran(DataGGC, InTicketId, InJenis, this);
        }

        private void DataGGC_TableControlCellDoubleClick(object sender, GridTableControlCellClickEventArgs e)
        {
            if (_idData == null) return;

            _controller.DownloadLampiran(_tempFolder, InTicketId, _fileName, this, true);
        }

        /// <summary>
        /// Gives the first column after the frozen ones whatever width is left by the columns
        /// before and after it, so the grid fills its width. For example, with client width 467, 20
        /// for the leading columns and 100 for the trailing ones, the column gets 347.
        /// </summary>
        private void DataGGC_QueryColWidth(object sender, GridRowColSizeEventArgs e)
        {
            if (e.Index != DataGGC.TableModel.Cols.FrozenCount + 1) return;

            var firstTotal = DataGGC.TableModel.ColWidths.GetTotal(
                0,
                DataGGC.TableModel.Cols.FrozenCount);

            var lastTotal = DataGGC.TableModel.ColWidths.GetTotal(
                DataGGC.TableModel.Cols.FrozenCount + 2,
                DataGGC.TableModel.ColCount);

            e.Size = DataGGC.ClientSize.Width - firstTotal - lastTotal;
            e.Handled = true;
        }

        /// <summary>
        /// A failed or cancelled upload leaves the grid as it is; a successful one reloads it.
        /// </summary>
        private async void LabelLampirkan_Click(object sender, EventArgs e)
        {
            var res = await _controller.UploadLampiran(InTicketId, InJenis, this);
            if (!res) return;

            _controller.GetDataLampiran(DataGGC, InTicketId, InJenis, this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires the grid's selection, key, activation and double-click
        /// handlers and the form's Load and FormClosed handlers. The grid starts hidden over the
        /// "Tidak ada data" label.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(LampiranServiceDesk));
            PanelWindowTitle = new GradientPanel();
            ButtonClose = new Guna2ControlBox();
            LabelH1 = new Label();
            LabelH2 = new Label();
            toolTip1 = new ToolTip(components);
            BorderlessForm1 = new Guna2BorderlessForm(components);
            DragControl1 = new Guna2DragControl(components);
            gradientPanel1 = new GradientPanel();
            DataGGC = new GridGroupingControl();
            label3 = new Label();
            LabelLampirkan = new Label();
            ((ISupportInitialize)PanelWindowTitle).BeginInit();
            PanelWindowTitle.SuspendLayout();
            ((ISupportInitialize)gradientPanel1).BeginInit();
            gradientPanel1.SuspendLayout();
            ((ISupportInitialize)DataGGC).BeginInit();
            SuspendLayout();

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
            PanelWindowTitle.Size = new Size(525, 45);
            PanelWindowTitle.TabIndex = 9;

            ButtonClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ButtonClose.Animated = true;
            ButtonClose.BackColor = Color.Transparent;
            ButtonClose.BorderRadius = 7;
            ButtonClose.Cursor = Cursors.Hand;
            ButtonClose.CustomizableEdges.BottomRight = false;
            ButtonClose.CustomizableEdges.TopLeft = false;
            ButtonClose.FillColor = Color.FromArgb(197, 39, 38);
            ButtonClose.IconColor = Color.White;
            ButtonClose.Location = new Point(476, -1);
            ButtonClose.Name = "ButtonClose";
            ButtonClose.Size = new Size(50, 27);
            ButtonClose.TabIndex = 18;
            ButtonClose.TabStop = false;

            LabelH1.AutoSize = true;
            LabelH1.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelH1.ForeColor = Color.DimGray;
            LabelH1.Location = new Point(25, 9);
            LabelH1.Name = "LabelH1";
            LabelH1.Size = new Size(75, 20);
            LabelH1.TabIndex = 15;
            LabelH1.Text = "Lampiran";

            LabelH2.AutoSize = true;
            LabelH2.Font = new Font("Segoe UI", 9F, FontStyle.Italic, GraphicsUnit.Point, 0);
            LabelH2.ForeColor = Color.DimGray;
            LabelH2.Location = new Point(26, 30);
            LabelH2.Name = "LabelH2";
            LabelH2.Size = new Size(123, 15);
            LabelH2.TabIndex = 17;
            LabelH2.Text = "Lampiran Permintaan";

            BorderlessForm1.BorderRadius = 7;
            BorderlessForm1.ContainerControl = this;
            BorderlessForm1.DockIndicatorTransparencyValue = 0.6D;
            BorderlessForm1.DragForm = false;
            BorderlessForm1.ResizeForm = false;
            BorderlessForm1.ShadowColor = Color.DimGray;
            BorderlessForm1.TransparentWhileDrag = true;

            DragControl1.ContainerControl = this;
            DragControl1.DockIndicatorTransparencyValue = 0.6D;
            DragControl1.TargetControl = PanelWindowTitle;
            DragControl1.UseTransparentDrag = true;

            gradientPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gradientPanel1.BackColor = Color.White;
            gradientPanel1.BorderColor = Color.FromArgb(213, 218, 223);
            gradientPanel1.BorderStyle = BorderStyle.FixedSingle;
            gradientPanel1.Controls.Add(DataGGC);
            gradientPanel1.Controls.Add(label3);
            gradientPanel1.Location = new Point(28, 80);
            gradientPanel1.Name = "gradientPanel1";
            gradientPanel1.Size = new Size(469, 314);
            gradientPanel1.TabIndex = 67;

            DataGGC.AlphaBlendSelectionColor = Color.FromArgb(130, 240, 240, 240);
            DataGGC.Appearance.ColumnHeaderCell.Interior = new BrushInfo(SystemColors.Control);
            DataGGC.BackColor = SystemColors.Window;
            DataGGC.BorderStyle = BorderStyle.None;
            DataGGC.ColorStyles = ColorStyles.Office2016White;
            DataGGC.Dock = DockStyle.Fill;
            DataGGC.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            DataGGC.GridOfficeScrollBars = OfficeScrollBars.Office2016;
            DataGGC.GridVisualStyles = GridVisualStyles.Office2016White;
            DataGGC.Location = new Point(0, 0);
            DataGGC.Name = "DataGGC";
            DataGGC.Office2016ScrollBarsColorScheme = ScrollBarOffice2016ColorScheme.White;
            DataGGC.ShowCurrentCellBorderBehavior = GridShowCurrentCellBorder.GrayWhenLostFocus;
            DataGGC.Size = new Size(467, 312);
            DataGGC.TabIndex = 0;
            DataGGC.TableDescriptor.AllowNew = false;
            DataGGC.TableDescriptor.TableOptions.CaptionRowHeight = 32;
            DataGGC.TableDescriptor.TableOptions.ColumnHeaderRowHeight = 28;
            DataGGC.TableDescriptor.TableOptions.RecordRowHeight = 28;
            DataGGC.TableOptions.SelectionBackColor = Color.FromArgb(240, 240, 240);
            DataGGC.TableOptions.SelectionTextColor = Color.DimGray;
            DataGGC.TabStop = false;
            DataGGC.TopLevelGroupOptions.ShowColumnHeaders = true;
            DataGGC.UseRightToLeftCompatibleTextBox = true;
            DataGGC.VersionInfo = "17.3460.0.26";
            DataGGC.Visible = false;
            DataGGC.TableControlCurrentCellKeyDown += DataGGC_TableControlCurrentCellKeyDown;
            DataGGC.TableControlCurrentCellActivating += DataGGC_TableControlCurrentCellActivating;
            DataGGC.TableControlCellDoubleClick += DataGGC_TableControlCellDoubleClick;
            DataGGC.SelectedRecordsChanged += DataGGC_SelectedRecordsChanged;

            label3.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            label3.BackColor = Color.Transparent;
            label3.Font = new Font("Segoe UI", 20.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label3.ForeColor = Color.Silver;
            label3.Location = new Point(3, 136);
            label3.Name = "label3";
            label3.Size = new Size(461, 41);
            label3.TabIndex = 24;
            label3.Text = "Tidak ada data";
            label3.TextAlign = ContentAlignment.MiddleCenter;

            LabelLampirkan.AutoSize = true;
            LabelLampirkan.Cursor = Cursors.Hand;
            LabelLampirkan.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LabelLampirkan.ForeColor = Color.DodgerBlue;
            LabelLampirkan.Location = new Point(409, 62);
            LabelLampirkan.Name = "LabelLampirkan";
            LabelLampirkan.Size = new Size(91, 15);
            LabelLampirkan.TabIndex = 68;
            LabelLampirkan.Text = "Lampirkan file...";
            LabelLampirkan.Visible = false;
            LabelLampirkan.Click += LabelLampirkan_Click;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Control;
            ClientSize = new Size(525, 425);
            Controls.Add(LabelLampirkan);
            Controls.Add(gradientPanel1);
            Controls.Add(PanelWindowTitle);
            DoubleBuffered = true;
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "LampiranServiceDesk";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Input Surat Kenpa";
            FormClosed += LampiranServiceDesk_FormClosed;
            Load += LampiranServiceDesk_Load;
            ((ISupportInitialize)PanelWindowTitle).EndInit();
            PanelWindowTitle.ResumeLayout(false);
            PanelWindowTitle.PerformLayout();
            ((ISupportInitialize)gradientPanel1).EndInit();
            gradientPanel1.ResumeLayout(false);
            ((ISupportInitialize)DataGGC).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

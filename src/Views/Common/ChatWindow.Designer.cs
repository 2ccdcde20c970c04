namespace id.go.torlator.mhdoc.Views.Common
{
    partial class ChatWindow
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChatWindow));
            this.PanelWindowTitle = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            this.LabelH1 = new System.Windows.Forms.Label();
            this.BorderlessForm1 = new Guna.UI2.WinForms.Guna2BorderlessForm(this.components);
            this.DragControl1 = new Guna.UI2.WinForms.Guna2DragControl(this.components);
            this.ButtonClose = new Guna.UI2.WinForms.Guna2ControlBox();
            this.RadChatWindow = new Telerik.WinControls.UI.RadChat();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.LabelMainInfo = new System.Windows.Forms.Label();
            this.LabelSubInfo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.PanelWindowTitle)).BeginInit();
            this.PanelWindowTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelWindowTitle
            // 
            this.PanelWindowTitle.BackColor = System.Drawing.Color.Transparent;
            this.PanelWindowTitle.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.PanelWindowTitle.BorderColor = System.Drawing.Color.Silver;
            this.PanelWindowTitle.BorderSides = ((System.Windows.Forms.Border3DSide)(System.Windows.Forms.Border3DSide.Bottom));
            this.PanelWindowTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.PanelWindowTitle.Controls.Add(this.LabelH1);
            this.PanelWindowTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelWindowTitle.Location = new System.Drawing.Point(0, 0);
            this.PanelWindowTitle.Name = "PanelWindowTitle";
            this.PanelWindowTitle.Size = new System.Drawing.Size(491, 45);
            this.PanelWindowTitle.TabIndex = 0;
            // 
            // LabelH1
            // 
            this.LabelH1.AutoSize = true;
            this.LabelH1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelH1.ForeColor = System.Drawing.Color.White;
            this.LabelH1.Location = new System.Drawing.Point(20, 12);
            this.LabelH1.Name = "LabelH1";
            this.LabelH1.Size = new System.Drawing.Size(47, 20);
            this.LabelH1.TabIndex = 16;
            this.LabelH1.Text = "label1";
            // 
            // BorderlessForm1
            // 
            this.BorderlessForm1.AnimateWindow = true;
            this.BorderlessForm1.ContainerControl = this;
            this.BorderlessForm1.DockIndicatorTransparencyValue = 0.6D;
            this.BorderlessForm1.ResizeForm = false;
            this.BorderlessForm1.TransparentWhileDrag = true;
            // 
            // DragControl1
            // 
            this.DragControl1.DockIndicatorTransparencyValue = 0.6D;
            this.DragControl1.TargetControl = this.PanelWindowTitle;
            this.DragControl1.UseTransparentDrag = true;
            // 
            // ButtonClose
            // 
            this.ButtonClose.BorderRadius = 5;
            this.ButtonClose.ControlBoxType = Guna.UI2.WinForms.Enums.ControlBoxType.CloseBox;
            this.ButtonClose.CustomIconSize = 12F;
            this.ButtonClose.DockIndicatorTransparencyValue = 0.6D;
            this.ButtonClose.FillColor = System.Drawing.Color.White;
            this.ButtonClose.IconColor = System.Drawing.Color.DimGray;
            this.ButtonClose.Location = new System.Drawing.Point(446, 9);
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.ShadowDecoration.Parent = this.ButtonClose;
            this.ButtonClose.Size = new System.Drawing.Size(32, 28);
            this.ButtonClose.TabIndex = 1;
            // 
            // RadChatWindow
            // 
            this.RadChatWindow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(13)))), ((int)(((byte)(44)))));
            this.RadChatWindow.Location = new System.Drawing.Point(-1, 118);
            this.RadChatWindow.Name = "RadChatWindow";
            this.RadChatWindow.Size = new System.Drawing.Size(493, 432);
            this.RadChatWindow.TabIndex = 18;
            this.RadChatWindow.SendMessage += new Telerik.WinControls.UI.ChatControl.RadChatSendMessageEventHandler(this.RadChatPengajuan_SendMessage);
            this.RadChatWindow.ItemFormatting += new Telerik.WinControls.UI.ChatControl.RadChatItemFormattingEventHandler(this.RadChatPengajuan_ItemFormatting);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::id.go.torlator.mhdoc.Properties.Resources.informasi;
            this.pictureBox1.Location = new System.Drawing.Point(23, 50);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(24, 24);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 20;
            this.pictureBox1.TabStop = false;
            // 
            // LabelMainInfo
            // 
            this.LabelMainInfo.AutoEllipsis = true;
            this.LabelMainInfo.Font = new System.Drawing.Font("Segoe UI", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMainInfo.ForeColor = System.Drawing.Color.White;
            this.LabelMainInfo.Location = new System.Drawing.Point(61, 49);
            this.LabelMainInfo.Name = "LabelMainInfo";
            this.LabelMainInfo.Size = new System.Drawing.Size(409, 25);
            this.LabelMainInfo.TabIndex = 21;
            this.LabelMainInfo.Text = "label1";
            this.LabelMainInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelSubInfo
            // 
            this.LabelSubInfo.AutoEllipsis = true;
            this.LabelSubInfo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSubInfo.ForeColor = System.Drawing.Color.White;
            this.LabelSubInfo.Location = new System.Drawing.Point(61, 77);
            this.LabelSubInfo.Name = "LabelSubInfo";
            this.LabelSubInfo.Size = new System.Drawing.Size(409, 25);
            this.LabelSubInfo.TabIndex = 22;
            this.LabelSubInfo.Text = "label2";
            this.LabelSubInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ChatWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(490, 550);
            this.ControlBox = false;
            this.Controls.Add(this.LabelSubInfo);
            this.Controls.Add(this.LabelMainInfo);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.RadChatWindow);
            this.Controls.Add(this.ButtonClose);
            this.Controls.Add(this.PanelWindowTitle);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(468, 500);
            this.Name = "ChatWindow";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Chat";
            this.Load += new System.EventHandler(this.ChatWindow_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelWindowTitle)).EndInit();
            this.PanelWindowTitle.ResumeLayout(false);
            this.PanelWindowTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Syncfusion.Windows.Forms.Tools.GradientPanel PanelWindowTitle;
        private System.Windows.Forms.Label LabelH1;
        private Guna.UI2.WinForms.Guna2BorderlessForm BorderlessForm1;
        private Guna.UI2.WinForms.Guna2DragControl DragControl1;
        private Guna.UI2.WinForms.Guna2ControlBox ButtonClose;
        private Telerik.WinControls.UI.RadChat RadChatWindow;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label LabelMainInfo;
        private System.Windows.Forms.Label LabelSubInfo;
    }
}

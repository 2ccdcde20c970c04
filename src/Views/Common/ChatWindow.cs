/*
 * Shows a chat conversation for one channel and room, loaded and refreshed through ChatController.
 * The caller sets the public fields before the form loads. Load copies the title and info texts to
 * the labels, hands the RadChat control and a fixed author to GetPesan, then starts a loop that
 * repeats GetPesan every minute until FormClosed sets _closed. A typed message is shown only after
 * KirimChat reports success, and ItemFormatting styles the user's own text messages differently
 * from everyone else's.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using id.go.torlator.mhdoc.Controllers;
using id.go.torlator.mhdoc.Helper;
using Telerik.WinControls.UI;

namespace id.go.torlator.mhdoc.Views.Common
{
    public sealed partial class ChatWindow : Form
    {
        /// <summary>
        /// Set these before the form loads: Title and the info texts are copied to the labels once
        /// at load, while ChannelName and RoomId are read again on every refresh pass.
        /// </summary>
        public string ChannelName;
        public int RoomId;
        public string Title;
        public string InfoMain;
        public string InfoSub;

        private readonly ChatController _controller = new ChatController();
        /// <summary>
        /// One font instance is shared by every text message bubble that ItemFormatting styles.
        /// </summary>
        private readonly Font _font = new Font("Segoe UI", 12, FontStyle.Regular);
        /// <summary>
        /// The same author object goes to the chat control and to every GetPesan call; it is built
        /// from the default avatar and Globals.UserNamaLengkap when the form is constructed.
        /// </summary>
        private readonly Author _author = new Author(Properties.Resources.user_default, Globals.UserNamaLengkap);
        private bool _closed;

        public ChatWindow()
        {
            InitializeComponent();
            
            BackColor = Globals.PrimaryBgColor;
            // Setting this flag is what stops the loop in DoRefreshChat.
            FormClosed += (sender, e) => _closed = true;
        }

        private async void InitData()
        {
            LabelH1.Text = "Chat - " + Title;
            LabelMainInfo.Text = InfoMain;
            LabelSubInfo.Text = InfoSub;
            
            // Turned off so the control does not add a typed message by itself;
            // RadChatPengajuan_SendMessage adds it only after a successful send.
            RadChatWindow.AutoAddUserMessages = false;
            RadChatWindow.Author = _author;

            await _controller.GetPesan(ChannelName, RoomId, RadChatWindow, _author, this);
        }

        private async Task DoRefreshChat()
        {
            // Calls GetPesan every 60 seconds until the window is closed; a pass that wakes after
            // the close ends the loop without touching the window.
            while (!_closed)
            {
                await _controller.GetPesan(ChannelName, RoomId, RadChatWindow, _author, this);
                await Task.Delay(TimeSpan.FromSeconds(60));
            }
        }
        
        #region FORM EVENTS

        private void ChatWindow_Load(object sender, EventArgs e)
        {
            // Neither call is awaited, so Load returns at once and both continue on the UI thread
            // as their awaits resume.
            InitData();

            DoRefreshChat();
        }

        private async void RadChatPengajuan_SendMessage(object sender, SendMessageEventArgs e)
        {
            var msg = e.Message as ChatTextMessage;
            // Non-text messages and text messages with no content are ignored and never sent.
            if (msg == null || msg.Message == null)
            {
                return;
            }

            Console.WriteLine("SEND: " + msg.Message);

            // When the send fails, the message is dropped and never added to the chat.
            if (!(await _controller.KirimChat(ChannelName, RoomId, msg.Message, this)))
            {
                return;
            }

            RadChatWindow.AddMessage(msg);
        }

        private void RadChatPengajuan_ItemFormatting(object sender, ChatItemElementEventArgs e)
        {
            // Own text messages get no avatar and their own fill color, and the early return keeps
            // the second branch from overriding them. Item types other than text messages are left
            // unstyled.
            if (e.ItemElement.IsOwnMessage && e.ItemElement is TextMessageItemElement)
            {
                e.ItemElement.ForeColor = Color.White;
                e.ItemElement.AvatarPictureElement.DrawImage = false;
                e.ItemElement.MainMessageElement.Font = _font;
                e.ItemElement.MainMessageElement.DrawFill = true;
                e.ItemElement.MainMessageElement.BackColor = Color.FromArgb(255, 111, 97, 232);
                return;
            }

            if (e.ItemElement is TextMessageItemElement)
            {
                e.ItemElement.ForeColor = Color.White;
                e.ItemElement.AvatarPictureElement.DrawImage = true;
                e.ItemElement.AvatarPictureElement.MinSize = new Size(36, 36);
                e.ItemElement.AvatarPictureElement.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                e.ItemElement.MainMessageElement.Font = _font;
                e.ItemElement.MainMessageElement.DrawFill = true;
                e.ItemElement.MainMessageElement.BackColor = Color.FromArgb(255, 43, 34, 81);
            }
        }

        #endregion
    }
}

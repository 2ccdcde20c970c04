// Stand-in for Telerik UI for WinForms' RadChat (not served here): only the members the program
// calls, written from the callers. A list of the added messages over a text box with a send
// button; sending raises SendMessage (and adds the message itself when AutoAddUserMessages),
// every added message goes through ItemFormatting before it is drawn.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class Author
    {
        public Author(Image avatar, string name)
        {
            Avatar = avatar;
            Name = name;
        }

        public Image Avatar { get; }
        public string Name { get; }
    }

    public abstract class ChatMessage
    {
        protected ChatMessage(Author author, DateTime timeStamp)
        {
            Author = author;
            TimeStamp = timeStamp;
        }

        public Author Author { get; }
        public DateTime TimeStamp { get; }
    }

    public class ChatTextMessage : ChatMessage
    {
        public ChatTextMessage(string message, Author author, DateTime timeStamp) : base(author, timeStamp)
        {
            Message = message;
        }

        public string Message { get; }
    }

    public class SendMessageEventArgs : EventArgs
    {
        public SendMessageEventArgs(ChatMessage message)
        {
            Message = message;
        }

        public ChatMessage Message { get; }
    }

    /// <summary>
    /// In this stub only Font, DrawFill and BackColor are read when drawing, and only on
    /// MainMessageElement; DrawImage, MinSize and SmoothingMode are stored but ignored, unlike
    /// Telerik, where these properties change how the element is rendered.
    /// </summary>
    public class LightVisualElement
    {
        public Font Font { get; set; }
        public bool DrawFill { get; set; }
        public Color BackColor { get; set; }
        public bool DrawImage { get; set; } = true;
        public Size MinSize { get; set; }
        public SmoothingMode SmoothingMode { get; set; }
    }

    public class ChatMessageItemElement
    {
        internal ChatMessageItemElement(ChatMessage message, bool isOwnMessage)
        {
            Message = message;
            IsOwnMessage = isOwnMessage;
        }

        public ChatMessage Message { get; }
        public bool IsOwnMessage { get; }
        public Color ForeColor { get; set; } = Color.Black;
        public LightVisualElement AvatarPictureElement { get; } = new LightVisualElement();
        public LightVisualElement MainMessageElement { get; } = new LightVisualElement();

        public override string ToString()
        {
            var text = (Message as ChatTextMessage)?.Message ?? "";
            return $"[{Message.TimeStamp:dd/MM HH:mm}] {Message.Author?.Name}: {text}";
        }
    }

    public class TextMessageItemElement : ChatMessageItemElement
    {
        internal TextMessageItemElement(ChatTextMessage message, bool isOwnMessage) : base(message, isOwnMessage)
        {
        }
    }

    public class ChatItemElementEventArgs : EventArgs
    {
        public ChatItemElementEventArgs(ChatMessageItemElement itemElement)
        {
            ItemElement = itemElement;
        }

        public ChatMessageItemElement ItemElement { get; }
    }

    public class ChatMessagesViewElement
    {
        internal ChatMessagesViewElement(ListBox list)
        {
            Items = list.Items;
        }

        /// <summary>The shown messages (ChatMessageItemElement), oldest first.</summary>
        public ListBox.ObjectCollection Items { get; }
    }

    public class RadChatElement
    {
        internal RadChatElement(ListBox list)
        {
            MessagesViewElement = new ChatMessagesViewElement(list);
        }

        public ChatMessagesViewElement MessagesViewElement { get; }
    }

    public class RadChat : Control
    {
        private readonly ListBox _messages = new ListBox
        {
            Dock = DockStyle.Fill, DrawMode = DrawMode.OwnerDrawFixed, ItemHeight = 24, IntegralHeight = false
        };
        private readonly TextBox _input = new TextBox { Name = "TextPesan", Dock = DockStyle.Fill };
        private readonly Button _send = new Button { Name = "ButtonKirim", Text = "Kirim", Dock = DockStyle.Right, Width = 70 };

        public RadChat()
        {
            ChatElement = new RadChatElement(_messages);
            var bottom = new Panel { Dock = DockStyle.Bottom, Height = 26 };
            bottom.Controls.Add(_input);
            bottom.Controls.Add(_send);
            Controls.Add(_messages);
            Controls.Add(bottom);
            _messages.DrawItem += DrawMessage;
            _send.Click += (sender, e) => Send();
            _input.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.Enter) Send();
            };
        }

        public event ChatControl.RadChatSendMessageEventHandler SendMessage;
        public event ChatControl.RadChatItemFormattingEventHandler ItemFormatting;

        public bool AutoAddUserMessages { get; set; } = true;
        public Author Author { get; set; }
        public RadChatElement ChatElement { get; }

        public void AddMessage(ChatMessage message)
        {
            var isOwn = Author != null && message.Author?.Name == Author.Name;
            var element = message is ChatTextMessage text
                ? new TextMessageItemElement(text, isOwn)
                : new ChatMessageItemElement(message, isOwn);
            ItemFormatting?.Invoke(this, new ChatItemElementEventArgs(element));
            _messages.Items.Add(element);
            _messages.TopIndex = Math.Max(0, _messages.Items.Count - 1);
        }

        private void Send()
        {
            if (string.IsNullOrWhiteSpace(_input.Text)) return;
            var message = new ChatTextMessage(_input.Text, Author, DateTime.Now);
            _input.Clear();
            if (AutoAddUserMessages) AddMessage(message);
            SendMessage?.Invoke(this, new SendMessageEventArgs(message));
        }

        /// <summary>
        /// This stub draws each message as a single line of text taken from ToString, with no
        /// avatar or bubble, unlike Telerik's RadChat, which renders messages as visual elements.
        /// </summary>
        private void DrawMessage(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0) return;
            var element = (ChatMessageItemElement)_messages.Items[e.Index];
            var back = element.MainMessageElement.DrawFill ? element.MainMessageElement.BackColor : _messages.BackColor;
            using (var brush = new SolidBrush(back)) e.Graphics.FillRectangle(brush, e.Bounds);
            var format = new StringFormat { Alignment = element.IsOwnMessage ? StringAlignment.Far : StringAlignment.Near };
            using (var brush = new SolidBrush(element.ForeColor))
            {
                e.Graphics.DrawString(element.ToString(), element.MainMessageElement.Font ?? Font, brush, e.Bounds, format);
            }
        }
    }

    public static class ChatControl
    {
        public delegate void RadChatSendMessageEventHandler(object sender, SendMessageEventArgs e);

        public delegate void RadChatItemFormattingEventHandler(object sender, ChatItemElementEventArgs e);
    }
}

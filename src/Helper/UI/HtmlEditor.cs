using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace id.go.torlator.mhdoc.Helper.UI
{
    /// <summary>
    /// Editor of a small HTML text without a browser engine: a rich text box with a bold / italic /
    /// underline toolbar. Given HTML is read into formatted text (b/strong, i/em, u, line and block
    /// breaks, list items), and the text is given back as HTML with the same marks and br breaks.
    /// </summary>
    public class HtmlEditor : UserControl
    {
        private static readonly float[] FontPoints = { 8F, 10F, 12F, 14F, 18F, 24F, 36F };
        private static readonly Regex Token = new Regex(@"<(/?)([a-zA-Z0-9]+)[^>]*>|<!--.*?-->|[^<]+|<", RegexOptions.Singleline);

        private readonly RichTextBox _text = new RichTextBox { Name = "TextEditor", Dock = DockStyle.Fill, BorderStyle = BorderStyle.None };
        private readonly ToolStrip _toolbar = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
        private readonly ToolStripButton _bold = new ToolStripButton("B") { Font = new Font("Segoe UI", 9F, FontStyle.Bold) };
        private readonly ToolStripButton _italic = new ToolStripButton("I") { Font = new Font("Segoe UI", 9F, FontStyle.Italic) };
        private readonly ToolStripButton _underline = new ToolStripButton("U") { Font = new Font("Segoe UI", 9F, FontStyle.Underline) };
        private FontSize _fontSize = FontSize.Three;

        public HtmlEditor()
        {
            _toolbar.Items.AddRange(new ToolStripItem[] { _bold, _italic, _underline });
            _bold.Click += (sender, e) => ToggleStyle(FontStyle.Bold);
            _italic.Click += (sender, e) => ToggleStyle(FontStyle.Italic);
            _underline.Click += (sender, e) => ToggleStyle(FontStyle.Underline);
            _text.SelectionChanged += (sender, e) => ShowSelectionStyle();
            Controls.Add(_text);
            Controls.Add(_toolbar);
            FontSize = FontSize.Three;
        }

        /// <summary>The whole document: the body's HTML in an html/body frame.</summary>
        public string DocumentText
        {
            get => "<html><body>" + BodyHtml + "</body></html>";
            set => BodyHtml = value;
        }

        /// <summary>Same as DocumentText; null leaves the document as it is.</summary>
        public string Html
        {
            get => DocumentText;
            set => BodyHtml = value;
        }

        /// <summary>HTML of the body; on set, a whole document or a fragment (null leaves the text).</summary>
        public string BodyHtml
        {
            get => ToHtml();
            set
            {
                if (value != null) LoadHtml(value);
            }
        }

        /// <summary>The body as plain text (null leaves the text).</summary>
        public string BodyText
        {
            get => _text.Text;
            set
            {
                if (value != null) _text.Text = value;
            }
        }

        public HtmlEditorDocument Document => new HtmlEditorDocument(_text.Text);

        public Color EditorBackColor
        {
            get => _text.BackColor;
            set => _text.BackColor = value;
        }

        public Color EditorForeColor
        {
            get => _text.ForeColor;
            set => _text.ForeColor = value;
        }

        /// <summary>
        /// The text's size in the seven HTML font sizes (One = 8 pt ... Seven = 36 pt). The face is
        /// monospaced: Mono's rich text box measures a line with the font of the run it is placing,
        /// so only a face whose bold and italic have the regular widths keeps mixed runs in place.
        /// </summary>
        public FontSize FontSize
        {
            get => _fontSize;
            set
            {
                _fontSize = value;
                var index = value == FontSize.NA ? (int)FontSize.Three : (int)value;
                _text.Font = new Font(FontFamily.GenericMonospace, FontPoints[index]);
            }
        }

        public bool ReadOnly
        {
            get => _text.ReadOnly;
            set
            {
                _text.ReadOnly = value;
                _toolbar.Enabled = !value;
            }
        }

        public bool ShowToolbar
        {
            get => _toolbar.Visible;
            set => _toolbar.Visible = value;
        }

        /// <summary>
        /// Adds the style to the selected text, or takes it away when its first letter has it; the
        /// other styles of each run stay. With no selection it applies to what is typed next.
        /// </summary>
        private void ToggleStyle(FontStyle style)
        {
            var (start, length) = (_text.SelectionStart, _text.SelectionLength);
            if (length == 0)
            {
                var font = _text.SelectionFont ?? _text.Font;
                _text.SelectionFont = new Font(font, font.Style ^ style);
            }
            var add = length > 0 && (StyleAt(start) & style) == 0;
            for (var i = start; i < start + length;)
            {
                var runStyle = StyleAt(i);
                var end = i + 1;
                while (end < start + length && StyleAt(end) == runStyle) end++;
                _text.Select(i, end - i);
                _text.SelectionFont = new Font(_text.Font, add ? runStyle | style : runStyle & ~style);
                i = end;
            }
            _text.Select(start, length);
            ShowSelectionStyle();
            _text.Focus();
        }

        private FontStyle StyleAt(int index)
        {
            _text.Select(index, 1);
            return (_text.SelectionFont ?? _text.Font).Style;
        }

        private void ShowSelectionStyle()
        {
            var style = (_text.SelectionFont ?? _text.Font).Style;
            _bold.Checked = (style & FontStyle.Bold) != 0;
            _italic.Checked = (style & FontStyle.Italic) != 0;
            _underline.Checked = (style & FontStyle.Underline) != 0;
        }

        /// <summary>Runs of equal style, each written inside its b, i and u marks; lines end in br.</summary>
        private string ToHtml()
        {
            var text = _text.Text;
            var html = new StringBuilder();
            var selectionStart = _text.SelectionStart;
            var selectionLength = _text.SelectionLength;
            var runStart = 0;
            var runStyle = FontStyle.Regular;
            for (var i = 0; i <= text.Length; i++)
            {
                var style = runStyle;
                if (i < text.Length && text[i] != '\n') style = StyleAt(i);
                if (i < text.Length && text[i] != '\n' && style == runStyle) continue;

                html.Append(Wrap(WebUtility.HtmlEncode(text.Substring(runStart, i - runStart)), runStyle));
                if (i < text.Length && text[i] == '\n')
                {
                    html.Append("<br>");
                    runStart = i + 1;
                }
                else
                {
                    runStart = i;
                }
                runStyle = style;
            }
            _text.Select(selectionStart, selectionLength);
            return html.ToString();
        }

        private static string Wrap(string text, FontStyle style)
        {
            if (text.Length == 0) return text;
            if ((style & FontStyle.Underline) != 0) text = "<u>" + text + "</u>";
            if ((style & FontStyle.Italic) != 0) text = "<i>" + text + "</i>";
            if ((style & FontStyle.Bold) != 0) text = "<b>" + text + "</b>";
            return text;
        }

        /// <summary>
        /// Reads the HTML's text with its bold, italic and underline marks; head, style and script
        /// content is skipped, other tags are dropped.
        /// </summary>
        private void LoadHtml(string html)
        {
            var text = new StringBuilder();
            var runs = new List<(int start, int length, FontStyle style)>();
            int bold = 0, italic = 0, underline = 0, skip = 0;
            foreach (Match match in Token.Matches(html))
            {
                var tag = match.Groups[2].Value.ToLowerInvariant();
                var closing = match.Groups[1].Value == "/";
                var step = closing ? -1 : 1;
                if (match.Value.StartsWith("<!--")) continue;
                if (tag.Length == 0)
                {
                    if (skip > 0) continue;
                    var piece = WebUtility.HtmlDecode(Regex.Replace(match.Value, @"\r?\n", " "));
                    var style = (bold > 0 ? FontStyle.Bold : 0) | (italic > 0 ? FontStyle.Italic : 0) | (underline > 0 ? FontStyle.Underline : 0);
                    if (style != FontStyle.Regular) runs.Add((text.Length, piece.Length, style));
                    text.Append(piece);
                    continue;
                }
                switch (tag)
                {
                    case "b": case "strong": bold = Math.Max(0, bold + step); break;
                    case "i": case "em": italic = Math.Max(0, italic + step); break;
                    case "u": underline = Math.Max(0, underline + step); break;
                    case "head": case "style": case "script": case "title": skip = Math.Max(0, skip + step); break;
                    case "br": text.Append('\n'); break;
                    case "li":
                        if (!closing) text.Append("• ");
                        else text.Append('\n');
                        break;
                    case "p": case "div": case "h1": case "h2": case "h3": case "h4": case "h5": case "h6": case "tr":
                        if (closing) text.Append('\n');
                        break;
                }
            }

            _text.Text = text.ToString().TrimEnd('\n');
            foreach (var (start, length, style) in runs)
            {
                if (start >= _text.TextLength) continue;
                _text.Select(start, Math.Min(length, _text.TextLength - start));
                _text.SelectionFont = new Font(_text.Font, style);
            }
            _text.Select(0, 0);
        }
    }

    /// <summary>The editor's document as read by callers: its body.</summary>
    public sealed class HtmlEditorDocument
    {
        internal HtmlEditorDocument(string text)
        {
            Body = new HtmlEditorElement(text);
        }

        public HtmlEditorElement Body { get; }
    }

    public sealed class HtmlEditorElement
    {
        internal HtmlEditorElement(string text)
        {
            InnerText = text;
        }

        public string InnerText { get; }
    }
}

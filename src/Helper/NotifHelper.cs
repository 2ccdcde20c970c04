/*
 * Shows modal message boxes with a fixed set of buttons and icons, so that every form displays
 * warnings, errors, information and yes/no questions the same way.
 */
using System.Windows.Forms;

namespace id.go.torlator.mhdoc.Helper
{
    /// <summary>
    /// Message boxes of the program; an empty caption falls back to the program's name.
    /// </summary>
    public class NotifHelper
    {
        private const string AppTitle = "e-Office";

        private static string Caption(string title)
        {
            // Null and empty are treated alike, so callers can pass "" to get the default caption.
            return string.IsNullOrEmpty(title) ? AppTitle : title;
        }

        public void MsgBoxWarning(string message, string title = "")
        {
            MessageBox.Show(message, Caption(title), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public void MsgBoxError(string message, string title = "")
        {
            MessageBox.Show(message, Caption(title), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void MsgBoxInfo(string message, string title = "")
        {
            MessageBox.Show(message, Caption(title), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Unlike the others, the title has no default here and must be passed, though an empty
        /// string still falls back to the program's name.
        /// </summary>
        public void MsgBoxSilent(string message, string title)
        {
            MessageBox.Show(message, Caption(title), MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        /// <summary>
        /// Yes/No buttons, so the result is DialogResult.Yes or DialogResult.No, which the caller
        /// compares to decide whether to go on.
        /// </summary>
        public DialogResult MsgBoxQuestion(string message, string title = "")
        {
            return MessageBox.Show(message, Caption(title), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }
}

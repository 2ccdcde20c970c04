/*
 * Sets a busy cursor on creation and restores the default cursor on disposal, so a using block
 * shows the busy cursor for its duration.
 */
using System;
using System.Windows.Forms;

namespace id.go.torlator.mhdoc.Helper.Interfaces
{
    public class WaitCursor : IDisposable
    {
        private readonly Form _srcForm;

        /// <summary>
        /// appStarting selects the AppStarting cursor instead of the wait cursor.
        /// </summary>
        public WaitCursor(Form form, bool appStarting = false)
        {
            Cursor.Current = appStarting ? Cursors.AppStarting : Cursors.WaitCursor;

            if (appStarting)
            {
                Cursor.Current = Cursors.AppStarting;
                return;
            }

            Cursor.Current = Cursors.WaitCursor;
            this._srcForm = form;
        }

        public void Dispose()
        {
            Cursor.Current = Cursors.Default;
        }
    }
}

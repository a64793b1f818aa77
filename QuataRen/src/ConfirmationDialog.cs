/*
 * Shows a top-most Yes/No question with a label and an info text, and answers No by itself once a
 * timer of the given number of seconds runs out. Callers register one handler for both buttons
 * through AddButtonClickListener and tell the answers apart by the sender. The timer starts in the
 * constructor, so the countdown runs from construction, not from when the dialog is shown.
 * WindowType and MessageType are only stored here, for listeners to read back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuataRen
{
    /// <summary>
    /// A modeless Yes/No question. Yes is the AcceptButton; the listeners get the clicked button as
    /// sender. When its timeout runs out, the dialog answers No as if that button were clicked.
    /// </summary>
    public class ConfirmationDialog : Form
    {
        private readonly Label lblText = new Label { Name = "lblText", Location = new Point(12, 12), Size = new Size(300, 20) };
        private readonly Label lblInfo = new Label { Name = "lblInfo", Location = new Point(12, 36), Size = new Size(300, 40) };
        private readonly Button btnYes = new Button { Name = "btnYes", Text = "Yes", Location = new Point(156, 84) };
        private readonly Button btnNo = new Button { Name = "btnNo", Text = "No", Location = new Point(237, 84) };
        private readonly Timer closeTimer = new Timer();

        /// <summary>
        /// The short form uses window type 0 and an empty label text.
        /// </summary>
        public ConfirmationDialog(int messageType, string infoText, int timeout) : this(0, messageType, infoText, timeout, "")
        {
        }

        /// <param name="timeout">Seconds until the dialog answers No.</param>
        public ConfirmationDialog(int windowType, int messageType, string infoText, int timeout, string labelText)
        {
            WindowType = windowType;
            MessageType = messageType;
            lblText.Text = labelText;
            lblInfo.Text = infoText;
            Controls.AddRange(new Control[] { lblText, lblInfo, btnYes, btnNo });
            AcceptButton = btnYes;
            ClientSize = new Size(324, 120);
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            Text = infoText;
            // Interval is in milliseconds, so a timeout of 30 gives 30000. The Windows Forms Timer
            // rejects an interval below 1, so a timeout of 0 or less throws here.
            closeTimer.Interval = timeout * 1000;
            // Stopping first keeps the tick from firing again. The No click reaches the listeners
            // before the form closes.
            closeTimer.Tick += (sender, e) => { closeTimer.Stop(); btnNo.PerformClick(); Close(); };
            closeTimer.Start();
        }

        public int WindowType { get; private set; }

        public int MessageType { get; private set; }

        public void AddButtonClickListener(EventHandler listener)
        {
            btnYes.Click += listener;
            btnNo.Click += listener;
        }

        /// <summary>
        /// The timer is disposed together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                closeTimer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

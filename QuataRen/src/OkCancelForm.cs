using System.Drawing;
using System.Windows.Forms;

namespace QuataRen
{
    /// <summary>
    /// A dialog whose controls stand in a column above OK and Cancel. OK is the AcceptButton and
    /// closes it with DialogResult.OK; Cancel closes it with DialogResult.Cancel.
    /// </summary>
    public class OkCancelForm : Form
    {
        protected readonly FlowLayoutPanel pnlContent = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
        protected readonly Button btnOK = new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK };
        protected readonly Button btnCancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel };

        public OkCancelForm(string title, Size size)
        {
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOK);
            Controls.Add(pnlContent);
            Controls.Add(buttons);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = size;
            StartPosition = FormStartPosition.CenterParent;
            Text = title;
        }

        /// <summary>Fills the controls with the current values each time the dialog is shown.</summary>
        protected virtual void LoadValues()
        {
        }

        protected override void OnVisibleChanged(System.EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                LoadValues();
            }
        }
    }
}

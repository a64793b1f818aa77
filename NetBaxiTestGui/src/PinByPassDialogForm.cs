/*
 * Asks a yes or no question. Either button sends one confirm message through the instance passed
 * in and then closes the form. The allow value is 1 for Yes and 0 for No, and the id is always 1.
 */
using System;
using System.Windows.Forms;
using BBS.BAXI;

namespace NetBaxiTestGui
{
    /// <summary>
    /// Asks the operator whether the terminal may bypass the PIN, and replies through the
    /// instance that asked with {"confirm":{"ver":"1.00","id":1,"allow":1 or 0}}.
    /// </summary>
    public class PinByPassDialogForm : Form
    {
        /// <summary>
        /// Typed as object and reached by reflection, so it must have a public method named
        /// SendJson that takes one SendJsonArgs.
        /// </summary>
        private readonly object baxiDll;
        private Label labelQuestion;
        private Button buttonYes;
        private Button buttonNo;

        public PinByPassDialogForm(object baxiDll)
        {
            this.baxiDll = baxiDll;
            InitializeComponent();
        }

        private void Reply(int allow)
        {
            SendJsonArgs args = new SendJsonArgs("{\"confirm\":{\"ver\":\"1.00\",\"id\":1,\"allow\":" + allow + "}}");
            // Called by name, as Form1 calls the library.
            baxiDll.GetType().GetMethod("SendJson").Invoke(baxiDll, new object[] { args });
            // Runs only after SendJson returns, so the form stays open if that call throws.
            Close();
        }

        private void buttonYes_Click(object sender, EventArgs e)
        {
            Reply(1);
        }

        private void buttonNo_Click(object sender, EventArgs e)
        {
            Reply(0);
        }

        private void InitializeComponent()
        {
            this.labelQuestion = new Label();
            this.buttonYes = new Button();
            this.buttonNo = new Button();
            this.SuspendLayout();
            // 
            // labelQuestion
            // 
            this.labelQuestion.Location = new System.Drawing.Point(12, 15);
            this.labelQuestion.Name = "labelQuestion";
            this.labelQuestion.Size = new System.Drawing.Size(260, 40);
            this.labelQuestion.Text = "The terminal asks for PIN bypass. Allow it?";
            // 
            // buttonYes
            // 
            this.buttonYes.Location = new System.Drawing.Point(116, 62);
            this.buttonYes.Name = "buttonYes";
            this.buttonYes.Size = new System.Drawing.Size(75, 23);
            this.buttonYes.TabIndex = 0;
            this.buttonYes.Text = "Yes";
            this.buttonYes.Click += new EventHandler(this.buttonYes_Click);
            // 
            // buttonNo
            // 
            this.buttonNo.Location = new System.Drawing.Point(197, 62);
            this.buttonNo.Name = "buttonNo";
            this.buttonNo.Size = new System.Drawing.Size(75, 23);
            this.buttonNo.TabIndex = 1;
            this.buttonNo.Text = "No";
            this.buttonNo.Click += new EventHandler(this.buttonNo_Click);
            // 
            // PinByPassDialogForm
            // 
            this.ClientSize = new System.Drawing.Size(284, 97);
            this.Controls.Add(this.labelQuestion);
            this.Controls.Add(this.buttonYes);
            this.Controls.Add(this.buttonNo);
            this.Name = "PinByPassDialogForm";
            this.Text = "PIN bypass";
            this.ResumeLayout(false);
        }
    }
}

/*
 * Collects free JSON text in one multiline box. OK and Cancel only set the DialogResult, and
 * GetJsonData returns the text as typed, without any check.
 */
using System;
using System.Windows.Forms;

namespace NetBaxiTestGui
{
    /// <summary>
    /// Asks for the JSON text that Form1 sends with SendJson.
    /// </summary>
    public class FormSendJson : Form
    {
        private TextBox textBoxJson;
        private Button buttonOK;
        private Button buttonCancel;

        public FormSendJson()
        {
            InitializeComponent();
        }

        public string GetJsonData()
        {
            return textBoxJson.Text;
        }

        private void InitializeComponent()
        {
            this.textBoxJson = new TextBox();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            // 
            // textBoxJson
            // 
            this.textBoxJson.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.textBoxJson.Location = new System.Drawing.Point(12, 12);
            this.textBoxJson.Multiline = true;
            this.textBoxJson.Name = "textBoxJson";
            this.textBoxJson.ScrollBars = ScrollBars.Vertical;
            this.textBoxJson.Size = new System.Drawing.Size(460, 220);
            this.textBoxJson.TabIndex = 0;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(316, 240);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(397, 240);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            // 
            // FormSendJson
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(484, 275);
            this.Controls.Add(this.textBoxJson);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Name = "FormSendJson";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Send Json";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

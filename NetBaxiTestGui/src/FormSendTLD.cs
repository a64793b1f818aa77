/*
 * Collects a TLD type, which starts as REQ, and a TLD field typed as text. Two buttons append the
 * 0x1F and 0x1E separators at the end of the field. The callers read both values back with
 * GetTLDType and GetTLDField.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace NetBaxiTestGui
{
    /// <summary>
    /// Asks for a TLD type and a TLD field. A field is written as tag 0x1F length 0x1F data 0x1E;
    /// the two buttons add those separators, as FormTransferAmount adds 0x1E.
    /// </summary>
    public class FormSendTLD : Form
    {
        private Label labelType;
        private TextBox textBoxTldType;
        private Label labelField;
        private TextBox textBoxTldField;
        private Button buttonAddUnitSeparator;
        private Button buttonAddRecordSeparator;
        private Button buttonOK;
        private Button buttonCancel;

        public FormSendTLD()
        {
            InitializeComponent();
        }

        public string GetTLDType()
        {
            return textBoxTldType.Text;
        }

        /// <summary>
        /// ASCII encoding turns each separator into one byte, and any character above 0x7F becomes
        /// '?'.
        /// </summary>
        public byte[] GetTLDField()
        {
            return Encoding.ASCII.GetBytes(textBoxTldField.Text);
        }

        /// <summary>
        /// Appends the separator, then focuses the box and puts the caret at the end, so typing
        /// goes on after the separator.
        /// </summary>
        private void AddSeparator(string separator)
        {
            textBoxTldField.Text += separator;
            textBoxTldField.Select();
            textBoxTldField.Select(textBoxTldField.Text.Length, 0);
        }

        private void buttonAddUnitSeparator_Click(object sender, EventArgs e)
        {
            AddSeparator("\x001f");
        }

        private void buttonAddRecordSeparator_Click(object sender, EventArgs e)
        {
            AddSeparator("\x001e");
        }

        private void InitializeComponent()
        {
            this.labelType = new Label();
            this.textBoxTldType = new TextBox();
            this.labelField = new Label();
            this.textBoxTldField = new TextBox();
            this.buttonAddUnitSeparator = new Button();
            this.buttonAddRecordSeparator = new Button();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            // 
            // labelType
            // 
            this.labelType.Location = new System.Drawing.Point(12, 15);
            this.labelType.Name = "labelType";
            this.labelType.Size = new System.Drawing.Size(60, 20);
            this.labelType.Text = "TLD type";
            // 
            // textBoxTldType
            // 
            this.textBoxTldType.Location = new System.Drawing.Point(78, 12);
            this.textBoxTldType.Name = "textBoxTldType";
            this.textBoxTldType.Size = new System.Drawing.Size(80, 20);
            this.textBoxTldType.TabIndex = 0;
            this.textBoxTldType.Text = "REQ";
            // 
            // labelField
            // 
            this.labelField.Location = new System.Drawing.Point(12, 45);
            this.labelField.Name = "labelField";
            this.labelField.Size = new System.Drawing.Size(60, 20);
            this.labelField.Text = "TLD field";
            // 
            // textBoxTldField
            // 
            this.textBoxTldField.Location = new System.Drawing.Point(78, 42);
            this.textBoxTldField.Name = "textBoxTldField";
            this.textBoxTldField.Size = new System.Drawing.Size(394, 20);
            this.textBoxTldField.TabIndex = 1;
            // 
            // buttonAddUnitSeparator
            // 
            this.buttonAddUnitSeparator.Location = new System.Drawing.Point(78, 72);
            this.buttonAddUnitSeparator.Name = "buttonAddUnitSeparator";
            this.buttonAddUnitSeparator.Size = new System.Drawing.Size(110, 23);
            this.buttonAddUnitSeparator.TabIndex = 2;
            this.buttonAddUnitSeparator.Text = "Add 0x1F";
            this.buttonAddUnitSeparator.Click += new EventHandler(this.buttonAddUnitSeparator_Click);
            // 
            // buttonAddRecordSeparator
            // 
            this.buttonAddRecordSeparator.Location = new System.Drawing.Point(194, 72);
            this.buttonAddRecordSeparator.Name = "buttonAddRecordSeparator";
            this.buttonAddRecordSeparator.Size = new System.Drawing.Size(110, 23);
            this.buttonAddRecordSeparator.TabIndex = 3;
            this.buttonAddRecordSeparator.Text = "Add 0x1E";
            this.buttonAddRecordSeparator.Click += new EventHandler(this.buttonAddRecordSeparator_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(316, 110);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 4;
            this.buttonOK.Text = "OK";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(397, 110);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "Cancel";
            // 
            // FormSendTLD
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(484, 145);
            this.Controls.Add(this.labelType);
            this.Controls.Add(this.textBoxTldType);
            this.Controls.Add(this.labelField);
            this.Controls.Add(this.textBoxTldField);
            this.Controls.Add(this.buttonAddUnitSeparator);
            this.Controls.Add(this.buttonAddRecordSeparator);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Name = "FormSendTLD";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Send TLD";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

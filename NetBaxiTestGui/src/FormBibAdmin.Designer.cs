using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NetBaxiTestGui
{
	partial class FormBibAdmin : Form
	{
		private IContainer components;

		private GroupBox groupBox1;

		private RadioButton radioButtonIdentifyCustomer;

		private RadioButton radioButtonNewCustomer;

		private RadioButton radioButtonCancel;

		private RadioButton radioButtonStartBiBMode;

		private RadioButton radioButtonReconciliation;

		private Button buttonOK;

		private Button buttonCancel;

		private Label label2;

		private Label label1;

		private TextBox textBoxAdmCode;

		private TextBox textBoxOperID;

		private RadioButton radioButtonEndBiBMode;

		private RadioButton radioButtonEndCustomer;

		protected override void Dispose (bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent ()
		{
			groupBox1 = new GroupBox();
			radioButtonEndBiBMode = new RadioButton();
			radioButtonIdentifyCustomer = new RadioButton();
			radioButtonNewCustomer = new RadioButton();
			radioButtonCancel = new RadioButton();
			radioButtonStartBiBMode = new RadioButton();
			radioButtonReconciliation = new RadioButton();
			buttonOK = new Button();
			buttonCancel = new Button();
			label2 = new Label();
			label1 = new Label();
			textBoxAdmCode = new TextBox();
			textBoxOperID = new TextBox();
			radioButtonEndCustomer = new RadioButton();
			groupBox1.SuspendLayout();
			this.SuspendLayout();
			groupBox1.Controls.Add(this.radioButtonEndCustomer);
			groupBox1.Controls.Add(this.radioButtonEndBiBMode);
			groupBox1.Controls.Add(this.radioButtonIdentifyCustomer);
			groupBox1.Controls.Add(this.radioButtonNewCustomer);
			groupBox1.Controls.Add(this.radioButtonCancel);
			groupBox1.Controls.Add(this.radioButtonStartBiBMode);
			groupBox1.Controls.Add(this.radioButtonReconciliation);
			groupBox1.Location = new Point(21, 23);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new Size(153, 189);
			groupBox1.TabIndex = 5;
			groupBox1.TabStop = false;
			groupBox1.Text = "Bib Admin Operation";
			radioButtonEndBiBMode.Location = new Point(8, 49);
			radioButtonEndBiBMode.Name = "radioButtonEndBiBMode";
			radioButtonEndBiBMode.Size = new Size(104, 24);
			radioButtonEndBiBMode.TabIndex = 8;
			radioButtonEndBiBMode.Text = "End BiB Mode";
			radioButtonEndBiBMode.CheckedChanged += new System.EventHandler(this.radioButtonEndBiBMode_CheckedChanged);
			radioButtonIdentifyCustomer.Location = new Point(8, 136);
			radioButtonIdentifyCustomer.Name = "radioButtonIdentifyCustomer";
			radioButtonIdentifyCustomer.Size = new Size(139, 24);
			radioButtonIdentifyCustomer.TabIndex = 6;
			radioButtonIdentifyCustomer.Text = "Identify Customer";
			radioButtonIdentifyCustomer.CheckedChanged += new System.EventHandler(this.radioButtonIdentifyCustomer_CheckedChanged);
			radioButtonNewCustomer.Location = new Point(8, 116);
			radioButtonNewCustomer.Name = "radioButtonNewCustomer";
			radioButtonNewCustomer.Size = new Size(104, 24);
			radioButtonNewCustomer.TabIndex = 5;
			radioButtonNewCustomer.Text = "New Customer";
			radioButtonNewCustomer.CheckedChanged += new System.EventHandler(this.radioButtonNewCustomer_CheckedChanged);
			radioButtonCancel.Location = new Point(8, 72);
			radioButtonCancel.Name = "radioButtonCancel";
			radioButtonCancel.Size = new Size(104, 24);
			radioButtonCancel.TabIndex = 2;
			radioButtonCancel.Text = "Cancel";
			radioButtonCancel.CheckedChanged += new System.EventHandler(this.radioButtonCancel_CheckedChanged);
			radioButtonStartBiBMode.Location = new Point(8, 28);
			radioButtonStartBiBMode.Name = "radioButtonStartBiBMode";
			radioButtonStartBiBMode.Size = new Size(104, 24);
			radioButtonStartBiBMode.TabIndex = 1;
			radioButtonStartBiBMode.Text = "Start BiB Mode";
			radioButtonStartBiBMode.CheckedChanged += new System.EventHandler(this.radioButtonStartBiBMode_CheckedChanged);
			radioButtonReconciliation.Location = new Point(8, 94);
			radioButtonReconciliation.Name = "radioButtonReconciliation";
			radioButtonReconciliation.Size = new Size(104, 24);
			radioButtonReconciliation.TabIndex = 0;
			radioButtonReconciliation.Text = "Reconciliation";
			radioButtonReconciliation.CheckedChanged += new System.EventHandler(this.radioButtonReconciliation_CheckedChanged);
			buttonOK.DialogResult = DialogResult.OK;
			buttonOK.Location = new Point(212, 159);
			buttonOK.Name = "buttonOK";
			buttonOK.Size = new Size(88, 23);
			buttonOK.TabIndex = 12;
			buttonOK.Text = "OK";
			buttonCancel.DialogResult = DialogResult.Cancel;
			buttonCancel.Location = new Point(212, 189);
			buttonCancel.Name = "buttonCancel";
			buttonCancel.Size = new Size(88, 23);
			buttonCancel.TabIndex = 11;
			buttonCancel.Text = "Cancel";
			label2.Location = new Point(212, 80);
			label2.Name = "label2";
			label2.Size = new Size(100, 16);
			label2.TabIndex = 10;
			label2.Text = "Admin Code";
			label1.Location = new Point(209, 32);
			label1.Name = "label1";
			label1.Size = new Size(100, 16);
			label1.TabIndex = 9;
			label1.Text = "OperID";
			textBoxAdmCode.Location = new Point(212, 99);
			textBoxAdmCode.Name = "textBoxAdmCode";
			textBoxAdmCode.Size = new Size(100, 20);
			textBoxAdmCode.TabIndex = 8;
			textBoxOperID.Location = new Point(212, 51);
			textBoxOperID.Name = "textBoxOperID";
			textBoxOperID.Size = new Size(100, 20);
			textBoxOperID.TabIndex = 7;
			textBoxOperID.Text = "000000";
			radioButtonEndCustomer.Location = new Point(8, 159);
			radioButtonEndCustomer.Name = "radioButtonEndCustomer";
			radioButtonEndCustomer.Size = new Size(139, 24);
			radioButtonEndCustomer.TabIndex = 9;
			radioButtonEndCustomer.Text = "End Customer";
			radioButtonEndCustomer.CheckedChanged += new System.EventHandler(this.radioButtonEndCustomer_CheckedChanged);
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(336, 238);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.textBoxAdmCode);
			this.Controls.Add(this.textBoxOperID);
			this.Controls.Add(this.groupBox1);
			this.Name = "FormBibAdmin";
			this.Text = "FormBibAdmin";
			groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}

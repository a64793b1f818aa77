/*
 * Dialog that gathers one admin request: an operator ID, an admin code held as hex text, and
 * free-form optional data. Each radio button in the group writes a fixed hex string into the code
 * box when it becomes checked. The user can also type over that string. OK and Cancel close the
 * form with their DialogResult. The caller can then read the values through GetOperID, GetAdmCode
 * and GetOptionalData, and only GetAdmCode converts its text. Three extra buttons fill the
 * optional-data box with text built by JSONMessage.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace NetBaxiTestGui
{
	public class FormAdmin : System.Windows.Forms.Form
	{
        #region Controls
        /// <summary>
        /// Starts as "0000" from the designer. GetOperID hands it back as raw text, with no parsing
        /// or check.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxOperID;
		/// <summary>
		/// Holds the admin code as hex digits. Radio-button handlers overwrite it, but any typed
		/// value stays until GetAdmCode parses it.
		/// </summary>
		private System.Windows.Forms.TextBox textBoxAdmCode;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.TextBox textBoxAdminOptionalData;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.RadioButton radioButtonReconciliation;
		private System.Windows.Forms.RadioButton radioButtonKlar;
		private System.Windows.Forms.RadioButton radioButtonAvbryt;
		private System.Windows.Forms.RadioButton radioButtonFeil;
		private System.Windows.Forms.RadioButton radioButtonAnnuler;
		private System.Windows.Forms.RadioButton radioButtonBalance;
		private System.Windows.Forms.RadioButton radioButtonXReport;
		private System.Windows.Forms.RadioButton radioButtonZReport;
		private System.Windows.Forms.RadioButton radioButtonSendOffline;
		private System.Windows.Forms.RadioButton radioButtonTurnoverReport;
		private System.Windows.Forms.RadioButton radioButtonPrintEOT;
		private System.Windows.Forms.RadioButton radioButtonTestComms;
		private System.Windows.Forms.RadioButton radioButtonFinished;
		private System.Windows.Forms.RadioButton radioButtonLastReceipt;
		private System.Windows.Forms.RadioButton radioButtonLastFinancialResult;
		private System.Windows.Forms.RadioButton radioButtonSoftwareDownload;
		private System.Windows.Forms.RadioButton radioButtonDatasetDownload;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
        /// <summary>
        /// Nothing is added to this container here, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private Button buttonMultiterminal;
        private Button buttonTxnRefNr;
        private Button buttonAllData;
        #endregion

        public FormAdmin()
        {
            InitializeComponent();
            // Only draws OK as the default button; the Enter key reaches it through
            // FormAdmin_KeyPress.
            buttonOK.NotifyDefault(true);
            // With DialogResult set, a click on either button closes a modally shown form and
            // passes that result to the caller, so neither button needs a Click handler.
            buttonOK.DialogResult = DialogResult.OK;
            buttonCancel.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
        /// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor
		/// </summary>
		private void InitializeComponent()
		{
            this.textBoxOperID = new System.Windows.Forms.TextBox();
            this.textBoxAdmCode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.textBoxAdminOptionalData = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.radioButtonReconciliation = new System.Windows.Forms.RadioButton();
            this.radioButtonKlar = new System.Windows.Forms.RadioButton();
            this.radioButtonAvbryt = new System.Windows.Forms.RadioButton();
            this.radioButtonFeil = new System.Windows.Forms.RadioButton();
            this.radioButtonAnnuler = new System.Windows.Forms.RadioButton();
            this.radioButtonBalance = new System.Windows.Forms.RadioButton();
            this.radioButtonXReport = new System.Windows.Forms.RadioButton();
            this.radioButtonZReport = new System.Windows.Forms.RadioButton();
            this.radioButtonSendOffline = new System.Windows.Forms.RadioButton();
            this.radioButtonTurnoverReport = new System.Windows.Forms.RadioButton();
            this.radioButtonPrintEOT = new System.Windows.Forms.RadioButton();
            this.radioButtonTestComms = new System.Windows.Forms.RadioButton();
            this.radioButtonFinished = new System.Windows.Forms.RadioButton();
            this.radioButtonLastReceipt = new System.Windows.Forms.RadioButton();
            this.radioButtonLastFinancialResult = new System.Windows.Forms.RadioButton();
            this.radioButtonSoftwareDownload = new System.Windows.Forms.RadioButton();
            this.radioButtonDatasetDownload = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonMultiterminal = new System.Windows.Forms.Button();
            this.buttonTxnRefNr = new System.Windows.Forms.Button();
            this.buttonAllData = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxOperID
            // 
            this.textBoxOperID.Location = new System.Drawing.Point(12, 34);
            this.textBoxOperID.Name = "textBoxOperID";
            this.textBoxOperID.Size = new System.Drawing.Size(100, 20);
            this.textBoxOperID.TabIndex = 0;
            this.textBoxOperID.Text = "0000";
            // 
            // textBoxAdmCode
            // 
            this.textBoxAdmCode.Location = new System.Drawing.Point(118, 34);
            this.textBoxAdmCode.Name = "textBoxAdmCode";
            this.textBoxAdmCode.Size = new System.Drawing.Size(100, 20);
            this.textBoxAdmCode.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(118, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "Admin Code";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(649, 344);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(88, 23);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "Cancel";
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(544, 344);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(88, 23);
            this.buttonOK.TabIndex = 6;
            this.buttonOK.Text = "OK";
            // 
            // textBoxAdminOptionalData
            // 
            this.textBoxAdminOptionalData.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxAdminOptionalData.Location = new System.Drawing.Point(328, 60);
            this.textBoxAdminOptionalData.Multiline = true;
            this.textBoxAdminOptionalData.Name = "textBoxAdminOptionalData";
            this.textBoxAdminOptionalData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxAdminOptionalData.Size = new System.Drawing.Size(409, 278);
            this.textBoxAdminOptionalData.TabIndex = 22;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(325, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(113, 16);
            this.label3.TabIndex = 24;
            this.label3.Text = "OptionalData (json)";
            // 
            // radioButtonReconciliation
            // 
            this.radioButtonReconciliation.Location = new System.Drawing.Point(8, 24);
            this.radioButtonReconciliation.Name = "radioButtonReconciliation";
            this.radioButtonReconciliation.Size = new System.Drawing.Size(104, 24);
            this.radioButtonReconciliation.TabIndex = 0;
            this.radioButtonReconciliation.Text = "Reconciliation";
            this.radioButtonReconciliation.CheckedChanged += new System.EventHandler(this.radioButtonReconciliation_CheckedChanged);
            // 
            // radioButtonKlar
            // 
            this.radioButtonKlar.Location = new System.Drawing.Point(8, 48);
            this.radioButtonKlar.Name = "radioButtonKlar";
            this.radioButtonKlar.Size = new System.Drawing.Size(104, 24);
            this.radioButtonKlar.TabIndex = 1;
            this.radioButtonKlar.Text = "KLAR";
            this.radioButtonKlar.CheckedChanged += new System.EventHandler(this.radioButtonKlar_CheckedChanged);
            // 
            // radioButtonAvbryt
            // 
            this.radioButtonAvbryt.Location = new System.Drawing.Point(8, 72);
            this.radioButtonAvbryt.Name = "radioButtonAvbryt";
            this.radioButtonAvbryt.Size = new System.Drawing.Size(104, 24);
            this.radioButtonAvbryt.TabIndex = 2;
            this.radioButtonAvbryt.Text = "AVBRYT";
            this.radioButtonAvbryt.CheckedChanged += new System.EventHandler(this.radioButtonAvbryt_CheckedChanged);
            // 
            // radioButtonFeil
            // 
            this.radioButtonFeil.Location = new System.Drawing.Point(8, 96);
            this.radioButtonFeil.Name = "radioButtonFeil";
            this.radioButtonFeil.Size = new System.Drawing.Size(104, 24);
            this.radioButtonFeil.TabIndex = 3;
            this.radioButtonFeil.Text = "FEIL";
            this.radioButtonFeil.CheckedChanged += new System.EventHandler(this.radioButtonFeil_CheckedChanged);
            // 
            // radioButtonAnnuler
            // 
            this.radioButtonAnnuler.Location = new System.Drawing.Point(8, 120);
            this.radioButtonAnnuler.Name = "radioButtonAnnuler";
            this.radioButtonAnnuler.Size = new System.Drawing.Size(104, 24);
            this.radioButtonAnnuler.TabIndex = 4;
            this.radioButtonAnnuler.Text = "ANNULER";
            this.radioButtonAnnuler.CheckedChanged += new System.EventHandler(this.radioButtonAnnuler_CheckedChanged);
            // 
            // radioButtonBalance
            // 
            this.radioButtonBalance.Location = new System.Drawing.Point(8, 144);
            this.radioButtonBalance.Name = "radioButtonBalance";
            this.radioButtonBalance.Size = new System.Drawing.Size(104, 24);
            this.radioButtonBalance.TabIndex = 5;
            this.radioButtonBalance.Text = "Balance";
            this.radioButtonBalance.CheckedChanged += new System.EventHandler(this.radioButtonBalance_CheckedChanged);
            // 
            // radioButtonXReport
            // 
            this.radioButtonXReport.Location = new System.Drawing.Point(8, 168);
            this.radioButtonXReport.Name = "radioButtonXReport";
            this.radioButtonXReport.Size = new System.Drawing.Size(104, 24);
            this.radioButtonXReport.TabIndex = 6;
            this.radioButtonXReport.Text = "X-report";
            this.radioButtonXReport.CheckedChanged += new System.EventHandler(this.radioButtonXReport_CheckedChanged);
            // 
            // radioButtonZReport
            // 
            this.radioButtonZReport.Location = new System.Drawing.Point(8, 192);
            this.radioButtonZReport.Name = "radioButtonZReport";
            this.radioButtonZReport.Size = new System.Drawing.Size(104, 24);
            this.radioButtonZReport.TabIndex = 7;
            this.radioButtonZReport.Text = "Z-report";
            this.radioButtonZReport.CheckedChanged += new System.EventHandler(this.radioButtonZReport_CheckedChanged);
            // 
            // radioButtonSendOffline
            // 
            this.radioButtonSendOffline.Location = new System.Drawing.Point(8, 216);
            this.radioButtonSendOffline.Name = "radioButtonSendOffline";
            this.radioButtonSendOffline.Size = new System.Drawing.Size(104, 24);
            this.radioButtonSendOffline.TabIndex = 8;
            this.radioButtonSendOffline.Text = "Send Offline";
            this.radioButtonSendOffline.CheckedChanged += new System.EventHandler(this.radioButtonSendOffline_CheckedChanged);
            // 
            // radioButtonTurnoverReport
            // 
            this.radioButtonTurnoverReport.Location = new System.Drawing.Point(8, 237);
            this.radioButtonTurnoverReport.Name = "radioButtonTurnoverReport";
            this.radioButtonTurnoverReport.Size = new System.Drawing.Size(104, 24);
            this.radioButtonTurnoverReport.TabIndex = 9;
            this.radioButtonTurnoverReport.Text = "Turnover Report";
            this.radioButtonTurnoverReport.CheckedChanged += new System.EventHandler(this.radioButtonTurnoverReport_CheckedChanged);
            // 
            // radioButtonPrintEOT
            // 
            this.radioButtonPrintEOT.Location = new System.Drawing.Point(118, 24);
            this.radioButtonPrintEOT.Name = "radioButtonPrintEOT";
            this.radioButtonPrintEOT.Size = new System.Drawing.Size(104, 24);
            this.radioButtonPrintEOT.TabIndex = 10;
            this.radioButtonPrintEOT.Text = "Print EOT";
            this.radioButtonPrintEOT.CheckedChanged += new System.EventHandler(this.radioButtonPrintEOT_CheckedChanged);
            // 
            // radioButtonTestComms
            // 
            this.radioButtonTestComms.Location = new System.Drawing.Point(118, 48);
            this.radioButtonTestComms.Name = "radioButtonTestComms";
            this.radioButtonTestComms.Size = new System.Drawing.Size(104, 24);
            this.radioButtonTestComms.TabIndex = 11;
            this.radioButtonTestComms.Text = "Test Comms.";
            this.radioButtonTestComms.CheckedChanged += new System.EventHandler(this.radioButtonTestComms_CheckedChanged);
            // 
            // radioButtonFinished
            // 
            this.radioButtonFinished.Location = new System.Drawing.Point(118, 72);
            this.radioButtonFinished.Name = "radioButtonFinished";
            this.radioButtonFinished.Size = new System.Drawing.Size(104, 24);
            this.radioButtonFinished.TabIndex = 12;
            this.radioButtonFinished.Text = "Finished";
            this.radioButtonFinished.CheckedChanged += new System.EventHandler(this.radioButtonFinished_CheckedChanged);
            // 
            // radioButtonLastReceipt
            // 
            this.radioButtonLastReceipt.Location = new System.Drawing.Point(118, 96);
            this.radioButtonLastReceipt.Name = "radioButtonLastReceipt";
            this.radioButtonLastReceipt.Size = new System.Drawing.Size(133, 24);
            this.radioButtonLastReceipt.TabIndex = 13;
            this.radioButtonLastReceipt.Text = "Last Financial Receipt";
            this.radioButtonLastReceipt.CheckedChanged += new System.EventHandler(this.radioButtonLastReceipt_CheckedChanged);
            // 
            // radioButtonLastFinancialResult
            // 
            this.radioButtonLastFinancialResult.Location = new System.Drawing.Point(118, 120);
            this.radioButtonLastFinancialResult.Name = "radioButtonLastFinancialResult";
            this.radioButtonLastFinancialResult.Size = new System.Drawing.Size(133, 24);
            this.radioButtonLastFinancialResult.TabIndex = 14;
            this.radioButtonLastFinancialResult.Text = "Last Financial Result";
            this.radioButtonLastFinancialResult.CheckedChanged += new System.EventHandler(this.radioButtonLastFinancialResult_CheckedChanged);
            // 
            // radioButtonSoftwareDownload
            // 
            this.radioButtonSoftwareDownload.Location = new System.Drawing.Point(118, 144);
            this.radioButtonSoftwareDownload.Name = "radioButtonSoftwareDownload";
            this.radioButtonSoftwareDownload.Size = new System.Drawing.Size(133, 24);
            this.radioButtonSoftwareDownload.TabIndex = 14;
            this.radioButtonSoftwareDownload.Text = "Software Download";
            this.radioButtonSoftwareDownload.CheckedChanged += new System.EventHandler(this.radioButtonSoftwareDownload_CheckedChanged);
            // 
            // radioButtonDatasetDownload
            // 
            this.radioButtonDatasetDownload.Location = new System.Drawing.Point(118, 168);
            this.radioButtonDatasetDownload.Name = "radioButtonDatasetDownload";
            this.radioButtonDatasetDownload.Size = new System.Drawing.Size(133, 24);
            this.radioButtonDatasetDownload.TabIndex = 14;
            this.radioButtonDatasetDownload.Text = "Dataset Download";
            this.radioButtonDatasetDownload.CheckedChanged += new System.EventHandler(this.radioButtonDatasetDownload_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButtonDatasetDownload);
            this.groupBox1.Controls.Add(this.radioButtonSoftwareDownload);
            this.groupBox1.Controls.Add(this.radioButtonLastFinancialResult);
            this.groupBox1.Controls.Add(this.radioButtonLastReceipt);
            this.groupBox1.Controls.Add(this.radioButtonFinished);
            this.groupBox1.Controls.Add(this.radioButtonTestComms);
            this.groupBox1.Controls.Add(this.radioButtonPrintEOT);
            this.groupBox1.Controls.Add(this.radioButtonTurnoverReport);
            this.groupBox1.Controls.Add(this.radioButtonSendOffline);
            this.groupBox1.Controls.Add(this.radioButtonZReport);
            this.groupBox1.Controls.Add(this.radioButtonXReport);
            this.groupBox1.Controls.Add(this.radioButtonBalance);
            this.groupBox1.Controls.Add(this.radioButtonAnnuler);
            this.groupBox1.Controls.Add(this.radioButtonFeil);
            this.groupBox1.Controls.Add(this.radioButtonAvbryt);
            this.groupBox1.Controls.Add(this.radioButtonKlar);
            this.groupBox1.Controls.Add(this.radioButtonReconciliation);
            this.groupBox1.Location = new System.Drawing.Point(18, 60);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(270, 267);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Admin Operation";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "OperID";
            // 
            // buttonMultiterminal
            // 
            this.buttonMultiterminal.Location = new System.Drawing.Point(408, 32);
            this.buttonMultiterminal.Name = "buttonMultiterminal";
            this.buttonMultiterminal.Size = new System.Drawing.Size(89, 23);
            this.buttonMultiterminal.TabIndex = 25;
            this.buttonMultiterminal.Text = "Multiterminal";
            this.buttonMultiterminal.UseVisualStyleBackColor = true;
            this.buttonMultiterminal.Click += new System.EventHandler(this.buttonMultiterminal_Click);
            // 
            // buttonTxnRefNr
            // 
            this.buttonTxnRefNr.Location = new System.Drawing.Point(528, 32);
            this.buttonTxnRefNr.Name = "buttonTxnRefNr";
            this.buttonTxnRefNr.Size = new System.Drawing.Size(89, 23);
            this.buttonTxnRefNr.TabIndex = 26;
            this.buttonTxnRefNr.Text = "Txn. Ref. Nr";
            this.buttonTxnRefNr.UseVisualStyleBackColor = true;
            this.buttonTxnRefNr.Click += new System.EventHandler(this.buttonTxnRefNr_Click);
            // 
            // buttonAllData
            // 
            this.buttonAllData.Location = new System.Drawing.Point(648, 32);
            this.buttonAllData.Name = "buttonAllData";
            this.buttonAllData.Size = new System.Drawing.Size(89, 23);
            this.buttonAllData.TabIndex = 27;
            this.buttonAllData.Text = "All Dala";
            this.buttonAllData.UseVisualStyleBackColor = true;
            this.buttonAllData.Click += new System.EventHandler(this.buttonAllData_Click);
            // 
            // FormAdmin
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(749, 391);
            this.Controls.Add(this.buttonAllData);
            this.Controls.Add(this.buttonTxnRefNr);
            this.Controls.Add(this.buttonMultiterminal);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxAdminOptionalData);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxAdmCode);
            this.Controls.Add(this.textBoxOperID);
            this.KeyPreview = true;
            this.Name = "FormAdmin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormAdmin";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormAdmin_KeyPress);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        /// <summary>
        /// CheckedChanged fires for the button being cleared as well as the one being set, so each
        /// handler tests Checked. Only the newly selected button writes its code.
        /// </summary>
        private void radioButtonReconciliation_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonReconciliation.Checked)
            {
                // GetAdmCode reads this as hex: "3130" becomes 0x3130 = 12592.
                textBoxAdmCode.Text = "3130";
            }

        }

        private void radioButtonKlar_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonKlar.Checked)
            {
                textBoxAdmCode.Text = "3131";
            }

        }

        private void radioButtonAvbryt_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonAvbryt.Checked)
            {
                textBoxAdmCode.Text = "3132";
            }
        }

        private void radioButtonFeil_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonFeil.Checked)
            {
                textBoxAdmCode.Text = "3133";
            }

        }

        private void radioButtonAnnuler_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonAnnuler.Checked)
            {
                textBoxAdmCode.Text = "3134";
            }

        }

        private void radioButtonBalance_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonBalance.Checked)
            {
                textBoxAdmCode.Text = "3135";
            }

        }

        private void radioButtonXReport_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonXReport.Checked)
            {
                textBoxAdmCode.Text = "3136";
            }

        }

        private void radioButtonZReport_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonZReport.Checked)
            {
                textBoxAdmCode.Text = "3137";
            }

        }

        private void radioButtonSendOffline_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonSendOffline.Checked)
            {
                textBoxAdmCode.Text = "3138";
            }

        }

        private void radioButtonTurnoverReport_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonTurnoverReport.Checked)
            {
                textBoxAdmCode.Text = "3139";
            }

        }

        private void radioButtonPrintEOT_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonPrintEOT.Checked)
            {
                // Hex letters are accepted later: "313A" parses to 12602.
                textBoxAdmCode.Text = "313A";
            }

        }

        private void radioButtonTestComms_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonTestComms.Checked)
            {
                textBoxAdmCode.Text = "3135";
            }

        }

        /// <summary>
        /// Parses textBoxAdmCode as hexadecimal, so "313F" yields 12607. Surrounding whitespace is
        /// allowed, but empty text, a "0x" prefix or a non-hex character throws FormatException.
        /// Nine or more significant digits throw OverflowException. Both are caught, printed to the
        /// console, and turned into 0, so a return of 0 cannot tell a typed "0" from bad input.
        /// Eight-digit values above 7FFFFFFF come back negative, for example "FFFFFFFF" gives -1.
        /// </summary>
        public int GetAdmCode()
        {
            int admCode;

            try
            {
                admCode = Int32.Parse(this.textBoxAdmCode.Text, System.Globalization.NumberStyles.HexNumber);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return 0;
            }

            return admCode;
        }

        /// <summary>
        /// Returned exactly as typed, possibly empty.
        /// </summary>
        public String GetOperID()
        {
            return textBoxOperID.Text;
        }

        /// <summary>
        /// Returned as typed; nothing here checks that it is valid JSON, despite the label.
        /// </summary>
        public String GetOptionalData()
        {
            return this.textBoxAdminOptionalData.Text;
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so the form sees key presses before the
        /// focused control does. Enter and Escape become clicks on OK and Cancel, which then close
        /// the form through their DialogResult values.
        /// </summary>
        private void FormAdmin_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                buttonOK.PerformClick();
            }
            if (e.KeyChar == (char)Keys.Escape)
            {
                buttonCancel.PerformClick();

            }
        }

        /// <summary>
        /// Continues the sequence: "313B" parses to 12603.
        /// </summary>
        private void radioButtonFinished_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonFinished.Checked)
            {
                textBoxAdmCode.Text = "313B";
            }
        }

        /// <summary>
        /// "313C" parses to 12604 in GetAdmCode.
        /// </summary>
        private void radioButtonLastReceipt_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonLastReceipt.Checked)
            {
                textBoxAdmCode.Text = "313C";
            }
        }

        private void radioButtonLastFinancialResult_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonLastFinancialResult.Checked)
            {
                textBoxAdmCode.Text = "313D";
            }
        }

        /// <summary>
        /// Same guard as the others; the unchecked button leaves the code box alone.
        /// </summary>
        private void radioButtonSoftwareDownload_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonSoftwareDownload.Checked)
            {
                textBoxAdmCode.Text = "313E";
            }
        }

        private void radioButtonDatasetDownload_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonDatasetDownload.Checked)
            {
                // "313F" parses to 12607.
                textBoxAdmCode.Text = "313F";
            }
        }

        /// <summary>
        /// Replaces everything in the optional-data box with the string JSONMessage.GetMerch
        /// returns for "admin"; earlier text is discarded, not merged.
        /// </summary>
        private void buttonMultiterminal_Click(object sender, EventArgs e)
        {
            this.textBoxAdminOptionalData.Text = JSONMessage.GetMerch("admin");
        }

        /// <summary>
        /// Like the Multiterminal button, this overwrites the whole box, here with
        /// JSONMessage.GetTxnRef's text.
        /// </summary>
        private void buttonTxnRefNr_Click(object sender, EventArgs e)
        {
            this.textBoxAdminOptionalData.Text = JSONMessage.GetTxnRef("admin");
        }

        /// <summary>
        /// Overwrites the box with JSONMessage.GetAllData's text; pressing another of these buttons
        /// afterwards replaces it again.
        /// </summary>
        private void buttonAllData_Click(object sender, EventArgs e)
        {
            this.textBoxAdminOptionalData.Text = JSONMessage.GetAllData("admin");
        }
    }
}

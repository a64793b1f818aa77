namespace NetBaxiTestGui
{
    partial class FormBibTransaction
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBoxBibTransaction = new System.Windows.Forms.GroupBox();
            this.radioButtonSaldo = new System.Windows.Forms.RadioButton();
            this.radioButtonReversal = new System.Windows.Forms.RadioButton();
            this.radioButtonBankCheck = new System.Windows.Forms.RadioButton();
            this.radioButtonCashCheck = new System.Windows.Forms.RadioButton();
            this.radioButtonCurrencyDeposit = new System.Windows.Forms.RadioButton();
            this.radioButtonGiroWithdrawal = new System.Windows.Forms.RadioButton();
            this.radioButtonGiroDeposit = new System.Windows.Forms.RadioButton();
            this.radioButtonCurrencyWithdrawal = new System.Windows.Forms.RadioButton();
            this.radioButtonCashWithdrawalWcreditcard = new System.Windows.Forms.RadioButton();
            this.radioButtonWithdrawal = new System.Windows.Forms.RadioButton();
            this.radioButtonDeposit2 = new System.Windows.Forms.RadioButton();
            this.radioButtonDeposit = new System.Windows.Forms.RadioButton();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxMethodProperties = new System.Windows.Forms.GroupBox();
            this.textBoxPersonNumber = new System.Windows.Forms.TextBox();
            this.labelSequenceNumber = new System.Windows.Forms.Label();
            this.textBoxSequenceNumber = new System.Windows.Forms.TextBox();
            this.checkBoxWithCard = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxValidDate = new System.Windows.Forms.TextBox();
            this.textBoxIssueDate = new System.Windows.Forms.TextBox();
            this.textBoxPrefixInfo5 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxKidNoInfo4 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxCommissionDate = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxAccountNoInfo1 = new System.Windows.Forms.TextBox();
            this.labelPersonNumber = new System.Windows.Forms.Label();
            this.labelAmount = new System.Windows.Forms.Label();
            this.textBoxAmount = new System.Windows.Forms.TextBox();
            this.labelFormNumInfo3 = new System.Windows.Forms.Label();
            this.textBoxFormNumInfo3 = new System.Windows.Forms.TextBox();
            this.textBoxOperID = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labelOperID = new System.Windows.Forms.Label();
            this.textBoxBuntNumInfo2 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox_DirectString = new System.Windows.Forms.TextBox();
            this.groupBoxBibTransaction.SuspendLayout();
            this.groupBoxMethodProperties.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxBibTransaction
            // 
            this.groupBoxBibTransaction.Controls.Add(this.radioButtonSaldo);
            this.groupBoxBibTransaction.Controls.Add(this.radioButtonReversal);
            this.groupBoxBibTransaction.Controls.Add(this.radioButtonBankCheck);
            this.groupBoxBibTransaction.Controls.Add(this.radioButtonCashCheck);
            this.groupBoxBibTransaction.Controls.Add(this.radioButtonCurrencyDeposit);
            this.groupBoxBibTransaction.Controls.Add(this.radioButtonGiroWithdrawal);
            this.groupBoxBibTransaction.Controls.Add(this.radioButtonGiroDeposit);
            this.groupBoxBibTransaction.Controls.Add(this.radioButtonCurrencyWithdrawal);
            this.groupBoxBibTransaction.Controls.Add(this.radioButtonCashWithdrawalWcreditcard);
            this.groupBoxBibTransaction.Controls.Add(this.radioButtonWithdrawal);
            this.groupBoxBibTransaction.Controls.Add(this.radioButtonDeposit2);
            this.groupBoxBibTransaction.Controls.Add(this.radioButtonDeposit);
            this.groupBoxBibTransaction.Location = new System.Drawing.Point(30, 23);
            this.groupBoxBibTransaction.Name = "groupBoxBibTransaction";
            this.groupBoxBibTransaction.Size = new System.Drawing.Size(198, 406);
            this.groupBoxBibTransaction.TabIndex = 5;
            this.groupBoxBibTransaction.TabStop = false;
            this.groupBoxBibTransaction.Text = "Bib Transaction";
            // 
            // radioButtonSaldo
            // 
            this.radioButtonSaldo.Location = new System.Drawing.Point(8, 275);
            this.radioButtonSaldo.Name = "radioButtonSaldo";
            this.radioButtonSaldo.Size = new System.Drawing.Size(104, 24);
            this.radioButtonSaldo.TabIndex = 12;
            this.radioButtonSaldo.Text = "Saldo";
            this.radioButtonSaldo.CheckedChanged += new System.EventHandler(this.radioButtonSaldo_CheckedChanged);
            // 
            // radioButtonReversal
            // 
            this.radioButtonReversal.Location = new System.Drawing.Point(8, 356);
            this.radioButtonReversal.Name = "radioButtonReversal";
            this.radioButtonReversal.Size = new System.Drawing.Size(104, 24);
            this.radioButtonReversal.TabIndex = 11;
            this.radioButtonReversal.Text = "Reversal";
            this.radioButtonReversal.CheckedChanged += new System.EventHandler(this.radioButtonReversal_CheckedChanged);
            // 
            // radioButtonBankCheck
            // 
            this.radioButtonBankCheck.Location = new System.Drawing.Point(8, 327);
            this.radioButtonBankCheck.Name = "radioButtonBankCheck";
            this.radioButtonBankCheck.Size = new System.Drawing.Size(104, 24);
            this.radioButtonBankCheck.TabIndex = 10;
            this.radioButtonBankCheck.Text = "Bank Check";
            this.radioButtonBankCheck.CheckedChanged += new System.EventHandler(this.radioButtonBankCheck_CheckedChanged);
            // 
            // radioButtonCashCheck
            // 
            this.radioButtonCashCheck.Location = new System.Drawing.Point(8, 297);
            this.radioButtonCashCheck.Name = "radioButtonCashCheck";
            this.radioButtonCashCheck.Size = new System.Drawing.Size(104, 24);
            this.radioButtonCashCheck.TabIndex = 9;
            this.radioButtonCashCheck.Text = "Cash Check";
            this.radioButtonCashCheck.CheckedChanged += new System.EventHandler(this.radioButtonCashCheck_CheckedChanged);
            // 
            // radioButtonCurrencyDeposit
            // 
            this.radioButtonCurrencyDeposit.Location = new System.Drawing.Point(8, 81);
            this.radioButtonCurrencyDeposit.Name = "radioButtonCurrencyDeposit";
            this.radioButtonCurrencyDeposit.Size = new System.Drawing.Size(116, 24);
            this.radioButtonCurrencyDeposit.TabIndex = 8;
            this.radioButtonCurrencyDeposit.Text = "Currency Deposit";
            this.radioButtonCurrencyDeposit.CheckedChanged += new System.EventHandler(this.radioButtonCurrencyDeposit_CheckedChanged);
            // 
            // radioButtonGiroWithdrawal
            // 
            this.radioButtonGiroWithdrawal.Location = new System.Drawing.Point(6, 217);
            this.radioButtonGiroWithdrawal.Name = "radioButtonGiroWithdrawal";
            this.radioButtonGiroWithdrawal.Size = new System.Drawing.Size(104, 24);
            this.radioButtonGiroWithdrawal.TabIndex = 7;
            this.radioButtonGiroWithdrawal.Text = "Giro Withdrawal";
            this.radioButtonGiroWithdrawal.CheckedChanged += new System.EventHandler(this.radioButtonGiroWithdrawal_CheckedChanged);
            // 
            // radioButtonGiroDeposit
            // 
            this.radioButtonGiroDeposit.Location = new System.Drawing.Point(8, 60);
            this.radioButtonGiroDeposit.Name = "radioButtonGiroDeposit";
            this.radioButtonGiroDeposit.Size = new System.Drawing.Size(104, 24);
            this.radioButtonGiroDeposit.TabIndex = 6;
            this.radioButtonGiroDeposit.Text = "Giro Deposit";
            this.radioButtonGiroDeposit.CheckedChanged += new System.EventHandler(this.radioButtonGiroDeposit_CheckedChanged);
            // 
            // radioButtonCurrencyWithdrawal
            // 
            this.radioButtonCurrencyWithdrawal.Location = new System.Drawing.Point(6, 187);
            this.radioButtonCurrencyWithdrawal.Name = "radioButtonCurrencyWithdrawal";
            this.radioButtonCurrencyWithdrawal.Size = new System.Drawing.Size(135, 24);
            this.radioButtonCurrencyWithdrawal.TabIndex = 5;
            this.radioButtonCurrencyWithdrawal.Text = "Currency Withdrawal";
            this.radioButtonCurrencyWithdrawal.CheckedChanged += new System.EventHandler(this.radioButtonCurrencyWithdrawal_CheckedChanged);
            // 
            // radioButtonCashWithdrawalWcreditcard
            // 
            this.radioButtonCashWithdrawalWcreditcard.Location = new System.Drawing.Point(6, 151);
            this.radioButtonCashWithdrawalWcreditcard.Name = "radioButtonCashWithdrawalWcreditcard";
            this.radioButtonCashWithdrawalWcreditcard.Size = new System.Drawing.Size(127, 42);
            this.radioButtonCashWithdrawalWcreditcard.TabIndex = 4;
            this.radioButtonCashWithdrawalWcreditcard.Text = "Cash Withdrawal w credit card";
            this.radioButtonCashWithdrawalWcreditcard.CheckedChanged += new System.EventHandler(this.radioButtonCashWithdrawalWcreditcard_CheckedChanged);
            // 
            // radioButtonWithdrawal
            // 
            this.radioButtonWithdrawal.Location = new System.Drawing.Point(6, 133);
            this.radioButtonWithdrawal.Name = "radioButtonWithdrawal";
            this.radioButtonWithdrawal.Size = new System.Drawing.Size(104, 24);
            this.radioButtonWithdrawal.TabIndex = 2;
            this.radioButtonWithdrawal.Text = "Withdrawal";
            this.radioButtonWithdrawal.CheckedChanged += new System.EventHandler(this.radioButtonWithdrawal_CheckedChanged);
            // 
            // radioButtonDeposit2
            // 
            this.radioButtonDeposit2.Location = new System.Drawing.Point(8, 39);
            this.radioButtonDeposit2.Name = "radioButtonDeposit2";
            this.radioButtonDeposit2.Size = new System.Drawing.Size(104, 24);
            this.radioButtonDeposit2.TabIndex = 1;
            this.radioButtonDeposit2.Text = "Deposit2";
            this.radioButtonDeposit2.CheckedChanged += new System.EventHandler(this.radioButtonDeposit2_CheckedChanged);
            // 
            // radioButtonDeposit
            // 
            this.radioButtonDeposit.Location = new System.Drawing.Point(8, 15);
            this.radioButtonDeposit.Name = "radioButtonDeposit";
            this.radioButtonDeposit.Size = new System.Drawing.Size(104, 24);
            this.radioButtonDeposit.TabIndex = 0;
            this.radioButtonDeposit.Text = "Deposit";
            this.radioButtonDeposit.CheckedChanged += new System.EventHandler(this.radioButtonDeposit_CheckedChanged);
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(728, 380);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(88, 23);
            this.buttonOK.TabIndex = 8;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(728, 409);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(88, 23);
            this.buttonCancel.TabIndex = 7;
            this.buttonCancel.Text = "Cancel";
            // 
            // groupBoxMethodProperties
            // 
            this.groupBoxMethodProperties.Controls.Add(this.textBoxPersonNumber);
            this.groupBoxMethodProperties.Controls.Add(this.labelSequenceNumber);
            this.groupBoxMethodProperties.Controls.Add(this.textBoxSequenceNumber);
            this.groupBoxMethodProperties.Controls.Add(this.checkBoxWithCard);
            this.groupBoxMethodProperties.Controls.Add(this.label7);
            this.groupBoxMethodProperties.Controls.Add(this.label6);
            this.groupBoxMethodProperties.Controls.Add(this.textBoxValidDate);
            this.groupBoxMethodProperties.Controls.Add(this.textBoxIssueDate);
            this.groupBoxMethodProperties.Controls.Add(this.textBoxPrefixInfo5);
            this.groupBoxMethodProperties.Controls.Add(this.label5);
            this.groupBoxMethodProperties.Controls.Add(this.textBoxKidNoInfo4);
            this.groupBoxMethodProperties.Controls.Add(this.label4);
            this.groupBoxMethodProperties.Controls.Add(this.textBoxCommissionDate);
            this.groupBoxMethodProperties.Controls.Add(this.label3);
            this.groupBoxMethodProperties.Controls.Add(this.label2);
            this.groupBoxMethodProperties.Controls.Add(this.textBoxAccountNoInfo1);
            this.groupBoxMethodProperties.Controls.Add(this.labelPersonNumber);
            this.groupBoxMethodProperties.Controls.Add(this.labelAmount);
            this.groupBoxMethodProperties.Controls.Add(this.textBoxAmount);
            this.groupBoxMethodProperties.Controls.Add(this.labelFormNumInfo3);
            this.groupBoxMethodProperties.Controls.Add(this.textBoxFormNumInfo3);
            this.groupBoxMethodProperties.Controls.Add(this.textBoxOperID);
            this.groupBoxMethodProperties.Controls.Add(this.label1);
            this.groupBoxMethodProperties.Controls.Add(this.labelOperID);
            this.groupBoxMethodProperties.Controls.Add(this.textBoxBuntNumInfo2);
            this.groupBoxMethodProperties.Location = new System.Drawing.Point(245, 23);
            this.groupBoxMethodProperties.Name = "groupBoxMethodProperties";
            this.groupBoxMethodProperties.Size = new System.Drawing.Size(571, 351);
            this.groupBoxMethodProperties.TabIndex = 9;
            this.groupBoxMethodProperties.TabStop = false;
            this.groupBoxMethodProperties.Text = "Method properties";
            // 
            // textBoxPersonNumber
            // 
            this.textBoxPersonNumber.Location = new System.Drawing.Point(437, 163);
            this.textBoxPersonNumber.Name = "textBoxPersonNumber";
            this.textBoxPersonNumber.Size = new System.Drawing.Size(113, 20);
            this.textBoxPersonNumber.TabIndex = 35;
            this.textBoxPersonNumber.Text = "12345678901";
            // 
            // labelSequenceNumber
            // 
            this.labelSequenceNumber.Location = new System.Drawing.Point(6, 90);
            this.labelSequenceNumber.Name = "labelSequenceNumber";
            this.labelSequenceNumber.Size = new System.Drawing.Size(105, 19);
            this.labelSequenceNumber.TabIndex = 34;
            this.labelSequenceNumber.Text = "Sequence Number";
            // 
            // textBoxSequenceNumber
            // 
            this.textBoxSequenceNumber.Location = new System.Drawing.Point(112, 87);
            this.textBoxSequenceNumber.Name = "textBoxSequenceNumber";
            this.textBoxSequenceNumber.Size = new System.Drawing.Size(124, 20);
            this.textBoxSequenceNumber.TabIndex = 33;
            this.textBoxSequenceNumber.Text = "123456789";
            // 
            // checkBoxWithCard
            // 
            this.checkBoxWithCard.AutoSize = true;
            this.checkBoxWithCard.Location = new System.Drawing.Point(437, 192);
            this.checkBoxWithCard.Name = "checkBoxWithCard";
            this.checkBoxWithCard.Size = new System.Drawing.Size(73, 17);
            this.checkBoxWithCard.TabIndex = 32;
            this.checkBoxWithCard.Text = "With Card";
            this.checkBoxWithCard.UseVisualStyleBackColor = true;
            this.checkBoxWithCard.CheckedChanged += new System.EventHandler(this.checkBoxWithCard_CheckedChanged);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(321, 102);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 16);
            this.label7.TabIndex = 31;
            this.label7.Text = "Valid date";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(321, 57);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 16);
            this.label6.TabIndex = 30;
            this.label6.Text = "Issue date";
            // 
            // textBoxValidDate
            // 
            this.textBoxValidDate.Location = new System.Drawing.Point(437, 98);
            this.textBoxValidDate.Name = "textBoxValidDate";
            this.textBoxValidDate.Size = new System.Drawing.Size(113, 20);
            this.textBoxValidDate.TabIndex = 29;
            this.textBoxValidDate.Text = "250213";
            // 
            // textBoxIssueDate
            // 
            this.textBoxIssueDate.Location = new System.Drawing.Point(437, 54);
            this.textBoxIssueDate.Name = "textBoxIssueDate";
            this.textBoxIssueDate.Size = new System.Drawing.Size(113, 20);
            this.textBoxIssueDate.TabIndex = 28;
            this.textBoxIssueDate.Text = "250210";
            // 
            // textBoxPrefixInfo5
            // 
            this.textBoxPrefixInfo5.Location = new System.Drawing.Point(112, 235);
            this.textBoxPrefixInfo5.Name = "textBoxPrefixInfo5";
            this.textBoxPrefixInfo5.Size = new System.Drawing.Size(124, 20);
            this.textBoxPrefixInfo5.TabIndex = 27;
            this.textBoxPrefixInfo5.Text = "GIIN";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(11, 239);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 16);
            this.label5.TabIndex = 26;
            this.label5.Text = "Prefix/Info5";
            // 
            // textBoxKidNoInfo4
            // 
            this.textBoxKidNoInfo4.Location = new System.Drawing.Point(112, 297);
            this.textBoxKidNoInfo4.Name = "textBoxKidNoInfo4";
            this.textBoxKidNoInfo4.Size = new System.Drawing.Size(183, 20);
            this.textBoxKidNoInfo4.TabIndex = 25;
            this.textBoxKidNoInfo4.Text = "1234567890123456789012345";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(6, 303);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(105, 16);
            this.label4.TabIndex = 24;
            this.label4.Text = "KID No/Info4";
            // 
            // textBoxCommissionDate
            // 
            this.textBoxCommissionDate.Location = new System.Drawing.Point(437, 15);
            this.textBoxCommissionDate.Name = "textBoxCommissionDate";
            this.textBoxCommissionDate.Size = new System.Drawing.Size(113, 20);
            this.textBoxCommissionDate.TabIndex = 23;
            this.textBoxCommissionDate.Text = "250210";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(321, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 16);
            this.label3.TabIndex = 22;
            this.label3.Text = "Commission date";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 127);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 21;
            this.label2.Text = "Account No/Info1";
            // 
            // textBoxAccountNoInfo1
            // 
            this.textBoxAccountNoInfo1.Location = new System.Drawing.Point(112, 124);
            this.textBoxAccountNoInfo1.Name = "textBoxAccountNoInfo1";
            this.textBoxAccountNoInfo1.Size = new System.Drawing.Size(124, 20);
            this.textBoxAccountNoInfo1.TabIndex = 19;
            this.textBoxAccountNoInfo1.Text = "12345678903";
            // 
            // labelPersonNumber
            // 
            this.labelPersonNumber.Location = new System.Drawing.Point(321, 169);
            this.labelPersonNumber.Name = "labelPersonNumber";
            this.labelPersonNumber.Size = new System.Drawing.Size(100, 16);
            this.labelPersonNumber.TabIndex = 18;
            this.labelPersonNumber.Text = "Person Number";
            // 
            // labelAmount
            // 
            this.labelAmount.Location = new System.Drawing.Point(6, 56);
            this.labelAmount.Name = "labelAmount";
            this.labelAmount.Size = new System.Drawing.Size(100, 16);
            this.labelAmount.TabIndex = 17;
            this.labelAmount.Text = "Amount";
            // 
            // textBoxAmount
            // 
            this.textBoxAmount.Location = new System.Drawing.Point(112, 54);
            this.textBoxAmount.Name = "textBoxAmount";
            this.textBoxAmount.Size = new System.Drawing.Size(124, 20);
            this.textBoxAmount.TabIndex = 16;
            this.textBoxAmount.Text = "1000";
            // 
            // labelFormNumInfo3
            // 
            this.labelFormNumInfo3.Location = new System.Drawing.Point(6, 203);
            this.labelFormNumInfo3.Name = "labelFormNumInfo3";
            this.labelFormNumInfo3.Size = new System.Drawing.Size(105, 16);
            this.labelFormNumInfo3.TabIndex = 15;
            this.labelFormNumInfo3.Text = "Form Num/Info3";
            // 
            // textBoxFormNumInfo3
            // 
            this.textBoxFormNumInfo3.Location = new System.Drawing.Point(112, 199);
            this.textBoxFormNumInfo3.Name = "textBoxFormNumInfo3";
            this.textBoxFormNumInfo3.Size = new System.Drawing.Size(124, 20);
            this.textBoxFormNumInfo3.TabIndex = 14;
            this.textBoxFormNumInfo3.Text = "88888888888";
            // 
            // textBoxOperID
            // 
            this.textBoxOperID.Location = new System.Drawing.Point(112, 15);
            this.textBoxOperID.Name = "textBoxOperID";
            this.textBoxOperID.Size = new System.Drawing.Size(124, 20);
            this.textBoxOperID.TabIndex = 13;
            this.textBoxOperID.Text = "123456";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 169);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 16);
            this.label1.TabIndex = 12;
            this.label1.Text = "Bunt num/Info2";
            // 
            // labelOperID
            // 
            this.labelOperID.Location = new System.Drawing.Point(6, 22);
            this.labelOperID.Name = "labelOperID";
            this.labelOperID.Size = new System.Drawing.Size(100, 16);
            this.labelOperID.TabIndex = 11;
            this.labelOperID.Text = "OperID";
            // 
            // textBoxBuntNumInfo2
            // 
            this.textBoxBuntNumInfo2.Location = new System.Drawing.Point(112, 163);
            this.textBoxBuntNumInfo2.Name = "textBoxBuntNumInfo2";
            this.textBoxBuntNumInfo2.Size = new System.Drawing.Size(124, 20);
            this.textBoxBuntNumInfo2.TabIndex = 10;
            this.textBoxBuntNumInfo2.Text = "77777777777";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(254, 381);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(124, 13);
            this.label8.TabIndex = 10;
            this.label8.Text = "Direct Transaction String";
            // 
            // textBox_DirectString
            // 
            this.textBox_DirectString.Location = new System.Drawing.Point(259, 397);
            this.textBox_DirectString.Name = "textBox_DirectString";
            this.textBox_DirectString.Size = new System.Drawing.Size(463, 20);
            this.textBox_DirectString.TabIndex = 11;
            // 
            // FormBibTransaction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(828, 444);
            this.Controls.Add(this.textBox_DirectString);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.groupBoxMethodProperties);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.groupBoxBibTransaction);
            this.Name = "FormBibTransaction";
            this.Text = "FormBibTransaction";
            this.groupBoxBibTransaction.ResumeLayout(false);
            this.groupBoxMethodProperties.ResumeLayout(false);
            this.groupBoxMethodProperties.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBoxBibTransaction;
        private System.Windows.Forms.RadioButton radioButtonReversal;
        private System.Windows.Forms.RadioButton radioButtonBankCheck;
        private System.Windows.Forms.RadioButton radioButtonCashCheck;
        private System.Windows.Forms.RadioButton radioButtonCurrencyDeposit;
        private System.Windows.Forms.RadioButton radioButtonGiroWithdrawal;
        private System.Windows.Forms.RadioButton radioButtonGiroDeposit;
        private System.Windows.Forms.RadioButton radioButtonCurrencyWithdrawal;
        private System.Windows.Forms.RadioButton radioButtonCashWithdrawalWcreditcard;
        private System.Windows.Forms.RadioButton radioButtonWithdrawal;
        private System.Windows.Forms.RadioButton radioButtonDeposit2;
        private System.Windows.Forms.RadioButton radioButtonDeposit;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.GroupBox groupBoxMethodProperties;
        private System.Windows.Forms.Label labelOperID;
        private System.Windows.Forms.TextBox textBoxBuntNumInfo2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxOperID;
        private System.Windows.Forms.Label labelFormNumInfo3;
        private System.Windows.Forms.TextBox textBoxFormNumInfo3;
        private System.Windows.Forms.Label labelAmount;
        private System.Windows.Forms.TextBox textBoxAmount;
        private System.Windows.Forms.TextBox textBoxAccountNoInfo1;
        private System.Windows.Forms.Label labelPersonNumber;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxCommissionDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxKidNoInfo4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxPrefixInfo5;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxValidDate;
        private System.Windows.Forms.TextBox textBoxIssueDate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox checkBoxWithCard;
        private System.Windows.Forms.TextBox textBoxSequenceNumber;
        private System.Windows.Forms.Label labelSequenceNumber;
        private System.Windows.Forms.RadioButton radioButtonSaldo;
        private System.Windows.Forms.TextBox textBoxPersonNumber;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox_DirectString;
    }
}

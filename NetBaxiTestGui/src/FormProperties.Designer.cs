namespace NetBaxiTestGui
{
    partial class FormProperties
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButtonLinkControlTimeout = new System.Windows.Forms.RadioButton();
            this.radioButtonUseMultiInstance = new System.Windows.Forms.RadioButton();
            this.radioButtonBluetoothTunnel = new System.Windows.Forms.RadioButton();
            this.radioButtonEnableEcrForm = new System.Windows.Forms.RadioButton();
            this.radioButtonPinByPass = new System.Windows.Forms.RadioButton();
            this.radioButtonUseMultiCurrency = new System.Windows.Forms.RadioButton();
            this.radioButtonPreventLoyaltyFromPurchase = new System.Windows.Forms.RadioButton();
            this.radioButtonLogAutoDeleteDays = new System.Windows.Forms.RadioButton();
            this.radioButtonSocketListenerPort = new System.Windows.Forms.RadioButton();
            this.radioButtonSocketListener = new System.Windows.Forms.RadioButton();
            this.radioButtonAlwaysUseTotalAmount = new System.Windows.Forms.RadioButton();
            this.radioButtonUseSplitDisplayText = new System.Windows.Forms.RadioButton();
            this.radioButtonUseExtendedLocalMode = new System.Windows.Forms.RadioButton();
            this.radioButtonDisplayTextID = new System.Windows.Forms.RadioButton();
            this.radioButtonTerminalReady = new System.Windows.Forms.RadioButton();
            this.radioButtonAutoGetCustomerInfo = new System.Windows.Forms.RadioButton();
            this.radioButtonTidSupervision = new System.Windows.Forms.RadioButton();
            this.radioButtonPowerCycleCheck = new System.Windows.Forms.RadioButton();
            this.radioButtonDisplayWidth = new System.Windows.Forms.RadioButton();
            this.radioButtonPrinterWidth = new System.Windows.Forms.RadioButton();
            this.radioButtonCutterSupport = new System.Windows.Forms.RadioButton();
            this.radioButtonIndicateEotTransaction = new System.Windows.Forms.RadioButton();
            this.radioButtonVendorInfoExtended = new System.Windows.Forms.RadioButton();
            this.radioButtonHostIpAddress = new System.Windows.Forms.RadioButton();
            this.radioButtonHostPort = new System.Windows.Forms.RadioButton();
            this.radioButtonCommPort = new System.Windows.Forms.RadioButton();
            this.radioButtonBaudRate = new System.Windows.Forms.RadioButton();
            this.radioButtonTraceLevel = new System.Windows.Forms.RadioButton();
            this.radioButtonLogFilePath = new System.Windows.Forms.RadioButton();
            this.radioButtonLogFilePrefix = new System.Windows.Forms.RadioButton();
            this.textBoxPropertyNewValue = new System.Windows.Forms.TextBox();
            this.buttonSetProperty = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButtonLinkControlTimeout);
            this.groupBox1.Controls.Add(this.radioButtonUseMultiInstance);
            this.groupBox1.Controls.Add(this.radioButtonBluetoothTunnel);
            this.groupBox1.Controls.Add(this.radioButtonEnableEcrForm);
            this.groupBox1.Controls.Add(this.radioButtonPinByPass);
            this.groupBox1.Controls.Add(this.radioButtonUseMultiCurrency);
            this.groupBox1.Controls.Add(this.radioButtonPreventLoyaltyFromPurchase);
            this.groupBox1.Controls.Add(this.radioButtonLogAutoDeleteDays);
            this.groupBox1.Controls.Add(this.radioButtonSocketListenerPort);
            this.groupBox1.Controls.Add(this.radioButtonSocketListener);
            this.groupBox1.Controls.Add(this.radioButtonAlwaysUseTotalAmount);
            this.groupBox1.Controls.Add(this.radioButtonUseSplitDisplayText);
            this.groupBox1.Controls.Add(this.radioButtonUseExtendedLocalMode);
            this.groupBox1.Controls.Add(this.radioButtonDisplayTextID);
            this.groupBox1.Controls.Add(this.radioButtonTerminalReady);
            this.groupBox1.Controls.Add(this.radioButtonAutoGetCustomerInfo);
            this.groupBox1.Controls.Add(this.radioButtonTidSupervision);
            this.groupBox1.Controls.Add(this.radioButtonPowerCycleCheck);
            this.groupBox1.Controls.Add(this.radioButtonDisplayWidth);
            this.groupBox1.Controls.Add(this.radioButtonPrinterWidth);
            this.groupBox1.Controls.Add(this.radioButtonCutterSupport);
            this.groupBox1.Controls.Add(this.radioButtonIndicateEotTransaction);
            this.groupBox1.Controls.Add(this.radioButtonVendorInfoExtended);
            this.groupBox1.Controls.Add(this.radioButtonHostIpAddress);
            this.groupBox1.Controls.Add(this.radioButtonHostPort);
            this.groupBox1.Controls.Add(this.radioButtonCommPort);
            this.groupBox1.Controls.Add(this.radioButtonBaudRate);
            this.groupBox1.Controls.Add(this.radioButtonTraceLevel);
            this.groupBox1.Controls.Add(this.radioButtonLogFilePath);
            this.groupBox1.Controls.Add(this.radioButtonLogFilePrefix);
            this.groupBox1.Location = new System.Drawing.Point(31, 113);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(821, 442);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Write properties";
            // 
            // radioButtonLinkControlTimeout
            // 
            this.radioButtonLinkControlTimeout.Location = new System.Drawing.Point(533, 317);
            this.radioButtonLinkControlTimeout.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonLinkControlTimeout.Name = "radioButtonLinkControlTimeout";
            this.radioButtonLinkControlTimeout.Size = new System.Drawing.Size(260, 30);
            this.radioButtonLinkControlTimeout.TabIndex = 37;
            this.radioButtonLinkControlTimeout.Text = "LinkControlTimeout";
            this.radioButtonLinkControlTimeout.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonUseMultiInstance
            // 
            this.radioButtonUseMultiInstance.Location = new System.Drawing.Point(533, 281);
            this.radioButtonUseMultiInstance.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonUseMultiInstance.Name = "radioButtonUseMultiInstance";
            this.radioButtonUseMultiInstance.Size = new System.Drawing.Size(260, 30);
            this.radioButtonUseMultiInstance.TabIndex = 36;
            this.radioButtonUseMultiInstance.Text = "UseMultiInstance";
            this.radioButtonUseMultiInstance.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonBluetoothTunnel
            // 
            this.radioButtonBluetoothTunnel.Location = new System.Drawing.Point(533, 244);
            this.radioButtonBluetoothTunnel.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonBluetoothTunnel.Name = "radioButtonBluetoothTunnel";
            this.radioButtonBluetoothTunnel.Size = new System.Drawing.Size(260, 30);
            this.radioButtonBluetoothTunnel.TabIndex = 35;
            this.radioButtonBluetoothTunnel.Text = "BluetoothTunnel";
            this.radioButtonBluetoothTunnel.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonEnableEcrForm
            // 
            this.radioButtonEnableEcrForm.Location = new System.Drawing.Point(533, 207);
            this.radioButtonEnableEcrForm.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonEnableEcrForm.Name = "radioButtonEnableEcrForm";
            this.radioButtonEnableEcrForm.Size = new System.Drawing.Size(260, 30);
            this.radioButtonEnableEcrForm.TabIndex = 34;
            this.radioButtonEnableEcrForm.Text = "EnableEcrForm";
            this.radioButtonEnableEcrForm.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonPinByPass
            // 
            this.radioButtonPinByPass.Location = new System.Drawing.Point(533, 171);
            this.radioButtonPinByPass.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonPinByPass.Name = "radioButtonPinByPass";
            this.radioButtonPinByPass.Size = new System.Drawing.Size(260, 30);
            this.radioButtonPinByPass.TabIndex = 33;
            this.radioButtonPinByPass.Text = "PinByPass";
            this.radioButtonPinByPass.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonUseMultiCurrency
            // 
            this.radioButtonUseMultiCurrency.Location = new System.Drawing.Point(533, 134);
            this.radioButtonUseMultiCurrency.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonUseMultiCurrency.Name = "radioButtonUseMultiCurrency";
            this.radioButtonUseMultiCurrency.Size = new System.Drawing.Size(260, 30);
            this.radioButtonUseMultiCurrency.TabIndex = 32;
            this.radioButtonUseMultiCurrency.Text = "UseMultiCurrency";
            this.radioButtonUseMultiCurrency.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonPreventLoyaltyFromPurchase
            // 
            this.radioButtonPreventLoyaltyFromPurchase.Location = new System.Drawing.Point(533, 97);
            this.radioButtonPreventLoyaltyFromPurchase.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonPreventLoyaltyFromPurchase.Name = "radioButtonPreventLoyaltyFromPurchase";
            this.radioButtonPreventLoyaltyFromPurchase.Size = new System.Drawing.Size(260, 30);
            this.radioButtonPreventLoyaltyFromPurchase.TabIndex = 31;
            this.radioButtonPreventLoyaltyFromPurchase.Text = "PreventLoyaltyFromPurchase";
            this.radioButtonPreventLoyaltyFromPurchase.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonLogAutoDeleteDays
            // 
            this.radioButtonLogAutoDeleteDays.Location = new System.Drawing.Point(533, 23);
            this.radioButtonLogAutoDeleteDays.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonLogAutoDeleteDays.Name = "radioButtonLogAutoDeleteDays";
            this.radioButtonLogAutoDeleteDays.Size = new System.Drawing.Size(260, 30);
            this.radioButtonLogAutoDeleteDays.TabIndex = 29;
            this.radioButtonLogAutoDeleteDays.Text = "LogAutoDeleteDays";
            this.radioButtonLogAutoDeleteDays.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonSocketListenerPort
            // 
            this.radioButtonSocketListenerPort.Location = new System.Drawing.Point(232, 390);
            this.radioButtonSocketListenerPort.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonSocketListenerPort.Name = "radioButtonSocketListenerPort";
            this.radioButtonSocketListenerPort.Size = new System.Drawing.Size(252, 30);
            this.radioButtonSocketListenerPort.TabIndex = 28;
            this.radioButtonSocketListenerPort.Text = "SocketListenerPort";
            this.radioButtonSocketListenerPort.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonSocketListener
            // 
            this.radioButtonSocketListener.Location = new System.Drawing.Point(8, 390);
            this.radioButtonSocketListener.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonSocketListener.Name = "radioButtonSocketListener";
            this.radioButtonSocketListener.Size = new System.Drawing.Size(139, 30);
            this.radioButtonSocketListener.TabIndex = 27;
            this.radioButtonSocketListener.Text = "SocketListener";
            this.radioButtonSocketListener.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonAlwaysUseTotalAmount
            // 
            this.radioButtonAlwaysUseTotalAmount.Location = new System.Drawing.Point(232, 348);
            this.radioButtonAlwaysUseTotalAmount.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonAlwaysUseTotalAmount.Name = "radioButtonAlwaysUseTotalAmount";
            this.radioButtonAlwaysUseTotalAmount.Size = new System.Drawing.Size(297, 42);
            this.radioButtonAlwaysUseTotalAmount.TabIndex = 26;
            this.radioButtonAlwaysUseTotalAmount.Text = "AlwaysUseTotalAmountInExtendedLM";
            this.radioButtonAlwaysUseTotalAmount.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonUseSplitDisplayText
            // 
            this.radioButtonUseSplitDisplayText.Location = new System.Drawing.Point(232, 311);
            this.radioButtonUseSplitDisplayText.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonUseSplitDisplayText.Name = "radioButtonUseSplitDisplayText";
            this.radioButtonUseSplitDisplayText.Size = new System.Drawing.Size(215, 42);
            this.radioButtonUseSplitDisplayText.TabIndex = 25;
            this.radioButtonUseSplitDisplayText.Text = "UseSplitDisplayText";
            this.radioButtonUseSplitDisplayText.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonUseExtendedLocalMode
            // 
            this.radioButtonUseExtendedLocalMode.Location = new System.Drawing.Point(232, 281);
            this.radioButtonUseExtendedLocalMode.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonUseExtendedLocalMode.Name = "radioButtonUseExtendedLocalMode";
            this.radioButtonUseExtendedLocalMode.Size = new System.Drawing.Size(215, 30);
            this.radioButtonUseExtendedLocalMode.TabIndex = 24;
            this.radioButtonUseExtendedLocalMode.Text = "UseExtendedLocalMode";
            this.radioButtonUseExtendedLocalMode.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonDisplayTextID
            // 
            this.radioButtonDisplayTextID.Location = new System.Drawing.Point(232, 244);
            this.radioButtonDisplayTextID.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonDisplayTextID.Name = "radioButtonDisplayTextID";
            this.radioButtonDisplayTextID.Size = new System.Drawing.Size(201, 30);
            this.radioButtonDisplayTextID.TabIndex = 23;
            this.radioButtonDisplayTextID.Text = "UseDisplayTextID";
            this.radioButtonDisplayTextID.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonTerminalReady
            // 
            this.radioButtonTerminalReady.Location = new System.Drawing.Point(232, 207);
            this.radioButtonTerminalReady.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonTerminalReady.Name = "radioButtonTerminalReady";
            this.radioButtonTerminalReady.Size = new System.Drawing.Size(201, 30);
            this.radioButtonTerminalReady.TabIndex = 22;
            this.radioButtonTerminalReady.Text = "TerminalReady";
            this.radioButtonTerminalReady.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonAutoGetCustomerInfo
            // 
            this.radioButtonAutoGetCustomerInfo.Location = new System.Drawing.Point(232, 170);
            this.radioButtonAutoGetCustomerInfo.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonAutoGetCustomerInfo.Name = "radioButtonAutoGetCustomerInfo";
            this.radioButtonAutoGetCustomerInfo.Size = new System.Drawing.Size(201, 30);
            this.radioButtonAutoGetCustomerInfo.TabIndex = 17;
            this.radioButtonAutoGetCustomerInfo.Text = "AutoGetCustomerInfo";
            this.radioButtonAutoGetCustomerInfo.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonTidSupervision
            // 
            this.radioButtonTidSupervision.Location = new System.Drawing.Point(232, 134);
            this.radioButtonTidSupervision.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonTidSupervision.Name = "radioButtonTidSupervision";
            this.radioButtonTidSupervision.Size = new System.Drawing.Size(153, 30);
            this.radioButtonTidSupervision.TabIndex = 16;
            this.radioButtonTidSupervision.Text = "TidSupervision";
            this.radioButtonTidSupervision.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonPowerCycleCheck
            // 
            this.radioButtonPowerCycleCheck.Location = new System.Drawing.Point(232, 97);
            this.radioButtonPowerCycleCheck.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonPowerCycleCheck.Name = "radioButtonPowerCycleCheck";
            this.radioButtonPowerCycleCheck.Size = new System.Drawing.Size(187, 30);
            this.radioButtonPowerCycleCheck.TabIndex = 15;
            this.radioButtonPowerCycleCheck.Text = "PowerCycleCheck";
            this.radioButtonPowerCycleCheck.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonDisplayWidth
            // 
            this.radioButtonDisplayWidth.Location = new System.Drawing.Point(232, 60);
            this.radioButtonDisplayWidth.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonDisplayWidth.Name = "radioButtonDisplayWidth";
            this.radioButtonDisplayWidth.Size = new System.Drawing.Size(153, 30);
            this.radioButtonDisplayWidth.TabIndex = 14;
            this.radioButtonDisplayWidth.Text = "DisplayWidth";
            this.radioButtonDisplayWidth.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonPrinterWidth
            // 
            this.radioButtonPrinterWidth.Location = new System.Drawing.Point(232, 23);
            this.radioButtonPrinterWidth.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonPrinterWidth.Name = "radioButtonPrinterWidth";
            this.radioButtonPrinterWidth.Size = new System.Drawing.Size(153, 30);
            this.radioButtonPrinterWidth.TabIndex = 13;
            this.radioButtonPrinterWidth.Text = "PrinterWidth";
            this.radioButtonPrinterWidth.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonCutterSupport
            // 
            this.radioButtonCutterSupport.Location = new System.Drawing.Point(8, 354);
            this.radioButtonCutterSupport.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonCutterSupport.Name = "radioButtonCutterSupport";
            this.radioButtonCutterSupport.Size = new System.Drawing.Size(139, 30);
            this.radioButtonCutterSupport.TabIndex = 12;
            this.radioButtonCutterSupport.Text = "CutterSupport";
            this.radioButtonCutterSupport.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonIndicateEotTransaction
            // 
            this.radioButtonIndicateEotTransaction.Location = new System.Drawing.Point(8, 318);
            this.radioButtonIndicateEotTransaction.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonIndicateEotTransaction.Name = "radioButtonIndicateEotTransaction";
            this.radioButtonIndicateEotTransaction.Size = new System.Drawing.Size(187, 30);
            this.radioButtonIndicateEotTransaction.TabIndex = 12;
            this.radioButtonIndicateEotTransaction.Text = "IndicateEotTransaction";
            this.radioButtonIndicateEotTransaction.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonVendorInfoExtended
            // 
            this.radioButtonVendorInfoExtended.Location = new System.Drawing.Point(8, 281);
            this.radioButtonVendorInfoExtended.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonVendorInfoExtended.Name = "radioButtonVendorInfoExtended";
            this.radioButtonVendorInfoExtended.Size = new System.Drawing.Size(187, 30);
            this.radioButtonVendorInfoExtended.TabIndex = 11;
            this.radioButtonVendorInfoExtended.Text = "VendorInfoExtended";
            this.radioButtonVendorInfoExtended.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonHostIpAddress
            // 
            this.radioButtonHostIpAddress.Location = new System.Drawing.Point(11, 244);
            this.radioButtonHostIpAddress.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonHostIpAddress.Name = "radioButtonHostIpAddress";
            this.radioButtonHostIpAddress.Size = new System.Drawing.Size(139, 30);
            this.radioButtonHostIpAddress.TabIndex = 6;
            this.radioButtonHostIpAddress.Text = "HostIpAddress";
            this.radioButtonHostIpAddress.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonHostPort
            // 
            this.radioButtonHostPort.Location = new System.Drawing.Point(11, 207);
            this.radioButtonHostPort.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonHostPort.Name = "radioButtonHostPort";
            this.radioButtonHostPort.Size = new System.Drawing.Size(139, 30);
            this.radioButtonHostPort.TabIndex = 5;
            this.radioButtonHostPort.Text = "HostPort";
            this.radioButtonHostPort.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonCommPort
            // 
            this.radioButtonCommPort.Location = new System.Drawing.Point(11, 170);
            this.radioButtonCommPort.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonCommPort.Name = "radioButtonCommPort";
            this.radioButtonCommPort.Size = new System.Drawing.Size(139, 30);
            this.radioButtonCommPort.TabIndex = 4;
            this.radioButtonCommPort.Text = "ComPort";
            this.radioButtonCommPort.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonBaudRate
            // 
            this.radioButtonBaudRate.Location = new System.Drawing.Point(11, 133);
            this.radioButtonBaudRate.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonBaudRate.Name = "radioButtonBaudRate";
            this.radioButtonBaudRate.Size = new System.Drawing.Size(139, 30);
            this.radioButtonBaudRate.TabIndex = 3;
            this.radioButtonBaudRate.Text = "BaudRate";
            this.radioButtonBaudRate.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonTraceLevel
            // 
            this.radioButtonTraceLevel.Location = new System.Drawing.Point(11, 96);
            this.radioButtonTraceLevel.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonTraceLevel.Name = "radioButtonTraceLevel";
            this.radioButtonTraceLevel.Size = new System.Drawing.Size(139, 30);
            this.radioButtonTraceLevel.TabIndex = 2;
            this.radioButtonTraceLevel.Text = "TraceLevel";
            this.radioButtonTraceLevel.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonLogFilePath
            // 
            this.radioButtonLogFilePath.Location = new System.Drawing.Point(11, 59);
            this.radioButtonLogFilePath.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonLogFilePath.Name = "radioButtonLogFilePath";
            this.radioButtonLogFilePath.Size = new System.Drawing.Size(139, 30);
            this.radioButtonLogFilePath.TabIndex = 1;
            this.radioButtonLogFilePath.Text = "LogFilePath";
            this.radioButtonLogFilePath.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonLogFilePrefix
            // 
            this.radioButtonLogFilePrefix.Location = new System.Drawing.Point(11, 23);
            this.radioButtonLogFilePrefix.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonLogFilePrefix.Name = "radioButtonLogFilePrefix";
            this.radioButtonLogFilePrefix.Size = new System.Drawing.Size(139, 30);
            this.radioButtonLogFilePrefix.TabIndex = 0;
            this.radioButtonLogFilePrefix.Text = "LogFilePrefix";
            this.radioButtonLogFilePrefix.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // textBoxPropertyNewValue
            // 
            this.textBoxPropertyNewValue.Location = new System.Drawing.Point(31, 62);
            this.textBoxPropertyNewValue.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxPropertyNewValue.Name = "textBoxPropertyNewValue";
            this.textBoxPropertyNewValue.Size = new System.Drawing.Size(343, 22);
            this.textBoxPropertyNewValue.TabIndex = 6;
            // 
            // buttonSetProperty
            // 
            this.buttonSetProperty.Location = new System.Drawing.Point(31, 26);
            this.buttonSetProperty.Margin = new System.Windows.Forms.Padding(4);
            this.buttonSetProperty.Name = "buttonSetProperty";
            this.buttonSetProperty.Size = new System.Drawing.Size(117, 28);
            this.buttonSetProperty.TabIndex = 8;
            this.buttonSetProperty.Text = "Set property";
            this.buttonSetProperty.Click += new System.EventHandler(this.buttonSetProperty_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(860, 527);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(4);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(117, 28);
            this.buttonCancel.TabIndex = 9;
            this.buttonCancel.Text = "Cancel";
            // 
            // FormProperties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(988, 570);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonSetProperty);
            this.Controls.Add(this.textBoxPropertyNewValue);
            this.Controls.Add(this.groupBox1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FormProperties";
            this.Text = "FormSetProperties";
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButtonVendorInfoExtended;
        private System.Windows.Forms.RadioButton radioButtonHostIpAddress;
        private System.Windows.Forms.RadioButton radioButtonHostPort;
        private System.Windows.Forms.RadioButton radioButtonCommPort;
        private System.Windows.Forms.RadioButton radioButtonBaudRate;
        private System.Windows.Forms.RadioButton radioButtonTraceLevel;
        private System.Windows.Forms.RadioButton radioButtonLogFilePath;
        private System.Windows.Forms.RadioButton radioButtonLogFilePrefix;
        private System.Windows.Forms.RadioButton radioButtonDisplayWidth;
        private System.Windows.Forms.RadioButton radioButtonPrinterWidth;
        private System.Windows.Forms.RadioButton radioButtonCutterSupport;
        private System.Windows.Forms.RadioButton radioButtonIndicateEotTransaction;
        private System.Windows.Forms.TextBox textBoxPropertyNewValue;
        private System.Windows.Forms.Button buttonSetProperty;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.RadioButton radioButtonPowerCycleCheck;
        private System.Windows.Forms.RadioButton radioButtonAutoGetCustomerInfo;
        private System.Windows.Forms.RadioButton radioButtonTidSupervision;
    }
}

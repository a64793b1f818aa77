namespace QuataRen
{
	partial class BaxiNetSampleECR
	{
		private System.Windows.Forms.Timer myTimer;

		/// <summary>
		/// Creates and lays out the controls. The panels fill one area under the logo and are shown
		/// one at a time by ShowPanel. Each translated control's Tag is its translation key; the
		/// payment buttons' Tags are their type codes.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.myTimer = new System.Windows.Forms.Timer(this.components);
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.pnlECR = new System.Windows.Forms.Panel();
			this.pnlTransTypes = new System.Windows.Forms.Panel();
			this.pnlResponse = new System.Windows.Forms.Panel();
			this.pnlResult = new System.Windows.Forms.Panel();
			this.pnlPayment = new System.Windows.Forms.Panel();
			this.pnlCashBack = new System.Windows.Forms.Panel();
			this.pnlAdminResponse = new System.Windows.Forms.Panel();
			this.pnlAdvanceCash = new System.Windows.Forms.Panel();
			this.tblECR = new System.Windows.Forms.TableLayoutPanel();
			this.tblNetsLogo = new System.Windows.Forms.TableLayoutPanel();
			this.tblTransType = new System.Windows.Forms.TableLayoutPanel();
			this.tblPayment = new System.Windows.Forms.TableLayoutPanel();
			this.tblResponse = new System.Windows.Forms.TableLayoutPanel();
			this.tblResult = new System.Windows.Forms.TableLayoutPanel();
			this.tblCashBack = new System.Windows.Forms.TableLayoutPanel();
			this.tblAdminResponse = new System.Windows.Forms.TableLayoutPanel();
			this.tblAdvanceCash = new System.Windows.Forms.TableLayoutPanel();
			this.btnConnectionStatus = new System.Windows.Forms.Button();
			this.btnCardPayment = new System.Windows.Forms.Button();
			this.btnRefund = new System.Windows.Forms.Button();
			this.btnReversal = new System.Windows.Forms.Button();
			this.btnCashback = new System.Windows.Forms.Button();
			this.btnAdvanceCashPayment = new System.Windows.Forms.Button();
			this.btnProcessPayment = new System.Windows.Forms.Button();
			this.btnClear = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnCancelResponse = new System.Windows.Forms.Button();
			this.btnHome = new System.Windows.Forms.Button();
			this.btnProcessCashback = new System.Windows.Forms.Button();
			this.btnClearCashback = new System.Windows.Forms.Button();
			this.btnCancelCashback = new System.Windows.Forms.Button();
			this.btnAdminHome = new System.Windows.Forms.Button();
			this.btnAdvCashProcessPayment = new System.Windows.Forms.Button();
			this.btnAdvCashClear = new System.Windows.Forms.Button();
			this.btnAdvCashCancel = new System.Windows.Forms.Button();
			this.txtAmount = new System.Windows.Forms.TextBox();
			this.txtTotalAmount = new System.Windows.Forms.TextBox();
			this.txtCashBackAmount = new System.Windows.Forms.TextBox();
			this.txtAdvCashAmount = new System.Windows.Forms.TextBox();
			this.lblPayment = new System.Windows.Forms.Label();
			this.lblPaymentError = new System.Windows.Forms.Label();
			this.lblProcessingAmount = new System.Windows.Forms.Label();
			this.lblResponseText = new System.Windows.Forms.Label();
			this.lblResult = new System.Windows.Forms.Label();
			this.lblRejectedReason = new System.Windows.Forms.Label();
			this.lblPurchaseAmount = new System.Windows.Forms.Label();
			this.lblCashback = new System.Windows.Forms.Label();
			this.lblCashbackError = new System.Windows.Forms.Label();
			this.lblAdminResponse = new System.Windows.Forms.Label();
			this.lblAdvCashAmount = new System.Windows.Forms.Label();
			this.lblAdvanceCashError = new System.Windows.Forms.Label();
			this.imgNetsLogo = new System.Windows.Forms.PictureBox();
			this.imgLoading = new System.Windows.Forms.PictureBox();
			this.imgResult = new System.Windows.Forms.PictureBox();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.printerSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.adminActionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.lastReceiptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.printerSettingsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuStrip1.SuspendLayout();
			this.pnlECR.SuspendLayout();
			this.pnlTransTypes.SuspendLayout();
			this.pnlResponse.SuspendLayout();
			this.pnlResult.SuspendLayout();
			this.pnlPayment.SuspendLayout();
			this.pnlCashBack.SuspendLayout();
			this.pnlAdminResponse.SuspendLayout();
			this.pnlAdvanceCash.SuspendLayout();
			this.tblECR.SuspendLayout();
			this.tblNetsLogo.SuspendLayout();
			this.tblTransType.SuspendLayout();
			this.tblPayment.SuspendLayout();
			this.tblResponse.SuspendLayout();
			this.tblResult.SuspendLayout();
			this.tblCashBack.SuspendLayout();
			this.tblAdminResponse.SuspendLayout();
			this.tblAdvanceCash.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.printerSettingsToolStripMenuItem,
			this.toolStripMenuItem1});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(480, 24);
			this.menuStrip1.TabIndex = 0;
			// 
			// printerSettingsToolStripMenuItem
			// 
			this.printerSettingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.printerSettingsToolStripMenuItem1,
			this.settingsToolStripMenuItem});
			this.printerSettingsToolStripMenuItem.Name = "printerSettingsToolStripMenuItem";
			this.printerSettingsToolStripMenuItem.Text = "Settings";
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.adminActionsToolStripMenuItem,
			this.lastReceiptToolStripMenuItem});
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Text = "Admin";
			// 
			// printerSettingsToolStripMenuItem1
			// 
			this.printerSettingsToolStripMenuItem1.Name = "printerSettingsToolStripMenuItem1";
			this.printerSettingsToolStripMenuItem1.Tag = "3";
			this.printerSettingsToolStripMenuItem1.Text = "Printer settings";
			this.printerSettingsToolStripMenuItem1.Click += new System.EventHandler(this.printerSettingsToolStripMenuItem1_Click);
			// 
			// settingsToolStripMenuItem
			// 
			this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
			this.settingsToolStripMenuItem.Tag = "4";
			this.settingsToolStripMenuItem.Text = "Terminal settings";
			this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
			// 
			// adminActionsToolStripMenuItem
			// 
			this.adminActionsToolStripMenuItem.Name = "adminActionsToolStripMenuItem";
			this.adminActionsToolStripMenuItem.Tag = "2";
			this.adminActionsToolStripMenuItem.Text = "Admin actions";
			this.adminActionsToolStripMenuItem.Click += new System.EventHandler(this.adminFunctionsToolStripMenuItem_Click);
			// 
			// lastReceiptToolStripMenuItem
			// 
			this.lastReceiptToolStripMenuItem.Name = "lastReceiptToolStripMenuItem";
			this.lastReceiptToolStripMenuItem.Tag = "7";
			this.lastReceiptToolStripMenuItem.Text = "Last receipt";
			this.lastReceiptToolStripMenuItem.Click += new System.EventHandler(this.lastReceiptToolStripMenuItem_Click);
			// 
			// tblECR
			// 
			this.tblECR.ColumnCount = 1;
			this.tblECR.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tblECR.Controls.Add(this.tblNetsLogo, 0, 0);
			this.tblECR.Controls.Add(this.pnlECR, 0, 1);
			this.tblECR.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tblECR.Name = "tblECR";
			this.tblECR.RowCount = 2;
			this.tblECR.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
			this.tblECR.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 85F));
			// 
			// tblNetsLogo
			// 
			this.tblNetsLogo.ColumnCount = 2;
			this.tblNetsLogo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
			this.tblNetsLogo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
			this.tblNetsLogo.Controls.Add(this.imgNetsLogo, 0, 0);
			this.tblNetsLogo.Controls.Add(this.btnConnectionStatus, 1, 0);
			this.tblNetsLogo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tblNetsLogo.Name = "tblNetsLogo";
			this.tblNetsLogo.RowCount = 1;
			this.tblNetsLogo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			// 
			// imgNetsLogo
			// 
			this.imgNetsLogo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.imgNetsLogo.Image = QuataRen.Properties.Resources.NetsLogo;
			this.imgNetsLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.imgNetsLogo.TabStop = false;
			this.imgNetsLogo.Name = "imgNetsLogo";
			this.imgNetsLogo.TabIndex = 1;
			// 
			// btnConnectionStatus
			// 
			this.btnConnectionStatus.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnConnectionStatus.BackColor = System.Drawing.Color.Red;
			this.btnConnectionStatus.UseVisualStyleBackColor = false;
			this.btnConnectionStatus.Name = "btnConnectionStatus";
			this.btnConnectionStatus.TabIndex = 2;
			this.btnConnectionStatus.Text = "Disconnected";
			// 
			// pnlECR
			// 
			this.pnlECR.Controls.Add(this.pnlTransTypes);
			this.pnlECR.Controls.Add(this.pnlPayment);
			this.pnlECR.Controls.Add(this.pnlResponse);
			this.pnlECR.Controls.Add(this.pnlResult);
			this.pnlECR.Controls.Add(this.pnlCashBack);
			this.pnlECR.Controls.Add(this.pnlAdminResponse);
			this.pnlECR.Controls.Add(this.pnlAdvanceCash);
			this.pnlECR.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlECR.Name = "pnlECR";
			// 
			// pnlTransTypes
			// 
			this.pnlTransTypes.Controls.Add(this.tblTransType);
			this.pnlTransTypes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlTransTypes.Name = "pnlTransTypes";
			// 
			// tblTransType
			// 
			this.tblTransType.ColumnCount = 1;
			this.tblTransType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tblTransType.Controls.Add(this.btnCardPayment, 0, 0);
			this.tblTransType.Controls.Add(this.btnRefund, 0, 1);
			this.tblTransType.Controls.Add(this.btnReversal, 0, 2);
			this.tblTransType.Controls.Add(this.btnCashback, 0, 3);
			this.tblTransType.Controls.Add(this.btnAdvanceCashPayment, 0, 4);
			this.tblTransType.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tblTransType.Name = "tblTransType";
			this.tblTransType.RowCount = 5;
			this.tblTransType.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tblTransType.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tblTransType.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tblTransType.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tblTransType.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			// 
			// btnCardPayment
			// 
			this.btnCardPayment.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnCardPayment.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
			this.btnCardPayment.Name = "btnCardPayment";
			this.btnCardPayment.TabIndex = 3;
			this.btnCardPayment.Tag = "30";
			this.btnCardPayment.Text = "Card payment";
			this.btnCardPayment.Click += new System.EventHandler(this.PaymentTypes_Click);
			this.btnCardPayment.EnabledChanged += new System.EventHandler(this.btnPayment_EnabledChanged);
			// 
			// btnRefund
			// 
			this.btnRefund.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnRefund.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
			this.btnRefund.Name = "btnRefund";
			this.btnRefund.TabIndex = 4;
			this.btnRefund.Tag = "31";
			this.btnRefund.Text = "Refund";
			this.btnRefund.Click += new System.EventHandler(this.PaymentTypes_Click);
			this.btnRefund.EnabledChanged += new System.EventHandler(this.btnPayment_EnabledChanged);
			// 
			// btnReversal
			// 
			this.btnReversal.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnReversal.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
			this.btnReversal.Name = "btnReversal";
			this.btnReversal.TabIndex = 5;
			this.btnReversal.Tag = "32";
			this.btnReversal.Text = "Reversal";
			this.btnReversal.Click += new System.EventHandler(this.PaymentTypes_Click);
			this.btnReversal.EnabledChanged += new System.EventHandler(this.btnPayment_EnabledChanged);
			// 
			// btnCashback
			// 
			this.btnCashback.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnCashback.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
			this.btnCashback.Name = "btnCashback";
			this.btnCashback.TabIndex = 6;
			this.btnCashback.Tag = "33";
			this.btnCashback.Text = "Cashback";
			this.btnCashback.Click += new System.EventHandler(this.PaymentTypes_Click);
			this.btnCashback.EnabledChanged += new System.EventHandler(this.btnPayment_EnabledChanged);
			// 
			// btnAdvanceCashPayment
			// 
			this.btnAdvanceCashPayment.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnAdvanceCashPayment.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
			this.btnAdvanceCashPayment.Name = "btnAdvanceCashPayment";
			this.btnAdvanceCashPayment.TabIndex = 7;
			this.btnAdvanceCashPayment.Tag = "39";
			this.btnAdvanceCashPayment.Text = "Cash advance";
			this.btnAdvanceCashPayment.Click += new System.EventHandler(this.PaymentTypes_Click);
			this.btnAdvanceCashPayment.EnabledChanged += new System.EventHandler(this.btnPayment_EnabledChanged);
			// 
			// pnlPayment
			// 
			this.pnlPayment.Controls.Add(this.tblPayment);
			this.pnlPayment.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlPayment.Name = "pnlPayment";
			// 
			// tblPayment
			// 
			this.tblPayment.ColumnCount = 2;
			this.tblPayment.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tblPayment.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tblPayment.Controls.Add(this.lblPayment, 0, 0);
			this.tblPayment.SetColumnSpan(this.lblPayment, 2);
			this.tblPayment.Controls.Add(this.txtAmount, 0, 1);
			this.tblPayment.SetColumnSpan(this.txtAmount, 2);
			this.tblPayment.Controls.Add(this.lblPaymentError, 0, 2);
			this.tblPayment.SetColumnSpan(this.lblPaymentError, 2);
			this.tblPayment.Controls.Add(this.btnProcessPayment, 0, 3);
			this.tblPayment.SetColumnSpan(this.btnProcessPayment, 2);
			this.tblPayment.Controls.Add(this.btnClear, 0, 4);
			this.tblPayment.Controls.Add(this.btnCancel, 1, 4);
			this.tblPayment.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tblPayment.Name = "tblPayment";
			this.tblPayment.RowCount = 5;
			this.tblPayment.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tblPayment.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tblPayment.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
			this.tblPayment.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tblPayment.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			// 
			// lblPayment
			// 
			this.lblPayment.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblPayment.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblPayment.Name = "lblPayment";
			this.lblPayment.TabIndex = 8;
			this.lblPayment.Tag = "8";
			this.lblPayment.Text = "Amount";
			// 
			// txtAmount
			// 
			this.txtAmount.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
			this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtAmount.Name = "txtAmount";
			this.txtAmount.TabIndex = 9;
			this.txtAmount.Text = "0,00";
			this.txtAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAmount_KeyPress);
			this.txtAmount.TextChanged += new System.EventHandler(this.textbox_TextChanged);
			// 
			// lblPaymentError
			// 
			this.lblPaymentError.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblPaymentError.ForeColor = System.Drawing.Color.Red;
			this.lblPaymentError.Name = "lblPaymentError";
			this.lblPaymentError.TabIndex = 10;
			this.lblPaymentError.Text = "";
			// 
			// btnProcessPayment
			// 
			this.btnProcessPayment.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnProcessPayment.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
			this.btnProcessPayment.Name = "btnProcessPayment";
			this.btnProcessPayment.TabIndex = 11;
			this.btnProcessPayment.Tag = "9";
			this.btnProcessPayment.Text = "Pay";
			this.btnProcessPayment.Click += new System.EventHandler(this.btnProcessPayment_Click);
			// 
			// btnClear
			// 
			this.btnClear.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnClear.Name = "btnClear";
			this.btnClear.TabIndex = 12;
			this.btnClear.Tag = "11";
			this.btnClear.Text = "Clear";
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 13;
			this.btnCancel.Tag = "10";
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnHome_Click);
			// 
			// pnlCashBack
			// 
			this.pnlCashBack.Controls.Add(this.tblCashBack);
			this.pnlCashBack.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlCashBack.Name = "pnlCashBack";
			// 
			// tblCashBack
			// 
			this.tblCashBack.ColumnCount = 2;
			this.tblCashBack.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tblCashBack.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tblCashBack.Controls.Add(this.lblPurchaseAmount, 0, 0);
			this.tblCashBack.SetColumnSpan(this.lblPurchaseAmount, 2);
			this.tblCashBack.Controls.Add(this.txtTotalAmount, 0, 1);
			this.tblCashBack.SetColumnSpan(this.txtTotalAmount, 2);
			this.tblCashBack.Controls.Add(this.lblCashback, 0, 2);
			this.tblCashBack.SetColumnSpan(this.lblCashback, 2);
			this.tblCashBack.Controls.Add(this.txtCashBackAmount, 0, 3);
			this.tblCashBack.SetColumnSpan(this.txtCashBackAmount, 2);
			this.tblCashBack.Controls.Add(this.lblCashbackError, 0, 4);
			this.tblCashBack.SetColumnSpan(this.lblCashbackError, 2);
			this.tblCashBack.Controls.Add(this.btnProcessCashback, 0, 5);
			this.tblCashBack.SetColumnSpan(this.btnProcessCashback, 2);
			this.tblCashBack.Controls.Add(this.btnClearCashback, 0, 6);
			this.tblCashBack.Controls.Add(this.btnCancelCashback, 1, 6);
			this.tblCashBack.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tblCashBack.Name = "tblCashBack";
			this.tblCashBack.RowCount = 7;
			this.tblCashBack.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tblCashBack.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18F));
			this.tblCashBack.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tblCashBack.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18F));
			this.tblCashBack.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
			this.tblCashBack.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
			this.tblCashBack.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
			// 
			// lblPurchaseAmount
			// 
			this.lblPurchaseAmount.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblPurchaseAmount.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblPurchaseAmount.Name = "lblPurchaseAmount";
			this.lblPurchaseAmount.TabIndex = 14;
			this.lblPurchaseAmount.Tag = "13";
			this.lblPurchaseAmount.Text = "Purchase amount";
			// 
			// txtTotalAmount
			// 
			this.txtTotalAmount.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtTotalAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
			this.txtTotalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTotalAmount.Name = "txtTotalAmount";
			this.txtTotalAmount.TabIndex = 15;
			this.txtTotalAmount.Text = "0,00";
			this.txtTotalAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTotalAmount_KeyPress);
			this.txtTotalAmount.TextChanged += new System.EventHandler(this.textbox_TextChanged);
			// 
			// lblCashback
			// 
			this.lblCashback.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblCashback.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblCashback.Name = "lblCashback";
			this.lblCashback.TabIndex = 16;
			this.lblCashback.Tag = "14";
			this.lblCashback.Text = "Cashback amount";
			// 
			// txtCashBackAmount
			// 
			this.txtCashBackAmount.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtCashBackAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
			this.txtCashBackAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtCashBackAmount.Name = "txtCashBackAmount";
			this.txtCashBackAmount.TabIndex = 17;
			this.txtCashBackAmount.Text = "0,00";
			this.txtCashBackAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCashBackAmount_KeyPress);
			this.txtCashBackAmount.TextChanged += new System.EventHandler(this.textbox_TextChanged);
			// 
			// lblCashbackError
			// 
			this.lblCashbackError.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblCashbackError.ForeColor = System.Drawing.Color.Red;
			this.lblCashbackError.Name = "lblCashbackError";
			this.lblCashbackError.TabIndex = 18;
			this.lblCashbackError.Text = "";
			// 
			// btnProcessCashback
			// 
			this.btnProcessCashback.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnProcessCashback.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
			this.btnProcessCashback.Name = "btnProcessCashback";
			this.btnProcessCashback.TabIndex = 19;
			this.btnProcessCashback.Tag = "9";
			this.btnProcessCashback.Text = "Pay";
			this.btnProcessCashback.Click += new System.EventHandler(this.btnProcessPayment_Click);
			// 
			// btnClearCashback
			// 
			this.btnClearCashback.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnClearCashback.Name = "btnClearCashback";
			this.btnClearCashback.TabIndex = 20;
			this.btnClearCashback.Tag = "11";
			this.btnClearCashback.Text = "Clear";
			this.btnClearCashback.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// btnCancelCashback
			// 
			this.btnCancelCashback.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnCancelCashback.Name = "btnCancelCashback";
			this.btnCancelCashback.TabIndex = 21;
			this.btnCancelCashback.Tag = "10";
			this.btnCancelCashback.Text = "Cancel";
			this.btnCancelCashback.Click += new System.EventHandler(this.btnHome_Click);
			// 
			// pnlAdvanceCash
			// 
			this.pnlAdvanceCash.Controls.Add(this.tblAdvanceCash);
			this.pnlAdvanceCash.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlAdvanceCash.Name = "pnlAdvanceCash";
			// 
			// tblAdvanceCash
			// 
			this.tblAdvanceCash.ColumnCount = 2;
			this.tblAdvanceCash.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tblAdvanceCash.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tblAdvanceCash.Controls.Add(this.lblAdvCashAmount, 0, 0);
			this.tblAdvanceCash.SetColumnSpan(this.lblAdvCashAmount, 2);
			this.tblAdvanceCash.Controls.Add(this.txtAdvCashAmount, 0, 1);
			this.tblAdvanceCash.SetColumnSpan(this.txtAdvCashAmount, 2);
			this.tblAdvanceCash.Controls.Add(this.lblAdvanceCashError, 0, 2);
			this.tblAdvanceCash.SetColumnSpan(this.lblAdvanceCashError, 2);
			this.tblAdvanceCash.Controls.Add(this.btnAdvCashProcessPayment, 0, 3);
			this.tblAdvanceCash.SetColumnSpan(this.btnAdvCashProcessPayment, 2);
			this.tblAdvanceCash.Controls.Add(this.btnAdvCashClear, 0, 4);
			this.tblAdvanceCash.Controls.Add(this.btnAdvCashCancel, 1, 4);
			this.tblAdvanceCash.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tblAdvanceCash.Name = "tblAdvanceCash";
			this.tblAdvanceCash.RowCount = 5;
			this.tblAdvanceCash.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tblAdvanceCash.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tblAdvanceCash.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
			this.tblAdvanceCash.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tblAdvanceCash.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			// 
			// lblAdvCashAmount
			// 
			this.lblAdvCashAmount.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblAdvCashAmount.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblAdvCashAmount.Name = "lblAdvCashAmount";
			this.lblAdvCashAmount.TabIndex = 22;
			this.lblAdvCashAmount.Tag = "12";
			this.lblAdvCashAmount.Text = "Cash advance amount";
			// 
			// txtAdvCashAmount
			// 
			this.txtAdvCashAmount.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtAdvCashAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
			this.txtAdvCashAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtAdvCashAmount.Name = "txtAdvCashAmount";
			this.txtAdvCashAmount.TabIndex = 23;
			this.txtAdvCashAmount.Text = "0,00";
			this.txtAdvCashAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAdvCashAmount_KeyPress);
			this.txtAdvCashAmount.TextChanged += new System.EventHandler(this.textbox_TextChanged);
			// 
			// lblAdvanceCashError
			// 
			this.lblAdvanceCashError.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblAdvanceCashError.ForeColor = System.Drawing.Color.Red;
			this.lblAdvanceCashError.Name = "lblAdvanceCashError";
			this.lblAdvanceCashError.TabIndex = 24;
			this.lblAdvanceCashError.Text = "";
			// 
			// btnAdvCashProcessPayment
			// 
			this.btnAdvCashProcessPayment.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnAdvCashProcessPayment.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
			this.btnAdvCashProcessPayment.Name = "btnAdvCashProcessPayment";
			this.btnAdvCashProcessPayment.TabIndex = 25;
			this.btnAdvCashProcessPayment.Tag = "9";
			this.btnAdvCashProcessPayment.Text = "Pay";
			this.btnAdvCashProcessPayment.Click += new System.EventHandler(this.btnProcessPayment_Click);
			// 
			// btnAdvCashClear
			// 
			this.btnAdvCashClear.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnAdvCashClear.Name = "btnAdvCashClear";
			this.btnAdvCashClear.TabIndex = 26;
			this.btnAdvCashClear.Tag = "11";
			this.btnAdvCashClear.Text = "Clear";
			this.btnAdvCashClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// btnAdvCashCancel
			// 
			this.btnAdvCashCancel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnAdvCashCancel.Name = "btnAdvCashCancel";
			this.btnAdvCashCancel.TabIndex = 27;
			this.btnAdvCashCancel.Tag = "10";
			this.btnAdvCashCancel.Text = "Cancel";
			this.btnAdvCashCancel.Click += new System.EventHandler(this.btnHome_Click);
			// 
			// pnlResponse
			// 
			this.pnlResponse.Controls.Add(this.tblResponse);
			this.pnlResponse.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlResponse.Name = "pnlResponse";
			// 
			// tblResponse
			// 
			this.tblResponse.ColumnCount = 1;
			this.tblResponse.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tblResponse.Controls.Add(this.lblProcessingAmount, 0, 0);
			this.tblResponse.Controls.Add(this.imgLoading, 0, 1);
			this.tblResponse.Controls.Add(this.lblResponseText, 0, 2);
			this.tblResponse.Controls.Add(this.btnCancelResponse, 0, 3);
			this.tblResponse.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tblResponse.Name = "tblResponse";
			this.tblResponse.RowCount = 4;
			this.tblResponse.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tblResponse.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tblResponse.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
			this.tblResponse.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			// 
			// lblProcessingAmount
			// 
			this.lblProcessingAmount.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblProcessingAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
			this.lblProcessingAmount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblProcessingAmount.Name = "lblProcessingAmount";
			this.lblProcessingAmount.TabIndex = 28;
			this.lblProcessingAmount.Tag = "15";
			this.lblProcessingAmount.Text = "Processing";
			// 
			// imgLoading
			// 
			this.imgLoading.Dock = System.Windows.Forms.DockStyle.Fill;
			this.imgLoading.Image = QuataRen.Properties.Resources.Loading;
			this.imgLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.imgLoading.TabStop = false;
			this.imgLoading.Name = "imgLoading";
			this.imgLoading.TabIndex = 29;
			// 
			// lblResponseText
			// 
			this.lblResponseText.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblResponseText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblResponseText.Name = "lblResponseText";
			this.lblResponseText.TabIndex = 30;
			this.lblResponseText.Text = "";
			// 
			// btnCancelResponse
			// 
			this.btnCancelResponse.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnCancelResponse.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
			this.btnCancelResponse.Name = "btnCancelResponse";
			this.btnCancelResponse.TabIndex = 31;
			this.btnCancelResponse.Tag = "10";
			this.btnCancelResponse.Text = "Cancel";
			this.btnCancelResponse.Click += new System.EventHandler(this.btnCancelResponse_Click);
			// 
			// pnlResult
			// 
			this.pnlResult.Controls.Add(this.tblResult);
			this.pnlResult.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlResult.Name = "pnlResult";
			// 
			// tblResult
			// 
			this.tblResult.ColumnCount = 1;
			this.tblResult.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tblResult.Controls.Add(this.imgResult, 0, 0);
			this.tblResult.Controls.Add(this.lblResult, 0, 1);
			this.tblResult.Controls.Add(this.lblRejectedReason, 0, 2);
			this.tblResult.Controls.Add(this.btnHome, 0, 3);
			this.tblResult.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tblResult.Name = "tblResult";
			this.tblResult.RowCount = 4;
			this.tblResult.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
			this.tblResult.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tblResult.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tblResult.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			// 
			// imgResult
			// 
			this.imgResult.Dock = System.Windows.Forms.DockStyle.Fill;
			this.imgResult.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.imgResult.TabStop = false;
			this.imgResult.Name = "imgResult";
			this.imgResult.TabIndex = 32;
			// 
			// lblResult
			// 
			this.lblResult.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
			this.lblResult.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblResult.Name = "lblResult";
			this.lblResult.TabIndex = 33;
			this.lblResult.Text = "";
			// 
			// lblRejectedReason
			// 
			this.lblRejectedReason.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblRejectedReason.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblRejectedReason.Name = "lblRejectedReason";
			this.lblRejectedReason.TabIndex = 34;
			this.lblRejectedReason.Text = "";
			// 
			// btnHome
			// 
			this.btnHome.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
			this.btnHome.Name = "btnHome";
			this.btnHome.TabIndex = 35;
			this.btnHome.Tag = "16";
			this.btnHome.Text = "Home";
			this.btnHome.Click += new System.EventHandler(this.btnHome_Click);
			// 
			// pnlAdminResponse
			// 
			this.pnlAdminResponse.Controls.Add(this.tblAdminResponse);
			this.pnlAdminResponse.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlAdminResponse.Name = "pnlAdminResponse";
			// 
			// tblAdminResponse
			// 
			this.tblAdminResponse.ColumnCount = 1;
			this.tblAdminResponse.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tblAdminResponse.Controls.Add(this.lblAdminResponse, 0, 0);
			this.tblAdminResponse.Controls.Add(this.btnAdminHome, 0, 1);
			this.tblAdminResponse.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tblAdminResponse.Name = "tblAdminResponse";
			this.tblAdminResponse.RowCount = 2;
			this.tblAdminResponse.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80F));
			this.tblAdminResponse.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			// 
			// lblAdminResponse
			// 
			this.lblAdminResponse.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblAdminResponse.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9F);
			this.lblAdminResponse.Name = "lblAdminResponse";
			this.lblAdminResponse.TabIndex = 36;
			this.lblAdminResponse.Text = "";
			// 
			// btnAdminHome
			// 
			this.btnAdminHome.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnAdminHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
			this.btnAdminHome.Name = "btnAdminHome";
			this.btnAdminHome.TabIndex = 37;
			this.btnAdminHome.Tag = "16";
			this.btnAdminHome.Text = "Home";
			this.btnAdminHome.Click += new System.EventHandler(this.btnHome_Click);
			// 
			// imageList1
			// 
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageList1.ImageSize = new System.Drawing.Size(48, 48);
			// 
			// BaxiNetSampleECR
			// 
			this.ClientSize = new System.Drawing.Size(480, 640);
			this.Controls.Add(this.tblECR);
			this.Controls.Add(this.menuStrip1);
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "BaxiNetSampleECR";
			this.Tag = "1";
			this.Text = "QuataRen ECR";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BaxiNetSampleECR_FormClosed);
			this.menuStrip1.ResumeLayout(false);
			this.pnlECR.ResumeLayout(false);
			this.pnlTransTypes.ResumeLayout(false);
			this.pnlResponse.ResumeLayout(false);
			this.pnlResult.ResumeLayout(false);
			this.pnlPayment.ResumeLayout(false);
			this.pnlCashBack.ResumeLayout(false);
			this.pnlAdminResponse.ResumeLayout(false);
			this.pnlAdvanceCash.ResumeLayout(false);
			this.tblECR.ResumeLayout(false);
			this.tblNetsLogo.ResumeLayout(false);
			this.tblTransType.ResumeLayout(false);
			this.tblPayment.ResumeLayout(false);
			this.tblResponse.ResumeLayout(false);
			this.tblResult.ResumeLayout(false);
			this.tblCashBack.ResumeLayout(false);
			this.tblAdminResponse.ResumeLayout(false);
			this.tblAdvanceCash.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}

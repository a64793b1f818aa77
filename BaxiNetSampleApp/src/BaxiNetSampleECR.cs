/*
 * A point-of-sale test form that builds a small cart and drives a card terminal through the
 * BaxiNetController. Product buttons add entries to _products, and BuildProductList redraws the
 * item box from that list. Each redraw fires richtxtItems_TextChanged, which recomputes the total
 * used by the payment and Storebox actions. Action buttons clear the three output boxes and call
 * one controller method. Controller events are marshalled onto the UI thread with Invoke and
 * appended to the local-mode, display or receipt box. The first reply after opening sets the
 * connection label, and a terminal confirmation request opens a dialog whose answer is sent back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using QuataRen;

namespace BaxiNetSampleApp
{
    public class BaxiNetSampleECR : Form
    {
        /// <summary>
        /// Created in the constructor; every handler is subscribed before OpenConnection, so
        /// replies to the open request reach the form.
        /// </summary>
        private BaxiNetController _ctrl;
        bool _isOpenRequest;
        /// <summary>
        /// One instance, reused for every Storebox receipt: SetJson refills it before each
        /// ShowDialog.
        /// </summary>
        StoreboxReceiptForm storeboxForm;

        private IContainer components = null;
        private Label lblConnectionStatus;
        private Button btnClear;
        private TextBox txtTotalAmount;
        private RichTextBox richtxtItems;
        private RichTextBox richtxtDisplayText;
        private RichTextBox richtxtReceiptText;
        private RichTextBox richtxtLocalMode;
        private GroupBox groupBoxItems;
        private Button btnJuice;
        private Button btnBeer;
        private Button btnOrange;
        private Button btnApple;
        private GroupBox groupBoxActions;
        private Button btnClose;
        private Button btnLastFinancialReceipt;
        private Button btnEndOfDay;
        private Button btnCancel;
        private Button btnCardInfo;
        private Button btnCardPayment;
        private Button btnStoreboxReceipt;
        private Button btnDataSet;
        private Button btnSoftDownload;
        private TextBox textCashBackAmount;
        private Label label1;
        private Label label2;
        private Label label3;
        private Button btnAnnuler;
        private ComboBox comboBoxType1;
        private Label lblLocalModeText;
        private Label lblReceiptText;
        private Label lblDisplayText;
        private Label labelOptionalData;
        private TextBox textBoxOptionalData;
        /// <summary>
        /// Item1 is the product name, Item2 the unit price in hundredths, Item3 the count;
        /// AddProduct keeps each name at most once.
        /// </summary>
        private List<Tuple<String, Int32, Int32>> _products = new List<Tuple<String, Int32, Int32>>();

        public BaxiNetSampleECR()
        {
            InitializeComponent();

            _ctrl = new BaxiNetController();
            // Handlers on one event run in subscription order, so the message is shown before any
            // pending confirmation dialog is disposed.
            _ctrl.OnLocalModeReceived += ShowInfoInLocalModeArea;
            _ctrl.OnLocalModeReceived += CheckPendingUserDialog;
            _ctrl.OnTerminalReadyReceived += ShowInfoInLocalModeArea;
            _ctrl.OnJsonReceived += ShowInfoInLocalModeArea;
            _ctrl.OnDisplayTextReceived += ShowInfoInDisplayTextArea;
            _ctrl.OnErrorReceived += ShowInfoInDisplayTextArea;
            _ctrl.OnMethodRejectedReceived += ShowInfoInDisplayTextArea;
            _ctrl.OnPrintTextReceived += ShowInfoInPrintTextArea;
            _ctrl.OnPinBypassRequestReceived += ShowOperatorConfirmationDialog;

            pendingUserDialog = null;

            // Only the first display text or local mode message after opening sets the connection
            // label; both handlers then clear this flag. It is set before opening, so a reply that
            // arrives during or right after the open counts.
            _isOpenRequest = true;
            _ctrl.OpenConnection();
            storeboxForm = new StoreboxReceiptForm();
        }

        /// <summary>
        /// The total comes from _products, not from the box text, so it stays right however often
        /// the redraw raises this event; for example two Apples and one Beer give 2*100 + 1*150 =
        /// 350. A zero total leaves the box empty, which the payment and Storebox buttons treat as
        /// no products.
        /// </summary>
        private void richtxtItems_TextChanged(object sender, EventArgs e)
        {
            Int32 totalAmount = 0;

            foreach (Tuple<String, Int32, Int32> aProduct in _products)
            {
                totalAmount += aProduct.Item2 * aProduct.Item3;
            }

            if (totalAmount == 0)
            {

                txtTotalAmount.Text = "";
            }
            else
            {
                txtTotalAmount.Text = totalAmount.ToString();
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Replaced before the item box is emptied, so the TextChanged recompute sees an empty
            // list and leaves the total blank.
            _products = new List<Tuple<String, Int32, Int32>>();

            txtTotalAmount.Text = "";
            richtxtItems.Text = "";
            textCashBackAmount.Text = "";
            textBoxOptionalData.Text = "";
            comboBoxType1.ResetText();
            // Mono keeps the selected index on ResetText, which would leave a type with no text.
            comboBoxType1.SelectedIndex = -1;

            ClearRichTextBoxes();
        }

        /// <summary>
        /// Reads the first two characters of the combo text as hex, so "30 Purchase" gives 0x30 =
        /// 48 and "3E Bonus" gives 0x3E = 62. Text shorter than two characters or without two
        /// leading hex digits throws, so every combo item must start with a two-digit hex code.
        /// </summary>
        public byte GetType1Code()
        {
            return Convert.ToByte(comboBoxType1.Text.Substring(0, 2), 16);
        }

        public String GetOptionalData()
        {
            return textBoxOptionalData.Text;
        }

        /// <summary>
        /// An exact match on "33 Cashback" selects the cashback path, which only needs a cashback
        /// amount and sends no optional data. Any other selected type needs a non-empty total and
        /// sends the cashback box and optional JSON too. With no selection, nothing is sent.
        /// </summary>
        private void btnCardPayment_Click(object sender, EventArgs e)
        {
            if (comboBoxType1.SelectedIndex != -1 && comboBoxType1.SelectedItem.ToString() != "33 Cashback")
            {
                if (!String.IsNullOrEmpty(txtTotalAmount.Text))
                {
                    ClearRichTextBoxes();
                    // Kept in the public fields so the last values sent stay readable after the
                    // call.
                    Type1 = GetType1Code();
                    OptionalData1 = GetOptionalData();
                    _ctrl.CardPayment(txtTotalAmount.Text, Type1, textCashBackAmount.Text, OptionalData1);
                }
                else
                {
                    MessageBox.Show("Please select at least one product!");
                }                
            }
            else if (comboBoxType1.SelectedIndex != -1 && comboBoxType1.SelectedItem.ToString() == "33 Cashback")
            {
                if (!String.IsNullOrEmpty(textCashBackAmount.Text))
                {
                    ClearRichTextBoxes();
                    Type1 = GetType1Code();
                    _ctrl.CashBack(txtTotalAmount.Text, Type1, textCashBackAmount.Text);
                }
                else
                {
                    MessageBox.Show("Please enter cashback amount!");
                }
            }
            else
            {
                MessageBox.Show("Please select card payement type!");
            }
        }

        private void btnCardInfo_Click(object sender, EventArgs e)
        {
            ClearRichTextBoxes();
            _ctrl.GetCardInfo();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            ClearRichTextBoxes();
            _ctrl.AdminCancel();
        }

        private void btnEndOfDay_Click(object sender, EventArgs e)
        {
            ClearRichTextBoxes();
            _ctrl.EndOfDay();
        }

        private void btnLastFinancialReceipt_Click(object sender, EventArgs e)
        {
            ClearRichTextBoxes();
            _ctrl.LastFinancialReceipt();
        }

        /// <summary>
        /// Close raises FormClosed, whose handler calls CloseConnection again, so on this path the
        /// controller is asked to close twice.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            _ctrl.CloseConnection();
            this.Close();
        }

        private void btnJuice_Click(object sender, EventArgs e)
        {
            AddProduct("Juice", 55);
            BuildProductList();
        }

        private void btnBeer_Click(object sender, EventArgs e)
        {
            AddProduct("Beer", 150);
            BuildProductList();
        }

        private void btnOrange_Click(object sender, EventArgs e)
        {
            AddProduct("Orange", 50);
            BuildProductList();
        }

        private void btnApple_Click(object sender, EventArgs e)
        {
            AddProduct("Apple", 100);
            BuildProductList();
        }

        /// <summary>
        /// The JSON built from the cart can be edited in the dialog; only an OK result sends it,
        /// and what is sent is the edited text read back with GetJson, not the generated string.
        /// </summary>
        private void btnStoreboxReceipt_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(txtTotalAmount.Text))
            {
                string json = _ctrl.BuildStoreboxReceipt(_products);
                storeboxForm.SetJson(json);
                if (storeboxForm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    _ctrl.SendStoreBoxReceipt(storeboxForm.GetJson());
                }
            }
            else
            {
                MessageBox.Show("Please select at least one product!");
            }
            
        }

        private void BaxiNetSampleECR_FormClosed(object sender, FormClosedEventArgs e)
        {
            _ctrl.CloseConnection();
        }

        private void ClearRichTextBoxes()
        {
            richtxtDisplayText.Text = "";
            richtxtLocalMode.Text = "";
            richtxtReceiptText.Text = "";
        }

        /// <summary>
        /// Tuples are immutable, so a repeated product is removed and re-added with count + 1 and
        /// moves to the end. For example, Apple, Beer, Apple leaves Beer x1 then Apple x2. The
        /// price passed in replaces the stored one.
        /// </summary>
        private void AddProduct(String name, Int32 price)
        {

            Tuple<String, Int32, Int32> product = _products.FirstOrDefault(x => x.Item1 == name);

            if (product != null)
            {
                Int32 aCount = product.Item3 + 1;

                _products.Remove(product);
                product = new Tuple<String, Int32, Int32>(name, price, aCount);
                _products.Add(product);
            }
            else
            {
                product = new Tuple<String, Int32, Int32>(name, price, 1);
                _products.Add(product);
            }
        }

        /// <summary>
        /// Each += raises TextChanged, so the total is recomputed once per product. Prices are
        /// shown in units with "F" formatting: Beer at 150 with count 2 prints "1.50  X  2.00 =
        /// 3.00", with the decimal separator taken from the current culture.
        /// </summary>
        private void BuildProductList()
        {
            richtxtItems.Text = string.Empty;

            foreach (Tuple<String, Int32, Int32> aProduct in _products)
            {
                richtxtItems.Text += string.Format("{0} \n{1}  X  {2} = {3}\n",
                                                         aProduct.Item1,
                                                         (aProduct.Item2 * 0.01).ToString("F"),                                  //Unit
                                                         (aProduct.Item3).ToString("F"),                                         //Count
                                                         (aProduct.Item3 * aProduct.Item2 * 0.01).ToString("F"));          //Total

            }
        }

        #region OnReceived Events

        /// <summary>
        /// Invoke takes its arguments as an object array, so append is always passed explicitly.
        /// The call blocks the controller's thread until the UI thread has run the method.
        /// </summary>
        private delegate void AddLocalModeDelegate(string info, bool append = true);
        private void ShowInfoInLocalModeArea(string info, bool append = true)
        {
            if (this.InvokeRequired)
                this.Invoke(new AddLocalModeDelegate(AddLocalModeInfo), info, append);

            else
                AddLocalModeInfo(info, append);
        }

        /// <summary>
        /// Terminal-ready and JSON events also land here, so any of them can be the first reply
        /// that decides the label. A reply without "Result: 1" marks it Disconnected.
        /// </summary>
        private void AddLocalModeInfo(string info, bool append = true)
        {
            if (_isOpenRequest)
            {
                if (info.Contains("Result: 1"))  // Pin-X1 open response. Pin-X1 name="Result: 1," baxiId=1"
                {
                    lblConnectionStatus.Text = "Connected";
                }
                else
                {
                    lblConnectionStatus.Text = "Disconnected";
                }
                _isOpenRequest = false;
            }

            if (append) { richtxtLocalMode.AppendText(info); }
            else { richtxtLocalMode.Text = info; }
        }

        private delegate void AddDisplayTextDelegate(string info, bool append = true);
        private void ShowInfoInDisplayTextArea(string info, bool append = true)
        {
            if (this.InvokeRequired)
                this.Invoke(new AddDisplayTextDelegate(AddDisplayTextInfo), info, append);

            else
                AddDisplayTextInfo(info, append);
        }

        /// <summary>
        /// Error and method-rejected events also arrive here, so a first reply of that kind sets
        /// Disconnected; only "ALREADY_OPEN" counts as connected on this path.
        /// </summary>
        private void AddDisplayTextInfo(string info, bool append = true)
        {
            if (_isOpenRequest)
            {
                if (info.Contains("ALREADY_OPEN"))
                {
                    lblConnectionStatus.Text = "Connected";
                }
                else
                {
                    lblConnectionStatus.Text = "Disconnected";
                }
                _isOpenRequest = false;
            }

            if (append) { richtxtDisplayText.AppendText(info); }
            else { richtxtDisplayText.Text = info; }
        }

        private delegate void AddPrintTextDelegate(string info, bool append = true);
        private void ShowInfoInPrintTextArea(string info, bool append = true)
        {
            if (this.InvokeRequired)
                this.Invoke(new AddPrintTextDelegate(AddPrintTextInfo), info, append);

            else
                AddPrintTextInfo(info, append);
        }

        private void AddPrintTextInfo(string info, bool append = true)
        {
            if (append) { richtxtReceiptText.AppendText(info); }
            else { richtxtReceiptText.Text = info; }
        }

        /// <summary>
        /// Raised for the controller's PIN bypass request; the message type travels with the dialog
        /// so the reply can be matched to it.
        /// </summary>
        private delegate void AddActivateOperatorConfirmationDelegate(int messageType, string info);
        private void ShowOperatorConfirmationDialog(int messageType, string infoText)
        {
            if (this.InvokeRequired)
                this.Invoke(new AddActivateOperatorConfirmationDelegate(ActivateOperatorConfirmationDialog), messageType, infoText);

            else
                ActivateOperatorConfirmationDialog(messageType, infoText);
        }

        /// <summary>
        /// Holds the last confirmation dialog shown, so a later local-mode message can dispose it
        /// if the operator has not answered; it is not cleared when the operator answers.
        /// </summary>
        private Form pendingUserDialog;

        private void ActivateOperatorConfirmationDialog(int messageType, string infoText)
        {

            // The dialog is modeless (Show, not ShowDialog), so the form keeps taking terminal
            // events while it is open.
            ConfirmationDialog dialog = new ConfirmationDialog(messageType, infoText, 10);
            dialog.AddButtonClickListener(OperatorConfirmationDialogButton_Click);
            pendingUserDialog = dialog;
            dialog.Show();
        }

        /// <summary>
        /// The dialog's AcceptButton sends true; any other button sends false. The dialog is then
        /// disposed. If the button is no longer on a form, FindForm returns null, reading
        /// AcceptButton throws, and the exception is only logged.
        /// </summary>
        public void OperatorConfirmationDialogButton_Click(Object sender, EventArgs e)
        {
            try
            {
                Button senderButton = (Button)sender;
                ConfirmationDialog dialog = (ConfirmationDialog)senderButton.FindForm();
                if (dialog.AcceptButton == senderButton)
                {
                    _ctrl.SendConfirmationRequestReply(dialog.MessageType, true);
                }
                else
                {
                    _ctrl.SendConfirmationRequestReply(dialog.MessageType, false);
                }
                dialog.Dispose();
            }
            catch (NullReferenceException)
            {
                Console.WriteLine("Confirmation dialog had been disposed");
            }

        }

        private delegate void AddDisposePendingUserDialogDelegate(Form pendingUserDialog);

        /// <summary>
        /// Acts only when called off the UI thread with a dialog pending. The dialog is disposed on
        /// the UI thread through Invoke, and the field is cleared after Invoke returns. A call made
        /// on the UI thread changes nothing.
        /// </summary>
        private void CheckPendingUserDialog(string info, bool append)
        {
            if ((pendingUserDialog != null) && (this.InvokeRequired))
            {
                this.Invoke(new AddDisposePendingUserDialogDelegate(DisposePendingUserDialog), pendingUserDialog);
                pendingUserDialog = null;
                return;
            }

        }

        /// <summary>
        /// The parameter shadows the field of the same name; only the passed dialog is disposed.
        /// </summary>
        private void DisposePendingUserDialog(Form pendingUserDialog)
        {
            pendingUserDialog.Dispose();
        }

        #endregion

        /// <summary>
        /// Empties the item display and the output boxes before the terminal starts the download.
        /// </summary>
        private void btnDataSet_Click(object sender, EventArgs e)
        {
            richtxtItems.Text = string.Empty;
            ClearRichTextBoxes();
            _ctrl.DataSetDownload();
        }

        private void btnSoftDownload_Click(object sender, EventArgs e)
        {
            richtxtItems.Text = string.Empty;
            ClearRichTextBoxes();
            _ctrl.SoftwareDownload();
        }

        /// <summary>
        /// Same pattern as the other admin buttons, calling AdminReversal.
        /// </summary>
        private void btnAnnuler_Click(object sender, EventArgs e)
        {
            ClearRichTextBoxes();
            _ctrl.AdminReversal();
        }

        /// <summary>
        /// components is never assigned in this class, so only base.Dispose runs, which disposes
        /// the controls added to Controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places every control and wires the click, TextChanged and FormClosed
        /// handlers; SuspendLayout and ResumeLayout batch the layout work. The combo items must
        /// keep their two-digit hex prefix for GetType1Code and the exact "33 Cashback" text for
        /// btnCardPayment_Click.
        /// </summary>
        private void InitializeComponent()
        {
            lblConnectionStatus = new System.Windows.Forms.Label();
            btnClear = new System.Windows.Forms.Button();
            txtTotalAmount = new System.Windows.Forms.TextBox();
            richtxtItems = new System.Windows.Forms.RichTextBox();
            richtxtDisplayText = new System.Windows.Forms.RichTextBox();
            richtxtReceiptText = new System.Windows.Forms.RichTextBox();
            richtxtLocalMode = new System.Windows.Forms.RichTextBox();
            groupBoxItems = new System.Windows.Forms.GroupBox();
            btnJuice = new System.Windows.Forms.Button();
            btnBeer = new System.Windows.Forms.Button();
            btnOrange = new System.Windows.Forms.Button();
            btnApple = new System.Windows.Forms.Button();
            groupBoxActions = new System.Windows.Forms.GroupBox();
            comboBoxType1 = new System.Windows.Forms.ComboBox();
            btnAnnuler = new System.Windows.Forms.Button();
            btnSoftDownload = new System.Windows.Forms.Button();
            btnDataSet = new System.Windows.Forms.Button();
            btnStoreboxReceipt = new System.Windows.Forms.Button();
            btnClose = new System.Windows.Forms.Button();
            btnLastFinancialReceipt = new System.Windows.Forms.Button();
            btnEndOfDay = new System.Windows.Forms.Button();
            btnCancel = new System.Windows.Forms.Button();
            btnCardInfo = new System.Windows.Forms.Button();
            btnCardPayment = new System.Windows.Forms.Button();
            textCashBackAmount = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            lblLocalModeText = new System.Windows.Forms.Label();
            lblReceiptText = new System.Windows.Forms.Label();
            lblDisplayText = new System.Windows.Forms.Label();
            labelOptionalData = new System.Windows.Forms.Label();
            textBoxOptionalData = new System.Windows.Forms.TextBox();
            groupBoxItems.SuspendLayout();
            groupBoxActions.SuspendLayout();
            SuspendLayout();
            //
            // lblConnectionStatus
            //
            lblConnectionStatus.AutoSize = true;
            lblConnectionStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblConnectionStatus.Location = new System.Drawing.Point(12, 9);
            lblConnectionStatus.Name = "lblConnectionStatus";
            lblConnectionStatus.Size = new System.Drawing.Size(91, 16);
            lblConnectionStatus.TabIndex = 0;
            lblConnectionStatus.Text = "Disconnected";
            //
            // btnClear
            //
            btnClear.Location = new System.Drawing.Point(517, 37);
            btnClear.Name = "btnClear";
            btnClear.Size = new System.Drawing.Size(75, 23);
            btnClear.TabIndex = 1;
            btnClear.Text = "Clear";
            btnClear.UseVisualStyleBackColor = true;
            btnClear.Click += new EventHandler(btnClear_Click);
            //
            // txtTotalAmount
            //
            txtTotalAmount.Location = new System.Drawing.Point(299, 40);
            txtTotalAmount.Name = "txtTotalAmount";
            txtTotalAmount.Size = new System.Drawing.Size(117, 20);
            txtTotalAmount.TabIndex = 2;
            //
            // richtxtItems
            //
            richtxtItems.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            richtxtItems.Location = new System.Drawing.Point(299, 78);
            richtxtItems.Name = "richtxtItems";
            richtxtItems.ReadOnly = true;
            richtxtItems.Size = new System.Drawing.Size(504, 167);
            richtxtItems.TabIndex = 3;
            richtxtItems.Text = "";
            richtxtItems.TextChanged += new System.EventHandler(richtxtItems_TextChanged);
            //
            // richtxtDisplayText
            //
            richtxtDisplayText.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            richtxtDisplayText.Location = new System.Drawing.Point(299, 266);
            richtxtDisplayText.Name = "richtxtDisplayText";
            richtxtDisplayText.ReadOnly = true;
            richtxtDisplayText.Size = new System.Drawing.Size(504, 214);
            richtxtDisplayText.TabIndex = 4;
            richtxtDisplayText.Text = "";
            //
            // richtxtReceiptText
            //
            richtxtReceiptText.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            richtxtReceiptText.Location = new System.Drawing.Point(10, 505);
            richtxtReceiptText.Name = "richtxtReceiptText";
            richtxtReceiptText.ReadOnly = true;
            richtxtReceiptText.Size = new System.Drawing.Size(481, 201);
            richtxtReceiptText.TabIndex = 5;
            richtxtReceiptText.Text = "";
            //
            // richtxtLocalMode
            //
            richtxtLocalMode.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            richtxtLocalMode.Location = new System.Drawing.Point(299, 505);
            richtxtLocalMode.Name = "richtxtLocalMode";
            richtxtLocalMode.ReadOnly = true;
            richtxtLocalMode.Size = new System.Drawing.Size(507, 201);
            richtxtLocalMode.TabIndex = 6;
            richtxtLocalMode.Text = "";
            //
            // groupBoxItems
            //
            groupBoxItems.Controls.Add(btnJuice);
            groupBoxItems.Controls.Add(btnBeer);
            groupBoxItems.Controls.Add(btnOrange);
            groupBoxItems.Controls.Add(btnApple);
            groupBoxItems.Location = new System.Drawing.Point(10, 66);
            groupBoxItems.Name = "groupBoxItems";
            groupBoxItems.Size = new System.Drawing.Size(270, 100);
            groupBoxItems.TabIndex = 7;
            groupBoxItems.TabStop = false;
            groupBoxItems.Text = "Items";
            //
            // btnJuice
            //
            btnJuice.Location = new System.Drawing.Point(137, 56);
            btnJuice.Name = "btnJuice";
            btnJuice.Size = new System.Drawing.Size(113, 31);
            btnJuice.TabIndex = 3;
            btnJuice.Text = "Juice";
            btnJuice.UseVisualStyleBackColor = true;
            btnJuice.Click += new EventHandler(btnJuice_Click);
            //
            // btnBeer
            //
            btnBeer.Location = new System.Drawing.Point(20, 56);
            btnBeer.Name = "btnBeer";
            btnBeer.Size = new System.Drawing.Size(111, 31);
            btnBeer.TabIndex = 2;
            btnBeer.Text = "Beer";
            btnBeer.UseVisualStyleBackColor = true;
            btnBeer.Click += new EventHandler(btnBeer_Click);
            //
            // btnOrange
            //
            btnOrange.Location = new System.Drawing.Point(137, 19);
            btnOrange.Name = "btnOrange";
            btnOrange.Size = new System.Drawing.Size(113, 31);
            btnOrange.TabIndex = 1;
            btnOrange.Text = "Orange";
            btnOrange.UseVisualStyleBackColor = true;
            btnOrange.Click += new EventHandler(btnOrange_Click);
            //
            // btnApple
            //
            btnApple.Location = new System.Drawing.Point(20, 19);
            btnApple.Name = "btnApple";
            btnApple.Size = new System.Drawing.Size(111, 31);
            btnApple.TabIndex = 0;
            btnApple.Text = "Apple";
            btnApple.UseVisualStyleBackColor = true;
            btnApple.Click += new EventHandler(btnApple_Click);
            //
            // groupBoxActions
            //
            groupBoxActions.Controls.Add(comboBoxType1);
            groupBoxActions.Controls.Add(btnAnnuler);
            groupBoxActions.Controls.Add(btnSoftDownload);
            groupBoxActions.Controls.Add(btnDataSet);
            groupBoxActions.Controls.Add(btnStoreboxReceipt);
            groupBoxActions.Controls.Add(btnClose);
            groupBoxActions.Controls.Add(btnLastFinancialReceipt);
            groupBoxActions.Controls.Add(btnEndOfDay);
            groupBoxActions.Controls.Add(btnCancel);
            groupBoxActions.Controls.Add(btnCardInfo);
            groupBoxActions.Controls.Add(btnCardPayment);
            groupBoxActions.Location = new System.Drawing.Point(10, 172);
            groupBoxActions.Name = "groupBoxActions";
            groupBoxActions.Size = new System.Drawing.Size(270, 297);
            groupBoxActions.TabIndex = 8;
            groupBoxActions.TabStop = false;
            groupBoxActions.Text = "Actions";
            //
            // comboBoxType1
            //
            comboBoxType1.FormattingEnabled = true;
            comboBoxType1.Items.AddRange(new object[] { "30 Purchase", "31 Return", "32 Reversal", "33 Cashback", "34 Authorisation", "36 Balance", "38 Deposit", "39 Cash out", "3E Bonus", "40 Force Offline", "41 Incr PRE Auth", "42 Reversal PRE Auth", "43 SaleComp PRE Auth", "44 Bonus Refund", "46 Deferred Auth" });
            comboBoxType1.Location = new System.Drawing.Point(17, 19);
            comboBoxType1.Name = "comboBoxType1";
            comboBoxType1.Size = new System.Drawing.Size(231, 21);
            comboBoxType1.TabIndex = 36;
            comboBoxType1.Text = "Select Card Payment Type";
            //
            // btnAnnuler
            //
            btnAnnuler.Location = new System.Drawing.Point(137, 238);
            btnAnnuler.Name = "btnAnnuler";
            btnAnnuler.Size = new System.Drawing.Size(111, 42);
            btnAnnuler.TabIndex = 12;
            btnAnnuler.Text = "ANNULER";
            btnAnnuler.UseVisualStyleBackColor = true;
            btnAnnuler.Click += new EventHandler(btnAnnuler_Click);
            //
            // btnSoftDownload
            //
            btnSoftDownload.Location = new System.Drawing.Point(17, 190);
            btnSoftDownload.Name = "btnSoftDownload";
            btnSoftDownload.Size = new System.Drawing.Size(111, 42);
            btnSoftDownload.TabIndex = 8;
            btnSoftDownload.Text = "Software Download";
            btnSoftDownload.UseVisualStyleBackColor = true;
            btnSoftDownload.Click += new EventHandler(btnSoftDownload_Click);
            //
            // btnDataSet
            //
            btnDataSet.Location = new System.Drawing.Point(137, 190);
            btnDataSet.Name = "btnDataSet";
            btnDataSet.Size = new System.Drawing.Size(111, 42);
            btnDataSet.TabIndex = 7;
            btnDataSet.Text = "DataSet Download";
            btnDataSet.UseVisualStyleBackColor = true;
            btnDataSet.Click += new EventHandler(btnDataSet_Click);
            //
            // btnStoreboxReceipt
            //
            btnStoreboxReceipt.Location = new System.Drawing.Point(137, 142);
            btnStoreboxReceipt.Margin = new System.Windows.Forms.Padding(2);
            btnStoreboxReceipt.Name = "btnStoreboxReceipt";
            btnStoreboxReceipt.Size = new System.Drawing.Size(111, 43);
            btnStoreboxReceipt.TabIndex = 6;
            btnStoreboxReceipt.Text = "Storebox Receipt";
            btnStoreboxReceipt.UseVisualStyleBackColor = true;
            btnStoreboxReceipt.Click += new EventHandler(btnStoreboxReceipt_Click);
            //
            // btnClose
            //
            btnClose.Location = new System.Drawing.Point(17, 142);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(111, 42);
            btnClose.TabIndex = 5;
            btnClose.Text = "Close";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new EventHandler(btnClose_Click);
            //
            // btnLastFinancialReceipt
            //
            btnLastFinancialReceipt.Location = new System.Drawing.Point(17, 94);
            btnLastFinancialReceipt.Name = "btnLastFinancialReceipt";
            btnLastFinancialReceipt.Size = new System.Drawing.Size(111, 42);
            btnLastFinancialReceipt.TabIndex = 4;
            btnLastFinancialReceipt.Text = "Last Financial\r\n Receipt";
            btnLastFinancialReceipt.UseVisualStyleBackColor = true;
            btnLastFinancialReceipt.Click += new EventHandler(btnLastFinancialReceipt_Click);
            //
            // btnEndOfDay
            //
            btnEndOfDay.Location = new System.Drawing.Point(137, 94);
            btnEndOfDay.Name = "btnEndOfDay";
            btnEndOfDay.Size = new System.Drawing.Size(111, 42);
            btnEndOfDay.TabIndex = 3;
            btnEndOfDay.Text = "End Of Day";
            btnEndOfDay.UseVisualStyleBackColor = true;
            btnEndOfDay.Click += new EventHandler(btnEndOfDay_Click);
            //
            // btnCancel
            //
            btnCancel.Location = new System.Drawing.Point(137, 46);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(111, 42);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new EventHandler(btnCancel_Click);
            //
            // btnCardInfo
            //
            btnCardInfo.Location = new System.Drawing.Point(17, 238);
            btnCardInfo.Name = "btnCardInfo";
            btnCardInfo.Size = new System.Drawing.Size(111, 42);
            btnCardInfo.TabIndex = 1;
            btnCardInfo.Text = "Card Info";
            btnCardInfo.UseVisualStyleBackColor = true;
            btnCardInfo.Click += new EventHandler(btnCardInfo_Click);
            //
            // btnCardPayment
            //
            btnCardPayment.Location = new System.Drawing.Point(17, 46);
            btnCardPayment.Name = "btnCardPayment";
            btnCardPayment.Size = new System.Drawing.Size(111, 42);
            btnCardPayment.TabIndex = 0;
            btnCardPayment.Text = "OK";
            btnCardPayment.UseVisualStyleBackColor = true;
            btnCardPayment.Click += new EventHandler(btnCardPayment_Click);
            //
            // textCashBackAmount
            //
            textCashBackAmount.Location = new System.Drawing.Point(422, 40);
            textCashBackAmount.Name = "textCashBackAmount";
            textCashBackAmount.Size = new System.Drawing.Size(89, 20);
            textCashBackAmount.TabIndex = 9;
            //
            // label1
            //
            label1.Location = new System.Drawing.Point(0, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(100, 23);
            label1.TabIndex = 0;
            //
            // label2
            //
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(299, 24);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(91, 13);
            label2.TabIndex = 10;
            label2.Text = "Purchase Amount";
            //
            // label3
            //
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(419, 24);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(94, 13);
            label3.TabIndex = 11;
            label3.Text = "Cashback Amount";
            //
            // lblLocalModeText
            //
            lblLocalModeText.Location = new System.Drawing.Point(296, 484);
            lblLocalModeText.Name = "lblLocalModeText";
            lblLocalModeText.Size = new System.Drawing.Size(110, 18);
            lblLocalModeText.TabIndex = 25;
            lblLocalModeText.Text = "LocalModeText";
            //
            // lblReceiptText
            //
            lblReceiptText.Location = new System.Drawing.Point(7, 484);
            lblReceiptText.Name = "lblReceiptText";
            lblReceiptText.Size = new System.Drawing.Size(110, 18);
            lblReceiptText.TabIndex = 27;
            lblReceiptText.Text = "ReceiptText";
            //
            // lblDisplayText
            //
            lblDisplayText.Location = new System.Drawing.Point(296, 248);
            lblDisplayText.Name = "lblDisplayText";
            lblDisplayText.Size = new System.Drawing.Size(110, 18);
            lblDisplayText.TabIndex = 28;
            lblDisplayText.Text = "DisplayText";
            //
            // labelOptionalData
            //
            labelOptionalData.Location = new System.Drawing.Point(598, 57);
            labelOptionalData.Name = "labelOptionalData";
            labelOptionalData.Size = new System.Drawing.Size(110, 18);
            labelOptionalData.TabIndex = 30;
            labelOptionalData.Text = "OptionalData (json)";
            //
            // textBoxOptionalData
            //
            textBoxOptionalData.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            textBoxOptionalData.Location = new System.Drawing.Point(538, 78);
            textBoxOptionalData.Multiline = true;
            textBoxOptionalData.Name = "textBoxOptionalData";
            textBoxOptionalData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            textBoxOptionalData.Size = new System.Drawing.Size(276, 167);
            textBoxOptionalData.TabIndex = 31;
            //
            // BaxiNetSampleECR
            //
            AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            ClientSize = new System.Drawing.Size(815, 718);
            Controls.Add(textBoxOptionalData);
            Controls.Add(labelOptionalData);
            Controls.Add(lblDisplayText);
            Controls.Add(lblReceiptText);
            Controls.Add(lblLocalModeText);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(textCashBackAmount);
            Controls.Add(groupBoxActions);
            Controls.Add(groupBoxItems);
            Controls.Add(richtxtLocalMode);
            Controls.Add(richtxtReceiptText);
            Controls.Add(richtxtDisplayText);
            Controls.Add(richtxtItems);
            Controls.Add(txtTotalAmount);
            Controls.Add(btnClear);
            Controls.Add(lblConnectionStatus);
            Name = "BaxiNetSampleECR";
            Text = "Sample ECR";
            FormClosed += new FormClosedEventHandler(BaxiNetSampleECR_FormClosed);
            groupBoxItems.ResumeLayout(false);
            groupBoxActions.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();

        }

        /// <summary>
        /// Set only by btnCardPayment_Click: the type code last sent, widened from the byte
        /// GetType1Code returns.
        /// </summary>
        public int Type1;
        /// <summary>
        /// Set only on the non-cashback payment path, so after a cashback payment it still holds
        /// the previous value.
        /// </summary>
        public string OptionalData1;
    }
}

/*
 * Drives a Windows Forms till screen that sends card transactions and admin actions to a payment
 * terminal through a BaxiNetController and shows the terminal's replies. The controller raises
 * events, and because they may arrive off the UI thread, the Show... handlers pass each one
 * through Invoke to an Add... method. That method updates labels, the connection status and the
 * shared GlobalProperties state. ShowPanel makes one panel visible at a time and sets
 * GlobalProperties.currentWindow, which the reply handlers read to decide what to show. A result
 * reply is stored in GlobalProperties.LastTransaction; depending on the print mode, lastPrintText
 * is printed at once or the operator is asked first through a ConfirmationDialog, and
 * ProcessResult then paints the success or failure screen.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuataRen.Properties;

namespace QuataRen
{
	public partial class BaxiNetSampleECR : System.Windows.Forms.Form
	{
		/// <summary>
		/// Created in the constructor; every terminal request goes out through it and every reply
		/// comes back as one of its events.
		/// </summary>
		private BaxiNetController _ctrl;
		/// <summary>
		/// Cleared by the first status reply from either AddLocalModeInfo overload, or by display
		/// text containing "ALREADY_OPEN", so only that first reply sets the connection button.
		/// </summary>
		private bool _isOpenRequest;
		/// <summary>
		/// Tuples of a string and two integers; the Storebox admin action builds its receipt JSON
		/// from this list.
		/// </summary>
		private List<Tuple<string, int, int>> _products;
		/// <summary>
		/// Tag of the transaction-type button last pressed, stored by PaymentTypes_Click.
		/// </summary>
		private string _transType;
		/// <summary>
		/// True from choosing an admin action until ShowPanel shows any panel other than
		/// AdminResponse. While set, display and print text go to lblAdminResponse, and any reply
		/// arriving once print text exists takes the result path in AddLocalModeInfo.
		/// </summary>
		private bool adminExecuted = false;
		private AdminActions adminActionsWindow;
		private LastReceipt lastReceiptWindow;
		private PrinterSettings printerSettingsWindow;
		private TransactionSettings transactionSettings;
		private StoreboxReceiptForm storeboxForm;
		/// <summary>
		/// Dialog opened most recently by ActivateOperatorConfirmationDialog;
		/// CheckPendingUserDialog disposes it on a later OnLocalModeReceived event and sets this
		/// back to null.
		/// </summary>
		private Form pendingUserDialog;
		/// <summary>
		/// Set by the four-argument AddLocalModeInfo and by an "ALREADY_OPEN" display text;
		/// PrintText prints nothing while it is false, and localizeWindow colours the status button
		/// from it.
		/// </summary>
		private bool isTerminalConnected = false;

		private System.ComponentModel.IContainer components;
		private Panel pnlECR;
		private Panel pnlTransTypes;
		private Button btnCashback;
		private Button btnCardPayment;
		private Button btnRefund;
		private Button btnHome;
		private Panel pnlResponse;
		private Button btnConnectionStatus;
		private Panel pnlResult;
		private ImageList imageList1;
		private TableLayoutPanel tblResult;
		private PictureBox imgResult;
		private Panel pnlPayment;
		private TableLayoutPanel tblPayment;
		private TableLayoutPanel tblResponse;
		private Button btnCancelResponse;
		private TableLayoutPanel tblTransType;
		private Button btnReversal;
		private TableLayoutPanel tblECR;
		private Panel pnlCashBack;
		private TextBox txtAmount;
		private Label lblPayment;
		private Button btnCancel;
		private Button btnProcessPayment;
		private Button btnClear;
		private MenuStrip menuStrip1;
		private ToolStripMenuItem printerSettingsToolStripMenuItem;
		private TableLayoutPanel tblNetsLogo;
		private PictureBox imgNetsLogo;
		private TableLayoutPanel tblCashBack;
		private Button btnProcessCashback;
		private Button btnClearCashback;
		private Button btnCancelCashback;
		private TextBox txtCashBackAmount;
		private TextBox txtTotalAmount;
		private Label lblCashback;
		private Label lblPurchaseAmount;
		private ToolStripMenuItem toolStripMenuItem1;
		private Label lblResponseText;
		private PictureBox imgLoading;
		private ToolStripMenuItem adminActionsToolStripMenuItem;
		private ToolStripMenuItem printerSettingsToolStripMenuItem1;
		private Label lblResult;
		private Label lblRejectedReason;
		private Panel pnlAdminResponse;
		private TableLayoutPanel tblAdminResponse;
		private Button btnAdminHome;
		private Label lblAdminResponse;
		private Label lblCashbackError;
		private Label lblPaymentError;
		private Panel pnlAdvanceCash;
		private TableLayoutPanel tblAdvanceCash;
		private TextBox txtAdvCashAmount;
		private Label lblAdvCashAmount;
		private Button btnAdvCashCancel;
		private Button btnAdvCashProcessPayment;
		private Button btnAdvCashClear;
		private Label lblAdvanceCashError;
		private ToolStripMenuItem settingsToolStripMenuItem;
		private Label lblProcessingAmount;
		private ToolStripMenuItem lastReceiptToolStripMenuItem;
		private Button btnAdvanceCashPayment;

		public BaxiNetSampleECR()
		{
			InitializeComponent();

			_products = new List<Tuple<string, int, int>>();
			_ctrl = new BaxiNetController();
			// Each event is bound to a Show... wrapper, not straight to an Add... method, so its
			// work runs on the UI thread; for the overloaded ShowInfoInLocalModeArea, the event's
			// delegate signature picks the overload.
			_ctrl.OnLocalModeReceivedWithResult += ShowInfoInLocalModeArea;
			_ctrl.OnLocalModeReceived += CheckPendingUserDialog;
			_ctrl.OnTerminalReadyReceived += ShowInfoInLocalModeArea;
			_ctrl.OnJsonReceived += ShowInfoInLocalModeArea;
			_ctrl.OnDisplayTextReceived += ShowInfoInDisplayTextArea;
			_ctrl.OnErrorReceived += ShowInfoInDisplayTextArea;
			_ctrl.OnMethodRejectedReceived += ShowInfoInDisplayTextArea;
			_ctrl.OnPrintTextReceived += ShowInfoInPrintTextArea;
			// PIN bypass requests open a ConfirmationDialog of window type 0, whose answer goes
			// back through SendConfirmationRequestReply.
			_ctrl.OnPinBypassRequestReceived += ShowOperatorConfirmationDialog;
			pendingUserDialog = null;

			// Marks the next status reply as the answer to the open request. It is set before
			// opening, so a reply that arrives during or right after the open counts.
			_isOpenRequest = true;
			_ctrl.OpenConnection();

			// ShowPanel also resets every amount box to "0,00" and empties the reply labels.
			ShowPanel("TransTypes");
			storeboxForm = new StoreboxReceiptForm();
			adminActionsWindow = new AdminActions();
			lastReceiptWindow = new LastReceipt();
			printerSettingsWindow = new PrinterSettings();
			transactionSettings = new TransactionSettings();
			// The handler stops the timer on its first tick, so each Start yields one tick 3000 ms
			// later.
			myTimer.Tick += new EventHandler(TimerEventProcessor);
			myTimer.Interval = 3000;

			// Runs after InitializeComponent because it reads each control's Tag as a translation
			// key.
			localizeWindow();
		}

		/// <summary>
		/// Each caption is looked up by the control's Tag, with the current text as the fallback,
		/// so every control touched here needs a non-null Tag or ToString throws. The five
		/// transaction buttons are also enabled only when their Tag is in
		/// GlobalProperties.SupportedPaymentTypes, so one Tag serves as both translation key and
		/// payment-type code.
		/// </summary>
		private void localizeWindow()
		{
			this.Text = GlobalProperties.getTranslatedText(this.Tag.ToString(), this.Text);

			adminActionsToolStripMenuItem.Text = GlobalProperties.getTranslatedText(adminActionsToolStripMenuItem.Tag.ToString(), adminActionsToolStripMenuItem.Text);
			printerSettingsToolStripMenuItem1.Text = GlobalProperties.getTranslatedText(printerSettingsToolStripMenuItem1.Tag.ToString(), printerSettingsToolStripMenuItem1.Text);
			settingsToolStripMenuItem.Text = GlobalProperties.getTranslatedText(settingsToolStripMenuItem.Tag.ToString(), settingsToolStripMenuItem.Text);
			lastReceiptToolStripMenuItem.Text = GlobalProperties.getTranslatedText(lastReceiptToolStripMenuItem.Tag.ToString(), lastReceiptToolStripMenuItem.Text);

			// Keys "5" and "6" give the connected and disconnected captions, with English
			// fallbacks.
			if (isTerminalConnected)
			{
				btnConnectionStatus.Text = GlobalProperties.getTranslatedText("5", "Connected");
				btnConnectionStatus.BackColor = Color.Green;
			}
			else
			{
				btnConnectionStatus.Text = GlobalProperties.getTranslatedText("6", "Disconnected");
				btnConnectionStatus.BackColor = Color.Red;
			}

			btnCardPayment.Text = GlobalProperties.getTranslatedText(btnCardPayment.Tag.ToString(), btnCardPayment.Text);
			btnCardPayment.Enabled = GlobalProperties.SupportedPaymentTypes.Contains(btnCardPayment.Tag.ToString());
			btnAdvanceCashPayment.Text = GlobalProperties.getTranslatedText(btnAdvanceCashPayment.Tag.ToString(), btnAdvanceCashPayment.Text);
			btnAdvanceCashPayment.Enabled = GlobalProperties.SupportedPaymentTypes.Contains(btnAdvanceCashPayment.Tag.ToString());
			btnCashback.Text = GlobalProperties.getTranslatedText(btnCashback.Tag.ToString(), btnCashback.Text);
			btnCashback.Enabled = GlobalProperties.SupportedPaymentTypes.Contains(btnCashback.Tag.ToString());
			btnReversal.Text = GlobalProperties.getTranslatedText(btnReversal.Tag.ToString(), btnReversal.Text);
			btnReversal.Enabled = GlobalProperties.SupportedPaymentTypes.Contains(btnReversal.Tag.ToString());
			btnRefund.Text = GlobalProperties.getTranslatedText(btnRefund.Tag.ToString(), btnRefund.Text);
			btnRefund.Enabled = GlobalProperties.SupportedPaymentTypes.Contains(btnRefund.Tag.ToString());

			lblPayment.Text = GlobalProperties.getTranslatedText(lblPayment.Tag.ToString(), lblPayment.Text);
			btnProcessPayment.Text = GlobalProperties.getTranslatedText(btnProcessPayment.Tag.ToString(), btnProcessPayment.Text);
			btnCancel.Text = GlobalProperties.getTranslatedText(btnCancel.Tag.ToString(), btnCancel.Text);
			btnClear.Text = GlobalProperties.getTranslatedText(btnClear.Tag.ToString(), btnClear.Text);

			lblAdvCashAmount.Text = GlobalProperties.getTranslatedText(lblAdvCashAmount.Tag.ToString(), lblAdvCashAmount.Text);
			btnAdvCashProcessPayment.Text = GlobalProperties.getTranslatedText(btnAdvCashProcessPayment.Tag.ToString(), btnAdvCashProcessPayment.Text);
			btnAdvCashCancel.Text = GlobalProperties.getTranslatedText(btnAdvCashCancel.Tag.ToString(), btnAdvCashCancel.Text);
			btnAdvCashClear.Text = GlobalProperties.getTranslatedText(btnAdvCashClear.Tag.ToString(), btnAdvCashClear.Text);

			lblPurchaseAmount.Text = GlobalProperties.getTranslatedText(lblPurchaseAmount.Tag.ToString(), lblPurchaseAmount.Text);
			lblCashback.Text = GlobalProperties.getTranslatedText(lblCashback.Tag.ToString(), lblCashback.Text);
			btnProcessCashback.Text = GlobalProperties.getTranslatedText(btnProcessCashback.Tag.ToString(), btnProcessCashback.Text);
			btnCancelCashback.Text = GlobalProperties.getTranslatedText(btnCancelCashback.Tag.ToString(), btnCancelCashback.Text);
			btnClearCashback.Text = GlobalProperties.getTranslatedText(btnClearCashback.Tag.ToString(), btnClearCashback.Text);

			lblProcessingAmount.Text = GlobalProperties.getTranslatedText(lblProcessingAmount.Tag.ToString(), lblProcessingAmount.Text);
			btnCancelResponse.Text = GlobalProperties.getTranslatedText(btnCancelResponse.Tag.ToString(), btnCancelResponse.Text);

			btnAdminHome.Text = GlobalProperties.getTranslatedText(btnAdminHome.Tag.ToString(), btnAdminHome.Text);
			btnHome.Text = GlobalProperties.getTranslatedText(btnHome.Tag.ToString(), btnHome.Text);
		}

		/// <summary>
		/// ProcessResult starts the timer only after a success, so this returns the screen to
		/// TransTypes once, 3000 ms later. If the user has already left the Result panel by then,
		/// the tick changes nothing.
		/// </summary>
		private void TimerEventProcessor(Object myObject,
											EventArgs myEventArgs)
		{
			myTimer.Stop();
			if (GlobalProperties.currentWindow == "Result")
			{
				ShowPanel("TransTypes");
			}
		}

		private void btnClear_Click(object sender, EventArgs e)
		{
			ClearDataFields();
		}

		private void btnHome_Click(object sender, EventArgs e)
		{
			ShowPanel("TransTypes");
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			_ctrl.CloseConnection();
			this.Close();
		}

		private void BaxiNetSampleECR_FormClosed(object sender, FormClosedEventArgs e)
		{
			_ctrl.CloseConnection();
		}

		/// <summary>
		/// Each admin helper shows the AdminResponse panel before sending its request, so the reply
		/// text lands on lblAdminResponse; ShowPanel keeps adminExecuted true only for that panel.
		/// </summary>
		private void CardInfo()
		{
			ShowResponse("AdminResponse");
			_ctrl.GetCardInfo();
		}

		private void EndOfDay()
		{
			ShowResponse("AdminResponse");
			_ctrl.EndOfDay(GlobalProperties.defaultTid);
		}

		/// <summary>
		/// Every caller here passes "AdminResponse"; the "Response" default applies only when no
		/// name is given.
		/// </summary>
		private void ShowResponse(string panelName = "Response")
		{
			ShowPanel(panelName);
		}

		private void LastFinancialReceipt()
		{
			ShowResponse("AdminResponse");
			_ctrl.LastFinancialReceipt(GlobalProperties.defaultTid);
		}

		/// <summary>
		/// Amounts are reset to "0,00", using a comma as the decimal separator, and every reply and
		/// error label is emptied. ShowPanel and the text handlers call this, so label text must be
		/// written after those calls.
		/// </summary>
		private void ClearDataFields()
		{
			txtAmount.Text = "0,00";
			lblPaymentError.Text = "";
			txtAdvCashAmount.Text = "0,00";
			txtTotalAmount.Text = "0,00";
			txtCashBackAmount.Text = "0,00";
			lblCashbackError.Text = "";
			lblResponseText.Text = "";
			lblAdminResponse.Text = "";
			lblRejectedReason.Text = "";
		}

		/// <summary>
		/// Hides all seven panels, then shows the one whose name matches; a name that matches none
		/// leaves no panel visible. currentWindow is set first, so handlers that run afterwards
		/// already see the new panel.
		/// </summary>
		private void ShowPanel(string panelName)
		{
			GlobalProperties.currentWindow = panelName;

			ClearDataFields();
			pnlTransTypes.Visible = false;
			pnlPayment.Visible = false;
			pnlResponse.Visible = false;
			pnlResult.Visible = false;
			pnlCashBack.Visible = false;
			pnlAdminResponse.Visible = false;
			pnlAdvanceCash.Visible = false;

			if (panelName == "TransTypes")
			{
				pnlTransTypes.Visible = true;
			}
			if (panelName == "Payment")
			{
				pnlPayment.Visible = true;
				// Entry panels move focus to their first amount box so the operator can type at
				// once.
				txtAmount.Focus();
			}
			if (panelName == "Response")
			{
				pnlResponse.Visible = true;
			}
			if (panelName == "Result")
			{
				pnlResult.Visible = true;
			}
			if (panelName == "Cashback")
			{
				pnlCashBack.Visible = true;
				txtTotalAmount.Focus();
			}
			if (panelName == "AdminResponse")
			{
				pnlAdminResponse.Visible = true;
			}
			if (panelName == "AdvanceCash")
			{
				pnlAdvanceCash.Visible = true;
				txtAdvCashAmount.Focus();
			}
			// Showing any panel except AdminResponse ends an admin action.
			if (panelName != "AdminResponse")
			{
				adminExecuted = false;
			}
		}

		/// <summary>
		/// Each delegate type mirrors its Add... method so Invoke can call it; Invoke blocks the
		/// controller's thread until the UI thread has run the method.
		/// </summary>
		private delegate void AddLocalModeDelegateWithResult(string info, int result, string rejectionReason, bool append);
		private void ShowInfoInLocalModeArea(string info, int result, string rejectionReason, bool append = true)
		{
			if (this.InvokeRequired)
			{
				// Invoke gets no default parameters, so append is passed explicitly in the
				// argument array.
				this.Invoke(new AddLocalModeDelegateWithResult(this.AddLocalModeInfo), new object[] { info, result, rejectionReason, append });
				return;
			}
			AddLocalModeInfo(info, result, rejectionReason, append);
		}

		private delegate void AddLocalModeDelegate(string info, bool append);
		private void ShowInfoInLocalModeArea(string info, bool append = true)
		{
			if (this.InvokeRequired)
			{
				this.Invoke(new AddLocalModeDelegate(this.AddLocalModeInfo), new object[] { info, append });
				return;
			}
			AddLocalModeInfo(info, append);
		}

		private void ProcessResult()
		{
			// Shows the result panel for a success (0), a failure (2), or an admin action that
			// left print text. It is reached from AutoPrint right after LastTransaction is stored,
			// or from the print prompt before LastTransaction is cleared; a later prompt finds it
			// null.
			if ((GlobalProperties.LastTransaction != null && GlobalProperties.LastTransaction.Result == 0) || GlobalProperties.LastTransaction?.Result == 2 || (adminExecuted && GlobalProperties.lastPrintText.Trim() != ""))
			{
				{
					// ShowPanel clears lblRejectedReason and resets adminExecuted, because
					// "Result" is not AdminResponse, so it must run before the labels below are
					// set.
					ShowPanel("Result");
					// Only a success starts the timer, so the success screen returns to TransTypes
					// by itself while a failure screen stays until the user leaves it.
					if (GlobalProperties.LastTransaction?.Result == 0)
					{
						myTimer.Start();
						// The translation fallback is lblResult's current text, not a fixed
						// string.
						lblResult.Text = GlobalProperties.getTranslatedText("41", lblResult.Text);
						lblRejectedReason.Text = "";
						imgResult.Image = Resources.TransactionSuccess;
					}
					else if (GlobalProperties.LastTransaction != null && GlobalProperties.LastTransaction.Result == 2)
					{
						lblResult.Text = GlobalProperties.getTranslatedText("40", lblResult.Text);
						lblRejectedReason.Text = "";
						// RejectionReason is matched as "major:minor". Each known pair maps, in
						// order, to translation keys "42" to "72" with an English fallback; for
						// example "3:3" gives key "52", "Duplicate Transaction". Any other value,
						// null included, leaves the label empty.
						switch (GlobalProperties.LastTransaction.RejectionReason)
						{
							case "1:0":
								lblRejectedReason.Text = GlobalProperties.getTranslatedText("42", "Busy");
								break;
							case "1:1":
								lblRejectedReason.Text = GlobalProperties.getTranslatedText("43", "Busy Completing last transaction");
								break;
							case "1:2":
								lblRejectedReason.Text = GlobalProperties.getTranslatedText("44", "Busy in Menu");
								break;
							case "1:3":
								lblRejectedReason.Text = GlobalProperties.getTranslatedText("45", "Busy Management");
								break;
							case "2:0":
								lblRejectedReason.Text = GlobalProperties.getTranslatedText("46", "Cancelled");
								break;
							case "2:1":
								lblRejectedReason.Text = GlobalProperties.getTranslatedText("47", "Cancelled by Cancel Key Pressed");
								break;
							case "2:2":
								lblRejectedReason.Text = GlobalProperties.getTranslatedText("48", "Cancelled by smart card Removed");
								break;
							case "3:0":
								lblRejectedReason.Text = GlobalProperties.getTranslatedText("49", "Transaction rejected");
								break;
							case "3:1":
								lblRejectedReason.Text = GlobalProperties.getTranslatedText("50", "Wrong Card State, No purchase possible");
								break;
							case "3:2":
								lblRejectedReason.Text = GlobalProperties.getTranslatedText("51", "Response code received by terminal");
								break;
							case "3:3":
								lblRejectedReason.Text = GlobalProperties.getTranslatedText("52", "Duplicate Transaction");
								break;
							case "3:4":
								lblRejectedReason.Text = GlobalProperties.getTranslatedText("53", "EOT Not possible");
								break;
							case "3:5":
								lblRejectedReason.Text = GlobalProperties.getTranslatedText("54", "Fallback Not Allowed");
								break;
							case "3:6":
								lblRejectedReason.Text = GlobalProperties.getTranslatedText("55", "Card Read Error");
								break;
							case "3:7":
								lblRejectedReason.Text = GlobalProperties.getTranslatedText("56", "Power Up SMC Failed");
								break;
							case "3:8":
								lblRejectedReason.Text = GlobalProperties.getTranslatedText("57", "Printer buffer full");
								break;
							case "3:9":
								lblRejectedReason.Text = GlobalProperties.getTranslatedText("58", "Reference number did not match");
								break;
							case "3:10":
								lblRejectedReason.Text = GlobalProperties.getTranslatedText("59", "Transaction type mismatch");
								break;
							case "3:11":
								lblRejectedReason.Text = GlobalProperties.getTranslatedText("60", "Try without PBA");
								break;
							case "3:12":
								lblRejectedReason.Text = GlobalProperties.getTranslatedText("61", "Controlled Reboot");
								break;
							case "4:0":
								lblRejectedReason.Text = GlobalProperties.getTranslatedText("62", "Parameter error");
								break;
							case "4:1":
								lblRejectedReason.Text = GlobalProperties.getTranslatedText("63", "Amount too low");
								break;
							case "4:2":
								lblRejectedReason.Text = GlobalProperties.getTranslatedText("64", "Amount too high");
								break;
							case "4:3":
								lblRejectedReason.Text = GlobalProperties.getTranslatedText("65", "Wrong Amount");
								break;
							case "4:4":
								lblRejectedReason.Text = GlobalProperties.getTranslatedText("66", "Invalid Operator");
								break;
							case "4:5":
								lblRejectedReason.Text = GlobalProperties.getTranslatedText("67", "Max Operators");
								break;
							case "4:6":
								lblRejectedReason.Text = GlobalProperties.getTranslatedText("68", "Parse failure");
								break;
							case "4:7":
								lblRejectedReason.Text = GlobalProperties.getTranslatedText("69", "ITU in Low power");
								break;
							case "5:0":
								lblRejectedReason.Text = GlobalProperties.getTranslatedText("70", "Timeout");
								break;
							case "5:1":
								lblRejectedReason.Text = GlobalProperties.getTranslatedText("71", "PAN mismatch");
								break;
							case "5:2":
								lblRejectedReason.Text = GlobalProperties.getTranslatedText("72", "Pending reconciliation");
								break;
							default:
								{
									lblRejectedReason.Text = "";
									break;
								}
						}
						imgResult.Image = Resources.TransactionFailed;
					}
				}
			}
		}
		/// <summary>
		/// Handles a result reply from the terminal. The first reply after opening decides the
		/// connection state by whether info contains "Result: 1". A result of 99 while the Response
		/// panel is up shows a plain failure screen. A result of 0 or 2, or any reply during an
		/// admin action once print text exists, is stored as LastTransaction and then handled
		/// according to the print mode.
		/// </summary>
		private void AddLocalModeInfo(string info, int result, string rejectionReason, bool append = true)
		{
			if (_isOpenRequest)
			{
				isTerminalConnected = info.Contains("Result: 1");
				btnConnectionStatus.Text = isTerminalConnected ? GlobalProperties.getTranslatedText("5", "Connected") : GlobalProperties.getTranslatedText("6", "Disconnected");
				btnConnectionStatus.BackColor = isTerminalConnected ? Color.Green : Color.Red;
				_isOpenRequest = false;
			}
			// The 99 branch acts only on the Response panel; on other panels a 99 changes nothing
			// here unless the next check matches.
			if (result == 99 && GlobalProperties.currentWindow == "Response")
			{
				lblResult.Text = GlobalProperties.getTranslatedText("40", "Failed");
				lblRejectedReason.Text = "";
				ShowPanel("Result");
				imgResult.Image = Resources.TransactionFailed;
			}
			// When adminExecuted is true, Trim is called on lastPrintText, so it must not be null
			// then. It holds the text of the most recent print event, so the receipt printed is
			// whatever print text arrived before this reply.
			if (result == 0 || result == 2 || (adminExecuted && GlobalProperties.lastPrintText.Trim()!=""))
			{
				GlobalProperties.LastTransaction = new TransactionLocalMode
				{
					Result = result,
					RejectionReason = rejectionReason,
					Info = info
				};

				// AutoPrint prints at once and, outside an admin action, shows the result; an
				// admin action stays on AdminResponse. PromptPrint leaves both printing and
				// ProcessResult to the dialog's click handler. Any other mode stores
				// LastTransaction and shows nothing more.
				if (GlobalProperties.printMode == GlobalProperties.PrintModes.AutoPrint)
				{
					PrintText(GlobalProperties.lastPrintText);
					if(!adminExecuted)
						ProcessResult();
				}
				else if(GlobalProperties.printMode == GlobalProperties.PrintModes.PromptPrint)
				{
					// Window type 1 marks the print prompt, which
					// OperatorConfirmationDialogButton_Click tells apart from a PIN bypass dialog
					// of type 0.
					ActivateOperatorConfirmationDialog(1, 0, GlobalProperties.getTranslatedText("74", "Print Receipt"), GlobalProperties.getTranslatedText("73", "Do you wish to print receipt?"));
				}
			}
		}

		/// <summary>
		/// Only the first reply after opening does anything here. Unlike the four-argument
		/// overload, it sets the button but not isTerminalConnected, which PrintText and
		/// localizeWindow read.
		/// </summary>
		private void AddLocalModeInfo(string info, bool append = true)
		{
			if (_isOpenRequest)
			{
				btnConnectionStatus.Text = info.Contains("Result: 1") ? GlobalProperties.getTranslatedText("5", "Connected") : GlobalProperties.getTranslatedText("6", "Disconnected");
				btnConnectionStatus.BackColor = info.Contains("Result: 1") ? Color.Green : Color.Red;
				_isOpenRequest = false;
			}
		}

		private delegate void AddDisplayTextDelegate(string info, bool append);
		private void ShowInfoInDisplayTextArea(string info, bool append = true)
		{
			if (this.InvokeRequired)
			{
				this.Invoke(new AddDisplayTextDelegate(this.AddDisplayTextInfo), new object[] { info, append });
				return;
			}
			AddDisplayTextInfo(info, append);
		}

		private void AddDisplayTextInfo(string info, bool append = true)
		{
			// During the open request, display text containing "ALREADY_OPEN" is taken as
			// connected.
			if (_isOpenRequest && info.Contains("ALREADY_OPEN"))
			{
				btnConnectionStatus.Text = GlobalProperties.getTranslatedText("5", "Connected");
				btnConnectionStatus.BackColor = Color.Green;
				isTerminalConnected = true;
				_isOpenRequest = false;
			}
			// ClearDataFields runs first, so only the newest text shows; it also resets the amount
			// boxes to "0,00".
			if (adminExecuted)
			{
				ClearDataFields();
				lblAdminResponse.Text = info;
			}
			else
			{
				ClearDataFields();
				lblResponseText.Text = info;
			}
		}

		private delegate void AddPrintTextDelegate(string info, bool append);
		private void ShowInfoInPrintTextArea(string info, bool append = true)
		{
			if (this.InvokeRequired)
			{
				this.Invoke(new AddPrintTextDelegate(this.AddPrintTextInfo), new object[] { info, append });
				return;
			}
			AddPrintTextInfo(info, append);
		}

		/// <summary>
		/// Besides showing the text, stores it in lastPrintText. AutoPrint and the print prompt
		/// later send that to the printer, and during an admin action it lets a reply reach the
		/// result path in AddLocalModeInfo.
		/// </summary>
		private void AddPrintTextInfo(string info, bool append = true)
		{
			if (adminExecuted)
			{
				ClearDataFields();
				lblAdminResponse.Text = info;
				GlobalProperties.lastPrintText = info;
			}
			else
			{
				ClearDataFields();
				lblResponseText.Text = info;
				GlobalProperties.lastPrintText = info;
			}
		}

		/// <summary>
		/// Does nothing unless isTerminalConnected is true. The whole text is drawn in a single
		/// call inside the printable area of the default page settings, and HasMorePages is never
		/// set, so the output is one page.
		/// </summary>
		private void PrintText(string printText)
		{
			if (!isTerminalConnected)
				return;
			System.Drawing.Printing.PrintDocument p = new System.Drawing.Printing.PrintDocument();
			p.PrintPage += delegate (object sender1, System.Drawing.Printing.PrintPageEventArgs e1)
			{
				// fontSize is read with float.Parse, which uses the current culture's number
				// format.
				using (System.Drawing.Font font = new System.Drawing.Font(GlobalProperties.fontFamily, float.Parse(GlobalProperties.fontSize)))
				using (SolidBrush brush = new SolidBrush(System.Drawing.Color.Black))
					e1.Graphics.DrawString(printText, font, brush,
						new RectangleF(0, 0, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
			};
			// The target printer is picked by name from GlobalProperties.printer.
			p.PrinterSettings.PrinterName = GlobalProperties.printer;
			try
			{
				p.Print();
			}
			catch (Exception ex)
			{
				// Any print failure is rethrown wrapped, with the original as inner exception;
				// finally disposes the document on both paths.
				throw new Exception("Exception Occured While Printing", ex);
			}
			finally
			{
				p.Dispose();
			}
		}

		private delegate void AddActivateOperatorConfirmationDelegate(int windowType, int messageType, string infoText, string labelText);
		/// <summary>
		/// Opens a window of type 0 for a terminal request; when marshalled, labelText is passed as
		/// "" because Invoke cannot supply the default.
		/// </summary>
		private void ShowOperatorConfirmationDialog(int messageType, string infoText)
		{
			if (this.InvokeRequired)
			{
				this.Invoke(new AddActivateOperatorConfirmationDelegate(this.ActivateOperatorConfirmationDialog), new object[] { 0, messageType, infoText, "" });
				return;
			}
			ActivateOperatorConfirmationDialog(0, messageType, infoText);
		}

		private void ActivateOperatorConfirmationDialog(int windowType, int messageType, string infoText, string labelText = "")
		{
			// The dialog is opened with Show, not ShowDialog, so this returns at once and the
			// answer arrives later through the click listener.
			ConfirmationDialog window = new ConfirmationDialog(windowType, messageType, infoText, 10, labelText);
			window.AddButtonClickListener(this.OperatorConfirmationDialogButton_Click);
			pendingUserDialog = window;
			window.Show();
		}

		/// <summary>
		/// Shared click handler for every ConfirmationDialog; the dialog's WindowType decides
		/// whether the click answers a print prompt or a terminal request.
		/// </summary>
		public void OperatorConfirmationDialogButton_Click(object sender, EventArgs e)
		{
			try
			{
				Button senderButton = (Button)sender;
				ConfirmationDialog senderDialog = (ConfirmationDialog)senderButton.FindForm();

				// Print prompt: accept prints lastPrintText. Either answer then runs ProcessResult
				// while LastTransaction is still set, and only afterwards clears it.
				if (senderDialog.WindowType == 1)
				{
					if (senderDialog.AcceptButton == senderButton)
					{
						PrintText(GlobalProperties.lastPrintText);
					}
					ProcessResult();
					GlobalProperties.LastTransaction = null;
				}
				else
				{
					// Any other type answers the terminal with the dialog's MessageType and
					// whether the accept button was pressed.
					if (senderDialog.AcceptButton == senderButton)
						_ctrl.SendConfirmationRequestReply(senderDialog.MessageType, true);
					else
						_ctrl.SendConfirmationRequestReply(senderDialog.MessageType, false);
				}
				senderDialog.Dispose();

			}
			catch (NullReferenceException)
			{
				// FindForm returns null once the button is no longer on a form, so a click on a
				// dialog already disposed ends here.
				Console.WriteLine("Confirmation dialog had been disposed");
			}
		}

		private delegate void AddDisposePendingUserDialogDelegate(Form pendingUserDialog);
		/// <summary>
		/// Runs on each OnLocalModeReceived event. Only when it is called off the UI thread and a
		/// dialog is pending does it dispose that dialog on the UI thread and forget it; called on
		/// the UI thread, it leaves the dialog open.
		/// </summary>
		private void CheckPendingUserDialog(string info, bool append)
		{
			if (pendingUserDialog != null && this.InvokeRequired)
			{
				this.Invoke(new AddDisposePendingUserDialogDelegate(this.DisposePendingUserDialog), new object[] { this.pendingUserDialog });
				pendingUserDialog = null;
			}
		}
		private void DisposePendingUserDialog(Form pendingUserDialog)
		{
			pendingUserDialog.Dispose();
		}

		private void DataSetDownload()
		{
			ShowResponse("AdminResponse");
			_ctrl.DataSetDownload(GlobalProperties.defaultTid);
		}

		private void SoftDownload()
		{
			ShowResponse("AdminResponse");
			_ctrl.SoftwareDownload(GlobalProperties.defaultTid);
		}
		private void XReport()
		{
			ShowResponse("AdminResponse");
			_ctrl.XReport(GlobalProperties.defaultTid);
		}
		private void YReport()
		{
			ShowResponse("AdminResponse");
			_ctrl.YReport(GlobalProperties.defaultTid);
		}

		private void btnCashBack_Click(object sender, EventArgs e)
		{
			// An empty cashback box shows a message box and sends nothing to the terminal.
			if (!string.IsNullOrEmpty(txtCashBackAmount.Text))
			{
				ClearDataFields();
				_ctrl.CashBack(txtTotalAmount.Text, txtCashBackAmount.Text, GlobalProperties.defaultTid);
			}
			else
			{
				MessageBox.Show("Please enter cashback amount!");
			}
		}

		/// <summary>
		/// The button's Tag picks the entry panel: "33" opens Cashback, "39" opens AdvanceCash, and
		/// any other Tag opens the plain Payment panel.
		/// </summary>
		private void PaymentTypes_Click(object sender, EventArgs e)
		{
			_transType = (sender as Control).Tag.ToString();
			if (_transType == "33")
				ShowPanel("Cashback");
			else if (_transType == "39")
				ShowPanel("AdvanceCash");
			else
				ShowPanel("Payment");
		}

		/// <summary>
		/// The admin dialog is modal. Only an OK result sets adminExecuted, and it is set before
		/// any request goes out, so replies go to the admin panel from the first event.
		/// </summary>
		private void adminFunctionsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (adminActionsWindow.ShowDialog(this) == DialogResult.OK)
			{
				AdminActions.AdminActionTypes adminAction = adminActionsWindow.getAdminAction();
				adminExecuted = true;
				switch (adminAction)
				{
                    case AdminActions.AdminActionTypes.Storebox:
						// The Storebox JSON is built from _products and shown for editing, then
						// sent only if that dialog also returns OK; on cancel nothing is sent and
						// the current panel stays.
						storeboxForm.SetJson(_ctrl.BuildStoreboxReceipt(_products));
						if (storeboxForm.ShowDialog(this) == DialogResult.OK)
						{
							ShowResponse("AdminResponse");
							_ctrl.SendStoreBoxReceipt(storeboxForm.GetJson());
						}
						break;
                    case AdminActions.AdminActionTypes.DatasetDownload:
						DataSetDownload();
						break;
					case AdminActions.AdminActionTypes.EndOfDay:
						EndOfDay();
						break;
                    case AdminActions.AdminActionTypes.GetCardInfo:
						CardInfo();
						break;
					case AdminActions.AdminActionTypes.LastFinancialReceipt:
						LastFinancialReceipt();
						break;
					case AdminActions.AdminActionTypes.SoftwareDownload:
						SoftDownload();
						break;
					case AdminActions.AdminActionTypes.XReport:
						XReport();
						break;
					case AdminActions.AdminActionTypes.YReport:
						YReport();
						break;
				}
			}
		}
	}
}

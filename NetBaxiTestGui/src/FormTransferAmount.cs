/*
 * A modal Windows Forms dialog that gathers the inputs for an amount transfer: operator ID, up to
 * three amounts with one-byte type codes, host data, article details, payment condition code,
 * authorization code and optional JSON data. The caller reads them through the Get methods after
 * the dialog closes. Helper buttons fill fields with preset text: topup codes and separators go
 * into the article details, a fixed string into host data, and text from JSONMessage into the
 * optional data. Setting TransferAmountVersion turns the second and third type selectors on or
 * off.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace NetBaxiTestGui
{
	public class FormTransferAmount : Form
	{
		private Label label1;
		private TextBox textBoxOperID;
		private Label label2;
		private TextBox textBoxAmount1;
		private Label label3;
		private TextBox textBoxAmount2;
		private TextBox textBoxAmount3;
		private Label label4;
		private Label label5;
		private TextBox textBoxTopupDetails;
		private Label label17;
		private TextBox textBoxData;
		private Button buttonOK;
		private Button buttonCancel;
		private Button buttonAddSeparator;
		private Button button_TrumfData;
		private ComboBox comboBoxType1;
		private Label label6;
		private Label label7;
		private ComboBox comboBoxType2;
		private ComboBox comboBoxType3;
		private int transferAmountVersion;
		private ComboBox comboBox_TopupCodes;
		private Button button_AddTopupCode;
		private TextBox textBoxPCC;
		private Label label8;
		private GroupBox groupBox1;
		private GroupBox groupBox2;
		private GroupBox groupBox3;
		private Label label9;
		private TextBox textBoxAuthCode;
		private TextBox textBoxOptionalData;
		private Label labelOptionalData;
		private Button buttonMultiTerminal;
		private Button buttonTxnRefNr;
		private Button buttonAllData;
		private Button buttonAutoDCC;
		private System.ComponentModel.Container components = null;

		public int TransferAmountVersion
		{
			get
			{
				return this.transferAmountVersion;
			}
			set
			{
				this.transferAmountVersion = value;
				// Version 1 disables type selectors 2 and 3, and version 2 enables them. Any other
				// value is stored but leaves their enabled state as it was.
				if (this.transferAmountVersion == 1)
				{
					this.comboBoxType2.Enabled = false;
					this.comboBoxType3.Enabled = false;
					return;
				}
				if (this.transferAmountVersion == 2)
				{
					this.comboBoxType2.Enabled = true;
					this.comboBoxType3.Enabled = true;
				}
			}
		}

		public FormTransferAmount()
		{
			this.InitializeComponent();
			// Choosing index 0 gives every combo box text, so the Get...Code methods have two
			// characters to parse from the start.
			this.comboBoxType1.SelectedIndex = 0;
			this.comboBoxType2.SelectedIndex = 0;
			this.comboBoxType3.SelectedIndex = 0;
			this.comboBox_TopupCodes.SelectedIndex = 0;
			this.buttonOK.NotifyDefault(true);
		}

		public int GetAmount1()
		{
			int result;
			try
			{
				// A null provider means the current culture is used. Any parse failure is written
				// to the console and becomes 0: "1200" gives 1200, while "12.5" or empty text
				// gives 0.
				result = int.Parse(this.textBoxAmount1.Text, NumberStyles.Integer, null);
			}
			catch (Exception ex)
			{
				Console.Out.WriteLine(ex.ToString());
				result = 0;
			}
			return result;
		}

		public int GetAmount2()
		{
			// Empty text returns 0 without parsing, so no exception is logged, unlike GetAmount1.
			if (this.textBoxAmount2.Text == "")
			{
				return 0;
			}
			int result;
			try
			{
				result = int.Parse(this.textBoxAmount2.Text, NumberStyles.Integer, null);
			}
			catch (Exception ex)
			{
				Console.Out.WriteLine(ex.ToString());
				result = 0;
			}
			return result;
		}

		public int GetAmount3()
		{
			if (this.textBoxAmount3.Text == "")
			{
				return 0;
			}
			int result;
			try
			{
				result = int.Parse(this.textBoxAmount3.Text, NumberStyles.Integer, null);
			}
			catch (Exception ex)
			{
				Console.Out.WriteLine(ex.ToString());
				result = 0;
			}
			return result;
		}

		public string GetOperID()
		{
			return this.textBoxOperID.Text;
		}

		public byte GetType1Code()
		{
			// The first two characters are read as hex, so "3B Topup" gives 0x3B = 59. Text
			// shorter than two characters, or that is not hex, throws out of this method.
			return Convert.ToByte(this.comboBoxType1.Text.Substring(0, 2), 16);
		}

		public byte GetType2Code()
		{
			return Convert.ToByte(this.comboBoxType2.Text.Substring(0, 2), 16);
		}

		public byte GetType3Code()
		{
			return Convert.ToByte(this.comboBoxType3.Text.Substring(0, 2), 16);
		}

		internal string GetHostData()
		{
			return this.textBoxData.Text;
		}

		public string GetArticleDetails()
		{
			return this.textBoxTopupDetails.Text;
		}

		public string GetPCC()
		{
			return this.textBoxPCC.Text;
		}

		public string GetAuthCode()
		{
			return this.textBoxAuthCode.Text;
		}

		public string GetOptionalData()
		{
			return this.textBoxOptionalData.Text;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FormTransferAmount));
			this.label1 = new Label();
			this.textBoxOperID = new TextBox();
			this.label2 = new Label();
			this.textBoxAmount1 = new TextBox();
			this.label3 = new Label();
			this.textBoxAmount2 = new TextBox();
			this.textBoxAmount3 = new TextBox();
			this.label4 = new Label();
			this.label5 = new Label();
			this.textBoxTopupDetails = new TextBox();
			this.label17 = new Label();
			this.textBoxData = new TextBox();
			this.buttonOK = new Button();
			this.buttonCancel = new Button();
			this.buttonAddSeparator = new Button();
			this.button_TrumfData = new Button();
			this.comboBoxType1 = new ComboBox();
			this.label6 = new Label();
			this.label7 = new Label();
			this.comboBoxType2 = new ComboBox();
			this.comboBoxType3 = new ComboBox();
			this.comboBox_TopupCodes = new ComboBox();
			this.button_AddTopupCode = new Button();
			this.textBoxPCC = new TextBox();
			this.label8 = new Label();
			this.groupBox1 = new GroupBox();
			this.groupBox2 = new GroupBox();
			this.groupBox3 = new GroupBox();
			this.label9 = new Label();
			this.textBoxAuthCode = new TextBox();
			this.textBoxOptionalData = new TextBox();
			this.labelOptionalData = new Label();
			this.buttonMultiTerminal = new Button();
			this.buttonTxnRefNr = new Button();
			this.buttonAllData = new Button();
			this.buttonAutoDCC = new Button();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			this.label1.Location = new Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new Size(100, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Operator ID";
			this.textBoxOperID.Location = new Point(78, 4);
			this.textBoxOperID.Name = "textBoxOperID";
			this.textBoxOperID.Size = new Size(100, 20);
			this.textBoxOperID.TabIndex = 1;
			this.textBoxOperID.Text = "4321";
			this.label2.Location = new Point(258, 27);
			this.label2.Name = "label2";
			this.label2.Size = new Size(100, 16);
			this.label2.TabIndex = 2;
			this.label2.Text = "Amount1";
			this.textBoxAmount1.Location = new Point(261, 46);
			this.textBoxAmount1.Name = "textBoxAmount1";
			this.textBoxAmount1.Size = new Size(100, 20);
			this.textBoxAmount1.TabIndex = 1;
			this.textBoxAmount1.Text = "1200";
			this.label3.Location = new Point(258, 77);
			this.label3.Name = "label3";
			this.label3.Size = new Size(100, 16);
			this.label3.TabIndex = 4;
			this.label3.Text = "Amount2";
			this.textBoxAmount2.Location = new Point(261, 93);
			this.textBoxAmount2.Name = "textBoxAmount2";
			this.textBoxAmount2.Size = new Size(100, 20);
			this.textBoxAmount2.TabIndex = 5;
			this.textBoxAmount3.Location = new Point(261, 141);
			this.textBoxAmount3.Name = "textBoxAmount3";
			this.textBoxAmount3.Size = new Size(100, 20);
			this.textBoxAmount3.TabIndex = 6;
			this.label4.Location = new Point(258, 124);
			this.label4.Name = "label4";
			this.label4.Size = new Size(100, 16);
			this.label4.TabIndex = 7;
			this.label4.Text = "Amount3";
			this.label5.Location = new Point(6, 26);
			this.label5.Name = "label5";
			this.label5.Size = new Size(104, 16);
			this.label5.TabIndex = 8;
			this.label5.Text = "Type 1";
			this.textBoxTopupDetails.Font = new Font("Courier New", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.textBoxTopupDetails.Location = new Point(6, 75);
			this.textBoxTopupDetails.Multiline = true;
			this.textBoxTopupDetails.Name = "textBoxTopupDetails";
			this.textBoxTopupDetails.Size = new Size(352, 52);
			this.textBoxTopupDetails.TabIndex = 21;
			this.label17.Location = new Point(6, 26);
			this.label17.Name = "label17";
			this.label17.Size = new Size(100, 16);
			this.label17.TabIndex = 22;
			this.label17.Text = "Topup Details";
			this.textBoxData.Location = new Point(6, 19);
			this.textBoxData.Name = "textBoxData";
			this.textBoxData.Size = new Size(352, 20);
			this.textBoxData.TabIndex = 23;
			this.buttonOK.DialogResult = DialogResult.OK;
			this.buttonOK.Location = new Point(616, 517);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new Size(75, 33);
			this.buttonOK.TabIndex = 25;
			this.buttonOK.Text = "OK";
			this.buttonCancel.DialogResult = DialogResult.Cancel;
			this.buttonCancel.Location = new Point(697, 517);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new Size(75, 33);
			this.buttonCancel.TabIndex = 26;
			this.buttonCancel.Text = "Cancel";
			this.buttonAddSeparator.Location = new Point(6, 133);
			this.buttonAddSeparator.Name = "buttonAddSeparator";
			this.buttonAddSeparator.Size = new Size(91, 23);
			this.buttonAddSeparator.TabIndex = 27;
			this.buttonAddSeparator.Text = "Add separator";
			this.buttonAddSeparator.UseVisualStyleBackColor = true;
			this.buttonAddSeparator.Click += new EventHandler(this.buttonAddSeparator_Click);
			this.button_TrumfData.Location = new Point(6, 45);
			this.button_TrumfData.Name = "button_TrumfData";
			this.button_TrumfData.Size = new Size(75, 23);
			this.button_TrumfData.TabIndex = 33;
			this.button_TrumfData.Text = "Trumf Data";
			this.button_TrumfData.UseVisualStyleBackColor = true;
			this.button_TrumfData.Click += new EventHandler(this.button_TrumfData_Click);
			this.comboBoxType1.FormattingEnabled = true;
			this.comboBoxType1.Items.AddRange(new object[]
			{
				"30 Purchase",
				"31 Return",
				"32 Reversal",
				"33 Cashback",
				"34 Authorisation",
				"35 Capture",
				"36 Balance",
				"37 Add Tips",
				"38 Deposit",
				"39 Cash out",
				"3B Topup",
				"3C TopupReversal",
				"3D TopupCorrection",
				"3E Bonus",
				"40 Force Offline",
				"41 Incr PRE Auth",
				"42 Reversal PRE Auth",
				"43 SaleComp PRE Auth",
				"44 Bonus Refund",
				"46 Deferred Auth"
			});
			this.comboBoxType1.Location = new Point(9, 45);
			this.comboBoxType1.Name = "comboBoxType1";
			this.comboBoxType1.Size = new Size(246, 21);
			this.comboBoxType1.TabIndex = 34;
			this.label6.AutoSize = true;
			this.label6.Location = new Point(6, 77);
			this.label6.Name = "label6";
			this.label6.Size = new Size(40, 13);
			this.label6.TabIndex = 35;
			this.label6.Text = "Type 2";
			this.label7.AutoSize = true;
			this.label7.Location = new Point(6, 124);
			this.label7.Name = "label7";
			this.label7.Size = new Size(40, 13);
			this.label7.TabIndex = 36;
			this.label7.Text = "Type 3";
			this.comboBoxType2.FormattingEnabled = true;
			this.comboBoxType2.Items.AddRange(new object[]
			{
				"30 Not used"
			});
			this.comboBoxType2.Location = new Point(9, 92);
			this.comboBoxType2.Name = "comboBoxType2";
			this.comboBoxType2.Size = new Size(246, 21);
			this.comboBoxType2.TabIndex = 37;
			this.comboBoxType3.FormattingEnabled = true;
			this.comboBoxType3.Items.AddRange(new object[]
			{
				"30 Not used",
				"32 VAT/Moms"
			});
			this.comboBoxType3.Location = new Point(9, 141);
			this.comboBoxType3.Name = "comboBoxType3";
			this.comboBoxType3.Size = new Size(246, 21);
			this.comboBoxType3.TabIndex = 38;
			this.comboBox_TopupCodes.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.comboBox_TopupCodes.FormattingEnabled = true;
			this.comboBox_TopupCodes.Items.AddRange(new object[]
			{
				"Telenor 150 _07024844146383",
				"Telenor 300 _07024844146390",
				"Telenor 500 _07024844146406",
				"Netcom 150 _07021940002810",
				"Netcom 199 _07021940003213",
				"Netcom 229 _07021940003220",
				"Netcom 250 _07021940003237",
				"Netcom 300 _07021940002841",
				"Chess 100   _07070090351002",
				"Chess 200   _07070090352009",
				"Lebara 100 _07090010330542",
				"Lebara 250 _07090010330566",
				"Lebara 500 _07090010330580",
				"Lebara World 100 _07090010330931",
				"Lebara World 250 _07090010330962",
				"Lebara Norge 250 _07090010330900",
				"Lebara Norge 100 _07090010330870",
				"Tele2 50 _07046226000052",
				"Tele2 100 _07046226000021",
				"Tele2 200 _07046226000038",
				"Tele2 400 _07046226000045"
			});
			this.comboBox_TopupCodes.Location = new Point(6, 45);
			this.comboBox_TopupCodes.Name = "comboBox_TopupCodes";
			this.comboBox_TopupCodes.Size = new Size(256, 24);
			this.comboBox_TopupCodes.TabIndex = 39;
			this.button_AddTopupCode.Location = new Point(283, 46);
			this.button_AddTopupCode.Name = "button_AddTopupCode";
			this.button_AddTopupCode.Size = new Size(75, 23);
			this.button_AddTopupCode.TabIndex = 40;
			this.button_AddTopupCode.Text = "Add";
			this.button_AddTopupCode.UseVisualStyleBackColor = true;
			this.button_AddTopupCode.Click += new EventHandler(this.button_AddTopupCode_Click);
			this.textBoxPCC.Location = new Point(8, 491);
			this.textBoxPCC.Name = "textBoxPCC";
			this.textBoxPCC.Size = new Size(388, 20);
			this.textBoxPCC.TabIndex = 41;
			this.label8.Location = new Point(12, 472);
			this.label8.Name = "label8";
			this.label8.Size = new Size(156, 16);
			this.label8.TabIndex = 42;
			this.label8.Text = "Payment Condition Code";
			this.groupBox1.Controls.Add(this.button_TrumfData);
			this.groupBox1.Controls.Add(this.textBoxData);
			this.groupBox1.Location = new Point(12, 216);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(384, 75);
			this.groupBox1.TabIndex = 43;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "HostData";
			this.groupBox2.Controls.Add(this.textBoxTopupDetails);
			this.groupBox2.Controls.Add(this.label17);
			this.groupBox2.Controls.Add(this.buttonAddSeparator);
			this.groupBox2.Controls.Add(this.comboBox_TopupCodes);
			this.groupBox2.Controls.Add(this.button_AddTopupCode);
			this.groupBox2.Location = new Point(12, 297);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new Size(384, 172);
			this.groupBox2.TabIndex = 44;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "ArticleData";
			this.groupBox3.Controls.Add(this.comboBoxType2);
			this.groupBox3.Controls.Add(this.label2);
			this.groupBox3.Controls.Add(this.textBoxAmount1);
			this.groupBox3.Controls.Add(this.label3);
			this.groupBox3.Controls.Add(this.textBoxAmount2);
			this.groupBox3.Controls.Add(this.comboBoxType3);
			this.groupBox3.Controls.Add(this.textBoxAmount3);
			this.groupBox3.Controls.Add(this.label4);
			this.groupBox3.Controls.Add(this.label7);
			this.groupBox3.Controls.Add(this.label5);
			this.groupBox3.Controls.Add(this.label6);
			this.groupBox3.Controls.Add(this.comboBoxType1);
			this.groupBox3.Location = new Point(12, 30);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new Size(384, 180);
			this.groupBox3.TabIndex = 45;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Amounts";
			this.label9.Location = new Point(8, 514);
			this.label9.Name = "label9";
			this.label9.Size = new Size(156, 16);
			this.label9.TabIndex = 46;
			this.label9.Text = "Authorization Code";
			this.textBoxAuthCode.Location = new Point(8, 533);
			this.textBoxAuthCode.Name = "textBoxAuthCode";
			this.textBoxAuthCode.Size = new Size(388, 20);
			this.textBoxAuthCode.TabIndex = 48;
			this.textBoxOptionalData.Font = new Font("Courier New", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.textBoxOptionalData.Location = new Point(420, 59);
			this.textBoxOptionalData.Multiline = true;
			this.textBoxOptionalData.Name = "textBoxOptionalData";
			this.textBoxOptionalData.ScrollBars = ScrollBars.Vertical;
			this.textBoxOptionalData.Size = new Size(352, 452);
			this.textBoxOptionalData.TabIndex = 21;
			this.labelOptionalData.Location = new Point(417, 9);
			this.labelOptionalData.Name = "labelOptionalData";
			this.labelOptionalData.Size = new Size(110, 18);
			this.labelOptionalData.TabIndex = 22;
			this.labelOptionalData.Text = "OptionalData (json)";
			this.buttonMultiTerminal.Location = new Point(555, 30);
			this.buttonMultiTerminal.Name = "buttonMultiTerminal";
			this.buttonMultiTerminal.Size = new Size(89, 23);
			this.buttonMultiTerminal.TabIndex = 50;
			this.buttonMultiTerminal.Text = "Multiterminal";
			this.buttonMultiTerminal.UseVisualStyleBackColor = true;
			this.buttonMultiTerminal.Click += new EventHandler(this.buttonMultiTerminal_Click);
			this.buttonTxnRefNr.Location = new Point(683, 30);
			this.buttonTxnRefNr.Name = "buttonTxnRefNr";
			this.buttonTxnRefNr.Size = new Size(89, 23);
			this.buttonTxnRefNr.TabIndex = 51;
			this.buttonTxnRefNr.Text = "Txn. Ref. Nr";
			this.buttonTxnRefNr.UseVisualStyleBackColor = true;
			this.buttonTxnRefNr.Click += new EventHandler(this.buttonTxnRefNr_Click);
			this.buttonAllData.Location = new Point(683, 4);
			this.buttonAllData.Name = "buttonAllData";
			this.buttonAllData.Size = new Size(89, 23);
			this.buttonAllData.TabIndex = 52;
			this.buttonAllData.Text = "All Data";
			this.buttonAllData.UseVisualStyleBackColor = true;
			this.buttonAllData.Click += new EventHandler(this.buttonAllData_Click);
			this.buttonAutoDCC.Location = new Point(420, 30);
			this.buttonAutoDCC.Name = "buttonAutoDCC";
			this.buttonAutoDCC.Size = new Size(89, 23);
			this.buttonAutoDCC.TabIndex = 53;
			this.buttonAutoDCC.Text = "Auto DCC";
			this.buttonAutoDCC.UseVisualStyleBackColor = true;
			this.buttonAutoDCC.Click += new EventHandler(this.buttonAutoDCC_Click);
			this.AutoScaleBaseSize = new Size(5, 13);
			this.ClientSize = new Size(784, 562);
			this.Controls.Add(this.buttonAutoDCC);
			this.Controls.Add(this.buttonAllData);
			this.Controls.Add(this.buttonTxnRefNr);
			this.Controls.Add(this.buttonMultiTerminal);
			this.Controls.Add(this.textBoxOptionalData);
			this.Controls.Add(this.labelOptionalData);
			this.Controls.Add(this.textBoxAuthCode);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.textBoxPCC);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.textBoxOperID);
			this.Controls.Add(this.label1);
			this.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			this.KeyPreview = true;
			this.Name = "FormTransferAmount";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "FormTransferAmount";
			this.Activated += new EventHandler(this.FormTransferAmount_Activated);
			this.KeyPress += new KeyPressEventHandler(this.FormTransferAmount_KeyPress);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void FormTransferAmount_Activated(object sender, EventArgs e)
		{
		}

		private void buttonAddSeparator_Click(object sender, EventArgs e)
		{
			string text = this.textBoxTopupDetails.Text;
			// Appends the ASCII record separator (0x1E), then focuses the box and puts the caret
			// after it.
			text += "\x001e";
			this.textBoxTopupDetails.Text = text;
			this.textBoxTopupDetails.Select();
			this.textBoxTopupDetails.Select(this.textBoxTopupDetails.Text.Length, 0);
		}

		private void button_150_Click(object sender, EventArgs e)
		{
			this.UpdateTopupTexts("07024844146383");
		}

		private void button_300_Click(object sender, EventArgs e)
		{
			this.UpdateTopupTexts("07024844146390");
		}

		private void button_500_Click(object sender, EventArgs e)
		{
			this.UpdateTopupTexts("07024844146406");
		}

		/// <summary>
		/// Each code is followed by a separator. Starting from empty text, "07024844146383" becomes
		/// "07024844146383\x1e". Unlike buttonAddSeparator_Click, the caret is not moved.
		/// </summary>
		private void UpdateTopupTexts(string input)
		{
			string text = this.textBoxTopupDetails.Text;
			text += input;
			text += "\x001e";
			this.textBoxTopupDetails.Text = text;
		}

		private void FormTransferAmount_KeyPress(object sender, KeyPressEventArgs e)
		{
			// KeyPreview is set, so the form sees these keys before the focused control. Enter
			// clicks OK and Escape clicks Cancel, and each closes the dialog with that button's
			// DialogResult.
			if (e.KeyChar == '\r')
			{
				this.buttonOK.PerformClick();
				return;
			}
			if (e.KeyChar == (char)Keys.Escape)
			{
				this.buttonCancel.PerformClick();
			}
		}

		private void button_TrumfData_Click(object sender, EventArgs e)
		{
			this.textBoxData.Text = "INS123456789012345678901234567890123456";
		}

		private void button_AddTopupCode_Click(object sender, EventArgs e)
		{
			string text = this.comboBox_TopupCodes.Text;
			// Keeps the text after the last underscore, so "Chess 100   _07070090351002" gives
			// "07070090351002". With no underscore, LastIndexOf returns -1 and the whole text is
			// kept.
			text = text.Substring(text.LastIndexOf('_') + 1);
			this.UpdateTopupTexts(text);
		}

		private void buttonAutoDCC_Click(object sender, EventArgs e)
		{
			// This button and the next three replace the optional data completely instead of
			// appending to it.
			this.textBoxOptionalData.Text = JSONMessage.GetAutoDCC("ta");
		}

		private void buttonMultiTerminal_Click(object sender, EventArgs e)
		{
			this.textBoxOptionalData.Text = JSONMessage.GetMerch("ta");
		}

		private void buttonTxnRefNr_Click(object sender, EventArgs e)
		{
			this.textBoxOptionalData.Text = JSONMessage.GetTxnRef("ta");
		}

		private void buttonAllData_Click(object sender, EventArgs e)
		{
			this.textBoxOptionalData.Text = JSONMessage.GetAllData("ta");
		}
	}
}

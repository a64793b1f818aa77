/*
 * Drives a payment terminal control (BaxiCtrl) by hand from a Windows Forms window, with two
 * separate instances. The primary instance is held as a plain object and every call to it, its
 * properties and its event hookups goes through reflection. The second instance, Baxi2, is typed,
 * called directly and configured from the fields on the Instance2 tab. Terminal events may arrive
 * on another thread, so each handler marshals to the UI thread with Invoke before its Add method
 * appends to the shared text boxes. Button handlers collect arguments from reusable dialogs, call
 * a wrapper, then pass the returned code to CheckMethodRejected. The start and finish stamps, the
 * open/close counter and the test flags are shared between button handlers and event callbacks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using BBS.BAXI;


namespace NetBaxiTestGui
{

    /// <summary>
    /// Owns both terminal instances and all the controls. The constructor wires the same handler
    /// methods to both instances, so output from either instance lands in the same Display, Print
    /// and result boxes.
    /// </summary>
    public class Form1 : Form
    {
        /// <summary>
        /// Matches the Unix and MacOSX values of PlatformID and the legacy Mono Unix value 128. On
        /// Windows it returns false.
        /// </summary>
        public static bool IsLinux
        {
            get
            {
                // The platform is compared as an int so the value 128, which is not a named
                // PlatformID member, can be tested alongside Unix and MacOSX.
                int p = (int)Environment.OSVersion.Platform;
                return (p == (int)PlatformID.Unix) || (p == (int)PlatformID.MacOSX) || (p == 128);
            }
        }

        /// <summary>
        /// Second instance, driven only from the Instance2 tab and closed on exit. It is called
        /// through its typed members, so exceptions from Open or Close reach the caller unwrapped.
        /// </summary>
        private BBS.BAXI.BaxiCtrl Baxi2;
        /// <summary>
        /// Primary instance, typed only as object, so every call goes through the reflection
        /// helpers near the end of the class. The New instance button replaces it and the Kill
        /// button sets it to null; after that, every helper call on it throws
        /// NullReferenceException until a new instance is made.
        /// </summary>
        object baxiDll;
        /// <summary>
        /// The dialogs below are created once in the constructor and reused, so the values typed
        /// into them survive between openings and can be read again later, as AddTldData does.
        /// </summary>
        private FormAdmin formAdmin;
        private FormBibAdmin formBibAdmin = null;
        private FormBibTransaction formBibTransaction = null;
        private FormTransferAmount formTransferAmount;
        private FormSendTLD formSendTld = null;
        private FormSendJson formSendJson = null;
        private FormProperties formProperties;
        /// <summary>
        /// Named semaphore shared across processes. It stays null until Create Semaphore is
        /// clicked, and every semaphore button checks for null first.
        /// </summary>
        private Semaphore _semaphore = null;
        private Label label1;
        private Button buttonOpen;
        private Button buttonClose;
        private System.ComponentModel.IContainer components;
        private RichTextBox richTextBoxDisplayText;
        private RichTextBox richTextBoxPrintText;
        private Button buttonTransferAmount;
        private Label label2;
        private TextBox textBoxResult;
        private Label label3;
        private Label label4;
        private Panel panel1;
        private Button buttonAdministration;
        private RichTextBox richTextBoxLocalModeResultData;
        private MenuStrip menuStripMain;
        private StatusStrip statusStrip1;
        private ToolStripMenuItem manualCardDataToolStripMenuItem;
        private Button buttonAdmAvbryt;
        private Button button_AdmReady;
        private ToolStripMenuItem legacyFunctionsToolStripMenuItem;
        private Button button_SendTransferCardData;
        private TextBox textBoxTransferCardData;
        private Label label_CardData;
        private ToolStripMenuItem setPropertyToolStripMenuItem;
        private ToolStripMenuItem readPropertiesToolStripMenuItem;
        private ToolStripMenuItem setDefaultPropertiesToolStripMenuItem;
        private ToolStripMenuItem readRPropertiesToolStripMenuItem;
        private Button button_KillBaxi;
        private Button button_DisposeBaxi;
        private Button button_NewBaxiInstance;
        private TextBox textBoxErrorCode;
        private Label labelErrorCode;
        private Button buttonBiBAdmin;
        private Button buttonOpenCloseTest;
        private Button button_OpenWithSemaphore;
        private Button button_ReleaseSemaphore;
        private Button button_Semaphore;
        private Button button_RetainSemaphore;
        private Button button_CloseReleaseSemaphore;
        private Button buttonSendTld;
        private Button buttonBiBTransaction;
        private Button buttonGetRejectReason;
        private TextBox textBoxMethodReject;
        private TextBox textBoxTerminalReady;
        private Label label6;
        private Button button_OpenOpenCmd;
        private Button button1;
        private Button button_TermReadySwapTest;
        private Button button_ClearLMResultData;
        private Button button_ClearDisplayText;
        private Button button_ClearPrintText;
        /// <summary>
        /// Open/close test counter. -1 means the test is idle; from 0 to 100 it counts completed
        /// cycles, and the terminal-ready and local-mode callbacks only advance the test while it
        /// is not -1.
        /// </summary>
        private int _openCloseCounter = -1;
        /// <summary>
        /// Set by the TransferAmount helper and by the Administration button. AddLMResult stamps
        /// finish and shows finish minus start as the total operation time.
        /// </summary>
        DateTime start;
        DateTime finish;
        private TextBox textBox_Track;
        private Label label_Origin;
        private Button buttonTldTaTidsavbrudd;
        /// <summary>
        /// Mirrors checkBoxGCI through its CheckedChanged handler. While true, AddTldData answers
        /// one specific TLD by sending a customer-info request.
        /// </summary>
        private bool IsGetCustInfoAfterCardInsertTestOn = false;
        /// <summary>
        /// Mirrors numericUpDownGCIDelay, from 0 to 1000 ms. It is the pause before the automatic
        /// customer-info request.
        /// </summary>
        private int IsGetCustInfoAfterCardInsertTestOnDelayInmS = 0;
        private TabControl tabControl;
        private TabPage tabPageBasic;
        private TabPage tabPageDev;
        private GroupBox groupBoxCGI;
        private Label label5;
        private CheckBox checkBoxGCI;
        private NumericUpDown numericUpDownGCIDelay;
        private ProgressBar progressBarAppTimeout;
        private Button buttonSendJson;
        private NumericUpDown numericUpDownTaDelay;
        private Label label7;
        private CheckBox checkBoxSendTaAfterGciResp;
        private TabPage tabPage1;
        private Label label8;
        private Button buttonTransferAmount2;
        private Button buttonClose2;
        private Button buttonOpen2;
        private GroupBox groupBox1;
        private TextBox textBoxComPort;
        private Label label11;
        private Label label10;
        private TextBox textBoxLogFilePrefix;
        private Label label9;
        private TextBox textBoxSocketListenerPort;
        private TextBox textBoxSocketListener;
        private Label label12;
        private TextBox textBoxClientID;
        private TextBox textBoxMethodReject2;
        private TextBox textBoxResult2;
        private Button buttonGetMethodReject2;
        private Label label13;
        private Button button2;
        private Label label14;
        private TextBox textBoxBluetoothAddress;
        private Button btnIsOpen;
        private TextBox txbIsOpen;
        private Button button_ExitWithoutClose;
        /// <summary>
        /// Armed by the TLD timeout test after its TLD is accepted. The next received TLD clears it
        /// and runs the delayed TransferAmount exactly once.
        /// </summary>
        private bool stopwatchTimerShouldStart = false;
        private TextBox textBoxBaudRate;
        private Label label15;
        private Label errMsgBaudRate;

        private Label errMsgLogFilePrefix;
        private Label errMsgComPort;
        private Label errMsgSocketListener;
        private Label errMsgSocketListenerPort;
        private Label errMsgClientId;
        private ErrorProvider errorProvider;
        /// <summary>
        /// Set only by the Exit without Close button. It makes OnApplicationExit skip closing both
        /// instances.
        /// </summary>
        private bool bExitWithoutClose = false;
        private Button btnUnlockTid;
        /// <summary>
        /// Created when a JSON message asks for PIN bypass. The next display text or error closes
        /// and disposes it if it is still visible.
        /// </summary>
        private PinByPassDialogForm _pinByPassForm;
        /// <summary>
        /// Set once in the constructor. It disables New instance and picks the path separator in
        /// btnUnlockTid_Click.
        /// </summary>
        private bool _isLinux;
        /// <summary>
        /// True only while buttonClose_Click is inside Close, so OnApplicationExit returns at once
        /// if it is raised during that call.
        /// </summary>
        private bool _isClosing;

        public Form1()
        {
            InitializeComponent();
            // Both branches produce a BaxiCtrl held as object. On Linux it is constructed
            // directly; elsewhere it is created by type name from the control's own assembly.
            if (IsLinux)
            {
                _isLinux = true;
                this.baxiDll = new BaxiCtrl();
            }
            else
            {
                baxiDll = getBaxiDllAssemblyInstance();
            }

            this.formAdmin = new FormAdmin();
            this.formBibAdmin = new FormBibAdmin();
            this.formBibTransaction = new FormBibTransaction();
            this.formTransferAmount = new FormTransferAmount();
            this.formSendTld = new FormSendTLD();
            this.formSendJson = new FormSendJson();
            this.formProperties = new FormProperties();
            this._openCloseCounter = -1;
            // Gives the properties dialog the primary instance as it exists now, right after it is
            // created.
            this.formProperties.initData(baxiDll);

            // The working directory goes first into the display text box, before any terminal
            // output can arrive.
            this.richTextBoxDisplayText.AppendText(Directory.GetCurrentDirectory() + "\n");

            // Events are looked up by name at run time. An event name the type does not have makes
            // GetEvent return null, and the AddEventHandler call then throws
            // NullReferenceException.
            baxiDll.GetType().GetEvent("OnDisplayText").AddEventHandler(baxiDll, new DisplayTextEventHandler(this.Baxi_OnDisplayText));
            baxiDll.GetType().GetEvent("OnPrintText").AddEventHandler(baxiDll, new PrintTextEventHandler(this.Baxi_OnPrinterText));
            baxiDll.GetType().GetEvent("OnLocalMode").AddEventHandler(baxiDll, new LocalModeEventHandler(this.Baxi_OnLocalMode));
            baxiDll.GetType().GetEvent("OnError").AddEventHandler(baxiDll, new BaxiErrorEventHandler(this.Baxi_OnError));
            baxiDll.GetType().GetEvent("OnTLDReceived").AddEventHandler(baxiDll, new TLDReceivedHandler(this.Baxi_OnTLDReceived));
            baxiDll.GetType().GetEvent("OnJsonReceived").AddEventHandler(baxiDll, new JsonReceivedHandler(this.Baxi_OnJsonReceived));
            baxiDll.GetType().GetEvent("OnStdRsp").AddEventHandler(baxiDll, new StdRspReceivedHandler(this.Baxi_OnStdRsp));
            baxiDll.GetType().GetEvent("OnTerminalReady").AddEventHandler(baxiDll, new TerminalReadyEventHandler(this.Baxi_OnTerminalReady));
            baxiDll.GetType().GetEvent("OnLastFinancialResult").AddEventHandler(baxiDll, new LastFinancialResultEventHandler(this.Baxi_OnLastFinancialResult));
            baxiDll.GetType().GetEvent("OnActivateBTCompanion").AddEventHandler(baxiDll, new ActivateBTCompanionEventHandler(this.Baxi_OnBTCompanionActivation));
            baxiDll.GetType().GetEvent("OnBarcodeReader").AddEventHandler(baxiDll, new BarcodeReaderEventHandler(this.Baxi_OnBarCodeReceived));

            // Writes the CLR runtime version into the terminal response box at startup.
            this.richTextBoxLocalModeResultData.AppendText(Environment.Version.ToString());
            // The title shows the primary instance's Version property, read through reflection.
            this.Text = string.Format("BaxitTestGUI {0}",
                                        this.GetStringProperty(baxiDll, "Version"));
            this.IsGetCustInfoAfterCardInsertTestOn = false;
            this.IsGetCustInfoAfterCardInsertTestOnDelayInmS = 0;

            // Baxi2 subscribes the same handlers as the primary instance, except
            // OnActivateBTCompanion. A companion activation result is therefore only shown for the
            // primary instance.
            this.Baxi2 = new BaxiCtrl();
            this.Baxi2.OnDisplayText += new DisplayTextEventHandler(this.Baxi_OnDisplayText);
            this.Baxi2.OnPrintText += new PrintTextEventHandler(this.Baxi_OnPrinterText);
            this.Baxi2.OnLocalMode += new LocalModeEventHandler(this.Baxi_OnLocalMode);
            this.Baxi2.OnError += new BaxiErrorEventHandler(this.Baxi_OnError);
            this.Baxi2.OnTLDReceived += new TLDReceivedHandler(this.Baxi_OnTLDReceived);
            this.Baxi2.OnJsonReceived += new JsonReceivedHandler(this.Baxi_OnJsonReceived);
            this.Baxi2.OnStdRsp += new StdRspReceivedHandler(this.Baxi_OnStdRsp);
            this.Baxi2.OnTerminalReady += new BBS.BAXI.TerminalReadyEventHandler(this.Baxi_OnTerminalReady);
            this.Baxi2.OnLastFinancialResult += new BBS.BAXI.LastFinancialResultEventHandler(this.Baxi_OnLastFinancialResult);
            this.Baxi2.OnBarcodeReader += new BBS.BAXI.BarcodeReaderEventHandler(this.Baxi_OnBarCodeReceived);

            // Application exit routes to OnApplicationExit, which closes both instances unless
            // exiting without close was requested.
            Application.ApplicationExit += new EventHandler(this.OnApplicationExit);
        }

        /// <summary>
        /// Takes the assembly that defines BaxiCtrl, prints its name to the console and creates an
        /// instance by full type name with the parameterless constructor. Assembly.CreateInstance
        /// returns null if no type has that name.
        /// </summary>
        public object getBaxiDllAssemblyInstance()
        {
            Assembly a = typeof(BaxiCtrl).Assembly;
            Console.WriteLine(a);
            return a.CreateInstance("BBS.BAXI.BaxiCtrl");
        }

        /// <summary>
        /// Only the page's direct children are switched. Controls nested in a group box follow
        /// their container's Enabled state.
        /// </summary>
        public static void EnableTab(TabPage page, bool enable)
        {
            foreach (Control ctl in page.Controls)
                ctl.Enabled = enable;
        }

        /// <summary>
        /// Reached both from Application.ApplicationExit and from Form1_FormClosing, so it may run
        /// more than once during shutdown.
        /// </summary>
        private void OnApplicationExit(Object sender, EventArgs e)
        {
            if (_isClosing)
            {
                return;
            }

            // The primary instance is closed first. Baxi2 then gets the current ClientID text
            // before its Close, the same order buttonClose2_Click uses.
            if (!bExitWithoutClose)
            {
                this.Close(baxiDll);
                Baxi2.ClientID = textBoxClientID.Text;
                Baxi2.Close();
            }
            // Environment.Exit ends the process here. When this is called from Form1_FormClosing,
            // the Dispose call that follows it there is not reached unless the _isClosing guard
            // returned early.
            Environment.Exit(0);
        }

        /// <summary>
        /// Disposes the designer container and the base form first, then the dialogs listed below
        /// that were created in the constructor.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            if (this.formBibAdmin != null)
                this.formBibAdmin.Dispose();
            if (this.formBibTransaction != null)
                this.formBibTransaction.Dispose();
            if (this.formAdmin != null)
                this.formAdmin.Dispose();
            if (this.formSendTld != null)
                this.formSendTld.Dispose();
            if (this.formTransferAmount != null)
                this.formTransferAmount.Dispose();
        }

        /// <summary>
        /// Designer layout. Instance1 holds the primary instance's buttons, Instance2 the Baxi2
        /// property fields and buttons, and Development1 the semaphore, instance-lifetime,
        /// open/close and GCI test controls; every Click and Changed handler is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.textBoxResult = new System.Windows.Forms.TextBox();
            this.buttonOpen = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonTransferAmount = new System.Windows.Forms.Button();
            this.richTextBoxDisplayText = new System.Windows.Forms.RichTextBox();
            this.richTextBoxPrintText = new System.Windows.Forms.RichTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.richTextBoxLocalModeResultData = new System.Windows.Forms.RichTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageBasic = new System.Windows.Forms.TabPage();
            this.btnUnlockTid = new System.Windows.Forms.Button();
            this.btnIsOpen = new System.Windows.Forms.Button();
            this.txbIsOpen = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBoxBluetoothAddress = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.buttonSendJson = new System.Windows.Forms.Button();
            this.textBoxTerminalReady = new System.Windows.Forms.TextBox();
            this.buttonAdministration = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.buttonAdmAvbryt = new System.Windows.Forms.Button();
            this.buttonGetRejectReason = new System.Windows.Forms.Button();
            this.button_AdmReady = new System.Windows.Forms.Button();
            this.textBoxErrorCode = new System.Windows.Forms.TextBox();
            this.labelErrorCode = new System.Windows.Forms.Label();
            this.textBoxMethodReject = new System.Windows.Forms.TextBox();
            this.buttonBiBTransaction = new System.Windows.Forms.Button();
            this.buttonSendTld = new System.Windows.Forms.Button();
            this.buttonBiBAdmin = new System.Windows.Forms.Button();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.errMsgBaudRate = new System.Windows.Forms.Label();
            this.errMsgLogFilePrefix = new System.Windows.Forms.Label();
            this.errMsgComPort = new System.Windows.Forms.Label();
            this.errMsgSocketListener = new System.Windows.Forms.Label();
            this.errMsgSocketListenerPort = new System.Windows.Forms.Label();
            this.errMsgClientId = new System.Windows.Forms.Label();
            this.textBoxMethodReject2 = new System.Windows.Forms.TextBox();
            this.textBoxResult2 = new System.Windows.Forms.TextBox();
            this.buttonGetMethodReject2 = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBoxBaudRate = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.textBoxClientID = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxLogFilePrefix = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxComPort = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxSocketListenerPort = new System.Windows.Forms.TextBox();
            this.textBoxSocketListener = new System.Windows.Forms.TextBox();
            this.buttonTransferAmount2 = new System.Windows.Forms.Button();
            this.buttonClose2 = new System.Windows.Forms.Button();
            this.buttonOpen2 = new System.Windows.Forms.Button();
            this.tabPageDev = new System.Windows.Forms.TabPage();
            this.button_ExitWithoutClose = new System.Windows.Forms.Button();
            this.groupBoxCGI = new System.Windows.Forms.GroupBox();
            this.numericUpDownTaDelay = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.checkBoxSendTaAfterGciResp = new System.Windows.Forms.CheckBox();
            this.numericUpDownGCIDelay = new System.Windows.Forms.NumericUpDown();
            this.checkBoxGCI = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.buttonTldTaTidsavbrudd = new System.Windows.Forms.Button();
            this.button_NewBaxiInstance = new System.Windows.Forms.Button();
            this.buttonOpenCloseTest = new System.Windows.Forms.Button();
            this.button_TermReadySwapTest = new System.Windows.Forms.Button();
            this.button_CloseReleaseSemaphore = new System.Windows.Forms.Button();
            this.button_RetainSemaphore = new System.Windows.Forms.Button();
            this.button_ReleaseSemaphore = new System.Windows.Forms.Button();
            this.button_DisposeBaxi = new System.Windows.Forms.Button();
            this.button_OpenWithSemaphore = new System.Windows.Forms.Button();
            this.button_Semaphore = new System.Windows.Forms.Button();
            this.button_KillBaxi = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button_OpenOpenCmd = new System.Windows.Forms.Button();
            this.button_SendTransferCardData = new System.Windows.Forms.Button();
            this.textBoxTransferCardData = new System.Windows.Forms.TextBox();
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.manualCardDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setPropertyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setDefaultPropertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readPropertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readRPropertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.legacyFunctionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.label_CardData = new System.Windows.Forms.Label();
            this.textBox_Track = new System.Windows.Forms.TextBox();
            this.label_Origin = new System.Windows.Forms.Label();
            this.button_ClearLMResultData = new System.Windows.Forms.Button();
            this.button_ClearDisplayText = new System.Windows.Forms.Button();
            this.button_ClearPrintText = new System.Windows.Forms.Button();
            this.progressBarAppTimeout = new System.Windows.Forms.ProgressBar();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.panel1.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPageBasic.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPageDev.SuspendLayout();
            this.groupBoxCGI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTaDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGCIDelay)).BeginInit();
            this.menuStripMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // textBoxResult
            // 
            this.textBoxResult.Location = new System.Drawing.Point(127, 257);
            this.textBoxResult.Name = "textBoxResult";
            this.textBoxResult.Size = new System.Drawing.Size(242, 20);
            this.textBoxResult.TabIndex = 0;
            // 
            // buttonOpen
            // 
            this.buttonOpen.Location = new System.Drawing.Point(6, 3);
            this.buttonOpen.Name = "buttonOpen";
            this.buttonOpen.Size = new System.Drawing.Size(147, 23);
            this.buttonOpen.TabIndex = 1;
            this.buttonOpen.Text = "&1 Open";
            this.buttonOpen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonOpen.Click += new System.EventHandler(this.buttonOpen_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(6, 32);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(147, 23);
            this.buttonClose.TabIndex = 2;
            this.buttonClose.Text = "&2 Close";
            this.buttonClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(523, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 17);
            this.label1.TabIndex = 3;
            this.label1.Text = "DisplayText";
            // 
            // buttonTransferAmount
            // 
            this.buttonTransferAmount.Location = new System.Drawing.Point(6, 93);
            this.buttonTransferAmount.Name = "buttonTransferAmount";
            this.buttonTransferAmount.Size = new System.Drawing.Size(147, 23);
            this.buttonTransferAmount.TabIndex = 6;
            this.buttonTransferAmount.Text = "&5 TransferAmount";
            this.buttonTransferAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonTransferAmount.Click += new System.EventHandler(this.buttonTransferAmount_Click);
            // 
            // richTextBoxDisplayText
            // 
            this.richTextBoxDisplayText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxDisplayText.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxDisplayText.Location = new System.Drawing.Point(526, 54);
            this.richTextBoxDisplayText.Name = "richTextBoxDisplayText";
            this.richTextBoxDisplayText.Size = new System.Drawing.Size(449, 153);
            this.richTextBoxDisplayText.TabIndex = 7;
            this.richTextBoxDisplayText.Text = "";
            // 
            // richTextBoxPrintText
            // 
            this.richTextBoxPrintText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxPrintText.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxPrintText.Location = new System.Drawing.Point(526, 242);
            this.richTextBoxPrintText.Name = "richTextBoxPrintText";
            this.richTextBoxPrintText.Size = new System.Drawing.Size(449, 466);
            this.richTextBoxPrintText.TabIndex = 8;
            this.richTextBoxPrintText.Text = "";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(523, 224);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 17);
            this.label2.TabIndex = 9;
            this.label2.Text = "PrintText";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 257);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 16);
            this.label3.TabIndex = 10;
            this.label3.Text = "Result";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(9, 502);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(128, 18);
            this.label4.TabIndex = 11;
            this.label4.Text = "Terminal Response";
            // 
            // richTextBoxLocalModeResultData
            // 
            this.richTextBoxLocalModeResultData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.richTextBoxLocalModeResultData.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxLocalModeResultData.Location = new System.Drawing.Point(8, 523);
            this.richTextBoxLocalModeResultData.Name = "richTextBoxLocalModeResultData";
            this.richTextBoxLocalModeResultData.Size = new System.Drawing.Size(509, 185);
            this.richTextBoxLocalModeResultData.TabIndex = 12;
            this.richTextBoxLocalModeResultData.Text = "";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tabControl);
            this.panel1.Location = new System.Drawing.Point(8, 40);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(509, 396);
            this.panel1.TabIndex = 14;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageBasic);
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Controls.Add(this.tabPageDev);
            this.tabControl.Location = new System.Drawing.Point(3, 3);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(501, 389);
            this.tabControl.TabIndex = 25;
            // 
            // tabPageBasic
            // 
            this.tabPageBasic.Controls.Add(this.btnUnlockTid);
            this.tabPageBasic.Controls.Add(this.btnIsOpen);
            this.tabPageBasic.Controls.Add(this.txbIsOpen);
            this.tabPageBasic.Controls.Add(this.label14);
            this.tabPageBasic.Controls.Add(this.textBoxBluetoothAddress);
            this.tabPageBasic.Controls.Add(this.button2);
            this.tabPageBasic.Controls.Add(this.buttonSendJson);
            this.tabPageBasic.Controls.Add(this.buttonOpen);
            this.tabPageBasic.Controls.Add(this.label3);
            this.tabPageBasic.Controls.Add(this.textBoxResult);
            this.tabPageBasic.Controls.Add(this.buttonTransferAmount);
            this.tabPageBasic.Controls.Add(this.buttonClose);
            this.tabPageBasic.Controls.Add(this.textBoxTerminalReady);
            this.tabPageBasic.Controls.Add(this.buttonAdministration);
            this.tabPageBasic.Controls.Add(this.label6);
            this.tabPageBasic.Controls.Add(this.buttonAdmAvbryt);
            this.tabPageBasic.Controls.Add(this.buttonGetRejectReason);
            this.tabPageBasic.Controls.Add(this.button_AdmReady);
            this.tabPageBasic.Controls.Add(this.textBoxErrorCode);
            this.tabPageBasic.Controls.Add(this.labelErrorCode);
            this.tabPageBasic.Controls.Add(this.textBoxMethodReject);
            this.tabPageBasic.Controls.Add(this.buttonBiBTransaction);
            this.tabPageBasic.Controls.Add(this.buttonSendTld);
            this.tabPageBasic.Controls.Add(this.buttonBiBAdmin);
            this.tabPageBasic.Location = new System.Drawing.Point(4, 22);
            this.tabPageBasic.Name = "tabPageBasic";
            this.tabPageBasic.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBasic.Size = new System.Drawing.Size(493, 363);
            this.tabPageBasic.TabIndex = 0;
            this.tabPageBasic.Text = "Instance1";
            this.tabPageBasic.UseVisualStyleBackColor = true;
            // 
            // btnUnlockTid
            // 
            this.btnUnlockTid.Location = new System.Drawing.Point(158, 147);
            this.btnUnlockTid.Name = "btnUnlockTid";
            this.btnUnlockTid.Size = new System.Drawing.Size(146, 22);
            this.btnUnlockTid.TabIndex = 43;
            this.btnUnlockTid.Text = "Unlock TidSupervision";
            this.btnUnlockTid.UseVisualStyleBackColor = true;
            this.btnUnlockTid.Click += new System.EventHandler(this.btnUnlockTid_Click);
            // 
            // btnIsOpen
            // 
            this.btnIsOpen.Location = new System.Drawing.Point(11, 310);
            this.btnIsOpen.Name = "btnIsOpen";
            this.btnIsOpen.Size = new System.Drawing.Size(110, 24);
            this.btnIsOpen.TabIndex = 42;
            this.btnIsOpen.Text = "Get Is Open";
            this.btnIsOpen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIsOpen.Click += new System.EventHandler(this.btnIsOpen_Click);
            // 
            // txbIsOpen
            // 
            this.txbIsOpen.Location = new System.Drawing.Point(127, 312);
            this.txbIsOpen.Name = "txbIsOpen";
            this.txbIsOpen.Size = new System.Drawing.Size(242, 20);
            this.txbIsOpen.TabIndex = 41;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(321, 16);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(158, 16);
            this.label14.TabIndex = 40;
            this.label14.Text = "Bluetooth address (optional)";
            // 
            // textBoxBluetoothAddress
            // 
            this.textBoxBluetoothAddress.Location = new System.Drawing.Point(321, 35);
            this.textBoxBluetoothAddress.Name = "textBoxBluetoothAddress";
            this.textBoxBluetoothAddress.Size = new System.Drawing.Size(158, 20);
            this.textBoxBluetoothAddress.TabIndex = 39;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(158, 32);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(147, 23);
            this.button2.TabIndex = 38;
            this.button2.Text = "Activate BT companion";
            this.button2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // buttonSendJson
            // 
            this.buttonSendJson.Location = new System.Drawing.Point(159, 174);
            this.buttonSendJson.Name = "buttonSendJson";
            this.buttonSendJson.Size = new System.Drawing.Size(147, 23);
            this.buttonSendJson.TabIndex = 37;
            this.buttonSendJson.Text = "Send&Json";
            this.buttonSendJson.UseVisualStyleBackColor = true;
            this.buttonSendJson.Click += new System.EventHandler(this.buttonSendJson_Click);
            // 
            // textBoxTerminalReady
            // 
            this.textBoxTerminalReady.BackColor = System.Drawing.Color.LightSalmon;
            this.textBoxTerminalReady.Location = new System.Drawing.Point(467, 340);
            this.textBoxTerminalReady.Name = "textBoxTerminalReady";
            this.textBoxTerminalReady.Size = new System.Drawing.Size(13, 20);
            this.textBoxTerminalReady.TabIndex = 36;
            // 
            // buttonAdministration
            // 
            this.buttonAdministration.Location = new System.Drawing.Point(6, 61);
            this.buttonAdministration.Name = "buttonAdministration";
            this.buttonAdministration.Size = new System.Drawing.Size(147, 23);
            this.buttonAdministration.TabIndex = 7;
            this.buttonAdministration.Text = "&3 Administration";
            this.buttonAdministration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAdministration.Click += new System.EventHandler(this.buttonAdministration_Click);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.SystemColors.Control;
            this.label6.Location = new System.Drawing.Point(376, 344);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(85, 16);
            this.label6.TabIndex = 35;
            this.label6.Text = "Terminal Ready";
            // 
            // buttonAdmAvbryt
            // 
            this.buttonAdmAvbryt.Location = new System.Drawing.Point(6, 146);
            this.buttonAdmAvbryt.Name = "buttonAdmAvbryt";
            this.buttonAdmAvbryt.Size = new System.Drawing.Size(147, 23);
            this.buttonAdmAvbryt.TabIndex = 15;
            this.buttonAdmAvbryt.Text = "&7 Adm Avbryt";
            this.buttonAdmAvbryt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAdmAvbryt.UseVisualStyleBackColor = true;
            this.buttonAdmAvbryt.Click += new System.EventHandler(this.buttonAdmAvbryt_Click);
            // 
            // buttonGetRejectReason
            // 
            this.buttonGetRejectReason.Location = new System.Drawing.Point(11, 283);
            this.buttonGetRejectReason.Name = "buttonGetRejectReason";
            this.buttonGetRejectReason.Size = new System.Drawing.Size(110, 23);
            this.buttonGetRejectReason.TabIndex = 34;
            this.buttonGetRejectReason.Text = "Get Method Reject";
            this.buttonGetRejectReason.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonGetRejectReason.Click += new System.EventHandler(this.buttonGetRejectReason_Click);
            // 
            // button_AdmReady
            // 
            this.button_AdmReady.Location = new System.Drawing.Point(6, 204);
            this.button_AdmReady.Name = "button_AdmReady";
            this.button_AdmReady.Size = new System.Drawing.Size(147, 23);
            this.button_AdmReady.TabIndex = 17;
            this.button_AdmReady.Text = "&9 Adm Ready";
            this.button_AdmReady.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_AdmReady.UseVisualStyleBackColor = true;
            this.button_AdmReady.Click += new System.EventHandler(this.button_AdmReady_Click);
            // 
            // textBoxErrorCode
            // 
            this.textBoxErrorCode.Location = new System.Drawing.Point(127, 340);
            this.textBoxErrorCode.Name = "textBoxErrorCode";
            this.textBoxErrorCode.Size = new System.Drawing.Size(243, 20);
            this.textBoxErrorCode.TabIndex = 22;
            // 
            // labelErrorCode
            // 
            this.labelErrorCode.Location = new System.Drawing.Point(8, 340);
            this.labelErrorCode.Name = "labelErrorCode";
            this.labelErrorCode.Size = new System.Drawing.Size(100, 16);
            this.labelErrorCode.TabIndex = 23;
            this.labelErrorCode.Text = "ErrorCode";
            // 
            // textBoxMethodReject
            // 
            this.textBoxMethodReject.Location = new System.Drawing.Point(127, 284);
            this.textBoxMethodReject.Name = "textBoxMethodReject";
            this.textBoxMethodReject.Size = new System.Drawing.Size(242, 20);
            this.textBoxMethodReject.TabIndex = 32;
            // 
            // buttonBiBTransaction
            // 
            this.buttonBiBTransaction.Location = new System.Drawing.Point(159, 93);
            this.buttonBiBTransaction.Name = "buttonBiBTransaction";
            this.buttonBiBTransaction.Size = new System.Drawing.Size(147, 23);
            this.buttonBiBTransaction.TabIndex = 27;
            this.buttonBiBTransaction.Text = "BiB Transaction";
            this.buttonBiBTransaction.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonBiBTransaction.Click += new System.EventHandler(this.buttonBiBTransaction_Click);
            // 
            // buttonSendTld
            // 
            this.buttonSendTld.Location = new System.Drawing.Point(6, 175);
            this.buttonSendTld.Name = "buttonSendTld";
            this.buttonSendTld.Size = new System.Drawing.Size(147, 23);
            this.buttonSendTld.TabIndex = 24;
            this.buttonSendTld.Text = "&8 SendTld";
            this.buttonSendTld.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSendTld.Click += new System.EventHandler(this.buttonSendTLD_Click);
            // 
            // buttonBiBAdmin
            // 
            this.buttonBiBAdmin.Location = new System.Drawing.Point(159, 61);
            this.buttonBiBAdmin.Name = "buttonBiBAdmin";
            this.buttonBiBAdmin.Size = new System.Drawing.Size(147, 23);
            this.buttonBiBAdmin.TabIndex = 25;
            this.buttonBiBAdmin.Text = "&BiB Administration";
            this.buttonBiBAdmin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonBiBAdmin.Click += new System.EventHandler(this.buttonBiBAdmin_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.errMsgBaudRate);
            this.tabPage1.Controls.Add(this.errMsgLogFilePrefix);
            this.tabPage1.Controls.Add(this.errMsgComPort);
            this.tabPage1.Controls.Add(this.errMsgSocketListener);
            this.tabPage1.Controls.Add(this.errMsgSocketListenerPort);
            this.tabPage1.Controls.Add(this.errMsgClientId);
            this.tabPage1.Controls.Add(this.textBoxMethodReject2);
            this.tabPage1.Controls.Add(this.textBoxResult2);
            this.tabPage1.Controls.Add(this.buttonGetMethodReject2);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.buttonTransferAmount2);
            this.tabPage1.Controls.Add(this.buttonClose2);
            this.tabPage1.Controls.Add(this.buttonOpen2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(493, 363);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "Instance2";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // errMsgBaudRate
            // 
            this.errMsgBaudRate.AutoSize = true;
            this.errMsgBaudRate.Location = new System.Drawing.Point(232, 190);
            this.errMsgBaudRate.Name = "errMsgBaudRate";
            this.errMsgBaudRate.Size = new System.Drawing.Size(0, 13);
            this.errMsgBaudRate.TabIndex = 15;
            // 
            // errMsgLogFilePrefix
            // 
            this.errMsgLogFilePrefix.AutoSize = true;
            this.errMsgLogFilePrefix.Location = new System.Drawing.Point(232, 73);
            this.errMsgLogFilePrefix.Name = "errMsgLogFilePrefix";
            this.errMsgLogFilePrefix.Size = new System.Drawing.Size(0, 13);
            this.errMsgLogFilePrefix.TabIndex = 14;
            // 
            // errMsgComPort
            // 
            this.errMsgComPort.AutoSize = true;
            this.errMsgComPort.Location = new System.Drawing.Point(232, 102);
            this.errMsgComPort.Name = "errMsgComPort";
            this.errMsgComPort.Size = new System.Drawing.Size(0, 13);
            this.errMsgComPort.TabIndex = 13;
            // 
            // errMsgSocketListener
            // 
            this.errMsgSocketListener.AutoSize = true;
            this.errMsgSocketListener.Location = new System.Drawing.Point(232, 133);
            this.errMsgSocketListener.Name = "errMsgSocketListener";
            this.errMsgSocketListener.Size = new System.Drawing.Size(0, 13);
            this.errMsgSocketListener.TabIndex = 12;
            // 
            // errMsgSocketListenerPort
            // 
            this.errMsgSocketListenerPort.AutoSize = true;
            this.errMsgSocketListenerPort.Location = new System.Drawing.Point(232, 163);
            this.errMsgSocketListenerPort.Name = "errMsgSocketListenerPort";
            this.errMsgSocketListenerPort.Size = new System.Drawing.Size(0, 13);
            this.errMsgSocketListenerPort.TabIndex = 11;
            this.errMsgSocketListenerPort.UseMnemonic = false;
            // 
            // errMsgClientId
            // 
            this.errMsgClientId.AutoSize = true;
            this.errMsgClientId.Location = new System.Drawing.Point(232, 48);
            this.errMsgClientId.Name = "errMsgClientId";
            this.errMsgClientId.Size = new System.Drawing.Size(0, 13);
            this.errMsgClientId.TabIndex = 10;
            // 
            // textBoxMethodReject2
            // 
            this.textBoxMethodReject2.Location = new System.Drawing.Point(147, 335);
            this.textBoxMethodReject2.Name = "textBoxMethodReject2";
            this.textBoxMethodReject2.Size = new System.Drawing.Size(284, 20);
            this.textBoxMethodReject2.TabIndex = 9;
            // 
            // textBoxResult2
            // 
            this.textBoxResult2.Location = new System.Drawing.Point(148, 309);
            this.textBoxResult2.Name = "textBoxResult2";
            this.textBoxResult2.Size = new System.Drawing.Size(283, 20);
            this.textBoxResult2.TabIndex = 8;
            // 
            // buttonGetMethodReject2
            // 
            this.buttonGetMethodReject2.Location = new System.Drawing.Point(8, 332);
            this.buttonGetMethodReject2.Name = "buttonGetMethodReject2";
            this.buttonGetMethodReject2.Size = new System.Drawing.Size(121, 23);
            this.buttonGetMethodReject2.TabIndex = 7;
            this.buttonGetMethodReject2.Text = "Get Method Reject 2";
            this.buttonGetMethodReject2.UseVisualStyleBackColor = true;
            this.buttonGetMethodReject2.Click += new System.EventHandler(this.buttonGetMethodReject2_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(7, 312);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(46, 13);
            this.label13.TabIndex = 5;
            this.label13.Text = "Result 2";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBoxBaudRate);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.textBoxClientID);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.textBoxLogFilePrefix);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.textBoxComPort);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.textBoxSocketListenerPort);
            this.groupBox1.Controls.Add(this.textBoxSocketListener);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(10, 20);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(201, 192);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Write Properties";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // textBoxBaudRate
            // 
            this.textBoxBaudRate.Location = new System.Drawing.Point(137, 164);
            this.textBoxBaudRate.Name = "textBoxBaudRate";
            this.textBoxBaudRate.Size = new System.Drawing.Size(58, 21);
            this.textBoxBaudRate.TabIndex = 10;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(3, 166);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(68, 15);
            this.label15.TabIndex = 9;
            this.label15.Text = "Baud Rate:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 26);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 15);
            this.label12.TabIndex = 8;
            this.label12.Text = "ClientID:";
            this.label12.Click += new System.EventHandler(this.label12_Click);
            // 
            // textBoxClientID
            // 
            this.textBoxClientID.Location = new System.Drawing.Point(137, 20);
            this.textBoxClientID.Name = "textBoxClientID";
            this.textBoxClientID.Size = new System.Drawing.Size(58, 21);
            this.textBoxClientID.TabIndex = 7;
            this.textBoxClientID.TextChanged += new System.EventHandler(this.textBoxClientID_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 57);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(82, 15);
            this.label11.TabIndex = 6;
            this.label11.Text = "LogFilePrefix:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 142);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(113, 15);
            this.label10.TabIndex = 6;
            this.label10.Text = "SocketListenerPort:";
            // 
            // textBoxLogFilePrefix
            // 
            this.textBoxLogFilePrefix.Location = new System.Drawing.Point(137, 53);
            this.textBoxLogFilePrefix.Name = "textBoxLogFilePrefix";
            this.textBoxLogFilePrefix.Size = new System.Drawing.Size(58, 21);
            this.textBoxLogFilePrefix.TabIndex = 4;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 115);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(91, 15);
            this.label9.TabIndex = 5;
            this.label9.Text = "SocketListener:";
            // 
            // textBoxComPort
            // 
            this.textBoxComPort.Location = new System.Drawing.Point(137, 82);
            this.textBoxComPort.Name = "textBoxComPort";
            this.textBoxComPort.Size = new System.Drawing.Size(58, 21);
            this.textBoxComPort.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 85);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(58, 15);
            this.label8.TabIndex = 3;
            this.label8.Text = "ComPort:";
            this.label8.Click += new System.EventHandler(this.label8_Click);
            // 
            // textBoxSocketListenerPort
            // 
            this.textBoxSocketListenerPort.Location = new System.Drawing.Point(137, 136);
            this.textBoxSocketListenerPort.Name = "textBoxSocketListenerPort";
            this.textBoxSocketListenerPort.Size = new System.Drawing.Size(58, 21);
            this.textBoxSocketListenerPort.TabIndex = 4;
            // 
            // textBoxSocketListener
            // 
            this.textBoxSocketListener.Location = new System.Drawing.Point(137, 109);
            this.textBoxSocketListener.Name = "textBoxSocketListener";
            this.textBoxSocketListener.Size = new System.Drawing.Size(58, 21);
            this.textBoxSocketListener.TabIndex = 4;
            // 
            // buttonTransferAmount2
            // 
            this.buttonTransferAmount2.Location = new System.Drawing.Point(10, 276);
            this.buttonTransferAmount2.Name = "buttonTransferAmount2";
            this.buttonTransferAmount2.Size = new System.Drawing.Size(111, 23);
            this.buttonTransferAmount2.TabIndex = 2;
            this.buttonTransferAmount2.Text = "Transfer Amount 2";
            this.buttonTransferAmount2.UseVisualStyleBackColor = true;
            this.buttonTransferAmount2.Click += new System.EventHandler(this.buttonTransferAmount2_Click);
            // 
            // buttonClose2
            // 
            this.buttonClose2.Location = new System.Drawing.Point(10, 247);
            this.buttonClose2.Name = "buttonClose2";
            this.buttonClose2.Size = new System.Drawing.Size(111, 23);
            this.buttonClose2.TabIndex = 1;
            this.buttonClose2.Text = "Close 2";
            this.buttonClose2.UseVisualStyleBackColor = true;
            this.buttonClose2.Click += new System.EventHandler(this.buttonClose2_Click);
            // 
            // buttonOpen2
            // 
            this.buttonOpen2.Location = new System.Drawing.Point(10, 218);
            this.buttonOpen2.Name = "buttonOpen2";
            this.buttonOpen2.Size = new System.Drawing.Size(111, 23);
            this.buttonOpen2.TabIndex = 0;
            this.buttonOpen2.Text = "Open 2";
            this.buttonOpen2.UseVisualStyleBackColor = true;
            this.buttonOpen2.Click += new System.EventHandler(this.buttonOpen2_Click);
            // 
            // tabPageDev
            // 
            this.tabPageDev.Controls.Add(this.button_ExitWithoutClose);
            this.tabPageDev.Controls.Add(this.groupBoxCGI);
            this.tabPageDev.Controls.Add(this.buttonTldTaTidsavbrudd);
            this.tabPageDev.Controls.Add(this.button_NewBaxiInstance);
            this.tabPageDev.Controls.Add(this.buttonOpenCloseTest);
            this.tabPageDev.Controls.Add(this.button_TermReadySwapTest);
            this.tabPageDev.Controls.Add(this.button_CloseReleaseSemaphore);
            this.tabPageDev.Controls.Add(this.button_RetainSemaphore);
            this.tabPageDev.Controls.Add(this.button_ReleaseSemaphore);
            this.tabPageDev.Controls.Add(this.button_DisposeBaxi);
            this.tabPageDev.Controls.Add(this.button_OpenWithSemaphore);
            this.tabPageDev.Controls.Add(this.button_Semaphore);
            this.tabPageDev.Controls.Add(this.button_KillBaxi);
            this.tabPageDev.Controls.Add(this.button1);
            this.tabPageDev.Controls.Add(this.button_OpenOpenCmd);
            this.tabPageDev.Location = new System.Drawing.Point(4, 22);
            this.tabPageDev.Name = "tabPageDev";
            this.tabPageDev.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDev.Size = new System.Drawing.Size(493, 363);
            this.tabPageDev.TabIndex = 1;
            this.tabPageDev.Text = "Development1";
            this.tabPageDev.UseVisualStyleBackColor = true;
            // 
            // button_ExitWithoutClose
            // 
            this.button_ExitWithoutClose.Location = new System.Drawing.Point(6, 280);
            this.button_ExitWithoutClose.Name = "button_ExitWithoutClose";
            this.button_ExitWithoutClose.Size = new System.Drawing.Size(168, 23);
            this.button_ExitWithoutClose.TabIndex = 45;
            this.button_ExitWithoutClose.Text = "Exit without Close";
            this.button_ExitWithoutClose.UseVisualStyleBackColor = true;
            this.button_ExitWithoutClose.Click += new System.EventHandler(this.button_ExitWithoutClose_Click);
            // 
            // groupBoxCGI
            // 
            this.groupBoxCGI.Controls.Add(this.numericUpDownTaDelay);
            this.groupBoxCGI.Controls.Add(this.label7);
            this.groupBoxCGI.Controls.Add(this.checkBoxSendTaAfterGciResp);
            this.groupBoxCGI.Controls.Add(this.numericUpDownGCIDelay);
            this.groupBoxCGI.Controls.Add(this.checkBoxGCI);
            this.groupBoxCGI.Controls.Add(this.label5);
            this.groupBoxCGI.Location = new System.Drawing.Point(287, 193);
            this.groupBoxCGI.Name = "groupBoxCGI";
            this.groupBoxCGI.Size = new System.Drawing.Size(200, 168);
            this.groupBoxCGI.TabIndex = 44;
            this.groupBoxCGI.TabStop = false;
            this.groupBoxCGI.Text = "GCI";
            // 
            // numericUpDownTaDelay
            // 
            this.numericUpDownTaDelay.Location = new System.Drawing.Point(68, 91);
            this.numericUpDownTaDelay.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownTaDelay.Name = "numericUpDownTaDelay";
            this.numericUpDownTaDelay.Size = new System.Drawing.Size(120, 20);
            this.numericUpDownTaDelay.TabIndex = 48;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(9, 93);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 13);
            this.label7.TabIndex = 47;
            this.label7.Text = "Delay(ms)";
            // 
            // checkBoxSendTaAfterGciResp
            // 
            this.checkBoxSendTaAfterGciResp.AutoSize = true;
            this.checkBoxSendTaAfterGciResp.Location = new System.Drawing.Point(12, 68);
            this.checkBoxSendTaAfterGciResp.Name = "checkBoxSendTaAfterGciResp";
            this.checkBoxSendTaAfterGciResp.Size = new System.Drawing.Size(164, 17);
            this.checkBoxSendTaAfterGciResp.TabIndex = 46;
            this.checkBoxSendTaAfterGciResp.Text = "Send TA after GCI Response";
            this.checkBoxSendTaAfterGciResp.UseVisualStyleBackColor = true;
            // 
            // numericUpDownGCIDelay
            // 
            this.numericUpDownGCIDelay.Location = new System.Drawing.Point(68, 42);
            this.numericUpDownGCIDelay.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownGCIDelay.Name = "numericUpDownGCIDelay";
            this.numericUpDownGCIDelay.Size = new System.Drawing.Size(120, 20);
            this.numericUpDownGCIDelay.TabIndex = 45;
            this.numericUpDownGCIDelay.ValueChanged += new System.EventHandler(this.numericUpDownGCIDelay_ValueChanged);
            // 
            // checkBoxGCI
            // 
            this.checkBoxGCI.AutoSize = true;
            this.checkBoxGCI.Location = new System.Drawing.Point(12, 19);
            this.checkBoxGCI.Name = "checkBoxGCI";
            this.checkBoxGCI.Size = new System.Drawing.Size(171, 17);
            this.checkBoxGCI.TabIndex = 44;
            this.checkBoxGCI.Text = "GetCustInfo after Card inserted";
            this.checkBoxGCI.UseVisualStyleBackColor = true;
            this.checkBoxGCI.CheckedChanged += new System.EventHandler(this.checkBoxGCI_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 44);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 13);
            this.label5.TabIndex = 43;
            this.label5.Text = "Delay(ms)";
            // 
            // buttonTldTaTidsavbrudd
            // 
            this.buttonTldTaTidsavbrudd.Location = new System.Drawing.Point(323, 16);
            this.buttonTldTaTidsavbrudd.Name = "buttonTldTaTidsavbrudd";
            this.buttonTldTaTidsavbrudd.Size = new System.Drawing.Size(147, 23);
            this.buttonTldTaTidsavbrudd.TabIndex = 41;
            this.buttonTldTaTidsavbrudd.Text = "TLD-TA-Tidsavbrudd";
            this.buttonTldTaTidsavbrudd.UseVisualStyleBackColor = true;
            this.buttonTldTaTidsavbrudd.Click += new System.EventHandler(this.buttonTldTaTidsavbrudd_Click);
            // 
            // button_NewBaxiInstance
            // 
            this.button_NewBaxiInstance.Location = new System.Drawing.Point(6, 77);
            this.button_NewBaxiInstance.Name = "button_NewBaxiInstance";
            this.button_NewBaxiInstance.Size = new System.Drawing.Size(168, 23);
            this.button_NewBaxiInstance.TabIndex = 23;
            this.button_NewBaxiInstance.Text = "New Baxi instance";
            this.button_NewBaxiInstance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_NewBaxiInstance.Click += new System.EventHandler(this.button_NewBaxiInstance_Click);
            // 
            // buttonOpenCloseTest
            // 
            this.buttonOpenCloseTest.Location = new System.Drawing.Point(323, 48);
            this.buttonOpenCloseTest.Name = "buttonOpenCloseTest";
            this.buttonOpenCloseTest.Size = new System.Drawing.Size(147, 23);
            this.buttonOpenCloseTest.TabIndex = 26;
            this.buttonOpenCloseTest.Text = "OpenCloseTest";
            this.buttonOpenCloseTest.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonOpenCloseTest.Click += new System.EventHandler(this.buttonOpenCloseTest_Click);
            // 
            // button_TermReadySwapTest
            // 
            this.button_TermReadySwapTest.Location = new System.Drawing.Point(323, 106);
            this.button_TermReadySwapTest.Name = "button_TermReadySwapTest";
            this.button_TermReadySwapTest.Size = new System.Drawing.Size(147, 23);
            this.button_TermReadySwapTest.TabIndex = 39;
            this.button_TermReadySwapTest.Text = "Term Ready swap test";
            this.button_TermReadySwapTest.UseVisualStyleBackColor = true;
            this.button_TermReadySwapTest.Click += new System.EventHandler(this.button_TermReadySwapTest_Click);
            // 
            // button_CloseReleaseSemaphore
            // 
            this.button_CloseReleaseSemaphore.Location = new System.Drawing.Point(6, 193);
            this.button_CloseReleaseSemaphore.Name = "button_CloseReleaseSemaphore";
            this.button_CloseReleaseSemaphore.Size = new System.Drawing.Size(168, 23);
            this.button_CloseReleaseSemaphore.TabIndex = 30;
            this.button_CloseReleaseSemaphore.Text = "Close then release Semaphore";
            this.button_CloseReleaseSemaphore.UseVisualStyleBackColor = true;
            this.button_CloseReleaseSemaphore.Click += new System.EventHandler(this.button_CloseReleaseSemaphore_Click);
            // 
            // button_RetainSemaphore
            // 
            this.button_RetainSemaphore.Location = new System.Drawing.Point(6, 135);
            this.button_RetainSemaphore.Name = "button_RetainSemaphore";
            this.button_RetainSemaphore.Size = new System.Drawing.Size(168, 23);
            this.button_RetainSemaphore.TabIndex = 29;
            this.button_RetainSemaphore.Text = "Retain Semaphore";
            this.button_RetainSemaphore.UseVisualStyleBackColor = true;
            this.button_RetainSemaphore.Click += new System.EventHandler(this.button_RetainSemaphore_Click);
            // 
            // button_ReleaseSemaphore
            // 
            this.button_ReleaseSemaphore.Location = new System.Drawing.Point(6, 164);
            this.button_ReleaseSemaphore.Name = "button_ReleaseSemaphore";
            this.button_ReleaseSemaphore.Size = new System.Drawing.Size(168, 23);
            this.button_ReleaseSemaphore.TabIndex = 27;
            this.button_ReleaseSemaphore.Text = "Release Semaphore";
            this.button_ReleaseSemaphore.UseVisualStyleBackColor = true;
            this.button_ReleaseSemaphore.Click += new System.EventHandler(this.button_ReleaseSemaphore_Click);
            // 
            // button_DisposeBaxi
            // 
            this.button_DisposeBaxi.Location = new System.Drawing.Point(6, 48);
            this.button_DisposeBaxi.Name = "button_DisposeBaxi";
            this.button_DisposeBaxi.Size = new System.Drawing.Size(168, 23);
            this.button_DisposeBaxi.TabIndex = 22;
            this.button_DisposeBaxi.Text = "Dispose Baxi instance";
            this.button_DisposeBaxi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_DisposeBaxi.Click += new System.EventHandler(this.button_DisposeBaxi_Click);
            // 
            // button_OpenWithSemaphore
            // 
            this.button_OpenWithSemaphore.Location = new System.Drawing.Point(6, 222);
            this.button_OpenWithSemaphore.Name = "button_OpenWithSemaphore";
            this.button_OpenWithSemaphore.Size = new System.Drawing.Size(168, 23);
            this.button_OpenWithSemaphore.TabIndex = 28;
            this.button_OpenWithSemaphore.Text = "Open after get Semaphore";
            this.button_OpenWithSemaphore.UseVisualStyleBackColor = true;
            this.button_OpenWithSemaphore.Click += new System.EventHandler(this.button_OpenWithSemaphore_Click);
            // 
            // button_Semaphore
            // 
            this.button_Semaphore.Location = new System.Drawing.Point(6, 106);
            this.button_Semaphore.Name = "button_Semaphore";
            this.button_Semaphore.Size = new System.Drawing.Size(168, 23);
            this.button_Semaphore.TabIndex = 26;
            this.button_Semaphore.Text = "Create Semaphore";
            this.button_Semaphore.UseVisualStyleBackColor = true;
            this.button_Semaphore.Click += new System.EventHandler(this.button_Semaphore_Click);
            // 
            // button_KillBaxi
            // 
            this.button_KillBaxi.Location = new System.Drawing.Point(6, 16);
            this.button_KillBaxi.Name = "button_KillBaxi";
            this.button_KillBaxi.Size = new System.Drawing.Size(168, 23);
            this.button_KillBaxi.TabIndex = 21;
            this.button_KillBaxi.Text = "Kill Baxi instance";
            this.button_KillBaxi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_KillBaxi.Click += new System.EventHandler(this.button_KillBaxi_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(323, 77);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(147, 23);
            this.button1.TabIndex = 38;
            this.button1.Text = "Open then BiB new cust";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_OpenOpenCmd
            // 
            this.button_OpenOpenCmd.Location = new System.Drawing.Point(6, 251);
            this.button_OpenOpenCmd.Name = "button_OpenOpenCmd";
            this.button_OpenOpenCmd.Size = new System.Drawing.Size(168, 23);
            this.button_OpenOpenCmd.TabIndex = 37;
            this.button_OpenOpenCmd.Text = "Open Open Cmd";
            this.button_OpenOpenCmd.UseVisualStyleBackColor = true;
            this.button_OpenOpenCmd.Click += new System.EventHandler(this.button_OpenOpenCmd_Click);
            // 
            // button_SendTransferCardData
            // 
            this.button_SendTransferCardData.Location = new System.Drawing.Point(8, 467);
            this.button_SendTransferCardData.Name = "button_SendTransferCardData";
            this.button_SendTransferCardData.Size = new System.Drawing.Size(104, 23);
            this.button_SendTransferCardData.TabIndex = 19;
            this.button_SendTransferCardData.Text = "TransferCardData";
            this.button_SendTransferCardData.UseVisualStyleBackColor = true;
            this.button_SendTransferCardData.Click += new System.EventHandler(this.button_SendTransferCardData_Click);
            // 
            // textBoxTransferCardData
            // 
            this.textBoxTransferCardData.Location = new System.Drawing.Point(164, 470);
            this.textBoxTransferCardData.Name = "textBoxTransferCardData";
            this.textBoxTransferCardData.Size = new System.Drawing.Size(305, 20);
            this.textBoxTransferCardData.TabIndex = 20;
            this.textBoxTransferCardData.Text = "9578351002001375176=1912501";
            this.textBoxTransferCardData.TextChanged += new System.EventHandler(this.textBoxTransferCardData_TextChanged);
            // 
            // menuStripMain
            // 
            this.menuStripMain.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.manualCardDataToolStripMenuItem,
            this.legacyFunctionsToolStripMenuItem});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(985, 24);
            this.menuStripMain.TabIndex = 17;
            this.menuStripMain.Text = "menuStrip1";
            // 
            // manualCardDataToolStripMenuItem
            // 
            this.manualCardDataToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setPropertyToolStripMenuItem,
            this.setDefaultPropertiesToolStripMenuItem,
            this.readPropertiesToolStripMenuItem,
            this.readRPropertiesToolStripMenuItem});
            this.manualCardDataToolStripMenuItem.Name = "manualCardDataToolStripMenuItem";
            this.manualCardDataToolStripMenuItem.Size = new System.Drawing.Size(72, 20);
            this.manualCardDataToolStripMenuItem.Text = "Properties";
            // 
            // setPropertyToolStripMenuItem
            // 
            this.setPropertyToolStripMenuItem.Name = "setPropertyToolStripMenuItem";
            this.setPropertyToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.setPropertyToolStripMenuItem.Text = "Set Property";
            this.setPropertyToolStripMenuItem.Click += new System.EventHandler(this.setPropertyToolStripMenuItem_Click);
            // 
            // setDefaultPropertiesToolStripMenuItem
            // 
            this.setDefaultPropertiesToolStripMenuItem.Name = "setDefaultPropertiesToolStripMenuItem";
            this.setDefaultPropertiesToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.setDefaultPropertiesToolStripMenuItem.Text = "Set default Properties";
            this.setDefaultPropertiesToolStripMenuItem.Click += new System.EventHandler(this.setDefaultPropertiesToolStripMenuItem_Click);
            // 
            // readPropertiesToolStripMenuItem
            // 
            this.readPropertiesToolStripMenuItem.Name = "readPropertiesToolStripMenuItem";
            this.readPropertiesToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.readPropertiesToolStripMenuItem.Text = "Read W properties";
            this.readPropertiesToolStripMenuItem.Click += new System.EventHandler(this.readPropertiesToolStripMenuItem_Click);
            // 
            // readRPropertiesToolStripMenuItem
            // 
            this.readRPropertiesToolStripMenuItem.Name = "readRPropertiesToolStripMenuItem";
            this.readRPropertiesToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.readRPropertiesToolStripMenuItem.Text = "Read R properties";
            this.readRPropertiesToolStripMenuItem.Click += new System.EventHandler(this.readRPropertiesToolStripMenuItem_Click);
            // 
            // legacyFunctionsToolStripMenuItem
            // 
            this.legacyFunctionsToolStripMenuItem.Name = "legacyFunctionsToolStripMenuItem";
            this.legacyFunctionsToolStripMenuItem.Size = new System.Drawing.Size(109, 20);
            this.legacyFunctionsToolStripMenuItem.Text = "Legacy functions";
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Location = new System.Drawing.Point(0, 708);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(985, 22);
            this.statusStrip1.TabIndex = 18;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // label_CardData
            // 
            this.label_CardData.Location = new System.Drawing.Point(171, 451);
            this.label_CardData.Name = "label_CardData";
            this.label_CardData.Size = new System.Drawing.Size(324, 16);
            this.label_CardData.TabIndex = 21;
            this.label_CardData.Text = "Card data excluding start sentinel, end sentinel and LRC";
            // 
            // textBox_Track
            // 
            this.textBox_Track.Location = new System.Drawing.Point(129, 470);
            this.textBox_Track.Name = "textBox_Track";
            this.textBox_Track.Size = new System.Drawing.Size(29, 20);
            this.textBox_Track.TabIndex = 22;
            this.textBox_Track.Text = "32";
            // 
            // label_Origin
            // 
            this.label_Origin.AutoSize = true;
            this.label_Origin.Location = new System.Drawing.Point(122, 451);
            this.label_Origin.Name = "label_Origin";
            this.label_Origin.Size = new System.Drawing.Size(34, 13);
            this.label_Origin.TabIndex = 23;
            this.label_Origin.Text = "Origin";
            // 
            // button_ClearLMResultData
            // 
            this.button_ClearLMResultData.Location = new System.Drawing.Point(438, 497);
            this.button_ClearLMResultData.Name = "button_ClearLMResultData";
            this.button_ClearLMResultData.Size = new System.Drawing.Size(75, 23);
            this.button_ClearLMResultData.TabIndex = 22;
            this.button_ClearLMResultData.Text = "Clear";
            this.button_ClearLMResultData.UseVisualStyleBackColor = true;
            this.button_ClearLMResultData.Click += new System.EventHandler(this.button_ClearLMResultData_Click);
            // 
            // button_ClearDisplayText
            // 
            this.button_ClearDisplayText.Location = new System.Drawing.Point(921, 33);
            this.button_ClearDisplayText.Name = "button_ClearDisplayText";
            this.button_ClearDisplayText.Size = new System.Drawing.Size(75, 23);
            this.button_ClearDisplayText.TabIndex = 23;
            this.button_ClearDisplayText.Text = "Clear";
            this.button_ClearDisplayText.UseVisualStyleBackColor = true;
            this.button_ClearDisplayText.Click += new System.EventHandler(this.button_ClearDisplayText_Click);
            // 
            // button_ClearPrintText
            // 
            this.button_ClearPrintText.Location = new System.Drawing.Point(924, 218);
            this.button_ClearPrintText.Name = "button_ClearPrintText";
            this.button_ClearPrintText.Size = new System.Drawing.Size(75, 23);
            this.button_ClearPrintText.TabIndex = 24;
            this.button_ClearPrintText.Text = "Clear";
            this.button_ClearPrintText.UseVisualStyleBackColor = true;
            this.button_ClearPrintText.Click += new System.EventHandler(this.button_ClearPrintText_Click);
            // 
            // progressBarAppTimeout
            // 
            this.progressBarAppTimeout.Enabled = false;
            this.progressBarAppTimeout.Location = new System.Drawing.Point(118, 494);
            this.progressBarAppTimeout.Name = "progressBarAppTimeout";
            this.progressBarAppTimeout.Size = new System.Drawing.Size(314, 23);
            this.progressBarAppTimeout.TabIndex = 25;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // Form1
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(985, 730);
            this.Controls.Add(this.progressBarAppTimeout);
            this.Controls.Add(this.button_ClearPrintText);
            this.Controls.Add(this.button_ClearDisplayText);
            this.Controls.Add(this.button_ClearLMResultData);
            this.Controls.Add(this.label_Origin);
            this.Controls.Add(this.textBox_Track);
            this.Controls.Add(this.label_CardData);
            this.Controls.Add(this.textBoxTransferCardData);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.richTextBoxLocalModeResultData);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.richTextBoxPrintText);
            this.Controls.Add(this.richTextBoxDisplayText);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.menuStripMain);
            this.Controls.Add(this.button_SendTransferCardData);
            this.Name = "Form1";
            this.Text = "BaxitTestGUI for BAXI.net";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.panel1.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tabPageBasic.ResumeLayout(false);
            this.tabPageBasic.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPageDev.ResumeLayout(false);
            this.groupBoxCGI.ResumeLayout(false);
            this.groupBoxCGI.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTaDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGCIDelay)).EndInit();
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread, and the COM errors
        /// caught elsewhere also come from this apartment.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }

        /// <summary>
        /// Each event below has a matching private delegate type, so Invoke can call the Add method
        /// with a boxed argument array.
        /// </summary>
        private delegate void AddTerminalReadyDelegate(Form1 f);

        /// <summary>
        /// Control.Invoke is synchronous: the thread that raised the event waits until
        /// AddTerminalReady has finished on the UI thread.
        /// </summary>
        private void Baxi_OnTerminalReady(object sender, TerminalReadyEventArgs args)
        {
            if (InvokeRequired)
            {
                object[] o = { this };
                Invoke(new AddTerminalReadyDelegate(AddTerminalReady), o);
            }
            else
            {
                AddTerminalReady(this);
            }
        }

        /// <summary>
        /// Turns the indicator green; ResetTextBoxes turns it back to salmon. While the open/close
        /// test runs and the TerminalReady property reads 1, each ready event starts the next
        /// cycle.
        /// </summary>
        private void AddTerminalReady(Form1 form1)
        {
            textBoxTerminalReady.BackColor = Color.Green;
            richTextBoxLocalModeResultData.AppendText("Terminal Ready event received.\n");
            if (this.GetIntProperty(baxiDll, "TerminalReady") == 1 && this._openCloseCounter != -1)
            {
                this.openCloseTest(ref this._openCloseCounter);
            }
        }

        private delegate void AddActivateBTCompanionDelegate(Form1 f, bool sucess, string resultData);

        /// <summary>
        /// Only resultData is displayed; the success flag is passed along but not shown.
        /// </summary>
        private void Baxi_OnBTCompanionActivation(object sender, ActivateBTCompanionEventArgs args)
        {
            if (InvokeRequired)
            {
                object[] o = { this, args.sucess, args.resultData };
                Invoke(new AddActivateBTCompanionDelegate(BTCompanionActivationResultText), o);
            }
            else
            {
                BTCompanionActivationResultText(this, args.sucess, args.resultData);
            }
        }

        private void BTCompanionActivationResultText(Form1 form1, bool sucess, string resultData)
        {
            richTextBoxLocalModeResultData.AppendText(resultData + "\n");
            // Refresh repaints at once, so the text appears even if the UI thread goes on to
            // block.
            richTextBoxLocalModeResultData.Refresh();
        }

        private void Baxi_OnBankModeTransactionStatus(object sender, BankModeTransactionStatusEventArgs e)
        {
            if (InvokeRequired)
            {
            }
            else
            {
            }
        }

        private delegate void AddDisplayTextDelegate(Form1 f, int sourceID, int displayID, string displayText);

        /// <summary>
        /// The three event fields are copied into the argument array before marshalling, so the UI
        /// thread gets plain values rather than the args object.
        /// </summary>
        private void Baxi_OnDisplayText(object sender, DisplayTextEventArgs e)
        {
            if (InvokeRequired)
            {
                object[] o = { this, e.DisplaytextSourceID, e.DisplaytextID, e.DisplayText };
                Invoke(new AddDisplayTextDelegate(AddDisplayText), o);
            }
            else
            {
                AddDisplayText(this, e.DisplaytextSourceID, e.DisplaytextID, e.DisplayText);
            }
        }

        /// <summary>
        /// Each line is prefixed with the source and text ids; source 1, id 5 and text Insert card
        /// give (1,5) Insert card. Any display text also closes a visible PIN bypass dialog.
        /// </summary>
        private void AddDisplayText(Form1 form1, int sourceID, int displayID, string displayText)
        {
            richTextBoxDisplayText.AppendText("(" + sourceID.ToString() + "," + displayID.ToString() + ") " + displayText + "\n");
            if (_pinByPassForm != null && _pinByPassForm.Visible)
            {
                _pinByPassForm.Close();
                _pinByPassForm.Dispose();
            }
        }

        private delegate void AddPrintTextDelegate(Form1 f, string printText);

        private void Baxi_OnPrinterText(object sender, PrintTextEventArgs args)
        {
            if (InvokeRequired)
            {
                object[] o = { this, args.PrintText };
                Invoke(new AddPrintTextDelegate(AddPrintText), o);
            }
            else
            {
                AddPrintText(this, args.PrintText);
            }
        }

        private void AddPrintText(Form1 form1, string printerText)
        {
            richTextBoxPrintText.AppendText(printerText + "\n");
        }

        private delegate void AddLMResultDelegate(Form1 f, LocalModeEventArgs args);

        /// <summary>
        /// The whole args object is marshalled, since AddLMResult prints nearly all of its fields.
        /// </summary>
        private void Baxi_OnLocalMode(object sender, LocalModeEventArgs args)
        {
            if (InvokeRequired)
            {
                object[] o = { this, args };
                Invoke(new AddLMResultDelegate(AddLMResult), o);
            }
            else
            {
                AddLMResult(this, args);
            }
        }

        private delegate void AddLastFinancialResultDelegate(Form1 f, LastFinancialResultEventArgs args);

        private void Baxi_OnLastFinancialResult(object sender, LastFinancialResultEventArgs args)
        {
            if (InvokeRequired)
            {
                object[] o = { this, args };
                Invoke(new AddLastFinancialResultDelegate(AddLastFinancialResult), o);
            }
            else
            {
                AddLastFinancialResult(this, args);
            }
        }

        /// <summary>
        /// Total operation time is finish minus start. With start at 10:00:00.0 and the result at
        /// 10:00:12.5 it prints 00:00:12.5000000; if start was never set, it counts from
        /// DateTime.MinValue.
        /// </summary>
        private void AddLMResult(Form1 form1, LocalModeEventArgs args)
        {
            finish = DateTime.Now;
            form1.richTextBoxLocalModeResultData.AppendText("AddLMResult()\n");
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("Total operation time: {0}\n", finish.Subtract(start)));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("LocalModeResultData: {0}\n", args.LocalModeResultData));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   Result: {0}\n", args.Result));
            // X2 prints the value as two uppercase hex digits, so 10 becomes 0x0A; d2 on the next
            // line pads the issuer id, so 3 becomes 03.
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   AccumulatorUpdate: 0x{0:X2}\n", args.AccumulatorUpdate));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   IssuerId: {0:d2}\n", args.IssuerId));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   CardData: {0}\n", args.TruncatedPan));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   Timestamp: {0}\n", args.Timestamp));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   VerificationMethod: {0}\n", args.VerificationMethod));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   SessionNumber: {0}\n", args.SessionNumber));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   StanAuth: {0}\n", args.StanAuth));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   SequenceNumber: {0}\n", args.SequenceNumber));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   TotalAmount: {0}\n", args.TotalAmount));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   RejectionSource: {0}\n", args.RejectionSource));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   RejectionReason: {0}\n", args.RejectionReason));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   TipAmount: {0}\n", args.TipAmount));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   SurchargeAmount: {0}\n", args.SurchargeAmount));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   terminalID: {0}\n", args.TerminalID));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   acquirerMerchantID: {0}\n", args.AcquirerMerchantID));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   cardIssuerName: {0}\n", args.CardIssuerName));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   responseCode: {0}\n", args.ResponseCode));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   TCC: {0}\n", args.TCC));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   AID: {0}\n", args.AID));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   TVR: {0}\n", args.TVR));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   TSI: {0}\n", args.TSI));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   ATC: {0}\n", args.ATC));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   AED: {0}\n", args.AED));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   IAC: {0}\n", args.IAC));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   OrganisationNumber: {0}\n", args.OrganisationNumber));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   BankAgent : {0}\n", args.BankAgent));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   EncryptedPAN : {0}\n", args.EncryptedPAN));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   AccountType : {0}\n", args.AccountType));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   OptionalData : {0}\n", args.OptionalData));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   XZ Counter : {0}\n", args.XZCounter));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   TransactionType : {0}\n", args.TransactionType));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   PAR : {0}\n", args.PAR));
            // Counterpart of AddTerminalReady. When the TerminalReady property is 0, the
            // open/close test advances on each local-mode result instead of on a ready event.
            if (this.GetIntProperty(baxiDll, "TerminalReady") == 0 && this._openCloseCounter != -1)
            {
                this.openCloseTest(ref this._openCloseCounter);
            }
        }

        /// <summary>
        /// Prints the same fields as AddLMResult, without XZCounter. It neither stamps timing nor
        /// advances the open/close test.
        /// </summary>
        private void AddLastFinancialResult(Form1 form1, LastFinancialResultEventArgs args)
        {
            form1.richTextBoxLocalModeResultData.AppendText("AddLastFinancialResult()\n");
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("ResultData: {0}\n", args.ResultData));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   Result: {0}\n", args.Result));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   AccumulatorUpdate: 0x{0:X2}\n", args.AccumulatorUpdate));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   IssuerId: {0:d2}\n", args.IssuerId));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   CardData: {0}\n", args.TruncatedPan));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   Timestamp: {0}\n", args.Timestamp));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   VerificationMethod: {0}\n", args.VerificationMethod));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   SessionNumber: {0}\n", args.SessionNumber));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   StanAuth: {0}\n", args.StanAuth));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   SequenceNumber: {0}\n", args.SequenceNumber));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   TotalAmount: {0}\n", args.TotalAmount));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   RejectionSource: {0}\n", args.RejectionSource));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   RejectionReason: {0}\n", args.RejectionReason));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   TipAmount: {0}\n", args.TipAmount));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   SurchargeAmount: {0}\n", args.SurchargeAmount));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   terminalID: {0}\n", args.TerminalID));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   acquirerMerchantID: {0}\n", args.AcquirerMerchantID));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   cardIssuerName: {0}\n", args.CardIssuerName));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   responseCode: {0}\n", args.ResponseCode));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   TCC: {0}\n", args.TCC));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   AID: {0}\n", args.AID));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   TVR: {0}\n", args.TVR));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   TSI: {0}\n", args.TSI));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   ATC: {0}\n", args.ATC));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   AED: {0}\n", args.AED));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   IAC: {0}\n", args.IAC));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   OrganisationNumber: {0}\n", args.OrganisationNumber));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   BankAgent: {0}\n", args.BankAgent));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   EncryptedPAN : {0}\n", args.EncryptedPAN));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   AccountType : {0}\n", args.AccountType));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   OptionalData : {0}\n", args.OptionalData));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   TransactionType : {0}\n", args.TransactionType));
            form1.richTextBoxLocalModeResultData.AppendText(string.Format("   PAR : {0}\n", args.PAR));
        }

        private delegate void AddErrorDelegate(Form1 f, int errorCode, string errorString);

        private void Baxi_OnError(object sender, BaxiErrorEventArgs args)
        {
            if (InvokeRequired)
            {
                object[] o = { this, args.ErrorCode, args.ErrorString };
                Invoke(new AddErrorDelegate(AddError), o);
            }
            else
            {
                AddError(this, args.ErrorCode, args.ErrorString);
            }
        }

        /// <summary>
        /// The numeric code goes to the ErrorCode box, and code and text to the response log. A
        /// visible PIN bypass dialog is closed, as on display text.
        /// </summary>
        private void AddError(Form1 form1, int errorCode, string errorString)
        {
            form1.textBoxErrorCode.Text = errorCode.ToString();

            form1.richTextBoxLocalModeResultData.AppendText("Error : " + errorCode.ToString() + " " + errorString + "\n");
            if (_pinByPassForm != null && _pinByPassForm.Visible)
            {
                _pinByPassForm.Close();
                _pinByPassForm.Dispose();
            }
        }

        private delegate void AddStdRespDataDelegate(Form1 f, string respCode);
        /// <summary>
        /// The response string is appended as it arrives, with no parsing.
        /// </summary>
        private void AddStdRspData(Form1 form1, string respCode)
        {
            form1.richTextBoxLocalModeResultData.AppendText("AddStdRspData = " + respCode + "\n");
        }

        private void Baxi_OnStdRsp(object sender, StdRspReceivedArgs args)
        {
            if (InvokeRequired)
            {
                object[] o = { this, args.Response };
                Invoke(new AddStdRespDataDelegate(AddStdRspData), o);
            }
            else
            {
                AddStdRspData(this, args.Response);
            }
        }

        private delegate void AddTLDReceivedDelegate(Form1 f, string receivedTLD);
        /// <summary>
        /// ASCII decoding happens on the raising thread before marshalling. Bytes above 0x7F become
        /// question marks, and the shown text is TldType, a colon and a space, then the data.
        /// </summary>
        private void Baxi_OnTLDReceived(object sender, TLDReceivedArgs args)
        {
            String receivedTLD = Encoding.ASCII.GetString(args.TldData, 0, args.TldData.Length);
            if (InvokeRequired)
            {
                object[] o = { this, (args.TldType + ": " + receivedTLD) };
                Invoke(new AddTLDReceivedDelegate(AddTldData), o);
            }
            else
            {
                AddTldData(this, (args.TldType + ": " + receivedTLD));
            }

            // Runs after the text is shown, still on the thread that raised the event. The flag is
            // cleared first so only one delayed transfer follows each armed test.
            if (stopwatchTimerShouldStart)
            {
                stopwatchTimerShouldStart = false;

                // Blocks the raising thread for 103000 ms, which is 103 seconds, before the
                // transfer. If the event was raised on the UI thread, the window freezes for that
                // time.
                Thread.Sleep(103000);

                // Fixed transfer: Amount1 2800, the other amounts 0, operator id 0880, all three
                // type codes the character 0, and empty text fields.
                TransferAmountArgs taArgs = new TransferAmountArgs();

                taArgs.Amount1 = 2800;
                taArgs.Amount2 = 0;
                taArgs.Amount3 = 0;
                taArgs.ArticleDetails = "";
                taArgs.AuthCode = "";
                taArgs.HostData = "";
                taArgs.OperID = "0880";
                taArgs.PaymentConditionCode = "";
                taArgs.Type1 = (byte)'0';
                taArgs.Type2 = (byte)'0';
                taArgs.Type3 = (byte)'0';

                // The call runs on the raising thread; only the result display below is
                // marshalled.
                int result = TransferAmount(baxiDll, taArgs);
                // The result boxes belong to the UI thread, so they are updated there.
                Invoke(new Action(() => CheckMethodRejected(baxiDll, result)));
            }
        }

        /// <summary>
        /// Splits on the two control characters and on space. Because the text starts with the TLD
        /// type and a colon, index 0 is that prefix and the fields start at index 1; for example
        /// RSP: a&lt;1F&gt;b&lt;1F&gt;c&lt;1E&gt; gives RSP:, a, b, c and an empty last entry.
        /// </summary>
        private void AddTldData(Form1 form1, String receivedTld)
        {
            char[] delimiter = { (char)0x1e, (char)0x1f, ' ' };
            var tldDataArray = receivedTld.Split(delimiter);
            form1.richTextBoxLocalModeResultData.AppendText("TLD " + receivedTld + "\n");
            // The GCI test fires only on the exact field values 1013, 0001 and 1 at indexes 1 to
            // 3. A message with fewer entries throws IndexOutOfRangeException here while the test
            // is on.
            if (this.IsGetCustInfoAfterCardInsertTestOn && tldDataArray[1] == "1013" && tldDataArray[2] == "0001" && tldDataArray[3] == "1")
            {
                // Reuses the TLD field last entered in the Send TLD dialog as the body of the
                // customer-info request.
                byte[] custInfoFields = formSendTld.GetTLDField();
                SendTldArgs tldCustInfoReqArgs = new SendTldArgs();

                tldCustInfoReqArgs.TldType = "REQ";
                tldCustInfoReqArgs.TldField = custInfoFields;
                // This runs on the UI thread, so a delay of up to 1000 ms freezes the window
                // before the request goes out.
                if (this.IsGetCustInfoAfterCardInsertTestOnDelayInmS > 0)
                {
                    Thread.Sleep(IsGetCustInfoAfterCardInsertTestOnDelayInmS);
                }
                SendTLD(baxiDll, tldCustInfoReqArgs);
            }
            else if (checkBoxSendTaAfterGciResp.Checked && tldDataArray[1] == "2000")
            {
                // Rebuilds the transfer from the values last entered in the TransferAmount dialog.
                // Unlike the button handler, OptionalData is not copied.
                TransferAmountArgs transferAmountArgs = new TransferAmountArgs();
                transferAmountArgs.OperID = formTransferAmount.GetOperID();
                transferAmountArgs.Type1 = formTransferAmount.GetType1Code();
                transferAmountArgs.Amount1 = formTransferAmount.GetAmount1();
                transferAmountArgs.Type2 = formTransferAmount.GetType2Code();
                transferAmountArgs.Amount2 = formTransferAmount.GetAmount2();
                transferAmountArgs.Type3 = formTransferAmount.GetType3Code();
                transferAmountArgs.Amount3 = formTransferAmount.GetAmount3();
                transferAmountArgs.HostData = formTransferAmount.GetHostData();
                transferAmountArgs.ArticleDetails = formTransferAmount.GetArticleDetails();
                transferAmountArgs.PaymentConditionCode = formTransferAmount.GetPCC();
                transferAmountArgs.AuthCode = formTransferAmount.GetAuthCode();

                // The numeric control is limited to 0 through 1000, so the decimal always fits in
                // an int.
                Int32 taDelayInms = Convert.ToInt32(numericUpDownTaDelay.Value);
                if (taDelayInms > 0)
                {
                    Thread.Sleep(taDelayInms);
                }
                int result = TransferAmount(baxiDll, transferAmountArgs);
                CheckMethodRejected(baxiDll, result);
            }
        }

        private delegate void AddJsonReceivedDelegate(Form1 f, string receivedJson);
        /// <summary>
        /// Only the JSON string is passed to the UI thread, not the args object.
        /// </summary>
        private void Baxi_OnJsonReceived(object sender, JsonReceivedArgs args)
        {
            string receivedJson = args.JsonString;
            if (InvokeRequired)
            {
                object[] o = { this, receivedJson };
                Invoke(new AddJsonReceivedDelegate(AddJsonData), o);
            }
            else
            {
                AddJsonData(this, receivedJson);
            }

        }
        private void AddJsonData(Form1 form1, String receivedJson)
        {
            form1.richTextBoxLocalModeResultData.AppendText("Json: " + receivedJson + "\n");

            // Lower-cases the text and looks for both quoted tokens, so any capitalisation of
            // confirm and pin bypass? opens the dialog.
            if (receivedJson.ToLower().Contains("\"confirm\"") && receivedJson.ToLower().Contains("\"pin bypass?\""))
            {
                // A new non-modal dialog is created each time and bound to the primary instance.
                // The previous reference is replaced without being closed here.
                _pinByPassForm = new PinByPassDialogForm(baxiDll);
                _pinByPassForm.Visible = true;
                _pinByPassForm.Show();
            }
        }

        private delegate void AddBarcodeReceivedDelegate(Form1 f, string receivedJson);
        /// <summary>
        /// The barcode text is passed through unchanged and logged with a BarcodeJson prefix.
        /// </summary>
        private void Baxi_OnBarCodeReceived(object sender, BarcodeReaderEventArgs args)
        {
            string receivedBarcodeData = args.BarcodeText;
            if (InvokeRequired)
            {
                object[] o = { this, receivedBarcodeData };
                Invoke(new AddBarcodeReceivedDelegate(AddBarcodeData), o);
            }
            else
            {
                AddBarcodeData(this, receivedBarcodeData);
            }
        }
        private void AddBarcodeData(Form1 form1, String receivedBarcodeJson)
        {
            form1.richTextBoxLocalModeResultData.AppendText("BarcodeJson: " + receivedBarcodeJson + "\n");
        }

        /// <summary>
        /// _isClosing is raised only around Close, so an application-exit callback fired during
        /// that call returns instead of closing again and ending the process.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            ResetTextBoxes();
            _isClosing = true;
            int result = Close(baxiDll);
            _isClosing = false;
            CheckMethodRejected(baxiDll, result);
        }

        /// <summary>
        /// result starts at 0, so a COM error from Open, which reflection wraps in
        /// TargetInvocationException, leaves 0. Any other exception propagates.
        /// </summary>
        private void buttonOpen_Click(object sender, EventArgs e)
        {
            ResetTextBoxes();
            int result = 0;
            try
            {
                result = Open(baxiDll);
            }
            catch (TargetInvocationException tEx) when (tEx.InnerException is COMException)
            {
            }

            // CheckMethodRejected writes the code and, for anything but 1, the reject text. The
            // branch below then replaces the result text, with Open Failed 0 on failure.
            CheckMethodRejected(baxiDll, result);
            if (result == 0)
            {
                textBoxResult.Text = "Open Failed " + result;
            }
            else
            {
                textBoxResult.Text = result.ToString();
            }
        }

        /// <summary>
        /// The output boxes are cleared only after OK, so cancelling keeps the previous output on
        /// screen.
        /// </summary>
        private void buttonTransferAmount_Click(object sender, EventArgs e)
        {
            formTransferAmount.TransferAmountVersion = 2;
            if (formTransferAmount.ShowDialog(this) == DialogResult.OK)
            {
                ResetTextBoxes();
                Console.WriteLine("Transfer Amount V3");
                TransferAmountArgs transferAmountArgs = new TransferAmountArgs();
                transferAmountArgs.OperID = this.formTransferAmount.GetOperID();
                transferAmountArgs.Type1 = formTransferAmount.GetType1Code();
                transferAmountArgs.Amount1 = formTransferAmount.GetAmount1();
                transferAmountArgs.Type2 = formTransferAmount.GetType2Code();
                transferAmountArgs.Amount2 = formTransferAmount.GetAmount2();
                transferAmountArgs.Type3 = formTransferAmount.GetType3Code();
                transferAmountArgs.Amount3 = formTransferAmount.GetAmount3();
                transferAmountArgs.HostData = formTransferAmount.GetHostData();
                transferAmountArgs.ArticleDetails = formTransferAmount.GetArticleDetails();
                transferAmountArgs.PaymentConditionCode = formTransferAmount.GetPCC();
                transferAmountArgs.AuthCode = formTransferAmount.GetAuthCode();
                transferAmountArgs.OptionalData = formTransferAmount.GetOptionalData();

                // The TransferAmount helper stamps start, so AddLMResult times this transfer.
                int result = TransferAmount(baxiDll, transferAmountArgs);
                CheckMethodRejected(baxiDll, result);
            }
        }

        /// <summary>
        /// The boxes are cleared before the dialog opens, even if it is then cancelled. start is
        /// stamped here because the Administration helper does not do it.
        /// </summary>
        private void buttonAdministration_Click(object sender, EventArgs e)
        {
            ResetTextBoxes();
            if (formAdmin.ShowDialog(this) == DialogResult.OK)
            {
                AdministrationArgs administrationArgs;
                start = DateTime.Now;
                administrationArgs = new AdministrationArgs(formAdmin.GetAdmCode(), formAdmin.GetOperID(), formAdmin.GetOptionalData());
                int result = Administration(baxiDll, administrationArgs);
                CheckMethodRejected(baxiDll, result);
            }
        }

        private void buttonGetProperty_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sends the fixed administration code 12594 with the operator id last entered in the admin
        /// dialog. It skips the dialog and does not reset the boxes.
        /// </summary>
        private void buttonAdmAvbryt_Click(object sender, EventArgs e)
        {
            AdministrationArgs administrationArgs;
            administrationArgs = new AdministrationArgs(12594, formAdmin.GetOperID());
            int result = Administration(baxiDll, administrationArgs);
            CheckMethodRejected(baxiDll, result);
        }

        /// <summary>
        /// Same as the Adm Avbryt button, but with the fixed code 12593.
        /// </summary>
        private void button_AdmReady_Click(object sender, EventArgs e)
        {
            AdministrationArgs administrationArgs;
            administrationArgs = new AdministrationArgs(12593, formAdmin.GetOperID());
            int result = Administration(baxiDll, administrationArgs);
            CheckMethodRejected(baxiDll, result);
        }

        private void button_GetEncryptedCardData_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Maps top-row digit keys, not the numeric keypad, and J to button clicks. PerformClick
        /// runs each button's own handler, including its dialog.
        /// </summary>
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.D1: { buttonOpen.PerformClick(); break; }
                case Keys.D2: { buttonClose.PerformClick(); break; }
                case Keys.D3: { buttonAdministration.PerformClick(); break; }
                case Keys.D5: { buttonTransferAmount.PerformClick(); break; }
                case Keys.D7: { buttonAdmAvbryt.PerformClick(); break; }
                case Keys.D9: { button_AdmReady.PerformClick(); break; }
                case Keys.J: { buttonSendJson.PerformClick(); break; }
            }
        }

        /// <summary>
        /// The Origin box is read as hexadecimal, so 1F gives 31 and G1 fails. On failure the text
        /// is selected and an error icon is shown next to it.
        /// </summary>
        private void button_SendTransferCardData_Click(object sender, EventArgs e)
        {
            // Validate track.
            String errMsg = "Origin is not valid";
            int val;
            if (!int.TryParse(textBox_Track.Text,
                                NumberStyles.AllowHexSpecifier,
                                CultureInfo.InvariantCulture,
                                out val))
            {
                textBox_Track.Select(0, textBox_Track.Text.Length);
                errorProvider.SetError(textBox_Track, errMsg);
                return;
            }
            // Error not set, clear it.
            errorProvider.SetError(textBox_Track, "");
            // Parses the text again with the same hex style; it passed TryParse just above, so it
            // yields the same value. The code returned by TransferCardData is not displayed.
            TransferCardDataArgs transferCardDataArgs = new TransferCardDataArgs(int.Parse(textBox_Track.Text,
                                                                                            NumberStyles.AllowHexSpecifier),
                                                                                            textBoxTransferCardData.Text);
            this.TransferCardData(baxiDll, transferCardDataArgs);
        }

        private void textBoxTransferCardData_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// An empty new value does nothing. Every int property is converted with int.Parse, which
        /// throws FormatException on non-numeric text. Each case names a property by string, and a
        /// name BaxiCtrl lacks makes GetProperty return null and the call throw.
        /// </summary>
        private void setPropertyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (formProperties.ShowDialog(this) == DialogResult.OK)
            {
                FormProperties.Properties propertySet = formProperties.getPropertySet();
                String propertyNewValue = formProperties.getPropertyNewValue();
                if (propertyNewValue == "")
                    return;
                switch (propertySet)
                {
                    case FormProperties.Properties.LogFilePrefix:
                        SetStringProperty(baxiDll, "LogFilePrefix", propertyNewValue);
                        break;
                    case FormProperties.Properties.LogFilePath:
                        SetStringProperty(baxiDll, "LogFilePath", propertyNewValue);
                        break;
                    case FormProperties.Properties.HostIpAddress:
                        SetStringProperty(baxiDll, "HostIpAddress", propertyNewValue);
                        break;
                    case FormProperties.Properties.VendorInfoExtended:
                        SetStringProperty(baxiDll, "VendorInfoExtended", propertyNewValue);
                        break;
                    case FormProperties.Properties.BaudRate:
                        SetIntProperty(baxiDll, "BaudRate", int.Parse(propertyNewValue));
                        break;
                    case FormProperties.Properties.HostPort:
                        SetIntProperty(baxiDll, "HostPort", int.Parse(propertyNewValue));
                        break;
                    case FormProperties.Properties.TraceLevel:
                        SetIntProperty(baxiDll, "TraceLevel", int.Parse(propertyNewValue));
                        break;
                    case FormProperties.Properties.ComPort:
                        SetIntProperty(baxiDll, "ComPort", int.Parse(propertyNewValue));
                        break;
                    case FormProperties.Properties.IndicateEotTransaction:
                        SetIntProperty(baxiDll, "IndicateEotTransaction", int.Parse(propertyNewValue));
                        break;
                    case FormProperties.Properties.CutterSupport:
                        SetIntProperty(baxiDll, "CutterSupport", int.Parse(propertyNewValue));
                        break;
                    case FormProperties.Properties.PrinterWidth:
                        SetIntProperty(baxiDll, "PrinterWidth", int.Parse(propertyNewValue));
                        break;
                    case FormProperties.Properties.DisplayWidth:
                        SetIntProperty(baxiDll, "DisplayWidth", int.Parse(propertyNewValue));
                        break;
                    case FormProperties.Properties.PowerCycleCheck:
                        SetIntProperty(baxiDll, "PowerCycleCheck", int.Parse(propertyNewValue));
                        break;
                    case FormProperties.Properties.TidSupervision:
                        SetIntProperty(baxiDll, "TidSupervision", int.Parse(propertyNewValue));
                        break;
                    case FormProperties.Properties.AutoGetCustomerInfo:
                        SetIntProperty(baxiDll, "AutoGetCustomerInfo", int.Parse(propertyNewValue));
                        break;
                    case FormProperties.Properties.TerminalReady:
                        SetIntProperty(baxiDll, "TerminalReady", int.Parse(propertyNewValue));
                        break;
                    case FormProperties.Properties.UseDisplayTextID:
                        SetIntProperty(baxiDll, "UseDisplayTextID", int.Parse(propertyNewValue));
                        break;
                    case FormProperties.Properties.UseExtendedLocalMode:
                        SetIntProperty(baxiDll, "UseExtendedLocalMode", int.Parse(propertyNewValue));
                        break;
                    case FormProperties.Properties.UseSplitDisplayText:
                        SetIntProperty(baxiDll, "UseSplitDisplayText", int.Parse(propertyNewValue));
                        break;
                    case FormProperties.Properties.AlwaysUseTotalAmountInExtendedLM:
                        SetIntProperty(baxiDll, "AlwaysUseTotalAmountInExtendedLM", int.Parse(propertyNewValue));
                        break;
                    case FormProperties.Properties.SocketListener:
                        SetIntProperty(baxiDll, "SocketListener", int.Parse(propertyNewValue));
                        break;
                    case FormProperties.Properties.SocketListenerPort:
                        SetIntProperty(baxiDll, "SocketListenerPort", int.Parse(propertyNewValue));
                        break;
                    case FormProperties.Properties.LogAutoDeleteDays:
                        SetIntProperty(baxiDll, "LogAutoDeleteDays", int.Parse(propertyNewValue));
                        break;
                    case FormProperties.Properties.PreventLoyaltyFromPurchase:
                        SetIntProperty(baxiDll, "PreventLoyaltyFromPurchase", int.Parse(propertyNewValue));
                        break;

                    case FormProperties.Properties.UseMultiCurrency:
                        SetIntProperty(baxiDll, "UseMultiCurrency", int.Parse(propertyNewValue));
                        break;

                    case FormProperties.Properties.PinByPass:
                        SetIntProperty(baxiDll, "PinByPass", int.Parse(propertyNewValue));
                        break;

                    case FormProperties.Properties.EnableEcrForm:
                        SetIntProperty(baxiDll, "EnableEcrForm", int.Parse(propertyNewValue));
                        break;

                    case FormProperties.Properties.BluetoothTunnel:
                        SetIntProperty(baxiDll, "BluetoothTunnel", int.Parse(propertyNewValue));
                        break;
                    case FormProperties.Properties.UseMultiInstance:
                        SetIntProperty(baxiDll, "UseMultiInstance", int.Parse(propertyNewValue));
                        break;
                    case FormProperties.Properties.LinkControlTimeout:
                        SetIntProperty(baxiDll, "LinkControlTimeout", int.Parse(propertyNewValue));
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Replaces the print box contents with one name=value line per property. Padding in the
        /// literals keeps the values in a column in the Courier font.
        /// </summary>
        private void readPropertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBoxPrintText.Clear();
            String propList;
            propList = "LogFilePath           =" + GetStringProperty(baxiDll, "LogFilePath") + "\n";
            propList += "LogFilePrefix         =" + GetStringProperty(baxiDll, "LogFilePrefix") + "\n";
            propList += "TraceLevel            =" + GetIntProperty(baxiDll, "TraceLevel").ToString() + "\n";
            propList += "BaudRate              =" + GetIntProperty(baxiDll, "BaudRate").ToString() + "\n";
            propList += "ComPort               =" + GetIntProperty(baxiDll, "ComPort").ToString() + "\n";
            propList += "HostPort              =" + GetIntProperty(baxiDll, "HostPort").ToString() + "\n";
            propList += "HostIpAddress         =" + GetStringProperty(baxiDll, "HostIpAddress") + "\n";
            propList += "VendorInfoExtended    =" + GetStringProperty(baxiDll, "VendorInfoExtended") + "\n";
            propList += "IndicateEotTransaction=" + GetIntProperty(baxiDll, "IndicateEotTransaction").ToString() + "\n";
            propList += "CutterSupport         =" + GetIntProperty(baxiDll, "CutterSupport").ToString() + "\n";
            propList += "PrinterWidth          =" + GetIntProperty(baxiDll, "PrinterWidth").ToString() + "\n";
            propList += "DisplayWidth          =" + GetIntProperty(baxiDll, "DisplayWidth").ToString() + "\n";
            propList += "PowerCycleCheck       =" + GetIntProperty(baxiDll, "PowerCycleCheck").ToString() + "\n";
            propList += "TidSupervision        =" + GetIntProperty(baxiDll, "TidSupervision").ToString() + "\n";
            propList += "AutoGetCustomerInfo   =" + GetIntProperty(baxiDll, "AutoGetCustomerInfo").ToString() + "\n";
            propList += "TerminalReady         =" + GetIntProperty(baxiDll, "TerminalReady").ToString() + "\n";
            propList += "UseDisplayTextID      =" + GetIntProperty(baxiDll, "UseDisplayTextID").ToString() + "\n";
            propList += "UseExtendedLocalMode  =" + GetIntProperty(baxiDll, "UseExtendedLocalMode").ToString() + "\n";
            propList += "UseSplitDisplayText   =" + GetIntProperty(baxiDll, "UseSplitDisplayText").ToString() + "\n";
            propList += "MsgRouterOn           =" + GetIntProperty(baxiDll, "MsgRouterOn").ToString() + "\n";
            propList += "MsgRouterPort         =" + GetIntProperty(baxiDll, "MsgRouterPort").ToString() + "\n";
            propList += "UseTotalAmountInExt.LM=" + GetIntProperty(baxiDll, "AlwaysUseTotalAmountInExtendedLM").ToString() + "\n";
            propList += "ClientID              =" + GetStringProperty(baxiDll, "ClientID") + "\n";
            propList += "SocketListener        =" + GetIntProperty(baxiDll, "SocketListener").ToString() + "\n";
            propList += "SocketListenerPort    =" + GetIntProperty(baxiDll, "SocketListenerPort").ToString() + "\n";
            propList += "BluetoothTunnel       =" + GetIntProperty(baxiDll, "BluetoothTunnel").ToString() + "\n";
            propList += "LinkControlTimeout    =" + GetIntProperty(baxiDll, "LinkControlTimeout").ToString() + "\n";

            richTextBoxPrintText.AppendText(propList);
        }

        /// <summary>
        /// Writes a fixed set of defaults by property name, including several properties this form
        /// never reads back, such as SerialDriver and SplitAcquiring.
        /// </summary>
        private void setDefaultPropertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetStringProperty(baxiDll, "LogFilePrefix", "baxilog");
            SetStringProperty(baxiDll, "LogFilePath", "C:\\logfiles");
            SetStringProperty(baxiDll, "HostIpAddress", "203.0.113.10");
            SetStringProperty(baxiDll, "VendorInfoExtended", "BBS;Retail;02.13.01;57807343803;");
            SetStringProperty(baxiDll, "SerialDriver", "Nets");
            SetStringProperty(baxiDll, "DeviceString", "SAGEM Telium");
            SetStringProperty(baxiDll, "MsgRouterIpAddress", "127.0.0.1");
            SetStringProperty(baxiDll, "MultiInstanceConfigFile", "C:\\baxi\\multi\\multi.config");
            SetStringProperty(baxiDll, "ClientID", "ECR1");
            SetStringProperty(baxiDll, "MultiCurrencyPath", "");
            SetStringProperty(baxiDll, "EcrFormLanguage", "EN");

            SetIntProperty(baxiDll, "BaudRate", 9600);
            SetIntProperty(baxiDll, "HostPort", 9670);
            SetIntProperty(baxiDll, "TraceLevel", 3);
            SetIntProperty(baxiDll, "ComPort", 1);
            SetIntProperty(baxiDll, "LogAutoDeleteDays", 14);
            SetIntProperty(baxiDll, "IndicateEotTransaction", 1);
            SetIntProperty(baxiDll, "CutterSupport", 1);
            SetIntProperty(baxiDll, "PrinterWidth", 24);
            SetIntProperty(baxiDll, "DisplayWidth", 20);
            SetIntProperty(baxiDll, "PowerCycleCheck", 0);
            SetIntProperty(baxiDll, "TidSupervision", 0);
            SetIntProperty(baxiDll, "AutoGetCustomerInfo", 0);
            SetIntProperty(baxiDll, "TerminalReady", 1);
            SetIntProperty(baxiDll, "UseDisplayTextID", 0);
            SetIntProperty(baxiDll, "UseExtendedLocalMode", 0);
            SetIntProperty(baxiDll, "UseSplitDisplayText", 0);
            SetIntProperty(baxiDll, "MsgRouterOn", 0);
            SetIntProperty(baxiDll, "MsgRouterPort", 6000);
            SetIntProperty(baxiDll, "BluetoothTunnel", 0);
            SetIntProperty(baxiDll, "SocketListener", 1);
            SetIntProperty(baxiDll, "SocketListenerPort", 6001);
            SetIntProperty(baxiDll, "AlwaysUseTotalAmountInExtendedLM", 0);
            SetIntProperty(baxiDll, "PreventLoyaltyFromPurchase", 0);
            SetIntProperty(baxiDll, "DelegateCommunication", 0);
            SetIntProperty(baxiDll, "UseMultiInstance", 0);
            SetIntProperty(baxiDll, "UseMultiCurrency", 0);
            SetIntProperty(baxiDll, "EnableEcrForm", 0);
            SetIntProperty(baxiDll, "PinByPass", 0);
            SetIntProperty(baxiDll, "LinkControlTimeout", 0);
            SetIntProperty(baxiDll, "SplitAcquiring", 0);
        }

        /// <summary>
        /// The TLD property is read twice: once to test for null and once to decode it as ASCII. A
        /// null value leaves the line empty.
        /// </summary>
        private void readRPropertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            String receivedTLD = "";
            String propList;
            if (GetByteArrayProperty(baxiDll, "TerminalDeviceData_TLD") != null)
                receivedTLD = System.Text.Encoding.ASCII.GetString(GetByteArrayProperty(baxiDll, "TerminalDeviceData_TLD"));

            richTextBoxPrintText.Clear();
            propList = "Version                = " + GetStringProperty(baxiDll, "Version") + "\n";
            // The label reads Sofie version, but the value comes from the TermType property.
            propList += "Sofie version          = " + GetStringProperty(baxiDll, "TermType") + "\n";
            propList += "MethodRejectCode       = " + GetIntProperty(baxiDll, "MethodRejectCode").ToString() + "\n";
            propList += "MethodRejectInfo       = " + GetStringProperty(baxiDll, "MethodRejectInfo") + "\n";
            propList += "TerminalID             = " + GetStringProperty(baxiDll, "TerminalID") + "\n";
            propList += "Terminal SW Version    = " + GetStringProperty(baxiDll, "TerminalSwVersion") + "\n";
            propList += "TerminalDeviceData_TLD =" + receivedTLD + "\n";

            richTextBoxPrintText.AppendText(propList);
        }

        private void button_EncCardAndTA_Click(object sender, EventArgs e)
        {
        }

        private void Form1_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Records the instance's GC generation, drops the only field reference and forces a
        /// collection of that generation and all younger ones, then waits for finalizers. Any later
        /// use of baxiDll throws NullReferenceException until New Baxi instance is clicked.
        /// </summary>
        private void button_KillBaxi_Click(object sender, EventArgs e)
        {
            int gen = GC.GetGeneration(baxiDll);
            baxiDll = null;
            GC.Collect(gen, GCCollectionMode.Forced);
            GC.WaitForPendingFinalizers();

        }

        private void button_DisposeBaxi_Click(object sender, EventArgs e)
        {
            Dispose(baxiDll);
        }

        /// <summary>
        /// OnApplicationExit normally ends the process with Environment.Exit; the Dispose call
        /// after it runs only when _isClosing made OnApplicationExit return early.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            OnApplicationExit(sender, e);
            Dispose(baxiDll);
        }

        /// <summary>
        /// Not on Linux. The new instance gets only the display, print, local-mode and error
        /// handlers, so its TLD, JSON, terminal-ready and other events are not shown.
        /// </summary>
        private void button_NewBaxiInstance_Click(object sender, EventArgs e)
        {
            if (_isLinux)
            {
                return; //do not support for linux
            }

            baxiDll = getBaxiDllAssemblyInstance();

            baxiDll.GetType().GetEvent("OnDisplayText").AddEventHandler(baxiDll, new DisplayTextEventHandler(this.Baxi_OnDisplayText));
            baxiDll.GetType().GetEvent("OnPrintText").AddEventHandler(baxiDll, new PrintTextEventHandler(this.Baxi_OnPrinterText));
            baxiDll.GetType().GetEvent("OnLocalMode").AddEventHandler(baxiDll, new LocalModeEventHandler(this.Baxi_OnLocalMode));
            baxiDll.GetType().GetEvent("OnError").AddEventHandler(baxiDll, new BaxiErrorEventHandler(this.Baxi_OnError));

            // Forces a full collection right after the swap, while the previous instance is no
            // longer held by this field.
            GC.Collect();
        }

        /// <summary>
        /// The TLD type and field come from the dialog; the result goes through the usual reject
        /// check.
        /// </summary>
        private void buttonSendTLD_Click(object sender, EventArgs e)
        {
            if (formSendTld.ShowDialog(this) == DialogResult.OK)
            {
                Console.WriteLine("Send TLD");
                SendTldArgs sendTldArgs = new SendTldArgs(formSendTld.GetTLDType(),
                                                            formSendTld.GetTLDField());
                int result = SendTLD(baxiDll, sendTldArgs);
                CheckMethodRejected(baxiDll, result);
            }
        }

        private void buttonSendJson_Click(object sender, EventArgs e)
        {
            if (formSendJson.ShowDialog(this) == DialogResult.OK)
            {
                Console.WriteLine("Send Json");
                SendJsonArgs sendJsonArgs = new SendJsonArgs(formSendJson.GetJsonData());
                int result = SendJson(baxiDll, sendJsonArgs);
                CheckMethodRejected(baxiDll, result);
            }
        }

        /// <summary>
        /// Clears the boxes before the dialog opens, then sends the admin code and operator id from
        /// the BiB dialog.
        /// </summary>
        private void buttonBiBAdmin_Click(object sender, EventArgs e)
        {
            ResetTextBoxes();
            if (formBibAdmin.ShowDialog(this) == DialogResult.OK)
            {
                BiBAdministrationArgs bibAdministrationArgs = new BiBAdministrationArgs(formBibAdmin.GetAdmCode(),
                                                                                        formBibAdmin.GetOperID());
                int result = BiBAdministration(baxiDll, bibAdministrationArgs);
                CheckMethodRejected(baxiDll, result);
            }
        }

        /// <summary>
        /// Setting the counter to 0 arms the test, and the first cycle runs at once. Later cycles
        /// are started by terminal-ready or local-mode callbacks until the counter reaches 100.
        /// </summary>
        private void buttonOpenCloseTest_Click(object sender, EventArgs e)
        {
            _openCloseCounter = 0;
            openCloseTest(ref _openCloseCounter);
        }

        /// <summary>
        /// Each call with ctr below 100 runs one Close then Open cycle. Because ctr is incremented
        /// first it is at least 1, so Close runs every time. Starting from 0, cycles 1 to 100 run,
        /// and the next call with 100 sets -1 and stops the test.
        /// </summary>
        private void openCloseTest(ref int ctr)
        {
            int result = 1;
            if (ctr < 100)
            {
                ctr++;
                textBoxResult.Text = ctr.ToString();
                try
                {
                    if (ctr != 0)
                    {
                        result = Close(baxiDll);
                    }
                    if (result != 1)
                    {
                        result = 3;
                    }
                    result = Open(baxiDll);

                    if (result != 1)
                    {
                        result = 5;
                    }
                }
                catch (TargetInvocationException tEx) when (tEx.InnerException is COMException)
                {
                    // COM errors from Open or Close, which the reflection call wraps, are caught
                    // and dropped, so one failed cycle does not break the test. The next event can
                    // still advance it.
                }
            }
            else
            {
                ctr = -1;
            }
        }

        /// <summary>
        /// Opens the system-wide semaphore by name if another process has already made it;
        /// otherwise creates it with one free slot and a maximum of one.
        /// </summary>
        private void button_Semaphore_Click(object sender, EventArgs e)
        {
            try
            {
                _semaphore = Semaphore.OpenExisting("BAXI_SEMAPHORE");
            }
            catch (WaitHandleCannotBeOpenedException)
            {
                _semaphore = new Semaphore(1, 1, "BAXI_SEMAPHORE");
            }
        }

        /// <summary>
        /// Waits with no timeout on the UI thread, so the window hangs until another holder
        /// releases.
        /// </summary>
        private void button_RetainSemaphore_Click(object sender, EventArgs e)
        {
            if (_semaphore != null)
            {
                _semaphore.WaitOne(Timeout.Infinite);
            }
        }

        /// <summary>
        /// With a maximum count of one, releasing while the slot is already free throws
        /// SemaphoreFullException.
        /// </summary>
        private void button_ReleaseSemaphore_Click(object sender, EventArgs e)
        {
            if (_semaphore != null)
            {
                _semaphore.Release();
            }
        }

        /// <summary>
        /// The slot taken here is kept after Open. It is freed only by the Release or
        /// Close-then-release buttons.
        /// </summary>
        private void button_OpenWithSemaphore_Click(object sender, EventArgs e)
        {
            int result = 0;
            if (_semaphore != null)
            {
                if (_semaphore.WaitOne(Timeout.Infinite))
                {
                    result = Open(baxiDll);
                    CheckMethodRejected(baxiDll, result);
                    if (result == 1)
                    {
                        richTextBoxLocalModeResultData.AppendText("Baxi.Open after close with semaphore went OK!!" + "\n");
                        return;
                    }
                    else
                    {
                        richTextBoxLocalModeResultData.AppendText("Baxi.Open after close with semaphore FAILED!!" + "\n");
                        return;
                    }
                }
                richTextBoxLocalModeResultData.AppendText("semaphore.WaitOne returned false");
                return;
            }
            richTextBoxLocalModeResultData.AppendText("cannot perform, _semaphore is NULL!");
        }

        /// <summary>
        /// The result of Close is not checked; the semaphore is released either way.
        /// </summary>
        private void button_CloseReleaseSemaphore_Click(object sender, EventArgs e)
        {
            Close(baxiDll);
            if (_semaphore != null)
            {
                _semaphore.Release();
            }
        }

        /// <summary>
        /// Sends the amount and transaction data from the BiB transaction dialog after clearing the
        /// boxes.
        /// </summary>
        private void buttonBiBTransaction_Click(object sender, EventArgs e)
        {
            ResetTextBoxes();
            if (formBibTransaction.ShowDialog(this) == DialogResult.OK)
            {
                int result = BiBTransaction(baxiDll, new BiBTransactionArgs(formBibTransaction.GetAmount(),
                                                                            formBibTransaction.GetTransactionData()));
                CheckMethodRejected(baxiDll, result);
            }
        }

        /// <summary>
        /// Clears the outputs of both instances, including Baxi2's result, reject and validation
        /// labels, and turns the ready indicator back to salmon.
        /// </summary>
        private void ResetTextBoxes()
        {
            textBoxTerminalReady.BackColor = Color.LightSalmon;
            richTextBoxLocalModeResultData.Clear();
            textBoxResult.Clear();
            richTextBoxDisplayText.Clear();
            richTextBoxPrintText.Clear();
            textBoxMethodReject.Clear();
            textBoxErrorCode.Clear();
            textBoxResult2.Clear();
            textBoxMethodReject2.Clear();
            errMsgBaudRate.Text = string.Empty;
            errMsgClientId.Text = string.Empty;
            errMsgComPort.Text = string.Empty;
            errMsgSocketListener.Text = string.Empty;
            errMsgSocketListenerPort.Text = string.Empty;
            errMsgLogFilePrefix.Text = string.Empty;
        }

        /// <summary>
        /// Reference equality with baxiDll picks the primary box; any other object, in practice
        /// Baxi2, writes to the second box. The text reads (code) info.
        /// </summary>
        private void ShowMethodReject(Object dll)
        {
            TextBox textBoxMReject;
            if (dll == baxiDll)
            {
                textBoxMReject = textBoxMethodReject;
            }
            else
            {
                textBoxMReject = textBoxMethodReject2;
            }
            var mrCode = GetIntProperty(dll, "MethodRejectCode").ToString();
            textBoxMReject.Text = "(" + mrCode + ") " + GetStringProperty(dll, "MethodRejectInfo");
        }

        /// <summary>
        /// Treats 1 as success. Any other code, for example 0, shows its number and then reads
        /// MethodRejectCode and MethodRejectInfo by reflection, which works for either instance. It
        /// writes controls directly, so it must run on the UI thread.
        /// </summary>
        private void CheckMethodRejected(Object dll, int result)
        {
            TextBox textBoxRes;
            TextBox textBoxMReject;

            if (dll == baxiDll)
            {
                textBoxRes = textBoxResult;
                textBoxMReject = textBoxMethodReject;
            }
            else
            {
                textBoxRes = textBoxResult2;
                textBoxMReject = textBoxMethodReject2;
            }

            textBoxRes.Text = result.ToString();

            textBoxMReject.Clear();
            if (result != 1)
            {
                ShowMethodReject(dll);
            }
        }

        private void buttonGetRejectReason_Click(object sender, EventArgs e)
        {
            ShowMethodReject(baxiDll);
        }

        /// <summary>
        /// Reads Baxi2 through its typed property and shows only the code, without the reject text.
        /// </summary>
        private void buttonGetMethodReject2_Click(object sender, EventArgs e)
        {
            textBoxMethodReject2.Text = this.Baxi2.MethodRejectCode.ToString();
        }

        /// <summary>
        /// Opens, and when Open returns 0 logs the reject code and text, then tries a BiB
        /// administration with fixed code 12593 and a fixed operator id, logging that reject too if
        /// it also returns 0.
        /// </summary>
        private void button_OpenOpenCmd_Click(object sender, EventArgs e)
        {
            ResetTextBoxes();
            int result = Open(baxiDll);
            CheckMethodRejected(baxiDll, result);
            if (result == 0)
            {
                richTextBoxLocalModeResultData.AppendText(GetIntProperty(baxiDll, "MethodRejectCode").ToString() + " ");
                richTextBoxLocalModeResultData.AppendText(GetStringProperty(baxiDll, "MethodRejectInfo") + "\n");
                richTextBoxLocalModeResultData.AppendText("Admin...");

                result = BiBAdministration(baxiDll, new BiBAdministrationArgs(12593, "123456"));
                richTextBoxLocalModeResultData.AppendText("result: " + result.ToString() + "\n");
                if (result == 0)
                {
                    richTextBoxLocalModeResultData.AppendText(GetIntProperty(baxiDll, "MethodRejectCode").ToString() + " ");
                    richTextBoxLocalModeResultData.AppendText(GetStringProperty(baxiDll, "MethodRejectInfo") + "\n");
                }
            }
        }

        private void button_TermReadySwapTest_Click(object sender, EventArgs e)
        {

        }

        private void button_ClearLMResultData_Click(object sender, EventArgs e)
        {
            this.richTextBoxLocalModeResultData.Clear();
        }

        private void button_ClearDisplayText_Click(object sender, EventArgs e)
        {
            this.richTextBoxDisplayText.Clear();
        }

        private void button_ClearPrintText_Click(object sender, EventArgs e)
        {
            this.richTextBoxPrintText.Clear();
        }

        /// <summary>
        /// Sends a fixed REQ TLD from the byte array below. Only if it returns 1 is the flag armed,
        /// so the next received TLD triggers the delayed transfer in Baxi_OnTLDReceived.
        /// </summary>
        private void buttonTldTaTidsavbrudd_Click(object sender, EventArgs e)
        {
            int result;

            // SendTld test
            SendTldArgs sendTldArgs = new SendTldArgs();

            sendTldArgs.TldType = "REQ";
            sendTldArgs.TldField = new byte[] {
                                    0x33, 0x30, 0x30, 0x32,
                                    0x1F,
                                    0x30, 0x30, 0x30, 0x30,
                                    0x1F,
                                    0x1E,
                                };
            result = SendTLD(baxiDll, sendTldArgs);
            CheckMethodRejected(baxiDll, result);

            // TA test
            if (result == 1)
            {
                stopwatchTimerShouldStart = true;
            }
        }

        /// <summary>
        /// Has a timer-callback signature and sends the same fixed transfer as the delayed path in
        /// Baxi_OnTLDReceived. Because it updates text boxes through CheckMethodRejected, it must
        /// run on the UI thread.
        /// </summary>
        private void TldTaTidsavbruddTTimeForTa(Object state)
        {
            TransferAmountArgs transferAmountArgs = new TransferAmountArgs();

            transferAmountArgs.Amount1 = 2800;
            transferAmountArgs.Amount2 = 0;
            transferAmountArgs.Amount3 = 0;
            transferAmountArgs.ArticleDetails = "";
            transferAmountArgs.AuthCode = "";
            transferAmountArgs.HostData = "";
            transferAmountArgs.OperID = "0880";
            transferAmountArgs.PaymentConditionCode = "";
            transferAmountArgs.Type1 = (byte)'0';
            transferAmountArgs.Type2 = (byte)'0';
            transferAmountArgs.Type3 = (byte)'0';

            int result = TransferAmount(baxiDll, transferAmountArgs);
            CheckMethodRejected(baxiDll, result);
        }

        /// <summary>
        /// Copies the checkbox into the flag that AddTldData checks.
        /// </summary>
        private void checkBoxGCI_CheckedChanged(object sender, EventArgs e)
        {
            this.IsGetCustInfoAfterCardInsertTestOn = checkBoxGCI.Checked;
        }

        /// <summary>
        /// Keeps the GCI delay field equal to the numeric control, from 0 to 1000 ms.
        /// </summary>
        private void numericUpDownGCIDelay_ValueChanged(object sender, EventArgs e)
        {
            this.IsGetCustInfoAfterCardInsertTestOnDelayInmS = Convert.ToInt32(numericUpDownGCIDelay.Value);
        }

        private void label8_Click(object sender, EventArgs e)
        {
        }

        private void label12_Click(object sender, EventArgs e)
        {
        }

        private void textBoxClientID_TextChanged(object sender, EventArgs e)
        {
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Resets Baxi2's connection properties to empty and -1 first, so only the fields filled in
        /// now count. The validators run in order and stop at the first failure, leaving later
        /// properties at -1.
        /// </summary>
        private void buttonOpen2_Click(object sender, EventArgs e)
        {
            this.ResetTextBoxes();
            this.Baxi2.ClientID = string.Empty;
            this.Baxi2.LogFilePrefix = string.Empty;
            this.Baxi2.ComPort = -1;
            this.Baxi2.SocketListener = -1;
            this.Baxi2.SocketListenerPort = -1;
            this.Baxi2.BaudRate = -1;
            bool validTCP_RS232_USB_Connection = false;
            int open_connection_err = 0;

            try
            {
                if (this.ValidateClientId(this.textBoxClientID.Text) &&
                    this.ValidateLogPrefix(this.textBoxLogFilePrefix.Text) &&
                    this.ValidateComPort(this.textBoxComPort.Text) &&
                    this.ValidateSocketListener(this.textBoxSocketListener.Text) &&
                    this.ValidateSocketListenerPort(this.textBoxSocketListenerPort.Text) &&
                    this.ValidateBaudRate(this.textBoxBaudRate.Text))
                {
                    //Usb or RS232 connection
                    if (this.Baxi2.ComPort != -1)
                    {
                        //RS232
                        if (this.Baxi2.ComPort == 1 && this.Baxi2.BaudRate != -1)
                        {
                            MessageBox.Show("RS232 connection");
                            validTCP_RS232_USB_Connection = true;
                        }
                        else if (this.Baxi2.SocketListener == 0)
                        {
                            //USB
                            MessageBox.Show("Usb connection");
                            validTCP_RS232_USB_Connection = true;
                        }
                    }
                    //Via TCP
                    if (this.Baxi2.SocketListener == 1 && this.Baxi2.SocketListenerPort != -1)
                    {
                        MessageBox.Show("Tcp connection");
                        validTCP_RS232_USB_Connection = true;
                    }
                }
                //alls connections parameters are valid
                if (validTCP_RS232_USB_Connection)
                {
                    open_connection_err = this.Baxi2.Open();
                }
                else
                {
                    MessageBox.Show("Connection cannot be open! Check proper fields to be filled in!!");
                }

            }
            catch (COMException) //trap exception
            {
            }

            if (open_connection_err == 0)
            {
                this.textBoxResult2.Text = "Open Failed " + open_connection_err;
            }
            else
            {
                this.textBoxResult2.Text = open_connection_err.ToString();
            }
        }

        /// <summary>
        /// An empty ClientID is the only case that fails here; any non-empty text is stored on
        /// Baxi2.
        /// </summary>
        private bool ValidateClientId(String clientId)
        {
            //ClientId validation
            if (clientId.Length > 0)
            {
                this.Baxi2.ClientID = clientId;
            }
            else
            {
                this.errMsgClientId.Text = "Client Id must to be filled in!";
                return false;
            }
            return true;
        }

        /// <summary>
        /// First derives a prefix from ClientID by replacing every invalid file-name character with
        /// an underscore, so A/B becomes A_B. A non-empty LogFilePrefix then overrides it, but only
        /// if it has no invalid characters.
        /// </summary>
        private bool ValidateLogPrefix(String logPrefix)
        {
            if (this.Baxi2.ClientID != string.Empty)
            {
                string newLogPrefix = this.Baxi2.ClientID;
                foreach (char invalidChar in Path.GetInvalidFileNameChars())
                    newLogPrefix = newLogPrefix.Replace(invalidChar, '_');
                //Invalid chars replaced with _
                this.Baxi2.LogFilePrefix = newLogPrefix;
            }

            //LogFilePrefix validation
            if (logPrefix.Length > 0)
            {
                if (logPrefix.IndexOfAny(Path.GetInvalidFileNameChars()) == -1)
                {
                    this.Baxi2.LogFilePrefix = logPrefix;
                }
                else
                {
                    this.errMsgLogFilePrefix.Text = "LogFilePrefix must be filled in with a correct \r\n file name value!";
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// An empty ComPort is allowed and only shows a hint; non-integer text fails. Any integer
        /// is stored, with no range check.
        /// </summary>
        private bool ValidateComPort(String comPort)
        {
            //ComPort validation
            if (comPort != string.Empty)
            {
                int icomPort;
                if (int.TryParse(comPort, out icomPort))
                {
                    this.Baxi2.ComPort = icomPort;
                }
                else
                {
                    this.errMsgComPort.Text = "ComPort must have an integer value!";
                    return false;
                }
            }
            else
            {
                this.errMsgComPort.Text = "ComPort must be added if your connection \r\n is via USB or RS232!";
            }
            return true;
        }

        /// <summary>
        /// Same rules as ComPort. Any integer is accepted, but the Open 2 logic only acts on 0 and
        /// 1.
        /// </summary>
        private bool ValidateSocketListener(String socketListener)
        {
            //SocketListener validation
            if (socketListener != string.Empty)
            {
                int isocketListener;
                if (int.TryParse(socketListener, out isocketListener))
                {
                    this.Baxi2.SocketListener = isocketListener;
                }
                else
                {
                    this.errMsgSocketListener.Text = "SocketListener must have an integer value!";
                    return false;
                }
            }
            else
            {
                this.errMsgSocketListener.Text = "SocketListener must be 0 for USB connection \r\n and 1 for TCP connection!";
            }
            return true;
        }

        private bool ValidateSocketListenerPort(String socketListenerPort)
        {
            //SocketListenerPort validation
            if (socketListenerPort != string.Empty)
            {
                int isocketListenerPort;
                if (int.TryParse(socketListenerPort, out isocketListenerPort))
                {
                    // Accepts 1024 through 65535; 1023 and below are rejected.
                    if (isocketListenerPort > 1023 && isocketListenerPort <= 65535)
                    {
                        this.Baxi2.SocketListenerPort = isocketListenerPort;
                    }
                    else
                    {
                        this.errMsgSocketListenerPort.Text = "SocketListenerPort must be a number between \r\n 1023 and 65535";
                        return false;
                    }
                }
                else
                {
                    this.errMsgSocketListenerPort.Text = "SocketListenerPort must have an integer value!";
                    return false;
                }
            }
            else
            {
                this.errMsgSocketListenerPort.Text = "SocketListenerPort must be added for \r\n a TCP connection!";
            }
            return true;
        }

        /// <summary>
        /// Empty shows a hint but passes; any integer is stored, and the RS232 check only needs it
        /// to differ from -1.
        /// </summary>
        private bool ValidateBaudRate(String baudRate)
        {
            //BaudRate validation
            if (baudRate != string.Empty)
            {
                int ibaudRate;
                if (int.TryParse(baudRate, out ibaudRate))
                {
                    this.Baxi2.BaudRate = ibaudRate;
                }
                else
                {
                    this.errMsgBaudRate.Text = "BaudRate must have an integer value!";
                    return false;
                }
            }
            else
            {
                this.errMsgBaudRate.Text = "BaudRate must be added for a RS232 connection!";
            }
            return true;
        }

        /// <summary>
        /// Clears the connection properties, restores only ClientID from the text box, then closes
        /// Baxi2 and shows the raw code.
        /// </summary>
        private void buttonClose2_Click(object sender, EventArgs e)
        {
            this.ResetTextBoxes();
            this.Baxi2.ClientID = string.Empty;
            this.Baxi2.LogFilePrefix = string.Empty;
            this.Baxi2.ComPort = -1;
            this.Baxi2.SocketListener = -1;
            this.Baxi2.SocketListenerPort = -1;
            this.Baxi2.BaudRate = -1;
            this.Baxi2.ClientID = this.textBoxClientID.Text;
            int result = this.Baxi2.Close();

            this.textBoxResult2.Text = result.ToString();
        }

        /// <summary>
        /// Baxi2 goes through the same reflection helper, which stamps start. The boxes are cleared
        /// after the call, then only the result code is shown, with no reject lookup.
        /// </summary>
        private void buttonTransferAmount2_Click(object sender, EventArgs e)
        {
            this.formTransferAmount.TransferAmountVersion = 2;
            if (this.formTransferAmount.ShowDialog(this) == DialogResult.OK)
            {
                Console.WriteLine("Transfer Amount V3");
                TransferAmountArgs transferAmountArgs = new TransferAmountArgs();
                transferAmountArgs.OperID = this.formTransferAmount.GetOperID();
                transferAmountArgs.Type1 = this.formTransferAmount.GetType1Code();
                transferAmountArgs.Amount1 = this.formTransferAmount.GetAmount1();
                transferAmountArgs.Type2 = this.formTransferAmount.GetType2Code();
                transferAmountArgs.Amount2 = this.formTransferAmount.GetAmount2();
                transferAmountArgs.Type3 = this.formTransferAmount.GetType3Code();
                transferAmountArgs.Amount3 = this.formTransferAmount.GetAmount3();
                transferAmountArgs.HostData = this.formTransferAmount.GetHostData();
                transferAmountArgs.ArticleDetails = this.formTransferAmount.GetArticleDetails();
                transferAmountArgs.PaymentConditionCode = this.formTransferAmount.GetPCC();
                transferAmountArgs.AuthCode = this.formTransferAmount.GetAuthCode();
                transferAmountArgs.OptionalData = this.formTransferAmount.GetOptionalData();

                int result = TransferAmount(Baxi2, transferAmountArgs);
                ResetTextBoxes();
                this.textBoxResult2.Text = result.ToString();
            }
        }

        /// <summary>
        /// An empty address or 0 is replaced by the first paired companion address, which is
        /// written back to the box. The returned bool is ignored; the outcome arrives through
        /// OnActivateBTCompanion.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            ResetTextBoxes();

            String stringAddress = this.textBoxBluetoothAddress.Text;

            if (stringAddress == "" || stringAddress == "0")
            {
                stringAddress = GetFirstPairedCompanionAddress(baxiDll);
                textBoxBluetoothAddress.Text = stringAddress;
                textBoxBluetoothAddress.Refresh();
            }
            
            richTextBoxLocalModeResultData.AppendText("Please, wait. Installing modem and RAS connection...\n");
            // Repaints before ActivateCompanion runs on the UI thread, so the wait message is
            // visible while that call blocks.
            richTextBoxLocalModeResultData.Refresh();

            ActivateCompanion(baxiDll, stringAddress);

        }

        /// <summary>
        /// Each wrapper finds a public method by name with GetMethod and unboxes the return value.
        /// Exceptions thrown inside the control arrive wrapped in TargetInvocationException, which
        /// is why callers test InnerException.
        /// </summary>
        internal int Open(Object baxiDll)
        {
            return (int)baxiDll.GetType().GetMethod("Open").Invoke(baxiDll, null);
        }

        internal bool IsOpen(Object baxiDll)
        {
            return (bool)baxiDll.GetType().GetMethod("IsOpen").Invoke(baxiDll, null);
        }

        internal int Close(Object baxiDll)
        {
            return (int)baxiDll.GetType().GetMethod("Close").Invoke(baxiDll, null);
        }

        internal int Dispose(Object baxiDll)
        {
            return 1;
        }

        /// <summary>
        /// Stamps start before the call, so the time AddLMResult shows covers the call and the wait
        /// for its result.
        /// </summary>
        internal int TransferAmount(Object baxiDll, BBS.BAXI.TransferAmountArgs args)
        {
            start = DateTime.Now;
            return (int)baxiDll.GetType().GetMethod("TransferAmount").Invoke(baxiDll, new object[] { args });
        }

        internal int Administration(Object baxiDll, BBS.BAXI.AdministrationArgs args)
        {
            return (int)baxiDll.GetType().GetMethod("Administration").Invoke(baxiDll, new object[] { args });
        }

        internal int SendTLD(Object baxiDll, BBS.BAXI.SendTldArgs args)
        {
            return (int)baxiDll.GetType().GetMethod("SendTLD").Invoke(baxiDll, new object[] { args });
        }

        internal int SendJson(Object baxiDll, BBS.BAXI.SendJsonArgs args)
        {
            return (int)baxiDll.GetType().GetMethod("SendJson").Invoke(baxiDll, new object[] { args });
        }

        internal int TransferCardData(Object baxiDll, BBS.BAXI.TransferCardDataArgs args)
        {
            return (int)baxiDll.GetType().GetMethod("TransferCardData").Invoke(baxiDll, new object[] { args });
        }

        internal int BiBAdministration(Object baxiDll, BBS.BAXI.BiBAdministrationArgs args)
        {
            return (int)baxiDll.GetType().GetMethod("BiBAdministration").Invoke(baxiDll, new object[] { args });
        }

        internal int BiBTransaction(Object baxiDll, BBS.BAXI.BiBTransactionArgs args)
        {
            return (int)baxiDll.GetType().GetMethod("BiBTransaction").Invoke(baxiDll, new object[] { args });
        }

        /// <summary>
        /// MethodInfo.Invoke writes out-parameter values back into the argument array, so the tag
        /// value is read from index 2 afterwards. The invoked method's return value is not read,
        /// and this wrapper returns true.
        /// </summary>
        internal bool GetTLDTag(Object baxiDll, byte[] wantedTldTag, byte[] tldBuffer, out byte[] wantedTldTagValue)
        {
            wantedTldTagValue = null;
            object[] parameters = new object[] { wantedTldTag, tldBuffer, wantedTldTagValue };

            baxiDll.GetType().GetMethod("GetTLDTag").Invoke(baxiDll, parameters);
            wantedTldTagValue = (byte[])parameters[2];

            return true;
        }

        internal String GetFirstPairedCompanionAddress(Object baxiDll)
        {
            return (String)baxiDll.GetType().GetMethod("GetFirstPairedCompanionAddress").Invoke(baxiDll, null);
        }

        internal bool ActivateCompanion(Object baxiDll, String address)
        {
            return (bool)baxiDll.GetType().GetMethod("ActivateCompanion").Invoke(baxiDll, new object[] { address });
        }

        /// <summary>
        /// Looks the property up by name on each call. A name the type lacks makes GetProperty
        /// return null and throws NullReferenceException; a property of another type fails the
        /// cast.
        /// </summary>
        internal String GetStringProperty(object baxiDll, string property)
        {
            return (string)baxiDll.GetType().GetProperty(property).GetValue(baxiDll, null);
        }


        /// <summary>
        /// Boxes and assigns through reflection; a value whose type does not match the property
        /// makes SetValue throw ArgumentException.
        /// </summary>
        internal void SetStringProperty(object baxiDll, string property, string value)
        {
            baxiDll.GetType().GetProperty(property).SetValue(baxiDll, value, null);
        }

        internal int GetIntProperty(object baxiDll, string property)
        {
            return (int)baxiDll.GetType().GetProperty(property).GetValue(baxiDll, null);
        }

        internal void SetIntProperty(object baxiDll, string property, int value)
        {
            baxiDll.GetType().GetProperty(property).SetValue(baxiDll, value, null);
        }

        internal byte[] GetByteArrayProperty(object baxiDll, string property)
        {
            return (byte[])baxiDll.GetType().GetProperty(property).GetValue(baxiDll, null);
        }

        /// <summary>
        /// Shows the result of the IsOpen method call as the text True or False.
        /// </summary>
        private void btnIsOpen_Click(object sender, EventArgs e)
        {
            this.txbIsOpen.Text = IsOpen(baxiDll) ? "True" : "False";
        }

        /// <summary>
        /// The flag is set before exit starts, so whichever of FormClosing or ApplicationExit
        /// reaches OnApplicationExit skips closing both instances.
        /// </summary>
        private void button_ExitWithoutClose_Click(object sender, EventArgs e)
        {
            bExitWithoutClose = true;
            Application.Exit();
        }

        /// <summary>
        /// The file name is the primary instance's ClientID followed by terminalid.txt, so ClientID
        /// ECR1 gives ECR1terminalid.txt, and a null ClientID gives terminalid.txt. On Windows it
        /// is looked for in the agent service's build folder, found by GetPathForAgent; on Linux
        /// next to this executable.
        /// </summary>
        private void btnUnlockTid_Click(object sender, EventArgs e)
        {
            string localPath = "";

            if (!_isLinux)
            {
                localPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\";
            }
            else
            {
                localPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "/";
            }

            string terminalIdFile = baxiDll.GetType().GetProperty("ClientID").GetValue(baxiDll, null)?.ToString() + "terminalid.txt";

            if (!_isLinux)
            {
                String agentPath = GetPathForAgent(localPath) + "BaxiAgentService\\BaxiAgentService\\bin\\Debug\\";
                if (System.IO.File.Exists(agentPath + terminalIdFile))
                {
                    System.IO.File.Delete(agentPath + terminalIdFile);
                    MessageBox.Show(terminalIdFile + " successfully deleted!");
                }
                else
                {
                    MessageBox.Show(terminalIdFile + "does not exist or cannot be deleted! Try delete it manually!");
                }

                return;
            }

            if (System.IO.File.Exists(localPath + terminalIdFile))
            {
                System.IO.File.Delete(localPath + terminalIdFile);
                MessageBox.Show(terminalIdFile + " successfully deleted!");
            }
            else
            {
                MessageBox.Show(terminalIdFile + " does not exist!");
            }


        }

        /// <summary>
        /// Cuts the path just after the first baxi.agent folder. For C:\src\baxi.agent\tools\bin\
        /// the marker starts at index 6, len is 6 + 12 = 18, and C:\src\baxi.agent\ is returned.
        /// </summary>
        private String GetPathForAgent(String currentPath)
        {
            String agentFolder = @"\baxi.agent\";
            // len is the index just past the marker. A path without the marker is kept whole.
            var len = currentPath.IndexOf(agentFolder) + agentFolder.Length;
            // Without the marker IndexOf gives -1, so len is 11, which is below the marker length
            // of 12.
            return len < agentFolder.Length ? currentPath : currentPath.Remove(len, currentPath.Length - len);
        }
    }
}

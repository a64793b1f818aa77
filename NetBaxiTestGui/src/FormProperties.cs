/*
 * A modal dialog for choosing one named setting of a loaded object and typing a new value for it.
 * Each radio button's Text also serves as a public property name. Checking a button reads that
 * property from the object given to initData by reflection and shows its value in the text box.
 * Clicking Set property maps the checked button to a Properties value and captures the text, and
 * the button's OK result then closes the dialog. The caller shows the form, checks for OK, and
 * reads the choice back through getPropertySet and getPropertyNewValue; nothing here writes the
 * property.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

namespace NetBaxiTestGui
{
    public partial class FormProperties : Form
    {


        /// <summary>
        /// Names match the radio buttons' Text, so each value also names the property that
        /// GetStringProperty reads. None is the default (0). getPropertySet returns it when no
        /// button was checked or Set property was never clicked.
        /// </summary>
        public enum Properties
        {
            None,
            LogFilePrefix,
            LogFilePath,
            TraceLevel,
            BaudRate,
            ComPort,
            HostPort,
            HostIpAddress,
            VendorInfoExtended,
            IndicateEotTransaction,
            CutterSupport,
            PrinterWidth,
            DisplayWidth,
            PowerCycleCheck,
            TidSupervision,
            AutoGetCustomerInfo,
            TerminalReady,

            UseDisplayTextID,
            UseExtendedLocalMode,
            UseSplitDisplayText,
            AlwaysUseTotalAmountInExtendedLM,

            SocketListener,
            SocketListenerPort,
            LogAutoDeleteDays,
            PreventLoyaltyFromPurchase,
            UseMultiCurrency,
            PinByPass,
            EnableEcrForm,
            BluetoothTunnel,
            UseMultiInstance,

            LinkControlTimeout
        }

        /// <summary>
        /// Control fields assigned and laid out by InitializeComponent in the designer part of this
        /// partial class. Each one's Text is the property name it reads.
        /// </summary>
        private RadioButton radioButtonLinkControlTimeout;
        private RadioButton radioButtonUseMultiInstance;
        private RadioButton radioButtonBluetoothTunnel;
        private RadioButton radioButtonEnableEcrForm;
        private RadioButton radioButtonPinByPass;
        private RadioButton radioButtonUseMultiCurrency;
        private RadioButton radioButtonPreventLoyaltyFromPurchase;
        private RadioButton radioButtonLogAutoDeleteDays;
        private RadioButton radioButtonSocketListenerPort;
        private RadioButton radioButtonSocketListener;
        private RadioButton radioButtonAlwaysUseTotalAmount;
        private RadioButton radioButtonUseSplitDisplayText;
        private RadioButton radioButtonUseExtendedLocalMode;
        private RadioButton radioButtonDisplayTextID;
        private RadioButton radioButtonTerminalReady;
        /// <summary>
        /// The object whose public properties are read; this form only holds it and never writes to
        /// it.
        /// </summary>
        private object baxiDll;

        public FormProperties()
        {
            InitializeComponent();
            // With DialogResult set, a click on Set property ends a ShowDialog with OK after the
            // Click handler has stored the selection. Cancel ends it with Ignore and does not
            // touch the stored fields.
            buttonSetProperty.DialogResult = DialogResult.OK;
            this.buttonCancel.DialogResult = DialogResult.Ignore;
            
        }

        /// <summary>
        /// Must be called before any radio button becomes checked, because the CheckedChanged
        /// handler passes this object to GetStringProperty, which calls GetType on it.
        /// </summary>
        public void initData (object baxiDll)
        {
            this.baxiDll = baxiDll;
        }

        private Properties m_propertySet;
        /// <summary>
        /// Text box contents captured at the last Set property click, stored exactly as typed and
        /// possibly empty; null until the first click.
        /// </summary>
        private String m_PropertyNewValue;

        private void buttonSetProperty_Click(object sender, EventArgs e)
        {
        
            // Reset first so that a click with no button checked reports None rather than an
            // earlier choice. The buttons share one group box, so at most one is checked and the
            // order of this chain does not change the outcome.
            m_propertySet = Properties.None;
            if (radioButtonLogFilePrefix.Checked)
            {
                m_propertySet = Properties.LogFilePrefix;
                    
            }
            else if (radioButtonLogFilePath.Checked)
            {
                m_propertySet = Properties.LogFilePath;
            }
            else if (radioButtonTraceLevel.Checked)
            {
                m_propertySet = Properties.TraceLevel;
            }
            else if (radioButtonBaudRate.Checked)
            {
                m_propertySet = Properties.BaudRate;
            }
            else if (radioButtonCommPort.Checked)
            {
                m_propertySet = Properties.ComPort;
            }
            else if (radioButtonHostPort.Checked)
            {
                m_propertySet = Properties.HostPort;
            }
            else if (radioButtonHostIpAddress.Checked)
            {
                m_propertySet = Properties.HostIpAddress;
            }
            else if (radioButtonVendorInfoExtended.Checked)
            {
                m_propertySet = Properties.VendorInfoExtended;
            }
            else if (radioButtonIndicateEotTransaction.Checked)
            {
                m_propertySet = Properties.IndicateEotTransaction;
            }
            else if (radioButtonCutterSupport.Checked)
            {
                m_propertySet = Properties.CutterSupport;
            }
            else if (radioButtonPrinterWidth.Checked)
            {
                m_propertySet = Properties.PrinterWidth;
            }
            else if (radioButtonDisplayWidth.Checked)
            {
                m_propertySet = Properties.DisplayWidth;
            }
            else if (radioButtonPowerCycleCheck.Checked)
            {
                m_propertySet = Properties.PowerCycleCheck;
            }
            else if (radioButtonTidSupervision.Checked)
            {
                m_propertySet = Properties.TidSupervision;
            }
            else if (radioButtonAutoGetCustomerInfo.Checked)
            {
                m_propertySet = Properties.AutoGetCustomerInfo;
            }
            else if (radioButtonTerminalReady.Checked)
            {
                m_propertySet = Properties.TerminalReady;
            }
            else if (radioButtonDisplayTextID.Checked)
            {
                m_propertySet = Properties.UseDisplayTextID;
            }
            else if (radioButtonUseExtendedLocalMode.Checked)
            {
                m_propertySet = Properties.UseExtendedLocalMode;
            }

            else if (radioButtonUseSplitDisplayText.Checked)
            {
                m_propertySet = Properties.UseSplitDisplayText;
            }

            else if (radioButtonAlwaysUseTotalAmount.Checked)
            {
                m_propertySet = Properties.AlwaysUseTotalAmountInExtendedLM;
            }
            else if (radioButtonSocketListener.Checked)
            {
                m_propertySet = Properties.SocketListener;
            }
            else if (radioButtonSocketListenerPort.Checked)
            {
                m_propertySet = Properties.SocketListenerPort;
            }
            else if (radioButtonLogAutoDeleteDays.Checked)
            {
                m_propertySet = Properties.LogAutoDeleteDays;
            }

            else if (radioButtonPreventLoyaltyFromPurchase.Checked)
            {
                m_propertySet = Properties.PreventLoyaltyFromPurchase;
            }

            else if (radioButtonUseMultiCurrency.Checked)
            {
                m_propertySet = Properties.UseMultiCurrency;
            }

            else if (radioButtonPinByPass.Checked)
            {
                m_propertySet = Properties.PinByPass;
            }

            else if (radioButtonEnableEcrForm.Checked)
            {
                m_propertySet = Properties.EnableEcrForm;
            }

            else if (radioButtonBluetoothTunnel.Checked)
            {
                m_propertySet = Properties.BluetoothTunnel;
            }
            else if (radioButtonUseMultiInstance.Checked)
            {
                m_propertySet = Properties.UseMultiInstance;
            }
            else if (radioButtonLinkControlTimeout.Checked)
            {
                m_propertySet = Properties.LinkControlTimeout;
            }
            // The text is captured whatever property was chosen, including None.
            m_PropertyNewValue = textBoxPropertyNewValue.Text;
        }

        public FormProperties.Properties getPropertySet()
        {
            return m_propertySet;
        }
        public String getPropertyNewValue ()
        {
            return m_PropertyNewValue;
        }

        /// <summary>
        /// Shared by every radio button. CheckedChanged fires for the button being unchecked as
        /// well as the one being checked, so only the checked one refreshes the text box. For
        /// example, checking ComPort shows the object's ComPort value and overwrites any typed
        /// text.
        /// </summary>
        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton radiob = (RadioButton)sender;
            if (radiob.Checked)
            {
                textBoxPropertyNewValue.Text = GetStringProperty(baxiDll, radiob.Text);
            }

        }

        /// <summary>
        /// Looks up a public instance property by its exact, case-sensitive name. An unknown name
        /// or a null value both yield an empty string. Otherwise Convert.ToString formats the
        /// value, so a bool reads as "True" and an int as its digits.
        /// </summary>
        private String GetStringProperty(object baxiDll, String property)
        {
            PropertyInfo prop = baxiDll.GetType().GetProperty(property);
            if (prop == null)
                return String.Empty;

            return Convert.ToString(prop.GetValue(baxiDll, null) ?? string.Empty);
        }
    }
}

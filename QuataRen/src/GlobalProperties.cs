/*
 * Holds the till's settings as static fields, read once from the executable's App.config
 * appSettings when the class is first used, together with a translation dictionary. Static
 * initializers run in textual order, so config must stay above translations and every setting
 * field that reads it. SetConfiguredValue writes to the file but does not update these fields, so
 * a change takes effect only at the next start. currentWindow, LastTransaction and lastPrintText
 * are mutable state shared across the program.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;

namespace QuataRen
{
    /// <summary>
    /// The till's settings, read at start from the program's App.config appSettings, and the texts
    /// of the translation file Languages/&lt;Language&gt;.txt (lines "key=text").
    /// </summary>
    public static class GlobalProperties
    {
        public enum PrintModes
        {
            AutoPrint,
            PromptPrint,
            NoPrint
        }

        private static readonly Configuration config = ConfigurationManager.OpenExeConfiguration(typeof(GlobalProperties).Assembly.Location);
        private static readonly Dictionary<string, string> translations = LoadTranslations(GetConfiguredValue("Language"));

        public static string defaultTid = GetConfiguredValue("DefaultTID");
        public static string cashAdvTid = GetConfiguredValue("CashAdvanceTID");
        public static string printer = GetConfiguredValue("SelectedPrinter");
        /// <summary>
        /// A missing PrintMode gives PromptPrint. An unknown name makes Enum.Parse throw, and
        /// because this is a static initializer the first use of the class then fails with a
        /// TypeInitializationException.
        /// </summary>
        public static PrintModes printMode = (PrintModes)Enum.Parse(typeof(PrintModes), GetConfiguredValue("PrintMode") ?? "PromptPrint");
        public static string fontFamily = GetConfiguredValue("FontFamily");
        public static string fontSize = GetConfiguredValue("FontSize");
        /// <summary>
        /// "Card, Cash" gives ["Card", "Cash"]. A missing setting splits "" into one empty entry,
        /// so the list is [""] rather than empty.
        /// </summary>
        public static List<string> SupportedPaymentTypes = (GetConfiguredValue("SupportedPaymentTypes") ?? "").Split(',').Select(type => type.Trim()).ToList();

        /// <summary>The panel that ShowPanel shows last.</summary>
        public static string currentWindow;
        public static TransactionLocalMode LastTransaction;
        public static string lastPrintText = "";

        public static string getTranslatedText(string key, string fallback)
        {
            string text;
            // Any key missing from the file, including every key when no file was loaded, returns
            // the fallback.
            return translations.TryGetValue(key, out text) ? text : fallback;
        }

        /// <summary>
        /// Writes the value into App.config, so that it is there at the next start.
        /// </summary>
        public static void SetConfiguredValue(string key, string value)
        {
            // Remove does nothing when the key is absent, so this works for both new and existing
            // keys.
            config.AppSettings.Settings.Remove(key);
            config.AppSettings.Settings.Add(key, value);
            config.Save(ConfigurationSaveMode.Modified);
        }

        /// <summary>Null when the key is missing or empty.</summary>
        private static string GetConfiguredValue(string key)
        {
            KeyValueConfigurationElement setting = config.AppSettings.Settings[key];
            // An empty value counts as missing, so callers can supply defaults with ??.
            return setting == null || setting.Value == "" ? null : setting.Value;
        }

        private static Dictionary<string, string> LoadTranslations(string language)
        {
            // A null language concatenates to ".txt" without throwing, and the null check below
            // then returns an empty dictionary.
            string file = Path.Combine(Path.GetDirectoryName(typeof(GlobalProperties).Assembly.Location), "Languages", language + ".txt");
            if (language == null || !File.Exists(file))
            {
                return new Dictionary<string, string>();
            }
            // Lines split at the first '=', so "total=Sum=x" gives key "total" and text "Sum=x".
            // Lines without '=' are skipped, and a duplicate key makes ToDictionary throw.
            return File.ReadAllLines(file).Where(line => line.Contains("=")).ToDictionary(line => line.Substring(0, line.IndexOf('=')), line => line.Substring(line.IndexOf('=') + 1));
        }
    }
}

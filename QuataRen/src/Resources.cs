using System.Drawing;

namespace QuataRen.Properties
{
    /// <summary>
    /// The till's images, embedded from the Resources folder. They are blank placeholders.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap TransactionSuccess { get { return Load("TransactionSuccess"); } }
        internal static Bitmap TransactionFailed { get { return Load("TransactionFailed"); } }
        internal static Bitmap NetsLogo { get { return Load("NetsLogo"); } }
        internal static Bitmap Loading { get { return Load("Loading"); } }

        private static Bitmap Load(string name)
        {
            return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("QuataRen.Resources." + name + ".png"));
        }
    }
}

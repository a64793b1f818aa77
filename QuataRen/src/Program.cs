/*
 * Enables visual styles and then runs BaxiNetSampleECR as the main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace QuataRen
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new BaxiNetSampleECR());
        }
    }
}

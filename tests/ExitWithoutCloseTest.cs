using System;
using System.Diagnostics;
using System.Windows.Forms;
using NetBaxiTestGui;
using Xunit;

namespace Tests
{
    /// <summary>
    /// "Exit without Close" ends the process, so it runs in a child process: this test assembly
    /// started with the argument below, which opens the terminal in Form1 and clicks the button.
    /// </summary>
    public class ExitWithoutCloseTest
    {
        public static int Main(string[] args)
        {
            Form1 form = new Form1();
            form.Show();
            Ui.Click(form, "buttonOpen");
            Ui.WaitFor(() => Ui.Text(form, "richTextBoxLocalModeResultData").Contains("Terminal Ready"), "the terminal");
            object terminal = Ui.Get<object>(form, "baxiDll");
            AppDomain.CurrentDomain.ProcessExit += (s, e) => Console.WriteLine("terminal open at exit: " + terminal.GetType().GetMethod("IsOpen").Invoke(terminal, null));
            Ui.Click(form, "button_ExitWithoutClose");
            Application.Run(form);
            return 2;
        }

        [Fact]
        public void ExitWithoutCloseLeavesTheTerminalOpen()
        {
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + typeof(ExitWithoutCloseTest).Assembly.Location + "\"") { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process child = Process.Start(start))
            {
                string output = child.StandardOutput.ReadToEnd();
                Assert.True(child.WaitForExit(30000));
                Assert.Equal(0, child.ExitCode);
                Assert.Contains("terminal open at exit: True", output);
            }
        }
    }
}

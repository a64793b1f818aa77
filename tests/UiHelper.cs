using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Drives forms as a user would: clicks their controls, answers their dialogs and pumps
    /// messages until the terminal stand-in's events have arrived.
    /// </summary>
    internal static class Ui
    {
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static T Get<T>(object owner, string name)
        {
            Type type = owner as Type ?? owner.GetType();
            for (; type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, Any);
                if (field != null)
                {
                    return (T)field.GetValue(owner is Type ? null : owner);
                }
            }
            throw new MissingFieldException(name);
        }

        public static string Text(object owner, string name)
        {
            return Get<Control>(owner, name).Text;
        }

        public static void SetText(object owner, string name, string text)
        {
            Get<Control>(owner, name).Text = text;
        }

        /// <summary>Raises the control's Click event, the way a mouse click does.</summary>
        public static void Click(object owner, string name)
        {
            object item = Get<object>(owner, name);
            item.GetType().GetMethod("OnClick", Any, null, new[] { typeof(EventArgs) }, null).Invoke(item, new object[] { EventArgs.Empty });
        }

        /// <summary>Calls a method of the owner by name, with the overload that takes these many arguments.</summary>
        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethods(Any).First(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(owner, args);
        }

        /// <summary>Pumps messages until the condition holds; fails after the timeout.</summary>
        public static void WaitFor(Func<bool> condition, string what, int timeoutMs = 15000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < timeoutMs, "timed out waiting for " + what);
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Pumps messages for a while, so that anything that would arrive does.</summary>
        public static void Pump(int ms)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Answers the next visible form of type T (a modal dialog) from inside its own message loop.
        /// </summary>
        public static void OnDialog<T>(Action<T> answer) where T : Form
        {
            OnForm(f => f is T, f => answer((T)f));
        }

        /// <summary>Closes the next message box and keeps its text.</summary>
        public static Func<string> OnMessageBox()
        {
            string text = null;
            OnForm(f => f.GetType().Name.Contains("MessageBox"), box =>
            {
                // Mono's message box keeps its message in this field.
                text = box.Text + "\n" + box.GetType().GetField("msgbox_text", Any).GetValue(box);
                box.Close();
            });
            return () => text;
        }

        private static void OnForm(Func<Form, bool> match, Action<Form> answer)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && match(f));
                if (form != null)
                {
                    timer.Stop();
                    timer.Dispose();
                    answer(form);
                }
            };
            timer.Start();
        }
    }
}

using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace EvleTor.Tests
{
    /// <summary>
    /// How the tests reach the program's forms: their private members, the main window as Program
    /// starts it, and a form that a modal loop shows.
    /// </summary>
    internal static class Forms
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

        internal static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Any).GetValue(owner);
        }

        internal static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, Any).Invoke(owner, args);
        }

        /// <summary>The main window as Program starts it, shown so that tab 0 builds its page</summary>
        internal static fmMain ShowMain()
        {
            fmMain main = new fmMain();
            main.Show();
            Application.DoEvents();
            return main;
        }

        /// <summary>Runs the action on the first visible form of type T, from a timer ticking in its message loop</summary>
        internal static Timer OnForm<T>(Action<T> act) where T : Form
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form != null)
                {
                    timer.Stop();
                    act(form);
                }
            };
            timer.Start();
            return timer;
        }
    }
}

using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ELTERIX.Tests
{
    /// <summary>
    /// Drives the program's windows as a user would: modal windows that open while an action runs
    /// are answered from a timer on the same thread, and controls are reached by their field names.
    /// </summary>
    internal static class Ui
    {
        public static bool IsMessageBox(Form form)
        {
            return form.GetType().Name == "MessageBoxForm";
        }

        /// <summary>
        /// Runs action; every 100 ms each open modal window is handed to answer until action returns.
        /// </summary>
        public static void WhileModal(Action action, Action<Form> answer)
        {
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                        if (form.Modal && form.Visible)
                            answer(form);
                };
                timer.Start();
                action();
                timer.Stop();
            }
        }

        /// <summary>
        /// Chooses a brand and a model in Form1's chooser, as a user would.
        /// </summary>
        public static void EscolherCaminhao(Form1 form, string marca, string modelo)
        {
            WhileModal(() => Field<Button>(form, "btnEscolherCaminhao").PerformClick(), dialog =>
            {
                Field<ComboBox>(dialog, "_cb_Marcas").SelectedItem = marca;
                Field<ComboBox>(dialog, "_cb_Modelos").SelectedItem = modelo;
                Field<Button>(dialog, "_btn").PerformClick();
            });
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }
    }
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// One X display and Mono's Windows Forms: the test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Cyteno.EmarooGlobalHotkey.Tests
{
    /// <summary>
    /// Drives the forms as a user would: pumps messages, answers modal dialogues, presses keys.
    /// </summary>
    static class Ui
    {
        // Runs the message loop until the condition holds or the time is up.
        public static bool PumpUntil(Func<bool> condition, int milliseconds = 5000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > milliseconds)
                {
                    return false;
                }
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }


        // While the returned timer lives, each modal form that shows is handed to the answer once,
        // which must close it; the forms answered are listed in order.
        public static System.Windows.Forms.Timer Answer(List<Form> answered, Action<Form> answer)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in new ArrayList(Application.OpenForms))
                {
                    if (form.Modal && form.Visible && !answered.Contains(form))
                    {
                        answered.Add(form);
                        answer(form);
                    }
                }
            };
            timer.Start();
            return timer;
        }


        public static T Find<T>(Control parent, String name) where T : Control
        {
            return (T) parent.Controls.Find(name, true)[0];
        }


        // Chooses the item in the hotkey dialogue, then clicks OK or Cancel; closes any other form.
        public static void Choose(Form dialog, String item, bool ok = true)
        {
            if (!(dialog is ChooseHotkeyDialog))
            {
                dialog.Close();
                return;
            }
            Find<ComboBox>(dialog, "c_cmbKeys").SelectedItem = item;
            ((Button) (ok ? dialog.AcceptButton : dialog.CancelButton)).PerformClick();
        }


        // Presses keys on the X display, e.g. "super+q".
        public static void Key(String keys)
        {
            Run("xdotool", "key " + keys);
        }


        public static void Run(String program, String arguments)
        {
            using (Process process = Process.Start(program, arguments))
            {
                process.WaitForExit();
            }
        }
    }
}

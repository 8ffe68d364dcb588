/*
 * Tests MainForm end to end. Each test saves a letter in the user settings, builds the form, and
 * has every modal dialog the form opens answered through Ui.Answer, which records those forms in
 * order. Whether Win+letter is held is probed by trying to register it from a separate
 * KeyboardHook. Launches of Emaroo are counted from the lines that the Emaroo.exe beside the
 * program appends to Emaroo.log. Tray menu items are reached through their private fields by
 * reflection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Cyteno.EmarooGlobalHotkey.Tests
{
    public class MainFormTests
    {
        // Where the stand-in Emaroo.exe, beside the program, notes each start.
        private static readonly String s_emarooLog = Path.Combine(Path.GetDirectoryName(typeof(MainForm).Assembly.Location), "Emaroo.log");


        // The main form as Program.Main makes it, with this letter saved in the user settings.
        private static MainForm Start(Keys saved)
        {
            // Set before the constructor runs, because the form reads the saved letter while it is
            // being built and may open dialogs there. The Answer timer must therefore already run.
            Properties.Settings.Default.HotKeyCharacter = saved;
            return new MainForm();
        }


        // A component of the form, by its field name.
        private static T Field<T>(MainForm form, String name)
        {
            // GetField returns null when no private instance field has this name, so a renamed
            // designer field ends in a NullReferenceException.
            return (T) typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }


        // Clicks an item of the tray menu.
        private static void Click(MainForm form, String item)
        {
            Field<ToolStripItem>(form, item).PerformClick();
        }


        // Whether Windows+letter is registered, as another application would find out.
        private static bool Held(Keys letter)
        {
            // A fresh hook has its own window, so registering fails exactly when another window,
            // such as the form's hook, already holds Win+letter. On success, Dispose releases it
            // again at once.
            using (KeyboardHook other = new KeyboardHook())
            {
                try
                {
                    other.RegisterHotKey(ModifierKey.Win, letter);
                    return false;
                }
                catch (InvalidOperationException)
                {
                    return true;
                }
            }
        }


        private static int EmarooStarts()
        {
            // Each start adds one line, so the line count is the number of starts; a missing log
            // counts as zero.
            return File.Exists(s_emarooLog) ? File.ReadAllLines(s_emarooLog).Length : 0;
        }


        /// <summary>
        /// With nothing saved (NoName), the constructor opens the dialog once with Z preselected
        /// under the test culture. OK with A saves and registers A, and OK with None saves None.
        /// Cancel leaves NoName saved and registers nothing.
        /// </summary>
        [Theory]
        [InlineData("A", true, Keys.A)]
        [InlineData("None", true, Keys.None)]
        [InlineData("A", false, Keys.NoName)]
        public void WithNoSavedLetterTheDialogChoosesTheHotkey(String item, bool ok, Keys saved)
        {
            List<Form> answered = new List<Form>();
            Object preselected = null;
            using (Ui.Answer(answered, dlg =>
            {
                preselected = Ui.Find<ComboBox>(dlg, "c_cmbKeys").SelectedItem;
                Ui.Choose(dlg, item, ok);
            }))
            using (MainForm form = Start(Keys.NoName))
            {
                Assert.IsType<ChooseHotkeyDialog>(Assert.Single(answered));
                Assert.Equal("Z", preselected);
                Assert.Equal(saved, Properties.Settings.Default.HotKeyCharacter);
                Assert.Equal(saved == Keys.A, Held(Keys.A));
                form.Close();
            }
        }


        [Fact]
        public void TheHotkeyLaunchesEmaroo()
        {
            using (MainForm form = Start(Keys.Q))
            {
                int starts = EmarooStarts();
                Ui.Key("super+q");
                // Allows 15 seconds instead of the 5-second default, since the hotkey must start a
                // separate process that then writes the log.
                Assert.True(Ui.PumpUntil(() => EmarooStarts() > starts, 15000));
                form.Close();
            }
        }


        /// <summary>
        /// Another hook takes Win+W first, so registering the saved W during construction fails.
        /// The form reports this in a MessageBoxEx, which Ui.Choose closes because it is not the
        /// hotkey dialog, and then opens the hotkey dialog, where Cancel ends with exactly two
        /// forms answered.
        /// </summary>
        [Fact]
        public void ARefusedLetterAtStartIsReportedAndTheDialogOpensAgain()
        {
            List<Form> answered = new List<Form>();
            using (KeyboardHook other = new KeyboardHook())
            using (Ui.Answer(answered, dlg => Ui.Choose(dlg, "None", false)))
            {
                other.RegisterHotKey(ModifierKey.Win, Keys.W);
                using (MainForm form = Start(Keys.W))
                {
                    Assert.Equal(2, answered.Count);
                    MessageBoxEx box = Assert.IsType<MessageBoxEx>(answered[0]);
                    // The resource's {0} is filled with the Keys value W.
                    Assert.Equal(String.Format(Properties.Resources.CouldNotRegisterHotkey, Keys.W), box.Message);
                    Assert.Equal(Properties.Resources.MayBeUsedByAnotherApplication, box.Details);
                    Assert.Equal(MessageBoxEx.MessageIconType.Error, box.IconType);
                    Assert.IsType<ChooseHotkeyDialog>(answered[1]);
                    form.Close();
                }
            }
        }


        /// <summary>
        /// The first click must start Emaroo.exe and open no dialog. The file is then renamed so
        /// that the second click fails, and that failure must appear as one error box with
        /// non-empty details.
        /// </summary>
        [Fact]
        public void LaunchEmarooStartsItOrReportsWhyNot()
        {
            String emaroo = Path.Combine(Path.GetDirectoryName(s_emarooLog), "Emaroo.exe");
            List<Form> answered = new List<Form>();
            using (Ui.Answer(answered, dlg => dlg.Close()))
            using (MainForm form = Start(Keys.None))
            {
                int starts = EmarooStarts();
                Click(form, "c_itmLaunchEmaroo");
                Assert.True(Ui.PumpUntil(() => EmarooStarts() > starts, 15000));

                File.Move(emaroo, emaroo + ".hidden");
                try
                {
                    Click(form, "c_itmLaunchEmaroo");
                }
                finally
                {
                    // Undone in finally so that later tests still find Emaroo.exe.
                    File.Move(emaroo + ".hidden", emaroo);
                }
                MessageBoxEx box = Assert.IsType<MessageBoxEx>(Assert.Single(answered));
                Assert.Equal(Properties.Resources.ErrorLaunchingEmaroo, box.Message);
                Assert.NotEmpty(box.Details);
                form.Close();
            }
        }


        /// <summary>
        /// The form starts holding G and opens no dialog, so the first menu click brings up the
        /// first answered form.
        /// </summary>
        [Fact]
        public void ConfigureHotkeyReplacesTheLetterCancelKeepsItAndNoneReleasesIt()
        {
            // Each Configure Hotkey... in turn: N with OK, O with Cancel twice, None with OK.
            String[] choices = { "N", null, null, "None" };
            List<Form> answered = new List<Form>();
            Object preselected = null;
            using (Ui.Answer(answered, dlg =>
            {
                preselected = Ui.Find<ComboBox>(dlg, "c_cmbKeys").SelectedItem;
                // The current dialog has just been added, so Count - 1 indexes its choice. A null
                // choice means selecting O and cancelling.
                String choice = choices[answered.Count - 1];
                Ui.Choose(dlg, choice ?? "O", choice != null);
            }))
            using (MainForm form = Start(Keys.G))
            {
                Click(form, "c_itmConfigureHotkey");
                Assert.Equal("G", preselected);
                Assert.Equal(Keys.N, Properties.Settings.Default.HotKeyCharacter);
                Assert.True(Held(Keys.N));
                Assert.False(Held(Keys.G));

                Click(form, "c_itmConfigureHotkey");
                Assert.Equal(Keys.N, Properties.Settings.Default.HotKeyCharacter);
                Assert.True(Held(Keys.N));
                Assert.False(Held(Keys.O));

                Click(form, "c_itmConfigureHotkey");
                // The third dialog still preselects N, so the O chosen in a cancelled dialog was
                // never kept.
                Assert.Equal("N", preselected);

                Click(form, "c_itmConfigureHotkey");
                Assert.Equal(Keys.None, Properties.Settings.Default.HotKeyCharacter);
                Assert.False(Held(Keys.N));
                form.Close();
            }
        }


        /// <summary>
        /// P is held elsewhere before the click, so choosing P with OK fails to register. The
        /// hotkey dialog comes first and the error box second, and no further hotkey dialog opens.
        /// </summary>
        [Fact]
        public void ConfigureHotkeyReportsARefusedLetterOnce()
        {
            List<Form> answered = new List<Form>();
            using (KeyboardHook other = new KeyboardHook())
            using (Ui.Answer(answered, dlg => Ui.Choose(dlg, "P")))
            using (MainForm form = Start(Keys.None))
            {
                other.RegisterHotKey(ModifierKey.Win, Keys.P);
                Click(form, "c_itmConfigureHotkey");
                Assert.Equal(2, answered.Count);
                Assert.IsType<MessageBoxEx>(answered[1]);
                form.Close();
            }
        }


        [Fact]
        public void AboutShowsTitleCopyrightAndAWorkingLink()
        {
            // A browser in place of the stand-in xdg-open, which notes the URL it is handed.
            String browser = Path.Combine(Path.GetTempPath(), "EmarooGlobalHotkeyTests");
            String opened = Path.Combine(browser, "opened");
            Directory.CreateDirectory(browser);
            File.Delete(opened);
            // A shell script named xdg-open writes its first argument to opened. Putting its
            // folder first in PATH makes the Unix branch of MessageBoxEx run it instead of a
            // browser.
            File.WriteAllText(Path.Combine(browser, "xdg-open"), "#!/bin/sh\necho \"$1\" > " + opened + "\n");
            Ui.Run("chmod", "+x " + Path.Combine(browser, "xdg-open"));
            String path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", browser + ":" + path);

            List<Form> answered = new List<Form>();
            using (Ui.Answer(answered, dlg =>
            {
                LinkLabel link = Ui.Find<LinkLabel>(dlg, "c_lnkLink");
                // OnLinkClicked is invoked through reflection to raise LinkClicked as a click
                // would, passing the label's first link.
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(link, new Object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
                dlg.Close();
            }))
            using (MainForm form = Start(Keys.None))
            {
                try
                {
                    Click(form, "c_itmAbout");
                }
                finally
                {
                    // Restored in finally so that later processes find the usual programs again.
                    Environment.SetEnvironmentVariable("PATH", path);
                }
                MessageBoxEx box = Assert.IsType<MessageBoxEx>(Assert.Single(answered));
                Assert.Equal(Properties.Resources.ApplicationTitle, box.Message);
                Assert.Equal(Properties.Resources.CopyrightNotice, box.Details);
                Assert.Equal(MessageBoxEx.MessageIconType.Information, box.IconType);
                // The link shows its own URL as its text.
                Assert.Equal(box.LinkUrl, box.LinkText);
                // The script runs as a separate process, so the file is polled until it holds the
                // URL.
                Assert.True(Ui.PumpUntil(() => File.Exists(opened) && File.ReadAllText(opened).Trim() == box.LinkUrl));
                form.Close();
            }
        }


        // Under Mono, Application.Exit raises no Closed event: the hotkey goes with the process, which
        // ends at once only when no tray icon is left shown.
        [Fact]
        public void ExitEndsTheProgram()
        {
            // Starts as true, so the assertion also fails if the thread never gets to read the
            // icon.
            bool iconShown = true;
            // The form runs its own message loop on a separate thread, so the test can wait for
            // Application.Run to return with a timeout.
            Thread program = new Thread(() =>
            {
                using (MainForm form = Start(Keys.None))
                using (System.Windows.Forms.Timer exit = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    // Fires once inside Application.Run and clicks Exit; stopping the timer first
                    // keeps it from clicking Exit a second time.
                    exit.Tick += (sender, e) =>
                    {
                        exit.Stop();
                        Click(form, "c_itmExit");
                    };
                    exit.Start();
                    Application.Run(form);
                    // Read after Run returns: an icon still shown at this point fails the test.
                    iconShown = Field<NotifyIcon>(form, "c_notifyIcon").Visible;
                }
            });
            program.Start();
            Assert.True(program.Join(10000));
            Assert.False(iconShown);
        }
    }
}

using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;


namespace Cyteno.EmarooGlobalHotkey
{
    public partial class MainForm : Form
    {
        #region Members

        // Current hotkey character to be used.
        private Keys m_hotKeyCharacter = Keys.NoName;


        // The keyboard hook
        private KeyboardHook m_hook;

        #endregion


        #region Construction and Destruction

        /// <summary>
        /// Repeats until a hotkey registers or the user gives up. A failed registration resets to
        /// NoName so the dialogue opens again.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();

            m_hotKeyCharacter = Properties.Settings.Default.HotKeyCharacter;

            bool hotkeyConfirmed;
            do
            {
                if (m_hotKeyCharacter == Keys.NoName)
                {
                    m_hotKeyCharacter = ChooseHotkey();
                }

                // None, from Cancel or from choosing "None", ends the loop with no hotkey
                // registered. A saved None skips the dialogue on later starts.
                if (m_hotKeyCharacter != Keys.NoName && m_hotKeyCharacter != Keys.None)
                {
                    if (RegisterHotkey(m_hotKeyCharacter))
                    {
                        hotkeyConfirmed = true;
                    }
                    else
                    {
                        // Unsuccessful registration, so reset the hotkey character and retry.
                        m_hotKeyCharacter = Keys.NoName;
                        hotkeyConfirmed = false;
                    }
                }
                else
                {
                    // The user hit "Cancel" or chose no hotkey in the dialogue.
                    hotkeyConfirmed = true;
                }
            }
            while (!hotkeyConfirmed);
        }

        #endregion


        #region Hook Handling

        // Registers the global hotkey
        private bool RegisterHotkey(Keys hotkey)
        {
            // First unregister any existing hotkey
            if (m_hook != null)
            {
                UnregisterHotkey();
            }

            // Setup KeyboardHook object
            m_hook = new KeyboardHook();
            // A refused registration is expected as InvalidOperationException. The new hook is
            // disposed and m_hook left null, so only successful registrations keep a hook.
            try
            {
                m_hook.RegisterHotKey(ModifierKey.Win, hotkey);
            }
            catch (InvalidOperationException)
            {
                m_hook.Dispose();
                m_hook = null;

                using (MessageBoxEx dlg = new MessageBoxEx())
                {
                    dlg.Message = String.Format(Properties.Resources.CouldNotRegisterHotkey, hotkey);
                    dlg.Details = Properties.Resources.MayBeUsedByAnotherApplication;
                    dlg.IconType = MessageBoxEx.MessageIconType.Error;
                    dlg.ShowDialog();
                }

                return false;
            }

            // The field and the handler are set only after registration succeeds.
            m_hotKeyCharacter = hotkey;
            m_hook.KeyPressed += HandleKeyPressed;

            return true;
        }


        // Unregisters a global hotkey
        private void UnregisterHotkey()
        {
            if (m_hook != null)
            {
                // Detach before disposing so the disposed hook keeps no reference to this form.
                m_hook.KeyPressed -= HandleKeyPressed;
                m_hook.Dispose();
                m_hook = null;
            }
        }


        // Choose the character for the hotkey via modal dialogue box
        private Keys ChooseHotkey()
        {
            // Preselects the current key. NoName lets the dialogue pick its locale default.
            Keys hotkey = m_hotKeyCharacter;

            using (ChooseHotkeyDialog dlg = new ChooseHotkeyDialog())
            {
                dlg.HotKeyCharacter = hotkey;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    hotkey = dlg.HotKeyCharacter;

                    // Saved before any registration is tried, so the stored letter is the one
                    // chosen, whether or not it registers, unless the menu puts back a working one.
                    Properties.Settings.Default.HotKeyCharacter = hotkey;
                    Properties.Settings.Default.Save();

                    return hotkey;
                }
            }
            // None, not NoName, marks Cancel, so callers end instead of asking again.
            return Keys.None;
        }

        #endregion


        #region Overridden Methods

        /// <summary>
        /// Hides on every resize, not only on minimise, because the form has no minimise button and
        /// must stay out of view.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // We don't have minimize button, so we need to maintain minimized state
            Hide();
        }

        #endregion


        #region Event Handling

        // The callback for the hook. Just launch Emaroo.
        private void HandleKeyPressed(Object sender, KeyPressedEventArgs e)
        {
            LaunchEmaroo();
        }


        // Launches Emaroo (as a new process)
        private void LaunchEmaroo()
        {
            // Any launch failure, such as a missing Emaroo.exe, is shown in a dialogue rather than
            // escaping the hook callback.
            try
            {
                // Resolved beside this assembly, not the current directory.
                String assemblyPath = Assembly.GetExecutingAssembly().Location;
                String emarooPath = Path.Combine(Path.GetDirectoryName(assemblyPath), "Emaroo.exe");
                Process.Start(emarooPath);
            }
            catch (Exception ex)
            {
                using (MessageBoxEx dlg = new MessageBoxEx())
                {
                    dlg.Message = Properties.Resources.ErrorLaunchingEmaroo;
                    dlg.Details = ex.Message;
                    dlg.IconType = MessageBoxEx.MessageIconType.Error;
                    dlg.ShowDialog();
                }
            }
        }


        // Gracefully dispose the hook when the application exits
        protected override void OnClosed(EventArgs e)
        {
            // Disposing the hook releases the Windows-key registration on exit.
            base.OnClosed(e);
            if (m_hook != null)
            {
                m_hook.Dispose();
            }
        }


        // Show modal aboutbox
        private void c_itmAbout_Click(Object sender, EventArgs e)
        {
            using (MessageBoxEx dlg = new MessageBoxEx())
            {
                dlg.Message = Properties.Resources.ApplicationTitle;
                dlg.Details = Properties.Resources.CopyrightNotice;
                dlg.IconType = MessageBoxEx.MessageIconType.Information;
                dlg.LinkText = @"http://www.emaroo-author.example/emaroo";
                dlg.LinkUrl = @"http://www.emaroo-author.example/emaroo";
                dlg.ShowDialog();
            }
        }


        // Exit the application
        private void c_itmExit_Click(Object sender, EventArgs e)
        {
            // A tray icon still shown at exit is left to its finalizer, which hangs Mono's shutdown.
            c_notifyIcon.Visible = false;
            Application.Exit();
        }


        // Doubleclick shortcut to invoke Emaroo
        private void c_notifyIcon_DoubleClick(Object sender, EventArgs e)
        {
            LaunchEmaroo();
        }


        // Configure hotkey
        private void c_itmConfigureHotkey_Click(Object sender, EventArgs e)
        {
            Keys hotkey = ChooseHotkey();
            Keys previous = m_hook != null ? m_hotKeyCharacter : Keys.None;

            // On Cancel the existing hook stays registered, and its letter stays the one that the
            // dialogue preselects. A failure here is reported once, without the constructor's retry,
            // and the previous hotkey is saved and registered again.
            if (hotkey != Keys.NoName && hotkey != Keys.None)
            {
                m_hotKeyCharacter = hotkey;
                if (!RegisterHotkey(Properties.Settings.Default.HotKeyCharacter) && previous != Keys.None)
                {
                    Properties.Settings.Default.HotKeyCharacter = previous;
                    Properties.Settings.Default.Save();
                    RegisterHotkey(previous);
                }
            }
            else if (Properties.Settings.Default.HotKeyCharacter == Keys.None)
            {
                // "None" was chosen and saved, so the old hotkey is released.
                m_hotKeyCharacter = Keys.None;
                UnregisterHotkey();
            }
        }


        // Launch Emaroo from the menu
        private void c_itmLaunchEmaroo_Click(Object sender, EventArgs e)
        {
            LaunchEmaroo();
        }

        #endregion
    }
}

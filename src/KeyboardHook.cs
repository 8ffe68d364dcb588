using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace Cyteno.EmarooGlobalHotkey
{
    /// <summary>
    /// Registers system-wide hotkeys through user32 on a hidden window of its own and raises
    /// KeyPressed when one of them is pressed.
    /// </summary>
    public sealed class KeyboardHook : IDisposable
    {
        #region Nested Types

        // The hidden window that receives WM_HOTKEY.
        private class MessageWindow : Control
        {
            private const int WM_HOTKEY = 0x0312;

            private readonly KeyboardHook m_owner;

            public MessageWindow(KeyboardHook owner)
            {
                m_owner = owner;
                CreateHandle();
            }

            protected override void WndProc(ref Message m)
            {
                base.WndProc(ref m);

                if (m.Msg == WM_HOTKEY && m_owner.KeyPressed != null)
                {
                    m_owner.KeyPressed(m_owner, new KeyPressedEventArgs());
                }
            }
        }

        #endregion


        #region Members

        private readonly MessageWindow m_window;

        // Id of the last registered hotkey; ids 1 to m_currentId are registered.
        private int m_currentId;

        #endregion


        #region Construction and Destruction

        public KeyboardHook()
        {
            m_window = new MessageWindow(this);
        }


        public void Dispose()
        {
            for (int id = m_currentId; id > 0; id--)
            {
                UnregisterHotKey(m_window.Handle, id);
            }
            m_window.Dispose();
        }

        #endregion


        #region Methods

        /// <summary>
        /// Registers modifier+key system-wide. Throws InvalidOperationException when the system refuses
        /// it, e.g. because another application holds it.
        /// </summary>
        public void RegisterHotKey(ModifierKey modifier, Keys key)
        {
            if (!RegisterHotKey(m_window.Handle, m_currentId + 1, (uint) modifier, (uint) key))
            {
                throw new InvalidOperationException("Couldn't register the hotkey.");
            }
            m_currentId++;
        }


        [DllImport("user32.dll")]
        private static extern bool RegisterHotKey(IntPtr hWnd, int id, uint fsModifiers, uint vk);


        [DllImport("user32.dll")]
        private static extern bool UnregisterHotKey(IntPtr hWnd, int id);

        #endregion


        #region Events

        public event EventHandler<KeyPressedEventArgs> KeyPressed;

        #endregion
    }


    /// <summary>
    /// The modifier flags of a hotkey, as user32 takes them.
    /// </summary>
    [Flags]
    public enum ModifierKey : uint
    {
        Win = 8
    }


    /// <summary>
    /// Event data of KeyboardHook.KeyPressed.
    /// </summary>
    public class KeyPressedEventArgs : EventArgs
    {
    }
}

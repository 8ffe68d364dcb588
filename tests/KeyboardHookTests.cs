/*
 * Runs KeyboardHook against the real system: a clash between two hooks over one hotkey, and a real
 * key press reaching KeyPressed.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace Cyteno.EmarooGlobalHotkey.Tests
{
    public class KeyboardHookTests
    {
        [Fact]
        public void RefusesAHeldLetterUntilItIsReleased()
        {
            // second is made first and outlives first, so once first's Dispose unregisters Win+J,
            // the same second can take it.
            using (KeyboardHook second = new KeyboardHook())
            {
                using (KeyboardHook first = new KeyboardHook())
                {
                    first.RegisterHotKey(ModifierKey.Win, Keys.J);
                    Assert.Throws<InvalidOperationException>(() => second.RegisterHotKey(ModifierKey.Win, Keys.J));
                }
                second.RegisterHotKey(ModifierKey.Win, Keys.J);
            }
        }


        [Fact]
        public void PressingTheHotkeyRaisesKeyPressed()
        {
            using (KeyboardHook hook = new KeyboardHook())
            {
                bool pressed = false;
                hook.KeyPressed += (sender, e) => pressed = true;
                hook.RegisterHotKey(ModifierKey.Win, Keys.H);

                // xdotool presses Win+H on the X display; WM_HOTKEY arrives only while messages
                // are pumped, hence PumpUntil.
                Ui.Key("super+h");
                Assert.True(Ui.PumpUntil(() => pressed));
            }
        }
    }
}

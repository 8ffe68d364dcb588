/*
 * Lets the user pick the letter of the Windows+letter hotkey. The caller sets HotKeyCharacter
 * before ShowDialog, OnLoad preselects that letter or a locale default, and OnClosed writes the
 * selection back only when the dialogue ends with OK.
 */
using System;
using System.Globalization;
using System.Windows.Forms;


namespace Cyteno.EmarooGlobalHotkey
{
    public partial class ChooseHotkeyDialog : Form
    {
        #region Construction and Destruction

        public ChooseHotkeyDialog()
        {
            InitializeComponent();
        }

        #endregion


        #region Overridden Methods

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            Keys hotKeyChar = HotKeyCharacter;

            // NoName means no letter has been chosen yet. With the two-letter language code "de"
            // this preselects Y; any other language preselects Z.
            if (hotKeyChar == Keys.NoName)
            {
                if (String.Equals(CultureInfo.CurrentCulture.TwoLetterISOLanguageName, @"de", StringComparison.OrdinalIgnoreCase))
                {
                    hotKeyChar = Keys.Y;
                }
                else
                {
                    hotKeyChar = Keys.Z;
                }
            }

            c_cmbKeys.SelectedItem = hotKeyChar.ToString();
        }


        protected override void OnClosed(EventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                // If nothing is selected, the "None" fallback parses to Keys.None, which MainForm
                // treats as no hotkey.
                HotKeyCharacter = (Keys) Enum.Parse(typeof(Keys), c_cmbKeys.SelectedItem as String ?? "None");
            }

            base.OnClosed(e);
        }

        #endregion


        #region Properties

        public Keys HotKeyCharacter { get; set; }

        #endregion
    }
}

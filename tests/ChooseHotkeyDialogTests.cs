/*
 * Checks the letter combo of ChooseHotkeyDialog under different cultures and its OK and Cancel
 * handling. The first test swaps the thread culture, shows the dialog without a modal loop and
 * reads the preselected item. The second runs the dialog modally while Ui.Answer picks None and
 * clicks OK or Cancel.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Cyteno.EmarooGlobalHotkey.Tests
{
    public class ChooseHotkeyDialogTests
    {
        /// <summary>
        /// Keys.NoName means no letter is given, so the culture decides: Z under en-US, Y under
        /// de-DE. A given letter such as K wins over the culture.
        /// </summary>
        [Theory]
        [InlineData("en-US", Keys.NoName, "Z")]
        [InlineData("de-DE", Keys.NoName, "Y")]
        [InlineData("de-DE", Keys.K, "K")]
        public void PreselectsTheLocaleDefaultOrTheGivenLetter(string culture, Keys given, string preselected)
        {
            // Restored in finally so that later tests on this thread don't run under de-DE.
            CultureInfo previous = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
            try
            {
                using (ChooseHotkeyDialog dlg = new ChooseHotkeyDialog { HotKeyCharacter = given })
                {
                    // Show rather than ShowDialog, so the combo can be read at once without a
                    // modal loop to answer.
                    dlg.Show();
                    Assert.Equal(preselected, Ui.Find<ComboBox>(dlg, "c_cmbKeys").SelectedItem);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = previous;
            }
        }


        /// <summary>
        /// With OK, the chosen None replaces K; with Cancel, the property keeps the K it was given.
        /// </summary>
        [Theory]
        [InlineData(true, Keys.None)]
        [InlineData(false, Keys.K)]
        public void OkCopiesTheChoiceBackAndCancelLeavesIt(bool ok, Keys expected)
        {
            using (ChooseHotkeyDialog dlg = new ChooseHotkeyDialog { HotKeyCharacter = Keys.K })
            using (Ui.Answer(new List<Form>(), form => Ui.Choose(form, "None", ok)))
            {
                dlg.ShowDialog();
                Assert.Equal(expected, dlg.HotKeyCharacter);
            }
        }
    }
}

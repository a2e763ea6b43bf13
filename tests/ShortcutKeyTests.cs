/*
 * Tests how ShortcutKey turns a key press into modifiers, key code and display name, and which
 * presses it accepts.
 */
using System.Windows.Forms;
using Xunit;

namespace Shabdik.Tests
{
    public class ShortcutKeyTests
    {
        [Fact]
        public void KeyPressGivesModifiersAndName()
        {
            ShortcutKey key = new ShortcutKey(new KeyEventArgs(Keys.Control | Keys.Shift | Keys.F5));

            Assert.Equal(20, key.Modifiers);
            Assert.Equal(Keys.F5, key.KeyCode);
            Assert.Equal("Ctl-Shift-F5", key.ToString());
        }

        /// <summary>
        /// A lone F1 to F12, or a key held with Ctrl or Alt, is accepted. A bare modifier key,
        /// Shift with a letter, or F13 is rejected and cleared to modifiers 0, key None and an
        /// empty name.
        /// </summary>
        [Theory]
        [InlineData(Keys.ShiftKey | Keys.Shift, "")]
        [InlineData(Keys.ControlKey | Keys.Control, "")]
        [InlineData(Keys.Menu | Keys.Alt, "")]
        [InlineData(Keys.Shift | Keys.A, "")]
        [InlineData(Keys.F13, "")]
        [InlineData(Keys.F1, "F1")]
        [InlineData(Keys.F12, "F12")]
        [InlineData(Keys.Control | Keys.A, "Ctl-A")]
        [InlineData(Keys.Alt | Keys.Shift | Keys.A, "Shift-Alt-A")]
        public void OnlyFunctionKeysOrCtrlOrAltCombinationsAreValid(Keys keys, string expected)
        {
            ShortcutKey key = new ShortcutKey(new KeyEventArgs(keys));

            Assert.Equal(expected != "", key.IsValid());
            Assert.Equal(expected, key.ToString());
            if (expected == "")
            {
                Assert.Equal(0, key.Modifiers);
                Assert.Equal(Keys.None, key.KeyCode);
            }
        }
    }
}

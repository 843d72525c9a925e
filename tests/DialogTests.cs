/*
 * Drives the two deletion dialogs the way a user would. ShowAndPress opens a form modally and,
 * once the form is shown, runs an action that sets controls and clicks a button; it then returns
 * how the dialog ended. Controls are found by Name among the form's direct children or, for
 * buttons, by their text. The tests check that the character dialog copies its boxes only on OK,
 * and that the range dialog's start label, end field and range string follow the selected mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FileRenamer.Tests
{
    /// <summary>
    /// Shows each dialog modally and works its own controls once it is on screen.
    /// </summary>
    public class DialogTests
    {
        private static DialogResult ShowAndPress(Form form, Action press)
        {
            Exception error = null;
            // The press runs from Shown, so the controls exist and the modal loop is already
            // running; setting DialogResult there closes the dialog.
            form.Shown += (s, e) =>
            {
                try
                {
                    press();
                }
                catch (Exception ex)
                {
                    // The exception is kept and rethrown after ShowDialog returns, wrapped so that
                    // the original error is its inner exception.
                    error = ex;
                }
                // A press that leaves the dialog open ends it with Abort, so the test fails
                // instead of waiting.
                if (form.DialogResult == DialogResult.None)
                    form.DialogResult = DialogResult.Abort;
            };
            var result = form.ShowDialog();
            if (error != null)
                throw new InvalidOperationException("The press failed.", error);
            return result;
        }

        private static void Tick(Form form, params string[] names)
        {
            foreach (var name in names)
                ((CheckBox)form.Controls[name]).Checked = true;
        }

        private static Button ButtonWithText(Form form, string text)
        {
            // Single throws unless exactly one direct child button has this text.
            return form.Controls.OfType<Button>().Single(b => b.Text == text);
        }

        [Fact]
        public void DeleteCharsFormCopiesTickedBoxesOnOkOnly()
        {
            using (var form = new DeleteCharsForm())
            {
                var result = ShowAndPress(form, () =>
                {
                    Tick(form, "chkDigits", "chkSpecialChars");
                    ((Button)form.Controls["btnOK"]).PerformClick();
                });

                Assert.Equal(DialogResult.OK, result);
                // The order is spaces, digits, upper, lower, special, and only the two ticked
                // boxes come back true.
                Assert.Equal(new[] { false, true, false, false, true }, new[]
                {
                    form.DeleteSpaces, form.DeleteDigits, form.DeleteUpperLetters,
                    form.DeleteLowerLetters, form.DeleteSpecialChars
                });
            }

            using (var form = new DeleteCharsForm())
            {
                var result = ShowAndPress(form, () =>
                {
                    Tick(form, "chkSpaces", "chkDigits", "chkUpperLetters", "chkLowerLetters", "chkSpecialChars");
                    ((Button)form.Controls["btnCancel"]).PerformClick();
                });

                Assert.Equal(DialogResult.Cancel, result);
                // All five boxes were ticked, yet after Cancel every property is still false.
                Assert.False(form.DeleteSpaces || form.DeleteDigits || form.DeleteUpperLetters
                    || form.DeleteLowerLetters || form.DeleteSpecialChars);
            }
        }

        [Fact]
        public void DeleteRangeFormReturnsRangeOfChosenMode()
        {
            using (var form = new DeleteRangeForm())
            {
                var result = ShowAndPress(form, () =>
                {
                    ((NumericUpDown)form.Controls["numStart"]).Value = 3;
                    ((NumericUpDown)form.Controls["numEnd"]).Value = 5;
                    // The form starts in mode 0, so the range string is the mode, start and end
                    // joined by commas: 0,3,5.
                    ButtonWithText(form, "确定").PerformClick();
                });

                Assert.Equal(DialogResult.OK, result);
                Assert.Equal("0,3,5", form.GetDeleteRange());
            }

            using (var form = new DeleteRangeForm())
            {
                var seen = new List<string>();
                var result = ShowAndPress(form, () =>
                {
                    var type = (ComboBox)form.Controls["cboType"];
                    ((NumericUpDown)form.Controls["numStart"]).Value = 4;
                    // Mode 0 comes last, so the loop also checks that switching back shows the end
                    // field and its label again.
                    foreach (var mode in new[] { 1, 2, 0 })
                    {
                        type.SelectedIndex = mode;
                        // Each entry records the start label text, whether the end field and its
                        // label are visible, and the current range string.
                        seen.Add($"{form.Controls["lblStart"].Text}|{form.Controls["numEnd"].Visible}|"
                            + $"{form.Controls["lblEnd"].Visible}|{form.GetDeleteRange()}");
                    }
                    ButtonWithText(form, "取消").PerformClick();
                });

                Assert.Equal(DialogResult.Cancel, result);
                // In modes 1 and 2 the end is hidden and left out, giving only mode and start.
                // Mode 0 appends the end value, which reads 1 here because it was never set.
                Assert.Equal(new[]
                {
                    "删除前N个字符:|False|False|1,4",
                    "删除后N个字符:|False|False|2,4",
                    "开始位置:|True|True|0,4,1"
                }, seen);
            }
        }
    }
}

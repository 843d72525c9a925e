/*
 * Opens the character-deletion dialog and then the range-deletion dialog, each modally. After each
 * one closes, it prints the dialog result and then the values the form exposes, so those values
 * are printed even when a dialog was cancelled.
 */
using System;

namespace FileRenamer.Examples
{
    /// <summary>
    /// Opens the two dialogs of the GUI project one after the other and prints what each returns.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Windows Forms dialogs need a single-threaded apartment on the UI thread, so Main keeps
        /// this attribute.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            using (var chars = new DeleteCharsForm())
            {
                Console.WriteLine($"DeleteCharsForm: {chars.ShowDialog()}");
                Console.WriteLine($"DeleteSpaces: {chars.DeleteSpaces}");
                Console.WriteLine($"DeleteDigits: {chars.DeleteDigits}");
                Console.WriteLine($"DeleteUpperLetters: {chars.DeleteUpperLetters}");
                Console.WriteLine($"DeleteLowerLetters: {chars.DeleteLowerLetters}");
                Console.WriteLine($"DeleteSpecialChars: {chars.DeleteSpecialChars}");
            }

            using (var range = new DeleteRangeForm())
            {
                Console.WriteLine($"DeleteRangeForm: {range.ShowDialog()}");
                Console.WriteLine($"GetDeleteRange: {range.GetDeleteRange()}");
            }
        }
    }
}

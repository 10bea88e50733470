using System;
using System.Windows.Forms;
using System.Linq;

namespace Kanapes
{
    /// <summary>
    /// Contains some functions / variables that can be used throughout the application.
    /// </summary>
    public class GlobalFunctions
    {
        /// <summary>
        /// Stored with its leading dot.
        /// </summary>
        public readonly string ProjectFileExtension = ".kanapes"; //the file extension to use for the project

        
        /// <summary>
        /// Shows a message.
        /// </summary>
        /// <param name="message">The message to show.</param>
        public void ShowMessage(string message)
        {
            // Empty text shows no box at all. A null message throws here, because Equals is called
            // on it.
            if (!message.Equals(string.Empty))
            {
                System.Windows.Forms.MessageBox.Show(message, "Message!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Shows a warning.
        /// </summary>
        /// <param name="message">The message to show.</param>
        public void ShowWarning(string message)
        {
            // Same rule as ShowMessage: empty text is skipped without notice, and null throws.
            if (!message.Equals(string.Empty))
            {
                System.Windows.Forms.MessageBox.Show(message, "Warning!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Shows a confirmation message (question) and allows the user to choose from 'YES' and 'NO' as the answer.
        /// </summary>
        /// <param name="message">The message to show (question to ask).</param>
        /// <returns>Yes/No answer.</returns>
        public System.Windows.Forms.DialogResult ShowConfirmationYN(string message)
        {
            // Empty text skips the dialog and returns DialogResult.None. That is neither Yes nor
            // No, so a caller checking only for Yes treats it as a refusal.
            if (!message.Equals(string.Empty))
            {
                return System.Windows.Forms.MessageBox.Show(message, "Confirmation!", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
            }
            else
            {
                return System.Windows.Forms.DialogResult.None;
            }
        }

        /// <summary>
        /// Shows a confirmation message (question) and allows the user to choose from 'YES', 'NO' or 'CANCEL' as the answer.
        /// </summary>
        /// <param name="message">The message to show (question to ask).</param>
        /// <returns>Yes/No/Cancel answer.</returns>
        public System.Windows.Forms.DialogResult ShowConfirmationYNC(string message)
        {
            // As in ShowConfirmationYN, empty text returns None. Callers must handle None apart
            // from Cancel.
            if (!message.Equals(string.Empty))
            {
                return System.Windows.Forms.MessageBox.Show(message, "Confirmation!", System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Question);
            }
            else
            {
                return System.Windows.Forms.DialogResult.None;
            }
        }

    }
}

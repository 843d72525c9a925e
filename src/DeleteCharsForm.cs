/*
 * Shows five check boxes; OK copies each box's state into the matching read-only flag property and
 * closes with DialogResult.OK, while Cancel closes with DialogResult.Cancel and leaves the flags
 * unchanged, so callers should read the flags only after an OK result.
 */
using System;
using System.Windows.Forms;

namespace FileRenamer
{
    public partial class DeleteCharsForm : Form
    {
        public bool DeleteSpaces { get; private set; }
        public bool DeleteDigits { get; private set; }
        public bool DeleteUpperLetters { get; private set; }
        public bool DeleteLowerLetters { get; private set; }
        public bool DeleteSpecialChars { get; private set; }

        public DeleteCharsForm()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DeleteSpaces = chkSpaces.Checked;
            DeleteDigits = chkDigits.Checked;
            DeleteUpperLetters = chkUpperLetters.Checked;
            DeleteLowerLetters = chkLowerLetters.Checked;
            DeleteSpecialChars = chkSpecialChars.Checked;
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}

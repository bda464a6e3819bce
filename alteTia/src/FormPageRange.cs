/*
 * Asks for a page range in a modal dialog. The caller sets pagesTotal, pageFrom and pageTo before
 * showing it, Load puts them into the two spin boxes, and OK checks the chosen range and writes it
 * back to pageFrom and pageTo. Cancel leaves the fields as the caller set them.
 */
using System;
using System.Windows.Forms;

namespace alteTia {
    /// <summary>
    /// Asks for a range of pages, 1-based, within 1..pagesTotal.
    /// </summary>
    public partial class FormPageRange : Form {
        public int pagesTotal;
        public int pageFrom;
        public int pageTo;

        public FormPageRange() {
            InitializeComponent();
        }

        private void FormPageRange_Load(object sender, EventArgs e) {
            // Maximum is set before Value because NumericUpDown throws ArgumentOutOfRangeException
            // for a Value outside Minimum..Maximum. So pageFrom and pageTo must already lie within
            // 1..pagesTotal.
            numericUpDownFrom.Maximum = numericUpDownTo.Maximum = pagesTotal;
            numericUpDownFrom.Value = pageFrom;
            numericUpDownTo.Value = pageTo;
            labelTotal.Text = string.Format("of {0}", pagesTotal);
        }

        private void buttonOK_Click(object sender, EventArgs e) {
            int from = (int)numericUpDownFrom.Value;
            int to = (int)numericUpDownTo.Value;
            // With pagesTotal 5, a choice of 4 to 2 is refused. Returning without setting
            // DialogResult keeps the modal dialog open for another try.
            if (from < 1 || from > to || to > pagesTotal) {
                MessageBox.Show(string.Format("Please enter a range of pages from 1 to {0}.", pagesTotal),
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            pageFrom = from;
            pageTo = to;
            // buttonOK has no DialogResult of its own, so this assignment is what closes the
            // dialog and makes ShowDialog return OK.
            DialogResult = DialogResult.OK;
        }
    }
}

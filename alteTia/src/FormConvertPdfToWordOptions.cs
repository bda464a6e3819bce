/*
 * Collects conversion options in a modal dialog whose caller sets kind and pagesTotal before it is
 * shown, because Load reads both. Load hides the page group outside Convert kind and caps both
 * page spinners at the page count. OK either closes the dialog with the chosen range in pageFrom
 * and pageTo, or keeps it open when the range is invalid.
 */
using System;
using System.Windows.Forms;

namespace alteTia {
    /// <summary>
    /// The options of a conversion. In Convert kind it also asks for the pages: all of them
    /// (pageFrom and pageTo stay -1) or a range within 1..pagesTotal.
    /// </summary>
    public partial class FormConvertPdfToWordOptions : Form {
        public enum Kind { Convert, Settings };

        public Kind kind = Kind.Settings;
        public int pagesTotal;
        public int pageFrom = -1;
        public int pageTo = -1;

        public FormConvertPdfToWordOptions() {
            InitializeComponent();
        }

        private void FormConvertPdfToWordOptions_Load(object sender, EventArgs e) {
            groupBoxPages.Visible = kind == Kind.Convert;
            // Math.Max keeps Maximum no lower than the designer's Minimum of 1; with pagesTotal 0
            // both spinners top out at 1.
            numericUpDownFrom.Maximum = numericUpDownTo.Maximum = Math.Max(pagesTotal, 1);
            numericUpDownTo.Value = numericUpDownTo.Maximum;
        }

        private void buttonOK_Click(object sender, EventArgs e) {
            // Reset first, so choosing all pages reports -1 even after an earlier rejected range
            // set these fields.
            pageFrom = -1;
            pageTo = -1;
            if (kind == Kind.Convert && radioButtonRange.Checked) {
                pageFrom = (int)numericUpDownFrom.Value;
                pageTo = (int)numericUpDownTo.Value;
                // With pagesTotal 0 the spinners allow 1..1, which still fails pageTo >
                // pagesTotal; a range such as 5 to 3 fails pageFrom > pageTo.
                if (pageFrom < 1 || pageFrom > pageTo || pageTo > pagesTotal) {
                    MessageBox.Show(string.Format("Please enter a range of pages from 1 to {0}.", pagesTotal),
                        Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Returning without setting DialogResult keeps the dialog open, with the
                    // rejected values still in pageFrom and pageTo.
                    return;
                }
            }
            DialogResult = DialogResult.OK;
        }
    }
}

/*
 * Dialog that takes a PDF path, typed or chosen with Browse, and closes with OK only once that
 * path names an existing file, leaving it in inputFileName.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace alteTia {
    /// <summary>
    /// Asks for the PDF file to convert.
    /// </summary>
    public partial class FormConvertPdfToWord : Form {
        public string inputFileName;

        public FormConvertPdfToWord() {
            InitializeComponent();
        }

        private void buttonBrowse_Click(object sender, EventArgs e) {
            if (openFileDialog1.ShowDialog() == DialogResult.OK) {
                textBoxInputFile.Text = openFileDialog1.FileName;
            }
        }

        private void buttonOK_Click(object sender, EventArgs e) {
            // The OK button sets no DialogResult itself, so after this message the dialog stays
            // open for another try.
            if (!File.Exists(textBoxInputFile.Text)) {
                MessageBox.Show("Please select an existing PDF file.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            inputFileName = textBoxInputFile.Text;
            // Setting DialogResult closes the modal dialog; inputFileName is filled only on this
            // path.
            DialogResult = DialogResult.OK;
        }
    }
}

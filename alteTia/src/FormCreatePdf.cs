/*
 * Asks for a source document and a target PDF path, then prints the document to PDF through
 * PdfCreator. Choosing or typing a document path rewrites the PDF path to match. On success the
 * PDF goes to the main window's list through AddPdfToMergeList or a message confirms it, and the
 * dialog closes with OK.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace alteTia {
    /// <summary>
    /// Prints a document to a PDF file, and adds the PDF to the main window's list when asked.
    /// </summary>
    public partial class FormCreatePdf : Form {
        private Form1 formMain;

        public FormCreatePdf(Form1 formMain) {
            InitializeComponent();
            this.formMain = formMain;
        }

        private void textBoxDocument_TextChanged(object sender, EventArgs e) {
            // "C:\a\report.docx" becomes "C:\a\report.pdf", and "report" becomes "report.pdf"; any
            // PDF path the user typed is overwritten.
            textBoxPdf.Text = Path.ChangeExtension(textBoxDocument.Text, ".pdf");
        }

        private void buttonBrowseDocument_Click(object sender, EventArgs e) {
            if (openFileDialog1.ShowDialog() == DialogResult.OK) {
                // Setting Text raises TextChanged, which refreshes the PDF path.
                textBoxDocument.Text = openFileDialog1.FileName;
            }
        }

        private void buttonBrowsePdf_Click(object sender, EventArgs e) {
            saveFileDialog1.FileName = textBoxPdf.Text;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK) {
                textBoxPdf.Text = saveFileDialog1.FileName;
            }
        }

        private void buttonCreate_Click(object sender, EventArgs e) {
            string document = textBoxDocument.Text;
            // Only the document is checked; the PDF path goes to ConvertToPdf as typed, even if
            // empty.
            if (document.Length == 0 || !File.Exists(document)) {
                MessageBox.Show("Please select an existing document.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string pdf = textBoxPdf.Text;
            if (PdfCreator.ConvertToPdf(document, pdf)) {
                if (checkBoxAddToList.Checked) {
                    formMain.AddPdfToMergeList(pdf);
                } else {
                    MessageBox.Show("The PDF file has been created.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // Setting DialogResult closes the modal dialog; when ConvertToPdf returns false
                // the dialog stays open for another try.
                DialogResult = DialogResult.OK;
            }
        }
    }
}

using System;
using System.Windows.Forms;
using TORMENEX.easyPDF6.Interop.EasyPDFPrinter.ALTETIA;

namespace alteTia {
    /// <summary>
    /// The printer setting that PdfCreator reads: whether the PDF is signed. It is saved on OK.
    /// </summary>
    public partial class FormCreatePdfOptions : Form {
        private Printer printer = new PrinterClass();

        public FormCreatePdfOptions() {
            InitializeComponent();
        }

        private void FormCreatePdfOptions_Load(object sender, EventArgs e) {
            printer.Initialize("ALTETIA 3");
            checkBoxSignature.Checked = printer.PrinterSetting.Signature;
        }

        private void buttonOK_Click(object sender, EventArgs e) {
            printer.PrinterSetting.Signature = checkBoxSignature.Checked;
        }
    }
}

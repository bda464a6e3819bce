namespace alteTia {
    /// <summary>
    /// Asks for the PDF file to convert to HTML.
    /// </summary>
    public partial class FormConvertPdfToHtml : FormConvertPdfToWord {
        public FormConvertPdfToHtml() {
            InitializeComponent();
        }
    }
}

namespace alteTia {
    /// <summary>
    /// The options of a conversion to HTML.
    /// </summary>
    public partial class FormConvertPdfToHtmlOptions : FormConvertPdfToWordOptions {
        public FormConvertPdfToHtmlOptions() {
            InitializeComponent();
        }
    }
}

using System.Windows.Forms;

namespace alteTia {
    /// <summary>
    /// The merge options; options.pdfMerge writes them to the form and reads them back.
    /// </summary>
    public partial class FormMergePdfOptions : Form {
        public FormMergePdfOptions() {
            InitializeComponent();
        }
    }
}

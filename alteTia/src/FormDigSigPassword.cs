using System.Windows.Forms;

namespace alteTia {
    /// <summary>
    /// Asks for the password of the digital ID that signs the PDF.
    /// </summary>
    public partial class FormDigSigPassword : Form {
        public FormDigSigPassword() {
            InitializeComponent();
        }

        public string Password {
            get { return textBoxPassword.Text; }
        }
    }
}

/*
 * Fills the About box's labels with the product name and version read from the application's
 * assembly.
 */
using System.Windows.Forms;

namespace alteTia {
    public partial class FormAbout : Form {
        public FormAbout() {
            InitializeComponent();
            labelProduct.Text = Application.ProductName;
            labelVersion.Text = string.Format("Version {0}", Application.ProductVersion);
        }
    }
}

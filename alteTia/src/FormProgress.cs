using System;
using System.Windows.Forms;

namespace alteTia {
    /// <summary>
    /// Shows a conversion's progress. The worker thread reports to it; the user can cancel.
    /// </summary>
    public partial class FormProgress : Form {
        // Written by the worker thread and shown by the UI thread. The worker may report before
        // the window exists, so the latest values are kept here and shown once it loads.
        private string fileName = "";
        private int pageNumber;
        private int pageCount;
        private bool conversionReadyPending;
        private Converter.Errors conversionResult;
        private volatile bool canceled;

        public FormProgress() {
            InitializeComponent();
        }

        private void ShowProgress() {
            lock (this) {
                labelFile.Text = fileName;
                labelPage.Text = pageCount > 0 ? string.Format("Page {0} of {1}", pageNumber, pageCount) : "";
                progressBar.Maximum = Math.Max(pageCount, 1);
                progressBar.Value = Math.Min(pageNumber, progressBar.Maximum);
            }
        }

        private void ConversionReady() {
            if (conversionResult != Converter.Errors.OK) {
                MessageBox.Show(Converter.GetErrorMessage(conversionResult), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Close();
        }

        /// <summary>
        /// Runs on the worker thread. Returns true once the user has pressed Cancel.
        /// </summary>
        public bool UpdateProgressFromThread(string fileName, int pageNumber, int pageCount) {
            bool created;
            lock (this) {
                this.fileName = fileName;
                this.pageNumber = pageNumber;
                this.pageCount = pageCount;
                created = IsHandleCreated;
            }
            if (created) {
                Invoke(new MethodInvoker(ShowProgress));
            }
            return canceled;
        }

        /// <summary>
        /// Runs on the worker thread when the conversion ends; the form then reports any error and
        /// closes, which ends Application.Run.
        /// </summary>
        public void ConversionReadyFromThread(Converter.Errors result) {
            lock (this) {
                conversionResult = result;
                if (IsHandleCreated) {
                    BeginInvoke(new MethodInvoker(ConversionReady));
                } else {
                    conversionReadyPending = true;
                }
            }
        }

        private void FormProgress_Load(object sender, EventArgs e) {
            ShowProgress();
            lock (this) {
                if (conversionReadyPending) {
                    conversionReadyPending = false;
                    BeginInvoke(new MethodInvoker(ConversionReady));
                }
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e) {
            canceled = true;
            buttonCancel.Enabled = false;
        }
    }
}

namespace alteTia
{
    partial class FormConvertPdfToHtmlOptions {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // FormConvertPdfToHtmlOptions
            // 
            this.Name = "FormConvertPdfToHtmlOptions";
            this.Text = "Convert PDF to HTML Options";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

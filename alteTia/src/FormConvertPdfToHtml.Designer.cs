namespace alteTia
{
    partial class FormConvertPdfToHtml {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // FormConvertPdfToHtml
            // 
            this.Name = "FormConvertPdfToHtml";
            this.Text = "Convert PDF to HTML";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

namespace alteTia
{
    partial class FormCreatePdf {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxDocument = new System.Windows.Forms.TextBox();
            this.buttonBrowseDocument = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxPdf = new System.Windows.Forms.TextBox();
            this.buttonBrowsePdf = new System.Windows.Forms.Button();
            this.checkBoxAddToList = new System.Windows.Forms.CheckBox();
            this.buttonCreate = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "&Document:";
            // 
            // textBoxDocument
            // 
            this.textBoxDocument.Location = new System.Drawing.Point(12, 34);
            this.textBoxDocument.Name = "textBoxDocument";
            this.textBoxDocument.Size = new System.Drawing.Size(315, 20);
            this.textBoxDocument.TabIndex = 1;
            this.textBoxDocument.TextChanged += new System.EventHandler(this.textBoxDocument_TextChanged);
            // 
            // buttonBrowseDocument
            // 
            this.buttonBrowseDocument.Location = new System.Drawing.Point(333, 32);
            this.buttonBrowseDocument.Name = "buttonBrowseDocument";
            this.buttonBrowseDocument.Size = new System.Drawing.Size(75, 23);
            this.buttonBrowseDocument.TabIndex = 2;
            this.buttonBrowseDocument.Text = "&Browse...";
            this.buttonBrowseDocument.UseVisualStyleBackColor = true;
            this.buttonBrowseDocument.Click += new System.EventHandler(this.buttonBrowseDocument_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "&PDF file:";
            // 
            // textBoxPdf
            // 
            this.textBoxPdf.Location = new System.Drawing.Point(12, 82);
            this.textBoxPdf.Name = "textBoxPdf";
            this.textBoxPdf.Size = new System.Drawing.Size(315, 20);
            this.textBoxPdf.TabIndex = 4;
            // 
            // buttonBrowsePdf
            // 
            this.buttonBrowsePdf.Location = new System.Drawing.Point(333, 80);
            this.buttonBrowsePdf.Name = "buttonBrowsePdf";
            this.buttonBrowsePdf.Size = new System.Drawing.Size(75, 23);
            this.buttonBrowsePdf.TabIndex = 5;
            this.buttonBrowsePdf.Text = "B&rowse...";
            this.buttonBrowsePdf.UseVisualStyleBackColor = true;
            this.buttonBrowsePdf.Click += new System.EventHandler(this.buttonBrowsePdf_Click);
            // 
            // checkBoxAddToList
            // 
            this.checkBoxAddToList.AutoSize = true;
            this.checkBoxAddToList.Location = new System.Drawing.Point(12, 112);
            this.checkBoxAddToList.Name = "checkBoxAddToList";
            this.checkBoxAddToList.Size = new System.Drawing.Size(164, 17);
            this.checkBoxAddToList.TabIndex = 6;
            this.checkBoxAddToList.Text = "&Add the PDF to the list";
            this.checkBoxAddToList.UseVisualStyleBackColor = true;
            // 
            // buttonCreate
            // 
            this.buttonCreate.Location = new System.Drawing.Point(252, 141);
            this.buttonCreate.Name = "buttonCreate";
            this.buttonCreate.Size = new System.Drawing.Size(75, 23);
            this.buttonCreate.TabIndex = 7;
            this.buttonCreate.Text = "&Create";
            this.buttonCreate.UseVisualStyleBackColor = true;
            this.buttonCreate.Click += new System.EventHandler(this.buttonCreate_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(333, 141);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 8;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "All Files (*.*)|*.*";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "pdf";
            this.saveFileDialog1.Filter = "PDF Files (*.pdf)|*.pdf";
            // 
            // FormCreatePdf
            // 
            this.AcceptButton = this.buttonCreate;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(420, 176);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonCreate);
            this.Controls.Add(this.checkBoxAddToList);
            this.Controls.Add(this.buttonBrowsePdf);
            this.Controls.Add(this.textBoxPdf);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.buttonBrowseDocument);
            this.Controls.Add(this.textBoxDocument);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCreatePdf";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Create PDF";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxDocument;
        private System.Windows.Forms.Button buttonBrowseDocument;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxPdf;
        private System.Windows.Forms.Button buttonBrowsePdf;
        internal System.Windows.Forms.CheckBox checkBoxAddToList;
        private System.Windows.Forms.Button buttonCreate;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}

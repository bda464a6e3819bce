namespace alteTia
{
    partial class FormConvertPdfToWordOptions {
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
            this.groupBoxPages = new System.Windows.Forms.GroupBox();
            this.radioButtonAllPages = new System.Windows.Forms.RadioButton();
            this.radioButtonRange = new System.Windows.Forms.RadioButton();
            this.numericUpDownFrom = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownTo = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDownJpegQuality = new System.Windows.Forms.NumericUpDown();
            this.checkBoxOpenAfterConversion = new System.Windows.Forms.CheckBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxPages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownJpegQuality)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxPages
            // 
            this.groupBoxPages.Controls.Add(this.radioButtonAllPages);
            this.groupBoxPages.Controls.Add(this.radioButtonRange);
            this.groupBoxPages.Controls.Add(this.numericUpDownFrom);
            this.groupBoxPages.Controls.Add(this.label1);
            this.groupBoxPages.Controls.Add(this.numericUpDownTo);
            this.groupBoxPages.Location = new System.Drawing.Point(12, 12);
            this.groupBoxPages.Name = "groupBoxPages";
            this.groupBoxPages.Size = new System.Drawing.Size(276, 76);
            this.groupBoxPages.TabIndex = 0;
            this.groupBoxPages.TabStop = false;
            this.groupBoxPages.Text = "Pages";
            // 
            // radioButtonAllPages
            // 
            this.radioButtonAllPages.AutoSize = true;
            this.radioButtonAllPages.Checked = true;
            this.radioButtonAllPages.Location = new System.Drawing.Point(12, 20);
            this.radioButtonAllPages.Name = "radioButtonAllPages";
            this.radioButtonAllPages.Size = new System.Drawing.Size(67, 17);
            this.radioButtonAllPages.TabIndex = 0;
            this.radioButtonAllPages.TabStop = true;
            this.radioButtonAllPages.Text = "&All pages";
            this.radioButtonAllPages.UseVisualStyleBackColor = true;
            // 
            // radioButtonRange
            // 
            this.radioButtonRange.AutoSize = true;
            this.radioButtonRange.Location = new System.Drawing.Point(12, 45);
            this.radioButtonRange.Name = "radioButtonRange";
            this.radioButtonRange.Size = new System.Drawing.Size(78, 17);
            this.radioButtonRange.TabIndex = 1;
            this.radioButtonRange.Text = "Pages &from";
            this.radioButtonRange.UseVisualStyleBackColor = true;
            // 
            // numericUpDownFrom
            // 
            this.numericUpDownFrom.Location = new System.Drawing.Point(104, 44);
            this.numericUpDownFrom.Name = "numericUpDownFrom";
            this.numericUpDownFrom.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownFrom.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownFrom.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(160, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(12, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "to";
            // 
            // numericUpDownTo
            // 
            this.numericUpDownTo.Location = new System.Drawing.Point(182, 44);
            this.numericUpDownTo.Name = "numericUpDownTo";
            this.numericUpDownTo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTo.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownTo.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 101);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "&JPEG quality:";
            // 
            // numericUpDownJpegQuality
            // 
            this.numericUpDownJpegQuality.Location = new System.Drawing.Point(108, 99);
            this.numericUpDownJpegQuality.Name = "numericUpDownJpegQuality";
            this.numericUpDownJpegQuality.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownJpegQuality.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownJpegQuality.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownJpegQuality.TabIndex = 2;
            this.numericUpDownJpegQuality.Value = new decimal(new int[] {
            85,
            0,
            0,
            0});
            // 
            // checkBoxOpenAfterConversion
            // 
            this.checkBoxOpenAfterConversion.AutoSize = true;
            this.checkBoxOpenAfterConversion.Location = new System.Drawing.Point(12, 127);
            this.checkBoxOpenAfterConversion.Name = "checkBoxOpenAfterConversion";
            this.checkBoxOpenAfterConversion.Size = new System.Drawing.Size(230, 17);
            this.checkBoxOpenAfterConversion.TabIndex = 3;
            this.checkBoxOpenAfterConversion.Text = "&Open the document after conversion";
            this.checkBoxOpenAfterConversion.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(132, 162);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 4;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(213, 162);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FormConvertPdfToWordOptions
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(300, 197);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.checkBoxOpenAfterConversion);
            this.Controls.Add(this.numericUpDownJpegQuality);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBoxPages);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormConvertPdfToWordOptions";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Convert PDF to Word Options";
            this.Load += new System.EventHandler(this.FormConvertPdfToWordOptions_Load);
            this.groupBoxPages.ResumeLayout(false);
            this.groupBoxPages.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownJpegQuality)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxPages;
        private System.Windows.Forms.RadioButton radioButtonAllPages;
        private System.Windows.Forms.RadioButton radioButtonRange;
        private System.Windows.Forms.NumericUpDown numericUpDownFrom;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDownTo;
        private System.Windows.Forms.Label label2;
        internal System.Windows.Forms.NumericUpDown numericUpDownJpegQuality;
        internal System.Windows.Forms.CheckBox checkBoxOpenAfterConversion;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}

namespace alteTia
{
    partial class FormMergePdfOptions {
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
            this.checkBoxOpenAfterMerge = new System.Windows.Forms.CheckBox();
            this.checkBoxAddToList = new System.Windows.Forms.CheckBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // checkBoxOpenAfterMerge
            // 
            this.checkBoxOpenAfterMerge.AutoSize = true;
            this.checkBoxOpenAfterMerge.Location = new System.Drawing.Point(12, 12);
            this.checkBoxOpenAfterMerge.Name = "checkBoxOpenAfterMerge";
            this.checkBoxOpenAfterMerge.Size = new System.Drawing.Size(182, 17);
            this.checkBoxOpenAfterMerge.TabIndex = 0;
            this.checkBoxOpenAfterMerge.Text = "&Open the PDF after merging";
            this.checkBoxOpenAfterMerge.UseVisualStyleBackColor = true;
            // 
            // checkBoxAddToList
            // 
            this.checkBoxAddToList.AutoSize = true;
            this.checkBoxAddToList.Location = new System.Drawing.Point(12, 35);
            this.checkBoxAddToList.Name = "checkBoxAddToList";
            this.checkBoxAddToList.Size = new System.Drawing.Size(164, 17);
            this.checkBoxAddToList.TabIndex = 1;
            this.checkBoxAddToList.Text = "&Add the PDF to the list";
            this.checkBoxAddToList.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(112, 69);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(193, 69);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FormMergePdfOptions
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(280, 104);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.checkBoxAddToList);
            this.Controls.Add(this.checkBoxOpenAfterMerge);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMergePdfOptions";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Merge PDF Options";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.CheckBox checkBoxOpenAfterMerge;
        internal System.Windows.Forms.CheckBox checkBoxAddToList;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}

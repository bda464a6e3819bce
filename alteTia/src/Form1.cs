/*
 * Runs the main window of a PDF tool: a list of PDF files that can be reordered, merged, split
 * into page ranges, counted, opened, emailed or converted to RTF or HTML on a worker thread. Each
 * list row holds the file name as its text and the folder as its second subitem, and every action
 * rebuilds the full path from those two with Path.Combine. Menu items, context-menu items and
 * buttons wired in InitializeComponent share the same handlers, and after each list change
 * UpdateControls or UpdateControlsEnabledDisabled must run so that every command's enabled state
 * matches the item and selection counts. Options are read from the registry in the constructor,
 * edited through option dialogs and written back when the form closes. Merging, extracting and
 * converting each call Validation.BPRGCOMM after the save dialog and stop if it returns zero or
 * less.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;

namespace alteTia {
    public partial class Form1 : System.Windows.Forms.Form {
        /// <summary>
        /// Created on first use and then reused, so the dialog keeps its state between openings; it
        /// is given this form as its constructor argument.
        /// </summary>
        private FormCreatePdf formCreatePdf;
        /// <summary>
        /// Created on first use and then reused; after OK, its inputFileName is the PDF handed to
        /// ConvertDocToWord.
        /// </summary>
        private FormConvertPdfToWord formConvertPdfToWord;
        /// <summary>
        /// Created on first use and then reused; after OK, its inputFileName is the PDF handed to
        /// ConvertDocToHtml.
        /// </summary>
        private FormConvertPdfToHtml formConvertPdfToHtml;
        /// <summary>
        /// Save path of the running conversion, set in ConvertDocTo and read by
        /// ConversionReadyHandler once the worker reports back.
        /// </summary>
        private string outputFileName;
        /// <summary>
        /// Copied from the Word or HTML options when a conversion starts, so ConversionReadyHandler
        /// knows whether to open the result or just report that the conversion finished.
        /// </summary>
        private bool openAfterConversion;
        /// <summary>
        /// Modeless window owned by this form while a conversion runs; ConversionReadyHandler hides
        /// it, disposes it and sets the field back to null.
        /// </summary>
        private FormProgress formProgress;
        /// <summary>
        /// Set when ConvertDocTo starts a conversion and cleared in ConversionReadyFromThread.
        /// </summary>
        private PdfConversionWorker worker;
        /// <summary>
        /// Runs either RunPdfToWord or RunPdfToHtml on the worker and is cleared in
        /// ConversionReadyFromThread.
        /// </summary>
        private System.Threading.Thread workerThread;

        public Form1() {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // The picture box covers the list's exact spot, and UpdateControls brings one or the
            // other to the front, so an empty list shows the picture instead.
            pictureBoxMerge.Location = listViewMerge.Location;
            // The picture box's DragEnter and DragDrop are wired to the list's handlers, so
            // copying AllowDrop lets files be dropped while the picture is on top.
            pictureBoxMerge.AllowDrop = listViewMerge.AllowDrop;

            // The list is still empty here, so the picture comes to the front and every
            // list-dependent command starts disabled.
            UpdateControls();

            // Field initializers run before the constructor body, so options already exists here;
            // the values read now are saved again in Form1_FormClosing.
            options.ReadFromRegistry();

            // The four HTML conversion entries are hidden, but their handlers stay wired and
            // UpdateControlsEnabledDisabled still sets the enabled state of menuToHTML and
            // stripToHTML.
            menuConvertPDFToHTML.Visible = false;
            convertPDFToHTMLOptionsToolStripMenuItem.Visible = false;
            menuToHTML.Visible = false;
            stripToHTML.Visible = false;
        }

        /// <summary>
        /// Holds the createPdf, pdfToWord, pdfToHtml and pdfMerge groups; each copies its values
        /// into a dialog with WriteToForm and back out of it with ReadFromForm.
        /// </summary>
        internal AllOptions options = new AllOptions();
        /// <summary>
        /// Works from two counts. For example, 3 items with 1 selected enable up, down, remove,
        /// open, email, Word and extract, leave Merge Selected disabled because it needs at least 2
        /// selected, and enable Merge All because it needs at least 2 items.
        /// </summary>
        private void UpdateControlsEnabledDisabled() {
            int count = listViewMerge.Items.Count;
            // With an empty list the selection count is treated as 0, whatever SelectedItems
            // reports.
            int selcount = count > 0 ? listViewMerge.SelectedItems.Count : 0;
            buttonUp.Enabled = count > 1 && selcount > 0;
            buttonDown.Enabled = count > 1 && selcount > 0;
            menuRemove.Enabled = stripRemove.Enabled = buttonRemove.Enabled = selcount > 0;
            buttonNumPages.Enabled = count > 0;
            menuMergeSelected.Enabled = stripMergeSelected.Enabled = selcount > 1;
            menuMergeAllPdfs.Enabled = buttonMergeAll.Enabled = count > 1;
            //
            // Some context menus
            //
            menuOpen.Enabled = stripOpen.Enabled = selcount > 0;
            // Single-file commands need exactly one selected row, so selecting a second row
            // disables email, conversion and extraction.
            menuEmail.Enabled = stripEmail.Enabled = selcount == 1;
            menuToWord.Enabled = stripToWord.Enabled = selcount == 1;
            menuToHTML.Enabled = stripToHTML.Enabled = selcount == 1;
            menuSelectAll.Enabled = stripSelectAll.Enabled = count > 0;
            menuExtractPages.Enabled = stripExtractPages.Enabled = selcount == 1;
        }
        // Update control state depending on their respective conditions,
        // mostly used for items residing on a list
        private void UpdateControls() {
            UpdateControlsEnabledDisabled();

            int count = listViewMerge.Items.Count;
            int selcount = count > 0 ? listViewMerge.SelectedItems.Count : 0;

            // A list with no items hides behind the drag-and-drop picture; a list with one or more
            // items is brought in front of it.
            if (count == 0) {
                // Bring up background picture
                pictureBoxMerge.BringToFront();
            } else {
                // Bring up a list underneath the background picture
                listViewMerge.BringToFront();
            }

            // If something is added to the file list and nothing is selected
            // then automatically select the last item
            if (count > 0 && selcount == 0) {
                // For example, after three files are dropped into a list with no selection, row 2
                // is selected, which is the row added last.
                listViewMerge.Items[listViewMerge.Items.Count - 1].Selected = true;
            }
        }
        // Drag and drop:
        // Check if we may drop these data objects
        private void listViewMerge_DragEnter(object sender, System.Windows.Forms.DragEventArgs e) {
            // Only file lists get the Copy effect; for any other data, Effect keeps its default
            // and the drop is refused.
            if (e.Data.GetDataPresent(DataFormats.FileDrop, false)) {
                e.Effect = DragDropEffects.Copy;
            }
        }
        // Add files to the list
        private void AddFiles(string[] files) {
            // First check that all files have the right file extension
            // The merging changes the files, so it must be clear that the user
            // wants to merge only these file types
            int badext = 0;
            // Holds the last non-PDF path found; its name appears in the prompt only when exactly
            // one such file was found.
            string nonpdf = null;
            foreach (string file in files) {
                // The comparison ignores case, so "Scan.PDF" counts as a PDF, while a file with no
                // extension does not.
                if (string.Compare(System.IO.Path.GetExtension(file), ".pdf", true) != 0) {
                    badext++;
                    nonpdf = file;
                }
            }

            if (badext > 0) {
                // Ask the user first
                string message = badext == 1 ?
                    string.Format("\"{0}\" is not a PDF file.\n\nWould you like to convert it to PDF now?", System.IO.Path.GetFileName(nonpdf)) :
                    "You have selected some non-PDF files.\n\nWould you like to convert them to PDF now?";

                bool convertToPdf = false;
                // Yes converts the non-PDF files, No keeps only the PDFs, and Cancel, which
                // closing the box also returns, leaves before any row is added or the controls are
                // refreshed.
                switch (MessageBox.Show(message, Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information)) {
                    case DialogResult.Yes:
                        convertToPdf = true;
                        break;
                    case DialogResult.No:
                        convertToPdf = false;
                        break;
                    case DialogResult.Cancel:
                        return;
                }

                if (convertToPdf) {
                    // Convert all files to PDF, then add it to the list
                    foreach (string file in files) {
                        string pdfpath;
                        if (string.Compare(System.IO.Path.GetExtension(file), ".pdf", true) == 0) {
                            pdfpath = file;
                        } else {
                            // The PDF is written beside its source with the same base name, for
                            // example C:\docs\memo.doc becomes C:\docs\memo.pdf. A file that fails
                            // to convert is skipped and gets no row.
                            pdfpath = System.IO.Path.ChangeExtension(file, ".pdf");
                            bool ok = PdfCreator.ConvertToPdf(file, pdfpath);
                            if (!ok) {
                                continue;
                            }
                        }
                        string directoryName = System.IO.Path.GetDirectoryName(pdfpath);
                        string filename = System.IO.Path.GetFileName(pdfpath);
                        // Row layout relied on everywhere else: text is the file name and
                        // SubItems[1] is the folder. The same path is not checked against existing
                        // rows, so adding it twice gives two rows.
                        ListViewItem lvi = new ListViewItem(new string[] { filename, directoryName });
                        listViewMerge.Items.Add(lvi);
                    }
                } else {
                    // Add only files that have the right extension
                    foreach (string file in files) {
                        if (string.Compare(System.IO.Path.GetExtension(file), ".pdf", true) == 0) {
                            string directoryName = System.IO.Path.GetDirectoryName(file);
                            string filename = System.IO.Path.GetFileName(file);
                            ListViewItem lvi = new ListViewItem(new string[] { filename, directoryName });
                            listViewMerge.Items.Add(lvi);
                        }
                    }
                }
            } else {
                // There were no bad files, just add them right away
                foreach (string file in files) {
                    string directoryName = System.IO.Path.GetDirectoryName(file);
                    string filename = System.IO.Path.GetFileName(file);
                    ListViewItem lvi = new ListViewItem(new string[] { filename, directoryName });
                    listViewMerge.Items.Add(lvi);
                }
            }

            // Update control state
            UpdateControls();
        }
        // Drop a file onto the list control
        private void listViewMerge_DragDrop(object sender, System.Windows.Forms.DragEventArgs e) {
            if (e.Data.GetDataPresent(DataFormats.FileDrop, false)) {
                // A FileDrop payload is an array of full paths, which AddFiles splits into name
                // and folder.
                string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
                AddFiles(files);
            }
        }

        private void buttonAdd_Click(object sender, System.EventArgs e) {
            if (openFileDialog1.ShowDialog() == DialogResult.OK) {
                // The designer sets Multiselect on this dialog, so FileNames can hold several
                // files, and each one gets its own row.
                AddFiles(openFileDialog1.FileNames);
            }
        }
        private void buttonUp_Click(object sender, System.EventArgs e) {
            if (listViewMerge.SelectedItems.Count == 0) {
                return;
            }

            // SelectedIndices is in ascending order, so index 0 is the topmost selected row; when
            // that row is already first, nothing is moved.
            int minIndex = listViewMerge.SelectedIndices[0];
            // If there is at least one item selected and the first
            // of selected items is the first item in a list then
            // refuse moving items any further up
            if (minIndex == 0) {
                return;
            }

            // EndUpdate sits in finally, so redrawing resumes even if a move throws.
            listViewMerge.BeginUpdate();
            try {
                // First save selected indices into an array
                // because they will change while we are moving items
                int[] selIdent = new int[listViewMerge.SelectedItems.Count];
                for (int i = 0; i < listViewMerge.SelectedItems.Count; i++) {
                    selIdent[i] = listViewMerge.SelectedIndices[i];
                }

                // Insert items one position upwards
                for (int i = 0; i < selIdent.Length; i++) {
                    ListViewItem lvi = listViewMerge.Items[selIdent[i]];
                    listViewMerge.Items.RemoveAt(selIdent[i]);
                    listViewMerge.Items.Insert(selIdent[i] - 1, lvi);
                }
            } finally {
                listViewMerge.EndUpdate();
            }

            // Update control state
            UpdateControls();
        }
        private void buttonDown_Click(object sender, System.EventArgs e) {
            if (listViewMerge.SelectedItems.Count == 0) {
                return;
            }

            // The last entry in SelectedIndices is the lowest selected row; when it is already the
            // last row of the list, nothing is moved.
            int maxIndex = listViewMerge.SelectedIndices[listViewMerge.SelectedItems.Count - 1];
            if (maxIndex == listViewMerge.Items.Count - 1) {
                return;
            }

            listViewMerge.BeginUpdate();
            try {
                // First save selected indices into an array
                // because they will change while we are moving items
                int[] selIdent = new int[listViewMerge.SelectedItems.Count];
                for (int i = 0; i < listViewMerge.SelectedItems.Count; i++) {
                    selIdent[i] = listViewMerge.SelectedIndices[i];
                }

                // Insert items one position downwards, starting with the last one
                for (int i = selIdent.Length - 1; i >= 0; i--) {
                    ListViewItem lvi = listViewMerge.Items[selIdent[i]];
                    listViewMerge.Items.RemoveAt(selIdent[i]);
                    listViewMerge.Items.Insert(selIdent[i] + 1, lvi);
                }
            } finally {
                listViewMerge.EndUpdate();
            }

            // Update control state
            UpdateControls();
        }
        /// <summary>
        /// Also handles menuRemove and stripRemove, whose shortcut is the Delete key.
        /// </summary>
        private void buttonRemove_Click(object sender, System.EventArgs e) {
            if (listViewMerge.SelectedItems.Count == 0) {
                return;
            }

            // Save index of the first selected item
            int minIndex = listViewMerge.SelectedIndices[0];

            listViewMerge.BeginUpdate();
            try {
                // In reverse order (because items will be shifted), remove
                // all selected items from a list
                for (int i = listViewMerge.SelectedIndices.Count - 1; i >= 0; i--) {
                    listViewMerge.Items.RemoveAt(listViewMerge.SelectedIndices[i]);
                }

                if (listViewMerge.Items.Count > 0) {
                    // If minimal index is out of range (i.e. last item was removed)
                    // then use the number of items
                    if (minIndex >= listViewMerge.Items.Count) {
                        // For example, with 5 rows and only row 4 selected, 4 rows remain after
                        // removal, so minIndex 4 is clamped to 3 and the new last row is selected.
                        minIndex = listViewMerge.Items.Count - 1;
                    }

                    // Select the item on the saved position
                    listViewMerge.Items[minIndex].Selected = true;
                }
            } finally {
                listViewMerge.EndUpdate();
            }

            // Update control state
            UpdateControls();
        }
        /// <summary>
        /// Also handles menuSelectAll; the designer gives both items the Ctrl+A shortcut.
        /// </summary>
        private void stripSelectAll_Click(object sender, System.EventArgs e) {
            listViewMerge.BeginUpdate();
            try {
                foreach (ListViewItem lvi in listViewMerge.Items) {
                    lvi.Selected = true;
                }
            } finally {
                listViewMerge.EndUpdate();
            }

            // Update control state
            UpdateControls();
        }

        private void menuOptionsCreatePdf_Click(object sender, System.EventArgs e) {
            FormCreatePdfOptions form = new FormCreatePdfOptions();
            form.ShowDialog();
        }

        /// <summary>
        /// Double-click goes through menuOpen, so it obeys the same enabled rule (at least one
        /// selected row) and opens every selected file.
        /// </summary>
        private void listViewMerge_DoubleClick(object sender, System.EventArgs e) {
            if (menuOpen.Enabled) {
                menuOpen.PerformClick();
            }
        }

        /// <summary>
        /// A selection change never changes the item count, so only enabled states need refreshing
        /// and the picture and list keep their order.
        /// </summary>
        private void listViewMerge_SelectedIndexChanged(object sender, System.EventArgs e) {
            UpdateControlsEnabledDisabled();
        }

        /// <summary>
        /// Also handles button2. A PDF is converted only when the selection dialog closes with OK.
        /// </summary>
        private void menuConvertPDFToWord_Click(object sender, System.EventArgs e) {
            if (formConvertPdfToWord == null) {
                formConvertPdfToWord = new alteTia.FormConvertPdfToWord();
            }
            if (formConvertPdfToWord.ShowDialog() == DialogResult.OK) {
                ConvertDocToWord(formConvertPdfToWord.inputFileName);
            }
        }

        private void menuConvertPDFToHTML_Click(object sender, System.EventArgs e) {
            if (formConvertPdfToHtml == null) {
                formConvertPdfToHtml = new alteTia.FormConvertPdfToHtml();
            }
            if (formConvertPdfToHtml.ShowDialog() == DialogResult.OK) {
                ConvertDocToHtml(formConvertPdfToHtml.inputFileName);
            }
        }

        /// <summary>
        /// Also handles button1. The stored options are copied into the form before it is shown and
        /// read back after it closes, whatever result the dialog returns.
        /// </summary>
        private void menuCreatePdf_Click(object sender, System.EventArgs e) {
            if (formCreatePdf == null) {
                formCreatePdf = new FormCreatePdf(this);
            }
            options.createPdf.WriteToForm(formCreatePdf);
            formCreatePdf.ShowDialog();
            options.createPdf.ReadFromForm(formCreatePdf);
        }

        /// <summary>
        /// Also handles stripEmail. It does nothing unless exactly one row is selected, then passes
        /// that file's full path to Mapi.SendEmail.
        /// </summary>
        private void menuEmail_Click(object sender, System.EventArgs e) {
            if (listViewMerge.SelectedIndices.Count == 1) {
                int index = listViewMerge.SelectedIndices[0];
                ListViewItem lvi = listViewMerge.Items[index];
                string pathname = System.IO.Path.Combine(lvi.SubItems[1].Text, lvi.Text);
                Mapi.SendEmail(pathname);
            }
        }

        /// <summary>
        /// Modal error box captioned with the product name; the caller continues once the user
        /// closes it.
        /// </summary>
        static void ErrorMessage(string message) {
            MessageBox.Show(message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Modal information box captioned with the product name.
        /// </summary>
        static void InfoMessage(string message) {
            MessageBox.Show(message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Sums the page counts of every row, not just the selected ones; the button is enabled
        /// only when the list has at least one item.
        /// </summary>
        private void buttonNumPages_Click(object sender, System.EventArgs e) {
            int pagesTotal = 0;
            int filesTotal = 0;

            UseWaitCursor = true;
            try {
                foreach (ListViewItem lvi in listViewMerge.Items) {
                    string pathName = Path.Combine(lvi.SubItems[1].Text, lvi.Text);
                    int pages = 0;
                    Converter.Errors result = Converter.GetPageCount(pathName, out pages);
                    if (result != Converter.Errors.OK) {
                        ErrorMessage(string.Format("There was an error in file \"{0}\":\n\n{1}", Path.GetFileName(pathName), Converter.GetErrorMessage(result)));
                        // The first file that fails stops the count with its error text and no
                        // total is shown; the finally block still clears the wait cursor.
                        return;
                    }
                    pagesTotal += pages;
                    filesTotal++;
                }
            } finally {
                UseWaitCursor = false;
            }

            // For example, two files of 3 and 5 pages give "There are 8 pages in these 2
            // documents."; one file of 1 page gives the singular text.
            string message;
            if (filesTotal == 1) {
                if (pagesTotal == 1) {
                    message = string.Format("There is 1 page in this document.");
                } else {
                    message = string.Format("There are {0} pages in this document.", pagesTotal);
                }
            } else {
                message = string.Format("There are {0} pages in these {1} documents.", pagesTotal, filesTotal);
            }
            MessageBox.Show(message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Opened in Settings mode; the changed values are kept only when the dialog returns OK.
        /// </summary>
        private void menuOptionsConvertToWord_Click(object sender, System.EventArgs e) {
            FormConvertPdfToWordOptions form = new FormConvertPdfToWordOptions();
            form.kind = FormConvertPdfToWordOptions.Kind.Settings;
            options.pdfToWord.WriteToForm(form);
            if (form.ShowDialog() == DialogResult.OK) {
                options.pdfToWord.ReadFromForm(form);
            }
        }

        /// <summary>
        /// Opened in Settings mode; the changed values are kept only when the dialog returns OK.
        /// </summary>
        private void convertPDFToHTMLOptionsToolStripMenuItem_Click(object sender, System.EventArgs e) {
            FormConvertPdfToHtmlOptions form = new FormConvertPdfToHtmlOptions();
            form.kind = FormConvertPdfToHtmlOptions.Kind.Settings;
            options.pdfToHtml.WriteToForm(form);
            if (form.ShowDialog() == DialogResult.OK) {
                options.pdfToHtml.ReadFromForm(form);
            }
        }

        /// <summary>
        /// The bold font marks rows added by merging or extracting. UpdateControls selects the new
        /// row only if nothing else is selected.
        /// </summary>
        public void AddPdfToMergeList(string pathName) {
            string directoryName = System.IO.Path.GetDirectoryName(pathName);
            string filename = System.IO.Path.GetFileName(pathName);
            ListViewItem lvi;
            lvi = new ListViewItem(new string[] { filename, directoryName });
            lvi.Font = new Font(lvi.Font, FontStyle.Bold);
            listViewMerge.Items.Add(lvi);
            UpdateControls();
        }

        /// <summary>
        /// Also handles buttonMergeAll. Every row is merged in list order, so the up and down
        /// buttons set the page order of the output.
        /// </summary>
        private void menuMergeAllPdfs_Click(object sender, System.EventArgs e) {
            saveFileDialogMerge.DefaultExt = "pdf";
            saveFileDialogMerge.Filter = "PDF Files (*.pdf)|*.pdf";
            if (saveFileDialogMerge.ShowDialog() == DialogResult.OK) {
                //
                // Do the Check here!                
                //
                int checkValue = Validation.BPRGCOMM();
                // A check value of zero or less ends the merge silently after the save path was
                // chosen, and nothing is written.
                if (checkValue <= 0) {
                    return;
                }
                string pathName = saveFileDialogMerge.FileName;
                string[] mergeList = new string[listViewMerge.Items.Count];
                int i;
                for (i = 0; i < listViewMerge.Items.Count; i++) {
                    ListViewItem item = listViewMerge.Items[i];
                    string pdfFileName = System.IO.Path.Combine(item.SubItems[1].Text, item.Text);
                    mergeList[i] = pdfFileName;
                }

                bool ok = PdfMerger.Merge(mergeList, pathName);
                if (ok) {
                    bool openAfterMerge = options.pdfMerge.openAfterMerge;
                    bool addToListAfterMerge = options.pdfMerge.addToListAfterMerge;
                    // The output is added to the list before it is opened, so it appears in the
                    // list even when opening it fails.
                    if (addToListAfterMerge) {
                        AddPdfToMergeList(pathName);
                    }
                    // When openAfterMerge is set, opening the file takes the place of the success
                    // message, and the file is opened only if it exists.
                    if (openAfterMerge) {
                        if (File.Exists(pathName)) {
                            System.Diagnostics.Process.Start(pathName);
                        }
                    } else {
                        MessageBox.Show("All PDF files have been successfully merged.",
                            Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        /// <summary>
        /// Also handles stripMergeSelected. It needs at least two selected rows, matching the rule
        /// in UpdateControlsEnabledDisabled.
        /// </summary>
        private void menuMergeSelected_Click(object sender, System.EventArgs e) {
            if (listViewMerge.SelectedIndices.Count > 1) {
                saveFileDialogMerge.DefaultExt = "pdf";
                saveFileDialogMerge.Filter = "PDF Files (*.pdf)|*.pdf";
                if (saveFileDialogMerge.ShowDialog() == DialogResult.OK) {
                    //
                    // Do the Check here!                
                    //
                    int checkValue = Validation.BPRGCOMM();
                    if (checkValue <= 0) {
                        return;
                    }
                    string pathName = saveFileDialogMerge.FileName;
                    string[] mergeList = new string[listViewMerge.SelectedIndices.Count];
                    int i;
                    // SelectedIndices is in ascending list order, so the selected files are merged
                    // from top to bottom, whatever order they were clicked in.
                    for (i = 0; i < listViewMerge.SelectedIndices.Count; i++) {
                        ListViewItem item = listViewMerge.Items[listViewMerge.SelectedIndices[i]];
                        string pdfFileName = System.IO.Path.Combine(item.SubItems[1].Text, item.Text);
                        mergeList[i] = pdfFileName;
                    }

                    bool ok = PdfMerger.Merge(mergeList, pathName);
                    if (ok) {
                        bool openAfterMerge = options.pdfMerge.openAfterMerge;
                        bool addToListAfterMerge = options.pdfMerge.addToListAfterMerge;
                        if (addToListAfterMerge) {
                            AddPdfToMergeList(pathName);
                        }
                        if (openAfterMerge) {
                            if (File.Exists(pathName)) {
                                System.Diagnostics.Process.Start(pathName);
                            }
                        } else {
                            MessageBox.Show("The selected PDF files have been successfully merged.",
                                Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The stored merge options fill the dialog and are taken back only when it returns OK.
        /// </summary>
        private void menuOptionsMerge_Click(object sender, System.EventArgs e) {
            FormMergePdfOptions form = new FormMergePdfOptions();
            options.pdfMerge.WriteToForm(form);
            if (form.ShowDialog() == DialogResult.OK) {
                options.pdfMerge.ReadFromForm(form);
            }
        }

        /// <summary>
        /// Pairs with ReadFromRegistry in the constructor; this runs on every close, including
        /// closes started by menuExit.
        /// </summary>
        private void Form1_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
            options.WriteToRegistry();
        }

        private void menuHelpContents_Click(object sender, System.EventArgs e) {
            // The help file is given by name alone, with no folder.
            Help.ShowHelp(this, "alteTia.chm");
        }

        private void menuHelpAbout_Click(object sender, System.EventArgs e) {
            FormAbout form = new FormAbout();
            form.ShowDialog();
        }

        private void menuExit_Click(object sender, System.EventArgs e) {
            // Close raises FormClosing, so the options are saved on this path too.
            Close();
        }

        /// <summary>
        /// Also handles stripOpen and double-click. Each selected file that exists is started with
        /// Process.Start, and the missing ones are counted for a single message, singular or
        /// plural, at the end.
        /// </summary>
        private void menuOpen_Click(object sender, System.EventArgs e) {
            if (listViewMerge.SelectedIndices.Count > 0) {
                int errcount = 0;
                foreach (int index in listViewMerge.SelectedIndices) {
                    ListViewItem lvi = listViewMerge.Items[index];
                    string filepath = System.IO.Path.Combine(lvi.SubItems[1].Text, lvi.Text);
                    if (File.Exists(filepath)) {
                        System.Diagnostics.Process.Start(filepath);
                    } else {
                        errcount++;
                    }
                }
                if (errcount == 1) {
                    MessageBox.Show("File could not be opened, because it does not exist.",
                        Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                } else if (errcount > 1) {
                    MessageBox.Show("Files could not be opened, because they do not exist.",
                        Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Also handles stripToWord. If the file is missing, nothing happens and no message is
        /// shown.
        /// </summary>
        private void menuToWord_Click(object sender, System.EventArgs e) {
            if (listViewMerge.SelectedIndices.Count == 1) {
                int index = listViewMerge.SelectedIndices[0];
                ListViewItem lvi = listViewMerge.Items[index];
                string filepath = System.IO.Path.Combine(lvi.SubItems[1].Text, lvi.Text);
                if (File.Exists(filepath)) {
                    ConvertDocToWord(filepath);
                }
            }
        }

        /// <summary>
        /// Also handles stripToHTML; it follows the same rules as menuToWord_Click but converts to
        /// HTML.
        /// </summary>
        private void menuToHTML_Click(object sender, System.EventArgs e) {
            if (listViewMerge.SelectedIndices.Count == 1) {
                int index = listViewMerge.SelectedIndices[0];
                ListViewItem lvi = listViewMerge.Items[index];
                string filepath = System.IO.Path.Combine(lvi.SubItems[1].Text, lvi.Text);
                if (File.Exists(filepath)) {
                    ConvertDocToHtml(filepath);
                }
            }
        }

        /// <summary>
        /// Also handles stripExtractPages. The page count is read first, because the range dialog
        /// needs it and a one-page file is refused.
        /// </summary>
        private void menuExtractPages_Click(object sender, System.EventArgs e) {
            if (listViewMerge.SelectedIndices.Count == 1) {
                int index = listViewMerge.SelectedIndices[0];
                ListViewItem lvi = listViewMerge.Items[index];
                string filepath = System.IO.Path.Combine(lvi.SubItems[1].Text, lvi.Text);
                if (File.Exists(filepath)) {
                    int pagesTotal = 0;
                    Converter.Errors result = Converter.GetPageCount(filepath, out pagesTotal);
                    if (result != Converter.Errors.OK) {
                        ErrorMessage(string.Format("There was an error in file \"{0}\":\n\n{1}", Path.GetFileName(filepath), Converter.GetErrorMessage(result)));
                        return;
                    }
                    if (pagesTotal == 1) {
                        InfoMessage("PDF file only contains a single page. There is nothing to extract.");
                        return;
                    }
                    // The range dialog starts at page 1 to page 1 and is given the total so the
                    // user can pick within it.
                    FormPageRange form = new FormPageRange();
                    form.pagesTotal = pagesTotal;
                    form.pageFrom = 1;
                    form.pageTo = 1;
                    if (form.ShowDialog() == DialogResult.OK) {
                        // Taking the whole range, 1 to pagesTotal, is refused, so an extract
                        // always leaves at least one page out.
                        if (form.pageFrom == 1 && form.pageTo == pagesTotal) {
                            InfoMessage("You have selected all pages for extraction. Please specify just a portion of the document");
                            return;
                        }

                        string name;
                        // For example, extracting pages 2 to 5 of C:\docs\report.pdf suggests
                        // "report pages 2 - 5.pdf", and a single page 4 suggests "report page
                        // 4.pdf".
                        if (form.pageFrom == form.pageTo) {
                            name = string.Format("{0} page {1}.pdf", Path.GetFileNameWithoutExtension(filepath), form.pageFrom);
                        } else {
                            name = string.Format("{0} pages {1} - {2}.pdf", Path.GetFileNameWithoutExtension(filepath), form.pageFrom, form.pageTo);
                        }

                        saveFileDialogExtract.DefaultExt = "pdf";
                        saveFileDialogExtract.Filter = "PDF Files (*.pdf)|*.pdf";
                        saveFileDialogExtract.FileName = name;
                        if (saveFileDialogExtract.ShowDialog() == DialogResult.OK) {
                            name = saveFileDialogExtract.FileName;

                            //
                            // Do the Check here!                
                            //
                            int checkValue = Validation.BPRGCOMM();
                            if (checkValue <= 0) {
                                return;
                            }

                            // The dialog's page numbers start at 1 and are passed zero-based, so
                            // pages 2 to 5 become 1 and 4.
                            bool ok = PdfMerger.Extract(filepath, name, form.pageFrom - 1, form.pageTo - 1);
                            if (ok) {
                                // Whether the extract is added to the list follows the merge
                                // option addToListAfterMerge; no success message is shown here.
                                if (options.pdfMerge.addToListAfterMerge) {
                                    AddPdfToMergeList(name);
                                }
                            }
                        }
                    }
                }
            }
        }

        delegate void ConversionReadyDelegate(Converter.Errors result);
        /// <summary>
        /// Runs on the UI thread through Invoke. It undoes what ConvertDocTo set up, then reports
        /// the result.
        /// </summary>
        void ConversionReadyHandler(Converter.Errors result) {
            // Hide and dispose a progress form
            UseWaitCursor = false;
            formProgress.Hide();
            formProgress.Dispose();
            formProgress = null;
            // ConvertDocTo disabled the form for the length of the conversion; re-enabling it here
            // lets the user start another one.
            Enabled = true;

            if (result != Converter.Errors.OK) {
                ErrorMessage(Converter.GetErrorMessage(result));
            } else {
                // An exception from Process.Start is swallowed, so a failed launch after a
                // successful conversion shows nothing. When the output is missing or opening is
                // off, the finished message is shown instead.
                if (openAfterConversion && File.Exists(outputFileName)) {
                    try {
                        Process.Start(outputFileName);
                    } catch {
                    }
                } else {
                    MessageBox.Show("Conversion finished.",
                        Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        /// <summary>
        /// As its comment says, this is called from the worker thread. Invoke blocks until
        /// ConversionReadyHandler returns, so the worker fields are cleared only after the UI has
        /// been restored.
        /// </summary>
        internal void ConversionReadyFromThread(Converter.Errors result) {
            // When finished, call this form's method in a thread-safe way
            Invoke(new ConversionReadyDelegate(ConversionReadyHandler), new object[] { result });
            // Let the worker thread be garbage-collected
            workerThread = null;
            worker = null;
        }
        enum ConvertDocToType { Word, Html };
        /// <summary>
        /// Both conversions share this path: check the file, count pages, run the options dialog,
        /// ask for a save path, run the check, then start a worker thread and return without
        /// waiting for it.
        /// </summary>
        private void ConvertDocTo(string inputFileName, ConvertDocToType type) {
            if (!File.Exists(inputFileName)) {
                ErrorMessage("File does not exist");
                return;
            }

            int pagesTotal;
            // The page count feeds the options form and the page clamp below.
            Converter.Errors result = Converter.GetPageCount(inputFileName, out pagesTotal);
            if (result != Converter.Errors.OK) {
                ErrorMessage(Converter.GetErrorMessage(result));
                return;
            }

            // Options and defaults
            SaveFileDialog saveFileDialog = null;
            // -1 means no page set; the clamp below and the worker are left to deal with it.
            int pageFrom = -1;
            int pageTo = -1;
            // 85 is replaced by the stored option in both the Word and HTML branches.
            int jpegQuality = 85;
            if (type == ConvertDocToType.Word) {
                saveFileDialog = saveFileDialogRtf;
                FormConvertPdfToWordOptions form = new FormConvertPdfToWordOptions();
                form.kind = FormConvertPdfToWordOptions.Kind.Convert;
                form.pagesTotal = pagesTotal;
                options.pdfToWord.WriteToForm(form);
                if (form.ShowDialog() != DialogResult.OK) {
                    return;
                }
                // Options are read back only after OK, so the choices made for this conversion are
                // kept for the next one.
                options.pdfToWord.ReadFromForm(form);
                pageFrom = form.pageFrom;
                pageTo = form.pageTo;
                jpegQuality = options.pdfToWord.jpegQuality;
                openAfterConversion = options.pdfToWord.openAfterConversion;

                // The suggested name is the input path with a new extension, for example
                // C:\docs\a.pdf becomes C:\docs\a.rtf.
                string defaultFileName = System.IO.Path.ChangeExtension(inputFileName, ".rtf");
                saveFileDialog.FileName = defaultFileName;
                saveFileDialog.DefaultExt = "rtf";
                saveFileDialog.Filter = "RTF Files (*.rtf)|*.rtf";
            } else if (type == ConvertDocToType.Html) {
                saveFileDialog = saveFileDialogHtml;
                FormConvertPdfToHtmlOptions form = new FormConvertPdfToHtmlOptions();
                form.kind = FormConvertPdfToHtmlOptions.Kind.Convert;
                form.pagesTotal = pagesTotal;
                options.pdfToHtml.WriteToForm(form);
                if (form.ShowDialog() != DialogResult.OK) {
                    return;
                }
                options.pdfToHtml.ReadFromForm(form);
                pageFrom = form.pageFrom;
                pageTo = form.pageTo;
                jpegQuality = options.pdfToHtml.jpegQuality;
                openAfterConversion = options.pdfToHtml.openAfterConversion;

                string defaultFileName = System.IO.Path.ChangeExtension(inputFileName, ".htm");
                saveFileDialog.FileName = defaultFileName;
                saveFileDialog.DefaultExt = "htm";
                saveFileDialog.Filter = "HTML Files (*.htm, *.html)|*.htm;*.html";
            } else {
                return;
            }

            if (saveFileDialog.ShowDialog() == DialogResult.OK) {
                // Zero or less ends the conversion before anything is shown. A value of exactly 1
                // limits the page range below to at most three pages.
                int f2 = Validation.BPRGCOMM();
                if (f2 <= 0) {
                    return;
                }

                outputFileName = saveFileDialog.FileName;

                // Show a progress dialog
                UseWaitCursor = true;
                formProgress = new FormProgress();
                formProgress.StartPosition = FormStartPosition.CenterParent;
                formProgress.Show(this);
                // Disabling the form stops a second conversion from overwriting the shared fields
                // while this one runs.
                Enabled = false;
                // Start a worker thread
                if (f2 == 1) {
                    // Example with a 10-page file: no range gives pages 1 to 3; 4 to 9 becomes 4
                    // to 6; no start with end 8 becomes 1 to 3.
                    if (pageFrom < 0 && pageTo < 0) {
                        pageFrom = 1;
                        pageTo = pagesTotal < 3 ? pagesTotal : 3;
                    } else {
                        if (pageFrom < 0) {
                            pageFrom = 1;
                        }
                        if (pageTo - pageFrom > 2) {
                            pageTo = pageFrom + 2;
                        }
                    }
                }
                // The range is passed zero-based, so pages 1 to 3 reach the worker as 0 and 2.
                worker = new PdfConversionWorker(this, formProgress, inputFileName, outputFileName, pageFrom - 1, pageTo - 1, jpegQuality);
                // The thread runs RunPdfToWord or RunPdfToHtml depending on the target type; that
                // worker later calls ConversionReadyFromThread.
                workerThread = new Thread(type == ConvertDocToType.Word ? new ThreadStart(worker.RunPdfToWord) : new ThreadStart(worker.RunPdfToHtml));
                workerThread.Start();
            }
        }
        /// <summary>
        /// Entry point for Word output, used by the dialog-based handler and by the list's Convert
        /// to Word command.
        /// </summary>
        private void ConvertDocToWord(string inputFileName) {
            ConvertDocTo(inputFileName, ConvertDocToType.Word);
        }
        /// <summary>
        /// Entry point for HTML output, used by the dialog-based handler and by the list's Convert
        /// to HTML command.
        /// </summary>
        private void ConvertDocToHtml(string inputFileName) {
            ConvertDocTo(inputFileName, ConvertDocToType.Html);
        }
    }
}

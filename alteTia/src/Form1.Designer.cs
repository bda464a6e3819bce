namespace alteTia
{
    partial class Form1 {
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEmail = new System.Windows.Forms.ToolStripMenuItem();
            this.menuToWord = new System.Windows.Forms.ToolStripMenuItem();
            this.menuToHTML = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMergeSelected = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExtractPages = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.actionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCreatePdf = new System.Windows.Forms.ToolStripMenuItem();
            this.menuConvertPDFToWord = new System.Windows.Forms.ToolStripMenuItem();
            this.menuConvertPDFToHTML = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMergeAllPdfs = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOptionsCreatePdf = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOptionsConvertToWord = new System.Windows.Forms.ToolStripMenuItem();
            this.convertPDFToHTMLOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOptionsMerge = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelpContents = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelpAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonMergeAll = new System.Windows.Forms.Button();
            this.buttonNumPages = new System.Windows.Forms.Button();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.listViewMerge = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.stripOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.stripEmail = new System.Windows.Forms.ToolStripMenuItem();
            this.stripToWord = new System.Windows.Forms.ToolStripMenuItem();
            this.stripToHTML = new System.Windows.Forms.ToolStripMenuItem();
            this.stripMergeSelected = new System.Windows.Forms.ToolStripMenuItem();
            this.stripExtractPages = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.stripSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.stripRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialogMerge = new System.Windows.Forms.SaveFileDialog();
            this.saveFileDialogExtract = new System.Windows.Forms.SaveFileDialog();
            this.saveFileDialogRtf = new System.Windows.Forms.SaveFileDialog();
            this.saveFileDialogHtml = new System.Windows.Forms.SaveFileDialog();
            this.buttonRemove = new System.Windows.Forms.Button();
            this.pictureBoxMerge = new System.Windows.Forms.PictureBox();
            this.buttonDown = new System.Windows.Forms.Button();
            this.buttonUp = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMerge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.actionToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(672, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuExit});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // menuExit
            // 
            this.menuExit.Name = "menuExit";
            this.menuExit.Size = new System.Drawing.Size(92, 22);
            this.menuExit.Text = "E&xit";
            this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuOpen,
            this.menuEmail,
            this.menuToWord,
            this.menuToHTML,
            this.menuMergeSelected,
            this.menuExtractPages,
            this.toolStripMenuItem1,
            this.menuSelectAll,
            this.toolStripMenuItem2,
            this.menuRemove});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.editToolStripMenuItem.Text = "&Edit";
            // 
            // menuOpen
            // 
            this.menuOpen.Name = "menuOpen";
            this.menuOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.menuOpen.Size = new System.Drawing.Size(229, 22);
            this.menuOpen.Text = "&Open...";
            this.menuOpen.Click += new System.EventHandler(this.menuOpen_Click);
            // 
            // menuEmail
            // 
            this.menuEmail.Name = "menuEmail";
            this.menuEmail.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.menuEmail.Size = new System.Drawing.Size(229, 22);
            this.menuEmail.Text = "&Email...";
            this.menuEmail.Click += new System.EventHandler(this.menuEmail_Click);
            // 
            // menuToWord
            // 
            this.menuToWord.Name = "menuToWord";
            this.menuToWord.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W)));
            this.menuToWord.Size = new System.Drawing.Size(229, 22);
            this.menuToWord.Text = "Convert to &Word...";
            this.menuToWord.Click += new System.EventHandler(this.menuToWord_Click);
            // 
            // menuToHTML
            // 
            this.menuToHTML.Name = "menuToHTML";
            this.menuToHTML.ShortcutKeys = System.Windows.Forms.Keys.H | System.Windows.Forms.Keys.Control;
            this.menuToHTML.Size = new System.Drawing.Size(229, 22);
            this.menuToHTML.Text = "Convert to &HTML...";
            this.menuToHTML.Click += new System.EventHandler(this.menuToHTML_Click);
            // 
            // menuMergeSelected
            // 
            this.menuMergeSelected.Name = "menuMergeSelected";
            this.menuMergeSelected.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.menuMergeSelected.Size = new System.Drawing.Size(229, 22);
            this.menuMergeSelected.Text = "&Merge Selected PDFs";
            this.menuMergeSelected.Click += new System.EventHandler(this.menuMergeSelected_Click);
            // 
            // menuExtractPages
            // 
            this.menuExtractPages.Name = "menuExtractPages";
            this.menuExtractPages.Size = new System.Drawing.Size(229, 22);
            this.menuExtractPages.Text = "E&xtract Pages...";
            this.menuExtractPages.Click += new System.EventHandler(this.menuExtractPages_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(226, 6);
            // 
            // menuSelectAll
            // 
            this.menuSelectAll.Name = "menuSelectAll";
            this.menuSelectAll.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.menuSelectAll.Size = new System.Drawing.Size(229, 22);
            this.menuSelectAll.Text = "Select &All";
            this.menuSelectAll.Click += new System.EventHandler(this.stripSelectAll_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(226, 6);
            // 
            // menuRemove
            // 
            this.menuRemove.Name = "menuRemove";
            this.menuRemove.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Delete | System.Windows.Forms.Keys.None)));
            this.menuRemove.Size = new System.Drawing.Size(229, 22);
            this.menuRemove.Text = "&Remove From List";
            this.menuRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // actionToolStripMenuItem
            // 
            this.actionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuCreatePdf,
            this.menuConvertPDFToWord,
            this.menuConvertPDFToHTML,
            this.menuMergeAllPdfs});
            this.actionToolStripMenuItem.Name = "actionToolStripMenuItem";
            this.actionToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
            this.actionToolStripMenuItem.Text = "&Action";
            // 
            // menuCreatePdf
            // 
            this.menuCreatePdf.Name = "menuCreatePdf";
            this.menuCreatePdf.Size = new System.Drawing.Size(199, 22);
            this.menuCreatePdf.Text = "Create &PDF...";
            this.menuCreatePdf.Click += new System.EventHandler(this.menuCreatePdf_Click);
            // 
            // menuConvertPDFToWord
            // 
            this.menuConvertPDFToWord.Name = "menuConvertPDFToWord";
            this.menuConvertPDFToWord.Size = new System.Drawing.Size(199, 22);
            this.menuConvertPDFToWord.Text = "Convert PDF to &Word...";
            this.menuConvertPDFToWord.Click += new System.EventHandler(this.menuConvertPDFToWord_Click);
            // 
            // menuConvertPDFToHTML
            // 
            this.menuConvertPDFToHTML.Name = "menuConvertPDFToHTML";
            this.menuConvertPDFToHTML.Size = new System.Drawing.Size(199, 22);
            this.menuConvertPDFToHTML.Text = "Convert PDF to &HTML...";
            this.menuConvertPDFToHTML.Click += new System.EventHandler(this.menuConvertPDFToHTML_Click);
            // 
            // menuMergeAllPdfs
            // 
            this.menuMergeAllPdfs.Name = "menuMergeAllPdfs";
            this.menuMergeAllPdfs.Size = new System.Drawing.Size(199, 22);
            this.menuMergeAllPdfs.Text = "&Merge All PDFs...";
            this.menuMergeAllPdfs.Click += new System.EventHandler(this.menuMergeAllPdfs_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuOptionsCreatePdf,
            this.menuOptionsConvertToWord,
            this.convertPDFToHTMLOptionsToolStripMenuItem,
            this.menuOptionsMerge});
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.optionsToolStripMenuItem.Text = "&Options";
            // 
            // menuOptionsCreatePdf
            // 
            this.menuOptionsCreatePdf.Name = "menuOptionsCreatePdf";
            this.menuOptionsCreatePdf.Size = new System.Drawing.Size(244, 22);
            this.menuOptionsCreatePdf.Text = "Create &PDF Options...";
            this.menuOptionsCreatePdf.Click += new System.EventHandler(this.menuOptionsCreatePdf_Click);
            // 
            // menuOptionsConvertToWord
            // 
            this.menuOptionsConvertToWord.Name = "menuOptionsConvertToWord";
            this.menuOptionsConvertToWord.Size = new System.Drawing.Size(244, 22);
            this.menuOptionsConvertToWord.Text = "Convert PDF to &Word Options...";
            this.menuOptionsConvertToWord.Click += new System.EventHandler(this.menuOptionsConvertToWord_Click);
            // 
            // convertPDFToHTMLOptionsToolStripMenuItem
            // 
            this.convertPDFToHTMLOptionsToolStripMenuItem.Name = "convertPDFToHTMLOptionsToolStripMenuItem";
            this.convertPDFToHTMLOptionsToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
            this.convertPDFToHTMLOptionsToolStripMenuItem.Text = "Convert PDF to &HTML Options...";
            this.convertPDFToHTMLOptionsToolStripMenuItem.Click += new System.EventHandler(this.convertPDFToHTMLOptionsToolStripMenuItem_Click);
            // 
            // menuOptionsMerge
            // 
            this.menuOptionsMerge.Name = "menuOptionsMerge";
            this.menuOptionsMerge.Size = new System.Drawing.Size(244, 22);
            this.menuOptionsMerge.Text = "&Merge PDF Options...";
            this.menuOptionsMerge.Click += new System.EventHandler(this.menuOptionsMerge_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuHelpContents,
            this.menuHelpAbout});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // menuHelpContents
            // 
            this.menuHelpContents.Name = "menuHelpContents";
            this.menuHelpContents.Size = new System.Drawing.Size(131, 22);
            this.menuHelpContents.Text = "&Contents...";
            this.menuHelpContents.Click += new System.EventHandler(this.menuHelpContents_Click);
            // 
            // menuHelpAbout
            // 
            this.menuHelpAbout.Name = "menuHelpAbout";
            this.menuHelpAbout.Size = new System.Drawing.Size(131, 22);
            this.menuHelpAbout.Text = "&About...";
            this.menuHelpAbout.Click += new System.EventHandler(this.menuHelpAbout_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(309, 39);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(138, 33);
            this.button1.TabIndex = 2;
            this.button1.Text = "Create &PDF...";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.menuCreatePdf_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(481, 39);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(148, 33);
            this.button2.TabIndex = 3;
            this.button2.Text = "Convert PDF to &Word...";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.menuConvertPDFToWord_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.buttonRemove);
            this.groupBox1.Controls.Add(this.pictureBoxMerge);
            this.groupBox1.Controls.Add(this.buttonDown);
            this.groupBox1.Controls.Add(this.buttonUp);
            this.groupBox1.Controls.Add(this.buttonMergeAll);
            this.groupBox1.Controls.Add(this.buttonNumPages);
            this.groupBox1.Controls.Add(this.buttonAdd);
            this.groupBox1.Controls.Add(this.listViewMerge);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(8, 83);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(653, 253);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Merge PDF Files";
            // 
            // buttonMergeAll
            // 
            this.buttonMergeAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonMergeAll.Location = new System.Drawing.Point(522, 219);
            this.buttonMergeAll.Name = "buttonMergeAll";
            this.buttonMergeAll.Size = new System.Drawing.Size(122, 26);
            this.buttonMergeAll.TabIndex = 4;
            this.buttonMergeAll.Text = "&Merge All...";
            this.buttonMergeAll.UseVisualStyleBackColor = true;
            this.buttonMergeAll.Click += new System.EventHandler(this.menuMergeAllPdfs_Click);
            // 
            // buttonNumPages
            // 
            this.buttonNumPages.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNumPages.Location = new System.Drawing.Point(522, 89);
            this.buttonNumPages.Name = "buttonNumPages";
            this.buttonNumPages.Size = new System.Drawing.Size(122, 26);
            this.buttonNumPages.TabIndex = 3;
            this.buttonNumPages.Text = "&Number of Pages...";
            this.buttonNumPages.UseVisualStyleBackColor = true;
            this.buttonNumPages.Click += new System.EventHandler(this.buttonNumPages_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAdd.Location = new System.Drawing.Point(522, 54);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(122, 26);
            this.buttonAdd.TabIndex = 2;
            this.buttonAdd.Text = "&Add PDF File...";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // listViewMerge
            // 
            this.listViewMerge.AllowDrop = true;
            this.listViewMerge.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewMerge.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listViewMerge.ContextMenuStrip = this.contextMenuStrip1;
            this.listViewMerge.FullRowSelect = true;
            this.listViewMerge.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewMerge.HideSelection = false;
            this.listViewMerge.Location = new System.Drawing.Point(44, 54);
            this.listViewMerge.Name = "listViewMerge";
            this.listViewMerge.Size = new System.Drawing.Size(466, 191);
            this.listViewMerge.TabIndex = 1;
            this.listViewMerge.UseCompatibleStateImageBehavior = false;
            this.listViewMerge.View = System.Windows.Forms.View.Details;
            this.listViewMerge.SelectedIndexChanged += new System.EventHandler(this.listViewMerge_SelectedIndexChanged);
            this.listViewMerge.DragDrop += new System.Windows.Forms.DragEventHandler(this.listViewMerge_DragDrop);
            this.listViewMerge.DragEnter += new System.Windows.Forms.DragEventHandler(this.listViewMerge_DragEnter);
            this.listViewMerge.DoubleClick += new System.EventHandler(this.listViewMerge_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "File";
            this.columnHeader1.Width = 230;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Folder";
            this.columnHeader2.Width = 200;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stripOpen,
            this.stripEmail,
            this.stripToWord,
            this.stripToHTML,
            this.stripMergeSelected,
            this.stripExtractPages,
            this.toolStripMenuItem3,
            this.stripSelectAll,
            this.toolStripMenuItem4,
            this.stripRemove});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(230, 192);
            // 
            // stripOpen
            // 
            this.stripOpen.Name = "stripOpen";
            this.stripOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.stripOpen.Size = new System.Drawing.Size(229, 22);
            this.stripOpen.Text = "&Open...";
            this.stripOpen.Click += new System.EventHandler(this.menuOpen_Click);
            // 
            // stripEmail
            // 
            this.stripEmail.Name = "stripEmail";
            this.stripEmail.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.stripEmail.Size = new System.Drawing.Size(229, 22);
            this.stripEmail.Text = "&Email";
            this.stripEmail.Click += new System.EventHandler(this.menuEmail_Click);
            // 
            // stripToWord
            // 
            this.stripToWord.Name = "stripToWord";
            this.stripToWord.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W)));
            this.stripToWord.Size = new System.Drawing.Size(229, 22);
            this.stripToWord.Text = "Convert to &Word";
            this.stripToWord.Click += new System.EventHandler(this.menuToWord_Click);
            // 
            // stripToHTML
            // 
            this.stripToHTML.Name = "stripToHTML";
            this.stripToHTML.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H)));
            this.stripToHTML.Size = new System.Drawing.Size(229, 22);
            this.stripToHTML.Text = "Convert to &HTML";
            this.stripToHTML.Click += new System.EventHandler(this.menuToHTML_Click);
            // 
            // stripMergeSelected
            // 
            this.stripMergeSelected.Name = "stripMergeSelected";
            this.stripMergeSelected.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.stripMergeSelected.Size = new System.Drawing.Size(229, 22);
            this.stripMergeSelected.Text = "Merge &Selected PDFs";
            this.stripMergeSelected.Click += new System.EventHandler(this.menuMergeSelected_Click);
            // 
            // stripExtractPages
            // 
            this.stripExtractPages.Name = "stripExtractPages";
            this.stripExtractPages.Size = new System.Drawing.Size(229, 22);
            this.stripExtractPages.Text = "E&xtract Pages...";
            this.stripExtractPages.Click += new System.EventHandler(this.menuExtractPages_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(226, 6);
            // 
            // stripSelectAll
            // 
            this.stripSelectAll.Name = "stripSelectAll";
            this.stripSelectAll.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.stripSelectAll.Size = new System.Drawing.Size(229, 22);
            this.stripSelectAll.Text = "Select &All";
            this.stripSelectAll.Click += new System.EventHandler(this.stripSelectAll_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(226, 6);
            // 
            // stripRemove
            // 
            this.stripRemove.Name = "stripRemove";
            this.stripRemove.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Delete | System.Windows.Forms.Keys.None)));
            this.stripRemove.Size = new System.Drawing.Size(229, 22);
            this.stripRemove.Text = "&Remove From List";
            this.stripRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(41, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(487, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "To change the merging order, click on a PDF and use the arrow buttons to move it " +
                "up or down the list.";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "pdf";
            this.openFileDialog1.Filter = "PDF Files (*.pdf)|*.pdf|All Files (*.*)|*.*";
            this.openFileDialog1.Multiselect = true;
            // 
            // buttonRemove
            // 
            this.buttonRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonRemove.Image = global::alteTia.Properties.Resources.del_btn;
            this.buttonRemove.Location = new System.Drawing.Point(8, 219);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(28, 25);
            this.buttonRemove.TabIndex = 7;
            this.toolTip1.SetToolTip(this.buttonRemove, "Remove selected file(s) from list");
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // pictureBoxMerge
            // 
            this.pictureBoxMerge.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxMerge.BackColor = System.Drawing.SystemColors.Window;
            this.pictureBoxMerge.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxMerge.Image = global::alteTia.Properties.Resources.dragdropmessage;
            this.pictureBoxMerge.Location = new System.Drawing.Point(97, 53);
            this.pictureBoxMerge.Name = "pictureBoxMerge";
            this.pictureBoxMerge.Size = new System.Drawing.Size(466, 191);
            this.pictureBoxMerge.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxMerge.TabIndex = 8;
            this.pictureBoxMerge.TabStop = false;
            this.pictureBoxMerge.DragDrop += new System.Windows.Forms.DragEventHandler(this.listViewMerge_DragDrop);
            this.pictureBoxMerge.DragEnter += new System.Windows.Forms.DragEventHandler(this.listViewMerge_DragEnter);
            // 
            // buttonDown
            // 
            this.buttonDown.Image = global::alteTia.Properties.Resources.down_btn;
            this.buttonDown.Location = new System.Drawing.Point(8, 85);
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.Size = new System.Drawing.Size(28, 25);
            this.buttonDown.TabIndex = 6;
            this.toolTip1.SetToolTip(this.buttonDown, "Move selected file down");
            this.buttonDown.UseVisualStyleBackColor = true;
            this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
            // 
            // buttonUp
            // 
            this.buttonUp.Image = global::alteTia.Properties.Resources.up_btn;
            this.buttonUp.Location = new System.Drawing.Point(8, 54);
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.Size = new System.Drawing.Size(28, 25);
            this.buttonUp.TabIndex = 5;
            this.toolTip1.SetToolTip(this.buttonUp, "Move selected file up");
            this.buttonUp.UseVisualStyleBackColor = true;
            this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::alteTia.Properties.Resources.altetia_logo;
            this.pictureBox1.Location = new System.Drawing.Point(8, 27);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(263, 50);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(672, 345);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(688, 383);
            this.Name = "Form1";
            this.Text = "TORMENEX ALTETIA Converter";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMerge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuExit;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuOpen;
        private System.Windows.Forms.ToolStripMenuItem menuEmail;
        private System.Windows.Forms.ToolStripMenuItem menuToWord;
        private System.Windows.Forms.ToolStripMenuItem menuMergeSelected;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem menuSelectAll;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem menuRemove;
        private System.Windows.Forms.ToolStripMenuItem actionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuCreatePdf;
        private System.Windows.Forms.ToolStripMenuItem menuConvertPDFToWord;
        private System.Windows.Forms.ToolStripMenuItem menuMergeAllPdfs;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuOptionsCreatePdf;
        private System.Windows.Forms.ToolStripMenuItem menuOptionsConvertToWord;
        private System.Windows.Forms.ToolStripMenuItem menuOptionsMerge;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuHelpContents;
        private System.Windows.Forms.ToolStripMenuItem menuHelpAbout;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonDown;
        private System.Windows.Forms.Button buttonUp;
        private System.Windows.Forms.Button buttonMergeAll;
        private System.Windows.Forms.Button buttonNumPages;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.ListView listViewMerge;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonRemove;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.PictureBox pictureBoxMerge;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem stripOpen;
        private System.Windows.Forms.ToolStripMenuItem stripEmail;
        private System.Windows.Forms.ToolStripMenuItem stripToWord;
        private System.Windows.Forms.ToolStripMenuItem stripMergeSelected;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem stripSelectAll;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem stripRemove;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem menuToHTML;
        private System.Windows.Forms.ToolStripMenuItem menuConvertPDFToHTML;
        private System.Windows.Forms.ToolStripMenuItem convertPDFToHTMLOptionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stripToHTML;
        private System.Windows.Forms.SaveFileDialog saveFileDialogMerge;
        private System.Windows.Forms.ToolStripMenuItem menuExtractPages;
        private System.Windows.Forms.ToolStripMenuItem stripExtractPages;
        private System.Windows.Forms.SaveFileDialog saveFileDialogExtract;
        private System.Windows.Forms.SaveFileDialog saveFileDialogRtf;
        private System.Windows.Forms.SaveFileDialog saveFileDialogHtml;
    }
}

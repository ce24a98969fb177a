/*
 * Main window that builds, loads and refreshes an XML catalogue of matching files under a chosen
 * folder. InitializeData creates the Database set with file, summary and detail tables, plus
 * FileView over the file table. The constructor then loads the catalogue named by
 * CatalogPath.ForFolder, if there is one, before it builds the controls. The menu handlers pick a
 * folder, clear Database and read an existing catalogue through ReadCatalog. Create and Update
 * then walk the folder with BuildTree, adding one row per matching file, and write the set back as
 * XML.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

public sealed class PageCatalog : System.Windows.Forms.Form
{
    /// <summary>
    /// Reads the catalogue for the chosen folder. If the dialog is cancelled, SelectedFolder keeps
    /// its previous value, so that folder's catalogue is reloaded. Any failure while reading, such
    /// as a missing or malformed file, is caught and reported with an alert, which leaves Database
    /// empty.
    /// </summary>
    private void OnOpenClick(object sender, System.EventArgs e)
    {
        if (folderBrowserDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
            SelectedFolder = folderBrowserDialog.SelectedPath;
        }
        CurrentFilePath = CatalogPath.ForFolder(SelectedFolder, StringDecoder.GetString(-1383527661));
        Database.Clear();
        try 
        {
            ReadCatalog(CurrentFilePath);
        } 
        catch
        {
            AlertForm.Show(StringDecoder.GetString(-1383527650));
        }
        // The label shows the path even when reading failed.
        pathLabel.Text = CurrentFilePath;
    }
    /// <summary>
    /// Makes a new catalogue for a folder. If one already exists there, that one is loaded and an
    /// alert is shown instead of rescanning the folder.
    /// </summary>
    private void OnCreateClick(object sender, System.EventArgs e) {
        // Fallback folder kept when the dialog is cancelled.
        SelectedFolder = StringDecoder.GetString(-1383527616);
        if (folderBrowserDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
        SelectedFolder = folderBrowserDialog.SelectedPath;
        }
        // The catalogue file is named after the text that follows the last separator in the folder
        // path. If the separator is not found, LastIndexOf gives -1, so the whole path becomes the
        // name.
        int separatorIndex = SelectedFolder.LastIndexOf(StringDecoder.GetString(-1383529832));
        string folderName = SelectedFolder.Substring(separatorIndex + 1);
        CurrentFilePath = SelectedFolder + StringDecoder.GetString(-1383529832) + folderName + StringDecoder.GetString(-1383527661);
        // Cleared first, as in Open and Update, so rows of a catalogue loaded before are neither
        // merged with the one read here nor saved into the new one.
        Database.Clear();
        if (System.IO.File.Exists(CurrentFilePath)) {
            ReadCatalog(CurrentFilePath);
            pathLabel.Text = CurrentFilePath;
            AlertForm.Show(StringDecoder.GetString(-1383527602));
            return;
        }
        // BuildTree needs a parent node to hang nodes on. Its duplicate check runs only while
        // FileView is sorted by the name column, which Update sets and then clears. Here the
        // tables were just cleared, so every matching file gets a row.
        System.Windows.Forms.TreeNode rootNode = new System.Windows.Forms.TreeNode(SelectedFolder);
        this.BuildTree(SelectedFolder, rootNode);
        // Saves the whole Database, not just the file table.
        Database.WriteXml(CurrentFilePath);
        pathLabel.Text = CurrentFilePath;
    }
    /// <summary>
    /// Walks the folder depth first, handling each subfolder before the files of the current
    /// folder. It adds a tree node for every subfolder and for each file whose name contains the
    /// filter string. For each such file it also adds a FileTable row through FileView with the
    /// name, the trimmed folder path and the creation time. The other columns take the defaults
    /// from ConfigureColumns. Nothing here catches an exception from GetDirectories or GetFiles.
    /// </summary>
    public void BuildTree(string path, System.Windows.Forms.TreeNode parentNode)
    {
        System.IO.DirectoryInfo directory = new System.IO.DirectoryInfo(path);
        System.Windows.Forms.TreeNode folderNode;
        foreach (System.IO.DirectoryInfo subDirectory in directory.GetDirectories()) {
            folderNode = new System.Windows.Forms.TreeNode(subDirectory.Name);
            this.BuildTree(subDirectory.FullName, folderNode);
            parentNode.Nodes.Add(folderNode);
        }
        string fileName;
        System.Windows.Forms.TreeNode fileNode;
        int foundIndex;
        System.Data.DataRowView row;
        foreach (System.IO.FileInfo file in directory.GetFiles()) {
            fileName = file.Name;
            if (fileName.IndexOf(StringDecoder.GetString(-1383527447)) >= 0) {
                fileNode = new System.Windows.Forms.TreeNode(fileName);
                parentNode.Nodes.Add(fileNode);
                // Find searches only on the view's sort key, so the check is made only when the
                // view is sorted by the name column. It matches on name alone: a file whose name
                // is already listed, from any folder, still gets its tree node but no new row.
                if (FileView.Sort == StringDecoder.GetString(-1383529760)) {
                    foundIndex = FileView.Find(fileName);
                    if (foundIndex > -1) {
                        continue; 
                    }
                }
                // AddNew places a pending row in the view, and EndEdit commits it to FileTable.
                row = FileView.AddNew();
                row.BeginEdit();
                row[StringDecoder.GetString(-1383529760)] = fileName;
                row[StringDecoder.GetString(-1383529850)] = file.DirectoryName.Trim();
                row[StringDecoder.GetString(-1383527434)] = file.CreationTime;
                row.EndEdit();
            }
        }
    }
    /// <summary>
    /// Rescans a folder whose catalogue already exists, adds rows only for file names not yet
    /// listed, and writes the merged catalogue back. Without an existing file it shows an alert and
    /// changes nothing except SelectedFolder and CurrentFilePath.
    /// </summary>
    private void OnUpdateClick(object sender, System.EventArgs e) {
        SelectedFolder = StringDecoder.GetString(-1383527616);
        if (folderBrowserDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
        SelectedFolder = folderBrowserDialog.SelectedPath;
        }
        int separatorIndex = SelectedFolder.LastIndexOf(StringDecoder.GetString(-1383529832));
        string folderName = SelectedFolder.Substring(separatorIndex + 1);
        CurrentFilePath = SelectedFolder + StringDecoder.GetString(-1383529832) + folderName + StringDecoder.GetString(-1383527661);
        if (! System.IO.File.Exists(CurrentFilePath)) {
            AlertForm.Show(StringDecoder.GetString(-1383527486));
            return;
        }
        Database.Clear();
        ReadCatalog(CurrentFilePath);
        // Sorting by the name column is what turns on BuildTree's duplicate check, so rows read
        // from the catalogue are not added twice.
        FileView.Sort = StringDecoder.GetString(-1383529760);
        pathLabel.Text = CurrentFilePath;
        System.Windows.Forms.TreeNode rootNode = new System.Windows.Forms.TreeNode(SelectedFolder);
        this.BuildTree(SelectedFolder, rootNode);
        Database.WriteXml(CurrentFilePath);
        pathLabel.Text = CurrentFilePath;
        // Clearing the sort leaves FileView unsorted, not back on the sort from InitializeData,
        // and turns the duplicate check off for later scans.
        FileView.Sort = string.Empty;
    }
    private void OnExitClick(object sender, System.EventArgs e) {
        Close();
    }
    /// <summary>
    /// Merges the XML file into the existing Database tables, so callers clear the set first. DTD
    /// processing is refused and no external resources are resolved. Errors from opening or parsing
    /// propagate. Only OnOpenClick catches them, so a bad file met by the constructor, Create or
    /// Update escapes from that method.
    /// </summary>
    private void ReadCatalog(string path)
    {
        System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
        settings.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
        settings.XmlResolver = null;
        using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(path, settings))
        {
            Database.ReadXml(reader);
        }
    }
    /// <summary>
    /// Builds the empty data model: FileTable with seven columns, SummaryTable with two and
    /// DetailTable with three. Each column comes from one definition string that ConfigureColumns
    /// parses. FileView starts sorted by the creation-time column that BuildTree fills. This must
    /// run before anything touches Database, which is why the constructor calls it first.
    /// </summary>
    private void InitializeData()
    {
        Database = new System.Data.DataSet(StringDecoder.GetString(-1383529973));
        FileTable = new System.Data.DataTable(StringDecoder.GetString(-1383528388));
        string[] fileColumns = new string[7];
        fileColumns[0] = StringDecoder.GetString(-1383528439);
        fileColumns[1] = StringDecoder.GetString(-1383528343);
        fileColumns[2] = StringDecoder.GetString(-1383528375);
        fileColumns[3] = StringDecoder.GetString(-1383528278);
        fileColumns[4] = StringDecoder.GetString(-1383528310);
        fileColumns[5] = StringDecoder.GetString(-1383528223);
        fileColumns[6] = StringDecoder.GetString(-1383528204);
        PageCatalog.ConfigureColumns(FileTable, fileColumns);
        Database.Tables.Add(FileTable);
        FileView = new System.Data.DataView(FileTable);
        FileView.Sort = StringDecoder.GetString(-1383527434);
        SummaryTable = new System.Data.DataTable(StringDecoder.GetString(-1383529954));
        string[] summaryColumns = new string[2];
        summaryColumns[0] = StringDecoder.GetString(-1383528252);
        summaryColumns[1] = StringDecoder.GetString(-1383528240);
        PageCatalog.ConfigureColumns(SummaryTable, summaryColumns);
        Database.Tables.Add(SummaryTable);
        DetailTable = new System.Data.DataTable(StringDecoder.GetString(-1383529872));
        string[] detailColumns = new string[3];
        detailColumns[0] = StringDecoder.GetString(-1383528252);
        detailColumns[1] = StringDecoder.GetString(-1383528155);
        detailColumns[2] = StringDecoder.GetString(-1383528310);
        PageCatalog.ConfigureColumns(DetailTable, detailColumns);
        Database.Tables.Add(DetailTable);
    }
    /// <summary>
    /// Appends one column per definition, splitting each definition on the separator characters.
    /// Part 0 is the name, 1 a type code, 2 the maximum length for text, 3 an optional caption, 4
    /// an optional default and 5 an optional expression. firstIndex lets it append to a table that
    /// already has columns.
    /// </summary>
    public static void ConfigureColumns(System.Data.DataTable table, string[] definitions)
    {
        int firstIndex = table.Columns.Count;
        for (int index = 0; index < definitions.Length; index++) {
            string[] parts = definitions[index].Split(StringDecoder.GetString(-1383528140).ToCharArray());
            table.Columns.Add(new System.Data.DataColumn(parts[0]));
            System.Data.DataColumn column = table.Columns[index + firstIndex];
            // Convert.ToUInt16 throws for text that is not a whole number from 0 to 65535. Codes 0
            // to 4 give text with a length limit, DateTime, double, short and int. Any other code
            // leaves a text column with no limit and no default.
            int typeCode = System.Convert.ToUInt16(parts[1]);
            string caption;
            switch (typeCode)
            {
                case 0:
                    // Code 0 needs a third part, or the index throws.
                    column.MaxLength = System.Convert.ToUInt16(parts[2]);
                    column.DefaultValue = string.Empty;
                    break;
                case 1:
                    column.DataType = typeof(System.DateTime);
                    // DateTime.Now is read once here, so every row gets the time the table was set
                    // up, not the time the row was added.
                    column.DefaultValue = System.DateTime.Now;
                    break;
                case 2:
                    column.DataType = typeof(double);
                    column.DefaultValue = 0;
                    break;
                case 3:
                    column.DataType = typeof(short);
                    column.DefaultValue = (short) 0;
                    break;
                case 4:
                    column.DataType = typeof(int);
                    column.DefaultValue = 0;
                    break;
            }
            // The default caption keeps the first letter as written and lowercases the rest: a
            // name of NAME gives Name. An empty name throws.
            caption = parts[0].Substring(0, 1) + parts[0].ToLower().Substring(1);
            if (parts.Length > 3) {
                caption = parts[3];
            }
            column.Caption = caption;
            // A non-empty fifth part replaces the type default set above.
            if (parts.Length > 4 && parts[4] != string.Empty) {
                column.DefaultValue = parts[4];
            }
            if (parts.Length > 5) {
                // TrimStart with no characters removes leading white space.
                column.Expression = parts[5].TrimStart();
            }
        }
    }
    /// <summary>
    /// One set holds all three tables. Clear and ReadCatalog reuse it, so the table and view
    /// references stay valid.
    /// </summary>
    public System.Data.DataSet Database;
    public System.Data.DataTable FileTable;
    /// <summary>
    /// Used to add rows and, while sorted by name, to detect names already present.
    /// </summary>
    public System.Data.DataView FileView;
    public System.Data.DataTable DetailTable;
    public System.Data.DataTable SummaryTable;
    /// <summary>
    /// Folder last chosen or defaulted by the menu handlers. Open falls back to it when its dialog
    /// is cancelled.
    /// </summary>
    public string SelectedFolder;
    /// <summary>
    /// Catalogue file shown in pathLabel and written by Create and Update.
    /// </summary>
    public string CurrentFilePath;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.MenuStrip menuStrip;
    private System.Windows.Forms.ToolStripMenuItem fileMenuItem;
    private System.Windows.Forms.ToolStripMenuItem openMenuItem;
    private System.Windows.Forms.ToolStripMenuItem createMenuItem;
    private System.Windows.Forms.ToolStripSeparator fileSeparator;
    private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
    private System.Windows.Forms.ToolStripMenuItem toolsMenuItem;
    private System.Windows.Forms.ToolStripMenuItem slideshowMenuItem;
    private System.Windows.Forms.OpenFileDialog openFileDialog;
    private System.Windows.Forms.ToolStripMenuItem printMenuItem;
    private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
    private System.Windows.Forms.Label titleLabel;
    private System.Windows.Forms.Panel backgroundPanel;
    private System.Windows.Forms.Label footerLabel;
    private System.Windows.Forms.Label pathLabel;
    private System.Windows.Forms.ToolStripMenuItem updateMenuItem;
    private void OnSlideshowClick(object sender, System.EventArgs e)
    {
        // The slideshow window receives this form itself.
        SlideshowForm.ShowForCatalog(this);
    }
    private void OnPrintClick(object sender, System.EventArgs e)
    {
        PrintForm.ShowForCatalog(this);
    }
    /// <summary>
    /// Sets up the data model first, then loads the catalogue from CatalogPath.ForFolder with no
    /// folder, then builds the controls. pathLabel exists only after InitializeComponent, so its
    /// text is set last. An empty path skips loading.
    /// </summary>
    public PageCatalog()
    {
        this.InitializeData();
        CurrentFilePath = CatalogPath.ForFolder(null, StringDecoder.GetString(-1383527661));
        if (CurrentFilePath != string.Empty) {
            Database.Clear();
            ReadCatalog(CurrentFilePath);
        }
        InitializeComponent();
        pathLabel.Text = CurrentFilePath;
    }
    /// <summary>
    /// Shows the image file in pictureBox, shrunk to fit with its aspect ratio kept and never
    /// enlarged. Every exception is swallowed; since the box is cleared first, a failure leaves it
    /// empty. The bitmap shown before is disposed.
    /// </summary>
    public static void ShowScaledImage(string path, System.Windows.Forms.PictureBox pictureBox, double adjustment) {
        try
        {
            System.Drawing.Image previous = pictureBox.Image;
            pictureBox.Image = null;
            if (previous != null) {
                previous.Dispose();
            }
            pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            if (System.IO.File.Exists(path)) {
                System.Drawing.Bitmap original = (System.Drawing.Bitmap) System.Drawing.Image.FromFile(path);
                // Only a positive adjustment passes the image through GammaCorrection.Apply.
                if (adjustment > 0) {
                    original = GammaCorrection.Apply(original, adjustment);
                }
                System.Drawing.Bitmap display;
                System.Drawing.Graphics graphics;
                double scale, heightRatio;
                // Each ratio says how many times larger the image is than the box on that side.
                // Example: a 2000 by 1000 image in a 500 by 400 box gives ratios of 4 and 2.5. The
                // larger, 4, is used, which gives a 500 by 250 copy that fits both ways.
                double widthRatio = (double) original.Width / pictureBox.Width;
                heightRatio = (double) original.Height / pictureBox.Height;
                if (widthRatio > 1 || heightRatio > 1) {
                    if (widthRatio > heightRatio) {
                        scale = widthRatio;
                    } else {
                        scale = heightRatio;
                    }
                    display = new System.Drawing.Bitmap((int) (original.Width / scale), (int) (original.Height / scale));
                    display.SetResolution(original.HorizontalResolution, original.VerticalResolution);
                    graphics = System.Drawing.Graphics.FromImage(display);
                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    graphics.DrawImage(original, new System.Drawing.Rectangle(0, 0, (int) (original.Width / scale), (int) (original.Height / scale)), 0, 0, original.Width, original.Height, System.Drawing.GraphicsUnit.Pixel);
                    graphics.Dispose();
                } else {
                    // Neither side exceeds the box, so the image is copied at its own size and
                    // CenterImage centres it.
                    display = new System.Drawing.Bitmap(original.Width, original.Height);
                    display.SetResolution(original.HorizontalResolution, original.VerticalResolution);
                    graphics = System.Drawing.Graphics.FromImage(display);
                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    graphics.DrawImage(original, new System.Drawing.Rectangle(0, 0, original.Width, original.Height), 0, 0, original.Width, original.Height, System.Drawing.GraphicsUnit.Pixel);
                    graphics.Dispose();
                }
                // The displayed bitmap is always a fresh copy, so disposing the loaded one
                // releases the file that Image.FromFile keeps open.
                original.Dispose();
                pictureBox.Image = display;
            } else {
                pictureBox.Image = null;
            }
        }
        catch
        { }
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }
    /// <summary>
    /// Lays out the menu strip and the labelled background panel, and wires six menu items to the
    /// handlers above. The folder browser starts at the computer root and offers no new-folder
    /// button.
    /// </summary>
    private void InitializeComponent()
    {
        menuStrip = new System.Windows.Forms.MenuStrip();
        fileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        openMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        createMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        updateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        fileSeparator = new System.Windows.Forms.ToolStripSeparator();
        exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        toolsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        slideshowMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        printMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        openFileDialog = new System.Windows.Forms.OpenFileDialog();
        folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
        backgroundPanel = new System.Windows.Forms.Panel();
        footerLabel = new System.Windows.Forms.Label();
        pathLabel = new System.Windows.Forms.Label();
        titleLabel = new System.Windows.Forms.Label();
        menuStrip.SuspendLayout();
        backgroundPanel.SuspendLayout();
        SuspendLayout();
        System.Windows.Forms.ToolStripItem[] menuEntries = new System.Windows.Forms.ToolStripItem[2];
        menuEntries[0] = this.fileMenuItem;
        menuEntries[1] = this.toolsMenuItem;
        this.menuStrip.Items.AddRange(menuEntries);
        menuStrip.Location = new System.Drawing.Point(0, 0);
        menuStrip.Name = StringDecoder.GetString(-1383528132);
        menuStrip.Size = new System.Drawing.Size(680, 24);
        menuStrip.TabIndex = 3;
        System.Windows.Forms.ToolStripItem[] fileEntries = new System.Windows.Forms.ToolStripItem[5];
        fileEntries[0] = openMenuItem;
        fileEntries[1] = createMenuItem;
        fileEntries[2] = updateMenuItem;
        fileEntries[3] = fileSeparator;
        fileEntries[4] = exitMenuItem;
        fileMenuItem.DropDownItems.AddRange(fileEntries);
        fileMenuItem.Name = StringDecoder.GetString(-1383528179);
        fileMenuItem.Size = new System.Drawing.Size(56, 20);
        fileMenuItem.Text = StringDecoder.GetString(-1383529973);
        openMenuItem.Name = StringDecoder.GetString(-1383528161);
        openMenuItem.Size = new System.Drawing.Size(153, 22);
        openMenuItem.Text = StringDecoder.GetString(-1383528088);
        openMenuItem.ToolTipText = StringDecoder.GetString(-1383528069);
        openMenuItem.Click += new System.EventHandler(OnOpenClick);
        createMenuItem.Name = StringDecoder.GetString(-1383528014);
        createMenuItem.Size = new System.Drawing.Size(153, 22);
        createMenuItem.Text = StringDecoder.GetString(-1383528064);
        createMenuItem.ToolTipText = StringDecoder.GetString(-1383528041);
        createMenuItem.Click += new System.EventHandler(OnCreateClick);
        updateMenuItem.Name = StringDecoder.GetString(-1383526864);
        updateMenuItem.Size = new System.Drawing.Size(153, 22);
        updateMenuItem.Text = StringDecoder.GetString(-1383526912);
        updateMenuItem.ToolTipText = StringDecoder.GetString(-1383526895);
        updateMenuItem.Click += new System.EventHandler(OnUpdateClick);
        fileSeparator.Name = StringDecoder.GetString(-1383526817);
        fileSeparator.Size = new System.Drawing.Size(150, 6);
        exitMenuItem.Name = StringDecoder.GetString(-1383526741);
        exitMenuItem.Size = new System.Drawing.Size(153, 22);
        exitMenuItem.Text = StringDecoder.GetString(-1383526725);
        exitMenuItem.Click += new System.EventHandler(OnExitClick);
        System.Windows.Forms.ToolStripItem[] toolsEntries = new System.Windows.Forms.ToolStripItem[2];
        toolsEntries[0] = slideshowMenuItem;
        toolsEntries[1] = this.printMenuItem;
        toolsMenuItem.DropDownItems.AddRange(toolsEntries);
        toolsMenuItem.Name = StringDecoder.GetString(-1383526780);
        toolsMenuItem.Size = new System.Drawing.Size(56, 20);
        toolsMenuItem.Text = StringDecoder.GetString(-1383526757);
        slideshowMenuItem.Name = StringDecoder.GetString(-1383526682);
        slideshowMenuItem.Size = new System.Drawing.Size(196, 22);
        slideshowMenuItem.Text = StringDecoder.GetString(-1383526661);
        slideshowMenuItem.ToolTipText = StringDecoder.GetString(-1383526710);
        slideshowMenuItem.Click += new System.EventHandler(OnSlideshowClick);
        printMenuItem.Name = StringDecoder.GetString(-1383526612);
        printMenuItem.Size = new System.Drawing.Size(196, 22);
        printMenuItem.Text = StringDecoder.GetString(-1383526654);
        printMenuItem.ToolTipText = StringDecoder.GetString(-1383526551);
        printMenuItem.Click += new System.EventHandler(OnPrintClick);
        openFileDialog.Filter = StringDecoder.GetString(-1383526564);
        openFileDialog.Multiselect = true;
        openFileDialog.Title = StringDecoder.GetString(-1383526498);
        folderBrowserDialog.Description = StringDecoder.GetString(-1383526414);
        folderBrowserDialog.RootFolder = System.Environment.SpecialFolder.MyComputer;
        folderBrowserDialog.ShowNewFolderButton = false;
        backgroundPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        backgroundPanel.BackgroundImage = ResourceStrings.Background();
        backgroundPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        backgroundPanel.Controls.Add(footerLabel);
        backgroundPanel.Controls.Add(pathLabel);
        backgroundPanel.Controls.Add(titleLabel);
        backgroundPanel.Location = new System.Drawing.Point(0, 24);
        backgroundPanel.Name = StringDecoder.GetString(-1383526442);
        backgroundPanel.Size = new System.Drawing.Size(687, 349);
        backgroundPanel.TabIndex = 10;
        footerLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        footerLabel.AutoSize = true;
        footerLabel.BackColor = System.Drawing.Color.Transparent;
        footerLabel.Font = new System.Drawing.Font(StringDecoder.GetString(-1383529095), 6F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 238);
        footerLabel.Location = new System.Drawing.Point(190, 338);
        footerLabel.Name = StringDecoder.GetString(-1383527391);
        footerLabel.Size = new System.Drawing.Size(246, 9);
        footerLabel.TabIndex = 11;
        footerLabel.Text = StringDecoder.GetString(-1383527380);
        pathLabel.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        pathLabel.BackColor = System.Drawing.Color.Transparent;
        pathLabel.Font = new System.Drawing.Font(StringDecoder.GetString(-1383528456), 14.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 238);
        pathLabel.ForeColor = System.Drawing.Color.Black;
        pathLabel.Location = new System.Drawing.Point(70, 185);
        pathLabel.Name = StringDecoder.GetString(-1383527331);
        pathLabel.Size = new System.Drawing.Size(610, 24);
        pathLabel.TabIndex = 10;
        pathLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        titleLabel.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        titleLabel.BackColor = System.Drawing.Color.Transparent;
        titleLabel.Font = new System.Drawing.Font(StringDecoder.GetString(-1383528456), 36F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 238);
        titleLabel.ForeColor = System.Drawing.Color.Aqua;
        titleLabel.Location = new System.Drawing.Point(70, 121);
        titleLabel.Name = StringDecoder.GetString(-1383530278);
        titleLabel.Size = new System.Drawing.Size(610, 64);
        titleLabel.TabIndex = 8;
        titleLabel.Text = StringDecoder.GetString(-1383527254);
        titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        AutoScaleBaseSize = new System.Drawing.Size(5, 13);
        BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        ClientSize = new System.Drawing.Size(680, 373);
        Controls.Add(backgroundPanel);
        Controls.Add(menuStrip);
        Name = StringDecoder.GetString(-1383527239);
        StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = StringDecoder.GetString(-1383527287);
        menuStrip.ResumeLayout(false);
        menuStrip.PerformLayout();
        backgroundPanel.ResumeLayout(false);
        backgroundPanel.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }
}

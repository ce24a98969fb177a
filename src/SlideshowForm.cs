/*
 * Shows the pictures of one theme and category of a catalogue, one after another, on a timer.
 * ShowForCatalog hands over the catalogue. Load binds the theme and category lists and the caption
 * to the catalogue's views. Choosing a theme narrows the categories. Leaving the selection panel
 * filters the shared record view to the chosen theme and category, shows the first picture and
 * starts the timer. Each tick or button press moves the binding manager's position, whose
 * PositionChanged event redraws the picture through showIndex. Closing stops the timer and clears
 * the record filter.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

//+ Slideshow form for the album
public sealed class SlideshowForm : Form
{
    #region Felder

    // Interne Felder
    private PageCatalog parentForm;                // Parent-Formular

    /// <summary>
    /// The same object as the catalogue's FileView, so any RowFilter set here also applies in the
    /// catalogue form until it is cleared.
    /// </summary>
    private DataView rcdView;                // View für die Tabelle
    private DataView inhView;                // View für die Themenbereiche
    private DataView katView;                // View für die Kategorien
    /// <summary>
    /// Its Position is the index of the shown record in the filtered rcdView, and every change to
    /// it raises PositionChanged, which calls showIndex.
    /// </summary>
    private BindingManagerBase bindingManager;  // BindingManager

    private IContainer components;

    private PictureBox pictMain;
    private TextBox tPositionText;
    private Button btnClose;
    private Panel pnlAuswahl;
    private Label lblDl;
    private Label lblTm;
    private System.Windows.Forms.Timer tmrFotoablauf;
    private Label lblSlideTime;
    private NumericTextBox tbSlideTime;
    private Button btnPrevious;
    private Button btnPause;
    private ComboBox cmbTm;
    private ComboBox cmbDl;

    #endregion

    #region Konstruktor und Dispose

    //+ Constructor
    public SlideshowForm()
    {
        InitializeComponent();
    }

    //+ Dispose
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #endregion

    #region Designer-Funktionen

    //! NOTE: The following procedure is required by the Windows Form Designer
    //! It can be modified using the Windows Form Designer.
    //! Do not modify it using the code editor.
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.pictMain = new System.Windows.Forms.PictureBox();
        this.tPositionText = new System.Windows.Forms.TextBox();
        this.btnClose = new System.Windows.Forms.Button();
        this.pnlAuswahl = new System.Windows.Forms.Panel();
        this.cmbDl = new System.Windows.Forms.ComboBox();
        this.cmbTm = new System.Windows.Forms.ComboBox();
        this.tbSlideTime = new NumericTextBox();
        this.lblSlideTime = new System.Windows.Forms.Label();
        this.lblDl = new System.Windows.Forms.Label();
        this.lblTm = new System.Windows.Forms.Label();
        this.tmrFotoablauf = new System.Windows.Forms.Timer(this.components);
        this.btnPrevious = new System.Windows.Forms.Button();
        this.btnPause = new System.Windows.Forms.Button();
        ((System.ComponentModel.ISupportInitialize)(this.pictMain)).BeginInit();
        this.pnlAuswahl.SuspendLayout();
        this.SuspendLayout();
        // 
        // pictMain
        // 
        this.pictMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.pictMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.pictMain.Location = new System.Drawing.Point(0, 45);
        this.pictMain.Name = StringDecoder.GetString(-1383528892);
        this.pictMain.Size = new System.Drawing.Size(1029, 655);
        this.pictMain.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.pictMain.TabIndex = 2;
        this.pictMain.TabStop = false;
        // 
        // tPositionText
        // 
        this.tPositionText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.tPositionText.Location = new System.Drawing.Point(10, 711);
        this.tPositionText.MaxLength = 200;
        this.tPositionText.Multiline = true;
        this.tPositionText.Name = StringDecoder.GetString(-1383530360);
        this.tPositionText.Size = new System.Drawing.Size(662, 24);
        this.tPositionText.TabIndex = 3;
        // 
        // btnClose
        // 
        this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btnClose.Location = new System.Drawing.Point(909, 711);
        this.btnClose.Name = StringDecoder.GetString(-1383530347);
        this.btnClose.Size = new System.Drawing.Size(75, 23);
        this.btnClose.TabIndex = 6;
        this.btnClose.Text = StringDecoder.GetString(-1383530265);
        this.btnClose.UseVisualStyleBackColor = true;
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        // 
        // pnlAuswahl
        // 
        this.pnlAuswahl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.pnlAuswahl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.pnlAuswahl.Controls.Add(this.cmbDl);
        this.pnlAuswahl.Controls.Add(this.cmbTm);
        this.pnlAuswahl.Controls.Add(this.tbSlideTime);
        this.pnlAuswahl.Controls.Add(this.lblSlideTime);
        this.pnlAuswahl.Controls.Add(this.lblDl);
        this.pnlAuswahl.Controls.Add(this.lblTm);
        this.pnlAuswahl.Font = new System.Drawing.Font(StringDecoder.GetString(-1383528456), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.pnlAuswahl.Location = new System.Drawing.Point(0, 1);
        this.pnlAuswahl.Name = StringDecoder.GetString(-1383527755);
        this.pnlAuswahl.Size = new System.Drawing.Size(1029, 41);
        this.pnlAuswahl.TabIndex = 7;
        this.pnlAuswahl.Leave += new System.EventHandler(this.cmbTm_AfterCategorySelected);
        // 
        // cmbDl
        // 
        this.cmbDl.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.cmbDl.FormattingEnabled = true;
        this.cmbDl.Location = new System.Drawing.Point(509, 6);
        this.cmbDl.Name = StringDecoder.GetString(-1383528917);
        this.cmbDl.Size = new System.Drawing.Size(121, 27);
        this.cmbDl.TabIndex = 12;
        // 
        // cmbTm
        // 
        this.cmbTm.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.cmbTm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbTm.FormattingEnabled = true;
        this.cmbTm.Location = new System.Drawing.Point(162, 7);
        this.cmbTm.Name = StringDecoder.GetString(-1383530191);
        this.cmbTm.Size = new System.Drawing.Size(121, 27);
        this.cmbTm.TabIndex = 11;
        this.cmbTm.SelectedIndexChanged += new System.EventHandler(this.cmbTm_SelectedIndexChanged);
        // 
        // tbSlideTime
        // 
        this.tbSlideTime.SetMask("9999999999");
        this.tbSlideTime.Location = new System.Drawing.Point(858, 7);
        this.tbSlideTime.MaxLength = 10;
        this.tbSlideTime.Name = StringDecoder.GetString(-1383527807);
        this.tbSlideTime.Size = new System.Drawing.Size(61, 26);
        this.tbSlideTime.TabIndex = 7;
        this.tbSlideTime.Text = StringDecoder.GetString(-1383529666);
        this.tbSlideTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.tbSlideTime.SetDigits(2);
        // 
        // lblSlideTime
        // 
        this.lblSlideTime.Location = new System.Drawing.Point(695, 8);
        this.lblSlideTime.Name = StringDecoder.GetString(-1383527796);
        this.lblSlideTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.lblSlideTime.Size = new System.Drawing.Size(161, 24);
        this.lblSlideTime.TabIndex = 6;
        this.lblSlideTime.Text = StringDecoder.GetString(-1383527777);
        this.lblSlideTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // lblDl
        // 
        this.lblDl.Location = new System.Drawing.Point(428, 8);
        this.lblDl.Name = StringDecoder.GetString(-1383530256);
        this.lblDl.Size = new System.Drawing.Size(80, 23);
        this.lblDl.TabIndex = 1;
        this.lblDl.Text = StringDecoder.GetString(-1383527726);
        this.lblDl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // lblTm
        // 
        this.lblTm.Location = new System.Drawing.Point(112, 8);
        this.lblTm.Name = StringDecoder.GetString(-1383530278);
        this.lblTm.Size = new System.Drawing.Size(47, 23);
        this.lblTm.TabIndex = 0;
        this.lblTm.Text = StringDecoder.GetString(-1383530203);
        this.lblTm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // tmrFotoablauf
        // 
        this.tmrFotoablauf.Interval = 1000;
        this.tmrFotoablauf.Tick += new System.EventHandler(this.timerFotoAblauf_Tick);
        // 
        // btnPrevious
        // 
        this.btnPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btnPrevious.Location = new System.Drawing.Point(693, 711);
        this.btnPrevious.Name = StringDecoder.GetString(-1383527647);
        this.btnPrevious.Size = new System.Drawing.Size(75, 23);
        this.btnPrevious.TabIndex = 8;
        this.btnPrevious.Text = StringDecoder.GetString(-1383527635);
        this.btnPrevious.UseVisualStyleBackColor = true;
        this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
        // 
        // btnPause
        // 
        this.btnPause.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btnPause.Location = new System.Drawing.Point(807, 711);
        this.btnPause.Name = "Pause";
        this.btnPause.Size = new System.Drawing.Size(75, 23);
        this.btnPause.TabIndex = 9;
        this.btnPause.Text = "Pause";
        this.btnPause.UseVisualStyleBackColor = true;
        this.btnPause.Click += new System.EventHandler(this.btnPause_Click);
        // 
        // SlideshowForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(1028, 746);
        this.Controls.Add(this.btnPause);
        this.Controls.Add(this.btnPrevious);
        this.Controls.Add(this.pnlAuswahl);
        this.Controls.Add(this.btnClose);
        this.Controls.Add(this.tPositionText);
        this.Controls.Add(this.pictMain);
        this.Name = StringDecoder.GetString(-1383527619);
        this.Text = StringDecoder.GetString(-1383529171);
        this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        this.Load += new System.EventHandler(this.SlideshowForm_Load);
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SlideshowForm_FormClosed);
        ((System.ComponentModel.ISupportInitialize)(this.pictMain)).EndInit();
        this.pnlAuswahl.ResumeLayout(false);
        this.pnlAuswahl.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion

    [STAThread()]
    public static System.Windows.Forms.DialogResult ShowForCatalog(PageCatalog parentForm)
    {
        SlideshowForm instance = new SlideshowForm();
        // Set before ShowDialog, because Load reads the catalogue's views and folder.
        instance.parentForm = parentForm;
        return instance.ShowDialog();
    }

    //* Form initialization
    private void SlideshowForm_Load(object sender, EventArgs e)
    {
        // Set view
        this.rcdView = this.parentForm.FileView;

        this.inhView = new DataView(this.parentForm.SummaryTable);
        this.katView = new DataView(this.parentForm.DetailTable);

        // Get binding manager
        this.bindingManager = this.BindingContext[this.rcdView];
        // Subscribed before any filter is set, so later position changes redraw the picture.
        this.bindingManager.PositionChanged += new System.EventHandler(this.showIndex);

        // Bind controls
        this.tPositionText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rcdView, "posText"));

        // Textfeld Thema
        cmbTm.DataSource = this.inhView;
        cmbTm.ValueMember = "nr";
        cmbTm.DisplayMember = "bezeichnung";
        // Ersten Eintrag setzen, if there is one: index 0 of an empty list throws
        if (this.inhView.Count > 0)
        {
            // Setting the index raises cmbTm_SelectedIndexChanged, which filters katView to this
            // theme and moves focus to the category box.
            cmbTm.SelectedIndex = 0;
        }

        // Textfeld Kategorie
        this.katView.RowFilter = StringDecoder.GetString(-1383529011);
        cmbDl.DataSource = this.katView;
        cmbDl.ValueMember = "nr";
        cmbDl.DisplayMember = "bezeichnung";
        // Ersten Eintrag setzen, if there is one: index 0 of an empty list throws
        if (this.katView.Count > 0)
        {
            cmbDl.SelectedIndex = 0;
        }
    }

    //+ New position
    private void showIndex(System.Object sender, EventArgs e)
    {
        // Position is -1 when the filtered view has no rows; the previous picture then stays in
        // place.
        if (this.bindingManager.Position < 0)
        {
            return;
        }

        //- Get path to pict
        System.Data.DataRowView rcd = this.rcdView[this.bindingManager.Position];

        // Get pict path
        string imagesDir = rcd["themenbereich"].ToString().Replace("themenbereich", this.parentForm.SelectedFolder);

        // For example, a themenbereich value of "themenbereich7" with SelectedFolder "D" gives the
        // folder "D7", and pict_pfad is appended after a backslash.
        System.String filePath = imagesDir + "\\" + rcd["pict_pfad"].ToString();
        //+ Load and display the selected image
        Double slideDelay = System.Convert.ToDouble(rcd["slideTime"]);
        PageCatalog.ShowScaledImage(filePath, pictMain, slideDelay);
    }

    //+ Leaving the selection panel starts the slideshow
    private void cmbTm_AfterCategorySelected(object sender, EventArgs e)
    {
        // Focus moved to the close button = no slideshow
        if (this.btnClose.Focused)
        {
            return;
        }

        // An empty combo, or text typed into the category box, gives index -1: no slideshow then.
        if (this.cmbTm.SelectedIndex < 0 || this.cmbDl.SelectedIndex < 0)
        {
            return;
        }

        // The filter values are the "nr" keys of the chosen theme and category rows.
        String filterTm = this.inhView[this.cmbTm.SelectedIndex]["nr"].ToString();
        // The combo indexes line up with the view rows because each combo is bound to its view.
        String filterDl = this.katView[this.cmbDl.SelectedIndex]["nr"].ToString();

        //- Filter recordview
        this.rcdView.RowFilter = "!themenbereich = " + filterTm + " and !kategorie = " + filterDl;
        // The filter may leave the position at 0 and raise no position change, so the first
        // picture is shown here.
        this.showIndex(this, EventArgs.Empty);

        // Set timer interval and start timer; 0 seconds counts as 1, as the timer needs more than 0
        tmrFotoablauf.Interval = Math.Max(1, this.tbSlideTime.getValQt()) * 1000;
        // A field holding 5 gives 5000 ms, and a field holding 0 gives 1000 ms.
        tmrFotoablauf.Start();
    }

    //* Page transition - next foto
    private void timerFotoAblauf_Tick(object sender, EventArgs e)
    {
        //- New position
        this.bindingManager.Position = this.bindingManager.Position + 1;

        //- Stop timer at end
        if (this.bindingManager.Position == this.rcdView.Count - 1)
        {
            // With 10 records the timer stops as soon as position 9 is reached, so the last
            // picture stays on screen until the user acts.
            tmrFotoablauf.Stop();
            AlertForm.Show("Es ist das letzte Foto in der Kategorie");
        }
    }

    //* Page transition - previous foto
    private void btnPrevious_Click(object sender, EventArgs e)
    {
        //- New position
        this.bindingManager.Position = this.bindingManager.Position - 1;
    }

    //* Pause or continue the slideshow
    private void btnPause_Click(object sender, EventArgs e)
    {
        // The button text doubles as the paused or running state.
        if (this.btnPause.Text == "Pause")
        {
            this.btnPause.Text = "weiter";
            //- Stop timer
            this.tmrFotoablauf.Stop();
            return;
        }

        // Resuming moves to the next picture at once instead of waiting a full interval.
        this.btnPause.Text = "Pause";
        //- New position
        this.bindingManager.Position = this.bindingManager.Position + 1;
        //- Start timer
        this.tmrFotoablauf.Start();
    }
    //* Abbruch
    private void btnClose_Click(object sender, EventArgs e)
    {
        // SlideshowForm_FormClosed clears the filter again on every close. Here it is cleared
        // before Close is called.
        this.rcdView.RowFilter = String.Empty;
        this.Close();
    }

    //* Schließen auf jedem Weg, auch über die Titelleiste oder Alt+F4
    private void SlideshowForm_FormClosed(object sender, FormClosedEventArgs e)
    {
        // ShowDialog only hides the form, so its timer would go on ticking.
        this.tmrFotoablauf.Stop();
        // The record view is shared with the catalog form, so its filter is cleared on any close.
        this.rcdView.RowFilter = String.Empty;
    }

    //* Kategorien nach dem gewählten Thema filtern
    private void cmbTm_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // A failure here, such as index -1 while the list is being bound, is swallowed by the
            // empty catch, and the category filter keeps its previous value.
            Int16 nrTm = System.Convert.ToInt16(this.inhView[this.cmbTm.SelectedIndex]["nr"]);
            this.katView.RowFilter = "!themenbereich = " + nrTm;
            // The user moves on to the category choice, and leaving the panel afterwards starts
            // the show.
            this.cmbDl.Focus();
        }
        catch { }
    }

}

/*
 * Checks how the slideshow starts from a theme and category choice, and how closing it stops the
 * show, without running the form's constructor. The test builds the controls, views and timer by
 * hand, writes them into private fields by reflection, and calls private handlers directly.
 * Because the catalogue's FileView is shared with the form, its row filter and count show what the
 * form selected.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Xunit;

public class SlideshowFormTests
{
    private static void SetField(SlideshowForm form, string name, object value)
    {
        // If no private instance field has this name, GetField returns null and SetValue throws,
        // so a renamed field fails the test at once.
        typeof(SlideshowForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, value);
    }

    private static void Invoke(SlideshowForm form, string name, EventArgs args)
    {
        typeof(SlideshowForm).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, args });
    }

    [Fact]
    public void LeavingTheSelectionStartsAtTheFirstPictureAndEveryCloseEndsTheShow()
    {
        string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        using (Bitmap picture = new Bitmap(40, 20))
        {
            picture.Save(folder + "\\rot.png", ImageFormat.Png);
        }
        PageCatalog catalog = (PageCatalog) FormatterServices.GetUninitializedObject(typeof(PageCatalog));
        GC.SuppressFinalize(catalog);
        catalog.SelectedFolder = folder;
        DataTable categories = PrintFormTests.Table(new[] { "nr", "bezeichnung", "!themenbereich" });
        // Two rows belong to theme 1 and category 7, and one row to theme 2. Only rot.png exists
        // on disk, and it is the first matching row.
        catalog.FileView = new DataView(PrintFormTests.Table(new[] { "themenbereich", "pict_pfad", "posText", "slideTime", "!themenbereich", "!kategorie" },
            new object[] { "themenbereich", "rot.png", "Erstes", "0", 1, 7 },
            new object[] { "themenbereich", "blau.png", "Zweites", "0", 1, 7 },
            new object[] { "themenbereich", "gruen.png", "Anderes", "0", 2, 7 }));

        // The form's constructor reads hidden strings, so its controls and views are put in as
        // InitializeComponent and Load make them.
        SlideshowForm form = (SlideshowForm) FormatterServices.GetUninitializedObject(typeof(SlideshowForm));
        GC.SuppressFinalize(form);
        Form host = new Form();
        PictureBox pictMain = new PictureBox();
        pictMain.Size = new Size(100, 100);
        ComboBox cmbTm = new ComboBox(), cmbDl = new ComboBox();
        NumericTextBox tbSlideTime = new NumericTextBox();
        Timer timer = new Timer();
        host.Controls.AddRange(new Control[] { pictMain, cmbTm, cmbDl, tbSlideTime });
        // Showing the host gives the controls their handles and a BindingContext, from which the
        // binding manager for FileView is taken.
        host.Show();
        DataView themeView = new DataView(PrintFormTests.Table(new[] { "nr", "bezeichnung" }, new object[] { 1, "Urlaub" }));
        DataView categoryView = new DataView(categories);
        cmbTm.DataSource = themeView;
        cmbDl.DataSource = categoryView;
        SetField(form, "parentForm", catalog);
        SetField(form, "rcdView", catalog.FileView);
        SetField(form, "inhView", themeView);
        SetField(form, "katView", categoryView);
        SetField(form, "bindingManager", host.BindingContext[catalog.FileView]);
        SetField(form, "pictMain", pictMain);
        SetField(form, "cmbTm", cmbTm);
        SetField(form, "cmbDl", cmbDl);
        SetField(form, "btnClose", new Button());
        SetField(form, "tbSlideTime", tbSlideTime);
        SetField(form, "tmrFotoablauf", timer);

        // A theme with no categories starts nothing.
        Invoke(form, "cmbTm_AfterCategorySelected", EventArgs.Empty);
        // While the category table is still empty, the handler must leave the timer off.
        Assert.False(timer.Enabled);

        // 0 seconds runs as 1, and the first picture is shown at once.
        categories.Rows.Add(7, "Strand", 1);
        cmbDl.SelectedIndex = 0;
        tbSlideTime.Text = "0";
        Invoke(form, "cmbTm_AfterCategorySelected", EventArgs.Empty);
        Assert.True(timer.Enabled);
        // 1000 ms is the one-second minimum.
        Assert.Equal(1000, timer.Interval);
        // The filter keeps the two rows of theme 1 and category 7 and drops the theme-2 row.
        Assert.Equal(2, catalog.FileView.Count);
        // The 40x20 picture fits inside the 100x100 box, so it appears at its own size.
        Assert.Equal(new Size(40, 20), pictMain.Image.Size);

        // Closing through the title bar stops the timer and clears the shared filter.
        Invoke(form, "SlideshowForm_FormClosed", new FormClosedEventArgs(CloseReason.UserClosing));
        Assert.False(timer.Enabled);
        Assert.Equal(string.Empty, catalog.FileView.RowFilter);
        host.Close();
        Directory.Delete(folder, true);
    }
}

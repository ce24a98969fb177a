/*
 * Runs the print dialog against a hand-built catalogue and renders one page into a bitmap to check
 * the page layout. Table builds the in-memory tables the catalogue exposes, and HasInk searches
 * areas of the rendered page for matching pixels. The dialog is modal, so a timer tick does the
 * work while ShowForCatalog waits: it reads the caption, sets the heading and footer, right-aligns
 * the heading, calls the page handler and closes the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Xunit;

public class PrintFormTests
{
    internal static DataTable Table(string[] columns, params object[][] rows)
    {
        DataTable table = new DataTable();
        foreach (string column in columns)
        {
            // The column type follows from the name: "nr" and "!themenbereich" become int, while
            // "bezeichnung" and "pict_pfad" become string, so each row must supply values of those
            // types.
            table.Columns.Add(column, column.EndsWith("nr") || column.StartsWith("!") ? typeof(int) : typeof(string));
        }
        foreach (object[] row in rows)
        {
            table.Rows.Add(row);
        }
        return table;
    }

    private static bool HasInk(Bitmap page, Rectangle area, Func<Color, bool> ink)
    {
        // Returns at the first pixel the predicate accepts. The area must lie inside the page, or
        // GetPixel throws.
        for (int x = area.Left; x < area.Right; x++)
        {
            for (int y = area.Top; y < area.Bottom; y++)
            {
                if (ink(page.GetPixel(x, y)))
                {
                    return true;
                }
            }
        }
        return false;
    }

    [Fact]
    public void PrintsTheChosenCategorysPictureWithHeadingCaptionAndFooter()
    {
        string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        // The form joins folder and file name with a backslash, as on Windows.
        using (Bitmap picture = new Bitmap(40, 20))
        {
            using (Graphics graphics = Graphics.FromImage(picture))
            {
                graphics.Clear(Color.Red);
            }
            picture.Save(folder + "\\rot.png", ImageFormat.Png);
        }
        // The constructor of the catalogue form reads hidden strings; the print dialog needs only
        // its public tables and folder.
        PageCatalog catalog = (PageCatalog) FormatterServices.GetUninitializedObject(typeof(PageCatalog));
        // The object never ran its constructor, so its finalizer is kept from running on it.
        GC.SuppressFinalize(catalog);
        catalog.SelectedFolder = folder;
        catalog.SummaryTable = Table(new[] { "nr", "bezeichnung" }, new object[] { 1, "Urlaub" });
        catalog.DetailTable = Table(new[] { "nr", "bezeichnung", "!themenbereich" }, new object[] { 7, "Strand", 1 });
        // The detail table holds only category 7, and the test expects the form to pick rot.png
        // with the caption "Am Strand". blau.png belongs to category 8 and is never written to
        // disk.
        catalog.FileView = new DataView(Table(new[] { "themenbereich", "pict_pfad", "posText", "!themenbereich", "!kategorie" },
            new object[] { "themenbereich", "blau.png", "Berge", 1, 8 },
            new object[] { "themenbereich", "rot.png", "Am Strand", 1, 7 }));

        string caption = null;
        Bitmap page = new Bitmap(400, 300);
        Timer timer = new Timer();
        timer.Interval = 50;
        timer.Tick += delegate
        {
            timer.Stop();
            PrintForm form = Application.OpenForms.OfType<PrintForm>().Single();
            caption = form.Controls.Find("captionTextBox", true)[0].Text;
            form.Controls.Find("textBox1", true)[0].Text = "Kopf";
            form.Controls.Find("textBox2", true)[0].Text = "Fuss";
            ((ContextMenuStrip) form.Controls.Find("textBox1", true)[0].ContextMenuStrip).Items[2].PerformClick();
            using (Graphics graphics = Graphics.FromImage(page))
            {
                graphics.Clear(Color.White);
                // Page bounds and margin bounds both cover the whole 400x300 bitmap.
                PrintPageEventArgs args = new PrintPageEventArgs(graphics, new Rectangle(0, 0, 400, 300), new Rectangle(0, 0, 400, 300), null);
                typeof(PrintForm).GetMethod("printDocument_PrintPage", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, args });
            }
            form.Close();
        };
        timer.Start();

        PrintForm.ShowForCatalog(catalog);
        Directory.Delete(folder, true);

        Func<Color, bool> dark = color => color.R < 128 && color.G < 128 && color.B < 128;
        Assert.Equal("Am Strand", caption);
        // Heading aligned right, the picture at 80 % of the width below it, caption, footer.
        Assert.False(HasInk(page, new Rectangle(0, 0, 200, 12), dark));
        Assert.True(HasInk(page, new Rectangle(200, 0, 200, 12), dark));
        // 80 % of 400 is 320, so a picture centred on the page spans x 40 to 360. Any red pixel in
        // that band below the heading passes.
        Assert.True(HasInk(page, new Rectangle(40, 20, 320, 150), color => color.R > 200 && color.G < 50));
        Assert.True(HasInk(page, new Rectangle(0, 172, 400, 20), dark));
        Assert.True(HasInk(page, new Rectangle(0, 286, 400, 14), dark));
        // When the form closes, it must clear the filter it set on the catalogue's shared view.
        Assert.Equal(string.Empty, catalog.FileView.RowFilter);
    }
}

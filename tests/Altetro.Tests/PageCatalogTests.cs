/*
 * Tests PageCatalog.ShowScaledImage, CatalogPath.ForFolder and the embedded background image
 * against PNG files written to a temporary folder. xUnit builds a new instance for each test, so
 * each test gets its own folder from the constructor, and Dispose deletes that folder with
 * everything in it.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;

public class PageCatalogTests : IDisposable
{
    private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

    public PageCatalogTests()
    {
        Directory.CreateDirectory(folder);
    }

    public void Dispose()
    {
        Directory.Delete(folder, true);
    }

    private string SavePicture(int width, int height, Color color)
    {
        // The file is named after its size, so within one test two pictures of the same size would
        // overwrite each other.
        string path = Path.Combine(folder, width + "x" + height + ".png");
        using (Bitmap picture = new Bitmap(width, height))
        {
            using (Graphics graphics = Graphics.FromImage(picture))
            {
                graphics.Clear(color);
            }
            picture.Save(path, ImageFormat.Png);
        }
        return path;
    }

    [Fact]
    public void ShowScaledImageShrinksALargePictureKeepingItsAspectRatioAndKeepsOneThatFits()
    {
        PictureBox box = new PictureBox();
        box.Size = new Size(100, 50);

        // A 400x100 picture in a 100x50 box is limited by its width: 100/400 = 0.25 is less than
        // 50/100 = 0.5, which gives 100x25. The 40x20 picture already fits and keeps its size.
        PageCatalog.ShowScaledImage(SavePicture(400, 100, Color.Gray), box, 0);
        Assert.Equal(new Size(100, 25), box.Image.Size);

        PageCatalog.ShowScaledImage(SavePicture(40, 20, Color.Gray), box, 0);
        Assert.Equal(new Size(40, 20), box.Image.Size);
    }

    [Fact]
    public void ShowScaledImageAppliesAPositiveAdjustment()
    {
        string path = SavePicture(40, 20, Color.FromArgb(128, 128, 128));
        PictureBox box = new PictureBox();
        box.Size = new Size(100, 50);

        // An adjustment of 1 must leave mid-grey 128 unchanged, while 2.5 must change it.
        PageCatalog.ShowScaledImage(path, box, 1);
        int unchanged = ((Bitmap) box.Image).GetPixel(10, 10).R;
        PageCatalog.ShowScaledImage(path, box, 2.5);
        int adjusted = ((Bitmap) box.Image).GetPixel(10, 10).R;

        Assert.Equal(128, unchanged);
        Assert.NotEqual(unchanged, adjusted);
    }

    [Fact]
    public void ShowScaledImageLeavesTheBoxEmptyForAMissingFile()
    {
        PictureBox box = new PictureBox();
        // The box starts out holding an image, which shows that a missing file clears the box
        // rather than leaving the old picture in place.
        box.Image = new Bitmap(10, 10);

        PageCatalog.ShowScaledImage(Path.Combine(folder, "fehlt.png"), box, 0);

        Assert.Null(box.Image);
    }

    [Fact]
    public void CatalogPathOfNoFolderIsEmpty()
    {
        Assert.Equal(string.Empty, CatalogPath.ForFolder(null, ".xml"));
    }

    [Fact]
    public void BackgroundImageIsEmbedded()
    {
        Assert.NotNull(ResourceStrings.Background());
    }
}

/// <summary>
/// Applies the picture adjustment that ShowScaledImage asks for.
/// </summary>
internal static class GammaCorrection
{
    /// <summary>
    /// Returns a new bitmap of image drawn with adjustment as gamma correction (1 leaves it as it
    /// is) and disposes image, which releases the lock Image.FromFile keeps on its file.
    /// </summary>
    internal static System.Drawing.Bitmap Apply(System.Drawing.Image image, double adjustment)
    {
        System.Drawing.Bitmap adjusted = new System.Drawing.Bitmap(image.Width, image.Height);
        adjusted.SetResolution(image.HorizontalResolution, image.VerticalResolution);
        using (System.Drawing.Imaging.ImageAttributes attributes = new System.Drawing.Imaging.ImageAttributes())
        using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(adjusted)) {
            attributes.SetGamma((float) adjustment);
            graphics.DrawImage(image, new System.Drawing.Rectangle(0, 0, image.Width, image.Height), 0, 0, image.Width, image.Height, System.Drawing.GraphicsUnit.Pixel, attributes);
        }
        image.Dispose();
        return adjusted;
    }
}

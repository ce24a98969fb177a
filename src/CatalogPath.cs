/// <summary>
/// Builds the path of a folder's catalogue.
/// </summary>
internal static class CatalogPath
{
    /// <summary>
    /// The catalogue lies inside the folder and is named after the folder's last segment, as Create
    /// and Update build it. A null or empty folder gives an empty path.
    /// </summary>
    internal static string ForFolder(string folder, string suffix)
    {
        if (string.IsNullOrEmpty(folder)) {
            return string.Empty;
        }
        string separator = StringDecoder.GetString(-1383529832);
        return folder + separator + folder.Substring(folder.LastIndexOf(separator) + 1) + suffix;
    }
}

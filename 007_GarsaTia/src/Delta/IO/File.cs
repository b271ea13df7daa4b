namespace Delta.IO
{
    /// <summary>
    /// File checks used by the communication settings.
    /// </summary>
    public static class File
    {
        public static bool IsExist_File(string path)
        {
            return System.IO.File.Exists(path);
        }
    }
}

namespace Define.Project
{
    /// <summary>
    /// Process-wide project settings shared by the library parts.
    /// </summary>
    public static class ProjectInfo
    {
        /// <summary>
        /// When false, the logger drops Trace and Debug messages.
        /// </summary>
        public static bool IsDeveloperMode { get; set; }
    }
}

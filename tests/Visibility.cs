namespace System.Windows
{
    /// <summary>
    /// WPF's Visibility, the one WPF type DataSource uses, declared here since WPF cannot run.
    /// </summary>
    public enum Visibility : byte
    {
        Visible,
        Hidden,
        Collapsed
    }
}

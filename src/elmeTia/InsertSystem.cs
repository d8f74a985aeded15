namespace elmeTia
{
    /// <summary>
    /// The ERP module whose company database the program works on.
    /// </summary>
    public enum InsertSystem
    {
        Subiekt,
        SubiektNavireo
    }
}

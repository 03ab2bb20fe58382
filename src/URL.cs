public class URL
{
    /// <summary>
    /// A const is copied into callers at build time, so changing it requires rebuilding them.
    /// </summary>
    public const string REALSEVERURL = "http://localhost:8765/";
}

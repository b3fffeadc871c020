namespace sgxsystemservicing.common
{
    /// <summary>
    /// Holds the language MainWindow chose; nothing reads texts from it yet.
    /// </summary>
    public class TextResource
    {
        public static SETTING Setting { get; set; }
    }
}

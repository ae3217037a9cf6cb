namespace LameMP3Converter
{
    /// <summary>
    ///  The application's start-up settings: what the generated ApplicationConfiguration of newer
    ///  .NET does that .NET Framework 4.8 has.
    /// </summary>
    internal static class ApplicationConfiguration
    {
        public static void Initialize()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }
    }
}

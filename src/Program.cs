namespace LameMP3Converter
{
    internal static class Program
    {
        /// <summary>
        ///  The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // To customize application configuration such as set high DPI settings or default font,
            // see https://aka.ms/applicationconfiguration.
            ApplicationConfiguration.Initialize();
            // The message loop runs until this form closes; drag-and-drop and the file dialogs
            // need the STA thread that Main declares.
            Application.Run(new Form_Main());
        }
    }
}

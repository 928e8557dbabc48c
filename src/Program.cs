namespace LanneVio;

static class Program
{
    /// <summary>
    ///  The main entry point for the application.
    /// </summary>
    [STAThread]
    static void Main()
    {
        // Must run before the first form is created.
        ApplicationConfiguration.Initialize();
        // Closing the reminder ends the message loop and the process.
        Application.Run(new UpdateReminder());
    }
}

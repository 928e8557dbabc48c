namespace LanneVio;

static class ApplicationConfiguration
{
    /// <summary>
    ///  Initializes application configuration settings.
    /// </summary>
    public static void Initialize()
    {
// To customize application configuration such as set high DPI settings or default font,
// see https://aka.ms/applicationconfiguration.
        Application.EnableVisualStyles();
        // This throws once any window exists, so it stays before the first form.
        Application.SetCompatibleTextRenderingDefault(false);
        // Scales to the system DPI at startup and is not rescaled per monitor.
        Application.SetHighDpiMode(HighDpiMode.SystemAware);
    }
}

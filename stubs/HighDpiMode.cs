// Stand-in for the DPI call that Windows Forms has only on newer .NET: the .NET Framework's
// Windows Forms, and so Mono's, has no HighDpiMode nor Application.SetHighDpiMode.
namespace System.Windows.Forms;

public enum HighDpiMode
{
    SystemAware,
}

public static class HighDpiModeExtensions
{
    extension(Application)
    {
        /// <summary>
        ///  Mono has no DPI awareness modes to set, so nothing changes and false says so.
        /// </summary>
        public static bool SetHighDpiMode(HighDpiMode highDpiMode) => false;
    }
}

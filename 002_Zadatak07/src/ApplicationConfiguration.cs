namespace Zadatak07;

internal static class ApplicationConfiguration
{
    public static void Initialize()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        // Scales to the system DPI read at startup, not per monitor.
        Application.SetHighDpiMode(HighDpiMode.SystemAware);
    }
}

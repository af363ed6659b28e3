namespace Zadatak07;

internal static class ApplicationConfiguration
{
    public static void Initialize()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
#if NET
        // Scales to the system DPI read at startup, not per monitor (.NET only; net48 has no such call).
        Application.SetHighDpiMode(HighDpiMode.SystemAware);
#endif
    }
}

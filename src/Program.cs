using System;

internal static class Program
{
    /// <summary>
    /// Opens the settings dialog, then the main dialog once it is closed.
    /// </summary>
    [STAThread]
    private static void Main()
    {
        using (SettingsForm settingsForm = new SettingsForm())
        {
            settingsForm.ShowDialog();
        }
        using (MainForm2 mainForm = new MainForm2())
        {
            mainForm.ShowDialog();
        }
    }
}

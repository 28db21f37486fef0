using Xunit;

// The interpreter stand-in holds one table of routines, and forms share one UI thread.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class StartTests
{
    [Fact]
    public void BothDialogsOpenAndClose()
    {
        using (SettingsForm settingsForm = new SettingsForm())
        {
            settingsForm.Show();
            Assert.True(settingsForm.Visible);
            settingsForm.Close();
        }
        using (MainForm2 mainForm = new MainForm2())
        {
            mainForm.Show();
            Assert.True(mainForm.Visible);
            mainForm.Close();
        }
    }
}

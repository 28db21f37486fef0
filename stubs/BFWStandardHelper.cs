// Stand-in for the window-style library that MainForm2 imports; it is not served by any registry.
namespace BFDX.Windows.Forms
{
    internal static class BFWStandardHelper
    {
        public static object GetNewStyleManager()
        {
            return new BFWStyleManager();
        }
    }
}

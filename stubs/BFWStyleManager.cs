// Stand-in for the window-style library that MainForm2 imports; it is not served by any registry.
using System.Windows.Forms;

namespace BFDX.Windows.Forms
{
    internal sealed class BFWStyleManager
    {
        /// <summary>
        /// Takes the style off the form: its colours and font go back to their defaults.
        /// </summary>
        public void UnsetStyle(Form form)
        {
            form.ResetBackColor();
            form.ResetForeColor();
            form.ResetFont();
        }
    }
}

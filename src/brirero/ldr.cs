using System.Windows.Forms;

namespace brirero.ldr
{
    /// <summary>
    /// Loads a form's own resources at the end of its InitializeComponent, where a designer would.
    /// </summary>
    internal static class b
    {
        internal static void load_resources(Form form)
        {
            form.Icon = Properties.Resources.icon;
        }
    }
}

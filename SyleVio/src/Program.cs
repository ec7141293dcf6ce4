using System;
using System.Windows.Forms;

namespace SyleVio;

/// <summary>
/// Entry point; runs the main form on a single-threaded apartment thread, as Windows Forms needs.
/// </summary>
internal static class Program
{
    [STAThread]
    private static void Main()
    {
        // Styles must be enabled before any control is made, so this comes before Form1 is built.
        Application.EnableVisualStyles();
        // Must run before the first window is made; false selects the GDI-based text rendering.
        Application.SetCompatibleTextRenderingDefault(false);
        Application.Run(new Form1());
    }
}

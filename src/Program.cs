/*
 * Starts the application: enables visual styles, makes GDI text rendering the default, and runs
 * PageCatalog as the main window until it closes.
 */
using System;
using System.Windows.Forms;

internal static class Program {
    [System.STAThread]
    private static void Main() {
        System.Windows.Forms.Application.EnableVisualStyles();
        System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
        System.Windows.Forms.Application.Run(new PageCatalog());
    }
}

/*
 * Entry point that enables visual styles and then runs MainForm on an STA thread until the form
 * closes.
 */
using System;
using System.Windows.Forms;

internal sealed class Program
{
    public Program()
    {
    }

    [STAThread]
    private static void Main()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        Application.Run(new MainForm());
    }
}

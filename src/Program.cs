/*
 * Entry point: enables visual styles, then runs the main window's message loop until it closes.
 */
using System;
using System.Windows.Forms;

namespace QUADATRA
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new mainForm());
        }
    }
}

/*
 * Starts the Windows Forms application with FoAblak as its main window.
 */
using System;
using System.Windows.Forms;

namespace Szakdolgozat
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new FoAblak());
        }
    }
}

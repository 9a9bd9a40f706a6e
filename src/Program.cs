/*
 * Entry point: runs the program-list manager as the main window.
 */
using System;
using System.Windows.Forms;

namespace DotNetHelper
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new ListManager());
        }
    }
}

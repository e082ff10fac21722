/*
 * Runs Form1 as the main window of a Windows Forms message loop.
 */
using System;
using System.Windows.Forms;

namespace Hopalong_Fractals
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.Run(new Form1());
        }
    }
}

/*
 * Starts the Windows Forms message loop with FramePrincipal as the main window.
 */
using System;
using System.Windows.Forms;

namespace PellaTor
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new FramePrincipal());
        }
    }
}

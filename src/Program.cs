/*
 * Runs the main form on a single-threaded apartment thread until it closes.
 */
using System;
using System.Windows.Forms;

namespace Prolink
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new MainFrm());
        }
    }
}

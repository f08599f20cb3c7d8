/*
 * Runs Form1 as the main window until it closes.
 */
using System.Windows.Forms;

namespace ManagedPOOM
{
    static class Program
    {
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}

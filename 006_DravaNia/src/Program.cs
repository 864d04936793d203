using System;
using System.Windows.Forms;

namespace DravaNia
{
    static class Program
    {
        /// <summary>
        /// Runs the updater; the first argument is the force flag ("TRUE" restarts the program after the update).
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.Run(new UpgradeVersion(args.Length > 0 ? args[0] : "TRUE"));
        }
    }
}

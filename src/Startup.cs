/*
 * Turns on visual styles and GDI+ text rendering before any window exists, as both calls require,
 * then runs BodyForm until it closes.
 */
using System;
using System.Windows.Forms;

namespace DocumentTools
{
    /// <summary>
    /// 程序入口
    /// </summary>
    internal static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new BodyForm());
        }
    }
}

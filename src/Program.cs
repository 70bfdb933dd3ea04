/*
 * Enables visual styles and GDI-based default text rendering, then runs a FldMacro form as the
 * main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace FldMacroCS
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FldMacro());
        }
    }
}

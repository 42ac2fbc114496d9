using System;
using System.Windows.Forms;

namespace ValidaRetorno {
    static class Program {
        /// <summary>
        /// Ponto de entrada principal para o aplicativo.
        /// </summary>
        [STAThread]
        static void Main() {
            // Must run before any form is created; WinForms throws if text rendering is changed
            // after a window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frm_principal());
        }
    }
}

using System;
using System.Windows.Forms;

namespace Image_2_RGB {
    static class Program {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The application runs until coolWindow closes; this form does not end it.
            Application.Run(new coolWindow());
        }
    }
}

namespace EvleTor {
    using System;
    using System.Windows.Forms;

    static class Program {
        #region About
        /*--
         * 
         * File:    Program.cs
         * 
         * Description: The entry point of the application. It starts the main window.
         * 
         **/
        #endregion

        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new fmMain());
        }
    }
}

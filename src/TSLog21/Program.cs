using System;
using System.Windows.Forms;

namespace TSLog21
{
    static class Program
    {
        /// <summary>
        /// The start: the main form does all the work in its constructor, and closes itself there
        /// when the registration is refused; such a form is not run.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            TSLog21Main main = new TSLog21Main(args);
            if (!main.IsDisposed) Application.Run(main);
        }
    }
}

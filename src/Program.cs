using System;
using System.Windows.Forms;

namespace IxveFen
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // These calls have to come before any window is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new AMainForm());
        }

    }
    
    // Exception class to indicate an expected file or folder system object does not exist
    class NonExistentException : Exception
    {
        /// <summary>
        /// Carries no message or inner exception, so the type alone signals the missing object.
        /// </summary>
        public NonExistentException()
        {
        }
    }
}

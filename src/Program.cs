namespace FindLongFiles
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Find Long Files program class
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Starts the program with its main form
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new formMain());
        }
    }
}

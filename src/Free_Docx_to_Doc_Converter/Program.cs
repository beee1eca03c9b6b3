/*
 * Starts the application by running the main form's message loop on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace Free_Docx_to_Doc_Converter
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new FrmMain());
        }
    }
}

/*
 * Opens the explanation window, first filling it from the file named by the first argument, if
 * there is one.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace APOD_ZalviVik
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            ExplanationForm form = new ExplanationForm();
            if (args.Length > 0)
            {
                form.SetContent(File.ReadAllText(args[0]));
            }
            Application.Run(form);
        }
    }
}

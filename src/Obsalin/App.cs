/*
 * Program-wide state shared by the plug-in's forms.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obsalin
{
    public static class App
    {
        /// <summary>
        /// The forms that take part in translation; each adds itself when it is built.
        /// </summary>
        public static readonly List<Form> TranslateForms = new List<Form>();

        public static void Debug(string message, string detail)
        {
            Console.WriteLine(message + " " + detail);
        }
    }
}

using System;
using System.Windows.Forms;

namespace Etiquetas
{
    static class Program
    {
        /// <summary>
        /// Ponto de entrada: abre a janela principal, Form1.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}

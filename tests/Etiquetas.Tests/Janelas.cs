using System;
using System.Configuration;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Etiquetas.Tests
{
    /// <summary>Opens the program's windows as a user would and lets their events run.</summary>
    static class Janelas
    {
        static Janelas()
        {
            // Mono's settings provider reads the config file of the entry assembly, which a test host
            // lacks: hand the program the App.config values that it reads when it runs.
            var secao = (ClientSettingsSection)ConfigurationManager.GetSection("applicationSettings/Etiquetas.Properties.Settings");
            var configuracoes = (ApplicationSettingsBase)typeof(Form1).Assembly.GetType("Etiquetas.Properties.Settings").GetProperty("Default").GetValue(null);
            foreach (SettingElement item in secao.Settings)
                configuracoes[item.Name] = item.Value.ValueXml.InnerText;
        }

        public static Form1 NovoForm1()
        {
            return new Form1();
        }

        public static Form1 AbrirForm1()
        {
            var form = new Form1();
            form.Show();
            Processar();
            return form;
        }

        public static void Processar()
        {
            for (int i = 0; i < 20; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}

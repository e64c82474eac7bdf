using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Etiquetas.Tests
{
    /// <summary>Opens the program's windows as a user would and lets their events run.</summary>
    static class Janelas
    {
        public static readonly Type Settings = typeof(Form1).Assembly.GetType("Etiquetas.Properties.Settings");

        public static ApplicationSettingsBase Configuracoes
        {
            get { return (ApplicationSettingsBase)Settings.GetProperty("Default").GetValue(null); }
        }

        static Janelas()
        {
            // Mono's settings provider reads the config file of the entry assembly, which a test host
            // lacks: hand the program the App.config values that it reads when it runs.
            var secao = (ClientSettingsSection)ConfigurationManager.GetSection("applicationSettings/Etiquetas.Properties.Settings");
            foreach (SettingElement item in secao.Settings)
                Configuracoes[item.Name] = item.Value.ValueXml.InnerText;
        }

        public static Form1 NovoForm1()
        {
            return new Form1();
        }

        public static Form1 AbrirForm1()
        {
            var form = NovoForm1();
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

        public static T Controle<T>(Control janela, string nome) where T : Control
        {
            return (T)janela.Controls.Find(nome, true).Single();
        }

        /// <summary>Runs acao; each message box that it opens is read and closed, and their texts come back.</summary>
        public static List<string> Mensagens(Action acao)
        {
            var mensagens = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var caixa in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    mensagens.Add((string)caixa.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(caixa));
                    caixa.Close();
                }
            };
            timer.Start();
            acao();
            Processar();
            timer.Stop();
            return mensagens;
        }
    }
}

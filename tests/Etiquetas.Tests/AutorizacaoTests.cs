/*
 * Drives the authorisation window Et_01_00 through its controls, checking which CNPJ/CPF numbers
 * it accepts and that the saved list comes back on reopening. The helpers open the window from
 * Form1's button, type into its masked box and collect the message texts shown while the insert
 * button is clicked. Each test empties the cnpj_cpf_autorizado setting first, so entries from
 * earlier runs cannot leak in.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Etiquetas.Tests
{
    public class AutorizacaoTests
    {
        static Et_01_00 AbrirPeloForm1(Form1 form)
        {
            Janelas.Controle<Button>(form, "btn_autorizar_cnpj_cpf").PerformClick();
            Janelas.Processar();
            // If more than one Et_01_00 is open, Last picks the one opened most recently.
            return Application.OpenForms.OfType<Et_01_00>().Last();
        }

        static System.Collections.Generic.List<string> Inserir(Et_01_00 janela, string numero)
        {
            Janelas.Controle<MaskedTextBox>(janela, "txt_cnpj_cpf_autorizado").Text = numero;
            return Janelas.Mensagens(() => Janelas.Controle<Button>(janela, "btn_inserir_cpf_cnpj_autorizado").PerformClick());
        }

        [Fact]
        public void InsereRemoveSalvaELeDeNovo()
        {
            Janelas.Configuracoes["cnpj_cpf_autorizado"] = "";
            var form = Janelas.AbrirForm1();
            var janela = AbrirPeloForm1(form);
            var lista = Janelas.Controle<ListBox>(janela, "listBox1");

            Assert.Empty(Inserir(janela, "52998224725"));
            Assert.Empty(Inserir(janela, "11222333000181"));
            Assert.Empty(Inserir(janela, "12345678909"));
            lista.SelectedIndex = 1;
            // OnKeyDown is protected, so reflection raises the Delete key on the list; with index
            // 1 selected, 11222333000181 is the entry expected to go.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lista, new object[] { new KeyEventArgs(Keys.Delete) });
            var mensagens = Janelas.Mensagens(() => Janelas.Controle<Button>(janela, "btn_salvar_cnpj_cpf_autorizado").PerformClick());

            Assert.Equal(new[] { "CNPJ/CPF autorizado com sucesso !!!" }, mensagens);
            // Saving closes the window, so the reopening below builds a fresh window from the
            // stored setting.
            Assert.True(janela.IsDisposed);
            // A new settings object reads what Save persisted, as the next run of the program does.
            Assert.Equal("|52998224725|12345678909", ((ApplicationSettingsBase)Activator.CreateInstance(Janelas.Settings, true))["cnpj_cpf_autorizado"]);
            lista = Janelas.Controle<ListBox>(AbrirPeloForm1(form), "listBox1");
            Assert.Equal(new[] { "52998224725", "12345678909" }, lista.Items.Cast<string>());
            form.Close();
        }

        [Fact]
        public void NumerosRecusadosMostramAMensagemENaoEntram()
        {
            Janelas.Configuracoes["cnpj_cpf_autorizado"] = "";
            Janelas.NovoForm1();
            var janela = new Et_01_00();
            janela.Show();
            Janelas.Processar();

            // Changing the last digits of numbers accepted in the other test gives the CPF or CNPJ
            // message, and a nine-digit number gives the length message; none of them reaches the
            // list.
            Assert.Equal(new[] { "CPF inválido !!!" }, Inserir(janela, "52998224700"));
            Assert.Equal(new[] { "CNPJ inválido !!!" }, Inserir(janela, "11222333000180"));
            Assert.Equal(new[] { "Tamanho do CNPJ/CPF inválido !!!" }, Inserir(janela, "123456789"));
            Assert.Empty(Janelas.Controle<ListBox>(janela, "listBox1").Items);
            janela.Close();
        }
    }
}

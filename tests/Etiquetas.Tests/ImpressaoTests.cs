/*
 * Drives label printing end to end. Form1's print button, or an Et_02_00 built directly from a
 * product table, must put the chosen Crystal report into the window's viewer. They check the rows
 * the viewer was given: leading blank rows, one row per unit of quantity, and price texts. They
 * also check the warning when nothing is ticked, the report type for each model, and the report
 * factories.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using Xunit;

namespace Etiquetas.Tests
{
    public class ImpressaoTests
    {
        /// <summary>
        /// Each row is an object array in column order: selecionado, quantidade_imprimir, codigo,
        /// nome, preco_venda, preco_parcela.
        /// </summary>
        static DataTable Produtos(params object[][] linhas)
        {
            var tabela = new DataTable();
            tabela.Columns.Add("selecionado", typeof(bool));
            tabela.Columns.Add("quantidade_imprimir", typeof(int));
            tabela.Columns.Add("codigo", typeof(string));
            tabela.Columns.Add("nome", typeof(string));
            tabela.Columns.Add("preco_venda", typeof(decimal));
            tabela.Columns.Add("preco_parcela", typeof(decimal));
            foreach (var linha in linhas)
                tabela.Rows.Add(linha);
            return tabela;
        }

        // Opens Et_02_00 as Form1 hands it on and gives back its viewer.
        static CrystalDecisions.Windows.Forms.CrystalReportViewer Imprimir(Et_02_00 janela)
        {
            janela.Show();
            // Lets the window's queued events run before the viewer is looked up.
            Janelas.Processar();
            return Janelas.Controle<CrystalDecisions.Windows.Forms.CrystalReportViewer>(janela, "ReportEtiqueta");
        }

        static DataTable Linhas(Control viewer)
        {
            // Finds the grid named linhas inside the viewer and returns its bound table;
            // Controle's Single throws if that grid is missing or appears twice.
            return (DataTable)Janelas.Controle<DataGridView>(viewer, "linhas").DataSource;
        }

        [Fact]
        public void Form1ImprimeOsProdutosMarcadosNoModeloEscolhido()
        {
            Janelas.NovoForm1();
            new comandos_sql().RetornaUpdate("delete from produto; insert into produto values ('111', 'Arroz', 25.50), ('222', 'Café', 12.90), ('333', 'Sal', 2)");
            var form = Janelas.AbrirForm1();
            var grade = Janelas.Controle<DataGridView>(form, "dataGridView_produtos");
            grade.Rows[0].Cells["selecionado"].Value = true;
            grade.Rows[0].Cells["quantidade_imprimir"].Value = 2;
            grade.Rows[1].Cells["selecionado"].Value = true;
            // The last quantity is still being typed when print is pressed.
            grade.CurrentCell = grade.Rows[1].Cells["quantidade_imprimir"];
            grade.BeginEdit(true);
            grade.EditingControl.Text = "1";
            form.checkBox_imprimir_codbarra.Checked = true;
            form.checkBox_valor_vista.Checked = true;
            form.checkBox_valor_prazo.Checked = true;
            form.comboBox_qtde_parcelas.SelectedItem = "3";
            // With model 2 the report should be Co_01_05, and starting at 3 should give 2 blank
            // rows.
            Janelas.Controle<ComboBox>(form, "comboBox_modelo").SelectedIndex = 2;
            Janelas.Controle<NumericUpDown>(form, "numericUpDown_a_partir").Value = 3;

            Janelas.Controle<Button>(form, "btn_imprimir").PerformClick();
            Janelas.Processar();

            var janela = Application.OpenForms.OfType<Et_02_00>().Last();
            var viewer = Janelas.Controle<CrystalDecisions.Windows.Forms.CrystalReportViewer>(janela, "ReportEtiqueta");
            Assert.IsType<Co_01_05>(viewer.ReportSource);
            Assert.Contains("Co_01_05", Janelas.Controle<Label>(viewer, "relatorio").Text);
            var linhas = Linhas(viewer).Rows.Cast<DataRow>().ToList();
            // 5 rows: 2 blanks, 2 for Arroz's quantity and 1 for Café; Sal is not ticked.
            Assert.Equal(5, linhas.Count);
            Assert.All(linhas.Take(2), l => Assert.True((bool)l["vazio"]));
            Assert.Equal(new[] { "111", "111", "222" }, linhas.Skip(2).Select(l => (string)l["codigo"]));
            Assert.Equal(new[] { "Arroz", "Arroz", "Café" }, linhas.Skip(2).Select(l => (string)l["descricao"]));
            Assert.Equal(12.90, linhas[4]["valor"]);
            Assert.True((bool)linhas[4]["imp_codigo"]);
            // The test ticks no description option, and the row expects it off.
            Assert.False((bool)linhas[4]["imp_descricao"]);
            // Both sides format with the current culture, so the assertion holds under any locale.
            Assert.Equal("À vista " + 12.90.ToString("n2"), linhas[4]["valor_vista"]);
            // The 3-instalment text splits 12.90 by 3, giving 4.30 each.
            Assert.Equal("3X " + 4.30.ToString("n2"), linhas[4]["valor_prazo"]);
            // Form1 stays visible behind the report window.
            Assert.True(form.Visible);
            janela.Close();
            form.Close();
        }

        [Fact]
        public void ProdutoMarcadoSemQuantidadeContaETextosSemOpcaoFicamVazios()
        {
            Janelas.NovoForm1();
            var viewer = Imprimir(new Et_02_00(0, 2, 1, Produtos(
                new object[] { true, 0, "111", "Arroz", 25.50m, 25.50m },
                new object[] { false, 4, "222", "Café", 12.90m, 12.90m },
                new object[] { true, 1, "333", "Sal", 2m, 2m })));

            var linhas = Linhas(viewer).Rows.Cast<DataRow>().ToList();
            // Arroz is ticked but has quantity 0 and Café has quantity 4 but is not ticked, so
            // only Sal gives a label.
            Assert.Single(linhas);
            Assert.Equal("333", linhas[0]["codigo"]);
            // With no price options passed, both price texts are empty strings, not null.
            Assert.Equal("", linhas[0]["valor_vista"]);
            Assert.Equal("", linhas[0]["valor_prazo"]);

            // A ticked product with quantity 0 alone still counts as a selection: the report shows.
            viewer = Imprimir(new Et_02_00(0, 2, 4, Produtos(new object[] { true, 0, "111", "Arroz", 25.50m, 25.50m })));
            Assert.IsType<Co_01_05>(viewer.ReportSource);
            Assert.Equal(3, Linhas(viewer).Rows.Count);
        }

        [Fact]
        public void NadaMarcadoAvisaEFechaAJanela()
        {
            Janelas.NovoForm1();
            var janela = new Et_02_00(0, 2, 1, Produtos(new object[] { false, 3, "111", "Arroz", 25.50m, 25.50m }));

            var mensagens = Janelas.Mensagens(() => janela.Show());

            // Exactly one warning appears, and afterwards the window is disposed instead of being
            // left open.
            Assert.Equal(new[] { "Nenhum item foi selecionado!!!" }, mensagens);
            Assert.True(janela.IsDisposed);
        }

        [Fact]
        public void CadaModeloChegaAoSeuRelatorio()
        {
            Janelas.NovoForm1();
            // The array index is the model number; model 1 is expected to set no report.
            var relatorios = new[] { typeof(Co_01_02), null, typeof(Co_01_05), typeof(Co_01_01), typeof(Co_01_014), typeof(Co_01_015), typeof(Co_01_03), typeof(Co_01_06) };
            for (int modelo = 0; modelo < relatorios.Length; modelo++)
            {
                var viewer = Imprimir(new Et_02_00(0, modelo, 1, Produtos(new object[] { true, 1, "111", "Arroz", 25.50m, 25.50m })));
                Assert.Equal(relatorios[modelo], viewer.ReportSource?.GetType());
            }
            // A first constructor argument of 1 leaves the viewer with no report, even for model
            // 2.
            Assert.Null(Imprimir(new Et_02_00(1, 2, 1, Produtos(new object[] { true, 1, "111", "Arroz", 25.50m, 25.50m }))).ReportSource);
        }

        [Fact]
        public void CadaFabricaCriaUmRelatorioNovoDoSeuModeloNoSeuContainer()
        {
            var fabricas = new ICachedReport[] { new CachedCo_01_05(), new CachedCo_01_06(), new CachedCo_01_07(), new CachedCo_01_014(), new CachedCo_01_015() };
            var relatorios = new[] { typeof(Co_01_05), typeof(Co_01_06), typeof(Co_01_07), typeof(Co_01_014), typeof(Co_01_015) };
            for (int i = 0; i < fabricas.Length; i++)
            {
                var container = new System.ComponentModel.Container();
                // The cast is needed because Container.Add takes a Component; adding the factory
                // gives it a Site.
                container.Add((System.ComponentModel.Component)fabricas[i]);
                ReportDocument primeiro = fabricas[i].CreateReport();
                Assert.IsType(relatorios[i], primeiro);
                // The created report is sited in the factory's own container.
                Assert.Same(container, primeiro.Site.Container);
                // A second call gives a new instance, so reports are not reused between calls.
                Assert.NotSame(primeiro, fabricas[i].CreateReport());
            }
        }
    }
}

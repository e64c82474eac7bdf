/*
 * Checks that comandos_sql talks to the database server chosen by the newest Form1: it loads the
 * products grid, runs batches of updates and queries, returns null or zero on failure, and
 * switches servers. Every test creates a Form1 first, because the server is picked from that
 * form's ConexaoUtilizar. Parallel runs are turned off for the whole assembly because the tests
 * share the produto table and the static Form1.form1.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Etiquetas.Tests
{
    public class ComandosSqlTests
    {
        [Fact]
        public void ProdutosChegamAoForm1PeloServidor()
        {
            Janelas.NovoForm1();
            // One call carries several statements separated by semicolons; clearing the table
            // first makes the grid show exactly these two products.
            new comandos_sql().RetornaUpdate("delete from produto; insert into produto values ('789100', 'Café 500g', 12.90), ('789200', 'Açúcar 1kg', 4.79)");

            var form = Janelas.AbrirForm1();
            var grade = Janelas.Controle<DataGridView>(form, "dataGridView_produtos");
            // The grid is bound straight to a DataTable, which carries an extra selecionado column
            // that starts false.
            var tabela = (DataTable)grade.DataSource;

            Assert.Equal(new[] { "789100", "789200" }, tabela.Rows.Cast<DataRow>().Select(r => (string)r["codigo"]));
            Assert.Equal("Café 500g", tabela.Rows[0]["nome"]);
            Assert.Equal(12.90m, tabela.Rows[0]["preco_venda"]);
            Assert.False((bool)tabela.Rows[0]["selecionado"]);
            form.Close();
        }

        [Fact]
        public void ConsultasEscalarEAtualizacoes()
        {
            Janelas.NovoForm1();
            var sql = new comandos_sql();
            Assert.Equal(1, Form1.form1.ConexaoUtilizar);
            Assert.Equal("http://127.0.0.1:5001", sql.URLUtilizar);

            Assert.Equal(1, sql.RetornaUpdate("delete from produto where codigo like 'T%'; insert into produto values ('T1', 'Um', 1.50)"));
            // The list overload adds up the counts of all its statements: 1 inserted plus 2
            // updated gives 3.
            Assert.Equal(3, sql.RetornaUpdate(new List<string> { "insert into produto values ('T2', 'Dois', 2)", "update produto set preco_venda = 3 where codigo in ('T1', 'T2')" }));

            var um = sql.RetornaDataSet("select nome, preco_venda from produto where codigo like 'T%' order by codigo");
            Assert.Equal(new[] { "Um", "Dois" }, um.Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["nome"]));

            // Each query in the list comes back as its own table, in the same order.
            var dois = sql.RetornaDataSet(new List<string> { "select nome from produto where codigo = 'T1'", "select codigo, preco_venda from produto where codigo = 'T2'" });
            Assert.Equal(2, dois.Tables.Count);
            Assert.Equal("Um", dois.Tables[0].Rows[0]["nome"]);
            Assert.Equal(3m, dois.Tables[1].Rows[0]["preco_venda"]);

            Assert.Equal(2, sql.RetornaScalar("select count(*) from produto where codigo like 'T%'"));
        }

        [Fact]
        public void ComandoQueFalhaNaoDevolveDados()
        {
            Janelas.NovoForm1();
            var sql = new comandos_sql();
            // A failing command returns null or 0 instead of throwing.
            Assert.Null(sql.RetornaDataSet("select * from tabela_que_nao_existe"));
            Assert.Equal(0, sql.RetornaUpdate("update tabela_que_nao_existe set x = 1"));
        }

        [Fact]
        public void ConexaoUtilizar2UsaOServidorSecundario()
        {
            // ConexaoUtilizar is set on the new form before comandos_sql is built, and that is
            // enough to switch it to the secondary server.
            Janelas.NovoForm1().ConexaoUtilizar = 2;
            var sql = new comandos_sql();
            Assert.Equal("http://127.0.0.2:5001", sql.URLUtilizar);
            Assert.Equal(2, Form1.form1.ConexaoUtilizar);
            Assert.Equal(7, sql.RetornaScalar("select 7"));
        }
    }
}

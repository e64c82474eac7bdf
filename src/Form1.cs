using System;
using System.Data;
using System.Windows.Forms;

namespace Etiquetas
{
    public partial class Form1 : Form
    {
        private System.ComponentModel.IContainer components = null;

        #region [Instancias]
        public static Form1 form1;
        public int ConexaoUtilizar;
        private DataTable tabela_produtos;
        public Form1()
        {
            InitializeComponent();
            form1 = this;
        }
        #endregion

        private void Form1_Load(object sender, EventArgs e)
        {
            comboBox_qtde_parcelas.SelectedIndex = 0;
            comboBox_modelo.SelectedIndex = 0;
            // selecionado and quantidade_imprimir are typed in the grid; preco_parcela is worked out
            // from the instalment count when the labels are printed.
            tabela_produtos = new comandos_sql().RetornaDataSet("select false as selecionado, 0 as quantidade_imprimir, codigo, nome, preco_venda, preco_venda as preco_parcela from produto order by codigo").Tables[0];
            dataGridView_produtos.DataSource = tabela_produtos;
            foreach (DataGridViewColumn coluna in dataGridView_produtos.Columns)
                coluna.ReadOnly = coluna.Name != "selecionado" && coluna.Name != "quantidade_imprimir";
        }

        private void btn_imprimir_Click(object sender, EventArgs e)
        {
            // An edit still open in the grid reaches the table before it is handed on.
            dataGridView_produtos.EndEdit();
            foreach (DataRow row in tabela_produtos.Rows)
                row["preco_parcela"] = Convert.ToDecimal(row["preco_venda"]) / Convert.ToInt32(comboBox_qtde_parcelas.Text);

            new Et_02_00(0, comboBox_modelo.SelectedIndex, Convert.ToInt32(numericUpDown_a_partir.Value), tabela_produtos).Show();
        }

        private void btn_autorizar_cnpj_cpf_Click(object sender, EventArgs e)
        {
            new Et_01_00().Show();
        }
    }
}

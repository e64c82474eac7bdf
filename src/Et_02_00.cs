/*
 * Displays a sheet of labels in a Crystal Reports viewer. The constructor only stores the brand,
 * label model, starting position and product table; all work happens when the form is first shown.
 * The Shown handler fills the etiquetas table of a dts4 data set with blank padding rows, then
 * with one row per copy of each selected product, taking print options from controls on
 * Form1.form1. If nothing is selected it warns and closes; otherwise it binds the data set to the
 * report object that matches Marca and TipoEtiqueta.
 */
#pragma warning disable 1591

namespace Etiquetas
{
    public class Et_02_00 : System.Windows.Forms.Form
    {
        #region Designer

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        ///     true if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit dispose, and only if the designer
            // created one.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var resources =
                new System.ComponentModel.ComponentResourceManager(typeof (Et_02_00));
            ReportEtiqueta = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            SuspendLayout();
            //
            // ReportEtiqueta
            //
            ReportEtiqueta.ActiveViewIndex = -1;
            ReportEtiqueta.BorderStyle =
                System.Windows.Forms.BorderStyle.FixedSingle;
            ReportEtiqueta.Cursor = System.Windows.Forms.Cursors.Default;
            ReportEtiqueta.Dock = System.Windows.Forms.DockStyle.Fill;
            ReportEtiqueta.Location = new System.Drawing.Point(0, 0);
            ReportEtiqueta.Name = "ReportEtiqueta";
            ReportEtiqueta.Size = new System.Drawing.Size(813, 513);
            ReportEtiqueta.TabIndex = 0;
            ReportEtiqueta.Load += new System.EventHandler(ReportEtiqueta_Load);
            //
            // Et_02_00
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(813, 513);
            Controls.Add(ReportEtiqueta);
            Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
            Name = "Et_02_00";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            Shown += new System.EventHandler(Et_02_00_Shown);
            ResumeLayout(false);
        }

        #endregion

        #region Private Fields

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Picks the report layout; only 0 and 2 to 7 are handled, each only when Marca is 0.
        /// </summary>
        private int TipoEtiqueta;
        private int Marca;
        /// <summary>
        /// One-based position of the first label on the sheet; a_partir - 1 empty rows are added
        /// before any data.
        /// </summary>
        private int a_partir;
        private System.Data.DataTable TableEtiquetas;
        /// <summary>
        /// Becomes true when any non-deleted row is marked selected, even if its quantity to print
        /// is zero.
        /// </summary>
        private bool possui_item_selecionado = false;
        /// <summary>
        /// All seven report objects are created with the form, though the Shown handler binds at
        /// most one.
        /// </summary>
        private Co_01_01 rpt_eti = new Co_01_01();
        private Co_01_02 rpt_eti2 = new Co_01_02();
        private Co_01_05 rpt_eti5 = new Co_01_05();
        private Co_01_014 rpt_eti14 = new Co_01_014();
        private Co_01_015 rpt_eti15 = new Co_01_015();
        private Co_01_03 rpt_eti3 = new Co_01_03();
        private Co_01_06 rpt_eti6 = new Co_01_06();
        /// <summary>
        /// Rows accumulate here across both loops in the Shown handler and are never cleared.
        /// </summary>
        private dts4 dts = new dts4();
        private CrystalDecisions.Windows.Forms.CrystalReportViewer ReportEtiqueta;

        #endregion

        public Et_02_00(int marca,
                        int modelo,
                        int a_partir_,
                        System.Data.DataTable TableEtiquetas_)
        {
            InitializeComponent();
            TableEtiquetas = TableEtiquetas_;
            TipoEtiqueta = modelo;
            Marca = marca;
            a_partir = a_partir_;
        }

        private void Et_02_00_Shown(System.Object sender, System.EventArgs e)
        {
            // Example: a_partir = 4 adds three blank rows, so printing starts on the fourth label;
            // 0 or 1 adds none.
            for (int i = 0; i < a_partir - 1; i++)
            {
                var NEWROW = dts.etiquetas.NewetiquetasRow();
                NEWROW.codigo = "";
                NEWROW.descricao = "";
                NEWROW.valor = 0;
                NEWROW.imp_codigo = false;
                NEWROW.imp_codigo = false;
                NEWROW.imp_descricao = false;
                NEWROW.imp_valor = false;
                // vazio marks padding rows so the layout can leave those positions empty.
                NEWROW.vazio = true;
                NEWROW.tamanho = 0;
                dts.etiquetas.Rows.Add(NEWROW);
            }

            for (int i = 0; i < TableEtiquetas.Rows.Count; i++)
            {
                // Fields of a deleted DataRow cannot be read, so such rows are skipped.
                if (TableEtiquetas.Rows[i].RowState != System.Data.DataRowState.Deleted)
                {
                    // The cast requires selecionado to hold a bool; a DBNull value throws.
                    if ((bool) TableEtiquetas.Rows[i]["selecionado"])
                    {
                        possui_item_selecionado = true;
                        // One row per copy: quantidade_imprimir = 3 yields three identical labels,
                        // while 0 or less yields none.
                        for (int i2 = 0;
                                i2 < System.Convert.ToInt32(TableEtiquetas.Rows[i]["quantidade_imprimir"]);
                                i2++)
                        {
                            var NEWROW = dts.etiquetas.NewetiquetasRow();
                            NEWROW.codigo = TableEtiquetas.Rows[i]["codigo"].ToString();
                            NEWROW.descricao = TableEtiquetas.Rows[i]["nome"].ToString();
                            NEWROW.valor = System.Convert.ToDouble(TableEtiquetas.Rows[i]["preco_venda"]);
                            NEWROW.imp_codigo = Form1.form1.checkBox_imprimir_codbarra.Checked;
                            NEWROW.imp_codigo_puro = Form1.form1.checkBox_imprimir_codigo.Checked;
                            NEWROW.imp_descricao = Form1.form1.checkBox_imprimir_descricao.Checked;
                            NEWROW.vazio = false;
                            // tamanho stores the character count of the code, so "7891234" gives
                            // 7.
                            NEWROW.tamanho = System.Convert.ToInt16(TableEtiquetas.Rows[i]["codigo"].ToString().Length);
                            // With preco_venda 12.5 this gives "À vista 12.50", where the
                            // separators follow the current culture.
                            NEWROW.valor_vista = Form1.form1.checkBox_valor_vista.Checked
                                                     ? "À vista " + System.Convert.ToDouble(TableEtiquetas.Rows[i]["preco_venda"]).ToString("n2")
                                                     : "";
                            // With the combo set to "3" and preco_parcela 10 this gives "3X
                            // 10.00".
                            NEWROW.valor_prazo = Form1.form1.checkBox_valor_prazo.Checked
                                                     ? (Form1.form1.comboBox_qtde_parcelas.Text + "X " +
                                                        System.Convert.ToDouble(
                                                                       TableEtiquetas.Rows[i]["preco_parcela"])
                                                              .ToString("n2"))
                                                     : "";
                            dts.etiquetas.Rows.Add(NEWROW);
                        }
                    }
                }
            }

            // Padding rows alone do not count, so a sheet made only of blanks is never shown.
            if (!possui_item_selecionado)
            {
                System.Windows.Forms.MessageBox.Show("Nenhum item foi selecionado!!!", "Aviso!!!",
                                                     System.Windows.Forms.MessageBoxButtons.OK,
                                                     System.Windows.Forms.MessageBoxIcon.Warning);

                Close();
            }
            else
            {
                // Each test is independent. Any Marca other than 0, or a model such as 1, leaves
                // the viewer with no report source.
                if (Marca == 0 && TipoEtiqueta == 0)
                {
                    rpt_eti2.SetDataSource(dts);
                    ReportEtiqueta.ReportSource = rpt_eti2;
                }

                if (Marca == 0 && TipoEtiqueta == 3)
                {
                    rpt_eti.SetDataSource(dts);
                    ReportEtiqueta.ReportSource = rpt_eti;
                }

                if (Marca == 0 && TipoEtiqueta == 2)
                {
                    rpt_eti5.SetDataSource(dts);
                    ReportEtiqueta.ReportSource = rpt_eti5;
                }

                if (Marca == 0 && TipoEtiqueta == 4)
                {
                    rpt_eti14.SetDataSource(dts);
                    ReportEtiqueta.ReportSource = rpt_eti14;
                }

                if (Marca == 0 && TipoEtiqueta == 5)
                {
                    rpt_eti15.SetDataSource(dts);
                    ReportEtiqueta.ReportSource = rpt_eti15;
                }

                if (Marca == 0 && TipoEtiqueta == 6)
                {
                    rpt_eti3.SetDataSource(dts);
                    ReportEtiqueta.ReportSource = rpt_eti3;
                }

                if (Marca == 0 && TipoEtiqueta == 7)
                {
                    rpt_eti6.SetDataSource(dts);
                    ReportEtiqueta.ReportSource = rpt_eti6;
                }
            }
        }

        /// <summary>
        /// Wired in InitializeComponent but has no body.
        /// </summary>
        private void ReportEtiqueta_Load(object sender, System.EventArgs e)
        {
        }
    }
}

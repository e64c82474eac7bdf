using System;
using System.Drawing;
using System.Windows.Forms;

namespace Etiquetas
{
    partial class Form1
    {
        private System.Windows.Forms.DataGridView dataGridView_produtos;
        public System.Windows.Forms.CheckBox checkBox_imprimir_codbarra;
        public System.Windows.Forms.CheckBox checkBox_imprimir_codigo;
        public System.Windows.Forms.CheckBox checkBox_imprimir_descricao;
        public System.Windows.Forms.CheckBox checkBox_valor_vista;
        public System.Windows.Forms.CheckBox checkBox_valor_prazo;
        public System.Windows.Forms.ComboBox comboBox_qtde_parcelas;
        private System.Windows.Forms.ComboBox comboBox_modelo;
        private System.Windows.Forms.NumericUpDown numericUpDown_a_partir;
        private System.Windows.Forms.Button btn_imprimir;
        private System.Windows.Forms.Button btn_autorizar_cnpj_cpf;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dataGridView_produtos = new System.Windows.Forms.DataGridView();
            this.checkBox_imprimir_codbarra = new System.Windows.Forms.CheckBox();
            this.checkBox_imprimir_codigo = new System.Windows.Forms.CheckBox();
            this.checkBox_imprimir_descricao = new System.Windows.Forms.CheckBox();
            this.checkBox_valor_vista = new System.Windows.Forms.CheckBox();
            this.checkBox_valor_prazo = new System.Windows.Forms.CheckBox();
            this.comboBox_qtde_parcelas = new System.Windows.Forms.ComboBox();
            this.comboBox_modelo = new System.Windows.Forms.ComboBox();
            this.numericUpDown_a_partir = new System.Windows.Forms.NumericUpDown();
            this.btn_imprimir = new System.Windows.Forms.Button();
            this.btn_autorizar_cnpj_cpf = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_produtos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_a_partir)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView_produtos
            // 
            this.dataGridView_produtos.AllowUserToAddRows = false;
            this.dataGridView_produtos.AllowUserToDeleteRows = false;
            this.dataGridView_produtos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_produtos.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_produtos.Location = new System.Drawing.Point(12, 12);
            this.dataGridView_produtos.Name = "dataGridView_produtos";
            this.dataGridView_produtos.Size = new System.Drawing.Size(560, 426);
            this.dataGridView_produtos.TabIndex = 0;
            // 
            // checkBox_imprimir_codbarra
            // 
            this.checkBox_imprimir_codbarra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_imprimir_codbarra.ForeColor = System.Drawing.Color.Navy;
            this.checkBox_imprimir_codbarra.Location = new System.Drawing.Point(585, 12);
            this.checkBox_imprimir_codbarra.Name = "checkBox_imprimir_codbarra";
            this.checkBox_imprimir_codbarra.Size = new System.Drawing.Size(190, 20);
            this.checkBox_imprimir_codbarra.TabIndex = 1;
            this.checkBox_imprimir_codbarra.Text = "Código de barras";
            this.checkBox_imprimir_codbarra.UseVisualStyleBackColor = true;
            // 
            // checkBox_imprimir_codigo
            // 
            this.checkBox_imprimir_codigo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_imprimir_codigo.ForeColor = System.Drawing.Color.Navy;
            this.checkBox_imprimir_codigo.Location = new System.Drawing.Point(585, 35);
            this.checkBox_imprimir_codigo.Name = "checkBox_imprimir_codigo";
            this.checkBox_imprimir_codigo.Size = new System.Drawing.Size(190, 20);
            this.checkBox_imprimir_codigo.TabIndex = 2;
            this.checkBox_imprimir_codigo.Text = "Código";
            this.checkBox_imprimir_codigo.UseVisualStyleBackColor = true;
            // 
            // checkBox_imprimir_descricao
            // 
            this.checkBox_imprimir_descricao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_imprimir_descricao.ForeColor = System.Drawing.Color.Navy;
            this.checkBox_imprimir_descricao.Location = new System.Drawing.Point(585, 58);
            this.checkBox_imprimir_descricao.Name = "checkBox_imprimir_descricao";
            this.checkBox_imprimir_descricao.Size = new System.Drawing.Size(190, 20);
            this.checkBox_imprimir_descricao.TabIndex = 3;
            this.checkBox_imprimir_descricao.Text = "Descrição";
            this.checkBox_imprimir_descricao.UseVisualStyleBackColor = true;
            // 
            // checkBox_valor_vista
            // 
            this.checkBox_valor_vista.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_valor_vista.ForeColor = System.Drawing.Color.Navy;
            this.checkBox_valor_vista.Location = new System.Drawing.Point(585, 81);
            this.checkBox_valor_vista.Name = "checkBox_valor_vista";
            this.checkBox_valor_vista.Size = new System.Drawing.Size(190, 20);
            this.checkBox_valor_vista.TabIndex = 4;
            this.checkBox_valor_vista.Text = "Valor à vista";
            this.checkBox_valor_vista.UseVisualStyleBackColor = true;
            // 
            // checkBox_valor_prazo
            // 
            this.checkBox_valor_prazo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_valor_prazo.ForeColor = System.Drawing.Color.Navy;
            this.checkBox_valor_prazo.Location = new System.Drawing.Point(585, 104);
            this.checkBox_valor_prazo.Name = "checkBox_valor_prazo";
            this.checkBox_valor_prazo.Size = new System.Drawing.Size(190, 20);
            this.checkBox_valor_prazo.TabIndex = 5;
            this.checkBox_valor_prazo.Text = "Valor a prazo";
            this.checkBox_valor_prazo.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label1.Location = new System.Drawing.Point(585, 133);
            this.label1.Name = "label1";
            this.label1.Text = "Parcelas :";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label2.Location = new System.Drawing.Point(585, 160);
            this.label2.Name = "label2";
            this.label2.Text = "Modelo :";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label3.Location = new System.Drawing.Point(585, 187);
            this.label3.Name = "label3";
            this.label3.Text = "A partir de :";
            // 
            // comboBox_qtde_parcelas
            // 
            this.comboBox_qtde_parcelas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_qtde_parcelas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_qtde_parcelas.ForeColor = System.Drawing.Color.Navy;
            this.comboBox_qtde_parcelas.Items.AddRange(new object[] {
            "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12"});
            this.comboBox_qtde_parcelas.Location = new System.Drawing.Point(675, 130);
            this.comboBox_qtde_parcelas.Name = "comboBox_qtde_parcelas";
            this.comboBox_qtde_parcelas.Size = new System.Drawing.Size(100, 21);
            this.comboBox_qtde_parcelas.TabIndex = 6;
            // 
            // comboBox_modelo
            // 
            this.comboBox_modelo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_modelo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_modelo.ForeColor = System.Drawing.Color.Navy;
            this.comboBox_modelo.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7"});
            this.comboBox_modelo.Location = new System.Drawing.Point(675, 157);
            this.comboBox_modelo.Name = "comboBox_modelo";
            this.comboBox_modelo.Size = new System.Drawing.Size(100, 21);
            this.comboBox_modelo.TabIndex = 7;
            // 
            // numericUpDown_a_partir
            // 
            this.numericUpDown_a_partir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDown_a_partir.ForeColor = System.Drawing.Color.Navy;
            this.numericUpDown_a_partir.Location = new System.Drawing.Point(675, 184);
            this.numericUpDown_a_partir.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_a_partir.Name = "numericUpDown_a_partir";
            this.numericUpDown_a_partir.Size = new System.Drawing.Size(100, 20);
            this.numericUpDown_a_partir.TabIndex = 8;
            this.numericUpDown_a_partir.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // btn_imprimir
            // 
            this.btn_imprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_imprimir.ForeColor = System.Drawing.Color.Navy;
            this.btn_imprimir.Location = new System.Drawing.Point(585, 220);
            this.btn_imprimir.Name = "btn_imprimir";
            this.btn_imprimir.Size = new System.Drawing.Size(190, 30);
            this.btn_imprimir.TabIndex = 9;
            this.btn_imprimir.Text = "Imprimir";
            this.btn_imprimir.UseVisualStyleBackColor = true;
            this.btn_imprimir.Click += new System.EventHandler(this.btn_imprimir_Click);
            // 
            // btn_autorizar_cnpj_cpf
            // 
            this.btn_autorizar_cnpj_cpf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_autorizar_cnpj_cpf.ForeColor = System.Drawing.Color.Navy;
            this.btn_autorizar_cnpj_cpf.Location = new System.Drawing.Point(585, 256);
            this.btn_autorizar_cnpj_cpf.Name = "btn_autorizar_cnpj_cpf";
            this.btn_autorizar_cnpj_cpf.Size = new System.Drawing.Size(190, 30);
            this.btn_autorizar_cnpj_cpf.TabIndex = 10;
            this.btn_autorizar_cnpj_cpf.Text = "Autorizar CNPJ/CPF";
            this.btn_autorizar_cnpj_cpf.UseVisualStyleBackColor = true;
            this.btn_autorizar_cnpj_cpf.Click += new System.EventHandler(this.btn_autorizar_cnpj_cpf_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(787, 450);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_autorizar_cnpj_cpf);
            this.Controls.Add(this.btn_imprimir);
            this.Controls.Add(this.numericUpDown_a_partir);
            this.Controls.Add(this.comboBox_modelo);
            this.Controls.Add(this.comboBox_qtde_parcelas);
            this.Controls.Add(this.checkBox_valor_prazo);
            this.Controls.Add(this.checkBox_valor_vista);
            this.Controls.Add(this.checkBox_imprimir_descricao);
            this.Controls.Add(this.checkBox_imprimir_codigo);
            this.Controls.Add(this.checkBox_imprimir_codbarra);
            this.Controls.Add(this.dataGridView_produtos);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Etiquetas";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_produtos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_a_partir)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

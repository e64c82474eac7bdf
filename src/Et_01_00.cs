/*
 * Lets the user keep a list of authorized CPF/CNPJ numbers, stored as one pipe-separated
 * application setting. On load, the setting is split into list entries. Inserir checks the typed
 * digits with utilitarios before adding them. Delete removes the selected entry. The save button
 * joins the list back into the setting, saves it and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Windows.Forms.PropertyGridInternal;
using System.Security.Policy;
using System.Net.Mail;
using Npgsql;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Etiquetas;
namespace Etiquetas
{
    public partial class Et_01_00 : Form
    {
        private System.ComponentModel.IContainer components = null;

        #region [Instancias]
        public Et_01_00()
        {
            InitializeComponent();
        }
        private utilitarios util_ = new utilitarios();
        #endregion
        private void Et_01_00_Load(object sender, EventArgs e)
        {
            string data = Etiquetas.Properties.Settings.Default.cnpj_cpf_autorizado;

            // A saved string starts with '|', so Split yields a leading empty piece that is
            // skipped; "|123|456" gives "", "123", "456".
            foreach (string item in data.Split('|'))
            {
                if (!string.IsNullOrEmpty(item))
                    listBox1.Items.Add(item);
            }
        }
        private void btn_inserir_cpf_cnpj_autorizado_Click(object sender, EventArgs e)
        {
            // The length after trimming '_' picks the check: 11 digits go to ValidaCPF, 14 to
            // ValidaCNPJ, any other length is rejected; nothing checks for duplicates.
            if (txt_cnpj_cpf_autorizado.Text.Trim('_').Length == 11)
            {
                if (util_.ValidaCPF(txt_cnpj_cpf_autorizado.Text.Trim('_')))
                    listBox1.Items.Add(txt_cnpj_cpf_autorizado.Text.Trim('_'));
                else
                    MessageBox.Show("CPF inválido !!!");
            }
            else
            {
                if (txt_cnpj_cpf_autorizado.Text.Trim('_').Length == 14)
                {
                    if (util_.ValidaCNPJ(txt_cnpj_cpf_autorizado.Text.Trim('_')))
                        listBox1.Items.Add(txt_cnpj_cpf_autorizado.Text.Trim('_'));
                    else
                        MessageBox.Show("CNPJ inválido !!!");
                }
                else
                    MessageBox.Show("Tamanho do CNPJ/CPF inválido !!!");
            }
        }

        private void listBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, so the check keeps Items from being
            // indexed with it.
            if (e.KeyCode == Keys.Delete && listBox1.SelectedIndex >= 0)
            {
                listBox1.Items.Remove(listBox1.Items[listBox1.SelectedIndex]);
            }
        }

        private void btn_salvar_cnpj_cpf_autorizado_Click(object sender, EventArgs e)
        {
            string itemPesquisa = "";

            for (int i = 0; i < listBox1.Items.Count; i++)
            {
                // Each item gets a leading '|', so two items give "|A|B" and an empty list saves
                // "", which loads as no entries.
                itemPesquisa += "|" + listBox1.Items[i].ToString();
            }

            Etiquetas.Properties.Settings.Default["cnpj_cpf_autorizado"] = itemPesquisa;
            // Without Save the new value would not be read by the next Et_01_00_Load.
            Etiquetas.Properties.Settings.Default.Save();

            MessageBox.Show("CNPJ/CPF autorizado com sucesso !!!");
            this.Close();
        }
    }
}

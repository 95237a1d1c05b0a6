/*
 * Static WinForms helpers: one copies a named DataTable column into a string array, and two are
 * CellValidating handlers that test whether a typed cell value parses as a decimal or an integer.
 * When parsing fails, the handlers show the message in an error dialog, set it as the row's error
 * text and cancel. Empty or valid cells clear that error text.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace UTL.Funcao
{
    public class Grid
    {
        public static string[] getDadosDataTable(DataTable table, String nomeColuna)
        {
            // Returns null, not an empty array, for a table without rows; a column name the table
            // lacks makes the row indexer throw, and DBNull cells become empty strings.
            if (table.Rows.Count > 0)
            {
                int quantidadeLinhas = table.Rows.Count;

                string[] valores = new string[quantidadeLinhas];

                for (int i = 0; i < quantidadeLinhas; i++)
                {
                    valores[i] = table.Rows[i][nomeColuna].ToString();
                }

                return valores;
            }
            return null;
        }

        /// <summary>
        /// VALIDA SE O VALOR DIGITADO É UM VALOR DECIMAL
        /// </summary>
        public static void validarDecimaisDataGridView(Object sender, System.Windows.Forms.DataGridViewCellValidatingEventArgs e, String mensagem)
        {
            Double valor;
                        
            if (!String.IsNullOrEmpty(e.FormattedValue.ToString()))
            {
                // Commas become dots before parsing, so "1,5" is tested as "1.5"; the parsed value
                // is discarded and only success matters.
                if (!Double.TryParse(e.FormattedValue.ToString().Replace(',','.'), out valor))
                {
                    MessageBox.Show(mensagem, "Erro de validação", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ((DataGridView)sender).Rows[e.RowIndex].ErrorText = mensagem;
                    // Cancelling keeps focus in the cell, so the user cannot leave it with the
                    // rejected text.
                    e.Cancel = true;
                }
                else
                {
                    ((DataGridView)sender).Rows[e.RowIndex].ErrorText = null;
                }
            }
            else
            {
                ((DataGridView)sender).Rows[e.RowIndex].ErrorText = null;
            }    

        }

        /// <summary>
        /// VALIDA SE O VALOR DIGITADO É UM VALOR INTEIRO
        /// </summary>
        public static void validarInteirosDataGridView(Object sender, System.Windows.Forms.DataGridViewCellValidatingEventArgs e, string mensagem)
        {
            Int32 valor;

            if (!String.IsNullOrEmpty(e.FormattedValue.ToString()))
            {
                // No comma replacement here, so "1,5", "2.0" and values outside the Int32 range
                // all fail.
                if (!Int32.TryParse(e.FormattedValue.ToString(), out valor))
                {
                    MessageBox.Show(mensagem, "Erro de validação", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ((DataGridView)sender).Rows[e.RowIndex].ErrorText = mensagem;
                    e.Cancel = true;
                }
                else
                {
                    ((DataGridView)sender).Rows[e.RowIndex].ErrorText = null;
                }
            }
            else
            {
                ((DataGridView)sender).Rows[e.RowIndex].ErrorText = null;
            }

        }
    }
}

using System;
using System.Data;
using System.Windows.Forms;

namespace WFCL.Principal.PlanoMarketing {
    /// <summary>
    /// Classe responsável por solicitar o nome dos competidores do negócio
    /// ao usuário.
    /// </summary>
    public partial class Competidores : Form {
        /// <summary>
        /// Construtor
        /// </summary>
        /// <param name="arrayCompetidores">
        /// parâmetro opcional, caso seja passado null cabe ao usuário
        /// informar os competidores, caso seja passado um array de strings
        /// Competidores mostra os competidores contidos no array.
        /// </param>
        public Competidores(string[] arrayCompetidores, string[] arrayIndicadores)
		{
			// InitializeComponent creates the planoMarketing dataset, so the tables can only be
			// filled after it.
			InitializeComponent();
            carregarCompetidores(arrayCompetidores);
            carregarIndicadores(arrayIndicadores);
        }

        private void btOk_Click(object sender, EventArgs e)
		{
            // DialogResult is only set when both tables hold at least one row, so an empty list
            // keeps the dialog open and the caller never receives OK.
            if (planoMarketing.Tables["NomeCompetidores"].Rows.Count > 0
                && planoMarketing.Tables["NomeIndicadores"].Rows.Count > 0) {
                this.DialogResult = DialogResult.OK;
            } else {
                MessageBox.Show("Informe pelo menos um competidor e um indicador.", "Aviso");
            }
		}

        /// <summary>
        /// btCancel also carries DialogResult.Cancel, so the caller sees Cancel when the form is
        /// closed this way.
        /// </summary>
        private void btCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

        /// <summary>
        /// Carrega os dados de competidores de um array de string.
        /// </summary>
        /// <param name="arrayCompetidores">array de string com valores de competidores.</param>
        private void carregarCompetidores(string[] arrayCompetidores) {
            // A null or empty array leaves the table as it is, so the user starts from the current
            // list; otherwise the array's values replace it, in array order.
            if (arrayCompetidores != null
                && arrayCompetidores.Length > 0) {
                // limpando as linhas do dataset, para não dar erro, caso o dataset não tenha
                // sido limpo, ao tentar carrega-lo
                this.planoMarketing.Tables["NomeCompetidores"].Clear();

                for (int i = 0; i < arrayCompetidores.Length; i++) {
                    // criando uma nova linha no dataset
                    DataRow linha = this.planoMarketing.Tables["NomeCompetidores"].NewRow();
                    // preenchendo os valores na linha e no dataset
                    linha["Nome"] = arrayCompetidores[i];
                    this.planoMarketing.Tables["NomeCompetidores"].Rows.Add(linha);
                }
            }
        }

        private void carregarIndicadores(string[] arrayIndicadores) {
            if (arrayIndicadores != null
                && arrayIndicadores.Length > 0) {
                this.planoMarketing.Tables["NomeIndicadores"].Clear();

                for (int i = 0; i < arrayIndicadores.Length; i++) {
                    DataRow linha = this.planoMarketing.Tables["NomeIndicadores"].NewRow();
                    linha["Nome"] = arrayIndicadores[i];
                    this.planoMarketing.Tables["NomeIndicadores"].Rows.Add(linha);
                }
            }
        }
	}
}

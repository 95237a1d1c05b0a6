using System;
using System.Data;
using System.Windows.Forms;

namespace WFCL.Principal {
    /// <summary>
    /// Classe responsável pelo plano de implementação do WFCL
    /// </summary>
    public partial class PlanoImplementacao : System.Windows.Forms.UserControl {
        /// <summary>
        /// Função Construtora;
        /// </summary>
        public PlanoImplementacao()
        {
            InitializeComponent();
        }

        #region Declaração de Atributos
        /// <summary>
        /// Tabela de Dados do Plano de Implementação do Negócio.
        /// </summary>
        private DataTable dtPlanoImplementacao = new DataTable();
        
        #endregion

        /// <summary>
        /// Gera o plano de implementação.
        /// </summary>
        private void btGerarPlanoImplementacao_Click(object sender, System.EventArgs e) {
            // variável de checagem se deve-se gerar o plano de implementação ou não.
            bool gerar = true;

            // número máximo de meses que o usuário pode montar um plano de implementação de negócio.
            int maxMeses = 60;

            // Only an upper bound is checked here. MaxLength 2 caps typed input at 99, but text
            // assigned from code, as in set, is not limited by MaxLength.
            if (this.tbxMesesImplementacao.Text.Length > 0 && UTL.Formulas.isNumber(tbxMesesImplementacao.Text) && Convert.ToInt16(tbxMesesImplementacao.Text) > maxMeses) {
                MessageBox.Show("O plano de implementação é limitado a " + maxMeses + " meses.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                gerar = false;
            }

            // caso tenha passado pela checagem acima, e seja um evento oriundo de um botao
            // (indicando que o usuário quer gerar o plano de IMplementação),
            // e também o datatable do plano de implementação seja maior do que zero, indicando que antes
            // já havia um plano de implementação construído, será exibida uma mensagem ao usuário,
            // perguntando se ele deseja realmente gerar um novo plano de implementação.
            if (gerar && sender != null && dtPlanoImplementacao.Rows.Count > 0) {
                DialogResult resultado = MessageBox.Show("Essa operação fará com que os dados do Plano de implementação sejam perdidos. " +
                                                         "\r\nDeseja continuar?", "Gerar Plano de implementação", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // Answering No keeps the current table and its rows.
                if (resultado == DialogResult.No) {
                    gerar = false;
                }
            }

            if (gerar) {
                // Empty or non-numeric text generates nothing and shows no message.
                if (tbxMesesImplementacao.Text.Length > 0 && UTL.Formulas.isNumber(tbxMesesImplementacao.Text)) {
                    montaGridPlanoImplementacao(Convert.ToInt16(tbxMesesImplementacao.Text));
                }
            }
        }

        /// <summary>
        /// Monta o grid de plano de implementação.
        /// </summary>
        /// <param name="numMeses">número de meses que antecedem a abertura do negócio</param>
        private void montaGridPlanoImplementacao(int numMeses) {
            // A new table is built rather than cleared because the column count depends on
            // numMeses; all earlier rows are discarded. Example: numMeses 3 gives 6 columns:
            // Atividade, Responsável, Já existente, 1º mês, 2º mês, 3º mês.
            this.dtPlanoImplementacao = new DataTable();

            this.dtPlanoImplementacao.Columns.Add("Atividade");
            this.dtPlanoImplementacao.Columns["Atividade"].DataType = Type.GetType("System.String");

            this.dtPlanoImplementacao.Columns.Add("Responsável");
            this.dtPlanoImplementacao.Columns["Responsável"].DataType = Type.GetType("System.String");

            this.dtPlanoImplementacao.Columns.Add("Já existente");
            this.dtPlanoImplementacao.Columns["Já existente"].DataType = Type.GetType("System.Boolean");

            // Zero months leaves only the three fixed columns.
            for (int i = 1; i <= numMeses; i++)
                this.dtPlanoImplementacao.Columns.Add(i + "º mês", Type.GetType("System.Boolean"));

            this.dgPlanoImplementacao.DataSource = dtPlanoImplementacao;
        }

        /// <summary>
        /// Seta os dados do plano de implementação do negócio
        /// </summary>
        /// <param name="implementacao">Objeto GARNERO.Implementacao que serve como parâmetro para preencher os 
        /// dados do plano de implementação do negócio</param>
        public void set(GARNERO.Implementacao implementacao) {
            if (implementacao != null) {
                // Must come before the call below, which reads the month count from this text box
                // to build the columns.
                this.tbxMesesImplementacao.Text = implementacao.numMeses;

                if (implementacao.strCronograma != null && implementacao.strCronograma.Length > 0) {
                    // Mono's DataGridView shows rows added to its bound table wrongly while it has
                    // a new-row line, so that line is off while the rows are loaded.
                    this.dgPlanoImplementacao.AllowUserToAddRows = false;

                    // A null sender skips the overwrite confirmation.
                    DataTable tabelaAnterior = this.dtPlanoImplementacao;
                    btGerarPlanoImplementacao_Click(null, null);

                    // If the handler did not rebuild the table (text empty, non-numeric or above
                    // 60), the columns are built from the field count of the first schedule line.
                    if (Object.ReferenceEquals(tabelaAnterior, this.dtPlanoImplementacao))
                        montaGridPlanoImplementacao(implementacao.strCronograma[0].Split(';').Length - 3);
                    this.dtPlanoImplementacao.Clear();
                    for (int linha = 0; linha < implementacao.strCronograma.Length; linha++) {
                        DataRow dRow = dtPlanoImplementacao.NewRow();

                        // Each schedule line is positional, split on ';': Atividade, Responsável,
                        // Já existente, then one flag per month, e.g.
                        // "Reforma;Sócio;False;True;False" for two months. Strings are converted
                        // to the column types, so flags must parse as booleans; a line with more
                        // fields than columns throws.
                        for (int coluna = 0; coluna < implementacao.strCronograma[linha].Split(';').Length; coluna++)
                            dRow[coluna] = implementacao.strCronograma[linha].Split(';')[coluna].ToString();

                        this.dtPlanoImplementacao.Rows.Add(dRow);
                    }
                    this.dgPlanoImplementacao.AllowUserToAddRows = true;
                }

                if (implementacao.strPlanoImplementacaoObs != null) {
                    this.tbxPlanoImplementacaoObs.Text = UTL.Formulas.FormataQuebraLinha(implementacao.strPlanoImplementacaoObs);
                }
            }
        }

        /// <summary>
        /// Retorna os dados do plano de implementação no formato que set lê: uma linha do cronograma
        /// por linha da tabela, campos separados por ';', e as marcações como True/False (em branco
        /// vale False).
        /// </summary>
        public GARNERO.Implementacao get() {
            GARNERO.Implementacao implementacao = new GARNERO.Implementacao();
            // Rows take the grid's month count (after a No to Gerar the box may hold another).
            implementacao.numMeses = this.dtPlanoImplementacao.Rows.Count > 0 ? (this.dtPlanoImplementacao.Columns.Count - 3).ToString() : this.tbxMesesImplementacao.Text;

            implementacao.strCronograma = new string[this.dtPlanoImplementacao.Rows.Count];
            for (int linha = 0; linha < this.dtPlanoImplementacao.Rows.Count; linha++) {
                string[] campos = new string[this.dtPlanoImplementacao.Columns.Count];
                for (int coluna = 0; coluna < campos.Length; coluna++) {
                    object valor = this.dtPlanoImplementacao.Rows[linha][coluna];
                    if (this.dtPlanoImplementacao.Columns[coluna].DataType == typeof(bool))
                        campos[coluna] = (valor is bool && (bool)valor).ToString();
                    else
                        campos[coluna] = valor.ToString();
                }
                implementacao.strCronograma[linha] = String.Join(";", campos);
            }

            implementacao.strPlanoImplementacaoObs = this.tbxPlanoImplementacaoObs.Text;
            return implementacao;
        }
    }
}

/*
 * Moves a GARNERO.Marketing object's strategy fields in and out of four text boxes, an image
 * attachment control and a promotion grid. The grid is bound to the ProgramacaoOrcamento table of
 * a typed DataSet. set fills the controls, and get copies them back into the same object. The
 * promotion rows travel as five parallel string arrays, one element per row. The budget total
 * label is recomputed at the end of set and again whenever focus leaves the grid, by summing the
 * Orcamento column of the table.
 */
using System;
using System.Data;
using System.Windows.Forms;

using UTL;

namespace WFCL.Principal.PlanoMarketing {
	public partial class EstrategiaMarketing : UserControl {
		public EstrategiaMarketing() {
			InitializeComponent();
		}

		/// <summary>
		/// The promotion rows are rebuilt only when the activity array is non-empty; otherwise the
		/// table keeps whatever it held before, and the total label follows it. The other four
		/// arrays must be at least as long as the activity array, or indexing throws.
		/// </summary>
		public void set(GARNERO.Marketing marketing) {
			if (marketing != null) {
				// Loaded text passes through UTL.Formulas.FormataQuebraLinha, while get stores
				// each box's Text as it stands.
				tbxPMProdutoServico.Text = UTL.Formulas.FormataQuebraLinha(marketing.strEstrategiaMktProdutosServicos);
				tbxPMPraca.Text = UTL.Formulas.FormataQuebraLinha(marketing.strEstrategiaMktPraca);
				tbxPMPreco.Text = UTL.Formulas.FormataQuebraLinha(marketing.strEstrategiaMktPreco);
				tbxPMPromocao.Text = UTL.Formulas.FormataQuebraLinha(marketing.strEstrategiaMktPromocao);
				anexoImagemProdutoServico.carregarArquivo(marketing.byteArquivoProdutosServicos, marketing.strNomeArquivoProdutosServicos);

				if (marketing.strEstrategiaMktPromocaoAtividadePromocional != null && marketing.strEstrategiaMktPromocaoAtividadePromocional.Length > 0) {
					// Mono's DataGridView shows rows added to its bound table wrongly while it has a
					// new-row line, so that line is off while the rows are loaded.
					gridPromocao.AllowUserToAddRows = false;
					// Clearing first keeps rows from a previous set from piling up with the new
					// ones.
					planoMarketing.Tables["ProgramacaoOrcamento"].Clear();
					for (int i = 0; i < marketing.strEstrategiaMktPromocaoAtividadePromocional.Length; i++) {
						DataRow row = planoMarketing.Tables["ProgramacaoOrcamento"].NewRow();
						row["AtividadePromocional"] = marketing.strEstrategiaMktPromocaoAtividadePromocional[i];
						row["Objetivo"] = marketing.strEstrategiaMktPromocaoObjetivo[i];
						row["PublicoAlvo"] = marketing.strEstrategiaMktPromocaoPublicoAlvo[i];
						row["Frequencia"] = marketing.strEstrategiaMktPromocaoFrequencia[i];
						row["Orcamento"] = marketing.strEstrategiaMktPromocaoOrcamento[i];

						planoMarketing.Tables["ProgramacaoOrcamento"].Rows.Add(row);
					}
					// The new-row line is restored so the user can add rows again.
					gridPromocao.AllowUserToAddRows = true;
				}
				// This runs even when no promotion arrays came in, so the label matches whatever
				// rows the table now holds.
				calcularTotalOrcamento();
			}
		}

		/// <summary>
		/// Each Orcamento value is converted by UTL.Formulas.ConvertToDouble and added up. Example:
		/// values converting to 1200 and 350.5 total 1550.5, formatted with the current culture's
		/// n2 pattern, for example "R$ 1.550,50" under pt-BR. An empty table gives the fixed text
		/// "R$ 0,00".
		/// </summary>
		private void calcularTotalOrcamento() {
			if (planoMarketing.Tables["ProgramacaoOrcamento"].Rows.Count > 0) {
				double totalOrcamento = 0;
				for (int i = 0; i < planoMarketing.Tables["ProgramacaoOrcamento"].Rows.Count; i++) {
					totalOrcamento = totalOrcamento + UTL.Formulas.ConvertToDouble(planoMarketing.Tables["ProgramacaoOrcamento"].Rows[i]["Orcamento"]);
				}
				lblTotalOrcamento.Text = "R$ " + String.Format("{0:n2}", totalOrcamento);
			} else {
				lblTotalOrcamento.Text = "R$ 0,00";
			}
		}

		/// <summary>
		/// marketing must not be null, since its fields are written directly. When the table is
		/// empty, the five promotion arrays are left as they were and are not reset.
		/// </summary>
		public void get(ref GARNERO.Marketing marketing) {
			marketing.strEstrategiaMktProdutosServicos = tbxPMProdutoServico.Text;
			marketing.strEstrategiaMktPraca = tbxPMPraca.Text;
			marketing.strEstrategiaMktPreco = tbxPMPreco.Text;
			marketing.strEstrategiaMktPromocao = tbxPMPromocao.Text;
			marketing.byteArquivoProdutosServicos = anexoImagemProdutoServico.ByteImagem;
			marketing.strNomeArquivoProdutosServicos = anexoImagemProdutoServico.NomeArquivo;
			if (planoMarketing.Tables["ProgramacaoOrcamento"].Rows.Count > 0) {
				int tamVetor = planoMarketing.Tables["ProgramacaoOrcamento"].Rows.Count;
				marketing.strEstrategiaMktPromocaoAtividadePromocional = new string[tamVetor];
				marketing.strEstrategiaMktPromocaoObjetivo = new string[tamVetor];
				marketing.strEstrategiaMktPromocaoPublicoAlvo = new string[tamVetor];
				marketing.strEstrategiaMktPromocaoFrequencia = new string[tamVetor];
				marketing.strEstrategiaMktPromocaoOrcamento = new string[tamVetor];
				for (int i = 0; i < tamVetor; i++) {
					// A DBNull cell becomes an empty string through ToString.
					marketing.strEstrategiaMktPromocaoAtividadePromocional[i] = planoMarketing.Tables["ProgramacaoOrcamento"].Rows[i]["AtividadePromocional"].ToString();
					marketing.strEstrategiaMktPromocaoObjetivo[i] = planoMarketing.Tables["ProgramacaoOrcamento"].Rows[i]["Objetivo"].ToString();
					marketing.strEstrategiaMktPromocaoPublicoAlvo[i] = planoMarketing.Tables["ProgramacaoOrcamento"].Rows[i]["PublicoAlvo"].ToString();
					marketing.strEstrategiaMktPromocaoFrequencia[i] = planoMarketing.Tables["ProgramacaoOrcamento"].Rows[i]["Frequencia"].ToString();
					marketing.strEstrategiaMktPromocaoOrcamento[i] = planoMarketing.Tables["ProgramacaoOrcamento"].Rows[i]["Orcamento"].ToString();
				}
			}
		}

		private void gridPromocao_Leave(object sender, EventArgs e) {
			calcularTotalOrcamento();
		}

		private void gridPromocao_CellValidating(object sender, DataGridViewCellValidatingEventArgs e) {
			// Index 4 is the fifth grid column, Orcamento, so only budget cells are checked for
			// numbers.
			if (e.ColumnIndex == 4)
				UTL.Funcao.Grid.validarDecimaisDataGridView(sender, e, "Somente números inteiros ou decimais são permitidos.");
		}
	}
}

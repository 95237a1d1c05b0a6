/*
 * Shows a GARNERO.PlanoRiscoGARNERO's risks in an unbound grid, one row per risk, plus a comment
 * box. get builds a new plan object from what the grid holds. Cells are addressed by column name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace WFCL.Principal {
	public partial class PlanoRisco : UserControl {
		public PlanoRisco() {
			InitializeComponent();
		}

		public void set(GARNERO.PlanoRiscoGARNERO planoRisco) {
			// The grid is cleared first, so a null plan leaves it empty while the comment box
			// keeps its old text.
			dgPlanoRisco.Rows.Clear();

			if (planoRisco != null) {
                if (planoRisco.riscos.Count > 0) {
                    // Rows.Add with a count creates that many blank rows, which the loop then
                    // fills by index.
                    dgPlanoRisco.Rows.Add(planoRisco.riscos.Count);

                    for (int i = 0; i < planoRisco.riscos.Count; i++) {
                        dgPlanoRisco.Rows[i].Cells["descricao"].Value = planoRisco.riscos[i].descricao;
                        dgPlanoRisco.Rows[i].Cells["causas"].Value = planoRisco.riscos[i].causas;
                        // The two combo-box columns hold "Alta/Média/Baixa" and
                        // "Alto/Médio/Baixo". A stored value outside its column's items makes the
                        // grid raise its DataError event.
                        dgPlanoRisco.Rows[i].Cells["probabilidadeOcorrencia"].Value = planoRisco.riscos[i].probabilidadeOcorrencia;
                        dgPlanoRisco.Rows[i].Cells["nivelImpacto"].Value = planoRisco.riscos[i].nivelImpacto;
                        dgPlanoRisco.Rows[i].Cells["respostaRisco"].Value = planoRisco.riscos[i].respostaRisco;
                    }
                }
			    
                tbxPlanoRiscoComentario.Text = planoRisco.comentarioRisco;
			}
		}

		public GARNERO.PlanoRiscoGARNERO get() {
			GARNERO.Risco risco = new GARNERO.Risco();
			GARNERO.PlanoRiscoGARNERO planoRisco = new GARNERO.PlanoRiscoGARNERO();
			planoRisco.riscos = new List<GARNERO.Risco>();

			// Count - 1 skips the grid's trailing new-row line. An empty cell becomes "" through
			// Convert.ToString.
			for (int i = 0; i < dgPlanoRisco.Rows.Count - 1; i++) {
				risco = new GARNERO.Risco();
				risco.descricao = Convert.ToString(dgPlanoRisco["descricao", i].Value);
				risco.causas = Convert.ToString(dgPlanoRisco["causas", i].Value);
				risco.nivelImpacto = Convert.ToString(dgPlanoRisco["nivelImpacto", i].Value);
				risco.probabilidadeOcorrencia = Convert.ToString(dgPlanoRisco["probabilidadeOcorrencia", i].Value);
				risco.respostaRisco = Convert.ToString(dgPlanoRisco["respostaRisco", i].Value);
				planoRisco.riscos.Add(risco);
			}

			planoRisco.comentarioRisco = tbxPlanoRiscoComentario.Text;
			return planoRisco;
		}
	}
}

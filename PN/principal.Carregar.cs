/*
 * Moves plan data between the main form and the section objects in both directions. atuParametros
 * reads the parameter text boxes and the sales-evolution table into a new Parametros. The load
 * methods take a Configuracao, Executivo, Empresa, Marketing or Financeiro and push its string
 * values into text boxes, radio buttons, attachment controls and the form's DataSets. Grids are
 * rebuilt by clearing a table, adding one row per index of a lead array and reading sibling arrays
 * at the same index, then calling the form's total and installment routines once all rows are in.
 * loadPlanoFinanceiro hands parts of its work to loadCustoVariavel, loadDespesasVenda,
 * loadEstFatReceitaVendas and the two series loaders.
 */
using System;
using System.Windows.Forms;

#region References
using System.Data;
using System.Xml.Serialization;
using GARNERO;
using UTL;
#endregion

namespace PN
{
	public partial class principal : Form
	{
		#region Carregar Dados XML
		/// <summary>
		/// Builds a fresh Parametros from the current screen state on each call, so the result
		/// reflects only what the text boxes and the dtEvolucaoVendas table hold at that moment.
		/// Every value is kept as text, and nothing is parsed or validated here.
		/// </summary>
		private Parametros atuParametros()
		{
			Parametros parametros = new Parametros();

			parametros.strPremissasTaxaAtratividade = tbxParametroTaxaAtratividade.Text;
			parametros.strPremissasTaxaAtratividadeObs = tbxParametroTaxaAtratividadeObs.Text;
			parametros.strPremissasInadimplenciaEstimada = tbxParametroInadimplenciaEstimada.Text;
			parametros.strPremissasInadimplenciaEstimadaObs = tbxParametroInadimplenciaEstimadaObs.Text;
			parametros.strPremissasProbabilidadeProvavel = tbxParametroProbabilidadeProvavel.Text;
			parametros.strPremissasProbabilidadePessimista = tbxParametroProbabilidadePessimista.Text;
			parametros.strPremissasProbabilidadeOtimista = tbxParametroProbabilidadeOtimista.Text;
			parametros.strPremissasProbabilidadeObs = tbxParametroProbabilidadeObs.Text;

			parametros.strConjecturaCenarioCustoFixoPessimista = tbxParametroCCCustoFixoPessimista.Text;
			parametros.strConjecturaCenarioCustoFixoOtimista = tbxParametroCCCustoFixoOtimista.Text;
			parametros.strConjecturaCenarioInadimplenciaPessimista = tbxParametroCCInadimplenciaPessimista.Text;
			parametros.strConjecturaCenarioInadimplenciaOtimista = tbxParametroCCInadimplenciaOtimista.Text;
			parametros.strConjecturaCenarioCustoVariavelOtimista = tbxParametroCCCustoVariavelOtimista.Text;
			parametros.strConjecturaCenarioCustoVariavelPessimista = tbxParametroCCCustoVariavelPessimista.Text;
			parametros.strConjecturaCenarioPrecoVendasOtimista = tbxParametroCCPrecoVendaOtimista.Text;
			parametros.strConjecturaCenarioPrecoVendasPessimista = tbxParametroCCPrecoVendaPessimista.Text;
			parametros.strConjecturaCenarioVolumeVendasOtimista = tbxParametroCCVolumeVendaOtimista.Text;
			parametros.strConjecturaCenarioVolumeVendasPessimista = tbxParametroCCVolumeVendaPessimista.Text;
			parametros.strConjecturaCenarioObs = tbxParametroCCObs.Text;
			// The sales-evolution arrays are created only when a product list is configured and
			// the table has rows; otherwise they are left as Parametros sets them. Row i of the
			// table becomes index i in each of the four arrays, so with 3 rows every array has
			// length 3.
			if (configuracao.strProdutosServiços != null && dsParametros.Tables["dtEvolucaoVendas"].Rows.Count > 0)
			{
				int countRows = dsParametros.Tables["dtEvolucaoVendas"].Rows.Count;
				parametros.strEvolucaoVendaAno2 = new string[countRows];
				parametros.strEvolucaoVendaAno3 = new string[countRows];
				parametros.strEvolucaoVendaAno4 = new string[countRows];
				parametros.strEvolucaoVendaAno5 = new string[countRows];
				for (int i = 0; i < countRows; i++)
				{
					// Only the Ano 2 to Ano 5 columns are copied. A DBNull cell becomes an empty
					// string through ToString.
					parametros.strEvolucaoVendaAno2[i] = dsParametros.Tables["dtEvolucaoVendas"].Rows[i]["Ano 2"].ToString();
					parametros.strEvolucaoVendaAno3[i] = dsParametros.Tables["dtEvolucaoVendas"].Rows[i]["Ano 3"].ToString();
					parametros.strEvolucaoVendaAno4[i] = dsParametros.Tables["dtEvolucaoVendas"].Rows[i]["Ano 4"].ToString();
					parametros.strEvolucaoVendaAno5[i] = dsParametros.Tables["dtEvolucaoVendas"].Rows[i]["Ano 5"].ToString();
				}
			}
			// The observation text is copied whether or not the arrays above were filled.
			parametros.strEvolucaoVendaObs = tbxEvolucaoVendasObs.Text;

			return parametros;
		}
		#endregion

		#region Configuração
		/// <summary>
		/// Stores the configuration first, so that ajustarPrincipalXConfig runs with
		/// this.configuracao already replaced by the loaded one.
		/// </summary>
		private void loadConfiguracao(Configuracao configuracao)
		{
			this.configuracao = configuracao;
			// The file's per-product values follow its own product list, so none is realigned.
			produtoServicoAnterior = null;
			ajustarPrincipalXConfig();
		}
		#endregion

		#region Carregar Sumario Executivo
		/// <summary>
		/// Each Executivo string passes through UTL.Formulas.FormataQuebraLinha before it is shown,
		/// and the five fields map one to one onto five text boxes.
		/// </summary>
		private void loadExecutivo(Executivo executivo)
		{
			tbxSExecProdutoMConsumidor.Text = UTL.Formulas.FormataQuebraLinha(executivo.strProdutoServico);
			tbxSExecEstrutOrganizacional.Text = UTL.Formulas.FormataQuebraLinha(executivo.strEstruturaOrganizacional);
			tbxSExecEmpreendimento.Text = UTL.Formulas.FormataQuebraLinha(executivo.strEmpreendimento);
			tbxSExecEmpreendedores.Text = UTL.Formulas.FormataQuebraLinha(executivo.strEmpreendedores);
			tbxSExecFinanceiro.Text = UTL.Formulas.FormataQuebraLinha(executivo.strProjecoesFinanceiras);
		}
		#endregion

		#region Carregar Plano Operacional
		private void loadEmpresa(Empresa empresa)
		{
			// Sector codes are single letters: A, C, I, S and O. Any other value, including null,
			// checks no button here and leaves the earlier selection in place. The Outra text box
			// is filled only under O.
			if (empresa.strSetorAtividade == "A")
				rdbSaAgropecuario.Checked = true;
			else if (empresa.strSetorAtividade == "C")
				rdbSaComercial.Checked = true;
			else if (empresa.strSetorAtividade == "I")
				rdbSaIndustrial.Checked = true;
			else if (empresa.strSetorAtividade == "S")
				rdbSaServicos.Checked = true;
			else if (empresa.strSetorAtividade == "O")
			{
				rdbSaOutra.Checked = true;
				tbxSaOutra.Text = empresa.strSetorAtividadeOutro;
			}
			// Runs after the branch above, whichever code was found.
			verificarRadioBtnSetorAtividade();

			if (empresa.strTamanho == "G")
				rdbTamGrdPorte.Checked = true;
			else if (empresa.strTamanho == "E")
				rdbTamMedPorte.Checked = true;
			else if (empresa.strTamanho == "I")
				rdbTamMicro.Checked = true;
			else if (empresa.strTamanho == "P")
				rdbTamPeqPorte.Checked = true;

			// Only E, M and O fill a companion box. E skips its box when the value is null, so the
			// box keeps its prior text, while M and O assign the value even when it is null.
			if (empresa.strConstituicaoJuridica == "P")
				rdbCjEmpresario.Checked = true;
			else if (empresa.strConstituicaoJuridica == "E")
			{
				rdbCjSociedadeEmpresaria.Checked = true;
				if (empresa.strCJSociedadeEmpresarial != null)
				{
					tbxCjSociedadeEmpresaria.Text = empresa.strCJSociedadeEmpresarial;
				}
			}
			else if (empresa.strConstituicaoJuridica == "S")
				rdbCjSociedadeSimples.Checked = true;
			else if (empresa.strConstituicaoJuridica == "M")
			{
				rdbCjMEI.Checked = true;
				tbxCjSIMEI.Text = empresa.strCJSIMEI;
			}
			else if (empresa.strConstituicaoJuridica == "O")
			{
				rdbCjOutra.Checked = true;
				tbxCjOutra.Text = empresa.strConstituicaoJuridicaOutro;
			}
			verificarRadioBtnConstJuridica();

			if (empresa.strRegimeTributacao == "S")
				rdbRtSimples.Checked = true;
			else if (empresa.strRegimeTributacao == "R")
				rdbRtLucroReal.Checked = true;
			else if (empresa.strRegimeTributacao == "A")
				rdbRtLucroArbitrado.Checked = true;
			else if (empresa.strRegimeTributacao == "P")
				rdbRtLucroPresumido.Checked = true;

			// The capital table is cleared only when names exist, so a null or empty list keeps
			// the previous rows. The value and percentage arrays are read at each name index and
			// must be at least as long as the name array, or indexing throws.
			if (empresa.strCapitalSocial_Nome != null && empresa.strCapitalSocial_Nome.Length > 0)
			{
				CapitalSocial.Tables[0].Clear();
				for (int j = 0; j < empresa.strCapitalSocial_Nome.Length; j++)
				{
					DataRow dr = CapitalSocial.Tables[0].NewRow();
					dr["Nome"] = empresa.strCapitalSocial_Nome[j];
					dr["R$"] = empresa.strCapitalSocial_Valor[j];
					dr["%"] = empresa.strCapitalSocial_Percentual[j];

					CapitalSocial.Tables[0].Rows.Add(dr);
				}
				// Percentages and the total are recomputed once, after every row has been added.
				calcularPorcentagemETotal();
			}
			tbxDEEOLocalizacaoIEstrutura.Text = UTL.Formulas.FormataQuebraLinha(empresa.strLocInfraEstrutura);
			tbxDEEOTerceirizacoes.Text = UTL.Formulas.FormataQuebraLinha(empresa.strTerceirizacoes);
			tbxDEEOParcEstrategicas.Text = UTL.Formulas.FormataQuebraLinha(empresa.strParceriasEstrategicas);
			tbxDEEOCapacidadeProdutiva.Text = UTL.Formulas.FormataQuebraLinha(empresa.strCapacidadeProdutivaComercial);

			tbxDEEORascunho.Text = empresa.strEstrOrgRascunho;
			tbxCjRascunho.Text = UTL.Formulas.FormataQuebraLinha(empresa.strEstrLegalRascunho);

			// These fields are set here so the two carregarArquivo calls at the end receive the
			// loaded content together with its file name.
			nomeArquivoOrganograma = empresa.strNomeArquivoOrganograma;
			organogramaFuncional = empresa.strOrganogramaFuncional;

			tbxDEEORascunho.Text = UTL.Formulas.FormataQuebraLinha(empresa.strEstrOrgRascunho);
			nomeArquivoLayout = empresa.strNomeArquivoLayout;
			arquivoLayout = empresa.strArquivoLayout;

			tbxDEEORascunho2.Text = UTL.Formulas.FormataQuebraLinha(empresa.strEstrLayoutRascunho);

			anexoOrganogramaFuncional.carregarArquivo(organogramaFuncional, nomeArquivoOrganograma);
			anexoLayout.carregarArquivo(arquivoLayout, nomeArquivoLayout);
		}
		#endregion

		#region Carregar Plano Marketing
		/// <summary>
		/// The SWOT lists are assigned through Lines, one array element per text-box line. The
		/// longer texts go through FormataQuebraLinha instead.
		/// </summary>
		private void loadPlanoMarketing(Marketing marketing)
		{
			tbxPMAmeacas.Lines = marketing.strMatrizSwotExternaAmeacas;
			tbxPMOportunidades.Lines = marketing.strMatrizSwotExternaOportunidades;
			tbxPMExamClientAlvo.Text = UTL.Formulas.FormataQuebraLinha(marketing.strExameClientelaAlvo);
			tbxPMEstudoProdServ.Text = UTL.Formulas.FormataQuebraLinha(marketing.strEstudoProdutosServicos);
			tbxPMAnaliseMercado.Text = UTL.Formulas.FormataQuebraLinha(marketing.strAnaliseMercado);
			tbxPMProjecaoVendas.Text = UTL.Formulas.FormataQuebraLinha(marketing.strProjecaoVendas);
			tbxPMForcas.Lines = marketing.strMatrizSwotInternaForcas;
			tbxPMFraquezas.Lines = marketing.strMatrizSwotInternaFraquezas;
			tbxEstrategiaEmpresarialDcrMatriz.Text = UTL.Formulas.FormataQuebraLinha(marketing.strEstrategiaEmpresarialDcrMatriz);
			tbxEstrategiaEmpresarialFatorCriticoSucesso.Text = UTL.Formulas.FormataQuebraLinha(marketing.strEstrategiaEmpresarialFatorCriticoSucesso);

			// The objectives array sets the row count, and strEstrategiaEmpresarialFormasApuracao
			// is read at the same index into column FAtuacao. A null or empty objectives array
			// leaves ObjetivosMetas untouched.
			if (marketing.strEstrategiaEmpresarialObjetivos != null && marketing.strEstrategiaEmpresarialObjetivos.Length > 0)
			{
				dsMarketing.Tables["ObjetivosMetas"].Clear();
				for (int i = 0; i < marketing.strEstrategiaEmpresarialObjetivos.Length; i++)
				{
					DataRow dr = dsMarketing.Tables["ObjetivosMetas"].NewRow();
					dr["Objetivos"] = marketing.strEstrategiaEmpresarialObjetivos[i];
					dr["FAtuacao"] = marketing.strEstrategiaEmpresarialFormasApuracao[i];
					dsMarketing.Tables["ObjetivosMetas"].Rows.Add(dr);
				}
			}

			tbxEstrategiaEmpresarialDcr.Text = UTL.Formulas.FormataQuebraLinha(marketing.strEstrategiaEmpresarialDcr);

			// Both user controls receive the whole Marketing object rather than single fields.
			UcAnaliseConcorrencia.set(marketing);
			UcEstrategiaMarketing.set(marketing);

		}
		#endregion

		#region Carregar Plano Financeiro
		/// <summary>
		/// Every grid section follows the same rule: its table is cleared and refilled only when
		/// its lead array is non-null and non-empty, so missing data keeps what the grid held.
		/// Sibling arrays are read at the lead array's index and must be at least as long.
		/// </summary>
		private void loadPlanoFinanceiro(Financeiro financeiro)
		{

			if (financeiro.strInvFixoDescricao != null && financeiro.strInvFixoDescricao.Length > 0)
			{
				investFixo1.Tables["InvestFixo"].Clear();
				for (int i = 0; i < financeiro.strInvFixoDescricao.Length; i++)
				{
					DataRow dr = investFixo1.Tables["InvestFixo"].NewRow();
					dr["Descrição"] = financeiro.strInvFixoDescricao[i];
					dr["Qtd"] = financeiro.strInvFixoQuantidade[i];
					dr["Vlr_unitario"] = financeiro.strInvFixoValor[i];
					investFixo1.Tables["InvestFixo"].Rows.Add(dr);
				}
				calcularTotalGridPFinInvestFixoPOp();
			}

			tbxPFinReservaCont.Text = financeiro.strCapGiroReservaContigencia;
			tbxPFinValorEstInicial.Text = financeiro.strCapGiroEstoqueInicial;
			tbxPFinFinanciamentoVendas.Text = financeiro.strCapGiroFinanciamentoVendas;
			tbxPFinCaixaMinimo.Text = financeiro.strCapGiroCaixaMinimo;
			// Runs only after all four working-capital boxes are assigned.
			calcularTotalCapitalGiro();

			tbxPFEstrCapInstEmp.Text = financeiro.strEstrCapInstEmp;
			if (financeiro.strEstrCapDescricao != null && financeiro.strEstrCapDescricao.Length > 0)
			{
				investFixo1.Tables["EstrCapital"].Clear();
				for (int i = 0; i < financeiro.strEstrCapDescricao.Length; i++)
				{
					DataRow dr = investFixo1.Tables["EstrCapital"].NewRow();
					dr["Descricao"] = financeiro.strEstrCapDescricao[i];
					dr["Valor"] = financeiro.strEstrCapValor[i];
					dr["Juros"] = financeiro.strEstrCapJuros[i];
					dr["Parcelas"] = financeiro.strEstrCapParcelas[i];
					dr["Carencia"] = financeiro.strEstrCapCarencia[i];
					investFixo1.Tables["EstrCapital"].Rows.Add(dr);
				}
				// For capital structure the grid total is computed before the installment values,
				// and the loans grid below uses the same order.
				calcularTotalGridPFEstruturaCapital();
				calcularValorParcelaPFEstruturaCapital();
			}
			if (financeiro.strAmpCapPropValor != null && financeiro.strAmpCapPropValor.Length > 0)
			{
				Ampliacoes.Tables["CapProprio"].Clear();
				for (int i = 0; i < financeiro.strAmpCapPropValor.Length; i++)
				{
					DataRow dr = Ampliacoes.Tables["CapProprio"].NewRow();
					dr["Valor"] = financeiro.strAmpCapPropValor[i];
					dr["Dt_Entrada"] = financeiro.strAmpCapPropDataEntrada[i];
					dr["ImpactoCustoFixo"] = financeiro.strAmpCapPropImpactoCustoFixo[i];
					Ampliacoes.Tables["CapProprio"].Rows.Add(dr);
				}
			}
			if (financeiro.strAmpEmpValor != null && financeiro.strAmpEmpValor.Length > 0)
			{
				Ampliacoes.Tables["Emprestimos"].Clear();
				for (int i = 0; i < financeiro.strAmpEmpValor.Length; i++)
				{
					DataRow dr = Ampliacoes.Tables["Emprestimos"].NewRow();
					dr["Valor"] = financeiro.strAmpEmpValor[i];
					dr["Juros"] = financeiro.strAmpEmpJuros[i];
					dr["Parcelas"] = financeiro.strAmpEmpParcelas[i];
					dr["Carencia"] = financeiro.strAmpEmpCarencia[i];
					dr["Dt_Entrada"] = financeiro.strAmpEmpDataEntrada[i];
					dr["ImpactoCustoFixo"] = financeiro.strAmpEmpImpactoCustoFixo[i];
					Ampliacoes.Tables["Emprestimos"].Rows.Add(dr);
				}
				calcularTotalGridPFAmpEmprestimos();
				calcularValorParcelaPFAmpEmprestimos();
			}
			if (financeiro.strAmpResgAplValor != null && financeiro.strAmpResgAplValor.Length > 0)
			{
				Ampliacoes.Tables["ResgAppFin"].Clear();
				for (int i = 0; i < financeiro.strAmpResgAplValor.Length; i++)
				{
					DataRow dr = Ampliacoes.Tables["ResgAppFin"].NewRow();
					dr["Valor"] = financeiro.strAmpResgAplValor[i];
					dr["Dt_Entrada"] = financeiro.strAmpResgAplDataEntrada[i];
					dr["ImpactoCustoFixo"] = financeiro.strAmpResgAplImpactoCustoFixo[i];
					Ampliacoes.Tables["ResgAppFin"].Rows.Add(dr);
				}
			}
			if (financeiro.strCustoFixoDescricao != null && financeiro.strCustoFixoDescricao.Length > 0)
			{
				investFixo1.Tables["CustoFixo"].Clear();
				for (int i = 0; i < financeiro.strCustoFixoDescricao.Length; i++)
				{
					DataRow dr = investFixo1.Tables["CustoFixo"].NewRow();
					dr["Descricao"] = financeiro.strCustoFixoDescricao[i];
					dr["ValorMensal"] = financeiro.strCustoFixoValorMensal[i];
					investFixo1.Tables["CustoFixo"].Rows.Add(dr);
				}
				calcularTotalGridPFCunstoFixo();
			}

			// Variable costs are loaded between the fixed-cost grid and the tax tables.
			loadCustoVariavel(financeiro);

			if (financeiro.strTributoFaturamento != null && financeiro.strTributoFaturamento.Length > 0)
			{
				tributos.Tables["TributoFaturamento"].Clear();
				for (int i = 0; i < financeiro.strTributoFaturamento.Length; i++)
				{
					DataRow dr = tributos.Tables["TributoFaturamento"].NewRow();
					// Each tax string holds '#'-separated fields placed into columns by position,
					// with an empty field stored as 0. For example, "A##5" puts "A" in column 0, 0
					// in column 1 and "5" in column 2. A string with more fields than the table
					// has columns makes the indexer throw.
					for (int j = 0; j < financeiro.strTributoFaturamento[i].Split('#').Length; j++)
					{
						if (financeiro.strTributoFaturamento[i].Split('#')[j].ToString().Length == 0)
							dr[j] = 0;
						else
							dr[j] = financeiro.strTributoFaturamento[i].Split('#')[j].ToString();
					}
					tributos.Tables["TributoFaturamento"].Rows.Add(dr);
				}
			}
			if (financeiro.strTributoFaturamentoDeducao != null && financeiro.strTributoFaturamentoDeducao.Length > 0)
			{
				// The deduction values overwrite cells of the first existing row of dtDeducao,
				// value j going into column j. The table must already hold a row, and the array
				// may not be longer than its column count.
				for (int j = 0; j < financeiro.strTributoFaturamentoDeducao.Length; j++)
					tributos.Tables["dtDeducao"].Rows[0][j] = financeiro.strTributoFaturamentoDeducao[j];
			}

			loadDespesasVenda(financeiro);

			tbxPFTLIRPJMargemLucroPresumida.Text = financeiro.strTributoLucroPFTLIRPJMargemLucroPresumida;
			tbxPFTLIRPJAliquota.Text = financeiro.strTributoLucroPFTLIRPJAliquota;
			tbxPFTLAddExceder.Text = financeiro.strTributoLucroPFTLAddExceder;
			tbxPFTLAddAliquota.Text = financeiro.strTributoLucroPFTLAddAliquota;
			tbxPFTLCSLLMargemLucroPresumida.Text = financeiro.strTributoLucroPFTLCSLLMargemLucroPresumida;
			tbxPFTLCSLLAliquota.Text = financeiro.strTributoLucroPFTLCSLLAliquota;
			// Exactly five yearly boxes per tax are filled. They are found by name, for example
			// tbxPFTLIRPJANO1, through a recursive search under tabTributoLucro. Both base arrays
			// need at least five entries and every named box must exist, or indexing throws.
			for (int j = 0; j < 5; j++)
			{
				((TextBox)tabTributoLucro.Controls.Find("tbxPFTLIRPJANO" + (j + 1).ToString(), true)[0]).Text = financeiro.strTributoLucroBaseIRPJANO[j];
				((TextBox)tabTributoLucro.Controls.Find("tbxPFTLCSLLANO" + (j + 1).ToString(), true)[0]).Text = financeiro.strTributoLucroBaseCSLLANO[j];
			}
			// The values are shifted by one: array index 0 goes to column 1, so column 0 of the
			// first dtDeducao2 row is never written here.
			if (financeiro.strTributoLucroBaseIRPJCSLLANO != null && financeiro.strTributoLucroBaseIRPJCSLLANO.Length > 0)
			{
				for (int j = 0; j < financeiro.strTributoLucroBaseIRPJCSLLANO.Length; j++)
					tributos.Tables["dtDeducao2"].Rows[0][j + 1] = financeiro.strTributoLucroBaseIRPJCSLLANO[j];
			}


			if (financeiro.strTributoDespesaDesc != null && financeiro.strTributoDespesaDesc.Length > 0)
			{
				tributos.Tables["TributoDespesa"].Clear();
				for (int i = 0; i < financeiro.strTributoDespesaDesc.Length; i++)
				{
					DataRow dr = tributos.Tables["TributoDespesa"].NewRow();
					dr["DespesaDesc"] = financeiro.strTributoDespesaDesc[i];
					dr["DespesaVlr"] = financeiro.strTributoDespesaVlr[i];
					tributos.Tables["TributoDespesa"].Rows.Add(dr);
				}
				calcularTotalGridPFTributoDespesa();
			}

			loadEstFatReceitaVendas(financeiro);

			// These two values go to financeiroIndicador and not to any control.
			financeiroIndicador.strEstimativaFaturamentoMargemContribuicao = financeiro.strEstimativaFaturamentoMargemContribuicao;
			financeiroIndicador.strEstimativaFaturamentoIndicadoresUsuario = financeiro.strEstimativaFaturamentoIndicadoresUsuario;

			// U checks the uniform series and D the disform one. Both series loaders run
			// afterwards in either case, so both series are filled whichever option is chosen.
			if (financeiro.strEstimativaFaturamentoRV2Serie == "U")
				rdbSerieUniforme.Checked = true;
			else if (financeiro.strEstimativaFaturamentoRV2Serie == "D")
				rdbSerieDisforme.Checked = true;
			loadSerieUniforme(financeiro);
			loadSerieDisforme(financeiro);

			tbxPFEFReceitasFinanceiras1.Text = financeiro.strEstimativaFaturamentoReceitasFinanceiras1;
			tbxPFEFReceitasFinanceiras2.Text = financeiro.strEstimativaFaturamentoReceitasFinanceiras2;

			// The additional revenues overwrite the first existing row of tbReceitaAdicional by
			// column index, in the same way as dtDeducao.
			if (financeiro.strEstimativaFaturamentoReceitasAdicionais != null && financeiro.strEstimativaFaturamentoReceitasAdicionais.Length > 0)
			{
				for (int j = 0; j < financeiro.strEstimativaFaturamentoReceitasAdicionais.Length; j++)
					dsPFEstimativaFaturamento.Tables["tbReceitaAdicional"].Rows[0][j] = financeiro.strEstimativaFaturamentoReceitasAdicionais[j];
			}

			// Both comment texts are required: if either is null, neither box is changed.
			if (financeiro.strComentariosFluxoCaixa != null && financeiro.strComentariosIndicadorViabilidadeRisco != null)
			{
				tbxPFComentarioFluxoCaixa.Text = UTL.Formulas.FormataQuebraLinha(financeiro.strComentariosFluxoCaixa);
				tbxPFComentarioIndicadorViabilidadeRisco.Text = UTL.Formulas.FormataQuebraLinha(financeiro.strComentariosIndicadorViabilidadeRisco);
			}
		}

		/// <summary>
		/// Rebuilds DespesaVenda with one row per '#'-separated string. A null or empty array
		/// leaves the table as it was.
		/// </summary>
		private void loadDespesasVenda(Financeiro financeiro)
		{
			if (financeiro.strDespesasVenda != null && financeiro.strDespesasVenda.Length > 0)
			{
				tributos.Tables["DespesaVenda"].Clear();
				for (int i = 0; i < financeiro.strDespesasVenda.Length; i++)
				{
					DataRow dr = tributos.Tables["DespesaVenda"].NewRow();
					// Fields are placed by position as in the tributo rows. Here a value the
					// column rejects is caught and stored as 0, and a field past the last column
					// is skipped, so one bad row does not stop the load.
					for (int j = 0; j < financeiro.strDespesasVenda[i].Split('#').Length; j++)
					{
						try
						{
							dr[j] = financeiro.strDespesasVenda[i].Split('#')[j].ToString();
						}
						catch
						{
							if (j < dr.Table.Columns.Count)
								dr[j] = 0;
						}
					}
					tributos.Tables["DespesaVenda"].Rows.Add(dr);
				}
			}
		}
		#endregion
	}
}

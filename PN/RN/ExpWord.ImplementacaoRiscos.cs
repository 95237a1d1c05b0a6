/*
 * Writes the implementation-plan and risk-plan sections into a Word document through the shared
 * oWordApp selection, and exposes getters that rebuild scenario results. Each section method adds
 * a page break and a title, then an optional bordered table built from global data, then a notes
 * paragraph and a closing break. Cells are filled by row and column index while the selection is
 * moved one line per header and per row. The getters first run montarFluxoCaixa, and for viability
 * results also montarDocumentoAnaliseViablidadeRiscoC1, and then return fields those calls fill,
 * so that call order matters.
 */
using System;
using Microsoft.Office.Interop.Word;
using Microsoft.Reporting.WinForms;
using System.Windows.Forms;

namespace PN.RN
{
    public partial class ExpWord
    {
        #region Monta plano de implementação e riscos
        private void planoImplementacao(ref Object missing)
        {
            // InsertBreak with the default type is a page break, so each section starts on a new
            // page.
            oWordApp.Selection.InsertBreak(ref missing);

            defineFonte(TipoFormatacao.SuperTitulo);
            oWordApp.Selection.TypeText("Plano de implementação");

            Microsoft.Office.Interop.Word.Table tableCronograma;

            #region Monta cronograma
            // With no schedule entries the table is skipped, but the title and notes are still
            // written.
            if (global.implementacao.strCronograma != null && global.implementacao.strCronograma.Length > 0)
            {
                defineFonte(TipoFormatacao.Tabela);

                // Each entry is one semicolon-separated row, and the table gets one extra row for
                // the header. The column count comes from the first entry only. For example,
                // "Setup;Ana;true;false;true" gives 5 columns.
                tableCronograma = oWordApp.Selection.Tables.Add(oWordApp.Selection.Range, global.implementacao.strCronograma.Length + 1, global.implementacao.strCronograma[0].Split(';').Length, ref missing, ref missing);
                tableCronograma.Borders.Enable = -1;

                tableCronograma.Cell(1, 1).Range.InsertAfter("Atividade");
                tableCronograma.Cell(1, 2).Range.InsertAfter("Responsável");
                tableCronograma.Cell(1, 3).Range.InsertAfter("Já existente");

                // The first three fields are activity, responsible and the existing flag, so the
                // rest are months. Five fields give headers "1º mês" and "2º mês".
                for (int x = 1; x <= global.implementacao.strCronograma[0].Split(';').Length - 3; x++)
                {
                    tableCronograma.Cell(1, x + 3).Range.InsertAfter(x.ToString() + "º mês");
                }

                oWordApp.Selection.GoToNext(WdGoToItem.wdGoToLine);

                for (int x = 0; x < global.implementacao.strCronograma.Length; x++)
                {
                    for (int y = 0; y < global.implementacao.strCronograma[x].Split(';').Length; y++)
                    {
                        // Only the first two fields are written as text. From the third field on,
                        // each value is a flag shown as shading.
                        if (y < 2)
                        {
                            tableCronograma.Cell(x + 2, y + 1).Range.InsertAfter(global.implementacao.strCronograma[x].Split(';')[y]);
                        }
                        else
                        {
                            // Convert.ToBoolean accepts only "True" or "False" in any case and
                            // throws FormatException for other text. With
                            // "Setup;Ana;true;false;true", cells 3 and 5 are shaded and cell 4 is
                            // not.
                            if (Convert.ToBoolean(global.implementacao.strCronograma[x].Split(';')[y]))
                            {
                                tableCronograma.Cell(x + 2, y + 1).Shading.Texture = WdTextureIndex.wdTexture20Percent;
                            }
                        }

                    }
                    // The selection advances one line per data row, matching the single step taken
                    // after the header row.
                    oWordApp.Selection.GoToNext(WdGoToItem.wdGoToLine);
                }

                tableCronograma.AllowAutoFit = true;
                tableCronograma.ApplyStyleFirstColumn = true;
                tableCronograma.ApplyStyleHeadingRows = true;

                oWordApp.Selection.TypeParagraph();
            }
            #endregion

            // The notes are written in normal font whether or not a table was produced.
            defineFonte(TipoFormatacao.Normal_12);
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeText(global.implementacao.strPlanoImplementacaoObs);
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.InsertBreak(ref missing);
        }
        private void planoRisco(ref Object missing)
        {
            oWordApp.Selection.InsertBreak(ref missing);

            defineFonte(TipoFormatacao.SuperTitulo);
            oWordApp.Selection.TypeText("Plano de riscos");

            Microsoft.Office.Interop.Word.Table tableRisco;
            #region Monta risco

            if (global.risco.riscos != null && global.risco.riscos.Count > 0)
            {
                defineFonte(TipoFormatacao.Tabela);
                // The risk table always has five columns, one per field of each risk, plus a
                // header row.
                tableRisco = oWordApp.Selection.Tables.Add(oWordApp.Selection.Range, global.risco.riscos.Count + 1, 5, ref missing, ref missing);
                tableRisco.Borders.Enable = -1;

                tableRisco.Cell(1, 1).Range.InsertAfter("Descrição");
                tableRisco.Cell(1, 2).Range.InsertAfter("Causas");
                tableRisco.Cell(1, 3).Range.InsertAfter("Probabilidade de ocorrência");
                tableRisco.Cell(1, 4).Range.InsertAfter("Nível de impacto");
                tableRisco.Cell(1, 5).Range.InsertAfter("Resposta ao risco");

                oWordApp.Selection.GoToNext(WdGoToItem.wdGoToLine);

                for (int x = 0; x < global.risco.riscos.Count; x++)
                {
                    tableRisco.Cell(x + 2, 1).Range.InsertAfter(global.risco.riscos[x].descricao);
                    tableRisco.Cell(x + 2, 2).Range.InsertAfter(global.risco.riscos[x].causas);
                    // Probability and impact are inserted as stored text, with no conversion or
                    // validation here.
                    tableRisco.Cell(x + 2, 3).Range.InsertAfter(global.risco.riscos[x].probabilidadeOcorrencia);
                    tableRisco.Cell(x + 2, 4).Range.InsertAfter(global.risco.riscos[x].nivelImpacto);
                    tableRisco.Cell(x + 2, 5).Range.InsertAfter(global.risco.riscos[x].respostaRisco);

                    oWordApp.Selection.GoToNext(WdGoToItem.wdGoToLine);
                }

                tableRisco.AllowAutoFit = true;
                tableRisco.ApplyStyleFirstColumn = true;
                tableRisco.ApplyStyleHeadingRows = true;

                oWordApp.Selection.TypeParagraph();
            }

            #endregion

            // The risk comments follow the table, or the title when there are no risks.
            defineFonte(TipoFormatacao.Normal_12);
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeText(global.risco.comentarioRisco);
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.InsertBreak(ref missing);
        }
        #endregion

        #region Códigos retirados do ObjDG
        public string[,] getFluxoCaixaMeses(string cenario)
        {
            // Rebuilds the cash flow for the scenario, which fills fluxoCaixa, before it is
            // returned.
            montarFluxoCaixa(cenario, false);
            return fluxoCaixa;
        }

        public string[,] getFluxoCaixaAnos(string cenario)
        {
            // Here the same rebuild supplies the per-year array anos instead of the monthly one.
            montarFluxoCaixa(cenario, false);
            return anos;
        }

        public string[,] getAnaliseViablidadeRisco(string cenario)
        {
            // The viability analysis reads the cash flow, so the cash flow must be built first for
            // tableAVR to reflect this scenario.
            montarFluxoCaixa(cenario, false);
            montarDocumentoAnaliseViablidadeRiscoC1(false);
            return tableAVR;
        }

        //Atualiza premissa
        public double getTaxaAtratividade()
        {
            // Reads the attractiveness rate from the stored premise string on each call, so edits
            // to the premise are picked up.
            return UTL.Formulas.TOdouble(global.parametros.strPremissasTaxaAtratividade);
        }

        //Parecer a respeito da Viablilidade Econômica do Projeto
        public double getPayBack(string cenario)
        {
            // paybackGlobal is set by the analysis step, which depends on the cash flow built just
            // before it.
            montarFluxoCaixa(cenario, false);
            montarDocumentoAnaliseViablidadeRiscoC1(false);
            return paybackGlobal;
        }

        #endregion
    }

}

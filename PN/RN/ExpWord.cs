/*
 * Builds Word documents through Office interop from the data the main form returns from
 * loadForWord, typing all content at the shared oWordApp.Selection, so whichever document was
 * activated last receives the text. criarDoc saves the document filled by montarDocumento, then
 * builds a second landscape document; criarDocB builds only that second kind. The second kind
 * holds the cash flows for the P, E and O scenarios, the viability and risk analysis, and in
 * criarDoc the implementation plan. The analysis runs montarFluxoCaixa for a scenario right before
 * montarDocumentoAnaliseViablidadeRiscoC1, which reads the AVR and globalCenario fields, stores
 * that scenario's indicator averages at indiceCenario, and montarDocumentoAnaliseViablidadeRiscoC2
 * combines all three.
 */
using System;
using System.IO;
using Microsoft.Office.Interop.Word;
using System.Windows.Forms;
using System.Reflection;
using System.Resources;
using PN;
using PN.RN;
using UTL;

using System.Xml.Xsl;
using System.Xml.XPath;
using System.ServiceModel;

namespace PN.RN
{
    public partial class ExpWord
    {
        /// <summary>
        /// Cash flow per planning year for the current scenario; C1 reads indices 0 to qtdAnos - 1,
        /// so this five-slot array limits the horizon to five years.
        /// </summary>
        private double[] AVRFluxoPeriodo = new double[5];
        private double[] AVRCustoFixo = new double[5];
        private double AVRSomaPreco = 0;
        private double AVRCustoVariavelUnitario = 0;
        private double AVRTributoFaturamentoUnitario = 0;
        private double AVRDespesaVendaUnitario = 0;
        private double AVRCustoVariavelCreditoUnitario = 0;
        private principal principal;
        private double[] totalProdutosAno1Avista;
        private double[] totalProdutosAno1Aprazo;
        private double[] totalGapAnoProduto;
        private double[] totalReceitasProdutosAno1Avista;
        private double[] totalReceitasProdutosAno1Aprazo;
        private double[] totalReceitasGapAnoProduto;
        private double[] totalProdutosTributosFaturamentoMes1_11;
        private double[] totalProdutosTributosFaturamentoMes12;
        private double[] totalCreditoTributosProduto;
        private double[] totalProdutosCRE_Q_Mes1_11;
        private double[] totalProdutosPV_Q_TRI1_Mes12;
        private double[] totalProdutosPV_Q_Deducao_TRI2_Mes12;
        private double[] totalProdutosCRE_Q_Mes12;
        private double[] totalProdutoProvIRPJ_CSLLRecVendas;
        private double[] totalProdutoProvIRPJ_CSLLRecVendasMes12;
        private double[] totalProdutosDespesasVendaMes1_11;
        private double[] totalProdutosDespesasVendaMes12;
        /// <summary>
        /// Indicator averages per scenario, indexed by indiceCenario (0 provável, 1 pessimista, 2
        /// otimista); C1 fills one slot per run and C2 reads all three.
        /// </summary>
        private double[] AVR2MediaVPL = new double[3];
        private double[] AVR2MediaTIR = new double[3];
        private double[] AVR2MediaTR = new double[3];
        private double[] AVR2MediaPayBack = new double[3];
        private double[] AVR2MediaBreakEven = new double[3];
        /// <summary>
        /// Selects the AVR2 slot that C1 writes; criarDocAnaliseViablidadeRisco sets it to 1 and 2
        /// before the pessimistic and optimistic runs and leaves the provável run on the value
        /// already held.
        /// </summary>
        private int indiceCenario = 0;
        /// <summary>
        /// Scenario factors kept as strings; they are multiplied by 100 for the parameter lines and
        /// converted to double for the break-even calculation.
        /// </summary>
        private string globalCenarioPrecoVenda;
        private string globalCenarioVendas;
        private string globalCenarioInadimplencia;
        private string globalCenarioCustoFixo;
        private string globalCenarioCustoVariavel;
        private string[,] fluxoCaixa;
        private string[,] anos;
        /// <summary>
        /// Text of the C1 indicator table, used 1-based to match Word's Cell(row, column); row 0
        /// and column 0 stay empty.
        /// </summary>
        private string[,] tableAVR;
        /// <summary>
        /// Payback of the last C1 run, or 0 when no year paid back.
        /// </summary>
        private double paybackGlobal;
        private double globalInvestimentoInical;
        private double AVRInvestimentoFixo;

        /// <summary>
        /// A single Word instance created with this object; every document made here goes through
        /// it and it is made visible while content is written.
        /// </summary>
        Microsoft.Office.Interop.Word.ApplicationClass oWordApp = new Microsoft.Office.Interop.Word.ApplicationClass();

        private Type Formatacao = typeof(TipoFormatacao);
        XGlobal global = new XGlobal();

        /// <summary>
        /// Passed to UTL.BreakEven as its product or service count.
        /// </summary>
        private int numProdutosServicos = 0;

        /// <summary>
        /// Takes the export data from the form once; later calls work on this copy held in global.
        /// </summary>
        public ExpWord(principal TelaPrincipal)
        {
            global = TelaPrincipal.loadForWord();
            principal = TelaPrincipal;
        }

        /// <summary>
        /// Produces two files: the document filled by montarDocumento, saved at caminhoDoc as
        /// given, and a landscape document saved beside it with "B.doc" in place of the extension.
        /// </summary>
        public void criarDoc(string caminhoDoc)
        {
            // Missing.Value fills optional COM parameters; every argument is an object local
            // because the interop methods take them by ref.
            object missing = System.Reflection.Missing.Value;
            object visible = false;
            object opencon = 0;
            object start = true;
            object filename = caminhoDoc;
            // The positional arguments of Documents.Add are Template, NewTemplate, DocumentType
            // and Visible, so the local named visible (false) goes to NewTemplate, opencon 0 asks
            // for a blank document and start (true) sets Visible.
            Microsoft.Office.Interop.Word.Document oDoc = oWordApp.Documents.Add(ref missing, ref visible, ref opencon, ref start);

            // Activation makes Selection point into this document, which is where montarDocumento
            // and every later TypeText land.
            oDoc.Activate();
            montarDocumento();

            oDoc.SaveAs(ref filename, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);

            // The first document stays open; oDoc now refers to a new one that receives the rest
            // of the output.
            oDoc = oWordApp.Documents.Add(ref missing, ref visible, ref opencon, ref start);	
			oDoc.Activate();

            oWordApp.Selection.PageSetup.Orientation = Microsoft.Office.Interop.Word.WdOrientation.wdOrientLandscape;
            oWordApp.Visible = true;

            // Scenario cash flows and the analysis are written only when a product or service
            // string is configured; the implementation plan below is written either way.
            if (global.configuracao.strProdutosServiços != null)
            {
                montarFluxoCaixa("P", true);
                // Selection.InsertBreak with its type omitted inserts a page break, so each
                // scenario's cash flow starts a new page.
                oWordApp.Selection.InsertBreak(ref missing);
                montarFluxoCaixa("E", true);
                oWordApp.Selection.InsertBreak(ref missing);
                montarFluxoCaixa("O", true);
                comentarioFluxoCaixa();
                criarDocAnaliseViablidadeRisco(ref missing);
                indicadoresViabilidadeRisco();
            }

            planoImplementacao(ref missing);

            // salvando outro doc
            filename = Path.ChangeExtension(caminhoDoc, null) + "B.doc";
            oDoc.SaveAs(ref filename, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
        }

        /// <summary>
        /// Writes only the scenario part, based on normal.dot, with no montarDocumento content and
        /// no implementation plan, and saves it with the extension replaced by ".doc".
        /// </summary>
        public void criarDocB(string caminhoDoc)
        {
            object missing = System.Reflection.Missing.Value;
            object templateName = "normal.dot";
            object visible = false;
            object opencon = 0;
            object start = true;
            object filename = caminhoDoc;
            Microsoft.Office.Interop.Word.Document oDoc = oWordApp.Documents.Add(ref templateName, ref visible, ref opencon, ref start);

            oDoc.Activate();

            oWordApp.Selection.PageSetup.Orientation = Microsoft.Office.Interop.Word.WdOrientation.wdOrientLandscape;
            oWordApp.Visible = true;

            if (global.configuracao.strProdutosServiços != null)
            {
                montarFluxoCaixa("P", true);
                oWordApp.Selection.InsertBreak(ref missing);
                montarFluxoCaixa("E", true);
                oWordApp.Selection.InsertBreak(ref missing);
                montarFluxoCaixa("O", true);
                // Two empty paragraphs and the table font come before the cash-flow comment here,
                // which criarDoc does not add.
                oWordApp.Selection.TypeParagraph();
                oWordApp.Selection.TypeParagraph();
                defineFonte(TipoFormatacao.Tabela);
                comentarioFluxoCaixa();
                criarDocAnaliseViablidadeRisco(ref missing);
                indicadoresViabilidadeRisco();
            }

            // salvando outro doc
            filename = Path.ChangeExtension(caminhoDoc, null) + ".doc";
            oDoc.SaveAs(ref filename, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
        }

        /// <summary>
        /// Writes the scenario analysis in a fixed order: provável, pessimista and otimista, each
        /// rebuilt with montarFluxoCaixa and followed by its indicator table, then the combined
        /// analysis. C2 must come last because it reads the averages each C1 run stored.
        /// </summary>
        public void criarDocAnaliseViablidadeRisco(ref object missing)
        {
            oWordApp.Selection.InsertBreak(ref missing);
            defineFonte(TipoFormatacao.TituloAzul);
            oWordApp.Selection.TypeText("Análise de viabilidade e risco");

            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();
            defineFonte(TipoFormatacao.Normal_14_Negrito);
            oWordApp.Selection.TypeText("Análise de cenários I - Cenário Provável");

            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();
            // Rebuilding scenario P here keeps the fields C1 reads on the provável values, after
            // the cash-flow section left them at O.
            montarFluxoCaixa("P", false);
            montarDocumentoAnaliseViablidadeRiscoC1(true);

            oWordApp.Selection.InsertBreak(ref missing);
            defineFonte(TipoFormatacao.Normal_14_Negrito);
            oWordApp.Selection.TypeText("Análise de cenários I - Cenário Pessimista");

            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();
            // Set before the pessimistic run so C1 stores its averages in slot 1.
            indiceCenario = 1;
            montarFluxoCaixa("E", false);

            montarDocumentoAnaliseViablidadeRiscoC1(true);

            // The parameter block prints whatever the globalCenario fields hold after this
            // scenario's montarFluxoCaixa call; the provável scenario gets no such block.
            defineFonte(TipoFormatacao.Tabela);
            oWordApp.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphJustify;
            oWordApp.Selection.TypeText("Parâmetros do cenário:");
            oWordApp.Selection.TypeParagraph();

            // Each factor goes through Formulas.multiplicar with "100" and is shown as a
            // percentage of the provável scenario.
            oWordApp.Selection.TypeText("   - Volume de vendas: " + Formulas.multiplicar(globalCenarioVendas, "100") + "% do cenário provável");
            oWordApp.Selection.TypeParagraph();

            oWordApp.Selection.TypeText("   - Preço: " + Formulas.multiplicar(globalCenarioPrecoVenda, "100") + "% do cenário provável");
            oWordApp.Selection.TypeParagraph();

            oWordApp.Selection.TypeText("   - Custo variável: " + Formulas.multiplicar(globalCenarioCustoVariavel, "100") + "% do cenário provável");
            oWordApp.Selection.TypeParagraph();

            oWordApp.Selection.TypeText("   - Custo fixo: " + Formulas.multiplicar(globalCenarioCustoFixo, "100") + "% do cenário provável");
            oWordApp.Selection.TypeParagraph();

            oWordApp.Selection.TypeText("   - Inadimplência: " + Formulas.multiplicar(globalCenarioInadimplencia, "100") + "% do cenário provável");
            oWordApp.Selection.TypeParagraph();

            oWordApp.Selection.InsertBreak(ref missing);
            defineFonte(TipoFormatacao.Normal_14_Negrito);
            oWordApp.Selection.TypeText("Análise de cenários I - Cenário Otimista");

            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();
            // Slot 2 receives the optimistic averages.
            indiceCenario = 2;
            montarFluxoCaixa("O", false);

            montarDocumentoAnaliseViablidadeRiscoC1(true);

            defineFonte(TipoFormatacao.Tabela);
            oWordApp.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphJustify;
            oWordApp.Selection.TypeText("Parâmetros do cenário:");
            oWordApp.Selection.TypeParagraph();

            oWordApp.Selection.TypeText("   - Volume de vendas: " + Formulas.multiplicar(globalCenarioVendas, "100") + "% do cenário provável");
            oWordApp.Selection.TypeParagraph();

            oWordApp.Selection.TypeText("   - Preço: " + Formulas.multiplicar(globalCenarioPrecoVenda, "100") + "% do cenário provável");
            oWordApp.Selection.TypeParagraph();

            oWordApp.Selection.TypeText("   - Custo variável: " + Formulas.multiplicar(globalCenarioCustoVariavel, "100") + "% do cenário provável");
            oWordApp.Selection.TypeParagraph();

            oWordApp.Selection.TypeText("   - Custo fixo: " + Formulas.multiplicar(globalCenarioCustoFixo, "100") + "% do cenário provável");
            oWordApp.Selection.TypeParagraph();

            oWordApp.Selection.TypeText("   - Inadimplência: " + Formulas.multiplicar(globalCenarioInadimplencia, "100") + "% do cenário provável");
            oWordApp.Selection.TypeParagraph();

            oWordApp.Selection.InsertBreak(ref missing);

            // By this point all three AVR2 slots have been filled by the three C1 runs above.
            montarDocumentoAnaliseViablidadeRiscoC2();
        }

        /// <summary>
        /// Combines the three scenarios into one table: for each indicator, a probability-weighted
        /// mean and standard deviation over slots 0, 1 and 2, and the coefficient of variation as
        /// deviation divided by mean times 100. For example, a deviation of 50 and a mean of 200
        /// give 25%.
        /// </summary>
        private void montarDocumentoAnaliseViablidadeRiscoC2()
        {
            object missing = System.Reflection.Missing.Value;
            // The probabilities are parsed from the same strings the legend prints with a "%"
            // sign, so they are entered as percentages.
            double probProv = Formulas.TOdouble(global.parametros.strPremissasProbabilidadeProvavel);
            double probPes = Formulas.TOdouble(global.parametros.strPremissasProbabilidadePessimista);
            double probOti = Formulas.TOdouble(global.parametros.strPremissasProbabilidadeOtimista);
            double media = 0;
            double desvioPadrao = 0;

            defineFonte(TipoFormatacao.Normal_14_Negrito);
            oWordApp.Selection.TypeText("Análise de cenários II");

            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            // Sized 5 by 7 so rows 1 to 4 and columns 1 to 6 match Word's 1-based cell indices;
            // row 0 and column 0 stay empty.
            string[,] tabelaC2Indicador = new string[5, 7];
            tabelaC2Indicador[1, 1] = "Indicadores (*)";
            tabelaC2Indicador[1, 2] = "VPL";
            tabelaC2Indicador[1, 3] = "TIR";
            tabelaC2Indicador[1, 4] = "TR";
            tabelaC2Indicador[1, 5] = "Payback";
            tabelaC2Indicador[1, 6] = "Break even";

            tabelaC2Indicador[2, 1] = "Média";
            tabelaC2Indicador[3, 1] = "Desvio padrão";
            tabelaC2Indicador[4, 1] = "Coeficiente de variação";

            // VPL
            media = Formulas.calcularMediaAC2(AVR2MediaVPL[0], AVR2MediaVPL[1], AVR2MediaVPL[2], probProv, probPes, probOti);
            tabelaC2Indicador[2, 2] = Formulas.formatarNumero(media);
            desvioPadrao = Formulas.calcularDesvioPadrao(media, AVR2MediaVPL[0], AVR2MediaVPL[1], AVR2MediaVPL[2], probProv, probPes, probOti);
            tabelaC2Indicador[3, 2] = Formulas.formatarNumero(desvioPadrao);
            // A mean of zero makes this double division give infinity or NaN rather than throw.
            tabelaC2Indicador[4, 2] = Formulas.formatarNumero((desvioPadrao / media) * 100) + "%";

            // TIR
            media = Formulas.calcularMediaAC2(AVR2MediaTIR[0], AVR2MediaTIR[1], AVR2MediaTIR[2], probProv, probPes, probOti);
            tabelaC2Indicador[2, 3] = Formulas.formatarNumero(media) + "%";
            desvioPadrao = Formulas.calcularDesvioPadrao(media, AVR2MediaTIR[0], AVR2MediaTIR[1], AVR2MediaTIR[2], probProv, probPes, probOti);
            tabelaC2Indicador[3, 3] = Formulas.formatarNumero(desvioPadrao) + "%";
            tabelaC2Indicador[4, 3] = Formulas.formatarNumero((desvioPadrao / media) * 100) + "%";

            // TR
            media = Formulas.calcularMediaAC2(AVR2MediaTR[0], AVR2MediaTR[1], AVR2MediaTR[2], probProv, probPes, probOti);
            tabelaC2Indicador[2, 4] = Formulas.formatarNumero(media) + "%";
            desvioPadrao = Formulas.calcularDesvioPadrao(media, AVR2MediaTR[0], AVR2MediaTR[1], AVR2MediaTR[2], probProv, probPes, probOti);
            tabelaC2Indicador[3, 4] = Formulas.formatarNumero(desvioPadrao) + "%";
            tabelaC2Indicador[4, 4] = Formulas.formatarNumero((desvioPadrao / media) * 100) + "%";

            // PayBack
            media = Formulas.calcularMediaAC2(AVR2MediaPayBack[0], AVR2MediaPayBack[1], AVR2MediaPayBack[2], probProv, probPes, probOti);
            // Payback rows get the "mes(es)" suffix with no space before it.
            tabelaC2Indicador[2, 5] = Formulas.formatarNumero(media) + "mes(es)";
            desvioPadrao = Formulas.calcularDesvioPadrao(media, AVR2MediaPayBack[0], AVR2MediaPayBack[1], AVR2MediaPayBack[2], probProv, probPes, probOti);
            tabelaC2Indicador[3, 5] = Formulas.formatarNumero(desvioPadrao) + "mes(es)";
            tabelaC2Indicador[4, 5] = Formulas.formatarNumero((desvioPadrao / media) * 100) + "%";

            // Break Even
            media = Formulas.calcularMediaAC2(AVR2MediaBreakEven[0], AVR2MediaBreakEven[1], AVR2MediaBreakEven[2], probProv, probPes, probOti);
            tabelaC2Indicador[2, 6] = Formulas.formatarNumero(media);
            desvioPadrao = Formulas.calcularDesvioPadrao(media, AVR2MediaBreakEven[0], AVR2MediaBreakEven[1], AVR2MediaBreakEven[2], probProv, probPes, probOti);
            tabelaC2Indicador[3, 6] = Formulas.formatarNumero(desvioPadrao);
            tabelaC2Indicador[4, 6] = Formulas.formatarNumero((desvioPadrao / media) * 100) + "%";

            defineFonte(TipoFormatacao.Tabela);
            Microsoft.Office.Interop.Word.Table tabela = oWordApp.Selection.Tables.Add(oWordApp.Selection.Range, 4, 6, ref missing, ref missing);
            // -1 is the COM value for true, turning on all borders.
            tabela.Borders.Enable = -1;
            for (int l = 1; l <= 4; l++)
            {
                for (int c = 1; c <= 6; c++)
                {
                    tabela.Cell(l, c).Range.InsertAfter(tabelaC2Indicador[l, c]);
                }
            }

            // Moves the selection down past the four table rows so the legend is typed after the
            // table and not inside it.
            for (int c = 0; c < 5; c++)
            {
                oWordApp.Selection.GoToNext(WdGoToItem.wdGoToLine);
            }

            tabela.AllowAutoFit = true;
            tabela.ApplyStyleFirstColumn = true;
            tabela.ApplyStyleHeadingRows = true;

            defineFonte(TipoFormatacao.Tabela);
            oWordApp.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphJustify;
            oWordApp.Selection.TypeText("Legenda:");
            oWordApp.Selection.TypeParagraph();

            oWordApp.Selection.TypeText("(*) Considerando as seguintes probabilidades de ocorrência dos cenários:");
            oWordApp.Selection.TypeParagraph();

            // The legend prints the raw parameter strings, not the parsed doubles used above.
            oWordApp.Selection.TypeText("   - Provável: " + global.parametros.strPremissasProbabilidadeProvavel + "%");
            oWordApp.Selection.TypeParagraph();

            oWordApp.Selection.TypeText("   - Pessimista: " + global.parametros.strPremissasProbabilidadePessimista + "%");
            oWordApp.Selection.TypeParagraph();

            oWordApp.Selection.TypeText("   - Otimista: " + global.parametros.strPremissasProbabilidadeOtimista + "%");
            oWordApp.Selection.TypeParagraph();
        }

        /// <summary>
        /// Computes, for the current scenario, per-year VPL, TIR and TR, the payback and the break
        /// even, stores their averages in the AVR2 arrays at indiceCenario, and writes a six-row
        /// table when gerarDoc is true. Every caller shown passes true.
        /// </summary>
        private void montarDocumentoAnaliseViablidadeRiscoC1(bool gerarDoc)
        {
            object missing = System.Reflection.Missing.Value;

            // The table has qtdAnos + 2 columns: unused column 0, labels in column 1 and one
            // column per year from column 2.
            int qtdAnos = System.Convert.ToInt16(global.configuracao.strPlanejamento);
            double taxaAtratividade = Formulas.TOdouble(global.parametros.strPremissasTaxaAtratividade);
            // Holds each year's VPL result; its last slot is never written. This local hides the
            // string[,] field of the same name.
            double[] fluxoCaixa = new double[qtdAnos + 1];
            tableAVR = new string[8, 2 + qtdAnos];

            tableAVR[1, 1] = "Indicadores";

            for (int iAno = 1; iAno <= qtdAnos; iAno++)
            {
                tableAVR[1, iAno + 1] = "Ano " + iAno;
            }
            tableAVR[2, 1] = "VPL(*)";
            tableAVR[3, 1] = "TIR";
            tableAVR[4, 1] = "TR";
            tableAVR[5, 1] = "PayBack(*)";
            tableAVR[6, 1] = "Break even(**)";

            //CALCULA VPL
            double VP = AVRInvestimentoFixo;
            double somatorioValor = 0;
            for (int iAno = 2; iAno <= qtdAnos + 1; iAno++)
            {
                fluxoCaixa[iAno - 2] = Formulas.calcularVPL(taxaAtratividade, this.AVRFluxoPeriodo[iAno - 2], iAno - 1, VP);
                tableAVR[2, iAno] = Formulas.formatarNumero(fluxoCaixa[iAno - 2]);
                VP = fluxoCaixa[iAno - 2];
                somatorioValor += fluxoCaixa[iAno - 2];
            }
            // The mean is the plain average of the yearly results, not weighted by year.
            AVR2MediaVPL[this.indiceCenario] = somatorioValor / qtdAnos;
            

            // CALCULA TIR
            double[] fluxoCaixaTIR = new double[qtdAnos + 1];
            fluxoCaixaTIR[0] = AVRInvestimentoFixo;
            double TIR = 0;
            double totalTIR = 0;
            for (int iAno = 2; iAno <= qtdAnos + 1; iAno++)
            {
                fluxoCaixaTIR[iAno - 1] = AVRFluxoPeriodo[iAno - 2];
                TIR = Formulas.calcularTIR(fluxoCaixaTIR);
                tableAVR[3, iAno] = Formulas.formatarNumero(TIR) + "%";
                // Only positive rates are added, but the total is still divided by qtdAnos, so a
                // year without a positive TIR counts as 0 in the average.
                if (TIR > 0) totalTIR += TIR;
            }
            AVR2MediaTIR[this.indiceCenario] = totalTIR / qtdAnos;
            

            // CALCULA TR
            double valorTR = 0;
            double totalTR = 0;
            for (int iAno = 2; iAno <= qtdAnos + 1; iAno++)
            {
                valorTR = Formulas.calcularTR(fluxoCaixa[iAno - 2], AVRInvestimentoFixo);
                tableAVR[4, iAno] = Formulas.formatarNumero(valorTR) + "%";
                totalTR += valorTR;
            }
            AVR2MediaTR[this.indiceCenario] = totalTR / qtdAnos;

            // CALCULA PAYBACK
            bool isCalcPayBack = false;
            double paybackPeriodo = 0;
            double fluxoInvestimento = globalInvestimentoInical;
            for (int iAno = 2; iAno <= qtdAnos + 1; iAno++)
            {
                if (fluxoCaixa[iAno - 2] > 0 && isCalcPayBack == false)
                {
                    paybackPeriodo = Formulas.calcularPayBack(fluxoInvestimento, fluxoCaixa[iAno - 2], iAno - 2);
                    // The payback is shown with the default double formatting, not formatarNumero.
                    tableAVR[5, iAno] = paybackPeriodo + " mes(es)";
                    paybackGlobal = paybackPeriodo;
                    isCalcPayBack = true;
                    this.AVR2MediaPayBack[this.indiceCenario] = paybackPeriodo;
                }
                fluxoInvestimento = fluxoCaixa[iAno - 2];
            }
            // With no positive year the message goes in the last year column, and AVR2MediaPayBack
            // keeps whatever this slot held before, initially 0.
            if (isCalcPayBack == false)
            {
                tableAVR[5, qtdAnos + 1] = "Não há retorno em " + qtdAnos + " ano(s)";
                paybackGlobal = 0;
            }

            // CALCULA BREAK EVEN
            double breakEven = 0;
            UTL.BreakEven bke = new UTL.BreakEven(numProdutosServicos);
            bke.fatorCustoFixo = Formulas.ConvertToDouble(globalCenarioCustoFixo);
            bke.fatorCustoVariavel = Formulas.ConvertToDouble(globalCenarioCustoVariavel);
            bke.fatorInadimplencia = Formulas.ConvertToDouble(globalCenarioInadimplencia);
            bke.fatorPrecoVendas = Formulas.ConvertToDouble(globalCenarioPrecoVenda);
            bke.fatorVolumeVendas = Formulas.ConvertToDouble(globalCenarioVendas);
            bke.inadimplencia = Formulas.ConvertToDouble(global.parametros.strPremissasInadimplenciaEstimada);
            bke.atualizarValores(global.financeiro);
            breakEven = bke.buscarValorBreakEven();
            this.AVR2MediaBreakEven[this.indiceCenario] = breakEven;
            tableAVR[6, 2] = breakEven.ToString();

            if (gerarDoc)
            {
                defineFonte(TipoFormatacao.Tabela);
                Microsoft.Office.Interop.Word.Table tabela = oWordApp.Selection.Tables.Add(oWordApp.Selection.Range, 6, qtdAnos + 1, ref missing, ref missing);
                tabela.Borders.Enable = -1;
                for (int l = 1; l <= 6; l++)
                {
                    for (int c = 1; c <= qtdAnos + 1; c++)
                    {
                        tabela.Cell(l, c).Range.InsertAfter(tableAVR[l, c]);
                    }
                }
                // Each Merge joins cell 2 with the cell now to its right, because a merged row has
                // one fewer cell. With five years, four merges make rows 5 and 6 span columns 2 to
                // 6 and keep the merged cells' text in that one cell; a single year gets no merge.
                if (qtdAnos >= 2)
                {
                    tabela.Cell(5, 2).Merge(tabela.Cell(5, 3));
                    tabela.Cell(6, 2).Merge(tabela.Cell(6, 3));
                }
                if (qtdAnos >= 3)
                {
                    tabela.Cell(5, 2).Merge(tabela.Cell(5, 3));
                    tabela.Cell(6, 2).Merge(tabela.Cell(6, 3));
                }
                if (qtdAnos >= 4)
                {
                    tabela.Cell(5, 2).Merge(tabela.Cell(5, 3));
                    tabela.Cell(6, 2).Merge(tabela.Cell(6, 3));
                }
                if (qtdAnos >= 5)
                {
                    tabela.Cell(5, 2).Merge(tabela.Cell(5, 3));
                    tabela.Cell(6, 2).Merge(tabela.Cell(6, 3));
                }
                // Seven line moves carry the selection past the six table rows before the legend
                // is typed.
                for (int c = 0; c < 7; c++)
                {
                    oWordApp.Selection.GoToNext(WdGoToItem.wdGoToLine);
                }
                tabela.AllowAutoFit = true;
                tabela.ApplyStyleFirstColumn = true;
                tabela.ApplyStyleHeadingRows = true;
                defineFonte(TipoFormatacao.Tabela);
                oWordApp.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphJustify;
                oWordApp.Selection.TypeText("Legenda:");
                oWordApp.Selection.TypeParagraph();
                // The rate is printed with plain ToString, so it appears as parsed, with no
                // formatarNumero formatting.
                oWordApp.Selection.TypeText("(*) Taxa de atratividade (a.a.): " + taxaAtratividade.ToString() + "%");
                oWordApp.Selection.TypeParagraph();
                // The second footnote text comes from the BreakEven object for the configured
                // product or service string.
                oWordApp.Selection.TypeText(bke.getNotaRodape(global.configuracao.strProdutosServiços));
                oWordApp.Selection.TypeParagraph();
            }
        }
    }
}

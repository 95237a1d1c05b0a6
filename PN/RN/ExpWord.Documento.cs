/*
 * Builds a complete business-plan document in a running Word instance by typing into the
 * application's current selection from top to bottom, so the order of calls is the order of the
 * text in the output. montarDocumento pulls its values from three places: the global configuration
 * and the per-area data objects (empresa, marketing, parametros, financeiro), the text boxes and
 * labels of principal, and helpers such as getQuantidadeProduto, getPreco and UTL.Formulas. Each
 * block picks a formatting preset with defineFonte, then either types text or builds a table
 * through Word interop. Images go through the Windows clipboard and are pasted at the cursor. The
 * shared field numProdutosServicos is set in the variable-cost part and read by every later
 * per-product table, and the last section is handed to planoRisco with the same missing-argument
 * object.
 */
using System;
using System.Windows.Forms;
using System.Reflection;

namespace PN.RN
{
    public partial class ExpWord
    {
        /// <summary>
        /// Writes the whole document in one pass and returns nothing. Every step relies on the
        /// selection being where the previous step left it, so a block cannot be moved without also
        /// moving the paragraphs and breaks that follow it. It expects oWordApp to already hold an
        /// open document with the cursor at the insertion point. An exception outside the three
        /// image try blocks stops the method and leaves the partly written document open in Word.
        /// Examples are a Convert call on text that is not a whole number, or a parallel array
        /// shorter than the one that drives its loop.
        /// </summary>
        public void montarDocumento()
        {
            // Reflection.Missing.Value marks an omitted optional argument in the COM calls below.
            // Passed by ref to InsertBreak, it leaves the break type at Word's default, which is a
            // page break. Passed to Tables.Add, it leaves the default-behaviour and autofit
            // arguments unset, so each table gets Word's defaults.
            Object ObjNovo = System.Reflection.Missing.Value;

            // Showing the Word window before any typing lets the user watch the document being
            // filled in. It has no effect on the content that is produced.
            oWordApp.Visible = true;

            defineFonte(TipoFormatacao.Normal_12_Centralizado);

            // The authors list is optional. When the array is null, the cover page starts directly
            // with the blank paragraphs below. Each entry becomes its own centred paragraph, so
            // three names give three lines in the preset chosen just above.
            if (global.configuracao.strElaboradores != null)
            {
                for (int i = 0; i < global.configuracao.strElaboradores.Length; i++)
                {
                    oWordApp.Selection.TypeText(global.configuracao.strElaboradores[i]);
                    oWordApp.Selection.TypeParagraph();
                }
            }

            // The cover page is laid out only with empty paragraphs, not with spacing settings.
            // Two of them here separate the authors from the company name.
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_12_Negrito_Centralizado);
            // The company name and slogan are typed in two different centred presets, each ended
            // by its own paragraph, so they always sit on separate lines.
            oWordApp.Selection.TypeText(global.configuracao.strNomeEmpresa);
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_14_Italico_Centralizado);
            oWordApp.Selection.TypeText(global.configuracao.strSloganEmpresa);
            oWordApp.Selection.TypeParagraph();

            try
            {
                // The logo is stored as raw image bytes. They are wrapped in a MemoryStream,
                // decoded into a Bitmap, put on the clipboard and pasted at the selection.
                // SetDataObject replaces whatever the user had copied before. The Windows Forms
                // clipboard also throws when the calling thread is not a single-threaded
                // apartment.
                System.IO.MemoryStream m = new System.IO.MemoryStream(global.configuracao.byteArquivoLogotipo);
                System.Drawing.Bitmap bmp = (System.Drawing.Bitmap)System.Drawing.Bitmap.FromStream(m);

                System.Windows.Forms.Clipboard.SetDataObject(bmp);
                oWordApp.Selection.Paste();
            }
            catch
            {
                // The bare catch turns any failure in the block into placeholder text. A null byte
                // array makes the MemoryStream constructor throw, and unreadable image data makes
                // FromStream throw. Clipboard or paste errors also end up here.
                defineFonte(TipoFormatacao.Normal_12_Centralizado);
                oWordApp.Selection.TypeText("Não possui logotipo.");
            }

            // Three empty paragraphs push the place-and-date line further down the cover page,
            // following the same blank-paragraph layout used above.
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_12_Centralizado);
            oWordApp.Selection.TypeText(global.configuracao.strLocalData);
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            // The additional-information text closes the cover page in the smaller justified
            // preset. It is followed by one paragraph and then a page break.
            defineFonte(TipoFormatacao.Normal_10_Justificado);
            oWordApp.Selection.TypeText(global.configuracao.strInformacoesAdcionais);
            oWordApp.Selection.TypeParagraph();

            // The default break argument gives a page break, so the contents list starts on a page
            // of its own.
            oWordApp.Selection.InsertBreak(ref ObjNovo);

            // The contents page is fixed typed text, not generated from the headings below.
            // Renaming, adding or reordering any of the five section regions means editing these
            // lines by hand to match.
            defineFonte(TipoFormatacao.Normal_14_Negrito);
            oWordApp.Selection.TypeText("Sumário");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_12);
            oWordApp.Selection.TypeText("1. Sumário Executivo");
            oWordApp.Selection.TypeParagraph();

            oWordApp.Selection.TypeText("2. Descrição da Empresa");
            oWordApp.Selection.TypeParagraph();

            oWordApp.Selection.TypeText("3. Plano de Marketing");
            oWordApp.Selection.TypeParagraph();

            oWordApp.Selection.TypeText("4. Plano Financeiro");
            oWordApp.Selection.TypeParagraph();

            oWordApp.Selection.TypeText("5. Plano de Implementação");
            oWordApp.Selection.TypeParagraph();

            oWordApp.Selection.InsertBreak(ref ObjNovo);

            #region "1. Sumário executivo"

            // Section 1 copies five free-text fields from principal's text boxes as they stand.
            // Each sits under a black subtitle and is followed by two empty paragraphs.
            defineFonte(TipoFormatacao.SuperTitulo);
            oWordApp.Selection.TypeText("Sumário executivo");
            oWordApp.Selection.TypeParagraph();

            // The empty paragraph typed right after switching to TituloPreto adds a blank line in
            // the subtitle style between the section title and its first subtitle. The same
            // pattern opens sections 2 and 3.
            defineFonte(TipoFormatacao.TituloPreto);
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeText("Dados do empreendimento");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_12);
            oWordApp.Selection.TypeText(principal.tbxSExecEmpreendimento.Text);
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.TituloPreto);
            oWordApp.Selection.TypeText("Dados dos empreendedores");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_12);
            oWordApp.Selection.TypeText(principal.tbxSExecEmpreendedores.Text);
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.TituloPreto);
            oWordApp.Selection.TypeText("Estrutura organizacional");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_12);
            oWordApp.Selection.TypeText(principal.tbxSExecEstrutOrganizacional.Text);
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.TituloPreto);
            oWordApp.Selection.TypeText("O produto/serviço e o mercado competidor");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_12);
            oWordApp.Selection.TypeText(principal.tbxSExecProdutoMConsumidor.Text);
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.TituloPreto);
            oWordApp.Selection.TypeText("Projeções financeiras e necessidade de financiamento");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_12);
            // The last field of section 1 is followed directly by a page break, with no trailing
            // paragraphs, so section 2 starts at the top of a new page.
            oWordApp.Selection.TypeText(principal.tbxSExecFinanceiro.Text);
            oWordApp.Selection.InsertBreak(ref ObjNovo);

            #endregion

            #region "2. Descrição da empresa"

            // Section 2 uses a deeper heading hierarchy: black subtitles for the two main parts,
            // and 14-point bold labels for the items under each.
            defineFonte(TipoFormatacao.SuperTitulo);
            oWordApp.Selection.TypeText("Descrição da empresa");
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.TituloPreto);
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeText("Estrutura legal da empresa");
            oWordApp.Selection.TypeParagraph();

            oWordApp.Selection.TypeParagraph();

            // The four legal-structure items are read from getter methods on principal, not from
            // text boxes. Each returned string is typed between a 14-point bold label and an empty
            // paragraph.
            defineFonte(TipoFormatacao.Normal_14_Negrito);
            oWordApp.Selection.TypeText("Setor de atividade");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_12);
            oWordApp.Selection.TypeText(principal.getSetorAtividade());
            oWordApp.Selection.TypeParagraph();

            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_14_Negrito);
            oWordApp.Selection.TypeText("Tamanho");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_12);
            oWordApp.Selection.TypeText(principal.getTamanhoEmpresa());
            oWordApp.Selection.TypeParagraph();

            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_14_Negrito);
            oWordApp.Selection.TypeText("Constituição jurídica");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_12);
            oWordApp.Selection.TypeText(principal.getConstituicaoJuridica());
            oWordApp.Selection.TypeParagraph();

            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_14_Negrito);
            oWordApp.Selection.TypeText("Regime de tributação");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_12);
            oWordApp.Selection.TypeText(principal.getRegimeTributacao());
            oWordApp.Selection.TypeParagraph();

            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_14_Negrito);
            oWordApp.Selection.TypeText("Capital social");
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_12);
            oWordApp.Selection.TypeParagraph();

            // The partners table is built only when the names array exists. The value and
            // percentage arrays are read with the same index, so they must be at least as long as
            // the names array. Row 1 holds the headers and partner i goes to row i + 2, so two
            // partners give a three-row table.
            if (global.empresa.strCapitalSocial_Nome != null)
            {
                defineFonte(TipoFormatacao.Tabela);
                // Tables.Add inserts the new table at the current selection range. Setting
                // Borders.Enable to -1, which is Word's value for true, turns every border on.
                Microsoft.Office.Interop.Word.Table tabela2_2 = oWordApp.Selection.Tables.Add(oWordApp.Selection.Range, global.empresa.strCapitalSocial_Nome.Length + 1, 3, ref ObjNovo, ref ObjNovo);
                tabela2_2.Borders.Enable = -1;

                tabela2_2.Cell(1, 1).Range.InsertAfter("Nome");
                tabela2_2.Cell(1, 2).Range.InsertAfter("Valor");
                tabela2_2.Cell(1, 3).Range.InsertAfter("%");
                // Cell text is written through Cell(...).Range.InsertAfter, which does not move
                // the selection. These GoToNext calls are the only thing that steps the selection
                // through the table, once per row written. Where they leave it decides where the
                // paragraph after the table lands. Every table in this method follows that
                // pattern.
                oWordApp.Selection.GoToNext(Microsoft.Office.Interop.Word.WdGoToItem.wdGoToCell);

                for (int i = 0; i < global.empresa.strCapitalSocial_Nome.Length; i++)
                {
                    tabela2_2.Cell(i + 2, 1).Range.InsertAfter(global.empresa.strCapitalSocial_Nome[i]);
                    // Only the value goes through UTL.Formulas.formatarNumero; the name and the
                    // percentage are typed as stored.
                    tabela2_2.Cell(i + 2, 2).Range.InsertAfter(UTL.Formulas.formatarNumero(global.empresa.strCapitalSocial_Valor[i]));
                    tabela2_2.Cell(i + 2, 3).Range.InsertAfter(global.empresa.strCapitalSocial_Percentual[i]);
                    oWordApp.Selection.GoToNext(Microsoft.Office.Interop.Word.WdGoToItem.wdGoToCell);
                }

                // AllowAutoFit lets Word size the columns to their content. The two ApplyStyle
                // flags mark the first column and the header row for the table style. Every table
                // in this method closes with the same three settings.
                tabela2_2.AllowAutoFit = true;
                tabela2_2.ApplyStyleFirstColumn = true;
                tabela2_2.ApplyStyleHeadingRows = true;

                oWordApp.Selection.TypeParagraph();

                defineFonte(TipoFormatacao.Normal_12);
                // The total is the label text on principal as it is currently shown. It is not
                // recomputed from the rows written above.
                oWordApp.Selection.TypeText("Total: " + principal.lblDETotalCapitalSocial.Text);
                oWordApp.Selection.TypeParagraph();
            }

            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_12);
            // The legal-structure draft text is typed whether or not the partners table was built,
            // so it always follows the capital heading.
            oWordApp.Selection.TypeText(principal.tbxCjRascunho.Text);
            oWordApp.Selection.TypeParagraph();

            // This second subtitle starts the organisational part of section 2. Its items use
            // 14-point bold labels, and the operational-plan items under them use 12-point bold
            // labels.
            defineFonte(TipoFormatacao.TituloPreto);
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeText("Estrutura organizacional");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_14_Negrito);
            oWordApp.Selection.TypeText("Localização e infra-estrutura");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_12);
            oWordApp.Selection.TypeText(principal.tbxDEEOLocalizacaoIEstrutura.Text);
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_14_Negrito);
            oWordApp.Selection.TypeText("Plano operacional");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_12_Negrito);
            oWordApp.Selection.TypeText("Organograma funcional");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            try
            {
                // The organisation-chart bytes take the same clipboard route as the logo. Any
                // failure types the "no file attached" sentence in the plain 12-point preset
                // instead of an image. The two empty paragraphs after the block run in either
                // case.
                System.IO.MemoryStream m = new System.IO.MemoryStream(global.empresa.strOrganogramaFuncional);
                System.Drawing.Bitmap bmp = (System.Drawing.Bitmap)System.Drawing.Bitmap.FromStream(m);

                System.Windows.Forms.Clipboard.SetDataObject(bmp);
                oWordApp.Selection.Paste();
            }
            catch
            {
                defineFonte(TipoFormatacao.Normal_12);
                oWordApp.Selection.TypeText("Não foi anexado arquivo.");
            }
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_12);
            // A draft text box is typed after each image, so the organisation chart and the layout
            // each get an explanatory paragraph below them.
            oWordApp.Selection.TypeText(principal.tbxDEEORascunho.Text);
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_12_Negrito);
            oWordApp.Selection.TypeText("Terceirizações");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_12);
            oWordApp.Selection.TypeText(principal.tbxDEEOTerceirizacoes.Text);
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_12_Negrito);
            oWordApp.Selection.TypeText("Parcerias estratégicas");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_12);
            oWordApp.Selection.TypeText(principal.tbxDEEOParcEstrategicas.Text);
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_12_Negrito);
            oWordApp.Selection.TypeText("Layout");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            try
            {
                // The layout image follows the same decode, copy and paste sequence, and the same
                // fallback sentence on any exception.
                System.IO.MemoryStream m = new System.IO.MemoryStream(global.empresa.strArquivoLayout);
                System.Drawing.Bitmap bmp = (System.Drawing.Bitmap)System.Drawing.Bitmap.FromStream(m);

                System.Windows.Forms.Clipboard.SetDataObject(bmp);
                oWordApp.Selection.Paste();
            }
            catch
            {
                defineFonte(TipoFormatacao.Normal_12);
                oWordApp.Selection.TypeText("Não foi anexado arquivo.");
            }
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_12);
            oWordApp.Selection.TypeText(principal.tbxDEEORascunho2.Text);
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_14_Negrito);
            oWordApp.Selection.TypeText("Capacidade produtiva e/ou comercial");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_12);
            // The capacity text is the last item of section 2 and is followed by two empty
            // paragraphs and a page break.
            oWordApp.Selection.TypeText(principal.tbxDEEOCapacidadeProdutiva.Text);
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            oWordApp.Selection.InsertBreak(ref ObjNovo);

            #endregion

            #region "3. Plano de Marketing"

            // Section 3 mixes free text from principal's text boxes, free text stored on the
            // marketing data object, and up to six tables built from arrays on that object.
            defineFonte(TipoFormatacao.SuperTitulo);
            oWordApp.Selection.TypeText("Plano de marketing");
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.TituloPreto);
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeText("Análise de Mercado");
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_12);
            oWordApp.Selection.TypeParagraph();
            // In this first block the empty paragraph is typed before the text box content, so the
            // market analysis sits one blank line below its subtitle.
            oWordApp.Selection.TypeText(principal.tbxPMAnaliseMercado.Text);
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.TituloPreto);
            oWordApp.Selection.TypeText("Estudo dos produtos/serviços");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_12);
            oWordApp.Selection.TypeText(principal.tbxPMEstudoProdServ.Text);
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.TituloPreto);
            oWordApp.Selection.TypeText("Exame da clientela-alvo");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_12);
            oWordApp.Selection.TypeText(principal.tbxPMExamClientAlvo.Text);
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.TituloPreto);
            oWordApp.Selection.TypeText("Análise da concorrência");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_14_Negrito);
            oWordApp.Selection.TypeText("Matriz de desempenho competitivo");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            // The performance matrix is built only when its array exists. Each entry gives one
            // row, and the competitor list gives the columns: column 1 is the indicator, column 2
            // the company, and columns 3 onward one per competitor. With four indicators and two
            // competitors the table is 5 rows by 4 columns.
            if (global.marketing.strDesempenhoCompetitivo != null)
            {
                defineFonte(TipoFormatacao.Tabela);
                Microsoft.Office.Interop.Word.Table tabela2 = oWordApp.Selection.Tables.Add(oWordApp.Selection.Range, global.marketing.strDesempenhoCompetitivo.Length + 1, global.marketing.strAnalisePrincCompConcorrentes.Length + 2, ref ObjNovo, ref ObjNovo);
                tabela2.Borders.Enable = -1;

                tabela2.Cell(1, 1).Range.InsertAfter("Indicadores");
                tabela2.Cell(1, 2).Range.InsertAfter("Empresa");

                // Competitor names fill the header row starting at column 3, hence i + 3.
                for (int i = 0; i < global.marketing.strAnalisePrincCompConcorrentes.Length; i++)
                {
                    tabela2.Cell(1, i + 3).Range.InsertAfter(global.marketing.strAnalisePrincCompConcorrentes[i]);
                }
                oWordApp.Selection.GoToNext(Microsoft.Office.Interop.Word.WdGoToItem.wdGoToCell);

                // Each entry is a comma-separated line whose fields fill columns 1, 2, 3 and so on
                // of row i + 2. An entry such as "Custo,4,3,5" fills a four-column row. The line
                // is split again for each cell, so a field that itself contains a comma moves the
                // rest of that row one column to the right.
                for (int i = 0; i < global.marketing.strDesempenhoCompetitivo.Length; i++)
                {
                    for (int j = 0; j < global.marketing.strDesempenhoCompetitivo[i].Split(',').Length; j++)
                    {
                        tabela2.Cell(i + 2, j + 1).Range.InsertAfter(global.marketing.strDesempenhoCompetitivo[i].Split(',')[j].ToString());
                    }
                }

                // The selection is moved once per data row only after the whole table is filled.
                // This gives the same count as the tables that step inside their row loop.
                for (int i = 0; i < global.marketing.strDesempenhoCompetitivo.Length; i++)
                {
                    oWordApp.Selection.GoToNext(Microsoft.Office.Interop.Word.WdGoToItem.wdGoToCell);
                }

                tabela2.AllowAutoFit = true;
                tabela2.ApplyStyleFirstColumn = true;
                tabela2.ApplyStyleHeadingRows = true;

                oWordApp.Selection.TypeParagraph();
                oWordApp.Selection.TypeParagraph();
            }

            defineFonte(TipoFormatacao.Normal_14_Negrito);
            oWordApp.Selection.TypeText("Análise dos principais competidores");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            // The competitor analysis table has the indicator count + 2 rows (header, one per
            // indicator, and a Total row). It has the competitor count + 2 columns, laid out like
            // the matrix above.
            if (global.marketing.strAnalisePrincCompIndicadores != null)
            {
                defineFonte(TipoFormatacao.Tabela);
                Microsoft.Office.Interop.Word.Table tabela3 = oWordApp.Selection.Tables.Add(oWordApp.Selection.Range,
                    global.marketing.strAnalisePrincCompIndicadores.Length + 2,
                    global.marketing.strAnalisePrincCompConcorrentes.Length + 2,
                    ref ObjNovo, ref ObjNovo);
                tabela3.Borders.Enable = -1;

                tabela3.Cell(1, 1).Range.InsertAfter("Indicadores");
                tabela3.Cell(1, 2).Range.InsertAfter("Empresa");
                // The Total label is placed in the last row before any data is written. With three
                // indicators, that is row 5.
                tabela3.Cell(global.marketing.strAnalisePrincCompIndicadores.Length + 2, 1).Range.InsertAfter("Total");

                for (int i = 0; i < global.marketing.strAnalisePrincCompConcorrentes.Length; i++)
                {
                    tabela3.Cell(1, i + 3).Range.InsertAfter(global.marketing.strAnalisePrincCompConcorrentes[i]);
                }
                oWordApp.Selection.GoToNext(Microsoft.Office.Interop.Word.WdGoToItem.wdGoToCell);

                // The array holds one running sum per column and is sized from the field count of
                // the first indicator line. Position 0 belongs to the indicator name and is never
                // added to, so every line needs the same number of fields as the first one.
                int[] total = new int[global.marketing.strAnalisePrincCompIndicadores[0].Split(',').Length];

                for (int i = 0; i < global.marketing.strAnalisePrincCompIndicadores.Length; i++)
                {
                    for (int j = 0; j < global.marketing.strAnalisePrincCompIndicadores[i].Split(',').Length; j++)
                    {
                        tabela3.Cell(i + 2, j + 1).Range.InsertAfter(global.marketing.strAnalisePrincCompIndicadores[i].Split(',')[j].ToString());
                        // Every field after the name is parsed with Convert.ToInt16 and added to
                        // its column, so scores must be whole numbers in the Int16 range. Any
                        // other text makes the conversion throw. Lines "A,3,2,4" and "B,2,4,1"
                        // give total = {0, 5, 6, 5}.
                        if (j != 0)
                            total[j] += Convert.ToInt16(global.marketing.strAnalisePrincCompIndicadores[i].Split(',')[j]);
                    }
                }

                // Totals start at position 1 and go into column i + 1. The example above puts 5, 6
                // and 5 into columns 2 to 4 of the Total row, under the company and each
                // competitor.
                for (int i = 1; i < total.Length; i++)
                {
                    tabela3.Cell(global.marketing.strAnalisePrincCompIndicadores.Length + 2, i + 1).Range.InsertAfter(total[i].ToString());
                }

                // This loop makes one selection step per indicator row plus one for the Total row,
                // which is the count this table needs.
                for (int i = 0; i < global.marketing.strAnalisePrincCompIndicadores.Length + 1; i++)
                {
                    oWordApp.Selection.GoToNext(Microsoft.Office.Interop.Word.WdGoToItem.wdGoToCell);
                }

                tabela3.AllowAutoFit = true;
                tabela3.ApplyStyleFirstColumn = true;
                tabela3.ApplyStyleHeadingRows = true;

                oWordApp.Selection.TypeParagraph();

                defineFonte(TipoFormatacao.Normal_10_Justificado);
                // The note states the score scale for the sums above. With n competitors, each
                // score lies between 1 and n+1.
                oWordApp.Selection.TypeText("Escala: 1 a n+1. Sendo 1 (pior desempenho comparativo) e n+1 (melhor desempenho comparativo)");
                oWordApp.Selection.TypeParagraph();
                oWordApp.Selection.TypeParagraph();
            }

            defineFonte(TipoFormatacao.Normal_12);
            // The free-text competition analysis is read from the marketing object, not from a
            // text box. It is typed even when neither table above was built.
            oWordApp.Selection.TypeText(global.marketing.strAnaliseConcorrencia);
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();



            defineFonte(TipoFormatacao.TituloPreto);
            oWordApp.Selection.TypeText("Estratégia empresarial");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_14_Negrito);
            oWordApp.Selection.TypeText("Matriz swot");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_12);
            oWordApp.Selection.TypeText("Ambiente externo");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            // Each SWOT table has one row for each line of the longer of its two text boxes, plus
            // a header row. With three opportunity lines and one threat line, linhas_Add is 3 and
            // the table has 4 rows: row 2 gets both cells, and rows 3 and 4 only the left cell. An
            // empty text box has no lines, so two empty boxes give a header-only table.
            int oportunidades_Qtde_Linhas = principal.tbxPMOportunidades.Lines.Length;
            int ameacas_Qtde_Linhas = principal.tbxPMAmeacas.Lines.Length;
            int linhas_Add = oportunidades_Qtde_Linhas;

            if (ameacas_Qtde_Linhas > oportunidades_Qtde_Linhas)
                linhas_Add = ameacas_Qtde_Linhas;

            // The SWOT tables skip the Tabela preset, so they use whatever font the "Ambiente
            // externo" line left active. Their body cells are then set to 10 points one by one.
            Microsoft.Office.Interop.Word.Table tabela = oWordApp.Selection.Tables.Add(oWordApp.Selection.Range, linhas_Add + 1, 2, ref ObjNovo, ref ObjNovo);
            tabela.Borders.Enable = -1;

            // The header cells are made bold through the cell font. The value -1 is Word's true.
            tabela.Cell(1, 1).Range.Font.Bold = -1;
            tabela.Cell(1, 1).Range.InsertAfter("Oportunidades");

            tabela.Cell(1, 2).Range.Font.Bold = -1;
            tabela.Cell(1, 2).Range.InsertAfter("Ameaças");

            // Row 2 exists only when at least one line was found, so the guard keeps Cell(2, 1)
            // from addressing a row that is not there.
            if (linhas_Add > 0)
                tabela.Cell(2, 1).Range.Font.Size = 10;

            // The loop index i is the table row, so the text box line is i - 2. Each side is
            // written only while its box still has a line at that index, and the selection moves
            // once for each cell actually written.
            for (int i = 2; i <= linhas_Add + 1; i++)
            {
                if (principal.tbxPMOportunidades.Lines.Length > i - 2)
                {
                    tabela.Cell(i, 1).Range.Font.Size = 10;
                    tabela.Cell(i, 1).Range.InsertAfter(principal.tbxPMOportunidades.Lines[i - 2]);
                    oWordApp.Selection.GoToNext(Microsoft.Office.Interop.Word.WdGoToItem.wdGoToCell);
                }
                if (principal.tbxPMAmeacas.Lines.Length > i - 2)
                {
                    tabela.Cell(i, 2).Range.Font.Size = 10;
                    tabela.Cell(i, 2).Range.InsertAfter(principal.tbxPMAmeacas.Lines[i - 2]);
                    oWordApp.Selection.GoToNext(Microsoft.Office.Interop.Word.WdGoToItem.wdGoToCell);
                }
            }

            tabela.AllowAutoFit = true;
            tabela.ApplyStyleFirstColumn = true;
            tabela.ApplyStyleHeadingRows = true;

            // This extra step, after the per-cell steps, comes before the paragraph that separates
            // the table from the next label.
            oWordApp.Selection.GoToNext(Microsoft.Office.Interop.Word.WdGoToItem.wdGoToCell);

            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_12);
            oWordApp.Selection.TypeText("Ambiente interno");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            // The internal-environment table reuses linhas_Add and the same sizing rule, taking
            // the longer of the strengths and weaknesses boxes.
            int Qtde_Linhas_Forcas = principal.tbxPMForcas.Lines.Length;
            int Qtde_Linhas_Fraquezas = principal.tbxPMFraquezas.Lines.Length;
            linhas_Add = Qtde_Linhas_Forcas;

            if (Qtde_Linhas_Fraquezas > Qtde_Linhas_Forcas)
                linhas_Add = Qtde_Linhas_Fraquezas;

            // Reusing the tabela variable does not affect the first table, which is already part
            // of the document. From here on the variable points to the new table only.
            tabela = oWordApp.Selection.Tables.Add(oWordApp.Selection.Range, linhas_Add + 1, 2, ref ObjNovo, ref ObjNovo);
            tabela.Borders.Enable = -1;

            tabela.Cell(1, 1).Range.Font.Bold = -1;
            tabela.Cell(1, 1).Range.InsertAfter("Forças");

            tabela.Cell(1, 2).Range.Font.Bold = -1;
            tabela.Cell(1, 2).Range.InsertAfter("Fraquezas");

            for (int i = 2; i <= linhas_Add + 1; i++)
            {
                if (principal.tbxPMForcas.Lines.Length > i - 2)
                {
                    tabela.Cell(i, 1).Range.Font.Size = 10;
                    tabela.Cell(i, 1).Range.InsertAfter(principal.tbxPMForcas.Lines[i - 2]);
                    oWordApp.Selection.GoToNext(Microsoft.Office.Interop.Word.WdGoToItem.wdGoToCell);
                }
                if (principal.tbxPMFraquezas.Lines.Length > i - 2)
                {
                    tabela.Cell(i, 2).Range.Font.Size = 10;
                    tabela.Cell(i, 2).Range.InsertAfter(principal.tbxPMFraquezas.Lines[i - 2]);
                    oWordApp.Selection.GoToNext(Microsoft.Office.Interop.Word.WdGoToItem.wdGoToCell);
                }
            }

            tabela.AllowAutoFit = true;
            tabela.ApplyStyleFirstColumn = true;
            tabela.ApplyStyleHeadingRows = true;

            oWordApp.Selection.GoToNext(Microsoft.Office.Interop.Word.WdGoToItem.wdGoToCell);

            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_12);
            // The SWOT description text box is typed once, after both tables.
            oWordApp.Selection.TypeText(principal.tbxEstrategiaEmpresarialDcrMatriz.Text);
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_14_Negrito);
            oWordApp.Selection.TypeText("Fatores críticos de sucesso");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_12);
            oWordApp.Selection.TypeText(principal.tbxEstrategiaEmpresarialFatorCriticoSucesso.Text);
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_14_Negrito);
            oWordApp.Selection.TypeText("Objetivos e metas");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            // This table also needs a non-empty array, not just a non-null one. A zero-length
            // objective list prints only the heading. Objective i and its measurement method, read
            // from the parallel array at the same index, go to row i + 2.
            if (global.marketing.strEstrategiaEmpresarialObjetivos != null && global.marketing.strEstrategiaEmpresarialObjetivos.Length > 0)
            {
                defineFonte(TipoFormatacao.Tabela);
                Microsoft.Office.Interop.Word.Table tabela4 = oWordApp.Selection.Tables.Add(oWordApp.Selection.Range, global.marketing.strEstrategiaEmpresarialObjetivos.Length + 1, 2, ref ObjNovo, ref ObjNovo);
                tabela4.Borders.Enable = -1;

                tabela4.Cell(1, 1).Range.InsertAfter("Objetivos");
                tabela4.Cell(1, 2).Range.InsertAfter("Forma de apuração");
                oWordApp.Selection.GoToNext(Microsoft.Office.Interop.Word.WdGoToItem.wdGoToCell);

                for (int i = 0; i < global.marketing.strEstrategiaEmpresarialObjetivos.Length; i++)
                {
                    tabela4.Cell(i + 2, 1).Range.InsertAfter(global.marketing.strEstrategiaEmpresarialObjetivos[i]);
                    tabela4.Cell(i + 2, 2).Range.InsertAfter(global.marketing.strEstrategiaEmpresarialFormasApuracao[i]);

                    oWordApp.Selection.GoToNext(Microsoft.Office.Interop.Word.WdGoToItem.wdGoToCell);
                }

                tabela4.AllowAutoFit = true;
                tabela4.ApplyStyleFirstColumn = true;
                tabela4.ApplyStyleHeadingRows = true;

                oWordApp.Selection.TypeParagraph();
                oWordApp.Selection.TypeParagraph();
            }

            defineFonte(TipoFormatacao.Normal_14_Negrito);
            oWordApp.Selection.TypeText("Estratégia da empresa");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_12);
            oWordApp.Selection.TypeText(principal.tbxEstrategiaEmpresarialDcr.Text);
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.TituloPreto);
            oWordApp.Selection.TypeText("Estratégias de marketing");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_14_Negrito);
            oWordApp.Selection.TypeText("Produto/Serviço");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_12);
            // The product and service strategy text comes from the marketing object, and its
            // optional image is pasted right below it.
            oWordApp.Selection.TypeText(global.marketing.strEstrategiaMktProdutosServicos);
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            try
            {
                // The product image uses the same clipboard sequence. Its fallback sentence uses
                // the centred 12-point preset, unlike the section 2 images.
                System.IO.MemoryStream m = new System.IO.MemoryStream(global.marketing.byteArquivoProdutosServicos);
                System.Drawing.Bitmap bmp = (System.Drawing.Bitmap)System.Drawing.Bitmap.FromStream(m);

                System.Windows.Forms.Clipboard.SetDataObject(bmp);
                oWordApp.Selection.Paste();
            }
            catch
            {
                defineFonte(TipoFormatacao.Normal_12_Centralizado);
                oWordApp.Selection.TypeText("Não foi anexado arquivo.");
            }
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_14_Negrito);
            oWordApp.Selection.TypeText("Praça");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_12);
            oWordApp.Selection.TypeText(global.marketing.strEstrategiaMktPraca);
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_14_Negrito);
            oWordApp.Selection.TypeText("Preço");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_12);
            oWordApp.Selection.TypeText(global.marketing.strEstrategiaMktPreco);
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_14_Negrito);
            oWordApp.Selection.TypeText("Promoção");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_12);
            oWordApp.Selection.TypeText(global.marketing.strEstrategiaMktPromocao);
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            // The promotion table has five fixed columns and one row per promotional activity.
            // Objective, audience, frequency and budget are read from parallel arrays at the
            // activity's index.
            if (global.marketing.strEstrategiaMktPromocaoAtividadePromocional != null)
            {
                defineFonte(TipoFormatacao.Tabela);
                Microsoft.Office.Interop.Word.Table tabela5 = oWordApp.Selection.Tables.Add(oWordApp.Selection.Range, global.marketing.strEstrategiaMktPromocaoAtividadePromocional.Length + 1, 5, ref ObjNovo, ref ObjNovo);
                tabela5.Borders.Enable = -1;

                tabela5.Cell(1, 1).Range.InsertAfter("Atividade promocional");
                tabela5.Cell(1, 2).Range.InsertAfter("Objetivo");
                tabela5.Cell(1, 3).Range.InsertAfter("Público alvo");
                tabela5.Cell(1, 4).Range.InsertAfter("Frequência");
                tabela5.Cell(1, 5).Range.InsertAfter("Orçamento");
                oWordApp.Selection.GoToNext(Microsoft.Office.Interop.Word.WdGoToItem.wdGoToCell);

                for (int i = 0; i < global.marketing.strEstrategiaMktPromocaoAtividadePromocional.Length; i++)
                {
                    tabela5.Cell(i + 2, 1).Range.InsertAfter(global.marketing.strEstrategiaMktPromocaoAtividadePromocional[i]);
                    tabela5.Cell(i + 2, 2).Range.InsertAfter(global.marketing.strEstrategiaMktPromocaoObjetivo[i]);
                    tabela5.Cell(i + 2, 3).Range.InsertAfter(global.marketing.strEstrategiaMktPromocaoPublicoAlvo[i]);
                    tabela5.Cell(i + 2, 4).Range.InsertAfter(global.marketing.strEstrategiaMktPromocaoFrequencia[i]);
                    // Only the budget goes through formatarNumero and gets the "R$ " prefix. The
                    // other four columns are typed as stored.
                    tabela5.Cell(i + 2, 5).Range.InsertAfter("R$ " + UTL.Formulas.formatarNumero(global.marketing.strEstrategiaMktPromocaoOrcamento[i]));

                    oWordApp.Selection.GoToNext(Microsoft.Office.Interop.Word.WdGoToItem.wdGoToCell);
                }

                tabela5.AllowAutoFit = true;
                tabela5.ApplyStyleFirstColumn = true;
                tabela5.ApplyStyleHeadingRows = true;

                oWordApp.Selection.TypeParagraph();
                oWordApp.Selection.TypeParagraph();
            }

            defineFonte(TipoFormatacao.TituloPreto);
            oWordApp.Selection.TypeText("Projeção de Vendas");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_12);
            // The sales projection text is followed by a single paragraph and a page break, which
            // closes section 3.
            oWordApp.Selection.TypeText(principal.tbxPMProjecaoVendas.Text);
            oWordApp.Selection.TypeParagraph();

            oWordApp.Selection.InsertBreak(ref ObjNovo);

            #endregion

            #region "4. Plano Financeiro"

            // The financial plan opens with a title page. Seven empty paragraphs in the
            // SuperTituloPrincipal preset push the title down, and the page break right after it
            // sends the parameters to the next page.
            defineFonte(TipoFormatacao.SuperTituloPrincipal);
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            oWordApp.Selection.TypeText("Plano financeiro");

            oWordApp.Selection.InsertBreak(ref ObjNovo);

            defineFonte(TipoFormatacao.TituloAzul);
            oWordApp.Selection.TypeText("Parâmetros");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_14_Negrito);
            oWordApp.Selection.TypeText("Premissas");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            // Each premise is a bold label followed on the same line by its value in the plain
            // preset with a percent sign appended. Its observation text follows in the next
            // paragraph, then a blank line.
            defineFonte(TipoFormatacao.Normal_12_Negrito);
            oWordApp.Selection.TypeText("Taxa de atratividade (a.a.): ");
            defineFonte(TipoFormatacao.Normal_12);
            oWordApp.Selection.TypeText(global.parametros.strPremissasTaxaAtratividade + "%");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeText(global.parametros.strPremissasTaxaAtratividadeObs);
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_12_Negrito);
            oWordApp.Selection.TypeText("Inadimplência estimada: ");
            defineFonte(TipoFormatacao.Normal_12);
            oWordApp.Selection.TypeText(global.parametros.strPremissasInadimplenciaEstimada + "%");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeText(global.parametros.strPremissasInadimplenciaEstimadaObs);
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_12_Negrito);
            oWordApp.Selection.TypeText("Probabilidade de ocorrências dos cenários");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            // The probabilities of the three scenarios are typed as stored with a percent sign.
            // Nothing here checks that they add up to 100.
            defineFonte(TipoFormatacao.Normal_12);
            oWordApp.Selection.TypeText("Provável: " + global.parametros.strPremissasProbabilidadeProvavel + "%");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_12);
            oWordApp.Selection.TypeText("Pessimista: " + global.parametros.strPremissasProbabilidadePessimista + "%");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_12);
            oWordApp.Selection.TypeText("Otimista: " + global.parametros.strPremissasProbabilidadeOtimista + "%");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            oWordApp.Selection.TypeText(global.parametros.strPremissasProbabilidadeObs);
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_12_Negrito);
            oWordApp.Selection.TypeText("Conjectura dos cenários alternativos");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            // The five alternative-scenario variables share one layout: a label line, the
            // pessimistic and optimistic percentages on the next two lines, then a blank
            // paragraph.
            defineFonte(TipoFormatacao.Normal_12);
            oWordApp.Selection.TypeText("Custo Fixo");
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_12);
            oWordApp.Selection.TypeText("Pessimista: " + global.parametros.strConjecturaCenarioCustoFixoPessimista + "%");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeText("Otimista: " + global.parametros.strConjecturaCenarioCustoFixoOtimista + "%");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_12);
            oWordApp.Selection.TypeText("Inadimplência");
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_12);
            oWordApp.Selection.TypeText("Pessimista: " + global.parametros.strConjecturaCenarioInadimplenciaPessimista + "%");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeText("Otimista: " + global.parametros.strConjecturaCenarioInadimplenciaOtimista + "%");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_12);
            oWordApp.Selection.TypeText("Volume de Vendas");
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_12);
            oWordApp.Selection.TypeText("Pessimista: " + global.parametros.strConjecturaCenarioVolumeVendasPessimista + "%");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeText("Otimista: " + global.parametros.strConjecturaCenarioVolumeVendasOtimista + "%");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_12);
            oWordApp.Selection.TypeText("Preço de Venda");
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_12);
            oWordApp.Selection.TypeText("Pessimista: " + global.parametros.strConjecturaCenarioPrecoVendasPessimista + "%");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeText("Otimista: " + global.parametros.strConjecturaCenarioPrecoVendasOtimista + "%");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_12);
            oWordApp.Selection.TypeText("Custo Variável");
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_12);
            oWordApp.Selection.TypeText("Pessimista: " + global.parametros.strConjecturaCenarioCustoVariavelPessimista + "%");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeText("Otimista: " + global.parametros.strConjecturaCenarioCustoVariavelOtimista + "%");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            // A single observation text covers all five scenario variables and is typed after the
            // last of them.
            oWordApp.Selection.TypeText(global.parametros.strConjecturaCenarioObs);
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_14_Negrito);
            oWordApp.Selection.TypeText("Evolução do volume de vendas");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            // strPlanejamento holds the planning horizon in years as text. Convert.ToInt16 turns
            // null into 0, which takes the no-growth branch, and throws on text that is not a
            // whole number.
            int PlanejamentoAnos = Convert.ToInt16(global.configuracao.strPlanejamento);

            // Sales growth starts only in year 2, so a one-year plan gets a sentence instead of a
            // table. Column 1 holds the product and column k the growth for year k. A 3-year plan
            // gives the headers Prod./Serv., Ano 2 and Ano 3.
            if (PlanejamentoAnos > 1)
            {
                defineFonte(TipoFormatacao.Tabela);
                Microsoft.Office.Interop.Word.Table tabela11 = oWordApp.Selection.Tables.Add(oWordApp.Selection.Range, global.configuracao.strProdutosServiços.Length + 1,
                    PlanejamentoAnos, ref ObjNovo, ref ObjNovo);
                tabela11.Borders.Enable = -1;

                tabela11.Cell(1, 1).Range.InsertAfter("Prod./Serv.");
                for (int i = 2; i <= PlanejamentoAnos; i++)
                {
                    tabela11.Cell(1, i).Range.InsertAfter("Ano " + i.ToString());
                }
                oWordApp.Selection.GoToNext(Microsoft.Office.Interop.Word.WdGoToItem.wdGoToCell);

                for (int i = 0; i < global.configuracao.strProdutosServiços.Length; i++)
                {
                    tabela11.Cell(i + 2, 1).Range.InsertAfter(global.configuracao.strProdutosServiços[i]);
                    // Growth values exist only for years 2 to 5, one array per year, indexed by
                    // product. With a 4-year plan each row fills columns 2, 3 and 4, and the
                    // year-5 array is not read.
                    if (PlanejamentoAnos >= 2)
                        tabela11.Cell(i + 2, 2).Range.InsertAfter(global.parametros.strEvolucaoVendaAno2[i] + "%");
                    if (PlanejamentoAnos >= 3)
                        tabela11.Cell(i + 2, 3).Range.InsertAfter(global.parametros.strEvolucaoVendaAno3[i] + "%");
                    if (PlanejamentoAnos >= 4)
                        tabela11.Cell(i + 2, 4).Range.InsertAfter(global.parametros.strEvolucaoVendaAno4[i] + "%");
                    if (PlanejamentoAnos >= 5)
                        tabela11.Cell(i + 2, 5).Range.InsertAfter(global.parametros.strEvolucaoVendaAno5[i] + "%");

                    oWordApp.Selection.GoToNext(Microsoft.Office.Interop.Word.WdGoToItem.wdGoToCell);
                }

                tabela11.AllowAutoFit = true;
                tabela11.ApplyStyleFirstColumn = true;
                tabela11.ApplyStyleHeadingRows = true;
            }
            else
            {
                defineFonte(TipoFormatacao.Normal_12);
                oWordApp.Selection.TypeText("Não existe evolução de vendas, o planejamento foi feito somente para o ano.");
                oWordApp.Selection.TypeParagraph();
            }

            defineFonte(TipoFormatacao.Normal_12);
            oWordApp.Selection.TypeParagraph();
            // The growth observation is typed after either branch, so it appears even for a
            // one-year plan.
            oWordApp.Selection.TypeText(global.parametros.strEvolucaoVendaObs);

            oWordApp.Selection.TypeParagraph();

            oWordApp.Selection.InsertBreak(ref ObjNovo);

            defineFonte(TipoFormatacao.TituloAzul);
            oWordApp.Selection.TypeText("Investimento inicial");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_14_Negrito);
            oWordApp.Selection.TypeText("Investimento fixo e pré-operacional");
            oWordApp.Selection.TypeParagraph();

            // The fixed-investment table has one row per description. Row i + 2 shows the
            // description and the quantity as stored, the formatted unit value, and the result of
            // UTL.Formulas.multiplicar on quantity and unit value. The last column is that same
            // result passed with the fixed-investment total label to UTL.Formulas.percentual. The
            // quantity and value arrays share the description array's index.
            if (global.financeiro.strInvFixoDescricao != null)
            {
                defineFonte(TipoFormatacao.Tabela);
                Microsoft.Office.Interop.Word.Table tabela6 = oWordApp.Selection.Tables.Add(oWordApp.Selection.Range, global.financeiro.strInvFixoDescricao.Length + 1, 5, ref ObjNovo, ref ObjNovo);
                tabela6.Borders.Enable = -1;

                tabela6.Cell(1, 1).Range.InsertAfter("Descrição");
                tabela6.Cell(1, 2).Range.InsertAfter("Quantidade");
                tabela6.Cell(1, 3).Range.InsertAfter("Valor unitário");
                tabela6.Cell(1, 4).Range.InsertAfter("Valor total");
                tabela6.Cell(1, 5).Range.InsertAfter("%");
                oWordApp.Selection.GoToNext(Microsoft.Office.Interop.Word.WdGoToItem.wdGoToCell);

                for (int i = 0; i < global.financeiro.strInvFixoDescricao.Length; i++)
                {
                    tabela6.Cell(i + 2, 1).Range.InsertAfter(global.financeiro.strInvFixoDescricao[i]);
                    tabela6.Cell(i + 2, 2).Range.InsertAfter(global.financeiro.strInvFixoQuantidade[i]);
                    tabela6.Cell(i + 2, 3).Range.InsertAfter(UTL.Formulas.formatarNumero(global.financeiro.strInvFixoValor[i]));
                    tabela6.Cell(i + 2, 4).Range.InsertAfter(UTL.Formulas.multiplicar(global.financeiro.strInvFixoQuantidade[i], global.financeiro.strInvFixoValor[i]));
                    tabela6.Cell(i + 2, 5).Range.InsertAfter(
                        UTL.Formulas.percentual(
                            UTL.Formulas.multiplicar(global.financeiro.strInvFixoQuantidade[i], global.financeiro.strInvFixoValor[i]),
                            principal.lblTotalInvFixo.Text));

                    oWordApp.Selection.GoToNext(Microsoft.Office.Interop.Word.WdGoToItem.wdGoToCell);
                }

                tabela6.AllowAutoFit = true;
                tabela6.ApplyStyleFirstColumn = true;
                tabela6.ApplyStyleHeadingRows = true;

                defineFonte(TipoFormatacao.Normal_12);
                // The "Total: " prefix and the label text are typed in two calls, so the label's
                // own formatting of the amount is kept unchanged.
                oWordApp.Selection.TypeText("Total: ");
                oWordApp.Selection.TypeText(principal.lblTotalInvFixo.Text);
                oWordApp.Selection.TypeParagraph();
                oWordApp.Selection.TypeParagraph();
                oWordApp.Selection.TypeParagraph();
            }

            defineFonte(TipoFormatacao.Normal_14_Negrito);
            oWordApp.Selection.TypeText("Capital de giro");
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Tabela);
            // The working-capital table always has exactly five rows: a header and four fixed
            // items. Their values come from principal's text boxes through formatarNumero, so the
            // table is printed even when those boxes hold nothing useful.
            Microsoft.Office.Interop.Word.Table tabela7 = oWordApp.Selection.Tables.Add(oWordApp.Selection.Range, 5, 2, ref ObjNovo, ref ObjNovo);
            tabela7.Borders.Enable = -1;

            tabela7.Cell(1, 1).Range.InsertAfter("Descrição");
            tabela7.Cell(1, 2).Range.InsertAfter("Valor");
            oWordApp.Selection.GoToNext(Microsoft.Office.Interop.Word.WdGoToItem.wdGoToCell);

            tabela7.Cell(2, 1).Range.InsertAfter("Caixa Mínimo");
            tabela7.Cell(2, 2).Range.InsertAfter(UTL.Formulas.formatarNumero(principal.tbxPFinCaixaMinimo.Text));
            oWordApp.Selection.GoToNext(Microsoft.Office.Interop.Word.WdGoToItem.wdGoToCell);

            tabela7.Cell(3, 1).Range.InsertAfter("Estoque inicial");
            tabela7.Cell(3, 2).Range.InsertAfter(UTL.Formulas.formatarNumero(principal.tbxPFinValorEstInicial.Text));
            oWordApp.Selection.GoToNext(Microsoft.Office.Interop.Word.WdGoToItem.wdGoToCell);

            tabela7.Cell(4, 1).Range.InsertAfter("Financiamento de Vendas");
            tabela7.Cell(4, 2).Range.InsertAfter(UTL.Formulas.formatarNumero(principal.tbxPFinFinanciamentoVendas.Text));
            oWordApp.Selection.GoToNext(Microsoft.Office.Interop.Word.WdGoToItem.wdGoToCell);

            tabela7.Cell(5, 1).Range.InsertAfter("Reserva para contingência");
            tabela7.Cell(5, 2).Range.InsertAfter(UTL.Formulas.formatarNumero(principal.tbxPFinReservaCont.Text));
            oWordApp.Selection.GoToNext(Microsoft.Office.Interop.Word.WdGoToItem.wdGoToCell);

            tabela7.AllowAutoFit = true;
            tabela7.ApplyStyleFirstColumn = true;
            tabela7.ApplyStyleHeadingRows = true;

            defineFonte(TipoFormatacao.Normal_12);
            oWordApp.Selection.TypeText("Total: R$ ");
            // The working-capital total is read from a label, while the total below is rebuilt
            // from two labels.
            oWordApp.Selection.TypeText(principal.lblTotalCapitalGiro.Text);
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_14_Negrito);
            oWordApp.Selection.TypeText("Total (Investimento inicial): R$ ");
            // The initial-investment total is computed here: UTL.Formulas.somar is called on the
            // fixed-investment and working-capital label texts, and the result is typed as
            // returned.
            oWordApp.Selection.TypeText(UTL.Formulas.somar(principal.lblTotalInvFixo.Text, principal.lblTotalCapitalGiro.Text));
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            oWordApp.Selection.InsertBreak(ref ObjNovo);

            defineFonte(TipoFormatacao.TituloAzul);
            oWordApp.Selection.TypeText("Estrutura de Capital");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_12);
            // Own capital is always printed, whether or not third-party capital exists.
            oWordApp.Selection.TypeText("Capital Próprio:" + UTL.Formulas.formatarNumero(global.financeiro.strEstrCapInstEmp));
            oWordApp.Selection.TypeParagraph();

            // The third-party capital block is built only when loan descriptions exist. Each loan
            // row reads value, interest, number of installments and grace period from parallel
            // arrays at the same index. The installment column is UTL.Formulas.valorParcela on
            // those four values, and the total term column is UTL.Formulas.prazoTotal on
            // installments and grace.
            if (global.financeiro.strEstrCapDescricao != null)
            {
                defineFonte(TipoFormatacao.Normal_12);
                oWordApp.Selection.TypeText("Capital de terceiros (*)");
                oWordApp.Selection.TypeParagraph();

                defineFonte(TipoFormatacao.Tabela);
                Microsoft.Office.Interop.Word.Table tabela8 = oWordApp.Selection.Tables.Add(oWordApp.Selection.Range, global.financeiro.strEstrCapDescricao.Length + 1, 7, ref ObjNovo, ref ObjNovo);
                tabela8.Borders.Enable = -1;

                tabela8.Cell(1, 1).Range.InsertAfter("Descrição");
                tabela8.Cell(1, 2).Range.InsertAfter("Valor");
                tabela8.Cell(1, 3).Range.InsertAfter("Juros (a.m.)");
                tabela8.Cell(1, 4).Range.InsertAfter("Prestação");
                tabela8.Cell(1, 5).Range.InsertAfter("Parcelas (meses)");
                tabela8.Cell(1, 6).Range.InsertAfter("Carência (meses)");
                tabela8.Cell(1, 7).Range.InsertAfter("Prazo total (meses)");
                oWordApp.Selection.GoToNext(Microsoft.Office.Interop.Word.WdGoToItem.wdGoToCell);

                for (int i = 0; i < global.financeiro.strEstrCapDescricao.Length; i++)
                {
                    tabela8.Cell(i + 2, 1).Range.InsertAfter(global.financeiro.strEstrCapDescricao[i]);
                    tabela8.Cell(i + 2, 2).Range.InsertAfter(UTL.Formulas.formatarNumero(global.financeiro.strEstrCapValor[i]));
                    tabela8.Cell(i + 2, 3).Range.InsertAfter(global.financeiro.strEstrCapJuros[i]);
                    tabela8.Cell(i + 2, 4).Range.InsertAfter(
                        UTL.Formulas.valorParcela(global.financeiro.strEstrCapValor[i],
                        global.financeiro.strEstrCapJuros[i],
                        global.financeiro.strEstrCapParcelas[i],
                        global.financeiro.strEstrCapCarencia[i]));
                    tabela8.Cell(i + 2, 5).Range.InsertAfter(UTL.Formulas.formatarNumero(global.financeiro.strEstrCapParcelas[i]));
                    tabela8.Cell(i + 2, 6).Range.InsertAfter(global.financeiro.strEstrCapCarencia[i]);
                    tabela8.Cell(i + 2, 7).Range.InsertAfter(UTL.Formulas.prazoTotal(global.financeiro.strEstrCapParcelas[i], global.financeiro.strEstrCapCarencia[i]));
                    oWordApp.Selection.GoToNext(Microsoft.Office.Interop.Word.WdGoToItem.wdGoToCell);
                }

                tabela8.AllowAutoFit = true;
                tabela8.ApplyStyleFirstColumn = true;
                tabela8.ApplyStyleHeadingRows = true;
                // The footnote is typed straight after the table settings without a new
                // defineFonte call, so it uses the preset that was active for the table.
                oWordApp.Selection.TypeText("(*) Empréstimos sob as seguintes condições: sistema de amortização Tabela Price, sendo postecipados o vencimento e a carência das prestações.");
                oWordApp.Selection.TypeParagraph();

                defineFonte(TipoFormatacao.Normal_12);
                oWordApp.Selection.TypeText("Total do capital de terceiros: R$ ");
                // The loans total is taken from a label on principal and passed through
                // formatarNumero before display.
                oWordApp.Selection.TypeText(UTL.Formulas.formatarNumero(principal.lblPFEstrCapEmprestimos.Text));
                oWordApp.Selection.TypeParagraph();
                oWordApp.Selection.TypeParagraph();

                defineFonte(TipoFormatacao.Normal_12_Negrito);
                oWordApp.Selection.TypeText("Total da estrutura de capital: R$ ");
                // The capital-structure total combines own capital with the loans label through
                // somar. It sits inside this block, so it appears only when loans exist, and it is
                // followed directly by the page break.
                oWordApp.Selection.TypeText(UTL.Formulas.somar(global.financeiro.strEstrCapInstEmp, principal.lblPFEstrCapEmprestimos.Text));
            }

            oWordApp.Selection.InsertBreak(ref ObjNovo);

            defineFonte(TipoFormatacao.TituloAzul);
            oWordApp.Selection.TypeText("Estimativa de despesas mensais");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_14_Negrito);
            oWordApp.Selection.TypeText("Custo fixo");
            oWordApp.Selection.TypeParagraph();

            if (global.financeiro.strCustoFixoDescricao != null)
            {
                int soma = 0;
                // A constituição equal to "M" adds one extra row for the SIMEI charge. With three
                // cost items the table then has 5 rows: header, SIMEI in row 2, and items in rows
                // 3 to 5 through i + 2 + soma. Any other value leaves soma at 0, and items start
                // at row 2.
                if (global.empresa.strConstituicaoJuridica == "M") { soma = 1; }

                defineFonte(TipoFormatacao.Tabela);
                Microsoft.Office.Interop.Word.Table tabela9 = oWordApp.Selection.Tables.Add(oWordApp.Selection.Range, global.financeiro.strCustoFixoDescricao.Length + 1 + soma, 3, ref ObjNovo, ref ObjNovo);
                tabela9.Borders.Enable = -1;

                tabela9.Cell(1, 1).Range.InsertAfter("Descrição");
                tabela9.Cell(1, 2).Range.InsertAfter("Valor");
                tabela9.Cell(1, 3).Range.InsertAfter("%");
                oWordApp.Selection.GoToNext(Microsoft.Office.Interop.Word.WdGoToItem.wdGoToCell);

                if (soma == 1)
                {
                    tabela9.Cell(2, 1).Range.InsertAfter("SIMEI");
                    tabela9.Cell(2, 2).Range.InsertAfter(UTL.Formulas.formatarNumero(global.empresa.strCJSIMEI));
                    // Like the item rows below, the SIMEI percentage is computed against the
                    // fixed-cost total label, not against a sum of the rows.
                    tabela9.Cell(2, 3).Range.InsertAfter(UTL.Formulas.percentual(global.empresa.strCJSIMEI, principal.lblPFCFTotal.Text));
                    oWordApp.Selection.GoToNext(Microsoft.Office.Interop.Word.WdGoToItem.wdGoToCell);
                }

                for (int i = 0; i < global.financeiro.strCustoFixoDescricao.Length; i++)
                {
                    tabela9.Cell(i + 2 + soma, 1).Range.InsertAfter(global.financeiro.strCustoFixoDescricao[i]);
                    tabela9.Cell(i + 2 + soma, 2).Range.InsertAfter(UTL.Formulas.formatarNumero(global.financeiro.strCustoFixoValorMensal[i]));
                    tabela9.Cell(i + 2 + soma, 3).Range.InsertAfter(UTL.Formulas.percentual(global.financeiro.strCustoFixoValorMensal[i], principal.lblPFCFTotal.Text));
                    oWordApp.Selection.GoToNext(Microsoft.Office.Interop.Word.WdGoToItem.wdGoToCell);
                }

                tabela9.AllowAutoFit = true;
                tabela9.ApplyStyleFirstColumn = true;
                tabela9.ApplyStyleHeadingRows = true;

                defineFonte(TipoFormatacao.Normal_12);
                oWordApp.Selection.TypeText("Total: ");
                oWordApp.Selection.TypeText(principal.lblPFCFTotal.Text);
                oWordApp.Selection.TypeParagraph();
                oWordApp.Selection.TypeParagraph();
                oWordApp.Selection.TypeParagraph();
            }

            defineFonte(TipoFormatacao.Normal_14_Negrito);
            oWordApp.Selection.TypeText("Custo variável");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            if (global.configuracao.strProdutosServiços != null)
            {
                // numProdutosServicos is a field, not a local. The tax, sales-expense and revenue
                // tables below size themselves from it, so this assignment has to run before them.
                // When the product list is null the block is skipped and the field keeps whatever
                // value it already had.
                numProdutosServicos = global.configuracao.strProdutosServiços.Length;

                // QCV is the position in the flat cost-item arrays shared by all products, and i1
                // is a second position used only for the pre-pass. total is the current product's
                // cost, and totalCusVar is the sum across products.
                string subTotalCV = "0";
                int QCV = 0, i1 = 0;
                double total = 0, totalCusVar = 0;

                for (int p = 0; p < numProdutosServicos; p++)
                {
                    defineFonte(TipoFormatacao.Tabela);
                    // Each product gets its own table with the product's item count + 2 rows: a
                    // title row, a header row and one row per item. The item count is stored as
                    // text and parsed with Convert.ToInt16 wherever it is used.
                    Microsoft.Office.Interop.Word.Table tabela10 = oWordApp.Selection.Tables.Add(oWordApp.Selection.Range, Convert.ToInt16(global.financeiro.strCustoVariavelQuantItensProdutos[p]) + 2, 4, ref ObjNovo, ref ObjNovo);
                    tabela10.Borders.Enable = -1;

                    // Merging cell 1 with cell 2 three times collapses the four cells of row 1
                    // into one. After each merge the remaining cells shift left, so 4 cells become
                    // 3, then 2, then 1, and the product name spans the full width.
                    tabela10.Cell(1, 1).Merge(tabela10.Cell(1, 2));
                    tabela10.Cell(1, 1).Merge(tabela10.Cell(1, 2));
                    tabela10.Cell(1, 1).Merge(tabela10.Cell(1, 2));
                    tabela10.Cell(1, 1).Range.InsertAfter(global.configuracao.strProdutosServiços[p]);
                    oWordApp.Selection.GoToNext(Microsoft.Office.Interop.Word.WdGoToItem.wdGoToCell);

                    tabela10.Cell(2, 1).Range.InsertAfter("Descrição");
                    tabela10.Cell(2, 2).Range.InsertAfter("Valor unitário");
                    tabela10.Cell(2, 3).Range.InsertAfter("Valor total(*)");
                    tabela10.Cell(2, 4).Range.InsertAfter("%");
                    oWordApp.Selection.GoToNext(Microsoft.Office.Interop.Word.WdGoToItem.wdGoToCell);

                    // The pre-pass walks the same items the row loop is about to write, starting
                    // at the current QCV. For each item it adds multiplicar(item value, product
                    // quantity) to total, because the percentage column needs the product total
                    // before any row is written. With item counts "2" and "3", product 0 reads
                    // items 0 and 1, and product 1 reads items 2 to 4.
                    i1 = QCV;
                    for (int i2 = 0; i2 < Convert.ToInt16(global.financeiro.strCustoVariavelQuantItensProdutos[p]); i2++)
                    {
                        total += Convert.ToDouble(UTL.Formulas.multiplicar(global.financeiro.strCustoVariavelValor[i1], getQuantidadeProduto(p, 0)));
                        i1++;
                    }

                    // The row loop advances QCV itself. When it ends, QCV points at the first item
                    // of the next product, ready for that product's i1 = QCV.
                    for (int i = 0; i < Convert.ToInt16(global.financeiro.strCustoVariavelQuantItensProdutos[p]); i++)
                    {
                        tabela10.Cell(i + 3, 1).Range.InsertAfter(global.financeiro.strCustoVariavelDescricao[QCV]);
                        tabela10.Cell(i + 3, 2).Range.InsertAfter(UTL.Formulas.formatarNumero(global.financeiro.strCustoVariavelValor[QCV]));
                        subTotalCV = UTL.Formulas.multiplicar(global.financeiro.strCustoVariavelValor[QCV], getQuantidadeProduto(p, 0));
                        tabela10.Cell(i + 3, 3).Range.InsertAfter(subTotalCV);
                        // Each item's percentage is its subtotal against this product's total
                        // only, converted back to text for UTL.Formulas.percentual.
                        tabela10.Cell(i + 3, 4).Range.InsertAfter(UTL.Formulas.percentual(subTotalCV, total.ToString()));

                        oWordApp.Selection.GoToNext(Microsoft.Office.Interop.Word.WdGoToItem.wdGoToCell);
                        QCV++;
                    }

                    tabela10.AllowAutoFit = true;
                    tabela10.ApplyStyleFirstColumn = true;
                    tabela10.ApplyStyleHeadingRows = true;

                    defineFonte(TipoFormatacao.Normal_12);
                    // The footnote quantity is the same getQuantidadeProduto(p, 0) value used for
                    // the totals, passed through tirarVirgula for display.
                    oWordApp.Selection.TypeText("(*) Considerando vendas mensais de " + UTL.Formulas.tirarVirgula(getQuantidadeProduto(p, 0)) + " unidades.");
                    oWordApp.Selection.TypeParagraph();

                    oWordApp.Selection.TypeText("Total: R$ ");
                    oWordApp.Selection.TypeText(UTL.Formulas.formatarNumero(total.ToString()));
                    oWordApp.Selection.TypeParagraph();
                    oWordApp.Selection.TypeParagraph();
                    oWordApp.Selection.TypeParagraph();
                    // The product total is added to totalCusVar and then reset, so each table's
                    // Total line and percentages cover only that product's items.
                    totalCusVar += total;
                    total = 0;
                }

                defineFonte(TipoFormatacao.Normal_14_Negrito);
                oWordApp.Selection.TypeText("Total: R$ ");
                // The closing figure passes the summed variable cost and the fixed-cost total
                // label to somar, so both kinds of monthly cost appear in one amount.
                oWordApp.Selection.TypeText(UTL.Formulas.somar(totalCusVar.ToString(), principal.lblPFCFTotal.Text));
                oWordApp.Selection.TypeParagraph();
            }

            oWordApp.Selection.InsertBreak(ref ObjNovo);

            defineFonte(TipoFormatacao.TituloAzul);
            oWordApp.Selection.TypeText("Tributos e custos de comercialização");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_14_Negrito);
            oWordApp.Selection.TypeText("Tributos incidentes sobre faturamento");
            oWordApp.Selection.TypeParagraph();

            // A constituição of "M" prints a sentence instead of the revenue-tax table. The same
            // "M" test drives the SIMEI row above and the profit-tax branch below.
            if (global.empresa.strConstituicaoJuridica == "M")
            {
                defineFonte(TipoFormatacao.Normal_12);
                oWordApp.Selection.TypeText("Empresa constituída como MEI.");
                oWordApp.Selection.TypeParagraph();
            }
            else
            {
                if (global.financeiro.strTributoFaturamento != null)
                {
                    defineFonte(TipoFormatacao.Tabela);
                    // The table has a description column plus one column per product, sized from
                    // numProdutosServicos.
                    Microsoft.Office.Interop.Word.Table tabela13 = oWordApp.Selection.Tables.Add(
                        oWordApp.Selection.Range, global.financeiro.strTributoFaturamento.Length + 1,
                        numProdutosServicos + 1,
                        ref ObjNovo, ref ObjNovo);
                    tabela13.Borders.Enable = -1;

                    tabela13.Cell(1, 1).Range.InsertAfter("Descrição");

                    for (int i = 0; i < numProdutosServicos; i++)
                    {
                        tabela13.Cell(1, i + 2).Range.InsertAfter(global.configuracao.strProdutosServiços[i]);
                    }
                    oWordApp.Selection.GoToNext(Microsoft.Office.Interop.Word.WdGoToItem.wdGoToCell);

                    for (int i = 0; i < global.financeiro.strTributoFaturamento.Length; i++)
                    {
                        // Each entry is '#'-separated. Field 0 is the description, and field j is
                        // the rate for product j, written into column j + 1 through formatarNumero
                        // with a percent sign. With two products, "Tributo A#5#3" fills Tributo A
                        // and then the formatted 5 and 3, each followed by %.
                        for (int j = 0; j < global.financeiro.strTributoFaturamento[i].Split('#').Length; j++)
                        {
                            if (j == 0)
                            {
                                tabela13.Cell(i + 2, j + 1).Range.InsertAfter(global.financeiro.strTributoFaturamento[i].Split('#')[j].ToString());
                            }
                            else
                            {
                                tabela13.Cell(i + 2, j + 1).Range.InsertAfter(UTL.Formulas.formatarNumero(global.financeiro.strTributoFaturamento[i].Split('#')[j].ToString()) + "%");
                            }
                        }

                        oWordApp.Selection.GoToNext(Microsoft.Office.Interop.Word.WdGoToItem.wdGoToCell);
                    }

                    tabela13.AllowAutoFit = true;
                    tabela13.ApplyStyleFirstColumn = true;
                    tabela13.ApplyStyleHeadingRows = true;

                    oWordApp.Selection.TypeParagraph();
                    oWordApp.Selection.TypeParagraph();
                }
            }

            defineFonte(TipoFormatacao.Normal_14_Negrito);
            oWordApp.Selection.TypeText("Despesas de vendas incidentes sobre faturamento");
            oWordApp.Selection.TypeParagraph();

            // Sales expenses use the same '#'-separated entry format and column layout as the
            // revenue taxes. This table is printed regardless of the company's constituição.
            if (global.financeiro.strDespesasVenda != null)
            {
                defineFonte(TipoFormatacao.Tabela);
                Microsoft.Office.Interop.Word.Table tabela14 = oWordApp.Selection.Tables.Add(
                    oWordApp.Selection.Range, global.financeiro.strDespesasVenda.Length + 1,
                    numProdutosServicos + 1,
                    ref ObjNovo, ref ObjNovo);
                tabela14.Borders.Enable = -1;

                tabela14.Cell(1, 1).Range.InsertAfter("Descrição");

                for (int i = 0; i < numProdutosServicos; i++)
                {
                    tabela14.Cell(1, i + 2).Range.InsertAfter(global.configuracao.strProdutosServiços[i]);
                }
                oWordApp.Selection.GoToNext(Microsoft.Office.Interop.Word.WdGoToItem.wdGoToCell);

                for (int i = 0; i < global.financeiro.strDespesasVenda.Length; i++)
                {
                    for (int j = 0; j < global.financeiro.strDespesasVenda[i].Split('#').Length; j++)
                    {
                        if (j == 0)
                        {
                            tabela14.Cell(i + 2, j + 1).Range.InsertAfter(global.financeiro.strDespesasVenda[i].Split('#')[j].ToString());
                        }
                        else
                        {
                            tabela14.Cell(i + 2, j + 1).Range.InsertAfter(UTL.Formulas.formatarNumero(global.financeiro.strDespesasVenda[i].Split('#')[j].ToString()) + "%");
                        }
                    }

                    oWordApp.Selection.GoToNext(Microsoft.Office.Interop.Word.WdGoToItem.wdGoToCell);
                }

                tabela14.AllowAutoFit = true;
                tabela14.ApplyStyleFirstColumn = true;
                tabela14.ApplyStyleHeadingRows = true;

                oWordApp.Selection.TypeParagraph();
                oWordApp.Selection.TypeParagraph();
            }

            defineFonte(TipoFormatacao.Normal_14_Negrito);
            oWordApp.Selection.TypeText("Tributos incidentes sobre despesa");
            oWordApp.Selection.TypeParagraph();

            if (global.financeiro.strTributoDespesaDesc != null)
            {
                defineFonte(TipoFormatacao.Tabela);
                // Expense taxes have just two columns. The rate goes through formatarNumero
                // without a percent sign, since the header already says %.
                Microsoft.Office.Interop.Word.Table tabela15 = oWordApp.Selection.Tables.Add(
                    oWordApp.Selection.Range, global.financeiro.strTributoDespesaDesc.Length + 1,
                    2, ref ObjNovo, ref ObjNovo);
                tabela15.Borders.Enable = -1;

                tabela15.Cell(1, 1).Range.InsertAfter("Incidentes sobre despesa");
                tabela15.Cell(1, 2).Range.InsertAfter("%");
                oWordApp.Selection.GoToNext(Microsoft.Office.Interop.Word.WdGoToItem.wdGoToCell);

                for (int i = 0; i < global.financeiro.strTributoDespesaDesc.Length; i++)
                {
                    tabela15.Cell(i + 2, 1).Range.InsertAfter(global.financeiro.strTributoDespesaDesc[i]);
                    tabela15.Cell(i + 2, 2).Range.InsertAfter(UTL.Formulas.formatarNumero(global.financeiro.strTributoDespesaVlr[i]));

                    oWordApp.Selection.GoToNext(Microsoft.Office.Interop.Word.WdGoToItem.wdGoToCell);
                }

                tabela15.AllowAutoFit = true;
                tabela15.ApplyStyleFirstColumn = true;
                tabela15.ApplyStyleHeadingRows = true;

                defineFonte(TipoFormatacao.Normal_12);
                oWordApp.Selection.TypeText("Total: ");
                // The total for expense taxes is the label text on principal, typed as shown.
                oWordApp.Selection.TypeText(principal.lblPFTotalIncDespesa.Text);
                oWordApp.Selection.TypeParagraph();
                oWordApp.Selection.TypeParagraph();
                oWordApp.Selection.TypeParagraph();
            }

            defineFonte(TipoFormatacao.Normal_14_Negrito);
            oWordApp.Selection.TypeText("Tributos incidentes sobre lucro");
            oWordApp.Selection.TypeParagraph();

            // The profit-tax section has three mutually exclusive outcomes, checked in order:
            // constituição "M" first, then a regime string exactly equal to "Simples Nacional",
            // and otherwise the full parameter list. A regime value with different spelling or
            // case falls through to the parameter list.
            if (global.empresa.strConstituicaoJuridica == "M")
            {
                defineFonte(TipoFormatacao.Normal_12);
                oWordApp.Selection.TypeText("Empresa constituída como MEI.");
            }
            else if (principal.getRegimeTributacao() == "Simples Nacional")
            {
                defineFonte(TipoFormatacao.Normal_12);
                oWordApp.Selection.TypeText("Optante do Simples Nacinal.");
            }
            else
            {
                // The parameter list shows, for IRPJ, its additional and CSLL, the stored margins,
                // threshold and rates through formatarNumero, each under its own bold label.
                defineFonte(TipoFormatacao.Normal_14_Negrito);
                oWordApp.Selection.TypeText("IRPJ");
                oWordApp.Selection.TypeParagraph();

                defineFonte(TipoFormatacao.Normal_12);
                oWordApp.Selection.TypeText("Margem de lucro presumida: " + UTL.Formulas.formatarNumero(global.financeiro.strTributoLucroPFTLIRPJMargemLucroPresumida) + "%");
                oWordApp.Selection.TypeParagraph();

                defineFonte(TipoFormatacao.Normal_12);
                oWordApp.Selection.TypeText("Alíquota: " + UTL.Formulas.formatarNumero(global.financeiro.strTributoLucroPFTLIRPJAliquota) + "%");
                oWordApp.Selection.TypeParagraph();
                oWordApp.Selection.TypeParagraph();

                defineFonte(TipoFormatacao.Normal_14_Negrito);
                oWordApp.Selection.TypeText("Adicional");
                oWordApp.Selection.TypeParagraph();

                defineFonte(TipoFormatacao.Normal_12);
                oWordApp.Selection.TypeText("Execer a: R$ " + UTL.Formulas.formatarNumero(global.financeiro.strTributoLucroPFTLAddExceder));
                oWordApp.Selection.TypeParagraph();

                defineFonte(TipoFormatacao.Normal_12);
                oWordApp.Selection.TypeText("Alíquota: " + UTL.Formulas.formatarNumero(global.financeiro.strTributoLucroPFTLAddAliquota) + "%");
                oWordApp.Selection.TypeParagraph();
                oWordApp.Selection.TypeParagraph();

                defineFonte(TipoFormatacao.Normal_14_Negrito);
                oWordApp.Selection.TypeText("CSLL");
                oWordApp.Selection.TypeParagraph();

                defineFonte(TipoFormatacao.Normal_12);
                oWordApp.Selection.TypeText("Margem de lucro presumida: " + UTL.Formulas.formatarNumero(global.financeiro.strTributoLucroPFTLCSLLMargemLucroPresumida) + "%");
                oWordApp.Selection.TypeParagraph();

                defineFonte(TipoFormatacao.Normal_12);
                oWordApp.Selection.TypeText("Alíquota: " + UTL.Formulas.formatarNumero(global.financeiro.strTributoLucroPFTLCSLLAliquota) + "%");
                oWordApp.Selection.TypeParagraph();
                oWordApp.Selection.TypeParagraph();
            }

            oWordApp.Selection.InsertBreak(ref ObjNovo);

            defineFonte(TipoFormatacao.TituloAzul);
            oWordApp.Selection.TypeText("Estimativa de receita de vendas mensal");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Tabela);
            // The revenue table has one row per product plus a header. It relies on
            // numProdutosServicos having been set in the variable-cost block.
            Microsoft.Office.Interop.Word.Table tabela16 = oWordApp.Selection.Tables.Add(oWordApp.Selection.Range, numProdutosServicos + 1, 4, ref ObjNovo, ref ObjNovo);
            tabela16.Borders.Enable = -1;

            tabela16.Cell(1, 1).Range.InsertAfter("Descrição");
            tabela16.Cell(1, 2).Range.InsertAfter("Valor unitário");
            tabela16.Cell(1, 3).Range.InsertAfter("Valor total(*)");
            tabela16.Cell(1, 4).Range.InsertAfter("%");
            oWordApp.Selection.GoToNext(Microsoft.Office.Interop.Word.WdGoToItem.wdGoToCell);
            // total_2 is built in a separate first loop because each row's percentage is that
            // row's subtotal over the overall revenue, which must be known before the first row is
            // written. getPreco and getQuantidadeProduto are called again with the same arguments
            // inside the row loop to rebuild each subtotal.
            double total_2 = 0;

            for (int o = 0; o < numProdutosServicos; o++)
            {
                total_2 += Convert.ToDouble(UTL.Formulas.multiplicar(getPreco(o), getQuantidadeProduto(o, 0)));
            }

            for (int i = 0; i < numProdutosServicos; i++)
            {
                tabela16.Cell(i + 2, 1).Range.InsertAfter(global.configuracao.strProdutosServiços[i]);
                // The unit price is typed as getPreco returns it, while the subtotal is the
                // multiplicar result typed as returned.
                tabela16.Cell(i + 2, 2).Range.InsertAfter(getPreco(i));
                string subTotal = UTL.Formulas.multiplicar(getPreco(i), getQuantidadeProduto(i, 0));
                tabela16.Cell(i + 2, 3).Range.InsertAfter(subTotal);
                tabela16.Cell(i + 2, 4).Range.InsertAfter(UTL.Formulas.percentual(subTotal, total_2.ToString()));

                oWordApp.Selection.GoToNext(Microsoft.Office.Interop.Word.WdGoToItem.wdGoToCell);
            }

            tabela16.AllowAutoFit = true;
            tabela16.ApplyStyleFirstColumn = true;
            tabela16.ApplyStyleHeadingRows = true;

            defineFonte(TipoFormatacao.Normal_12);
            oWordApp.Selection.TypeText("(*) Considerando vendas mensais de:");
            oWordApp.Selection.TypeParagraph();

            // The footnote lists each product's monthly quantity as getQuantidadeProduto returns
            // it. Unlike the variable-cost footnote, it does not go through tirarVirgula.
            for (int i = 0; i < numProdutosServicos; i++)
            {
                oWordApp.Selection.TypeText("- " + global.configuracao.strProdutosServiços[i] + ": " + getQuantidadeProduto(i, 0) + " unidades.");
                oWordApp.Selection.TypeParagraph();
            }
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Normal_12_Negrito);
            oWordApp.Selection.TypeText("Total: R$ ");
            // The grand revenue total is formatted from the double built in the first loop, not
            // read from a label.
            oWordApp.Selection.TypeText(UTL.Formulas.formatarNumero(total_2.ToString()));
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            oWordApp.Selection.InsertBreak(ref ObjNovo);

            defineFonte(TipoFormatacao.TituloAzul);
            oWordApp.Selection.TypeText("Ampliações previstas");
            oWordApp.Selection.TypeParagraph();
            oWordApp.Selection.TypeParagraph();

            defineFonte(TipoFormatacao.Tabela);
            int QtdeAmpliacoes = 0;
            // Up to three kinds of expansion share one table, each with its own set of parallel
            // arrays. A set counts only when its value array exists, and the sum gives the number
            // of data rows.
            if (global.financeiro.strAmpCapPropValor != null) QtdeAmpliacoes += global.financeiro.strAmpCapPropValor.Length;
            if (global.financeiro.strAmpEmpValor != null) QtdeAmpliacoes += global.financeiro.strAmpEmpValor.Length;
            if (global.financeiro.strAmpResgAplValor != null) QtdeAmpliacoes += global.financeiro.strAmpResgAplValor.Length;
            // i1_ is the row position shared by the three loops and starts just below the header.
            // With two own-capital entries, one loan and no redemptions, the table has 4 rows: own
            // capital in rows 2 and 3 and the loan in row 4.
            int i1_ = 2;

            // When there are no expansions at all, nothing is printed under the heading, not even
            // the footnote.
            if (QtdeAmpliacoes != 0)
            {
                Microsoft.Office.Interop.Word.Table tabela17 = oWordApp.Selection.Tables.Add(oWordApp.Selection.Range, QtdeAmpliacoes + 1, 4, ref ObjNovo, ref ObjNovo);
                tabela17.Borders.Enable = -1;

                tabela17.Cell(1, 1).Range.InsertAfter("Data");
                tabela17.Cell(1, 2).Range.InsertAfter("Valor");
                tabela17.Cell(1, 3).Range.InsertAfter("Origem do recurso");
                tabela17.Cell(1, 4).Range.InsertAfter("Impacto no custo fixo (*)");
                oWordApp.Selection.GoToNext(Microsoft.Office.Interop.Word.WdGoToItem.wdGoToCell);

                if (global.financeiro.strAmpCapPropValor != null)
                {
                    for (int i = 0; i < global.financeiro.strAmpCapPropValor.Length; i++)
                    {
                        // Entry dates go through UTL.Formulas.getDescricaoMes before display. The
                        // fixed-cost impact is formatted and shown as a percentage, which the
                        // footnote relates to the current level taken as 100%.
                        tabela17.Cell(i1_, 1).Range.InsertAfter(UTL.Formulas.getDescricaoMes(global.financeiro.strAmpCapPropDataEntrada[i]));
                        tabela17.Cell(i1_, 2).Range.InsertAfter(UTL.Formulas.formatarNumero(global.financeiro.strAmpCapPropValor[i]));
                        tabela17.Cell(i1_, 3).Range.InsertAfter("Capital próprio");
                        tabela17.Cell(i1_, 4).Range.InsertAfter(UTL.Formulas.formatarNumero(global.financeiro.strAmpCapPropImpactoCustoFixo[i]) + "%");
                        oWordApp.Selection.GoToNext(Microsoft.Office.Interop.Word.WdGoToItem.wdGoToCell);
                        i1_++;
                    }
                }

                if (global.financeiro.strAmpEmpValor != null)
                {
                    for (int i = 0; i < global.financeiro.strAmpEmpValor.Length; i++)
                    {
                        tabela17.Cell(i1_, 1).Range.InsertAfter(UTL.Formulas.getDescricaoMes(global.financeiro.strAmpEmpDataEntrada[i]));
                        tabela17.Cell(i1_, 2).Range.InsertAfter(UTL.Formulas.formatarNumero(global.financeiro.strAmpEmpValor[i]));
                        tabela17.Cell(i1_, 3).Range.InsertAfter("Empréstimo");
                        tabela17.Cell(i1_, 4).Range.InsertAfter(UTL.Formulas.formatarNumero(global.financeiro.strAmpEmpImpactoCustoFixo[i]) + "%");
                        oWordApp.Selection.GoToNext(Microsoft.Office.Interop.Word.WdGoToItem.wdGoToCell);

                        i1_++;
                    }
                }

                if (global.financeiro.strAmpResgAplValor != null)
                {
                    for (int i = 0; i < global.financeiro.strAmpResgAplValor.Length; i++)
                    {
                        tabela17.Cell(i1_, 1).Range.InsertAfter(UTL.Formulas.getDescricaoMes(global.financeiro.strAmpResgAplDataEntrada[i]));
                        tabela17.Cell(i1_, 2).Range.InsertAfter(UTL.Formulas.formatarNumero(global.financeiro.strAmpResgAplValor[i]));
                        tabela17.Cell(i1_, 3).Range.InsertAfter("Resgate de aplicação financeira");
                        tabela17.Cell(i1_, 4).Range.InsertAfter(UTL.Formulas.formatarNumero(global.financeiro.strAmpResgAplImpactoCustoFixo[i]) + "%");
                        oWordApp.Selection.GoToNext(Microsoft.Office.Interop.Word.WdGoToItem.wdGoToCell);
                        i1_++;
                    }
                }

                tabela17.AllowAutoFit = true;
                tabela17.ApplyStyleFirstColumn = true;
                tabela17.ApplyStyleHeadingRows = true;

                defineFonte(TipoFormatacao.Normal_12);
                oWordApp.Selection.TypeText("(*) Considerando \"statu quo\" = 100%");
                oWordApp.Selection.TypeParagraph();
                oWordApp.Selection.TypeParagraph();
                oWordApp.Selection.TypeParagraph();
            }

            #endregion

            #region "5. Plano de Implementação"

            // Section 5 is written by planoRisco, which receives the same missing-argument object
            // by reference. It is called last, so its content follows the expansions section.
            planoRisco(ref ObjNovo);

            #endregion
        }
    }
}

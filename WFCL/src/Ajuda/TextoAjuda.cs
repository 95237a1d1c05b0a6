/*
 * Supplies fixed Portuguese help texts for the screens of a business-plan tool, one text per
 * topic. Each topic is a member of the nested TipoAjuda enum and has a private static string
 * field. getTexto is the only way out: it switches on the member and returns the matching field.
 * The strings are built once, when the class is first used, from literals joined with "\r\n"
 * pairs, and no member of the class changes them afterwards. A caller needs only a TipoAjuda
 * value; there is no instance, setup or call order to follow.
 */
namespace WFCL.Ajuda
{
    /// <summary>
    /// Holds only static members, so creating an instance gives nothing extra; callers reach the
    /// texts through TextoAjuda.getTexto directly.
    /// </summary>
    public class TextoAjuda
    {
        /// <summary>
        /// Names the help topics that getTexto can return. Members take implicit values from 0 to
        /// 21 in declaration order, so inserting one in the middle renumbers every member after it.
        /// The switch matches by member name and is unaffected, but any code that stores or casts
        /// the numbers would shift. Adding a topic needs three matching edits: a member here, a
        /// string field and a case in getTexto. Without its case, the new member falls to the
        /// default branch.
        /// </summary>
        public enum TipoAjuda
        {
            AjudaConfituracao,
            AjudaAnaliseConcorrencia,
            AjudaRegimeTributacao,
            AjudaParametrosPremissaTaxaAtratividade,
            AjudaParametrosPremissaInadimplencia,
            AjudaParametrosPremissaProbabilidade,
            AjudaParemetroConjecturaCenario,
            AjudaParemetroEvolucaoVenda,
            AjudaInvestimentoInicial,
            AjudaEstruturaCapital,
            AjudaCustoFixo,
            AjudaCustoVariavel,
            AjudaTributoFaturamento,
            AjudaDespesaVenda,
            AjudaTributoDespesa,
            AjudaTributoLucro,
            AjudaPlanoFinanceiroReceitaVendas1,
            AjudaPlanoFinanceiroReceitaVendas2,
            AjudaPlanoFinanceiroOutrasReceitas,
            AjudaPlanoFinanceiroAmpliacoes,
            AjudaPlanoFinanceiroComentarios,
            AjudaPlanoImplementacao

        }

        /// <summary>
        /// Every text follows one layout: a heading line, then paragraphs separated by "\r\n" +
        /// "\r\n", which leaves one empty line between them. The pair is a carriage return plus
        /// line feed, the Windows line ending. Several headings end in a trailing space, and that
        /// space is part of the returned text. This one tells the user that the planning horizon in
        /// years sets how long the cash flow and indicators run. It also says that renaming a
        /// product or service is treated as deleting it and creating a new one.
        /// </summary>
        private static string ajudaConfituracao =
            "Configurar Plano de Negócios " + "\r\n" +
            "\r\n" +
            "Os dados da configuração são utilizados para personalizar o Plano de Negócios. Os itens “Planejamento” e “Produtos/Serviços” têm preenchimento obrigatório." + "\r\n" +
            "\r\n" +
            "O item “Planejamento” determina, em anos, o período de cobertura do fluxo de caixa e, por conseguinte, dos indicadores de viabilidade econômico-financeira (VPL, TIR, Payback e Taxa de rentabilidade) e da análise de cenários (metodologia what-if scenarios)." + "\r\n" +
            "\r\n" +
            "Advertência: Esclarece-se que caso se altere o nome dos produtos/serviços, o Profit administrará essa ação como exclusão do produto/serviço cujo nome foi alterado e criação simultânea de um novo produto/serviço.";

        /// <summary>
        /// The ranking scale has n+1 positions for n competitors. With 3 competitors, the ranks run
        /// from 1 to 4, where 1 is the worst comparative performance and 4 the best. Button names
        /// appear in angle brackets as plain characters, not markup.
        /// </summary>
        private static string ajudaAnaliseConcorrencia =
            "Análise dos principais competidores" + "\r\n" +
            "\r\n" +
            "Clique no botão <competidores> e insira na janela que será aberta o nome dos concorrentes e os indicadores que serão analisados. Para confirmar, clique em <OK>." + "\r\n" +
            "\r\n" +
            "Depois, nas tabelas da matriz de desempenho competitivo, faça a descrição da posição competitiva de cada empresa frente aos indicadores analisados na TABELA 1." + "\r\n" +
            "Na TABELA 2, ordene a posição competitiva das empresas considerando uma escala de 1 a n+1 (sendo n o número de competidores), em que 1 é o pior desempenho comparativo e n+1 o melhor." +"\r\n" +
            "\r\n" +
            "Para visualizar o mapa perceptual clique no botão <gráfico>.";

        /// <summary>
        /// Lists the four tax regimes the user can pick and says tax payments follow the chosen
        /// one. This class only returns the wording; it computes no tax.
        /// </summary>
        private static string ajudaRegimeTributacao =
            "Regimes de tributação" + "\r\n" +
            "\r\n" +
            "A atividade exercida pela organização, além do seu porte, da sua constituição jurídica e da forma de participação dos seus sócios, limita as opções do empreendedor sobre o regime de tributação a escolher (Simples Nacional, Lucro Real, Lucro Presumido ou Lucro Arbitrado), o que determina como a empresa se relacionará com fisco (incidência de tributos, alíquotas, benefícios fiscais etc.)." + "\r\n" +
            "\r\n" +
            "O Profit fará os lançamentos de pagamentos dos tributos de acordo com o regime de tributação escolhido.";

        /// <summary>
        /// Defines the attractiveness rate as the opportunity cost, or discount rate, of the
        /// capital tied up in the venture.
        /// </summary>
        private static string ajudaParametrosPremissaTaxaAtratividade =
            "Taxa de atratividade " + "\r\n" +
            "\r\n" +
            "A taxa de atratividade ou custo de oportunidade ou taxa de desconto é o custo financeiro que equivale à perda que o capital investido sofre por estar vinculado ao empreendimento e não poder ser investido em outra alternativa de investimento. " + "\r\n" +
            "\r\n" +
            "Nota: Um indicador bastante utilizado como parâmetro na definição da taxa de atratividade é o IBrX (índice Brasil) – um índice que mede o retorno de uma carteira teórica composta por 100 ações selecionadas entre as mais negociadas na BOVESPA.";

        /// <summary>
        /// Works through an example in the text: credit sales of 100 by bank slip, 200 by cheque
        /// and 300 by card, with 5% expected default. Only the slip and cheque sales bear the
        /// default, so the rate to enter is (100 × 5% + 200 × 5%) / (100 + 200 + 300) = 15 / 600 =
        /// 2.5%. Decimal commas follow Brazilian notation. Like several other texts, it ends with a
        /// line break after its last line.
        /// </summary>
        private static string ajudaParametrosPremissaInadimplencia =
            "Inadimplência estimada " + "\r\n" +
            "\r\n" +
            "O Profit considera a inadimplência no lançamento das receitas a receber provenientes de vendas a prazo. " + "\r\n" +
            "\r\n" +
            "Nota 1: A inadimplência é considerada EXCLUSIVAMENTE nos valores a receber (vendas a prazo) e NÃO nas contas a pagar. " + "\r\n" +
            "\r\n" +
            "Nota 2: O valor definido incidirá sobre o total das vendas a prazo. Portanto, se as vendas a prazo forem feitas, por exemplo, no boleto, no cheque e no cartão de crédito, é preciso fazer o rateio da inadimplência, já que há incidência apenas sobre as vendas feitas no boleto e no cheque. Veja exemplo abaixo: " + "\r\n" +
            "\r\n" +
            "* Vendas a prazo " + "\r\n" +
            "- Boleto: 100,00 " + "\r\n" +
            "- Cheque: 200,00 " + "\r\n" +
            "- Cartão de crédito: 300,00 " + "\r\n" +
            "* Inadimplência prevista: 5% " + "\r\n" +
            "* Valor a ser lançado no Profit: 2,5% = (100 x 5% + 200 x 5%) / (100 + 200 + 300) " + "\r\n";

        /// <summary>
        /// The scenario probabilities weight the mean and standard deviation of the coefficient
        /// being sensitized. The first paragraph is word for word the same as in
        /// ajudaParemetroConjecturaCenario, so a wording change there has to be made in both fields
        /// to keep them alike.
        /// </summary>
        private static string ajudaParametrosPremissaProbabilidade =
            "Probabilidade de ocorrência dos cenários " + "\r\n" +
            "\r\n" +
            "Qualquer planejamento se baseia em dados tidos como certos. Mas tais dados são, na verdade, estimativas do que se supõe ocorrer no futuro. O Profit permite a elaboração de questões do tipo “e se” (metodologia what-if scenarios) no planejamento do empreendimento, criando cenários (provável, pessimista e otimista), a fim verificar os impactos de alterações em variáveis críticas no resultado esperado do empreendimento (coeficiente a sensibilizar). " + "\r\n" +
            "\r\n" +
            "Para calcular a média e o desvio-padrão do coeficiente a sensibilizar, o Profit utiliza a probabilidade de ocorrência de cada cenário pela ótica do empreendedor. " + "\r\n";

        /// <summary>
        /// The text counts 5 critical variables and 31 scenarios on each side; 31 equals 2^5 − 1,
        /// the number of non-empty combinations of five variables. Values are entered as
        /// percentages of the probable scenario. For example, sales 15% above the probable are
        /// entered as 115%, and no change as 100%.
        /// </summary>
        private static string ajudaParemetroConjecturaCenario =
            "Conjectura dos cenários " + "\r\n" +
            "\r\n" +
            "Qualquer planejamento se baseia em dados tidos como certos. Mas tais dados são, na verdade, estimativas do que se supõe ocorrer no futuro. O Profit permite a elaboração de questões do tipo “e se” (metodologia what-if scenarios) no planejamento do empreendimento, criando cenários (provável, pessimista e otimista), a fim verificar os impactos de alterações em variáveis críticas no resultado esperado do empreendimento (coeficiente a sensibilizar). " + "\r\n" +
            "\r\n" +
            "O que acontecerá se as vendas não alcançarem os níveis previstos? Se forem 10% inferiores ou 5% superiores ao estimado, o que acontecerá com o fluxo de caixa? E com os indicadores de viabilidade econômico-financeira (TIR, VPL etc.)? " + "\r\n" +
            "\r\n" +
            "O Profit considera 5 variáveis críticas (volume de vendas, preço, custo variável, custo fixo e inadimplência), o que permite simular 31 cenários sob a ótica pessimista e 31 sob a ótica otimista. " + "\r\n" +
            "\r\n" +
            "Nota: Os cenários alternativos (pessimista e otimista) são determinados com base nas estimativas para o cenário provável. Devem-se lançar valores percentuais para cada cenário tomando por base o provável. Exemplo: se no cenário otimista a perspectiva de vendas for 15% superior a do provável, deve-se inserir 115% no cenário otimista, para a variável “volume de vendas”; se for não houver alteração deves-se inserir 100%. " + "\r\n";

        /// <summary>
        /// Growth is entered each year as a percentage of year 1, not of the year before. For
        /// example, 10% above year 1 is entered as 110% for year 2.
        /// </summary>
        private static string ajudaParametroEvolucaoVenda =
            "Evolução das vendas " + "\r\n" +
            "\r\n" +
            "A evolução do volume de vendas será determinada com base na estimativa para o ano 1. Devem-se lançar, portanto, valores percentuais para cada ano tomando por base o ano 1. " + "\r\n" +
            "Exemplo: se no ano 2 a perspectiva de vendas do “Prod./Serv. 1” for 10% superior à do ano 1, deve-se inserir 110% no ano 2, para o \"Prod./Serv.1\"; se não houver alteração deve-se inserir 100%.";

        /// <summary>
        /// Splits the initial investment into fixed and pre-operational investment and working
        /// capital. The text says these payments go in the period before operations start, labelled
        /// "Até o 1º mês" in the cash flow.
        /// </summary>
        private static string ajudaInvestimentoInicial =
            "Investimento inicial " + "\r\n" +
            "\r\n" +
            "O investimento inicial é dividido em investimento fixo e pré-operacional (máquinas, ferramentas, móveis, reformas, despesas com constituição legal da organização etc.) e capital de giro, que se refere ao montante de recursos financeiros utilizados para movimentas a organização (recursos para financiamento de vendas a prazo, para compra de estoque, manutenção de caixa mínimo para cobrir as necessidades de liquidez da organização etc.). " + "\r\n" +
            "\r\n" +
            "O Profit fará os lançamentos de pagamentos no período anterior ao início das atividades, denominado no fluxo de caixa como “Até o 1º mês”. " + "\r\n";

        /// <summary>
        /// Loan instalments follow a constant-payment Price schedule at a monthly rate, with
        /// payment and grace both at period end. An annual or semiannual rate must be converted to
        /// monthly first. Capital inflows land in the pre-operation period, while instalments fall
        /// within the set number of payments and grace months.
        /// </summary>
        private static string ajudaEstruturaCapital =
            "Estrutura de capital " + "\r\n" +
            "\r\n" +
            "Na estrutura de capital determina-se o volume de recursos aportados no empreendimento, bem como suas fontes (próprios ou por meio de empréstimos). " + "\r\n" +
            "\r\n" +
            "No caso de empréstimo, o Profit calcula o valor da prestação pelo sistema Tabela Price (considerando vencimento e carência das prestações postecipados). Informe o valor do empréstimo, juros ao mês (utilize o conversor de taxas para transformar taxa anual ou semestral em mensal, se necessário), número de parcelas e período de carências em meses que o Profit calculará o valor da prestação. " + "\r\n" +
            "\r\n" +
            "O Profit fará os lançamentos das entradas no período anterior ao início das atividades, denominado no fluxo de caixa como “Até o 1º mês”. Os lançamentos de pagamentos (prestações de empréstimos) serão feitos dentro do período pré-estabelecido (número de parcelas e carência). " + "\r\n" +
            "\r\n" +
            "Nota: Caso haja previsão de novos aportes de capital, seu planejamento deve ser feito na tela “Plano financeiro / Ampliações”. " + "\r\n";

        /// <summary>
        /// Fixed costs are described as costs that do not depend on volume. Planned future changes
        /// to them are sent to the expansions screen named in the note.
        /// </summary>
        private static string ajudaCustoFixo =
            "Custo fixo " + "\r\n" +
            "\r\n" +
            "Custos fixos são, grosso modo, os que independem do volume de produção ou comercialização, como seguros, salários fixos (excluindo comissões), aluguéis, condomínios, material de limpeza, tributos fixos (IPTU, IPVA etc.), honorários do contador, material de escritório etc. " + "\r\n" +
            "\r\n" +
            "Nota: Caso haja previsão de alterações futuras na estrutura do custo fixo, seu planejamento deve ser feito na tela “Plano financeiro / Ampliações”.";

        /// <summary>
        /// Covers cash purchases and purchases on 30, 60, 90 and 120 day terms. Percentage costs
        /// such as variable taxes and commissions are sent to another screen. The text also
        /// explains the tax credits that are deducted when tax payments are posted.
        /// </summary>
        private static string ajudaCustoVariavel =
            "Custo variável " + "\r\n" +
            "\r\n" +
            "Custos variáveis são, grosso modo, os que dependem do volume de produção ou comercialização, como insumos de produção ou compras para revenda etc. O Profit considera o planejamento de compras à vista (com ou sem desconto) e a prazo (30, 60, 90 e 120 dias). " + "\r\n" +
            "\r\n" +
            "Nota: Os custos variáveis em valores percentuais, como tributos variáveis (ICMS, ISS etc.), comissões etc. serão inseridos na tela “Plano financeiro / Tributos e custos de comercialização”. " + "\r\n" +
            "\r\n" +
            "Crédito de tributos " + "\r\n" +
            "\r\n" +
            "Alguns tributos têm como característica a não-cumulatividade, gerando credito tributário para a organização, como o e ICMS (salvo disposição expressa de lei em contrário) e o IPI (no caso de aquisição de produto como insumo na fabricação de novo bem ou para revenda. Caso se destine à imobilização ou ao consumo final, não gerará direito a crédito). " + "\r\n" +
            "\r\n" +
            "O Profit fará a dedução devida ao fazer os lançamentos de pagamentos dos tributos.";

        /// <summary>
        /// States that the PIS and COFINS base deduction applies only under the Lucro Real regime.
        /// </summary>
        private static string ajudaTributoFaturamento =
            "Dedução – Base de cálculo PIS e COFINS " + "\r\n" +
            "\r\n" +
            "O PIS e a COFINS têm como característica a não-cumulatividade relativa. Se a organização for optante do regime de tributação Lucro Real, pode haver dedução da base de cálculo do PIS e da COFINS. " + "\r\n" +
            "\r\n" +
            "O Profit fará a dedução devida ao fazer os lançamentos de pagamentos dos tributos.";

        /// <summary>
        /// Sales expenses are percentage fees on sales. Card administration fees are the exception
        /// and are classed as fixed costs.
        /// </summary>
        private static string ajudaDespesaVenda =
            "Despesas de vendas (%) " + "\r\n" +
            "\r\n" +
            "Consideram-se despesas incidentes sobre vendas através de taxas percentuais, como comissões de vendas, tarifas de cartão de crédito e de débito sobre vendas (as relativas à taxa de administração são custos fixos, esclarece-se), taxas de gateway de pagamento online (como PayPal, Google Checkout, PagSeguro, PagCerto, Pagamento Digital etc.) entre outras.";

        /// <summary>
        /// Taxes on expenses are posted each time an expense is made.
        /// </summary>
        private static string ajudaTributoDespesa =
            "Tributos incidentes sobre despesa " + "\r\n" +
            "\r\n" +
            "Tributos incidentes sobre despesas, como a extinta CPMF (que vigorou no Brasil de janeiro de 1997 a dezembro de 2007). " + "\r\n" +
            "\r\n" +
            "O Profit fará os lançamentos de pagamentos dos tributos sempre que uma despesa for efetuada.";

        /// <summary>
        /// Lists the three regimes under which taxes on profit apply; the Simples Nacional regime,
        /// named in ajudaRegimeTributacao, is not among them.
        /// </summary>
        private static string ajudaTributoLucro =
            "Tributos sobre lucro " + "\r\n" +
            "\r\n" +
            "Há incidência de tributos sobre lucro nos regimes de tributação Lucro Real, Lucro Presumido e Lucro Arbitrado.";

        /// <summary>
        /// Shares its heading with ajudaPlanoFinanceiroReceitaVendas2, so the two texts differ only
        /// in their body. This one covers cash sales and sales on 30 to 120 day terms.
        /// </summary>
        private static string ajudaPlanoFinanceiroReceitaVendas1 =
            "Receita de vendas " + "\r\n" +
            "\r\n" +
            "O Profit considera o planejamento de vendas à vista (com ou sem desconto) e a prazo (30, 60, 90 e 120 dias).";

        /// <summary>
        /// Same heading as ajudaPlanoFinanceiroReceitaVendas1; this body covers sales planned as a
        /// uniform series or as values that vary each month.
        /// </summary>
        private static string ajudaPlanoFinanceiroReceitaVendas2 =
            "Receita de vendas " + "\r\n" +
            "\r\n" +
            "O Profit considera o planejamento de vendas tanto em série uniforme (constante) quanto disforme (variação mensal).";

        /// <summary>
        /// Covers financial income from investing cash surplus, plus additional revenue. The note
        /// explains why cash that cannot be withdrawn can cost more in short-term borrowing than it
        /// earns.
        /// </summary>
        private static string ajudaPlanoFinanceiroOutrasReceitas =
            "Outras receitas " + "\r\n" +
            "\r\n" +
            "O Profit considera a obtenção de receitas financeiras, por meio da aplicação de superávit de caixa, e de receitas adicionais. " + "\r\n" +
            "\r\n" +
            "Nota: As aplicações financeiras de superávits de caixa são habitualmente investimentos de curto prazo e de baixíssimo risco (virtualmente nulo). Uma empresa com dinheiro aplicado, mas indisponível para saque, que precisar recorrer a uma linha de financiamento de curtíssimo prazo para cobrir um déficit de caixa, pagará bem mais pelo empréstimo do que obterá de rendimento da aplicação.";

        private static string ajudaPlanoFinanceiroAmpliacoes =
            "Colocar texto aqui. Ver se é necessário.";

        /// <summary>
        /// Points the user to the export menus and charts for the cash flow and indicators. The
        /// note says the charts and the simulator are limited to one edition of the tool.
        /// </summary>
        private static string ajudaPlanoFinanceiroComentarios =
            "Comentários sobre o plano financeiro " + "\r\n" +
            "\r\n" +
            "Faça a análise do fluxo de caixa e dos indicadores de viabilidade econômico-financeira, que podem ser visualizados por tabelas (menu <Ferramentas / Exportar plano de negócio> ou <Ferramentas / Exportar plano financeiro>) ou gráficos (menu <Gráficos>). " + "\r\n" +
            "\r\n" +
            "Recomenda-se a utilização da ferramenta “Simulador de análise de viabilidade” como instrumento auxiliar na análise. " + "\r\n" +
            "\r\n" +
            "Nota: Os gráficos e a ferramenta “Simulador de análise de viabilidade” têm seu uso restrito à versão advanced do Profit.";

        /// <summary>
        /// Describes the implementation plan as the schedule of steps before the business opens.
        /// </summary>
        private static string ajudaPlanoImplementacao =
            "Plano de implementação " + "\r\n" +
            "\r\n" +
            "O Plano de Implementação diz respeito ao cronograma de implantação da organização (etapas que precedem a abertura do empreendimento, como reformas do imóvel, constituição legal, contratações etc.).";



        /// <summary>
        /// Maps a topic to its text with a plain switch: 22 cases, one for each TipoAjuda member,
        /// each returning its field. The returned reference is the shared static string. Strings
        /// are immutable, so a caller cannot change the stored text through it. The method does no
        /// formatting and no lookup beyond the switch.
        /// </summary>
        public static string getTexto(TipoAjuda codigo)
        {
            switch (codigo)
            {
                // Each case returns at once, so no case falls through to the next and no break
                // statements are needed.
                case TipoAjuda.AjudaConfituracao:
                    return ajudaConfituracao;
                case TipoAjuda.AjudaAnaliseConcorrencia:
                    return ajudaAnaliseConcorrencia;
                case TipoAjuda.AjudaRegimeTributacao:
                    return ajudaRegimeTributacao;
                case TipoAjuda.AjudaParametrosPremissaTaxaAtratividade:
                    return ajudaParametrosPremissaTaxaAtratividade;
                case TipoAjuda.AjudaParametrosPremissaInadimplencia:
                    return ajudaParametrosPremissaInadimplencia;
                case TipoAjuda.AjudaParametrosPremissaProbabilidade:
                    return ajudaParametrosPremissaProbabilidade;
                case TipoAjuda.AjudaParemetroConjecturaCenario:
                    return ajudaParemetroConjecturaCenario;
                // The member name and the field name are spelled differently here. This case is
                // what links them, so renaming either one must keep the pair together.
                case TipoAjuda.AjudaParemetroEvolucaoVenda:
                    return ajudaParametroEvolucaoVenda;
                case TipoAjuda.AjudaInvestimentoInicial:
                    return ajudaInvestimentoInicial;
                case TipoAjuda.AjudaEstruturaCapital:
                    return ajudaEstruturaCapital;
                case TipoAjuda.AjudaCustoFixo:
                    return ajudaCustoFixo;
                case TipoAjuda.AjudaCustoVariavel:
                    return ajudaCustoVariavel;
                case TipoAjuda.AjudaTributoFaturamento:
                    return ajudaTributoFaturamento;
                case TipoAjuda.AjudaDespesaVenda:
                    return ajudaDespesaVenda;
                case TipoAjuda.AjudaTributoDespesa:
                    return ajudaTributoDespesa;
                case TipoAjuda.AjudaTributoLucro:
                    return ajudaTributoLucro;
                case TipoAjuda.AjudaPlanoFinanceiroReceitaVendas1:
                    return ajudaPlanoFinanceiroReceitaVendas1;
                case TipoAjuda.AjudaPlanoFinanceiroReceitaVendas2:
                    return ajudaPlanoFinanceiroReceitaVendas2;
                case TipoAjuda.AjudaPlanoFinanceiroOutrasReceitas:
                    return ajudaPlanoFinanceiroOutrasReceitas;
                case TipoAjuda.AjudaPlanoFinanceiroAmpliacoes:
                    return ajudaPlanoFinanceiroAmpliacoes;
                case TipoAjuda.AjudaPlanoFinanceiroComentarios:
                    return ajudaPlanoFinanceiroComentarios;
                case TipoAjuda.AjudaPlanoImplementacao:
                    return ajudaPlanoImplementacao;
                // Reached only by a value outside the 22 named members, such as an integer cast to
                // TipoAjuda, or by a member added to the enum without its own case. It returns an
                // empty string, not null.
                default:
                    return "";
            }
        }
    }
}

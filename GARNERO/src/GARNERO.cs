/*
 * Groups related data into plain classes that carry no behavior: every member is a public field,
 * and no class declares a constructor or method. Nearly all values, numeric-looking ones included,
 * are stored as strings, so any arithmetic must first parse them and handle null or empty text.
 * Repeated entries are kept as separate string arrays whose lengths nothing keeps equal, so code
 * pairing them by index must check bounds. Binary content sits in byte arrays beside a separate
 * string field, and PlanoRiscoGARNERO holds a list of Risco records.
 */
namespace GARNERO
{
    /// <summary>
    /// Only the implicit parameterless constructor exists, so every field starts as null; readers
    /// must expect null strings and arrays until something assigns them.
    /// </summary>
    public class Configuracao
    {
        public string strNomeEmpresa;
        public string strSloganEmpresa;
        public string strPlanejamento;
        public string strLocalData;
        public string strInformacoesAdcionais;

        /// <summary>
        /// The two arrays are independent; either may be null or empty, and their lengths need not
        /// match.
        /// </summary>
        public string[] strProdutosServiços;
        public string[] strElaboradores;

        /// <summary>
        /// Holds the bytes by reference, so assigning this field shares the caller's array rather
        /// than copying it; the name in the next field is stored apart and is not checked against
        /// these bytes.
        /// </summary>
        public byte[] byteArquivoLogotipo;
        public string strNomeArquivoLogotipo;
    }

    /// <summary>
    /// Only single strings, so each entry is one block of text of any length, null or empty
    /// included.
    /// </summary>
    public class Executivo
    {
        public string strEmpreendimento;
        public string strEmpreendedores;
        public string strEstruturaOrganizacional;
        public string strProdutoServico;
        public string strProjecoesFinanceiras;
    }

    /// <summary>
    /// Mixes single text fields with groups of string arrays; arrays in the same group are not tied
    /// together by the type, so one may be longer than another or null.
    /// </summary>
    public class Marketing
    {
        public string strAnaliseMercado;

        public string[] strMatrizSwotExternaOportunidades;
        public string[] strMatrizSwotExternaAmeacas;

        public string strEstudoProdutosServicos;
        public string strExameClientelaAlvo;
        public string strAnaliseConcorrencia;

        public string[] strAnalisePrincCompConcorrentes;
        public string[] strAnalisePrincCompIndicadores;

        public string[] strDesempenhoCompetitivo;

        public string[] strMatrizSwotInternaForcas;
        public string[] strMatrizSwotInternaFraquezas;

        public string strEstrategiaMktProdutosServicos;
        /// <summary>
        /// Same pattern as the byte field in Configuracao: the bytes and the string beside them are
        /// set separately.
        /// </summary>
        public byte[] byteArquivoProdutosServicos;
        public string strNomeArquivoProdutosServicos;
        public string strEstrategiaMktPraca;
        public string strEstrategiaMktPreco;

        public string strEstrategiaMktPromocao;

        /// <summary>
        /// Five arrays follow with nothing binding them; with lengths 3, 3, 2, 3 and 3, a loop
        /// bounded by the first array would run past the end of the third at index 2.
        /// </summary>
        public string[] strEstrategiaMktPromocaoAtividadePromocional;
        public string[] strEstrategiaMktPromocaoObjetivo;
        public string[] strEstrategiaMktPromocaoPublicoAlvo;
        public string[] strEstrategiaMktPromocaoFrequencia;
        public string[] strEstrategiaMktPromocaoOrcamento;

        public string strProjecaoVendas;

        public string strEstrategiaEmpresarialDcrMatriz;
        public string strEstrategiaEmpresarialFatorCriticoSucesso;

        public string[] strEstrategiaEmpresarialObjetivos;
        public string[] strEstrategiaEmpresarialFormasApuracao;

        public string strEstrategiaEmpresarialObjetivosMetas;

        public string strEstrategiaEmpresarialDcr;
    }

    /// <summary>
    /// Values that look like choices are plain strings, so the type accepts any text, not only a
    /// fixed set of options.
    /// </summary>
    public class Empresa
    {
        public string strSetorAtividade;
        public string strSetorAtividadeOutro;
        public string strTamanho;
        public string strConstituicaoJuridica;
        public string strCJSociedadeEmpresarial;
        public string strConstituicaoJuridicaOutro;
        public string strCJSIMEI;
        public string strRegimeTributacao;
        /// <summary>
        /// Each Valor and Percentual item is text, so summing shares such as "60" and "40" to 100
        /// needs parsing first, and text that does not parse gives no number.
        /// </summary>
        public string[] strCapitalSocial_Nome;
        public string[] strCapitalSocial_Valor;
        public string[] strCapitalSocial_Percentual;
        public string strLocInfraEstrutura;
        public string strNomeArquivoOrganograma;
        /// <summary>
        /// Typed byte[] despite its prefix; it holds binary content, while the string field before
        /// it is stored separately.
        /// </summary>
        public byte[] strOrganogramaFuncional;
        public string strTerceirizacoes;
        public string strParceriasEstrategicas;
        public string strCapacidadeProdutivaComercial;
        public string strEstrLegalRascunho;
        public string strEstrOrgRascunho;

        /// <summary>
        /// Also byte[] despite its prefix, kept beside the string field that follows.
        /// </summary>
        public byte[] strArquivoLayout;
        public string strNomeArquivoLayout;
        public string strEstrLayoutRascunho;
    }

    public class Implementacao
    {
        /// <summary>
        /// A string, not an integer, so a count such as "12" must be parsed before it can size
        /// anything, and nothing keeps it consistent with the length of the array that follows.
        /// </summary>
        public string numMeses;
        public string[] strCronograma;
        public string strPlanoImplementacaoObs;
    }

    public class Parametros
    {
        /// <summary>
        /// Rates and probabilities are text too; a value such as "25" carries no unit or range
        /// check, so whether it means a percentage or a fraction rests on the code that parses it.
        /// </summary>
        public string strPremissasTaxaAtratividade;
        public string strPremissasTaxaAtratividadeObs;
        public string strPremissasInadimplenciaEstimada;
        public string strPremissasInadimplenciaEstimadaObs;
        public string strPremissasProbabilidadeProvavel;
        public string strPremissasProbabilidadePessimista;
        public string strPremissasProbabilidadeOtimista;
        public string strPremissasProbabilidadeObs;
        public string strConjecturaCenarioCustoFixoPessimista;
        public string strConjecturaCenarioInadimplenciaPessimista;
        public string strConjecturaCenarioVolumeVendasPessimista;
        public string strConjecturaCenarioPrecoVendasPessimista;
        public string strConjecturaCenarioCustoVariavelPessimista;
        public string strConjecturaCenarioCustoFixoOtimista;
        public string strConjecturaCenarioInadimplenciaOtimista;
        public string strConjecturaCenarioVolumeVendasOtimista;
        public string strConjecturaCenarioPrecoVendasOtimista;
        public string strConjecturaCenarioCustoVariavelOtimista;
        public string strConjecturaCenarioObs;
        /// <summary>
        /// Four independent arrays; each may have its own length or be null.
        /// </summary>
        public string[] strEvolucaoVendaAno2;
        public string[] strEvolucaoVendaAno3;
        public string[] strEvolucaoVendaAno4;
        public string[] strEvolucaoVendaAno5;
        public string strEvolucaoVendaObs;
    }

    /// <summary>
    /// Scalar strings mixed with many string arrays, none linked by the type, so every index-based
    /// pairing needs its own bounds check.
    /// </summary>
    public class Financeiro
    {
        public string[] strInvFixoDescricao;
        public string[] strInvFixoQuantidade;
        public string[] strInvFixoValor;
        public string strCapGiroReservaContigencia;
        public string strCapGiroEstoqueInicial;
        public string strCapGiroCaixaMinimo;
        public string strCapGiroFinanciamentoVendas;
        public string strEstrCapInstEmp;
        public string[] strEstrCapDescricao;
        public string[] strEstrCapValor;
        public string[] strEstrCapJuros;
        public string[] strEstrCapParcelas;
        public string[] strEstrCapCarencia;
        public string[] strAmpCapPropValor;
        public string[] strAmpCapPropDataEntrada;
        public string[] strAmpCapPropImpactoCustoFixo;
        public string[] strAmpEmpValor;
        public string[] strAmpEmpJuros;
        public string[] strAmpEmpParcelas;
        public string[] strAmpEmpCarencia;
        public string[] strAmpEmpDataEntrada;
        public string[] strAmpEmpImpactoCustoFixo;
        public string[] strAmpResgAplValor;
        public string[] strAmpResgAplDataEntrada;
        public string[] strAmpResgAplValorDisp;
        public string[] strAmpResgAplImpactoCustoFixo;
        public string[] strCustoFixoDescricao;
        public string[] strCustoFixoValorMensal;
        /// <summary>
        /// Eleven arrays from here through the discount array share a prefix but are separate
        /// objects with separate lengths.
        /// </summary>
        public string[] strCustoVariavelProdServ;
        public string[] strCustoVariavelQuantItensProdutos;
        public string[] strCustoVariavelDescricao;
        public string[] strCustoVariavelValor;
        public string[] strCustoVariavelCredito;
        public string[] strCustoVariavelAvista;
        public string[] strCustoVariavel30dias;
        public string[] strCustoVariavel60dias;
        public string[] strCustoVariavel90dias;
        public string[] strCustoVariavel120dias;
        public string[] strCustoVariavelDescontoAvista;
        public string[] strTributoFaturamento;
        public string[] strTributoFaturamentoDeducao;
        public string[] strDespesasVenda;
        public string[] strTributoDespesaDesc;
        public string[] strTributoDespesaVlr;
        public string strTributoLucroPFTLIRPJMargemLucroPresumida;
        public string strTributoLucroPFTLIRPJAliquota;
        public string strTributoLucroPFTLAddExceder;
        public string strTributoLucroPFTLAddAliquota;
        public string strTributoLucroPFTLCSLLMargemLucroPresumida;
        public string strTributoLucroPFTLCSLLAliquota;
        public string[] strTributoLucroBaseIRPJANO;
        public string[] strTributoLucroBaseCSLLANO;
        public string[] strTributoLucroBaseIRPJCSLLANO;
        public string[] strEstimativaFaturamentoPreco;
        public string[] strEstimativaFaturamentoDescontoAvista;
        public string[] strEstimativaFaturamentoAvista;
        public string[] strEstimativaFaturamento30dias;
        public string[] strEstimativaFaturamento60dias;
        public string[] strEstimativaFaturamento90dias;
        public string[] strEstimativaFaturamento120dias;
        public string strEstimativaFaturamentoRV2Serie;
        public string[] strEstimativaFaturamentoRV2UniformeProdServ;
        public string[] strEstimativaFaturamentoRV2UniformeQuantidade;
        public string[] strEstimativaFaturamentoRV2DisformeProdServ;
        /// <summary>
        /// Twelve separate month arrays rather than one two-dimensional array, so code that walks
        /// all months must name each field, and a null month array breaks that walk unless checked.
        /// </summary>
        public string[] strEstimativaFaturamentoRV2DisformeMes1;
        public string[] strEstimativaFaturamentoRV2DisformeMes2;
        public string[] strEstimativaFaturamentoRV2DisformeMes3;
        public string[] strEstimativaFaturamentoRV2DisformeMes4;
        public string[] strEstimativaFaturamentoRV2DisformeMes5;
        public string[] strEstimativaFaturamentoRV2DisformeMes6;
        public string[] strEstimativaFaturamentoRV2DisformeMes7;
        public string[] strEstimativaFaturamentoRV2DisformeMes8;
        public string[] strEstimativaFaturamentoRV2DisformeMes9;
        public string[] strEstimativaFaturamentoRV2DisformeMes10;
        public string[] strEstimativaFaturamentoRV2DisformeMes11;
        public string[] strEstimativaFaturamentoRV2DisformeMes12;
        public string strEstimativaFaturamentoReceitasFinanceiras1;
        public string strEstimativaFaturamentoReceitasFinanceiras2;
        public string[] strEstimativaFaturamentoReceitasAdicionais;
        public string strEstimativaFaturamentoMargemContribuicao;
        public string[] strEstimativaFaturamentoIndicadoresUsuario;
        public string strComentariosFluxoCaixa;
        public string strComentariosIndicadorViabilidadeRisco;
    }

    /// <summary>
    /// Twenty-five separate string fields rather than an array, so they cannot be looped over by
    /// index without listing each field or using reflection.
    /// </summary>
    public class CheckList
    {
        public string resposta1;
        public string resposta2;
        public string resposta3;
        public string resposta4;
        public string resposta5;
        public string resposta6;
        public string resposta7;
        public string resposta8;
        public string resposta9;
        public string resposta10;
        public string resposta11;
        public string resposta12;
        public string resposta13;
        public string resposta14;
        public string resposta15;
        public string resposta16;
        public string resposta17;
        public string resposta18;
        public string resposta19;
        public string resposta20;
        public string resposta21;
        public string resposta22;
        public string resposta23;
        public string resposta24;
        public string resposta25;
    }
    /// <summary>
    /// Has two fields with the same names and types as two in Financeiro; nothing links them, so a
    /// value set in one does not appear in the other.
    /// </summary>
    public class FinanceiroIndicador
    {
        public string strEstimativaFaturamentoMargemContribuicao;
        public string[] strEstimativaFaturamentoIndicadoresUsuario;
    }

    /// <summary>
    /// Every attribute is text, so probability and impact compare only as strings; "10" sorts
    /// before "9" unless parsed.
    /// </summary>
    public class Risco
    {
        public string descricao;
        public string causas;
        public string probabilidadeOcorrencia;
        public string nivelImpacto;
        public string respostaRisco;
    }

    public class PlanoRiscoGARNERO
    {
        /// <summary>
        /// Null until assigned, since no constructor creates the list; calling Add before that
        /// throws a NullReferenceException.
        /// </summary>
        public System.Collections.Generic.List<Risco> riscos;
        public string comentarioRisco;
    }
}

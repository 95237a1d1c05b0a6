namespace PN
{
    public partial class principal
    {
        /// <summary>
        /// Required designer variable. Dispose is in principal.cs.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Main window: a main menu and one tab per section of the plan. Fields read by RN.ExpWord
        /// and the reports are internal.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CapitalSocial = new System.Data.DataSet();
            this.investFixo1 = new System.Data.DataSet();
            this.Ampliacoes = new System.Data.DataSet();
            this.tributos = new System.Data.DataSet();
            this.dsPFEstimativaFaturamento = new System.Data.DataSet();
            this.dsParametros = new System.Data.DataSet();
            this.dsMarketing = new System.Data.DataSet();
            this.tabControlPrincipal = new System.Windows.Forms.TabControl();
            this.tabSetup = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btTutorial = new System.Windows.Forms.Button();
            this.tabSumarioExecutivo = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.tbxSExecEmpreendimento = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbxSExecEmpreendedores = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbxSExecProdutoMConsumidor = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbxSExecEstrutOrganizacional = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tbxSExecFinanceiro = new System.Windows.Forms.TextBox();
            this.tabEmpresa = new System.Windows.Forms.TabPage();
            this.tabControlEmpresa = new System.Windows.Forms.TabControl();
            this.tabEmpresaDadosGerais = new System.Windows.Forms.TabPage();
            this.gbSetorAtividade = new System.Windows.Forms.GroupBox();
            this.rdbSaAgropecuario = new System.Windows.Forms.RadioButton();
            this.rdbSaComercial = new System.Windows.Forms.RadioButton();
            this.rdbSaIndustrial = new System.Windows.Forms.RadioButton();
            this.rdbSaIndCom = new System.Windows.Forms.RadioButton();
            this.rdbSaServicos = new System.Windows.Forms.RadioButton();
            this.rdbSaOutra = new System.Windows.Forms.RadioButton();
            this.tbxSaOutra = new System.Windows.Forms.TextBox();
            this.gbTamanho = new System.Windows.Forms.GroupBox();
            this.rdbTamMicro = new System.Windows.Forms.RadioButton();
            this.rdbTamPeqPorte = new System.Windows.Forms.RadioButton();
            this.rdbTamMedPorte = new System.Windows.Forms.RadioButton();
            this.rdbTamGrdPorte = new System.Windows.Forms.RadioButton();
            this.gbConstituicaoJuridica = new System.Windows.Forms.GroupBox();
            this.rdbCjEmpresario = new System.Windows.Forms.RadioButton();
            this.rdbCjSociedadeEmpresaria = new System.Windows.Forms.RadioButton();
            this.tbxCjSociedadeEmpresaria = new System.Windows.Forms.TextBox();
            this.rdbCjSociedadeSimples = new System.Windows.Forms.RadioButton();
            this.rdbCjMEI = new System.Windows.Forms.RadioButton();
            this.tbxCjSIMEI = new System.Windows.Forms.TextBox();
            this.rdbCjOutra = new System.Windows.Forms.RadioButton();
            this.tbxCjOutra = new System.Windows.Forms.TextBox();
            this.gbRegimeTributacao = new System.Windows.Forms.GroupBox();
            this.rdbRtSimples = new System.Windows.Forms.RadioButton();
            this.rdbRtLucroPresumido = new System.Windows.Forms.RadioButton();
            this.rdbRtLucroReal = new System.Windows.Forms.RadioButton();
            this.rdbRtLucroArbitrado = new System.Windows.Forms.RadioButton();
            this.ajudaRegimeTributacao = new WFCL.Ajuda.Ajuda();
            this.tabEstruturaLegal = new System.Windows.Forms.TabPage();
            this.label9 = new System.Windows.Forms.Label();
            this.dgCapitalSocial = new System.Windows.Forms.DataGridView();
            this.label10 = new System.Windows.Forms.Label();
            this.lblDETotalCapitalSocial = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.tbxCjRascunho = new System.Windows.Forms.TextBox();
            this.tabEstruturaOrganizacional = new System.Windows.Forms.TabPage();
            this.label12 = new System.Windows.Forms.Label();
            this.tbxDEEORascunho = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.anexoOrganogramaFuncional = new WFCL.Anexo.Controles.AnexoImagem2();
            this.label14 = new System.Windows.Forms.Label();
            this.tbxDEEOCapacidadeProdutiva = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tbxDEEOTerceirizacoes = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tbxDEEOParcEstrategicas = new System.Windows.Forms.TextBox();
            this.tabLocalizacao = new System.Windows.Forms.TabPage();
            this.label17 = new System.Windows.Forms.Label();
            this.tbxDEEOLocalizacaoIEstrutura = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.tbxDEEORascunho2 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.anexoLayout = new WFCL.Anexo.Controles.AnexoImagem2();
            this.tabPlanoMarketing = new System.Windows.Forms.TabPage();
            this.tabControlMarketing = new System.Windows.Forms.TabControl();
            this.tabAnaliseMercado = new System.Windows.Forms.TabPage();
            this.label20 = new System.Windows.Forms.Label();
            this.tbxPMExamClientAlvo = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.tbxPMEstudoProdServ = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.tbxPMAnaliseMercado = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.tbxPMProjecaoVendas = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.tbxPMForcas = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.tbxPMFraquezas = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.tbxPMOportunidades = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.tbxPMAmeacas = new System.Windows.Forms.TextBox();
            this.tabEstrategiaEmpresarial = new System.Windows.Forms.TabPage();
            this.label29 = new System.Windows.Forms.Label();
            this.tbxEstrategiaEmpresarialDcrMatriz = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.tbxEstrategiaEmpresarialFatorCriticoSucesso = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.dgObjetivosMetas = new System.Windows.Forms.DataGridView();
            this.label32 = new System.Windows.Forms.Label();
            this.tbxEstrategiaEmpresarialDcr = new System.Windows.Forms.TextBox();
            this.tabAnaliseConcorrencia = new System.Windows.Forms.TabPage();
            this.UcAnaliseConcorrencia = new WFCL.Principal.PlanoMarketing.AnaliseConcorrencia();
            this.tabEstrategiaMarketing = new System.Windows.Forms.TabPage();
            this.UcEstrategiaMarketing = new WFCL.Principal.PlanoMarketing.EstrategiaMarketing();
            this.tabPlanoFinanceiro = new System.Windows.Forms.TabPage();
            this.tabControlFinanceiro = new System.Windows.Forms.TabControl();
            this.tabInvestimentoInicial = new System.Windows.Forms.TabPage();
            this.label33 = new System.Windows.Forms.Label();
            this.ajudaInvestimentoInicial = new WFCL.Ajuda.Ajuda();
            this.dgPFinInvestFixoPOp = new System.Windows.Forms.DataGridView();
            this.label34 = new System.Windows.Forms.Label();
            this.lblTotalInvFixo = new System.Windows.Forms.Label();
            this.gbCapitalGiro = new System.Windows.Forms.GroupBox();
            this.label35 = new System.Windows.Forms.Label();
            this.tbxPFinValorEstInicial = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.tbxPFinReservaCont = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.tbxPFinCaixaMinimo = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.tbxPFinFinanciamentoVendas = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.lblTotalCapitalGiro = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.lblTotalInvestimentoInicial = new System.Windows.Forms.Label();
            this.tabEstruturaCapital = new System.Windows.Forms.TabPage();
            this.ajudaEstruturaCapital = new WFCL.Ajuda.Ajuda();
            this.label41 = new System.Windows.Forms.Label();
            this.tbxPFEstrCapInstEmp = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.dgPFinEstCapital = new System.Windows.Forms.DataGridView();
            this.label43 = new System.Windows.Forms.Label();
            this.lblPFEstrCapEmprestimos = new System.Windows.Forms.Label();
            this.tabAmpliacoes = new System.Windows.Forms.TabPage();
            this.ajudaPlanoFinanceiroAmpliacoes = new WFCL.Ajuda.Ajuda();
            this.dtEntradaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dtEntradaDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dtEntradaDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.label44 = new System.Windows.Forms.Label();
            this.dgCapPropInvEmpresa = new System.Windows.Forms.DataGridView();
            this.label45 = new System.Windows.Forms.Label();
            this.dgPFAmpEmprestimo = new System.Windows.Forms.DataGridView();
            this.label46 = new System.Windows.Forms.Label();
            this.lblPFAmpEmprestimos = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.dgPFAmpResgApl = new System.Windows.Forms.DataGridView();
            this.tabCustoFixo = new System.Windows.Forms.TabPage();
            this.ajudaCustoFixo = new WFCL.Ajuda.Ajuda();
            this.label48 = new System.Windows.Forms.Label();
            this.dgPFCustoFixo = new System.Windows.Forms.DataGridView();
            this.lblLabelTotalCustoFixo = new System.Windows.Forms.Label();
            this.lblPFCFTotal = new System.Windows.Forms.Label();
            this.tabCustoVariavel = new System.Windows.Forms.TabPage();
            this.ajudaCustoVariavel = new WFCL.Ajuda.Ajuda();
            this.label49 = new System.Windows.Forms.Label();
            this.tabCVProdutosServ = new System.Windows.Forms.TabControl();
            this.tabTributoFaturamento = new System.Windows.Forms.TabPage();
            this.ajudaTributoFaturamento = new WFCL.Ajuda.Ajuda();
            this.groupBoxTributoFaturamento1 = new System.Windows.Forms.GroupBox();
            this.dgPFTributoFaturamento = new System.Windows.Forms.DataGridView();
            this.groupBoxTributoFaturamento2 = new System.Windows.Forms.GroupBox();
            this.dgPFTFBaseCalculo = new System.Windows.Forms.DataGridView();
            this.tabDespesasVenda = new System.Windows.Forms.TabPage();
            this.ajudaDespesaVenda = new WFCL.Ajuda.Ajuda();
            this.label50 = new System.Windows.Forms.Label();
            this.dgPFDespesasVenda = new System.Windows.Forms.DataGridView();
            this.tabTributoDespesa = new System.Windows.Forms.TabPage();
            this.ajudaTributoDespesa = new WFCL.Ajuda.Ajuda();
            this.label51 = new System.Windows.Forms.Label();
            this.dgPFTributoDespesa = new System.Windows.Forms.DataGridView();
            this.label52 = new System.Windows.Forms.Label();
            this.lblPFTotalIncDespesa = new System.Windows.Forms.Label();
            this.tabTributoLucro = new System.Windows.Forms.TabPage();
            this.ajudaTributoLucro = new WFCL.Ajuda.Ajuda();
            this.groupBoxTributoLucro1 = new System.Windows.Forms.GroupBox();
            this.gbIRPJ = new System.Windows.Forms.GroupBox();
            this.label53 = new System.Windows.Forms.Label();
            this.tbxPFTLIRPJMargemLucroPresumida = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.tbxPFTLIRPJAliquota = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.tbxPFTLIRPJANO1 = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.tbxPFTLIRPJANO2 = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.tbxPFTLIRPJANO3 = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.tbxPFTLIRPJANO4 = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.tbxPFTLIRPJANO5 = new System.Windows.Forms.TextBox();
            this.gbCSLL = new System.Windows.Forms.GroupBox();
            this.label61 = new System.Windows.Forms.Label();
            this.tbxPFTLCSLLMargemLucroPresumida = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.tbxPFTLCSLLAliquota = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.tbxPFTLCSLLANO1 = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.tbxPFTLCSLLANO2 = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.tbxPFTLCSLLANO3 = new System.Windows.Forms.TextBox();
            this.label67 = new System.Windows.Forms.Label();
            this.tbxPFTLCSLLANO4 = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.tbxPFTLCSLLANO5 = new System.Windows.Forms.TextBox();
            this.gbAdicional = new System.Windows.Forms.GroupBox();
            this.label69 = new System.Windows.Forms.Label();
            this.tbxPFTLAddExceder = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.tbxPFTLAddAliquota = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.grdPFTLDeducaoBaseCalculo = new System.Windows.Forms.DataGridView();
            this.tabReceitas = new System.Windows.Forms.TabPage();
            this.ajudaPlanoFinanceiroReceitaVendas1 = new WFCL.Ajuda.Ajuda();
            this.label72 = new System.Windows.Forms.Label();
            this.dgPFinReceitaVendas = new System.Windows.Forms.DataGridView();
            this.gbSerieVendas = new System.Windows.Forms.GroupBox();
            this.rdbSerieUniforme = new System.Windows.Forms.RadioButton();
            this.rdbSerieDisforme = new System.Windows.Forms.RadioButton();
            this.ajudaPlanoFinanceiroReceitaVendas2 = new WFCL.Ajuda.Ajuda();
            this.dgPFinSerieUniforme = new System.Windows.Forms.DataGridView();
            this.dgPFinSerieDisforme = new System.Windows.Forms.DataGridView();
            this.gbOutrasReceitas = new System.Windows.Forms.GroupBox();
            this.ajudaPlanoFinanceiroOutrasReceitas = new WFCL.Ajuda.Ajuda();
            this.label73 = new System.Windows.Forms.Label();
            this.tbxPFEFReceitasFinanceiras1 = new System.Windows.Forms.TextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.tbxPFEFReceitasFinanceiras2 = new System.Windows.Forms.TextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.dgPFEFReceitasAdicionais = new System.Windows.Forms.DataGridView();
            this.btExibirIndicadores = new System.Windows.Forms.Button();
            this.tabComentarios = new System.Windows.Forms.TabPage();
            this.ajudaPlanoFinanceiroComentarios = new WFCL.Ajuda.Ajuda();
            this.label76 = new System.Windows.Forms.Label();
            this.tbxPFComentarioFluxoCaixa = new System.Windows.Forms.TextBox();
            this.label77 = new System.Windows.Forms.Label();
            this.tbxPFComentarioIndicadorViabilidadeRisco = new System.Windows.Forms.TextBox();
            this.btSimuladorAnaliseViabilidade = new System.Windows.Forms.Button();
            this.tabParametros = new System.Windows.Forms.TabPage();
            this.label78 = new System.Windows.Forms.Label();
            this.tbxParametroTaxaAtratividade = new System.Windows.Forms.TextBox();
            this.ajudaParametrosPremissaTaxaAtratividade = new WFCL.Ajuda.Ajuda();
            this.label79 = new System.Windows.Forms.Label();
            this.tbxParametroTaxaAtratividadeObs = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.tbxParametroInadimplenciaEstimada = new System.Windows.Forms.TextBox();
            this.ajudaParametrosPremissaInadimplencia = new WFCL.Ajuda.Ajuda();
            this.label81 = new System.Windows.Forms.Label();
            this.tbxParametroInadimplenciaEstimadaObs = new System.Windows.Forms.TextBox();
            this.gbProbabilidade = new System.Windows.Forms.GroupBox();
            this.ajudaParametrosPremissaProbabilidade = new WFCL.Ajuda.Ajuda();
            this.label82 = new System.Windows.Forms.Label();
            this.tbxParametroProbabilidadeProvavel = new System.Windows.Forms.TextBox();
            this.label83 = new System.Windows.Forms.Label();
            this.tbxParametroProbabilidadePessimista = new System.Windows.Forms.TextBox();
            this.label84 = new System.Windows.Forms.Label();
            this.tbxParametroProbabilidadeOtimista = new System.Windows.Forms.TextBox();
            this.label85 = new System.Windows.Forms.Label();
            this.tbxParametroProbabilidadeObs = new System.Windows.Forms.TextBox();
            this.gbConjecturaCenarios = new System.Windows.Forms.GroupBox();
            this.ajudaParemetroConjecturaCenario = new WFCL.Ajuda.Ajuda();
            this.label86 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.tbxParametroCCVolumeVendaPessimista = new System.Windows.Forms.TextBox();
            this.tbxParametroCCVolumeVendaOtimista = new System.Windows.Forms.TextBox();
            this.label89 = new System.Windows.Forms.Label();
            this.tbxParametroCCPrecoVendaPessimista = new System.Windows.Forms.TextBox();
            this.tbxParametroCCPrecoVendaOtimista = new System.Windows.Forms.TextBox();
            this.label90 = new System.Windows.Forms.Label();
            this.tbxParametroCCCustoVariavelPessimista = new System.Windows.Forms.TextBox();
            this.tbxParametroCCCustoVariavelOtimista = new System.Windows.Forms.TextBox();
            this.label91 = new System.Windows.Forms.Label();
            this.tbxParametroCCCustoFixoPessimista = new System.Windows.Forms.TextBox();
            this.tbxParametroCCCustoFixoOtimista = new System.Windows.Forms.TextBox();
            this.label92 = new System.Windows.Forms.Label();
            this.tbxParametroCCInadimplenciaPessimista = new System.Windows.Forms.TextBox();
            this.tbxParametroCCInadimplenciaOtimista = new System.Windows.Forms.TextBox();
            this.label93 = new System.Windows.Forms.Label();
            this.tbxParametroCCObs = new System.Windows.Forms.TextBox();
            this.label94 = new System.Windows.Forms.Label();
            this.ajudaParemetroEvolucaoVenda = new WFCL.Ajuda.Ajuda();
            this.dgvEvolucaoVendas = new System.Windows.Forms.DataGridView();
            this.label95 = new System.Windows.Forms.Label();
            this.tbxEvolucaoVendasObs = new System.Windows.Forms.TextBox();
            this.tabPlanoImplementacao = new System.Windows.Forms.TabPage();
            this.UcPlanoImplementacao = new WFCL.Principal.PlanoImplementacao();
            this.tabPlanoRisco = new System.Windows.Forms.TabPage();
            this.UcPlanoRisco = new WFCL.Principal.PlanoRisco();
            this.mainMenu = new System.Windows.Forms.MenuStrip();
            this.mIArquivo = new System.Windows.Forms.ToolStripMenuItem();
            this.mINovo = new System.Windows.Forms.ToolStripMenuItem();
            this.mIAbrir = new System.Windows.Forms.ToolStripMenuItem();
            this.mISalvar = new System.Windows.Forms.ToolStripMenuItem();
            this.mISalvarComo = new System.Windows.Forms.ToolStripMenuItem();
            this.mISeparador1 = new System.Windows.Forms.ToolStripSeparator();
            this.mIAjustarConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.mISeparador2 = new System.Windows.Forms.ToolStripSeparator();
            this.miSair = new System.Windows.Forms.ToolStripMenuItem();
            this.miRelatorios = new System.Windows.Forms.ToolStripMenuItem();
            this.miFluxoCaixaMeses = new System.Windows.Forms.ToolStripMenuItem();
            this.miFcMesesProvavel = new System.Windows.Forms.ToolStripMenuItem();
            this.miFcMesesOtimista = new System.Windows.Forms.ToolStripMenuItem();
            this.miFcMesesPessimista = new System.Windows.Forms.ToolStripMenuItem();
            this.miFluxoCaixaAnos = new System.Windows.Forms.ToolStripMenuItem();
            this.miPeriodoPlanejamentoProvavel = new System.Windows.Forms.ToolStripMenuItem();
            this.miPeriodoPlanejamentoOtimista = new System.Windows.Forms.ToolStripMenuItem();
            this.miPeriodoPlanejamentoPessimista = new System.Windows.Forms.ToolStripMenuItem();
            this.miSeparador3 = new System.Windows.Forms.ToolStripSeparator();
            this.miVPL = new System.Windows.Forms.ToolStripMenuItem();
            this.miTIR = new System.Windows.Forms.ToolStripMenuItem();
            this.miTR = new System.Windows.Forms.ToolStripMenuItem();
            this.miPayBack = new System.Windows.Forms.ToolStripMenuItem();
            this.miBreakEven = new System.Windows.Forms.ToolStripMenuItem();
            this.miFerramentas = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCheckList = new System.Windows.Forms.ToolStripMenuItem();
            this.miSeparador4 = new System.Windows.Forms.ToolStripSeparator();
            this.mIConversorTaxas = new System.Windows.Forms.ToolStripMenuItem();
            this.miInterpretacaoIndicadores = new System.Windows.Forms.ToolStripMenuItem();
            this.miAjuda = new System.Windows.Forms.ToolStripMenuItem();
            this.miSobre = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.exportWordDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.CapitalSocial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.investFixo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ampliacoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tributos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPFEstimativaFaturamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsParametros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMarketing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCapitalSocial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgObjetivosMetas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPFinInvestFixoPOp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPFinEstCapital)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCapPropInvEmpresa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPFAmpEmprestimo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPFAmpResgApl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPFCustoFixo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPFTributoFaturamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPFTFBaseCalculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPFDespesasVenda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPFTributoDespesa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPFTLDeducaoBaseCalculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPFinReceitaVendas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPFinSerieUniforme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPFinSerieDisforme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPFEFReceitasAdicionais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEvolucaoVendas)).BeginInit();
            this.tabControlPrincipal.SuspendLayout();
            this.tabSetup.SuspendLayout();
            this.tabSumarioExecutivo.SuspendLayout();
            this.tabEmpresa.SuspendLayout();
            this.tabControlEmpresa.SuspendLayout();
            this.tabEmpresaDadosGerais.SuspendLayout();
            this.gbSetorAtividade.SuspendLayout();
            this.gbTamanho.SuspendLayout();
            this.gbConstituicaoJuridica.SuspendLayout();
            this.gbRegimeTributacao.SuspendLayout();
            this.tabEstruturaLegal.SuspendLayout();
            this.tabEstruturaOrganizacional.SuspendLayout();
            this.tabLocalizacao.SuspendLayout();
            this.tabPlanoMarketing.SuspendLayout();
            this.tabControlMarketing.SuspendLayout();
            this.tabAnaliseMercado.SuspendLayout();
            this.tabEstrategiaEmpresarial.SuspendLayout();
            this.tabAnaliseConcorrencia.SuspendLayout();
            this.tabEstrategiaMarketing.SuspendLayout();
            this.tabPlanoFinanceiro.SuspendLayout();
            this.tabControlFinanceiro.SuspendLayout();
            this.tabInvestimentoInicial.SuspendLayout();
            this.gbCapitalGiro.SuspendLayout();
            this.tabEstruturaCapital.SuspendLayout();
            this.tabAmpliacoes.SuspendLayout();
            this.tabCustoFixo.SuspendLayout();
            this.tabCustoVariavel.SuspendLayout();
            this.tabTributoFaturamento.SuspendLayout();
            this.groupBoxTributoFaturamento1.SuspendLayout();
            this.groupBoxTributoFaturamento2.SuspendLayout();
            this.tabDespesasVenda.SuspendLayout();
            this.tabTributoDespesa.SuspendLayout();
            this.tabTributoLucro.SuspendLayout();
            this.groupBoxTributoLucro1.SuspendLayout();
            this.gbIRPJ.SuspendLayout();
            this.gbCSLL.SuspendLayout();
            this.gbAdicional.SuspendLayout();
            this.tabReceitas.SuspendLayout();
            this.gbSerieVendas.SuspendLayout();
            this.gbOutrasReceitas.SuspendLayout();
            this.tabComentarios.SuspendLayout();
            this.tabParametros.SuspendLayout();
            this.gbProbabilidade.SuspendLayout();
            this.gbConjecturaCenarios.SuspendLayout();
            this.tabPlanoImplementacao.SuspendLayout();
            this.tabPlanoRisco.SuspendLayout();
            this.SuspendLayout();
            // 
            // CapitalSocial
            // 
            this.CapitalSocial.DataSetName = "CapitalSocial";
            this.CapitalSocial.Tables.Add("CapitalSocial");
            this.CapitalSocial.Tables["CapitalSocial"].Columns.Add("Nome", typeof(string));
            this.CapitalSocial.Tables["CapitalSocial"].Columns.Add("R$", typeof(double)).DefaultValue = 0D;
            this.CapitalSocial.Tables["CapitalSocial"].Columns.Add("%", typeof(double)).DefaultValue = 0D;
            // 
            // investFixo1
            // 
            this.investFixo1.DataSetName = "investFixo1";
            this.investFixo1.Tables.Add("InvestFixo");
            this.investFixo1.Tables["InvestFixo"].Columns.Add("Descrição", typeof(string));
            this.investFixo1.Tables["InvestFixo"].Columns.Add("Qtd", typeof(double)).DefaultValue = 0D;
            this.investFixo1.Tables["InvestFixo"].Columns.Add("Vlr_unitario", typeof(double)).DefaultValue = 0D;
            this.investFixo1.Tables["InvestFixo"].Columns.Add("Vlr_total", typeof(double)).DefaultValue = 0D;
            this.investFixo1.Tables.Add("EstrCapital");
            this.investFixo1.Tables["EstrCapital"].Columns.Add("Descricao", typeof(string));
            this.investFixo1.Tables["EstrCapital"].Columns.Add("Valor", typeof(double)).DefaultValue = 0D;
            this.investFixo1.Tables["EstrCapital"].Columns.Add("Juros", typeof(double)).DefaultValue = 0D;
            this.investFixo1.Tables["EstrCapital"].Columns.Add("Parcelas", typeof(double)).DefaultValue = 0D;
            this.investFixo1.Tables["EstrCapital"].Columns.Add("Carencia", typeof(double)).DefaultValue = 0D;
            this.investFixo1.Tables["EstrCapital"].Columns.Add("Vlr_Parcel", typeof(string));
            this.investFixo1.Tables["EstrCapital"].Columns.Add("Prazo_Total", typeof(string));
            this.investFixo1.Tables.Add("CustoFixo");
            this.investFixo1.Tables["CustoFixo"].Columns.Add("Descricao", typeof(string));
            this.investFixo1.Tables["CustoFixo"].Columns.Add("ValorMensal", typeof(double)).DefaultValue = 0D;
            // 
            // Ampliacoes
            // 
            this.Ampliacoes.DataSetName = "Ampliacoes";
            this.Ampliacoes.Tables.Add("CapProprio");
            this.Ampliacoes.Tables["CapProprio"].Columns.Add("Valor", typeof(double)).DefaultValue = 0D;
            this.Ampliacoes.Tables["CapProprio"].Columns.Add("Dt_Entrada", typeof(string));
            this.Ampliacoes.Tables["CapProprio"].Columns.Add("ImpactoCustoFixo", typeof(double)).DefaultValue = 0D;
            this.Ampliacoes.Tables.Add("Emprestimos");
            this.Ampliacoes.Tables["Emprestimos"].Columns.Add("Valor", typeof(double)).DefaultValue = 0D;
            this.Ampliacoes.Tables["Emprestimos"].Columns.Add("Juros", typeof(double)).DefaultValue = 0D;
            this.Ampliacoes.Tables["Emprestimos"].Columns.Add("Parcelas", typeof(double)).DefaultValue = 0D;
            this.Ampliacoes.Tables["Emprestimos"].Columns.Add("Carencia", typeof(double)).DefaultValue = 0D;
            this.Ampliacoes.Tables["Emprestimos"].Columns.Add("Dt_Entrada", typeof(string));
            this.Ampliacoes.Tables["Emprestimos"].Columns.Add("ImpactoCustoFixo", typeof(double)).DefaultValue = 0D;
            this.Ampliacoes.Tables["Emprestimos"].Columns.Add("Vlr_Parcela", typeof(string));
            this.Ampliacoes.Tables["Emprestimos"].Columns.Add("Prazo_Total", typeof(string));
            this.Ampliacoes.Tables.Add("ResgAppFin");
            this.Ampliacoes.Tables["ResgAppFin"].Columns.Add("Valor", typeof(double)).DefaultValue = 0D;
            this.Ampliacoes.Tables["ResgAppFin"].Columns.Add("Dt_Entrada", typeof(string));
            this.Ampliacoes.Tables["ResgAppFin"].Columns.Add("ImpactoCustoFixo", typeof(double)).DefaultValue = 0D;
            // 
            // tributos
            // 
            this.tributos.DataSetName = "tributos";
            this.tributos.Tables.Add("TributoFaturamento");
            this.tributos.Tables["TributoFaturamento"].Columns.Add("Descricao", typeof(string));
            this.tributos.Tables.Add("DespesaVenda");
            this.tributos.Tables["DespesaVenda"].Columns.Add("Descricao", typeof(string));
            this.tributos.Tables.Add("TributoDespesa");
            this.tributos.Tables["TributoDespesa"].Columns.Add("DespesaDesc", typeof(string));
            this.tributos.Tables["TributoDespesa"].Columns.Add("DespesaVlr", typeof(double)).DefaultValue = 0D;
            this.tributos.Tables.Add("dtDeducao");
            this.tributos.Tables["dtDeducao"].Columns.Add("Mês 1", typeof(double)).DefaultValue = 0D;
            this.tributos.Tables["dtDeducao"].Columns.Add("Mês 2", typeof(double)).DefaultValue = 0D;
            this.tributos.Tables["dtDeducao"].Columns.Add("Mês 3", typeof(double)).DefaultValue = 0D;
            this.tributos.Tables["dtDeducao"].Columns.Add("Mês 4", typeof(double)).DefaultValue = 0D;
            this.tributos.Tables["dtDeducao"].Columns.Add("Mês 5", typeof(double)).DefaultValue = 0D;
            this.tributos.Tables["dtDeducao"].Columns.Add("Mês 6", typeof(double)).DefaultValue = 0D;
            this.tributos.Tables["dtDeducao"].Columns.Add("Mês 7", typeof(double)).DefaultValue = 0D;
            this.tributos.Tables["dtDeducao"].Columns.Add("Mês 8", typeof(double)).DefaultValue = 0D;
            this.tributos.Tables["dtDeducao"].Columns.Add("Mês 9", typeof(double)).DefaultValue = 0D;
            this.tributos.Tables["dtDeducao"].Columns.Add("Mês 10", typeof(double)).DefaultValue = 0D;
            this.tributos.Tables["dtDeducao"].Columns.Add("Mês 11", typeof(double)).DefaultValue = 0D;
            this.tributos.Tables["dtDeducao"].Columns.Add("Mês 12", typeof(double)).DefaultValue = 0D;
            this.tributos.Tables["dtDeducao"].Columns.Add("Ano 2", typeof(double)).DefaultValue = 0D;
            this.tributos.Tables["dtDeducao"].Columns.Add("Ano 3", typeof(double)).DefaultValue = 0D;
            this.tributos.Tables["dtDeducao"].Columns.Add("Ano 4", typeof(double)).DefaultValue = 0D;
            this.tributos.Tables["dtDeducao"].Columns.Add("Ano 5", typeof(double)).DefaultValue = 0D;
            this.tributos.Tables.Add("dtDeducao2");
            this.tributos.Tables["dtDeducao2"].Columns.Add("Descricao", typeof(string));
            // Months 1-12 and years 2-5, as ExpWord.getDeducaoBaseCalculoMes reads them.
            this.tributos.Tables["dtDeducao2"].Columns.Add("Mês 1", typeof(double)).DefaultValue = 0D;
            this.tributos.Tables["dtDeducao2"].Columns.Add("Mês 2", typeof(double)).DefaultValue = 0D;
            this.tributos.Tables["dtDeducao2"].Columns.Add("Mês 3", typeof(double)).DefaultValue = 0D;
            this.tributos.Tables["dtDeducao2"].Columns.Add("Mês 4", typeof(double)).DefaultValue = 0D;
            this.tributos.Tables["dtDeducao2"].Columns.Add("Mês 5", typeof(double)).DefaultValue = 0D;
            this.tributos.Tables["dtDeducao2"].Columns.Add("Mês 6", typeof(double)).DefaultValue = 0D;
            this.tributos.Tables["dtDeducao2"].Columns.Add("Mês 7", typeof(double)).DefaultValue = 0D;
            this.tributos.Tables["dtDeducao2"].Columns.Add("Mês 8", typeof(double)).DefaultValue = 0D;
            this.tributos.Tables["dtDeducao2"].Columns.Add("Mês 9", typeof(double)).DefaultValue = 0D;
            this.tributos.Tables["dtDeducao2"].Columns.Add("Mês 10", typeof(double)).DefaultValue = 0D;
            this.tributos.Tables["dtDeducao2"].Columns.Add("Mês 11", typeof(double)).DefaultValue = 0D;
            this.tributos.Tables["dtDeducao2"].Columns.Add("Mês 12", typeof(double)).DefaultValue = 0D;
            this.tributos.Tables["dtDeducao2"].Columns.Add("Ano 2", typeof(double)).DefaultValue = 0D;
            this.tributos.Tables["dtDeducao2"].Columns.Add("Ano 3", typeof(double)).DefaultValue = 0D;
            this.tributos.Tables["dtDeducao2"].Columns.Add("Ano 4", typeof(double)).DefaultValue = 0D;
            this.tributos.Tables["dtDeducao2"].Columns.Add("Ano 5", typeof(double)).DefaultValue = 0D;
            // 
            // dsPFEstimativaFaturamento
            // 
            this.dsPFEstimativaFaturamento.DataSetName = "dsPFEstimativaFaturamento";
            this.dsPFEstimativaFaturamento.Tables.Add("tbReceitasVendasI");
            this.dsPFEstimativaFaturamento.Tables["tbReceitasVendasI"].Columns.Add("dcProdServ", typeof(string));
            this.dsPFEstimativaFaturamento.Tables["tbReceitasVendasI"].Columns.Add("dcPreco", typeof(double)).DefaultValue = 0D;
            this.dsPFEstimativaFaturamento.Tables["tbReceitasVendasI"].Columns.Add("dcDescAvista", typeof(double)).DefaultValue = 0D;
            this.dsPFEstimativaFaturamento.Tables["tbReceitasVendasI"].Columns.Add("dcAvista", typeof(double)).DefaultValue = 0D;
            this.dsPFEstimativaFaturamento.Tables["tbReceitasVendasI"].Columns.Add("dc30dias", typeof(double)).DefaultValue = 0D;
            this.dsPFEstimativaFaturamento.Tables["tbReceitasVendasI"].Columns.Add("dc60dias", typeof(double)).DefaultValue = 0D;
            this.dsPFEstimativaFaturamento.Tables["tbReceitasVendasI"].Columns.Add("dc90dias", typeof(double)).DefaultValue = 0D;
            this.dsPFEstimativaFaturamento.Tables["tbReceitasVendasI"].Columns.Add("dc120dias", typeof(double)).DefaultValue = 0D;
            this.dsPFEstimativaFaturamento.Tables.Add("tdSerieUniforme");
            this.dsPFEstimativaFaturamento.Tables["tdSerieUniforme"].Columns.Add("dcProdServUni", typeof(string));
            this.dsPFEstimativaFaturamento.Tables["tdSerieUniforme"].Columns.Add("dcQtdUniforme", typeof(double)).DefaultValue = 0D;
            this.dsPFEstimativaFaturamento.Tables.Add("tdSerieDisforme");
            this.dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].Columns.Add("dcProdServDis", typeof(string));
            this.dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].Columns.Add("dcMes1", typeof(double)).DefaultValue = 0D;
            this.dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].Columns.Add("dcMes2", typeof(double)).DefaultValue = 0D;
            this.dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].Columns.Add("dcMes3", typeof(double)).DefaultValue = 0D;
            this.dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].Columns.Add("dcMes4", typeof(double)).DefaultValue = 0D;
            this.dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].Columns.Add("dcMes5", typeof(double)).DefaultValue = 0D;
            this.dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].Columns.Add("dcMes6", typeof(double)).DefaultValue = 0D;
            this.dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].Columns.Add("dcMes7", typeof(double)).DefaultValue = 0D;
            this.dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].Columns.Add("dcMes8", typeof(double)).DefaultValue = 0D;
            this.dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].Columns.Add("dcMes9", typeof(double)).DefaultValue = 0D;
            this.dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].Columns.Add("dcMes10", typeof(double)).DefaultValue = 0D;
            this.dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].Columns.Add("dcMes11", typeof(double)).DefaultValue = 0D;
            this.dsPFEstimativaFaturamento.Tables["tdSerieDisforme"].Columns.Add("dcMes12", typeof(double)).DefaultValue = 0D;
            this.dsPFEstimativaFaturamento.Tables.Add("tbReceitaAdicional");
            this.dsPFEstimativaFaturamento.Tables["tbReceitaAdicional"].Columns.Add("Mês 1", typeof(double)).DefaultValue = 0D;
            this.dsPFEstimativaFaturamento.Tables["tbReceitaAdicional"].Columns.Add("Mês 2", typeof(double)).DefaultValue = 0D;
            this.dsPFEstimativaFaturamento.Tables["tbReceitaAdicional"].Columns.Add("Mês 3", typeof(double)).DefaultValue = 0D;
            this.dsPFEstimativaFaturamento.Tables["tbReceitaAdicional"].Columns.Add("Mês 4", typeof(double)).DefaultValue = 0D;
            this.dsPFEstimativaFaturamento.Tables["tbReceitaAdicional"].Columns.Add("Mês 5", typeof(double)).DefaultValue = 0D;
            this.dsPFEstimativaFaturamento.Tables["tbReceitaAdicional"].Columns.Add("Mês 6", typeof(double)).DefaultValue = 0D;
            this.dsPFEstimativaFaturamento.Tables["tbReceitaAdicional"].Columns.Add("Mês 7", typeof(double)).DefaultValue = 0D;
            this.dsPFEstimativaFaturamento.Tables["tbReceitaAdicional"].Columns.Add("Mês 8", typeof(double)).DefaultValue = 0D;
            this.dsPFEstimativaFaturamento.Tables["tbReceitaAdicional"].Columns.Add("Mês 9", typeof(double)).DefaultValue = 0D;
            this.dsPFEstimativaFaturamento.Tables["tbReceitaAdicional"].Columns.Add("Mês 10", typeof(double)).DefaultValue = 0D;
            this.dsPFEstimativaFaturamento.Tables["tbReceitaAdicional"].Columns.Add("Mês 11", typeof(double)).DefaultValue = 0D;
            this.dsPFEstimativaFaturamento.Tables["tbReceitaAdicional"].Columns.Add("Mês 12", typeof(double)).DefaultValue = 0D;
            this.dsPFEstimativaFaturamento.Tables["tbReceitaAdicional"].Columns.Add("Ano 2", typeof(double)).DefaultValue = 0D;
            this.dsPFEstimativaFaturamento.Tables["tbReceitaAdicional"].Columns.Add("Ano 3", typeof(double)).DefaultValue = 0D;
            this.dsPFEstimativaFaturamento.Tables["tbReceitaAdicional"].Columns.Add("Ano 4", typeof(double)).DefaultValue = 0D;
            this.dsPFEstimativaFaturamento.Tables["tbReceitaAdicional"].Columns.Add("Ano 5", typeof(double)).DefaultValue = 0D;
            // 
            // dsParametros
            // 
            this.dsParametros.DataSetName = "dsParametros";
            this.dsParametros.Tables.Add("dtEvolucaoVendas");
            this.dsParametros.Tables["dtEvolucaoVendas"].Columns.Add("Produto", typeof(string));
            this.dsParametros.Tables["dtEvolucaoVendas"].Columns.Add("Ano 2", typeof(double)).DefaultValue = 0D;
            this.dsParametros.Tables["dtEvolucaoVendas"].Columns.Add("Ano 3", typeof(double)).DefaultValue = 0D;
            this.dsParametros.Tables["dtEvolucaoVendas"].Columns.Add("Ano 4", typeof(double)).DefaultValue = 0D;
            this.dsParametros.Tables["dtEvolucaoVendas"].Columns.Add("Ano 5", typeof(double)).DefaultValue = 0D;
            foreach (System.Data.DataSet numeros in new System.Data.DataSet[] { this.CapitalSocial, this.investFixo1, this.Ampliacoes, this.tributos, this.dsPFEstimativaFaturamento, this.dsParametros })
                foreach (System.Data.DataTable tabela in numeros.Tables)
                    tabela.ColumnChanging += new System.Data.DataColumnChangeEventHandler(this.celulaNumericaVazia);
            // 
            // dsMarketing
            // 
            this.dsMarketing.DataSetName = "dsMarketing";
            this.dsMarketing.Tables.Add("ObjetivosMetas");
            this.dsMarketing.Tables["ObjetivosMetas"].Columns.Add("Objetivos", typeof(string));
            this.dsMarketing.Tables["ObjetivosMetas"].Columns.Add("FAtuacao", typeof(string));
            // 
            // tabControlPrincipal
            // 
            this.tabControlPrincipal.Name = "tabControlPrincipal";
            this.tabControlPrincipal.TabIndex = 0;
            this.tabControlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPrincipal.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tabControlPrincipal_DrawItem);
            this.tabControlPrincipal.TabPages.Add(this.tabSetup);
            this.tabControlPrincipal.TabPages.Add(this.tabSumarioExecutivo);
            this.tabControlPrincipal.TabPages.Add(this.tabEmpresa);
            this.tabControlPrincipal.TabPages.Add(this.tabPlanoMarketing);
            this.tabControlPrincipal.TabPages.Add(this.tabPlanoFinanceiro);
            this.tabControlPrincipal.TabPages.Add(this.tabParametros);
            this.tabControlPrincipal.TabPages.Add(this.tabPlanoImplementacao);
            this.tabControlPrincipal.TabPages.Add(this.tabPlanoRisco);
            // 
            // tabSetup
            // 
            this.tabSetup.Name = "tabSetup";
            this.tabSetup.TabIndex = 0;
            this.tabSetup.Text = "Início";
            this.tabSetup.UseVisualStyleBackColor = true;
            this.tabSetup.Click += new System.EventHandler(this.tabSetup_Click);
            this.tabSetup.Controls.Add(this.label1);
            this.tabSetup.Controls.Add(this.label2);
            this.tabSetup.Controls.Add(this.label3);
            this.tabSetup.Controls.Add(this.btTutorial);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(400, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Plano de Negócios";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(20, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(900, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "Para começar, informe a empresa, os produtos/serviços e o período de planejamento em Arquivo > Configurar plano de negócio.";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(20, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(900, 16);
            this.label3.TabIndex = 2;
            this.label3.Text = "Depois preencha as seções nas abas acima. Os relatórios e a exportação para o Word ficam nos menus Relatórios e Ferramentas.";
            // 
            // btTutorial
            // 
            this.btTutorial.Location = new System.Drawing.Point(20, 110);
            this.btTutorial.Name = "btTutorial";
            this.btTutorial.Size = new System.Drawing.Size(120, 24);
            this.btTutorial.TabIndex = 3;
            this.btTutorial.Text = "Tutorial";
            this.btTutorial.Click += new System.EventHandler(this.btTutorial_Click);
            // 
            // tabSumarioExecutivo
            // 
            this.tabSumarioExecutivo.Name = "tabSumarioExecutivo";
            this.tabSumarioExecutivo.TabIndex = 1;
            this.tabSumarioExecutivo.Text = "Sumário Executivo";
            this.tabSumarioExecutivo.UseVisualStyleBackColor = true;
            this.tabSumarioExecutivo.AutoScroll = true;
            this.tabSumarioExecutivo.Controls.Add(this.label4);
            this.tabSumarioExecutivo.Controls.Add(this.tbxSExecEmpreendimento);
            this.tabSumarioExecutivo.Controls.Add(this.label5);
            this.tabSumarioExecutivo.Controls.Add(this.tbxSExecEmpreendedores);
            this.tabSumarioExecutivo.Controls.Add(this.label6);
            this.tabSumarioExecutivo.Controls.Add(this.tbxSExecProdutoMConsumidor);
            this.tabSumarioExecutivo.Controls.Add(this.label7);
            this.tabSumarioExecutivo.Controls.Add(this.tbxSExecEstrutOrganizacional);
            this.tabSumarioExecutivo.Controls.Add(this.label8);
            this.tabSumarioExecutivo.Controls.Add(this.tbxSExecFinanceiro);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 16);
            this.label4.TabIndex = 0;
            this.label4.Text = "O empreendimento:";
            // 
            // tbxSExecEmpreendimento
            // 
            this.tbxSExecEmpreendimento.Location = new System.Drawing.Point(10, 28);
            this.tbxSExecEmpreendimento.Name = "tbxSExecEmpreendimento";
            this.tbxSExecEmpreendimento.Size = new System.Drawing.Size(930, 80);
            this.tbxSExecEmpreendimento.TabIndex = 1;
            this.tbxSExecEmpreendimento.Multiline = true;
            this.tbxSExecEmpreendimento.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(10, 118);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(127, 16);
            this.label5.TabIndex = 2;
            this.label5.Text = "Os empreendedores:";
            // 
            // tbxSExecEmpreendedores
            // 
            this.tbxSExecEmpreendedores.Location = new System.Drawing.Point(10, 136);
            this.tbxSExecEmpreendedores.Name = "tbxSExecEmpreendedores";
            this.tbxSExecEmpreendedores.Size = new System.Drawing.Size(930, 80);
            this.tbxSExecEmpreendedores.TabIndex = 3;
            this.tbxSExecEmpreendedores.Multiline = true;
            this.tbxSExecEmpreendedores.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(10, 226);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(263, 16);
            this.label6.TabIndex = 4;
            this.label6.Text = "Produtos/serviços e mercado consumidor:";
            // 
            // tbxSExecProdutoMConsumidor
            // 
            this.tbxSExecProdutoMConsumidor.Location = new System.Drawing.Point(10, 244);
            this.tbxSExecProdutoMConsumidor.Name = "tbxSExecProdutoMConsumidor";
            this.tbxSExecProdutoMConsumidor.Size = new System.Drawing.Size(930, 80);
            this.tbxSExecProdutoMConsumidor.TabIndex = 5;
            this.tbxSExecProdutoMConsumidor.Multiline = true;
            this.tbxSExecProdutoMConsumidor.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(10, 334);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(172, 16);
            this.label7.TabIndex = 6;
            this.label7.Text = "Estrutura organizacional:";
            // 
            // tbxSExecEstrutOrganizacional
            // 
            this.tbxSExecEstrutOrganizacional.Location = new System.Drawing.Point(10, 352);
            this.tbxSExecEstrutOrganizacional.Name = "tbxSExecEstrutOrganizacional";
            this.tbxSExecEstrutOrganizacional.Size = new System.Drawing.Size(930, 80);
            this.tbxSExecEstrutOrganizacional.TabIndex = 7;
            this.tbxSExecEstrutOrganizacional.Multiline = true;
            this.tbxSExecEstrutOrganizacional.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(10, 442);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(153, 16);
            this.label8.TabIndex = 8;
            this.label8.Text = "Projeções financeiras:";
            // 
            // tbxSExecFinanceiro
            // 
            this.tbxSExecFinanceiro.Location = new System.Drawing.Point(10, 460);
            this.tbxSExecFinanceiro.Name = "tbxSExecFinanceiro";
            this.tbxSExecFinanceiro.Size = new System.Drawing.Size(930, 80);
            this.tbxSExecFinanceiro.TabIndex = 9;
            this.tbxSExecFinanceiro.Multiline = true;
            this.tbxSExecFinanceiro.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // tabEmpresa
            // 
            this.tabEmpresa.Name = "tabEmpresa";
            this.tabEmpresa.TabIndex = 2;
            this.tabEmpresa.Text = "Empresa";
            this.tabEmpresa.UseVisualStyleBackColor = true;
            this.tabEmpresa.Controls.Add(this.tabControlEmpresa);
            // 
            // tabControlEmpresa
            // 
            this.tabControlEmpresa.Name = "tabControlEmpresa";
            this.tabControlEmpresa.TabIndex = 0;
            this.tabControlEmpresa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlEmpresa.TabPages.Add(this.tabEmpresaDadosGerais);
            this.tabControlEmpresa.TabPages.Add(this.tabEstruturaLegal);
            this.tabControlEmpresa.TabPages.Add(this.tabEstruturaOrganizacional);
            this.tabControlEmpresa.TabPages.Add(this.tabLocalizacao);
            // 
            // tabEmpresaDadosGerais
            // 
            this.tabEmpresaDadosGerais.Name = "tabEmpresaDadosGerais";
            this.tabEmpresaDadosGerais.TabIndex = 0;
            this.tabEmpresaDadosGerais.Text = "Dados gerais";
            this.tabEmpresaDadosGerais.UseVisualStyleBackColor = true;
            this.tabEmpresaDadosGerais.AutoScroll = true;
            this.tabEmpresaDadosGerais.Controls.Add(this.gbSetorAtividade);
            this.tabEmpresaDadosGerais.Controls.Add(this.gbTamanho);
            this.tabEmpresaDadosGerais.Controls.Add(this.gbConstituicaoJuridica);
            this.tabEmpresaDadosGerais.Controls.Add(this.gbRegimeTributacao);
            // 
            // gbSetorAtividade
            // 
            this.gbSetorAtividade.Location = new System.Drawing.Point(10, 10);
            this.gbSetorAtividade.Name = "gbSetorAtividade";
            this.gbSetorAtividade.Size = new System.Drawing.Size(450, 190);
            this.gbSetorAtividade.TabIndex = 0;
            this.gbSetorAtividade.Text = "Setor de atividade";
            this.gbSetorAtividade.Controls.Add(this.rdbSaAgropecuario);
            this.gbSetorAtividade.Controls.Add(this.rdbSaComercial);
            this.gbSetorAtividade.Controls.Add(this.rdbSaIndustrial);
            this.gbSetorAtividade.Controls.Add(this.rdbSaIndCom);
            this.gbSetorAtividade.Controls.Add(this.rdbSaServicos);
            this.gbSetorAtividade.Controls.Add(this.rdbSaOutra);
            this.gbSetorAtividade.Controls.Add(this.tbxSaOutra);
            // 
            // rdbSaAgropecuario
            // 
            this.rdbSaAgropecuario.Location = new System.Drawing.Point(15, 20);
            this.rdbSaAgropecuario.Name = "rdbSaAgropecuario";
            this.rdbSaAgropecuario.Size = new System.Drawing.Size(108, 20);
            this.rdbSaAgropecuario.TabIndex = 0;
            this.rdbSaAgropecuario.Text = "Agropecuário";
            this.rdbSaAgropecuario.CheckedChanged += new System.EventHandler(this.rdbSaAgropecuario_CheckedChanged);
            // 
            // rdbSaComercial
            // 
            this.rdbSaComercial.Location = new System.Drawing.Point(15, 44);
            this.rdbSaComercial.Name = "rdbSaComercial";
            this.rdbSaComercial.Size = new System.Drawing.Size(87, 20);
            this.rdbSaComercial.TabIndex = 1;
            this.rdbSaComercial.Text = "Comercial";
            this.rdbSaComercial.CheckedChanged += new System.EventHandler(this.rdbSaComercial_CheckedChanged);
            // 
            // rdbSaIndustrial
            // 
            this.rdbSaIndustrial.Location = new System.Drawing.Point(15, 68);
            this.rdbSaIndustrial.Name = "rdbSaIndustrial";
            this.rdbSaIndustrial.Size = new System.Drawing.Size(94, 20);
            this.rdbSaIndustrial.TabIndex = 2;
            this.rdbSaIndustrial.Text = "Industrial";
            this.rdbSaIndustrial.CheckedChanged += new System.EventHandler(this.rdbSaIndustrial_CheckedChanged);
            // 
            // rdbSaIndCom
            // 
            this.rdbSaIndCom.Location = new System.Drawing.Point(15, 92);
            this.rdbSaIndCom.Name = "rdbSaIndCom";
            this.rdbSaIndCom.Size = new System.Drawing.Size(164, 20);
            this.rdbSaIndCom.TabIndex = 3;
            this.rdbSaIndCom.Text = "Indústria e comércio";
            this.rdbSaIndCom.CheckedChanged += new System.EventHandler(this.rdbSaIndCom_CheckedChanged);
            // 
            // rdbSaServicos
            // 
            this.rdbSaServicos.Location = new System.Drawing.Point(15, 116);
            this.rdbSaServicos.Name = "rdbSaServicos";
            this.rdbSaServicos.Size = new System.Drawing.Size(80, 20);
            this.rdbSaServicos.TabIndex = 4;
            this.rdbSaServicos.Text = "Serviços";
            this.rdbSaServicos.CheckedChanged += new System.EventHandler(this.rdbSaServicos_CheckedChanged);
            // 
            // rdbSaOutra
            // 
            this.rdbSaOutra.Location = new System.Drawing.Point(15, 140);
            this.rdbSaOutra.Name = "rdbSaOutra";
            this.rdbSaOutra.Size = new System.Drawing.Size(80, 20);
            this.rdbSaOutra.TabIndex = 5;
            this.rdbSaOutra.Text = "Outro:";
            this.rdbSaOutra.CheckedChanged += new System.EventHandler(this.rdbSaOutra_CheckedChanged);
            // 
            // tbxSaOutra
            // 
            this.tbxSaOutra.Location = new System.Drawing.Point(100, 140);
            this.tbxSaOutra.Name = "tbxSaOutra";
            this.tbxSaOutra.Size = new System.Drawing.Size(330, 20);
            this.tbxSaOutra.TabIndex = 6;
            this.tbxSaOutra.Enabled = false;
            // 
            // gbTamanho
            // 
            this.gbTamanho.Location = new System.Drawing.Point(480, 10);
            this.gbTamanho.Name = "gbTamanho";
            this.gbTamanho.Size = new System.Drawing.Size(450, 130);
            this.gbTamanho.TabIndex = 1;
            this.gbTamanho.Text = "Tamanho";
            this.gbTamanho.Controls.Add(this.rdbTamMicro);
            this.gbTamanho.Controls.Add(this.rdbTamPeqPorte);
            this.gbTamanho.Controls.Add(this.rdbTamMedPorte);
            this.gbTamanho.Controls.Add(this.rdbTamGrdPorte);
            // 
            // rdbTamMicro
            // 
            this.rdbTamMicro.Location = new System.Drawing.Point(15, 20);
            this.rdbTamMicro.Name = "rdbTamMicro";
            this.rdbTamMicro.Size = new System.Drawing.Size(108, 20);
            this.rdbTamMicro.TabIndex = 0;
            this.rdbTamMicro.Text = "Microempresa";
            // 
            // rdbTamPeqPorte
            // 
            this.rdbTamPeqPorte.Location = new System.Drawing.Point(15, 44);
            this.rdbTamPeqPorte.Name = "rdbTamPeqPorte";
            this.rdbTamPeqPorte.Size = new System.Drawing.Size(129, 20);
            this.rdbTamPeqPorte.TabIndex = 1;
            this.rdbTamPeqPorte.Text = "Pequena empresa";
            // 
            // rdbTamMedPorte
            // 
            this.rdbTamMedPorte.Location = new System.Drawing.Point(15, 68);
            this.rdbTamMedPorte.Name = "rdbTamMedPorte";
            this.rdbTamMedPorte.Size = new System.Drawing.Size(101, 20);
            this.rdbTamMedPorte.TabIndex = 2;
            this.rdbTamMedPorte.Text = "Médio porte";
            // 
            // rdbTamGrdPorte
            // 
            this.rdbTamGrdPorte.Location = new System.Drawing.Point(15, 92);
            this.rdbTamGrdPorte.Name = "rdbTamGrdPorte";
            this.rdbTamGrdPorte.Size = new System.Drawing.Size(108, 20);
            this.rdbTamGrdPorte.TabIndex = 3;
            this.rdbTamGrdPorte.Text = "Grande porte";
            // 
            // gbConstituicaoJuridica
            // 
            this.gbConstituicaoJuridica.Location = new System.Drawing.Point(10, 210);
            this.gbConstituicaoJuridica.Name = "gbConstituicaoJuridica";
            this.gbConstituicaoJuridica.Size = new System.Drawing.Size(450, 160);
            this.gbConstituicaoJuridica.TabIndex = 2;
            this.gbConstituicaoJuridica.Text = "Constituição jurídica";
            this.gbConstituicaoJuridica.Controls.Add(this.rdbCjEmpresario);
            this.gbConstituicaoJuridica.Controls.Add(this.rdbCjSociedadeEmpresaria);
            this.gbConstituicaoJuridica.Controls.Add(this.tbxCjSociedadeEmpresaria);
            this.gbConstituicaoJuridica.Controls.Add(this.rdbCjSociedadeSimples);
            this.gbConstituicaoJuridica.Controls.Add(this.rdbCjMEI);
            this.gbConstituicaoJuridica.Controls.Add(this.tbxCjSIMEI);
            this.gbConstituicaoJuridica.Controls.Add(this.rdbCjOutra);
            this.gbConstituicaoJuridica.Controls.Add(this.tbxCjOutra);
            // 
            // rdbCjEmpresario
            // 
            this.rdbCjEmpresario.Location = new System.Drawing.Point(15, 20);
            this.rdbCjEmpresario.Name = "rdbCjEmpresario";
            this.rdbCjEmpresario.Size = new System.Drawing.Size(94, 20);
            this.rdbCjEmpresario.TabIndex = 0;
            this.rdbCjEmpresario.Text = "Empresário";
            this.rdbCjEmpresario.CheckedChanged += new System.EventHandler(this.rdbCjEmpresario_CheckedChanged);
            // 
            // rdbCjSociedadeEmpresaria
            // 
            this.rdbCjSociedadeEmpresaria.Location = new System.Drawing.Point(15, 44);
            this.rdbCjSociedadeEmpresaria.Name = "rdbCjSociedadeEmpresaria";
            this.rdbCjSociedadeEmpresaria.Size = new System.Drawing.Size(170, 20);
            this.rdbCjSociedadeEmpresaria.TabIndex = 1;
            this.rdbCjSociedadeEmpresaria.Text = "Sociedade empresária:";
            this.rdbCjSociedadeEmpresaria.CheckedChanged += new System.EventHandler(this.rdbCjSociedadeEmpresaria_CheckedChanged);
            // 
            // tbxCjSociedadeEmpresaria
            // 
            this.tbxCjSociedadeEmpresaria.Location = new System.Drawing.Point(190, 44);
            this.tbxCjSociedadeEmpresaria.Name = "tbxCjSociedadeEmpresaria";
            this.tbxCjSociedadeEmpresaria.Size = new System.Drawing.Size(240, 20);
            this.tbxCjSociedadeEmpresaria.TabIndex = 2;
            this.tbxCjSociedadeEmpresaria.Enabled = false;
            // 
            // rdbCjSociedadeSimples
            // 
            this.rdbCjSociedadeSimples.Location = new System.Drawing.Point(15, 68);
            this.rdbCjSociedadeSimples.Name = "rdbCjSociedadeSimples";
            this.rdbCjSociedadeSimples.Size = new System.Drawing.Size(143, 20);
            this.rdbCjSociedadeSimples.TabIndex = 3;
            this.rdbCjSociedadeSimples.Text = "Sociedade simples";
            this.rdbCjSociedadeSimples.CheckedChanged += new System.EventHandler(this.rdbCjSociedadeSimples_CheckedChanged);
            // 
            // rdbCjMEI
            // 
            this.rdbCjMEI.Location = new System.Drawing.Point(15, 92);
            this.rdbCjMEI.Name = "rdbCjMEI";
            this.rdbCjMEI.Size = new System.Drawing.Size(240, 20);
            this.rdbCjMEI.TabIndex = 4;
            this.rdbCjMEI.Text = "MEI - valor mensal do SIMEI (R$):";
            this.rdbCjMEI.CheckedChanged += new System.EventHandler(this.rdbMEI_CheckedChanged);
            // 
            // tbxCjSIMEI
            // 
            this.tbxCjSIMEI.Location = new System.Drawing.Point(260, 92);
            this.tbxCjSIMEI.Name = "tbxCjSIMEI";
            this.tbxCjSIMEI.Size = new System.Drawing.Size(100, 20);
            this.tbxCjSIMEI.TabIndex = 5;
            this.tbxCjSIMEI.Enabled = false;
            this.tbxCjSIMEI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxCjSIMEI.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.somenteDouble_KeyPress);
            this.tbxCjSIMEI.TextChanged += new System.EventHandler(this.tbxCjSIMEI_TextChanged);
            // 
            // rdbCjOutra
            // 
            this.rdbCjOutra.Location = new System.Drawing.Point(15, 116);
            this.rdbCjOutra.Name = "rdbCjOutra";
            this.rdbCjOutra.Size = new System.Drawing.Size(80, 20);
            this.rdbCjOutra.TabIndex = 6;
            this.rdbCjOutra.Text = "Outra:";
            this.rdbCjOutra.CheckedChanged += new System.EventHandler(this.rdbCjOutra_CheckedChanged);
            // 
            // tbxCjOutra
            // 
            this.tbxCjOutra.Location = new System.Drawing.Point(100, 116);
            this.tbxCjOutra.Name = "tbxCjOutra";
            this.tbxCjOutra.Size = new System.Drawing.Size(330, 20);
            this.tbxCjOutra.TabIndex = 7;
            this.tbxCjOutra.Enabled = false;
            // 
            // gbRegimeTributacao
            // 
            this.gbRegimeTributacao.Location = new System.Drawing.Point(480, 150);
            this.gbRegimeTributacao.Name = "gbRegimeTributacao";
            this.gbRegimeTributacao.Size = new System.Drawing.Size(450, 130);
            this.gbRegimeTributacao.TabIndex = 3;
            this.gbRegimeTributacao.Text = "Regime de tributação";
            this.gbRegimeTributacao.Controls.Add(this.rdbRtSimples);
            this.gbRegimeTributacao.Controls.Add(this.rdbRtLucroPresumido);
            this.gbRegimeTributacao.Controls.Add(this.rdbRtLucroReal);
            this.gbRegimeTributacao.Controls.Add(this.rdbRtLucroArbitrado);
            this.gbRegimeTributacao.Controls.Add(this.ajudaRegimeTributacao);
            // 
            // rdbRtSimples
            // 
            this.rdbRtSimples.Location = new System.Drawing.Point(15, 20);
            this.rdbRtSimples.Name = "rdbRtSimples";
            this.rdbRtSimples.Size = new System.Drawing.Size(136, 20);
            this.rdbRtSimples.TabIndex = 0;
            this.rdbRtSimples.Text = "Simples Nacional";
            this.rdbRtSimples.CheckedChanged += new System.EventHandler(this.rdbRtSimples_CheckedChanged);
            // 
            // rdbRtLucroPresumido
            // 
            this.rdbRtLucroPresumido.Location = new System.Drawing.Point(15, 44);
            this.rdbRtLucroPresumido.Name = "rdbRtLucroPresumido";
            this.rdbRtLucroPresumido.Size = new System.Drawing.Size(129, 20);
            this.rdbRtLucroPresumido.TabIndex = 1;
            this.rdbRtLucroPresumido.Text = "Lucro Presumido";
            this.rdbRtLucroPresumido.CheckedChanged += new System.EventHandler(this.rdbRtLucroPresumido_CheckedChanged);
            // 
            // rdbRtLucroReal
            // 
            this.rdbRtLucroReal.Location = new System.Drawing.Point(15, 68);
            this.rdbRtLucroReal.Name = "rdbRtLucroReal";
            this.rdbRtLucroReal.Size = new System.Drawing.Size(94, 20);
            this.rdbRtLucroReal.TabIndex = 2;
            this.rdbRtLucroReal.Text = "Lucro Real";
            this.rdbRtLucroReal.CheckedChanged += new System.EventHandler(this.rdbRtLucroReal_CheckedChanged);
            // 
            // rdbRtLucroArbitrado
            // 
            this.rdbRtLucroArbitrado.Location = new System.Drawing.Point(15, 92);
            this.rdbRtLucroArbitrado.Name = "rdbRtLucroArbitrado";
            this.rdbRtLucroArbitrado.Size = new System.Drawing.Size(129, 20);
            this.rdbRtLucroArbitrado.TabIndex = 3;
            this.rdbRtLucroArbitrado.Text = "Lucro Arbitrado";
            this.rdbRtLucroArbitrado.CheckedChanged += new System.EventHandler(this.rdbRtLucroArbitrado_CheckedChanged);
            // 
            // ajudaRegimeTributacao
            // 
            this.ajudaRegimeTributacao.Location = new System.Drawing.Point(395, 15);
            this.ajudaRegimeTributacao.Name = "ajudaRegimeTributacao";
            this.ajudaRegimeTributacao.Size = new System.Drawing.Size(42, 20);
            this.ajudaRegimeTributacao.TabIndex = 4;
            this.ajudaRegimeTributacao.CodigoAjuda = WFCL.Ajuda.TextoAjuda.TipoAjuda.AjudaRegimeTributacao;
            // 
            // tabEstruturaLegal
            // 
            this.tabEstruturaLegal.Name = "tabEstruturaLegal";
            this.tabEstruturaLegal.TabIndex = 1;
            this.tabEstruturaLegal.Text = "Estrutura legal";
            this.tabEstruturaLegal.UseVisualStyleBackColor = true;
            this.tabEstruturaLegal.AutoScroll = true;
            this.tabEstruturaLegal.Controls.Add(this.label9);
            this.tabEstruturaLegal.Controls.Add(this.dgCapitalSocial);
            this.tabEstruturaLegal.Controls.Add(this.label10);
            this.tabEstruturaLegal.Controls.Add(this.lblDETotalCapitalSocial);
            this.tabEstruturaLegal.Controls.Add(this.label11);
            this.tabEstruturaLegal.Controls.Add(this.tbxCjRascunho);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(10, 10);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(107, 16);
            this.label9.TabIndex = 0;
            this.label9.Text = "Capital social:";
            // 
            // dgCapitalSocial
            // 
            this.dgCapitalSocial.Location = new System.Drawing.Point(10, 28);
            this.dgCapitalSocial.Name = "dgCapitalSocial";
            this.dgCapitalSocial.Size = new System.Drawing.Size(600, 160);
            this.dgCapitalSocial.TabIndex = 1;
            this.dgCapitalSocial.AutoGenerateColumns = false;
            this.dgCapitalSocial.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgCapitalSocial.RowHeadersWidth = 20;
            this.dgCapitalSocial.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Nome", DataPropertyName = "Nome", HeaderText = "Sócio", Width = 300 });
            this.dgCapitalSocial.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "R$", DataPropertyName = "R$", HeaderText = "Valor (R$)", Width = 120 });
            this.dgCapitalSocial.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "%", DataPropertyName = "%", HeaderText = "%", Width = 80, ReadOnly = true });
            this.dgCapitalSocial.DataMember = "CapitalSocial";
            this.dgCapitalSocial.DataSource = this.CapitalSocial;
            this.dgCapitalSocial.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgCapitalSocial_EditingControlShowing);
            this.dgCapitalSocial.Leave += new System.EventHandler(this.dgCapitalSocial_Leave);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(400, 194);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(50, 16);
            this.label10.TabIndex = 2;
            this.label10.Text = "Total:";
            // 
            // lblDETotalCapitalSocial
            // 
            this.lblDETotalCapitalSocial.Location = new System.Drawing.Point(450, 194);
            this.lblDETotalCapitalSocial.Name = "lblDETotalCapitalSocial";
            this.lblDETotalCapitalSocial.Size = new System.Drawing.Size(160, 16);
            this.lblDETotalCapitalSocial.TabIndex = 3;
            this.lblDETotalCapitalSocial.Text = "R$ 0,00";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(10, 220);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(114, 16);
            this.label11.TabIndex = 4;
            this.label11.Text = "Estrutura legal:";
            // 
            // tbxCjRascunho
            // 
            this.tbxCjRascunho.Location = new System.Drawing.Point(10, 238);
            this.tbxCjRascunho.Name = "tbxCjRascunho";
            this.tbxCjRascunho.Size = new System.Drawing.Size(930, 150);
            this.tbxCjRascunho.TabIndex = 5;
            this.tbxCjRascunho.Multiline = true;
            this.tbxCjRascunho.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // tabEstruturaOrganizacional
            // 
            this.tabEstruturaOrganizacional.Name = "tabEstruturaOrganizacional";
            this.tabEstruturaOrganizacional.TabIndex = 2;
            this.tabEstruturaOrganizacional.Text = "Estrutura organizacional";
            this.tabEstruturaOrganizacional.UseVisualStyleBackColor = true;
            this.tabEstruturaOrganizacional.AutoScroll = true;
            this.tabEstruturaOrganizacional.Controls.Add(this.label12);
            this.tabEstruturaOrganizacional.Controls.Add(this.tbxDEEORascunho);
            this.tabEstruturaOrganizacional.Controls.Add(this.label13);
            this.tabEstruturaOrganizacional.Controls.Add(this.anexoOrganogramaFuncional);
            this.tabEstruturaOrganizacional.Controls.Add(this.label14);
            this.tabEstruturaOrganizacional.Controls.Add(this.tbxDEEOCapacidadeProdutiva);
            this.tabEstruturaOrganizacional.Controls.Add(this.label15);
            this.tabEstruturaOrganizacional.Controls.Add(this.tbxDEEOTerceirizacoes);
            this.tabEstruturaOrganizacional.Controls.Add(this.label16);
            this.tabEstruturaOrganizacional.Controls.Add(this.tbxDEEOParcEstrategicas);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(10, 10);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(172, 16);
            this.label12.TabIndex = 0;
            this.label12.Text = "Estrutura organizacional:";
            // 
            // tbxDEEORascunho
            // 
            this.tbxDEEORascunho.Location = new System.Drawing.Point(10, 28);
            this.tbxDEEORascunho.Name = "tbxDEEORascunho";
            this.tbxDEEORascunho.Size = new System.Drawing.Size(690, 150);
            this.tbxDEEORascunho.TabIndex = 1;
            this.tbxDEEORascunho.Multiline = true;
            this.tbxDEEORascunho.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(710, 10);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(153, 16);
            this.label13.TabIndex = 2;
            this.label13.Text = "Organograma funcional:";
            // 
            // anexoOrganogramaFuncional
            // 
            this.anexoOrganogramaFuncional.Location = new System.Drawing.Point(710, 28);
            this.anexoOrganogramaFuncional.Name = "anexoOrganogramaFuncional";
            this.anexoOrganogramaFuncional.Size = new System.Drawing.Size(215, 106);
            this.anexoOrganogramaFuncional.TabIndex = 3;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(10, 200);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(270, 16);
            this.label14.TabIndex = 4;
            this.label14.Text = "Capacidade produtiva/comercial/serviços:";
            // 
            // tbxDEEOCapacidadeProdutiva
            // 
            this.tbxDEEOCapacidadeProdutiva.Location = new System.Drawing.Point(10, 218);
            this.tbxDEEOCapacidadeProdutiva.Name = "tbxDEEOCapacidadeProdutiva";
            this.tbxDEEOCapacidadeProdutiva.Size = new System.Drawing.Size(930, 80);
            this.tbxDEEOCapacidadeProdutiva.TabIndex = 5;
            this.tbxDEEOCapacidadeProdutiva.Multiline = true;
            this.tbxDEEOCapacidadeProdutiva.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(10, 308);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(107, 16);
            this.label15.TabIndex = 6;
            this.label15.Text = "Terceirizações:";
            // 
            // tbxDEEOTerceirizacoes
            // 
            this.tbxDEEOTerceirizacoes.Location = new System.Drawing.Point(10, 326);
            this.tbxDEEOTerceirizacoes.Name = "tbxDEEOTerceirizacoes";
            this.tbxDEEOTerceirizacoes.Size = new System.Drawing.Size(930, 80);
            this.tbxDEEOTerceirizacoes.TabIndex = 7;
            this.tbxDEEOTerceirizacoes.Multiline = true;
            this.tbxDEEOTerceirizacoes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(10, 416);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(159, 16);
            this.label16.TabIndex = 8;
            this.label16.Text = "Parcerias estratégicas:";
            // 
            // tbxDEEOParcEstrategicas
            // 
            this.tbxDEEOParcEstrategicas.Location = new System.Drawing.Point(10, 434);
            this.tbxDEEOParcEstrategicas.Name = "tbxDEEOParcEstrategicas";
            this.tbxDEEOParcEstrategicas.Size = new System.Drawing.Size(930, 80);
            this.tbxDEEOParcEstrategicas.TabIndex = 9;
            this.tbxDEEOParcEstrategicas.Multiline = true;
            this.tbxDEEOParcEstrategicas.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // tabLocalizacao
            // 
            this.tabLocalizacao.Name = "tabLocalizacao";
            this.tabLocalizacao.TabIndex = 3;
            this.tabLocalizacao.Text = "Localização e infraestrutura";
            this.tabLocalizacao.UseVisualStyleBackColor = true;
            this.tabLocalizacao.AutoScroll = true;
            this.tabLocalizacao.Controls.Add(this.label17);
            this.tabLocalizacao.Controls.Add(this.tbxDEEOLocalizacaoIEstrutura);
            this.tabLocalizacao.Controls.Add(this.label18);
            this.tabLocalizacao.Controls.Add(this.tbxDEEORascunho2);
            this.tabLocalizacao.Controls.Add(this.label19);
            this.tabLocalizacao.Controls.Add(this.anexoLayout);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(10, 10);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(198, 16);
            this.label17.TabIndex = 0;
            this.label17.Text = "Localização e infraestrutura:";
            // 
            // tbxDEEOLocalizacaoIEstrutura
            // 
            this.tbxDEEOLocalizacaoIEstrutura.Location = new System.Drawing.Point(10, 28);
            this.tbxDEEOLocalizacaoIEstrutura.Name = "tbxDEEOLocalizacaoIEstrutura";
            this.tbxDEEOLocalizacaoIEstrutura.Size = new System.Drawing.Size(930, 150);
            this.tbxDEEOLocalizacaoIEstrutura.TabIndex = 1;
            this.tbxDEEOLocalizacaoIEstrutura.Multiline = true;
            this.tbxDEEOLocalizacaoIEstrutura.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(10, 200);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(55, 16);
            this.label18.TabIndex = 2;
            this.label18.Text = "Layout:";
            // 
            // tbxDEEORascunho2
            // 
            this.tbxDEEORascunho2.Location = new System.Drawing.Point(10, 218);
            this.tbxDEEORascunho2.Name = "tbxDEEORascunho2";
            this.tbxDEEORascunho2.Size = new System.Drawing.Size(690, 150);
            this.tbxDEEORascunho2.TabIndex = 3;
            this.tbxDEEORascunho2.Multiline = true;
            this.tbxDEEORascunho2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(710, 200);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(114, 16);
            this.label19.TabIndex = 4;
            this.label19.Text = "Layout (imagem):";
            // 
            // anexoLayout
            // 
            this.anexoLayout.Location = new System.Drawing.Point(710, 218);
            this.anexoLayout.Name = "anexoLayout";
            this.anexoLayout.Size = new System.Drawing.Size(215, 106);
            this.anexoLayout.TabIndex = 5;
            // 
            // tabPlanoMarketing
            // 
            this.tabPlanoMarketing.Name = "tabPlanoMarketing";
            this.tabPlanoMarketing.TabIndex = 3;
            this.tabPlanoMarketing.Text = "Plano de Marketing";
            this.tabPlanoMarketing.UseVisualStyleBackColor = true;
            this.tabPlanoMarketing.Controls.Add(this.tabControlMarketing);
            // 
            // tabControlMarketing
            // 
            this.tabControlMarketing.Name = "tabControlMarketing";
            this.tabControlMarketing.TabIndex = 0;
            this.tabControlMarketing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMarketing.TabPages.Add(this.tabAnaliseMercado);
            this.tabControlMarketing.TabPages.Add(this.tabEstrategiaEmpresarial);
            this.tabControlMarketing.TabPages.Add(this.tabAnaliseConcorrencia);
            this.tabControlMarketing.TabPages.Add(this.tabEstrategiaMarketing);
            // 
            // tabAnaliseMercado
            // 
            this.tabAnaliseMercado.Name = "tabAnaliseMercado";
            this.tabAnaliseMercado.TabIndex = 0;
            this.tabAnaliseMercado.Text = "Análise de mercado";
            this.tabAnaliseMercado.UseVisualStyleBackColor = true;
            this.tabAnaliseMercado.AutoScroll = true;
            this.tabAnaliseMercado.Controls.Add(this.label20);
            this.tabAnaliseMercado.Controls.Add(this.tbxPMExamClientAlvo);
            this.tabAnaliseMercado.Controls.Add(this.label21);
            this.tabAnaliseMercado.Controls.Add(this.tbxPMEstudoProdServ);
            this.tabAnaliseMercado.Controls.Add(this.label22);
            this.tabAnaliseMercado.Controls.Add(this.tbxPMAnaliseMercado);
            this.tabAnaliseMercado.Controls.Add(this.label23);
            this.tabAnaliseMercado.Controls.Add(this.tbxPMProjecaoVendas);
            this.tabAnaliseMercado.Controls.Add(this.label24);
            this.tabAnaliseMercado.Controls.Add(this.label25);
            this.tabAnaliseMercado.Controls.Add(this.tbxPMForcas);
            this.tabAnaliseMercado.Controls.Add(this.label26);
            this.tabAnaliseMercado.Controls.Add(this.tbxPMFraquezas);
            this.tabAnaliseMercado.Controls.Add(this.label27);
            this.tabAnaliseMercado.Controls.Add(this.tbxPMOportunidades);
            this.tabAnaliseMercado.Controls.Add(this.label28);
            this.tabAnaliseMercado.Controls.Add(this.tbxPMAmeacas);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(10, 10);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(166, 16);
            this.label20.TabIndex = 0;
            this.label20.Text = "Exame da clientela-alvo:";
            // 
            // tbxPMExamClientAlvo
            // 
            this.tbxPMExamClientAlvo.Location = new System.Drawing.Point(10, 28);
            this.tbxPMExamClientAlvo.Name = "tbxPMExamClientAlvo";
            this.tbxPMExamClientAlvo.Size = new System.Drawing.Size(930, 70);
            this.tbxPMExamClientAlvo.TabIndex = 1;
            this.tbxPMExamClientAlvo.Multiline = true;
            this.tbxPMExamClientAlvo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(10, 108);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(198, 16);
            this.label21.TabIndex = 2;
            this.label21.Text = "Estudo dos produtos/serviços:";
            // 
            // tbxPMEstudoProdServ
            // 
            this.tbxPMEstudoProdServ.Location = new System.Drawing.Point(10, 126);
            this.tbxPMEstudoProdServ.Name = "tbxPMEstudoProdServ";
            this.tbxPMEstudoProdServ.Size = new System.Drawing.Size(930, 70);
            this.tbxPMEstudoProdServ.TabIndex = 3;
            this.tbxPMEstudoProdServ.Multiline = true;
            this.tbxPMEstudoProdServ.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(10, 206);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(133, 16);
            this.label22.TabIndex = 4;
            this.label22.Text = "Análise do mercado:";
            // 
            // tbxPMAnaliseMercado
            // 
            this.tbxPMAnaliseMercado.Location = new System.Drawing.Point(10, 224);
            this.tbxPMAnaliseMercado.Name = "tbxPMAnaliseMercado";
            this.tbxPMAnaliseMercado.Size = new System.Drawing.Size(930, 70);
            this.tbxPMAnaliseMercado.TabIndex = 5;
            this.tbxPMAnaliseMercado.Multiline = true;
            this.tbxPMAnaliseMercado.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(10, 304);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(133, 16);
            this.label23.TabIndex = 6;
            this.label23.Text = "Projeção de vendas:";
            // 
            // tbxPMProjecaoVendas
            // 
            this.tbxPMProjecaoVendas.Location = new System.Drawing.Point(10, 322);
            this.tbxPMProjecaoVendas.Name = "tbxPMProjecaoVendas";
            this.tbxPMProjecaoVendas.Size = new System.Drawing.Size(930, 70);
            this.tbxPMProjecaoVendas.TabIndex = 7;
            this.tbxPMProjecaoVendas.Multiline = true;
            this.tbxPMProjecaoVendas.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(10, 402);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(300, 16);
            this.label24.TabIndex = 8;
            this.label24.Text = "Matriz SWOT (um item por linha)";
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(10, 424);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(55, 16);
            this.label25.TabIndex = 9;
            this.label25.Text = "Forças:";
            // 
            // tbxPMForcas
            // 
            this.tbxPMForcas.Location = new System.Drawing.Point(10, 442);
            this.tbxPMForcas.Name = "tbxPMForcas";
            this.tbxPMForcas.Size = new System.Drawing.Size(455, 80);
            this.tbxPMForcas.TabIndex = 10;
            this.tbxPMForcas.Multiline = true;
            this.tbxPMForcas.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(485, 424);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(75, 16);
            this.label26.TabIndex = 11;
            this.label26.Text = "Fraquezas:";
            // 
            // tbxPMFraquezas
            // 
            this.tbxPMFraquezas.Location = new System.Drawing.Point(485, 442);
            this.tbxPMFraquezas.Name = "tbxPMFraquezas";
            this.tbxPMFraquezas.Size = new System.Drawing.Size(455, 80);
            this.tbxPMFraquezas.TabIndex = 12;
            this.tbxPMFraquezas.Multiline = true;
            this.tbxPMFraquezas.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(10, 532);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(101, 16);
            this.label27.TabIndex = 13;
            this.label27.Text = "Oportunidades:";
            // 
            // tbxPMOportunidades
            // 
            this.tbxPMOportunidades.Location = new System.Drawing.Point(10, 550);
            this.tbxPMOportunidades.Name = "tbxPMOportunidades";
            this.tbxPMOportunidades.Size = new System.Drawing.Size(455, 80);
            this.tbxPMOportunidades.TabIndex = 14;
            this.tbxPMOportunidades.Multiline = true;
            this.tbxPMOportunidades.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(485, 532);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(62, 16);
            this.label28.TabIndex = 15;
            this.label28.Text = "Ameaças:";
            // 
            // tbxPMAmeacas
            // 
            this.tbxPMAmeacas.Location = new System.Drawing.Point(485, 550);
            this.tbxPMAmeacas.Name = "tbxPMAmeacas";
            this.tbxPMAmeacas.Size = new System.Drawing.Size(455, 80);
            this.tbxPMAmeacas.TabIndex = 16;
            this.tbxPMAmeacas.Multiline = true;
            this.tbxPMAmeacas.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // tabEstrategiaEmpresarial
            // 
            this.tabEstrategiaEmpresarial.Name = "tabEstrategiaEmpresarial";
            this.tabEstrategiaEmpresarial.TabIndex = 1;
            this.tabEstrategiaEmpresarial.Text = "Estratégia empresarial";
            this.tabEstrategiaEmpresarial.UseVisualStyleBackColor = true;
            this.tabEstrategiaEmpresarial.AutoScroll = true;
            this.tabEstrategiaEmpresarial.Controls.Add(this.label29);
            this.tabEstrategiaEmpresarial.Controls.Add(this.tbxEstrategiaEmpresarialDcrMatriz);
            this.tabEstrategiaEmpresarial.Controls.Add(this.label30);
            this.tabEstrategiaEmpresarial.Controls.Add(this.tbxEstrategiaEmpresarialFatorCriticoSucesso);
            this.tabEstrategiaEmpresarial.Controls.Add(this.label31);
            this.tabEstrategiaEmpresarial.Controls.Add(this.dgObjetivosMetas);
            this.tabEstrategiaEmpresarial.Controls.Add(this.label32);
            this.tabEstrategiaEmpresarial.Controls.Add(this.tbxEstrategiaEmpresarialDcr);
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(10, 10);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(159, 16);
            this.label29.TabIndex = 0;
            this.label29.Text = "Análise da matriz SWOT:";
            // 
            // tbxEstrategiaEmpresarialDcrMatriz
            // 
            this.tbxEstrategiaEmpresarialDcrMatriz.Location = new System.Drawing.Point(10, 28);
            this.tbxEstrategiaEmpresarialDcrMatriz.Name = "tbxEstrategiaEmpresarialDcrMatriz";
            this.tbxEstrategiaEmpresarialDcrMatriz.Size = new System.Drawing.Size(930, 70);
            this.tbxEstrategiaEmpresarialDcrMatriz.TabIndex = 1;
            this.tbxEstrategiaEmpresarialDcrMatriz.Multiline = true;
            this.tbxEstrategiaEmpresarialDcrMatriz.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(10, 108);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(192, 16);
            this.label30.TabIndex = 2;
            this.label30.Text = "Fatores críticos de sucesso:";
            // 
            // tbxEstrategiaEmpresarialFatorCriticoSucesso
            // 
            this.tbxEstrategiaEmpresarialFatorCriticoSucesso.Location = new System.Drawing.Point(10, 126);
            this.tbxEstrategiaEmpresarialFatorCriticoSucesso.Name = "tbxEstrategiaEmpresarialFatorCriticoSucesso";
            this.tbxEstrategiaEmpresarialFatorCriticoSucesso.Size = new System.Drawing.Size(930, 70);
            this.tbxEstrategiaEmpresarialFatorCriticoSucesso.TabIndex = 3;
            this.tbxEstrategiaEmpresarialFatorCriticoSucesso.Multiline = true;
            this.tbxEstrategiaEmpresarialFatorCriticoSucesso.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(10, 206);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(127, 16);
            this.label31.TabIndex = 4;
            this.label31.Text = "Objetivos e metas:";
            // 
            // dgObjetivosMetas
            // 
            this.dgObjetivosMetas.Location = new System.Drawing.Point(10, 224);
            this.dgObjetivosMetas.Name = "dgObjetivosMetas";
            this.dgObjetivosMetas.Size = new System.Drawing.Size(930, 140);
            this.dgObjetivosMetas.TabIndex = 5;
            this.dgObjetivosMetas.AutoGenerateColumns = false;
            this.dgObjetivosMetas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgObjetivosMetas.RowHeadersWidth = 20;
            this.dgObjetivosMetas.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Objetivos", DataPropertyName = "Objetivos", HeaderText = "Objetivos e metas", Width = 450 });
            this.dgObjetivosMetas.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "FAtuacao", DataPropertyName = "FAtuacao", HeaderText = "Formas de apuração", Width = 440 });
            this.dgObjetivosMetas.DataMember = "ObjetivosMetas";
            this.dgObjetivosMetas.DataSource = this.dsMarketing;
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(10, 394);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(159, 16);
            this.label32.TabIndex = 6;
            this.label32.Text = "Estratégia empresarial:";
            // 
            // tbxEstrategiaEmpresarialDcr
            // 
            this.tbxEstrategiaEmpresarialDcr.Location = new System.Drawing.Point(10, 412);
            this.tbxEstrategiaEmpresarialDcr.Name = "tbxEstrategiaEmpresarialDcr";
            this.tbxEstrategiaEmpresarialDcr.Size = new System.Drawing.Size(930, 90);
            this.tbxEstrategiaEmpresarialDcr.TabIndex = 7;
            this.tbxEstrategiaEmpresarialDcr.Multiline = true;
            this.tbxEstrategiaEmpresarialDcr.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // tabAnaliseConcorrencia
            // 
            this.tabAnaliseConcorrencia.Name = "tabAnaliseConcorrencia";
            this.tabAnaliseConcorrencia.TabIndex = 2;
            this.tabAnaliseConcorrencia.Text = "Análise da concorrência";
            this.tabAnaliseConcorrencia.UseVisualStyleBackColor = true;
            this.tabAnaliseConcorrencia.AutoScroll = true;
            this.tabAnaliseConcorrencia.Controls.Add(this.UcAnaliseConcorrencia);
            // 
            // UcAnaliseConcorrencia
            // 
            this.UcAnaliseConcorrencia.Location = new System.Drawing.Point(5, 5);
            this.UcAnaliseConcorrencia.Name = "UcAnaliseConcorrencia";
            this.UcAnaliseConcorrencia.Size = new System.Drawing.Size(927, 571);
            this.UcAnaliseConcorrencia.TabIndex = 0;
            // 
            // tabEstrategiaMarketing
            // 
            this.tabEstrategiaMarketing.Name = "tabEstrategiaMarketing";
            this.tabEstrategiaMarketing.TabIndex = 3;
            this.tabEstrategiaMarketing.Text = "Estratégias de marketing";
            this.tabEstrategiaMarketing.UseVisualStyleBackColor = true;
            this.tabEstrategiaMarketing.AutoScroll = true;
            this.tabEstrategiaMarketing.Controls.Add(this.UcEstrategiaMarketing);
            // 
            // UcEstrategiaMarketing
            // 
            this.UcEstrategiaMarketing.Location = new System.Drawing.Point(5, 5);
            this.UcEstrategiaMarketing.Name = "UcEstrategiaMarketing";
            this.UcEstrategiaMarketing.Size = new System.Drawing.Size(927, 560);
            this.UcEstrategiaMarketing.TabIndex = 0;
            // 
            // tabPlanoFinanceiro
            // 
            this.tabPlanoFinanceiro.Name = "tabPlanoFinanceiro";
            this.tabPlanoFinanceiro.TabIndex = 4;
            this.tabPlanoFinanceiro.Text = "Plano Financeiro";
            this.tabPlanoFinanceiro.UseVisualStyleBackColor = true;
            this.tabPlanoFinanceiro.Controls.Add(this.tabControlFinanceiro);
            // 
            // tabControlFinanceiro
            // 
            this.tabControlFinanceiro.Name = "tabControlFinanceiro";
            this.tabControlFinanceiro.TabIndex = 0;
            this.tabControlFinanceiro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlFinanceiro.Multiline = true;
            this.tabControlFinanceiro.TabPages.Add(this.tabInvestimentoInicial);
            this.tabControlFinanceiro.TabPages.Add(this.tabEstruturaCapital);
            this.tabControlFinanceiro.TabPages.Add(this.tabAmpliacoes);
            this.tabControlFinanceiro.TabPages.Add(this.tabCustoFixo);
            this.tabControlFinanceiro.TabPages.Add(this.tabCustoVariavel);
            this.tabControlFinanceiro.TabPages.Add(this.tabTributoFaturamento);
            this.tabControlFinanceiro.TabPages.Add(this.tabDespesasVenda);
            this.tabControlFinanceiro.TabPages.Add(this.tabTributoDespesa);
            this.tabControlFinanceiro.TabPages.Add(this.tabTributoLucro);
            this.tabControlFinanceiro.TabPages.Add(this.tabReceitas);
            this.tabControlFinanceiro.TabPages.Add(this.tabComentarios);
            // 
            // tabInvestimentoInicial
            // 
            this.tabInvestimentoInicial.Name = "tabInvestimentoInicial";
            this.tabInvestimentoInicial.TabIndex = 0;
            this.tabInvestimentoInicial.Text = "Investimento inicial";
            this.tabInvestimentoInicial.UseVisualStyleBackColor = true;
            this.tabInvestimentoInicial.AutoScroll = true;
            this.tabInvestimentoInicial.Controls.Add(this.label33);
            this.tabInvestimentoInicial.Controls.Add(this.ajudaInvestimentoInicial);
            this.tabInvestimentoInicial.Controls.Add(this.dgPFinInvestFixoPOp);
            this.tabInvestimentoInicial.Controls.Add(this.label34);
            this.tabInvestimentoInicial.Controls.Add(this.lblTotalInvFixo);
            this.tabInvestimentoInicial.Controls.Add(this.gbCapitalGiro);
            this.tabInvestimentoInicial.Controls.Add(this.label40);
            this.tabInvestimentoInicial.Controls.Add(this.lblTotalInvestimentoInicial);
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(10, 10);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(140, 16);
            this.label33.TabIndex = 0;
            this.label33.Text = "Investimentos fixos:";
            // 
            // ajudaInvestimentoInicial
            // 
            this.ajudaInvestimentoInicial.Location = new System.Drawing.Point(888, 5);
            this.ajudaInvestimentoInicial.Name = "ajudaInvestimentoInicial";
            this.ajudaInvestimentoInicial.Size = new System.Drawing.Size(42, 20);
            this.ajudaInvestimentoInicial.TabIndex = 1;
            this.ajudaInvestimentoInicial.CodigoAjuda = WFCL.Ajuda.TextoAjuda.TipoAjuda.AjudaInvestimentoInicial;
            // 
            // dgPFinInvestFixoPOp
            // 
            this.dgPFinInvestFixoPOp.Location = new System.Drawing.Point(10, 28);
            this.dgPFinInvestFixoPOp.Name = "dgPFinInvestFixoPOp";
            this.dgPFinInvestFixoPOp.Size = new System.Drawing.Size(930, 180);
            this.dgPFinInvestFixoPOp.TabIndex = 2;
            this.dgPFinInvestFixoPOp.AutoGenerateColumns = false;
            this.dgPFinInvestFixoPOp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPFinInvestFixoPOp.RowHeadersWidth = 20;
            this.dgPFinInvestFixoPOp.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Descrição", DataPropertyName = "Descrição", HeaderText = "Descrição", Width = 480 });
            this.dgPFinInvestFixoPOp.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Qtd", DataPropertyName = "Qtd", HeaderText = "Quantidade", Width = 110 });
            this.dgPFinInvestFixoPOp.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Vlr_unitario", DataPropertyName = "Vlr_unitario", HeaderText = "Valor unitário (R$)", Width = 140 });
            this.dgPFinInvestFixoPOp.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Vlr_total", DataPropertyName = "Vlr_total", HeaderText = "Total (R$)", Width = 140, ReadOnly = true });
            this.dgPFinInvestFixoPOp.DataMember = "InvestFixo";
            this.dgPFinInvestFixoPOp.DataSource = this.investFixo1;
            this.dgPFinInvestFixoPOp.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgPFinInvestFixoPOp_EditingControlShowing);
            this.dgPFinInvestFixoPOp.Leave += new System.EventHandler(this.dgPFinInvestFixoPOp_Leave);
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(560, 214);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(200, 16);
            this.label34.TabIndex = 3;
            this.label34.Text = "Total dos investimentos fixos:";
            // 
            // lblTotalInvFixo
            // 
            this.lblTotalInvFixo.Location = new System.Drawing.Point(770, 214);
            this.lblTotalInvFixo.Name = "lblTotalInvFixo";
            this.lblTotalInvFixo.Size = new System.Drawing.Size(170, 16);
            this.lblTotalInvFixo.TabIndex = 4;
            this.lblTotalInvFixo.Text = "R$ 0,00";
            // 
            // gbCapitalGiro
            // 
            this.gbCapitalGiro.Location = new System.Drawing.Point(10, 240);
            this.gbCapitalGiro.Name = "gbCapitalGiro";
            this.gbCapitalGiro.Size = new System.Drawing.Size(500, 190);
            this.gbCapitalGiro.TabIndex = 5;
            this.gbCapitalGiro.Text = "Capital de giro";
            this.gbCapitalGiro.Controls.Add(this.label35);
            this.gbCapitalGiro.Controls.Add(this.tbxPFinValorEstInicial);
            this.gbCapitalGiro.Controls.Add(this.label36);
            this.gbCapitalGiro.Controls.Add(this.tbxPFinReservaCont);
            this.gbCapitalGiro.Controls.Add(this.label37);
            this.gbCapitalGiro.Controls.Add(this.tbxPFinCaixaMinimo);
            this.gbCapitalGiro.Controls.Add(this.label38);
            this.gbCapitalGiro.Controls.Add(this.tbxPFinFinanciamentoVendas);
            this.gbCapitalGiro.Controls.Add(this.label39);
            this.gbCapitalGiro.Controls.Add(this.lblTotalCapitalGiro);
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(15, 27);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(260, 16);
            this.label35.TabIndex = 0;
            this.label35.Text = "Estoque inicial (R$):";
            // 
            // tbxPFinValorEstInicial
            // 
            this.tbxPFinValorEstInicial.Location = new System.Drawing.Point(280, 24);
            this.tbxPFinValorEstInicial.Name = "tbxPFinValorEstInicial";
            this.tbxPFinValorEstInicial.Size = new System.Drawing.Size(120, 20);
            this.tbxPFinValorEstInicial.TabIndex = 1;
            this.tbxPFinValorEstInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxPFinValorEstInicial.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.somenteDouble_KeyPress);
            this.tbxPFinValorEstInicial.TextChanged += new System.EventHandler(this.tbxPFinValorEstInicial_TextChanged);
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(15, 55);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(260, 16);
            this.label36.TabIndex = 2;
            this.label36.Text = "Reserva de contingência (R$):";
            // 
            // tbxPFinReservaCont
            // 
            this.tbxPFinReservaCont.Location = new System.Drawing.Point(280, 52);
            this.tbxPFinReservaCont.Name = "tbxPFinReservaCont";
            this.tbxPFinReservaCont.Size = new System.Drawing.Size(120, 20);
            this.tbxPFinReservaCont.TabIndex = 3;
            this.tbxPFinReservaCont.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxPFinReservaCont.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.somenteDouble_KeyPress);
            this.tbxPFinReservaCont.TextChanged += new System.EventHandler(this.tbxPFinReservaCont_TextChanged);
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(15, 83);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(260, 16);
            this.label37.TabIndex = 4;
            this.label37.Text = "Caixa mínimo (R$):";
            // 
            // tbxPFinCaixaMinimo
            // 
            this.tbxPFinCaixaMinimo.Location = new System.Drawing.Point(280, 80);
            this.tbxPFinCaixaMinimo.Name = "tbxPFinCaixaMinimo";
            this.tbxPFinCaixaMinimo.Size = new System.Drawing.Size(120, 20);
            this.tbxPFinCaixaMinimo.TabIndex = 5;
            this.tbxPFinCaixaMinimo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxPFinCaixaMinimo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.somenteDouble_KeyPress);
            this.tbxPFinCaixaMinimo.TextChanged += new System.EventHandler(this.tbxPFinCaixaMinimo_TextChanged);
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(15, 111);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(260, 16);
            this.label38.TabIndex = 6;
            this.label38.Text = "Financiamento das vendas (R$):";
            // 
            // tbxPFinFinanciamentoVendas
            // 
            this.tbxPFinFinanciamentoVendas.Location = new System.Drawing.Point(280, 108);
            this.tbxPFinFinanciamentoVendas.Name = "tbxPFinFinanciamentoVendas";
            this.tbxPFinFinanciamentoVendas.Size = new System.Drawing.Size(120, 20);
            this.tbxPFinFinanciamentoVendas.TabIndex = 7;
            this.tbxPFinFinanciamentoVendas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxPFinFinanciamentoVendas.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.somenteDouble_KeyPress);
            this.tbxPFinFinanciamentoVendas.TextChanged += new System.EventHandler(this.tbxPFinFinanciamentoVendas_TextChanged);
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(15, 142);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(260, 16);
            this.label39.TabIndex = 8;
            this.label39.Text = "Total do capital de giro (R$):";
            // 
            // lblTotalCapitalGiro
            // 
            this.lblTotalCapitalGiro.Location = new System.Drawing.Point(280, 142);
            this.lblTotalCapitalGiro.Name = "lblTotalCapitalGiro";
            this.lblTotalCapitalGiro.Size = new System.Drawing.Size(120, 16);
            this.lblTotalCapitalGiro.TabIndex = 9;
            this.lblTotalCapitalGiro.Text = "0,00";
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(10, 440);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(200, 16);
            this.label40.TabIndex = 6;
            this.label40.Text = "Investimento inicial total (R$):";
            // 
            // lblTotalInvestimentoInicial
            // 
            this.lblTotalInvestimentoInicial.Location = new System.Drawing.Point(220, 440);
            this.lblTotalInvestimentoInicial.Name = "lblTotalInvestimentoInicial";
            this.lblTotalInvestimentoInicial.Size = new System.Drawing.Size(150, 16);
            this.lblTotalInvestimentoInicial.TabIndex = 7;
            this.lblTotalInvestimentoInicial.Text = "0,00";
            // 
            // tabEstruturaCapital
            // 
            this.tabEstruturaCapital.Name = "tabEstruturaCapital";
            this.tabEstruturaCapital.TabIndex = 1;
            this.tabEstruturaCapital.Text = "Estrutura de capital";
            this.tabEstruturaCapital.UseVisualStyleBackColor = true;
            this.tabEstruturaCapital.AutoScroll = true;
            this.tabEstruturaCapital.Controls.Add(this.ajudaEstruturaCapital);
            this.tabEstruturaCapital.Controls.Add(this.label41);
            this.tabEstruturaCapital.Controls.Add(this.tbxPFEstrCapInstEmp);
            this.tabEstruturaCapital.Controls.Add(this.label42);
            this.tabEstruturaCapital.Controls.Add(this.dgPFinEstCapital);
            this.tabEstruturaCapital.Controls.Add(this.label43);
            this.tabEstruturaCapital.Controls.Add(this.lblPFEstrCapEmprestimos);
            // 
            // ajudaEstruturaCapital
            // 
            this.ajudaEstruturaCapital.Location = new System.Drawing.Point(888, 5);
            this.ajudaEstruturaCapital.Name = "ajudaEstruturaCapital";
            this.ajudaEstruturaCapital.Size = new System.Drawing.Size(42, 20);
            this.ajudaEstruturaCapital.TabIndex = 0;
            this.ajudaEstruturaCapital.CodigoAjuda = WFCL.Ajuda.TextoAjuda.TipoAjuda.AjudaEstruturaCapital;
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(10, 13);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(330, 16);
            this.label41.TabIndex = 1;
            this.label41.Text = "Capital próprio / investimento dos empreendedores (R$):";
            // 
            // tbxPFEstrCapInstEmp
            // 
            this.tbxPFEstrCapInstEmp.Location = new System.Drawing.Point(345, 10);
            this.tbxPFEstrCapInstEmp.Name = "tbxPFEstrCapInstEmp";
            this.tbxPFEstrCapInstEmp.Size = new System.Drawing.Size(130, 20);
            this.tbxPFEstrCapInstEmp.TabIndex = 2;
            this.tbxPFEstrCapInstEmp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxPFEstrCapInstEmp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.somenteDouble_KeyPress);
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(10, 44);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(198, 16);
            this.label42.TabIndex = 3;
            this.label42.Text = "Empréstimos e financiamentos:";
            // 
            // dgPFinEstCapital
            // 
            this.dgPFinEstCapital.Location = new System.Drawing.Point(10, 62);
            this.dgPFinEstCapital.Name = "dgPFinEstCapital";
            this.dgPFinEstCapital.Size = new System.Drawing.Size(930, 200);
            this.dgPFinEstCapital.TabIndex = 4;
            this.dgPFinEstCapital.AutoGenerateColumns = false;
            this.dgPFinEstCapital.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPFinEstCapital.RowHeadersWidth = 20;
            this.dgPFinEstCapital.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Descricao", DataPropertyName = "Descricao", HeaderText = "Descrição", Width = 300 });
            this.dgPFinEstCapital.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Valor", DataPropertyName = "Valor", HeaderText = "Valor (R$)", Width = 110 });
            this.dgPFinEstCapital.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Juros", DataPropertyName = "Juros", HeaderText = "Juros (% a.m.)", Width = 100 });
            this.dgPFinEstCapital.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Vlr_Parcel", DataPropertyName = "Vlr_Parcel", HeaderText = "Parcela (R$)", Width = 110, ReadOnly = true });
            this.dgPFinEstCapital.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Parcelas", DataPropertyName = "Parcelas", HeaderText = "Parcelas", Width = 80 });
            this.dgPFinEstCapital.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Carencia", DataPropertyName = "Carencia", HeaderText = "Carência (meses)", Width = 100 });
            this.dgPFinEstCapital.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Prazo_Total", DataPropertyName = "Prazo_Total", HeaderText = "Prazo total (meses)", Width = 100, ReadOnly = true });
            this.dgPFinEstCapital.DataMember = "EstrCapital";
            this.dgPFinEstCapital.DataSource = this.investFixo1;
            this.dgPFinEstCapital.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgPFinEstCapital_EditingControlShowing);
            this.dgPFinEstCapital.Leave += new System.EventHandler(this.dgPFinEstCapital_Leave);
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(560, 268);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(200, 16);
            this.label43.TabIndex = 5;
            this.label43.Text = "Total dos empréstimos:";
            // 
            // lblPFEstrCapEmprestimos
            // 
            this.lblPFEstrCapEmprestimos.Location = new System.Drawing.Point(770, 268);
            this.lblPFEstrCapEmprestimos.Name = "lblPFEstrCapEmprestimos";
            this.lblPFEstrCapEmprestimos.Size = new System.Drawing.Size(170, 16);
            this.lblPFEstrCapEmprestimos.TabIndex = 6;
            this.lblPFEstrCapEmprestimos.Text = "R$ 0,00";
            // 
            // tabAmpliacoes
            // 
            this.tabAmpliacoes.Name = "tabAmpliacoes";
            this.tabAmpliacoes.TabIndex = 2;
            this.tabAmpliacoes.Text = "Ampliações";
            this.tabAmpliacoes.UseVisualStyleBackColor = true;
            this.tabAmpliacoes.AutoScroll = true;
            this.tabAmpliacoes.Controls.Add(this.ajudaPlanoFinanceiroAmpliacoes);
            this.tabAmpliacoes.Controls.Add(this.label44);
            this.tabAmpliacoes.Controls.Add(this.dgCapPropInvEmpresa);
            this.tabAmpliacoes.Controls.Add(this.label45);
            this.tabAmpliacoes.Controls.Add(this.dgPFAmpEmprestimo);
            this.tabAmpliacoes.Controls.Add(this.label46);
            this.tabAmpliacoes.Controls.Add(this.lblPFAmpEmprestimos);
            this.tabAmpliacoes.Controls.Add(this.label47);
            this.tabAmpliacoes.Controls.Add(this.dgPFAmpResgApl);
            // 
            // ajudaPlanoFinanceiroAmpliacoes
            // 
            this.ajudaPlanoFinanceiroAmpliacoes.Location = new System.Drawing.Point(888, 5);
            this.ajudaPlanoFinanceiroAmpliacoes.Name = "ajudaPlanoFinanceiroAmpliacoes";
            this.ajudaPlanoFinanceiroAmpliacoes.Size = new System.Drawing.Size(42, 20);
            this.ajudaPlanoFinanceiroAmpliacoes.TabIndex = 0;
            this.ajudaPlanoFinanceiroAmpliacoes.CodigoAjuda = WFCL.Ajuda.TextoAjuda.TipoAjuda.AjudaPlanoFinanceiroAmpliacoes;
            // 
            // dtEntradaDataGridViewTextBoxColumn
            // 
            this.dtEntradaDataGridViewTextBoxColumn.Name = "dtEntradaDataGridViewTextBoxColumn";
            this.dtEntradaDataGridViewTextBoxColumn.DataPropertyName = "Dt_Entrada";
            this.dtEntradaDataGridViewTextBoxColumn.HeaderText = "Entrada";
            this.dtEntradaDataGridViewTextBoxColumn.Width = 110;
            // 
            // dtEntradaDataGridViewTextBoxColumn1
            // 
            this.dtEntradaDataGridViewTextBoxColumn1.Name = "dtEntradaDataGridViewTextBoxColumn1";
            this.dtEntradaDataGridViewTextBoxColumn1.DataPropertyName = "Dt_Entrada";
            this.dtEntradaDataGridViewTextBoxColumn1.HeaderText = "Entrada";
            this.dtEntradaDataGridViewTextBoxColumn1.Width = 110;
            // 
            // dtEntradaDataGridViewTextBoxColumn2
            // 
            this.dtEntradaDataGridViewTextBoxColumn2.Name = "dtEntradaDataGridViewTextBoxColumn2";
            this.dtEntradaDataGridViewTextBoxColumn2.DataPropertyName = "Dt_Entrada";
            this.dtEntradaDataGridViewTextBoxColumn2.HeaderText = "Entrada";
            this.dtEntradaDataGridViewTextBoxColumn2.Width = 110;
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(10, 10);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(140, 16);
            this.label44.TabIndex = 1;
            this.label44.Text = "Com capital próprio:";
            // 
            // dgCapPropInvEmpresa
            // 
            this.dgCapPropInvEmpresa.Location = new System.Drawing.Point(10, 28);
            this.dgCapPropInvEmpresa.Name = "dgCapPropInvEmpresa";
            this.dgCapPropInvEmpresa.Size = new System.Drawing.Size(700, 120);
            this.dgCapPropInvEmpresa.TabIndex = 2;
            this.dgCapPropInvEmpresa.AutoGenerateColumns = false;
            this.dgCapPropInvEmpresa.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgCapPropInvEmpresa.RowHeadersWidth = 20;
            this.dgCapPropInvEmpresa.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Valor", DataPropertyName = "Valor", HeaderText = "Valor (R$)", Width = 130 });
            this.dgCapPropInvEmpresa.Columns.Add(this.dtEntradaDataGridViewTextBoxColumn);
            this.dgCapPropInvEmpresa.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "ImpactoCustoFixo", DataPropertyName = "ImpactoCustoFixo", HeaderText = "Impacto no custo fixo (R$/mês)", Width = 200 });
            this.dgCapPropInvEmpresa.DataMember = "CapProprio";
            this.dgCapPropInvEmpresa.DataSource = this.Ampliacoes;
            this.dgCapPropInvEmpresa.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgCapPropInvEmpresa_EditingControlShowing);
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(10, 158);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(114, 16);
            this.label45.TabIndex = 3;
            this.label45.Text = "Com empréstimos:";
            // 
            // dgPFAmpEmprestimo
            // 
            this.dgPFAmpEmprestimo.Location = new System.Drawing.Point(10, 176);
            this.dgPFAmpEmprestimo.Name = "dgPFAmpEmprestimo";
            this.dgPFAmpEmprestimo.Size = new System.Drawing.Size(930, 130);
            this.dgPFAmpEmprestimo.TabIndex = 4;
            this.dgPFAmpEmprestimo.AutoGenerateColumns = false;
            this.dgPFAmpEmprestimo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPFAmpEmprestimo.RowHeadersWidth = 20;
            this.dgPFAmpEmprestimo.Columns.Add(this.dtEntradaDataGridViewTextBoxColumn1);
            this.dgPFAmpEmprestimo.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Parcelas", DataPropertyName = "Parcelas", HeaderText = "Parcelas", Width = 70 });
            this.dgPFAmpEmprestimo.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Carencia", DataPropertyName = "Carencia", HeaderText = "Carência (meses)", Width = 90 });
            this.dgPFAmpEmprestimo.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Valor", DataPropertyName = "Valor", HeaderText = "Valor (R$)", Width = 110 });
            this.dgPFAmpEmprestimo.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Juros", DataPropertyName = "Juros", HeaderText = "Juros (% a.m.)", Width = 90 });
            this.dgPFAmpEmprestimo.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "ImpactoCustoFixo", DataPropertyName = "ImpactoCustoFixo", HeaderText = "Impacto no custo fixo (R$/mês)", Width = 160 });
            this.dgPFAmpEmprestimo.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Vlr_Parcela", DataPropertyName = "Vlr_Parcela", HeaderText = "Parcela (R$)", Width = 100, ReadOnly = true });
            this.dgPFAmpEmprestimo.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Prazo_Total", DataPropertyName = "Prazo_Total", HeaderText = "Prazo total (meses)", Width = 100, ReadOnly = true });
            this.dgPFAmpEmprestimo.DataMember = "Emprestimos";
            this.dgPFAmpEmprestimo.DataSource = this.Ampliacoes;
            this.dgPFAmpEmprestimo.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgPFAmpEmprestimo_EditingControlShowing);
            this.dgPFAmpEmprestimo.Leave += new System.EventHandler(this.dgPFAmpEmprestimo_Leave);
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(560, 312);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(200, 16);
            this.label46.TabIndex = 5;
            this.label46.Text = "Total dos empréstimos:";
            // 
            // lblPFAmpEmprestimos
            // 
            this.lblPFAmpEmprestimos.Location = new System.Drawing.Point(770, 312);
            this.lblPFAmpEmprestimos.Name = "lblPFAmpEmprestimos";
            this.lblPFAmpEmprestimos.Size = new System.Drawing.Size(170, 16);
            this.lblPFAmpEmprestimos.TabIndex = 6;
            this.lblPFAmpEmprestimos.Text = "R$ 0,00";
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(10, 338);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(300, 16);
            this.label47.TabIndex = 7;
            this.label47.Text = "Com resgate de aplicações financeiras:";
            // 
            // dgPFAmpResgApl
            // 
            this.dgPFAmpResgApl.Location = new System.Drawing.Point(10, 356);
            this.dgPFAmpResgApl.Name = "dgPFAmpResgApl";
            this.dgPFAmpResgApl.Size = new System.Drawing.Size(700, 120);
            this.dgPFAmpResgApl.TabIndex = 8;
            this.dgPFAmpResgApl.AutoGenerateColumns = false;
            this.dgPFAmpResgApl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPFAmpResgApl.RowHeadersWidth = 20;
            this.dgPFAmpResgApl.Columns.Add(this.dtEntradaDataGridViewTextBoxColumn2);
            this.dgPFAmpResgApl.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Valor", DataPropertyName = "Valor", HeaderText = "Valor (R$)", Width = 130 });
            this.dgPFAmpResgApl.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "ImpactoCustoFixo", DataPropertyName = "ImpactoCustoFixo", HeaderText = "Impacto no custo fixo (R$/mês)", Width = 200 });
            this.dgPFAmpResgApl.DataMember = "ResgAppFin";
            this.dgPFAmpResgApl.DataSource = this.Ampliacoes;
            this.dgPFAmpResgApl.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgPFAmpResgApl_EditingControlShowing);
            // 
            // tabCustoFixo
            // 
            this.tabCustoFixo.Name = "tabCustoFixo";
            this.tabCustoFixo.TabIndex = 3;
            this.tabCustoFixo.Text = "Custos fixos";
            this.tabCustoFixo.UseVisualStyleBackColor = true;
            this.tabCustoFixo.AutoScroll = true;
            this.tabCustoFixo.Controls.Add(this.ajudaCustoFixo);
            this.tabCustoFixo.Controls.Add(this.label48);
            this.tabCustoFixo.Controls.Add(this.dgPFCustoFixo);
            this.tabCustoFixo.Controls.Add(this.lblLabelTotalCustoFixo);
            this.tabCustoFixo.Controls.Add(this.lblPFCFTotal);
            // 
            // ajudaCustoFixo
            // 
            this.ajudaCustoFixo.Location = new System.Drawing.Point(888, 5);
            this.ajudaCustoFixo.Name = "ajudaCustoFixo";
            this.ajudaCustoFixo.Size = new System.Drawing.Size(42, 20);
            this.ajudaCustoFixo.TabIndex = 0;
            this.ajudaCustoFixo.CodigoAjuda = WFCL.Ajuda.TextoAjuda.TipoAjuda.AjudaCustoFixo;
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(10, 10);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(146, 16);
            this.label48.TabIndex = 1;
            this.label48.Text = "Custos fixos mensais:";
            // 
            // dgPFCustoFixo
            // 
            this.dgPFCustoFixo.Location = new System.Drawing.Point(10, 28);
            this.dgPFCustoFixo.Name = "dgPFCustoFixo";
            this.dgPFCustoFixo.Size = new System.Drawing.Size(700, 300);
            this.dgPFCustoFixo.TabIndex = 2;
            this.dgPFCustoFixo.AutoGenerateColumns = false;
            this.dgPFCustoFixo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPFCustoFixo.RowHeadersWidth = 20;
            this.dgPFCustoFixo.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Descricao", DataPropertyName = "Descricao", HeaderText = "Descrição", Width = 450 });
            this.dgPFCustoFixo.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "ValorMensal", DataPropertyName = "ValorMensal", HeaderText = "Valor mensal (R$)", Width = 180 });
            this.dgPFCustoFixo.DataMember = "CustoFixo";
            this.dgPFCustoFixo.DataSource = this.investFixo1;
            this.dgPFCustoFixo.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgPFCustoFixo_EditingControlShowing);
            this.dgPFCustoFixo.Leave += new System.EventHandler(this.dgPFCustoFixo_Leave);
            // 
            // lblLabelTotalCustoFixo
            // 
            this.lblLabelTotalCustoFixo.Location = new System.Drawing.Point(10, 336);
            this.lblLabelTotalCustoFixo.Name = "lblLabelTotalCustoFixo";
            this.lblLabelTotalCustoFixo.Size = new System.Drawing.Size(520, 16);
            this.lblLabelTotalCustoFixo.TabIndex = 3;
            this.lblLabelTotalCustoFixo.Text = "Total dos Custos Fixos:";
            // 
            // lblPFCFTotal
            // 
            this.lblPFCFTotal.Location = new System.Drawing.Point(540, 336);
            this.lblPFCFTotal.Name = "lblPFCFTotal";
            this.lblPFCFTotal.Size = new System.Drawing.Size(170, 16);
            this.lblPFCFTotal.TabIndex = 4;
            this.lblPFCFTotal.Text = "R$ 0,00";
            // 
            // tabCustoVariavel
            // 
            this.tabCustoVariavel.Name = "tabCustoVariavel";
            this.tabCustoVariavel.TabIndex = 4;
            this.tabCustoVariavel.Text = "Custos variáveis";
            this.tabCustoVariavel.UseVisualStyleBackColor = true;
            this.tabCustoVariavel.AutoScroll = true;
            this.tabCustoVariavel.Controls.Add(this.ajudaCustoVariavel);
            this.tabCustoVariavel.Controls.Add(this.label49);
            this.tabCustoVariavel.Controls.Add(this.tabCVProdutosServ);
            // 
            // ajudaCustoVariavel
            // 
            this.ajudaCustoVariavel.Location = new System.Drawing.Point(888, 5);
            this.ajudaCustoVariavel.Name = "ajudaCustoVariavel";
            this.ajudaCustoVariavel.Size = new System.Drawing.Size(42, 20);
            this.ajudaCustoVariavel.TabIndex = 0;
            this.ajudaCustoVariavel.CodigoAjuda = WFCL.Ajuda.TextoAjuda.TipoAjuda.AjudaCustoVariavel;
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(10, 10);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(300, 16);
            this.label49.TabIndex = 1;
            this.label49.Text = "Custos variáveis por produto/serviço:";
            // 
            // tabCVProdutosServ
            // 
            this.tabCVProdutosServ.Location = new System.Drawing.Point(10, 28);
            this.tabCVProdutosServ.Name = "tabCVProdutosServ";
            this.tabCVProdutosServ.Size = new System.Drawing.Size(850, 540);
            this.tabCVProdutosServ.TabIndex = 2;
            // 
            // tabTributoFaturamento
            // 
            this.tabTributoFaturamento.Name = "tabTributoFaturamento";
            this.tabTributoFaturamento.TabIndex = 5;
            this.tabTributoFaturamento.Text = "Tributos sobre o faturamento";
            this.tabTributoFaturamento.UseVisualStyleBackColor = true;
            this.tabTributoFaturamento.AutoScroll = true;
            this.tabTributoFaturamento.Controls.Add(this.ajudaTributoFaturamento);
            this.tabTributoFaturamento.Controls.Add(this.groupBoxTributoFaturamento1);
            this.tabTributoFaturamento.Controls.Add(this.groupBoxTributoFaturamento2);
            // 
            // ajudaTributoFaturamento
            // 
            this.ajudaTributoFaturamento.Location = new System.Drawing.Point(888, 5);
            this.ajudaTributoFaturamento.Name = "ajudaTributoFaturamento";
            this.ajudaTributoFaturamento.Size = new System.Drawing.Size(42, 20);
            this.ajudaTributoFaturamento.TabIndex = 0;
            this.ajudaTributoFaturamento.CodigoAjuda = WFCL.Ajuda.TextoAjuda.TipoAjuda.AjudaTributoFaturamento;
            // 
            // groupBoxTributoFaturamento1
            // 
            this.groupBoxTributoFaturamento1.Location = new System.Drawing.Point(10, 25);
            this.groupBoxTributoFaturamento1.Name = "groupBoxTributoFaturamento1";
            this.groupBoxTributoFaturamento1.Size = new System.Drawing.Size(920, 230);
            this.groupBoxTributoFaturamento1.TabIndex = 1;
            this.groupBoxTributoFaturamento1.Text = "Alíquotas (%) por produto/serviço";
            this.groupBoxTributoFaturamento1.Controls.Add(this.dgPFTributoFaturamento);
            // 
            // dgPFTributoFaturamento
            // 
            this.dgPFTributoFaturamento.Location = new System.Drawing.Point(10, 20);
            this.dgPFTributoFaturamento.Name = "dgPFTributoFaturamento";
            this.dgPFTributoFaturamento.Size = new System.Drawing.Size(900, 200);
            this.dgPFTributoFaturamento.TabIndex = 0;
            this.dgPFTributoFaturamento.AutoGenerateColumns = false;
            this.dgPFTributoFaturamento.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPFTributoFaturamento.RowHeadersWidth = 20;
            this.dgPFTributoFaturamento.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Descricao", DataPropertyName = "Descricao", HeaderText = "Tributo", Width = 150 });
            this.dgPFTributoFaturamento.AllowUserToAddRows = false;
            this.dgPFTributoFaturamento.AllowUserToDeleteRows = false;
            this.dgPFTributoFaturamento.DataMember = "TributoFaturamento";
            this.dgPFTributoFaturamento.DataSource = this.tributos;
            this.dgPFTributoFaturamento.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgPFTributoFaturamento_EditingControlShowing);
            // 
            // groupBoxTributoFaturamento2
            // 
            this.groupBoxTributoFaturamento2.Location = new System.Drawing.Point(10, 265);
            this.groupBoxTributoFaturamento2.Name = "groupBoxTributoFaturamento2";
            this.groupBoxTributoFaturamento2.Size = new System.Drawing.Size(920, 110);
            this.groupBoxTributoFaturamento2.TabIndex = 2;
            this.groupBoxTributoFaturamento2.Text = "Deduções da base de cálculo (R$) - Lucro Real";
            this.groupBoxTributoFaturamento2.Controls.Add(this.dgPFTFBaseCalculo);
            // 
            // dgPFTFBaseCalculo
            // 
            this.dgPFTFBaseCalculo.Location = new System.Drawing.Point(10, 20);
            this.dgPFTFBaseCalculo.Name = "dgPFTFBaseCalculo";
            this.dgPFTFBaseCalculo.Size = new System.Drawing.Size(900, 80);
            this.dgPFTFBaseCalculo.TabIndex = 0;
            this.dgPFTFBaseCalculo.AutoGenerateColumns = false;
            this.dgPFTFBaseCalculo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPFTFBaseCalculo.RowHeadersWidth = 20;
            this.dgPFTFBaseCalculo.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Mês 1", DataPropertyName = "Mês 1", HeaderText = "Mês 1", Width = 70 });
            this.dgPFTFBaseCalculo.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Mês 2", DataPropertyName = "Mês 2", HeaderText = "Mês 2", Width = 70 });
            this.dgPFTFBaseCalculo.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Mês 3", DataPropertyName = "Mês 3", HeaderText = "Mês 3", Width = 70 });
            this.dgPFTFBaseCalculo.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Mês 4", DataPropertyName = "Mês 4", HeaderText = "Mês 4", Width = 70 });
            this.dgPFTFBaseCalculo.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Mês 5", DataPropertyName = "Mês 5", HeaderText = "Mês 5", Width = 70 });
            this.dgPFTFBaseCalculo.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Mês 6", DataPropertyName = "Mês 6", HeaderText = "Mês 6", Width = 70 });
            this.dgPFTFBaseCalculo.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Mês 7", DataPropertyName = "Mês 7", HeaderText = "Mês 7", Width = 70 });
            this.dgPFTFBaseCalculo.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Mês 8", DataPropertyName = "Mês 8", HeaderText = "Mês 8", Width = 70 });
            this.dgPFTFBaseCalculo.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Mês 9", DataPropertyName = "Mês 9", HeaderText = "Mês 9", Width = 70 });
            this.dgPFTFBaseCalculo.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Mês 10", DataPropertyName = "Mês 10", HeaderText = "Mês 10", Width = 70 });
            this.dgPFTFBaseCalculo.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Mês 11", DataPropertyName = "Mês 11", HeaderText = "Mês 11", Width = 70 });
            this.dgPFTFBaseCalculo.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Mês 12", DataPropertyName = "Mês 12", HeaderText = "Mês 12", Width = 70 });
            this.dgPFTFBaseCalculo.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Ano 2", DataPropertyName = "Ano 2", HeaderText = "Ano 2", Width = 70 });
            this.dgPFTFBaseCalculo.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Ano 3", DataPropertyName = "Ano 3", HeaderText = "Ano 3", Width = 70 });
            this.dgPFTFBaseCalculo.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Ano 4", DataPropertyName = "Ano 4", HeaderText = "Ano 4", Width = 70 });
            this.dgPFTFBaseCalculo.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Ano 5", DataPropertyName = "Ano 5", HeaderText = "Ano 5", Width = 70 });
            this.dgPFTFBaseCalculo.AllowUserToAddRows = false;
            this.dgPFTFBaseCalculo.AllowUserToDeleteRows = false;
            this.dgPFTFBaseCalculo.DataMember = "dtDeducao";
            this.dgPFTFBaseCalculo.DataSource = this.tributos;
            this.dgPFTFBaseCalculo.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.somenteDoubleGridView_EditingControlShowing);
            // 
            // tabDespesasVenda
            // 
            this.tabDespesasVenda.Name = "tabDespesasVenda";
            this.tabDespesasVenda.TabIndex = 6;
            this.tabDespesasVenda.Text = "Despesas de venda";
            this.tabDespesasVenda.UseVisualStyleBackColor = true;
            this.tabDespesasVenda.AutoScroll = true;
            this.tabDespesasVenda.Controls.Add(this.ajudaDespesaVenda);
            this.tabDespesasVenda.Controls.Add(this.label50);
            this.tabDespesasVenda.Controls.Add(this.dgPFDespesasVenda);
            // 
            // ajudaDespesaVenda
            // 
            this.ajudaDespesaVenda.Location = new System.Drawing.Point(888, 5);
            this.ajudaDespesaVenda.Name = "ajudaDespesaVenda";
            this.ajudaDespesaVenda.Size = new System.Drawing.Size(42, 20);
            this.ajudaDespesaVenda.TabIndex = 0;
            this.ajudaDespesaVenda.CodigoAjuda = WFCL.Ajuda.TextoAjuda.TipoAjuda.AjudaDespesaVenda;
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(10, 10);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(300, 16);
            this.label50.TabIndex = 1;
            this.label50.Text = "Despesas de venda (%) por produto/serviço:";
            // 
            // dgPFDespesasVenda
            // 
            this.dgPFDespesasVenda.Location = new System.Drawing.Point(10, 28);
            this.dgPFDespesasVenda.Name = "dgPFDespesasVenda";
            this.dgPFDespesasVenda.Size = new System.Drawing.Size(930, 250);
            this.dgPFDespesasVenda.TabIndex = 2;
            this.dgPFDespesasVenda.AutoGenerateColumns = false;
            this.dgPFDespesasVenda.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPFDespesasVenda.RowHeadersWidth = 20;
            this.dgPFDespesasVenda.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Descricao", DataPropertyName = "Descricao", HeaderText = "Despesa", Width = 200 });
            this.dgPFDespesasVenda.DataSource = this.tributos.Tables["DespesaVenda"];
            this.dgPFDespesasVenda.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgPFDespesasVenda_EditingControlShowing);
            // 
            // tabTributoDespesa
            // 
            this.tabTributoDespesa.Name = "tabTributoDespesa";
            this.tabTributoDespesa.TabIndex = 7;
            this.tabTributoDespesa.Text = "Tributos sobre despesas";
            this.tabTributoDespesa.UseVisualStyleBackColor = true;
            this.tabTributoDespesa.AutoScroll = true;
            this.tabTributoDespesa.Controls.Add(this.ajudaTributoDespesa);
            this.tabTributoDespesa.Controls.Add(this.label51);
            this.tabTributoDespesa.Controls.Add(this.dgPFTributoDespesa);
            this.tabTributoDespesa.Controls.Add(this.label52);
            this.tabTributoDespesa.Controls.Add(this.lblPFTotalIncDespesa);
            // 
            // ajudaTributoDespesa
            // 
            this.ajudaTributoDespesa.Location = new System.Drawing.Point(888, 5);
            this.ajudaTributoDespesa.Name = "ajudaTributoDespesa";
            this.ajudaTributoDespesa.Size = new System.Drawing.Size(42, 20);
            this.ajudaTributoDespesa.TabIndex = 0;
            this.ajudaTributoDespesa.CodigoAjuda = WFCL.Ajuda.TextoAjuda.TipoAjuda.AjudaTributoDespesa;
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(10, 10);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(300, 16);
            this.label51.TabIndex = 1;
            this.label51.Text = "Incidência tributária sobre as despesas:";
            // 
            // dgPFTributoDespesa
            // 
            this.dgPFTributoDespesa.Location = new System.Drawing.Point(10, 28);
            this.dgPFTributoDespesa.Name = "dgPFTributoDespesa";
            this.dgPFTributoDespesa.Size = new System.Drawing.Size(700, 250);
            this.dgPFTributoDespesa.TabIndex = 2;
            this.dgPFTributoDespesa.AutoGenerateColumns = false;
            this.dgPFTributoDespesa.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPFTributoDespesa.RowHeadersWidth = 20;
            this.dgPFTributoDespesa.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "DespesaDesc", DataPropertyName = "DespesaDesc", HeaderText = "Tributo", Width = 450 });
            this.dgPFTributoDespesa.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "DespesaVlr", DataPropertyName = "DespesaVlr", HeaderText = "Alíquota (%)", Width = 180 });
            this.dgPFTributoDespesa.DataMember = "TributoDespesa";
            this.dgPFTributoDespesa.DataSource = this.tributos;
            this.dgPFTributoDespesa.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgPFTributoDespesa_EditingControlShowing);
            this.dgPFTributoDespesa.Leave += new System.EventHandler(this.dgPFTributoDespesa_Leave);
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(430, 286);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(100, 16);
            this.label52.TabIndex = 3;
            this.label52.Text = "Total:";
            // 
            // lblPFTotalIncDespesa
            // 
            this.lblPFTotalIncDespesa.Location = new System.Drawing.Point(540, 286);
            this.lblPFTotalIncDespesa.Name = "lblPFTotalIncDespesa";
            this.lblPFTotalIncDespesa.Size = new System.Drawing.Size(170, 16);
            this.lblPFTotalIncDespesa.TabIndex = 4;
            this.lblPFTotalIncDespesa.Text = "0,00%";
            // 
            // tabTributoLucro
            // 
            this.tabTributoLucro.Name = "tabTributoLucro";
            this.tabTributoLucro.TabIndex = 8;
            this.tabTributoLucro.Text = "Tributos sobre o lucro";
            this.tabTributoLucro.UseVisualStyleBackColor = true;
            this.tabTributoLucro.AutoScroll = true;
            this.tabTributoLucro.Controls.Add(this.ajudaTributoLucro);
            this.tabTributoLucro.Controls.Add(this.groupBoxTributoLucro1);
            // 
            // ajudaTributoLucro
            // 
            this.ajudaTributoLucro.Location = new System.Drawing.Point(888, 5);
            this.ajudaTributoLucro.Name = "ajudaTributoLucro";
            this.ajudaTributoLucro.Size = new System.Drawing.Size(42, 20);
            this.ajudaTributoLucro.TabIndex = 0;
            this.ajudaTributoLucro.CodigoAjuda = WFCL.Ajuda.TextoAjuda.TipoAjuda.AjudaTributoLucro;
            // 
            // groupBoxTributoLucro1
            // 
            this.groupBoxTributoLucro1.Location = new System.Drawing.Point(10, 25);
            this.groupBoxTributoLucro1.Name = "groupBoxTributoLucro1";
            this.groupBoxTributoLucro1.Size = new System.Drawing.Size(920, 420);
            this.groupBoxTributoLucro1.TabIndex = 1;
            this.groupBoxTributoLucro1.Text = "IRPJ e CSLL";
            this.groupBoxTributoLucro1.Controls.Add(this.gbIRPJ);
            this.groupBoxTributoLucro1.Controls.Add(this.gbCSLL);
            this.groupBoxTributoLucro1.Controls.Add(this.gbAdicional);
            this.groupBoxTributoLucro1.Controls.Add(this.label71);
            this.groupBoxTributoLucro1.Controls.Add(this.grdPFTLDeducaoBaseCalculo);
            // 
            // gbIRPJ
            // 
            this.gbIRPJ.Location = new System.Drawing.Point(10, 20);
            this.gbIRPJ.Name = "gbIRPJ";
            this.gbIRPJ.Size = new System.Drawing.Size(445, 200);
            this.gbIRPJ.TabIndex = 0;
            this.gbIRPJ.Text = "IRPJ";
            this.gbIRPJ.Controls.Add(this.label53);
            this.gbIRPJ.Controls.Add(this.tbxPFTLIRPJMargemLucroPresumida);
            this.gbIRPJ.Controls.Add(this.label54);
            this.gbIRPJ.Controls.Add(this.tbxPFTLIRPJAliquota);
            this.gbIRPJ.Controls.Add(this.label55);
            this.gbIRPJ.Controls.Add(this.label56);
            this.gbIRPJ.Controls.Add(this.tbxPFTLIRPJANO1);
            this.gbIRPJ.Controls.Add(this.label57);
            this.gbIRPJ.Controls.Add(this.tbxPFTLIRPJANO2);
            this.gbIRPJ.Controls.Add(this.label58);
            this.gbIRPJ.Controls.Add(this.tbxPFTLIRPJANO3);
            this.gbIRPJ.Controls.Add(this.label59);
            this.gbIRPJ.Controls.Add(this.tbxPFTLIRPJANO4);
            this.gbIRPJ.Controls.Add(this.label60);
            this.gbIRPJ.Controls.Add(this.tbxPFTLIRPJANO5);
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(15, 27);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(230, 16);
            this.label53.TabIndex = 0;
            this.label53.Text = "Margem de lucro presumida (%):";
            // 
            // tbxPFTLIRPJMargemLucroPresumida
            // 
            this.tbxPFTLIRPJMargemLucroPresumida.Location = new System.Drawing.Point(250, 24);
            this.tbxPFTLIRPJMargemLucroPresumida.Name = "tbxPFTLIRPJMargemLucroPresumida";
            this.tbxPFTLIRPJMargemLucroPresumida.Size = new System.Drawing.Size(100, 20);
            this.tbxPFTLIRPJMargemLucroPresumida.TabIndex = 1;
            this.tbxPFTLIRPJMargemLucroPresumida.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxPFTLIRPJMargemLucroPresumida.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.somenteDouble_KeyPress);
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(15, 55);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(230, 16);
            this.label54.TabIndex = 2;
            this.label54.Text = "Alíquota (%):";
            // 
            // tbxPFTLIRPJAliquota
            // 
            this.tbxPFTLIRPJAliquota.Location = new System.Drawing.Point(250, 52);
            this.tbxPFTLIRPJAliquota.Name = "tbxPFTLIRPJAliquota";
            this.tbxPFTLIRPJAliquota.Size = new System.Drawing.Size(100, 20);
            this.tbxPFTLIRPJAliquota.TabIndex = 3;
            this.tbxPFTLIRPJAliquota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxPFTLIRPJAliquota.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.somenteDouble_KeyPress);
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(15, 83);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(300, 16);
            this.label55.TabIndex = 4;
            this.label55.Text = "Base de cálculo informada por ano (R$):";
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(15, 103);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(60, 16);
            this.label56.TabIndex = 5;
            this.label56.Text = "Ano 1";
            // 
            // tbxPFTLIRPJANO1
            // 
            this.tbxPFTLIRPJANO1.Location = new System.Drawing.Point(15, 121);
            this.tbxPFTLIRPJANO1.Name = "tbxPFTLIRPJANO1";
            this.tbxPFTLIRPJANO1.Size = new System.Drawing.Size(78, 20);
            this.tbxPFTLIRPJANO1.TabIndex = 6;
            this.tbxPFTLIRPJANO1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxPFTLIRPJANO1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.somenteDouble_KeyPress);
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(99, 103);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(60, 16);
            this.label57.TabIndex = 7;
            this.label57.Text = "Ano 2";
            // 
            // tbxPFTLIRPJANO2
            // 
            this.tbxPFTLIRPJANO2.Location = new System.Drawing.Point(99, 121);
            this.tbxPFTLIRPJANO2.Name = "tbxPFTLIRPJANO2";
            this.tbxPFTLIRPJANO2.Size = new System.Drawing.Size(78, 20);
            this.tbxPFTLIRPJANO2.TabIndex = 8;
            this.tbxPFTLIRPJANO2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxPFTLIRPJANO2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.somenteDouble_KeyPress);
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(183, 103);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(60, 16);
            this.label58.TabIndex = 9;
            this.label58.Text = "Ano 3";
            // 
            // tbxPFTLIRPJANO3
            // 
            this.tbxPFTLIRPJANO3.Location = new System.Drawing.Point(183, 121);
            this.tbxPFTLIRPJANO3.Name = "tbxPFTLIRPJANO3";
            this.tbxPFTLIRPJANO3.Size = new System.Drawing.Size(78, 20);
            this.tbxPFTLIRPJANO3.TabIndex = 10;
            this.tbxPFTLIRPJANO3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxPFTLIRPJANO3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.somenteDouble_KeyPress);
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(267, 103);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(60, 16);
            this.label59.TabIndex = 11;
            this.label59.Text = "Ano 4";
            // 
            // tbxPFTLIRPJANO4
            // 
            this.tbxPFTLIRPJANO4.Location = new System.Drawing.Point(267, 121);
            this.tbxPFTLIRPJANO4.Name = "tbxPFTLIRPJANO4";
            this.tbxPFTLIRPJANO4.Size = new System.Drawing.Size(78, 20);
            this.tbxPFTLIRPJANO4.TabIndex = 12;
            this.tbxPFTLIRPJANO4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxPFTLIRPJANO4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.somenteDouble_KeyPress);
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(351, 103);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(60, 16);
            this.label60.TabIndex = 13;
            this.label60.Text = "Ano 5";
            // 
            // tbxPFTLIRPJANO5
            // 
            this.tbxPFTLIRPJANO5.Location = new System.Drawing.Point(351, 121);
            this.tbxPFTLIRPJANO5.Name = "tbxPFTLIRPJANO5";
            this.tbxPFTLIRPJANO5.Size = new System.Drawing.Size(78, 20);
            this.tbxPFTLIRPJANO5.TabIndex = 14;
            this.tbxPFTLIRPJANO5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxPFTLIRPJANO5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.somenteDouble_KeyPress);
            // 
            // gbCSLL
            // 
            this.gbCSLL.Location = new System.Drawing.Point(465, 20);
            this.gbCSLL.Name = "gbCSLL";
            this.gbCSLL.Size = new System.Drawing.Size(445, 200);
            this.gbCSLL.TabIndex = 1;
            this.gbCSLL.Text = "CSLL";
            this.gbCSLL.Controls.Add(this.label61);
            this.gbCSLL.Controls.Add(this.tbxPFTLCSLLMargemLucroPresumida);
            this.gbCSLL.Controls.Add(this.label62);
            this.gbCSLL.Controls.Add(this.tbxPFTLCSLLAliquota);
            this.gbCSLL.Controls.Add(this.label63);
            this.gbCSLL.Controls.Add(this.label64);
            this.gbCSLL.Controls.Add(this.tbxPFTLCSLLANO1);
            this.gbCSLL.Controls.Add(this.label65);
            this.gbCSLL.Controls.Add(this.tbxPFTLCSLLANO2);
            this.gbCSLL.Controls.Add(this.label66);
            this.gbCSLL.Controls.Add(this.tbxPFTLCSLLANO3);
            this.gbCSLL.Controls.Add(this.label67);
            this.gbCSLL.Controls.Add(this.tbxPFTLCSLLANO4);
            this.gbCSLL.Controls.Add(this.label68);
            this.gbCSLL.Controls.Add(this.tbxPFTLCSLLANO5);
            // 
            // label61
            // 
            this.label61.Location = new System.Drawing.Point(15, 27);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(230, 16);
            this.label61.TabIndex = 0;
            this.label61.Text = "Margem de lucro presumida (%):";
            // 
            // tbxPFTLCSLLMargemLucroPresumida
            // 
            this.tbxPFTLCSLLMargemLucroPresumida.Location = new System.Drawing.Point(250, 24);
            this.tbxPFTLCSLLMargemLucroPresumida.Name = "tbxPFTLCSLLMargemLucroPresumida";
            this.tbxPFTLCSLLMargemLucroPresumida.Size = new System.Drawing.Size(100, 20);
            this.tbxPFTLCSLLMargemLucroPresumida.TabIndex = 1;
            this.tbxPFTLCSLLMargemLucroPresumida.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxPFTLCSLLMargemLucroPresumida.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.somenteDouble_KeyPress);
            // 
            // label62
            // 
            this.label62.Location = new System.Drawing.Point(15, 55);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(230, 16);
            this.label62.TabIndex = 2;
            this.label62.Text = "Alíquota (%):";
            // 
            // tbxPFTLCSLLAliquota
            // 
            this.tbxPFTLCSLLAliquota.Location = new System.Drawing.Point(250, 52);
            this.tbxPFTLCSLLAliquota.Name = "tbxPFTLCSLLAliquota";
            this.tbxPFTLCSLLAliquota.Size = new System.Drawing.Size(100, 20);
            this.tbxPFTLCSLLAliquota.TabIndex = 3;
            this.tbxPFTLCSLLAliquota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxPFTLCSLLAliquota.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.somenteDouble_KeyPress);
            // 
            // label63
            // 
            this.label63.Location = new System.Drawing.Point(15, 83);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(300, 16);
            this.label63.TabIndex = 4;
            this.label63.Text = "Base de cálculo informada por ano (R$):";
            // 
            // label64
            // 
            this.label64.Location = new System.Drawing.Point(15, 103);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(60, 16);
            this.label64.TabIndex = 5;
            this.label64.Text = "Ano 1";
            // 
            // tbxPFTLCSLLANO1
            // 
            this.tbxPFTLCSLLANO1.Location = new System.Drawing.Point(15, 121);
            this.tbxPFTLCSLLANO1.Name = "tbxPFTLCSLLANO1";
            this.tbxPFTLCSLLANO1.Size = new System.Drawing.Size(78, 20);
            this.tbxPFTLCSLLANO1.TabIndex = 6;
            this.tbxPFTLCSLLANO1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxPFTLCSLLANO1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.somenteDouble_KeyPress);
            // 
            // label65
            // 
            this.label65.Location = new System.Drawing.Point(99, 103);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(60, 16);
            this.label65.TabIndex = 7;
            this.label65.Text = "Ano 2";
            // 
            // tbxPFTLCSLLANO2
            // 
            this.tbxPFTLCSLLANO2.Location = new System.Drawing.Point(99, 121);
            this.tbxPFTLCSLLANO2.Name = "tbxPFTLCSLLANO2";
            this.tbxPFTLCSLLANO2.Size = new System.Drawing.Size(78, 20);
            this.tbxPFTLCSLLANO2.TabIndex = 8;
            this.tbxPFTLCSLLANO2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxPFTLCSLLANO2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.somenteDouble_KeyPress);
            // 
            // label66
            // 
            this.label66.Location = new System.Drawing.Point(183, 103);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(60, 16);
            this.label66.TabIndex = 9;
            this.label66.Text = "Ano 3";
            // 
            // tbxPFTLCSLLANO3
            // 
            this.tbxPFTLCSLLANO3.Location = new System.Drawing.Point(183, 121);
            this.tbxPFTLCSLLANO3.Name = "tbxPFTLCSLLANO3";
            this.tbxPFTLCSLLANO3.Size = new System.Drawing.Size(78, 20);
            this.tbxPFTLCSLLANO3.TabIndex = 10;
            this.tbxPFTLCSLLANO3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxPFTLCSLLANO3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.somenteDouble_KeyPress);
            // 
            // label67
            // 
            this.label67.Location = new System.Drawing.Point(267, 103);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(60, 16);
            this.label67.TabIndex = 11;
            this.label67.Text = "Ano 4";
            // 
            // tbxPFTLCSLLANO4
            // 
            this.tbxPFTLCSLLANO4.Location = new System.Drawing.Point(267, 121);
            this.tbxPFTLCSLLANO4.Name = "tbxPFTLCSLLANO4";
            this.tbxPFTLCSLLANO4.Size = new System.Drawing.Size(78, 20);
            this.tbxPFTLCSLLANO4.TabIndex = 12;
            this.tbxPFTLCSLLANO4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxPFTLCSLLANO4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.somenteDouble_KeyPress);
            // 
            // label68
            // 
            this.label68.Location = new System.Drawing.Point(351, 103);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(60, 16);
            this.label68.TabIndex = 13;
            this.label68.Text = "Ano 5";
            // 
            // tbxPFTLCSLLANO5
            // 
            this.tbxPFTLCSLLANO5.Location = new System.Drawing.Point(351, 121);
            this.tbxPFTLCSLLANO5.Name = "tbxPFTLCSLLANO5";
            this.tbxPFTLCSLLANO5.Size = new System.Drawing.Size(78, 20);
            this.tbxPFTLCSLLANO5.TabIndex = 14;
            this.tbxPFTLCSLLANO5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxPFTLCSLLANO5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.somenteDouble_KeyPress);
            // 
            // gbAdicional
            // 
            this.gbAdicional.Location = new System.Drawing.Point(10, 230);
            this.gbAdicional.Name = "gbAdicional";
            this.gbAdicional.Size = new System.Drawing.Size(445, 90);
            this.gbAdicional.TabIndex = 2;
            this.gbAdicional.Text = "Adicional de IRPJ";
            this.gbAdicional.Controls.Add(this.label69);
            this.gbAdicional.Controls.Add(this.tbxPFTLAddExceder);
            this.gbAdicional.Controls.Add(this.label70);
            this.gbAdicional.Controls.Add(this.tbxPFTLAddAliquota);
            // 
            // label69
            // 
            this.label69.Location = new System.Drawing.Point(15, 27);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(230, 16);
            this.label69.TabIndex = 0;
            this.label69.Text = "Lucro que exceder (R$ por ano):";
            // 
            // tbxPFTLAddExceder
            // 
            this.tbxPFTLAddExceder.Location = new System.Drawing.Point(250, 24);
            this.tbxPFTLAddExceder.Name = "tbxPFTLAddExceder";
            this.tbxPFTLAddExceder.Size = new System.Drawing.Size(100, 20);
            this.tbxPFTLAddExceder.TabIndex = 1;
            this.tbxPFTLAddExceder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxPFTLAddExceder.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.somenteDouble_KeyPress);
            // 
            // label70
            // 
            this.label70.Location = new System.Drawing.Point(15, 55);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(230, 16);
            this.label70.TabIndex = 2;
            this.label70.Text = "Alíquota (%):";
            // 
            // tbxPFTLAddAliquota
            // 
            this.tbxPFTLAddAliquota.Location = new System.Drawing.Point(250, 52);
            this.tbxPFTLAddAliquota.Name = "tbxPFTLAddAliquota";
            this.tbxPFTLAddAliquota.Size = new System.Drawing.Size(100, 20);
            this.tbxPFTLAddAliquota.TabIndex = 3;
            this.tbxPFTLAddAliquota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxPFTLAddAliquota.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.somenteDouble_KeyPress);
            // 
            // label71
            // 
            this.label71.Location = new System.Drawing.Point(10, 330);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(320, 16);
            this.label71.TabIndex = 3;
            this.label71.Text = "Deduções da base de cálculo (R$) - Lucro Real:";
            // 
            // grdPFTLDeducaoBaseCalculo
            // 
            this.grdPFTLDeducaoBaseCalculo.Location = new System.Drawing.Point(10, 348);
            this.grdPFTLDeducaoBaseCalculo.Name = "grdPFTLDeducaoBaseCalculo";
            this.grdPFTLDeducaoBaseCalculo.Size = new System.Drawing.Size(900, 62);
            this.grdPFTLDeducaoBaseCalculo.TabIndex = 4;
            this.grdPFTLDeducaoBaseCalculo.AutoGenerateColumns = false;
            this.grdPFTLDeducaoBaseCalculo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPFTLDeducaoBaseCalculo.RowHeadersWidth = 20;
            this.grdPFTLDeducaoBaseCalculo.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Descricao", DataPropertyName = "Descricao", HeaderText = "", Width = 110, ReadOnly = true });
            this.grdPFTLDeducaoBaseCalculo.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Ano 1", DataPropertyName = "Ano 1", HeaderText = "Ano 1", Width = 90 });
            this.grdPFTLDeducaoBaseCalculo.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Ano 2", DataPropertyName = "Ano 2", HeaderText = "Ano 2", Width = 90 });
            this.grdPFTLDeducaoBaseCalculo.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Ano 3", DataPropertyName = "Ano 3", HeaderText = "Ano 3", Width = 90 });
            this.grdPFTLDeducaoBaseCalculo.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Ano 4", DataPropertyName = "Ano 4", HeaderText = "Ano 4", Width = 90 });
            this.grdPFTLDeducaoBaseCalculo.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Ano 5", DataPropertyName = "Ano 5", HeaderText = "Ano 5", Width = 90 });
            this.grdPFTLDeducaoBaseCalculo.AllowUserToAddRows = false;
            this.grdPFTLDeducaoBaseCalculo.AllowUserToDeleteRows = false;
            this.grdPFTLDeducaoBaseCalculo.DataMember = "dtDeducao2";
            this.grdPFTLDeducaoBaseCalculo.DataSource = this.tributos;
            this.grdPFTLDeducaoBaseCalculo.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grdPFTLDeducaoBaseCalculo_EditingControlShowing);
            // 
            // tabReceitas
            // 
            this.tabReceitas.Name = "tabReceitas";
            this.tabReceitas.TabIndex = 9;
            this.tabReceitas.Text = "Estimativa de faturamento";
            this.tabReceitas.UseVisualStyleBackColor = true;
            this.tabReceitas.AutoScroll = true;
            this.tabReceitas.Controls.Add(this.ajudaPlanoFinanceiroReceitaVendas1);
            this.tabReceitas.Controls.Add(this.label72);
            this.tabReceitas.Controls.Add(this.dgPFinReceitaVendas);
            this.tabReceitas.Controls.Add(this.gbSerieVendas);
            this.tabReceitas.Controls.Add(this.dgPFinSerieUniforme);
            this.tabReceitas.Controls.Add(this.dgPFinSerieDisforme);
            this.tabReceitas.Controls.Add(this.gbOutrasReceitas);
            this.tabReceitas.Controls.Add(this.btExibirIndicadores);
            // 
            // ajudaPlanoFinanceiroReceitaVendas1
            // 
            this.ajudaPlanoFinanceiroReceitaVendas1.Location = new System.Drawing.Point(888, 5);
            this.ajudaPlanoFinanceiroReceitaVendas1.Name = "ajudaPlanoFinanceiroReceitaVendas1";
            this.ajudaPlanoFinanceiroReceitaVendas1.Size = new System.Drawing.Size(42, 20);
            this.ajudaPlanoFinanceiroReceitaVendas1.TabIndex = 0;
            this.ajudaPlanoFinanceiroReceitaVendas1.CodigoAjuda = WFCL.Ajuda.TextoAjuda.TipoAjuda.AjudaPlanoFinanceiroReceitaVendas1;
            // 
            // label72
            // 
            this.label72.Location = new System.Drawing.Point(10, 10);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(300, 16);
            this.label72.TabIndex = 1;
            this.label72.Text = "Preço e prazos de recebimento (%):";
            // 
            // dgPFinReceitaVendas
            // 
            this.dgPFinReceitaVendas.Location = new System.Drawing.Point(10, 28);
            this.dgPFinReceitaVendas.Name = "dgPFinReceitaVendas";
            this.dgPFinReceitaVendas.Size = new System.Drawing.Size(930, 130);
            this.dgPFinReceitaVendas.TabIndex = 2;
            this.dgPFinReceitaVendas.AutoGenerateColumns = false;
            this.dgPFinReceitaVendas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPFinReceitaVendas.RowHeadersWidth = 20;
            this.dgPFinReceitaVendas.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dcProdServ", DataPropertyName = "dcProdServ", HeaderText = "Produto/serviço", Width = 220, ReadOnly = true });
            this.dgPFinReceitaVendas.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dcPreco", DataPropertyName = "dcPreco", HeaderText = "Preço (R$)", Width = 100 });
            this.dgPFinReceitaVendas.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dcDescAvista", DataPropertyName = "dcDescAvista", HeaderText = "Desconto à vista (%)", Width = 100 });
            this.dgPFinReceitaVendas.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dcAvista", DataPropertyName = "dcAvista", HeaderText = "À vista (%)", Width = 80 });
            this.dgPFinReceitaVendas.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dc30dias", DataPropertyName = "dc30dias", HeaderText = "30 dias (%)", Width = 80 });
            this.dgPFinReceitaVendas.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dc60dias", DataPropertyName = "dc60dias", HeaderText = "60 dias (%)", Width = 80 });
            this.dgPFinReceitaVendas.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dc90dias", DataPropertyName = "dc90dias", HeaderText = "90 dias (%)", Width = 80 });
            this.dgPFinReceitaVendas.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dc120dias", DataPropertyName = "dc120dias", HeaderText = "120 dias (%)", Width = 80 });
            this.dgPFinReceitaVendas.AllowUserToAddRows = false;
            this.dgPFinReceitaVendas.AllowUserToDeleteRows = false;
            this.dgPFinReceitaVendas.DataMember = "tbReceitasVendasI";
            this.dgPFinReceitaVendas.DataSource = this.dsPFEstimativaFaturamento;
            this.dgPFinReceitaVendas.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgPFinReceitaVendas_EditingControlShowing);
            // 
            // gbSerieVendas
            // 
            this.gbSerieVendas.Location = new System.Drawing.Point(10, 165);
            this.gbSerieVendas.Name = "gbSerieVendas";
            this.gbSerieVendas.Size = new System.Drawing.Size(930, 50);
            this.gbSerieVendas.TabIndex = 3;
            this.gbSerieVendas.Text = "Quantidades vendidas por mês";
            this.gbSerieVendas.Controls.Add(this.rdbSerieUniforme);
            this.gbSerieVendas.Controls.Add(this.rdbSerieDisforme);
            this.gbSerieVendas.Controls.Add(this.ajudaPlanoFinanceiroReceitaVendas2);
            // 
            // rdbSerieUniforme
            // 
            this.rdbSerieUniforme.Location = new System.Drawing.Point(15, 20);
            this.rdbSerieUniforme.Name = "rdbSerieUniforme";
            this.rdbSerieUniforme.Size = new System.Drawing.Size(160, 20);
            this.rdbSerieUniforme.TabIndex = 0;
            this.rdbSerieUniforme.Text = "Série uniforme";
            this.rdbSerieUniforme.CheckedChanged += new System.EventHandler(this.rdbSerieUniforme_CheckedChanged);
            // 
            // rdbSerieDisforme
            // 
            this.rdbSerieDisforme.Location = new System.Drawing.Point(200, 20);
            this.rdbSerieDisforme.Name = "rdbSerieDisforme";
            this.rdbSerieDisforme.Size = new System.Drawing.Size(260, 20);
            this.rdbSerieDisforme.TabIndex = 1;
            this.rdbSerieDisforme.Text = "Série não uniforme (mês a mês)";
            this.rdbSerieDisforme.CheckedChanged += new System.EventHandler(this.rdbSerieDisforme_CheckedChanged);
            // 
            // ajudaPlanoFinanceiroReceitaVendas2
            // 
            this.ajudaPlanoFinanceiroReceitaVendas2.Location = new System.Drawing.Point(880, 18);
            this.ajudaPlanoFinanceiroReceitaVendas2.Name = "ajudaPlanoFinanceiroReceitaVendas2";
            this.ajudaPlanoFinanceiroReceitaVendas2.Size = new System.Drawing.Size(42, 20);
            this.ajudaPlanoFinanceiroReceitaVendas2.TabIndex = 2;
            this.ajudaPlanoFinanceiroReceitaVendas2.CodigoAjuda = WFCL.Ajuda.TextoAjuda.TipoAjuda.AjudaPlanoFinanceiroReceitaVendas2;
            // 
            // dgPFinSerieUniforme
            // 
            this.dgPFinSerieUniforme.Location = new System.Drawing.Point(10, 222);
            this.dgPFinSerieUniforme.Name = "dgPFinSerieUniforme";
            this.dgPFinSerieUniforme.Size = new System.Drawing.Size(400, 120);
            this.dgPFinSerieUniforme.TabIndex = 4;
            this.dgPFinSerieUniforme.AutoGenerateColumns = false;
            this.dgPFinSerieUniforme.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPFinSerieUniforme.RowHeadersWidth = 20;
            this.dgPFinSerieUniforme.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dcProdServUni", DataPropertyName = "dcProdServUni", HeaderText = "Produto/serviço", Width = 220, ReadOnly = true });
            this.dgPFinSerieUniforme.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dcQtdUniforme", DataPropertyName = "dcQtdUniforme", HeaderText = "Quantidade/mês", Width = 120 });
            this.dgPFinSerieUniforme.AllowUserToAddRows = false;
            this.dgPFinSerieUniforme.AllowUserToDeleteRows = false;
            this.dgPFinSerieUniforme.DataMember = "tdSerieUniforme";
            this.dgPFinSerieUniforme.DataSource = this.dsPFEstimativaFaturamento;
            this.dgPFinSerieUniforme.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgPFinSerieUniforme_EditingControlShowing);
            // 
            // dgPFinSerieDisforme
            // 
            this.dgPFinSerieDisforme.Location = new System.Drawing.Point(10, 350);
            this.dgPFinSerieDisforme.Name = "dgPFinSerieDisforme";
            this.dgPFinSerieDisforme.Size = new System.Drawing.Size(930, 120);
            this.dgPFinSerieDisforme.TabIndex = 5;
            this.dgPFinSerieDisforme.AutoGenerateColumns = false;
            this.dgPFinSerieDisforme.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPFinSerieDisforme.RowHeadersWidth = 20;
            this.dgPFinSerieDisforme.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dcProdServDis", DataPropertyName = "dcProdServDis", HeaderText = "Produto/serviço", Width = 160, ReadOnly = true });
            this.dgPFinSerieDisforme.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dcMes1", DataPropertyName = "dcMes1", HeaderText = "Mês 1", Width = 60 });
            this.dgPFinSerieDisforme.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dcMes2", DataPropertyName = "dcMes2", HeaderText = "Mês 2", Width = 60 });
            this.dgPFinSerieDisforme.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dcMes3", DataPropertyName = "dcMes3", HeaderText = "Mês 3", Width = 60 });
            this.dgPFinSerieDisforme.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dcMes4", DataPropertyName = "dcMes4", HeaderText = "Mês 4", Width = 60 });
            this.dgPFinSerieDisforme.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dcMes5", DataPropertyName = "dcMes5", HeaderText = "Mês 5", Width = 60 });
            this.dgPFinSerieDisforme.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dcMes6", DataPropertyName = "dcMes6", HeaderText = "Mês 6", Width = 60 });
            this.dgPFinSerieDisforme.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dcMes7", DataPropertyName = "dcMes7", HeaderText = "Mês 7", Width = 60 });
            this.dgPFinSerieDisforme.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dcMes8", DataPropertyName = "dcMes8", HeaderText = "Mês 8", Width = 60 });
            this.dgPFinSerieDisforme.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dcMes9", DataPropertyName = "dcMes9", HeaderText = "Mês 9", Width = 60 });
            this.dgPFinSerieDisforme.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dcMes10", DataPropertyName = "dcMes10", HeaderText = "Mês 10", Width = 60 });
            this.dgPFinSerieDisforme.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dcMes11", DataPropertyName = "dcMes11", HeaderText = "Mês 11", Width = 60 });
            this.dgPFinSerieDisforme.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "dcMes12", DataPropertyName = "dcMes12", HeaderText = "Mês 12", Width = 60 });
            this.dgPFinSerieDisforme.AllowUserToAddRows = false;
            this.dgPFinSerieDisforme.AllowUserToDeleteRows = false;
            this.dgPFinSerieDisforme.DataMember = "tdSerieDisforme";
            this.dgPFinSerieDisforme.DataSource = this.dsPFEstimativaFaturamento;
            this.dgPFinSerieDisforme.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgPFinSerieDisforme_EditingControlShowing);
            // 
            // gbOutrasReceitas
            // 
            this.gbOutrasReceitas.Location = new System.Drawing.Point(10, 478);
            this.gbOutrasReceitas.Name = "gbOutrasReceitas";
            this.gbOutrasReceitas.Size = new System.Drawing.Size(930, 190);
            this.gbOutrasReceitas.TabIndex = 6;
            this.gbOutrasReceitas.Text = "Outras receitas";
            this.gbOutrasReceitas.Controls.Add(this.ajudaPlanoFinanceiroOutrasReceitas);
            this.gbOutrasReceitas.Controls.Add(this.label73);
            this.gbOutrasReceitas.Controls.Add(this.tbxPFEFReceitasFinanceiras1);
            this.gbOutrasReceitas.Controls.Add(this.label74);
            this.gbOutrasReceitas.Controls.Add(this.tbxPFEFReceitasFinanceiras2);
            this.gbOutrasReceitas.Controls.Add(this.label75);
            this.gbOutrasReceitas.Controls.Add(this.dgPFEFReceitasAdicionais);
            // 
            // ajudaPlanoFinanceiroOutrasReceitas
            // 
            this.ajudaPlanoFinanceiroOutrasReceitas.Location = new System.Drawing.Point(880, 12);
            this.ajudaPlanoFinanceiroOutrasReceitas.Name = "ajudaPlanoFinanceiroOutrasReceitas";
            this.ajudaPlanoFinanceiroOutrasReceitas.Size = new System.Drawing.Size(42, 20);
            this.ajudaPlanoFinanceiroOutrasReceitas.TabIndex = 0;
            this.ajudaPlanoFinanceiroOutrasReceitas.CodigoAjuda = WFCL.Ajuda.TextoAjuda.TipoAjuda.AjudaPlanoFinanceiroOutrasReceitas;
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(15, 25);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(380, 16);
            this.label73.TabIndex = 1;
            this.label73.Text = "Saldo de caixa acima do qual os recursos são aplicados (R$):";
            // 
            // tbxPFEFReceitasFinanceiras1
            // 
            this.tbxPFEFReceitasFinanceiras1.Location = new System.Drawing.Point(400, 22);
            this.tbxPFEFReceitasFinanceiras1.Name = "tbxPFEFReceitasFinanceiras1";
            this.tbxPFEFReceitasFinanceiras1.Size = new System.Drawing.Size(110, 20);
            this.tbxPFEFReceitasFinanceiras1.TabIndex = 2;
            this.tbxPFEFReceitasFinanceiras1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxPFEFReceitasFinanceiras1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.somenteDouble_KeyPress);
            // 
            // label74
            // 
            this.label74.Location = new System.Drawing.Point(15, 53);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(380, 16);
            this.label74.TabIndex = 3;
            this.label74.Text = "Remuneração das aplicações financeiras (% a.m.):";
            // 
            // tbxPFEFReceitasFinanceiras2
            // 
            this.tbxPFEFReceitasFinanceiras2.Location = new System.Drawing.Point(400, 50);
            this.tbxPFEFReceitasFinanceiras2.Name = "tbxPFEFReceitasFinanceiras2";
            this.tbxPFEFReceitasFinanceiras2.Size = new System.Drawing.Size(110, 20);
            this.tbxPFEFReceitasFinanceiras2.TabIndex = 4;
            this.tbxPFEFReceitasFinanceiras2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxPFEFReceitasFinanceiras2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.somenteDouble_KeyPress);
            // 
            // label75
            // 
            this.label75.Location = new System.Drawing.Point(15, 80);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(300, 16);
            this.label75.TabIndex = 5;
            this.label75.Text = "Receitas adicionais (R$):";
            // 
            // dgPFEFReceitasAdicionais
            // 
            this.dgPFEFReceitasAdicionais.Location = new System.Drawing.Point(15, 98);
            this.dgPFEFReceitasAdicionais.Name = "dgPFEFReceitasAdicionais";
            this.dgPFEFReceitasAdicionais.Size = new System.Drawing.Size(900, 62);
            this.dgPFEFReceitasAdicionais.TabIndex = 6;
            this.dgPFEFReceitasAdicionais.AutoGenerateColumns = false;
            this.dgPFEFReceitasAdicionais.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPFEFReceitasAdicionais.RowHeadersWidth = 20;
            this.dgPFEFReceitasAdicionais.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Mês 1", DataPropertyName = "Mês 1", HeaderText = "Mês 1", Width = 70 });
            this.dgPFEFReceitasAdicionais.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Mês 2", DataPropertyName = "Mês 2", HeaderText = "Mês 2", Width = 70 });
            this.dgPFEFReceitasAdicionais.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Mês 3", DataPropertyName = "Mês 3", HeaderText = "Mês 3", Width = 70 });
            this.dgPFEFReceitasAdicionais.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Mês 4", DataPropertyName = "Mês 4", HeaderText = "Mês 4", Width = 70 });
            this.dgPFEFReceitasAdicionais.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Mês 5", DataPropertyName = "Mês 5", HeaderText = "Mês 5", Width = 70 });
            this.dgPFEFReceitasAdicionais.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Mês 6", DataPropertyName = "Mês 6", HeaderText = "Mês 6", Width = 70 });
            this.dgPFEFReceitasAdicionais.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Mês 7", DataPropertyName = "Mês 7", HeaderText = "Mês 7", Width = 70 });
            this.dgPFEFReceitasAdicionais.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Mês 8", DataPropertyName = "Mês 8", HeaderText = "Mês 8", Width = 70 });
            this.dgPFEFReceitasAdicionais.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Mês 9", DataPropertyName = "Mês 9", HeaderText = "Mês 9", Width = 70 });
            this.dgPFEFReceitasAdicionais.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Mês 10", DataPropertyName = "Mês 10", HeaderText = "Mês 10", Width = 70 });
            this.dgPFEFReceitasAdicionais.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Mês 11", DataPropertyName = "Mês 11", HeaderText = "Mês 11", Width = 70 });
            this.dgPFEFReceitasAdicionais.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Mês 12", DataPropertyName = "Mês 12", HeaderText = "Mês 12", Width = 70 });
            this.dgPFEFReceitasAdicionais.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Ano 2", DataPropertyName = "Ano 2", HeaderText = "Ano 2", Width = 70 });
            this.dgPFEFReceitasAdicionais.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Ano 3", DataPropertyName = "Ano 3", HeaderText = "Ano 3", Width = 70 });
            this.dgPFEFReceitasAdicionais.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Ano 4", DataPropertyName = "Ano 4", HeaderText = "Ano 4", Width = 70 });
            this.dgPFEFReceitasAdicionais.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Ano 5", DataPropertyName = "Ano 5", HeaderText = "Ano 5", Width = 70 });
            this.dgPFEFReceitasAdicionais.AllowUserToAddRows = false;
            this.dgPFEFReceitasAdicionais.AllowUserToDeleteRows = false;
            this.dgPFEFReceitasAdicionais.DataMember = "tbReceitaAdicional";
            this.dgPFEFReceitasAdicionais.DataSource = this.dsPFEstimativaFaturamento;
            this.dgPFEFReceitasAdicionais.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.somenteDoubleGridView_EditingControlShowing);
            // 
            // btExibirIndicadores
            // 
            this.btExibirIndicadores.Location = new System.Drawing.Point(10, 676);
            this.btExibirIndicadores.Name = "btExibirIndicadores";
            this.btExibirIndicadores.Size = new System.Drawing.Size(260, 24);
            this.btExibirIndicadores.TabIndex = 7;
            this.btExibirIndicadores.Text = "Indicadores (margem de contribuição)";
            this.btExibirIndicadores.Click += new System.EventHandler(this.btExibirIndicadores_Click);
            // 
            // tabComentarios
            // 
            this.tabComentarios.Name = "tabComentarios";
            this.tabComentarios.TabIndex = 10;
            this.tabComentarios.Text = "Comentários";
            this.tabComentarios.UseVisualStyleBackColor = true;
            this.tabComentarios.AutoScroll = true;
            this.tabComentarios.Controls.Add(this.ajudaPlanoFinanceiroComentarios);
            this.tabComentarios.Controls.Add(this.label76);
            this.tabComentarios.Controls.Add(this.tbxPFComentarioFluxoCaixa);
            this.tabComentarios.Controls.Add(this.label77);
            this.tabComentarios.Controls.Add(this.tbxPFComentarioIndicadorViabilidadeRisco);
            this.tabComentarios.Controls.Add(this.btSimuladorAnaliseViabilidade);
            // 
            // ajudaPlanoFinanceiroComentarios
            // 
            this.ajudaPlanoFinanceiroComentarios.Location = new System.Drawing.Point(888, 5);
            this.ajudaPlanoFinanceiroComentarios.Name = "ajudaPlanoFinanceiroComentarios";
            this.ajudaPlanoFinanceiroComentarios.Size = new System.Drawing.Size(42, 20);
            this.ajudaPlanoFinanceiroComentarios.TabIndex = 0;
            this.ajudaPlanoFinanceiroComentarios.CodigoAjuda = WFCL.Ajuda.TextoAjuda.TipoAjuda.AjudaPlanoFinanceiroComentarios;
            // 
            // label76
            // 
            this.label76.Location = new System.Drawing.Point(10, 10);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(237, 16);
            this.label76.TabIndex = 1;
            this.label76.Text = "Comentários sobre o fluxo de caixa:";
            // 
            // tbxPFComentarioFluxoCaixa
            // 
            this.tbxPFComentarioFluxoCaixa.Location = new System.Drawing.Point(10, 28);
            this.tbxPFComentarioFluxoCaixa.Name = "tbxPFComentarioFluxoCaixa";
            this.tbxPFComentarioFluxoCaixa.Size = new System.Drawing.Size(870, 150);
            this.tbxPFComentarioFluxoCaixa.TabIndex = 2;
            this.tbxPFComentarioFluxoCaixa.Multiline = true;
            this.tbxPFComentarioFluxoCaixa.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // label77
            // 
            this.label77.Location = new System.Drawing.Point(10, 188);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(374, 16);
            this.label77.TabIndex = 3;
            this.label77.Text = "Comentários sobre os indicadores de viabilidade e risco:";
            // 
            // tbxPFComentarioIndicadorViabilidadeRisco
            // 
            this.tbxPFComentarioIndicadorViabilidadeRisco.Location = new System.Drawing.Point(10, 206);
            this.tbxPFComentarioIndicadorViabilidadeRisco.Name = "tbxPFComentarioIndicadorViabilidadeRisco";
            this.tbxPFComentarioIndicadorViabilidadeRisco.Size = new System.Drawing.Size(870, 150);
            this.tbxPFComentarioIndicadorViabilidadeRisco.TabIndex = 4;
            this.tbxPFComentarioIndicadorViabilidadeRisco.Multiline = true;
            this.tbxPFComentarioIndicadorViabilidadeRisco.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // btSimuladorAnaliseViabilidade
            // 
            this.btSimuladorAnaliseViabilidade.Location = new System.Drawing.Point(10, 366);
            this.btSimuladorAnaliseViabilidade.Name = "btSimuladorAnaliseViabilidade";
            this.btSimuladorAnaliseViabilidade.Size = new System.Drawing.Size(260, 24);
            this.btSimuladorAnaliseViabilidade.TabIndex = 5;
            this.btSimuladorAnaliseViabilidade.Text = "Simulador de análise de viabilidade";
            this.btSimuladorAnaliseViabilidade.Click += new System.EventHandler(this.btSimuladorAnaliseViabilidade_Click);
            // 
            // tabParametros
            // 
            this.tabParametros.Name = "tabParametros";
            this.tabParametros.TabIndex = 5;
            this.tabParametros.Text = "Parâmetros";
            this.tabParametros.UseVisualStyleBackColor = true;
            this.tabParametros.AutoScroll = true;
            this.tabParametros.Controls.Add(this.label78);
            this.tabParametros.Controls.Add(this.tbxParametroTaxaAtratividade);
            this.tabParametros.Controls.Add(this.ajudaParametrosPremissaTaxaAtratividade);
            this.tabParametros.Controls.Add(this.label79);
            this.tabParametros.Controls.Add(this.tbxParametroTaxaAtratividadeObs);
            this.tabParametros.Controls.Add(this.label80);
            this.tabParametros.Controls.Add(this.tbxParametroInadimplenciaEstimada);
            this.tabParametros.Controls.Add(this.ajudaParametrosPremissaInadimplencia);
            this.tabParametros.Controls.Add(this.label81);
            this.tabParametros.Controls.Add(this.tbxParametroInadimplenciaEstimadaObs);
            this.tabParametros.Controls.Add(this.gbProbabilidade);
            this.tabParametros.Controls.Add(this.label85);
            this.tabParametros.Controls.Add(this.tbxParametroProbabilidadeObs);
            this.tabParametros.Controls.Add(this.gbConjecturaCenarios);
            this.tabParametros.Controls.Add(this.label93);
            this.tabParametros.Controls.Add(this.tbxParametroCCObs);
            this.tabParametros.Controls.Add(this.label94);
            this.tabParametros.Controls.Add(this.ajudaParemetroEvolucaoVenda);
            this.tabParametros.Controls.Add(this.dgvEvolucaoVendas);
            this.tabParametros.Controls.Add(this.label95);
            this.tabParametros.Controls.Add(this.tbxEvolucaoVendasObs);
            // 
            // label78
            // 
            this.label78.Location = new System.Drawing.Point(10, 13);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(330, 16);
            this.label78.TabIndex = 0;
            this.label78.Text = "Taxa mínima de atratividade (% a.a.):";
            // 
            // tbxParametroTaxaAtratividade
            // 
            this.tbxParametroTaxaAtratividade.Location = new System.Drawing.Point(350, 10);
            this.tbxParametroTaxaAtratividade.Name = "tbxParametroTaxaAtratividade";
            this.tbxParametroTaxaAtratividade.Size = new System.Drawing.Size(100, 20);
            this.tbxParametroTaxaAtratividade.TabIndex = 1;
            this.tbxParametroTaxaAtratividade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxParametroTaxaAtratividade.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.somenteDouble_KeyPress);
            // 
            // ajudaParametrosPremissaTaxaAtratividade
            // 
            this.ajudaParametrosPremissaTaxaAtratividade.Location = new System.Drawing.Point(470, 10);
            this.ajudaParametrosPremissaTaxaAtratividade.Name = "ajudaParametrosPremissaTaxaAtratividade";
            this.ajudaParametrosPremissaTaxaAtratividade.Size = new System.Drawing.Size(42, 20);
            this.ajudaParametrosPremissaTaxaAtratividade.TabIndex = 2;
            this.ajudaParametrosPremissaTaxaAtratividade.CodigoAjuda = WFCL.Ajuda.TextoAjuda.TipoAjuda.AjudaParametrosPremissaTaxaAtratividade;
            // 
            // label79
            // 
            this.label79.Location = new System.Drawing.Point(530, 13);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(90, 16);
            this.label79.TabIndex = 3;
            this.label79.Text = "Observações:";
            // 
            // tbxParametroTaxaAtratividadeObs
            // 
            this.tbxParametroTaxaAtratividadeObs.Location = new System.Drawing.Point(620, 10);
            this.tbxParametroTaxaAtratividadeObs.Name = "tbxParametroTaxaAtratividadeObs";
            this.tbxParametroTaxaAtratividadeObs.Size = new System.Drawing.Size(320, 44);
            this.tbxParametroTaxaAtratividadeObs.TabIndex = 4;
            this.tbxParametroTaxaAtratividadeObs.Multiline = true;
            this.tbxParametroTaxaAtratividadeObs.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // label80
            // 
            this.label80.Location = new System.Drawing.Point(10, 67);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(330, 16);
            this.label80.TabIndex = 5;
            this.label80.Text = "Inadimplência estimada (%):";
            // 
            // tbxParametroInadimplenciaEstimada
            // 
            this.tbxParametroInadimplenciaEstimada.Location = new System.Drawing.Point(350, 64);
            this.tbxParametroInadimplenciaEstimada.Name = "tbxParametroInadimplenciaEstimada";
            this.tbxParametroInadimplenciaEstimada.Size = new System.Drawing.Size(100, 20);
            this.tbxParametroInadimplenciaEstimada.TabIndex = 6;
            this.tbxParametroInadimplenciaEstimada.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxParametroInadimplenciaEstimada.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.somenteDouble_KeyPress);
            // 
            // ajudaParametrosPremissaInadimplencia
            // 
            this.ajudaParametrosPremissaInadimplencia.Location = new System.Drawing.Point(470, 64);
            this.ajudaParametrosPremissaInadimplencia.Name = "ajudaParametrosPremissaInadimplencia";
            this.ajudaParametrosPremissaInadimplencia.Size = new System.Drawing.Size(42, 20);
            this.ajudaParametrosPremissaInadimplencia.TabIndex = 7;
            this.ajudaParametrosPremissaInadimplencia.CodigoAjuda = WFCL.Ajuda.TextoAjuda.TipoAjuda.AjudaParametrosPremissaInadimplencia;
            // 
            // label81
            // 
            this.label81.Location = new System.Drawing.Point(530, 67);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(90, 16);
            this.label81.TabIndex = 8;
            this.label81.Text = "Observações:";
            // 
            // tbxParametroInadimplenciaEstimadaObs
            // 
            this.tbxParametroInadimplenciaEstimadaObs.Location = new System.Drawing.Point(620, 64);
            this.tbxParametroInadimplenciaEstimadaObs.Name = "tbxParametroInadimplenciaEstimadaObs";
            this.tbxParametroInadimplenciaEstimadaObs.Size = new System.Drawing.Size(320, 44);
            this.tbxParametroInadimplenciaEstimadaObs.TabIndex = 9;
            this.tbxParametroInadimplenciaEstimadaObs.Multiline = true;
            this.tbxParametroInadimplenciaEstimadaObs.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // gbProbabilidade
            // 
            this.gbProbabilidade.Location = new System.Drawing.Point(10, 118);
            this.gbProbabilidade.Name = "gbProbabilidade";
            this.gbProbabilidade.Size = new System.Drawing.Size(510, 110);
            this.gbProbabilidade.TabIndex = 10;
            this.gbProbabilidade.Text = "Probabilidade dos cenários (%) - a soma deve ser 100";
            this.gbProbabilidade.Controls.Add(this.ajudaParametrosPremissaProbabilidade);
            this.gbProbabilidade.Controls.Add(this.label82);
            this.gbProbabilidade.Controls.Add(this.tbxParametroProbabilidadeProvavel);
            this.gbProbabilidade.Controls.Add(this.label83);
            this.gbProbabilidade.Controls.Add(this.tbxParametroProbabilidadePessimista);
            this.gbProbabilidade.Controls.Add(this.label84);
            this.gbProbabilidade.Controls.Add(this.tbxParametroProbabilidadeOtimista);
            // 
            // ajudaParametrosPremissaProbabilidade
            // 
            this.ajudaParametrosPremissaProbabilidade.Location = new System.Drawing.Point(455, 14);
            this.ajudaParametrosPremissaProbabilidade.Name = "ajudaParametrosPremissaProbabilidade";
            this.ajudaParametrosPremissaProbabilidade.Size = new System.Drawing.Size(42, 20);
            this.ajudaParametrosPremissaProbabilidade.TabIndex = 0;
            this.ajudaParametrosPremissaProbabilidade.CodigoAjuda = WFCL.Ajuda.TextoAjuda.TipoAjuda.AjudaParametrosPremissaProbabilidade;
            // 
            // label82
            // 
            this.label82.Location = new System.Drawing.Point(15, 25);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(120, 16);
            this.label82.TabIndex = 1;
            this.label82.Text = "Provável:";
            // 
            // tbxParametroProbabilidadeProvavel
            // 
            this.tbxParametroProbabilidadeProvavel.Location = new System.Drawing.Point(140, 22);
            this.tbxParametroProbabilidadeProvavel.Name = "tbxParametroProbabilidadeProvavel";
            this.tbxParametroProbabilidadeProvavel.Size = new System.Drawing.Size(100, 20);
            this.tbxParametroProbabilidadeProvavel.TabIndex = 2;
            this.tbxParametroProbabilidadeProvavel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxParametroProbabilidadeProvavel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.somenteDouble_KeyPress);
            this.tbxParametroProbabilidadeProvavel.Leave += new System.EventHandler(this.tbxParametroProbabilidadeProvavel_Leave);
            // 
            // label83
            // 
            this.label83.Location = new System.Drawing.Point(15, 51);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(120, 16);
            this.label83.TabIndex = 3;
            this.label83.Text = "Pessimista:";
            // 
            // tbxParametroProbabilidadePessimista
            // 
            this.tbxParametroProbabilidadePessimista.Location = new System.Drawing.Point(140, 48);
            this.tbxParametroProbabilidadePessimista.Name = "tbxParametroProbabilidadePessimista";
            this.tbxParametroProbabilidadePessimista.Size = new System.Drawing.Size(100, 20);
            this.tbxParametroProbabilidadePessimista.TabIndex = 4;
            this.tbxParametroProbabilidadePessimista.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxParametroProbabilidadePessimista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.somenteDouble_KeyPress);
            this.tbxParametroProbabilidadePessimista.Leave += new System.EventHandler(this.tbxParametroProbabilidadePessimista_Leave);
            // 
            // label84
            // 
            this.label84.Location = new System.Drawing.Point(15, 77);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(120, 16);
            this.label84.TabIndex = 5;
            this.label84.Text = "Otimista:";
            // 
            // tbxParametroProbabilidadeOtimista
            // 
            this.tbxParametroProbabilidadeOtimista.Location = new System.Drawing.Point(140, 74);
            this.tbxParametroProbabilidadeOtimista.Name = "tbxParametroProbabilidadeOtimista";
            this.tbxParametroProbabilidadeOtimista.Size = new System.Drawing.Size(100, 20);
            this.tbxParametroProbabilidadeOtimista.TabIndex = 6;
            this.tbxParametroProbabilidadeOtimista.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxParametroProbabilidadeOtimista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.somenteDouble_KeyPress);
            this.tbxParametroProbabilidadeOtimista.Leave += new System.EventHandler(this.tbxParametroProbabilidadeOtimista_Leave);
            // 
            // label85
            // 
            this.label85.Location = new System.Drawing.Point(530, 121);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(90, 16);
            this.label85.TabIndex = 11;
            this.label85.Text = "Observações:";
            // 
            // tbxParametroProbabilidadeObs
            // 
            this.tbxParametroProbabilidadeObs.Location = new System.Drawing.Point(620, 118);
            this.tbxParametroProbabilidadeObs.Name = "tbxParametroProbabilidadeObs";
            this.tbxParametroProbabilidadeObs.Size = new System.Drawing.Size(320, 100);
            this.tbxParametroProbabilidadeObs.TabIndex = 12;
            this.tbxParametroProbabilidadeObs.Multiline = true;
            this.tbxParametroProbabilidadeObs.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // gbConjecturaCenarios
            // 
            this.gbConjecturaCenarios.Location = new System.Drawing.Point(10, 238);
            this.gbConjecturaCenarios.Name = "gbConjecturaCenarios";
            this.gbConjecturaCenarios.Size = new System.Drawing.Size(510, 190);
            this.gbConjecturaCenarios.TabIndex = 13;
            this.gbConjecturaCenarios.Text = "Conjectura de cenários (%)";
            this.gbConjecturaCenarios.Controls.Add(this.ajudaParemetroConjecturaCenario);
            this.gbConjecturaCenarios.Controls.Add(this.label86);
            this.gbConjecturaCenarios.Controls.Add(this.label87);
            this.gbConjecturaCenarios.Controls.Add(this.label88);
            this.gbConjecturaCenarios.Controls.Add(this.tbxParametroCCVolumeVendaPessimista);
            this.gbConjecturaCenarios.Controls.Add(this.tbxParametroCCVolumeVendaOtimista);
            this.gbConjecturaCenarios.Controls.Add(this.label89);
            this.gbConjecturaCenarios.Controls.Add(this.tbxParametroCCPrecoVendaPessimista);
            this.gbConjecturaCenarios.Controls.Add(this.tbxParametroCCPrecoVendaOtimista);
            this.gbConjecturaCenarios.Controls.Add(this.label90);
            this.gbConjecturaCenarios.Controls.Add(this.tbxParametroCCCustoVariavelPessimista);
            this.gbConjecturaCenarios.Controls.Add(this.tbxParametroCCCustoVariavelOtimista);
            this.gbConjecturaCenarios.Controls.Add(this.label91);
            this.gbConjecturaCenarios.Controls.Add(this.tbxParametroCCCustoFixoPessimista);
            this.gbConjecturaCenarios.Controls.Add(this.tbxParametroCCCustoFixoOtimista);
            this.gbConjecturaCenarios.Controls.Add(this.label92);
            this.gbConjecturaCenarios.Controls.Add(this.tbxParametroCCInadimplenciaPessimista);
            this.gbConjecturaCenarios.Controls.Add(this.tbxParametroCCInadimplenciaOtimista);
            // 
            // ajudaParemetroConjecturaCenario
            // 
            this.ajudaParemetroConjecturaCenario.Location = new System.Drawing.Point(455, 14);
            this.ajudaParemetroConjecturaCenario.Name = "ajudaParemetroConjecturaCenario";
            this.ajudaParemetroConjecturaCenario.Size = new System.Drawing.Size(42, 20);
            this.ajudaParemetroConjecturaCenario.TabIndex = 0;
            this.ajudaParemetroConjecturaCenario.CodigoAjuda = WFCL.Ajuda.TextoAjuda.TipoAjuda.AjudaParemetroConjecturaCenario;
            // 
            // label86
            // 
            this.label86.Location = new System.Drawing.Point(200, 22);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(90, 16);
            this.label86.TabIndex = 1;
            this.label86.Text = "Pessimista";
            // 
            // label87
            // 
            this.label87.Location = new System.Drawing.Point(320, 22);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(90, 16);
            this.label87.TabIndex = 2;
            this.label87.Text = "Otimista";
            // 
            // label88
            // 
            this.label88.Location = new System.Drawing.Point(15, 47);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(170, 16);
            this.label88.TabIndex = 3;
            this.label88.Text = "Volume de vendas:";
            // 
            // tbxParametroCCVolumeVendaPessimista
            // 
            this.tbxParametroCCVolumeVendaPessimista.Location = new System.Drawing.Point(200, 44);
            this.tbxParametroCCVolumeVendaPessimista.Name = "tbxParametroCCVolumeVendaPessimista";
            this.tbxParametroCCVolumeVendaPessimista.Size = new System.Drawing.Size(100, 20);
            this.tbxParametroCCVolumeVendaPessimista.TabIndex = 4;
            this.tbxParametroCCVolumeVendaPessimista.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxParametroCCVolumeVendaPessimista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.somenteDouble_KeyPress);
            // 
            // tbxParametroCCVolumeVendaOtimista
            // 
            this.tbxParametroCCVolumeVendaOtimista.Location = new System.Drawing.Point(320, 44);
            this.tbxParametroCCVolumeVendaOtimista.Name = "tbxParametroCCVolumeVendaOtimista";
            this.tbxParametroCCVolumeVendaOtimista.Size = new System.Drawing.Size(100, 20);
            this.tbxParametroCCVolumeVendaOtimista.TabIndex = 5;
            this.tbxParametroCCVolumeVendaOtimista.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxParametroCCVolumeVendaOtimista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.somenteDouble_KeyPress);
            // 
            // label89
            // 
            this.label89.Location = new System.Drawing.Point(15, 74);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(170, 16);
            this.label89.TabIndex = 6;
            this.label89.Text = "Preço de venda:";
            // 
            // tbxParametroCCPrecoVendaPessimista
            // 
            this.tbxParametroCCPrecoVendaPessimista.Location = new System.Drawing.Point(200, 71);
            this.tbxParametroCCPrecoVendaPessimista.Name = "tbxParametroCCPrecoVendaPessimista";
            this.tbxParametroCCPrecoVendaPessimista.Size = new System.Drawing.Size(100, 20);
            this.tbxParametroCCPrecoVendaPessimista.TabIndex = 7;
            this.tbxParametroCCPrecoVendaPessimista.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxParametroCCPrecoVendaPessimista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.somenteDouble_KeyPress);
            // 
            // tbxParametroCCPrecoVendaOtimista
            // 
            this.tbxParametroCCPrecoVendaOtimista.Location = new System.Drawing.Point(320, 71);
            this.tbxParametroCCPrecoVendaOtimista.Name = "tbxParametroCCPrecoVendaOtimista";
            this.tbxParametroCCPrecoVendaOtimista.Size = new System.Drawing.Size(100, 20);
            this.tbxParametroCCPrecoVendaOtimista.TabIndex = 8;
            this.tbxParametroCCPrecoVendaOtimista.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxParametroCCPrecoVendaOtimista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.somenteDouble_KeyPress);
            // 
            // label90
            // 
            this.label90.Location = new System.Drawing.Point(15, 101);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(170, 16);
            this.label90.TabIndex = 9;
            this.label90.Text = "Custo variável:";
            // 
            // tbxParametroCCCustoVariavelPessimista
            // 
            this.tbxParametroCCCustoVariavelPessimista.Location = new System.Drawing.Point(200, 98);
            this.tbxParametroCCCustoVariavelPessimista.Name = "tbxParametroCCCustoVariavelPessimista";
            this.tbxParametroCCCustoVariavelPessimista.Size = new System.Drawing.Size(100, 20);
            this.tbxParametroCCCustoVariavelPessimista.TabIndex = 10;
            this.tbxParametroCCCustoVariavelPessimista.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxParametroCCCustoVariavelPessimista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.somenteDouble_KeyPress);
            // 
            // tbxParametroCCCustoVariavelOtimista
            // 
            this.tbxParametroCCCustoVariavelOtimista.Location = new System.Drawing.Point(320, 98);
            this.tbxParametroCCCustoVariavelOtimista.Name = "tbxParametroCCCustoVariavelOtimista";
            this.tbxParametroCCCustoVariavelOtimista.Size = new System.Drawing.Size(100, 20);
            this.tbxParametroCCCustoVariavelOtimista.TabIndex = 11;
            this.tbxParametroCCCustoVariavelOtimista.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxParametroCCCustoVariavelOtimista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.somenteDouble_KeyPress);
            // 
            // label91
            // 
            this.label91.Location = new System.Drawing.Point(15, 128);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(170, 16);
            this.label91.TabIndex = 12;
            this.label91.Text = "Custo fixo:";
            // 
            // tbxParametroCCCustoFixoPessimista
            // 
            this.tbxParametroCCCustoFixoPessimista.Location = new System.Drawing.Point(200, 125);
            this.tbxParametroCCCustoFixoPessimista.Name = "tbxParametroCCCustoFixoPessimista";
            this.tbxParametroCCCustoFixoPessimista.Size = new System.Drawing.Size(100, 20);
            this.tbxParametroCCCustoFixoPessimista.TabIndex = 13;
            this.tbxParametroCCCustoFixoPessimista.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxParametroCCCustoFixoPessimista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.somenteDouble_KeyPress);
            // 
            // tbxParametroCCCustoFixoOtimista
            // 
            this.tbxParametroCCCustoFixoOtimista.Location = new System.Drawing.Point(320, 125);
            this.tbxParametroCCCustoFixoOtimista.Name = "tbxParametroCCCustoFixoOtimista";
            this.tbxParametroCCCustoFixoOtimista.Size = new System.Drawing.Size(100, 20);
            this.tbxParametroCCCustoFixoOtimista.TabIndex = 14;
            this.tbxParametroCCCustoFixoOtimista.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxParametroCCCustoFixoOtimista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.somenteDouble_KeyPress);
            // 
            // label92
            // 
            this.label92.Location = new System.Drawing.Point(15, 155);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(170, 16);
            this.label92.TabIndex = 15;
            this.label92.Text = "Inadimplência:";
            // 
            // tbxParametroCCInadimplenciaPessimista
            // 
            this.tbxParametroCCInadimplenciaPessimista.Location = new System.Drawing.Point(200, 152);
            this.tbxParametroCCInadimplenciaPessimista.Name = "tbxParametroCCInadimplenciaPessimista";
            this.tbxParametroCCInadimplenciaPessimista.Size = new System.Drawing.Size(100, 20);
            this.tbxParametroCCInadimplenciaPessimista.TabIndex = 16;
            this.tbxParametroCCInadimplenciaPessimista.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxParametroCCInadimplenciaPessimista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.somenteDouble_KeyPress);
            // 
            // tbxParametroCCInadimplenciaOtimista
            // 
            this.tbxParametroCCInadimplenciaOtimista.Location = new System.Drawing.Point(320, 152);
            this.tbxParametroCCInadimplenciaOtimista.Name = "tbxParametroCCInadimplenciaOtimista";
            this.tbxParametroCCInadimplenciaOtimista.Size = new System.Drawing.Size(100, 20);
            this.tbxParametroCCInadimplenciaOtimista.TabIndex = 17;
            this.tbxParametroCCInadimplenciaOtimista.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxParametroCCInadimplenciaOtimista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.somenteDouble_KeyPress);
            // 
            // label93
            // 
            this.label93.Location = new System.Drawing.Point(530, 241);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(90, 16);
            this.label93.TabIndex = 14;
            this.label93.Text = "Observações:";
            // 
            // tbxParametroCCObs
            // 
            this.tbxParametroCCObs.Location = new System.Drawing.Point(620, 238);
            this.tbxParametroCCObs.Name = "tbxParametroCCObs";
            this.tbxParametroCCObs.Size = new System.Drawing.Size(320, 180);
            this.tbxParametroCCObs.TabIndex = 15;
            this.tbxParametroCCObs.Multiline = true;
            this.tbxParametroCCObs.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // label94
            // 
            this.label94.Location = new System.Drawing.Point(10, 438);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(360, 16);
            this.label94.TabIndex = 16;
            this.label94.Text = "Evolução das vendas em relação ao ano anterior (%):";
            // 
            // ajudaParemetroEvolucaoVenda
            // 
            this.ajudaParemetroEvolucaoVenda.Location = new System.Drawing.Point(470, 435);
            this.ajudaParemetroEvolucaoVenda.Name = "ajudaParemetroEvolucaoVenda";
            this.ajudaParemetroEvolucaoVenda.Size = new System.Drawing.Size(42, 20);
            this.ajudaParemetroEvolucaoVenda.TabIndex = 17;
            this.ajudaParemetroEvolucaoVenda.CodigoAjuda = WFCL.Ajuda.TextoAjuda.TipoAjuda.AjudaParemetroEvolucaoVenda;
            // 
            // dgvEvolucaoVendas
            // 
            this.dgvEvolucaoVendas.Location = new System.Drawing.Point(10, 456);
            this.dgvEvolucaoVendas.Name = "dgvEvolucaoVendas";
            this.dgvEvolucaoVendas.Size = new System.Drawing.Size(510, 130);
            this.dgvEvolucaoVendas.TabIndex = 18;
            this.dgvEvolucaoVendas.AutoGenerateColumns = false;
            this.dgvEvolucaoVendas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEvolucaoVendas.RowHeadersWidth = 20;
            this.dgvEvolucaoVendas.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Produto", DataPropertyName = "Produto", HeaderText = "Produto/serviço", Width = 150, ReadOnly = true });
            this.dgvEvolucaoVendas.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Ano 2", DataPropertyName = "Ano 2", HeaderText = "Ano 2", Width = 75 });
            this.dgvEvolucaoVendas.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Ano 3", DataPropertyName = "Ano 3", HeaderText = "Ano 3", Width = 75 });
            this.dgvEvolucaoVendas.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Ano 4", DataPropertyName = "Ano 4", HeaderText = "Ano 4", Width = 75 });
            this.dgvEvolucaoVendas.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Ano 5", DataPropertyName = "Ano 5", HeaderText = "Ano 5", Width = 75 });
            this.dgvEvolucaoVendas.AllowUserToAddRows = false;
            this.dgvEvolucaoVendas.AllowUserToDeleteRows = false;
            this.dgvEvolucaoVendas.DataMember = "dtEvolucaoVendas";
            this.dgvEvolucaoVendas.DataSource = this.dsParametros;
            this.dgvEvolucaoVendas.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.somenteDoubleGridView_EditingControlShowing);
            // 
            // label95
            // 
            this.label95.Location = new System.Drawing.Point(530, 438);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(90, 16);
            this.label95.TabIndex = 19;
            this.label95.Text = "Observações:";
            // 
            // tbxEvolucaoVendasObs
            // 
            this.tbxEvolucaoVendasObs.Location = new System.Drawing.Point(620, 456);
            this.tbxEvolucaoVendasObs.Name = "tbxEvolucaoVendasObs";
            this.tbxEvolucaoVendasObs.Size = new System.Drawing.Size(320, 130);
            this.tbxEvolucaoVendasObs.TabIndex = 20;
            this.tbxEvolucaoVendasObs.Multiline = true;
            this.tbxEvolucaoVendasObs.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // tabPlanoImplementacao
            // 
            this.tabPlanoImplementacao.Name = "tabPlanoImplementacao";
            this.tabPlanoImplementacao.TabIndex = 6;
            this.tabPlanoImplementacao.Text = "Plano de Implementação";
            this.tabPlanoImplementacao.UseVisualStyleBackColor = true;
            this.tabPlanoImplementacao.AutoScroll = true;
            this.tabPlanoImplementacao.Controls.Add(this.UcPlanoImplementacao);
            // 
            // UcPlanoImplementacao
            // 
            this.UcPlanoImplementacao.Location = new System.Drawing.Point(5, 5);
            this.UcPlanoImplementacao.Name = "UcPlanoImplementacao";
            this.UcPlanoImplementacao.Size = new System.Drawing.Size(972, 576);
            this.UcPlanoImplementacao.TabIndex = 0;
            // 
            // tabPlanoRisco
            // 
            this.tabPlanoRisco.Name = "tabPlanoRisco";
            this.tabPlanoRisco.TabIndex = 7;
            this.tabPlanoRisco.Text = "Riscos";
            this.tabPlanoRisco.UseVisualStyleBackColor = true;
            this.tabPlanoRisco.AutoScroll = true;
            this.tabPlanoRisco.Controls.Add(this.UcPlanoRisco);
            // 
            // UcPlanoRisco
            // 
            this.UcPlanoRisco.Location = new System.Drawing.Point(5, 5);
            this.UcPlanoRisco.Name = "UcPlanoRisco";
            this.UcPlanoRisco.Size = new System.Drawing.Size(972, 576);
            this.UcPlanoRisco.TabIndex = 0;
            // 
            // mainMenu
            // 
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.TabIndex = 1;
            this.mainMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.mIArquivo,
            this.miRelatorios,
            this.miFerramentas,
            this.miAjuda});
            // 
            // mIArquivo
            // 
            this.mIArquivo.Name = "mIArquivo";
            this.mIArquivo.Text = "&Arquivo";
            this.mIArquivo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.mINovo,
            this.mIAbrir,
            this.mISalvar,
            this.mISalvarComo,
            this.mISeparador1,
            this.mIAjustarConfig,
            this.mISeparador2,
            this.miSair});
            // 
            // mINovo
            // 
            this.mINovo.Name = "mINovo";
            this.mINovo.Text = "&Novo";
            this.mINovo.Click += new System.EventHandler(this.mINovo_Click);
            this.mINovo.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N;
            // 
            // mIAbrir
            // 
            this.mIAbrir.Name = "mIAbrir";
            this.mIAbrir.Text = "&Abrir...";
            this.mIAbrir.Click += new System.EventHandler(this.mIAbrir_Click);
            this.mIAbrir.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O;
            // 
            // mISalvar
            // 
            this.mISalvar.Name = "mISalvar";
            this.mISalvar.Text = "&Salvar";
            this.mISalvar.Click += new System.EventHandler(this.mISalvar_Click);
            this.mISalvar.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S;
            // 
            // mISalvarComo
            // 
            this.mISalvarComo.Name = "mISalvarComo";
            this.mISalvarComo.Text = "Salvar &como...";
            this.mISalvarComo.Click += new System.EventHandler(this.mISalvarComo_Click);
            // 
            // mISeparador1
            // 
            this.mISeparador1.Name = "mISeparador1";
            // 
            // mIAjustarConfig
            // 
            this.mIAjustarConfig.Name = "mIAjustarConfig";
            this.mIAjustarConfig.Text = "C&onfigurar plano de negócio...";
            this.mIAjustarConfig.Click += new System.EventHandler(this.mIAjustarConfig_Click);
            // 
            // mISeparador2
            // 
            this.mISeparador2.Name = "mISeparador2";
            // 
            // miSair
            // 
            this.miSair.Name = "miSair";
            this.miSair.Text = "Sai&r";
            this.miSair.Click += new System.EventHandler(this.miSair_Click);
            // 
            // miRelatorios
            // 
            this.miRelatorios.Name = "miRelatorios";
            this.miRelatorios.Text = "&Relatórios";
            this.miRelatorios.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.miFluxoCaixaMeses,
            this.miFluxoCaixaAnos,
            this.miSeparador3,
            this.miVPL,
            this.miTIR,
            this.miTR,
            this.miPayBack,
            this.miBreakEven});
            // 
            // miFluxoCaixaMeses
            // 
            this.miFluxoCaixaMeses.Name = "miFluxoCaixaMeses";
            this.miFluxoCaixaMeses.Text = "Fluxo de caixa do 1º ano (mensal)";
            this.miFluxoCaixaMeses.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.miFcMesesProvavel,
            this.miFcMesesOtimista,
            this.miFcMesesPessimista});
            // 
            // miFcMesesProvavel
            // 
            this.miFcMesesProvavel.Name = "miFcMesesProvavel";
            this.miFcMesesProvavel.Text = "Cenário provável";
            this.miFcMesesProvavel.Click += new System.EventHandler(this.miFcMesesProvavel_Click);
            // 
            // miFcMesesOtimista
            // 
            this.miFcMesesOtimista.Name = "miFcMesesOtimista";
            this.miFcMesesOtimista.Text = "Cenário otimista";
            this.miFcMesesOtimista.Click += new System.EventHandler(this.miFcMesesOtimista_Click);
            // 
            // miFcMesesPessimista
            // 
            this.miFcMesesPessimista.Name = "miFcMesesPessimista";
            this.miFcMesesPessimista.Text = "Cenário pessimista";
            this.miFcMesesPessimista.Click += new System.EventHandler(this.miFcMesesPessimista_Click);
            // 
            // miFluxoCaixaAnos
            // 
            this.miFluxoCaixaAnos.Name = "miFluxoCaixaAnos";
            this.miFluxoCaixaAnos.Text = "Fluxo de caixa do período de planejamento (anual)";
            this.miFluxoCaixaAnos.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.miPeriodoPlanejamentoProvavel,
            this.miPeriodoPlanejamentoOtimista,
            this.miPeriodoPlanejamentoPessimista});
            // 
            // miPeriodoPlanejamentoProvavel
            // 
            this.miPeriodoPlanejamentoProvavel.Name = "miPeriodoPlanejamentoProvavel";
            this.miPeriodoPlanejamentoProvavel.Text = "Cenário provável";
            this.miPeriodoPlanejamentoProvavel.Click += new System.EventHandler(this.miPeriodoPlanejamentoProvavel_Click);
            // 
            // miPeriodoPlanejamentoOtimista
            // 
            this.miPeriodoPlanejamentoOtimista.Name = "miPeriodoPlanejamentoOtimista";
            this.miPeriodoPlanejamentoOtimista.Text = "Cenário otimista";
            this.miPeriodoPlanejamentoOtimista.Click += new System.EventHandler(this.miPeriodoPlanejamentoOtimista_Click);
            // 
            // miPeriodoPlanejamentoPessimista
            // 
            this.miPeriodoPlanejamentoPessimista.Name = "miPeriodoPlanejamentoPessimista";
            this.miPeriodoPlanejamentoPessimista.Text = "Cenário pessimista";
            this.miPeriodoPlanejamentoPessimista.Click += new System.EventHandler(this.miPeriodoPlanejamentoPessimista_Click);
            // 
            // miSeparador3
            // 
            this.miSeparador3.Name = "miSeparador3";
            // 
            // miVPL
            // 
            this.miVPL.Name = "miVPL";
            this.miVPL.Text = "VPL - valor presente líquido";
            this.miVPL.Click += new System.EventHandler(this.miVPL_Click);
            // 
            // miTIR
            // 
            this.miTIR.Name = "miTIR";
            this.miTIR.Text = "TIR - taxa interna de retorno";
            this.miTIR.Click += new System.EventHandler(this.miTIR_Click);
            // 
            // miTR
            // 
            this.miTR.Name = "miTR";
            this.miTR.Text = "TR - taxa de rentabilidade";
            this.miTR.Click += new System.EventHandler(this.miTR_Click);
            // 
            // miPayBack
            // 
            this.miPayBack.Name = "miPayBack";
            this.miPayBack.Text = "Payback";
            this.miPayBack.Click += new System.EventHandler(this.miPayBack_Click);
            // 
            // miBreakEven
            // 
            this.miBreakEven.Name = "miBreakEven";
            this.miBreakEven.Text = "Ponto de equilíbrio (break-even)";
            this.miBreakEven.Click += new System.EventHandler(this.miBreakEven_Click);
            // 
            // miFerramentas
            // 
            this.miFerramentas.Name = "miFerramentas";
            this.miFerramentas.Text = "&Ferramentas";
            this.miFerramentas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.menuItem2,
            this.menuItem4,
            this.menuCheckList,
            this.miSeparador4,
            this.mIConversorTaxas,
            this.miInterpretacaoIndicadores});
            // 
            // menuItem2
            // 
            this.menuItem2.Name = "menuItem2";
            this.menuItem2.Text = "Exportar plano de negócio para o Word...";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Name = "menuItem4";
            this.menuItem4.Text = "Exportar plano financeiro para o Word...";
            this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
            // 
            // menuCheckList
            // 
            this.menuCheckList.Name = "menuCheckList";
            this.menuCheckList.Text = "Check list...";
            this.menuCheckList.Click += new System.EventHandler(this.menuCheckList_Click);
            // 
            // miSeparador4
            // 
            this.miSeparador4.Name = "miSeparador4";
            // 
            // mIConversorTaxas
            // 
            this.mIConversorTaxas.Name = "mIConversorTaxas";
            this.mIConversorTaxas.Text = "Conversor de taxas...";
            this.mIConversorTaxas.Click += new System.EventHandler(this.mIConversorTaxas_Click);
            // 
            // miInterpretacaoIndicadores
            // 
            this.miInterpretacaoIndicadores.Name = "miInterpretacaoIndicadores";
            this.miInterpretacaoIndicadores.Text = "Simulador de análise de viabilidade...";
            this.miInterpretacaoIndicadores.Click += new System.EventHandler(this.miInterpretacaoIndicadores_Click);
            // 
            // miAjuda
            // 
            this.miAjuda.Name = "miAjuda";
            this.miAjuda.Text = "Aj&uda";
            this.miAjuda.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.miSobre});
            // 
            // miSobre
            // 
            this.miSobre.Name = "miSobre";
            this.miSobre.Text = "Sobre o Profit...";
            this.miSobre.Click += new System.EventHandler(this.miSobre_Click);
            // 
            // openFileDialog
            // 
            // 
            // saveFileDialog
            // 
            // 
            // exportWordDialog
            // 
            // 
            // openFileDialog, saveFileDialog, exportWordDialog: filters are set by the handlers
            // 
            // principal
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.tabControlPrincipal);
            this.Controls.Add(this.mainMenu);
            this.MainMenuStrip = this.mainMenu;
            this.Name = "principal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Profit";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.principal_FormClosing);
            this.Load += new System.EventHandler(this.principal_Load);
            ((System.ComponentModel.ISupportInitialize)(this.CapitalSocial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.investFixo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ampliacoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tributos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPFEstimativaFaturamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsParametros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMarketing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCapitalSocial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgObjetivosMetas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPFinInvestFixoPOp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPFinEstCapital)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCapPropInvEmpresa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPFAmpEmprestimo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPFAmpResgApl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPFCustoFixo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPFTributoFaturamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPFTFBaseCalculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPFDespesasVenda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPFTributoDespesa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPFTLDeducaoBaseCalculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPFinReceitaVendas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPFinSerieUniforme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPFinSerieDisforme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPFEFReceitasAdicionais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEvolucaoVendas)).EndInit();
            this.tabControlPrincipal.ResumeLayout(false);
            this.tabSetup.ResumeLayout(false);
            this.tabSumarioExecutivo.ResumeLayout(false);
            this.tabEmpresa.ResumeLayout(false);
            this.tabControlEmpresa.ResumeLayout(false);
            this.tabEmpresaDadosGerais.ResumeLayout(false);
            this.gbSetorAtividade.ResumeLayout(false);
            this.gbTamanho.ResumeLayout(false);
            this.gbConstituicaoJuridica.ResumeLayout(false);
            this.gbRegimeTributacao.ResumeLayout(false);
            this.tabEstruturaLegal.ResumeLayout(false);
            this.tabEstruturaOrganizacional.ResumeLayout(false);
            this.tabLocalizacao.ResumeLayout(false);
            this.tabPlanoMarketing.ResumeLayout(false);
            this.tabControlMarketing.ResumeLayout(false);
            this.tabAnaliseMercado.ResumeLayout(false);
            this.tabEstrategiaEmpresarial.ResumeLayout(false);
            this.tabAnaliseConcorrencia.ResumeLayout(false);
            this.tabEstrategiaMarketing.ResumeLayout(false);
            this.tabPlanoFinanceiro.ResumeLayout(false);
            this.tabControlFinanceiro.ResumeLayout(false);
            this.tabInvestimentoInicial.ResumeLayout(false);
            this.gbCapitalGiro.ResumeLayout(false);
            this.tabEstruturaCapital.ResumeLayout(false);
            this.tabAmpliacoes.ResumeLayout(false);
            this.tabCustoFixo.ResumeLayout(false);
            this.tabCustoVariavel.ResumeLayout(false);
            this.tabTributoFaturamento.ResumeLayout(false);
            this.groupBoxTributoFaturamento1.ResumeLayout(false);
            this.groupBoxTributoFaturamento2.ResumeLayout(false);
            this.tabDespesasVenda.ResumeLayout(false);
            this.tabTributoDespesa.ResumeLayout(false);
            this.tabTributoLucro.ResumeLayout(false);
            this.groupBoxTributoLucro1.ResumeLayout(false);
            this.gbIRPJ.ResumeLayout(false);
            this.gbCSLL.ResumeLayout(false);
            this.gbAdicional.ResumeLayout(false);
            this.tabReceitas.ResumeLayout(false);
            this.gbSerieVendas.ResumeLayout(false);
            this.gbOutrasReceitas.ResumeLayout(false);
            this.tabComentarios.ResumeLayout(false);
            this.tabParametros.ResumeLayout(false);
            this.gbProbabilidade.ResumeLayout(false);
            this.gbConjecturaCenarios.ResumeLayout(false);
            this.tabPlanoImplementacao.ResumeLayout(false);
            this.tabPlanoRisco.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        internal System.Data.DataSet CapitalSocial;
        internal System.Data.DataSet investFixo1;
        internal System.Data.DataSet Ampliacoes;
        internal System.Data.DataSet tributos;
        internal System.Data.DataSet dsPFEstimativaFaturamento;
        internal System.Data.DataSet dsParametros;
        internal System.Data.DataSet dsMarketing;
        internal System.Windows.Forms.TabControl tabControlPrincipal;
        internal System.Windows.Forms.TabPage tabSetup;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        internal System.Windows.Forms.Button btTutorial;
        internal System.Windows.Forms.TabPage tabSumarioExecutivo;
        private System.Windows.Forms.Label label4;
        internal System.Windows.Forms.TextBox tbxSExecEmpreendimento;
        private System.Windows.Forms.Label label5;
        internal System.Windows.Forms.TextBox tbxSExecEmpreendedores;
        private System.Windows.Forms.Label label6;
        internal System.Windows.Forms.TextBox tbxSExecProdutoMConsumidor;
        private System.Windows.Forms.Label label7;
        internal System.Windows.Forms.TextBox tbxSExecEstrutOrganizacional;
        private System.Windows.Forms.Label label8;
        internal System.Windows.Forms.TextBox tbxSExecFinanceiro;
        internal System.Windows.Forms.TabPage tabEmpresa;
        internal System.Windows.Forms.TabControl tabControlEmpresa;
        internal System.Windows.Forms.TabPage tabEmpresaDadosGerais;
        private System.Windows.Forms.GroupBox gbSetorAtividade;
        internal System.Windows.Forms.RadioButton rdbSaAgropecuario;
        internal System.Windows.Forms.RadioButton rdbSaComercial;
        internal System.Windows.Forms.RadioButton rdbSaIndustrial;
        internal System.Windows.Forms.RadioButton rdbSaIndCom;
        internal System.Windows.Forms.RadioButton rdbSaServicos;
        internal System.Windows.Forms.RadioButton rdbSaOutra;
        internal System.Windows.Forms.TextBox tbxSaOutra;
        private System.Windows.Forms.GroupBox gbTamanho;
        internal System.Windows.Forms.RadioButton rdbTamMicro;
        internal System.Windows.Forms.RadioButton rdbTamPeqPorte;
        internal System.Windows.Forms.RadioButton rdbTamMedPorte;
        internal System.Windows.Forms.RadioButton rdbTamGrdPorte;
        private System.Windows.Forms.GroupBox gbConstituicaoJuridica;
        internal System.Windows.Forms.RadioButton rdbCjEmpresario;
        internal System.Windows.Forms.RadioButton rdbCjSociedadeEmpresaria;
        internal System.Windows.Forms.TextBox tbxCjSociedadeEmpresaria;
        internal System.Windows.Forms.RadioButton rdbCjSociedadeSimples;
        internal System.Windows.Forms.RadioButton rdbCjMEI;
        internal System.Windows.Forms.TextBox tbxCjSIMEI;
        internal System.Windows.Forms.RadioButton rdbCjOutra;
        internal System.Windows.Forms.TextBox tbxCjOutra;
        private System.Windows.Forms.GroupBox gbRegimeTributacao;
        internal System.Windows.Forms.RadioButton rdbRtSimples;
        internal System.Windows.Forms.RadioButton rdbRtLucroPresumido;
        internal System.Windows.Forms.RadioButton rdbRtLucroReal;
        internal System.Windows.Forms.RadioButton rdbRtLucroArbitrado;
        private WFCL.Ajuda.Ajuda ajudaRegimeTributacao;
        internal System.Windows.Forms.TabPage tabEstruturaLegal;
        private System.Windows.Forms.Label label9;
        internal System.Windows.Forms.DataGridView dgCapitalSocial;
        private System.Windows.Forms.Label label10;
        internal System.Windows.Forms.Label lblDETotalCapitalSocial;
        private System.Windows.Forms.Label label11;
        internal System.Windows.Forms.TextBox tbxCjRascunho;
        internal System.Windows.Forms.TabPage tabEstruturaOrganizacional;
        private System.Windows.Forms.Label label12;
        internal System.Windows.Forms.TextBox tbxDEEORascunho;
        private System.Windows.Forms.Label label13;
        internal WFCL.Anexo.Controles.AnexoImagem2 anexoOrganogramaFuncional;
        private System.Windows.Forms.Label label14;
        internal System.Windows.Forms.TextBox tbxDEEOCapacidadeProdutiva;
        private System.Windows.Forms.Label label15;
        internal System.Windows.Forms.TextBox tbxDEEOTerceirizacoes;
        private System.Windows.Forms.Label label16;
        internal System.Windows.Forms.TextBox tbxDEEOParcEstrategicas;
        internal System.Windows.Forms.TabPage tabLocalizacao;
        private System.Windows.Forms.Label label17;
        internal System.Windows.Forms.TextBox tbxDEEOLocalizacaoIEstrutura;
        private System.Windows.Forms.Label label18;
        internal System.Windows.Forms.TextBox tbxDEEORascunho2;
        private System.Windows.Forms.Label label19;
        internal WFCL.Anexo.Controles.AnexoImagem2 anexoLayout;
        internal System.Windows.Forms.TabPage tabPlanoMarketing;
        internal System.Windows.Forms.TabControl tabControlMarketing;
        internal System.Windows.Forms.TabPage tabAnaliseMercado;
        private System.Windows.Forms.Label label20;
        internal System.Windows.Forms.TextBox tbxPMExamClientAlvo;
        private System.Windows.Forms.Label label21;
        internal System.Windows.Forms.TextBox tbxPMEstudoProdServ;
        private System.Windows.Forms.Label label22;
        internal System.Windows.Forms.TextBox tbxPMAnaliseMercado;
        private System.Windows.Forms.Label label23;
        internal System.Windows.Forms.TextBox tbxPMProjecaoVendas;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        internal System.Windows.Forms.TextBox tbxPMForcas;
        private System.Windows.Forms.Label label26;
        internal System.Windows.Forms.TextBox tbxPMFraquezas;
        private System.Windows.Forms.Label label27;
        internal System.Windows.Forms.TextBox tbxPMOportunidades;
        private System.Windows.Forms.Label label28;
        internal System.Windows.Forms.TextBox tbxPMAmeacas;
        internal System.Windows.Forms.TabPage tabEstrategiaEmpresarial;
        private System.Windows.Forms.Label label29;
        internal System.Windows.Forms.TextBox tbxEstrategiaEmpresarialDcrMatriz;
        private System.Windows.Forms.Label label30;
        internal System.Windows.Forms.TextBox tbxEstrategiaEmpresarialFatorCriticoSucesso;
        private System.Windows.Forms.Label label31;
        internal System.Windows.Forms.DataGridView dgObjetivosMetas;
        private System.Windows.Forms.Label label32;
        internal System.Windows.Forms.TextBox tbxEstrategiaEmpresarialDcr;
        internal System.Windows.Forms.TabPage tabAnaliseConcorrencia;
        internal WFCL.Principal.PlanoMarketing.AnaliseConcorrencia UcAnaliseConcorrencia;
        internal System.Windows.Forms.TabPage tabEstrategiaMarketing;
        internal WFCL.Principal.PlanoMarketing.EstrategiaMarketing UcEstrategiaMarketing;
        internal System.Windows.Forms.TabPage tabPlanoFinanceiro;
        internal System.Windows.Forms.TabControl tabControlFinanceiro;
        internal System.Windows.Forms.TabPage tabInvestimentoInicial;
        private System.Windows.Forms.Label label33;
        private WFCL.Ajuda.Ajuda ajudaInvestimentoInicial;
        internal System.Windows.Forms.DataGridView dgPFinInvestFixoPOp;
        private System.Windows.Forms.Label label34;
        internal System.Windows.Forms.Label lblTotalInvFixo;
        private System.Windows.Forms.GroupBox gbCapitalGiro;
        private System.Windows.Forms.Label label35;
        internal System.Windows.Forms.TextBox tbxPFinValorEstInicial;
        private System.Windows.Forms.Label label36;
        internal System.Windows.Forms.TextBox tbxPFinReservaCont;
        private System.Windows.Forms.Label label37;
        internal System.Windows.Forms.TextBox tbxPFinCaixaMinimo;
        private System.Windows.Forms.Label label38;
        internal System.Windows.Forms.TextBox tbxPFinFinanciamentoVendas;
        private System.Windows.Forms.Label label39;
        internal System.Windows.Forms.Label lblTotalCapitalGiro;
        private System.Windows.Forms.Label label40;
        internal System.Windows.Forms.Label lblTotalInvestimentoInicial;
        internal System.Windows.Forms.TabPage tabEstruturaCapital;
        private WFCL.Ajuda.Ajuda ajudaEstruturaCapital;
        private System.Windows.Forms.Label label41;
        internal System.Windows.Forms.TextBox tbxPFEstrCapInstEmp;
        private System.Windows.Forms.Label label42;
        internal System.Windows.Forms.DataGridView dgPFinEstCapital;
        private System.Windows.Forms.Label label43;
        internal System.Windows.Forms.Label lblPFEstrCapEmprestimos;
        internal System.Windows.Forms.TabPage tabAmpliacoes;
        private WFCL.Ajuda.Ajuda ajudaPlanoFinanceiroAmpliacoes;
        internal System.Windows.Forms.DataGridViewComboBoxColumn dtEntradaDataGridViewTextBoxColumn;
        internal System.Windows.Forms.DataGridViewComboBoxColumn dtEntradaDataGridViewTextBoxColumn1;
        internal System.Windows.Forms.DataGridViewComboBoxColumn dtEntradaDataGridViewTextBoxColumn2;
        private System.Windows.Forms.Label label44;
        internal System.Windows.Forms.DataGridView dgCapPropInvEmpresa;
        private System.Windows.Forms.Label label45;
        internal System.Windows.Forms.DataGridView dgPFAmpEmprestimo;
        private System.Windows.Forms.Label label46;
        internal System.Windows.Forms.Label lblPFAmpEmprestimos;
        private System.Windows.Forms.Label label47;
        internal System.Windows.Forms.DataGridView dgPFAmpResgApl;
        internal System.Windows.Forms.TabPage tabCustoFixo;
        private WFCL.Ajuda.Ajuda ajudaCustoFixo;
        private System.Windows.Forms.Label label48;
        internal System.Windows.Forms.DataGridView dgPFCustoFixo;
        internal System.Windows.Forms.Label lblLabelTotalCustoFixo;
        internal System.Windows.Forms.Label lblPFCFTotal;
        internal System.Windows.Forms.TabPage tabCustoVariavel;
        private WFCL.Ajuda.Ajuda ajudaCustoVariavel;
        private System.Windows.Forms.Label label49;
        internal System.Windows.Forms.TabControl tabCVProdutosServ;
        internal System.Windows.Forms.TabPage tabTributoFaturamento;
        private WFCL.Ajuda.Ajuda ajudaTributoFaturamento;
        internal System.Windows.Forms.GroupBox groupBoxTributoFaturamento1;
        internal System.Windows.Forms.DataGridView dgPFTributoFaturamento;
        internal System.Windows.Forms.GroupBox groupBoxTributoFaturamento2;
        internal System.Windows.Forms.DataGridView dgPFTFBaseCalculo;
        internal System.Windows.Forms.TabPage tabDespesasVenda;
        private WFCL.Ajuda.Ajuda ajudaDespesaVenda;
        private System.Windows.Forms.Label label50;
        internal System.Windows.Forms.DataGridView dgPFDespesasVenda;
        internal System.Windows.Forms.TabPage tabTributoDespesa;
        private WFCL.Ajuda.Ajuda ajudaTributoDespesa;
        private System.Windows.Forms.Label label51;
        internal System.Windows.Forms.DataGridView dgPFTributoDespesa;
        private System.Windows.Forms.Label label52;
        internal System.Windows.Forms.Label lblPFTotalIncDespesa;
        internal System.Windows.Forms.TabPage tabTributoLucro;
        private WFCL.Ajuda.Ajuda ajudaTributoLucro;
        internal System.Windows.Forms.GroupBox groupBoxTributoLucro1;
        internal System.Windows.Forms.GroupBox gbIRPJ;
        private System.Windows.Forms.Label label53;
        internal System.Windows.Forms.TextBox tbxPFTLIRPJMargemLucroPresumida;
        private System.Windows.Forms.Label label54;
        internal System.Windows.Forms.TextBox tbxPFTLIRPJAliquota;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        internal System.Windows.Forms.TextBox tbxPFTLIRPJANO1;
        private System.Windows.Forms.Label label57;
        internal System.Windows.Forms.TextBox tbxPFTLIRPJANO2;
        private System.Windows.Forms.Label label58;
        internal System.Windows.Forms.TextBox tbxPFTLIRPJANO3;
        private System.Windows.Forms.Label label59;
        internal System.Windows.Forms.TextBox tbxPFTLIRPJANO4;
        private System.Windows.Forms.Label label60;
        internal System.Windows.Forms.TextBox tbxPFTLIRPJANO5;
        internal System.Windows.Forms.GroupBox gbCSLL;
        private System.Windows.Forms.Label label61;
        internal System.Windows.Forms.TextBox tbxPFTLCSLLMargemLucroPresumida;
        private System.Windows.Forms.Label label62;
        internal System.Windows.Forms.TextBox tbxPFTLCSLLAliquota;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label64;
        internal System.Windows.Forms.TextBox tbxPFTLCSLLANO1;
        private System.Windows.Forms.Label label65;
        internal System.Windows.Forms.TextBox tbxPFTLCSLLANO2;
        private System.Windows.Forms.Label label66;
        internal System.Windows.Forms.TextBox tbxPFTLCSLLANO3;
        private System.Windows.Forms.Label label67;
        internal System.Windows.Forms.TextBox tbxPFTLCSLLANO4;
        private System.Windows.Forms.Label label68;
        internal System.Windows.Forms.TextBox tbxPFTLCSLLANO5;
        internal System.Windows.Forms.GroupBox gbAdicional;
        private System.Windows.Forms.Label label69;
        internal System.Windows.Forms.TextBox tbxPFTLAddExceder;
        private System.Windows.Forms.Label label70;
        internal System.Windows.Forms.TextBox tbxPFTLAddAliquota;
        private System.Windows.Forms.Label label71;
        internal System.Windows.Forms.DataGridView grdPFTLDeducaoBaseCalculo;
        internal System.Windows.Forms.TabPage tabReceitas;
        private WFCL.Ajuda.Ajuda ajudaPlanoFinanceiroReceitaVendas1;
        private System.Windows.Forms.Label label72;
        internal System.Windows.Forms.DataGridView dgPFinReceitaVendas;
        private System.Windows.Forms.GroupBox gbSerieVendas;
        internal System.Windows.Forms.RadioButton rdbSerieUniforme;
        internal System.Windows.Forms.RadioButton rdbSerieDisforme;
        private WFCL.Ajuda.Ajuda ajudaPlanoFinanceiroReceitaVendas2;
        internal System.Windows.Forms.DataGridView dgPFinSerieUniforme;
        internal System.Windows.Forms.DataGridView dgPFinSerieDisforme;
        private System.Windows.Forms.GroupBox gbOutrasReceitas;
        private WFCL.Ajuda.Ajuda ajudaPlanoFinanceiroOutrasReceitas;
        private System.Windows.Forms.Label label73;
        internal System.Windows.Forms.TextBox tbxPFEFReceitasFinanceiras1;
        private System.Windows.Forms.Label label74;
        internal System.Windows.Forms.TextBox tbxPFEFReceitasFinanceiras2;
        private System.Windows.Forms.Label label75;
        internal System.Windows.Forms.DataGridView dgPFEFReceitasAdicionais;
        internal System.Windows.Forms.Button btExibirIndicadores;
        internal System.Windows.Forms.TabPage tabComentarios;
        private WFCL.Ajuda.Ajuda ajudaPlanoFinanceiroComentarios;
        private System.Windows.Forms.Label label76;
        internal System.Windows.Forms.TextBox tbxPFComentarioFluxoCaixa;
        private System.Windows.Forms.Label label77;
        internal System.Windows.Forms.TextBox tbxPFComentarioIndicadorViabilidadeRisco;
        internal System.Windows.Forms.Button btSimuladorAnaliseViabilidade;
        internal System.Windows.Forms.TabPage tabParametros;
        private System.Windows.Forms.Label label78;
        internal System.Windows.Forms.TextBox tbxParametroTaxaAtratividade;
        private WFCL.Ajuda.Ajuda ajudaParametrosPremissaTaxaAtratividade;
        private System.Windows.Forms.Label label79;
        internal System.Windows.Forms.TextBox tbxParametroTaxaAtratividadeObs;
        private System.Windows.Forms.Label label80;
        internal System.Windows.Forms.TextBox tbxParametroInadimplenciaEstimada;
        private WFCL.Ajuda.Ajuda ajudaParametrosPremissaInadimplencia;
        private System.Windows.Forms.Label label81;
        internal System.Windows.Forms.TextBox tbxParametroInadimplenciaEstimadaObs;
        private System.Windows.Forms.GroupBox gbProbabilidade;
        private WFCL.Ajuda.Ajuda ajudaParametrosPremissaProbabilidade;
        private System.Windows.Forms.Label label82;
        internal System.Windows.Forms.TextBox tbxParametroProbabilidadeProvavel;
        private System.Windows.Forms.Label label83;
        internal System.Windows.Forms.TextBox tbxParametroProbabilidadePessimista;
        private System.Windows.Forms.Label label84;
        internal System.Windows.Forms.TextBox tbxParametroProbabilidadeOtimista;
        private System.Windows.Forms.Label label85;
        internal System.Windows.Forms.TextBox tbxParametroProbabilidadeObs;
        private System.Windows.Forms.GroupBox gbConjecturaCenarios;
        private WFCL.Ajuda.Ajuda ajudaParemetroConjecturaCenario;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label label88;
        internal System.Windows.Forms.TextBox tbxParametroCCVolumeVendaPessimista;
        internal System.Windows.Forms.TextBox tbxParametroCCVolumeVendaOtimista;
        private System.Windows.Forms.Label label89;
        internal System.Windows.Forms.TextBox tbxParametroCCPrecoVendaPessimista;
        internal System.Windows.Forms.TextBox tbxParametroCCPrecoVendaOtimista;
        private System.Windows.Forms.Label label90;
        internal System.Windows.Forms.TextBox tbxParametroCCCustoVariavelPessimista;
        internal System.Windows.Forms.TextBox tbxParametroCCCustoVariavelOtimista;
        private System.Windows.Forms.Label label91;
        internal System.Windows.Forms.TextBox tbxParametroCCCustoFixoPessimista;
        internal System.Windows.Forms.TextBox tbxParametroCCCustoFixoOtimista;
        private System.Windows.Forms.Label label92;
        internal System.Windows.Forms.TextBox tbxParametroCCInadimplenciaPessimista;
        internal System.Windows.Forms.TextBox tbxParametroCCInadimplenciaOtimista;
        private System.Windows.Forms.Label label93;
        internal System.Windows.Forms.TextBox tbxParametroCCObs;
        private System.Windows.Forms.Label label94;
        private WFCL.Ajuda.Ajuda ajudaParemetroEvolucaoVenda;
        internal System.Windows.Forms.DataGridView dgvEvolucaoVendas;
        private System.Windows.Forms.Label label95;
        internal System.Windows.Forms.TextBox tbxEvolucaoVendasObs;
        internal System.Windows.Forms.TabPage tabPlanoImplementacao;
        internal WFCL.Principal.PlanoImplementacao UcPlanoImplementacao;
        internal System.Windows.Forms.TabPage tabPlanoRisco;
        internal WFCL.Principal.PlanoRisco UcPlanoRisco;
        private System.Windows.Forms.MenuStrip mainMenu;
        private System.Windows.Forms.ToolStripMenuItem mIArquivo;
        internal System.Windows.Forms.ToolStripMenuItem mINovo;
        internal System.Windows.Forms.ToolStripMenuItem mIAbrir;
        internal System.Windows.Forms.ToolStripMenuItem mISalvar;
        internal System.Windows.Forms.ToolStripMenuItem mISalvarComo;
        private System.Windows.Forms.ToolStripSeparator mISeparador1;
        internal System.Windows.Forms.ToolStripMenuItem mIAjustarConfig;
        private System.Windows.Forms.ToolStripSeparator mISeparador2;
        internal System.Windows.Forms.ToolStripMenuItem miSair;
        private System.Windows.Forms.ToolStripMenuItem miRelatorios;
        private System.Windows.Forms.ToolStripMenuItem miFluxoCaixaMeses;
        internal System.Windows.Forms.ToolStripMenuItem miFcMesesProvavel;
        internal System.Windows.Forms.ToolStripMenuItem miFcMesesOtimista;
        internal System.Windows.Forms.ToolStripMenuItem miFcMesesPessimista;
        private System.Windows.Forms.ToolStripMenuItem miFluxoCaixaAnos;
        internal System.Windows.Forms.ToolStripMenuItem miPeriodoPlanejamentoProvavel;
        internal System.Windows.Forms.ToolStripMenuItem miPeriodoPlanejamentoOtimista;
        internal System.Windows.Forms.ToolStripMenuItem miPeriodoPlanejamentoPessimista;
        private System.Windows.Forms.ToolStripSeparator miSeparador3;
        internal System.Windows.Forms.ToolStripMenuItem miVPL;
        internal System.Windows.Forms.ToolStripMenuItem miTIR;
        internal System.Windows.Forms.ToolStripMenuItem miTR;
        internal System.Windows.Forms.ToolStripMenuItem miPayBack;
        internal System.Windows.Forms.ToolStripMenuItem miBreakEven;
        private System.Windows.Forms.ToolStripMenuItem miFerramentas;
        internal System.Windows.Forms.ToolStripMenuItem menuItem2;
        internal System.Windows.Forms.ToolStripMenuItem menuItem4;
        internal System.Windows.Forms.ToolStripMenuItem menuCheckList;
        private System.Windows.Forms.ToolStripSeparator miSeparador4;
        internal System.Windows.Forms.ToolStripMenuItem mIConversorTaxas;
        internal System.Windows.Forms.ToolStripMenuItem miInterpretacaoIndicadores;
        private System.Windows.Forms.ToolStripMenuItem miAjuda;
        internal System.Windows.Forms.ToolStripMenuItem miSobre;
        internal System.Windows.Forms.OpenFileDialog openFileDialog;
        internal System.Windows.Forms.SaveFileDialog saveFileDialog;
        internal System.Windows.Forms.SaveFileDialog exportWordDialog;
    }
}

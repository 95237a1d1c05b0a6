/*
 * Keeps nine GARNERO sections together in one object that can be written to a file and read back
 * from a path. Each setter replaces one section. save hands the whole instance to ManipulaArquivo,
 * and load returns the object read from the file instead of filling this one.
 */
namespace PN.RN
{
    public class XGlobal
    {
        public GARNERO.Empresa empresa;
        public GARNERO.Executivo executivo;
        public GARNERO.Marketing marketing;
        public GARNERO.Configuracao configuracao;
        public GARNERO.Financeiro financeiro;
        public GARNERO.Parametros parametros;
        public GARNERO.Implementacao implementacao;
        public GARNERO.PlanoRiscoGARNERO risco;
        public GARNERO.CheckList checkList;

        /// <summary>
        /// Every section stays null until its setter runs.
        /// </summary>
        public XGlobal() { }

        public void save(string path)
        {
            PN.Arquivo.ManipulaArquivo mg = new PN.Arquivo.ManipulaArquivo(path);
            // Passes this whole instance, so all nine sections go into the one file at path.
            mg.SerializeNow(this);
        }

        public XGlobal load(string path)
        {
            PN.Arquivo.ManipulaArquivo mg = new PN.Arquivo.ManipulaArquivo(path);
            // This instance is left unchanged, so callers must use the returned object.
            return mg.DeSerializeNow();
        }

        /// <summary>
        /// Each setter replaces one section reference, and passing null clears that section.
        /// </summary>
        public void setEmpresa(GARNERO.Empresa x)
        {
            this.empresa = x;
        }

        public void setExecutivo(GARNERO.Executivo x)
        {
            this.executivo = x;
        }

        public void setMarketing(GARNERO.Marketing x)
        {
            this.marketing = x;
        }

        public void setConfiguracao(GARNERO.Configuracao x)
        {
            this.configuracao = x;
        }

        public void setFinanceiro(GARNERO.Financeiro x)
        {
            this.financeiro = x;
        }

        public void setParametros(GARNERO.Parametros x)
        {
            this.parametros = x;
        }

        public void setImplementacao(GARNERO.Implementacao x)
        {
            this.implementacao = x;
        }

        public void setPlanoRisco(GARNERO.PlanoRiscoGARNERO x)
        {
            this.risco = x;
        }

        public void setCheckList(GARNERO.CheckList x)
        {
            this.checkList = x;
        }
    }
}

/*
 * Drives the generation of export files for the items checked in a CheckedListBox. A caller first
 * picks an export kind with setTipoImportacao. That call lazily creates the matching per-kind
 * exporter, or for other kinds uses the state exporter chosen by uf in the constructor, and has it
 * fill its group and file tables. ExportarTxt then copies those tables into dtPai and dtFilho, and
 * ExportarArquivo runs one stored procedure per file row and writes its output as text or XML.
 * ExportarXlSX separately renders item spreadsheets through FastReport, and AposGerarArquivo
 * reports each written file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using _ixvivex.Dados;
using _ixvivex.Report;
using _ixvivex.Tauro.Utils;
using System.IO;
using System.Xml;
using _ixvivex.Tauro;

namespace _ixvivex.ContabilisBusinessRules
{
    public class Exportacao
    {
        /// <summary>
        /// When true, ExportarArquivo writes each file as XML built from getConteudoTable instead
        /// of the text gathered from the stored procedures.
        /// </summary>
        private bool xml = false;

        /// <summary>
        /// The constructor creates at most one of these three state exporters: sisap for SE, siga
        /// for BA, sicap for AL. The fallback branches of setTipoImportacao and ExportarTxt use it.
        /// </summary>
        private ExportacaoSisap sisapExportacao;
        private ExportacaoSicap sicapExportacao;
        private ExportacaoSiga sigaExportacao;
        /// <summary>
        /// Each per-kind exporter is created on the first setTipoImportacao for its kind and reused
        /// after that, so constructor values such as ano, mes, municipio, versaoSiops and
        /// tipoLancamento are taken at that first call.
        /// </summary>
        private ExportacaoDIRF dirfExportacao;
        private ExportacaoMANAD manadExportacao;
        private ExportacaoSEFIP sefipExportacao;
        private ExportacaoSICONFI siconfiExportacao;
        private ExportacaoSIPREV siprevExportacao;
        private ExportacaoRAIS raizExportacao;
        private ExportacaoMargemConsignavel margemExportacao;
        private ExportacaoContraCheque contrachequeExportacao;
        private ExportacaoBanco caixaProgramadoExportacao;
        private ExportacaoCAGED cagedExportacao;
        private ExportacaoOnyxPrev onyxPrevExportacao;
        private ExportacaoFasitec fasitecExportacao;
        private ExportacaoConsigUp consigUpExportacao;
        private ExportacaoZetra zetraExportacao;
        private ExportacaoSiope siopeExportacao;
        private ExportacaoAlianca aliancaExportacao;
        private ExportacaoSiops siopsExportacao;

        /// <summary>
        /// Public field read by the Ano setter and by the SEFIP branch of ExportarTxt;
        /// setTipoImportacao receives its own modulo argument and does not assign this field.
        /// </summary>
        public int modulo;
        private bool entidadeSuperior;

        /** Pai: Grupo DataTable do CheckedListBox. */
        private DataTable dtPai;
        /** Filho: Itens DataTable do CheckedListBox. */
        private DataTable dtFilho;
        /** CheckedListBox requerimentos. */
        private CheckedListBox chk;
        
       
        private string nuCnpj;
        private string ano;
        public string mes;
        private string uf;
        private string complementoNome;
        private TipoExportacao tipoExportacao;
        /// <summary>
        /// Read only when the SIOPS exporter is first created, so municipio and versaoSiops must be
        /// set before the first SIOPS call to setTipoImportacao.
        /// </summary>
        public string municipio { get; set; }
        public string versaoSiops { get; set; }

        /// <summary>
        /// Federacao, Empresa and LogoMarca feed the header parameters and logo image of the
        /// payment mirror report opened in ExportarArquivo.
        /// </summary>
        public string Federacao { get; set; }
        public string Empresa { get; set; }
        public object  LogoMarca { get; set; }

        public string Ano
        {
            get { return ano; }
            set 
            { 
                // Only the DIRF exporter receives the new year, or the MANAD one when no DIRF
                // exporter exists; other exporters keep the year they were created with. DIRF gets
                // modulo first because its Ano setter rebuilds its file rows from modulo.
                ano = value;
                if (dirfExportacao!= null)
                {
                    dirfExportacao.modulo = modulo;
                    dirfExportacao.Ano = ano;
                }
                else if(manadExportacao!= null)
                    manadExportacao.Ano = ano;
            }
        }

        public string Cnpj { get { return nuCnpj; } set { nuCnpj = value; } }

        /// <summary>
        /// Se for para exportar entidades superiores.
        /// </summary>
        public bool EntidadeSuperior { get { return entidadeSuperior; } set { entidadeSuperior = value; } }
        
        public bool XML { get { return xml; } set { xml = value; } }

        public string ComplementoNome { get { return complementoNome; } set { complementoNome = value; } }

        /// <summary>
        /// Retorna o total de itens selecionados
        /// </summary>
        public int TotalSelecionado { get { return chk.CheckedIndices.Count; } }

        //true = se for banco
        public bool flBancos { get; set; }
        public string FontesRecurso { get; set; }

        public string tipoLancamento = "";
        public Hashtable keys = new Hashtable();
       
        /// <summary>
        /// Construtor
        /// </summary>
        public Exportacao(CheckedListBox chk, string uf, string nuCnpj, string ano)
        {
            // Only SE, BA and AL get a state exporter here. With any other uf, kinds outside the
            // dedicated list reach no exporter in setTipoImportacao, and ExportarTxt leaves dtPai
            // and dtFilho as they were.
            this.chk = chk;
            this.uf = uf;
            this.nuCnpj = nuCnpj;
            this.ano = ano;

            switch (this.uf)
            {
                case "SE":
                    this.sisapExportacao = new ExportacaoSisap(chk);
                    break;

                case "BA":                    
                    this.sigaExportacao = new ExportacaoSiga(chk);
                    break;

                case "AL":
                    this.sicapExportacao = new ExportacaoSicap(chk);
                    break;
            }
            
        }

        /// <summary>
        /// Seta o código de tipo de importação.
        /// </summary>
        public void setTipoImportacao(TipoExportacao tipoExportacao,string tpUnidGestora)
        {
            // Supplies 2 as modulo for callers that don't pass one.
            setTipoImportacao(tipoExportacao, 2, tpUnidGestora);
        }

        /// <summary>
        /// Seta o código de tipo de importação.
        /// </summary>
        public void setTipoImportacao(TipoExportacao tipoExportacao, int modulo, string tpUnidGestora)
        {
            // The stored kind decides which exporter's tables ExportarTxt reads, so a call here
            // for the same kind must come before ExportarTxt. Only DIRF, SEFIP, SICONFI and the
            // state fallback receive modulo; the other kinds get 0.
            this.tipoExportacao = tipoExportacao;
            if (tipoExportacao == TipoExportacao.DIRF)
            {
                if (dirfExportacao == null)
                {
                    dirfExportacao = new ExportacaoDIRF(chk,ano);
                }

                dirfExportacao.setTipoImportacao(tipoExportacao, tpUnidGestora, modulo);
            }
            else if (tipoExportacao == TipoExportacao.MANAD)
            {
                if (manadExportacao == null)
                {
                    manadExportacao = new ExportacaoMANAD(chk, ano);
                }
                manadExportacao.setTipoImportacao(tipoExportacao, tpUnidGestora, 0);
            }
            else if (tipoExportacao == TipoExportacao.CONTRACHEQUE)
            {
                if (contrachequeExportacao == null)
                {
                    contrachequeExportacao = new ExportacaoContraCheque(chk, ano);
                    // Copied only at creation, so a later change to tipoLancamento does not reach
                    // an exporter that already exists.
                    contrachequeExportacao.tipoLancamento = tipoLancamento;
                }
                contrachequeExportacao.setTipoImportacao(tipoExportacao, tpUnidGestora, 0);
            }
            else if (tipoExportacao == TipoExportacao.BANCO)
            {
                if (caixaProgramadoExportacao == null)
                {
                    caixaProgramadoExportacao = new ExportacaoBanco(chk, ano);
                    caixaProgramadoExportacao.tipoLancamento = tipoLancamento;
                }
                caixaProgramadoExportacao.setTipoImportacao(tipoExportacao, tpUnidGestora, 0);
            }
            else if (tipoExportacao == TipoExportacao.SEFIP)
            {
                if (sefipExportacao == null)
                {
                    sefipExportacao = new ExportacaoSEFIP(chk, ano);
                }
                sefipExportacao.setTipoImportacao(tipoExportacao, tpUnidGestora, modulo);
            }
            else if (tipoExportacao == TipoExportacao.SICONFI)
            {
                if (siconfiExportacao == null)
                {
                    siconfiExportacao = new ExportacaoSICONFI(chk, ano, mes);
                }
                siconfiExportacao.setTipoImportacao(tipoExportacao, tpUnidGestora, modulo);
            }

            else if (tipoExportacao == TipoExportacao.RAIS)
            {
                if (raizExportacao == null)
                {
                    raizExportacao = new ExportacaoRAIS(chk, ano);
                }
                raizExportacao.setTipoImportacao(tipoExportacao, tpUnidGestora, 0);
            }
            else if (tipoExportacao == TipoExportacao.SIPREV)
            {
                if (siprevExportacao == null)
                {
                    siprevExportacao = new ExportacaoSIPREV(chk, ano);
                }
                siprevExportacao.setTipoImportacao(tipoExportacao, tpUnidGestora, 0);
            }
            else if (tipoExportacao == TipoExportacao.MARGEMCONSIGNAVEL)
            {
                if (margemExportacao == null)
                {
                    margemExportacao = new ExportacaoMargemConsignavel(chk, ano);
                }
                margemExportacao.setTipoImportacao(tipoExportacao, tpUnidGestora, 0);
            }
            else if (tipoExportacao == TipoExportacao.CAGED)
            {
                if (cagedExportacao == null)
                {
                    cagedExportacao = new ExportacaoCAGED(chk, ano, mes);
                }
                cagedExportacao.setTipoImportacao(tipoExportacao, tpUnidGestora, 0);
            }
            else if (tipoExportacao == TipoExportacao.ONYXPREV)
            {
                if (onyxPrevExportacao == null)
                {
                    onyxPrevExportacao = new ExportacaoOnyxPrev(chk, ano);
                }
                onyxPrevExportacao.setTipoImportacao(tipoExportacao, tpUnidGestora, 0);
            }
            else if (tipoExportacao == TipoExportacao.FASITEC)
            {
                if (fasitecExportacao == null)
                {
                    fasitecExportacao = new ExportacaoFasitec(chk, ano);
                }
                fasitecExportacao.setTipoImportacao(tipoExportacao, tpUnidGestora, 0);
            }
            else if (tipoExportacao == TipoExportacao.CONSIGUP)
            {
                if (consigUpExportacao == null)
                {
                    consigUpExportacao = new ExportacaoConsigUp(chk, ano);
                }
                consigUpExportacao.setTipoImportacao(tipoExportacao, tpUnidGestora, 0);
            }
            else if (tipoExportacao == TipoExportacao.ZETRA)
            {
                if (zetraExportacao == null)
                {
                    zetraExportacao = new ExportacaoZetra(chk, ano, mes);
                }
                zetraExportacao.setTipoImportacao(tipoExportacao, tpUnidGestora, 0);
            }
            else if (tipoExportacao == TipoExportacao.SIOPE)
            {
                if (siopeExportacao == null)
                {
                    siopeExportacao = new ExportacaoSiope(chk, ano);
                }
                siopeExportacao.setTipoImportacao(tipoExportacao, tpUnidGestora, 0);
            }
            else if (tipoExportacao == TipoExportacao.SIOPS)
            {
                if (siopsExportacao == null)
                {
                    siopsExportacao = new ExportacaoSiops(chk, ano, mes, municipio, versaoSiops);
                }
                siopsExportacao.setTipoImportacao(tipoExportacao, tpUnidGestora, 0);
            }
            else if (tipoExportacao == TipoExportacao.ALIANCA)
            {
                if (aliancaExportacao == null)
                {
                    aliancaExportacao = new ExportacaoAlianca(chk, ano,mes);
                }
                aliancaExportacao.setTipoImportacao(tipoExportacao, tpUnidGestora, 0);
            }
            else
            {
                // Kinds without a dedicated exporter go to the state exporter. Right before
                // configuring, sicap is given the current year and siga the EntidadeSuperior flag.
                switch (uf)
                {
                    case "SE":
                        sisapExportacao.setTipoImportacao(tipoExportacao, tpUnidGestora, modulo);
                        break;

                    case "AL":
                        sicapExportacao.Ano = ano;
                        sicapExportacao.setTipoImportacao(tipoExportacao, tpUnidGestora, modulo);
                        break;

                    case "BA":                        
                        sigaExportacao.EntidadeSuperior = entidadeSuperior;
                        sigaExportacao.setTipoImportacao(tipoExportacao, tpUnidGestora, modulo);
                        break;
                }
            }
            
        }

        /// <summary>
        /// Writes one xlsx per licitacao number in keys["nu_licitacao"], separated by semicolons,
        /// querying with keys["nu_cnpj"] and keys["dt_ano"]; the parameter hides the keys field.
        /// Returns the first file's path if that file exists. It returns null when the first result
        /// table is empty, when that file is missing, or when any error occurs; errors are shown in
        /// a message box instead of thrown.
        /// </summary>
        public string ExportarXlSX(string path, Hashtable keys)
        {
            try
            {
                DataSet dsLocal = ObterItensSagresLicitacao(keys);

                // Tables come one per split number in the same order, so index i pairs each table
                // with its file name. Example: nu_licitacao "15/A;16" gives names ending
                // "_LC-15-A_{dt_ano}.xlsx" and "_LC-16_{dt_ano}.xlsx"; replacing "/" keeps the
                // number from being read as a folder separator.
                String[] nomeLocal = new string[dsLocal.Tables.Count];
                int cont = 0;
                foreach (string lic in keys["nu_licitacao"].ToString().Split(';'))
                {
                    nomeLocal[cont] = Path.Combine(path, string.Format("Sagres_Exportacao_Itens_LC-{0}_{1}.xlsx", lic.Replace("/", "-"), keys["dt_ano"].ToString()));
                    cont++;
                }                

                

                string arqRel = "relExportacaoItensLicitacaoSagres.frx";
                // Only the first table's row count is checked; when that table is empty, no file
                // is written for any licitacao.
                if (dsLocal.Tables[0].Rows.Count > 0)
                {
                    // The report template is loaded from the Reports folder under the
                    // application's startup directory.
                    string localReport = System.Windows.Forms.Application.StartupPath + "\\Reports\\";
                    for (int i = 0; i < dsLocal.Tables.Count; i++)
                    {
                        FastReport.Report rel = new FastReport.Report();
                        rel.Load(localReport + arqRel);
                        // Each table is registered as the data source named "rel" before the
                        // report is prepared.
                        rel.RegisterData(dsLocal.Tables[i], "rel");
                        rel.Prepare();

                        FastReport.Export.OoXML.Excel2007Export exp = new FastReport.Export.OoXML.Excel2007Export();
                        // HasMultipleFiles false keeps each prepared report in a single workbook.
                        exp.HasMultipleFiles = false;
                        exp.Export(rel, nomeLocal[i]);

                        rel.Dispose();

                        // The progress total is the checked item count, while the current value
                        // counts tables.
                        if (AposGerarArquivo != null)
                            AposGerarArquivo(nomeLocal[i], new ProgressBarEventArgs(chk.CheckedIndices.Count, i + 1));
                    }

                    if (File.Exists(nomeLocal[0]))
                        return nomeLocal[0];
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Falha ao carregar Relatório", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            return null;
        }

        /// <summary>
        /// Runs pr_ExportacaoItensLicitacaoSagres once per semicolon-separated licitacao number and
        /// adds each result as a new table. Parameters are cleared before each run, so a call sends
        /// only its own three values. Errors are rethrown as a new Exception that carries only the
        /// message.
        /// </summary>
        private DataSet ObterItensSagresLicitacao(Hashtable keys)
        {
            try
            {
                DataSet ds = new DataSet();
                clsAcessoDados ad = new clsAcessoDados();

                foreach (string lic in keys["nu_licitacao"].ToString().Split(';'))
                {
                    ad.Parametros.Clear();
                    ad._ixvivexAddParametro("@nu_cnpj", keys["nu_cnpj"].ToString());
                    ad._ixvivexAddParametro("@dt_ano", keys["dt_ano"].ToString());
                    ad._ixvivexAddParametro("@nu_licitacao", lic.ToString());


                    ds.Tables.Add(ad._ixvivexGetDataTable("pr_ExportacaoItensLicitacaoSagres"));
                }
                
                return ds;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Exporta para txt
        /// </summary>
        public void ExportarTxt(string path, string mes)
        {
            // Each branch needs the matching exporter created earlier by setTipoImportacao;
            // otherwise that field is null and reading DtPai throws. Every branch also stores mes,
            // which all later queries send as @mes.
            if (tipoExportacao == TipoExportacao.DIRF)
            {
                this.mes = mes;
                dtPai = dirfExportacao.DtPai;
                dtFilho = dirfExportacao.DtFilho;                
            }
            else if (tipoExportacao == TipoExportacao.MANAD)
            {
                this.mes = mes;
                dtPai = manadExportacao.DtPai;
                dtFilho = manadExportacao.DtFilho;
            }
            else if (tipoExportacao == TipoExportacao.CONTRACHEQUE)
            {
                this.mes = mes;
                dtPai = contrachequeExportacao.DtPai;
                dtFilho = contrachequeExportacao.DtFilho;
            }
            else if (tipoExportacao == TipoExportacao.BANCO)
            {
                this.mes = mes;
                dtPai = caixaProgramadoExportacao.DtPai;
                dtFilho = caixaProgramadoExportacao.DtFilho;
            }
            else if (tipoExportacao == TipoExportacao.SEFIP)
            {
                this.mes = mes;
                dtPai = sefipExportacao.DtPai;

                // Reads the public modulo field, not the value passed to setTipoImportacao. The
                // overwrite stays in the exporter's table, so later exports keep @cd_fonteRecurso
                // until the rows are rebuilt.
                if (modulo == 2 && !string.IsNullOrEmpty(FontesRecurso))
                {
                    sefipExportacao.DtFilho.Rows[0]["ParametroValor"] = FontesRecurso;
                    sefipExportacao.DtFilho.Rows[0]["ParametroNome"] = "cd_fonteRecurso";
                }

                dtFilho = sefipExportacao.DtFilho;
             }
            else if (tipoExportacao == TipoExportacao.SICONFI)
            {
                this.mes = mes;
                dtPai = siconfiExportacao.DtPai;
                dtFilho = siconfiExportacao.DtFilho;
            }
            else if (tipoExportacao == TipoExportacao.RAIS)
            {
                this.mes = mes;
                dtPai = raizExportacao.DtPai;
                dtFilho = raizExportacao.DtFilho;
            }
            else if (tipoExportacao == TipoExportacao.SIPREV)
            {
                this.mes = mes;
                dtPai = siprevExportacao.DtPai;
                dtFilho = siprevExportacao.DtFilho;
            }
            else if (tipoExportacao == TipoExportacao.MARGEMCONSIGNAVEL)
            {
                this.mes = mes;
                dtPai = margemExportacao.DtPai;
                dtFilho = margemExportacao.DtFilho;
            }
            else if (tipoExportacao == TipoExportacao.CAGED)
            {
                this.mes = mes;
                dtPai = cagedExportacao.DtPai;
                dtFilho = cagedExportacao.DtFilho;
            }
            else if (tipoExportacao == TipoExportacao.ONYXPREV)
            {
                this.mes = mes;
                dtPai = onyxPrevExportacao.DtPai;
                dtFilho = onyxPrevExportacao.DtFilho;
            }
            else if (tipoExportacao == TipoExportacao.FASITEC)
            {
                this.mes = mes;
                dtPai = fasitecExportacao.DtPai;
                dtFilho = fasitecExportacao.DtFilho;
            }
            else if (tipoExportacao == TipoExportacao.CONSIGUP)
            {
                this.mes = mes;
                dtPai = consigUpExportacao.DtPai;
                dtFilho = consigUpExportacao.DtFilho;
            }
            else if (tipoExportacao == TipoExportacao.ZETRA)
            {
                this.mes = mes;
                dtPai = zetraExportacao.DtPai;
                dtFilho = zetraExportacao.DtFilho;
            }
            else if (tipoExportacao == TipoExportacao.SIOPE)
            {
                this.mes = mes;
                dtPai = siopeExportacao.DtPai;
                dtFilho = siopeExportacao.DtFilho;
            }
            else if (tipoExportacao == TipoExportacao.SIOPS)
            {
                this.mes = mes;
                dtPai = siopsExportacao.DtPai;
                dtFilho = siopsExportacao.DtFilho;
            }
            else if (tipoExportacao == TipoExportacao.ALIANCA)
            {
                this.mes = mes;
                dtPai = aliancaExportacao.DtPai;
                dtFilho = aliancaExportacao.DtFilho;
            }
            else
            {
                // With a uf other than SE, AL or BA, neither mes nor the tables are changed here.
                switch (uf)
                {
                    case "SE":
                        this.mes = mes;
                        dtPai = sisapExportacao.DtPai;
                        dtFilho = sisapExportacao.DtFilho;
                        break;

                    case "AL":
                        this.mes = mes;
                        dtPai = sicapExportacao.DtPai;
                        dtFilho = sicapExportacao.DtFilho;
                        break;

                    case "BA":
                        this.mes = mes;
                        dtPai = sigaExportacao.DtPai;
                        dtFilho = sigaExportacao.DtFilho;
                        break;
                }
            }

            // executa o método de exportação de arquivo
            ExportarArquivo(path);
        }

        /// <summary>
        /// exporta para txt em contra-cheque, incluindo o "Tipo de Lançamento"
        /// </summary>
        public void ExportarTxt(string path, string mes, string tipoLancamento)
        {
            // insere tipo de Lancamento
            this.tipoLancamento = tipoLancamento;

            // redireciona para o método principal de Exportar Txt
            ExportarTxt(path, mes);
        }

        /// <summary>
        /// Exporta para txt
        /// </summary>
        public void ExportarTxt(string path, string mes, Hashtable keys)
        {
            // insere as keys
            this.keys = keys;

            // redireciona para o método principal de Exportar Txt
            ExportarTxt(path, mes);
        }

        /// <summary>
        /// Delegate de método para informar a barra de progresso.
        /// </summary>
        public delegate void ArquivoGeradoEventHandler(string nmArquivo, ProgressBarEventArgs l);

        /// <summary>
        /// Evento método para informar a barra de progresso.
        /// </summary>
        public event ArquivoGeradoEventHandler AposGerarArquivo;

        /// <summary>
        /// Gera o arquivo no caminho selecionado.
        /// </summary>
        private void ExportarArquivo(string path)
        {
            // para todos selecionados
            for (int i = 0; i < chk.CheckedIndices.Count; i++)
            {                
                // dtPai rows are read by checked index, so dtPai row order must match the list
                // items. Every dtFilho row whose Id equals that group's Id is then generated in
                // turn.
                int idx = chk.CheckedIndices[i];

                // Descobre os Arquivos  selecionados.
                DataRow[] dr = dtFilho.Select("Id = '" + dtPai.Rows[idx]["Id"].ToString() + "'");

                // para todos os arquivos de uma importação                
                for (int j = 0; j < dr.Length; j++)
                {
                    // Each file row supplies StoredProcedure, the output file name in Arquivo, and
                    // an optional ParametroNome and ParametroValor pair.
                    string storedProcedure = dr[j]["StoredProcedure"].ToString();
                    string conteudo = string.Empty;

                    string nuParametro = dr[j]["ParametroNome"].ToString();
                    string parametroValor = dr[j]["ParametroValor"].ToString();

                    // verifica se tem um parâmetro diferenciado na Exportação. Ex: MANAD é Exportado Mensalmente.
                    if (!string.IsNullOrEmpty(nuParametro))
                    {
                        // Importação com parâmetros ou inicializa para senão der erro.
                        if (keys == null) keys = new Hashtable();

                        // inclui o novo parâmetro de Exportação
                        keys[nuParametro] = parametroValor;

                        // The extra parameter stays in keys only for this query; removing it keeps
                        // it out of the next file row's call. This branch alone skips a file whose
                        // content is empty; the branches below write the file even when empty.
                        conteudo = getConteudo(storedProcedure, keys);

                        // remove o parâmetro diferenciado da Exportação
                        keys.Remove(nuParametro);

                        // se não exportar nenhuma informação não exporta esse txt
                        if (string.IsNullOrEmpty(conteudo)) continue;

                    }

                    // se não tiver tipo de lançamento e as keys forem null
                    else if (string.IsNullOrEmpty(tipoLancamento) && keys == null)
                    {
                        // Reached only when keys is null, which happens only if a caller passed
                        // null to the keys overload of ExportarTxt.
                        conteudo = getConteudo(storedProcedure);
                    }
                    // se tiver tipo de lançamento e as keys não forem null
                    else if (!string.IsNullOrEmpty(tipoLancamento) && keys != null)
                    {
                        // Branch order matters: with both tipoLancamento and keys set, the
                        // combined overload runs before the single-argument cases are tried.
                        conteudo = getConteudo(storedProcedure, tipoLancamento, keys);
                    }
                    // se for contracheque
                    else if (!string.IsNullOrEmpty(tipoLancamento))
                    {
                        // tipoLancamento is set but keys is null, so only @tp_lancamento is added
                        // to the base parameters.
                        conteudo = getConteudo(storedProcedure, tipoLancamento);
                    }
                    // se não tiver tipo de lançamento
                    else if (keys != null && !XML)
                    {
                        // se não for espelho de pagamentos da folha
                        if (!flBancos)
                        {
                            // When XML is true and keys is set, none of these branches run and
                            // conteudo stays empty; the XML branch below runs its own query.
                            conteudo = getConteudo(storedProcedure, keys);
                        }
                        // se for espelho de pagamento da folha gera o arquivo em .dec e um relatório
                        else
                        {
                            // incluindo a key fl_relatorio para procedure gerar o conteúdo do relatório
                            keys["fl_relatorio"] = 1;

                            // retorna um dataset mesmo que não tenha conteúdo para Exportar e o DataTable do Relatório
                            DataSet ds = getConteudoEspelhoArquivo(storedProcedure, keys);

                            // The fl_relatorio key stays in keys after this call, so later file
                            // rows of the same run also send @fl_relatorio. Column 0 of the first
                            // table becomes one text line per row.
                            System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();

                            //Pega o Conteudo para Salvar em Txt
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                for (int k = 0; k < ds.Tables[0].Rows.Count; k++)
                                {
                                    strBuilder.AppendLine(ds.Tables[0].Rows[k][0].ToString());
                                }
                            }

                            strBuilder.Capacity = strBuilder.Length;
                            conteudo = strBuilder.ToString();


                            // se for para mostrar relatório
                            if (keys.Contains("fl_relatorio"))
                            {
                                // se tiver um segundo Datatable para o relatório
                                if (ds.Tables.Count > 1)
                                {
                                    // Copied because a DataTable can belong to only one DataSet,
                                    // and when the table is empty the copy is added to a new
                                    // DataSet below.
                                    DataTable dt = ds.Tables[1].Copy();
                                    try
                                    {
                                        Hashtable key = new Hashtable();

                                        key["@Empresa"]         = Empresa;
                                        key["@Federacao"]       = Federacao;
                                        key["@Titulo"]          = "Espelho do arquivo remessa";
                                        // mes is passed through Tauro.Funcoes.MesExtenso into the
                                        // @Exercicio report parameter.
                                        key["@Exercicio"]       = Tauro.Funcoes.MesExtenso(mes);

                                        // An empty second table selects relSemMovimento.frx; any
                                        // rows select the detailed mirror report.
                                        String relatorio = dt.Rows.Count == 0 ? "relSemMovimento.frx" : "relExportacaoRHEspelhoArquivo.frx";
                                        
                                        Relatorio r = new Relatorio(relatorio);
                                        
                                        r.AddImagem("im_logomarca", LogoMarca);

                                        r.AddParametro(key);

                                        if (dt.Rows.Count == 0)
                                        {
                                            // The no-movement report receives a one-row filter
                                            // table with empty nm_filtro and vl_filtro, together
                                            // with the empty data table.
                                            var data = new DataTable();
                                            data.Columns.Add("nm_filtro");
                                            data.Columns.Add("vl_filtro");

                                            DataRow row = data.NewRow();
                                            row["nm_filtro"]        = string.Empty;
                                            row["vl_filtro"]        = string.Empty;
                                            data.Rows.Add(row);

                                            var dataSet = new DataSet();
                                            dataSet.Tables.Add(dt);

                                            r.RegistrarDados(dataSet, data);

                                            
                                        }
                                        else
                                        {
                                            r.RegistrarDados(dt);
                                        }

                                        // The report is added to the shared Viewer and shown. Any
                                        // failure while building it only shows a message box, and
                                        // the export loop continues.
                                        Viewer.Instance.AddRelatorio(r);
                                        Viewer.Instance.Show();
                                    }
                                    catch (Exception ex)
                                    {
                                        System.Windows.Forms.MessageBox.Show(ex.Message, "Falha ao carregar Relatório", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                                    }
                                }
                            }
                        }
                    }

                    //diretorio do arquivo
                    string txtNome = path + "\\" + dr[j]["Arquivo"].ToString();

                    // Files go directly under path joined with a backslash. This existence check
                    // uses the name before complementoNome is applied.
                    if (File.Exists(txtNome))
                    {
                        // delete o arquivo caso já existe
                        File.Delete(txtNome);
                    }

                    // complemento do nome do arquivo gerado
                    if (!string.IsNullOrEmpty(complementoNome))
                    {
                        //        ANO2009-ANO2010.csv
                        FileInfo f = new FileInfo(txtNome);
                        // Inserts complementoNome before the last extension: "Sefip.re" with
                        // complement "_02" becomes "Sefip_02.re". A name without a dot makes
                        // LastIndexOf return -1, and Substring then throws.
                        txtNome = txtNome.Substring(0, txtNome.LastIndexOf(".")) + complementoNome + f.Extension;
                    }

                    //escreve o arquivo
                    if (!XML)
                    {
                        // ASCII encoding writes any non-ASCII character as "?", and append false
                        // replaces an existing file at the final name.
                        StreamWriter txt = new StreamWriter(txtNome, false, System.Text.Encoding.ASCII);
                        txt.Write(conteudo);
                        txt.Close();
                    }
                    else
                    {
                        // The XML content comes from a separate query with the current keys, not
                        // from conteudo. The DataSet name Sicap becomes the root element, and the
                        // table name, which is Arquivo up to its first dot, becomes the row
                        // element name.
                        DataSet ds = new DataSet();
                        ds.DataSetName = "Sicap";
                        DataTable dtXML = getConteudoTable(storedProcedure, keys);
                        if (dtXML.Rows.Count > 0)
                        {
                            dtXML.TableName = dr[j]["Arquivo"].ToString().Split('.')[0];
                            ds.Tables.Add(dtXML);
                            // WriteStartDocument emits the XML declaration, which names the
                            // writer's ISO-8859-1 encoding.
                            using (XmlTextWriter w = new XmlTextWriter(txtNome, Encoding.GetEncoding("ISO-8859-1"))) { w.WriteStartDocument(); ds.WriteXml(w); }
                        }
                        else
                        {
                            // With no rows, the file is still written, holding an ISO-8859-1
                            // declaration and a Sicap element nested in a Sicap root.
                            // DocumentElement is null here, so InsertBefore appends the
                            // declaration as the first node.
                            XmlDocument doc = new XmlDocument();
                            XmlDeclaration dec = doc.CreateXmlDeclaration("1.0", "ISO-8859-1", null);

                            XmlElement root = doc.DocumentElement;
                            doc.InsertBefore(dec, root);

                            XmlElement raiz2 = doc.CreateElement(string.Empty, "Sicap", string.Empty);
                            doc.AppendChild(raiz2);

                            XmlElement raiz = doc.CreateElement(string.Empty, "Sicap", string.Empty);
                            raiz2.AppendChild(raiz);

                            doc.Save(txtNome);
                        }
                    }

                    // informa a barra de Progresso
                    if (AposGerarArquivo != null)
                        AposGerarArquivo(txtNome, new ProgressBarEventArgs(chk.CheckedIndices.Count, i + 1));
                }
            }
        }

        /// <summary>
        /// Descobre o conteúdo do arquivo Txt
        /// </summary>
        private string getConteudo(string storedProcedure)
        {
            // Passes an empty tipoLancamento, so @tp_lancamento is left out.
            return getConteudo(storedProcedure, "");
           
        }

        /// <summary>
        /// Descobre o conteúdo do arquivo Txt com o tipo de lançamento
        /// </summary>
        private string getConteudo(string storedProcedure, string tipoLancamento)
        {
            // Sends @nu_cnpj, @dt_ano, @mes and, when given, @tp_lancamento. Each row's "registro"
            // column is appended as a line ending in Environment.NewLine, and no rows gives an
            // empty string.
            System.Text.StringBuilder conteudo = new System.Text.StringBuilder();

            SqlDataReader dr = null;

            try
            {
                clsAcessoDados ad = new clsAcessoDados();
                ad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                ad._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, ano);
                ad._ixvivexAddParametro("@mes", SqlDbType.VarChar, mes);

                // se tiver tipo de lançamento
                if (!string.IsNullOrEmpty(tipoLancamento))
                    ad._ixvivexAddParametro("@tp_lancamento", SqlDbType.VarChar, tipoLancamento);

                dr = ad._ixvivexGetDataReader(storedProcedure);
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        conteudo.AppendLine(dr["registro"].ToString());
                    }
                }
                conteudo.Capacity = conteudo.Length;
                return conteudo.ToString();
            }
            finally
            {
                // Closes the reader even when the query or a read fails.
                if (dr != null && !dr.IsClosed) dr.Close();
            }
        }

        /// <summary>
        /// Descobre o conteúdo do arquivo Txt
        /// </summary>
        private string getConteudo(string storedProcedure, Hashtable keys)
        {
            // Same flow, but every key is added as @key. Each row's column 0 is read with
            // GetString, which requires a non-null string column.
            System.Text.StringBuilder conteudo = new System.Text.StringBuilder();

            SqlDataReader dr = null;

            try
            {
                clsAcessoDados ad = new clsAcessoDados();
                ad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                ad._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, ano);
                ad._ixvivexAddParametro("@mes", SqlDbType.VarChar, mes);

                foreach (object key in keys.Keys)
                {
                    ad._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                dr = ad._ixvivexGetDataReader(storedProcedure);
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        conteudo.AppendLine(dr.GetString(0));
                    }
                }
                conteudo.Capacity = conteudo.Length;
                return conteudo.ToString();
            }
            finally
            {
                if (dr != null && !dr.IsClosed) dr.Close();
            }
        }

        /// <summary>
        /// Descobre o conteúdo do arquivo Txt com "Tipo Lançamento"
        /// </summary>
        private string getConteudo(string storedProcedure, string tipoLancamento, Hashtable keys)
        {
            System.Text.StringBuilder conteudo = new System.Text.StringBuilder();

            SqlDataReader dr = null;

            try
            {
                clsAcessoDados ad = new clsAcessoDados();
                ad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                ad._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, ano);
                ad._ixvivexAddParametro("@mes", SqlDbType.VarChar, mes);

                // When keys already holds tp_lancamento, tipoLancamento is not added as well, so
                // the procedure gets a single @tp_lancamento.
                foreach (object key in keys.Keys)
                {
                    ad._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                // Key de tipo de Lançamento é diferente no Banco e nos demais módulos. Ele já é incluido no Hashtable keys no método do módulo.
                if (!string.IsNullOrEmpty(tipoLancamento) && !keys.ContainsKey("tp_lancamento"))
                        ad._ixvivexAddParametro("@tp_lancamento", SqlDbType.VarChar, tipoLancamento);

                dr = ad._ixvivexGetDataReader(storedProcedure);
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        conteudo.AppendLine(dr["registro"].ToString());
                    }
                }
                conteudo.Capacity = conteudo.Length;
                return conteudo.ToString();
            }
            finally
            {
                if (dr != null && !dr.IsClosed) dr.Close();
            }
        }

        /// <summary>
        /// Returns the procedure's whole result as a table for XML output, using the same
        /// parameters as the keyed getConteudo. Errors are rethrown with only the message.
        /// </summary>
        private DataTable getConteudoTable(string storedProcedure, Hashtable keys)
        {
            try
            {
                clsAcessoDados ad = new clsAcessoDados();
                ad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                ad._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, ano);
                ad._ixvivexAddParametro("@mes", SqlDbType.VarChar, mes);
                foreach (object key in keys.Keys)
                {
                    ad._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return ad._ixvivexGetDataTable(storedProcedure);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns every result table of the procedure: ExportarArquivo reads table 0 as file lines
        /// and table 1 as report data. Uses the Padrao connection, which the finally block closes
        /// even on failure.
        /// </summary>
        private DataSet getConteudoEspelhoArquivo(string storedProcedure, Hashtable keys)
        {
            clsAcessoDados ad = null;
            ad = ad ?? new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                ad.IniciarTransacao();
                ad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                ad._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, ano);
                ad._ixvivexAddParametro("@mes", SqlDbType.VarChar, mes);

                foreach (object key in keys.Keys)
                {
                    ad._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                ad.FinalizarTransacao();

                return ad._ixvivexGetDataSet(storedProcedure);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally { ad.FecharConexao(); }
        }
    }
}

/*
 * Stores and reads RelacaoRelatorio rows through stored procedures called via clsAcessoDados, with
 * NuCnpj and SqRelacao as the key. The record also carries optional system and group numbers,
 * name, user CPF text, view name, JSON text and an orientation number. Instance methods send the
 * private fields as parameters and reuse AcessoDados when it is set. The insert and list-delete
 * paths run between IniciarTransacao and FinalizarTransacao and always call FecharConexao. Each
 * write is recorded through Log. The static methods build their own data-access object and fetch
 * tables or readers, including view data through the pd_Global procedures.
 */
using System;
using System.Collections.Generic;
using _ixvivex.Dados;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Instance fields double as working storage. The list methods copy each item into them, so
    /// after a list call the object reflects the last item processed.
    /// </summary>
    public class RelacaoRelatorio
    {
        /// <summary>
        /// Eventos Auxiliar para interferencia nas execucoes de Inserts/Updates/Deletes 
        /// </summary>
        
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, RelacaoRelatorio r);
        /// <summary>
        /// Raised only by the single-record Inserir, right after IniciarTransacao, with the same
        /// data-access object. Parameters a handler adds are wiped by the following Clear, while
        /// procedures it executes run within the same Iniciar/Finalizar pair.
        /// </summary>
        public event  AntesDeInserirEventHandler AntesDeInserir;

        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, RelacaoRelatorio r);
        /// <summary>
        /// Raised after pi_Relacao_relatorio and after SqRelacao is filled from the output
        /// parameter, before FinalizarTransacao, so a handler can use the new key.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        

        private string[] keysName = new string[] {"nu_cnpj","sq_relacao"};

        /// <summary>
        /// When null, each instance method creates its own clsAcessoDados. When set, it is reused,
        /// and the transactional methods call FecharConexao on it even though the caller supplied
        /// it.
        /// </summary>
        private clsAcessoDados acessoDados = null;

        /// <summary>Acesso a dados
        /// </summary>
        public clsAcessoDados AcessoDados 
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }


        #region Campos
        private string nuCnpj = null;
        [PrimaryKeyAttribute]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // Null or empty becomes null; otherwise the value is trimmed. The other string setters
            // follow the same rule, for example "  X " becomes "X".
            set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private int sqRelacao;
        [PrimaryKeyAttribute]
        public int SqRelacao
        {
            get { return sqRelacao; }
            set { sqRelacao = value; }
        }

        /// <summary>
        /// Nullable, so an unset value is passed to the procedures as a null int rather than 0.
        /// </summary>
        private int? sqSistema;
        public int? SqSistema
        {
            get { return sqSistema; }
            set { sqSistema = value; }
        }

        private int? sqGrupoempresa;
        public int? SqGrupoempresa
        {
            get { return sqGrupoempresa; }
            set { sqGrupoempresa = value; }
        }

        private string nmRelacao = null;
        public string NmRelacao
        {
            get { return nmRelacao; }
            set { nmRelacao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Sent as SqlDbType.Char rather than VarChar in every write method here.
        /// </summary>
        private string nuCpfusuario = null;
        public string NuCpfusuario
        {
            get { return nuCpfusuario; }
            set { nuCpfusuario = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nmView = null;
        public string NmView
        {
            get { return nmView; }
            set { nmView = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Held as plain text; nothing here parses or validates it as JSON.
        /// </summary>
        private string dsJsonrelacao = null;
        public string DsJsonrelacao
        {
            get { return dsJsonrelacao; }
            set { dsJsonrelacao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Nullable int sent as is; no range is checked in this class.
        /// </summary>
        private int? tpOrientacao;
        public int? TpOrientacao
        {
            get { return tpOrientacao; }
            set { tpOrientacao = value; }
        }

        #endregion

        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);

        }

        /// <summary>  
        /// Inserir um novo RelacaoRelatorio.       
        /// </summary>
        public void Inserir()
        {
            // The transactional methods pass a default Conexao, while Atualizar, Excluir() and the
            // static methods use the parameterless constructor.
            clsAcessoDados Dados = (acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao)));

            try
            {
                Dados.IniciarTransacao();

                if (AntesDeInserir != null)
                {
                    AntesDeInserir(Dados, this);
                }

                // Clear here discards anything left by AntesDeInserir handlers or earlier calls,
                // so pi_Relacao_relatorio gets exactly the parameters below.
                Dados.Parametros.Clear();
                // The procedure supplies the key through this output parameter. Size 4 matches the
                // 4-byte int.
                Dados._ixvivexAddParametro("@sq_relacao", SqlDbType.Int, ParameterDirection.Output);
                Dados.Parametros["@sq_relacao"].Size = 4;
                Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                Dados._ixvivexAddParametro("@sq_sistema", SqlDbType.Int, sqSistema);
                Dados._ixvivexAddParametro("@sq_grupoempresa", SqlDbType.Int, sqGrupoempresa);
                Dados._ixvivexAddParametro("@nm_relacao", SqlDbType.VarChar, nmRelacao);
                Dados._ixvivexAddParametro("@nu_cpfusuario", SqlDbType.Char, nuCpfusuario);
                Dados._ixvivexAddParametro("@nm_view", SqlDbType.VarChar, nmView);
                Dados._ixvivexAddParametro("@ds_jsonrelacao", SqlDbType.VarChar, dsJsonrelacao);
                Dados._ixvivexAddParametro("@tp_orientacao", SqlDbType.Int, tpOrientacao);
                Dados._ixvivexExecProcedure("dbo.pi_Relacao_relatorio");
                // The output is read back as text and converted, for example 7 to "7" to 7,
                // replacing any SqRelacao set beforehand.
                this.sqRelacao = Convert.ToInt32(Dados.Parametros["@sq_relacao"].Value.ToString());

                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(Dados, this);
                }
                
                Dados.FinalizarTransacao();

                // The log comes after FinalizarTransacao, so a logging error still reaches the
                // catch and finally, but only after the data calls are done.
                this.GravarLogEvento(Evento.Inclusao);
            }
            catch (Exception err)
            {
                // The rethrown exception carries only the message. Type, stack and inner exception
                // are not kept.
                throw new Exception(err.Message);
            }
            finally
            {
                // Always runs, closing even a caller-supplied AcessoDados.
                Dados.FecharConexao();

            }
        }

            /// <summary>Inserir uma lista de RelacaoRelatorio.       
        /// </summary>
        public void Inserir(List<RelacaoRelatorio> ListRelacaoRelatorio, System.Collections.Hashtable keysExclusao)
        {
            clsAcessoDados Dados = (acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao)));

            try
            {
                Dados.IniciarTransacao();

                // With entries, pe_Relacao_relatorio runs first using every value as a string,
                // inside the same transaction, so the rows are replaced in one pass. Empty means
                // no delete, and null throws at Count.
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        Dados._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    Dados._ixvivexExecProcedure("dbo.pe_Relacao_relatorio");
                }

                for (int i = 0; i < ListRelacaoRelatorio.Count; i++)
                {
                    // This also clears the exclusion parameters before the first insert.
                    Dados.Parametros.Clear();
                    // All non-key fields are copied from each item. SqRelacao is not sent or read
                    // back, so the items do not get their generated keys.
                    this.nuCnpj = ListRelacaoRelatorio[i].NuCnpj;
                    this.sqSistema = ListRelacaoRelatorio[i].SqSistema;
                    this.sqGrupoempresa = ListRelacaoRelatorio[i].SqGrupoempresa;
                    this.nmRelacao = ListRelacaoRelatorio[i].NmRelacao;
                    this.nuCpfusuario = ListRelacaoRelatorio[i].NuCpfusuario;
                    this.nmView = ListRelacaoRelatorio[i].NmView;
                    this.dsJsonrelacao = ListRelacaoRelatorio[i].DsJsonrelacao;
                    this.tpOrientacao = ListRelacaoRelatorio[i].TpOrientacao;
                    Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    Dados._ixvivexAddParametro("@sq_sistema", SqlDbType.Int, sqSistema);
                    Dados._ixvivexAddParametro("@sq_grupoempresa", SqlDbType.Int, sqGrupoempresa);
                    Dados._ixvivexAddParametro("@nm_relacao", SqlDbType.VarChar, nmRelacao);
                    Dados._ixvivexAddParametro("@nu_cpfusuario", SqlDbType.Char, nuCpfusuario);
                    Dados._ixvivexAddParametro("@nm_view", SqlDbType.VarChar, nmView);
                    Dados._ixvivexAddParametro("@ds_jsonrelacao", SqlDbType.VarChar, dsJsonrelacao);
                    Dados._ixvivexAddParametro("@tp_orientacao", SqlDbType.Int, tpOrientacao);
                    Dados._ixvivexExecProcedure("dbo.pi_Relacao_relatorio");
                    // The log is written per item, inside the loop and before FinalizarTransacao.
                    this.GravarLogEvento(Evento.Inclusao);
                }

                Dados.FinalizarTransacao();
                
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
            finally
            {
                Dados.FecharConexao();

            }
        }

        /// <summary>Atualizar o(a) RelacaoRelatorio
        /// </summary>
        public void Atualizar()
        {
            try
            {
                 // No Clear, transaction or FecharConexao calls are made here. Parameters go onto
                 // whatever state the object already holds.
                 clsAcessoDados Dados = (acessoDados != null ? acessoDados : new clsAcessoDados());
                Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                // The key identifies the row to change, and all other fields are sent, so unset
                // nullable fields go out as null.
                Dados._ixvivexAddParametro("@sq_relacao", SqlDbType.Int, sqRelacao);
				Dados._ixvivexAddParametro("@sq_sistema", SqlDbType.Int, sqSistema);
				Dados._ixvivexAddParametro("@sq_grupoempresa", SqlDbType.Int, sqGrupoempresa);
				Dados._ixvivexAddParametro("@nm_relacao", SqlDbType.VarChar, nmRelacao);
				Dados._ixvivexAddParametro("@nu_cpfusuario", SqlDbType.Char, nuCpfusuario);
				Dados._ixvivexAddParametro("@nm_view", SqlDbType.VarChar, nmView);
				Dados._ixvivexAddParametro("@ds_jsonrelacao", SqlDbType.VarChar, dsJsonrelacao);
				Dados._ixvivexAddParametro("@tp_orientacao", SqlDbType.Int, tpOrientacao);
                Dados._ixvivexExecProcedure("dbo.pa_Relacao_relatorio");

                this.GravarLogEvento(Evento.Alteracao);
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }

        }

        /// <summary>Excluir o(a) RelacaoRelatorio
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados Dados = (acessoDados != null ? acessoDados : new clsAcessoDados());
                Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                // Only the key pair is sent. Set NuCnpj and SqRelacao first.
                Dados._ixvivexAddParametro("@sq_relacao", SqlDbType.Int, sqRelacao);
                Dados._ixvivexExecProcedure("dbo.pe_Relacao_relatorio");

                this.GravarLogEvento(Evento.Deletar);

            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        /// <summary>Excluir uma lista de RelacaoRelatorio
        /// </summary>
        public void Excluir(List<RelacaoRelatorio> ListRelacaoRelatorio)
        {
            clsAcessoDados Dados = (acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao)));

            try
            {
                Dados.IniciarTransacao();

                for (int i = 0; i < ListRelacaoRelatorio.Count; i++)
                {
                    Dados.Parametros.Clear();
                    this.nuCnpj = ListRelacaoRelatorio[i].NuCnpj;
                    // Only the keys are copied, and the object is left with the last item's keys.
                    this.sqRelacao = ListRelacaoRelatorio[i].SqRelacao;
                    Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    Dados._ixvivexAddParametro("@sq_relacao", SqlDbType.Int, sqRelacao);
                    Dados._ixvivexExecProcedure("dbo.pe_Relacao_relatorio");

                    this.GravarLogEvento(Evento.Deletar);
                }

                Dados.FinalizarTransacao();
                
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
            finally
            {
                Dados.FecharConexao();

            }
        }

		        /// <summary>Verificar se o(a) RelacaoRelatorio ja existe        /// </summary>
        public static bool Existe(System.Collections.Hashtable keys)
        {
            bool retorno = false;
            // Empty keys give false with no database call.
            if (keys.Count > 0)
            {
                clsAcessoDados Dados = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    Dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                Dados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                Dados._ixvivexExecProcedure("dbo.pc_Relacao_relatorio_Existe");
                // True only when the returned value's text is exactly "1"; anything else gives
                // false.
                retorno = Dados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }
            return retorno;

        }

                /// <summary>Consultar os RelacaoRelatorios        
        /// </summary>
                public static System.Data.DataTable Consultar(string busca)
        {
            try
            {
                // Each static call builds a new clsAcessoDados, independent of AcessoDados.
                clsAcessoDados Dados = new clsAcessoDados();
                Dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return Dados._ixvivexGetDataTable("dbo.pc_Relacao_relatorio");
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }

        }

                /// <summary>Consultar os RelacaoRelatorios        
        /// </summary>
                public static System.Data.DataTable Consultar(string busca, System.Collections.Hashtable keys)
        {
            try
            {
                clsAcessoDados Dados = new clsAcessoDados();
                Dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Entries are added after @busca as "@" plus the key, with the value's ToString.
                foreach (object key in keys.Keys)
                {
                    Dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return Dados._ixvivexGetDataTable("dbo.pc_Relacao_relatorio");
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }

        }

                /// <summary>Consultar os RelacaoRelatorios        
        /// </summary>
                public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados Dados = new clsAcessoDados();
                Dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // The reader is handed back as returned, and nothing in this method closes it.
                return Dados._ixvivexGetDataReader("dbo.pc_Relacao_relatorio");
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }

        }

                /// <summary>Consultar os RelacaoRelatorios        
        /// </summary>
                public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca, System.Collections.Hashtable keys)
        {
            try
            {
                clsAcessoDados Dados = new clsAcessoDados();
                Dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    Dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return Dados._ixvivexGetDataReader("dbo.pc_Relacao_relatorio");
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }

        }

        /// <summary>Consultar a View relacionada ao serviço        
        /// </summary>
        public static System.Data.DataTable obterViewSistema()
        {
            try
            {
                clsAcessoDados Dados = new clsAcessoDados();
                // Takes no parameters. The procedure name is used without the dbo prefix, unlike
                // the procedures above.
                return Dados._ixvivexGetDataTable("pd_Global_ConsultarViewRelacao");

            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }

        }

        /// <summary>Consultar os Dados Cadastrais        
        /// </summary>
        public static System.Data.DataTable ConsultarViewRelacao(System.Collections.Hashtable keys)
        {
            try
            {
                clsAcessoDados Dados = new clsAcessoDados();
                // Only the hashtable entries are sent here, with no @busca. An empty table calls
                // the procedure with no parameters.
                foreach (object key in keys.Keys)
                {
                    Dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return Dados._ixvivexGetDataTable("pd_Global_ConsultarDadosViewRelacao");

            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }

        }


        /// <summary>Consultar os RelacaoRelatorios        
        /// </summary>
        public static System.Data.DataTable ConsultarCompleto(string busca, System.Collections.Hashtable keys)
        {
            try
            {
                clsAcessoDados Dados = new clsAcessoDados();
                Dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    Dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                // Same parameters as Consultar(busca, keys), but sent to a different procedure, so
                // the table's shape comes from pd_Global_ConsultarRelacaoRelatorio.
                return Dados._ixvivexGetDataTable("dbo.pd_Global_ConsultarRelacaoRelatorio");
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }

        }
    }
}

/*
 * Maps a required-document record onto stored procedures for insert, update, delete, existence
 * check and search; the record is keyed by a CNPJ string and a sequence number. Instance methods
 * copy the fields into parameters on a clsAcessoDados, which is either the one set through
 * AcessoDados or a new one. They run a procedure and then write an event log entry through Log.
 * The single insert and both list methods wrap their work in IniciarTransacao and
 * FinalizarTransacao and call FecharConexao in finally; Atualizar and the single Excluir make none
 * of these calls. The list methods use this instance as a working record, so afterwards it holds
 * the last item's values.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    public class DocumentoExigido
    {
        #region Eventos
        // Criação do delegate para um possível método que será executado no evento AntesDeInserir()
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, DocumentoExigido d);
        // Evento AntesDeInserir
        public event AntesDeInserirEventHandler AntesDeInserir;

        // Criação do delegate para um possível método que será executado no evento DepoisDeInserir()
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, DocumentoExigido d);
        // Evento DepoisDeInserir
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        #endregion

        #region Atributos
        // Nome das chaves	
        private string[] keysName = new string[] { "nu_cnpj", "sq_documento" };
        // Acesso a dados
        private clsAcessoDados acessoDados = null;
        // Atributos
        private string nuCnpj = null;
        private int sqDocumento;
        private string dsDocumento = null;
        private DateTime? dtDesativacao;
        #endregion

        /// <summary>
        /// Lets a caller choose the data access object the instance methods use; when it is null
        /// each call creates a new one. Inserir and the list Excluir call FecharConexao on it in
        /// finally, including one supplied here.
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }
        
        /// <summary>
        /// First key part. The setter turns null or empty into null and trims anything else, so "
        /// 123 " is stored as "123", while a string of only spaces becomes an empty string, not
        /// null.
        /// </summary>
        [PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
            set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Second key part; both Inserir overloads overwrite it with the value the insert procedure
        /// returns in its output parameter.
        /// </summary>
        [PrimaryKey]
        public int SqDocumento
        {
            get { return sqDocumento; }
            set { sqDocumento = value; }
        }

        public string DsDocumento
        {
            get { return dsDocumento; }
            set { dsDocumento = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public DateTime? DtDesativacao
        {
            get { return dtDesativacao; }
            set { dtDesativacao = value; }
        }

        #region Log de Evento
        /// <summary>
        /// Log is built from this instance, so each entry reflects the field values at that moment;
        /// in the list methods that is the item just processed.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }
        #endregion
        
        #region Inserir
        /// <summary>
        /// AntesDeInserir runs before the fields are read into parameters, so handlers can still
        /// change them. DepoisDeInserir runs after the generated SqDocumento is stored, so its
        /// handlers see the new key. Both receive the same clsAcessoDados used between
        /// IniciarTransacao and FinalizarTransacao.
        /// </summary>
        public void Inserir()
        {
            clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));

            try
            {
                acessoDados.IniciarTransacao();

                //Chamada dos eventos
                if (AntesDeInserir != null)
                    this.AntesDeInserir(acessoDados, this);

                // Removes parameters left from an earlier use of a supplied AcessoDados before
                // this call's set is built.
                acessoDados.Parametros.Clear();
                // Output parameter of 4 bytes, the size of an SQL int, into which the procedure
                // writes the new sequence number.
                acessoDados._ixvivexAddParametro("@sq_documento", SqlDbType.Int, ParameterDirection.Output);
                acessoDados.Parametros["@sq_documento"].Size = 4;
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acessoDados._ixvivexAddParametro("@ds_documento", SqlDbType.VarChar, this.dsDocumento);
                acessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);
                acessoDados._ixvivexExecProcedure("dbo.pi_Documento_exigido");
                // If the procedure leaves the output as DBNull, ToString gives an empty string and
                // Convert.ToInt32 throws FormatException, which the catch below rethrows.
                this.sqDocumento = Convert.ToInt32(acessoDados.Parametros["@sq_documento"].Value.ToString());

                //Chamada dos eventos
                if (DepoisDeInserir != null)
                    this.DepoisDeInserir(acessoDados, this);

                // Logging comes after FinalizarTransacao. If it throws, the catch still wraps the
                // error even though the insert was already finalized.
                acessoDados.FinalizarTransacao();

                // Salva o log Evento
                this.GravarLogEvento(Evento.Inclusao);
            }
            catch (Exception e)
            {
                // Rethrows as a plain Exception with only the message, so the original type, inner
                // exception and stack trace never reach the caller; the other methods do the same.
                throw new Exception(e.Message);
            }
            finally
            {
                acessoDados.FecharConexao();
            }
        }

        // Método overload que insere os documentos da lista que é passada por parâmetro.
        public void Inserir(List<DocumentoExigido> ListDocumentoExigido, Hashtable keysExclusao)
        {
            clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));

            try
            {
                acessoDados.IniciarTransacao();

                // Each entry becomes a parameter named "@" plus the key, with its value as a
                // string; for example {nu_cnpj: "123"} sends @nu_cnpj = "123". The delete
                // procedure then runs once before any insert. An empty table deletes nothing; a
                // null one throws and is wrapped by the catch.
                if (keysExclusao.Count > 0)
                {
                    foreach (Object key in keysExclusao.Keys)
                    {
                        acessoDados._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    acessoDados._ixvivexExecProcedure("dbo.pe_Documento_exigido"); // Exclui tudo
                }
                // Each item's values are copied into this instance and inserted; the item's own
                // SqDocumento is ignored and the new key is kept only here. AntesDeInserir and
                // DepoisDeInserir are not raised. An empty list performs only the optional delete.
                for (int i = 0; i < ListDocumentoExigido.Count; i++)
                {
                    // Atribuição
                    acessoDados.Parametros.Clear();
                    this.nuCnpj = ListDocumentoExigido[i].NuCnpj;
                    this.dsDocumento = ListDocumentoExigido[i].DsDocumento;
                    this.dtDesativacao = ListDocumentoExigido[i].DtDesativacao;

                    // Execução da Procedure
                    acessoDados._ixvivexAddParametro("@sq_documento", SqlDbType.Int, ParameterDirection.Output);
                    acessoDados.Parametros["@sq_documento"].Size = 4;
                    acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    acessoDados._ixvivexAddParametro("@ds_documento", SqlDbType.VarChar, this.dsDocumento);
                    acessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);
                    acessoDados._ixvivexExecProcedure("dbo.pi_Documento_exigido");
                    this.sqDocumento = Convert.ToInt32(acessoDados.Parametros["@sq_documento"].Value.ToString());

                    // Salva o log Evento
                    this.GravarLogEvento(Evento.Inclusao);
                }

                // Unlike the single insert, log entries were written per item inside the loop,
                // before the transaction is finished.
                acessoDados.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                acessoDados.FecharConexao();
            }
        }
        #endregion
        
        #region Atualizar
        /// <summary>
        /// Updates the row identified by nuCnpj and sqDocumento with the current description and
        /// deactivation date, and logs Alteracao only after the procedure returns without error.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                // Pesquisa se tem conexão, se não tiver cria uma nova
                clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                // Execução da Procedure
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acessoDados._ixvivexAddParametro("@sq_documento", SqlDbType.Int, this.sqDocumento);
                acessoDados._ixvivexAddParametro("@ds_documento", SqlDbType.VarChar, this.dsDocumento);
                acessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);
                acessoDados._ixvivexExecProcedure("dbo.pa_Documento_exigido");

                // Salva o log Evento
                this.GravarLogEvento(Evento.Alteracao);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        #endregion

        #region Excluir
        /// <summary>
        /// Uses the same pe_Documento_exigido procedure the list insert calls with its keysExclusao
        /// parameters; here it receives both key fields.
        /// </summary>
        public void Excluir()
        {
            try
            {
                // Pesquisa se tem conexão, se não tiver cria uma nova
                clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                // Execução da Procedure
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acessoDados._ixvivexAddParametro("@sq_documento", SqlDbType.Int, this.sqDocumento);
                acessoDados._ixvivexExecProcedure("dbo.pe_Documento_exigido");

                // Salva o log Evento
                this.GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        // Método overload que exclui os documentos da lista que é passada por parâmetro
        public void Excluir(List<DocumentoExigido> ListDocumentoExigido)
        {
            // Deletes each listed item inside one transaction, reading only NuCnpj and SqDocumento
            // from it and logging Exclusao per item. An empty list still starts and finishes a
            // transaction.
            clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));

            try
            {
                acessoDados.IniciarTransacao();

                // Exclui todos os documentos que estão na lista
                for (int i = 0; i < ListDocumentoExigido.Count; i++)
                {
                    // Atribuição
                    acessoDados.Parametros.Clear();
                    this.nuCnpj = ListDocumentoExigido[i].NuCnpj;
                    this.sqDocumento = ListDocumentoExigido[i].SqDocumento;

                    // Execução da Procedure
                    acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    acessoDados._ixvivexAddParametro("@sq_documento", SqlDbType.Int, this.sqDocumento);
                    acessoDados._ixvivexExecProcedure("dbo.pe_Documento_exigido");

                    // Salva o log Evento
                    this.GravarLogEvento(Evento.Exclusao);
                }
                acessoDados.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                acessoDados.FecharConexao();
            }
        }
        #endregion

        #region Existe
        public static bool Existe(Hashtable keys)
        {
            bool retorno = false;
            if (keys.Count > 0)
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                foreach (Object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                acessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                acessoDados._ixvivexExecProcedure("dbo.pc_Documento_exigido_Existe");
                retorno = acessoDados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }
            return retorno;
        }
        #endregion

        #region Consulta DataTable
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acessoDados._ixvivexGetDataTable("dbo.pc_Documento_exigido");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acessoDados._ixvivexGetDataTable("dbo.pc_Documento_exigido");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        #endregion

        #region Consulta DataReader
        /// <summary>
        /// Rows can be read only while the reader's connection is open, and closing the reader is
        /// left to the caller.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acessoDados._ixvivexGetDataReader("dbo.pc_Documento_exigido");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acessoDados._ixvivexGetDataReader("dbo.pc_Documento_exigido");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        #endregion
    }
}

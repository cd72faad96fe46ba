/*
 * Stores tax notice records, keyed by a CNPJ number and a sequence number, through stored
 * procedures called via clsAcessoDados. Instance methods insert, update or delete the record held
 * in this object's fields. The list overloads run many inserts or deletions inside one
 * transaction, copying each item into this object's fields before binding them. Static methods
 * check whether a record exists and run searches, returning either a DataTable or an open
 * SqlDataReader. When AcessoDados is set, every instance write uses that access object; otherwise
 * each call creates its own.
 */
using _ixvivex.Dados;
using _ixvivex.Dominus;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace _ixvivex.ContabilisBusinessRules
{
    public class AvisoTributos
    {
        /// <summary>
        /// Raised inside Inserir after the transaction starts and before the insert's parameters
        /// are added, with the same access object, so a handler can run its own commands in that
        /// transaction; any parameters it leaves are cleared afterwards.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, AvisoTributos a);
        public event AntesDeInserirEventHandler AntesDeInserir;
        /// <summary>
        /// Raised after the generated sequence number has been read back into SqAviso and before
        /// FinalizarTransacao, so handlers see the new key.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, AvisoTributos a);
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        private string[] keysName = new string[] { "nu_cnpj", "sq_aviso" };
        /// <summary>
        /// When set, the insert and list methods still call IniciarTransacao, FinalizarTransacao
        /// and FecharConexao on this caller-supplied object.
        /// </summary>
        private clsAcessoDados acessoDados = null; public clsAcessoDados AcessoDados { get { return acessoDados; } set { acessoDados = value; } }

        /// <summary>
        /// The setter stores null for null or empty input and trims anything else, so " 123 "
        /// becomes "123"; a value of only spaces trims to an empty string rather than null. DsAviso
        /// and FlAviso follow the same rule.
        /// </summary>
        private string nuCnpj = null;
        [PrimaryKey]
        public string NuCnpj { get { return nuCnpj; } set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); } }

        /// <summary>
        /// Assigned by the insert procedure through its output parameter; Atualizar and Excluir use
        /// it with NuCnpj to locate the row.
        /// </summary>
        private int sqAviso;
        [PrimaryKey]
        public int SqAviso { get { return sqAviso; } set { sqAviso = value; } }

        DateTime dtCriacao;
        public DateTime DtCriacao { get { return dtCriacao; } set { dtCriacao = value; } }

        DateTime dtExpiracao;
        public DateTime DtExpiracao { get { return dtExpiracao; } set { dtExpiracao = value; } }

        private string dsAviso = null;
        public string DsAviso { get { return dsAviso; } set { dsAviso = String.IsNullOrEmpty(value) ? null : value.Trim(); } }

        private string flAviso = null;
        public string FlAviso { get { return flAviso; } set { flAviso = String.IsNullOrEmpty(value) ? null : value.Trim(); } }

        /// <summary>
        /// Builds the log entry from this instance, so in the list methods it reflects whichever
        /// item was last copied into the fields.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }

        public void Inserir()
        {
            clsAcessoDados dados = acessoDados == null ? new clsAcessoDados(clsAcessoDados.Conexao.TransacaoSQL) : acessoDados;
            try
            {
                dados.IniciarTransacao();
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(dados, this);
                }

                // Clears anything the AntesDeInserir handler added before the insert's own
                // parameters are bound.
                dados.Parametros.Clear();
                dados._ixvivexAddParametro("@sq_aviso", System.Data.SqlDbType.Int, ParameterDirection.Output);
                dados.Parametros["@sq_aviso"].Size = 4;
                dados._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                dados._ixvivexAddParametro("@dt_criacao", System.Data.SqlDbType.DateTime, dtCriacao);
                dados._ixvivexAddParametro("@dt_expiracao", System.Data.SqlDbType.DateTime, dtExpiracao);
                dados._ixvivexAddParametro("@ds_aviso", System.Data.SqlDbType.VarChar, dsAviso);
                dados._ixvivexAddParametro("@fl_aviso", System.Data.SqlDbType.VarChar, flAviso);
                dados._ixvivexExecProcedure("dbo.pi_Aviso_tributos");
                // Reads the key the procedure assigned. If the output value comes back empty, the
                // conversion throws and the catch below rethrows it.
                sqAviso = Convert.ToInt32(dados.Parametros["@sq_aviso"].Value.ToString());
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(dados, this);
                }
                // The event is logged only after the transaction is finalized, so an insert that
                // fails earlier records nothing.
                dados.FinalizarTransacao();



                GravarLogEvento(Evento.Inserção);
            }
            catch (Exception erro)
            {
                // The rethrown exception carries only the original message, as in every other
                // method here.
                throw new Exception(erro.Message);
            }
            finally
            {
                // Runs on success and failure alike, including when the access object came from
                // the caller.
                dados.FecharConexao();
            }
        }

        public void Inserir(List<AvisoTributos> ListAvisoTributos, Hashtable keysExclusao)
        {
            clsAcessoDados dados = acessoDados == null ? new clsAcessoDados(clsAcessoDados.Conexao.TransacaoSQL) : acessoDados;
            try
            {
                dados.IniciarTransacao();
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        dados._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    dados._ixvivexExecProcedure("dbo.pe_Aviso_tributos");
                }

                for (int i = 0; i < ListAvisoTributos.Count; i++)
                {
                    // Clears the deletion parameters on the first pass, and the previous item's
                    // parameters after that.
                    dados.Parametros.Clear();
                    // Copies the item into this instance's fields; after the loop this object
                    // holds the last item's values.
                    nuCnpj = ListAvisoTributos[i].NuCnpj;
                    dtCriacao = ListAvisoTributos[i].DtCriacao;
                    dtExpiracao = ListAvisoTributos[i].DtExpiracao;
                    dsAviso = ListAvisoTributos[i].DsAviso;
                    flAviso = ListAvisoTributos[i].FlAviso;
                    dados._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                    dados._ixvivexAddParametro("@dt_criacao", System.Data.SqlDbType.DateTime, dtCriacao);
                    dados._ixvivexAddParametro("@dt_expiracao", System.Data.SqlDbType.DateTime, dtExpiracao);
                    dados._ixvivexAddParametro("@ds_aviso", System.Data.SqlDbType.VarChar, dsAviso);
                    dados._ixvivexAddParametro("@fl_aviso", System.Data.SqlDbType.VarChar, flAviso);
                    dados._ixvivexExecProcedure("dbo.pi_Aviso_tributos");
                    // Unlike the single insert, each item is logged inside the loop, before
                    // FinalizarTransacao.
                    GravarLogEvento(Evento.Inserção);
                }
                dados.FinalizarTransacao();
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
            finally
            {
                dados.FecharConexao();
            }
        }

        /// <summary>
        /// Updates the row identified by NuCnpj and SqAviso with the remaining fields; there is no
        /// transaction and no finally block here.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados dados = acessoDados == null ? new clsAcessoDados() : acessoDados;
                dados._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                dados._ixvivexAddParametro("@sq_aviso", System.Data.SqlDbType.Int, sqAviso);
                dados._ixvivexAddParametro("@dt_criacao", System.Data.SqlDbType.DateTime, dtCriacao);
                dados._ixvivexAddParametro("@dt_expiracao", System.Data.SqlDbType.DateTime, dtExpiracao);
                dados._ixvivexAddParametro("@ds_aviso", System.Data.SqlDbType.VarChar, dsAviso);
                dados._ixvivexAddParametro("@fl_aviso", System.Data.SqlDbType.VarChar, flAviso);
                dados._ixvivexExecProcedure("dbo.pa_Aviso_tributos");

                GravarLogEvento(Evento.Atualização);
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        /// <summary>
        /// Deletes by NuCnpj and SqAviso through the same procedure that the list insert calls with
        /// arbitrary keys.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados dados = acessoDados == null ? new clsAcessoDados() : acessoDados;
                dados._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                dados._ixvivexAddParametro("@sq_aviso", System.Data.SqlDbType.Int, sqAviso);
                dados._ixvivexExecProcedure("dbo.pe_Aviso_tributos");

                GravarLogEvento(Evento.Exclusão);
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        /// <summary>
        /// Deletes each listed record in one transaction, copying each item's keys into this
        /// instance first so that each log entry is built while the fields hold that item.
        /// </summary>
        public void Excluir(List<AvisoTributos> ListAvisoTributos)
        {
            clsAcessoDados dados = acessoDados == null ? new clsAcessoDados(clsAcessoDados.Conexao.TransacaoSQL) : acessoDados;
            try
            {
                dados.IniciarTransacao();

                for (int i = 0; i < ListAvisoTributos.Count; i++)
                {
                    dados.Parametros.Clear();
                    nuCnpj = ListAvisoTributos[i].NuCnpj;
                    sqAviso = ListAvisoTributos[i].SqAviso;
                    dados._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                    dados._ixvivexAddParametro("@sq_aviso", System.Data.SqlDbType.Int, sqAviso);
                    dados._ixvivexExecProcedure("dbo.pe_Aviso_tributos");
                    GravarLogEvento(Evento.Exclusão);
                }
                dados.FinalizarTransacao();
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
            finally
            {
                dados.FecharConexao();
            }
        }

        /// <summary>
        /// Returns false without touching the database when keys is empty. Otherwise each entry
        /// becomes an "@"-prefixed string parameter, and the result is true only when the
        /// procedure's return value reads as "1".
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool existe = false;
            if (keys.Count > 0)
            {
                clsAcessoDados dados = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                dados._ixvivexAddParametro("ReturnValue", System.Data.SqlDbType.Bit, ParameterDirection.ReturnValue);

                dados._ixvivexExecProcedure("dbo.pc_Aviso_tributos_Existe");
                existe = dados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }
            return existe;
        }

        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                return dados._ixvivexGetDataTable("dbo.pc_Aviso_tributos");
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return dados._ixvivexGetDataTable("dbo.pc_Aviso_tributos");
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        /// <summary>
        /// Returns an open reader over the same search, which the caller reads and closes.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                return dados._ixvivexGetDataReader("dbo.pc_Aviso_tributos");
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        /// <summary>
        /// Same extra key parameters as the Hashtable overload of Consultar, returned as an open
        /// reader.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return dados._ixvivexGetDataReader("dbo.pc_Aviso_tributos");
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }
    }
}

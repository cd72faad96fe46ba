/*
 * Maps one record, keyed by CNPJ, year, state code, modality and bid sequence, to stored
 * procedures for insert, update, delete, an existence check and search. The instance methods build
 * parameters from the object's own fields and run one procedure. After the procedure returns, they
 * record a LogEvento holding the key fields. The list overloads run every procedure on one
 * clsAcessoDados transaction and reuse this instance's fields as a cursor over the list. The
 * static methods take loose Hashtables whose keys become "@"-prefixed parameter names.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    public class Publicacao
    {
        #region Atributos

        private string nuCnpj = null;
        /// <summary>
        /// Each string setter normalises its input: null or "" is stored as null, and anything else
        /// is trimmed. So " 123 " is stored as "123", while "   " becomes "" rather than null.
        /// </summary>
        public string NuCnpj
        {
            get { return nuCnpj; }
            set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        private string dtAno = null;
        public string DtAno
        {
            get { return dtAno; }
            set { dtAno = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        private string sgUf = null;
        public string SgUf
        {
            get { return sgUf; }
            set { sgUf = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        private string cdModalidade = null;
        public string CdModalidade
        {
            get { return cdModalidade; }
            set { cdModalidade = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        /// <summary>
        /// This field has no normalisation, and an instance whose value was never set sends 0 to
        /// every procedure.
        /// </summary>
        private int sqLicitacao;
        public int SqLicitacao
        {
            get { return sqLicitacao; }
            set { sqLicitacao = value; }
        }
        private System.Nullable<System.DateTime> dtPublicacao;
        public System.Nullable<System.DateTime> DtPublicacao
        {
            get { return dtPublicacao; }
            set { dtPublicacao = value; }
        }
        private string tpPublicacao = null;
        public string TpPublicacao
        {
            get { return tpPublicacao; }
            set { tpPublicacao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        #endregion Atributos

        /// <summary>
        /// Holds the key/value pairs for log entries and lives as long as the instance. It is
        /// rebuilt from the current fields before each log write.
        /// </summary>
        private Hashtable keysLogEvento = new Hashtable();

        #region Metodos Gerais

        private void PopularKeysLogEvento()
        {
            // Clearing is required because Hashtable.Add throws when a key is already present, and
            // every log write adds the same five keys again.
            keysLogEvento.Clear();
            keysLogEvento.Add("nu_cnpj", nuCnpj);
            keysLogEvento.Add("dt_ano", dtAno);
            keysLogEvento.Add("sg_uf", sgUf);
            keysLogEvento.Add("cd_modalidade", cdModalidade);
            // Only the five key fields go into the log; the publication date and type are left
            // out.
            keysLogEvento.Add("sq_licitacao", sqLicitacao);
        }

        private void GravarLogEvento(Evento evento)
        {
            // The table is repopulated just before each write, so every entry reflects the fields
            // at that moment. This is what lets the list overloads log each item in turn.
            PopularKeysLogEvento();
            LogEvento logEvento = new LogEvento("Publicacao");
            logEvento.AddChaveValor(keysLogEvento);
            logEvento.Gravar(evento);
        }

        #endregion Metodos Gerais

        #region Metodos Proprios

        public void Inserir()
        {
            try
            {
                clsAcessoDados Ap = new clsAcessoDados();
                Ap._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                Ap._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                Ap._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                Ap._ixvivexAddParametro("@cd_modalidade", SqlDbType.VarChar, cdModalidade);
                Ap._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                Ap._ixvivexAddParametro("@dt_publicacao", SqlDbType.DateTime, dtPublicacao);
                Ap._ixvivexAddParametro("@tp_publicacao", SqlDbType.VarChar, tpPublicacao);
                // The parameter names must match those expected by pi_Publicacao.
                Ap._ixvivexExecProcedure("dbo.pi_Publicacao");
                // The log is written only after the procedure succeeds; if the procedure throws,
                // no log entry is recorded.
                GravarLogEvento(Evento.Incluir);
            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception that carries only the original message, not
                // the original exception type.
                throw new Exception(ex.Message);
            }
        }

        public void Inserir(List<Publicacao> ListPublicacao, Hashtable keysExclusao)
        {
            // The optional delete and all the inserts share this one instance, so they run inside
            // the single transaction opened below.
            clsAcessoDados Ap = new clsAcessoDados(clsAcessoDados.Conexao.Contabilis);
            try
            {
                Ap.IniciarTransacao();
                // An empty keysExclusao skips the delete. Otherwise each entry becomes a string
                // parameter; for example, {"nu_cnpj": "123"} adds @nu_cnpj = "123". A null value
                // throws on ToString before any insert runs.
                if (keysExclusao.Count > 0)
                {
                    foreach (Object chave in keysExclusao.Keys)
                    {
                        Ap._ixvivexAddParametro("@" + chave.ToString(), keysExclusao[chave].ToString());
                    }
                    Ap._ixvivexExecProcedure("dbo.pe_Publicacao");
                }
                for (int i = 0; i < ListPublicacao.Count; i++)
                {
                    // Clearing here drops the delete's parameters and the previous item's. Without
                    // it, names such as @nu_cnpj would be added a second time.
                    Ap.Parametros.Clear();
                    // The item's values are copied into this instance's fields because
                    // PopularKeysLogEvento reads those fields. After the call, the object
                    // therefore holds the last item's values.
                    nuCnpj = ListPublicacao[i].NuCnpj;
                    dtAno = ListPublicacao[i].DtAno;
                    sgUf = ListPublicacao[i].SgUf;
                    cdModalidade = ListPublicacao[i].CdModalidade;
                    sqLicitacao = ListPublicacao[i].SqLicitacao;
                    dtPublicacao = ListPublicacao[i].DtPublicacao;
                    tpPublicacao = ListPublicacao[i].TpPublicacao;
                    Ap._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    Ap._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    Ap._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                    Ap._ixvivexAddParametro("@cd_modalidade", SqlDbType.VarChar, cdModalidade);
                    Ap._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                    Ap._ixvivexAddParametro("@dt_publicacao", SqlDbType.DateTime, dtPublicacao);
                    Ap._ixvivexAddParametro("@tp_publicacao", SqlDbType.VarChar, tpPublicacao);
                    Ap._ixvivexExecProcedure("dbo.pi_Publicacao");
                    GravarLogEvento(Evento.Incluir);
                }
                // This line is reached only when every procedure and log write has succeeded. An
                // exception jumps straight to the catch and skips FinalizarTransacao.
                Ap.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on success and on failure, so the connection is closed even when the
                // rethrown exception leaves the method.
                Ap.FecharConexao();
            }
        }

        public void Atualizar()
        {
            try
            {
                clsAcessoDados Ap = new clsAcessoDados();
                Ap._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                Ap._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                Ap._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                Ap._ixvivexAddParametro("@cd_modalidade", SqlDbType.VarChar, cdModalidade);
                Ap._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                Ap._ixvivexAddParametro("@dt_publicacao", SqlDbType.DateTime, dtPublicacao);
                Ap._ixvivexAddParametro("@tp_publicacao", SqlDbType.VarChar, tpPublicacao);
                // Sends the same seven parameters as Inserir, so any field left null is passed as
                // null to the update.
                Ap._ixvivexExecProcedure("dbo.pa_Publicacao");
                GravarLogEvento(Evento.Atualizar);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public void Excluir()
        {
            try
            {
                clsAcessoDados Ap = new clsAcessoDados();
                Ap._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                Ap._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                Ap._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                Ap._ixvivexAddParametro("@cd_modalidade", SqlDbType.VarChar, cdModalidade);
                Ap._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                // Only the five key fields identify the row to delete; the date and type are not
                // sent.
                Ap._ixvivexExecProcedure("dbo.pe_Publicacao");
                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Works like the list overload of Inserir without the preliminary delete. An empty list
        /// still starts and finalises a transaction, with no procedure calls in between.
        /// </summary>
        public void Excluir(List<Publicacao> ListPublicacao)
        {
            clsAcessoDados Ap = new clsAcessoDados(clsAcessoDados.Conexao.Contabilis);
            try
            {
                Ap.IniciarTransacao();
                for (int i = 0; i < ListPublicacao.Count; i++)
                {
                    Ap.Parametros.Clear();
                    nuCnpj = ListPublicacao[i].NuCnpj;
                    dtAno = ListPublicacao[i].DtAno;
                    sgUf = ListPublicacao[i].SgUf;
                    cdModalidade = ListPublicacao[i].CdModalidade;
                    sqLicitacao = ListPublicacao[i].SqLicitacao;
                    Ap._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    Ap._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    Ap._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                    Ap._ixvivexAddParametro("@cd_modalidade", SqlDbType.VarChar, cdModalidade);
                    Ap._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                    Ap._ixvivexExecProcedure("dbo.pe_Publicacao");
                    GravarLogEvento(Evento.Excluir);
                }
                Ap.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                Ap.FecharConexao();
            }
        }

        /// <summary>
        /// Returns false without touching the database when keys is empty. This method has no
        /// catch, so database errors reach the caller with their own type.
        /// </summary>
        public static Boolean Existe(Hashtable keys)
        {
            Boolean existe = false;
            if (keys.Count > 0)
            {
                clsAcessoDados Ap = new clsAcessoDados();

                foreach (Object chave in keys.Keys)
                {
                    // Every value is sent through ToString with no SqlDbType, so keys and values
                    // must match the procedure's parameter names as strings.
                    Ap._ixvivexAddParametro("@" + chave.ToString(), keys[chave].ToString());
                }
                // The ReturnValue parameter is added last, after the key parameters, and is read
                // back once the procedure has run.
                Ap._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                Ap._ixvivexExecProcedure("dbo.pc_Publicacao_Existe");
                // The return value is compared as text, so only "1" yields true; 0 or any other
                // value yields false.
                existe = Ap.Parametros["ReturnValue"].Value.ToString()== "1" ? true : false;
            }
            return existe;
        }

        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados Ap = new clsAcessoDados();
                Ap._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return Ap._ixvivexGetDataTable("dbo.pc_Publicacao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados Ap = new clsAcessoDados();
                Ap._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Each extra key adds an "@"-prefixed string parameter alongside @busca. An empty
                // table behaves like the single-argument overload, while a null table throws on
                // Keys.
                foreach (Object chave in keys.Keys)
                {
                    Ap._ixvivexAddParametro("@" + chave.ToString(), keys[chave].ToString());
                }
                return Ap._ixvivexGetDataTable("dbo.pc_Publicacao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns a live SqlDataReader from the same procedure as Consultar. The caller must read
        /// and dispose it, and exceptions thrown later while reading are not wrapped by this catch.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados Ap = new clsAcessoDados();
                Ap._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return Ap._ixvivexGetDataReader("dbo.pc_Publicacao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados Ap = new clsAcessoDados();
                Ap._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Uses the same key-to-parameter mapping as the Hashtable overload of Consultar,
                // so both overloads filter identically.
                foreach (Object chave in keys.Keys)
                {
                    Ap._ixvivexAddParametro("@" + chave.ToString(), keys[chave].ToString());
                }
                return Ap._ixvivexGetDataReader("dbo.pc_Publicacao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion Metodos Proprios
    }
}

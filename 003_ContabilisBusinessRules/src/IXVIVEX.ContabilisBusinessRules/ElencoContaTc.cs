/*
 * Holds one row of the account list keyed by state code and sequential number, and moves it to and
 * from the database through stored procedures for insert, update, delete, existence checks and
 * queries. Instance methods use the access object set through AcessoDados, or create their own
 * when it is null. The single and list inserts and the list delete run inside a transaction opened
 * with IniciarTransacao, finished with FinalizarTransacao and closed in finally. Static methods
 * always build a fresh access object and turn each Hashtable entry into an "@"+key parameter.
 * Every write also records a Log event built from this instance's current field values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using System.Data;
using System.Data.SqlClient;

namespace _ixvivex.ContabilisBusinessRules
{
    public class ElencoContaTc
    {
        /// <summary>
        /// Database column names of the two properties marked [PrimaryKey].
        /// </summary>
        private string[] keysName = { "sg_uf", "nu_sequencialTC" };

        /// <summary>
        /// Handlers receive the same access object the insert uses, so any commands they run take
        /// part in the insert's transaction.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, ElencoContaTc e);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, ElencoContaTc e);

        public event AntesDeInserirEventHandler AntesDeInserir;
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        #region Atributos

        /// <summary>
        /// When null, each instance method builds its own clsAcessoDados. When set, the caller's
        /// object is shared, and the transactional methods still close it in their finally blocks.
        /// </summary>
        clsAcessoDados acessoDados = null;

        private String sgUf = null;
        private String nuSequencialtc = null;
        private String cdContatc = null;
        private String dtAnocriacao = null;
        private String nmContatc = null;
        private String flRecebelanc = null;
        private String flNatureza = null;
        private String tpSubtipoplano = null;
        private String tpSuperavit = null;
        private DateTime? dtDesativacao;
        #endregion

        #region Propriedades
        public clsAcessoDados AcessoDados
        {
            set { acessoDados = value; }
            get { return acessoDados; }
        }


        /// <summary>
        /// Chave Primária e Estrangeira, Não aceita nulos.
        /// É chave estrangeira da tabela UnidadeFederativa com o campo sg_uf.
        /// </summary>
        [PrimaryKey]
        public String SgUf
        {
            // Every string setter follows this rule: null or "" is stored as null, and anything
            // else is trimmed. So " SP " becomes "SP". A blank "  " becomes "", not null, because
            // the emptiness test runs before Trim.
            set { sgUf = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
            get { return sgUf; }
        }

        /// <summary>
        /// Chave Primária, Não aceita nulos.
        /// </summary>
        [PrimaryKey]
        public String NuSequencialtc
        {
            set { nuSequencialtc = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
            get { return nuSequencialtc; }
        }

        public String CdContatc
        {
            set { cdContatc = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
            get { return cdContatc; }
        }

        public String DtAnocriacao
        {
            set { dtAnocriacao = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
            get { return dtAnocriacao; }
        }

        public String NmContatc
        {
            set { nmContatc = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
            get { return nmContatc; }
        }

        public String FlRecebelanc
        {
            set { flRecebelanc = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
            get { return flRecebelanc; }
        }

        public String FlNatureza
        {
            set { flNatureza = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
            get { return flNatureza; }
        }

        public String TpSubtipoplano
        {
            set { tpSubtipoplano = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
            get { return tpSubtipoplano; }
        }

        public String TpSuperavit
        {
            set { tpSuperavit = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
            get { return tpSuperavit; }
        }

        /// <summary>
        /// Stored as given, with no trimming or null conversion, unlike the string properties.
        /// </summary>
        public DateTime? DtDesativacao
        {
            set { dtDesativacao = value; }
            get { return dtDesativacao; }
        }
        #endregion


        /// <summary>
        /// A new Log is built from this instance, so the event records whatever the fields hold at
        /// the moment of the call.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }

        public void Inserir()
        {

            // Uses the constructor that takes a Conexao, passing that type's default value.
            // Atualizar, Excluir and the static methods use the parameterless constructor instead.
            clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {


                D.IniciarTransacao();
                // The handler runs after the transaction opens but before Clear, so any parameters
                // it leaves in the collection are discarded before the insert's own are added.
                if (AntesDeInserir != null) AntesDeInserir(D, this);
                D.Parametros.Clear();


                D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                D._ixvivexAddParametro("@nu_sequencialtc", SqlDbType.VarChar, nuSequencialtc);
                D._ixvivexAddParametro("@cd_contatc", SqlDbType.VarChar, cdContatc);
                D._ixvivexAddParametro("@dt_anocriacao", SqlDbType.VarChar, dtAnocriacao);
                D._ixvivexAddParametro("@nm_contatc", SqlDbType.VarChar, nmContatc);
                D._ixvivexAddParametro("@fl_recebelanc", SqlDbType.Char, flRecebelanc);
                D._ixvivexAddParametro("@fl_natureza", SqlDbType.Char, flNatureza);
                D._ixvivexAddParametro("@tp_subtipoplano", SqlDbType.VarChar, tpSubtipoplano);
                D._ixvivexAddParametro("@tp_superavit", SqlDbType.Char, tpSuperavit);
                D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                D._ixvivexExecProcedure("dbo.pi_Elenco_conta_tc");


                // The after-insert handler runs before FinalizarTransacao. If it throws, control
                // goes to catch without finishing the transaction.
                if (DepoisDeInserir != null) DepoisDeInserir(D, this);
                D.FinalizarTransacao();

                // The log is written only after the transaction is finalized. A logging failure
                // still surfaces as an exception even though the row was already committed.
                GravarLogEvento(Evento.Insert);
            }
            catch (Exception ex)
            {
                // Only the message is kept. The original exception type, inner exception and stack
                // trace are lost to the caller.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on success and failure alike, including for an access object supplied
                // through AcessoDados.
                D.FecharConexao();
            }
        }


        /// <summary>
        /// Replaces a set of rows in one transaction. It first deletes by the given keys, then
        /// inserts every item in the list. A null keysExclusao throws at Count. An empty list with
        /// keys only performs the delete and commits.
        /// </summary>
        public void Inserir(List<ElencoContaTc> ListElencoContaTc, Hashtable keysExclusao)
        {

            clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                D.IniciarTransacao();

                // The deletion parameters are not typed and come from each value's ToString(). For
                // example, {sg_uf: "SP"} becomes @sg_uf = "SP".
                if (keysExclusao.Count > 0)
                {
                    foreach (var key in keysExclusao.Keys)
                    {
                        D._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    D._ixvivexExecProcedure("dbo.pe_Elenco_conta_tc");
                }

                for (int i = 0; i < ListElencoContaTc.Count; i++)
                {
                    // Clearing on each pass, including the first, removes the deletion parameters
                    // and the previous row's values before this row's parameters are added.
                    D.Parametros.Clear();

                    // Each item is copied into this instance's fields, which are then used for
                    // both the parameters and the log. After the loop, this object holds the last
                    // item's values.
                    sgUf = ListElencoContaTc[i].SgUf;
                    nuSequencialtc = ListElencoContaTc[i].NuSequencialtc;
                    cdContatc = ListElencoContaTc[i].CdContatc;
                    dtAnocriacao = ListElencoContaTc[i].DtAnocriacao;
                    nmContatc = ListElencoContaTc[i].NmContatc;
                    flRecebelanc = ListElencoContaTc[i].FlRecebelanc;
                    flNatureza = ListElencoContaTc[i].FlNatureza;
                    tpSubtipoplano = ListElencoContaTc[i].TpSubtipoplano;
                    tpSuperavit = ListElencoContaTc[i].TpSuperavit;
                    dtDesativacao = ListElencoContaTc[i].DtDesativacao;

                    D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                    D._ixvivexAddParametro("@nu_sequencialtc", SqlDbType.VarChar, nuSequencialtc);
                    D._ixvivexAddParametro("@cd_contatc", SqlDbType.VarChar, cdContatc);
                    D._ixvivexAddParametro("@dt_anocriacao", SqlDbType.VarChar, dtAnocriacao);
                    D._ixvivexAddParametro("@nm_contatc", SqlDbType.VarChar, nmContatc);
                    D._ixvivexAddParametro("@fl_recebelanc", SqlDbType.Char, flRecebelanc);
                    D._ixvivexAddParametro("@fl_natureza", SqlDbType.Char, flNatureza);
                    D._ixvivexAddParametro("@tp_subtipoplano", SqlDbType.VarChar, tpSubtipoplano);
                    D._ixvivexAddParametro("@tp_superavit", SqlDbType.Char, tpSuperavit);
                    D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                    D._ixvivexExecProcedure("dbo.pi_Elenco_conta_tc");
                    // One log entry per row, written before the transaction is finalized. If a
                    // later row fails, the earlier rows' log entries have already been recorded.
                    GravarLogEvento(Evento.Insert);
                }
                D.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                D.FecharConexao();
            }

        }

        /// <summary>
        /// Runs without a transaction, without clearing Parameters first and without closing the
        /// connection. Every field, keys included, is sent to the update procedure.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados();


                D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                D._ixvivexAddParametro("@nu_sequencialtc", SqlDbType.VarChar, nuSequencialtc);
                D._ixvivexAddParametro("@cd_contatc", SqlDbType.VarChar, cdContatc);
                D._ixvivexAddParametro("@dt_anocriacao", SqlDbType.VarChar, dtAnocriacao);
                D._ixvivexAddParametro("@nm_contatc", SqlDbType.VarChar, nmContatc);
                D._ixvivexAddParametro("@fl_recebelanc", SqlDbType.Char, flRecebelanc);
                D._ixvivexAddParametro("@fl_natureza", SqlDbType.Char, flNatureza);
                D._ixvivexAddParametro("@tp_subtipoplano", SqlDbType.VarChar, tpSubtipoplano);
                D._ixvivexAddParametro("@tp_superavit", SqlDbType.Char, tpSuperavit);
                D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                D._ixvivexExecProcedure("dbo.pa_Elenco_conta_tc");
                GravarLogEvento(Evento.Update);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Only the two key fields are sent, so the other properties need not be set before
        /// deleting.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados();


                D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                D._ixvivexAddParametro("@nu_sequencialtc", SqlDbType.VarChar, nuSequencialtc);
                D._ixvivexExecProcedure("dbo.pe_Elenco_conta_tc");
                GravarLogEvento(Evento.Delete);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Deletes each listed row inside one transaction. Only the key fields are copied from each
        /// item, so the other fields keep their earlier values and appear that way in each Delete
        /// log entry.
        /// </summary>
        public void Excluir(List<ElencoContaTc> ListElencoContaTc)
        {

            clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                D.IniciarTransacao();

                for (int i = 0; i < ListElencoContaTc.Count; i++)
                {
                    D.Parametros.Clear();

                    sgUf = ListElencoContaTc[i].SgUf;
                    nuSequencialtc = ListElencoContaTc[i].NuSequencialtc;


                    D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                    D._ixvivexAddParametro("@nu_sequencialtc", SqlDbType.VarChar, nuSequencialtc);
                    D._ixvivexExecProcedure("dbo.pe_Elenco_conta_tc");
                    GravarLogEvento(Evento.Delete);
                }
                D.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                D.FecharConexao();
            }

        }

        /// <summary>
        /// Returns false without touching the database when keys is empty. A null key value throws
        /// at ToString().
        /// </summary>
        static public bool Existe(Hashtable keys)
        {
            bool resultado = false;

            if (keys.Count > 0)
            {
                clsAcessoDados acessoDados = new clsAcessoDados();

                foreach (var item in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + item.ToString(), keys[item].ToString());
                }


                // The procedure's return value is read through a parameter named without "@". The
                // lookup below must use the same name.
                acessoDados._ixvivexAddParametro(@"ReturnValue", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.ReturnValue);
                acessoDados._ixvivexExecProcedure(@"dbo.pc_Elenco_conta_tc_Existe");

                // The return value is compared as text. For example, a return of 1 gives true,
                // while 0 or any other value gives false.
                resultado = acessoDados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }
            return resultado;
        }

        /// <summary>
        /// The search text goes to the procedure unchanged; these static query methods do not trim
        /// it or turn empty into null.
        /// </summary>
        static public DataTable Consultar(String busca)
        {

            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);

                return acessoDados._ixvivexGetDataTable("dbo.pc_Elenco_conta_tc");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        static public DataTable Consultar(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);

                foreach (var item in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + item.ToString(), keys[item].ToString());
                }



                return acessoDados._ixvivexGetDataTable("dbo.pc_Elenco_conta_tc");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns a SqlDataReader over the query results. The caller owns the reader and should
        /// close it once it has read the rows.
        /// </summary>
        static public SqlDataReader ConsultarReader(String busca)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);

                return acessoDados._ixvivexGetDataReader("dbo.pc_Elenco_conta_tc");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }


        }


        /// <summary>
        /// Reader form of Consultar(String, Hashtable). It has the same parameters and procedure,
        /// and the caller must likewise close the reader.
        /// </summary>
        static public SqlDataReader ConsultarReader(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);

                foreach (var item in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + item.ToString(), keys[item].ToString());
                }


                return acessoDados._ixvivexGetDataReader("dbo.pc_Elenco_conta_tc");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }


        }

        /// <summary>
        /// Takes the same parameters as Consultar(String, Hashtable) but calls a different
        /// procedure, pd_ConsElenco_conta_tc.
        /// </summary>
        static public DataTable ConsultarCompleto(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);

                foreach (var item in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + item.ToString(), keys[item].ToString());
                }



                return acessoDados._ixvivexGetDataTable("dbo.pd_ConsElenco_conta_tc");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        static public DataTable ConsultarConfigDividaAtiva(Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();

                foreach (var item in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + item.ToString(), keys[item].ToString());
                }

                return acessoDados._ixvivexGetDataTable("dbo.pd_Contabilidade_ConsConfigDividaAtiva");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}

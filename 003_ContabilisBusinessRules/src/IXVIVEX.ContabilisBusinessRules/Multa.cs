/*
 * Persists and queries penalty records, each made of a percentage, a day count, a sequence number
 * and a CNPJ, through stored procedures run by clsAcessoDados. Instance methods insert, update and
 * delete using the object's own fields, and the list variants copy each item into those same
 * fields before every procedure call. The single insert and both list methods open a transaction
 * on one connection, commit, and close it in a finally block; update and single delete do neither.
 * Every write is followed by a Log entry built from this instance, and static methods check
 * existence or return search results.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data.SqlClient;
using System.Data;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using _ixvivex.Tauro;

namespace _ixvivex.ContabilisBusinessRules
{
    public class Multa
    {
        #region Attributes

        private string[] keysName = { "sq_multa", "nu_cnpj" };
        /// <summary>
        /// Optional shared data-access object; when null, each method creates its own, and the
        /// transactional methods close whichever one they used.
        /// </summary>
        private clsAcessoDados acessoDados = null;

        private string nuCnpj = null;
        
        private double nuPercmulta;
        private double qtDia;
        private int sqMulta;
        #endregion

        #region Delegates

        /// <summary>
        /// Both handlers receive the same clsAcessoDados that runs the insert, so their work falls
        /// inside the open transaction.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Multa m);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Multa m);
        #endregion

        #region Events

        public event AntesDeInserirEventHandler AntesDeInserir;
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        #endregion

        #region Properties

        public clsAcessoDados AcessoDados
        {
          get {return acessoDados;}
          set {acessoDados = value;}
        }

        public double NuPercmulta
        {
          get {return nuPercmulta;}
          set {nuPercmulta = value;}
        }
        
        public double QtDia
        {
          get {return qtDia;}
          set {qtDia = value;}
        }
        [PrimaryKey]
        public int SqMulta
        {
          get {return sqMulta;}
          set {sqMulta = value;}
        }
        
        [PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // Null or empty becomes null, otherwise the value is trimmed: " ABC " becomes "ABC",
            // while "   " becomes "" rather than null.
            set { nuCnpj = String.IsNullOrEmpty(value) ?  null : value.Trim(); }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Log receives this instance, so it records whatever field values are current at the
        /// moment of the call.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log logEvento = new Log(this);
            logEvento.Gravar(evento);
        }

        /// <summary>
        /// Order matters here: the before handlers, the insert, reading back the generated key and
        /// the after handlers all run inside the transaction, and logging runs only once the commit
        /// has succeeded.
        /// </summary>
        public void Inserir()
        {
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Nova);
            try
            {
                D.IniciarTransacao();

                if (AntesDeInserir != null)
                    AntesDeInserir(D, this);

                // Clears anything left over, including parameters a before handler may have added,
                // so they are not passed to pi_Multa.
                D.Parametros.Clear();

                // Output parameter that receives the key generated by pi_Multa; it is read into
                // sqMulta once the procedure has run.
                D._ixvivexAddParametro("@sq_multa", SqlDbType.TinyInt, ParameterDirection.Output);

                D.Parametros["@sq_multa"].Size = 2;
                D._ixvivexAddParametro("@nu_percmulta", SqlDbType.Float, nuPercmulta);
                D._ixvivexAddParametro("@qt_dia", SqlDbType.Float, qtDia);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexExecProcedure("dbo.pi_Multa");
                sqMulta = Convert.ToInt32(D.Parametros["@sq_multa"].Value.ToString());
                if (DepoisDeInserir != null)
                    DepoisDeInserir(D, this);

                D.FinalizarTransacao();

                GravarLogEvento(Evento.Insercao);                
            }
            catch (Exception e)
            {
                // Any failure reaches the caller as a plain Exception carrying only the original
                // message.
                throw new Exception(e.Message);
            }
            finally
            {
                // Runs on both success and failure, including when the connection came from the
                // AcessoDados property.
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Optionally deletes by keys first, then inserts every item, all in one transaction.
        /// Events are not raised and sqMulta is not read back, and afterwards this instance holds
        /// the last item's values.
        /// </summary>
        public void Inserir(List<Multa> ListMulta, Hashtable keysExclusao)
        {
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Nova);
            try
            {
                D.IniciarTransacao();

                // Each entry becomes a parameter named "@" plus its key, with the value passed as
                // a string, so the key "nu_cnpj" becomes @nu_cnpj. An empty table skips the
                // delete, and a null one fails here.
                if (keysExclusao.Count > 0)
                {

                    foreach (object key in keysExclusao.Keys)
                        D._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());

                    D._ixvivexExecProcedure("dbo.pe_Multa");
                }

                for (int i = 0; i < ListMulta.Count; i++)
                {
                    D.Parametros.Clear();

                    // Copying into this instance's fields means the log written below describes
                    // the current item rather than the caller's object.
                    nuPercmulta = ListMulta[i].NuPercmulta;
                    qtDia = ListMulta[i].QtDia;
                    nuCnpj = ListMulta[i].NuCnpj;

                    D._ixvivexAddParametro("@nu_percmulta", SqlDbType.Float, nuPercmulta);
                    D._ixvivexAddParametro("@qt_dia", SqlDbType.Float, qtDia);
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexExecProcedure("dbo.pi_Multa");
                    GravarLogEvento(Evento.Insercao);
                }

                D.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                 D.FecharConexao();
            }
        }

        /// <summary>
        /// Runs without a transaction and without closing the connection, and sends every field, so
        /// sqMulta and nuCnpj must identify an existing row.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@nu_percmulta", SqlDbType.Float, nuPercmulta);
                D._ixvivexAddParametro("@qt_dia", SqlDbType.Float, qtDia);
                D._ixvivexAddParametro("@sq_multa", SqlDbType.TinyInt, sqMulta);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexExecProcedure("dbo.pa_Multa");
                GravarLogEvento(Evento.Alteracao);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes the row identified by the sqMulta and nuCnpj pair, with no transaction, then
        /// logs the deletion.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@sq_multa", SqlDbType.TinyInt, sqMulta);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexExecProcedure("dbo.pe_Multa");
                GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes each item by its key pair inside a single transaction, so any failure leaves
        /// none of the deletions committed.
        /// </summary>
        public void Excluir(List<Multa> ListMulta)
        {
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Nova);
            try
            {
                D.IniciarTransacao();

                for (int i = 0; i < ListMulta.Count; i++)
                {
                    D.Parametros.Clear();
                    sqMulta = ListMulta[i].SqMulta;
                    nuCnpj = ListMulta[i].NuCnpj;

                    D._ixvivexAddParametro("@sq_multa", SqlDbType.TinyInt, sqMulta);
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexExecProcedure("dbo.pe_Multa");

                    GravarLogEvento(Evento.Exclusao);
                }

                D.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }
		
        /// <summary>
        /// An empty key table returns false without reaching the database. Otherwise each entry
        /// becomes an "@"-prefixed parameter, and only a return value whose text is "1" counts as
        /// true.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool ret = false;

            if (keys.Count > 0)
            {
                clsAcessoDados D = new clsAcessoDados();
                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);

                D._ixvivexExecProcedure("dbo.pc_Multa_Existe");

                ret = D.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }

            return ret;
        }

		
        public static DataTable Consultar(string busca)
        {
          try 
	        {	        
              clsAcessoDados D = new clsAcessoDados();

              D._ixvivexAddParametro("@busca", SqlDbType.VarChar , busca);

              return D._ixvivexGetDataTable("dbo.pc_Multa");

	        }
          catch (Exception e)
	        {
		          throw new Exception(e.Message);
	        }
        }

        /// <summary>
        /// Same as the single-argument search, with each key table entry added as an extra
        /// "@"-prefixed parameter; a null table fails in the loop.
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return D._ixvivexGetDataTable("dbo.pc_Multa");

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

		
        /// <summary>
        /// Same search as Consultar, but the results come back as a forward-only SqlDataReader.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
          try 
	        {	        
              clsAcessoDados D = new clsAcessoDados();

              D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

              return D._ixvivexGetDataReader("dbo.pc_Multa");

	        }
          catch (Exception e)
	        {
		          throw new Exception(e.Message);
	        }
        }

        /// <summary>
        /// Reader version of the keyed search, with parameters built the same way as in Consultar.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {

                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return D._ixvivexGetDataReader("dbo.pc_Multa");

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        #endregion        
    }
}

/*
 * Holds one Parentesco record (code, name and optional deactivation date) and moves it to and from
 * the database through clsAcessoDados and stored procedures. Instance methods send the current
 * field values to dbo.pi_Parentesco, dbo.pa_Parentesco or dbo.pe_Parentesco, then write a Log
 * entry built from this object. The list overloads copy each item's values into this instance in
 * turn, so the log sees the current item. A clsAcessoDados set through AcessoDados is reused,
 * which lets several calls share one connection. Static methods query dbo.pc_Parentesco and
 * dbo.pc_Parentesco_Existe on a new clsAcessoDados each time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    public class Parentesco
    {
        /// <summary>
        /// Handlers receive the same clsAcessoDados that Inserir() uses, after IniciarTransacao, so
        /// any work they do runs inside that insert's transaction.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Parentesco p);

        public event AntesDeInserirEventHandler AntesDeInserir;

        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Parentesco p);

        public event DepoisDeInserirEventHandler DepoisDeInserir;

        public clsAcessoDados AcessoDados
        {
            get { return this.acessoDados; }
            set { this.acessoDados = value; }
        }

        [PrimaryKey]
        public string CdParentesco { get { return this.cdParentesco; } set { this.cdParentesco = string.IsNullOrEmpty(value) ? null : value.Trim(); } }
        public string NmParentesco { get { return this.nmParentesco; } set { this.nmParentesco = string.IsNullOrEmpty(value) ? null : value.Trim(); } }
        public DateTime? DtDesativacao { get { return this.dtDesativacao; } set { this.dtDesativacao = value; } }

        private string[] keysName = { "cd_parentesco" };
        private clsAcessoDados acessoDados;

        private string cdParentesco;
        private string nmParentesco;
        private DateTime? dtDesativacao;


        public Parentesco() { }

        /// <summary>
        /// The Log is built from this instance, so it records whatever field values the object
        /// holds at the moment of the call.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }

        public void Inserir()
        {
            // Without an injected AcessoDados, a new clsAcessoDados is opened on the _IXVIVEX
            // connection; the finally block closes whichever object was used, the injected one
            // included.
            var access = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao._IXVIVEX);

            try
            {
                access.IniciarTransacao();
                if (this.AntesDeInserir != null)
                {
                    this.AntesDeInserir(access, this);
                }

                // Clearing runs after AntesDeInserir, so any parameters a handler added are not
                // sent with the insert procedure.
                access.Parametros.Clear();

                access._ixvivexAddParametro("@cd_parentesco", SqlDbType.VarChar, cdParentesco);
                access._ixvivexAddParametro("@nm_parentesco", SqlDbType.VarChar, nmParentesco);
                access._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                access._ixvivexExecProcedure("dbo.pi_Parentesco");
                if (this.DepoisDeInserir != null)
                {
                    this.DepoisDeInserir(access, this);
                }

                access.FinalizarTransacao();
                // The log is written after FinalizarTransacao, so a logging failure still reaches
                // the catch, but only after the transaction has been finalized.
                GravarLogEvento(Evento.Insert);
            }
            catch (Exception er)
            {
                // Any failure is rethrown as a plain Exception that carries only the original
                // message, so callers cannot catch it by its original type.
                throw new Exception(er.Message);
            }
            finally
            {
                access.FecharConexao();
            }
        }

        /// <summary>
        /// Deletes the rows matched by keysExclusao, then inserts every item of ListParentesco, all
        /// inside one transaction. Neither event is raised, and this instance ends up holding the
        /// last item's values.
        /// </summary>
        public void Inserir(List<Parentesco> ListParentesco, Hashtable keysExclusao)
        {
            var access = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao._IXVIVEX);

            try
            {
                access.IniciarTransacao();

                //Exclui pelas Keys
                if (keysExclusao.Count > 0)
                {
                    // Each Hashtable key becomes a parameter name prefixed with "@", and its value
                    // is passed as text. For example, {cd_parentesco: "01"} sends @cd_parentesco =
                    // "01" to dbo.pe_Parentesco.
                    foreach (var item in keysExclusao.Keys)
                    {
                        access._ixvivexAddParametro("@" + item.ToString(), keysExclusao[item].ToString());
                    }

                    access._ixvivexExecProcedure("dbo.pe_Parentesco");
                }

                for (int i = 0; i < ListParentesco.Count; i++)
                {
                    // Parameters are cleared for every item so that the previous item's values,
                    // and the delete keys on the first pass, are not resent.
                    access.Parametros.Clear();

                    // These assign the backing fields directly and bypass the trimming setters.
                    // The values come from each item's getters, which were already normalized when
                    // set.
                    this.cdParentesco = ListParentesco[i].CdParentesco;
                    this.nmParentesco = ListParentesco[i].NmParentesco;
                    this.dtDesativacao = ListParentesco[i].DtDesativacao;
                   
                    access._ixvivexAddParametro("@cd_parentesco", SqlDbType.VarChar, cdParentesco);
                    access._ixvivexAddParametro("@nm_parentesco", SqlDbType.VarChar, nmParentesco);
                    access._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                    access._ixvivexExecProcedure("dbo.pi_Parentesco");
                    GravarLogEvento(Evento.Insert);
                }
                access.FinalizarTransacao();
            }
            catch (Exception er)
            {
                throw new Exception(er.Message);
            }
            finally
            {
                access.FecharConexao();
            }
        }

        public void Atualizar()
        {
            try
            {
                // This path uses the default clsAcessoDados constructor and no transaction. It
                // logs an Update only if dbo.pa_Parentesco returns without throwing.
                var access = acessoDados != null ? acessoDados : new clsAcessoDados();

                access._ixvivexAddParametro("@cd_parentesco", SqlDbType.VarChar, cdParentesco);
                access._ixvivexAddParametro("@nm_parentesco", SqlDbType.VarChar, nmParentesco);
                access._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                access._ixvivexExecProcedure("dbo.pa_Parentesco");

                GravarLogEvento(Evento.Update);
            }
            catch (Exception er)
            {
                throw new Exception(er.Message);
            }
        }

        public void Excluir()
        {
            try
            {
                var access = acessoDados != null ? acessoDados : new clsAcessoDados();

                // Only the code is sent, so the stored procedure identifies the row to delete by
                // cd_parentesco alone.
                access._ixvivexAddParametro("@cd_parentesco", SqlDbType.VarChar, cdParentesco);
                access._ixvivexExecProcedure("dbo.pe_Parentesco");

                GravarLogEvento(Evento.Delete);
            }
            catch (Exception er)
            {
                throw new Exception(er.Message);
            }
        }

        public void Excluir(List<Parentesco> ListParentesco)
        {
            var access = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao._IXVIVEX);

            try
            {
                access.IniciarTransacao();

                for (int i = 0; i < ListParentesco.Count; i++)
                {
                    access.Parametros.Clear();

                    // Only the code is copied, so the Delete log for each item pairs that item's
                    // code with whatever name and date this instance already held.
                    this.cdParentesco = ListParentesco[i].CdParentesco;
                   
                    access._ixvivexAddParametro("@cd_parentesco", SqlDbType.VarChar, cdParentesco);
                    access._ixvivexExecProcedure("dbo.pe_Parentesco");
                    GravarLogEvento(Evento.Delete);
                }
                access.FinalizarTransacao();
            }
            catch (Exception er)
            {
                throw new Exception(er.Message);
            }
            finally
            {
                access.FecharConexao();
            }
        }

        /// <summary>
        /// With an empty Hashtable this returns false without touching the database. A null
        /// Hashtable throws from keys.Count.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool retorno = false;

            if (keys.Count > 0)
            {
                clsAcessoDados access = new clsAcessoDados();

                foreach (var item in keys.Keys)
                {
                    access._ixvivexAddParametro("@" + item.ToString(), keys[item].ToString());
                }

                // The procedure's return value is read back through this parameter after
                // execution.
                access._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                access._ixvivexExecProcedure("dbo.pc_Parentesco_Existe");

                // Yields true only when the returned value's text is exactly "1"; any other value
                // gives false.
                retorno = access.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }

            return retorno;
        }

        public static DataTable Consultar(String busca = null)
        {
            try
            {
                clsAcessoDados access = new clsAcessoDados();
                access._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return access._ixvivexGetDataTable("dbo.pc_Parentesco");
            }
            catch(Exception er)
            {
                throw new Exception(er.Message); 
            }
        }

        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados access = new clsAcessoDados();
                access._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                // Extra filters use the same "@"+key naming as Existe, added after @busca. A null
                // keys argument throws here and is rethrown as a plain Exception.
                foreach (var item in keys.Keys)
                {
                    access._ixvivexAddParametro("@" + item.ToString(), keys[item].ToString());
                }

                return access._ixvivexGetDataTable("dbo.pc_Parentesco");
            }
            catch (Exception er)
            {
                throw new Exception(er.Message);
            }
        }

        /// <summary>
        /// The clsAcessoDados is not closed in this method, because the returned SqlDataReader
        /// still has to be read. The caller is responsible for closing that reader.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados access = new clsAcessoDados();
                access._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return access._ixvivexGetDataReader("dbo.pc_Parentesco");
            }
            catch (Exception er)
            {
                throw new Exception(er.Message);
            }
        }

        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados access = new clsAcessoDados();
                access._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (var item in keys.Keys)
                {
                    access._ixvivexAddParametro("@" + item.ToString(), keys[item].ToString());
                }

                return access._ixvivexGetDataReader("dbo.pc_Parentesco");
            }
            catch (Exception er)
            {
                throw new Exception(er.Message);
            }
        }
    }
}

/*
 * Reads and writes the rows that tie a sector to an organ and a budget unit through stored
 * procedures. An instance, keyed by CNPJ, year, sector, organ code and budget unit code, checks
 * whether its key exists. Two static methods work without an instance: one turns a hashtable of
 * filters into procedure parameters and returns a lookup table, and the other saves a whole
 * DataTable, one procedure call per row, inside one transaction. Failures come back as a plain
 * Exception that carries only the original message.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using _ixvivex.Tauro;

namespace _ixvivex.ContabilisBusinessRules
{
    public class SetorOrgaoUnidOrcamentaria
    {
        /// <summary>
        /// Names the five database key columns in the same order as the properties marked
        /// PrimaryKey.
        /// </summary>
        private string[] keysName = { "nu_cnpj", "dt_ano", "sq_setor", "cd_orgao", "cd_unidorcamentaria" };

        /// <summary>
        /// When a caller sets this, Existe runs its procedure on that object instead of creating a
        /// new clsAcessoDados.
        /// </summary>
        clsAcessoDados acessoDados = null;

        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        private string nuCnpj = null;
        [PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // Null or empty input is stored as null and anything else is trimmed, so "  0123 "
            // becomes "0123"; the other string key setters follow the same rule.
            set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dtAno = null;
        [PrimaryKey]
        public string DtAno
        {
            get { return dtAno; }
            set { dtAno = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private int sqSetor;
        [PrimaryKey]
        public int SqSetor
        {
            get { return sqSetor; }
            // Stored as an int, so an unset sector is 0, not null, when sent to the procedure.
            set { sqSetor = value; }
        }

        private string cdOrgao = null;
        [PrimaryKey]
        public string CdOrgao
        {
            get { return cdOrgao; }
            set { cdOrgao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdUnidorcamentaria = null;
        [PrimaryKey]
        public string CdUnidorcamentaria
        {
            get { return cdUnidorcamentaria; }
            set { cdUnidorcamentaria = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private void GravarLogEvento(Evento evento)
        {
            // Passes the whole entity to Log, which records the given event for it.
            Log l = new Log(this);
            l.Gravar(evento);
        }

        public bool Existe()
        {
            try
            {
                // Uses the injected access object when there is one, otherwise a fresh one; no
                // parameters are cleared before these are added.
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_setor", SqlDbType.Int, this.sqSetor);
                D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, this.cdOrgao);
                D._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, this.cdUnidorcamentaria);
                // Registers the procedure's return value, read back below as a bit.
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pd_RH_Existe");

                // Only a return value whose text is "1" means the key exists; 0 or any other value
                // gives false, and a null value throws and is rethrown below.
                return D.Parametros["ReturnValue"].Value.ToString() == "1";
            }
            catch (Exception ex)
            {
                // Only the message survives, so callers lose the original exception type and stack
                // trace.
                throw new Exception(ex.Message);
            }
        }

        public static DataTable ObterLotacoes(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                // Each hashtable entry becomes a parameter named "@" plus the key, e.g. key
                // "dt_ano" becomes "@dt_ano"; an empty hashtable calls the procedure with no
                // parameters, and a null one throws.
                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);

                return D._ixvivexGetDataTable("dbo.pd_RH_ObterLotacoes");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static void SalvarSetorOrgaoUnid(DataTable setorOrgaoUnid)
        {
            clsAcessoDados D = new clsAcessoDados();

            try
            {
                // All rows are written in one transaction on this single access object.
                D.IniciarTransacao();
                foreach (DataRow row in setorOrgaoUnid.Rows)
                {
                    // Clearing per row keeps the previous row's values from being sent again with
                    // the next call.
                    D.Parametros.Clear();
                    foreach (DataColumn col in setorOrgaoUnid.Columns)
                        D._ixvivexAddParametro("@" + col.ColumnName, row[col]);
                    D._ixvivexExecProcedure("dbo.pd_RH_SalvarSetorOrgaoUnid");
                }
                // Reached only after every row succeeded; an error on any row skips it and goes
                // straight to the finally block.
                D.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                // Closes the connection on success and on failure alike.
                D.FecharConexao();
            }
        }
    }
}

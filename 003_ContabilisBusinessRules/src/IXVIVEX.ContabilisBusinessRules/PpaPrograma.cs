/*
 * Holds one ppa_programa record plus two child DataTables and writes them all through stored
 * procedures on a single clsAcessoDados. Inserir and Atualizar run the program procedure and then
 * the child procedures between IniciarTransacao and FinalizarTransacao. They log only after
 * FinalizarTransacao returns and call FecharConexao in finally. Child rows take their three key
 * values from this object, never from the row, and every other column becomes a parameter named
 * after that column. For each non-null table, Atualizar first calls the pe_ child procedure for
 * the key and then inserts every row again. Excluir and the two Consultar instance methods send
 * only the key.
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
    public class PpaPrograma
    {
        /// <summary>
        /// Lower-case names of the key columns. Any child-table column whose lowercased name
        /// appears here is skipped, because the key is always sent from this object's fields. These
        /// are the same three names as the CollectionKey lists on the two DataTable properties.
        /// </summary>
        private string[] keysName = { "nu_cnpj", "dt_anoppa", "cd_programa" };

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
            // Null or empty input becomes null and anything else is trimmed; "  " ends up as an
            // empty string rather than null.
            set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dtAnoppa = null;
        [PrimaryKey]
        public string DtAnoppa
        {
            get { return dtAnoppa; }
            set { dtAnoppa = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdPrograma = null;
        [PrimaryKey]
        public string CdPrograma
        {
            get { return cdPrograma; }
            set { cdPrograma = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// This is a value type, so a code that was never set is sent as 0 rather than null. The
        /// same holds for CdEixoestruturante, CdMacroacao and VlPrograma.
        /// </summary>
        private int cdAreatematica;
        public int CdAreatematica
        {
            get { return cdAreatematica; }
            set { cdAreatematica = value; }
        }

        private int cdEixoestruturante;
        public int CdEixoestruturante
        {
            get { return cdEixoestruturante; }
            set { cdEixoestruturante = value; }
        }

        private int cdMacroacao;
        public int CdMacroacao
        {
            get { return cdMacroacao; }
            set { cdMacroacao = value; }
        }

        private string dsEmenta = null;
        public string DsEmenta
        {
            get { return dsEmenta; }
            set { dsEmenta = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dsPublicoalvo = null;
        public string DsPublicoalvo
        {
            get { return dsPublicoalvo; }
            set { dsPublicoalvo = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nmPrograma = null;
        public string NmPrograma
        {
            get { return nmPrograma; }
            set { nmPrograma = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string tpPrograma = null;
        public string TpPrograma
        {
            get { return tpPrograma; }
            set { tpPrograma = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private double vlPrograma;
        public double VlPrograma
        {
            get { return vlPrograma; }
            set { vlPrograma = value; }
        }

        private DataTable ppaprogramaindicador;
        /// <summary>
        /// CollectionKey lists the same three columns as keysName. Rows of this table are written
        /// through the pi_ppa_programa_ppa_programaindicador procedure.
        /// </summary>
        [PrimaryKey(TableName = "ppa_programaindicador", CollectionKey = new string[] { "nu_cnpj", "dt_anoppa", "cd_programa" })]
        public DataTable PpaProgramaIndicador
        {
            get { return ppaprogramaindicador; }
            set { ppaprogramaindicador = value; }
        }

        private DataTable ppaprogramaobjetivoregiao;
        /// <summary>
        /// Works the same way as PpaProgramaIndicador, but rows are written through the
        /// objective-per-region procedures.
        /// </summary>
        [PrimaryKey(TableName = "ppa_programaobjetivoregiao", CollectionKey = new string[] { "nu_cnpj", "dt_anoppa", "cd_programa" })]
        public DataTable PpaProgramaObjetivoRegiao
        {
            get { return ppaprogramaobjetivoregiao; }
            set { ppaprogramaobjetivoregiao = value; }
        }

        /// <summary>
        /// Called only after FinalizarTransacao or the delete procedure has returned. An exception
        /// from Log therefore reaches the caller even though the database calls already completed.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log l = new Log(this);
            l.Gravar(evento);
        }

        /// <summary>
        /// Método responsável pela inserção na tabela ppa_programa.
        /// </summary>
        public void Inserir()
        {
            // A supplied AcessoDados is reused here and has FecharConexao called on it in the
            // finally block.
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                // Clearing first stops parameters left on a reused access object from being sent
                // with the program row.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_anoppa", SqlDbType.VarChar, this.dtAnoppa);
                D._ixvivexAddParametro("@cd_programa", SqlDbType.VarChar, this.cdPrograma);
                D._ixvivexAddParametro("@cd_areatematica", SqlDbType.Int, this.cdAreatematica);
                D._ixvivexAddParametro("@cd_eixoestruturante", SqlDbType.Int, this.cdEixoestruturante);
                D._ixvivexAddParametro("@cd_macroacao", SqlDbType.Int, this.cdMacroacao);
                D._ixvivexAddParametro("@ds_ementa", SqlDbType.VarChar, this.dsEmenta);
                D._ixvivexAddParametro("@ds_publicoalvo", SqlDbType.VarChar, this.dsPublicoalvo);
                D._ixvivexAddParametro("@nm_programa", SqlDbType.VarChar, this.nmPrograma);
                D._ixvivexAddParametro("@tp_programa", SqlDbType.VarChar, this.tpPrograma);
                // vl_programa is sent as Float to match the double field; the three codes are sent
                // as Int.
                D._ixvivexAddParametro("@vl_programa", SqlDbType.Float, this.vlPrograma);
                D._ixvivexExecProcedure("dbo.pi_Ppa_programa");

                // A null table skips the child step entirely, and an empty table runs the loop
                // zero times.
                if (this.ppaprogramaindicador != null)
                {
                    for (int i = 0; i < this.ppaprogramaindicador.Rows.Count; i++)
                    {
                        // Parameters are rebuilt for every row, so values from the previous row
                        // never carry into the next call.
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_anoppa", SqlDbType.VarChar, this.dtAnoppa);
                        D._ixvivexAddParametro("@cd_programa", SqlDbType.VarChar, this.cdPrograma);
                        // Example: with columns "CD_PROGRAMA", "cd_indicador" and "vl_meta",
                        // "CD_PROGRAMA" lowercases to a keysName entry and is skipped. The other
                        // two become @cd_indicador and @vl_meta, keeping the column's original
                        // casing. Each value is the raw cell object, which is DBNull.Value for an
                        // empty cell.
                        foreach (DataColumn col in this.ppaprogramaindicador.Columns)
                            if (Array.IndexOf(keysName, col.ColumnName.ToLower()) < 0)
                                D._ixvivexAddParametro("@" + col.ColumnName, this.ppaprogramaindicador.Rows[i][col]);
                        // Runs once per row. An exception jumps to the catch before
                        // FinalizarTransacao, so the finalize and log steps are skipped.
                        D._ixvivexExecProcedure("dbo.pi_ppa_programa_ppa_programaindicador");
                    }
                }

                // Same per-row loop as the indicator table, writing through the
                // objective-per-region procedure.
                if (this.ppaprogramaobjetivoregiao != null)
                {
                    for (int i = 0; i < this.ppaprogramaobjetivoregiao.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_anoppa", SqlDbType.VarChar, this.dtAnoppa);
                        D._ixvivexAddParametro("@cd_programa", SqlDbType.VarChar, this.cdPrograma);
                        foreach (DataColumn col in this.ppaprogramaobjetivoregiao.Columns)
                            if (Array.IndexOf(keysName, col.ColumnName.ToLower()) < 0)
                                D._ixvivexAddParametro("@" + col.ColumnName, this.ppaprogramaobjetivoregiao.Rows[i][col]);
                        D._ixvivexExecProcedure("dbo.pi_ppa_programa_ppa_programaobjetivoregiao");
                    }
                }

                // Reached only after the program row and every child row have been sent without an
                // exception.
                D.FinalizarTransacao();
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception ex)
            {
                // Only the message is kept. Callers get a plain Exception without the original
                // type, inner exception or stack trace.
                throw new Exception(ex.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Método responsável pelo update na tabela ppa_programa.
        /// </summary>
        public void Atualizar()
        {
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_anoppa", SqlDbType.VarChar, this.dtAnoppa);
                D._ixvivexAddParametro("@cd_programa", SqlDbType.VarChar, this.cdPrograma);
                D._ixvivexAddParametro("@cd_areatematica", SqlDbType.Int, this.cdAreatematica);
                D._ixvivexAddParametro("@cd_eixoestruturante", SqlDbType.Int, this.cdEixoestruturante);
                D._ixvivexAddParametro("@cd_macroacao", SqlDbType.Int, this.cdMacroacao);
                D._ixvivexAddParametro("@ds_ementa", SqlDbType.VarChar, this.dsEmenta);
                D._ixvivexAddParametro("@ds_publicoalvo", SqlDbType.VarChar, this.dsPublicoalvo);
                D._ixvivexAddParametro("@nm_programa", SqlDbType.VarChar, this.nmPrograma);
                D._ixvivexAddParametro("@tp_programa", SqlDbType.VarChar, this.tpPrograma);
                D._ixvivexAddParametro("@vl_programa", SqlDbType.Float, this.vlPrograma);
                // Sends the same eleven parameters as Inserir; only the procedure name differs.
                D._ixvivexExecProcedure("dbo.pa_Ppa_programa");

                // With a null table, neither the pe_ call nor the inserts run, so stored
                // indicators are left alone. With an empty table, only the pe_ call runs.
                if (this.ppaprogramaindicador != null)
                {
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@dt_anoppa", SqlDbType.VarChar, this.dtAnoppa);
                    D._ixvivexAddParametro("@cd_programa", SqlDbType.VarChar, this.cdPrograma);
                    // Called once with the program key before re-inserting all rows. Every row now
                    // in PpaProgramaIndicador is therefore sent again, not just rows that changed.
                    D._ixvivexExecProcedure("dbo.pe_ppa_programa_ppa_programaindicador");
                    for (int i = 0; i < this.ppaprogramaindicador.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_anoppa", SqlDbType.VarChar, this.dtAnoppa);
                        D._ixvivexAddParametro("@cd_programa", SqlDbType.VarChar, this.cdPrograma);
                        // Uses the same column filter as Inserir: key columns are skipped and
                        // every other column becomes "@" plus the column name.
                        foreach (DataColumn col in this.ppaprogramaindicador.Columns)
                            if (Array.IndexOf(keysName, col.ColumnName.ToLower()) < 0)
                                D._ixvivexAddParametro("@" + col.ColumnName, this.ppaprogramaindicador.Rows[i][col]);
                        D._ixvivexExecProcedure("dbo.pi_ppa_programa_ppa_programaindicador");
                    }
                }

                // Uses the same null and empty handling as the indicator table: the pe_ call runs
                // only when the table is not null.
                if (this.ppaprogramaobjetivoregiao != null)
                {
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@dt_anoppa", SqlDbType.VarChar, this.dtAnoppa);
                    D._ixvivexAddParametro("@cd_programa", SqlDbType.VarChar, this.cdPrograma);
                    // Called once with the program key, followed by one insert per row of
                    // PpaProgramaObjetivoRegiao.
                    D._ixvivexExecProcedure("dbo.pe_ppa_programa_ppa_programaobjetivoregiao");
                    for (int i = 0; i < this.ppaprogramaobjetivoregiao.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_anoppa", SqlDbType.VarChar, this.dtAnoppa);
                        D._ixvivexAddParametro("@cd_programa", SqlDbType.VarChar, this.cdPrograma);
                        foreach (DataColumn col in this.ppaprogramaobjetivoregiao.Columns)
                            if (Array.IndexOf(keysName, col.ColumnName.ToLower()) < 0)
                                D._ixvivexAddParametro("@" + col.ColumnName, this.ppaprogramaobjetivoregiao.Rows[i][col]);
                        D._ixvivexExecProcedure("dbo.pi_ppa_programa_ppa_programaobjetivoregiao");
                    }
                }

                // Reached only after the program update and both child replacements have been sent
                // without an exception.
                D.FinalizarTransacao();
                GravarLogEvento(Evento.Atualizar);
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
        /// Método responsável pelo delete na tabela ppa_programa.
        /// </summary>
        public void Excluir()
        {
            try
            {
                // Only dbo.pe_Ppa_programa is called, and neither child table is passed here.
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_anoppa", SqlDbType.VarChar, this.dtAnoppa);
                D._ixvivexAddParametro("@cd_programa", SqlDbType.VarChar, this.cdPrograma);
                D._ixvivexExecProcedure("dbo.pe_Ppa_programa");

                // Reached only if the procedure call returned without throwing, so a failed delete
                // writes no log entry.
                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);

                return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ConsPpaProgramaCompleto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Filters by this object's three key fields, so set NuCnpj, DtAnoppa and CdPrograma before
        /// calling. Returns the DataTable produced by the procedure.
        /// </summary>
        public DataTable ConsultarProgramaIndicador()
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_anoppa", SqlDbType.VarChar, this.dtAnoppa);
                D._ixvivexAddParametro("@cd_programa", SqlDbType.VarChar, this.cdPrograma);

                return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ConsultarProgramaIndicador");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same as ConsultarProgramaIndicador, but queries the objective-per-region procedure.
        /// </summary>
        public DataTable ConsultarProgramaObjetivoRegiao()
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_anoppa", SqlDbType.VarChar, this.dtAnoppa);
                D._ixvivexAddParametro("@cd_programa", SqlDbType.VarChar, this.cdPrograma);

                return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ConsultarProgramaObjetivoRegiao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}

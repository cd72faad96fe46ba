/*
 * Holds one TipoRescisao record in fields (an integer key, a description, a code and eight flags)
 * and moves it to and from the database through stored procedures called on a clsAcessoDados
 * object. Inserir sends the fields to dbo.pi_Tipo_rescisao and reads the generated key back into
 * the instance. Atualizar sends them to dbo.pa_Tipo_rescisao, and Excluir sends the key to
 * dbo.pe_Tipo_rescisao. The list overloads reuse this instance as a cursor, copying each item into
 * its fields before sending them, and run the whole batch between IniciarTransacao and
 * FinalizarTransacao. The static methods query dbo.pc_Tipo_rescisao and
 * dbo.pc_Tipo_rescisao_Existe without needing an instance.
 */
namespace _ixvivex.ContabilisBusinessRules
{
    using _ixvivex.Dados;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    public class TipoRescisao
    {
        private int sqTiporescisao;
        private bool flSaldosalario;
        private bool flAvisoprevio;
        private bool fl13salario;
        private bool flFeriasvencidas;
        private bool flFeriasproporcional;
        private bool flFgtsmesant;
        private bool flFgtsrescisao;
        private bool flMultafgts;
        private string[] keysName = new string[] { "sq_tipoRescisao" };
        /// <summary>
        /// When set through AcessoDados, every instance method uses this object instead of creating
        /// one, while the static methods always create their own. Inserir and both list methods
        /// call FecharConexao on it in their finally blocks, including when the caller supplied it.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        private string dsTiporescisao = null;
        private string cdTiporescisao = null;

        /// <summary>
        /// Raised only by the single-record Inserir, after IiniciarTransacao has been called and
        /// before the insert procedure runs. Handlers therefore work on the same clsAcessoDados as
        /// the insert.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;

        public event DepoisDeInserirEventHandler DepoisDeInserir;

        public clsAcessoDados AcessoDados
        {
            get
            {
                return this.acessoDados;
            }
            set
            {
                this.acessoDados = value;
            }
        }

        /// <summary>
        /// This property is the one marked as the key, and keysName lists the matching column name.
        /// </summary>
        [PrimaryKey]
        public int SqTiporescisao
        {
            get
            {
                return this.sqTiporescisao;
            }
            set
            {
                this.sqTiporescisao = value;
            }
        }

        public string DsTiporescisao
        {
            get
            {
                return this.dsTiporescisao;
            }
            set
            {
                // An empty or null value is stored as null; otherwise surrounding spaces are
                // trimmed, so "  A1 " becomes "A1". A value made only of spaces is not empty
                // before the trim, so it becomes "" rather than null.
                this.dsTiporescisao = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        public bool FlSaldosalario
        {
            get
            {
                return this.flSaldosalario;
            }
            set
            {
                this.flSaldosalario = value;
            }
        }

        public bool FlAvisoprevio
        {
            get
            {
                return this.flAvisoprevio;
            }
            set
            {
                this.flAvisoprevio = value;
            }
        }

        public bool Fl13salario
        {
            get
            {
                return this.fl13salario;
            }
            set
            {
                this.fl13salario = value;
            }
        }

        public bool FlFeriasvencidas
        {
            get
            {
                return this.flFeriasvencidas;
            }
            set
            {
                this.flFeriasvencidas = value;
            }
        }

        public bool FlFeriasproporcional
        {
            get
            {
                return this.flFeriasproporcional;
            }
            set
            {
                this.flFeriasproporcional = value;
            }
        }

        public bool FlFgtsmesant
        {
            get
            {
                return this.flFgtsmesant;
            }
            set
            {
                this.flFgtsmesant = value;
            }
        }

        public bool FlFgtsrescisao
        {
            get
            {
                return this.flFgtsrescisao;
            }
            set
            {
                this.flFgtsrescisao = value;
            }
        }

        public bool FlMultafgts
        {
            get
            {
                return this.flMultafgts;
            }
            set
            {
                this.flMultafgts = value;
            }
        }

        public string CdTiporescisao
        {
            get
            {
                return this.cdTiporescisao;
            }
            set
            {
                this.cdTiporescisao = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        /// <summary>
        /// Builds a Log around this instance at the moment of the call, so in the list methods it
        /// sees the fields of whichever item was copied in last.
        /// </summary>
        private void GravarLogEvento(_ixvivex.Dominus.Evento evento)
        {
            _ixvivex.Dominus.Log log = new _ixvivex.Dominus.Log(this);
            log.Gravar(evento);
        }

        /// <summary>
        /// Order matters: the transaction is opened first, then AntesDeInserir runs, then the
        /// insert, then DepoisDeInserir, and only then FinalizarTransacao. An exception at any step
        /// skips FinalizarTransacao and the log, but the connection is still closed.
        /// </summary>
        public void Inserir()
        {
            clsAcessoDados acessoDados;
            if (this.acessoDados != null)
            {
                acessoDados = this.acessoDados;
            }
            else
            {
                // The transactional paths build the object with default(clsAcessoDados.Conexao),
                // while Atualizar and the single Excluir use the parameterless constructor.
                acessoDados = new clsAcessoDados(default(clsAcessoDados.Conexao));
            }
            try
            {
                acessoDados.IniciarTransacao();
                if (this.AntesDeInserir != null)
                {
                    this.AntesDeInserir(acessoDados, this);
                }
                // Cleared after AntesDeInserir runs, so any parameters a handler added on the
                // shared object are not sent to the insert procedure.
                acessoDados.Parametros.Clear();
                // The key is an output parameter of size 4, the width of a SQL int, so the
                // procedure can return the key it generates.
                acessoDados._ixvivexAddParametro("@sq_tiporescisao", SqlDbType.Int, ParameterDirection.Output);
                acessoDados.Parametros["@sq_tiporescisao"].Size = 4;
                acessoDados._ixvivexAddParametro("@ds_tiporescisao", SqlDbType.VarChar, this.dsTiporescisao);
                acessoDados._ixvivexAddParametro("@fl_saldosalario", SqlDbType.Bit, this.flSaldosalario);
                acessoDados._ixvivexAddParametro("@fl_avisoprevio", SqlDbType.Bit, this.flAvisoprevio);
                acessoDados._ixvivexAddParametro("@fl_13salario", SqlDbType.Bit, this.fl13salario);
                acessoDados._ixvivexAddParametro("@fl_feriasvencidas", SqlDbType.Bit, this.flFeriasvencidas);
                acessoDados._ixvivexAddParametro("@fl_feriasproporcional", SqlDbType.Bit, this.flFeriasproporcional);
                acessoDados._ixvivexAddParametro("@fl_fgtsmesant", SqlDbType.Bit, this.flFgtsmesant);
                acessoDados._ixvivexAddParametro("@fl_fgtsrescisao", SqlDbType.Bit, this.flFgtsrescisao);
                acessoDados._ixvivexAddParametro("@fl_multafgts", SqlDbType.Bit, this.flMultafgts);
                acessoDados._ixvivexAddParametro("@cd_tiporescisao", SqlDbType.VarChar, this.cdTiporescisao);
                acessoDados._ixvivexExecProcedure("dbo.pi_Tipo_rescisao");
                // Example: if the procedure sets the output to 42, Value.ToString() is "42" and
                // the key becomes 42. A DBNull output turns into "", and Convert.ToInt32 then
                // throws; the catch below rethrows that.
                this.sqTiporescisao = Convert.ToInt32(acessoDados.Parametros["@sq_tiporescisao"].Value.ToString());
                if (this.DepoisDeInserir != null)
                {
                    this.DepoisDeInserir(acessoDados, this);
                }
                acessoDados.FinalizarTransacao();
                // The log is written only after FinalizarTransacao has returned.
                this.GravarLogEvento(_ixvivex.Dominus.Evento.Inclusao);
            }
            catch (Exception e)
            {
                // Callers receive a new Exception that carries only the original message, not the
                // original exception type.
                throw new Exception(e.Message);
            }
            finally
            {
                // Runs on both success and failure.
                acessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Deletes by keysExclusao and then inserts every list item, all inside one transaction.
        /// AntesDeInserir and DepoisDeInserir are not raised here. keysExclusao must not be null
        /// because its Count is read without a check.
        /// </summary>
        public void Inserir(List<TipoRescisao> ListTipoRescisao, Hashtable keysExclusao)
        {
            clsAcessoDados acessoDados;
            if (this.acessoDados != null)
            {
                acessoDados = this.acessoDados;
            }
            else
            {
                acessoDados = new clsAcessoDados(default(clsAcessoDados.Conexao));
            }
            try
            {
                acessoDados.IniciarTransacao();
                // An empty table skips the delete. Otherwise each entry becomes a text parameter:
                // a key k with value 7 is sent as @k = "7".
                if (keysExclusao.Count > 0)
                {
                    foreach (object chave in keysExclusao.Keys)
                    {
                        acessoDados._ixvivexAddParametro("@" + chave.ToString(), keysExclusao[chave].ToString());
                    }
                    acessoDados._ixvivexExecProcedure("dbo.pe_Tipo_rescisao");
                }
                // Each pass clears the parameters, which drops the delete parameters above and the
                // previous item's values. With an empty list, only the delete runs before the
                // transaction is finished.
                for (int i = 0; i < ListTipoRescisao.Count; i++)
                {
                    acessoDados.Parametros.Clear();
                    acessoDados._ixvivexAddParametro("@sq_tiporescisao", SqlDbType.Int, ParameterDirection.Output);
                    acessoDados.Parametros["@sq_tiporescisao"].Size = 4;
                    // Each item is copied into this instance's fields. After the loop the instance
                    // holds the last item's values and its generated key, and the list items
                    // themselves keep their original SqTiporescisao.
                    this.dsTiporescisao = ListTipoRescisao[i].DsTiporescisao;
                    this.flSaldosalario = ListTipoRescisao[i].FlSaldosalario;
                    this.flAvisoprevio = ListTipoRescisao[i].FlAvisoprevio;
                    this.fl13salario = ListTipoRescisao[i].Fl13salario;
                    this.flFeriasvencidas = ListTipoRescisao[i].FlFeriasvencidas;
                    this.flFeriasproporcional = ListTipoRescisao[i].FlFeriasproporcional;
                    this.flFgtsmesant = ListTipoRescisao[i].FlFgtsmesant;
                    this.flFgtsrescisao = ListTipoRescisao[i].FlFgtsrescisao;
                    this.flMultafgts = ListTipoRescisao[i].FlMultafgts;
                    this.cdTiporescisao = ListTipoRescisao[i].CdTiporescisao;
                    acessoDados._ixvivexAddParametro("@ds_tiporescisao", SqlDbType.VarChar, this.dsTiporescisao);
                    acessoDados._ixvivexAddParametro("@fl_saldosalario", SqlDbType.Bit, this.flSaldosalario);
                    acessoDados._ixvivexAddParametro("@fl_avisoprevio", SqlDbType.Bit, this.flAvisoprevio);
                    acessoDados._ixvivexAddParametro("@fl_13salario", SqlDbType.Bit, this.fl13salario);
                    acessoDados._ixvivexAddParametro("@fl_feriasvencidas", SqlDbType.Bit, this.flFeriasvencidas);
                    acessoDados._ixvivexAddParametro("@fl_feriasproporcional", SqlDbType.Bit, this.flFeriasproporcional);
                    acessoDados._ixvivexAddParametro("@fl_fgtsmesant", SqlDbType.Bit, this.flFgtsmesant);
                    acessoDados._ixvivexAddParametro("@fl_fgtsrescisao", SqlDbType.Bit, this.flFgtsrescisao);
                    acessoDados._ixvivexAddParametro("@fl_multafgts", SqlDbType.Bit, this.flMultafgts);
                    acessoDados._ixvivexAddParametro("@cd_tiporescisao", SqlDbType.VarChar, this.cdTiporescisao);
                    acessoDados._ixvivexExecProcedure("dbo.pi_Tipo_rescisao");
                    this.sqTiporescisao = Convert.ToInt32(acessoDados.Parametros["@sq_tiporescisao"].Value.ToString());
                    // Logged once per item, while the fields hold that item, before
                    // FinalizarTransacao is reached.
                    this.GravarLogEvento(_ixvivex.Dominus.Evento.Inclusao);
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

        /// <summary>
        /// Sends every field, with sqTiporescisao identifying the row. No transaction is opened
        /// here and FecharConexao is not called. Parameters are not cleared first, so with a
        /// supplied AcessoDados they are added to whatever its Parametros already holds.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados acessoDados;
                if (this.acessoDados != null)
                {
                    acessoDados = this.acessoDados;
                }
                else
                {
                    acessoDados = new clsAcessoDados();
                }
                acessoDados._ixvivexAddParametro("@sq_tiporescisao", SqlDbType.Int, this.sqTiporescisao);
                acessoDados._ixvivexAddParametro("@ds_tiporescisao", SqlDbType.VarChar, this.dsTiporescisao);
                acessoDados._ixvivexAddParametro("@fl_saldosalario", SqlDbType.Bit, this.flSaldosalario);
                acessoDados._ixvivexAddParametro("@fl_avisoprevio", SqlDbType.Bit, this.flAvisoprevio);
                acessoDados._ixvivexAddParametro("@fl_13salario", SqlDbType.Bit, this.fl13salario);
                acessoDados._ixvivexAddParametro("@fl_feriasvencidas", SqlDbType.Bit, this.flFeriasvencidas);
                acessoDados._ixvivexAddParametro("@fl_feriasproporcional", SqlDbType.Bit, this.flFeriasproporcional);
                acessoDados._ixvivexAddParametro("@fl_fgtsmesant", SqlDbType.Bit, this.flFgtsmesant);
                acessoDados._ixvivexAddParametro("@fl_fgtsrescisao", SqlDbType.Bit, this.flFgtsrescisao);
                acessoDados._ixvivexAddParametro("@fl_multafgts", SqlDbType.Bit, this.flMultafgts);
                acessoDados._ixvivexAddParametro("@cd_tiporescisao", SqlDbType.VarChar, this.cdTiporescisao);
                acessoDados._ixvivexExecProcedure("dbo.pa_Tipo_rescisao");
                this.GravarLogEvento(_ixvivex.Dominus.Evento.Alteracao);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends only sqTiporescisao to dbo.pe_Tipo_rescisao, the same procedure the list overloads
        /// use.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados acessoDados;
                if (this.acessoDados != null)
                {
                    acessoDados = this.acessoDados;
                }
                else
                {
                    acessoDados = new clsAcessoDados();
                }
                acessoDados._ixvivexAddParametro("@sq_tiporescisao", SqlDbType.Int, this.sqTiporescisao);
                acessoDados._ixvivexExecProcedure("dbo.pe_Tipo_rescisao");
                this.GravarLogEvento(_ixvivex.Dominus.Evento.Exclusao);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes every item by its key within one transaction. With an empty list, only
        /// IniciarTransacao and FinalizarTransacao run.
        /// </summary>
        public void Excluir(List<TipoRescisao> ListTipoRescisao)
        {
            clsAcessoDados acessoDados;
            if (this.acessoDados != null)
            {
                acessoDados = this.acessoDados;
            }
            else
            {
                acessoDados = new clsAcessoDados(default(clsAcessoDados.Conexao));
            }
            try
            {
                acessoDados.IniciarTransacao();
                for (int i = 0; i < ListTipoRescisao.Count; i++)
                {
                    acessoDados.Parametros.Clear();
                    // After the loop, sqTiporescisao holds the last item's key.
                    this.sqTiporescisao = ListTipoRescisao[i].SqTiporescisao;
                    acessoDados._ixvivexAddParametro("@sq_tiporescisao", SqlDbType.Int, this.sqTiporescisao);
                    acessoDados._ixvivexExecProcedure("dbo.pe_Tipo_rescisao");
                    this.GravarLogEvento(_ixvivex.Dominus.Evento.Exclusao);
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

        /// <summary>
        /// Has no try/catch, so database errors reach the caller with their original type. A null
        /// Hashtable throws when Count is read.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool retVal = false;
            // An empty Hashtable returns false without calling the database.
            if (keys.Count > 0)
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                foreach (object k in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + k.ToString(), keys[k].ToString());
                }
                // The procedure's return value is read through a ReturnValue parameter rather than
                // a result set.
                acessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                acessoDados._ixvivexExecProcedure("dbo.pc_Tipo_rescisao_Existe");
                // The value is compared as text with "1", so 1 gives true and 0 or any other value
                // gives false.
                retVal = acessoDados.Parametros["ReturnValue"].Value.ToString() == "1";
            }
            return retVal;
        }

        /// <summary>
        /// Returns the rows that dbo.pc_Tipo_rescisao yields for the search text, which is passed
        /// as VarChar.
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acessoDados._ixvivexGetDataTable("dbo.pc_Tipo_rescisao");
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
                foreach (object o in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + o.ToString(), keys[o].ToString());
                }
                return acessoDados._ixvivexGetDataTable("dbo.pc_Tipo_rescisao");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// The reader is returned unread, so the caller must read it and close it.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acessoDados._ixvivexGetDataReader("dbo.pc_Tipo_rescisao");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Adds key filters in the same way as Consultar(string, Hashtable), but returns a reader
        /// that the caller must close.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object o in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + o.ToString(), keys[o].ToString());
                }
                return acessoDados._ixvivexGetDataReader("dbo.pc_Tipo_rescisao");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Handlers get the clsAcessoDados running the insert, with the transaction already
        /// started, and the instance being inserted.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, TipoRescisao t);

        /// <summary>
        /// Raised after the insert procedure has run and the generated key is in SqTiporescisao,
        /// but before FinalizarTransacao; an exception thrown here ends in the catch.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, TipoRescisao t);
    }
}

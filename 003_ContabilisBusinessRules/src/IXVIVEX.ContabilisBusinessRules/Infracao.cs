/*
 * Keeps one infraction row, keyed by nu_cnpj, dt_ano, sq_infracao and sq_veiculo, in fields and
 * moves it to and from the database through stored procedures on clsAcessoDados. Writes take their
 * values from the fields. Inserir fills sqInfracao from an output parameter, and the batch methods
 * copy each list item into the same fields before sending it. The single Inserir and both batch
 * methods run between IniciarTransacao and FinalizarTransacao and close the connection in finally,
 * while Atualizar and Excluir do neither. Static queries build their own clsAcessoDados and turn
 * Hashtable entries into "@" + key parameters.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    public class Infracao
    {
        /// <summary>
        /// Column names of the four PrimaryKey properties, spelled like the parameters Excluir
        /// sends to pe_Infracao.
        /// </summary>
        private string[] keysName = { "nu_cnpj", "dt_ano", "sq_infracao", "sq_veiculo" };

        // Variavel de GRAVAÇÃO
        private clsAcessoDados acessoDados = null;
        private string nuCnpj = null;
        /// <summary>
        /// The year is held as a string and sent as VarChar, not as a date.
        /// </summary>
        private string dtAno = null;
        private int sqInfracao;
        /// <summary>
        /// Part of the key but supplied by the caller: Inserir sends it as an input, unlike
        /// sqInfracao, and it is 0 if never set.
        /// </summary>
        private int sqVeiculo;
        private string nuCpffunc = null;
        private string nuMatricula = null;
        private DateTime? dtInfracao;
        private DateTime? dtVencimento;
        /// <summary>
        /// Nullable double sent as SqlDbType.Float; an unset value stays null rather than 0.
        /// </summary>
        private double? vlInfracao;
        private string sgUf = null;
        private string cdMunicipio = null;
        private string nuRecurso = null;
        private DateTime? dtPagamento;
        private double? vlPago;
        private string dsObservacao = null;
        /// <summary>
        /// Free text; no format is checked before it is sent as VarChar.
        /// </summary>
        private string dtAnomes = null;
        private string tpInfracao = null;

        // Delegates de Eventos de GRAVAÇÃO
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Infracao i);
        /// <summary>
        /// Raised only by the single-row Inserir, after IniciarTransacao; the batch Inserir never
        /// raises it.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;

        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Infracao i);
        /// <summary>
        /// Raised after pi_Infracao runs and sqInfracao is set, still before FinalizarTransacao, so
        /// a handler can write related rows on D using the new sequence.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        // *****************************************************************************
        // Assinaturas dos Eventos

        public _ixvivex.Dados.clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }
        [PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // Null or "" becomes null and anything else is trimmed; e.g. "  x " is stored as "x".
            // Every string setter in this class follows the same rule.
            set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim();}
        }
 
        [PrimaryKey]
        public string DtAno
        {
            get { return dtAno; }
            set { dtAno = String.IsNullOrEmpty(value) ? null : value.Trim();}
        }
 
        [PrimaryKey]
        public int SqInfracao
        {
            get { return sqInfracao; }
            set { sqInfracao = value;}
        }
 
        [PrimaryKey]
        public int SqVeiculo
        {
            get { return sqVeiculo; }
            set { sqVeiculo = value;}
        }
 
        public string NuCpffunc
        {
            get { return nuCpffunc; }
            set { nuCpffunc = String.IsNullOrEmpty(value) ? null : value.Trim();}
        }
 
        public string NuMatricula
        {
            get { return nuMatricula; }
            set { nuMatricula = String.IsNullOrEmpty(value) ? null : value.Trim();}
        }
 
        public DateTime? DtInfracao
        {
            get { return dtInfracao; }
            set { dtInfracao = value;}
        }
 
        public DateTime? DtVencimento
        {
            get { return dtVencimento; }
            set { dtVencimento = value;}
        }
 
        public double? VlInfracao
        {
            get { return vlInfracao; }
            set { vlInfracao = value;}
        }
 
        public string SgUf
        {
            get { return sgUf; }
            set { sgUf = String.IsNullOrEmpty(value) ? null : value.Trim();}
        }
 
        public string CdMunicipio
        {
            get { return cdMunicipio; }
            set { cdMunicipio = String.IsNullOrEmpty(value) ? null : value.Trim();}
        }
 
        public string NuRecurso
        {
            get { return nuRecurso; }
            set { nuRecurso = String.IsNullOrEmpty(value) ? null : value.Trim();}
        }
 
        public DateTime? DtPagamento
        {
            get { return dtPagamento; }
            set { dtPagamento = value;}
        }
 
        public double? VlPago
        {
            get { return vlPago; }
            set { vlPago = value;}
        }
 
        public string DsObservacao
        {
            get { return dsObservacao; }
            set { dsObservacao = String.IsNullOrEmpty(value) ? null : value.Trim();}
        }
 
        public string DtAnomes
        {
            get { return dtAnomes; }
            set { dtAnomes = String.IsNullOrEmpty(value) ? null : value.Trim();}
        }
 
        public string TpInfracao
        {
            get { return tpInfracao; }
            set { tpInfracao = String.IsNullOrEmpty(value) ? null : value.Trim();}
        }
 

        private void GravarLogEvento(Evento evento)
        {
            // Log is given this object, so it records whatever the fields hold at the moment of
            // the call.
            Log Log = new Log(this);
            Log.Gravar(evento);
        }

        /// <summary>
        /// Método de Insert
        /// </summary>
        public void Inserir()
        {
            // Prefers the caller's acessoDados, otherwise builds one from the default Conexao
            // value; it is closed in finally in both cases.
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                D.IniciarTransacao();
                // Handlers run before the parameter list is cleared, so anything they add to
                // D.Parametros is dropped before pi_Infracao.
                if (AntesDeInserir != null) { AntesDeInserir(D, this); }
                D.Parametros.Clear();
                // Output parameter, 4 bytes wide for the int, through which pi_Infracao returns
                // the new sequence; it is the only key not sent as an input.
                D._ixvivexAddParametro("@sq_infracao", SqlDbType.Int, ParameterDirection.Output);
                D.Parametros["@sq_infracao"].Size = 4;
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, this.sqVeiculo);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                D._ixvivexAddParametro("@dt_infracao", SqlDbType.DateTime, this.dtInfracao);
                D._ixvivexAddParametro("@dt_vencimento", SqlDbType.DateTime, this.dtVencimento);
                D._ixvivexAddParametro("@vl_infracao", SqlDbType.Float, this.vlInfracao);
                D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
                D._ixvivexAddParametro("@cd_municipio", SqlDbType.VarChar, this.cdMunicipio);
                D._ixvivexAddParametro("@nu_recurso", SqlDbType.VarChar, this.nuRecurso);
                D._ixvivexAddParametro("@dt_pagamento", SqlDbType.DateTime, this.dtPagamento);
                D._ixvivexAddParametro("@vl_pago", SqlDbType.Float, this.vlPago);
                D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                D._ixvivexAddParametro("@tp_infracao", SqlDbType.VarChar, this.tpInfracao);
                D._ixvivexExecProcedure("dbo.pi_Infracao");
                // Converts through ToString: a DBNull output gives "" and makes Convert.ToInt32
                // throw, which lands in the catch below before FinalizarTransacao is reached.
                sqInfracao = Convert.ToInt32(D.Parametros["@sq_infracao"].Value.ToString()); 
                if (DepoisDeInserir != null) { DepoisDeInserir(D, this); }
                D.FinalizarTransacao();
                // Logged after FinalizarTransacao, so a failure earlier means no log entry.
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception e)
            {
                // Only the message survives; callers receive a plain Exception without the
                // original type or stack trace.
                throw new Exception(e.Message);
            }
            finally
            { 
                // Closes the connection even when it belongs to a caller-supplied acessoDados.
                D.FecharConexao(); 
            }
        }

        /// <summary>
        /// Método de Insert
        /// </summary>
        public void Inserir(List<Infracao> ListInfracao, Hashtable keysExclusao)
        {
            // Deletes by keysExclusao first, then inserts every list item with pi_Infracao, all on
            // one D between a single IniciarTransacao and FinalizarTransacao.
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                D.IniciarTransacao();
                // E.g. keys {nu_cnpj → c, dt_ano → a} call pe_Infracao with @nu_cnpj = c and
                // @dt_ano = a; an empty Hashtable skips this step and a null one throws.
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    { D._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString()); }
                    D._ixvivexExecProcedure("dbo.pe_Infracao");
                }
                for (int i = 0; i < ListInfracao.Count; i++)
                {
                    // Also clears the exclusion parameters before the first item is sent.
                    D.Parametros.Clear();
                    // Copies 16 fields from the item into this object so the per-item log sees
                    // them; sqInfracao is not copied, and after the loop the fields hold the last
                    // item's values.
                    this.nuCnpj = ListInfracao[i].NuCnpj;
                    this.dtAno = ListInfracao[i].DtAno;
                    this.sqVeiculo = ListInfracao[i].SqVeiculo;
                    this.nuCpffunc = ListInfracao[i].NuCpffunc;
                    this.nuMatricula = ListInfracao[i].NuMatricula;
                    this.dtInfracao = ListInfracao[i].DtInfracao;
                    this.dtVencimento = ListInfracao[i].DtVencimento;
                    this.vlInfracao = ListInfracao[i].VlInfracao;
                    this.sgUf = ListInfracao[i].SgUf;
                    this.cdMunicipio = ListInfracao[i].CdMunicipio;
                    this.nuRecurso = ListInfracao[i].NuRecurso;
                    this.dtPagamento = ListInfracao[i].DtPagamento;
                    this.vlPago = ListInfracao[i].VlPago;
                    this.dsObservacao = ListInfracao[i].DsObservacao;
                    this.dtAnomes = ListInfracao[i].DtAnomes;
                    this.tpInfracao = ListInfracao[i].TpInfracao;
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    D._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, this.sqVeiculo);
                    D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                    D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                    D._ixvivexAddParametro("@dt_infracao", SqlDbType.DateTime, this.dtInfracao);
                    D._ixvivexAddParametro("@dt_vencimento", SqlDbType.DateTime, this.dtVencimento);
                    D._ixvivexAddParametro("@vl_infracao", SqlDbType.Float, this.vlInfracao);
                    D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
                    D._ixvivexAddParametro("@cd_municipio", SqlDbType.VarChar, this.cdMunicipio);
                    D._ixvivexAddParametro("@nu_recurso", SqlDbType.VarChar, this.nuRecurso);
                    D._ixvivexAddParametro("@dt_pagamento", SqlDbType.DateTime, this.dtPagamento);
                    D._ixvivexAddParametro("@vl_pago", SqlDbType.Float, this.vlPago);
                    D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
                    D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                    D._ixvivexAddParametro("@tp_infracao", SqlDbType.VarChar, this.tpInfracao);
                    // No @sq_infracao output is added in this loop, so generated sequences are not
                    // returned to this object or the list.
                    D._ixvivexExecProcedure("dbo.pi_Infracao");
                    GravarLogEvento(Evento.Inserir);
                }
                // Reached only if every item succeeded; an exception in any call skips it and goes
                // to the catch.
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
        /// Método de Update
        /// </summary>
        public void Atualizar()
        {
            try
            {
                // Uses the parameterless constructor when no acessoDados is set and runs with no
                // transaction, parameter clearing or FecharConexao, so a supplied acessoDados is
                // expected to arrive with an empty parameter list.
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                // All four key fields plus the 13 data fields go to pa_Infracao.
                D._ixvivexAddParametro("@sq_infracao", SqlDbType.Int, this.sqInfracao);
                D._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, this.sqVeiculo);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                D._ixvivexAddParametro("@dt_infracao", SqlDbType.DateTime, this.dtInfracao);
                D._ixvivexAddParametro("@dt_vencimento", SqlDbType.DateTime, this.dtVencimento);
                D._ixvivexAddParametro("@vl_infracao", SqlDbType.Float, this.vlInfracao);
                D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
                D._ixvivexAddParametro("@cd_municipio", SqlDbType.VarChar, this.cdMunicipio);
                D._ixvivexAddParametro("@nu_recurso", SqlDbType.VarChar, this.nuRecurso);
                D._ixvivexAddParametro("@dt_pagamento", SqlDbType.DateTime, this.dtPagamento);
                D._ixvivexAddParametro("@vl_pago", SqlDbType.Float, this.vlPago);
                D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                D._ixvivexAddParametro("@tp_infracao", SqlDbType.VarChar, this.tpInfracao);
                D._ixvivexExecProcedure("dbo.pa_Infracao");
                GravarLogEvento(Evento.Atualizar);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Método de Delete
        /// </summary>
        public void Excluir()
        {
            try
            {
                // Sends just the four key fields to pe_Infracao, the same procedure the batch
                // Inserir calls with its exclusion keys.
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_infracao", SqlDbType.Int, this.sqInfracao);
                D._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, this.sqVeiculo);
                D._ixvivexExecProcedure("dbo.pe_Infracao");
                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Método de Delete
        /// </summary>
        public void Excluir(List<Infracao> ListInfracao)
        {
            // Deletes each item by its four keys in one transaction on one D; the key fields of
            // this object are overwritten per item and keep the last item's values.
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                D.IniciarTransacao();
                for (int i = 0; i < ListInfracao.Count; i++)
                {
                    D.Parametros.Clear();
                    this.nuCnpj = ListInfracao[i].NuCnpj;
                    this.dtAno = ListInfracao[i].DtAno;
                    this.sqInfracao = ListInfracao[i].SqInfracao;
                    this.sqVeiculo = ListInfracao[i].SqVeiculo;
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    D._ixvivexAddParametro("@sq_infracao", SqlDbType.Int, this.sqInfracao);
                    D._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, this.sqVeiculo);
                    D._ixvivexExecProcedure("dbo.pe_Infracao");
                    // Called per item inside the loop, so if a later item fails, GravarLogEvento
                    // has already run for the earlier ones.
                    GravarLogEvento(Evento.Excluir);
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
        /// Método de Consulta
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            // An empty Hashtable returns false without creating a clsAcessoDados.
            bool retorno = false;
            if (keys.Count > 0)
            {
                // This method has no catch, so database errors reach the caller with their
                // original type.
                clsAcessoDados D = new clsAcessoDados();
                foreach (object key in keys.Keys)
                { D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString()); }
                // The procedure's return value read as a bit; only the string "1" means found, so
                // 0 or DBNull give false.
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pc_Infracao_Existe");
                retorno = D.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }
            return retorno;
        }

        /// <summary>
        /// Método de Consulta
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                // The search text is sent unchanged as @busca, without the trimming the setters
                // apply.
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataTable("dbo.pc_Infracao");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Método de Consulta
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Each entry adds "@" + key with value.ToString(); a null value throws a
                // NullReferenceException, which is rewrapped below.
                foreach (object key in keys.Keys)
                { D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString()); }
                return D._ixvivexGetDataTable("dbo.pc_Infracao");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Método de Consulta
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Returns the reader without closing D, so the caller finishes with it.
                return D._ixvivexGetDataReader("dbo.pc_Infracao");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Método de Consulta
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Same filter parameters as Consultar(busca, keys), returned as a reader instead
                // of a DataTable.
                foreach (object key in keys.Keys)
                { D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString()); }
                return D._ixvivexGetDataReader("dbo.pc_Infracao");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                { D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString()); }
                return D._ixvivexGetDataTable("dbo.pd_Frota_InfracaoCompleto");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
    }
}

/*
 * Maps a row of the ipva table, keyed by CNPJ, year and vehicle sequence, to an object and moves
 * it to and from SQL Server through clsAcessoDados and stored procedures. Writes go through
 * pi_Ipva, pa_Ipva and pe_Ipva; reads go through pc_Ipva, pc_Ipva_Existe and pd_Frota_ConsIpva.
 * Instance methods send the object's own fields as typed parameters and write a Log entry built
 * from the object after each row they send. The batch overloads copy each list item into this
 * instance's fields before sending it, so the instance ends up holding the last item processed.
 * Static methods build a fresh clsAcessoDados per call and take filters as a Hashtable whose keys
 * become parameter names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using _ixvivex.Dados;
using System.Data.SqlClient;
using System.Collections;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Tabela: [dbo].[ipva] - PrimaryKey: [nu_cnpj]; [dt_ano]; [sq_veiculo]; 
    /// </summary>
    public class Ipva
    {
        private string[] keysName = new string[] { "nu_cnpj", "dt_ano", "sq_veiculo" };
        /// <summary>
        /// When set through AcessoDados, every instance method uses this object instead of creating
        /// its own, so several calls can share one connection and transaction. Inserir and both
        /// batch methods still call FecharConexao on it at the end.
        /// </summary>
        private _ixvivex.Dados.clsAcessoDados acessoDados = null;

        private String nuCnpj = null;
        private String dtAno = null;
        private int sqVeiculo;
        private Nullable<double> vlSeguro;
        private Nullable<double> vlIpva;
        private Nullable<DateTime> dtVencimento;
        private Nullable<DateTime> dtPagamento;
        private Nullable<double> vlDesconto;

        public _ixvivex.Dados.clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        [_ixvivex.Dados.PrimaryKeyAttribute()]
        public String NuCnpj
        {
            get { return nuCnpj; }
            // Null and empty both become null and other values are trimmed, so "  123 " is stored
            // as "123". Whitespace-only input such as "   " becomes "" rather than null.
            set { nuCnpj = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }
        [_ixvivex.Dados.PrimaryKeyAttribute()]
        public String DtAno
        {
            get { return dtAno; }
            // Same normalisation as NuCnpj, which matters because both are sent as VarChar key
            // parameters.
            set { dtAno = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }
        [_ixvivex.Dados.PrimaryKeyAttribute()]
        public int SqVeiculo
        {
            get { return sqVeiculo; }
            set { sqVeiculo = value; }
        }
        public Nullable<double> VlSeguro
        {
            get { return vlSeguro; }
            set { vlSeguro = value; }
        }
        public Nullable<double> VlIpva
        {
            get { return vlIpva; }
            set { vlIpva = value; }
        }
        public Nullable<DateTime> DtVencimento
        {
            get { return dtVencimento; }
            set { dtVencimento = value; }
        }
        public Nullable<DateTime> DtPagamento
        {
            get { return dtPagamento; }
            set { dtPagamento = value; }
        }
        public Nullable<double> VlDesconto
        {
            get { return vlDesconto; }
            set { vlDesconto = value; }
        }


        /// <summary>
        /// Raised inside Inserir() after the transaction starts and before the insert, with the
        /// same clsAcessoDados, so a handler's own commands run in that transaction. The batch
        /// Inserir does not raise it.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, Ipva i);
        public event AntesDeInserirEventHandler AntesDeInserir;

        public delegate void DepoisDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, Ipva i);
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        /// <summary>
        /// Builds the log from this instance at call time, which is why the batch methods copy each
        /// item onto this object before logging it.
        /// </summary>
        private void GravarLogEvento(_ixvivex.Dominus.Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }

        public void Inserir()
        {
            // Without an injected AcessoDados, a new one on the Padrao connection is created for
            // this call only.
            _ixvivex.Dados.clsAcessoDados ac = (acessoDados != null ? acessoDados : new _ixvivex.Dados.clsAcessoDados(_ixvivex.Dados.clsAcessoDados.Conexao.Padrao));
            
            try
            {
                ac.IniciarTransacao();

                if (AntesDeInserir != null)
                    AntesDeInserir(ac, this);
            
                // Cleared after the AntesDeInserir handler runs, so parameters the handler left on
                // the shared ac are not sent to pi_Ipva.
                ac.Parametros.Clear();
                
                ac._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                ac._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                ac._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, this.sqVeiculo);
                ac._ixvivexAddParametro("@vl_seguro", SqlDbType.Float, this.vlSeguro);
                ac._ixvivexAddParametro("@vl_ipva", SqlDbType.Float, this.vlIpva);
                ac._ixvivexAddParametro("@dt_vencimento", SqlDbType.DateTime, this.dtVencimento);
                ac._ixvivexAddParametro("@dt_pagamento", SqlDbType.DateTime, this.dtPagamento);
                ac._ixvivexAddParametro("@vl_desconto", SqlDbType.Float, this.vlDesconto);

                ac._ixvivexExecProcedure("dbo.pi_Ipva");

                // Runs before FinalizarTransacao, so a handler that throws sends control to the
                // catch without the transaction being finished here.
                if (DepoisDeInserir != null)
                    DepoisDeInserir(ac, this);

                ac.FinalizarTransacao();

                // Logging happens only after FinalizarTransacao; if it throws, the caller still
                // sees an exception although the insert has already been finalised.
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception ex)
            {
                // Only the message survives: the original exception type and stack trace are
                // replaced by a plain Exception, and the same pattern repeats in the other try
                // blocks.
                throw new Exception(ex.Message);
            }
            finally
            {
                ac.FecharConexao();
            }
        }

        /// <summary>
        /// Runs an optional bulk deletion and then one pi_Ipva call per list item inside a single
        /// transaction. With keysExclusao empty no pe_Ipva call is made, and with an empty list
        /// only the deletion and FinalizarTransacao happen. AntesDeInserir and DepoisDeInserir are
        /// not raised here.
        /// </summary>
        public void Inserir(List<Ipva> ListIpva, Hashtable keysExclusao)
        {
            clsAcessoDados ac = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao));

            try
            {
                ac.IniciarTransacao();

                if (keysExclusao.Count > 0)
                {
                    foreach (object k in keysExclusao.Keys)
                        ac._ixvivexAddParametro("@" + k.ToString(), keysExclusao[k].ToString());

                    ac._ixvivexExecProcedure("dbo.pe_Ipva");
                }


                for (int i = 0; i < ListIpva.Count; i++)
                {
                    // Clearing at the top of every pass removes both the exclusion parameters and
                    // the previous item's values before this item's eight are added.
                    ac.Parametros.Clear();
                    // Item values are copied onto this instance's fields because both the
                    // parameters and the Log are built from this, so after the loop the object
                    // holds the last item's data.
                    nuCnpj = ListIpva[i].NuCnpj;
                    dtAno = ListIpva[i].DtAno;
                    sqVeiculo = ListIpva[i].SqVeiculo;
                    vlSeguro = ListIpva[i].VlSeguro;
                    vlIpva = ListIpva[i].VlIpva;
                    dtVencimento = ListIpva[i].DtVencimento;
                    dtPagamento = ListIpva[i].DtPagamento;
                    vlDesconto = ListIpva[i].VlDesconto;
                    ac._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    ac._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    ac._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, this.sqVeiculo);
                    ac._ixvivexAddParametro("@vl_seguro", SqlDbType.Float, this.vlSeguro);
                    ac._ixvivexAddParametro("@vl_ipva", SqlDbType.Float, this.vlIpva);
                    ac._ixvivexAddParametro("@dt_vencimento", SqlDbType.DateTime, this.dtVencimento);
                    ac._ixvivexAddParametro("@dt_pagamento", SqlDbType.DateTime, this.dtPagamento);
                    ac._ixvivexAddParametro("@vl_desconto", SqlDbType.Float, this.vlDesconto);

                    ac._ixvivexExecProcedure("dbo.pi_Ipva");
                    // Unlike the single-row Inserir, each item is logged before FinalizarTransacao
                    // runs.
                    GravarLogEvento(Evento.Inserir);
                }

                ac.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                ac.FecharConexao();
            }
        }

        /// <summary>
        /// Sends all eight fields to pa_Ipva with no transaction and no FecharConexao call. The
        /// fallback clsAcessoDados here uses the parameterless constructor rather than
        /// Conexao.Padrao.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados ac = (acessoDados != null ? acessoDados : new _ixvivex.Dados.clsAcessoDados());

                ac._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                ac._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                ac._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, this.sqVeiculo);
                ac._ixvivexAddParametro("@vl_seguro", SqlDbType.Float, this.vlSeguro);
                ac._ixvivexAddParametro("@vl_ipva", SqlDbType.Float, this.vlIpva);
                ac._ixvivexAddParametro("@dt_vencimento", SqlDbType.DateTime, this.dtVencimento);
                ac._ixvivexAddParametro("@dt_pagamento", SqlDbType.DateTime, this.dtPagamento);
                ac._ixvivexAddParametro("@vl_desconto", SqlDbType.Float, this.vlDesconto);
                ac._ixvivexExecProcedure("dbo.pa_Ipva");
                GravarLogEvento(Evento.Alterar);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends only the three key fields to pe_Ipva; like Atualizar, it opens no transaction and
        /// does not close the connection.
        /// </summary>
        public void Excluir()
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados ac = (acessoDados != null ? acessoDados : new _ixvivex.Dados.clsAcessoDados());

                ac._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                ac._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                ac._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, this.sqVeiculo);

                ac._ixvivexExecProcedure("dbo.pe_Ipva");
                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes each list item in one transaction. Only the key fields are copied onto this, so
        /// the logged object pairs the item's keys with whatever non-key values this instance held
        /// before.
        /// </summary>
        public void Excluir(List<Ipva> ListIpva)
        {
            clsAcessoDados ac = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao));

            try
            {
                ac.IniciarTransacao();

                for (int i = 0; i < ListIpva.Count; i++)
                {
                    ac.Parametros.Clear();
                    nuCnpj = ListIpva[i].NuCnpj;
                    dtAno = ListIpva[i].DtAno;
                    sqVeiculo = ListIpva[i].SqVeiculo;

                    ac._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    ac._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    ac._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, this.sqVeiculo);

                    ac._ixvivexExecProcedure("dbo.pe_Ipva");
                    GravarLogEvento(Evento.Excluir);
                }

                ac.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                ac.FecharConexao();
            }
        }

        /// <summary>
        /// An empty Hashtable returns false without touching the database. Otherwise each entry
        /// becomes an "@"-prefixed string parameter and pc_Ipva_Existe is run, and the return
        /// value, declared as Bit, gives true only when it prints as "1". There is no try/catch, so
        /// database errors reach the caller with their original type.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool existe = false;
            if (keys.Count > 0)
            {
                clsAcessoDados ac = new clsAcessoDados();

                foreach (object k in keys.Keys)
                    ac._ixvivexAddParametro("@" + k.ToString(), keys[k].ToString());

                ac._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);

                ac._ixvivexExecProcedure("dbo.pc_Ipva_Existe");
                existe = (ac.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
            }

            return existe;
        }

        public static DataTable Consultar(String busca)
        {
            DataTable retorno = null;
            try
            {
                _ixvivex.Dados.clsAcessoDados ac = new _ixvivex.Dados.clsAcessoDados();

                ac._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                retorno = ac._ixvivexGetDataTable("dbo.pc_Ipva");

                return retorno;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Adds one string parameter per Hashtable entry to the Consultar(busca) query. An empty
        /// Hashtable gives the same call as the one-argument overload, and a null one throws before
        /// the query runs.
        /// </summary>
        public static DataTable Consultar(String busca, Hashtable keys)
        {
            DataTable retorno = null;
            try
            {
                _ixvivex.Dados.clsAcessoDados ac = new _ixvivex.Dados.clsAcessoDados();

                ac._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object k in keys.Keys)
                    ac._ixvivexAddParametro("@" + k.ToString(), keys[k].ToString());

                retorno = ac._ixvivexGetDataTable("dbo.pc_Ipva");

                return retorno;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns a SqlDataReader from pc_Ipva; nothing here closes ac, so the caller must close
        /// the reader.
        /// </summary>
        public static SqlDataReader ConsultarReader(String busca)
        {
            SqlDataReader retorno = null;
            try
            {
                _ixvivex.Dados.clsAcessoDados ac = new _ixvivex.Dados.clsAcessoDados();

                ac._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                retorno = ac._ixvivexGetDataReader("dbo.pc_Ipva");

                return retorno;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static SqlDataReader ConsultarReader(String busca, Hashtable keys)
        {
            SqlDataReader retorno = null;

            try
            {
                _ixvivex.Dados.clsAcessoDados ac = new _ixvivex.Dados.clsAcessoDados();

                ac._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
            
                foreach (object k in keys.Keys)
                    ac._ixvivexAddParametro("@" + k.ToString(), keys[k].ToString());

                retorno = ac._ixvivexGetDataReader("dbo.pc_Ipva");

                return retorno;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Takes the same busca and key filters as Consultar but reads from pd_Frota_ConsIpva
        /// instead of pc_Ipva.
        /// </summary>
        public static DataTable ConsultarCompleto(String busca, Hashtable keys)
        {
            DataTable retorno = null;
            try
            {
                _ixvivex.Dados.clsAcessoDados ac = new _ixvivex.Dados.clsAcessoDados();

                ac._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object k in keys.Keys)
                    ac._ixvivexAddParametro("@" + k.ToString(), keys[k].ToString());

                retorno = ac._ixvivexGetDataTable("dbo.pd_Frota_ConsIpva");

                return retorno;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}

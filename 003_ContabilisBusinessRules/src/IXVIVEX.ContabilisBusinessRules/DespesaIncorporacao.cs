/*
 * Holds one expense row of an incorporation and writes it to the database together with its
 * liquidation events. The key and row values sit in private fields behind setters that trim text.
 * Inserir first sends the header to dbo.pi_incorporacao_despesa_incorporacao and reads the
 * generated sq_despesa from an output parameter. It then sends each row of
 * EventoLiquidacaoIncorporacao to a second procedure, keyed by that new number. Every call in
 * Inserir goes through one clsAcessoDados, and a Log entry is written only after
 * FinalizarTransacao returns.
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
    /// <summary>
    /// Despesa da incorporação (tabela despesa_incorporacao), gravada item a item por Incorporacao.InserirCompleto/AtualizarCompleto com os seus eventos de liquidação.
    /// </summary>
    public class DespesaIncorporacao
    {
        /// <summary>
        /// Column names of the four properties marked [PrimaryKey], in the same order as NuCnpj,
        /// DtAno, SqIncorporacao and SqDespesa.
        /// </summary>
        private string[] keysName = { "nu_cnpj", "dt_ano", "sq_incorporacao", "sq_despesa" };

        /// <summary>
        /// Data access object a caller can share through AcessoDados; while it is null, Inserir
        /// creates a new clsAcessoDados for the call.
        /// </summary>
        clsAcessoDados acessoDados = null;

        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        /// <summary>
        /// Every string setter in this class maps null and "" to null and otherwise stores the
        /// trimmed text. So " 12 " is kept as "12", while "  " becomes "" rather than null.
        /// </summary>
        private string nuCnpj = null;
        [PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
            set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dtAno = null;
        [PrimaryKey]
        public string DtAno
        {
            get { return dtAno; }
            set { dtAno = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private int sqIncorporacao;
        [PrimaryKey]
        public int SqIncorporacao
        {
            get { return sqIncorporacao; }
            set { sqIncorporacao = value; }
        }

        /// <summary>
        /// Inserir overwrites this with the number the procedure returns, so a value set before the
        /// call is never sent for the header row.
        /// </summary>
        private int sqDespesa;
        [PrimaryKey]
        public int SqDespesa
        {
            get { return sqDespesa; }
            set { sqDespesa = value; }
        }

        private string cdOrgao = null;
        public string CdOrgao
        {
            get { return cdOrgao; }
            set { cdOrgao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdUnidorcamentaria = null;
        public string CdUnidorcamentaria
        {
            get { return cdUnidorcamentaria; }
            set { cdUnidorcamentaria = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdAcao = null;
        public string CdAcao
        {
            get { return cdAcao; }
            set { cdAcao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string sgUf = null;
        public string SgUf
        {
            get { return sgUf; }
            set { sgUf = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdItemdespesa = null;
        public string CdItemdespesa
        {
            get { return cdItemdespesa; }
            set { cdItemdespesa = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdFonterecurso = null;
        public string CdFonterecurso
        {
            get { return cdFonterecurso; }
            set { cdFonterecurso = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Nullable, unlike the int keys, so an unset event code stays null instead of 0 when it is
        /// passed to the header procedure.
        /// </summary>
        private int? cdEventopcasp;
        public int? CdEventopcasp
        {
            get { return cdEventopcasp; }
            set { cdEventopcasp = value; }
        }

        private int? cdSubeventopcasp;
        public int? CdSubeventopcasp
        {
            get { return cdSubeventopcasp; }
            set { cdSubeventopcasp = value; }
        }

        private double vlEmpenhado;
        public double VlEmpenhado
        {
            get { return vlEmpenhado; }
            set { vlEmpenhado = value; }
        }

        private double vlLiquidado;
        public double VlLiquidado
        {
            get { return vlLiquidado; }
            set { vlLiquidado = value; }
        }

        private double vlPago;
        public double VlPago
        {
            get { return vlPago; }
            set { vlPago = value; }
        }

        /// <summary>
        /// Liquidation event rows for this expense. Inserir reads the columns cd_eventopcasp,
        /// cd_subeventopcasp and vl_evento from each row, so a table missing any of them makes the
        /// row indexer throw. The attribute's CollectionKey lists the four expense keys plus both
        /// event codes.
        /// </summary>
        private DataTable eventoliquidacaoincorporacao;
        [PrimaryKey(TableName = "evento_liquidacao_incorporacao", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "sq_incorporacao", "sq_despesa", "cd_eventopcasp", "cd_subeventopcasp" })]
        public DataTable EventoLiquidacaoIncorporacao
        {
            get { return eventoliquidacaoincorporacao; }
            set { eventoliquidacaoincorporacao = value; }
        }

        /// <summary>
        /// Records the given event through a Log built from this object; the callers below reach it
        /// only after their database calls succeed.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log l = new Log(this);
            l.Gravar(evento);
        }

        /// <summary>
        /// Método responsável pela inserção na tabela despesa_incorporacao.
        /// </summary>
        public void Inserir()
        {
            // Uses the caller's data access object when AcessoDados is set, so this insert runs in
            // the caller's sequence of calls. The finally block still calls FecharConexao on D,
            // whether D was supplied or created here.
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                // Drops parameters left by earlier calls on a shared D before the header
                // parameters are built.
                D.Parametros.Clear();
                // Receives the newly generated expense number; Size 4 matches the four bytes of an
                // Int.
                D._ixvivexAddParametro("@sq_despesa", SqlDbType.Int, ParameterDirection.Output);
                D.Parametros["@sq_despesa"].Size = 4;
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, this.sqIncorporacao);
                D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, this.cdOrgao);
                D._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, this.cdUnidorcamentaria);
                D._ixvivexAddParametro("@cd_acao", SqlDbType.VarChar, this.cdAcao);
                D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
                D._ixvivexAddParametro("@cd_itemdespesa", SqlDbType.VarChar, this.cdItemdespesa);
                D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, this.cdFonterecurso);
                D._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, this.cdEventopcasp);
                D._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, this.cdSubeventopcasp);
                D._ixvivexAddParametro("@vl_empenhado", SqlDbType.Float, this.vlEmpenhado);
                D._ixvivexAddParametro("@vl_liquidado", SqlDbType.Float, this.vlLiquidado);
                D._ixvivexAddParametro("@vl_pago", SqlDbType.Float, this.vlPago);
                D._ixvivexExecProcedure("dbo.pi_incorporacao_despesa_incorporacao");
                // Stored before the loop because every event row is keyed by this.sqDespesa. If
                // the output comes back empty, Value.ToString() gives "" and Convert.ToInt32
                // throws, which the catch rethrows.
                this.sqDespesa = Convert.ToInt32(D.Parametros["@sq_despesa"].Value.ToString());

                // A null table skips the event inserts, and an empty table runs the loop zero
                // times; either way only the header is written.
                if (this.eventoliquidacaoincorporacao != null)
                {
                    for (int i = 0; i < this.eventoliquidacaoincorporacao.Rows.Count; i++)
                    {
                        // Parameters are rebuilt for each row: the four key values repeat in every
                        // call, while the codes and vl_evento come from row i. For example, two
                        // rows give two procedure calls with the same sq_despesa.
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, this.sqIncorporacao);
                        D._ixvivexAddParametro("@sq_despesa", SqlDbType.Int, this.sqDespesa);
                        D._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, this.eventoliquidacaoincorporacao.Rows[i]["cd_eventopcasp"]);
                        D._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, this.eventoliquidacaoincorporacao.Rows[i]["cd_subeventopcasp"]);
                        D._ixvivexAddParametro("@vl_evento", SqlDbType.Float, this.eventoliquidacaoincorporacao.Rows[i]["vl_evento"]);
                        D._ixvivexExecProcedure("dbo.pi_despesa_incorporacao_evento_liquidacao_incorporacao");
                    }
                }

                // Reached only when every procedure above returned normally; an exception skips
                // both FinalizarTransacao and the log entry.
                D.FinalizarTransacao();
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception ex)
            {
                // Rethrows any failure as a plain Exception that carries only the message, so
                // callers cannot catch it by its original type, such as SqlException.
                throw new Exception(ex.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }
    }
}

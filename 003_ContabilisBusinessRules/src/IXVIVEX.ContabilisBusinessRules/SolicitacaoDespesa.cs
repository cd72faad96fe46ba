/*
 * Holds one expense request, keyed by CNPJ, year and request code, together with its item rows in
 * a DataTable, and maps each operation to a stored procedure through clsAcessoDados. The write
 * methods open a transaction and write the request header. They then write the items or an
 * occurrence on the same access object, commit, and log the event. The read methods build
 * parameters from the key fields or from a hashtable, and return a DataTable or a flag taken from
 * the procedure's return value. Instance methods use the injected AcessoDados when it is set, and
 * static methods always create their own. InserirCompleto fills CdSolicitacao from the database,
 * so the other instance methods can address a new request only after it has succeeded.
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
    /// Solicitação de despesa (tabela solicitacao_despesa) com os seus itens (item_solicitacao_despesa): inclusão, aprovação, reforço, anulação e empenho.
    /// </summary>
    public class SolicitacaoDespesa
    {
        /// <summary>
        /// The three key columns of solicitacao_despesa, matching the three properties marked
        /// PrimaryKey.
        /// </summary>
        private string[] keysName = { "nu_cnpj", "dt_ano", "cd_solicitacao" };

        /// <summary>
        /// Injected access object; when it is set, instance methods run on it, so a caller can
        /// include this request's writes in its own work.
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
            // Null or empty input becomes null and other values are trimmed, e.g. " 12345678000190
            // " is stored without the spaces; every string setter in this class follows this rule.
            set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dtAno = null;
        [PrimaryKey]
        public string DtAno
        {
            get { return dtAno; }
            set { dtAno = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// An int with no null state: it is 0 until set or until InserirCompleto writes the
        /// generated code into it.
        /// </summary>
        private int cdSolicitacao;
        [PrimaryKey]
        public int CdSolicitacao
        {
            get { return cdSolicitacao; }
            set { cdSolicitacao = value; }
        }

        /// <summary>
        /// Nullable, so an unset date is passed to the procedures as null rather than a default
        /// date.
        /// </summary>
        private DateTime? dtSolicitacao;
        public DateTime? DtSolicitacao
        {
            get { return dtSolicitacao; }
            set { dtSolicitacao = value; }
        }

        private string dtAnomes = null;
        public string DtAnomes
        {
            get { return dtAnomes; }
            set { dtAnomes = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string sgUf = null;
        public string SgUf
        {
            get { return sgUf; }
            set { sgUf = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dsObjeto = null;
        public string DsObjeto
        {
            get { return dsObjeto; }
            set { dsObjeto = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dsJustificativa = null;
        public string DsJustificativa
        {
            get { return dsJustificativa; }
            set { dsJustificativa = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private int? sqPedidocompra;
        public int? SqPedidocompra
        {
            get { return sqPedidocompra; }
            set { sqPedidocompra = value; }
        }

        private int? cdCentrocusto;
        public int? CdCentrocusto
        {
            get { return cdCentrocusto; }
            set { cdCentrocusto = value; }
        }

        private string nuProcadmin = null;
        public string NuProcadmin
        {
            get { return nuProcadmin; }
            set { nuProcadmin = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dtAnoprocadmin = null;
        public string DtAnoprocadmin
        {
            get { return dtAnoprocadmin; }
            set { dtAnoprocadmin = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuCpffunc = null;
        public string NuCpffunc
        {
            get { return nuCpffunc; }
            set { nuCpffunc = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuMatricula = null;
        public string NuMatricula
        {
            get { return nuMatricula; }
            set { nuMatricula = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private int? sqLotacao;
        public int? SqLotacao
        {
            get { return sqLotacao; }
            set { sqLotacao = value; }
        }

        /// <summary>
        /// A double, sent to the procedures as SqlDbType.Float.
        /// </summary>
        private double vlSolicitacao;
        public double VlSolicitacao
        {
            get { return vlSolicitacao; }
            set { vlSolicitacao = value; }
        }

        private string nuCnpjcpffornecredor = null;
        public string NuCnpjcpffornecredor
        {
            get { return nuCnpjcpffornecredor; }
            set { nuCnpjcpffornecredor = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Sent as SqlDbType.Bit; false is sent when it has not been set.
        /// </summary>
        private bool flRegistropreco;
        public bool FlRegistropreco
        {
            get { return flRegistropreco; }
            set { flRegistropreco = value; }
        }

        private string cdAcao = null;
        public string CdAcao
        {
            get { return cdAcao; }
            set { cdAcao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdItemdespesa = null;
        public string CdItemdespesa
        {
            get { return cdItemdespesa; }
            set { cdItemdespesa = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdItemdespesaexecucao = null;
        public string CdItemdespesaexecucao
        {
            get { return cdItemdespesaexecucao; }
            set { cdItemdespesaexecucao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdFonterecurso = null;
        public string CdFonterecurso
        {
            get { return cdFonterecurso; }
            set { cdFonterecurso = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdBaselegal = null;
        public string CdBaselegal
        {
            get { return cdBaselegal; }
            set { cdBaselegal = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string tpSituacao = null;
        public string TpSituacao
        {
            get { return tpSituacao; }
            set { tpSituacao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuCpfinclusao = null;
        public string NuCpfinclusao
        {
            get { return nuCpfinclusao; }
            set { nuCpfinclusao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuCpfaprovacao = null;
        public string NuCpfaprovacao
        {
            get { return nuCpfaprovacao; }
            set { nuCpfaprovacao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private DateTime? dtAprovacao;
        public DateTime? DtAprovacao
        {
            get { return dtAprovacao; }
            set { dtAprovacao = value; }
        }

        private string nuCpfnaoaprovacao = null;
        public string NuCpfnaoaprovacao
        {
            get { return nuCpfnaoaprovacao; }
            set { nuCpfnaoaprovacao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dsMotivo = null;
        public string DsMotivo
        {
            get { return dsMotivo; }
            set { dsMotivo = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private DataTable itemsolicitacaodespesa;
        /// <summary>
        /// The insert and update methods read the columns sq_produto, nm_itemsolicitacao,
        /// sg_unidade, qt_itemsolicitacao and vl_estimado from each row, plus sq_pedidoCompra when
        /// that column exists; if any of the first five is missing, the row indexer throws and the
        /// whole write fails.
        /// </summary>
        [PrimaryKey(TableName = "item_solicitacao_despesa", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "cd_solicitacao", "sq_item" })]
        public DataTable ItemSolicitacaoDespesa
        {
            get { return itemsolicitacaodespesa; }
            set { itemsolicitacaodespesa = value; }
        }

        private double vlSolicitacaoAtual;
        /// <summary>
        /// Valor da solicitação antes da alteração (aprovação).
        /// </summary>
        public double VlSolicitacaoAtual
        {
            get { return vlSolicitacaoAtual; }
            set { vlSolicitacaoAtual = value; }
        }

        private double vlSaldoDotacao;
        /// <summary>
        /// Saldo da dotação (ou do cronograma) encontrado na aprovação, quando não basta para a solicitação.
        /// </summary>
        public double VlSaldoDotacao
        {
            get { return vlSaldoDotacao; }
            set { vlSaldoDotacao = value; }
        }

        private bool flDotacaoSemSaldoPosterior;
        /// <summary>
        /// O saldo que falta está comprometido em data posterior à da solicitação.
        /// </summary>
        public bool FlDotacaoSemSaldoPosterior
        {
            get { return flDotacaoSemSaldoPosterior; }
            set { flDotacaoSemSaldoPosterior = value; }
        }

        /// <summary>
        /// Grava a nova situação da solicitação (aprovada, não aprovada, em análise ou em ocorrência) com a data, o
        /// motivo e quem aprovou ou não aprovou; com a ocorrência, grava-a para a solicitação (em análise, as
        /// ocorrências abertas são excluídas).
        /// </summary>
        public void AlterarSituacao(OcorrenciaSolicitacaoDespesa ocorrencia)
        {
            // Uses the caller's access object if set, so the status change and occurrence run on
            // it; otherwise a new one is created.
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
            try
            {
                // One transaction covers the status update and the optional occurrence insert, so
                // both are saved or neither is.
                D.IniciarTransacao();
                // Clearing first keeps parameters left on a shared access object from being sent
                // to this procedure.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@cd_solicitacao", SqlDbType.Int, this.cdSolicitacao);
                D._ixvivexAddParametro("@tp_situacao", SqlDbType.VarChar, this.tpSituacao);
                D._ixvivexAddParametro("@nu_cpfaprovacao", SqlDbType.VarChar, this.nuCpfaprovacao);
                D._ixvivexAddParametro("@dt_aprovacao", SqlDbType.DateTime, this.dtAprovacao);
                D._ixvivexAddParametro("@nu_cpfnaoaprovacao", SqlDbType.VarChar, this.nuCpfnaoaprovacao);
                D._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, this.dsMotivo);
                D._ixvivexExecProcedure("dbo.pd_Contabilidade_AlterarSituacaoSD");

                // The occurrence gets this request's key and the same access object, so its insert
                // runs inside this transaction; with null, only the status is written.
                if (ocorrencia != null)
                {
                    ocorrencia.AcessoDados = D;
                    ocorrencia.NuCnpj = this.nuCnpj;
                    ocorrencia.DtAno = this.dtAno;
                    ocorrencia.CdSolicitacao = this.cdSolicitacao;
                    ocorrencia.Inserir();
                }

                // The log is written only after the commit, so a failure while logging throws even
                // though the data is already saved.
                D.FinalizarTransacao();
                GravarLogEvento(Evento.Atualizar);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                // Closes the connection in every case, including when D came from AcessoDados.
                D.FecharConexao();
            }
        }

        private void GravarLogEvento(Evento evento)
        {
            // Passes the whole request to Log, which records the given event for it.
            Log l = new Log(this);
            l.Gravar(evento);
        }

        /// <summary>
        /// Método responsável pelo delete na tabela solicitacao_despesa.
        /// </summary>
        public void Excluir()
        {
            try
            {
                // No transaction is opened here; the delete is a single procedure call on the key.
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@cd_solicitacao", SqlDbType.Int, this.cdSolicitacao);
                // The delete goes through one procedure keyed by CNPJ, year and request code.
                D._ixvivexExecProcedure("dbo.pe_Solicitacao_despesa");

                // Logged only when the procedure did not throw.
                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Insere a solicitação de despesa com os seus itens; o código é gerado pelo banco.
        /// </summary>
        public void InserirCompleto()
        {
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                // The header and all items are written in one transaction, so a failing item
                // leaves no partial request.
                D.IniciarTransacao();

                D.Parametros.Clear();
                // The code is an output parameter: the procedure fills it, and the value this
                // instance held before is not sent.
                D._ixvivexAddParametro("@cd_solicitacao", SqlDbType.Int, ParameterDirection.Output);
                // Size 4 matches the 4-byte int the procedure returns in this output parameter.
                D.Parametros["@cd_solicitacao"].Size = 4;
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@dt_solicitacao", SqlDbType.DateTime, this.dtSolicitacao);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
                D._ixvivexAddParametro("@ds_objeto", SqlDbType.VarChar, this.dsObjeto);
                D._ixvivexAddParametro("@ds_justificativa", SqlDbType.VarChar, this.dsJustificativa);
                D._ixvivexAddParametro("@sq_pedidocompra", SqlDbType.Int, this.sqPedidocompra);
                D._ixvivexAddParametro("@cd_centrocusto", SqlDbType.Int, this.cdCentrocusto);
                D._ixvivexAddParametro("@nu_procadmin", SqlDbType.VarChar, this.nuProcadmin);
                D._ixvivexAddParametro("@dt_anoprocadmin", SqlDbType.VarChar, this.dtAnoprocadmin);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                D._ixvivexAddParametro("@sq_lotacao", SqlDbType.Int, this.sqLotacao);
                D._ixvivexAddParametro("@vl_solicitacao", SqlDbType.Float, this.vlSolicitacao);
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, this.nuCnpjcpffornecredor);
                D._ixvivexAddParametro("@fl_registropreco", SqlDbType.Bit, this.flRegistropreco);
                D._ixvivexAddParametro("@cd_acao", SqlDbType.VarChar, this.cdAcao);
                D._ixvivexAddParametro("@cd_itemdespesa", SqlDbType.VarChar, this.cdItemdespesa);
                D._ixvivexAddParametro("@cd_itemdespesaexecucao", SqlDbType.VarChar, this.cdItemdespesaexecucao);
                D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, this.cdFonterecurso);
                D._ixvivexAddParametro("@cd_baselegal", SqlDbType.VarChar, this.cdBaselegal);
                D._ixvivexAddParametro("@tp_situacao", SqlDbType.VarChar, this.tpSituacao);
                D._ixvivexAddParametro("@nu_cpfinclusao", SqlDbType.VarChar, this.nuCpfinclusao);
                D._ixvivexAddParametro("@nu_cpfaprovacao", SqlDbType.VarChar, this.nuCpfaprovacao);
                D._ixvivexAddParametro("@dt_aprovacao", SqlDbType.DateTime, this.dtAprovacao);
                D._ixvivexAddParametro("@nu_cpfnaoaprovacao", SqlDbType.VarChar, this.nuCpfnaoaprovacao);
                D._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, this.dsMotivo);
                D._ixvivexExecProcedure("dbo.pi_Solicitacao_despesa");
                // Reads the generated code back through its text, e.g. output 57 gives "57" and
                // then 57; a DBNull output gives "" and Convert.ToInt32 throws FormatException,
                // which is rethrown below.
                this.cdSolicitacao = Convert.ToInt32(D.Parametros["@cd_solicitacao"].Value.ToString());

                // With no item table only the header is inserted; an empty table runs the loop
                // zero times.
                if (this.itemsolicitacaodespesa != null)
                {
                    for (int i = 0; i < this.itemsolicitacaodespesa.Rows.Count; i++)
                    {
                        // Cleared for each item so the header's parameters and the previous item's
                        // values are not sent.
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        // Uses the code just generated, so each item attaches to the new request.
                        D._ixvivexAddParametro("@cd_solicitacao", SqlDbType.Int, this.cdSolicitacao);
                        D._ixvivexAddParametro("@sq_produto", SqlDbType.VarChar, this.itemsolicitacaodespesa.Rows[i]["sq_produto"]);
                        D._ixvivexAddParametro("@nm_itemsolicitacao", SqlDbType.VarChar, this.itemsolicitacaodespesa.Rows[i]["nm_itemsolicitacao"]);
                        D._ixvivexAddParametro("@sg_unidade", SqlDbType.VarChar, this.itemsolicitacaodespesa.Rows[i]["sg_unidade"]);
                        D._ixvivexAddParametro("@qt_itemsolicitacao", SqlDbType.Float, this.itemsolicitacaodespesa.Rows[i]["qt_itemsolicitacao"]);
                        D._ixvivexAddParametro("@vl_estimado", SqlDbType.Float, this.itemsolicitacaodespesa.Rows[i]["vl_estimado"]);
                        // The purchase-order column is optional; when it is absent the parameter
                        // is left off and the procedure's own handling applies.
                        if (this.itemsolicitacaodespesa.Columns.Contains("sq_pedidoCompra"))
                            D._ixvivexAddParametro("@sq_pedidocompra", SqlDbType.VarChar, this.itemsolicitacaodespesa.Rows[i]["sq_pedidoCompra"]);
                        D._ixvivexExecProcedure("dbo.pi_solicitacao_despesa_item_solicitacao_despesa");
                    }
                }

                // Commits only after the header and every item have succeeded; any exception skips
                // this line.
                D.FinalizarTransacao();
                GravarLogEvento(Evento.Inserir);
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
        /// Atualiza a solicitação de despesa, substitui os seus itens e registra a ocorrência da alteração.
        /// </summary>
        public void AtualizarCompleto(OcorrenciaSolicitacaoDespesa ocorrencia)
        {
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                // Header update, item replacement and occurrence insert share one transaction.
                D.IniciarTransacao();

                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@cd_solicitacao", SqlDbType.Int, this.cdSolicitacao);
                D._ixvivexAddParametro("@dt_solicitacao", SqlDbType.DateTime, this.dtSolicitacao);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
                D._ixvivexAddParametro("@ds_objeto", SqlDbType.VarChar, this.dsObjeto);
                D._ixvivexAddParametro("@ds_justificativa", SqlDbType.VarChar, this.dsJustificativa);
                D._ixvivexAddParametro("@sq_pedidocompra", SqlDbType.Int, this.sqPedidocompra);
                D._ixvivexAddParametro("@cd_centrocusto", SqlDbType.Int, this.cdCentrocusto);
                D._ixvivexAddParametro("@nu_procadmin", SqlDbType.VarChar, this.nuProcadmin);
                D._ixvivexAddParametro("@dt_anoprocadmin", SqlDbType.VarChar, this.dtAnoprocadmin);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                D._ixvivexAddParametro("@sq_lotacao", SqlDbType.Int, this.sqLotacao);
                D._ixvivexAddParametro("@vl_solicitacao", SqlDbType.Float, this.vlSolicitacao);
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, this.nuCnpjcpffornecredor);
                D._ixvivexAddParametro("@fl_registropreco", SqlDbType.Bit, this.flRegistropreco);
                D._ixvivexAddParametro("@cd_acao", SqlDbType.VarChar, this.cdAcao);
                D._ixvivexAddParametro("@cd_itemdespesa", SqlDbType.VarChar, this.cdItemdespesa);
                D._ixvivexAddParametro("@cd_itemdespesaexecucao", SqlDbType.VarChar, this.cdItemdespesaexecucao);
                D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, this.cdFonterecurso);
                D._ixvivexAddParametro("@cd_baselegal", SqlDbType.VarChar, this.cdBaselegal);
                D._ixvivexAddParametro("@tp_situacao", SqlDbType.VarChar, this.tpSituacao);
                D._ixvivexAddParametro("@nu_cpfinclusao", SqlDbType.VarChar, this.nuCpfinclusao);
                D._ixvivexAddParametro("@nu_cpfaprovacao", SqlDbType.VarChar, this.nuCpfaprovacao);
                D._ixvivexAddParametro("@dt_aprovacao", SqlDbType.DateTime, this.dtAprovacao);
                D._ixvivexAddParametro("@nu_cpfnaoaprovacao", SqlDbType.VarChar, this.nuCpfnaoaprovacao);
                D._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, this.dsMotivo);
                // Updates the header by its key with every field of this instance, including those
                // left null.
                D._ixvivexExecProcedure("dbo.pa_Solicitacao_despesa");

                // A non-null item table first deletes all stored items of the request, so the
                // table must hold the full list: rows left out are removed, and an empty table
                // leaves the request with no items.
                if (this.itemsolicitacaodespesa != null)
                {
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    D._ixvivexAddParametro("@cd_solicitacao", SqlDbType.Int, this.cdSolicitacao);
                    D._ixvivexExecProcedure("dbo.pe_solicitacao_despesa_item_solicitacao_despesa");
                }

                // Re-inserts each row after the delete above, with the same parameters that
                // InserirCompleto uses; when the table is null, the stored items stay untouched.
                if (this.itemsolicitacaodespesa != null)
                {
                    for (int i = 0; i < this.itemsolicitacaodespesa.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@cd_solicitacao", SqlDbType.Int, this.cdSolicitacao);
                        D._ixvivexAddParametro("@sq_produto", SqlDbType.VarChar, this.itemsolicitacaodespesa.Rows[i]["sq_produto"]);
                        D._ixvivexAddParametro("@nm_itemsolicitacao", SqlDbType.VarChar, this.itemsolicitacaodespesa.Rows[i]["nm_itemsolicitacao"]);
                        D._ixvivexAddParametro("@sg_unidade", SqlDbType.VarChar, this.itemsolicitacaodespesa.Rows[i]["sg_unidade"]);
                        D._ixvivexAddParametro("@qt_itemsolicitacao", SqlDbType.Float, this.itemsolicitacaodespesa.Rows[i]["qt_itemsolicitacao"]);
                        D._ixvivexAddParametro("@vl_estimado", SqlDbType.Float, this.itemsolicitacaodespesa.Rows[i]["vl_estimado"]);
                        if (this.itemsolicitacaodespesa.Columns.Contains("sq_pedidoCompra"))
                            D._ixvivexAddParametro("@sq_pedidocompra", SqlDbType.VarChar, this.itemsolicitacaodespesa.Rows[i]["sq_pedidoCompra"]);
                        D._ixvivexExecProcedure("dbo.pi_solicitacao_despesa_item_solicitacao_despesa");
                    }
                }

                // The occurrence receives this key and the same access object, so it is saved in
                // this transaction; with null, none is written.
                if (ocorrencia != null)
                {
                    ocorrencia.AcessoDados = D;
                    ocorrencia.NuCnpj = this.nuCnpj;
                    ocorrencia.DtAno = this.dtAno;
                    ocorrencia.CdSolicitacao = this.cdSolicitacao;
                    ocorrencia.Inserir();
                }

                // Commits, then logs an update event; a failure before this line means nothing is
                // committed.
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
        /// Verifica se a situação da solicitação no banco impede a alteração (já empenhada, anulada ou não aprovada): true se impede.
        /// </summary>
        public bool VerificarStatus()
        {
            try
            {
                // Reuses the injected access object when set; parameters are added without
                // clearing it first.
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@cd_solicitacao", SqlDbType.Int, this.cdSolicitacao);

                // The answer comes from the procedure's return value, read as a bit.
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pd_Contabilidade_VerificarStatusSD");

                // Only the text "1" gives true, meaning the request's status blocks a change; 0 or
                // any other value gives false.
                return D.Parametros["ReturnValue"].Value.ToString() == "1";
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Retorna os itens da solicitação de despesa com o produto e a unidade.
        /// </summary>
        public DataTable getItemSolicitacaoDespesaCompleto()
        {
            try
            {
                // Calls the same procedure as the static getItensSolicitacaoDespesa, but takes the
                // key from this instance and uses its injected access object.
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@cd_solicitacao", SqlDbType.Int, this.cdSolicitacao);

                return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ObterItensSolicitacaoDespesa");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Retorna o resumo dos empenhos da solicitação de despesa (valor solicitado, empenhado e saldo).
        /// </summary>
        public DataTable ObterResumoEmpenho_SolicitacaoDespesa()
        {
            try
            {
                // Keyed by this instance's CNPJ, year and request code; the columns returned are
                // whatever the procedure returns.
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@cd_solicitacao", SqlDbType.Int, this.cdSolicitacao);

                return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ObterResumoEmpenhoSD");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Retorna as solicitações de despesa com dotação, credor e situação.
        /// </summary>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                // Static, so it always creates its own access object and ignores any injected one.
                clsAcessoDados D = new clsAcessoDados();

                // The free-text search goes first, followed by one parameter per hashtable entry.
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Each key becomes "@" plus its text, e.g. "dt_ano" becomes "@dt_ano"; a null
                // hashtable throws and is rethrown as a plain Exception.
                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);

                return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ConsSolicitacaoDespesa");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Retorna o saldo a empenhar da solicitação de despesa.
        /// </summary>
        public static DataTable ConsultarSaldoSD(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                // Builds parameters the same way as ConsultarCompleto, but with no search text.
                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);

                return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ConsultarSaldoSD");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Retorna as solicitações de despesa aprovadas com os seus valores de reforço e anulação.
        /// </summary>
        public static DataTable ListSD(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                // The hashtable keys must match the procedure's parameter names without the "@"
                // prefix.
                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);

                return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ListSD");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Retorna os itens da solicitação de despesa.
        /// </summary>
        public static DataTable getItensSolicitacaoDespesa(string nuCnpj, string dtAno, int cdSolicitacao)
        {
            try
            {
                // Takes the key as arguments, so no instance is needed; the procedure is the same
                // one getItemSolicitacaoDespesaCompleto uses.
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@cd_solicitacao", SqlDbType.Int, cdSolicitacao);

                return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ObterItensSolicitacaoDespesa");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Retorna os itens da solicitação de despesa pela proposta reformulada da licitação.
        /// </summary>
        public static DataTable getItensSolicitacaoReformulada(string nuCnpj, string dtAno, int cdSolicitacao)
        {
            try
            {
                // Same three key parameters as getItensSolicitacaoDespesa, but against the
                // procedure for the reformulated bid proposal.
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@cd_solicitacao", SqlDbType.Int, cdSolicitacao);

                return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ObterItensSolicitacaoReformulada");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Retorna os funcionários responsáveis (lotação) que podem solicitar a despesa.
        /// </summary>
        public static DataTable getResponsavel(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                // Filters come only from the hashtable; an empty one calls the procedure with no
                // parameters.
                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);

                return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ObterResponsavelSD");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Retorna as solicitações que a licitação e a dispensa importam: a dotação com os códigos e, na coluna
        /// itemsolicitacaodespesa, os itens em XML (produto, unidade, grupo, quantidade e valor estimado).
        /// </summary>
        public static DataTable ListarParaLicitacao(string busca, Hashtable keys)
        {
            try
            {
                // The search text goes first, then the hashtable filters, as in ConsultarCompleto.
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);
                // The itemsolicitacaodespesa column in the result holds XML text, which callers
                // parse to get the items.
                return D._ixvivexGetDataTable("dbo.pd_Licitacao_ListSolicitacaoDespesa");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Retorna os reforços e anulações da solicitação de despesa.
        /// </summary>
        public static DataTable ExisteReforcoAnulacao(Hashtable keys)
        {
            try
            {
                // Returns the procedure's rows as a table instead of a boolean, even though the
                // name reads like an existence check.
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);

                return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ExisteReforcoAnulacaoSD");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Retorna os empenhos da solicitação de despesa.
        /// </summary>
        public static DataTable getEmpenhosSD(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                // Each hashtable entry becomes "@" plus its key; values are passed without an
                // explicit SqlDbType.
                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);

                return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ObterEmpenhosSD");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}

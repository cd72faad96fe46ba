/*
 * Holds one material request, keyed by nu_cnpj, dt_ano and sq_requisicao, with its items in a
 * DataTable, and reads or writes it through stored procedures on a clsAcessoDados. Each writer
 * uses the shared AcessoDados when set, or makes its own. It wraps its calls between
 * IniciarTransacao and FinalizarTransacao and ends with FecharConexao. The two
 * ...ComBaixaAutomatica methods first store their D in AcessoDados, so the request write and
 * GravarBaixaAutomatica both act on that one object, and the request number from Inserir flows
 * into the BaixaRequisicao. Each public method rethrows any failure as a plain Exception that
 * carries only the message.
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
    /// Requisição de material ao almoxarifado (tabela requisicao) com os seus itens (item_requisicao); a baixa automática grava a BaixaRequisicao na mesma transação.
    /// </summary>
    public class Requisicao
    {
        private string[] keysName = { "nu_cnpj", "dt_ano", "sq_requisicao" };

        /// <summary>
        /// Both handler types receive the clsAcessoDados that Inserir is using and the request
        /// itself, so a handler can run its own procedures on that object between IniciarTransacao
        /// and FinalizarTransacao.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Requisicao o);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Requisicao o);
        public event AntesDeInserirEventHandler AntesDeInserir;
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        /// <summary>
        /// When left null, each method creates its own clsAcessoDados. When set, every call goes
        /// through this one object, including the nested calls made by the ...ComBaixaAutomatica
        /// methods, which assign it themselves.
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
            // Null and "" both store null, and any other text is trimmed. So " 0001 " becomes
            // "0001", while "   " becomes "" rather than null. Every string property below follows
            // the same rule.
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
        /// Inserir fills this from the procedure's output parameter. For update, status change,
        /// delete and the queries, the caller must set it.
        /// </summary>
        private int sqRequisicao;
        [PrimaryKey]
        public int SqRequisicao
        {
            get { return sqRequisicao; }
            set { sqRequisicao = value; }
        }

        private DateTime? dtRequisicao;
        public DateTime? DtRequisicao
        {
            get { return dtRequisicao; }
            set { dtRequisicao = value; }
        }

        private string dtAnomes = null;
        public string DtAnomes
        {
            get { return dtAnomes; }
            set { dtAnomes = String.IsNullOrEmpty(value) ? null : value.Trim(); }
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

        private int? sqSetor;
        public int? SqSetor
        {
            get { return sqSetor; }
            set { sqSetor = value; }
        }

        private int? sqAlmoxarifado;
        public int? SqAlmoxarifado
        {
            get { return sqAlmoxarifado; }
            set { sqAlmoxarifado = value; }
        }

        private string dsObservacao = null;
        public string DsObservacao
        {
            get { return dsObservacao; }
            set { dsObservacao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string tpSituacao = null;
        public string TpSituacao
        {
            get { return tpSituacao; }
            set { tpSituacao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private bool flBaixaautomatica;
        public bool FlBaixaautomatica
        {
            get { return flBaixaautomatica; }
            set { flBaixaautomatica = value; }
        }

        private int? sqRequisicaoreferencia;
        public int? SqRequisicaoreferencia
        {
            get { return sqRequisicaoreferencia; }
            set { sqRequisicaoreferencia = value; }
        }

        private string nuCpfusuariocriacao = null;
        public string NuCpfusuariocriacao
        {
            get { return nuCpfusuariocriacao; }
            set { nuCpfusuariocriacao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private int? sqGrupoempresacriacao;
        public int? SqGrupoempresacriacao
        {
            get { return sqGrupoempresacriacao; }
            set { sqGrupoempresacriacao = value; }
        }

        private string nuCpfusuariobaixa = null;
        public string NuCpfusuariobaixa
        {
            get { return nuCpfusuariobaixa; }
            set { nuCpfusuariobaixa = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private int? sqGrupoempresabaixa;
        public int? SqGrupoempresabaixa
        {
            get { return sqGrupoempresabaixa; }
            set { sqGrupoempresabaixa = value; }
        }

        private DataTable itemrequisicao;
        /// <summary>
        /// Inserir and AtualizarCompleto read the columns sq_produto, qt_produto and qt_aprovado
        /// from each row. AtualizarSituacaoRequisicao reads only sq_produto and qt_aprovado. If a
        /// row lacks a column that is read, the DataRow indexer throws.
        /// </summary>
        [PrimaryKey(TableName = "item_requisicao", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "sq_requisicao", "sq_produto" })]
        public DataTable ItemRequisicao
        {
            get { return itemrequisicao; }
            set { itemrequisicao = value; }
        }

        /// <summary>
        /// Situação da requisição (tp_situacao).
        /// </summary>
        public enum enumTpSituacao
        {
            /// <summary>
            /// The members hold char values, so casting a member to int gives the character code
            /// (Pendente is 49). Cast to char to get the '1' that matches a tp_situacao string.
            /// </summary>
            Pendente = '1',
            Autorizada = '2',
            Rascunho = '4'
        }

        /// <summary>
        /// GravarBaixaAutomatica hands this table as is to BaixaRequisicao. When it is null or has
        /// zero rows, no baixa is written.
        /// </summary>
        private DataTable baixaitemrequisicao;
        /// <summary>
        /// Itens a baixar por almoxarifado quando a requisição tem baixa automática.
        /// </summary>
        public DataTable BaixaItemRequisicao
        {
            get { return baixaitemrequisicao; }
            set { baixaitemrequisicao = value; }
        }

        private void GravarLogEvento(Evento evento)
        {
            // Each call wraps this instance in a new Log and writes one event for it.
            Log l = new Log(this);
            l.Gravar(evento);
        }

        /// <summary>
        /// Método responsável pela inserção na tabela requisicao.
        /// </summary>
        public void Inserir()
        {
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                // Before-insert handlers run after the transaction starts but before any parameter
                // is built. Whatever they change on this object is therefore what gets sent.
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(D, this);
                }

                // Parametros is emptied first so that nothing a handler or an earlier call left on
                // a shared D goes out with this procedure.
                D.Parametros.Clear();
                // This is an output parameter, read back once dbo.pi_Requisicao has run. Size 4 is
                // the byte width of an int.
                D._ixvivexAddParametro("@sq_requisicao", SqlDbType.Int, ParameterDirection.Output);
                D.Parametros["@sq_requisicao"].Size = 4;
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@dt_requisicao", SqlDbType.DateTime, this.dtRequisicao);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, this.cdOrgao);
                D._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, this.cdUnidorcamentaria);
                D._ixvivexAddParametro("@sq_setor", SqlDbType.Int, this.sqSetor);
                D._ixvivexAddParametro("@sq_almoxarifado", SqlDbType.Int, this.sqAlmoxarifado);
                D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
                D._ixvivexAddParametro("@tp_situacao", SqlDbType.VarChar, this.tpSituacao);
                D._ixvivexAddParametro("@fl_baixaautomatica", SqlDbType.Bit, this.flBaixaautomatica);
                D._ixvivexAddParametro("@sq_requisicaoreferencia", SqlDbType.Int, this.sqRequisicaoreferencia);
                D._ixvivexAddParametro("@nu_cpfusuariocriacao", SqlDbType.VarChar, this.nuCpfusuariocriacao);
                D._ixvivexAddParametro("@sq_grupoempresacriacao", SqlDbType.Int, this.sqGrupoempresacriacao);
                D._ixvivexAddParametro("@nu_cpfusuariobaixa", SqlDbType.VarChar, this.nuCpfusuariobaixa);
                D._ixvivexAddParametro("@sq_grupoempresabaixa", SqlDbType.Int, this.sqGrupoempresabaixa);
                D._ixvivexExecProcedure("dbo.pi_Requisicao");
                // The value goes through ToString and then Convert.ToInt32. A DBNull output gives
                // "", which makes Convert.ToInt32 throw FormatException. Setting the field here,
                // before the item loop, is what links each item to the new request number.
                this.sqRequisicao = Convert.ToInt32(D.Parametros["@sq_requisicao"].Value.ToString());

                // A null table inserts no items. Otherwise each row becomes one call to
                // dbo.pi_requisicao_item_requisicao, carrying the header key plus that row's three
                // values, so three rows mean three calls.
                if (this.itemrequisicao != null)
                {
                    for (int i = 0; i < this.itemrequisicao.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@sq_requisicao", SqlDbType.Int, this.sqRequisicao);
                        D._ixvivexAddParametro("@sq_produto", SqlDbType.Int, this.itemrequisicao.Rows[i]["sq_produto"]);
                        D._ixvivexAddParametro("@qt_produto", SqlDbType.Float, this.itemrequisicao.Rows[i]["qt_produto"]);
                        D._ixvivexAddParametro("@qt_aprovado", SqlDbType.Float, this.itemrequisicao.Rows[i]["qt_aprovado"]);
                        D._ixvivexExecProcedure("dbo.pi_requisicao_item_requisicao");
                    }
                }

                // After-insert handlers see sqRequisicao already filled and every item already
                // sent, and they still run inside the transaction.
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(D, this);
                }

                // The log is written only after FinalizarTransacao returns. An exception at any
                // earlier step skips both and goes to the catch.
                D.FinalizarTransacao();
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception ex)
            {
                // Callers receive a new Exception with the original message and no inner
                // exception, so the original exception type and stack do not reach them.
                throw new Exception(ex.Message);
            }
            finally
            {
                // This runs on success and on failure alike, whether D is the shared AcessoDados
                // or one created above.
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Método responsável pelo delete na tabela requisicao.
        /// </summary>
        public void Excluir()
        {
            try
            {
                // Sends only the three key fields to dbo.pe_Requisicao, with no IniciarTransacao
                // or FecharConexao call of its own, and then logs Excluir. No item procedure is
                // called here.
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_requisicao", SqlDbType.Int, this.sqRequisicao);
                D._ixvivexExecProcedure("dbo.pe_Requisicao");

                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Insere a requisição e, na mesma transação, a baixa dos itens (baixa automática).
        /// </summary>
        public void InserirComBaixaAutomatica()
        {
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                // Storing D makes Inserir use this same object, and through GravarBaixaAutomatica
                // the BaixaRequisicao uses it too. The field keeps D after this method returns.
                this.acessoDados = D;
                Inserir();
                // This must come after Inserir, because the baixa copies sqRequisicao and only
                // Inserir fills it with the new number.
                GravarBaixaAutomatica(D);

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
        /// Atualiza a requisição com os seus itens e, na mesma transação, grava a baixa dos itens (baixa automática).
        /// </summary>
        public void AtualizarCompletoComBaixaAutomatica()
        {
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                this.acessoDados = D;
                // Here sqRequisicao comes from the caller, because AtualizarCompleto sends it but
                // never changes it. The baixa is keyed by that same value.
                AtualizarCompleto();
                GravarBaixaAutomatica(D);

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
        /// Builds a BaixaRequisicao from this request's key, month and baixa-user fields and
        /// inserts it on the caller's D. dt_requisicao is used as the baixa date.
        /// </summary>
        private void GravarBaixaAutomatica(clsAcessoDados D)
        {
            // A null or empty BaixaItemRequisicao returns before any object is created, so a
            // request with nothing to issue writes no baixa.
            if (this.baixaitemrequisicao == null || this.baixaitemrequisicao.Rows.Count == 0) return;

            BaixaRequisicao baixa = new BaixaRequisicao();
            baixa.AcessoDados = D;
            baixa.NuCnpj = this.nuCnpj;
            baixa.DtAno = this.dtAno;
            baixa.SqRequisicao = this.sqRequisicao;
            baixa.DtBaixa = this.dtRequisicao;
            baixa.DtAnomes = this.dtAnomes;
            baixa.NuCpfusuariobaixa = this.nuCpfusuariobaixa;
            baixa.SqGrupoempresabaixa = this.sqGrupoempresabaixa;
            baixa.BaixaItemRequisicao = this.baixaitemrequisicao;
            baixa.InserirCompleto();
        }

        /// <summary>
        /// Atualiza a requisição e substitui os seus itens.
        /// </summary>
        public void AtualizarCompleto()
        {
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                // The header update sends every field except nu_cpfusuariocriacao and
                // sq_grupoempresacriacao; those two are never passed to dbo.pa_Requisicao.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_requisicao", SqlDbType.Int, this.sqRequisicao);
                D._ixvivexAddParametro("@dt_requisicao", SqlDbType.DateTime, this.dtRequisicao);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, this.cdOrgao);
                D._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, this.cdUnidorcamentaria);
                D._ixvivexAddParametro("@sq_setor", SqlDbType.Int, this.sqSetor);
                D._ixvivexAddParametro("@sq_almoxarifado", SqlDbType.Int, this.sqAlmoxarifado);
                D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
                D._ixvivexAddParametro("@tp_situacao", SqlDbType.VarChar, this.tpSituacao);
                D._ixvivexAddParametro("@fl_baixaautomatica", SqlDbType.Bit, this.flBaixaautomatica);
                D._ixvivexAddParametro("@sq_requisicaoreferencia", SqlDbType.Int, this.sqRequisicaoreferencia);
                D._ixvivexAddParametro("@nu_cpfusuariobaixa", SqlDbType.VarChar, this.nuCpfusuariobaixa);
                D._ixvivexAddParametro("@sq_grupoempresabaixa", SqlDbType.Int, this.sqGrupoempresabaixa);
                D._ixvivexExecProcedure("dbo.pa_Requisicao");

                // A null table leaves the stored items alone. Otherwise every stored item for the
                // key is deleted and each row is inserted again. A table with zero rows clears all
                // items, and going from three stored items to a two-row table leaves exactly those
                // two.
                if (this.itemrequisicao != null)
                {
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    D._ixvivexAddParametro("@sq_requisicao", SqlDbType.Int, this.sqRequisicao);
                    D._ixvivexExecProcedure("dbo.pe_requisicao_item_requisicao");

                    for (int i = 0; i < this.itemrequisicao.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@sq_requisicao", SqlDbType.Int, this.sqRequisicao);
                        D._ixvivexAddParametro("@sq_produto", SqlDbType.Int, this.itemrequisicao.Rows[i]["sq_produto"]);
                        D._ixvivexAddParametro("@qt_produto", SqlDbType.Float, this.itemrequisicao.Rows[i]["qt_produto"]);
                        D._ixvivexAddParametro("@qt_aprovado", SqlDbType.Float, this.itemrequisicao.Rows[i]["qt_aprovado"]);
                        D._ixvivexExecProcedure("dbo.pi_requisicao_item_requisicao");
                    }
                }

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
        /// Altera a situação da requisição (análise, autorização, baixa) e a quantidade aprovada dos itens informados.
        /// </summary>
        public void AtualizarSituacaoRequisicao()
        {
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_requisicao", SqlDbType.Int, this.sqRequisicao);
                D._ixvivexAddParametro("@tp_situacao", SqlDbType.VarChar, this.tpSituacao);
                // On the header, only tp_situacao is sent for change, together with the three key
                // fields.
                D._ixvivexExecProcedure("dbo.pd_Almoxarifado_AtualizarSituacaoRequisicao");

                // Items are updated one by one through
                // dbo.pd_Almoxarifado_AtualizarQtAprovadoItemRequisicao rather than deleted and
                // reinserted. Rows missing from the table are simply not touched.
                if (this.itemrequisicao != null)
                {
                    for (int i = 0; i < this.itemrequisicao.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@sq_requisicao", SqlDbType.Int, this.sqRequisicao);
                        D._ixvivexAddParametro("@sq_produto", SqlDbType.Int, this.itemrequisicao.Rows[i]["sq_produto"]);
                        D._ixvivexAddParametro("@qt_aprovado", SqlDbType.Float, this.itemrequisicao.Rows[i]["qt_aprovado"]);
                        D._ixvivexExecProcedure("dbo.pd_Almoxarifado_AtualizarQtAprovadoItemRequisicao");
                    }
                }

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
        /// Copia as requisições informadas (sq_requisicao separados por ';') para a data da requisição.
        /// </summary>
        public void ClonarRequisicao(string sqRequisicoes)
        {
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                // Empty pieces are dropped and each piece is trimmed before conversion. For
                // example, "12; 15;;20" splits into "12", " 15" and "20", giving three clone calls
                // for 12, 15 and 20. A non-numeric piece throws FormatException, and a null string
                // throws before the loop; both reach the catch.
                foreach (string sq in sqRequisicoes.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    D._ixvivexAddParametro("@sq_requisicao", SqlDbType.Int, Convert.ToInt32(sq.Trim()));
                    D._ixvivexAddParametro("@dt_requisicao", SqlDbType.DateTime, this.dtRequisicao);
                    // Each clone gets this object's dt_requisicao and nu_cpfusuariocriacao, while
                    // the source request is picked by the id from the list and this object's
                    // nu_cnpj and dt_ano.
                    D._ixvivexAddParametro("@nu_cpfusuariocriacao", SqlDbType.VarChar, this.nuCpfusuariocriacao);
                    D._ixvivexExecProcedure("dbo.pd_Almoxarifado_ClonarRequisicao");
                }

                D.FinalizarTransacao();
                // A single Inserir event is logged however many ids were cloned, including when
                // the list held none.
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
        /// Retorna os itens da requisição com produto, lote e saldo (baixa automática: os lotes do almoxarifado).
        /// </summary>
        public DataTable getItemRequisicaoCompleto()
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_requisicao", SqlDbType.Int, this.sqRequisicao);
                // The flag goes to the procedure alongside the key, so set FlBaixaautomatica
                // before calling.
                D._ixvivexAddParametro("@fl_baixaautomatica", SqlDbType.Bit, this.flBaixaautomatica);
                DataTable dtCache = D._ixvivexGetDataTable("dbo.pd_Almoxarifado_ConsItemRequisicao");
                // The result is named item_requisicao and then placed in CacheDataTable.Instance
                // under that same name before it is returned.
                dtCache.TableName = "item_requisicao";

                CacheDataTable.Instance.Add("item_requisicao", dtCache);
                return dtCache;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Retorna a requisição com os nomes do almoxarifado, setor, órgão e solicitante.
        /// </summary>
        public DataTable ConsultarCompleto()
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_requisicao", SqlDbType.Int, this.sqRequisicao);
                // This reads by the three key fields only, with no transaction.
                return D._ixvivexGetDataTable("dbo.pd_Almoxarifado_ConsRequisicaoCompleto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static DataTable ConsultarBasico(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);

                return D._ixvivexGetDataTable("dbo.pd_Almoxarifado_ConsRequisicao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Retorna os administradores dos almoxarifados da unidade gestora.
        /// </summary>
        public static DataTable getAdminAlmoxarifado(string nuCnpj)
        {
            try
            {
                // Static, so it never uses an AcessoDados. The only input is the nu_cnpj argument.
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                return D._ixvivexGetDataTable("dbo.pd_Almoxarifado_ObterAdminAlmoxarifado");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Retorna os itens baixados da requisição (para o estorno da baixa).
        /// </summary>
        public static DataTable ConsItemRequisicaoBaixada(Hashtable keys)
        {
            // Works like ConsultarBasico but with no @busca parameter: the Hashtable alone
            // supplies every parameter, each named "@" plus its key.
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);

                return D._ixvivexGetDataTable("dbo.pd_Almoxarifado_ConsItemRequisicaoBaixada");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}

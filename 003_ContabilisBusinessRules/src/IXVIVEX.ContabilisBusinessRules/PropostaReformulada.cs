/*
 * Holds one PropostaReformulada record as properties and moves it to and from the database by
 * calling stored procedures through clsAcessoDados: pi_ to insert, pa_ to update, pe_ to delete,
 * pc_ and pd_ to query. Instance methods bind parameters from this object's own fields. The
 * list-based methods copy each item's values into those same fields before binding, so after a
 * batch this object holds the last item's values. Instance methods use the AcessoDados connection
 * when one was assigned and otherwise create their own. List overloads that obtain D themselves
 * run all calls between IniciarTransacao and FinalizarTransacao and call FecharConexao in finally,
 * while overloads that take D leave both to the caller; static methods always create a fresh
 * clsAcessoDados.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using _ixvivex.Dados;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dominus;
using _ixvivex.Tauro.Components;

namespace _ixvivex.ContabilisBusinessRules
{
    public class PropostaReformulada
    {
        #region Atributos

        /// <summary>
        /// Connection used by the instance methods; when it is null each method builds its own
        /// clsAcessoDados. A supplied one is passed to FecharConexao at the end of Inserir(), the
        /// list-based Inserir, Excluir(list) and Atualizar(list, ...), just like a locally created
        /// one.
        /// </summary>
        private clsAcessoDados acessoDados = null;

        /// <summary>
        /// Handler signature for AntesDeInserir; it receives the open D and this object, and is
        /// raised only by the parameterless Inserir.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, PropostaReformulada p);
        /// <summary>
        /// Handler signature for DepoisDeInserir, with the same arguments as AntesDeInserir.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, PropostaReformulada p);

        /// <summary>
        /// Column names matching the six properties marked [PrimaryKey], in the same order as those
        /// properties.
        /// </summary>
        private string[] keysName = { "nu_cnpj", "dt_ano", "sq_licitacao", "sq_itemLicitacao", "nu_cnpjCpfForneCredor", "sq_proposta" };
   
        /// <summary>
        /// Raised after IniciarTransacao and before the parameters are built; D.Parametros.Clear()
        /// runs right after it, so any parameters a handler adds to D are discarded before the
        /// insert.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        /// <summary>
        /// Raised after the insert, once SqProposta has been filled from the output parameter, and
        /// before FinalizarTransacao, so a handler can read the new SqProposta and make its own
        /// calls on the same D.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        #endregion Atributos

        #region Construtores

        /// <summary>
        /// Leaves every key empty: strings null, integers 0, VlUnitario null and the flag false, so
        /// the caller must set the properties before calling an instance method.
        /// </summary>
        public PropostaReformulada()
        {
        }

        #endregion Construtores

        #region Propriedades

        /// <summary>
        /// Lets the caller supply the clsAcessoDados that the instance methods use instead of
        /// creating one per call.
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            get { return this.acessoDados; }
            set { this.acessoDados = value; }
        }

        private string nuCnpj = null;
        [PrimaryKey]
        public string NuCnpj
        {
            get { return this.nuCnpj; }
            // Null and empty become null; anything else is trimmed, so "  12 " is stored as "12",
            // while "   " is stored as "" because IsNullOrEmpty does not treat whitespace as
            // empty. DtAno and NuCnpjcpffornecredor follow the same rule.
            set { this.nuCnpj = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        private string dtAno = null;
        [PrimaryKey]
        public string DtAno
        {
            get { return this.dtAno; }
            set { this.dtAno = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        private int sqLicitacao;
        [PrimaryKey]
        public int SqLicitacao
        {
            get { return this.sqLicitacao; }
            set { this.sqLicitacao = value; }
        }

        private int sqItemlicitacao;
        [PrimaryKey]
        public int SqItemlicitacao
        {
            get { return this.sqItemlicitacao; }
            set { this.sqItemlicitacao = value; }
        }

        private string nuCnpjcpffornecredor = null;
        [PrimaryKey]
        public string NuCnpjcpffornecredor
        {
            get { return this.nuCnpjcpffornecredor; }
            set { this.nuCnpjcpffornecredor = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        private int sqProposta;
        [PrimaryKey]
        public int SqProposta
        {
            get { return this.sqProposta; }
            set { this.sqProposta = value; }
        }

        /// <summary>
        /// Nullable, so an unset price reaches _ixvivexAddParametro as null.
        /// </summary>
        private double? vlUnitario;
        public double? VlUnitario
        {
            get { return this.vlUnitario; }
            set { this.vlUnitario = value; }
        }

        private bool flReservadoeppme;
        public bool FlReservadoeppme
        {
            get { return this.flReservadoeppme; }
            set { this.flReservadoeppme = value; }
        }
  
        #endregion Propriedades
   
        #region Métodos

        /// <summary>
        /// Builds a Log from this instance at the moment of the call; in the list loops, that is
        /// while this object's fields hold the item just inserted or deleted.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log l = new Log(this);
            l.Gravar(evento);
        }
   
        /// <summary>
        /// Método que inclui uma nova entidade na tabela propostaReformulada
        /// </summary>
        public void Inserir()
        {
            // A supplied AcessoDados is used as is; otherwise a new one on Conexao.SoftwareDiario
            // is created, unlike Atualizar() and Excluir(), which use the parameterless
            // constructor.
            clsAcessoDados D = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.SoftwareDiario));
            try
            {
                // The transaction is opened before AntesDeInserir, so handlers already run inside
                // it.
                D.IniciarTransacao();
                if (AntesDeInserir != null) AntesDeInserir(D, this);
                // Also drops any parameters left on a shared AcessoDados by earlier calls.
                D.Parametros.Clear();
   
                // @sq_proposta is not sent in: it is declared Output with Size 4, the byte size of
                // an Int, and read back after the procedure runs.
                D._ixvivexAddParametro("@sq_proposta", SqlDbType.Int, ParameterDirection.Output);
                D.Parametros["@sq_proposta"].Size = 4;
                                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                                D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                                D._ixvivexAddParametro("@sq_itemlicitacao", SqlDbType.Int, sqItemlicitacao);
                                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                                D._ixvivexAddParametro("@vl_unitario", SqlDbType.Float, vlUnitario);
                                D._ixvivexAddParametro("@fl_reservadoeppme", SqlDbType.Bit, flReservadoeppme);
                D._ixvivexExecProcedure("dbo.pi_Proposta_reformulada");
                // The output goes through ToString before Convert.ToInt32. A DBNull output becomes
                // an empty string, which Convert.ToInt32 rejects with FormatException; that
                // exception reaches the catch below.
                sqProposta = Convert.ToInt32(D.Parametros["@sq_proposta"].Value.ToString());
                if (DepoisDeInserir != null) DepoisDeInserir(D, this);
                // Reached only if the procedure, the output conversion and both handlers
                // succeeded.
                D.FinalizarTransacao();
                // Logging comes after FinalizarTransacao; an exception raised from it is still
                // rewrapped and D is still closed.
                GravarLogEvento(Evento.Inclusao);
            }
            catch (Exception ex)
            {
                // Every method here except Existe rethrows as a plain Exception carrying only
                // ex.Message, so callers see System.Exception rather than SqlException or other
                // specific types.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on success and on failure, whether D was supplied through AcessoDados or
                // created locally.
                D.FecharConexao();
            }
        }
 
        /// <summary>
        /// Método que inclui várias entidades na propostaReformulada em uma única conexão e com rollback caso alguma inserção dê errado.
        /// </summary>
        public void Inserir(List<PropostaReformulada> ListPropostaReformulada, Hashtable keysExclusao)
        {
            clsAcessoDados D = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.SoftwareDiario));
            try
            {
                D.IniciarTransacao();

                // Key-based deletion runs first, and only when keysExclusao has entries. Each
                // entry becomes an '@'-prefixed string parameter: key sq_licitacao with value 7
                // gives @sq_licitacao = "7". A null value throws NullReferenceException at
                // ToString.
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                        D._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    // The same pe_Proposta_reformulada that Excluir() calls with all six keys
                    // receives only the Hashtable's keys here.
                    D._ixvivexExecProcedure("dbo.pe_Proposta_reformulada");
                }

                // An empty list is accepted: only the optional deletion runs before
                // FinalizarTransacao.
                for (int i = 0; i < ListPropostaReformulada.Count; i++)
                {
                    // Clearing per item also removes the deletion parameters before the first
                    // insert.
                    D.Parametros.Clear();
                   // Each item's values are copied into this object's own fields, which the
                   // parameter calls below read; the items' values were already normalized by
                   // their property setters.
                   nuCnpj = ListPropostaReformulada[i].NuCnpj;
                   dtAno = ListPropostaReformulada[i].DtAno;
                   sqLicitacao = ListPropostaReformulada[i].SqLicitacao;
                   sqItemlicitacao = ListPropostaReformulada[i].SqItemlicitacao;
                   nuCnpjcpffornecredor = ListPropostaReformulada[i].NuCnpjcpffornecredor;
                   vlUnitario = ListPropostaReformulada[i].VlUnitario;
                   flReservadoeppme = ListPropostaReformulada[i].FlReservadoeppme;
          
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                    D._ixvivexAddParametro("@sq_itemlicitacao", SqlDbType.Int, sqItemlicitacao);
                    D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                    D._ixvivexAddParametro("@vl_unitario", SqlDbType.Float, vlUnitario);
                    D._ixvivexAddParametro("@fl_reservadoeppme", SqlDbType.Bit, flReservadoeppme);
                    // No output parameter is declared in this loop, so the items' SqProposta
                    // values are not filled in.
                    D._ixvivexExecProcedure("dbo.pi_Proposta_reformulada");
                    // Called per item inside the transaction, so GravarLogEvento has already run
                    // for earlier items if a later item fails.
                    GravarLogEvento(Evento.Inclusao);
                }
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
        /// Método que atualiza uma entidade na tabela propostaReformulada
        /// </summary>
        public void Atualizar()
        {
            try
            {
                // Falls back to the parameterless clsAcessoDados constructor; no transaction is
                // opened and D is not closed here.
                clsAcessoDados D = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados());
                                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                                D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                                D._ixvivexAddParametro("@sq_itemlicitacao", SqlDbType.Int, sqItemlicitacao);
                                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                                // The six [PrimaryKey] values go to pa_Proposta_reformulada
                                // together with the two non-key values.
                                D._ixvivexAddParametro("@sq_proposta", SqlDbType.Int, sqProposta);
                                D._ixvivexAddParametro("@vl_unitario", SqlDbType.Float, vlUnitario);
                                D._ixvivexAddParametro("@fl_reservadoeppme", SqlDbType.Bit, flReservadoeppme);
                D._ixvivexExecProcedure("dbo.pa_Proposta_reformulada");
                // Logged as Edicao only after the procedure returns without an exception.
                GravarLogEvento(Evento.Edicao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Método que exclui uma entidade na tabela propostaReformulada
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados D = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados());
                                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                                D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                                D._ixvivexAddParametro("@sq_itemlicitacao", SqlDbType.Int, sqItemlicitacao);
                                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                                D._ixvivexAddParametro("@sq_proposta", SqlDbType.Int, sqProposta);
                // Sends the full six-part key, including SqProposta, unlike the Hashtable-based
                // deletion in the list overloads.
                D._ixvivexExecProcedure("dbo.pe_Proposta_reformulada");
                GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
                
        /// <summary>
        /// Método que exclui uma ou mais entidades na tabela propostaReformulada em uma única conexão e com rollback caso dê erro em uma das exclusões.
        /// </summary>
        public void Excluir(List<PropostaReformulada> ListPropostaReformulada)
        {
            // Deletes item by item with full keys; an empty list only opens and finishes the
            // transaction.
            clsAcessoDados D = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.SoftwareDiario));
            try
            {
                D.IniciarTransacao();
                for (int i = 0; i < ListPropostaReformulada.Count; i++)
                {
                    D.Parametros.Clear();
                   nuCnpj = ListPropostaReformulada[i].NuCnpj;
                   dtAno = ListPropostaReformulada[i].DtAno;
                   sqLicitacao = ListPropostaReformulada[i].SqLicitacao;
                   sqItemlicitacao = ListPropostaReformulada[i].SqItemlicitacao;
                   nuCnpjcpffornecredor = ListPropostaReformulada[i].NuCnpjcpffornecredor;
                   // Only the six key fields are copied; this object's VlUnitario and
                   // FlReservadoeppme keep whatever they held before.
                   sqProposta = ListPropostaReformulada[i].SqProposta;
          
                                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                                        D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                                        D._ixvivexAddParametro("@sq_itemlicitacao", SqlDbType.Int, sqItemlicitacao);
                                        D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                                        D._ixvivexAddParametro("@sq_proposta", SqlDbType.Int, sqProposta);
                    D._ixvivexExecProcedure("dbo.pe_Proposta_reformulada");
                    GravarLogEvento(Evento.Exclusao);
                }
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
        /// Verificar existência de uma entidade na tabela propostaReformulada
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool retorno = false;
            // With an empty Hashtable the method returns false without touching the database.
            if (keys.Count > 0)
            {
                // Existe has no catch, so database exceptions reach the caller with their original
                // type.
                clsAcessoDados D = new clsAcessoDados();
                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                                // Added after the key parameters, so the procedure's return value
                                // can be read from it.
                                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pc_Proposta_reformulada_Existe");
                // Only a value whose text is "1" gives true; any other text gives false.
                retorno = (D.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
            }
            return retorno;
        }

        /// <summary>
        /// Buscar entidades na tabela propostaReformulada
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                // Only @busca is sent; the overload taking a Hashtable adds the keys as string
                // parameters to the same pc_Proposta_reformulada.
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataTable("dbo.pc_Proposta_reformulada");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Buscar entidades na tabela propostaReformulada baseado em uma chave.
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                return D._ixvivexGetDataTable("dbo.pc_Proposta_reformulada");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Buscar entidades na tabela propostaReformulada
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // D is neither closed nor disposed here, so the caller receives the SqlDataReader
                // as _ixvivexGetDataReader produced it and is left to close it.
                return D._ixvivexGetDataReader("dbo.pc_Proposta_reformulada");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Buscar entidades na tabela propostaReformulada baseado em uma chave.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                return D._ixvivexGetDataReader("dbo.pc_Proposta_reformulada");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends only NuCnpj, DtAno and SqLicitacao, so the rows returned by
        /// pd_Licitacao_ObterItemLicitacao are not narrowed by item, supplier or proposal.
        /// </summary>
        public DataTable ObterItens()
        {
            try
            {
                clsAcessoDados D = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados());
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                return D._ixvivexGetDataTable("dbo.pd_Licitacao_ObterItemLicitacao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends the same three keys as ObterItens plus NuCnpjcpffornecredor, this time to
        /// pd_Licitacao_ObterPropostasVencedoras.
        /// </summary>
        public DataTable ObterPropostasVencedoras()
        {
            try
            {
                clsAcessoDados D = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados());
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                return D._ixvivexGetDataTable("dbo.pd_Licitacao_ObterPropostasVencedoras");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Método que exclui as entidades listadas na tabela propostaReformulada apagando as chaves primárias passadas como paramêtro.
        /// </summary>
        public void Atualizar(List<PropostaReformulada> ListPropostaReformulada, Hashtable keysExclusao)
        {
            clsAcessoDados D = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.SoftwareDiario));
            try
            {
                D.IniciarTransacao();

                // Runs the same sequence as Inserir(list, keys): an optional key-based deletion
                // through pe_, then one pi_Proposta_reformulada call per item, each logged as
                // Inclusao.
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                        D._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    D._ixvivexExecProcedure("dbo.pe_Proposta_reformulada");
                }

                for (int i = 0; i < ListPropostaReformulada.Count; i++)
                {
                    D.Parametros.Clear();
                   nuCnpj = ListPropostaReformulada[i].NuCnpj;
                   dtAno = ListPropostaReformulada[i].DtAno;
                   sqLicitacao = ListPropostaReformulada[i].SqLicitacao;
                   sqItemlicitacao = ListPropostaReformulada[i].SqItemlicitacao;
                   nuCnpjcpffornecredor = ListPropostaReformulada[i].NuCnpjcpffornecredor;
                   vlUnitario = ListPropostaReformulada[i].VlUnitario;
                   // Reads the item's private field directly; it holds the same value that the
                   // FlReservadoeppme property returns.
                   flReservadoeppme = ListPropostaReformulada[i].flReservadoeppme;
          
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                    D._ixvivexAddParametro("@sq_itemlicitacao", SqlDbType.Int, sqItemlicitacao);
                    D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                    D._ixvivexAddParametro("@vl_unitario", SqlDbType.Float, vlUnitario);
                    D._ixvivexAddParametro("@fl_reservadoeppme", SqlDbType.Bit, flReservadoeppme);
                    D._ixvivexExecProcedure("dbo.pi_Proposta_reformulada");
                    GravarLogEvento(Evento.Inclusao);
                }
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
        /// Buscar entidades na tabela propostaReformulada baseado em uma chave.
        /// </summary>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                // Parameters are built as in Consultar(busca, keys), but they go to
                // pd_Licitacao_ConsPropostaReformulada.
                return D._ixvivexGetDataTable("dbo.pd_Licitacao_ConsPropostaReformulada");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Variant for a caller that already owns D: it opens no transaction and does not close D,
        /// so the caller decides when to finish and close. Parameters are cleared before the
        /// deletion and before every insert, and progress goes through ProgressBox.
        /// </summary>
        public void Inserir(clsAcessoDados D, List<PropostaReformulada> ListPropostaReformulada, Hashtable keysExclusao)
        {
            try
            {
                if (keysExclusao.Count > 0)
                {
                    D.Parametros.Clear();
                
                    foreach (object key in keysExclusao.Keys)
                        D._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    D._ixvivexExecProcedure("dbo.pe_Proposta_reformulada");
                }
                
                // SetMax receives the item count after the deletion; ReportProgress then receives
                // the zero-based index, so 3 items report 0, 1 and 2.
                ProgressBox.SetMax(ListPropostaReformulada.Count);
                
                for (int i = 0; i < ListPropostaReformulada.Count; i++)
                {
                    D.Parametros.Clear();
                   nuCnpj = ListPropostaReformulada[i].NuCnpj;
                   dtAno = ListPropostaReformulada[i].DtAno;
                   sqLicitacao = ListPropostaReformulada[i].SqLicitacao;
                   sqItemlicitacao = ListPropostaReformulada[i].SqItemlicitacao;
                   nuCnpjcpffornecredor = ListPropostaReformulada[i].NuCnpjcpffornecredor;
                   vlUnitario = ListPropostaReformulada[i].VlUnitario;
                   flReservadoeppme = ListPropostaReformulada[i].flReservadoeppme;
          
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                    D._ixvivexAddParametro("@sq_itemlicitacao", SqlDbType.Int, sqItemlicitacao);
                    D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                    D._ixvivexAddParametro("@vl_unitario", SqlDbType.Float, vlUnitario);
                    D._ixvivexAddParametro("@fl_reservadoeppme", SqlDbType.Bit, flReservadoeppme);
                    D._ixvivexExecProcedure("dbo.pi_Proposta_reformulada");
            
                    ProgressBox.ReportProgress(i);
                    GravarLogEvento(Evento.Inclusao);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes this object's row on the caller's D using the full six-part key, leaving the
        /// transaction and closing to the caller.
        /// </summary>
        public void Excluir(clsAcessoDados D)
        {
            try
            {
                                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                                D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                                D._ixvivexAddParametro("@sq_itemlicitacao", SqlDbType.Int, sqItemlicitacao);
                                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                                D._ixvivexAddParametro("@sq_proposta", SqlDbType.Int, sqProposta);
                D._ixvivexExecProcedure("dbo.pe_Proposta_reformulada");
                GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion Métodos






    }
}

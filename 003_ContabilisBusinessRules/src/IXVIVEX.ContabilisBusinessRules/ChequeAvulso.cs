/*
 * Maps one row of the Cheque_avulso table to a class whose six key properties and eight data
 * properties are sent as stored procedure parameters through clsAcessoDados. Instance methods
 * insert, update and delete using the current field values. The list overloads copy each list item
 * into this instance's fields before each call, so the instance ends up holding the last item.
 * Inserts and list operations run between IniciarTransacao and FinalizarTransacao and call
 * FecharConexao in finally, while Atualizar and Excluir do neither. Static methods check existence
 * and query by a search string and a Hashtable of named keys, and each write is followed by a log
 * entry built from this instance.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using _ixvivex.Tauro;


namespace _ixvivex.ContabilisBusinessRules
{
    //
    //TABELA( LAYOUTVECTOR-Cheque_avulso )
    //
    /// <summary>
    /// Este arquivo contém a definição da classe ChequeAvulso.
    /// </summary>
    public class ChequeAvulso
    {
        /// <summary>
        /// Signature for DepoisDeInserir handlers. They receive the same clsAcessoDados that ran
        /// the insert, so any command they issue runs before FinalizarTransacao, together with the
        /// instance whose fields were written.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, ChequeAvulso c);
        /// <summary>
        /// Este evento ocorre depois do registro ser inserido na base de dados.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        /// <summary>
        /// Este evento ocorre antes do registro ser inserido na base de dados.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        /// <summary>
        /// Signature for AntesDeInserir handlers. They get the clsAcessoDados after
        /// IniciarTransacao, and any parameters they leave on it are cleared by Inserir before the
        /// insert parameters are added.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, ChequeAvulso c);

        /// <summary>
        /// Esta propriedade representa a lista de nomes de atributos que compõem a chave da tabela na base de dados.
        /// </summary>
        private string[] keysName = new string[] {"nu_cnpj","dt_ano","cd_banco","cd_agencia","nu_contaCorrente","nu_cheque" };

        /// <summary>
        /// Esta propriedade representa o objeto que implementa as diretivas de Banco de Dados.
        /// </summary>
        private clsAcessoDados acessoDados = null;

         /// <summary>
        /// Esta propriedade representa o atributo "AcessoDados" da tabela("Cheque_avulso").
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            // A null value here makes each data method create its own clsAcessoDados. When set,
            // the instance methods use this object, and the single Inserir and both list methods
            // still call FecharConexao on it in their finally blocks.
            get { return this.acessoDados; }
            set { this.acessoDados = value; }
        }

        /// <summary>
        /// Esta propriedade representa o atributo "NuCnpj" da tabela("Cheque_avulso").
        /// </summary>
        private string nuCnpj = null;
        /// <summary>
        /// One of the six properties marked PrimaryKey; they match the six columns listed in
        /// keysName and the six parameters that Excluir sends.
        /// </summary>
        [PrimaryKey()]
        public string NuCnpj
        {
            get{return nuCnpj;}
            // Null or empty input is stored as null and anything else is trimmed, so " 0341 "
            // becomes "0341". A value of only spaces such as "   " passes the check and is stored
            // as an empty string. The other string setters follow the same rule.
            set{nuCnpj = string.IsNullOrEmpty(value) == true?null:value.Trim();}
        }

        /// <summary>
        /// Esta propriedade representa o atributo "DtAno" da tabela("Cheque_avulso").
        /// </summary>
        private string dtAno = null;
        [PrimaryKey()]
        public string DtAno
        {
            get{return dtAno;}
            set{dtAno = string.IsNullOrEmpty(value) == true?null:value.Trim();}
        }

        /// <summary>
        /// Esta propriedade representa o atributo "CdBanco" da tabela("Cheque_avulso").
        /// </summary>
        private string cdBanco = null;
        [PrimaryKey()]
        public string CdBanco
        {
            get{return cdBanco;}
            set{cdBanco = string.IsNullOrEmpty(value) == true?null:value.Trim();}
        }

         /// <summary>
        /// Esta propriedade representa o atributo "CdAgencia" da tabela("Cheque_avulso").
        /// </summary>
        private string cdAgencia = null;
        [PrimaryKey()]
        public string CdAgencia
        {
            get{return cdAgencia;}
            set{cdAgencia = string.IsNullOrEmpty(value) == true?null:value.Trim();}
        }

         /// <summary>
        /// Esta propriedade representa o atributo "NuContacorrente" da tabela("Cheque_avulso").
        /// </summary>
        private string nuContacorrente = null;
        [PrimaryKey()]
        public string NuContacorrente
        {
            get{return nuContacorrente;}
            set{nuContacorrente = string.IsNullOrEmpty(value) == true?null:value.Trim();}
        }

         /// <summary>
        /// Esta propriedade representa o atributo "NuCheque" da tabela("Cheque_avulso").
        /// </summary>
        private string nuCheque = null;
        [PrimaryKey()]
        public string NuCheque
        {
            get{return nuCheque;}
            set{nuCheque = string.IsNullOrEmpty(value) == true?null:value.Trim();}
        }

         /// <summary>
        /// Esta propriedade representa o atributo "NuCnpjcpffornecredor" da tabela("Cheque_avulso").
        /// </summary>
        private string nuCnpjcpffornecredor = null;
        /// <summary>
        /// Not a key: sent on insert and update, but never passed to pe_Cheque_avulso by either
        /// Excluir.
        /// </summary>
        public string NuCnpjcpffornecredor
        {
            get{return nuCnpjcpffornecredor;}
            set{nuCnpjcpffornecredor = string.IsNullOrEmpty(value) == true?null:value.Trim();}
        }

        /// <summary>
        /// Esta propriedade representa o atributo "VlBruto" da tabela("Cheque_avulso").
        /// </summary>
        double? vlBruto = null;
        /// <summary>
        /// Amounts are nullable doubles sent as SqlDbType.Float. Nothing is computed or
        /// range-checked in this class, so any number, negative included, reaches the procedure
        /// unchanged.
        /// </summary>
        public double? VlBruto
        {
            get { return vlBruto; }
            set { vlBruto = value; }
        }

         /// <summary>
        /// Esta propriedade representa o atributo "VlIss" da tabela("Cheque_avulso").
        /// </summary>
        double? vlIss = null;
        public double? VlIss
        {
            get { return vlIss; }
            set { vlIss = value; }
        }

         /// <summary>
        /// Esta propriedade representa o atributo "VlInss" da tabela("Cheque_avulso").
        /// </summary>
        double? vlInss = null;
        public double? VlInss
        {
            get { return vlInss; }
            set { vlInss = value; }
        }

         /// <summary>
        /// Esta propriedade representa o atributo "VlIrrf" da tabela("Cheque_avulso").
        /// </summary>
        double? vlIrrf = null;
        public double? VlIrrf
        {
            get { return vlIrrf; }
            set { vlIrrf = value; }
        }

         /// <summary>
        /// Esta propriedade representa o atributo "VlOutrasret" da tabela("Cheque_avulso").
        /// </summary>
        double? vlOutrasret = null;
        public double? VlOutrasret
        {
            get { return vlOutrasret; }
            set { vlOutrasret = value; }
        }

         /// <summary>
        /// Esta propriedade representa o atributo "DtCheque" da tabela("Cheque_avulso").
        /// </summary>
        DateTime? dtCheque = null;
        /// <summary>
        /// Sent as SqlDbType.DateTime with no check on its range or time part.
        /// </summary>
        public DateTime? DtCheque
        {
            get { return dtCheque; }
            set { dtCheque = value; }
        }

         /// <summary>
        /// Esta propriedade representa o atributo "DsObservacao" da tabela("Cheque_avulso").
        /// </summary>
        private string dsObservacao = null;
        /// <summary>
        /// Trimmed like the other strings; no length limit is applied here before it is sent as
        /// VarChar.
        /// </summary>
        public string DsObservacao
        {
            get{return dsObservacao;}
            set{dsObservacao = string.IsNullOrEmpty(value) == true?null:value.Trim();}
        }

        /// <summary>
        /// Este método grava nos logs os eventos da tabela("Cheque_avulso").
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            // A new Log is built from this instance on every call, so the entry reflects the field
            // values at that moment; in the list methods that is the item just copied in.
            Log L = new Log(this);
            L.Gravar(evento);
        }

        /// <summary>
        /// Este método insere os dados da propriedade na tabela("Cheque_avulso").
        /// </summary>
        public void Inserir()
        {
            // Uses the caller's AcessoDados when set; otherwise it creates one with the default
            // Conexao value, unlike Atualizar and Excluir, which use the parameterless
            // constructor.
            clsAcessoDados d = acessoDados == null ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : acessoDados;

            try
            {
                // The transaction starts before AntesDeInserir is raised so that handler commands
                // run inside it along with the insert.
                d.IniciarTransacao();

                if (AntesDeInserir != null)
                    AntesDeInserir(d, this);

                // Clearing here drops any parameters an AntesDeInserir handler left on d, so the
                // insert receives only the fourteen added below.
                d.Parametros.Clear();
                d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                d._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                d._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
                d._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia);
                d._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, nuContacorrente);
                d._ixvivexAddParametro("@nu_cheque", SqlDbType.VarChar, nuCheque);
                d._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                d._ixvivexAddParametro("@vl_bruto", SqlDbType.Float, vlBruto);
                d._ixvivexAddParametro("@vl_iss", SqlDbType.Float, vlIss);
                d._ixvivexAddParametro("@vl_inss", SqlDbType.Float, vlInss);
                d._ixvivexAddParametro("@vl_irrf", SqlDbType.Float, vlIrrf);
                d._ixvivexAddParametro("@vl_outrasret", SqlDbType.Float, vlOutrasret);
                d._ixvivexAddParametro("@dt_cheque", SqlDbType.DateTime, dtCheque);
                d._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dsObservacao);

                // Values come from the fields, which the setters have already trimmed or set to
                // null.
                d._ixvivexExecProcedure("dbo.pi_Cheque_avulso");

                // Raised before FinalizarTransacao, so a handler that throws skips the finish call
                // and the log entry and ends in the catch below.
                if (DepoisDeInserir != null)
                    DepoisDeInserir(d, this);

                d.FinalizarTransacao();
                // Logged only after FinalizarTransacao returns, so a failed insert writes no
                // Inserir entry.
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception e)
            {
                // Any failure, from handlers, parameters or the procedure, is rethrown as a plain
                // Exception carrying only the message; the original type, inner exception and
                // stack trace are not passed on.
                throw new Exception(e.Message);
            }
            finally
            {
                // Runs on success and failure alike, including when AcessoDados was supplied by
                // the caller.
                d.FecharConexao();
            }
        }

        /// <summary>
        /// Este método insere uma lista de registros na base de dados.
        /// </summary>
        public void Inserir(List<ChequeAvulso>  ListChequeAvulso, Hashtable keysExclusao)
        {
            // Inserts a whole list in one transaction, optionally deleting first. No
            // AntesDeInserir or DepoisDeInserir events are raised in this overload.
            clsAcessoDados d = acessoDados == null ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : acessoDados;

            try
            {
                d.IniciarTransacao();

                // A non-empty keysExclusao first runs pe_Cheque_avulso with one parameter per
                // entry named "@" plus the key, so a key "nu_cnpj" becomes "@nu_cnpj" and is sent
                // as the value's ToString text. A null value or a null table throws here, and an
                // empty table skips the delete.
                if (keysExclusao.Count > 0)
                {
                    foreach (var k in keysExclusao.Keys)
                        d._ixvivexAddParametro("@" + k.ToString(), keysExclusao[k].ToString());

                    d._ixvivexExecProcedure("dbo.pe_Cheque_avulso");
                }

                // Each pass overwrites this instance's fields with item i. With three items the
                // procedure runs three times, and afterwards the fields hold the third item's
                // values. An empty list runs no inserts but still finishes the transaction.
                for (int i = 0; i < ListChequeAvulso.Count; i++)
                {
                    // Clearing at the top of each pass also removes the delete parameters added
                    // above before the first insert is built.
                    d.Parametros.Clear();
                   nuCnpj = ListChequeAvulso[i].NuCnpj;
dtAno = ListChequeAvulso[i].DtAno;
cdBanco = ListChequeAvulso[i].CdBanco;
cdAgencia = ListChequeAvulso[i].CdAgencia;
nuContacorrente = ListChequeAvulso[i].NuContacorrente;
nuCheque = ListChequeAvulso[i].NuCheque;
nuCnpjcpffornecredor = ListChequeAvulso[i].NuCnpjcpffornecredor;
vlBruto = ListChequeAvulso[i].VlBruto;
vlIss = ListChequeAvulso[i].VlIss;
vlInss = ListChequeAvulso[i].VlInss;
vlIrrf = ListChequeAvulso[i].VlIrrf;
vlOutrasret = ListChequeAvulso[i].VlOutrasret;
dtCheque = ListChequeAvulso[i].DtCheque;
dsObservacao = ListChequeAvulso[i].DsObservacao;

                    d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    d._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    d._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
                    d._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia);
                    d._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, nuContacorrente);
                    d._ixvivexAddParametro("@nu_cheque", SqlDbType.VarChar, nuCheque);
                    d._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                    d._ixvivexAddParametro("@vl_bruto", SqlDbType.Float, vlBruto);
                    d._ixvivexAddParametro("@vl_iss", SqlDbType.Float, vlIss);
                    d._ixvivexAddParametro("@vl_inss", SqlDbType.Float, vlInss);
                    d._ixvivexAddParametro("@vl_irrf", SqlDbType.Float, vlIrrf);
                    d._ixvivexAddParametro("@vl_outrasret", SqlDbType.Float, vlOutrasret);
                    d._ixvivexAddParametro("@dt_cheque", SqlDbType.DateTime, dtCheque);
                    d._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dsObservacao);

                    d._ixvivexExecProcedure("dbo.pi_Cheque_avulso");
                    // Logged per item and before FinalizarTransacao, so if item 2 of 3 fails, the
                    // entry for item 1 is already written.
                    GravarLogEvento(Evento.Inserir);
                }


                d.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                d.FecharConexao();
            }

        }

        /// <summary>
        /// Este método atualiza os dados da propriedade na tabela("Cheque_avulso").
        /// </summary>
        public void Atualizar()
        {
            // Sends all fourteen fields to pa_Cheque_avulso. This method starts no transaction,
            // does not clear Parametros and does not call FecharConexao.
            try
            {
                clsAcessoDados d = acessoDados == null ? new clsAcessoDados() : acessoDados;

                 d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                d._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                d._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
                d._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia);
                d._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, nuContacorrente);
                d._ixvivexAddParametro("@nu_cheque", SqlDbType.VarChar, nuCheque);
                d._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                d._ixvivexAddParametro("@vl_bruto", SqlDbType.Float, vlBruto);
                d._ixvivexAddParametro("@vl_iss", SqlDbType.Float, vlIss);
                d._ixvivexAddParametro("@vl_inss", SqlDbType.Float, vlInss);
                d._ixvivexAddParametro("@vl_irrf", SqlDbType.Float, vlIrrf);
                d._ixvivexAddParametro("@vl_outrasret", SqlDbType.Float, vlOutrasret);
                d._ixvivexAddParametro("@dt_cheque", SqlDbType.DateTime, dtCheque);
                d._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dsObservacao);

                d._ixvivexExecProcedure("dbo.pa_Cheque_avulso");
                // Logged as Modificar only when the procedure call returns without throwing.
                GravarLogEvento(Evento.Modificar);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Este método exclui os dados da propriedade na tabela("Cheque_avulso").
        /// </summary>
        public void Excluir()
        {
            // Only the six key fields are passed to pe_Cheque_avulso; the data fields play no part
            // in this call.
            try
            {
                clsAcessoDados d = acessoDados == null ? new clsAcessoDados() : acessoDados;

                d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                d._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                d._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
                d._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia);
                d._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, nuContacorrente);
                d._ixvivexAddParametro("@nu_cheque", SqlDbType.VarChar, nuCheque);

                d._ixvivexExecProcedure("dbo.pe_Cheque_avulso");
                // Logged as Excluir after the procedure call. As in Atualizar, no transaction or
                // FecharConexao call happens here.
                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Este método excluí uma lista de registros na tabela("Cheque_avulso").
        /// </summary>
        public void Excluir(List<ChequeAvulso> ListChequeAvulso)
        {
            // Deletes each list item inside one transaction, copying only the six key fields of
            // each item into this instance first. The other fields keep whatever they held before
            // the call.
            clsAcessoDados d = acessoDados == null ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : acessoDados;

            try
            {
                d.IniciarTransacao();

                for (int i = 0; i < ListChequeAvulso.Count; i++)
                {
                    d.Parametros.Clear();
                    nuCnpj = ListChequeAvulso[i].NuCnpj;
dtAno = ListChequeAvulso[i].DtAno;
cdBanco = ListChequeAvulso[i].CdBanco;
cdAgencia = ListChequeAvulso[i].CdAgencia;
nuContacorrente = ListChequeAvulso[i].NuContacorrente;
nuCheque = ListChequeAvulso[i].NuCheque;

                    d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    d._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    d._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
                    d._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia);
                    d._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, nuContacorrente);
                    d._ixvivexAddParametro("@nu_cheque", SqlDbType.VarChar, nuCheque);


                    d._ixvivexExecProcedure("dbo.pe_Cheque_avulso");
                    GravarLogEvento(Evento.Excluir);
                }

                // Reached only when every delete succeeded. The first failure jumps to catch, so
                // later items are not processed.
                d.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                d.FecharConexao();
            }
        }

        /// <summary>
        /// Este método verifica se um registro existe na tabela("Cheque_avulso").
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            // Starts false, so an empty keys table returns false without touching the database.
            bool flagExiste = false;

            if (keys.Count > 0)
            {
                // Always uses a new clsAcessoDados, since a static method cannot see AcessoDados.
                // No try block wraps this method, so errors reach the caller with their own type.
                clsAcessoDados d = new clsAcessoDados();

                foreach (var k in keys.Keys)
                    d._ixvivexAddParametro("@" + k.ToString(), keys[k].ToString());

                // The procedure's return value is read back through this ReturnValue parameter
                // after execution.
                d._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue); 
                d._ixvivexExecProcedure("dbo.pc_Cheque_avulso_Existe");

                // True only when the returned value prints as "1"; 0 or any other value gives
                // false.
                flagExiste = d.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }

            return flagExiste;
        }

        /// <summary>
        /// Este método consulta os dados na tabela("Cheque_avulso").
        /// </summary>
        public static DataTable Consultar(String busca)
        {
            try
            {
                // Passes the search text as @busca to pc_Cheque_avulso and returns the result
                // table. The same procedure serves the keyed overload and both reader methods.
                clsAcessoDados d = new clsAcessoDados();

                d._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return d._ixvivexGetDataTable("dbo.pc_Cheque_avulso");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Este método consulta um registro na tabela("Cheque_avulso").
        /// </summary>
        public static DataTable Consultar(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados d = new clsAcessoDados();

                d._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Each keys entry becomes an extra parameter named "@" plus its key, holding its
                // ToString value, alongside @busca. An empty table gives the same call as
                // Consultar(busca).
                foreach (var k in keys.Keys)
                    d._ixvivexAddParametro("@" + k.ToString(), keys[k].ToString());

                return d._ixvivexGetDataTable("dbo.pc_Cheque_avulso");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Este método consulta os dados em um reader na tabela("Cheque_avulso").
        /// </summary>
        public static SqlDataReader ConsultarReader(String busca)
        {
            try
            {
                clsAcessoDados d = new clsAcessoDados();

                d._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // The reader is handed straight to the caller. This method closes nothing, so
                // reading and disposing the reader is left to the caller.
                return d._ixvivexGetDataReader("dbo.pc_Cheque_avulso");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Método ConsultarReader em um registro na tabela("Cheque_avulso").
        /// </summary>
        public static SqlDataReader ConsultarReader(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados d = new clsAcessoDados();

                d._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (var k in keys.Keys)
                    d._ixvivexAddParametro("@" + k.ToString(), keys[k].ToString());

                return d._ixvivexGetDataReader("dbo.pc_Cheque_avulso");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Takes the same parameters as the keyed Consultar but sends them to pd_ConsCheque_avulso
        /// instead of pc_Cheque_avulso.
        /// </summary>
        public static DataTable ConsultarCompleto(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados d = new clsAcessoDados();

                d._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (var k in keys.Keys)
                    d._ixvivexAddParametro("@" + k.ToString(), keys[k].ToString());

                return d._ixvivexGetDataTable("dbo.pd_ConsCheque_avulso");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public static DataTable ChequesEmitidos(Hashtable keys)
        {
            try
            {
                clsAcessoDados d = new clsAcessoDados();

                foreach (var k in keys.Keys)
                    d._ixvivexAddParametro("@" + k.ToString(), keys[k].ToString());

                return d._ixvivexGetDataTable("dbo.pd_ChequesEmitidos");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
    }
}

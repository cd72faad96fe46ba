/*
 * Maps ISS declarations onto stored procedures for insert, update, delete, existence checks and
 * searches. Each declaration is keyed by a CNPJ, SqEconomico, NuMesdeclaracao and NuAnodeclaracao.
 * Instance methods bind the object's four key fields as parameters on either the AcessoDados
 * object or a new clsAcessoDados. Batch methods copy each list item into those fields first and
 * run all rows between IniciarTransacao and FinalizarTransacao, closing the connection in finally.
 * Static methods build their filters from a Hashtable whose keys become '@'-prefixed parameter
 * names.
 */
using System;
using System.Collections.Generic;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Description resume for DeclaracaoIss.
    /// </summary>
    public class DeclaracaoIss
    {
        public DeclaracaoIss()
        {
        }

        /// <summary>
        /// Column names of the four key parts.
        /// </summary>
        private string[] keysName = new string[]{"nu_cnpj", "sq_economico", "nu_mesDeclaracao", "nu_anoDeclaracao"};
        /// <summary>
        /// Optional data access set by the caller; when it is null, each method creates its own.
        /// Inserir and the batch methods call FecharConexao on whichever object they use.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        
        /// <summary>
        /// The integer keys start at 0, so any that are never set are sent as 0. NuCnpj starts as
        /// null.
        /// </summary>
        private int sqEconomico = 0;
        private string nuCnpj = null;
        private int nuMesdeclaracao = 0;
        private int nuAnodeclaracao = 0;
        /// <summary>
        /// Raised only by the single-row Inserir, inside the open transaction and with the same
        /// access object. Parameters a handler adds are removed by the Clear that follows.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, DeclaracaoIss d);
        public event AntesDeInserirEventHandler AntesDeInserir;
        /// <summary>
        /// Raised after pi_Declaracao_iss and before FinalizarTransacao. A handler exception skips
        /// the finalize step and the log entry.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, DeclaracaoIss d);
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        public clsAcessoDados AcessoDados
        {
            get
            {
                return acessoDados;
            }
            set
            {
                acessoDados = value;
            }
        }
        
        [PrimaryKey]
        public int SqEconomico
        {
            get
            {
                return sqEconomico;
            }
            set
            {
                sqEconomico = value;
            }
        }
        
        [PrimaryKey]
        public string NuCnpj
        {
            get
            {
                return nuCnpj;
            }
            // Null or empty input is stored as null; other input is trimmed, so a value of only
            // spaces becomes an empty string.
            set
            {
                nuCnpj = (String.IsNullOrEmpty(value)) ? null : value.Trim();
            }
        }
        
        /// <summary>
        /// Held as an int but bound as TinyInt, whose SQL Server range is 0 to 255. The setter
        /// applies no check.
        /// </summary>
        [PrimaryKey]
        public int NuMesdeclaracao
        {
            get
            {
                return nuMesdeclaracao;
            }
            set
            {
                nuMesdeclaracao = value;
            }
        }
        
        [PrimaryKey]
        public int NuAnodeclaracao
        {
            get
            {
                return nuAnodeclaracao;
            }
            set
            {
                nuAnodeclaracao = value;
            }
        }

        /// <summary>
        /// Logs this instance as it stands at the moment of the call; in the batch loops, that is
        /// the row just copied in.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }
		
		
        /// <summary>
        /// Single-row insert. The order is: open the transaction, raise AntesDeInserir, clear
        /// parameters, bind the four keys, run pi_Declaracao_iss, raise DepoisDeInserir, finalize,
        /// then log Inclusao.
        /// </summary>
        public void Inserir()
        {
			clsAcessoDados acessoTemp = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                acessoTemp.IniciarTransacao();

                if (AntesDeInserir != null) AntesDeInserir(acessoTemp, this);

                // Ensures the procedure receives only the four values below, even on a shared
                // access object.
                acessoTemp.Parametros.Clear();
                
                acessoTemp._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                acessoTemp._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoTemp._ixvivexAddParametro("@nu_mesdeclaracao", SqlDbType.TinyInt, nuMesdeclaracao);
                acessoTemp._ixvivexAddParametro("@nu_anodeclaracao", SqlDbType.Int, nuAnodeclaracao);
                
                acessoTemp._ixvivexExecProcedure("dbo.pi_Declaracao_iss");
                if (DepoisDeInserir != null) DepoisDeInserir(acessoTemp, this);

                acessoTemp.FinalizarTransacao();
                GravarLogEvento(Evento.Inclusao);
            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception with the original message only; the original
                // type and stack trace are not carried over.
                throw new Exception(ex.Message);
            }
            finally
            {
                acessoTemp.FecharConexao();
            }
        }
		
        public void Inserir(List<DeclaracaoIss> ListDeclaracaoIss, System.Collections.Hashtable keysExclusao)
        {
			clsAcessoDados acessoTemp = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                acessoTemp.IniciarTransacao();

                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        acessoTemp._ixvivexAddParametro("@" +  key.ToString(), keysExclusao[key].ToString());
                    }
                    acessoTemp._ixvivexExecProcedure("dbo.pe_Declaracao_iss");
                }

                for (int i = 0; i < ListDeclaracaoIss.Count; i++)
                {
                    // Removes the previous row's parameters, and on the first pass the exclusion
                    // filter, before binding this row.
                    acessoTemp.Parametros.Clear();
                    
					// Overwrites this instance's fields, so it ends holding the last item's keys.
					sqEconomico = ListDeclaracaoIss[i].SqEconomico;
                    nuCnpj = ListDeclaracaoIss[i].NuCnpj;
                    nuMesdeclaracao = ListDeclaracaoIss[i].NuMesdeclaracao;
                    nuAnodeclaracao = ListDeclaracaoIss[i].NuAnodeclaracao;
                    
					
                    acessoTemp._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                    acessoTemp._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    acessoTemp._ixvivexAddParametro("@nu_mesdeclaracao", SqlDbType.TinyInt, nuMesdeclaracao);
                    acessoTemp._ixvivexAddParametro("@nu_anodeclaracao", SqlDbType.Int, nuAnodeclaracao);
                    
                    
                    acessoTemp._ixvivexExecProcedure("dbo.pi_Declaracao_iss");
                    // Called per row before FinalizarTransacao, so earlier rows have already been
                    // logged if a later row fails.
                    GravarLogEvento(Evento.Inclusao);
                }
                acessoTemp.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                acessoTemp.FecharConexao();
            }
        }
		

        /// <summary>
        /// All four bound values are key parts, so pa_Declaracao_iss receives no non-key data. It
        /// opens no transaction and does not call FecharConexao. Without AcessoDados, the
        /// parameterless clsAcessoDados constructor is used.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados acessoTemp = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                

                acessoTemp._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                acessoTemp._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoTemp._ixvivexAddParametro("@nu_mesdeclaracao", SqlDbType.TinyInt, nuMesdeclaracao);
                acessoTemp._ixvivexAddParametro("@nu_anodeclaracao", SqlDbType.Int, nuAnodeclaracao);
                
                acessoTemp._ixvivexExecProcedure("dbo.pa_Declaracao_iss");
                GravarLogEvento(Evento.Alteracao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public void Excluir()
        {
            try
            {
                clsAcessoDados acessoTemp = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                acessoTemp._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoTemp._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                acessoTemp._ixvivexAddParametro("@nu_mesdeclaracao", SqlDbType.TinyInt, nuMesdeclaracao);
                acessoTemp._ixvivexAddParametro("@nu_anodeclaracao", SqlDbType.Int, nuAnodeclaracao);
                
                acessoTemp._ixvivexExecProcedure("dbo.pe_Declaracao_iss");
                GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
		
        /// <summary>
        /// Deletes each listed declaration inside one transaction and logs each deletion. An empty
        /// list opens and finalizes a transaction that does nothing.
        /// </summary>
        public void Excluir(List<DeclaracaoIss> ListDeclaracaoIss)
        {
			clsAcessoDados acessoTemp = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                acessoTemp.IniciarTransacao();
                for (int i = 0; i < ListDeclaracaoIss.Count; i++)
                {                                       
                    acessoTemp.Parametros.Clear();
                    
					sqEconomico = ListDeclaracaoIss[i].SqEconomico;
                    nuCnpj = ListDeclaracaoIss[i].NuCnpj;
                    nuMesdeclaracao = ListDeclaracaoIss[i].NuMesdeclaracao;
                    nuAnodeclaracao = ListDeclaracaoIss[i].NuAnodeclaracao;
                                        
					
                    acessoTemp._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                    acessoTemp._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    acessoTemp._ixvivexAddParametro("@nu_mesdeclaracao", SqlDbType.TinyInt, nuMesdeclaracao);
                    acessoTemp._ixvivexAddParametro("@nu_anodeclaracao", SqlDbType.Int, nuAnodeclaracao);
                    
                    acessoTemp._ixvivexExecProcedure("dbo.pe_Declaracao_iss");
                    GravarLogEvento(Evento.Exclusao);
                }
                acessoTemp.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                acessoTemp.FecharConexao();
            }
        }

        /// <summary>
        /// Returns false without a database call when keys is empty. Otherwise it returns true only
        /// when the value of the parameter named ReturnValue reads as "1".
        /// </summary>
        public static bool Existe(System.Collections.Hashtable keys)
        {
            bool existe = false;

            if (keys.Count > 0)
            {
                clsAcessoDados acessoTemp = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    acessoTemp._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                acessoTemp._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                acessoTemp._ixvivexExecProcedure("dbo.pc_Declaracao_iss_Existe");

                existe = acessoTemp.Parametros["ReturnValue"].Value.ToString() == "1";
            }

            return existe;
        }

        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados acessoTemp = new clsAcessoDados();
                acessoTemp._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acessoTemp._ixvivexGetDataTable("dbo.pc_Declaracao_iss");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static DataTable Consultar(string busca, System.Collections.Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoTemp = new clsAcessoDados();
                
                acessoTemp._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    acessoTemp._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acessoTemp._ixvivexGetDataTable("dbo.pc_Declaracao_iss");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Hands back the SqlDataReader; nothing in this method closes it or its connection.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados acessoTemp = new clsAcessoDados();
                acessoTemp._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acessoTemp._ixvivexGetDataReader("dbo.pc_Declaracao_iss");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca, System.Collections.Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoTemp = new clsAcessoDados();

                acessoTemp._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    acessoTemp._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acessoTemp._ixvivexGetDataReader("dbo.pc_Declaracao_iss");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Takes the same inputs as Consultar(busca, keys) but sends them to
        /// pd_Tributos_ObterDeclaracaoIss instead of pc_Declaracao_iss.
        /// </summary>
        public static DataTable ConsultarCompleto(string busca, System.Collections.Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoTemp = new clsAcessoDados();

                acessoTemp._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    acessoTemp._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acessoTemp._ixvivexGetDataTable("dbo.pd_Tributos_ObterDeclaracaoIss");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}

/*
 * Keeps one service rate row, keyed by CNPJ and service code, in memory and moves it to and from
 * the database through clsAcessoDados and stored procedures. The properties hold the row's values,
 * and Inserir, Atualizar and Excluir send them as procedure parameters. The list overloads copy
 * each item into this instance's fields before sending it, and run all items inside one
 * transaction. Every write calls GravarLogEvento after its procedure runs. The static Existe and
 * Consultar methods create their own clsAcessoDados and turn each Hashtable entry into a parameter
 * named "@" plus the key.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// NuCnpj and CdServico carry [PrimaryKey]; they are also the pair that Excluir sends to delete
    /// one row.
    /// </summary>
    public class ServicoAliquota
    {
        #region - variáveis de instância -         
        private string[] keysName = {"cd_servico", "nu_cnpj"};        
        private int cdServico;
        private double vlAliquota;        
        private int vlPercbasecalculo;
        private int flIssretido;        
        /// <summary>
        /// When null, each write creates its own clsAcessoDados. When set, writes reuse it, and
        /// Inserir and the list methods still call FecharConexao on it in their finally blocks.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        #endregion


        #region - propriedades -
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
        public string NuCnpj
        {
            get
            {
                return nuCnpj;
            }
            set
            {
                // Null or empty becomes null, and anything else is trimmed. For example, "  12345
                // " is stored as "12345", while "   " passes the empty check and is stored as ""
                // rather than null.
                nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        private string nuCnpj = null;

        [PrimaryKey]
        public int CdServico
        {
            get
            {
                return cdServico;
            }
            set
            {
                cdServico = value;
            }
        }

        public double VlAliquota
        {
            get
            {
                return vlAliquota;
            }
            set
            {
               vlAliquota = value;
            }
        }

        public int VlPercbasecalculo
        {
            get
            {
                return vlPercbasecalculo;
            }
            set
            {
               vlPercbasecalculo = value;
            }
        }
      
        public int FlIssretido
        {
            get
            {
                return flIssretido;
            }
            set
            {
                flIssretido = value;
            }
        }
        #endregion


        #region - métodos -
        #region Persistência

        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, ServicoAliquota s);
        /// <summary>
        /// Raised after IniciarTransacao and before Parametros is cleared, so a handler can run its
        /// own commands on the same clsAcessoDados inside the insert's transaction.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;        
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, ServicoAliquota s);
        /// <summary>
        /// Raised after dbo.pi_Servico_aliquota succeeds and before FinalizarTransacao, so a
        /// handler's commands on the same clsAcessoDados run before the transaction is finished.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        /// <summary>
        /// Passes this instance to Log. The list methods call it only after copying the current
        /// item's values into the fields.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }
        #endregion
        /// <summary>
        /// Inserts this instance's fields with dbo.pi_Servico_aliquota in its own transaction. Any
        /// exception, including one thrown by an event handler, is rethrown as a plain Exception
        /// carrying only the original message, and the connection is closed in finally.
        /// </summary>
        public void Inserir()
        {
            clsAcessoDados oAD = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                oAD.IniciarTransacao();
                if (AntesDeInserir != null) AntesDeInserir(oAD, this);  
                // Cleared after AntesDeInserir, so parameters a handler added are not sent with
                // the insert.
                oAD.Parametros.Clear();                                           
                oAD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                oAD._ixvivexAddParametro("@cd_servico", SqlDbType.SmallInt, cdServico);
                oAD._ixvivexAddParametro("@vl_aliquota", SqlDbType.Float, vlAliquota);
                oAD._ixvivexAddParametro("@vl_percbasecalculo", SqlDbType.Int, vlPercbasecalculo);
                oAD._ixvivexAddParametro("@fl_issretido", SqlDbType.Int, flIssretido);
                
                oAD._ixvivexExecProcedure("dbo.pi_Servico_aliquota");
                
  
                if (DepoisDeInserir != null) DepoisDeInserir(oAD, this);
                oAD.FinalizarTransacao();
                // Runs only after FinalizarTransacao returns, so an insert that throws earlier
                // writes no Incluir log entry.
                GravarLogEvento(Evento.Incluir);

            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
            finally
            {
                oAD.FecharConexao();
            }
        }

        /// <summary>
        /// Deletes and inserts rows in one transaction. When keysExclusao has entries,
        /// dbo.pe_Servico_aliquota runs first with those filters, then each list item is inserted
        /// with dbo.pi_Servico_aliquota. An empty hashtable skips the delete, and an empty list
        /// inserts nothing while still finishing the transaction.
        /// </summary>
        public void Inserir(List<ServicoAliquota> ListServicoAliquota, Hashtable keysExclusao)
        {
            clsAcessoDados oAD = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                oAD.IniciarTransacao();

                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        // The parameter name is "@" plus the key and its value is the entry's
                        // ToString(). A null value throws NullReferenceException, which is
                        // rethrown before FinalizarTransacao is reached.
                        oAD._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    oAD._ixvivexExecProcedure("dbo.pe_Servico_aliquota");
                }

                for(int i=0; i < ListServicoAliquota.Count; i++)
                {
                    // Clearing at the start of each item drops the delete filters and the previous
                    // item's values.
                    oAD.Parametros.Clear();
                    // The item's values overwrite this instance's fields. GravarLogEvento
                    // therefore logs this instance holding the current item's data, and after the
                    // loop the object keeps the last item's values.
                    nuCnpj = ListServicoAliquota[i].NuCnpj;
                    cdServico = ListServicoAliquota[i].CdServico;
                    vlAliquota = ListServicoAliquota[i].VlAliquota;
                    vlPercbasecalculo = ListServicoAliquota[i].VlPercbasecalculo;
                    flIssretido = ListServicoAliquota[i].FlIssretido;
                    oAD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    oAD._ixvivexAddParametro("@cd_servico", SqlDbType.SmallInt, cdServico);
                    oAD._ixvivexAddParametro("@vl_aliquota", SqlDbType.Float, vlAliquota);
                    oAD._ixvivexAddParametro("@vl_percbasecalculo", SqlDbType.Int, vlPercbasecalculo);
                    oAD._ixvivexAddParametro("@fl_issretido", SqlDbType.Int, flIssretido);
                    oAD._ixvivexExecProcedure("dbo.pi_Servico_aliquota");
                    GravarLogEvento(Evento.Incluir);
                }
                                                                 
              
                oAD.FinalizarTransacao();
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
            finally
            {
                oAD.FecharConexao();
            }
        }

        /// <summary>
        /// Sends every field to dbo.pa_Servico_aliquota and logs Alterar. Unlike Inserir, it
        /// neither begins a transaction nor clears Parametros first, and it does not close the
        /// connection.
        /// </summary>
        public void Atualizar()
        {           
            try
            {
                clsAcessoDados oAD = acessoDados != null ? acessoDados : new clsAcessoDados();
                
                oAD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                oAD._ixvivexAddParametro("@cd_servico", SqlDbType.SmallInt, cdServico);
                oAD._ixvivexAddParametro("@vl_aliquota", SqlDbType.Float, vlAliquota);
                oAD._ixvivexAddParametro("@vl_percbasecalculo", SqlDbType.Int, vlPercbasecalculo);
                oAD._ixvivexAddParametro("@fl_issretido", SqlDbType.Int, flIssretido);                
                oAD._ixvivexExecProcedure("dbo.pa_Servico_aliquota");
                GravarLogEvento(Evento.Alterar);
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes the row matching CdServico and NuCnpj through dbo.pe_Servico_aliquota and logs
        /// Excluir, without opening a transaction.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados oAD = acessoDados != null ? acessoDados : new clsAcessoDados();

                oAD._ixvivexAddParametro("@cd_servico", SqlDbType.SmallInt, cdServico);
                oAD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                oAD._ixvivexExecProcedure("dbo.pe_Servico_aliquota");
                GravarLogEvento(Evento.Excluir);
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes each listed row by its NuCnpj and CdServico in one transaction. Only those two
        /// fields are copied into this instance, so the other fields keep their earlier values.
        /// </summary>
        public void Excluir(List<ServicoAliquota> ListServicoAliquota)
        {
            clsAcessoDados oAD = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                oAD.IniciarTransacao();
                for(int i =0; i < ListServicoAliquota.Count; i++)
                {
                    oAD.Parametros.Clear();
                    nuCnpj = ListServicoAliquota[i].NuCnpj;
                    cdServico = ListServicoAliquota[i].CdServico;
                    oAD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    oAD._ixvivexAddParametro("@cd_servico", SqlDbType.SmallInt, cdServico);                    
                    oAD._ixvivexExecProcedure("dbo.pe_Servico_aliquota");
                    GravarLogEvento(Evento.Excluir);
                }              
                oAD.FinalizarTransacao();
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
            finally
            {
                oAD.FecharConexao();
            }
        }

        /// <summary>
        /// Returns false without touching the database when keys is empty. Otherwise the entries
        /// become "@"-prefixed parameters, and the result is true only when the procedure's return
        /// value converts to the string "1".
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool existe = false;
            if (keys.Count > 0)
            {
                clsAcessoDados oAD = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    oAD._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                oAD._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                oAD._ixvivexExecProcedure("dbo.pc_Servico_aliquota_Existe");
                existe = (oAD.Parametros["ReturnValue"].Value.ToString() == "1");
            }
            return existe;
        }
        #endregion
      

        #region métodos de consulta

        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados oAD = new clsAcessoDados();

                oAD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return oAD._ixvivexGetDataTable("dbo.pc_Servico_aliquota");

            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }

        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados oAD = new clsAcessoDados();

                oAD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    oAD._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return oAD._ixvivexGetDataTable("dbo.pc_Servico_aliquota");

            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }

        /// <summary>
        /// Runs the same query as Consultar, but returns the SqlDataReader from
        /// _ixvivexGetDataReader instead of a filled DataTable.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados oAD = new clsAcessoDados();

                oAD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return oAD._ixvivexGetDataReader("dbo.pc_Servico_aliquota");
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }


        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados oAD = new clsAcessoDados();

                oAD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    oAD._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return oAD._ixvivexGetDataReader("dbo.pc_Servico_aliquota");
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }

        public static DataTable ConsultarCompleta(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados oAD = new clsAcessoDados();

                oAD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    oAD._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return oAD._ixvivexGetDataTable("dbo.pd_Tributos_ObterServicoAliquota");

            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }

        public static DataTable ConsultarCompletaGeral(Hashtable keys)
        {
            try
            {
                clsAcessoDados oAD = new clsAcessoDados();
                
                foreach (object key in keys.Keys)
                {
                    oAD._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return oAD._ixvivexGetDataTable("dbo.pd_Tributos_ObterServicoAliquotaServico");

            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }


        public static DataTable ConsultarCompleta(string busca)
        {
            try
            {
                clsAcessoDados oAD = new clsAcessoDados();

                oAD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return oAD._ixvivexGetDataTable("dbo.pd_Tributos_ObterServicoAliquota");

            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }
        #endregion
    }
}

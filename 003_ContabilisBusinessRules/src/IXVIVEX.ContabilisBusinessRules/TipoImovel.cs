/*
 * Maps one TipoImovel record, keyed by NuCnpj and SqTipoimovel together, onto an object and sends
 * it to stored procedures through clsAcessoDados. The single insert lets pi_Tipo_imovel produce
 * SqTipoimovel through an output parameter and copies it back into the object; updates and deletes
 * send both key fields. The list methods run inside one transaction, optionally deleting by
 * caller-given keys first, and copy each item into this instance's fields before binding it.
 * Static methods check existence and search by a term plus optional key filters. Every successful
 * write records a Log built from this object.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    public class TipoImovel
    {
        #region Campos Privados
        string[] keysName = {"sq_tipoImovel", "nu_cnpj"}; 
        /// <summary>
        /// Optional shared data-access object. When it is null, each method builds its own. When it
        /// is set, its parameter list and its FecharConexao calls in the finally blocks are shared
        /// across calls.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        private string nuCnpj = null;
        /// <summary>
        /// Second half of the composite key. Being an int, it is 0 until set or until Inserir reads
        /// it back. It is always sent as SQL TinyInt, whose range is 0 to 255.
        /// </summary>
        private int sqTipoimovel;
        private string nmTipoimovel = null;
        /// <summary>
        /// Bound as SQL Float, which corresponds to a double, so the value is passed without
        /// narrowing.
        /// </summary>
        private double nuAliquota;
        private string dsFormulaiptu = null;
        private string flRural = null;
        
        #endregion
        #region Proriedades Públicas
        public clsAcessoDados AcessoDados
        {
            get { return this.acessoDados; }
            set { this.acessoDados = value; }
        }
        /// <summary>
        /// Marks part of the key. Null or empty input is stored as null and anything else is
        /// trimmed, so " 123 " becomes "123". Whitespace-only input becomes an empty string,
        /// because the emptiness check runs before the trim.
        /// </summary>
        [PrimaryKeyAttribute()]
        public string NuCnpj 
        {
            get { return this.nuCnpj;} 
            set { this.nuCnpj = (String.IsNullOrEmpty(value)) ? null : value.Trim();} 
        }
        [PrimaryKeyAttribute()]
        public int SqTipoimovel 
        {
            get { return this.sqTipoimovel; } 
            set { this.sqTipoimovel = value; } 
        }
        public double NuAliquota 
        {
            get { return this.nuAliquota; } 
            set { this.nuAliquota = value; } 
        }
        public string NmTipoimovel 
        {
            get { return this.nmTipoimovel;} 
            set { this.nmTipoimovel = (String.IsNullOrEmpty(value)) ? null : value.Trim();} 
        }
        public string DsFormulaiptu 
        {
            get { return this.dsFormulaiptu;} 
            set { this.dsFormulaiptu = (String.IsNullOrEmpty(value)) ? null : value.Trim();} 
        }
        public string FlRural 
        {
            get { return this.flRural;} 
            set { this.flRural = (String.IsNullOrEmpty(value)) ? null : value.Trim();} 
        }
        
        #endregion
        #region Eventos
        /// <summary>
        /// Raised only by the single-record Inserir, with the D that holds the open transaction.
        /// DepoisDeInserir fires after sqTipoimovel has been read back, so its handlers see the
        /// generated key.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, TipoImovel t);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, TipoImovel t);
        public event AntesDeInserirEventHandler AntesDeInserir;
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        #endregion

        #region Métodos Públicos
        /// <summary>
        /// The Log is built from the current object, so it captures the field values held at this
        /// moment, including whatever SqTipoimovel is then.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }
        public void Inserir()
        {
            clsAcessoDados D = ((this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao)));
            try
            {                
                D.IniciarTransacao();
                if (AntesDeInserir != null)
                    AntesDeInserir(D, this);
                // Clears parameters left on a shared D by a handler or an earlier call before the
                // insert parameters are bound.
                D.Parametros.Clear();
                // The key comes back from pi_Tipo_imovel as an output parameter instead of being
                // sent from this.sqTipoimovel. Size 1 matches TinyInt's single byte.
                D._ixvivexAddParametro("@sq_tipoimovel", SqlDbType.TinyInt, ParameterDirection.Output);
                D.Parametros["@sq_tipoimovel"].Size = 1;
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@nu_aliquota", SqlDbType.Float, this.nuAliquota);
                D._ixvivexAddParametro("@nm_tipoimovel", SqlDbType.VarChar, this.nmTipoimovel);
                D._ixvivexAddParametro("@ds_formulaiptu", SqlDbType.VarChar, this.dsFormulaiptu);
                D._ixvivexAddParametro("@fl_rural", SqlDbType.VarChar, this.flRural);
                D._ixvivexExecProcedure("dbo.pi_Tipo_imovel");
                // Reads the key back before DepoisDeInserir and logging. The value passes through
                // ToString and Convert.ToInt32, so a returned 7 becomes "7" and then 7. A DBNull
                // prints as "" and makes Convert.ToInt32 throw a FormatException, which the catch
                // rethrows.
                this.sqTipoimovel = Convert.ToInt32(D.Parametros["@sq_tipoimovel"].Value.ToString());
                if (DepoisDeInserir != null)
                    DepoisDeInserir(D, this);
                D.FinalizarTransacao();                
                // Logs only after FinalizarTransacao, so a failed insert writes no entry.
                GravarLogEvento(Evento.Insert);
            }
            catch (Exception e)
            {                
                // Callers receive a plain Exception holding only the original message text.
                throw new Exception(e.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        public void Inserir(List<TipoImovel> ListTipoImovel, Hashtable keysExclusao)
        {
            clsAcessoDados D = ((this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao)));
            try
            {                
                D.IniciarTransacao();
                // An empty keysExclusao skips deletion. A table such as {"nu_cnpj": "X"} runs
                // pe_Tipo_imovel with @nu_cnpj = "X" before the inserts, in the same transaction.
                // Each value goes through ToString, so none may be null.
                if (keysExclusao.Count > 0)
                {
                    foreach (Object key in keysExclusao.Keys)
                        D._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    D._ixvivexExecProcedure("dbo.pe_Tipo_imovel");
                }
                // Binds no @sq_tipoimovel and reads nothing back, so sqTipoimovel keeps whatever
                // value the instance already held and each per-item log carries it. The other five
                // fields end up holding the last item's values.
                for(int i=0; i< ListTipoImovel.Count; i++)
                {
                    // Required on every pass because D is reused: it drops the exclusion keys on
                    // the first pass and the previous item's parameters after that.
                    D.Parametros.Clear();
                    this.nuCnpj = ListTipoImovel[i].NuCnpj;
                    this.nuAliquota = ListTipoImovel[i].NuAliquota;
                    this.nmTipoimovel = ListTipoImovel[i].NmTipoimovel;
                    this.dsFormulaiptu = ListTipoImovel[i].DsFormulaiptu;
                    this.flRural = ListTipoImovel[i].FlRural;
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@nu_aliquota", SqlDbType.Float, this.nuAliquota);
                    D._ixvivexAddParametro("@nm_tipoimovel", SqlDbType.VarChar, this.nmTipoimovel);
                    D._ixvivexAddParametro("@ds_formulaiptu", SqlDbType.VarChar, this.dsFormulaiptu);
                    D._ixvivexAddParametro("@fl_rural", SqlDbType.VarChar, this.flRural);
                    D._ixvivexExecProcedure("dbo.pi_Tipo_imovel");
                    // Logged per item while the transaction is still open, before
                    // FinalizarTransacao.
                    GravarLogEvento(Evento.Insert);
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
        public void Atualizar()
        {
            try
            {
                // Sends both key fields and the four other values to pa_Tipo_imovel. No
                // transaction is opened and FecharConexao is not called here. sqTipoimovel must
                // fit TinyInt's 0 to 255.
                clsAcessoDados D = ((this.acessoDados != null)? this.acessoDados : new clsAcessoDados());
                                                                                                                
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@sq_tipoimovel", SqlDbType.TinyInt, this.sqTipoimovel);
                D._ixvivexAddParametro("@nu_aliquota", SqlDbType.Float, this.nuAliquota);
                D._ixvivexAddParametro("@nm_tipoimovel", SqlDbType.VarChar, this.nmTipoimovel);
                D._ixvivexAddParametro("@ds_formulaiptu", SqlDbType.VarChar, this.dsFormulaiptu);
                D._ixvivexAddParametro("@fl_rural", SqlDbType.VarChar, this.flRural);
                D._ixvivexExecProcedure("dbo.pa_Tipo_imovel");
                GravarLogEvento(Evento.Update);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }           
        }
        public void Excluir() 
        {            
            try
            {
                clsAcessoDados D = ((this.acessoDados != null) ? this.acessoDados : new clsAcessoDados());                                
                // Both halves of the composite key are bound, so a delete targets one NuCnpj and
                // SqTipoimovel pair.
                D._ixvivexAddParametro("@sq_tipoimovel", SqlDbType.TinyInt, this.sqTipoimovel);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexExecProcedure("dbo.pe_Tipo_imovel");
                GravarLogEvento(Evento.Delete);                
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public void Excluir(List<TipoImovel> ListTipoImovel) 
        {                        
            clsAcessoDados D = ((this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao)));
            try
            {                
                D.IniciarTransacao();
                // Copies both key fields from each item into this instance and deletes them one
                // call at a time inside one transaction. An empty list just finishes an empty
                // transaction.
                for(int i=0; i< ListTipoImovel.Count; i++)
                {
                    D.Parametros.Clear();
                    this.nuCnpj = ListTipoImovel[i].NuCnpj;
                    this.sqTipoimovel = ListTipoImovel[i].SqTipoimovel;
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@sq_tipoimovel", SqlDbType.TinyInt, this.sqTipoimovel);
                    D._ixvivexExecProcedure("dbo.pe_Tipo_imovel");
                    GravarLogEvento(Evento.Delete);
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
        /// Returns false without touching the database when keys is empty. Otherwise each entry
        /// becomes an "@" + key string parameter, and only a return value printing as "1" yields
        /// true.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool existe = false;
            if (keys.Count > 0)
            {
                clsAcessoDados D = new clsAcessoDados();
                foreach (Object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pc_Tipo_imovel_Existe");
                existe = (D.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false;
            }
            return existe;
        }

        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataTable("dbo.pc_Tipo_imovel");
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
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                return D._ixvivexGetDataTable("dbo.pc_Tipo_imovel");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Returns the reader from D without calling FecharConexao, leaving reading and disposal to
        /// the caller.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca)
        {            
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataReader("dbo.pc_Tipo_imovel");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                return D._ixvivexGetDataReader("dbo.pc_Tipo_imovel");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        #endregion

    } //-- Fim da Classe
} //--  Fim NameSpace

/*
 * Maps a Cartorio row, keyed by a sequence number and a CNPJ, to SQL Server stored procedures
 * through clsAcessoDados; the row also holds the office's own CNPJ, address parts, e-mail, phone
 * and municipality code. Instance write methods use the access object from AcessoDados when set,
 * and otherwise create one per call. The inserts and the list delete run between IniciarTransacao
 * and FinalizarTransacao and close the connection in finally. Static methods query
 * dbo.pc_Cartorio, dbo.pc_Cartorio_Existe and dbo.pd_Tributos_ObterCartorio, turning each
 * Hashtable entry into a parameter named "@" plus its key. Every catch rethrows a new Exception
 * carrying only the original message.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    public class Cartorio
    {
       #region Atributos

        private string[] keysName = new string[] { "sq_cartorio", "nu_cnpj" };
        /// <summary>
        /// Access object shared by the instance write methods; when it is null, each method creates
        /// its own for that call.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        #region Campos
        private string nmCartorio = null;
        public string NmCartorio
        {
            get { return (nmCartorio); }
            set
            {
                // Null or "" becomes null and anything else is trimmed, so " Central " is stored
                // as "Central", while "  " becomes "" rather than null. Every string property
                // below follows the same rule.
                nmCartorio = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        private int sqCartorio;
        /// <summary>
        /// Filled by Inserir() from the output parameter and always sent as SqlDbType.TinyInt,
        /// whose range is 0 to 255.
        /// </summary>
        [PrimaryKey()]
        public int SqCartorio
        {
            get { return (sqCartorio); }
            set { sqCartorio = value; }
        }

        private string nuCnpjcartorio = null;
        public string NuCnpjcartorio
        {
            get { return (nuCnpjcartorio); }
            set
            {
                nuCnpjcartorio = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        private string dsLogradouro = null;
        public string DsLogradouro
        {
            get { return (dsLogradouro); }
            set
            {
                dsLogradouro = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        private string dsBairro = null;
        public string DsBairro
        {
            get { return (dsBairro); }
            set
            {
                dsBairro = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        private string nuLogradouro = null;
        public string NuLogradouro
        {
            get { return (nuLogradouro); }
            set
            {
                nuLogradouro = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        private string nuCep = null;
        public string NuCep
        {
            get { return (nuCep); }
            set
            {
                nuCep = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        private string dsComplemento = null;
        public string DsComplemento
        {
            get { return (dsComplemento); }
            set
            {
                dsComplemento = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        private string dsEmail = null;
        public string DsEmail
        {
            get { return (dsEmail); }
            set
            {
                dsEmail = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        private string nuTelefone = null;
        public string NuTelefone
        {
            get { return (nuTelefone); }
            set
            {
                nuTelefone = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        private string cdMunicipio = null;
        public string CdMunicipio
        {
            get { return (cdMunicipio); }
            set
            {
                cdMunicipio = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        private string nuCnpj = null;
        [PrimaryKey()]
        public string NuCnpj
        {
            get { return (nuCnpj); }
            set
            {
                nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        #endregion

        #endregion

        

        #region Eventos
        /// <summary>
        /// Raised by Inserir() after the transaction has begun, with the access object in use, so a
        /// handler's work on D joins that transaction; the list insert raises neither event.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Cartorio c);
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Raised after sqCartorio has been read back and before FinalizarTransacao, so handlers
        /// see the new key and any exception they throw reaches the catch before the transaction is
        /// finished.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Cartorio c);
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        #endregion

        #region Propriedades

        /// <summary>
        /// A supplied object has its connection closed by the methods that call FecharConexao in
        /// finally.
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        #endregion

        #region Métodos de Acesso

        /// <summary>
        /// Records the event against this instance. The list methods copy each item into this
        /// instance first, so it runs once per item with that item's values.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log logEvento = new Log(this);
            logEvento.Gravar(evento);
        }

        public void Inserir()
        {
            // Uses the supplied access object or a new one on the Padrao connection; the finally
            // closes its connection either way.
            clsAcessoDados ad = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                ad.IniciarTransacao();
                // Dispara evento antes de gravar
                if (AntesDeInserir != null)
                    AntesDeInserir(ad, this);
                
                // Cleared after AntesDeInserir so that parameters left by handlers or earlier
                // calls do not reach dbo.pi_Cartorio.
                ad.Parametros.Clear();
                // Registered as a TinyInt output with Size 4; after the call its value is read
                // through ToString, so a procedure result of 7 becomes sqCartorio = 7.
                ad._ixvivexAddParametro("@sq_cartorio", SqlDbType.TinyInt, ParameterDirection.Output);
                ad.Parametros["@sq_cartorio"].Size = 4;
                ad._ixvivexAddParametro("@nm_cartorio", SqlDbType.VarChar, this.NmCartorio);
                ad._ixvivexAddParametro("@nu_cnpjcartorio", SqlDbType.VarChar, this.NuCnpjcartorio);
                ad._ixvivexAddParametro("@ds_logradouro", SqlDbType.VarChar, this.DsLogradouro);
                ad._ixvivexAddParametro("@ds_bairro", SqlDbType.VarChar, this.DsBairro);
                ad._ixvivexAddParametro("@nu_logradouro", SqlDbType.VarChar, this.NuLogradouro);
                ad._ixvivexAddParametro("@nu_cep", SqlDbType.VarChar, this.NuCep);
                ad._ixvivexAddParametro("@ds_complemento", SqlDbType.VarChar, this.DsComplemento);
                ad._ixvivexAddParametro("@ds_email", SqlDbType.VarChar, this.DsEmail);
                ad._ixvivexAddParametro("@nu_telefone", SqlDbType.VarChar, this.NuTelefone);
                ad._ixvivexAddParametro("@cd_municipio", SqlDbType.VarChar, this.CdMunicipio);
                ad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.NuCnpj);
                ad._ixvivexExecProcedure("dbo.pi_Cartorio");

                // A DBNull output turns into "", which Convert.ToInt32 rejects with a
                // FormatException that the catch below rewraps.
                sqCartorio = Convert.ToInt32(ad.Parametros["@sq_cartorio"].Value.ToString());

                // Dispara evento depois de gravar
                if (DepoisDeInserir != null)
                    DepoisDeInserir(ad, this);
                ad.FinalizarTransacao();
                // The log is written after FinalizarTransacao, so a logging failure raises an
                // exception although the transaction has already been finished.
                GravarLogEvento(Evento.Cadastro);
            }
            catch (Exception ex)
            {
                // Callers can only catch a plain Exception; the original type and stack trace are
                // not carried along.
                throw new Exception(ex.Message);
            }
            finally
            {
                ad.FecharConexao();
            }

        }
        public void Inserir(List<Cartorio> ListCartorio, Hashtable keysExclusao)
        {
            clsAcessoDados ad = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                ad.IniciarTransacao();
                if (keysExclusao.Count > 0)
                {
                    // Hashtable order is not fixed; each value is bound by its name, for example
                    // key "nu_cnpj" with "123" becomes @nu_cnpj = "123".
                    foreach (object key in keysExclusao.Keys)
                        ad._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    ad._ixvivexExecProcedure("dbo.pe_Cartorio");
                }
                for (int i = 0; i < ListCartorio.Count; i++)
                {
                    // Cleared for each item so the deletion parameters and the previous item's
                    // values are not sent again.
                    ad.Parametros.Clear();
                    // The fields are set directly from the item's properties, which already
                    // applied the trim and null rule; after the loop this instance holds the last
                    // item's values.
                    this.nmCartorio = ListCartorio[i].NmCartorio;
                    this.nuCnpjcartorio = ListCartorio[i].NuCnpjcartorio;
                    this.dsLogradouro = ListCartorio[i].DsLogradouro;
                    this.dsBairro = ListCartorio[i].DsBairro;
                    this.nuLogradouro = ListCartorio[i].NuLogradouro;
                    this.nuCep = ListCartorio[i].NuCep;
                    this.dsComplemento = ListCartorio[i].DsComplemento;
                    this.dsEmail = ListCartorio[i].DsEmail;
                    this.nuTelefone = ListCartorio[i].NuTelefone;
                    this.cdMunicipio = ListCartorio[i].CdMunicipio;
                    this.nuCnpj = ListCartorio[i].NuCnpj;
                    ad._ixvivexAddParametro("@nm_cartorio", SqlDbType.VarChar, this.nmCartorio);
                    ad._ixvivexAddParametro("@nu_cnpjcartorio", SqlDbType.VarChar, this.nuCnpjcartorio);
                    ad._ixvivexAddParametro("@ds_logradouro", SqlDbType.VarChar, this.dsLogradouro);
                    ad._ixvivexAddParametro("@ds_bairro", SqlDbType.VarChar, this.dsBairro);
                    ad._ixvivexAddParametro("@nu_logradouro", SqlDbType.VarChar, this.nuLogradouro);
                    ad._ixvivexAddParametro("@nu_cep", SqlDbType.VarChar, this.nuCep);
                    ad._ixvivexAddParametro("@ds_complemento", SqlDbType.VarChar, this.dsComplemento);
                    ad._ixvivexAddParametro("@ds_email", SqlDbType.VarChar, this.dsEmail);
                    ad._ixvivexAddParametro("@nu_telefone", SqlDbType.VarChar, this.nuTelefone);
                    ad._ixvivexAddParametro("@cd_municipio", SqlDbType.VarChar, this.cdMunicipio);
                    ad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    ad._ixvivexExecProcedure("dbo.pi_Cartorio");
                    GravarLogEvento(Evento.Cadastro);
                }
                ad.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                ad.FecharConexao();
            }
        }

        /// <summary>
        /// Sends every column, with sqCartorio as TinyInt and NuCnpj, to dbo.pa_Cartorio. It
        /// creates its access object with the parameterless constructor, starts no transaction and
        /// does not call FecharConexao.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados ad = acessoDados != null ? acessoDados : new clsAcessoDados();
                ad._ixvivexAddParametro("@nm_cartorio", SqlDbType.VarChar, this.NmCartorio);
                ad._ixvivexAddParametro("@sq_cartorio", SqlDbType.TinyInt, this.sqCartorio);
                ad._ixvivexAddParametro("@nu_cnpjcartorio", SqlDbType.VarChar, this.NuCnpjcartorio);
                ad._ixvivexAddParametro("@ds_logradouro", SqlDbType.VarChar, this.DsLogradouro);
                ad._ixvivexAddParametro("@ds_bairro", SqlDbType.VarChar, this.DsBairro);
                ad._ixvivexAddParametro("@nu_logradouro", SqlDbType.VarChar, this.NuLogradouro);
                ad._ixvivexAddParametro("@nu_cep", SqlDbType.VarChar, this.NuCep);
                ad._ixvivexAddParametro("@ds_complemento", SqlDbType.VarChar, this.DsComplemento);
                ad._ixvivexAddParametro("@ds_email", SqlDbType.VarChar, this.DsEmail);
                ad._ixvivexAddParametro("@nu_telefone", SqlDbType.VarChar, this.NuTelefone);
                ad._ixvivexAddParametro("@cd_municipio", SqlDbType.VarChar, this.CdMunicipio);
                ad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.NuCnpj);
                    ad._ixvivexExecProcedure("dbo.pa_Cartorio");
                GravarLogEvento(Evento.Atualizacao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
       }

        /// <summary>
        /// Deletes the row identified by sqCartorio and NuCnpj through dbo.pe_Cartorio, and obtains
        /// its access object the same way as Atualizar.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados ad = acessoDados != null ? acessoDados : new clsAcessoDados();
                ad._ixvivexAddParametro("@sq_cartorio", SqlDbType.TinyInt, this.sqCartorio);
                ad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.NuCnpj);
                ad._ixvivexExecProcedure("dbo.pe_Cartorio");
                GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Deletes each listed item in one transaction, sending the item's NmCartorio and
        /// SqCartorio to dbo.pe_Cartorio. A failure on any item sends control to the catch before
        /// FinalizarTransacao.
        /// </summary>
        public void Excluir(List<Cartorio> ListCartorio)
        {
            clsAcessoDados ad = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                ad.IniciarTransacao();
                for (int i = 0; i < ListCartorio.Count; i++)
                {
                    ad.Parametros.Clear();
                    // Copied into this instance so the log for each item sees its values; this
                    // instance ends with the last item's name and sequence.
                    this.nmCartorio = ListCartorio[i].NmCartorio;
                    this.sqCartorio = ListCartorio[i].SqCartorio;
                    ad._ixvivexAddParametro("@nm_cartorio", SqlDbType.VarChar, this.nmCartorio);
                    ad._ixvivexAddParametro("@sq_cartorio", SqlDbType.TinyInt, this.sqCartorio);
                    ad._ixvivexExecProcedure("dbo.pe_Cartorio");
                    GravarLogEvento(Evento.Exclusao);
                }
                ad.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                ad.FecharConexao();
            }
        }
        #endregion


        #region Métodos de Consulta

        /// <summary>
        /// Asks dbo.pc_Cartorio_Existe whether a row matches the given keys. An empty Hashtable
        /// returns false without a database call, and since there is no catch, errors reach the
        /// caller unwrapped.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool existe = false;
            if (keys.Count > 0)
            {
                clsAcessoDados ad = new clsAcessoDados();
                foreach (object key in keys.Keys)
                    ad._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                ad._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                ad._ixvivexExecProcedure("dbo.pc_Cartorio_Existe");
                // Only a return value whose text is "1" means found; 0 or any other value yields
                // false.
                existe = (ad.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
            }
            return existe;
        }

        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados ad = new clsAcessoDados();
                ad._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
               return ad._ixvivexGetDataTable("dbo.pc_Cartorio");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same procedure as Consultar(busca), with each Hashtable entry added as a further named
        /// parameter.
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados ad = new clsAcessoDados();
                ad._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                    ad._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                return ad._ixvivexGetDataTable("dbo.pc_Cartorio");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Returns an open SqlDataReader; nothing here closes it, so disposing it falls to the
        /// caller.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados ad = new clsAcessoDados();
                ad._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
               return ad._ixvivexGetDataReader("dbo.pc_Cartorio");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Reader version of Consultar(busca, keys); the caller must dispose the returned reader.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados ad = new clsAcessoDados();
                ad._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                    ad._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
               return ad._ixvivexGetDataReader("dbo.pc_Cartorio");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados ad = new clsAcessoDados();
                ad._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                    ad._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                return ad._ixvivexGetDataTable("dbo.pd_Tributos_ObterCartorio");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion
    }
}

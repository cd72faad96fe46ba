/*
 * Stores and reads protection-equipment records through stored procedures, keyed by nuCnpj and a
 * generated sequence number. The single Inserir and the list-based Inserir and Excluir run inside
 * a transaction on a clsAcessoDados that is either injected through AcessoDados or created per
 * call, and they close it afterwards. Atualizar and the single Excluir make one call without a
 * transaction. The list methods reuse this instance's fields for each item in turn. The static
 * queries and Existe turn Hashtable entries into '@'-prefixed parameters on a new data-access
 * object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using _ixvivex.Tauro;

namespace _ixvivex.ContabilisBusinessRules
{
    public class EquipamentoProtecao
    {
        #region Delegates
        /// <summary>
        /// Raised only by the single-record Inserir, inside its transaction and before the
        /// parameters are cleared and the insert runs; the list overload raises neither event.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, EquipamentoProtecao e);
        
        /// <summary>
        /// Raised after the generated key has been stored and before FinalizarTransacao.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, EquipamentoProtecao e);
        
        public event AntesDeInserirEventHandler AntesDeInserir;
        
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        
        #endregion

        #region Atributos

        private string[] keysName = { "nu_cnpj" , "sq_equipamentoProtecao" };
        private int sqEquipamentoprotecao;
        private clsAcessoDados acessoDados = null;
        private string nuCnpj = null;
        private string nuCertificado = null;
        private DateTime dtValidade;
        private string dsEquipamento = null;

        #endregion

        #region Propriedades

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

        [PrimaryKey()]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // Null or empty input becomes null, and other input is trimmed; the other string
            // properties follow the same rule.
            set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        [PrimaryKey()]
        public int SqEquipamentoprotecao
        {
            get { return sqEquipamentoprotecao; }
            set { sqEquipamentoprotecao = value; }
        }

        public string NuCertificado
        {
            get { return nuCertificado; }
            set { nuCertificado = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public DateTime DtValidade
        {
            get { return dtValidade; }
            set { dtValidade = value; }
        }

        public string DsEquipamento
        {
            get { return dsEquipamento; }
            set { dsEquipamento = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        #endregion

        #region Eventos

        private void GravarLogEvento(Evento evento)
        {
            var log = new Log(this);
            log.Gravar(evento);
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Inserts one record inside a transaction and stores the generated key in
        /// SqEquipamentoprotecao. The connection is closed whether or not the insert succeeds.
        /// </summary>
        public void Inserir()
        {
            clsAcessoDados acessoDados = this.acessoDados ?? new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {
                acessoDados.IniciarTransacao();
                if (AntesDeInserir != null) { AntesDeInserir(acessoDados, this); }
                acessoDados.Parametros.Clear();
                // A 4-byte int output parameter that the procedure fills with the new key, which
                // is read back below.
                acessoDados._ixvivexAddParametro("@sq_equipamentoprotecao", SqlDbType.Int, ParameterDirection.Output); acessoDados.Parametros["@sq_equipamentoprotecao"].Size = 4;
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@nu_certificado", SqlDbType.VarChar, nuCertificado);
                acessoDados._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, dtValidade);
                acessoDados._ixvivexAddParametro("@ds_equipamento", SqlDbType.VarChar, dsEquipamento);
                acessoDados._ixvivexExecProcedure("dbo.pi_Equipamento_protecao");
                sqEquipamentoprotecao = Convert.ToInt32(acessoDados.Parametros["@sq_equipamentoprotecao"].Value.ToString());
                if (DepoisDeInserir != null) { DepoisDeInserir(acessoDados, this); }
                acessoDados.FinalizarTransacao();
                // Logged only after FinalizarTransacao, so a failed insert writes no entry.
                GravarLogEvento(Evento.Inclusao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                acessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Deletes and inserts inside one transaction. It first deletes by keysExclusao, then
        /// inserts each list item and writes that item's generated key back to it. With an empty
        /// keysExclusao nothing is deleted, and with an empty list nothing is inserted.
        /// </summary>
        public void Inserir(List<EquipamentoProtecao> ListEquipamentoProtecao, Hashtable keysExclusao)
        {
            clsAcessoDados acessoDados = this.acessoDados ?? new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {
                acessoDados.IniciarTransacao();

                if (keysExclusao.Count > 0)
                {

                    foreach (var fieldKey in keysExclusao.Keys)
                    {
                        // Each entry becomes a string parameter named "@" plus its key; for
                        // example, key "nu_cnpj" becomes "@nu_cnpj". The delete procedure receives
                        // only these parameters.
                        acessoDados._ixvivexAddParametro("@" + fieldKey, keysExclusao[fieldKey].ToString());
                    }
                    acessoDados._ixvivexExecProcedure("dbo.pe_Equipamento_protecao");
                }


                for (int i = 0; i < ListEquipamentoProtecao.Count; i++)
                {
                    
                    // Clearing here also removes the deletion parameters before the first insert.
                    acessoDados.Parametros.Clear();
                    // The item's values are copied into this instance's fields, so after the loop
                    // the instance holds the last item's values and key.
                    nuCnpj = ListEquipamentoProtecao[i].NuCnpj;
                    nuCertificado = ListEquipamentoProtecao[i].NuCertificado;
                    dtValidade = ListEquipamentoProtecao[i].DtValidade;
                    dsEquipamento = ListEquipamentoProtecao[i].DsEquipamento;

                    acessoDados._ixvivexAddParametro("@sq_equipamentoprotecao", SqlDbType.Int, ParameterDirection.Output); acessoDados.Parametros["@sq_equipamentoprotecao"].Size = 4;
                    acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    acessoDados._ixvivexAddParametro("@nu_certificado", SqlDbType.VarChar, nuCertificado);
                    acessoDados._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, dtValidade);
                    acessoDados._ixvivexAddParametro("@ds_equipamento", SqlDbType.VarChar, dsEquipamento);

                    acessoDados._ixvivexExecProcedure("dbo.pi_Equipamento_protecao");
                    sqEquipamentoprotecao = Convert.ToInt32(acessoDados.Parametros["@sq_equipamentoprotecao"].Value.ToString());
                    // Writing the key back lets the caller read each new key from its own list.
                    ListEquipamentoProtecao[i].SqEquipamentoprotecao = sqEquipamentoprotecao;
                    // Writes one Inclusao entry per item, built from this instance while it holds
                    // that item's values, before the transaction is finalized.
                    GravarLogEvento(Evento.Inclusao);

                }

                acessoDados.FinalizarTransacao();

              

            }
            catch (Exception ex)
            {
                // The new exception keeps only the message; the original type and stack trace are
                // not passed on.
                throw new Exception(ex.Message);
            }
            finally
            {
                acessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Updates one record by nuCnpj and sqEquipamentoprotecao with a single procedure call and
        /// no transaction, using the default constructor when no object is injected.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados acessoDados = this.acessoDados ?? new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@sq_equipamentoprotecao", SqlDbType.Int, sqEquipamentoprotecao);
                acessoDados._ixvivexAddParametro("@nu_certificado", SqlDbType.VarChar, nuCertificado);
                acessoDados._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, dtValidade);
                acessoDados._ixvivexAddParametro("@ds_equipamento", SqlDbType.VarChar, dsEquipamento);
                acessoDados._ixvivexExecProcedure("dbo.pa_Equipamento_protecao");
                GravarLogEvento(Evento.Alteracao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes one record by its two keys in a single call, then logs Exclusao.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados acessoDados = this.acessoDados ?? new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@sq_equipamentoprotecao", SqlDbType.Int, sqEquipamentoprotecao);
                acessoDados._ixvivexExecProcedure("dbo.pe_Equipamento_protecao");
                GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message); 
            }
        }
        /// <summary>
        /// Deletes each list item by its two keys inside one transaction. Only nuCnpj and
        /// sqEquipamentoprotecao are copied into this instance, so its other fields keep their
        /// earlier values.
        /// </summary>
        public void Excluir(List<EquipamentoProtecao> ListEquipamentoProtecao)
        {
            clsAcessoDados acessoDados = this.acessoDados ?? new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {
                acessoDados.IniciarTransacao();

                for (int i = 0; i < ListEquipamentoProtecao.Count; i++)
                {
                    acessoDados.Parametros.Clear();
                    
                    nuCnpj = ListEquipamentoProtecao[i].NuCnpj;
                    sqEquipamentoprotecao = ListEquipamentoProtecao[i].SqEquipamentoprotecao;

                    acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    acessoDados._ixvivexAddParametro("@sq_equipamentoprotecao", SqlDbType.Int, sqEquipamentoprotecao);
                    acessoDados._ixvivexExecProcedure("dbo.pe_Equipamento_protecao");
                    // Writes one Exclusao entry per item, as soon as that item's delete returns.
                    GravarLogEvento(Evento.Exclusao);

                }

                acessoDados.FinalizarTransacao();

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                acessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Returns false without contacting the database when keys is empty; otherwise only a
        /// return value whose text is "1" counts as existing.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            var Returnvalue = false;

            if (keys.Count > 0)
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                foreach (var fieldKey in keys.Keys) {
                    acessoDados._ixvivexAddParametro("@" + fieldKey, keys[fieldKey].ToString());
                }
                acessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                acessoDados._ixvivexExecProcedure("dbo.pc_Equipamento_protecao_Existe");
                Returnvalue = acessoDados.Parametros["ReturnValue"].Value.ToString() == "1";
            }

            return Returnvalue;
        }

        /// <summary>
        /// Lists the records that match busca, using a new data-access object.
        /// </summary>
        public static DataTable Consultar(String busca) 
        { 
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acessoDados._ixvivexGetDataTable("dbo.pc_Equipamento_protecao");
            }
            catch (Exception ex)
            {
        
                throw new Exception(ex.Message); 
            }
        }

        /// <summary>
        /// Sends each Hashtable entry as an extra '@'-prefixed string parameter alongside busca.
        /// </summary>
        public static DataTable Consultar(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (var fieldKey in keys.Keys) {
                    acessoDados._ixvivexAddParametro("@" + fieldKey, keys[fieldKey].ToString());
                }

                return acessoDados._ixvivexGetDataTable("dbo.pc_Equipamento_protecao");
            }
            catch (Exception ex)
            {
            
                throw new Exception(ex.Message); 
            }
        }

        /// <summary>
        /// Runs the same queries as Consultar but returns the reader for the caller to read and
        /// close.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(String busca) 
        { 
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acessoDados._ixvivexGetDataReader("dbo.pc_Equipamento_protecao");
            }
            catch (Exception ex)
            {
        
                throw new Exception(ex.Message); 
            }
        }

        public static System.Data.SqlClient.SqlDataReader ConsultarReader(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (var fieldKey in keys.Keys) {
                    acessoDados._ixvivexAddParametro("@" + fieldKey, keys[fieldKey].ToString());
                }

                return acessoDados._ixvivexGetDataReader("dbo.pc_Equipamento_protecao");
            }
            catch (Exception ex)
            {
            
                throw new Exception(ex.Message); 
            }
        }

        #endregion
    }
}

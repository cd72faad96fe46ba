/*
 * Stores records keyed by six text fields (nu_cnpj, dt_ano, dt_anoMes, cd_itemReceita, sg_uf,
 * cd_fonteRecurso), each with two nullable float values, through stored procedures:
 * pi_Receita_atualizada on insert, pa_Receita_atualizada on update, pe_Receita_atualizada on
 * delete, pc_Receita_atualizada for queries and pc_Receita_atualizada_Existe for existence checks.
 * Instance methods pass the object's fields as parameters. The list overloads first copy each item
 * into this instance, so log entries describe the current item and the object ends up holding the
 * last one. Inserts and list operations run in one transaction on the clsAcessoDados from
 * AcessoDados, or on a new one, and close its connection at the end. Static queries build
 * @-prefixed parameters from Hashtable keys.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using _ixvivex.Dados;
using System.Data;


namespace _ixvivex.ContabilisBusinessRules
{
   public class ReceitaAtualizada
    {
        /// <summary>
        /// Database-style names of the six key columns, in the same order as the properties marked
        /// with PrimaryKeyAttribute below.
        /// </summary>
        private string[] keysName = new string[6] {"nu_cnpj", "dt_ano", "dt_anoMes", "cd_itemReceita", "sg_uf", "cd_fonteRecurso" };
        /// <summary>
        /// When null, each method creates its own clsAcessoDados. When set, several calls share it,
        /// but Inserir and the list methods close its connection in their finally blocks.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        private string nuCnpj = null;
        private string dtAno = null;
        private string dtAnomes = null;
        private string cdItemreceita = null;
        private string sgUf = null;
        private string cdFonterecurso = null;
        private double? vlAtualizado = null;
        private double? nuPercatualizacao = null;
        /// <summary>
        /// Both event types hand handlers the clsAcessoDados in use, so their commands run inside
        /// the insert's transaction.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, ReceitaAtualizada r);

        public event AntesDeInserirEventHandler AntesDeInserir;
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, ReceitaAtualizada r);

        public event DepoisDeInserirEventHandler DepoisDeInserir;
        //[-----PROPRIEDADES-----]//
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
        [PrimaryKeyAttribute()]
        public string NuCnpj
        {
            get
            {
                return nuCnpj;
            }
            set
            {
                // Null or empty input becomes null and other text is trimmed: " 123 " is stored as
                // "123". Whitespace-only text is not empty, so it ends up as "" rather than null.
                // The other five key setters follow the same rule.
                nuCnpj = (string.IsNullOrEmpty(value) ? null : value.Trim());
            }
        }
        [PrimaryKeyAttribute()]
        public string DtAno
        {
            get
            {
                return dtAno;
            }
            set
            {
                dtAno = (string.IsNullOrEmpty(value) ? null : value.Trim());
            }
        }
        [PrimaryKeyAttribute()]
        public string DtAnomes
        {
            get
            {
                return dtAnomes;
            }
            set
            {
                dtAnomes = (string.IsNullOrEmpty(value) ? null : value.Trim());
            }
        }
        [PrimaryKeyAttribute()]
        public string CdItemreceita
        {
            get
            {
                return cdItemreceita;
            }
            set
            {
                cdItemreceita = (string.IsNullOrEmpty(value) ? null : value.Trim());
            }
        }
        [PrimaryKeyAttribute()]
        public string SgUf
        {
            get
            {
                return sgUf;
            }
            set
            {
                sgUf = (string.IsNullOrEmpty(value) ? null : value.Trim());
            }
        }
        [PrimaryKeyAttribute()]
        public string CdFonterecurso
        {
            get
            {
                return cdFonterecurso;
            }
            set
            {
                cdFonterecurso = (string.IsNullOrEmpty(value) ? null : value.Trim());
            }
        }
        public double? VlAtualizado
        {
            get
            {
                return vlAtualizado;
            }
            set
            {
                vlAtualizado = value;
            }
        }
        public double? NuPercatualizacao
        {
            get
            {
                return nuPercatualizacao;
            }
            set
            {
                nuPercatualizacao = value;
            }
        }



        /// <summary>
        /// The log entry is built from this instance and reflects its field values at the moment of
        /// the call.
        /// </summary>
        private void GravarLogEvento( _ixvivex.Dominus.Evento evento)
        {
            _ixvivex.Dominus.Log info = new _ixvivex.Dominus.Log(this);
            info.Gravar(evento); ;
        }

        /// <summary>
        /// Inserts this record in a transaction, with AntesDeInserir before the procedure and
        /// DepoisDeInserir after it, both receiving the same D.
        /// </summary>
        public void Inserir()
        {
            clsAcessoDados D = acessoDados ?? new clsAcessoDados();
            try
            {
                // The transaction is opened before AntesDeInserir runs so that any work the
                // handler does on D joins it.
                D.IniciarTransacao();
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(D, this);
                }
                // Discards any parameters a handler added, so only the eight fields below are sent
                // to pi_Receita_atualizada.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                D._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, cdItemreceita);
                D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, cdFonterecurso);
                D._ixvivexAddParametro("@vl_atualizado", SqlDbType.Float, vlAtualizado);
                D._ixvivexAddParametro("@nu_percatualizacao", SqlDbType.Float, nuPercatualizacao);
                D._ixvivexExecProcedure("dbo.pi_Receita_atualizada");
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(D, this);
                }
                // The insert is logged only after FinalizarTransacao returns; if any earlier step
                // throws, no entry is written.
                D.FinalizarTransacao();
                GravarLogEvento(_ixvivex.Dominus.Evento.Insert);
            }
            catch (Exception ex)
            {
                // Rethrows as a new Exception holding just the message, so the original exception
                // type does not reach the caller.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Closes the connection on every path, including when D came from AcessoDados.
                D.FecharConexao();
            }
        }
        public void Inserir(List<ReceitaAtualizada> ListReceitaAtualizada, Hashtable keysExclusao)
        {
            clsAcessoDados D = acessoDados ?? new clsAcessoDados();
            try
            {
                D.IniciarTransacao();

                //[-----SE HOUVER KEYS PARA EXCLUSÃO-----]//
                if (keysExclusao.Count > 0)
                {
                    // Each key is used verbatim after the @, so it must match a parameter name of
                    // pe_Receita_atualizada; values are sent as strings through ToString.
                    foreach (object key in keysExclusao.Keys)
                    {
                        D._ixvivexAddParametro("@" + key, keysExclusao[key].ToString());
                    }
                    D._ixvivexExecProcedure("dbo.pe_Receita_atualizada");
                }

                // Parameters are cleared per item, which also removes the delete parameters before
                // the first insert.
                for (int i = 0; i < ListReceitaAtualizada.Count; i++)
                {
                    D.Parametros.Clear();
                    // Copying into this instance's fields lets the log describe the current item,
                    // and direct field assignment skips the setters' trimming.
                    this.nuCnpj = ListReceitaAtualizada[i].NuCnpj;
                    this.dtAno = ListReceitaAtualizada[i].DtAno;
                    this.dtAnomes = ListReceitaAtualizada[i].DtAnomes;
                    this.cdItemreceita = ListReceitaAtualizada[i].CdItemreceita;
                    this.sgUf = ListReceitaAtualizada[i].SgUf;
                    this.cdFonterecurso = ListReceitaAtualizada[i].CdFonterecurso;
                    this.vlAtualizado = ListReceitaAtualizada[i].VlAtualizado;
                    this.nuPercatualizacao = ListReceitaAtualizada[i].NuPercatualizacao;
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                    D._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, cdItemreceita);
                    D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                    D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, cdFonterecurso);
                    D._ixvivexAddParametro("@vl_atualizado", SqlDbType.Float, vlAtualizado);
                    D._ixvivexAddParametro("@nu_percatualizacao", SqlDbType.Float, nuPercatualizacao);
                    D._ixvivexExecProcedure("dbo.pi_Receita_atualizada");
                    // One insert entry is logged per item, each before the transaction is
                    // finalized.
                    GravarLogEvento(_ixvivex.Dominus.Evento.Insert);
                }
                // Reached only if every item succeeded; an exception in any item jumps to the
                // catch without calling FinalizarTransacao.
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
        /// Sends the six key fields and both values to pa_Receita_atualizada, with no transaction
        /// opened and no connection closed here.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados D = acessoDados ?? new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                D._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, cdItemreceita);
                D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, cdFonterecurso);
                D._ixvivexAddParametro("@vl_atualizado", SqlDbType.Float, vlAtualizado);
                D._ixvivexAddParametro("@nu_percatualizacao", SqlDbType.Float, nuPercatualizacao);
                D._ixvivexExecProcedure("dbo.pa_Receita_atualizada");
                GravarLogEvento(_ixvivex.Dominus.Evento.Update);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Deletes by the six key fields; VlAtualizado and NuPercatualizacao are not sent.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados D = acessoDados ?? new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                D._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, cdItemreceita);
                D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, cdFonterecurso);
                D._ixvivexExecProcedure("dbo.pe_Receita_atualizada");
                GravarLogEvento(_ixvivex.Dominus.Evento.Delete);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Deletes each list item by its six keys in one transaction and logs one delete per item.
        /// </summary>
        public void Excluir(List<ReceitaAtualizada> ListReceitaAtualizada)
        {
            clsAcessoDados D = acessoDados ?? new clsAcessoDados();
            try
            {
                D.IniciarTransacao();
                for (int i = 0; i < ListReceitaAtualizada.Count; i++)
                {
                    D.Parametros.Clear();
                    // Only key fields are copied, so this instance's two value fields keep
                    // whatever they held before the call.
                    this.nuCnpj = ListReceitaAtualizada[i].NuCnpj;
                    this.dtAno = ListReceitaAtualizada[i].DtAno;
                    this.dtAnomes = ListReceitaAtualizada[i].DtAnomes;
                    this.cdItemreceita = ListReceitaAtualizada[i].CdItemreceita;
                    this.sgUf = ListReceitaAtualizada[i].SgUf;
                    this.cdFonterecurso = ListReceitaAtualizada[i].CdFonterecurso;
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                    D._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, cdItemreceita);
                    D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                    D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, cdFonterecurso);
                    D._ixvivexExecProcedure("dbo.pe_Receita_atualizada");
                    GravarLogEvento(_ixvivex.Dominus.Evento.Delete);
                }
                // Finalized only after every delete in the list has run without throwing.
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
        /// Returns false without touching the database when keys is empty; otherwise each entry
        /// becomes a string parameter named "@" plus the key.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool r = false;
            if (keys.Count > 0)
            {
                clsAcessoDados D = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@"+key, keys[key].ToString());
                }
                // Registers a return-value parameter so the procedure's result can be read after
                // execution.
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pc_Receita_atualizada_Existe");
                // Only a return value whose text is "1" counts as existing; any other value gives
                // false.
                r = (D.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);

            }
            return r;
        }
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataTable("dbo.pc_Receita_atualizada");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@"+key, keys[key].ToString());
                }
                return D._ixvivexGetDataTable("dbo.pc_Receita_atualizada");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Same query as Consultar, returning a SqlDataReader that the caller reads.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataReader("dbo.pc_Receita_atualizada");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Reader form of the filtered query, building parameters the same way as Consultar with
        /// keys.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }
                return D._ixvivexGetDataReader("dbo.pc_Receita_atualizada");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }


}

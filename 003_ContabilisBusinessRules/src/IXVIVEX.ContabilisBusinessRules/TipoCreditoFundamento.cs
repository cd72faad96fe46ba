using System;
using System.Collections.Generic;
using _ixvivex.Dados;
using System.Data.SqlClient;
using System.Data;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
     public class TipoCreditoFundamento
     {
          #region Declaração das Variáveis
          private string[] keysName = new string[] { "sg_uf", "tp_creditoFundamento" };

          private clsAcessoDados acessoDados = null;
          private string sgUf = null;
          private string tpCreditofundamento = null;
          private string nmTipocreditofundamento = null;
          private DateTime? dtDesativacao = null;
          #endregion

          #region Eventos

          /// <summary>
          /// Evento que será disparado antes de inserir os dados na tabela. Passará como parâmetro de retorno a classe TipoCreditoFundamento e a classe de acesso a dados com o atributo Transaction populado
          /// </summary>
          public event AntesDeInserirEventHandler AntesDeInserir;
          /// <summary>
          /// Evento que será disparado depois de inserir os dados na tabela. Passará como parâmetro de retorno a classe TipoCreditoFundamento e a classe de acesso a dados com o atributo Transaction populado
          /// </summary>
          public event DepoisDeInserirEventHandler DepoisDeInserir;

          public delegate void AntesDeInserirEventHandler(clsAcessoDados D, TipoCreditoFundamento t);
          public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, TipoCreditoFundamento t);
          #endregion

          #region Propriedades

          public clsAcessoDados AcessoDados
          {
               get { return acessoDados; }
               set { acessoDados = value; }
          }
          [PrimaryKey]
          public string SgUf
          {
               get { return sgUf; }
               set { sgUf = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
          }
          [PrimaryKey]
          public string TpCreditofundamento
          {
               get { return tpCreditofundamento; }
               set { tpCreditofundamento = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
          }
          public string NmTipocreditofundamento
          {
               get { return nmTipocreditofundamento; }
               set { nmTipocreditofundamento = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
          }
          public DateTime? DtDesativacao
          {
               get { return dtDesativacao; }
               set { dtDesativacao = value; }
          }
          #endregion

          #region Private

          private void GravarLogEvento(Evento evento)
          {
               Log log = new Log(this);
               log.Gravar(evento);
          }
          #endregion

          #region Métodos

          /// <summary>
          /// Inseri um registro na tabela [Tipo_credito_fundamento]
          /// </summary>
          /// <remarks>
          /// Se houver uma classe de acesso a dados (_ixvivex.Dados.clsAcessoDados) atribuida a propriedade AcessoDados, será utilizada a mesma.
          /// </remarks>
          public void Inserir()
          {
               clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.SqlClient);

               try
               {
                    acessoDados.IniciarTransacao();

                    //Se houver algo atribuído ao evento antes de inserir. Então será executado
                    if (AntesDeInserir != null)
                         AntesDeInserir(acessoDados, this);

                    acessoDados.Parametros.Clear();
                    acessoDados._ixvivexAddParametro("@sg_uf", System.Data.SqlDbType.VarChar, sgUf);
                    acessoDados._ixvivexAddParametro("@tp_creditofundamento", System.Data.SqlDbType.VarChar, tpCreditofundamento);
                    acessoDados._ixvivexAddParametro("@nm_tipocreditofundamento", System.Data.SqlDbType.VarChar, nmTipocreditofundamento);
                    acessoDados._ixvivexAddParametro("@dt_desativacao", System.Data.SqlDbType.DateTime, dtDesativacao);
                    acessoDados._ixvivexExecProcedure("dbo.pi_Tipo_credito_fundamento");

                    //Se houver algo atribuído ao evento depois de inserir. Então será executado
                    if (DepoisDeInserir != null)
                         DepoisDeInserir(acessoDados, this);

                    acessoDados.FinalizarTransacao();

                    GravarLogEvento(Evento.Inserir);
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
          /// Inseri lista de registros na tabela [Tipo_credito_fundamento]
          /// </summary>
          /// <remarks>
          /// Se existir hashtable de exclusão, esta lista será utilizada para excluir registros que não serão mais utilizados na tabela
          /// </remarks>
          /// <param name="ListTipoCreditoFundamento">Lista de TipoCreditoFundamento</param>
          ///<param name="keysExclusao">Hashtable com as chaves que serão utilizadas para excluir registros que não serão mais utilizados na tabela</param>
          public void Inserir(List<TipoCreditoFundamento> ListTipoCreditoFundamento, System.Collections.Hashtable keysExclusao)
          {
               clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.SqlClient);

               try
               {
                    acessoDados.IniciarTransacao();

                    #region Excluindo registros que não existem na lista recebida por parâmetro
                    if (keysExclusao.Count > 0)
                    {
                         foreach (object key in keysExclusao.Keys)
                              acessoDados._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());

                         acessoDados._ixvivexExecProcedure("dbo.pe_Tipo_credito_fundamento");
                    }
                    #endregion
                    #region Inserir registros recebidos por parâmetro
                    for (int i = 0; i < ListTipoCreditoFundamento.Count; i++)
                    {
                         acessoDados.Parametros.Clear();

                         this.sgUf = ListTipoCreditoFundamento[i].SgUf;
                         this.tpCreditofundamento = ListTipoCreditoFundamento[i].TpCreditofundamento;
                         this.nmTipocreditofundamento = ListTipoCreditoFundamento[i].NmTipocreditofundamento;
                         this.dtDesativacao = ListTipoCreditoFundamento[i].DtDesativacao;

                         acessoDados._ixvivexAddParametro("@sg_uf", System.Data.SqlDbType.VarChar, sgUf);
                         acessoDados._ixvivexAddParametro("@tp_creditofundamento", System.Data.SqlDbType.VarChar, tpCreditofundamento);
                         acessoDados._ixvivexAddParametro("@nm_tipocreditofundamento", System.Data.SqlDbType.VarChar, nmTipocreditofundamento);
                         acessoDados._ixvivexAddParametro("@dt_desativacao", System.Data.SqlDbType.DateTime, dtDesativacao);
                         acessoDados._ixvivexExecProcedure("dbo.pi_Tipo_credito_fundamento");
                         GravarLogEvento(Evento.Inserir);
                    }
                    #endregion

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
          /// Atualiza um registro na tabela [Tipo_credito_fundamento]
          /// </summary>
          /// <remarks>
          /// Se houver uma classe de acesso a dados (_ixvivex.Dados.clsAcessoDados) atribuida a propriedade AcessoDados, será utilizada a mesma.
          /// </remarks>
          public void Atualizar()
          {
               try
               {
                    clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                    acessoDados._ixvivexAddParametro("@sg_uf", System.Data.SqlDbType.VarChar, sgUf);
                    acessoDados._ixvivexAddParametro("@tp_creditofundamento", System.Data.SqlDbType.VarChar, tpCreditofundamento);
                    acessoDados._ixvivexAddParametro("@nm_tipocreditofundamento", System.Data.SqlDbType.VarChar, nmTipocreditofundamento);
                    acessoDados._ixvivexAddParametro("@dt_desativacao", System.Data.SqlDbType.DateTime, dtDesativacao);
                    acessoDados._ixvivexExecProcedure("dbo.pa_Tipo_credito_fundamento");
                    GravarLogEvento(Evento.Alterar);
               }
               catch (Exception ex)
               {
                    throw new Exception(ex.Message);
               }
          }

          /// <summary>
          /// Exclui um registro na tabela [Tipo_credito_fundamento]
          /// </summary>
          /// <remarks>
          /// Se houver uma classe de acesso a dados (_ixvivex.Dados.clsAcessoDados) atribuida a propriedade AcessoDados, será utilizada a mesma.
          /// </remarks>
          public void Excluir()
          {
               try
               {
                    clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                    acessoDados._ixvivexAddParametro("@sg_uf", System.Data.SqlDbType.VarChar, sgUf);
                    acessoDados._ixvivexAddParametro("@tp_creditofundamento", System.Data.SqlDbType.VarChar, tpCreditofundamento);
                    acessoDados._ixvivexExecProcedure("dbo.pe_Tipo_credito_fundamento");
                    GravarLogEvento(Evento.Excluir);
               }
               catch (Exception ex)
               {
                    throw new Exception(ex.Message);
               }
          }

          public void Excluir(List<TipoCreditoFundamento> ListTipoCreditoFundamento)
          {
               clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.SqlClient);

               try
               {
                    acessoDados.IniciarTransacao();

                    #region Excluindo registros recebidos por parâmetro
                    for (int i = 0; i < ListTipoCreditoFundamento.Count; i++)
                    {
                         acessoDados.Parametros.Clear();

                         this.sgUf = ListTipoCreditoFundamento[i].SgUf;
                         this.tpCreditofundamento = ListTipoCreditoFundamento[i].TpCreditofundamento;
                         acessoDados._ixvivexAddParametro("@sg_uf", System.Data.SqlDbType.VarChar, sgUf);
                         acessoDados._ixvivexAddParametro("@tp_creditofundamento", System.Data.SqlDbType.VarChar, tpCreditofundamento);
                         acessoDados._ixvivexExecProcedure("dbo.pe_Tipo_credito_fundamento");
                         
                         GravarLogEvento(Evento.Excluir);
                    }

                    #endregion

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
          /// Metódo responsavel por verificar se existe TipoCreditoFundamento com as chaves informados
          /// </summary>
          /// <param name="keys">Hashtable keys com o nome da chave(campo) e valor (valor do campo)</param>
          /// <returns>Retorna true se o TipoCreditoFundamento existir na base de dados, caso contrario retorna false</returns>
          public static bool Existe(System.Collections.Hashtable keys)
          {
               bool existe = false;

               if (keys.Count > 0)
               {
                    _ixvivex.Dados.clsAcessoDados acessoDados = new _ixvivex.Dados.clsAcessoDados();

                    foreach (object key in keys.Keys)
                         acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                    acessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                    acessoDados._ixvivexExecProcedure("dbo.pc_Tipo_credito_fundamento_Existe");
                    existe = (acessoDados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
               }

               return existe;
          }

          /// <summary>
          /// Consulta registros na tabela [Tipo_credito_fundamento]
          /// </summary>
          /// <returns>Retorna um DataTable com o resultado da consulta</returns>
          public static DataTable Consultar(string busca)
          {
               try
               {
                    _ixvivex.Dados.clsAcessoDados acessoDados = new _ixvivex.Dados.clsAcessoDados();
                    acessoDados._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);

                    return acessoDados._ixvivexGetDataTable("dbo.pc_Tipo_credito_fundamento");
               }
               catch (Exception ex)
               {
                    throw new Exception(ex.Message);
               }
          }

          /// <summary>
          /// Consulta registros na tabela [Tipo_credito_fundamento] de acordo com as chaves informadas no hashtable
          /// </summary>
          /// <param name="keys">Hashtable keys com o nome da chave(campo) e valor (valor do campo)</param>
          /// <returns>Retorna um DataTable com o resultado da consulta</returns>
          public static DataTable Consultar(string busca, System.Collections.Hashtable keys)
          {
               try
               {
                    _ixvivex.Dados.clsAcessoDados acessoDados = new _ixvivex.Dados.clsAcessoDados();
                    acessoDados._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);

                    foreach (object key in keys.Keys)
                         acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                    return acessoDados._ixvivexGetDataTable("dbo.pc_Tipo_credito_fundamento");
               }
               catch (Exception ex)
               {
                    throw new Exception(ex.Message);
               }
          }

          /// <summary>
          /// Consulta registros na tabela [Tipo_credito_fundamento]
          /// </summary>
          /// <returns>Retorna um SqlDataReader com o resultado da consulta</returns>
          public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca)
          {
               try
               {
                    _ixvivex.Dados.clsAcessoDados acessoDados = new _ixvivex.Dados.clsAcessoDados();
                    acessoDados._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);

                    return acessoDados._ixvivexGetDataReader("dbo.pc_Tipo_credito_fundamento");
               }
               catch (Exception ex)
               {
                    throw new Exception(ex.Message);
               }
          }

          /// <summary>
          /// Consulta registros na tabela [Tipo_credito_fundamento]
          /// </summary>
          /// <param name="keys">Hashtable keys com o nome da chave(campo) e valor (valor do campo)</param>
          /// <returns>Retorna um SqlDataReader com o resultado da consulta</returns>
          public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca, System.Collections.Hashtable keys)
          {
               try
               {
                    _ixvivex.Dados.clsAcessoDados acessoDados = new _ixvivex.Dados.clsAcessoDados();
                    acessoDados._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);

                    foreach (object key in keys.Keys)
                         acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                    return acessoDados._ixvivexGetDataReader("dbo.pc_Tipo_credito_fundamento");
               }
               catch (Exception ex)
               {
                    throw new Exception(ex.Message);
               }
          }

          #endregion

     }
}

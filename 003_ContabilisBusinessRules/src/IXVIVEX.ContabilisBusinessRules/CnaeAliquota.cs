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
    //TABELA( LAYOUTVECTOR-Cnae_aliquota )
    //
    /// <summary>
    /// Este arquivo contém a definição da classe CnaeAliquota.
    /// </summary>
    public class CnaeAliquota
    {
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, CnaeAliquota c);
        /// <summary>
        /// Este evento ocorre depois do registro ser inserido na base de dados.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        /// <summary>
        /// Este evento ocorre antes do registro ser inserido na base de dados.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, CnaeAliquota c);

        /// <summary>
        /// Esta propriedade representa a lista de nomes de atributos que compõem a chave da tabela na base de dados.
        /// </summary>
        private string[] keysName = new string[] {"nu_cnpj","cd_cnae" };

        /// <summary>
        /// Esta propriedade representa o objeto que implementa as diretivas de Banco de Dados.
        /// </summary>
        private clsAcessoDados acessoDados = null;

         /// <summary>
        /// Esta propriedade representa o atributo "AcessoDados" da tabela("Cnae_aliquota").
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            get { return this.acessoDados; }
            set { this.acessoDados = value; }
        }

        /// <summary>
        /// Esta propriedade representa o atributo "NuCnpj" da tabela("Cnae_aliquota").
        /// </summary>
        private string nuCnpj = null;
        [PrimaryKey()]
        public string NuCnpj
        {
            get{return nuCnpj;}
            set{nuCnpj = string.IsNullOrEmpty(value) == true?null:value.Trim();}
        }

        /// <summary>
        /// Esta propriedade representa o atributo "VlTlf" da tabela("Cnae_aliquota").
        /// </summary>
        double vlTlf;
        public double VlTlf
        {
            get { return vlTlf; }
            set { vlTlf = value; }
        }

        /// <summary>
        /// Esta propriedade representa o atributo "CdCnae" da tabela("Cnae_aliquota").
        /// </summary>
        private string cdCnae = null;
        [PrimaryKey()]
        public string CdCnae
        {
            get{return cdCnae;}
            set{cdCnae = string.IsNullOrEmpty(value) == true?null:value.Trim();}
        }

        /// <summary>
        /// Esta propriedade representa o atributo "DtAno" da tabela("Cnae_aliquota").
        /// </summary>
        private string dtAno = null;
        [PrimaryKey()]
        public string DtAno
        {
            get{return dtAno;}
            set{dtAno = string.IsNullOrEmpty(value) == true?null:value.Trim();}
        }

        /// <summary>
        /// Esta propriedade representa o atributo "VlTlf2" da tabela("Cnae_aliquota").
        /// </summary>
        double vlTlf2;
        public double VlTlf2
        {
            get { return vlTlf2; }
            set { vlTlf2 = value; }
        }

        /// <summary>
        /// Esta propriedade representa o atributo "VlTlf3" da tabela("Cnae_aliquota").
        /// </summary>
        double vlTlf3;
        public double VlTlf3
        {
            get { return vlTlf3; }
            set { vlTlf3 = value; }
        }

        /// <summary>
        /// Este método grava nos logs os eventos da tabela("Cnae_aliquota").
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log L = new Log(this);
            L.Gravar(evento);
        }

        /// <summary>
        /// Este método insere os dados da propriedade na tabela("Cnae_aliquota").
        /// </summary>
        public void Inserir()
        {
            clsAcessoDados d = acessoDados == null ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : acessoDados;

            try
            {
                d.IniciarTransacao();

                if (AntesDeInserir != null)
                    AntesDeInserir(d, this);

                d.Parametros.Clear();
                d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                d._ixvivexAddParametro("@vl_tlf", SqlDbType.Float, vlTlf);
                d._ixvivexAddParametro("@cd_cnae", SqlDbType.VarChar, cdCnae);
                d._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                d._ixvivexAddParametro("@vl_tlf2", SqlDbType.Float, vlTlf2);
                d._ixvivexAddParametro("@vl_tlf3", SqlDbType.Float, vlTlf3);

                d._ixvivexExecProcedure("dbo.pi_Cnae_aliquota");

                if (DepoisDeInserir != null)
                    DepoisDeInserir(d, this);

                d.FinalizarTransacao();
                GravarLogEvento(Evento.Inserir);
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
        /// Este método insere uma lista de registros na base de dados.
        /// </summary>
        public void Inserir(List<CnaeAliquota>  ListCnaeAliquota, Hashtable keysExclusao)
        {
            string anoPadrao = dtAno;
            clsAcessoDados d = acessoDados == null ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : acessoDados;

            try
            {
                d.IniciarTransacao();

                if (keysExclusao.Count > 0)
                {
                    foreach (var k in keysExclusao.Keys)
                        d._ixvivexAddParametro("@" + k.ToString(), keysExclusao[k].ToString());

                    d._ixvivexExecProcedure("dbo.pe_Cnae_aliquota");
                }

                for (int i = 0; i < ListCnaeAliquota.Count; i++)
                {
                    d.Parametros.Clear();
                   nuCnpj = ListCnaeAliquota[i].NuCnpj;
vlTlf = ListCnaeAliquota[i].VlTlf;
cdCnae = ListCnaeAliquota[i].CdCnae;
dtAno = ListCnaeAliquota[i].DtAno ?? anoPadrao;
vlTlf2 = ListCnaeAliquota[i].VlTlf2;
vlTlf3 = ListCnaeAliquota[i].VlTlf3;

                    d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    d._ixvivexAddParametro("@vl_tlf", SqlDbType.Float, vlTlf);
                    d._ixvivexAddParametro("@cd_cnae", SqlDbType.VarChar, cdCnae);
                    d._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    d._ixvivexAddParametro("@vl_tlf2", SqlDbType.Float, vlTlf2);
                    d._ixvivexAddParametro("@vl_tlf3", SqlDbType.Float, vlTlf3);

                    d._ixvivexExecProcedure("dbo.pi_Cnae_aliquota");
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
        /// Este método atualiza os dados da propriedade na tabela("Cnae_aliquota").
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados d = acessoDados == null ? new clsAcessoDados() : acessoDados;

                 d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                d._ixvivexAddParametro("@vl_tlf", SqlDbType.Float, vlTlf);
                d._ixvivexAddParametro("@cd_cnae", SqlDbType.VarChar, cdCnae);
                d._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                d._ixvivexAddParametro("@vl_tlf2", SqlDbType.Float, vlTlf2);
                d._ixvivexAddParametro("@vl_tlf3", SqlDbType.Float, vlTlf3);

                d._ixvivexExecProcedure("dbo.pa_Cnae_aliquota");
                GravarLogEvento(Evento.Modificar);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Este método exclui os dados da propriedade na tabela("Cnae_aliquota").
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados d = acessoDados == null ? new clsAcessoDados() : acessoDados;

                d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                d._ixvivexAddParametro("@cd_cnae", SqlDbType.VarChar, cdCnae);
                d._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);

                d._ixvivexExecProcedure("dbo.pe_Cnae_aliquota");
                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Este método excluí uma lista de registros na tabela("Cnae_aliquota").
        /// </summary>
        public void Excluir(List<CnaeAliquota> ListCnaeAliquota)
        {
            string anoPadrao = dtAno;
            clsAcessoDados d = acessoDados == null ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : acessoDados;

            try
            {
                d.IniciarTransacao();

                for (int i = 0; i < ListCnaeAliquota.Count; i++)
                {
                    d.Parametros.Clear();
                    nuCnpj = ListCnaeAliquota[i].NuCnpj;
cdCnae = ListCnaeAliquota[i].CdCnae;
dtAno = ListCnaeAliquota[i].DtAno ?? anoPadrao;

                    d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    d._ixvivexAddParametro("@cd_cnae", SqlDbType.VarChar, cdCnae);
                    d._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);

                    d._ixvivexExecProcedure("dbo.pe_Cnae_aliquota");
                    GravarLogEvento(Evento.Excluir);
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
        /// Este método verifica se um registro existe na tabela("Cnae_aliquota").
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool flagExiste = false;

            if (keys.Count > 0)
            {
                clsAcessoDados d = new clsAcessoDados();

                foreach (var k in keys.Keys)
                    d._ixvivexAddParametro("@" + k.ToString(), keys[k].ToString());

                d._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue); 
                d._ixvivexExecProcedure("dbo.pc_Cnae_aliquota_Existe");

                flagExiste = d.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }

            return flagExiste;
        }

        /// <summary>
        /// Este método consulta os dados na tabela("Cnae_aliquota").
        /// </summary>
        public static DataTable Consultar(String busca)
        {
            try
            {
                clsAcessoDados d = new clsAcessoDados();

                d._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return d._ixvivexGetDataTable("dbo.pc_Cnae_aliquota");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Este método consulta um registro na tabela("Cnae_aliquota").
        /// </summary>
        public static DataTable Consultar(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados d = new clsAcessoDados();

                d._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (var k in keys.Keys)
                    d._ixvivexAddParametro("@" + k.ToString(), keys[k].ToString());

                return d._ixvivexGetDataTable("dbo.pc_Cnae_aliquota");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Este método consulta os dados em um reader na tabela("Cnae_aliquota").
        /// </summary>
        public static SqlDataReader ConsultarReader(String busca)
        {
            try
            {
                clsAcessoDados d = new clsAcessoDados();

                d._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return d._ixvivexGetDataReader("dbo.pc_Cnae_aliquota");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Método ConsultarReader em um registro na tabela("Cnae_aliquota").
        /// </summary>
        public static SqlDataReader ConsultarReader(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados d = new clsAcessoDados();

                d._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (var k in keys.Keys)
                    d._ixvivexAddParametro("@" + k.ToString(), keys[k].ToString());

                return d._ixvivexGetDataReader("dbo.pc_Cnae_aliquota");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public static DataTable ConsultarCompleta(Hashtable keys)
        {
            try
            {
                clsAcessoDados d = new clsAcessoDados();

                foreach (var k in keys.Keys)
                    d._ixvivexAddParametro("@" + k.ToString(), keys[k].ToString());

                return d._ixvivexGetDataTable("dbo.pd_Tributos_ObterCnaeAliquota");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
    }
}

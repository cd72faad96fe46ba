using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using _ixvivex.Tauro;

namespace _ixvivex.ContabilisBusinessRules
{
    public class Imovel
    {
        private string[] keysName = { "nu_cnpj", "sq_imovel" };

        clsAcessoDados acessoDados = null;

        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        private string nuCnpj = null;
        [PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
            set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private int sqImovel;
        [PrimaryKey]
        public int SqImovel
        {
            get { return sqImovel; }
            set { sqImovel = value; }
        }

        private string cdMunicipio = null;
        public string CdMunicipio
        {
            get { return cdMunicipio; }
            set { cdMunicipio = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private int cdPais;
        public int CdPais
        {
            get { return cdPais; }
            set { cdPais = value; }
        }

        private string dsBairrocorrespondencia = null;
        public string DsBairrocorrespondencia
        {
            get { return dsBairrocorrespondencia; }
            set { dsBairrocorrespondencia = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dsComplemento = null;
        public string DsComplemento
        {
            get { return dsComplemento; }
            set { dsComplemento = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dsComplementocorrespondencia = null;
        public string DsComplementocorrespondencia
        {
            get { return dsComplementocorrespondencia; }
            set { dsComplementocorrespondencia = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dsLogradourocorrespondencia = null;
        public string DsLogradourocorrespondencia
        {
            get { return dsLogradourocorrespondencia; }
            set { dsLogradourocorrespondencia = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dsObservacao = null;
        public string DsObservacao
        {
            get { return dsObservacao; }
            set { dsObservacao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private DateTime? dtAlteracao;
        public DateTime? DtAlteracao
        {
            get { return dtAlteracao; }
            set { dtAlteracao = value; }
        }

        private DateTime? dtConstrucao;
        public DateTime? DtConstrucao
        {
            get { return dtConstrucao; }
            set { dtConstrucao = value; }
        }

        private DateTime? dtDesmembramento;
        public DateTime? DtDesmembramento
        {
            get { return dtDesmembramento; }
            set { dtDesmembramento = value; }
        }

        private DateTime? dtRemembramento;
        public DateTime? DtRemembramento
        {
            get { return dtRemembramento; }
            set { dtRemembramento = value; }
        }

        private string flIncidenciaimovel = null;
        public string FlIncidenciaimovel
        {
            get { return flIncidenciaimovel; }
            set { flIncidenciaimovel = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private byte[] gdFotoimovel;
        public byte[] GdFotoimovel
        {
            get { return gdFotoimovel; }
            set { gdFotoimovel = value; }
        }

        private string nuCepcorrespondencia = null;
        public string NuCepcorrespondencia
        {
            get { return nuCepcorrespondencia; }
            set { nuCepcorrespondencia = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuEscritura = null;
        public string NuEscritura
        {
            get { return nuEscritura; }
            set { nuEscritura = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private int nuFolhalivroregistro;
        public int NuFolhalivroregistro
        {
            get { return nuFolhalivroregistro; }
            set { nuFolhalivroregistro = value; }
        }

        private string nuLivroregistro = null;
        public string NuLivroregistro
        {
            get { return nuLivroregistro; }
            set { nuLivroregistro = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuLogradouro = null;
        public string NuLogradouro
        {
            get { return nuLogradouro; }
            set { nuLogradouro = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuLogradourocorrespondencia = null;
        public string NuLogradourocorrespondencia
        {
            get { return nuLogradourocorrespondencia; }
            set { nuLogradourocorrespondencia = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private int nuLote;
        public int NuLote
        {
            get { return nuLote; }
            set { nuLote = value; }
        }

        private string nuLotelogradouro = null;
        public string NuLotelogradouro
        {
            get { return nuLotelogradouro; }
            set { nuLotelogradouro = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuMedidoragua = null;
        public string NuMedidoragua
        {
            get { return nuMedidoragua; }
            set { nuMedidoragua = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuMedidorenergia = null;
        public string NuMedidorenergia
        {
            get { return nuMedidorenergia; }
            set { nuMedidorenergia = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuPublico = null;
        public string NuPublico
        {
            get { return nuPublico; }
            set { nuPublico = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuPublicoanterior = null;
        public string NuPublicoanterior
        {
            get { return nuPublicoanterior; }
            set { nuPublicoanterior = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuQuadralogradouro = null;
        public string NuQuadralogradouro
        {
            get { return nuQuadralogradouro; }
            set { nuQuadralogradouro = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuSetorlogradouro = null;
        public string NuSetorlogradouro
        {
            get { return nuSetorlogradouro; }
            set { nuSetorlogradouro = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private int nuUnidade;
        public int NuUnidade
        {
            get { return nuUnidade; }
            set { nuUnidade = value; }
        }

        private double? qtArearural;
        public double? QtArearural
        {
            get { return qtArearural; }
            set { qtArearural = value; }
        }

        private int sqBairro;
        public int SqBairro
        {
            get { return sqBairro; }
            set { sqBairro = value; }
        }

        private int? sqCartorio;
        public int? SqCartorio
        {
            get { return sqCartorio; }
            set { sqCartorio = value; }
        }

        private int? sqCondominio;
        public int? SqCondominio
        {
            get { return sqCondominio; }
            set { sqCondominio = value; }
        }

        private int sqContribuinte;
        public int SqContribuinte
        {
            get { return sqContribuinte; }
            set { sqContribuinte = value; }
        }

        private int? sqContribuinteresponsavel;
        public int? SqContribuinteresponsavel
        {
            get { return sqContribuinteresponsavel; }
            set { sqContribuinteresponsavel = value; }
        }

        private int? sqDistrito;
        public int? SqDistrito
        {
            get { return sqDistrito; }
            set { sqDistrito = value; }
        }

        private int? sqFace;
        public int? SqFace
        {
            get { return sqFace; }
            set { sqFace = value; }
        }

        private int sqLogradouro;
        public int SqLogradouro
        {
            get { return sqLogradouro; }
            set { sqLogradouro = value; }
        }

        private int? sqLoteamento;
        public int? SqLoteamento
        {
            get { return sqLoteamento; }
            set { sqLoteamento = value; }
        }

        private int? sqQuadra;
        public int? SqQuadra
        {
            get { return sqQuadra; }
            set { sqQuadra = value; }
        }

        private int? sqSecao;
        public int? SqSecao
        {
            get { return sqSecao; }
            set { sqSecao = value; }
        }

        private int? sqSetor;
        public int? SqSetor
        {
            get { return sqSetor; }
            set { sqSetor = value; }
        }

        private int sqTipoimovel;
        public int SqTipoimovel
        {
            get { return sqTipoimovel; }
            set { sqTipoimovel = value; }
        }

        private string tpCalculoarea = null;
        public string TpCalculoarea
        {
            get { return tpCalculoarea; }
            set { tpCalculoarea = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private double vlAreaunidade;
        public double VlAreaunidade
        {
            get { return vlAreaunidade; }
            set { vlAreaunidade = value; }
        }

        private double? vlImovelrural;
        public double? VlImovelrural
        {
            get { return vlImovelrural; }
            set { vlImovelrural = value; }
        }

        private DataTable areaimovel;
        [PrimaryKey(TableName = "area_imovel", CollectionKey = new string[] { "nu_cnpj", "sq_imovel" })]
        public DataTable AreaImovel
        {
            get { return areaimovel; }
            set { areaimovel = value; }
        }

        private DataTable fatorimovel;
        [PrimaryKey(TableName = "fator_imovel", CollectionKey = new string[] { "nu_cnpj", "sq_imovel" })]
        public DataTable FatorImovel
        {
            get { return fatorimovel; }
            set { fatorimovel = value; }
        }

        private DataTable proprietario;
        [PrimaryKey(TableName = "proprietario", CollectionKey = new string[] { "nu_cnpj", "sq_imovel" })]
        public DataTable Proprietario
        {
            get { return proprietario; }
            set { proprietario = value; }
        }

        private DataTable taxaadicional;
        [PrimaryKey(TableName = "taxa_adicional", CollectionKey = new string[] { "nu_cnpj", "sq_imovel" })]
        public DataTable TaxaAdicional
        {
            get { return taxaadicional; }
            set { taxaadicional = value; }
        }

        private DataTable valorimovel;
        [PrimaryKey(TableName = "valor_imovel", CollectionKey = new string[] { "nu_cnpj", "sq_imovel" })]
        public DataTable ValorImovel
        {
            get { return valorimovel; }
            set { valorimovel = value; }
        }

        private void GravarLogEvento(Evento evento)
        {
            Log l = new Log(this);
            l.Gravar(evento);
        }

        /// <summary>
        /// Método responsável pela inserção na tabela imovel.
        /// </summary>
        public void Inserir()
        {
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                D.Parametros.Clear();
                D._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, ParameterDirection.Output);
                D.Parametros["@sq_imovel"].Size = 4;
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@cd_municipio", SqlDbType.VarChar, this.cdMunicipio);
                D._ixvivexAddParametro("@cd_pais", SqlDbType.Int, this.cdPais);
                D._ixvivexAddParametro("@ds_bairrocorrespondencia", SqlDbType.VarChar, this.dsBairrocorrespondencia);
                D._ixvivexAddParametro("@ds_complemento", SqlDbType.VarChar, this.dsComplemento);
                D._ixvivexAddParametro("@ds_complementocorrespondencia", SqlDbType.VarChar, this.dsComplementocorrespondencia);
                D._ixvivexAddParametro("@ds_logradourocorrespondencia", SqlDbType.VarChar, this.dsLogradourocorrespondencia);
                D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
                D._ixvivexAddParametro("@dt_alteracao", SqlDbType.DateTime, this.dtAlteracao);
                D._ixvivexAddParametro("@dt_construcao", SqlDbType.DateTime, this.dtConstrucao);
                D._ixvivexAddParametro("@dt_desmembramento", SqlDbType.DateTime, this.dtDesmembramento);
                D._ixvivexAddParametro("@dt_remembramento", SqlDbType.DateTime, this.dtRemembramento);
                D._ixvivexAddParametro("@fl_incidenciaimovel", SqlDbType.VarChar, this.flIncidenciaimovel);
                D._ixvivexAddParametro("@gd_fotoimovel", SqlDbType.VarBinary, this.gdFotoimovel);
                D._ixvivexAddParametro("@nu_cepcorrespondencia", SqlDbType.VarChar, this.nuCepcorrespondencia);
                D._ixvivexAddParametro("@nu_escritura", SqlDbType.VarChar, this.nuEscritura);
                D._ixvivexAddParametro("@nu_folhalivroregistro", SqlDbType.Int, this.nuFolhalivroregistro);
                D._ixvivexAddParametro("@nu_livroregistro", SqlDbType.VarChar, this.nuLivroregistro);
                D._ixvivexAddParametro("@nu_logradouro", SqlDbType.VarChar, this.nuLogradouro);
                D._ixvivexAddParametro("@nu_logradourocorrespondencia", SqlDbType.VarChar, this.nuLogradourocorrespondencia);
                D._ixvivexAddParametro("@nu_lote", SqlDbType.Int, this.nuLote);
                D._ixvivexAddParametro("@nu_lotelogradouro", SqlDbType.VarChar, this.nuLotelogradouro);
                D._ixvivexAddParametro("@nu_medidoragua", SqlDbType.VarChar, this.nuMedidoragua);
                D._ixvivexAddParametro("@nu_medidorenergia", SqlDbType.VarChar, this.nuMedidorenergia);
                D._ixvivexAddParametro("@nu_publico", SqlDbType.VarChar, this.nuPublico);
                D._ixvivexAddParametro("@nu_publicoanterior", SqlDbType.VarChar, this.nuPublicoanterior);
                D._ixvivexAddParametro("@nu_quadralogradouro", SqlDbType.VarChar, this.nuQuadralogradouro);
                D._ixvivexAddParametro("@nu_setorlogradouro", SqlDbType.VarChar, this.nuSetorlogradouro);
                D._ixvivexAddParametro("@nu_unidade", SqlDbType.Int, this.nuUnidade);
                D._ixvivexAddParametro("@qt_arearural", SqlDbType.Float, this.qtArearural);
                D._ixvivexAddParametro("@sq_bairro", SqlDbType.Int, this.sqBairro);
                D._ixvivexAddParametro("@sq_cartorio", SqlDbType.Int, this.sqCartorio);
                D._ixvivexAddParametro("@sq_condominio", SqlDbType.Int, this.sqCondominio);
                D._ixvivexAddParametro("@sq_contribuinte", SqlDbType.Int, this.sqContribuinte);
                D._ixvivexAddParametro("@sq_contribuinteresponsavel", SqlDbType.Int, this.sqContribuinteresponsavel);
                D._ixvivexAddParametro("@sq_distrito", SqlDbType.Int, this.sqDistrito);
                D._ixvivexAddParametro("@sq_face", SqlDbType.Int, this.sqFace);
                D._ixvivexAddParametro("@sq_logradouro", SqlDbType.Int, this.sqLogradouro);
                D._ixvivexAddParametro("@sq_loteamento", SqlDbType.Int, this.sqLoteamento);
                D._ixvivexAddParametro("@sq_quadra", SqlDbType.Int, this.sqQuadra);
                D._ixvivexAddParametro("@sq_secao", SqlDbType.Int, this.sqSecao);
                D._ixvivexAddParametro("@sq_setor", SqlDbType.Int, this.sqSetor);
                D._ixvivexAddParametro("@sq_tipoimovel", SqlDbType.Int, this.sqTipoimovel);
                D._ixvivexAddParametro("@tp_calculoarea", SqlDbType.VarChar, this.tpCalculoarea);
                D._ixvivexAddParametro("@vl_areaunidade", SqlDbType.Float, this.vlAreaunidade);
                D._ixvivexAddParametro("@vl_imovelrural", SqlDbType.Float, this.vlImovelrural);
                D._ixvivexExecProcedure("dbo.pi_Imovel");
                this.sqImovel = Convert.ToInt32(D.Parametros["@sq_imovel"].Value.ToString());

                if (this.areaimovel != null)
                {
                    for (int i = 0; i < this.areaimovel.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, this.sqImovel);
                        foreach (DataColumn col in this.areaimovel.Columns)
                            if (Array.IndexOf(keysName, col.ColumnName.ToLower()) < 0)
                                D._ixvivexAddParametro("@" + col.ColumnName, this.areaimovel.Rows[i][col]);
                        D._ixvivexExecProcedure("dbo.pi_imovel_area_imovel");
                    }
                }

                if (this.fatorimovel != null)
                {
                    for (int i = 0; i < this.fatorimovel.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, this.sqImovel);
                        foreach (DataColumn col in this.fatorimovel.Columns)
                            if (Array.IndexOf(keysName, col.ColumnName.ToLower()) < 0)
                                D._ixvivexAddParametro("@" + col.ColumnName, this.fatorimovel.Rows[i][col]);
                        D._ixvivexExecProcedure("dbo.pi_imovel_fator_imovel");
                    }
                }

                if (this.proprietario != null)
                {
                    for (int i = 0; i < this.proprietario.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, this.sqImovel);
                        foreach (DataColumn col in this.proprietario.Columns)
                            if (Array.IndexOf(keysName, col.ColumnName.ToLower()) < 0)
                                D._ixvivexAddParametro("@" + col.ColumnName, this.proprietario.Rows[i][col]);
                        D._ixvivexExecProcedure("dbo.pi_imovel_proprietario");
                    }
                }

                if (this.taxaadicional != null)
                {
                    for (int i = 0; i < this.taxaadicional.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, this.sqImovel);
                        foreach (DataColumn col in this.taxaadicional.Columns)
                            if (Array.IndexOf(keysName, col.ColumnName.ToLower()) < 0)
                                D._ixvivexAddParametro("@" + col.ColumnName, this.taxaadicional.Rows[i][col]);
                        D._ixvivexExecProcedure("dbo.pi_imovel_taxa_adicional");
                    }
                }

                if (this.valorimovel != null)
                {
                    for (int i = 0; i < this.valorimovel.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, this.sqImovel);
                        foreach (DataColumn col in this.valorimovel.Columns)
                            if (Array.IndexOf(keysName, col.ColumnName.ToLower()) < 0)
                                D._ixvivexAddParametro("@" + col.ColumnName, this.valorimovel.Rows[i][col]);
                        D._ixvivexExecProcedure("dbo.pi_imovel_valor_imovel");
                    }
                }

                D.FinalizarTransacao();
                GravarLogEvento(Evento.Inserir);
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
        /// Método responsável pelo delete na tabela imovel.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, this.sqImovel);
                D._ixvivexExecProcedure("dbo.pe_Imovel");

                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public void AtualizaValorVenal(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, this.sqImovel);

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);

                D._ixvivexExecProcedure("dbo.pd_Tributos_AtualizaValorVenal");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Atualiza Imovel com as tabelas relacionadas (area_imovel, fator_imovel, proprietario, taxa_adicional, valor_imovel).
        /// </summary>
        public void AtualizarCompleto()
        {
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, this.sqImovel);
                D._ixvivexAddParametro("@cd_municipio", SqlDbType.VarChar, this.cdMunicipio);
                D._ixvivexAddParametro("@cd_pais", SqlDbType.Int, this.cdPais);
                D._ixvivexAddParametro("@ds_bairrocorrespondencia", SqlDbType.VarChar, this.dsBairrocorrespondencia);
                D._ixvivexAddParametro("@ds_complemento", SqlDbType.VarChar, this.dsComplemento);
                D._ixvivexAddParametro("@ds_complementocorrespondencia", SqlDbType.VarChar, this.dsComplementocorrespondencia);
                D._ixvivexAddParametro("@ds_logradourocorrespondencia", SqlDbType.VarChar, this.dsLogradourocorrespondencia);
                D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
                D._ixvivexAddParametro("@dt_alteracao", SqlDbType.DateTime, this.dtAlteracao);
                D._ixvivexAddParametro("@dt_construcao", SqlDbType.DateTime, this.dtConstrucao);
                D._ixvivexAddParametro("@dt_desmembramento", SqlDbType.DateTime, this.dtDesmembramento);
                D._ixvivexAddParametro("@dt_remembramento", SqlDbType.DateTime, this.dtRemembramento);
                D._ixvivexAddParametro("@fl_incidenciaimovel", SqlDbType.VarChar, this.flIncidenciaimovel);
                D._ixvivexAddParametro("@gd_fotoimovel", SqlDbType.VarBinary, this.gdFotoimovel);
                D._ixvivexAddParametro("@nu_cepcorrespondencia", SqlDbType.VarChar, this.nuCepcorrespondencia);
                D._ixvivexAddParametro("@nu_escritura", SqlDbType.VarChar, this.nuEscritura);
                D._ixvivexAddParametro("@nu_folhalivroregistro", SqlDbType.Int, this.nuFolhalivroregistro);
                D._ixvivexAddParametro("@nu_livroregistro", SqlDbType.VarChar, this.nuLivroregistro);
                D._ixvivexAddParametro("@nu_logradouro", SqlDbType.VarChar, this.nuLogradouro);
                D._ixvivexAddParametro("@nu_logradourocorrespondencia", SqlDbType.VarChar, this.nuLogradourocorrespondencia);
                D._ixvivexAddParametro("@nu_lote", SqlDbType.Int, this.nuLote);
                D._ixvivexAddParametro("@nu_lotelogradouro", SqlDbType.VarChar, this.nuLotelogradouro);
                D._ixvivexAddParametro("@nu_medidoragua", SqlDbType.VarChar, this.nuMedidoragua);
                D._ixvivexAddParametro("@nu_medidorenergia", SqlDbType.VarChar, this.nuMedidorenergia);
                D._ixvivexAddParametro("@nu_publico", SqlDbType.VarChar, this.nuPublico);
                D._ixvivexAddParametro("@nu_publicoanterior", SqlDbType.VarChar, this.nuPublicoanterior);
                D._ixvivexAddParametro("@nu_quadralogradouro", SqlDbType.VarChar, this.nuQuadralogradouro);
                D._ixvivexAddParametro("@nu_setorlogradouro", SqlDbType.VarChar, this.nuSetorlogradouro);
                D._ixvivexAddParametro("@nu_unidade", SqlDbType.Int, this.nuUnidade);
                D._ixvivexAddParametro("@qt_arearural", SqlDbType.Float, this.qtArearural);
                D._ixvivexAddParametro("@sq_bairro", SqlDbType.Int, this.sqBairro);
                D._ixvivexAddParametro("@sq_cartorio", SqlDbType.Int, this.sqCartorio);
                D._ixvivexAddParametro("@sq_condominio", SqlDbType.Int, this.sqCondominio);
                D._ixvivexAddParametro("@sq_contribuinte", SqlDbType.Int, this.sqContribuinte);
                D._ixvivexAddParametro("@sq_contribuinteresponsavel", SqlDbType.Int, this.sqContribuinteresponsavel);
                D._ixvivexAddParametro("@sq_distrito", SqlDbType.Int, this.sqDistrito);
                D._ixvivexAddParametro("@sq_face", SqlDbType.Int, this.sqFace);
                D._ixvivexAddParametro("@sq_logradouro", SqlDbType.Int, this.sqLogradouro);
                D._ixvivexAddParametro("@sq_loteamento", SqlDbType.Int, this.sqLoteamento);
                D._ixvivexAddParametro("@sq_quadra", SqlDbType.Int, this.sqQuadra);
                D._ixvivexAddParametro("@sq_secao", SqlDbType.Int, this.sqSecao);
                D._ixvivexAddParametro("@sq_setor", SqlDbType.Int, this.sqSetor);
                D._ixvivexAddParametro("@sq_tipoimovel", SqlDbType.Int, this.sqTipoimovel);
                D._ixvivexAddParametro("@tp_calculoarea", SqlDbType.VarChar, this.tpCalculoarea);
                D._ixvivexAddParametro("@vl_areaunidade", SqlDbType.Float, this.vlAreaunidade);
                D._ixvivexAddParametro("@vl_imovelrural", SqlDbType.Float, this.vlImovelrural);
                D._ixvivexExecProcedure("dbo.pa_Imovel");

                if (this.areaimovel != null)
                {
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, this.sqImovel);
                    D._ixvivexExecProcedure("dbo.pe_imovel_area_imovel");
                }
                if (this.fatorimovel != null)
                {
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, this.sqImovel);
                    D._ixvivexExecProcedure("dbo.pe_imovel_fator_imovel");
                }
                if (this.proprietario != null)
                {
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, this.sqImovel);
                    D._ixvivexExecProcedure("dbo.pe_imovel_proprietario");
                }
                if (this.taxaadicional != null)
                {
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, this.sqImovel);
                    D._ixvivexExecProcedure("dbo.pe_imovel_taxa_adicional");
                }
                if (this.valorimovel != null)
                {
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, this.sqImovel);
                    D._ixvivexExecProcedure("dbo.pe_imovel_valor_imovel");
                }

                if (this.areaimovel != null)
                {
                    for (int i = 0; i < this.areaimovel.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, this.sqImovel);
                        foreach (DataColumn col in this.areaimovel.Columns)
                            if (Array.IndexOf(keysName, col.ColumnName.ToLower()) < 0)
                                D._ixvivexAddParametro("@" + col.ColumnName, this.areaimovel.Rows[i][col]);
                        D._ixvivexExecProcedure("dbo.pi_imovel_area_imovel");
                    }
                }
                if (this.fatorimovel != null)
                {
                    for (int i = 0; i < this.fatorimovel.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, this.sqImovel);
                        foreach (DataColumn col in this.fatorimovel.Columns)
                            if (Array.IndexOf(keysName, col.ColumnName.ToLower()) < 0)
                                D._ixvivexAddParametro("@" + col.ColumnName, this.fatorimovel.Rows[i][col]);
                        D._ixvivexExecProcedure("dbo.pi_imovel_fator_imovel");
                    }
                }
                if (this.proprietario != null)
                {
                    for (int i = 0; i < this.proprietario.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, this.sqImovel);
                        foreach (DataColumn col in this.proprietario.Columns)
                            if (Array.IndexOf(keysName, col.ColumnName.ToLower()) < 0)
                                D._ixvivexAddParametro("@" + col.ColumnName, this.proprietario.Rows[i][col]);
                        D._ixvivexExecProcedure("dbo.pi_imovel_proprietario");
                    }
                }
                if (this.taxaadicional != null)
                {
                    for (int i = 0; i < this.taxaadicional.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, this.sqImovel);
                        foreach (DataColumn col in this.taxaadicional.Columns)
                            if (Array.IndexOf(keysName, col.ColumnName.ToLower()) < 0)
                                D._ixvivexAddParametro("@" + col.ColumnName, this.taxaadicional.Rows[i][col]);
                        D._ixvivexExecProcedure("dbo.pi_imovel_taxa_adicional");
                    }
                }
                if (this.valorimovel != null)
                {
                    for (int i = 0; i < this.valorimovel.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, this.sqImovel);
                        foreach (DataColumn col in this.valorimovel.Columns)
                            if (Array.IndexOf(keysName, col.ColumnName.ToLower()) < 0)
                                D._ixvivexAddParametro("@" + col.ColumnName, this.valorimovel.Rows[i][col]);
                        D._ixvivexExecProcedure("dbo.pi_imovel_valor_imovel");
                    }
                }

                D.FinalizarTransacao();
                GravarLogEvento(Evento.Atualizar);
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

        public void Clonar(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, this.sqImovel);

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);

                D._ixvivexExecProcedure("dbo.pd_Tributos_Clonar");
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
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);

                return D._ixvivexGetDataTable("dbo.pd_Tributos_ConsultarCompleto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Insere Imovel com as tabelas relacionadas (area_imovel, fator_imovel, proprietario, taxa_adicional, valor_imovel).
        /// </summary>
        public void InserirCompleto()
        {
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                D.Parametros.Clear();
                D._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, ParameterDirection.Output);
                D.Parametros["@sq_imovel"].Size = 4;
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@cd_municipio", SqlDbType.VarChar, this.cdMunicipio);
                D._ixvivexAddParametro("@cd_pais", SqlDbType.Int, this.cdPais);
                D._ixvivexAddParametro("@ds_bairrocorrespondencia", SqlDbType.VarChar, this.dsBairrocorrespondencia);
                D._ixvivexAddParametro("@ds_complemento", SqlDbType.VarChar, this.dsComplemento);
                D._ixvivexAddParametro("@ds_complementocorrespondencia", SqlDbType.VarChar, this.dsComplementocorrespondencia);
                D._ixvivexAddParametro("@ds_logradourocorrespondencia", SqlDbType.VarChar, this.dsLogradourocorrespondencia);
                D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
                D._ixvivexAddParametro("@dt_alteracao", SqlDbType.DateTime, this.dtAlteracao);
                D._ixvivexAddParametro("@dt_construcao", SqlDbType.DateTime, this.dtConstrucao);
                D._ixvivexAddParametro("@dt_desmembramento", SqlDbType.DateTime, this.dtDesmembramento);
                D._ixvivexAddParametro("@dt_remembramento", SqlDbType.DateTime, this.dtRemembramento);
                D._ixvivexAddParametro("@fl_incidenciaimovel", SqlDbType.VarChar, this.flIncidenciaimovel);
                D._ixvivexAddParametro("@gd_fotoimovel", SqlDbType.VarBinary, this.gdFotoimovel);
                D._ixvivexAddParametro("@nu_cepcorrespondencia", SqlDbType.VarChar, this.nuCepcorrespondencia);
                D._ixvivexAddParametro("@nu_escritura", SqlDbType.VarChar, this.nuEscritura);
                D._ixvivexAddParametro("@nu_folhalivroregistro", SqlDbType.Int, this.nuFolhalivroregistro);
                D._ixvivexAddParametro("@nu_livroregistro", SqlDbType.VarChar, this.nuLivroregistro);
                D._ixvivexAddParametro("@nu_logradouro", SqlDbType.VarChar, this.nuLogradouro);
                D._ixvivexAddParametro("@nu_logradourocorrespondencia", SqlDbType.VarChar, this.nuLogradourocorrespondencia);
                D._ixvivexAddParametro("@nu_lote", SqlDbType.Int, this.nuLote);
                D._ixvivexAddParametro("@nu_lotelogradouro", SqlDbType.VarChar, this.nuLotelogradouro);
                D._ixvivexAddParametro("@nu_medidoragua", SqlDbType.VarChar, this.nuMedidoragua);
                D._ixvivexAddParametro("@nu_medidorenergia", SqlDbType.VarChar, this.nuMedidorenergia);
                D._ixvivexAddParametro("@nu_publico", SqlDbType.VarChar, this.nuPublico);
                D._ixvivexAddParametro("@nu_publicoanterior", SqlDbType.VarChar, this.nuPublicoanterior);
                D._ixvivexAddParametro("@nu_quadralogradouro", SqlDbType.VarChar, this.nuQuadralogradouro);
                D._ixvivexAddParametro("@nu_setorlogradouro", SqlDbType.VarChar, this.nuSetorlogradouro);
                D._ixvivexAddParametro("@nu_unidade", SqlDbType.Int, this.nuUnidade);
                D._ixvivexAddParametro("@qt_arearural", SqlDbType.Float, this.qtArearural);
                D._ixvivexAddParametro("@sq_bairro", SqlDbType.Int, this.sqBairro);
                D._ixvivexAddParametro("@sq_cartorio", SqlDbType.Int, this.sqCartorio);
                D._ixvivexAddParametro("@sq_condominio", SqlDbType.Int, this.sqCondominio);
                D._ixvivexAddParametro("@sq_contribuinte", SqlDbType.Int, this.sqContribuinte);
                D._ixvivexAddParametro("@sq_contribuinteresponsavel", SqlDbType.Int, this.sqContribuinteresponsavel);
                D._ixvivexAddParametro("@sq_distrito", SqlDbType.Int, this.sqDistrito);
                D._ixvivexAddParametro("@sq_face", SqlDbType.Int, this.sqFace);
                D._ixvivexAddParametro("@sq_logradouro", SqlDbType.Int, this.sqLogradouro);
                D._ixvivexAddParametro("@sq_loteamento", SqlDbType.Int, this.sqLoteamento);
                D._ixvivexAddParametro("@sq_quadra", SqlDbType.Int, this.sqQuadra);
                D._ixvivexAddParametro("@sq_secao", SqlDbType.Int, this.sqSecao);
                D._ixvivexAddParametro("@sq_setor", SqlDbType.Int, this.sqSetor);
                D._ixvivexAddParametro("@sq_tipoimovel", SqlDbType.Int, this.sqTipoimovel);
                D._ixvivexAddParametro("@tp_calculoarea", SqlDbType.VarChar, this.tpCalculoarea);
                D._ixvivexAddParametro("@vl_areaunidade", SqlDbType.Float, this.vlAreaunidade);
                D._ixvivexAddParametro("@vl_imovelrural", SqlDbType.Float, this.vlImovelrural);
                D._ixvivexExecProcedure("dbo.pi_Imovel");
                this.sqImovel = Convert.ToInt32(D.Parametros["@sq_imovel"].Value.ToString());

                if (this.areaimovel != null)
                {
                    for (int i = 0; i < this.areaimovel.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, this.sqImovel);
                        foreach (DataColumn col in this.areaimovel.Columns)
                            if (Array.IndexOf(keysName, col.ColumnName.ToLower()) < 0)
                                D._ixvivexAddParametro("@" + col.ColumnName, this.areaimovel.Rows[i][col]);
                        D._ixvivexExecProcedure("dbo.pi_imovel_area_imovel");
                    }
                }
                if (this.fatorimovel != null)
                {
                    for (int i = 0; i < this.fatorimovel.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, this.sqImovel);
                        foreach (DataColumn col in this.fatorimovel.Columns)
                            if (Array.IndexOf(keysName, col.ColumnName.ToLower()) < 0)
                                D._ixvivexAddParametro("@" + col.ColumnName, this.fatorimovel.Rows[i][col]);
                        D._ixvivexExecProcedure("dbo.pi_imovel_fator_imovel");
                    }
                }
                if (this.proprietario != null)
                {
                    for (int i = 0; i < this.proprietario.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, this.sqImovel);
                        foreach (DataColumn col in this.proprietario.Columns)
                            if (Array.IndexOf(keysName, col.ColumnName.ToLower()) < 0)
                                D._ixvivexAddParametro("@" + col.ColumnName, this.proprietario.Rows[i][col]);
                        D._ixvivexExecProcedure("dbo.pi_imovel_proprietario");
                    }
                }
                if (this.taxaadicional != null)
                {
                    for (int i = 0; i < this.taxaadicional.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, this.sqImovel);
                        foreach (DataColumn col in this.taxaadicional.Columns)
                            if (Array.IndexOf(keysName, col.ColumnName.ToLower()) < 0)
                                D._ixvivexAddParametro("@" + col.ColumnName, this.taxaadicional.Rows[i][col]);
                        D._ixvivexExecProcedure("dbo.pi_imovel_taxa_adicional");
                    }
                }
                if (this.valorimovel != null)
                {
                    for (int i = 0; i < this.valorimovel.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, this.sqImovel);
                        foreach (DataColumn col in this.valorimovel.Columns)
                            if (Array.IndexOf(keysName, col.ColumnName.ToLower()) < 0)
                                D._ixvivexAddParametro("@" + col.ColumnName, this.valorimovel.Rows[i][col]);
                        D._ixvivexExecProcedure("dbo.pi_imovel_valor_imovel");
                    }
                }

                D.FinalizarTransacao();
                GravarLogEvento(Evento.Inserir);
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

        public DataTable gerarIptu(DataTable dtImovelSelecionado, DataTable dt, DataTable desc, string ano, DateTime text, int selectedIndex, double text6, double text7, double text8, string text9, string operacao)
        {
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, this.sqImovel);
                D._ixvivexAddParametro("@ano", SqlDbType.VarChar, ano);
                D._ixvivexAddParametro("@text", SqlDbType.DateTime, text);
                D._ixvivexAddParametro("@selected_index", SqlDbType.Int, selectedIndex);
                D._ixvivexAddParametro("@text_6", SqlDbType.Float, text6);
                D._ixvivexAddParametro("@text_7", SqlDbType.Float, text7);
                D._ixvivexAddParametro("@text_8", SqlDbType.Float, text8);
                D._ixvivexAddParametro("@text_9", SqlDbType.VarChar, text9);
                D._ixvivexAddParametro("@operacao", SqlDbType.VarChar, operacao);

                D.IniciarTransacao();
                foreach (DataRow row in desc.Rows)
                {
                    D.Parametros.Clear();
                    foreach (DataColumn col in desc.Columns)
                        D._ixvivexAddParametro("@" + col.ColumnName, row[col]);
                    D._ixvivexExecProcedure("dbo.pd_Tributos_GerarIptu");
                }
                D.FinalizarTransacao();
                return null;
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

        public DataTable getAreaImovelCompleto()
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, this.sqImovel);

                return D._ixvivexGetDataTable("dbo.pd_Tributos_ObterAreaImovelCompleto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable getFatorImovel()
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, this.sqImovel);

                return D._ixvivexGetDataTable("dbo.pd_Tributos_ObterFatorImovel");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable getInscricaoImobiliaria(string selectedValue, string selectedValue1, string selectedValue2, string text, string text4, string selectedValue5, string selectedValue6, string text7, string toString, string selectedValue9, string selectedValue10)
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, this.sqImovel);
                D._ixvivexAddParametro("@selected_value", SqlDbType.VarChar, selectedValue);
                D._ixvivexAddParametro("@selected_value1", SqlDbType.VarChar, selectedValue1);
                D._ixvivexAddParametro("@selected_value2", SqlDbType.VarChar, selectedValue2);
                D._ixvivexAddParametro("@text", SqlDbType.VarChar, text);
                D._ixvivexAddParametro("@text_4", SqlDbType.VarChar, text4);
                D._ixvivexAddParametro("@selected_value5", SqlDbType.VarChar, selectedValue5);
                D._ixvivexAddParametro("@selected_value6", SqlDbType.VarChar, selectedValue6);
                D._ixvivexAddParametro("@text_7", SqlDbType.VarChar, text7);
                D._ixvivexAddParametro("@to_string", SqlDbType.VarChar, toString);
                D._ixvivexAddParametro("@selected_value9", SqlDbType.VarChar, selectedValue9);
                D._ixvivexAddParametro("@selected_value10", SqlDbType.VarChar, selectedValue10);

                return D._ixvivexGetDataTable("dbo.pd_Tributos_ObterInscricaoImobiliaria");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable getProprietarioCompleto()
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, this.sqImovel);

                return D._ixvivexGetDataTable("dbo.pd_Tributos_ObterProprietarioCompleto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable getTaxaAdicionalCompleto()
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, this.sqImovel);

                return D._ixvivexGetDataTable("dbo.pd_Tributos_ObterTaxaAdicionalCompleto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable getValorImovel()
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, this.sqImovel);

                return D._ixvivexGetDataTable("dbo.pd_Tributos_ObterValorImovel");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable simularIptu(DataTable dtImovelSelecionado, string ano, double text, double text3)
        {
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, this.sqImovel);
                D._ixvivexAddParametro("@ano", SqlDbType.VarChar, ano);
                D._ixvivexAddParametro("@text", SqlDbType.Float, text);
                D._ixvivexAddParametro("@text_3", SqlDbType.Float, text3);

                D.IniciarTransacao();
                foreach (DataRow row in dtImovelSelecionado.Rows)
                {
                    D.Parametros.Clear();
                    foreach (DataColumn col in dtImovelSelecionado.Columns)
                        D._ixvivexAddParametro("@" + col.ColumnName, row[col]);
                    D._ixvivexExecProcedure("dbo.pd_Tributos_SimularIptu");
                }
                D.FinalizarTransacao();
                return null;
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
    }
}

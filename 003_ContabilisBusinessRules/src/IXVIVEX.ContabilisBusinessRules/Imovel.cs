/*
 * Holds one property record, identified by NuCnpj plus SqImovel, together with five child
 * DataTables, and moves it to and from the database through stored procedures run on a
 * clsAcessoDados. Every instance method uses the object set in AcessoDados when there is one, and
 * otherwise creates its own. Inserir and InserirCompleto insert the header inside a transaction,
 * read the generated SqImovel from an output parameter, and then insert every child row stamped
 * with that key. AtualizarCompleto updates the header, deletes the stored children of each
 * non-null table and reinserts them. The write methods log an event through Log after their
 * procedures have run, and gerarIptu runs the tax procedure once per selected property inside one
 * transaction, merging the returned rows.
 */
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

        /// <summary>
        /// Optional data-access object used by the methods below. While it is null, each call
        /// builds a new clsAcessoDados of its own.
        /// </summary>
        clsAcessoDados acessoDados = null;

        /// <summary>
        /// Setting this hands the persistence methods a caller-chosen clsAcessoDados. Inserir,
        /// InserirCompleto, AtualizarCompleto and gerarIptu call FecharConexao on it in their
        /// finally blocks, whether they succeed or fail.
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        /// <summary>
        /// First half of the key. The setter turns null or "" into null and trims anything else, so
        /// " 12 " is stored as "12". A value made only of spaces passes the empty check and is
        /// stored as "" rather than null. Every other trimming string property below follows the
        /// same rule.
        /// </summary>
        private string nuCnpj = null;
        [PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
            set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Second half of the key. It stays 0 until a caller sets it, or until Inserir or
        /// InserirCompleto overwrite it with the value returned by the insert procedure.
        /// </summary>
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

        /// <summary>
        /// Non-nullable, so an unset country code is sent to the procedures as 0, while the int?
        /// fields further down keep null when unset.
        /// </summary>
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

        /// <summary>
        /// Nullable dates: an unset date stays null instead of defaulting to DateTime.MinValue, and
        /// that null is what the write methods pass on.
        /// </summary>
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

        /// <summary>
        /// This setter, alone among the string properties, stores the value as given: there is no
        /// trimming, and "" stays "" instead of becoming null.
        /// </summary>
        private string gdFotoimovel;
        public string GdFotoimovel
        {
            get { return gdFotoimovel; }
            set { gdFotoimovel = value; }
        }

        /// <summary>
        /// Kept as text, so the value goes to the procedures exactly as typed after trimming, with
        /// any leading zeros intact.
        /// </summary>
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

        /// <summary>
        /// Plain int, so an unset book page is sent as 0 by Inserir and AtualizarCompleto.
        /// </summary>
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

        /// <summary>
        /// getInscricaoImobiliaria returns its computed number to the caller and never writes it
        /// into this field; a caller has to assign it here itself.
        /// </summary>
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

        /// <summary>
        /// Nullable double, so the rural area may stay null, whereas VlAreaunidade further down is
        /// a plain double that defaults to 0.
        /// </summary>
        private double? qtArearural;
        public double? QtArearural
        {
            get { return qtArearural; }
            set { qtArearural = value; }
        }

        /// <summary>
        /// SqBairro, SqContribuinte, SqLogradouro and SqTipoimovel are plain ints that default to
        /// 0. The remaining sq fields are int? and stay null when unset.
        /// </summary>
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

        /// <summary>
        /// Child rows for area_imovel. When this is null, every write method skips the table. When
        /// it is set, each row becomes one pi_imovel_area_imovel call, and every column other than
        /// the key columns is sent as "@" plus the column name, so those names must match the
        /// procedure's parameters. The attribute records the table name and the two columns that
        /// link a row to this property.
        /// </summary>
        private DataTable areaimovel;
        [PrimaryKey(TableName = "area_imovel", CollectionKey = new string[] { "nu_cnpj", "sq_imovel" })]
        public DataTable AreaImovel
        {
            get { return areaimovel; }
            set { areaimovel = value; }
        }

        /// <summary>
        /// Child rows for fator_imovel. They are written through pi_imovel_fator_imovel, and in
        /// AtualizarCompleto the stored rows are first cleared with pe_imovel_fator_imovel; null
        /// leaves the table alone.
        /// </summary>
        private DataTable fatorimovel;
        [PrimaryKey(TableName = "fator_imovel", CollectionKey = new string[] { "nu_cnpj", "sq_imovel" })]
        public DataTable FatorImovel
        {
            get { return fatorimovel; }
            set { fatorimovel = value; }
        }

        /// <summary>
        /// Owner rows, written through pi_imovel_proprietario and cleared before reinsertion by
        /// pe_imovel_proprietario; null leaves them alone.
        /// </summary>
        private DataTable proprietario;
        [PrimaryKey(TableName = "proprietario", CollectionKey = new string[] { "nu_cnpj", "sq_imovel" })]
        public DataTable Proprietario
        {
            get { return proprietario; }
            set { proprietario = value; }
        }

        /// <summary>
        /// Additional-fee rows, written through pi_imovel_taxa_adicional and cleared before
        /// reinsertion by pe_imovel_taxa_adicional; null leaves them alone.
        /// </summary>
        private DataTable taxaadicional;
        [PrimaryKey(TableName = "taxa_adicional", CollectionKey = new string[] { "nu_cnpj", "sq_imovel" })]
        public DataTable TaxaAdicional
        {
            get { return taxaadicional; }
            set { taxaadicional = value; }
        }

        /// <summary>
        /// Value rows, written last through pi_imovel_valor_imovel and cleared before reinsertion
        /// by pe_imovel_valor_imovel; null leaves them alone.
        /// </summary>
        private DataTable valorimovel;
        [PrimaryKey(TableName = "valor_imovel", CollectionKey = new string[] { "nu_cnpj", "sq_imovel" })]
        public DataTable ValorImovel
        {
            get { return valorimovel; }
            set { valorimovel = value; }
        }

        /// <summary>
        /// Builds a Log around this instance and records the given event. Every caller reaches it
        /// only after all of its procedures returned, so a failure earlier in a write means no log
        /// entry is made.
        /// </summary>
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
            // Created before the try so the finally block can reach it. The steps are: open a
            // transaction, insert the header through pi_Imovel, read back the generated key,
            // insert every row of each non-null child table, run FinalizarTransacao, then log
            // Evento.Inserir.
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                // Header and child inserts all run after IniciarTransacao, so the child rows go
                // through the same transaction as the header they point to.
                D.IniciarTransacao();

                // A supplied AcessoDados may still hold parameters from an earlier call. Clearing
                // first keeps them out of pi_Imovel.
                D.Parametros.Clear();
                // @sq_imovel carries no input value. pi_Imovel fills it with the new key, and Size
                // 4 matches the four bytes of an SQL int.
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
                D._ixvivexAddParametro("@gd_fotoimovel", SqlDbType.VarChar, this.gdFotoimovel);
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
                // The generated key replaces sqImovel before any child insert, because each child
                // row is stamped with it. The value goes through ToString, so a DBNull output
                // becomes "" and Convert.ToInt32 throws, which stops the method before any child
                // row is written.
                this.sqImovel = Convert.ToInt32(D.Parametros["@sq_imovel"].Value.ToString());

                // For each child row: clear the parameters, add the parent key from this object,
                // then add one parameter per remaining column. For example, a table with columns
                // NU_CNPJ, sq_imovel and x yields @nu_cnpj and @sq_imovel from this object plus @x
                // from the row, and the row's own NU_CNPJ value is dropped. A table with zero rows
                // makes no calls.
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

                // Same per-row pattern for fator_imovel, run after all area rows. The child tables
                // are always written in the order area, fator, proprietario, taxa adicional,
                // valor.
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

                // Owner rows use the same pattern and go through pi_imovel_proprietario.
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

                // Additional-fee rows use the same pattern and go through
                // pi_imovel_taxa_adicional.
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

                // Value rows use the same pattern and go through pi_imovel_valor_imovel, last of
                // the five.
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

                // FinalizarTransacao is reached only after every insert above returned, and the
                // log entry follows it.
                D.FinalizarTransacao();
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception ex)
            {
                // The caller receives a plain Exception that carries only the message text. The
                // original exception type, its inner exception and its stack trace are not
                // attached.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on success and on failure alike, so a caller-supplied AcessoDados also has
                // FecharConexao called on it here.
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Método responsável pelo delete na tabela imovel.
        /// </summary>
        public void Excluir()
        {
            // Calls pe_Imovel with the two key values and logs Evento.Excluir if that call returns
            // without throwing. It opens no transaction of its own.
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
            // Update path: the header goes first through pa_Imovel, then each non-null child table
            // is deleted and reinserted, all in one transaction, followed by the Evento.Atualizar
            // log entry.
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                D.Parametros.Clear();
                // Here @sq_imovel is an ordinary input rather than an output, so SqImovel has to
                // be set before the call; both key values pick the row the procedures work on.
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
                D._ixvivexAddParametro("@gd_fotoimovel", SqlDbType.VarChar, this.gdFotoimovel);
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

                // Delete phase: each non-null child table first has its stored rows removed
                // through its pe_ procedure. A null table is not touched, so its stored rows stay.
                // An empty but non-null table has its stored rows deleted and none inserted. For
                // example, a null Proprietario keeps the stored owners, while an empty
                // Proprietario clears them.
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

                // Insert phase, reached only after every delete has run. It reinserts each row of
                // every non-null child table, building parameters per row in the same way as
                // Inserir.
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

                // Logged as Atualizar only after FinalizarTransacao; a failure anywhere above goes
                // to the catch and skips the log.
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

        /// <summary>
        /// Runs pd_Tributos_Clonar with this property's key plus one "@"-prefixed parameter per
        /// Hashtable entry. Nothing is read back, so SqImovel and the child tables of this object
        /// stay as they were, and no log entry is written.
        /// </summary>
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
            // Runs the same steps and procedures as Inserir: transaction, pi_Imovel with the
            // output key, per-row child inserts in the same table order, FinalizarTransacao, then
            // Evento.Inserir in the log.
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
                D._ixvivexAddParametro("@gd_fotoimovel", SqlDbType.VarChar, this.gdFotoimovel);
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
                // The key is read back before the child loops, because they stamp every row with
                // it.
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
        /// Gera (operacao "A") ou simula (operacao "S") o IPTU do ano para os imóveis selecionados e retorna os lançamentos.
        /// </summary>
        public DataTable gerarIptu(DataTable dtImovelSelecionado, DataTable dtParcelamento, DataTable dtDesconto, string dtAno, DateTime dtVencimento, int qtParcela, double vlMinimo, double nuPercdesconto, double nuPercdescontoadimplente, string dsMensagem, string operacao)
        {
            // lancamentos stays null until the first property returns a table, and that null is
            // how the empty case is recognised at the end.
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
            DataTable lancamentos = null;

            try
            {
                // One transaction spans all selected properties, so a failure on any of them
                // leaves the loop through the catch before FinalizarTransacao runs.
                D.IniciarTransacao();
                foreach (DataRow imovel in dtImovelSelecionado.Rows)
                {
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    // Each selected row must have an id column holding the property key. The CNPJ
                    // always comes from this object, never from the row.
                    D._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, imovel["id"]);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    D._ixvivexAddParametro("@dt_vencimento", SqlDbType.DateTime, dtVencimento);
                    D._ixvivexAddParametro("@qt_parcela", SqlDbType.Int, qtParcela);
                    D._ixvivexAddParametro("@vl_minimo", SqlDbType.Float, vlMinimo);
                    D._ixvivexAddParametro("@nu_percdesconto", SqlDbType.Float, nuPercdesconto);
                    D._ixvivexAddParametro("@nu_percdescontoadimplente", SqlDbType.Float, nuPercdescontoadimplente);
                    D._ixvivexAddParametro("@ds_mensagem", SqlDbType.VarChar, dsMensagem);
                    // Both band tables are flattened to text by Faixas on every iteration. A null
                    // table, as simularIptu passes, sends an empty string.
                    D._ixvivexAddParametro("@ds_parcelamento", SqlDbType.VarChar, Faixas(dtParcelamento));
                    D._ixvivexAddParametro("@ds_desconto", SqlDbType.VarChar, Faixas(dtDesconto));
                    // simularIptu always sends "S" here.
                    D._ixvivexAddParametro("@tp_operacao", SqlDbType.Char, operacao);
                    DataTable dt = D._ixvivexGetDataTable("dbo.pd_Tributos_GerarIptu");
                    // The schema of the first returned table is cloned once, and every result, the
                    // first included, is then merged in. Merge appends rows, but if the returned
                    // schema carries a primary key, rows with an equal key are combined instead of
                    // being added twice.
                    if (lancamentos == null) lancamentos = dt.Clone();
                    lancamentos.Merge(dt);
                }
                D.FinalizarTransacao();
                // a tabela do resultado é a fonte "rel" do resumo impresso (relSimulacaoIptu.frx)
                if (lancamentos != null) lancamentos.TableName = "rel";
                // With no selected rows the loop never runs, lancamentos stays null, and the
                // method returns a new empty DataTable with no columns and without the "rel" name.
                return lancamentos ?? new DataTable();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                // Closes D whether the run succeeded or not, including a caller-supplied
                // AcessoDados.
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Faixas (parcelamento ou desconto) do cálculo como texto id=valor separado por ';', para a procedure.
        /// </summary>
        private static string Faixas(DataTable faixas)
        {
            // Each row contributes id=valor followed by ';'. For example, rows (1, 0.5) and (2,
            // 10) give "1=0.5;2=10;". InvariantCulture keeps the decimal separator a '.' whatever
            // the thread culture is, a DBNull valor gives an empty value as in "3=;", and a null
            // or empty table returns "". Every table passed in needs both an id and a valor
            // column.
            System.Text.StringBuilder texto = new System.Text.StringBuilder();
            if (faixas != null)
                foreach (DataRow row in faixas.Rows)
                    texto.Append(Convert.ToString(row["id"], System.Globalization.CultureInfo.InvariantCulture)).Append('=')
                         .Append(Convert.ToString(row["valor"], System.Globalization.CultureInfo.InvariantCulture)).Append(';');
            return texto.ToString();
        }

        /// <summary>
        /// Reads the area rows for this property's key through pd_Tributos_ObterAreaImovelCompleto.
        /// Like the other get methods below, it opens no transaction and returns whatever table the
        /// procedure produces.
        /// </summary>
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

        /// <summary>
        /// Same key-based read for fator rows, through pd_Tributos_ObterFatorImovel.
        /// </summary>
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

        /// <summary>
        /// Monta a inscrição imobiliária (número público) a partir da localização do imóvel.
        /// </summary>
        public string getInscricaoImobiliaria(string sqDistrito, string sqSetor, string sqQuadra, string nuLote, string nuUnidade, string sqBairro, string sqLogradouro, string nuLogradouro, string sqImovel, string sqSecao, string sqFace)
        {
            // The method's parameters share their names with the fields (sqDistrito, sqSetor,
            // sqImovel and so on) and hide them, so every value sent here is a string argument,
            // not a stored property. Only nuCnpj is read from this object, through this. All
            // arguments go out as VarChar, even the numeric ones.
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@sq_distrito", SqlDbType.VarChar, sqDistrito);
                D._ixvivexAddParametro("@sq_setor", SqlDbType.VarChar, sqSetor);
                D._ixvivexAddParametro("@sq_quadra", SqlDbType.VarChar, sqQuadra);
                D._ixvivexAddParametro("@nu_lote", SqlDbType.VarChar, nuLote);
                D._ixvivexAddParametro("@nu_unidade", SqlDbType.VarChar, nuUnidade);
                D._ixvivexAddParametro("@sq_bairro", SqlDbType.VarChar, sqBairro);
                D._ixvivexAddParametro("@sq_logradouro", SqlDbType.VarChar, sqLogradouro);
                D._ixvivexAddParametro("@nu_logradouro", SqlDbType.VarChar, nuLogradouro);
                D._ixvivexAddParametro("@sq_imovel", SqlDbType.VarChar, sqImovel);
                D._ixvivexAddParametro("@sq_secao", SqlDbType.VarChar, sqSecao);
                D._ixvivexAddParametro("@sq_face", SqlDbType.VarChar, sqFace);

                object resultado = D._ixvivexGetUnicoRegistro("dbo.pd_Tributos_ObterInscricaoImobiliaria");
                // The procedure's single value is returned as text. A null or DBNull result
                // becomes null, so callers get null when nothing is produced.
                return resultado == null || resultado == DBNull.Value ? null : resultado.ToString();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same key-based read for owner rows, through pd_Tributos_ObterProprietarioCompleto.
        /// </summary>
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

        /// <summary>
        /// Same key-based read for additional-fee rows, through
        /// pd_Tributos_ObterTaxaAdicionalCompleto.
        /// </summary>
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

        /// <summary>
        /// Same key-based read for value rows, through pd_Tributos_ObterValorImovel.
        /// </summary>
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

        /// <summary>
        /// Simula o IPTU do ano para os imóveis selecionados, sem gravar.
        /// </summary>
        public DataTable simularIptu(DataTable dtImovelSelecionado, string dtAno, double vlMinimo, double nuPercdesconto)
        {
            // Supplies the arguments gerarIptu needs that a simulation does not take: no parcel or
            // discount bands (Faixas turns null into ""), today's date as the due date, one
            // parcel, 0 for the on-time discount, no message, and operation "S". The result is the
            // same merged table, or an empty one when nothing was selected.
            return gerarIptu(dtImovelSelecionado, null, null, dtAno, DateTime.Today, 1, vlMinimo, nuPercdesconto, 0, null, "S");
        }
    }
}

/*
 * Funcionario holds an employee's personal, document, job and payroll data, plus three child
 * DataTables, and saves all of it in one transaction. Inserir and Atualizar both call Gravar,
 * which sends the three key columns and every data field through AdicionarDados and then runs the
 * main procedure. For each of five child tables that is not null, Gravar then runs a delete
 * procedure and inserts each remaining row again. The static column lists give the column names
 * and SqlDbType names for those child inserts. The log entry comes after FinalizarTransacao, and
 * the connection is closed in finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Funcionário do RH: os demais dados do cadastro (documentos, dados funcionais, parâmetros da folha), os
    /// dependentes, pensionistas e anotações, e a gravação do cadastro com as tabelas filhas.
    /// </summary>
    public partial class Funcionario
    {
        /// <summary>
        /// Like every string property here, null or "" is stored as null and other values are
        /// trimmed: " Ana " becomes "Ana", while "   " becomes "" because it is not empty before
        /// Trim.
        /// </summary>
        private string dsApelido = null;
        public string DsApelido
        {
            get { return dsApelido; }
            set { dsApelido = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Nullable dates are sent to the procedure as they are, so an unset date is saved as null
        /// rather than a default date.
        /// </summary>
        private DateTime? dtNascimento;
        public DateTime? DtNascimento
        {
            get { return dtNascimento; }
            set { dtNascimento = value; }
        }

        private string sgOrgexped = null;
        public string SgOrgexped
        {
            get { return sgOrgexped; }
            set { sgOrgexped = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuRg = null;
        public string NuRg
        {
            get { return nuRg; }
            set { nuRg = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private DateTime? dtEmissaorg;
        public DateTime? DtEmissaorg
        {
            get { return dtEmissaorg; }
            set { dtEmissaorg = value; }
        }

        private string cdNacionalidade = null;
        public string CdNacionalidade
        {
            get { return cdNacionalidade; }
            set { cdNacionalidade = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nmPai = null;
        public string NmPai
        {
            get { return nmPai; }
            set { nmPai = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nmMae = null;
        public string NmMae
        {
            get { return nmMae; }
            set { nmMae = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string tpSanguineo = null;
        public string TpSanguineo
        {
            get { return tpSanguineo; }
            set { tpSanguineo = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string tpEstadocivil = null;
        public string TpEstadocivil
        {
            get { return tpEstadocivil; }
            set { tpEstadocivil = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string tpRacacor = null;
        public string TpRacacor
        {
            get { return tpRacacor; }
            set { tpRacacor = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string tpDeficiencia = null;
        public string TpDeficiencia
        {
            get { return tpDeficiencia; }
            set { tpDeficiencia = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdEscolaridade = null;
        public string CdEscolaridade
        {
            get { return cdEscolaridade; }
            set { cdEscolaridade = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string sgUfnascimento = null;
        public string SgUfnascimento
        {
            get { return sgUfnascimento; }
            set { sgUfnascimento = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdMunicipionascimento = null;
        public string CdMunicipionascimento
        {
            get { return cdMunicipionascimento; }
            set { cdMunicipionascimento = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dsEmail = null;
        public string DsEmail
        {
            get { return dsEmail; }
            set { dsEmail = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuCelular = null;
        public string NuCelular
        {
            get { return nuCelular; }
            set { nuCelular = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Flags are plain bools, so a flag that was never set is saved as false (Bit 0), never as
        /// null.
        /// </summary>
        private bool flCelularwhatsapp;
        public bool FlCelularwhatsapp
        {
            get { return flCelularwhatsapp; }
            set { flCelularwhatsapp = value; }
        }

        private string nuCtps = null;
        public string NuCtps
        {
            get { return nuCtps; }
            set { nuCtps = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuSeriectps = null;
        public string NuSeriectps
        {
            get { return nuSeriectps; }
            set { nuSeriectps = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string sgUfctps = null;
        public string SgUfctps
        {
            get { return sgUfctps; }
            set { sgUfctps = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuPispasep = null;
        public string NuPispasep
        {
            get { return nuPispasep; }
            set { nuPispasep = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuTitulo = null;
        public string NuTitulo
        {
            get { return nuTitulo; }
            set { nuTitulo = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdZona = null;
        public string CdZona
        {
            get { return cdZona; }
            set { cdZona = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdSecao = null;
        public string CdSecao
        {
            get { return cdSecao; }
            set { cdSecao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string sqConselho = null;
        public string SqConselho
        {
            get { return sqConselho; }
            set { sqConselho = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuConselho = null;
        public string NuConselho
        {
            get { return nuConselho; }
            set { nuConselho = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuContacorrente = null;
        public string NuContacorrente
        {
            get { return nuContacorrente; }
            set { nuContacorrente = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private bool flPagamentocheque;
        public bool FlPagamentocheque
        {
            get { return flPagamentocheque; }
            set { flPagamentocheque = value; }
        }

        private string tpAdmissao = null;
        public string TpAdmissao
        {
            get { return tpAdmissao; }
            set { tpAdmissao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string tpRegimepessoal = null;
        public string TpRegimepessoal
        {
            get { return tpRegimepessoal; }
            set { tpRegimepessoal = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private DateTime? dtOpcaofgts;
        public DateTime? DtOpcaofgts
        {
            get { return dtOpcaofgts; }
            set { dtOpcaofgts = value; }
        }

        private DateTime? dtTerminocontrato;
        public DateTime? DtTerminocontrato
        {
            get { return dtTerminocontrato; }
            set { dtTerminocontrato = value; }
        }

        private DateTime? dtRecadastramento;
        public DateTime? DtRecadastramento
        {
            get { return dtRecadastramento; }
            set { dtRecadastramento = value; }
        }

        private string nuProtocolotcm = null;
        public string NuProtocolotcm
        {
            get { return nuProtocolotcm; }
            set { nuProtocolotcm = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string tpVinculoempregado = null;
        public string TpVinculoempregado
        {
            get { return tpVinculoempregado; }
            set { tpVinculoempregado = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private bool flSituacao;
        public bool FlSituacao
        {
            get { return flSituacao; }
            set { flSituacao = value; }
        }

        private string dsVinculomatricula = null;
        public string DsVinculomatricula
        {
            get { return dsVinculomatricula; }
            set { dsVinculomatricula = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string gdFoto = null;
        public string GdFoto
        {
            get { return gdFoto; }
            set { gdFoto = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Held and sent as text (VarChar), not as a number, so no numeric check happens in this
        /// class.
        /// </summary>
        private string qtFeriasgozadaimp = null;
        public string QtFeriasgozadaimp
        {
            get { return qtFeriasgozadaimp; }
            set { qtFeriasgozadaimp = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private bool flFaltadia;
        public bool FlFaltadia
        {
            get { return flFaltadia; }
            set { flFaltadia = value; }
        }

        private bool flLancamentozerado;
        public bool FlLancamentozerado
        {
            get { return flLancamentozerado; }
            set { flLancamentozerado = value; }
        }

        private bool flPrimeirolancamentomesposterior;
        public bool FlPrimeirolancamentomesposterior
        {
            get { return flPrimeirolancamentomesposterior; }
            set { flPrimeirolancamentomesposterior = value; }
        }

        private bool flGerarmargemconsignavel;
        public bool FlGerarmargemconsignavel
        {
            get { return flGerarmargemconsignavel; }
            set { flGerarmargemconsignavel = value; }
        }

        private bool flMenoraprendiz;
        public bool FlMenoraprendiz
        {
            get { return flMenoraprendiz; }
            set { flMenoraprendiz = value; }
        }

        private bool flNepotismo;
        public bool FlNepotismo
        {
            get { return flNepotismo; }
            set { flNepotismo = value; }
        }

        private bool flPagar13mesestrab;
        public bool FlPagar13mesestrab
        {
            get { return flPagar13mesestrab; }
            set { flPagar13mesestrab = value; }
        }

        private decimal? nuPercprimeiraparcela13;
        public decimal? NuPercprimeiraparcela13
        {
            get { return nuPercprimeiraparcela13; }
            set { nuPercprimeiraparcela13 = value; }
        }

        private bool flRegimeproprio;
        public bool FlRegimeproprio
        {
            get { return flRegimeproprio; }
            set { flRegimeproprio = value; }
        }

        /// <summary>
        /// Nullable, so "no regime" (null) is kept apart from a regime numbered 0.
        /// </summary>
        private int? sqRegime;
        public int? SqRegime
        {
            get { return sqRegime; }
            set { sqRegime = value; }
        }

        private bool flValetransporte;
        public bool FlValetransporte
        {
            get { return flValetransporte; }
            set { flValetransporte = value; }
        }

        /// <summary>
        /// Saved on its own, without any check against FlValetransporte in this class.
        /// </summary>
        private int? sqLinhatransporte;
        public int? SqLinhatransporte
        {
            get { return sqLinhatransporte; }
            set { sqLinhatransporte = value; }
        }

        private decimal? vlIsentoirrf;
        public decimal? VlIsentoirrf
        {
            get { return vlIsentoirrf; }
            set { vlIsentoirrf = value; }
        }

        private decimal? vlRemuneracaoexterna;
        public decimal? VlRemuneracaoexterna
        {
            get { return vlRemuneracaoexterna; }
            set { vlRemuneracaoexterna = value; }
        }

        private int? qtMaxenio;
        public int? QtMaxenio
        {
            get { return qtMaxenio; }
            set { qtMaxenio = value; }
        }

        private DateTime? dtLimitetrienio;
        public DateTime? DtLimitetrienio
        {
            get { return dtLimitetrienio; }
            set { dtLimitetrienio = value; }
        }

        private DateTime? dtBasecontribuicao;
        public DateTime? DtBasecontribuicao
        {
            get { return dtBasecontribuicao; }
            set { dtBasecontribuicao = value; }
        }

        private string tpModalidadesefip = null;
        public string TpModalidadesefip
        {
            get { return tpModalidadesefip; }
            set { tpModalidadesefip = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private decimal? vlContrivinculos;
        public decimal? VlContrivinculos
        {
            get { return vlContrivinculos; }
            set { vlContrivinculos = value; }
        }

        private DataTable dependente;
        /// <summary>
        /// The CollectionKey lists the same three columns (nu_cnpj, nu_cpffunc, nu_matricula) that
        /// GravarFilhos sends with every delete and insert for this table.
        /// </summary>
        [PrimaryKey(TableName = "dependente", CollectionKey = new string[] { "nu_cnpj", "nu_cpffunc", "nu_matricula" })]
        public DataTable Dependente
        {
            get { return dependente; }
            set { dependente = value; }
        }

        private DataTable pensionista;
        /// <summary>
        /// Rows are written by GravarFilhos using the five columns in colunasPensionista.
        /// </summary>
        [PrimaryKey(TableName = "funcionario_pensionista", CollectionKey = new string[] { "nu_cnpj", "nu_cpffunc", "nu_matricula" })]
        public DataTable Pensionista
        {
            get { return pensionista; }
            set { pensionista = value; }
        }

        private DataTable anotacao;
        /// <summary>
        /// Rows are written by GravarFilhos using colunasAnotacao: date, type and text.
        /// </summary>
        [PrimaryKey(TableName = "anotacao_funcionario", CollectionKey = new string[] { "nu_cnpj", "nu_cpffunc", "nu_matricula" })]
        public DataTable Anotacao
        {
            get { return anotacao; }
            set { anotacao = value; }
        }

        /// <summary>
        /// Colunas das tabelas filhas gravadas com o funcionário (tabela, colunas e tipos).
        /// </summary>
        private static readonly string[][] colunasCargo = {
            new[] { "cd_cargo", "VarChar" }, new[] { "sq_nivel", "Int" }, new[] { "sq_funcao", "Int" }, new[] { "nu_cnpjsindicato", "VarChar" },
            new[] { "dt_admissao", "DateTime" }, new[] { "vl_salario", "Decimal" }, new[] { "qt_horasmensal", "Decimal" }, new[] { "ds_simbolo", "VarChar" } };

        private static readonly string[][] colunasLotacao = {
            new[] { "dt_ano", "VarChar" }, new[] { "cd_mes", "VarChar" }, new[] { "dt_anomes", "VarChar" }, new[] { "cd_orgao", "Int" },
            new[] { "cd_unidorcamentaria", "VarChar" }, new[] { "cd_localtrabalho", "VarChar" }, new[] { "sq_tipo", "Int" },
            new[] { "cd_centrocusto", "VarChar" }, new[] { "sq_tiposiope", "Int" }, new[] { "tp_aplicacaosiope", "VarChar" },
            new[] { "id_siopesituacao", "Int" }, new[] { "nu_substituicao", "VarChar" } };

        /// <summary>
        /// The Bit columns take whatever the DataRow holds; only string values get the
        /// blank-to-DBNull step in GravarFilhos.
        /// </summary>
        private static readonly string[][] colunasDependente = {
            new[] { "nm_dependente", "VarChar" }, new[] { "nu_cpf", "VarChar" }, new[] { "nu_rg", "VarChar" }, new[] { "cd_parentesco", "VarChar" },
            new[] { "fl_sexo", "VarChar" }, new[] { "dt_nascimento", "DateTime" }, new[] { "nm_mae", "VarChar" }, new[] { "fl_deficiente", "Bit" },
            new[] { "fl_estudante", "Bit" }, new[] { "fl_irrf", "Bit" }, new[] { "fl_auxiliocreche", "Bit" }, new[] { "fl_salariofamilia", "Bit" },
            new[] { "nu_certidaonascimento", "VarChar" }, new[] { "tp_estadocivil", "VarChar" }, new[] { "nu_cartaosus", "VarChar" },
            new[] { "ds_motivodependencia", "VarChar" } };

        /// <summary>
        /// dt_anomes is sent as VarChar here, as it is for the lotação rows.
        /// </summary>
        private static readonly string[][] colunasPensionista = {
            new[] { "nu_cpfpensionista", "VarChar" }, new[] { "nu_matriculapensionista", "VarChar" }, new[] { "sq_evento", "Int" },
            new[] { "sq_eventopensao", "Int" }, new[] { "dt_anomes", "VarChar" } };

        /// <summary>
        /// A missing column in the Anotacao table is sent as DBNull, not skipped.
        /// </summary>
        private static readonly string[][] colunasAnotacao = {
            new[] { "dt_anotacao", "DateTime" }, new[] { "tp_anotacao", "VarChar" }, new[] { "ds_anotacao", "VarChar" } };

        /// <summary>
        /// Os dados do funcionário (fora as chaves), com os nomes das colunas da tabela.
        /// </summary>
        private void AdicionarDados(clsAcessoDados D)
        {
            // This method only appends parameters and does not clear them, so the caller must
            // clear first and add the three keys before calling it. Each parameter name is the
            // table column name with "@".
            D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, this.CdAgencia);
            D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, this.CdBanco);
            D._ixvivexAddParametro("@cd_municipio", SqlDbType.VarChar, this.CdMunicipio);
            D._ixvivexAddParametro("@ds_complemento", SqlDbType.VarChar, this.DsComplemento);
            D._ixvivexAddParametro("@ds_endereco", SqlDbType.VarChar, this.DsEndereco);
            D._ixvivexAddParametro("@ds_eventoespecial", SqlDbType.VarChar, this.DsEventoespecial);
            D._ixvivexAddParametro("@ds_senha", SqlDbType.VarChar, this.DsSenha);
            // Sent as VarChar even though the name starts with dt_, so the value goes as text, not
            // as a date.
            D._ixvivexAddParametro("@dt_anomescessadoajusteenio", SqlDbType.VarChar, this.DtAnomescessadoajusteenio);
            D._ixvivexAddParametro("@dt_validadecnh", SqlDbType.DateTime, this.DtValidadecnh);
            D._ixvivexAddParametro("@fl_adiantamentoquinzenal", SqlDbType.Bit, this.FlAdiantamentoquinzenal);
            D._ixvivexAddParametro("@fl_alterarsenha", SqlDbType.Bit, this.FlAlterarsenha);
            D._ixvivexAddParametro("@fl_anuenio", SqlDbType.Bit, this.FlAnuenio);
            D._ixvivexAddParametro("@fl_bienio", SqlDbType.Bit, this.FlBienio);
            D._ixvivexAddParametro("@fl_contrachequeonline", SqlDbType.Bit, this.FlContrachequeonline);
            D._ixvivexAddParametro("@fl_declararais", SqlDbType.Bit, this.FlDeclararais);
            D._ixvivexAddParametro("@fl_declarasefip", SqlDbType.Bit, this.FlDeclarasefip);
            D._ixvivexAddParametro("@fl_folha", SqlDbType.Bit, this.FlFolha);
            D._ixvivexAddParametro("@fl_gerarlancamento", SqlDbType.Bit, this.FlGerarlancamento);
            D._ixvivexAddParametro("@fl_quadrienio", SqlDbType.Bit, this.FlQuadrienio);
            D._ixvivexAddParametro("@fl_quinquenio", SqlDbType.Bit, this.FlQuinquenio);
            D._ixvivexAddParametro("@fl_trienio", SqlDbType.Bit, this.FlTrienio);
            D._ixvivexAddParametro("@nm_bairro", SqlDbType.VarChar, this.NmBairro);
            D._ixvivexAddParametro("@nm_funcionario", SqlDbType.VarChar, this.NmFuncionario);
            D._ixvivexAddParametro("@nu_cep", SqlDbType.VarChar, this.NuCep);
            D._ixvivexAddParametro("@nu_cnh", SqlDbType.VarChar, this.NuCnh);
            D._ixvivexAddParametro("@nu_concurso", SqlDbType.VarChar, this.NuConcurso);
            D._ixvivexAddParametro("@nu_telefone", SqlDbType.VarChar, this.NuTelefone);
            D._ixvivexAddParametro("@nu_tipooperacao", SqlDbType.VarChar, this.NuTipooperacao);
            D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.SgUf);
            D._ixvivexAddParametro("@tp_categoria", SqlDbType.VarChar, this.TpCategoria);
            D._ixvivexAddParametro("@tp_cnh", SqlDbType.VarChar, this.TpCnh);
            D._ixvivexAddParametro("@tp_ocorrencia", SqlDbType.VarChar, this.TpOcorrencia);
            D._ixvivexAddParametro("@tp_sexo", SqlDbType.VarChar, this.TpSexo);
            D._ixvivexAddParametro("@tp_vinculorais", SqlDbType.VarChar, this.TpVinculorais);
            D._ixvivexAddParametro("@ds_apelido", SqlDbType.VarChar, this.DsApelido);
            // A null DtNascimento reaches the procedure as null.
            D._ixvivexAddParametro("@dt_nascimento", SqlDbType.DateTime, this.DtNascimento);
            D._ixvivexAddParametro("@sg_orgexped", SqlDbType.VarChar, this.SgOrgexped);
            D._ixvivexAddParametro("@nu_rg", SqlDbType.VarChar, this.NuRg);
            D._ixvivexAddParametro("@dt_emissaorg", SqlDbType.DateTime, this.DtEmissaorg);
            D._ixvivexAddParametro("@cd_nacionalidade", SqlDbType.VarChar, this.CdNacionalidade);
            D._ixvivexAddParametro("@nm_pai", SqlDbType.VarChar, this.NmPai);
            D._ixvivexAddParametro("@nm_mae", SqlDbType.VarChar, this.NmMae);
            D._ixvivexAddParametro("@tp_sanguineo", SqlDbType.VarChar, this.TpSanguineo);
            D._ixvivexAddParametro("@tp_estadocivil", SqlDbType.VarChar, this.TpEstadocivil);
            D._ixvivexAddParametro("@tp_racacor", SqlDbType.VarChar, this.TpRacacor);
            D._ixvivexAddParametro("@tp_deficiencia", SqlDbType.VarChar, this.TpDeficiencia);
            D._ixvivexAddParametro("@cd_escolaridade", SqlDbType.VarChar, this.CdEscolaridade);
            D._ixvivexAddParametro("@sg_ufnascimento", SqlDbType.VarChar, this.SgUfnascimento);
            D._ixvivexAddParametro("@cd_municipionascimento", SqlDbType.VarChar, this.CdMunicipionascimento);
            D._ixvivexAddParametro("@ds_email", SqlDbType.VarChar, this.DsEmail);
            D._ixvivexAddParametro("@nu_celular", SqlDbType.VarChar, this.NuCelular);
            // Bool flags always send a value, so false and "not informed" cannot be told apart in
            // the saved row.
            D._ixvivexAddParametro("@fl_celularwhatsapp", SqlDbType.Bit, this.FlCelularwhatsapp);
            D._ixvivexAddParametro("@nu_ctps", SqlDbType.VarChar, this.NuCtps);
            D._ixvivexAddParametro("@nu_seriectps", SqlDbType.VarChar, this.NuSeriectps);
            D._ixvivexAddParametro("@sg_ufctps", SqlDbType.VarChar, this.SgUfctps);
            D._ixvivexAddParametro("@nu_pispasep", SqlDbType.VarChar, this.NuPispasep);
            D._ixvivexAddParametro("@nu_titulo", SqlDbType.VarChar, this.NuTitulo);
            D._ixvivexAddParametro("@cd_zona", SqlDbType.VarChar, this.CdZona);
            D._ixvivexAddParametro("@cd_secao", SqlDbType.VarChar, this.CdSecao);
            D._ixvivexAddParametro("@sq_conselho", SqlDbType.VarChar, this.SqConselho);
            D._ixvivexAddParametro("@nu_conselho", SqlDbType.VarChar, this.NuConselho);
            D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, this.NuContacorrente);
            D._ixvivexAddParametro("@fl_pagamentocheque", SqlDbType.Bit, this.FlPagamentocheque);
            D._ixvivexAddParametro("@tp_admissao", SqlDbType.VarChar, this.TpAdmissao);
            D._ixvivexAddParametro("@tp_regimepessoal", SqlDbType.VarChar, this.TpRegimepessoal);
            D._ixvivexAddParametro("@dt_opcaofgts", SqlDbType.DateTime, this.DtOpcaofgts);
            D._ixvivexAddParametro("@dt_terminocontrato", SqlDbType.DateTime, this.DtTerminocontrato);
            D._ixvivexAddParametro("@dt_recadastramento", SqlDbType.DateTime, this.DtRecadastramento);
            D._ixvivexAddParametro("@nu_protocolotcm", SqlDbType.VarChar, this.NuProtocolotcm);
            D._ixvivexAddParametro("@tp_vinculoempregado", SqlDbType.VarChar, this.TpVinculoempregado);
            D._ixvivexAddParametro("@fl_situacao", SqlDbType.Bit, this.FlSituacao);
            D._ixvivexAddParametro("@ds_vinculomatricula", SqlDbType.VarChar, this.DsVinculomatricula);
            D._ixvivexAddParametro("@gd_foto", SqlDbType.VarChar, this.GdFoto);
            D._ixvivexAddParametro("@qt_feriasgozadaimp", SqlDbType.VarChar, this.QtFeriasgozadaimp);
            D._ixvivexAddParametro("@fl_faltadia", SqlDbType.Bit, this.FlFaltadia);
            D._ixvivexAddParametro("@fl_lancamentozerado", SqlDbType.Bit, this.FlLancamentozerado);
            D._ixvivexAddParametro("@fl_primeirolancamentomesposterior", SqlDbType.Bit, this.FlPrimeirolancamentomesposterior);
            D._ixvivexAddParametro("@fl_gerarmargemconsignavel", SqlDbType.Bit, this.FlGerarmargemconsignavel);
            D._ixvivexAddParametro("@fl_menoraprendiz", SqlDbType.Bit, this.FlMenoraprendiz);
            D._ixvivexAddParametro("@fl_nepotismo", SqlDbType.Bit, this.FlNepotismo);
            D._ixvivexAddParametro("@fl_pagar13mesestrab", SqlDbType.Bit, this.FlPagar13mesestrab);
            // Decimal parameters are added without precision or scale in this call; whatever the
            // value holds is passed on.
            D._ixvivexAddParametro("@nu_percprimeiraparcela13", SqlDbType.Decimal, this.NuPercprimeiraparcela13);
            D._ixvivexAddParametro("@fl_regimeproprio", SqlDbType.Bit, this.FlRegimeproprio);
            D._ixvivexAddParametro("@sq_regime", SqlDbType.Int, this.SqRegime);
            D._ixvivexAddParametro("@fl_valetransporte", SqlDbType.Bit, this.FlValetransporte);
            D._ixvivexAddParametro("@sq_linhatransporte", SqlDbType.Int, this.SqLinhatransporte);
            D._ixvivexAddParametro("@vl_isentoirrf", SqlDbType.Decimal, this.VlIsentoirrf);
            D._ixvivexAddParametro("@vl_remuneracaoexterna", SqlDbType.Decimal, this.VlRemuneracaoexterna);
            D._ixvivexAddParametro("@qt_maxenio", SqlDbType.Int, this.QtMaxenio);
            D._ixvivexAddParametro("@dt_limitetrienio", SqlDbType.DateTime, this.DtLimitetrienio);
            D._ixvivexAddParametro("@dt_basecontribuicao", SqlDbType.DateTime, this.DtBasecontribuicao);
            D._ixvivexAddParametro("@tp_modalidadesefip", SqlDbType.VarChar, this.TpModalidadesefip);
            D._ixvivexAddParametro("@vl_contrivinculos", SqlDbType.Decimal, this.VlContrivinculos);
        }

        /// <summary>
        /// Inserir and Atualizar differ only in the main procedure and the Evento, so both rewrite
        /// the child tables in the same way.
        /// </summary>
        public void Inserir()
        {
            Gravar("dbo.pi_Funcionario", Evento.INSERIR);
        }

        /// <summary>
        /// An update also deletes and re-inserts every child table whose DataTable is not null.
        /// </summary>
        public void Atualizar()
        {
            Gravar("dbo.pa_Funcionario", Evento.ATUALIZAR);
        }

        /// <summary>
        /// Grava o funcionário e troca as tabelas filhas que vieram preenchidas (cargos, lotações, dependentes,
        /// pensionistas e anotações) pelas linhas da tela.
        /// </summary>
        private void Gravar(string procedure, Evento evento)
        {
            // Uses the shared AcessoDados if one was set, so several calls can run on one object;
            // otherwise each save gets a new object.
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                // Cleared first so that parameters left on a shared object by an earlier call are
                // not sent with the main procedure.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                // Adds every data field after the three keys; the main procedure receives all of
                // them in one call.
                AdicionarDados(D);
                // The main row is written before any child table, all inside the same transaction.
                D._ixvivexExecProcedure(procedure);

                // A null DataTable leaves that table's saved rows as they are. An empty one
                // deletes all of them and inserts nothing, so Cargofuncionario being null and
                // being empty lead to different results.
                GravarFilhos(D, "cargo_funcionario", this.cargofuncionario, colunasCargo);
                GravarFilhos(D, "lotacao_funcionario", this.lotacaofuncionario, colunasLotacao);
                GravarFilhos(D, "dependente", this.dependente, colunasDependente);
                GravarFilhos(D, "funcionario_pensionista", this.pensionista, colunasPensionista);
                // The five tables are handled one after another; an exception in any of them skips
                // the rest, FinalizarTransacao and the log entry.
                GravarFilhos(D, "anotacao_funcionario", this.anotacao, colunasAnotacao);

                // Reached only when the main procedure and every child delete and insert have
                // succeeded.
                D.FinalizarTransacao();

                // The Evento passed in by Inserir or Atualizar is logged only after
                // FinalizarTransacao.
                GravarLogEvento(evento);
            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception with only the original message; the type and
                // stack trace of the failure are not kept.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs after success or failure, and also closes the connection of a shared
                // AcessoDados.
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Replaces one child table: it runs "dbo.pe_funcionario_" plus the table name once, then
        /// "dbo.pi_funcionario_" plus the table name once for each row. Each call carries the
        /// employee's three keys.
        /// </summary>
        private void GravarFilhos(clsAcessoDados D, string tabela, DataTable linhas, string[][] colunas)
        {
            // null means the table was not loaded, so both the delete and the inserts are skipped
            // and the saved rows stay.
            if (linhas == null)
                return;

            // Clearing drops the main procedure's parameters, so the delete procedure receives
            // only the three keys.
            D.Parametros.Clear();
            D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
            D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
            D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
            // The name is built from the table: for "dependente" it becomes
            // "dbo.pe_funcionario_dependente".
            D._ixvivexExecProcedure("dbo.pe_funcionario_" + tabela);

            // Every row that is not Deleted is inserted again, whatever its state; Unchanged,
            // Added and Modified rows are treated alike.
            foreach (DataRow linha in linhas.Rows)
            {
                // The delete procedure has already removed every saved row, so skipping a Deleted
                // row is enough to remove it. Reading the fields of a Deleted DataRow would also
                // throw DeletedRowInaccessibleException.
                if (linha.RowState == DataRowState.Deleted)
                    continue;

                // Cleared for each row so that the previous row's values are not sent again.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);

                // The static column list, not the DataTable, decides which parameters are sent,
                // and in what order they are added.
                foreach (string[] coluna in colunas)
                {
                    // A column missing from the DataTable is sent as DBNull, so a table that lacks
                    // some listed columns can still be saved.
                    object valor = linhas.Columns.Contains(coluna[0]) ? linha[coluna[0]] : DBNull.Value;
                    // Blank strings become DBNull: "   " is saved as null. A non-blank string such
                    // as " abc " is sent untrimmed, unlike values set through the properties.
                    if (valor is string && ((string)valor).Trim().Length == 0)
                        valor = DBNull.Value;
                    // The type name is parsed case-sensitively into SqlDbType: "VarChar" gives
                    // SqlDbType.VarChar, while a name that does not match throws ArgumentException
                    // during the save.
                    D._ixvivexAddParametro("@" + coluna[0], (SqlDbType)Enum.Parse(typeof(SqlDbType), coluna[1]), valor);
                }

                // One insert per remaining row: three rows with one marked Deleted give two calls
                // to dbo.pi_funcionario_ plus the table name.
                D._ixvivexExecProcedure("dbo.pi_funcionario_" + tabela);
            }
        }
    }
}

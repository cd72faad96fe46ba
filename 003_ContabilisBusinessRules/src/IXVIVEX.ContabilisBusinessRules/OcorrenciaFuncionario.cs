/*
 * Stores one row of the J.s_OCORRENCIA_FUNCIONARIO table in an object and moves it to and from the
 * database through stored procedures called via clsAcessoDados. The row's key is nuCnpj,
 * nuCpffunc, nuMatricula and sqOcorrencia. String setters trim input and turn empty text into
 * null. Inserir, Atualizar and Excluir send the fields as named parameters to dbo.pi_, dbo.pa_ and
 * dbo.pe_Ocorrencia_funcionario, then record a log event through GravarLogEvento. The list
 * overloads reuse this instance as a cursor: they copy each item into its fields inside one
 * IniciarTransacao/FinalizarTransacao pair. The static queries pass a column list and optional key
 * hashtable to query procedures. Every method rethrows failures as a plain Exception that carries
 * only the message.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using _ixvivex.Dados;
using System.Collections.Generic;
using _ixvivex.Dominus;

/// <summary>
/// Namespace para pasta: _ixvivex.ContabilisBusinessRules
/// </summary>
namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Class de banco de dados que representa a tabela J.s_OCORRENCIA_FUNCIONARIO.
    /// </summary>
    public class OcorrenciaFuncionario
    {
        #region Declaração de Atributos

        /// <summary>
        /// Representa o banco de dados utilizado.
        /// </summary>
        private clsAcessoDados acessoDados = null;

        /// <summary>
        /// Representa a classe serializada t_EMPRESA.cs
        /// </summary>
        private string nuCnpj = null;
        /// <summary>
        /// Representa a classe serializada t_PESSOA.cs
        /// </summary>
        private string nuCpffunc = null;
        /// <summary>
        /// Representa a classe serializada t_FUNCIONARIO.cs
        /// </summary>
        private string nuMatricula = null;
        private int sqOcorrencia;
        /// <summary>
        /// Nullable value fields stay null until they are set. The nullable value itself goes to
        /// _ixvivexAddParametro, so an unset number or date arrives as null rather than as 0 or
        /// DateTime.MinValue.
        /// </summary>
        private int? nuCat;
        /// <summary>
        /// String fields normally get their values through their setters, so they hold either null
        /// or trimmed text. The list overload of Inserir assigns them straight from another
        /// instance's getters, which return values already in that form.
        /// </summary>
        private string tpOcorrencia = null;
        private DateTime? dtOcorrencia;
        private string qtHoras = null;
        /// <summary>
        /// flAfastado, flRegistropolicial, flMorte, flInternacao and flAfastamento are plain bools,
        /// so they can never be unset. A new object carries false, and every insert or update sends
        /// an explicit bit for each of them.
        /// </summary>
        private bool flAfastado;
        private DateTime? dtUltimodiatrabalhado;
        private string tpLocal = null;
        private string dsLocal = null;
        private string sgUf = null;
        private string cdMunicipio = null;
        private string dsPartesatingidas = null;
        private string dsAgentecausador = null;
        private string dsSituacaogeradora = null;
        private bool flRegistropolicial;
        private bool flMorte;
        private string nmTestemunha1 = null;
        private string dsEnderecotestemunha1 = null;
        private string dsBairrotestemunha1 = null;
        private string cdMunicipiotestemunha1 = null;
        private string nuCeptestemunha1 = null;
        private string nuTelefonetestemunha1 = null;
        private string nmTestemunha2 = null;
        private string dsEnderecotestemunha2 = null;
        private string cdMunicipiotestemunha2 = null;
        private string nuCeptestemunha2 = null;
        private string nuTelefonetestemunha2 = null;
        private string nmUnidadeatendimento = null;
        private DateTime? dtAtendimento;
        private bool flInternacao;
        private string dsDuracaotratamento = null;
        private bool flAfastamento;
        private string dsLesao = null;
        private string dsDiagnostico = null;
        private string nuCid = null;
        private string dsObservacao = null;
        /// <summary>
        /// Although it belongs with the other testemunha2 fields, dsBairrotestemunha2 is sent last
        /// in every insert and update, after dsObservacao. This matches its position in the field
        /// list.
        /// </summary>
        private string dsBairrotestemunha2 = null;

        /// <summary>
        /// Representa todos os chaves da classe.
        /// Este item é utilizado no método Exists(Hashtable) e Delete(Hashtable).
        /// </summary>
        private string[] keysName = new string[] { 
			"nu_cnpj"
			,"nu_cpfFunc"
			,"nu_matricula"
			,"sq_ocorrencia"
		};

        /// <summary>
        /// Fornece informações do objeto que irá preparar as ações de inserir antes da execução do método InserirSP().
        /// </summary>
        /// <param name="D">
        /// Informações do banco.
        /// </param>
        /// <param name="o">
        /// Dados da tabela específicada pelo objeto.
        /// </param>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, OcorrenciaFuncionario o);

        /// <summary>
        /// Adiciona novos relacionamentos antes da inserção do dado principal.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Fornece informações do objeto que irá preparar as ações de inserir depois da execução do método InserirSP(). 
        /// </summary>
        /// <param name="D">
        /// Informações do banco.
        /// </param>
        /// <param name="o">
        /// Dados da tabela específicada pelo objeto.
        /// </param>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, OcorrenciaFuncionario o);

        /// <summary>
        /// Adiciona novos relacionamentos após a inserção do dado principal.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        #endregion

        #region Declaração das Propriedades (Tabela: J.s_OCORRENCIA_FUNCIONARIO)

        /// <summary>
        /// Database utilizado.
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            // When this is set, Inserir, Atualizar and the Excluir methods work through the given
            // object instead of building their own. Inserir, the list Inserir and the list Excluir
            // call FecharConexao on it in their finally blocks, so a caller who shares it across
            // calls gets it back after FecharConexao has run.
            set { this.acessoDados = value; }
            get { return this.acessoDados; }
        }

        /// <summary>
        /// Chave primária.
        /// Objeto referenciado: t_EMPRESA.cs
        /// </summary>
        [PrimaryKey()]
        public string NuCnpj
        {
            // Normalises the key text. Null or "" becomes null; " 123 " becomes "123".
            // Whitespace-only input such as "   " is not caught by IsNullOrEmpty, so Trim turns it
            // into "" rather than null. The Min/Max figures in the summaries of this and the other
            // string properties are not checked here; the text goes to the procedures as it is.
            set { this.nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return this.nuCnpj; }
        }

        /// <summary>
        /// Chave primária.
        /// Objeto referenciado: t_PESSOA.cs
        /// </summary>
        [PrimaryKey()]
        public string NuCpffunc
        {
            set { this.nuCpffunc = string.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return this.nuCpffunc; }
        }

        /// <summary>
        /// Chave primária.
        /// Objeto referenciado: t_FUNCIONARIO.cs
        /// </summary>
        [PrimaryKey()]
        public string NuMatricula
        {
            set { this.nuMatricula = string.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return this.nuMatricula; }
        }

        /// <summary>
        /// Chave primária.
        /// Default: @SqOcorrencia OUTPUT;
        /// Min: 0;
        /// Max: 999999999;
        /// </summary>
        [PrimaryKey()]
        public int SqOcorrencia
        {
            // No range check against the 0..999999999 in the summary. Set this before Atualizar or
            // Excluir to pick the row. Inserir() overwrites it with the number the procedure
            // returns.
            set { this.sqOcorrencia = value; }
            get { return this.sqOcorrencia; }
        }

        /// <summary>
        /// Min: -99999999999999999999999999999;
        /// Max: 99999999999999999999999999999;
        /// </summary>
        public int? NuCat
        {
            // Held as int? and sent as SqlDbType.Int. Null means no number was given.
            set { this.nuCat = value; }
            get { return this.nuCat; }
        }

        /// <summary>
        /// Min: 0;
        /// Max: 1;
        /// </summary>
        public string TpOcorrencia
        {
            // Sent as SqlDbType.Char rather than VarChar. After trimming, a value such as " A " is
            // sent as "A".
            set { this.tpOcorrencia = string.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return this.tpOcorrencia; }
        }

        /// <summary>
        /// Min: 1753-01-01 00:00:00;
        /// Max: 9999-12-31 00:00:00;
        /// </summary>
        public DateTime? DtOcorrencia
        {
            // The 1753 minimum in the summary is not enforced here. An earlier DateTime is passed
            // to the parameter helper unchanged, and the database call decides what happens to it.
            set { this.dtOcorrencia = value; }
            get { return this.dtOcorrencia; }
        }

        /// <summary>
        /// Min: 0;
        /// Max: 999;
        /// </summary>
        public string QtHoras
        {
            // Kept as text although the summary gives a numeric range. " 8 " is stored as "8", and
            // nothing checks that the text is a number between 0 and 999.
            set { this.qtHoras = string.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return this.qtHoras; }
        }

        /// <summary>
        /// Default: ((0));
        /// Min: False;
        /// Max: True;
        /// </summary>
        public bool FlAfastado
        {
            // A bool cannot be null, so a new object sends false here unless the caller sets it.
            set { this.flAfastado = value; }
            get { return this.flAfastado; }
        }

        /// <summary>
        /// Min: 1753-01-01 00:00:00;
        /// Max: 9999-12-31 00:00:00;
        /// </summary>
        public DateTime? DtUltimodiatrabalhado
        {
            set { this.dtUltimodiatrabalhado = value; }
            get { return this.dtUltimodiatrabalhado; }
        }

        /// <summary>
        /// Min: 1;
        /// Max: 2;
        /// </summary>
        public string TpLocal
        {
            // Like TpOcorrencia, this goes out as SqlDbType.Char, and the 1..2 range in the
            // summary is not checked.
            set { this.tpLocal = string.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return this.tpLocal; }
        }

        /// <summary>
        /// Min: 1;
        /// Max: 255;
        /// </summary>
        public string DsLocal
        {
            set { this.dsLocal = string.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return this.dsLocal; }
        }

        /// <summary>
        /// Min: 2;
        /// Max: 2;
        /// </summary>
        public string SgUf
        {
            // Trimmed but not length-checked. " SP " becomes "SP", while a single character or
            // three characters pass through unchanged despite the 2..2 in the summary.
            set { this.sgUf = string.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return this.sgUf; }
        }

        /// <summary>
        /// Min: 1;
        /// Max: 7;
        /// </summary>
        public string CdMunicipio
        {
            // Kept as a string, so leading zeros in the code survive; nothing here parses it into
            // a number.
            set { this.cdMunicipio = string.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return this.cdMunicipio; }
        }

        /// <summary>
        /// Min: 1;
        /// Max: 255;
        /// </summary>
        public string DsPartesatingidas
        {
            set { this.dsPartesatingidas = string.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return this.dsPartesatingidas; }
        }

        /// <summary>
        /// Min: 1;
        /// Max: 255;
        /// </summary>
        public string DsAgentecausador
        {
            set { this.dsAgentecausador = string.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return this.dsAgentecausador; }
        }

        /// <summary>
        /// Min: 1;
        /// Max: 255;
        /// </summary>
        public string DsSituacaogeradora
        {
            set { this.dsSituacaogeradora = string.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return this.dsSituacaogeradora; }
        }

        /// <summary>
        /// Default: ((0));
        /// Min: False;
        /// Max: True;
        /// </summary>
        public bool FlRegistropolicial
        {
            set { this.flRegistropolicial = value; }
            get { return this.flRegistropolicial; }
        }

        /// <summary>
        /// Default: ((0));
        /// Min: False;
        /// Max: True;
        /// </summary>
        public bool FlMorte
        {
            set { this.flMorte = value; }
            get { return this.flMorte; }
        }

        /// <summary>
        /// Min: 1;
        /// Max: 100;
        /// </summary>
        public string NmTestemunha1
        {
            // The witness fields for testemunha1 and testemunha2 follow the same trim-or-null
            // rule. Each is an independent value: leaving a name null does not clear that
            // witness's address or phone.
            set { this.nmTestemunha1 = string.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return this.nmTestemunha1; }
        }

        /// <summary>
        /// Min: 1;
        /// Max: 60;
        /// </summary>
        public string DsEnderecotestemunha1
        {
            set { this.dsEnderecotestemunha1 = string.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return this.dsEnderecotestemunha1; }
        }

        /// <summary>
        /// Min: 1;
        /// Max: 60;
        /// </summary>
        public string DsBairrotestemunha1
        {
            set { this.dsBairrotestemunha1 = string.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return this.dsBairrotestemunha1; }
        }

        /// <summary>
        /// Min: 1;
        /// Max: 7;
        /// </summary>
        public string CdMunicipiotestemunha1
        {
            set { this.cdMunicipiotestemunha1 = string.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return this.cdMunicipiotestemunha1; }
        }

        /// <summary>
        /// Min: 1;
        /// Max: 8;
        /// </summary>
        public string NuCeptestemunha1
        {
            // The postcode is stored as text, so " 01234567 " keeps its leading zero and becomes
            // "01234567". The 8-character maximum is not checked.
            set { this.nuCeptestemunha1 = string.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return this.nuCeptestemunha1; }
        }

        /// <summary>
        /// Min: 1;
        /// Max: 13;
        /// </summary>
        public string NuTelefonetestemunha1
        {
            set { this.nuTelefonetestemunha1 = string.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return this.nuTelefonetestemunha1; }
        }

        /// <summary>
        /// Min: 1;
        /// Max: 100;
        /// </summary>
        public string NmTestemunha2
        {
            set { this.nmTestemunha2 = string.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return this.nmTestemunha2; }
        }

        /// <summary>
        /// Min: 1;
        /// Max: 60;
        /// </summary>
        public string DsEnderecotestemunha2
        {
            set { this.dsEnderecotestemunha2 = string.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return this.dsEnderecotestemunha2; }
        }

        /// <summary>
        /// Min: 1;
        /// Max: 7;
        /// </summary>
        public string CdMunicipiotestemunha2
        {
            set { this.cdMunicipiotestemunha2 = string.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return this.cdMunicipiotestemunha2; }
        }

        /// <summary>
        /// Min: 1;
        /// Max: 8;
        /// </summary>
        public string NuCeptestemunha2
        {
            set { this.nuCeptestemunha2 = string.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return this.nuCeptestemunha2; }
        }

        /// <summary>
        /// Min: 1;
        /// Max: 13;
        /// </summary>
        public string NuTelefonetestemunha2
        {
            set { this.nuTelefonetestemunha2 = string.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return this.nuTelefonetestemunha2; }
        }

        /// <summary>
        /// Min: 1;
        /// Max: 100;
        /// </summary>
        public string NmUnidadeatendimento
        {
            set { this.nmUnidadeatendimento = string.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return this.nmUnidadeatendimento; }
        }

        /// <summary>
        /// Min: 1753-01-01 00:00:00;
        /// Max: 9999-12-31 00:00:00;
        /// </summary>
        public DateTime? DtAtendimento
        {
            // Independent of DtOcorrencia; nothing compares the two dates or requires one when the
            // other is set.
            set { this.dtAtendimento = value; }
            get { return this.dtAtendimento; }
        }

        /// <summary>
        /// Default: ((0));
        /// Min: False;
        /// Max: True;
        /// </summary>
        public bool FlInternacao
        {
            set { this.flInternacao = value; }
            get { return this.flInternacao; }
        }

        /// <summary>
        /// Min: 1;
        /// Max: 50;
        /// </summary>
        public string DsDuracaotratamento
        {
            set { this.dsDuracaotratamento = string.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return this.dsDuracaotratamento; }
        }

        /// <summary>
        /// Default: ((0));
        /// Min: False;
        /// Max: True;
        /// </summary>
        public bool FlAfastamento
        {
            set { this.flAfastamento = value; }
            get { return this.flAfastamento; }
        }

        /// <summary>
        /// Min: 1;
        /// Max: 50;
        /// </summary>
        public string DsLesao
        {
            set { this.dsLesao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return this.dsLesao; }
        }

        /// <summary>
        /// Min: 1;
        /// Max: 255;
        /// </summary>
        public string DsDiagnostico
        {
            set { this.dsDiagnostico = string.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return this.dsDiagnostico; }
        }

        /// <summary>
        /// Min: 1;
        /// Max: 20;
        /// </summary>
        public string NuCid
        {
            // Kept as free text and trimmed; no format or length check is made against the
            // 20-character limit in the summary.
            set { this.nuCid = string.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return this.nuCid; }
        }

        /// <summary>
        /// Min: 1;
        /// Max: 255;
        /// </summary>
        public string DsObservacao
        {
            set { this.dsObservacao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return this.dsObservacao; }
        }

        /// <summary>
        /// Min: 1;
        /// Max: 60;
        /// </summary>
        public string DsBairrotestemunha2
        {
            // Same trim-or-null rule as the testemunha1 bairro field. It is sent last in each
            // insert and update parameter list.
            set { this.dsBairrotestemunha2 = string.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return this.dsBairrotestemunha2; }
        }

        #endregion

        #region Registrar Log de acordo com os eventos
        /// <summary>
        /// Responsável por gravar os lognos de acordo com o evento.
        /// </summary>
        /// <param name="evento">
        /// Tipo do evento.
        /// </param>
        private void GravarLogEvento(_ixvivex.Dominus.Evento evento)
        {
            // Log is built with this instance, so it sees the fields as they stand at the moment
            // of logging. In the list methods, that is the values of the item just processed.
            _ixvivex.Dominus.Log log = new _ixvivex.Dominus.Log(this);
            log.Gravar(evento);
        }
        #endregion

        #region Declaração dos Métodos da Base de Dados (Tabela: j.s_OCORRENCIA_FUNCIONARIO)

        /// <summary>
        /// Insere os dados na tabela J.s_OCORRENCIA_FUNCIONARIO da base de dados.
        /// </summary>
        public void Inserir()
        {
            // Uses the caller's acessoDados when one was set. Otherwise it creates one with the
            // default value of clsAcessoDados.Conexao, a different constructor from the
            // parameterless one used by Atualizar, the single Excluir and the static queries.
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                // The transaction is started before AntesDeInserir runs. Handlers receive this
                // same D, so anything they execute through it happens inside the same transaction
                // as the insert.
                D.IniciarTransacao();
                // Handlers run in subscription order. An exception from any of them skips the
                // insert and goes to the catch block, where it is rethrown as a plain Exception.
                if (AntesDeInserir != null) { AntesDeInserir(D, this); };
                // Clears whatever parameters the AntesDeInserir handlers left on D, so only the
                // parameters added below reach dbo.pi_Ocorrencia_funcionario.
                D.Parametros.Clear();
                // The sequence number is not sent in; it is declared as an output parameter so the
                // procedure can hand back the value it generated.
                D._ixvivexAddParametro("@sq_ocorrencia", SqlDbType.Int, ParameterDirection.Output);
                // 4 bytes matches SqlDbType.Int, the size of the output value.
                D.Parametros["@sq_ocorrencia"].Size = 4;
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                D._ixvivexAddParametro("@nu_cat", SqlDbType.Int, this.nuCat);
                D._ixvivexAddParametro("@tp_ocorrencia", SqlDbType.Char, this.tpOcorrencia);
                D._ixvivexAddParametro("@dt_ocorrencia", SqlDbType.DateTime, this.dtOcorrencia);
                D._ixvivexAddParametro("@qt_horas", SqlDbType.VarChar, this.qtHoras);
                D._ixvivexAddParametro("@fl_afastado", SqlDbType.Bit, this.flAfastado);
                D._ixvivexAddParametro("@dt_ultimodiatrabalhado", SqlDbType.DateTime, this.dtUltimodiatrabalhado);
                D._ixvivexAddParametro("@tp_local", SqlDbType.Char, this.tpLocal);
                D._ixvivexAddParametro("@ds_local", SqlDbType.VarChar, this.dsLocal);
                D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
                D._ixvivexAddParametro("@cd_municipio", SqlDbType.VarChar, this.cdMunicipio);
                D._ixvivexAddParametro("@ds_partesatingidas", SqlDbType.VarChar, this.dsPartesatingidas);
                D._ixvivexAddParametro("@ds_agentecausador", SqlDbType.VarChar, this.dsAgentecausador);
                D._ixvivexAddParametro("@ds_situacaogeradora", SqlDbType.VarChar, this.dsSituacaogeradora);
                D._ixvivexAddParametro("@fl_registropolicial", SqlDbType.Bit, this.flRegistropolicial);
                D._ixvivexAddParametro("@fl_morte", SqlDbType.Bit, this.flMorte);
                D._ixvivexAddParametro("@nm_testemunha1", SqlDbType.VarChar, this.nmTestemunha1);
                D._ixvivexAddParametro("@ds_enderecotestemunha1", SqlDbType.VarChar, this.dsEnderecotestemunha1);
                D._ixvivexAddParametro("@ds_bairrotestemunha1", SqlDbType.VarChar, this.dsBairrotestemunha1);
                D._ixvivexAddParametro("@cd_municipiotestemunha1", SqlDbType.VarChar, this.cdMunicipiotestemunha1);
                D._ixvivexAddParametro("@nu_ceptestemunha1", SqlDbType.VarChar, this.nuCeptestemunha1);
                D._ixvivexAddParametro("@nu_telefonetestemunha1", SqlDbType.VarChar, this.nuTelefonetestemunha1);
                D._ixvivexAddParametro("@nm_testemunha2", SqlDbType.VarChar, this.nmTestemunha2);
                D._ixvivexAddParametro("@ds_enderecotestemunha2", SqlDbType.VarChar, this.dsEnderecotestemunha2);
                D._ixvivexAddParametro("@cd_municipiotestemunha2", SqlDbType.VarChar, this.cdMunicipiotestemunha2);
                D._ixvivexAddParametro("@nu_ceptestemunha2", SqlDbType.VarChar, this.nuCeptestemunha2);
                D._ixvivexAddParametro("@nu_telefonetestemunha2", SqlDbType.VarChar, this.nuTelefonetestemunha2);
                D._ixvivexAddParametro("@nm_unidadeatendimento", SqlDbType.VarChar, this.nmUnidadeatendimento);
                D._ixvivexAddParametro("@dt_atendimento", SqlDbType.DateTime, this.dtAtendimento);
                D._ixvivexAddParametro("@fl_internacao", SqlDbType.Bit, this.flInternacao);
                D._ixvivexAddParametro("@ds_duracaotratamento", SqlDbType.VarChar, this.dsDuracaotratamento);
                D._ixvivexAddParametro("@fl_afastamento", SqlDbType.Bit, this.flAfastamento);
                D._ixvivexAddParametro("@ds_lesao", SqlDbType.VarChar, this.dsLesao);
                D._ixvivexAddParametro("@ds_diagnostico", SqlDbType.VarChar, this.dsDiagnostico);
                D._ixvivexAddParametro("@nu_cid", SqlDbType.VarChar, this.nuCid);
                D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
                D._ixvivexAddParametro("@ds_bairrotestemunha2", SqlDbType.VarChar, this.dsBairrotestemunha2);
                // This single call receives every column except the key generated by the
                // procedure. The order of the parameters added above does not matter for named
                // parameters, but the names must match the procedure's parameter names.
                D._ixvivexExecProcedure("dbo.pi_Ocorrencia_funcionario");
                // Reads the output only after the procedure has run, going through ToString and
                // Convert.ToInt32. If the procedure leaves the output as DBNull, ToString gives ""
                // and the conversion throws a FormatException. The catch block turns that into a
                // failed Inserir.
                this.sqOcorrencia = Convert.ToInt32(D.Parametros["@sq_ocorrencia"].Value.ToString());
                // Runs after the new key is stored in sqOcorrencia, so DepoisDeInserir handlers
                // can insert dependent rows that refer to it, still inside the open transaction.
                if (DepoisDeInserir != null) { DepoisDeInserir(D, this); };
                // Reached only when the insert and both event lists have finished without
                // throwing.
                D.FinalizarTransacao();
                // Logging comes after FinalizarTransacao. If writing the log throws, the catch
                // block still reports Inserir as failed even though the transaction step has
                // already run.
                this.GravarLogEvento(Evento.Inserir);
            }
            catch (Exception e)
            {
                // Only the message survives. The original exception type, inner exception and
                // stack trace are not passed on, so callers can catch only Exception here.
                throw new Exception(e.Message);
            }
            finally
            {
                // Runs on success and on failure, and also when D is the object supplied through
                // AcessoDados.
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Insere os dados na tabela J.s_OCORRENCIA_FUNCIONARIO da base de dados.
        /// </summary>
        public void Inserir(List<OcorrenciaFuncionario> ListOcorrenciaFuncionario, Hashtable keysExclusao)
        {
            // Same connection choice as the single Inserir: the shared acessoDados if set,
            // otherwise a new object with the default Conexao.
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                // One transaction covers the optional deletion and every insert of the list, so
                // the deletion and the inserts sit between a single IniciarTransacao and
                // FinalizarTransacao.
                D.IniciarTransacao();
                // A null keysExclusao throws here, before any deletion or insert. The failure is
                // rethrown as a plain Exception. An empty hashtable skips the deletion step.
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        // Each hashtable key becomes a parameter name with "@" in front, and each
                        // value is sent as its ToString() text. For example, {"nu_cnpj": x}
                        // becomes @nu_cnpj = x.ToString(). A null value throws a
                        // NullReferenceException here.
                        D._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    // Runs the same procedure that Excluir uses, before any insert, so existing
                    // rows matching the given keys are removed first within the transaction.
                    D._ixvivexExecProcedure("dbo.pe_Ocorrencia_funcionario");
                }
                // An empty list performs no inserts, but any deletion above still runs and the
                // transaction is still finished.
                for (int i = 0; i < ListOcorrenciaFuncionario.Count; i++)
                {
                    // Clearing at the start of each pass drops both the exclusion parameters and
                    // the previous item's parameters, so every call gets only the current item's
                    // values.
                    D.Parametros.Clear();
                    // Copies each item into this instance's fields, overwriting them. After the
                    // loop, this object holds the last item's values.
                    this.nuCnpj = ListOcorrenciaFuncionario[i].NuCnpj;
                    this.nuCpffunc = ListOcorrenciaFuncionario[i].NuCpffunc;
                    this.nuMatricula = ListOcorrenciaFuncionario[i].NuMatricula;
                    this.nuCat = ListOcorrenciaFuncionario[i].NuCat;
                    this.tpOcorrencia = ListOcorrenciaFuncionario[i].TpOcorrencia;
                    this.dtOcorrencia = ListOcorrenciaFuncionario[i].DtOcorrencia;
                    this.qtHoras = ListOcorrenciaFuncionario[i].QtHoras;
                    this.flAfastado = ListOcorrenciaFuncionario[i].FlAfastado;
                    this.dtUltimodiatrabalhado = ListOcorrenciaFuncionario[i].DtUltimodiatrabalhado;
                    this.tpLocal = ListOcorrenciaFuncionario[i].TpLocal;
                    this.dsLocal = ListOcorrenciaFuncionario[i].DsLocal;
                    this.sgUf = ListOcorrenciaFuncionario[i].SgUf;
                    this.cdMunicipio = ListOcorrenciaFuncionario[i].CdMunicipio;
                    this.dsPartesatingidas = ListOcorrenciaFuncionario[i].DsPartesatingidas;
                    this.dsAgentecausador = ListOcorrenciaFuncionario[i].DsAgentecausador;
                    this.dsSituacaogeradora = ListOcorrenciaFuncionario[i].DsSituacaogeradora;
                    this.flRegistropolicial = ListOcorrenciaFuncionario[i].FlRegistropolicial;
                    this.flMorte = ListOcorrenciaFuncionario[i].FlMorte;
                    this.nmTestemunha1 = ListOcorrenciaFuncionario[i].NmTestemunha1;
                    this.dsEnderecotestemunha1 = ListOcorrenciaFuncionario[i].DsEnderecotestemunha1;
                    this.dsBairrotestemunha1 = ListOcorrenciaFuncionario[i].DsBairrotestemunha1;
                    this.cdMunicipiotestemunha1 = ListOcorrenciaFuncionario[i].CdMunicipiotestemunha1;
                    this.nuCeptestemunha1 = ListOcorrenciaFuncionario[i].NuCeptestemunha1;
                    this.nuTelefonetestemunha1 = ListOcorrenciaFuncionario[i].NuTelefonetestemunha1;
                    this.nmTestemunha2 = ListOcorrenciaFuncionario[i].NmTestemunha2;
                    this.dsEnderecotestemunha2 = ListOcorrenciaFuncionario[i].DsEnderecotestemunha2;
                    this.cdMunicipiotestemunha2 = ListOcorrenciaFuncionario[i].CdMunicipiotestemunha2;
                    this.nuCeptestemunha2 = ListOcorrenciaFuncionario[i].NuCeptestemunha2;
                    this.nuTelefonetestemunha2 = ListOcorrenciaFuncionario[i].NuTelefonetestemunha2;
                    this.nmUnidadeatendimento = ListOcorrenciaFuncionario[i].NmUnidadeatendimento;
                    this.dtAtendimento = ListOcorrenciaFuncionario[i].DtAtendimento;
                    this.flInternacao = ListOcorrenciaFuncionario[i].FlInternacao;
                    this.dsDuracaotratamento = ListOcorrenciaFuncionario[i].DsDuracaotratamento;
                    this.flAfastamento = ListOcorrenciaFuncionario[i].FlAfastamento;
                    this.dsLesao = ListOcorrenciaFuncionario[i].DsLesao;
                    this.dsDiagnostico = ListOcorrenciaFuncionario[i].DsDiagnostico;
                    this.nuCid = ListOcorrenciaFuncionario[i].NuCid;
                    this.dsObservacao = ListOcorrenciaFuncionario[i].DsObservacao;
                    this.dsBairrotestemunha2 = ListOcorrenciaFuncionario[i].DsBairrotestemunha2;
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                    D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                    D._ixvivexAddParametro("@nu_cat", SqlDbType.Int, this.nuCat);
                    D._ixvivexAddParametro("@tp_ocorrencia", SqlDbType.Char, this.tpOcorrencia);
                    D._ixvivexAddParametro("@dt_ocorrencia", SqlDbType.DateTime, this.dtOcorrencia);
                    D._ixvivexAddParametro("@qt_horas", SqlDbType.VarChar, this.qtHoras);
                    D._ixvivexAddParametro("@fl_afastado", SqlDbType.Bit, this.flAfastado);
                    D._ixvivexAddParametro("@dt_ultimodiatrabalhado", SqlDbType.DateTime, this.dtUltimodiatrabalhado);
                    D._ixvivexAddParametro("@tp_local", SqlDbType.Char, this.tpLocal);
                    D._ixvivexAddParametro("@ds_local", SqlDbType.VarChar, this.dsLocal);
                    D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
                    D._ixvivexAddParametro("@cd_municipio", SqlDbType.VarChar, this.cdMunicipio);
                    D._ixvivexAddParametro("@ds_partesatingidas", SqlDbType.VarChar, this.dsPartesatingidas);
                    D._ixvivexAddParametro("@ds_agentecausador", SqlDbType.VarChar, this.dsAgentecausador);
                    D._ixvivexAddParametro("@ds_situacaogeradora", SqlDbType.VarChar, this.dsSituacaogeradora);
                    D._ixvivexAddParametro("@fl_registropolicial", SqlDbType.Bit, this.flRegistropolicial);
                    D._ixvivexAddParametro("@fl_morte", SqlDbType.Bit, this.flMorte);
                    D._ixvivexAddParametro("@nm_testemunha1", SqlDbType.VarChar, this.nmTestemunha1);
                    D._ixvivexAddParametro("@ds_enderecotestemunha1", SqlDbType.VarChar, this.dsEnderecotestemunha1);
                    D._ixvivexAddParametro("@ds_bairrotestemunha1", SqlDbType.VarChar, this.dsBairrotestemunha1);
                    D._ixvivexAddParametro("@cd_municipiotestemunha1", SqlDbType.VarChar, this.cdMunicipiotestemunha1);
                    D._ixvivexAddParametro("@nu_ceptestemunha1", SqlDbType.VarChar, this.nuCeptestemunha1);
                    D._ixvivexAddParametro("@nu_telefonetestemunha1", SqlDbType.VarChar, this.nuTelefonetestemunha1);
                    D._ixvivexAddParametro("@nm_testemunha2", SqlDbType.VarChar, this.nmTestemunha2);
                    D._ixvivexAddParametro("@ds_enderecotestemunha2", SqlDbType.VarChar, this.dsEnderecotestemunha2);
                    D._ixvivexAddParametro("@cd_municipiotestemunha2", SqlDbType.VarChar, this.cdMunicipiotestemunha2);
                    D._ixvivexAddParametro("@nu_ceptestemunha2", SqlDbType.VarChar, this.nuCeptestemunha2);
                    D._ixvivexAddParametro("@nu_telefonetestemunha2", SqlDbType.VarChar, this.nuTelefonetestemunha2);
                    D._ixvivexAddParametro("@nm_unidadeatendimento", SqlDbType.VarChar, this.nmUnidadeatendimento);
                    D._ixvivexAddParametro("@dt_atendimento", SqlDbType.DateTime, this.dtAtendimento);
                    D._ixvivexAddParametro("@fl_internacao", SqlDbType.Bit, this.flInternacao);
                    D._ixvivexAddParametro("@ds_duracaotratamento", SqlDbType.VarChar, this.dsDuracaotratamento);
                    D._ixvivexAddParametro("@fl_afastamento", SqlDbType.Bit, this.flAfastamento);
                    D._ixvivexAddParametro("@ds_lesao", SqlDbType.VarChar, this.dsLesao);
                    D._ixvivexAddParametro("@ds_diagnostico", SqlDbType.VarChar, this.dsDiagnostico);
                    D._ixvivexAddParametro("@nu_cid", SqlDbType.VarChar, this.nuCid);
                    D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
                    D._ixvivexAddParametro("@ds_bairrotestemunha2", SqlDbType.VarChar, this.dsBairrotestemunha2);
                    // Unlike the single Inserir, no @sq_ocorrencia output parameter is added and
                    // no value is read back. The AntesDeInserir and DepoisDeInserir events are not
                    // raised. The SqOcorrencia values of the list items are left as they were.
                    D._ixvivexExecProcedure("dbo.pi_Ocorrencia_funcionario");
                    // One log entry is written per item, taken from this instance's fields, which
                    // hold the item just inserted.
                    this.GravarLogEvento(Evento.Inserir);
                }
                // Reached only when the deletion and all inserts succeeded. A failure on any item
                // jumps to the catch block before this call.
                D.FinalizarTransacao();
            }
            catch (Exception e)
            {
                // As in the single Inserir, the original exception type and stack trace are
                // replaced by a plain Exception carrying the message.
                throw new Exception(e.Message);
            }
            finally
            {
                // Runs whether or not the loop finished, including on a supplied acessoDados.
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Atualiza os dados na tabela J.s_OCORRENCIA_FUNCIONARIO da base de dados.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                // Here D is created with the parameterless constructor. This method contains no
                // IniciarTransacao, FinalizarTransacao or FecharConexao calls; the update and its
                // log run without the transaction and close steps that Inserir uses.
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                // Unlike in Inserir, the sequence number is sent as an input value. It must
                // already be set, for example from Inserir or from a query, to address an existing
                // row.
                D._ixvivexAddParametro("@sq_ocorrencia", SqlDbType.Int, this.sqOcorrencia);
                D._ixvivexAddParametro("@nu_cat", SqlDbType.Int, this.nuCat);
                D._ixvivexAddParametro("@tp_ocorrencia", SqlDbType.Char, this.tpOcorrencia);
                D._ixvivexAddParametro("@dt_ocorrencia", SqlDbType.DateTime, this.dtOcorrencia);
                D._ixvivexAddParametro("@qt_horas", SqlDbType.VarChar, this.qtHoras);
                D._ixvivexAddParametro("@fl_afastado", SqlDbType.Bit, this.flAfastado);
                D._ixvivexAddParametro("@dt_ultimodiatrabalhado", SqlDbType.DateTime, this.dtUltimodiatrabalhado);
                D._ixvivexAddParametro("@tp_local", SqlDbType.Char, this.tpLocal);
                D._ixvivexAddParametro("@ds_local", SqlDbType.VarChar, this.dsLocal);
                D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
                D._ixvivexAddParametro("@cd_municipio", SqlDbType.VarChar, this.cdMunicipio);
                D._ixvivexAddParametro("@ds_partesatingidas", SqlDbType.VarChar, this.dsPartesatingidas);
                D._ixvivexAddParametro("@ds_agentecausador", SqlDbType.VarChar, this.dsAgentecausador);
                D._ixvivexAddParametro("@ds_situacaogeradora", SqlDbType.VarChar, this.dsSituacaogeradora);
                D._ixvivexAddParametro("@fl_registropolicial", SqlDbType.Bit, this.flRegistropolicial);
                D._ixvivexAddParametro("@fl_morte", SqlDbType.Bit, this.flMorte);
                D._ixvivexAddParametro("@nm_testemunha1", SqlDbType.VarChar, this.nmTestemunha1);
                D._ixvivexAddParametro("@ds_enderecotestemunha1", SqlDbType.VarChar, this.dsEnderecotestemunha1);
                D._ixvivexAddParametro("@ds_bairrotestemunha1", SqlDbType.VarChar, this.dsBairrotestemunha1);
                D._ixvivexAddParametro("@cd_municipiotestemunha1", SqlDbType.VarChar, this.cdMunicipiotestemunha1);
                D._ixvivexAddParametro("@nu_ceptestemunha1", SqlDbType.VarChar, this.nuCeptestemunha1);
                D._ixvivexAddParametro("@nu_telefonetestemunha1", SqlDbType.VarChar, this.nuTelefonetestemunha1);
                D._ixvivexAddParametro("@nm_testemunha2", SqlDbType.VarChar, this.nmTestemunha2);
                D._ixvivexAddParametro("@ds_enderecotestemunha2", SqlDbType.VarChar, this.dsEnderecotestemunha2);
                D._ixvivexAddParametro("@cd_municipiotestemunha2", SqlDbType.VarChar, this.cdMunicipiotestemunha2);
                D._ixvivexAddParametro("@nu_ceptestemunha2", SqlDbType.VarChar, this.nuCeptestemunha2);
                D._ixvivexAddParametro("@nu_telefonetestemunha2", SqlDbType.VarChar, this.nuTelefonetestemunha2);
                D._ixvivexAddParametro("@nm_unidadeatendimento", SqlDbType.VarChar, this.nmUnidadeatendimento);
                D._ixvivexAddParametro("@dt_atendimento", SqlDbType.DateTime, this.dtAtendimento);
                D._ixvivexAddParametro("@fl_internacao", SqlDbType.Bit, this.flInternacao);
                D._ixvivexAddParametro("@ds_duracaotratamento", SqlDbType.VarChar, this.dsDuracaotratamento);
                D._ixvivexAddParametro("@fl_afastamento", SqlDbType.Bit, this.flAfastamento);
                D._ixvivexAddParametro("@ds_lesao", SqlDbType.VarChar, this.dsLesao);
                D._ixvivexAddParametro("@ds_diagnostico", SqlDbType.VarChar, this.dsDiagnostico);
                D._ixvivexAddParametro("@nu_cid", SqlDbType.VarChar, this.nuCid);
                D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
                D._ixvivexAddParametro("@ds_bairrotestemunha2", SqlDbType.VarChar, this.dsBairrotestemunha2);
                // Sends every column, so fields left null or false on this object are passed as
                // null or false too, not left unchanged.
                D._ixvivexExecProcedure("dbo.pa_Ocorrencia_funcionario");
                // The log entry is written only after the procedure call returns without throwing.
                this.GravarLogEvento(Evento.Atualizar);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Apaga os dados na tabela J.s_OCORRENCIA_FUNCIONARIO da base de dados.
        /// </summary>
        public void Excluir()
        {
            try
            {
                // Like Atualizar, this uses the parameterless constructor and makes no transaction
                // or FecharConexao calls of its own.
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                D._ixvivexAddParametro("@sq_ocorrencia", SqlDbType.Int, this.sqOcorrencia);
                // Only the four key fields are sent; the other fields of this object play no part
                // in the deletion.
                D._ixvivexExecProcedure("dbo.pe_Ocorrencia_funcionario");
                this.GravarLogEvento(Evento.Excluir);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Apaga os dados na tabela J.s_OCORRENCIA_FUNCIONARIO da base de dados.
        /// </summary>
        public void Excluir(List<OcorrenciaFuncionario> ListOcorrenciaFuncionario)
        {
            // Same connection choice as the Inserir methods, and FecharConexao runs in finally on
            // whichever object is used.
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                // All deletions share one transaction; a failure on any item skips
                // FinalizarTransacao.
                D.IniciarTransacao();
                for (int i = 0; i < ListOcorrenciaFuncionario.Count; i++)
                {
                    // Clears the previous item's key parameters so each call receives exactly the
                    // current four.
                    D.Parametros.Clear();
                    this.nuCnpj = ListOcorrenciaFuncionario[i].NuCnpj;
                    this.nuCpffunc = ListOcorrenciaFuncionario[i].NuCpffunc;
                    this.nuMatricula = ListOcorrenciaFuncionario[i].NuMatricula;
                    // Only the four key fields of this instance are overwritten. The other fields
                    // keep whatever they held before the call, and the log entries see those
                    // values.
                    this.sqOcorrencia = ListOcorrenciaFuncionario[i].SqOcorrencia;
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                    D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                    D._ixvivexAddParametro("@sq_ocorrencia", SqlDbType.Int, this.sqOcorrencia);
                    // Deletes one row per item, addressed by its full key.
                    D._ixvivexExecProcedure("dbo.pe_Ocorrencia_funcionario");
                    // One log entry per deleted item, written before the next item is processed.
                    this.GravarLogEvento(Evento.Excluir);
                }
                // An empty list reaches this directly, with no deletions and no log entries.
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
        /// Verifica se o objeto é existente na tabela J.s_OCORRENCIA_FUNCIONARIO.
        /// </summary>
        /// <param name="keys">Chaves primárias</param>
        /// <returns>
        /// Verdadeiro se existe, caso contrário, retorna falso
        /// </returns>
        public static bool Existe(Hashtable keys)
        {
            // Static, so it never uses an instance's acessoDados; each call builds its own
            // clsAcessoDados.
            bool retorno = false;
            // With an empty hashtable the method returns false without touching the database. A
            // null hashtable throws a NullReferenceException here, which is not caught in this
            // method.
            if (keys.Count > 0)
            {
                clsAcessoDados D = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    // Keys become "@"-prefixed parameter names and values are sent as their
                    // ToString() text. Any subset of columns can be passed, and the procedure
                    // receives only those names.
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // The answer comes back as the procedure's return value, not as a result set.
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pc_Ocorrencia_funcionario_Existe");
                // Only the text "1" counts as true. Any other return value, including 0 or a null
                // value, gives false.
                retorno = D.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }
            return retorno;
        }

        /// <summary>
        /// Seleciona nas tabelas referenciadas e relacionadas os dados da tabela J.s_OCORRENCIA_FUNCIONARIO.
        /// </summary>        
        /// <param name="busca">
        /// Elementos retornados do select.
        /// Default: "nu_cnpj, nu_cpfFunc, nu_matricula, sq_ocorrencia, nu_cat, tp_ocorrencia, dt_ocorrencia, qt_horas, fl_afastado, dt_ultimodiatrabalhado, tp_local, ds_local, sg_uf, cd_municipio, ds_partesatingidas, ds_agentecausador, ds_situacaogeradora, fl_registropolicial, fl_morte, nm_testemunha1, ds_enderecotestemunha1, ds_bairrotestemunha1, cd_municipiotestemunha1, nu_ceptestemunha1, nu_telefonetestemunha1, nm_testemunha2, ds_enderecotestemunha2, cd_municipiotestemunha2, nu_ceptestemunha2, nu_telefonetestemunha2, nm_unidadeatendimento, dt_atendimento, fl_internacao, ds_duracaotratamento, fl_afastamento, ds_lesao, ds_diagnostico, nu_cid, ds_observacao, ds_bairrotestemunha2".
        /// </param>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                // busca is passed as a single VarChar. Per the summary, it lists the columns to
                // return, and the procedure uses it to shape the result.
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Returns the whole result as a DataTable.
                return D._ixvivexGetDataTable("dbo.pc_Ocorrencia_funcionario");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Seleciona nas tabelas referenciadas e relacionadas os dados da tabela J.s_OCORRENCIA_FUNCIONARIO.
        /// </summary>        
        /// <param name="busca">
        /// Elementos retornados do select.
        /// Default: "nu_cnpj, nu_cpfFunc, nu_matricula, sq_ocorrencia, nu_cat, tp_ocorrencia, dt_ocorrencia, qt_horas, fl_afastado, dt_ultimodiatrabalhado, tp_local, ds_local, sg_uf, cd_municipio, ds_partesatingidas, ds_agentecausador, ds_situacaogeradora, fl_registropolicial, fl_morte, nm_testemunha1, ds_enderecotestemunha1, ds_bairrotestemunha1, cd_municipiotestemunha1, nu_ceptestemunha1, nu_telefonetestemunha1, nm_testemunha2, ds_enderecotestemunha2, cd_municipiotestemunha2, nu_ceptestemunha2, nu_telefonetestemunha2, nm_unidadeatendimento, dt_atendimento, fl_internacao, ds_duracaotratamento, fl_afastamento, ds_lesao, ds_diagnostico, nu_cid, ds_observacao, ds_bairrotestemunha2".
        /// </param>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Each hashtable entry adds a "@"-prefixed filter parameter, as in Existe. An
                // empty hashtable sends only @busca, which matches the one-argument overload.
                foreach (object key in keys.Keys)
                {
                    // A null value in the hashtable throws here, and the error is rethrown as a
                    // plain Exception.
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return D._ixvivexGetDataTable("dbo.pc_Ocorrencia_funcionario");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Seleciona nas tabelas referenciadas e relacionadas os dados da tabela J.s_OCORRENCIA_FUNCIONARIO.
        /// </summary>        
        /// <param name="busca">
        /// Elementos retornados do select.
        /// Default: "nu_cnpj, nu_cpfFunc, nu_matricula, sq_ocorrencia, nu_cat, tp_ocorrencia, dt_ocorrencia, qt_horas, fl_afastado, dt_ultimodiatrabalhado, tp_local, ds_local, sg_uf, cd_municipio, ds_partesatingidas, ds_agentecausador, ds_situacaogeradora, fl_registropolicial, fl_morte, nm_testemunha1, ds_enderecotestemunha1, ds_bairrotestemunha1, cd_municipiotestemunha1, nu_ceptestemunha1, nu_telefonetestemunha1, nm_testemunha2, ds_enderecotestemunha2, cd_municipiotestemunha2, nu_ceptestemunha2, nu_telefonetestemunha2, nm_unidadeatendimento, dt_atendimento, fl_internacao, ds_duracaotratamento, fl_afastamento, ds_lesao, ds_diagnostico, nu_cid, ds_observacao, ds_bairrotestemunha2".
        /// </param>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Returns an open SqlDataReader. The connection stays in use while the caller
                // reads, so the caller must close the reader when done.
                return D._ixvivexGetDataReader("dbo.pc_Ocorrencia_funcionario");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Seleciona nas tabelas referenciadas e relacionadas os dados da tabela J.s_OCORRENCIA_FUNCIONARIO.
        /// </summary>        
        /// <param name="busca">
        /// Elementos retornados do select.
        /// Default: "nu_cnpj, nu_cpfFunc, nu_matricula, sq_ocorrencia, nu_cat, tp_ocorrencia, dt_ocorrencia, qt_horas, fl_afastado, dt_ultimodiatrabalhado, tp_local, ds_local, sg_uf, cd_municipio, ds_partesatingidas, ds_agentecausador, ds_situacaogeradora, fl_registropolicial, fl_morte, nm_testemunha1, ds_enderecotestemunha1, ds_bairrotestemunha1, cd_municipiotestemunha1, nu_ceptestemunha1, nu_telefonetestemunha1, nm_testemunha2, ds_enderecotestemunha2, cd_municipiotestemunha2, nu_ceptestemunha2, nu_telefonetestemunha2, nm_unidadeatendimento, dt_atendimento, fl_internacao, ds_duracaotratamento, fl_afastamento, ds_lesao, ds_diagnostico, nu_cid, ds_observacao, ds_bairrotestemunha2".
        /// </param>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    // Same key-to-parameter mapping as Consultar(busca, keys), but the result is a
                    // SqlDataReader that the caller must read and close.
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return D._ixvivexGetDataReader("dbo.pc_Ocorrencia_funcionario");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Seleciona nas tabelas referenciadas e relacionadas os dados da tabela J.s_OCORRENCIA_FUNCIONARIO.
        /// </summary>        
        /// <param name="busca">
        /// Elementos retornados do select.
        /// Default: "nu_cnpj, nu_cpfFunc, nu_matricula, sq_ocorrencia, nu_cat, tp_ocorrencia, dt_ocorrencia, qt_horas, fl_afastado, dt_ultimodiatrabalhado, tp_local, ds_local, sg_uf, cd_municipio, ds_partesatingidas, ds_agentecausador, ds_situacaogeradora, fl_registropolicial, fl_morte, nm_testemunha1, ds_enderecotestemunha1, ds_bairrotestemunha1, cd_municipiotestemunha1, nu_ceptestemunha1, nu_telefonetestemunha1, nm_testemunha2, ds_enderecotestemunha2, cd_municipiotestemunha2, nu_ceptestemunha2, nu_telefonetestemunha2, nm_unidadeatendimento, dt_atendimento, fl_internacao, ds_duracaotratamento, fl_afastamento, ds_lesao, ds_diagnostico, nu_cid, ds_observacao, ds_bairrotestemunha2".
        /// </param>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                // Same parameter shape as Consultar(busca, keys); only the procedure it runs is
                // different.
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // Calls dbo.pd_RH_ObterOcorrenciaFuncionario instead of
                // dbo.pc_Ocorrencia_funcionario. Its columns therefore come from that procedure
                // and may differ from those of Consultar.
                return D._ixvivexGetDataTable("dbo.pd_RH_ObterOcorrenciaFuncionario");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        #endregion
    }
}

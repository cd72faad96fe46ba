/*
 * Maps one candidate row and its four child tables (certifications, courses, experience,
 * languages) onto stored procedures through clsAcessoDados. Inserir and Atualizar run inside a
 * transaction on a single clsAcessoDados: the parent row is written first, and its key drives the
 * child writes. Atualizar finds child changes by comparing each edited DataTable with a snapshot
 * that the getCandidato… loaders store in CacheDataTable, so the matching loader must run before
 * an update. Most public methods wrap any failure in a new Exception that keeps only the message.
 * Static methods cover existence checks and searches on fresh connections.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Data;
using _ixvivex.Tauro;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Holds the column values in fields with null-normalizing string setters. The child rows live
    /// in DataTables whose PrimaryKey attributes name each child table and its four-part key.
    /// </summary>
    public class Candidato
    {
        // ===============================================================
        // ATRIBUTOS (CAMPOS)
        // ===============================================================
        #region ATRIBUTOS (CAMPOS)

        // Atributo da classe ----------------------------------------
        // Opcional, porém para ter referencia é bom criar uma interface na classe
        // para que possibilite enviar a conexao pela instanciação ja que dessa forma
        // as transações passaram a ser padronizadas por todas as transações que existirem no sistema
        // para trabalhar com a transação é preciso fazer isso tanto na AcessoDados quanto na classe
        // _ixvivexBusinessRules
        // ===============================================================
        // Atributo da classe
        // Mantém a instância da classe acessoDados
        // ................................................................
        clsAcessoDados acessoDados = null;
        // ................................................................

        // Campos da tabela candidato

        string nuCnpj = null;
        /// <summary>
        /// Together with nuCnpj and sqCandidato, this forms the key that every instance method
        /// sends to identify the candidate.
        /// </summary>
        string nuCpf = null;
        string nuInscricao = null;
        string nmCandidato = null;
        string gdFoto = null;
        DateTime? dtNascimento = null;
        /// <summary>
        /// Sent as SqlDbType.Char, as are tpEstadocivil, tpRacacor and tpDeficiencia. The property
        /// setter trims the value, so padding on a value read from a Char column is removed when it
        /// is assigned through the property.
        /// </summary>
        string tpSexo = null;
        string nuRg = null;
        string sgOrgexped = null;
        DateTime? dtEmissaorg = null;
        string tpEstadocivil = null;
        string nuTitulo = null;
        string cdZona = null;
        string cdSecao = null;
        string nmPai = null;
        string nmMae = null;
        string nuTelefone = null;
        string nuCelular = null;
        string dsEmail = null;
        string tpRacacor = null;
        string tpDeficiencia = null;
        string sgUf = null;
        string nuCep = null;
        string dsEndereco = null;
        string nuEndereco = null;
        string dsComplemento = null;
        string cdMunicipio = null;
        string sgUfnascimento = null;
        string cdMunicipionascimento = null;
        string nmBairro = null;
        /// <summary>
        /// A plain bool that defaults to false. An unset value is therefore sent as 0 in the Bit
        /// parameter, never as null.
        /// </summary>
        bool flBrasileiro = false;
        string cdEscolaridade = null;
        /// <summary>
        /// Stays 0 until Inserir reads the generated value back from the procedure's output
        /// parameter. Atualizar, Excluir and the child loaders send whatever value it holds at call
        /// time.
        /// </summary>
        int sqCandidato = 0;
        /// <summary>
        /// Sent as SqlDbType.TinyInt, whose range is 0 to 255. The field is nullable, so an unset
        /// religion is passed as null.
        /// </summary>
        int? sqReligiao = null;
        DateTime? dtInscricao = null;
        /// <summary>
        /// When this is null, Inserir and Atualizar skip the certification table entirely. An empty
        /// DataTable is a no-op in Inserir, but Atualizar still compares it against the cached
        /// snapshot.
        /// </summary>
        DataTable candidatocertificacao = null;

        // Atributo responsável por indexar o nome dos campos que representam a chave primária da tabela
        // Utilizado para definir o filtro do DataSet no evento RowChanging
        string[] keysName = new string[] { "nu_cnpj", "nu_cpf", "sq_candidato" };
        /// <summary>
        /// Follows the same null rule as candidatocertificacao. Rows must have the columns nm_curso
        /// and tp_situacao, which are read by name.
        /// </summary>
        DataTable candidatocurso = null;
        /// <summary>
        /// Rows must have nm_empresa, nm_contato, nu_telefone, ds_email, nm_car, dt_inicio, dt_fim
        /// and ds_atividade. When updating, they also need their key columns.
        /// </summary>
        DataTable candidatoexperiencia = null;
        /// <summary>
        /// Rows must have sq_idioma, tp_nivelescrita and tp_nivelconversacao, all of which are sent
        /// as TinyInt.
        /// </summary>
        DataTable candidatoidioma = null;

        #endregion

        // ===============================================================
        // EVENTOS
        // ===============================================================
        #region EVENTOS
        
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Candidato c);
        /// <summary>
        /// Raised by Inserir on the same D after IniciarTransacao and before any parameter is
        /// added, so work the handler does through D runs after the transaction has begun. Any
        /// parameters the handler leaves on D are cleared right after it returns. An exception
        /// thrown by the handler ends the insert through the catch below.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;

        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Candidato c);
        /// <summary>
        /// Raised after the parent row and every child row are written, and before
        /// FinalizarTransacao, so SqCandidato already holds the new key. Atualizar raises neither
        /// event.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        
        #endregion

        // ===============================================================
        // PROPRIEDADES
        // ===============================================================
        #region PROPRIEDADES
        
        // ......................................
        // Propriedade da classe
        // ..................................
        public clsAcessoDados AcessoDados
        {
            get
            {
                return acessoDados;
            }
            // Setting this makes every instance method except ObterDadosCandidato use the given
            // object instead of creating one. Inserir and Atualizar also call FecharConexao on it
            // in their finally blocks.
            set
            {
                acessoDados = value;
            }
        }
        // ......................................

        // Propriedades da tabela candidato
        /// <summary>
        /// Campo chave primária varchar(14)
        /// </summary>
        [PrimaryKey]
        public string NuCnpj
        {
            get
            {
                return nuCnpj;
            }
            set
            {
                // Null and "" become null, and anything else is trimmed. For example, " 123 " is
                // stored as "123", while "   " becomes "" rather than null. Every string setter
                // below follows this rule.
                nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        /// <summary>
        /// Campo chave primária varchar(11)
        /// </summary>
        [PrimaryKey]
        public string NuCpf
        {
            get
            {
                return nuCpf;
            }
            set
            {
                nuCpf = String.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        /// <summary>
        /// Campo chave primária int
        /// </summary>
        [PrimaryKey]
        public int SqCandidato
        {
            get
            {
                return sqCandidato;
            }
            set
            {
                // Setting this identifies a stored candidate for Atualizar, Excluir and the
                // getCandidato… loaders. Inserir overwrites it with the generated value.
                sqCandidato = value;
            }
        }
        public string NuInscricao
        {
            get
            {
                return nuInscricao;
            }
            set
            {
                nuInscricao = String.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        public string NmCandidato
        {
            get
            {
                return nmCandidato;
            }
            set
            {
                nmCandidato = String.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        public string GdFoto
        {
            get
            {
                return gdFoto;
            }
            set
            {
                gdFoto = String.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        public DateTime? DtNascimento
        {
            get
            {
                return dtNascimento;
            }
            set
            {
                dtNascimento = value;
            }
        }
        public string TpSexo
        {
            get
            {
                return tpSexo;
            }
            set
            {
                tpSexo = String.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        public string NuRg
        {
            get
            {
                return nuRg;
            }
            set
            {
                nuRg = String.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        public string SgOrgexped
        {
            get
            {
                return sgOrgexped;
            }
            set
            {
                sgOrgexped = String.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        public DateTime? DtEmissaorg
        {
            get
            {
                return dtEmissaorg;
            }
            set
            {
                dtEmissaorg = value;
            }
        }
        public string TpEstadocivil
        {
            get
            {
                return tpEstadocivil;
            }
            set
            {
                tpEstadocivil = String.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        public string NuTitulo
        {
            get
            {
                return nuTitulo;
            }
            set
            {
                nuTitulo = String.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        public string CdZona
        {
            get
            {
                return cdZona;
            }
            set
            {
                cdZona = String.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        public string CdSecao
        {
            get
            {
                return cdSecao;
            }
            set
            {
                cdSecao = String.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        public string NmPai
        {
            get
            {
                return nmPai;
            }
            set
            {
                nmPai = String.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        public string NmMae
        {
            get
            {
                return nmMae;
            }
            set
            {
                nmMae = String.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        public string NuTelefone
        {
            get
            {
                return nuTelefone;
            }
            set
            {
                nuTelefone = String.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        public string NuCelular
        {
            get
            {
                return nuCelular;
            }
            set
            {
                nuCelular = String.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        public string DsEmail
        {
            get
            {
                return dsEmail;
            }
            set
            {
                dsEmail = String.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        public string TpRacacor
        {
            get
            {
                return tpRacacor;
            }
            set
            {
                tpRacacor = String.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        public string TpDeficiencia
        {
            get
            {
                return tpDeficiencia;
            }
            set
            {
                tpDeficiencia = String.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        public string SgUf
        {
            get
            {
                return sgUf;
            }
            set
            {
                sgUf = String.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        public string NuCep
        {
            get
            {
                return nuCep;
            }
            set
            {
                nuCep = String.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        public string DsEndereco
        {
            get
            {
                return dsEndereco;
            }
            set
            {
                dsEndereco = String.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        public string NuEndereco
        {
            get
            {
                return nuEndereco;
            }
            set
            {
                nuEndereco = String.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        public string DsComplemento
        {
            get
            {
                return dsComplemento;
            }
            set
            {
                dsComplemento = String.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        public string CdMunicipio
        {
            get
            {
                return cdMunicipio;
            }
            set
            {
                cdMunicipio = String.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        public string SgUfnascimento
        {
            get
            {
                return sgUfnascimento;
            }
            set
            {
                sgUfnascimento = String.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        public string CdMunicipionascimento
        {
            get
            {
                return cdMunicipionascimento;
            }
            set
            {
                cdMunicipionascimento = String.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        public string NmBairro
        {
            get
            {
                return nmBairro;
            }
            set
            {
                nmBairro = String.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        public bool FlBrasileiro
        {
            get
            {
                return flBrasileiro;
            }
            set
            {
                flBrasileiro = value;
            }
        }
        public string CdEscolaridade
        {
            get
            {
                return cdEscolaridade;
            }
            set
            {
                cdEscolaridade = String.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        public int? SqReligiao
        {
            get
            {
                return sqReligiao;
            }
            set
            {
                sqReligiao = value;
            }
        }
        public DateTime? DtInscricao
        {
            get
            {
                return dtInscricao;
            }
            set
            {
                dtInscricao = value;
            }
        }

        /// <summary>
        /// Pairs this DataTable with candidato_certificacao and its four-part key.
        /// getCandidatoCertificacao sets its TableName and cache key to the same text, so the
        /// attribute, the table and the cache entry share one name.
        /// </summary>
        [PrimaryKey(TableName = "candidato_certificacao", CollectionKey = new string[] { "nu_cnpj", "nu_cpf", "sq_candidato", "sq_certificado" })]
        public DataTable CandidatoCertificacao
        {
            get
            {
                return candidatocertificacao;
            }
            set
            {
                // Assigning replaces the reference. Inserir and Atualizar read whichever table is
                // set at the moment they are called.
                candidatocertificacao = value;
            }
        }

        /// <summary>
        /// The key ends in sq_curso, which Atualizar sends as TinyInt, so values run from 0 to 255.
        /// </summary>
        [PrimaryKey(TableName = "candidato_curso", CollectionKey = new string[] { "nu_cnpj", "nu_cpf", "sq_candidato", "sq_curso" })]
        public DataTable CandidatoCurso
        {
            get
            {
                return candidatocurso;
            }
            set
            {
                candidatocurso = value;
            }
        }

        /// <summary>
        /// The key ends in sq_experiencia, which is also sent as TinyInt with the same 0 to 255
        /// range.
        /// </summary>
        [PrimaryKey(TableName = "candidato_experiencia", CollectionKey = new string[] { "nu_cnpj", "nu_cpf", "sq_candidato", "sq_experiencia" })]
        public DataTable CandidatoExperiencia
        {
            get
            {
                return candidatoexperiencia;
            }
            set
            {
                candidatoexperiencia = value;
            }
        }

        /// <summary>
        /// The key ends in sq_idioma. Unlike the other child keys, it is also sent on insert, taken
        /// from the row.
        /// </summary>
        [PrimaryKey(TableName = "candidato_idioma", CollectionKey = new string[] { "nu_cnpj", "nu_cpf", "sq_candidato", "sq_idioma" })]
        public DataTable CandidatoIdioma
        {
            get
            {
                return candidatoidioma;
            }
            set
            {
                candidatoidioma = value;
            }
        }

        // Grava o log do evento
        // ................................................
        private void GravarLogEvento(Evento evento)
        {
            // Called in Inserir and Atualizar only after FinalizarTransacao, and in Excluir only
            // after the procedure returns. A failed operation therefore writes no log entry.
            Log log = new Log(this);
            log.Gravar(evento);
        }
        // ................................................
        #endregion

        // ===============================================================
        // MÉTODOS
        // ===============================================================
        #region MÉTODOS

        // Inclui um registro na tabela candidato
        // Também eventualmente inclui registros nas tabelas candidato_certificacao,candidato_curso,candidato_experiencia,candidato_idioma
        // ..............................................................
        public void Inserir()
        {

            // A caller-supplied D is used as is. Otherwise a new one is built on the Padrao
            // connection, while Excluir and the loaders use the parameterless constructor.
            clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao));

            try
            {

                // Begun before the AntesDeInserir handler runs, so the handler's work on D happens
                // after IniciarTransacao, in the same sequence as the insert.
                D.IniciarTransacao();

                if (AntesDeInserir != null) AntesDeInserir(D, this); // Evento Antes da Inserção

                // Removes anything the caller or the handler left on D, so the parent insert sends
                // only its own parameters.
                D.Parametros.Clear();

                // Inclusão do parâmetro de Output da chave sequencial
                D._ixvivexAddParametro("@sq_candidato", System.Data.SqlDbType.Int, System.Data.ParameterDirection.Output);
                // Size 4 matches the four bytes of an Int output value.
                D.Parametros["@sq_candidato"].Size = 4;
                // ...................................................

                D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@nu_cpf", System.Data.SqlDbType.VarChar, nuCpf);
                D._ixvivexAddParametro("@nu_inscricao", System.Data.SqlDbType.VarChar, nuInscricao);
                D._ixvivexAddParametro("@nm_candidato", System.Data.SqlDbType.VarChar, nmCandidato);
                D._ixvivexAddParametro("@gd_foto", System.Data.SqlDbType.VarChar, gdFoto);
                D._ixvivexAddParametro("@dt_nascimento", System.Data.SqlDbType.DateTime, dtNascimento);
                D._ixvivexAddParametro("@tp_sexo", System.Data.SqlDbType.Char, tpSexo);
                D._ixvivexAddParametro("@nu_rg", System.Data.SqlDbType.VarChar, nuRg);
                D._ixvivexAddParametro("@sg_orgexped", System.Data.SqlDbType.VarChar, sgOrgexped);
                D._ixvivexAddParametro("@dt_emissaorg", System.Data.SqlDbType.DateTime, dtEmissaorg);
                D._ixvivexAddParametro("@tp_estadocivil", System.Data.SqlDbType.Char, tpEstadocivil);
                D._ixvivexAddParametro("@nu_titulo", System.Data.SqlDbType.VarChar, nuTitulo);
                D._ixvivexAddParametro("@cd_zona", System.Data.SqlDbType.VarChar, cdZona);
                D._ixvivexAddParametro("@cd_secao", System.Data.SqlDbType.VarChar, cdSecao);
                D._ixvivexAddParametro("@nm_pai", System.Data.SqlDbType.VarChar, nmPai);
                D._ixvivexAddParametro("@nm_mae", System.Data.SqlDbType.VarChar, nmMae);
                D._ixvivexAddParametro("@nu_telefone", System.Data.SqlDbType.VarChar, nuTelefone);
                D._ixvivexAddParametro("@nu_celular", System.Data.SqlDbType.VarChar, nuCelular);
                D._ixvivexAddParametro("@ds_email", System.Data.SqlDbType.VarChar, dsEmail);
                D._ixvivexAddParametro("@tp_racacor", System.Data.SqlDbType.Char, tpRacacor);
                D._ixvivexAddParametro("@tp_deficiencia", System.Data.SqlDbType.Char, tpDeficiencia);
                D._ixvivexAddParametro("@sg_uf", System.Data.SqlDbType.VarChar, sgUf);
                D._ixvivexAddParametro("@nu_cep", System.Data.SqlDbType.VarChar, nuCep);
                D._ixvivexAddParametro("@ds_endereco", System.Data.SqlDbType.VarChar, dsEndereco);
                D._ixvivexAddParametro("@nu_endereco", System.Data.SqlDbType.VarChar, nuEndereco);
                D._ixvivexAddParametro("@ds_complemento", System.Data.SqlDbType.VarChar, dsComplemento);
                D._ixvivexAddParametro("@cd_municipio", System.Data.SqlDbType.VarChar, cdMunicipio);
                D._ixvivexAddParametro("@sg_ufnascimento", System.Data.SqlDbType.VarChar, sgUfnascimento);
                D._ixvivexAddParametro("@cd_municipionascimento", System.Data.SqlDbType.VarChar, cdMunicipionascimento);
                D._ixvivexAddParametro("@nm_bairro", System.Data.SqlDbType.VarChar, nmBairro);
                // flBrasileiro goes out as Bit, with true sent as 1 and false as 0.
                D._ixvivexAddParametro("@fl_brasileiro", System.Data.SqlDbType.Bit, flBrasileiro);
                D._ixvivexAddParametro("@cd_escolaridade", System.Data.SqlDbType.VarChar, cdEscolaridade);
                // TinyInt holds only 0 to 255, so a religion sequence outside that range cannot be
                // sent.
                D._ixvivexAddParametro("@sq_religiao", System.Data.SqlDbType.TinyInt, sqReligiao);
                D._ixvivexAddParametro("@dt_inscricao", System.Data.SqlDbType.DateTime, dtInscricao);

                // The procedure fills @sq_candidato, which the next step reads through ToString
                // and Convert.ToInt32. A DBNull output becomes "" and makes Convert.ToInt32 throw
                // FormatException, which the catch rewraps. Every child insert below needs this
                // value, so it must be read before them.
                D._ixvivexExecProcedure("dbo.pi_Candidato");

                // Resgata o valor da chave sequencial
                sqCandidato = Convert.ToInt32(D.Parametros["@sq_candidato"].Value.ToString());

                // Inserção dos campos da tabela candidato_certificacao
                // ...........................................................
                if (candidatocertificacao != null)
                {

                    // Each child row gets the parent's CNPJ, CPF and newly generated sequence from
                    // this object's fields, not from the row. The row supplies only
                    // nm_certificacao and ds_observacao, and no sq_certificado is sent. Rows are
                    // read by index with no RowState check.
                    for (int i = 0; i < candidatocertificacao.Rows.Count; i++)
                    {
                        // Cleared for each row, so each call carries only the current row's
                        // parameters and never the previous row's.
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@sq_candidato", System.Data.SqlDbType.Int, sqCandidato);
                        D._ixvivexAddParametro("@nu_cpf", System.Data.SqlDbType.VarChar, nuCpf);
                        D._ixvivexAddParametro("@nm_certificacao", System.Data.SqlDbType.VarChar, candidatocertificacao.Rows[i]["nm_certificacao"]);
                        D._ixvivexAddParametro("@ds_observacao", System.Data.SqlDbType.VarChar, candidatocertificacao.Rows[i]["ds_observacao"]);

                        D._ixvivexExecProcedure("dbo.pi_candidato_candidato_certificacao");
                    }
                }

                // ...........................................................

                // Inserção dos campos da tabela candidato_curso
                // ...........................................................
                if (candidatocurso != null)
                {

                    // Courses follow the same pattern: the parent key comes from the fields, and
                    // nm_curso and tp_situacao come from the row. tp_situacao is sent as TinyInt,
                    // so it must fit 0 to 255.
                    for (int i = 0; i < candidatocurso.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@sq_candidato", System.Data.SqlDbType.Int, sqCandidato);
                        D._ixvivexAddParametro("@nu_cpf", System.Data.SqlDbType.VarChar, nuCpf);
                        D._ixvivexAddParametro("@nm_curso", System.Data.SqlDbType.VarChar, candidatocurso.Rows[i]["nm_curso"]);
                        D._ixvivexAddParametro("@tp_situacao", System.Data.SqlDbType.TinyInt, candidatocurso.Rows[i]["tp_situacao"]);

                        D._ixvivexExecProcedure("dbo.pi_candidato_candidato_curso");
                    }
                }

                // ...........................................................

                // Inserção dos campos da tabela candidato_experiencia
                // ...........................................................
                if (candidatoexperiencia != null)
                {

                    // Experience rows must have all eight columns named below. A missing column
                    // makes the DataRow indexer throw ArgumentException, which the catch turns
                    // into a plain Exception. No sq_experiencia is sent.
                    for (int i = 0; i < candidatoexperiencia.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@sq_candidato", System.Data.SqlDbType.Int, sqCandidato);
                        D._ixvivexAddParametro("@nu_cpf", System.Data.SqlDbType.VarChar, nuCpf);
                        D._ixvivexAddParametro("@nm_empresa", System.Data.SqlDbType.VarChar, candidatoexperiencia.Rows[i]["nm_empresa"]);
                        D._ixvivexAddParametro("@nm_contato", System.Data.SqlDbType.VarChar, candidatoexperiencia.Rows[i]["nm_contato"]);
                        D._ixvivexAddParametro("@nu_telefone", System.Data.SqlDbType.VarChar, candidatoexperiencia.Rows[i]["nu_telefone"]);
                        D._ixvivexAddParametro("@ds_email", System.Data.SqlDbType.VarChar, candidatoexperiencia.Rows[i]["ds_email"]);
                        D._ixvivexAddParametro("@nm_car", System.Data.SqlDbType.VarChar, candidatoexperiencia.Rows[i]["nm_car"]);
                        D._ixvivexAddParametro("@dt_inicio", System.Data.SqlDbType.DateTime, candidatoexperiencia.Rows[i]["dt_inicio"]);
                        D._ixvivexAddParametro("@dt_fim", System.Data.SqlDbType.DateTime, candidatoexperiencia.Rows[i]["dt_fim"]);
                        D._ixvivexAddParametro("@ds_atividade", System.Data.SqlDbType.VarChar, candidatoexperiencia.Rows[i]["ds_atividade"]);

                        D._ixvivexExecProcedure("dbo.pi_candidato_candidato_experiencia");
                    }
                }

                // ...........................................................

                // Inserção dos campos da tabela candidato_idioma
                // ...........................................................
                if (candidatoidioma != null)
                {

                    // Languages are the only child type whose own key column, sq_idioma, is sent
                    // on insert, read from the row together with the two level columns.
                    for (int i = 0; i < candidatoidioma.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@sq_candidato", System.Data.SqlDbType.Int, sqCandidato);
                        D._ixvivexAddParametro("@nu_cpf", System.Data.SqlDbType.VarChar, nuCpf);
                        D._ixvivexAddParametro("@sq_idioma", System.Data.SqlDbType.TinyInt, candidatoidioma.Rows[i]["sq_idioma"]);
                        D._ixvivexAddParametro("@tp_nivelescrita", System.Data.SqlDbType.TinyInt, candidatoidioma.Rows[i]["tp_nivelescrita"]);
                        D._ixvivexAddParametro("@tp_nivelconversacao", System.Data.SqlDbType.TinyInt, candidatoidioma.Rows[i]["tp_nivelconversacao"]);

                        D._ixvivexExecProcedure("dbo.pi_candidato_candidato_idioma");
                    }
                }

                // Raised before FinalizarTransacao, so a handler that throws stops the transaction
                // from being finalized, and no log is written.
                if (DepoisDeInserir != null) DepoisDeInserir(D, this); // Evento após a inserção
                // ...........................................................
				
                D.FinalizarTransacao();
                // Logged after FinalizarTransacao. If the log write throws, the transaction has
                // already been finalized, yet the caller still receives an Exception through the
                // catch.
                GravarLogEvento(Evento.Insercao);
            }

            // Trecho de tratamento de erro: repassa a mensagem de erro
            // ............................................................
            catch (Exception e)
            {
                // Rewrapping keeps only the message: the original type, inner exception and stack
                // trace are not carried on. Callers can therefore catch only Exception. The
                // finally block below still runs.
                throw new Exception(e.Message);
            }
            // ............................................................

            finally
            {
                // Fecha a conexão independente se ocorreu Exception ou não.
                D.FecharConexao();
            }
        }
        // ...............................................................

        // Altera/atualiza um registro na tabela candidato
        // Também eventualmente inclui ou altera registros nas tabelas candidato_certificacao,candidato_curso,candidato_experiencia,candidato_idioma
        // ................................................................
        public void Atualizar()
        {

            // D is chosen the same way as in Inserir: the caller's instance if set, otherwise a
            // new one on the Padrao connection.
            clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao));

            try
            {
                // The parent update and every child delete, update and insert below share this one
                // transaction on D.
                D.IniciarTransacao();

                // Incluindo parâmetros para alteração na tabela candidato
                // ................................................
                D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                // sqCandidato is sent as input here. It must already hold the stored row's
                // sequence, from a load or an earlier Inserir, together with nuCnpj and nuCpf.
                D._ixvivexAddParametro("@nu_cpf", System.Data.SqlDbType.VarChar, nuCpf);
                D._ixvivexAddParametro("@sq_candidato", System.Data.SqlDbType.Int, sqCandidato);
                D._ixvivexAddParametro("@nu_inscricao", System.Data.SqlDbType.VarChar, nuInscricao);
                D._ixvivexAddParametro("@nm_candidato", System.Data.SqlDbType.VarChar, nmCandidato);
                D._ixvivexAddParametro("@gd_foto", System.Data.SqlDbType.VarChar, gdFoto);
                D._ixvivexAddParametro("@dt_nascimento", System.Data.SqlDbType.DateTime, dtNascimento);
                D._ixvivexAddParametro("@tp_sexo", System.Data.SqlDbType.Char, tpSexo);
                D._ixvivexAddParametro("@nu_rg", System.Data.SqlDbType.VarChar, nuRg);
                D._ixvivexAddParametro("@sg_orgexped", System.Data.SqlDbType.VarChar, sgOrgexped);
                D._ixvivexAddParametro("@dt_emissaorg", System.Data.SqlDbType.DateTime, dtEmissaorg);
                D._ixvivexAddParametro("@tp_estadocivil", System.Data.SqlDbType.Char, tpEstadocivil);
                D._ixvivexAddParametro("@nu_titulo", System.Data.SqlDbType.VarChar, nuTitulo);
                D._ixvivexAddParametro("@cd_zona", System.Data.SqlDbType.VarChar, cdZona);
                D._ixvivexAddParametro("@cd_secao", System.Data.SqlDbType.VarChar, cdSecao);
                D._ixvivexAddParametro("@nm_pai", System.Data.SqlDbType.VarChar, nmPai);
                D._ixvivexAddParametro("@nm_mae", System.Data.SqlDbType.VarChar, nmMae);
                D._ixvivexAddParametro("@nu_telefone", System.Data.SqlDbType.VarChar, nuTelefone);
                D._ixvivexAddParametro("@nu_celular", System.Data.SqlDbType.VarChar, nuCelular);
                D._ixvivexAddParametro("@ds_email", System.Data.SqlDbType.VarChar, dsEmail);
                D._ixvivexAddParametro("@tp_racacor", System.Data.SqlDbType.Char, tpRacacor);
                D._ixvivexAddParametro("@tp_deficiencia", System.Data.SqlDbType.Char, tpDeficiencia);
                D._ixvivexAddParametro("@sg_uf", System.Data.SqlDbType.VarChar, sgUf);
                D._ixvivexAddParametro("@nu_cep", System.Data.SqlDbType.VarChar, nuCep);
                D._ixvivexAddParametro("@ds_endereco", System.Data.SqlDbType.VarChar, dsEndereco);
                D._ixvivexAddParametro("@nu_endereco", System.Data.SqlDbType.VarChar, nuEndereco);
                D._ixvivexAddParametro("@ds_complemento", System.Data.SqlDbType.VarChar, dsComplemento);
                D._ixvivexAddParametro("@cd_municipio", System.Data.SqlDbType.VarChar, cdMunicipio);
                D._ixvivexAddParametro("@sg_ufnascimento", System.Data.SqlDbType.VarChar, sgUfnascimento);
                D._ixvivexAddParametro("@cd_municipionascimento", System.Data.SqlDbType.VarChar, cdMunicipionascimento);
                D._ixvivexAddParametro("@nm_bairro", System.Data.SqlDbType.VarChar, nmBairro);
                D._ixvivexAddParametro("@fl_brasileiro", System.Data.SqlDbType.Bit, flBrasileiro);
                D._ixvivexAddParametro("@cd_escolaridade", System.Data.SqlDbType.VarChar, cdEscolaridade);
                D._ixvivexAddParametro("@sq_religiao", System.Data.SqlDbType.TinyInt, sqReligiao);
                D._ixvivexAddParametro("@dt_inscricao", System.Data.SqlDbType.DateTime, dtInscricao);
                // ................................................

                D._ixvivexExecProcedure("dbo.pa_Candidato");

                // Comparando os dados do cache com os dados do DataTable candidato_candidato_certificacao
                // ................................................
                if (candidatocertificacao != null)
                {
                    // Compare receives the snapshot that getCandidatoCertificacao cached and the
                    // edited table, and returns RemovedRows, ChangedRows and InsertedRows. These
                    // are applied in that order. The cache is looked up by table name only, with
                    // no candidate key, so the matching loader must have run before this call.
                    DifferenceTable differenceTable = DifferenceTable.Compare<Candidato>(CacheDataTable.Instance.getCacheTable("candidato_certificacao"), candidatocertificacao);

                    // Excluindo os registros candidato_candidato_certificacao
                    for (int i = 0; i < differenceTable.RemovedRows.Rows.Count; i++)
                    {
                        // Removed rows take every key value, including sq_certificado, from the
                        // row itself rather than from this object's fields.
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, differenceTable.RemovedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@sq_candidato", System.Data.SqlDbType.Int, differenceTable.RemovedRows.Rows[i]["sq_candidato"]);
                        D._ixvivexAddParametro("@nu_cpf", System.Data.SqlDbType.VarChar, differenceTable.RemovedRows.Rows[i]["nu_cpf"]);
                        D._ixvivexAddParametro("@sq_certificado", System.Data.SqlDbType.TinyInt, differenceTable.RemovedRows.Rows[i]["sq_certificado"]);

                        D._ixvivexExecProcedure("dbo.pe_candidato_candidato_certificacao");
                    }

                    // Alterando os registros candidato_candidato_certificacao
                    for (int i = 0; i < differenceTable.ChangedRows.Rows.Count; i++)
                    {
                        // Changed rows also carry their own key values from the row, plus the two
                        // editable columns nm_certificacao and ds_observacao.
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, differenceTable.ChangedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@sq_candidato", System.Data.SqlDbType.Int, differenceTable.ChangedRows.Rows[i]["sq_candidato"]);
                        D._ixvivexAddParametro("@nu_cpf", System.Data.SqlDbType.VarChar, differenceTable.ChangedRows.Rows[i]["nu_cpf"]);
                        D._ixvivexAddParametro("@sq_certificado", System.Data.SqlDbType.TinyInt, differenceTable.ChangedRows.Rows[i]["sq_certificado"]);
                        D._ixvivexAddParametro("@nm_certificacao", System.Data.SqlDbType.VarChar, differenceTable.ChangedRows.Rows[i]["nm_certificacao"]);
                        D._ixvivexAddParametro("@ds_observacao", System.Data.SqlDbType.VarChar, differenceTable.ChangedRows.Rows[i]["ds_observacao"]);

                        D._ixvivexExecProcedure("dbo.pa_candidato_candidato_certificacao");
                    }

                    // Inserindo os registros candidato_candidato_certificacao
                    for (int i = 0; i < differenceTable.InsertedRows.Rows.Count; i++)
                    {
                        // New rows take the parent key from this object's fields and leave
                        // sq_certificado out, exactly as Inserir does.
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@sq_candidato", System.Data.SqlDbType.Int, sqCandidato);
                        D._ixvivexAddParametro("@nu_cpf", System.Data.SqlDbType.VarChar, nuCpf);
                        D._ixvivexAddParametro("@nm_certificacao", System.Data.SqlDbType.VarChar, differenceTable.InsertedRows.Rows[i]["nm_certificacao"]);
                        D._ixvivexAddParametro("@ds_observacao", System.Data.SqlDbType.VarChar, differenceTable.InsertedRows.Rows[i]["ds_observacao"]);

                        D._ixvivexExecProcedure("dbo.pi_candidato_candidato_certificacao");
                    }
                }
                // ................................................

                // Comparando os dados do cache com os dados do DataTable candidato_candidato_curso
                // ................................................
                if (candidatocurso != null)
                {
                    // Courses are compared against the snapshot cached under candidato_curso and
                    // go through the same remove, change, insert sequence. The sq_curso key is
                    // sent as TinyInt.
                    DifferenceTable differenceTable = DifferenceTable.Compare<Candidato>(CacheDataTable.Instance.getCacheTable("candidato_curso"), candidatocurso);

                    // Excluindo os registros candidato_candidato_curso
                    for (int i = 0; i < differenceTable.RemovedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, differenceTable.RemovedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@sq_candidato", System.Data.SqlDbType.Int, differenceTable.RemovedRows.Rows[i]["sq_candidato"]);
                        D._ixvivexAddParametro("@nu_cpf", System.Data.SqlDbType.VarChar, differenceTable.RemovedRows.Rows[i]["nu_cpf"]);
                        D._ixvivexAddParametro("@sq_curso", System.Data.SqlDbType.TinyInt, differenceTable.RemovedRows.Rows[i]["sq_curso"]);

                        // Deletes one course by the four key values carried in the removed row.
                        D._ixvivexExecProcedure("dbo.pe_candidato_candidato_curso");
                    }

                    // Alterando os registros candidato_candidato_curso
                    for (int i = 0; i < differenceTable.ChangedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, differenceTable.ChangedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@sq_candidato", System.Data.SqlDbType.Int, differenceTable.ChangedRows.Rows[i]["sq_candidato"]);
                        D._ixvivexAddParametro("@nu_cpf", System.Data.SqlDbType.VarChar, differenceTable.ChangedRows.Rows[i]["nu_cpf"]);
                        D._ixvivexAddParametro("@sq_curso", System.Data.SqlDbType.TinyInt, differenceTable.ChangedRows.Rows[i]["sq_curso"]);
                        D._ixvivexAddParametro("@nm_curso", System.Data.SqlDbType.VarChar, differenceTable.ChangedRows.Rows[i]["nm_curso"]);
                        D._ixvivexAddParametro("@tp_situacao", System.Data.SqlDbType.TinyInt, differenceTable.ChangedRows.Rows[i]["tp_situacao"]);

                        // Updates nm_curso and tp_situacao for the row identified by its own four
                        // key values.
                        D._ixvivexExecProcedure("dbo.pa_candidato_candidato_curso");
                    }

                    // Inserindo os registros candidato_candidato_curso
                    for (int i = 0; i < differenceTable.InsertedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@sq_candidato", System.Data.SqlDbType.Int, sqCandidato);
                        D._ixvivexAddParametro("@nu_cpf", System.Data.SqlDbType.VarChar, nuCpf);
                        D._ixvivexAddParametro("@nm_curso", System.Data.SqlDbType.VarChar, differenceTable.InsertedRows.Rows[i]["nm_curso"]);
                        D._ixvivexAddParametro("@tp_situacao", System.Data.SqlDbType.TinyInt, differenceTable.InsertedRows.Rows[i]["tp_situacao"]);

                        // Inserts new courses with the parent key from the fields, without
                        // sq_curso.
                        D._ixvivexExecProcedure("dbo.pi_candidato_candidato_curso");
                    }
                }
                // ................................................

                // Comparando os dados do cache com os dados do DataTable candidato_candidato_experiencia
                // ................................................
                if (candidatoexperiencia != null)
                {
                    // Experience rows are compared against the snapshot under
                    // candidato_experiencia. Changed and inserted rows must have all eight data
                    // columns, or the DataRow indexer throws.
                    DifferenceTable differenceTable = DifferenceTable.Compare<Candidato>(CacheDataTable.Instance.getCacheTable("candidato_experiencia"), candidatoexperiencia);

                    // Excluindo os registros candidato_candidato_experiencia
                    for (int i = 0; i < differenceTable.RemovedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, differenceTable.RemovedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@sq_candidato", System.Data.SqlDbType.Int, differenceTable.RemovedRows.Rows[i]["sq_candidato"]);
                        D._ixvivexAddParametro("@nu_cpf", System.Data.SqlDbType.VarChar, differenceTable.RemovedRows.Rows[i]["nu_cpf"]);
                        D._ixvivexAddParametro("@sq_experiencia", System.Data.SqlDbType.TinyInt, differenceTable.RemovedRows.Rows[i]["sq_experiencia"]);

                        // Deletes by the row's own CNPJ, CPF, candidate sequence and
                        // sq_experiencia.
                        D._ixvivexExecProcedure("dbo.pe_candidato_candidato_experiencia");
                    }

                    // Alterando os registros candidato_candidato_experiencia
                    for (int i = 0; i < differenceTable.ChangedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, differenceTable.ChangedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@sq_candidato", System.Data.SqlDbType.Int, differenceTable.ChangedRows.Rows[i]["sq_candidato"]);
                        D._ixvivexAddParametro("@nu_cpf", System.Data.SqlDbType.VarChar, differenceTable.ChangedRows.Rows[i]["nu_cpf"]);
                        D._ixvivexAddParametro("@sq_experiencia", System.Data.SqlDbType.TinyInt, differenceTable.ChangedRows.Rows[i]["sq_experiencia"]);
                        D._ixvivexAddParametro("@nm_empresa", System.Data.SqlDbType.VarChar, differenceTable.ChangedRows.Rows[i]["nm_empresa"]);
                        D._ixvivexAddParametro("@nm_contato", System.Data.SqlDbType.VarChar, differenceTable.ChangedRows.Rows[i]["nm_contato"]);
                        D._ixvivexAddParametro("@nu_telefone", System.Data.SqlDbType.VarChar, differenceTable.ChangedRows.Rows[i]["nu_telefone"]);
                        D._ixvivexAddParametro("@ds_email", System.Data.SqlDbType.VarChar, differenceTable.ChangedRows.Rows[i]["ds_email"]);
                        D._ixvivexAddParametro("@nm_car", System.Data.SqlDbType.VarChar, differenceTable.ChangedRows.Rows[i]["nm_car"]);
                        D._ixvivexAddParametro("@dt_inicio", System.Data.SqlDbType.DateTime, differenceTable.ChangedRows.Rows[i]["dt_inicio"]);
                        D._ixvivexAddParametro("@dt_fim", System.Data.SqlDbType.DateTime, differenceTable.ChangedRows.Rows[i]["dt_fim"]);
                        D._ixvivexAddParametro("@ds_atividade", System.Data.SqlDbType.VarChar, differenceTable.ChangedRows.Rows[i]["ds_atividade"]);

                        // A changed row sends its four key values plus every data column, not only
                        // the columns that changed.
                        D._ixvivexExecProcedure("dbo.pa_candidato_candidato_experiencia");
                    }

                    // Inserindo os registros candidato_candidato_experiencia
                    for (int i = 0; i < differenceTable.InsertedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@sq_candidato", System.Data.SqlDbType.Int, sqCandidato);
                        D._ixvivexAddParametro("@nu_cpf", System.Data.SqlDbType.VarChar, nuCpf);
                        D._ixvivexAddParametro("@nm_empresa", System.Data.SqlDbType.VarChar, differenceTable.InsertedRows.Rows[i]["nm_empresa"]);
                        D._ixvivexAddParametro("@nm_contato", System.Data.SqlDbType.VarChar, differenceTable.InsertedRows.Rows[i]["nm_contato"]);
                        D._ixvivexAddParametro("@nu_telefone", System.Data.SqlDbType.VarChar, differenceTable.InsertedRows.Rows[i]["nu_telefone"]);
                        D._ixvivexAddParametro("@ds_email", System.Data.SqlDbType.VarChar, differenceTable.InsertedRows.Rows[i]["ds_email"]);
                        D._ixvivexAddParametro("@nm_car", System.Data.SqlDbType.VarChar, differenceTable.InsertedRows.Rows[i]["nm_car"]);
                        D._ixvivexAddParametro("@dt_inicio", System.Data.SqlDbType.DateTime, differenceTable.InsertedRows.Rows[i]["dt_inicio"]);
                        D._ixvivexAddParametro("@dt_fim", System.Data.SqlDbType.DateTime, differenceTable.InsertedRows.Rows[i]["dt_fim"]);
                        D._ixvivexAddParametro("@ds_atividade", System.Data.SqlDbType.VarChar, differenceTable.InsertedRows.Rows[i]["ds_atividade"]);

                        // New experience rows take the parent key from the fields and send no
                        // sq_experiencia.
                        D._ixvivexExecProcedure("dbo.pi_candidato_candidato_experiencia");
                    }
                }
                // ................................................

                // Comparando os dados do cache com os dados do DataTable candidato_candidato_idioma
                // ................................................
                if (candidatoidioma != null)
                {
                    // For languages, the key sq_idioma is taken from the row, both when a row is
                    // changed and when one is inserted. A changed row can only update the two
                    // level columns of an existing sq_idioma.
                    DifferenceTable differenceTable = DifferenceTable.Compare<Candidato>(CacheDataTable.Instance.getCacheTable("candidato_idioma"), candidatoidioma);

                    // Excluindo os registros candidato_candidato_idioma
                    for (int i = 0; i < differenceTable.RemovedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, differenceTable.RemovedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@sq_candidato", System.Data.SqlDbType.Int, differenceTable.RemovedRows.Rows[i]["sq_candidato"]);
                        D._ixvivexAddParametro("@nu_cpf", System.Data.SqlDbType.VarChar, differenceTable.RemovedRows.Rows[i]["nu_cpf"]);
                        D._ixvivexAddParametro("@sq_idioma", System.Data.SqlDbType.TinyInt, differenceTable.RemovedRows.Rows[i]["sq_idioma"]);

                        // Deletes one language by the row's four key values.
                        D._ixvivexExecProcedure("dbo.pe_candidato_candidato_idioma");
                    }

                    // Alterando os registros candidato_candidato_idioma
                    for (int i = 0; i < differenceTable.ChangedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, differenceTable.ChangedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@sq_candidato", System.Data.SqlDbType.Int, differenceTable.ChangedRows.Rows[i]["sq_candidato"]);
                        D._ixvivexAddParametro("@nu_cpf", System.Data.SqlDbType.VarChar, differenceTable.ChangedRows.Rows[i]["nu_cpf"]);
                        D._ixvivexAddParametro("@tp_nivelescrita", System.Data.SqlDbType.TinyInt, differenceTable.ChangedRows.Rows[i]["tp_nivelescrita"]);
                        D._ixvivexAddParametro("@tp_nivelconversacao", System.Data.SqlDbType.TinyInt, differenceTable.ChangedRows.Rows[i]["tp_nivelconversacao"]);
                        D._ixvivexAddParametro("@sq_idioma", System.Data.SqlDbType.TinyInt, differenceTable.ChangedRows.Rows[i]["sq_idioma"]);

                        // Updates the writing and conversation levels of the language named by
                        // sq_idioma.
                        D._ixvivexExecProcedure("dbo.pa_candidato_candidato_idioma");
                    }

                    // Inserindo os registros candidato_candidato_idioma
                    for (int i = 0; i < differenceTable.InsertedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@sq_candidato", System.Data.SqlDbType.Int, sqCandidato);
                        D._ixvivexAddParametro("@nu_cpf", System.Data.SqlDbType.VarChar, nuCpf);
                        D._ixvivexAddParametro("@sq_idioma", System.Data.SqlDbType.TinyInt, differenceTable.InsertedRows.Rows[i]["sq_idioma"]);
                        D._ixvivexAddParametro("@tp_nivelescrita", System.Data.SqlDbType.TinyInt, differenceTable.InsertedRows.Rows[i]["tp_nivelescrita"]);
                        D._ixvivexAddParametro("@tp_nivelconversacao", System.Data.SqlDbType.TinyInt, differenceTable.InsertedRows.Rows[i]["tp_nivelconversacao"]);

                        // A new language row sends its own sq_idioma, unlike the other child types
                        // on insert.
                        D._ixvivexExecProcedure("dbo.pi_candidato_candidato_idioma");
                    }
                }
                // ................................................
				
                D.FinalizarTransacao();
                // Reached only when every step above succeeded. A failure anywhere earlier skips
                // both finalizing and logging, and the finally block still runs FecharConexao.
                GravarLogEvento(Evento.Alteracao);
            }

            // Trecho de tratamento de erro: repassa a mensagem de erro
            // ...........................................................
            catch (Exception e)
            {
                // The same message-only rewrap as in Inserir.
                throw new Exception(e.Message);
            }
            // ...........................................................
            finally
            {
                // Fecha a conexão independente se ocorreu Exception ou não.
                D.FecharConexao();
            }
        }
        // .................................................

        // Exclui um registro da tabela candidato
        // .................................................
        public void Excluir()
        {
            try
            {
                // Uses the caller's D if set, otherwise the parameterless constructor. No
                // transaction is begun here; the delete is a single procedure call.
                clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());

                D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@nu_cpf", System.Data.SqlDbType.VarChar, nuCpf);
                // Only the three parent key fields are sent. The child DataTables on this object
                // are not read by this method.
                D._ixvivexAddParametro("@sq_candidato", System.Data.SqlDbType.Int, sqCandidato);

                D._ixvivexExecProcedure("dbo.pe_Candidato");
                // Logged only after the procedure returns without error.
                GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        // ..........................................

        // Retornam os registros das tabelas relacionadas ao candidato e os mantêm em cache
        // para a comparação feita na atualização
        public DataTable getCandidatoCertificacao()
        {
            try
            {
                // Loads the certifications of the candidate identified by the three key fields.
                // sqCandidato must already be set, or its default of 0 is sent.
                clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());

                D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@nu_cpf", System.Data.SqlDbType.VarChar, nuCpf);
                D._ixvivexAddParametro("@sq_candidato", System.Data.SqlDbType.Int, sqCandidato);

                DataTable dtbl = D._ixvivexGetDataTable("dbo.pc_Candidato_Candidato_certificacao");
                // The TableName matches the attribute's TableName and the cache key that Atualizar
                // uses for its comparison.
                dtbl.TableName = "candidato_certificacao";
                // Stored under a fixed name with no candidate key in it. The snapshot Atualizar
                // compares against is whatever was last stored under this name, including a load
                // made for another candidate.
                CacheDataTable.Instance.Add("candidato_certificacao", dtbl);

                return dtbl;
            }

            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public DataTable getCandidatoCertificacao(string busca)
        {
            try
            {
                clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());

                D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@nu_cpf", System.Data.SqlDbType.VarChar, nuCpf);
                D._ixvivexAddParametro("@sq_candidato", System.Data.SqlDbType.Int, sqCandidato);

                DataTable dtbl = D._ixvivexGetDataTable("dbo.pc_Candidato_Candidato_certificacao");
                dtbl.TableName = "candidato_certificacao";
                CacheDataTable.Instance.Add("candidato_certificacao", dtbl);

                return dtbl;
            }

            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public DataTable getCandidatoCurso()
        {
            try
            {
                // The course loader: same key parameters and pattern as the certification loader.
                // The result is named and cached as candidato_curso.
                clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());

                D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@nu_cpf", System.Data.SqlDbType.VarChar, nuCpf);
                D._ixvivexAddParametro("@sq_candidato", System.Data.SqlDbType.Int, sqCandidato);

                DataTable dtbl = D._ixvivexGetDataTable("dbo.pc_Candidato_Candidato_curso");
                dtbl.TableName = "candidato_curso";
                CacheDataTable.Instance.Add("candidato_curso", dtbl);

                return dtbl;
            }

            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public DataTable getCandidatoCurso(string busca)
        {
            try
            {
                // Filtered course load. It replaces the cached candidato_curso snapshot just as
                // the unfiltered load does.
                clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());

                D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@nu_cpf", System.Data.SqlDbType.VarChar, nuCpf);
                D._ixvivexAddParametro("@sq_candidato", System.Data.SqlDbType.Int, sqCandidato);

                DataTable dtbl = D._ixvivexGetDataTable("dbo.pc_Candidato_Candidato_curso");
                dtbl.TableName = "candidato_curso";
                CacheDataTable.Instance.Add("candidato_curso", dtbl);

                return dtbl;
            }

            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public DataTable getCandidatoExperiencia()
        {
            try
            {
                // The experience loader. The result is named and cached as candidato_experiencia,
                // ready for the comparison in Atualizar.
                clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());

                D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@nu_cpf", System.Data.SqlDbType.VarChar, nuCpf);
                D._ixvivexAddParametro("@sq_candidato", System.Data.SqlDbType.Int, sqCandidato);

                DataTable dtbl = D._ixvivexGetDataTable("dbo.pc_Candidato_Candidato_experiencia");
                dtbl.TableName = "candidato_experiencia";
                CacheDataTable.Instance.Add("candidato_experiencia", dtbl);

                return dtbl;
            }

            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public DataTable getCandidatoExperiencia(string busca)
        {
            try
            {
                // Filtered experience load. It replaces the cached candidato_experiencia snapshot.
                clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());

                D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@nu_cpf", System.Data.SqlDbType.VarChar, nuCpf);
                D._ixvivexAddParametro("@sq_candidato", System.Data.SqlDbType.Int, sqCandidato);

                DataTable dtbl = D._ixvivexGetDataTable("dbo.pc_Candidato_Candidato_experiencia");
                dtbl.TableName = "candidato_experiencia";
                CacheDataTable.Instance.Add("candidato_experiencia", dtbl);

                return dtbl;
            }

            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public DataTable getCandidatoIdioma()
        {
            try
            {
                // The language loader. The result is named and cached as candidato_idioma, which
                // Atualizar reads through getCacheTable.
                clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());

                D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@nu_cpf", System.Data.SqlDbType.VarChar, nuCpf);
                D._ixvivexAddParametro("@sq_candidato", System.Data.SqlDbType.Int, sqCandidato);

                DataTable dtbl = D._ixvivexGetDataTable("dbo.pc_Candidato_Candidato_idioma");
                dtbl.TableName = "candidato_idioma";
                CacheDataTable.Instance.Add("candidato_idioma", dtbl);

                return dtbl;
            }

            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public DataTable getCandidatoIdioma(string busca)
        {
            try
            {
                // Filtered language load. It replaces the cached candidato_idioma snapshot like
                // the other filtered loaders.
                clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());

                D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@nu_cpf", System.Data.SqlDbType.VarChar, nuCpf);
                D._ixvivexAddParametro("@sq_candidato", System.Data.SqlDbType.Int, sqCandidato);

                DataTable dtbl = D._ixvivexGetDataTable("dbo.pc_Candidato_Candidato_idioma");
                dtbl.TableName = "candidato_idioma";
                CacheDataTable.Instance.Add("candidato_idioma", dtbl);

                return dtbl;
            }

            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        // ...........................................

        // Retorna true se a passagem de parametros fizer referencia a uma chave unica
        // na tabela Entidade
        //
        // ' Consulta Entidade segundo chave primária
        // .....................................................
        public static bool Existe(Hashtable keys)
        {
            // Stays false when keys is empty, and then no database call is made. A null keys
            // throws NullReferenceException at Count.
            bool ret = false;

            // O método indexer Count nos da a quantidade de valores da Hashtable
            // Diferente de zero indica que existem valores
            //
            if (keys.Count > 0)
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    // Each entry becomes a parameter named "@" plus the key text, with the value's
                    // ToString() as its value. A null value throws NullReferenceException.
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                // Para procedures que retornam um valor inteiro de controle, tipo um count
                // declarar a variavel que recebe esse valor na sequencia.
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                // The procedure's return value arrives in the ReturnValue parameter, declared as
                // Bit and with no "@" in its name.
                D._ixvivexExecProcedure("dbo.pc_Candidato_Existe");

                // True only when the value's text is exactly "1". For example, a return of 0 gives
                // "0" and false, and a DBNull value gives "" and also false.
                ret = (D.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
            }

            return ret;
        }
        // .....................................................


        // Retorna uma DataTable com registros da Entidade segundo critérios diversos
        // .....................................................
        public static DataTable Consultar(string busca)
        {
            try
            {
                // Always a fresh clsAcessoDados, because a static method cannot see an instance's
                // AcessoDados.
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);

                return D._ixvivexGetDataTable("dbo.pc_Candidato");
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

                D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);

                // Extra filters from keys are added after @busca, each named "@" plus the key and
                // valued by ToString(), so a null value throws.
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return D._ixvivexGetDataTable("dbo.pc_Candidato");
            }

            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        // Retorna um DataReader da Entidade

        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);

                // Returns the reader produced from the same procedure as Consultar. The caller is
                // responsible for closing it.
                return D._ixvivexGetDataReader("dbo.pc_Candidato");
            }

            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

        }

        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);

                // Follows the same naming and ToString rule for keys as the Consultar overload.
                // The reader is returned to the caller to close.
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return D._ixvivexGetDataReader("dbo.pc_Candidato");
            }

            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }


        // Método de consulta que retorna um DataTable
        // .......................................
        public static DataTable ObterCandidato(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                // Filters come only from keys, with no @busca. An empty keys table calls the
                // procedure with no parameters.
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return D._ixvivexGetDataTable("dbo.pd_RH_ObterCandidato");
            }

            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }


        public DataTable ObterDadosCandidato()
        {
            try
            {
                // Ignores AcessoDados and always builds its own clsAcessoDados. It identifies the
                // candidate by CNPJ, CPF and inscription number rather than by sqCandidato, using
                // the same procedure as ObterCandidato.
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@nu_cpf", System.Data.SqlDbType.VarChar, nuCpf);
                D._ixvivexAddParametro("@nu_inscricao", System.Data.SqlDbType.VarChar, nuInscricao);

                return D._ixvivexGetDataTable("dbo.pd_RH_ObterCandidato");

            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }

        }
        // ...............................................
        #endregion
    }
}

/*
 * Maps one record of the economico table and its nine child collections onto stored procedures
 * through a clsAcessoDados accessor. Scalar properties hold the parent row. DataTable properties
 * hold child rows, and a null table means that collection is left alone. Inserir writes the
 * parent, reads back its new key and inserts every child row in one transaction. The get* readers
 * store each child table in the shared Tauro.CacheDataTable under its table name, and Atualizar
 * later diffs the current tables against those cached copies to delete, update or insert rows, so
 * a read has to come before an update. Static Consultar and Existe methods, tax generation and
 * simulation, and the *Completo workflows that chain these steps make up the rest.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using _ixvivex.Tauro;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
	/// Classe que representa a tabela economico do banco.
    /// </summary>
    public class Economico
    {
        ///<summary>
        ///Delegar utilizado nos eventos da classe
        ///</summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Economico e);
        ///<summary>
        ///Delegar utilizado nos eventos da classe 
        ///</summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Economico e);
        ///<summary>
        ///Evento para tratamento antes da inserção do registro
        ///</summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        ///<summary>
        ///Evento para tratamento depois da inserção do registro
        ///</summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        // Campos PK
        private int sqEconomico;
        /// <summary>
        /// Non-nullable, so an unset value goes to dbo.pi_Economico and dbo.pa_Economico as 0
        /// rather than as a missing value.
        /// </summary>
        private int sqContribuinte;
        /// <summary>
        /// The nullable ints and doubles from here on let an unset value be told apart from zero.
        /// </summary>
        private int? sqLogradouro;
        private int? sqBairro;
        private int sqRamoatividade;
        private int? sqHorariofuncionamento;
        private int? tpRegimetributacao;
        private int? sqImovel;
        private double? qtUfmtff;
        private double? qtUfmtlf;
        /// <summary>
        /// Lists the same two columns that carry [PrimaryKey] on the scalar properties, nu_cnpj and
        /// sq_economico.
        /// </summary>
        private string[] keysName = new string[]{"nu_cnpj", "sq_economico"};
        /// <summary>
        /// Each child table starts as null. Inserir and Atualizar skip a collection whose table is
        /// null, so stored child rows stay as they are unless a table has been assigned.
        /// </summary>
        private DataTable areautilizada;
        private DataTable cnaeeconomico;
        private DataTable contadoreconomico;
        private DataTable contatoeconomico;
        private DataTable controledocumento;
        private DataTable ocorrenciaeconomico;
        private DataTable rendimento;
        private DataTable servicoeconomico;
        private DataTable socio;
        private DataTable veiculoeconomico;

        /// <summary>
        /// When this stays null, every method builds its own accessor. When it is set, all methods
        /// share it, including the FecharConexao call in the finally blocks of Inserir and
        /// Atualizar.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        /// <summary>
        /// Text fields start as null and only change through their property setters, which turn
        /// empty input into null and trim everything else.
        /// </summary>
        private string nuCnpj = null;
        private string nuInscricaomunicipal = null;
        private string nuLogradouro = null;
        private string nuAlvaradetran = null;
        private string nuInscricaoestadual = null;
        private string flIncidenciaeconomico = null;
        private string nmFantasia = null;
        private string gdLogomarca = null;
        private string dsObservacao = null;
        // Atributos de acesso aos campos PK
        /// <summary>
        ///Acesso de leitura e escrita a propriedade AcessoDados.
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            // Getter and setter pass the shared accessor straight through. A caller can set it to
            // run several calls, and any AntesDeInserir or DepoisDeInserir handler, on one
            // accessor.
            get{ return acessoDados; }
            set{ acessoDados = value; }
        }
        /// <summary>
        ///Acesso de leitura e escrita a propriedade SqEconomico.
        /// </summary>
        [PrimaryKey()]
        public int SqEconomico
        {
            // Inserir overwrites this with the output key from dbo.pi_Economico. Atualizar,
            // Excluir and every instance reader send whatever value it holds, so it must be set
            // before those calls.
            get{ return sqEconomico; }
            set{ sqEconomico = value; }
        }
       /// <summary>
       /// The attribute sits above the XML comment but still applies to NuCnpj, making it the
       /// second key property next to SqEconomico.
       /// </summary>
       [PrimaryKey()]
        /// <summary>
        ///Acesso de leitura e escrita a propriedade NuCnpj.
        /// </summary>
        public string NuCnpj
        {
            get{ return nuCnpj; }
            // Empty or null input becomes null, and anything else is trimmed. For example, "  ab1
            // " is stored as "ab1", "" as null, and "   " as an empty string, because whitespace
            // is not empty before the trim.
            set{ nuCnpj = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }
        /// <summary>
        ///Acesso de leitura e escrita a propriedade NuInscricaomunicipal.
        /// </summary>
        public string NuInscricaomunicipal
        {
            get{ return nuInscricaomunicipal; }
            // InserirCompleto fills this from getInscricaoMunicipal, so that result goes through
            // the same trim before it reaches dbo.pd_Tributos_AtualizaAutenticidadeAIDF.
            set{ nuInscricaomunicipal = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }
        /// <summary>
        ///Acesso de leitura e escrita a propriedade NuLogradouro.
        /// </summary>
        public string NuLogradouro
        {
            get{ return nuLogradouro; }
            // Held as text rather than a number, and normalized the same way as NuCnpj before it
            // is bound as VarChar.
            set{ nuLogradouro = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }
        /// <summary>
        ///Acesso de leitura e escrita a propriedade NuAlvaradetran.
        /// </summary>
        public string NuAlvaradetran
        {
            get{ return nuAlvaradetran; }
            // Same rule: an empty input is stored as null and reaches the procedures as a null
            // VarChar.
            set{ nuAlvaradetran = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }
        /// <summary>
        ///Acesso de leitura e escrita a propriedade SqContribuinte.
        /// </summary>
        public int SqContribuinte
        {
            get{ return sqContribuinte; }
            // Besides the parent procedures, InserirCompleto and AtualizarCompleto send this value
            // as @sq_contribuinte to the e-mail procedure, bound there as VarChar.
            set{ sqContribuinte = value; }
        }
        /// <summary>
        ///Acesso de leitura e escrita a propriedade SqLogradouro.
        /// </summary>
        public int? SqLogradouro
        {
            get{ return sqLogradouro; }
            // Null is kept as null here, while non-nullable SqRamoatividade and SqContribuinte
            // always carry a number.
            set{ sqLogradouro = value; }
        }
        /// <summary>
        ///Acesso de leitura e escrita a propriedade SqBairro.
        /// </summary>
        public int? SqBairro
        {
            get{ return sqBairro; }
            set{ sqBairro = value; }
        }
        /// <summary>
        ///Acesso de leitura e escrita a propriedade NuInscricaoestadual.
        /// </summary>
        public string NuInscricaoestadual
        {
            get{ return nuInscricaoestadual; }
            // Trimmed like the other text fields, so stray spaces around the number are removed
            // before any procedure sees it.
            set{ nuInscricaoestadual = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }
        /// <summary>
        ///Acesso de leitura e escrita a propriedade SqRamoatividade.
        /// </summary>
        public int SqRamoatividade
        {
            get{ return sqRamoatividade; }
            // getInscricaoMunicipal converts this to a string and sends it as @ramo, so its
            // default 0 reaches that procedure as "0".
            set{ sqRamoatividade = value; }
        }
        /// <summary>
        ///Acesso de leitura e escrita a propriedade FlIncidenciaeconomico.
        /// </summary>
        public string FlIncidenciaeconomico
        {
            get{ return flIncidenciaeconomico; }
            // A flag kept as text. An empty value turns into null, not into an empty flag.
            set{ flIncidenciaeconomico = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }
        /// <summary>
        ///Acesso de leitura e escrita a propriedade SqHorariofuncionamento.
        /// </summary>
        public int? SqHorariofuncionamento
        {
            get{ return sqHorariofuncionamento; }
            // Bound as SqlDbType.TinyInt in Inserir and Atualizar, which holds 0 to 255, so larger
            // values cannot be sent even though the property is an int.
            set{ sqHorariofuncionamento = value; }
        }
        /// <summary>
        ///Acesso de leitura e escrita a propriedade TpRegimetributacao.
        /// </summary>
        public int? TpRegimetributacao
        {
            get{ return tpRegimetributacao; }
            // Also sent as TinyInt, so the same 0 to 255 range applies.
            set{ tpRegimetributacao = value; }
        }
        /// <summary>
        ///Acesso de leitura e escrita a propriedade SqImovel.
        /// </summary>
        public int? SqImovel
        {
            get{ return sqImovel; }
            set{ sqImovel = value; }
        }
        /// <summary>
        ///Acesso de leitura e escrita a propriedade QtUfmtff.
        /// </summary>
        public double? QtUfmtff
        {
            get{ return qtUfmtff; }
            // Sent as SqlDbType.Float, which maps to a C# double without conversion.
            set{ qtUfmtff = value; }
        }
        /// <summary>
        ///Acesso de leitura e escrita a propriedade QtUfmtlf.
        /// </summary>
        public double? QtUfmtlf
        {
            get{ return qtUfmtlf; }
            // Same Float mapping as QtUfmtff.
            set{ qtUfmtlf = value; }
        }
        /// <summary>
        ///Acesso de leitura e escrita a propriedade NmFantasia.
        /// </summary>
        public string NmFantasia
        {
            get{ return nmFantasia; }
            // Normalized like the other text fields before it reaches @nm_fantasia.
            set{ nmFantasia = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }
        /// <summary>
        ///Acesso de leitura e escrita a propriedade GdLogomarca.
        /// </summary>
        public string GdLogomarca
        {
            get{ return gdLogomarca; }
            // Kept as a trimmed string and bound as VarChar, with no conversion in this class.
            set{ gdLogomarca = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }
        /// <summary>
        ///Acesso de leitura e escrita a propriedade DsObservacao.
        /// </summary>
        public string DsObservacao
        {
            get{ return dsObservacao; }
            // The parent row's observation text. The vehicle rows carry their own ds_observacao
            // column, read from the DataTable rather than from here.
            set{ dsObservacao = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }
        // Atributos de acesso aos campos Collection
				/// <summary>
				/// Propriedade que representa a tabela Area utilizada.
				/// </summary>
				[PrimaryKey(TableName = "area_utilizada",CollectionKey = new String[]{"sq_areaUtilizada","sq_economico","nu_cnpj"})]
                public DataTable AreaUtilizada
                {
                    // TableName "area_utilizada" matches the cache key used by getAreaUtilizada,
                    // getAreaUtilizadaEconomicoCompleto and Atualizar. Renaming one of them breaks
                    // the baseline lookup for updates.
                    get { return this.areautilizada; }
                    set { this.areautilizada = value; }
                }
				/// <summary>
				/// Propriedade que representa a tabela Cnae economico.
				/// </summary>
				[PrimaryKey(TableName = "cnae_economico",CollectionKey = new String[]{"sq_cnaeEconomico","sq_economico","nu_cnpj"})]
                public DataTable CnaeEconomico
                {
                    // Holds cnae_economico rows, whose columns cd_cnae, dt_desativacao and
                    // fl_principal are read by name in Inserir and Atualizar.
                    get { return this.cnaeeconomico; }
                    set { this.cnaeeconomico = value; }
                }
				/// <summary>
				/// Propriedade que representa a tabela Contador economico.
				/// </summary>
				[PrimaryKey(TableName = "contador_economico",CollectionKey = new String[]{"sq_contadorEconomico","sq_economico","nu_cnpj"})]
                public DataTable ContadorEconomico
                {
                    // Rows need the columns sq_contador, dt_inicioassessoria and
                    // dt_terminoassessoria, and sq_contadoreconomico for update and delete.
                    get { return this.contadoreconomico; }
                    set { this.contadoreconomico = value; }
                }
				/// <summary>
				/// Propriedade que representa a tabela Contato economico.
				/// </summary>
				[PrimaryKey(TableName = "contato_economico",CollectionKey = new String[]{"sq_contatoEconomico","sq_economico","nu_cnpj"})]
                public DataTable ContatoEconomico
                {
                    // InserirCompleto and AtualizarCompleto also read this table to decide which
                    // contacts get the e-mail procedure call.
                    get { return this.contatoeconomico; }
                    set { this.contatoeconomico = value; }
                }
				/// <summary>
				/// Propriedade que representa a tabela Controle documento.
				/// </summary>
				[PrimaryKey(TableName = "controle_documento",CollectionKey = new String[]{"sq_controleDocumento","sq_economico","nu_cnpj"})]
                public DataTable ControleDocumento
                {
                    // Each row carries thirteen value columns, from sq_grafica to nu_autenticacao,
                    // that all reach the insert and update procedures.
                    get { return this.controledocumento; }
                    set { this.controledocumento = value; }
                }
				/// <summary>
				/// Propriedade que representa a tabela Ocorrencia economico.
				/// </summary>
				[PrimaryKey(TableName = "ocorrencia_economico",CollectionKey = new String[]{"nu_cnpj","sq_economico","sq_ocorrencia"})]
                public DataTable OcorrenciaEconomico
                {
                    // The CollectionKey here lists nu_cnpj first, unlike most collections, while
                    // the delete loop reads sq_ocorrencia as the row key.
                    get { return this.ocorrenciaeconomico; }
                    set { this.ocorrenciaeconomico = value; }
                }
				/// <summary>
				/// Propriedade que representa a tabela Rendimento.
				/// </summary>
				[PrimaryKey(TableName = "rendimento",CollectionKey = new String[]{"sq_rendimento","sq_economico","nu_cnpj"})]
                public DataTable Rendimento
                {
                    // Rows need vl_rendimento, nu_mesreferencia and nu_anoreferencia. Month and
                    // year go as TinyInt and SmallInt.
                    get { return this.rendimento; }
                    set { this.rendimento = value; }
                }
				/// <summary>
				/// Propriedade que representa a tabela Servico economico.
				/// </summary>
				[PrimaryKey(TableName = "servico_economico",CollectionKey = new String[]{"nu_cnpj","sq_servicoEconomico","sq_economico"})]
                public DataTable ServicoEconomico
                {
                    // Key order in CollectionKey again starts with nu_cnpj. Update and delete read
                    // sq_servicoeconomico.
                    get { return this.servicoeconomico; }
                    set { this.servicoeconomico = value; }
                }
				/// <summary>
				/// Propriedade que representa a tabela Socio.
				/// </summary>
				[PrimaryKey(TableName = "socio",CollectionKey = new String[]{"sq_socio","sq_economico","nu_cnpj"})]
                public DataTable Socio
                {
                    // Each row names a partner through its own sq_contribuinte column, separate
                    // from the parent's SqContribuinte property.
                    get { return this.socio; }
                    set { this.socio = value; }
                }
				/// <summary>
				/// Propriedade que representa a tabela Veiculo economico.
				/// </summary>
				[PrimaryKey(TableName = "veiculo_economico",CollectionKey = new String[]{"nu_cnpj","sq_veiculo","sq_economico"})]
                public DataTable VeiculoEconomico
                {
                    // The vehicle row key is sq_veiculo, the name read by the delete and update
                    // loops.
                    get { return this.veiculoeconomico; }
                    set { this.veiculoeconomico = value; }
                }
        /// <summary>
        /// Metodo GravarLogEvento utilizado para guardar as alterações que estão sendo feitas 
        /// no Banco de Dados
        /// </summary>
        /// <param name="evento">Representa o tipo de evento de ação com o Banco de Dados no caso poderá ser Insert,Update ou Delete</param>
        private void GravarLogEvento(_ixvivex.Dominus.Evento evento)
        {
            // A Log is built over this instance and given the event kind. The three writers call
            // it only after their procedures returned without an exception.
            Log log = new Log(this);
            log.Gravar(evento);
        }
        /// <summary>
        /// Metodo para Inserir Dados na tabela Economico.
        /// </summary>
        public void Inserir()
        {
            // Uses the shared accessor if one was set. Otherwise it opens a new one with
            // Conexao.Instalacao, the connection kind also used by Atualizar and the tax methods,
            // while most readers use the default constructor.
            clsAcessoDados Acessodb = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Instalacao);
            try
            {
                // The transaction starts before AntesDeInserir, so anything the handler runs on
                // the accessor belongs to the same unit as the parent and child inserts.
                Acessodb.IniciarTransacao();
                // Handlers receive the same accessor and this instance, so they can change
                // properties or child tables before they are read below.
                if (AntesDeInserir != null)
                    AntesDeInserir(Acessodb, this);
                // Clears any parameters left by the handler or by an earlier call on a shared
                // accessor, so dbo.pi_Economico sees only the list built below.
                Acessodb.Parametros.Clear();
                // Declared as output: the procedure fills in the new key, and it is read back
                // after execution.
                Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, ParameterDirection.Output);
                // Four bytes is the size of an SQL int, matching the Int type just given to the
                // output parameter.
                Acessodb.Parametros["@sq_economico"].Size = 4;
                // The remaining parameters use the property getters, so text fields arrive already
                // trimmed or null.
                Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                Acessodb._ixvivexAddParametro("@nu_inscricaomunicipal", SqlDbType.VarChar, NuInscricaomunicipal);
                Acessodb._ixvivexAddParametro("@nu_logradouro", SqlDbType.VarChar, NuLogradouro);
                Acessodb._ixvivexAddParametro("@nu_alvaradetran", SqlDbType.VarChar, NuAlvaradetran);
                Acessodb._ixvivexAddParametro("@sq_contribuinte", SqlDbType.Int, SqContribuinte);
                Acessodb._ixvivexAddParametro("@sq_logradouro", SqlDbType.Int, SqLogradouro);
                Acessodb._ixvivexAddParametro("@sq_bairro", SqlDbType.Int, SqBairro);
                Acessodb._ixvivexAddParametro("@nu_inscricaoestadual", SqlDbType.VarChar, NuInscricaoestadual);
                Acessodb._ixvivexAddParametro("@sq_ramoatividade", SqlDbType.Int, SqRamoatividade);
                Acessodb._ixvivexAddParametro("@fl_incidenciaeconomico", SqlDbType.VarChar, FlIncidenciaeconomico);
                // TinyInt here and at @tp_regimetributacao limits both values to 0 to 255.
                Acessodb._ixvivexAddParametro("@sq_horariofuncionamento", SqlDbType.TinyInt, SqHorariofuncionamento);
                Acessodb._ixvivexAddParametro("@tp_regimetributacao", SqlDbType.TinyInt, TpRegimetributacao);
                Acessodb._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, SqImovel);
                Acessodb._ixvivexAddParametro("@qt_ufmtff", SqlDbType.Float, QtUfmtff);
                Acessodb._ixvivexAddParametro("@qt_ufmtlf", SqlDbType.Float, QtUfmtlf);
                Acessodb._ixvivexAddParametro("@nm_fantasia", SqlDbType.VarChar, NmFantasia);
                Acessodb._ixvivexAddParametro("@gd_logomarca", SqlDbType.VarChar, GdLogomarca);
                Acessodb._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, DsObservacao);
                // Executes the parent insert. Child rows need the key it produces, so this must
                // come before every loop below.
                Acessodb._ixvivexExecProcedure("dbo.pi_Economico");
                // The output value is converted through its string form. If the procedure returns
                // 57, sqEconomico becomes 57 and every child row below is sent with @sq_economico
                // = 57. A value that cannot be converted throws and ends in the catch without
                // finalizing the transaction.
                sqEconomico = Convert.ToInt32(Acessodb.Parametros["@sq_economico"].Value.ToString());
                // Each row of the area table becomes one call to dbo.pi_economico_area_utilizada.
                // A null table skips this, and an empty one runs zero times. A column missing from
                // the table makes the row indexer throw, which aborts the whole insert.
                if (this.areautilizada != null)
                    for (int i = 0; i < areautilizada.Rows.Count; i++)
                    {
                        // Cleared for every row. Without this, a second row would add parameters
                        // whose names already exist in the collection.
                        Acessodb.Parametros.Clear();
                        Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                        // The parent key comes from the field just filled by the output parameter,
                        // not from any column in the row.
                        Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                        Acessodb._ixvivexAddParametro("@vl_frentedescoberta",SqlDbType.Float, areautilizada.Rows[i]["vl_frentedescoberta"]);
                        Acessodb._ixvivexAddParametro("@vl_fundodescoberta",SqlDbType.Float, areautilizada.Rows[i]["vl_fundodescoberta"]);
                        Acessodb._ixvivexAddParametro("@vl_ladoesquerdodescoberta",SqlDbType.Float, areautilizada.Rows[i]["vl_ladoesquerdodescoberta"]);
                        Acessodb._ixvivexAddParametro("@vl_ladodireitodescoberta",SqlDbType.Float, areautilizada.Rows[i]["vl_ladodireitodescoberta"]);
                        Acessodb._ixvivexAddParametro("@vl_frentecoberta",SqlDbType.Float, areautilizada.Rows[i]["vl_frentecoberta"]);
                        Acessodb._ixvivexAddParametro("@vl_fundocoberta",SqlDbType.Float, areautilizada.Rows[i]["vl_fundocoberta"]);
                        Acessodb._ixvivexAddParametro("@vl_ladoesquerdocoberta",SqlDbType.Float, areautilizada.Rows[i]["vl_ladoesquerdocoberta"]);
                        Acessodb._ixvivexAddParametro("@vl_ladodireitocoberta",SqlDbType.Float, areautilizada.Rows[i]["vl_ladodireitocoberta"]);
                        Acessodb._ixvivexAddParametro("@nm_areautilizada",SqlDbType.VarChar, areautilizada.Rows[i]["nm_areautilizada"]);
                        // One procedure call per row, all inside the open transaction.
                        Acessodb._ixvivexExecProcedure("dbo.pi_economico_area_utilizada");
                    }

                // CNAE rows are linked to the parent through NuCnpj and the new sqEconomico, and
                // carry their own code, deactivation date and principal flag.
                if (this.cnaeeconomico != null)
                    for (int i = 0; i < cnaeeconomico.Rows.Count; i++)
                    {
                        Acessodb.Parametros.Clear();
                        Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                        Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                        Acessodb._ixvivexAddParametro("@cd_cnae",SqlDbType.VarChar, cnaeeconomico.Rows[i]["cd_cnae"]);
                        Acessodb._ixvivexAddParametro("@dt_desativacao",SqlDbType.DateTime, cnaeeconomico.Rows[i]["dt_desativacao"]);
                        // Sent as Bit, so the column value has to be something the Bit parameter
                        // accepts, such as a bool or DBNull.
                        Acessodb._ixvivexAddParametro("@fl_principal",SqlDbType.Bit, cnaeeconomico.Rows[i]["fl_principal"]);
                        Acessodb._ixvivexExecProcedure("dbo.pi_economico_cnae_economico");
                    }

                // Accountant links: sq_contador is SmallInt, so its values must fit in -32768 to
                // 32767.
                if (this.contadoreconomico != null)
                    for (int i = 0; i < contadoreconomico.Rows.Count; i++)
                    {
                        Acessodb.Parametros.Clear();
                        Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                        Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                        Acessodb._ixvivexAddParametro("@sq_contador",SqlDbType.SmallInt, contadoreconomico.Rows[i]["sq_contador"]);
                        Acessodb._ixvivexAddParametro("@dt_inicioassessoria",SqlDbType.DateTime, contadoreconomico.Rows[i]["dt_inicioassessoria"]);
                        Acessodb._ixvivexAddParametro("@dt_terminoassessoria",SqlDbType.DateTime, contadoreconomico.Rows[i]["dt_terminoassessoria"]);
                        Acessodb._ixvivexExecProcedure("dbo.pi_economico_contador_economico");
                    }

                // Contact rows pass nine columns, including ds_senha and ds_email, exactly as they
                // sit in the DataTable, with no trimming or checks here.
                if (this.contatoeconomico != null)
                    for (int i = 0; i < contatoeconomico.Rows.Count; i++)
                    {
                        Acessodb.Parametros.Clear();
                        Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                        Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                        Acessodb._ixvivexAddParametro("@dt_criacao",SqlDbType.DateTime, contatoeconomico.Rows[i]["dt_criacao"]);
                        Acessodb._ixvivexAddParametro("@dt_bloqueio",SqlDbType.DateTime, contatoeconomico.Rows[i]["dt_bloqueio"]);
                        Acessodb._ixvivexAddParametro("@fl_incidenciacontato",SqlDbType.VarChar, contatoeconomico.Rows[i]["fl_incidenciacontato"]);
                        Acessodb._ixvivexAddParametro("@nm_contato",SqlDbType.VarChar, contatoeconomico.Rows[i]["nm_contato"]);
                        Acessodb._ixvivexAddParametro("@nu_cpfcnpjcontato",SqlDbType.VarChar, contatoeconomico.Rows[i]["nu_cpfcnpjcontato"]);
                        Acessodb._ixvivexAddParametro("@ds_senha",SqlDbType.VarChar, contatoeconomico.Rows[i]["ds_senha"]);
                        Acessodb._ixvivexAddParametro("@ds_email",SqlDbType.VarChar, contatoeconomico.Rows[i]["ds_email"]);
                        Acessodb._ixvivexAddParametro("@nu_telefone",SqlDbType.VarChar, contatoeconomico.Rows[i]["nu_telefone"]);
                        Acessodb._ixvivexAddParametro("@fl_alterarsenha",SqlDbType.Bit, contatoeconomico.Rows[i]["fl_alterarsenha"]);
                        Acessodb._ixvivexExecProcedure("dbo.pi_economico_contato_economico");
                    }

                // Document control rows carry the most value columns of any collection. Each one
                // is bound by name with its own SQL type.
                if (this.controledocumento != null)
                    for (int i = 0; i < controledocumento.Rows.Count; i++)
                    {
                        Acessodb.Parametros.Clear();
                        Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                        Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                        Acessodb._ixvivexAddParametro("@sq_grafica",SqlDbType.Int, controledocumento.Rows[i]["sq_grafica"]);
                        Acessodb._ixvivexAddParametro("@nu_autorizacao",SqlDbType.VarChar, controledocumento.Rows[i]["nu_autorizacao"]);
                        Acessodb._ixvivexAddParametro("@dt_controledocumento",SqlDbType.DateTime, controledocumento.Rows[i]["dt_controledocumento"]);
                        Acessodb._ixvivexAddParametro("@nu_vias",SqlDbType.Int, controledocumento.Rows[i]["nu_vias"]);
                        // qt_bloco and tp_documento are TinyInt, while qt_folhabloco is SmallInt,
                        // so each value must fit its declared type.
                        Acessodb._ixvivexAddParametro("@qt_bloco",SqlDbType.TinyInt, controledocumento.Rows[i]["qt_bloco"]);
                        Acessodb._ixvivexAddParametro("@nu_serie",SqlDbType.VarChar, controledocumento.Rows[i]["nu_serie"]);
                        Acessodb._ixvivexAddParametro("@nu_inicial",SqlDbType.Int, controledocumento.Rows[i]["nu_inicial"]);
                        Acessodb._ixvivexAddParametro("@nu_final",SqlDbType.Int, controledocumento.Rows[i]["nu_final"]);
                        Acessodb._ixvivexAddParametro("@tp_documento",SqlDbType.TinyInt, controledocumento.Rows[i]["tp_documento"]);
                        Acessodb._ixvivexAddParametro("@qt_folhabloco",SqlDbType.SmallInt, controledocumento.Rows[i]["qt_folhabloco"]);
                        Acessodb._ixvivexAddParametro("@tp_controledocumento",SqlDbType.TinyInt, controledocumento.Rows[i]["tp_controledocumento"]);
                        Acessodb._ixvivexAddParametro("@nu_autenticacao",SqlDbType.VarChar, controledocumento.Rows[i]["nu_autenticacao"]);
                        Acessodb._ixvivexExecProcedure("dbo.pi_economico_controle_documento");
                    }

                // Occurrence rows send tp_ocorrencia as TinyInt, with two dates and a process
                // number.
                if (this.ocorrenciaeconomico != null)
                    for (int i = 0; i < ocorrenciaeconomico.Rows.Count; i++)
                    {
                        Acessodb.Parametros.Clear();
                        Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                        Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                        Acessodb._ixvivexAddParametro("@tp_ocorrencia",SqlDbType.TinyInt, ocorrenciaeconomico.Rows[i]["tp_ocorrencia"]);
                        Acessodb._ixvivexAddParametro("@dt_ocorrencia",SqlDbType.DateTime, ocorrenciaeconomico.Rows[i]["dt_ocorrencia"]);
                        Acessodb._ixvivexAddParametro("@dt_processo",SqlDbType.DateTime, ocorrenciaeconomico.Rows[i]["dt_processo"]);
                        Acessodb._ixvivexAddParametro("@nu_processo",SqlDbType.VarChar, ocorrenciaeconomico.Rows[i]["nu_processo"]);
                        Acessodb._ixvivexExecProcedure("dbo.pi_economico_ocorrencia_economico");
                    }

                // Income rows: the month goes as TinyInt and the year as SmallInt, so a four-digit
                // year fits under the 32767 limit.
                if (this.rendimento != null)
                    for (int i = 0; i < rendimento.Rows.Count; i++)
                    {
                        Acessodb.Parametros.Clear();
                        Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                        Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                        Acessodb._ixvivexAddParametro("@vl_rendimento",SqlDbType.Float, rendimento.Rows[i]["vl_rendimento"]);
                        Acessodb._ixvivexAddParametro("@nu_mesreferencia",SqlDbType.TinyInt, rendimento.Rows[i]["nu_mesreferencia"]);
                        Acessodb._ixvivexAddParametro("@nu_anoreferencia",SqlDbType.SmallInt, rendimento.Rows[i]["nu_anoreferencia"]);
                        Acessodb._ixvivexExecProcedure("dbo.pi_economico_rendimento");
                    }

                // Service rows carry only cd_servico (SmallInt) and the fl_ativo Bit flag beside
                // the parent keys.
                if (this.servicoeconomico != null)
                    for (int i = 0; i < servicoeconomico.Rows.Count; i++)
                    {
                        Acessodb.Parametros.Clear();
                        Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                        Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                        Acessodb._ixvivexAddParametro("@cd_servico",SqlDbType.SmallInt, servicoeconomico.Rows[i]["cd_servico"]);
                        Acessodb._ixvivexAddParametro("@fl_ativo",SqlDbType.Bit, servicoeconomico.Rows[i]["fl_ativo"]);
                        Acessodb._ixvivexExecProcedure("dbo.pi_economico_servico_economico");
                    }

                // Partner rows take their sq_contribuinte from the row, so a partner can be a
                // different contribuinte from the one in SqContribuinte.
                if (this.socio != null)
                    for (int i = 0; i < socio.Rows.Count; i++)
                    {
                        Acessodb.Parametros.Clear();
                        Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                        Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                        Acessodb._ixvivexAddParametro("@nu_percentualquota",SqlDbType.Float, socio.Rows[i]["nu_percentualquota"]);
                        Acessodb._ixvivexAddParametro("@sq_contribuinte",SqlDbType.Int, socio.Rows[i]["sq_contribuinte"]);
                        Acessodb._ixvivexExecProcedure("dbo.pi_economico_socio");
                    }

                // Vehicle rows send seventeen columns. The model and manufacturing year columns,
                // despite the dt_ prefix, are bound as Int.
                if (this.veiculoeconomico != null)
                    for (int i = 0; i < veiculoeconomico.Rows.Count; i++)
                    {
                        Acessodb.Parametros.Clear();
                        Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                        Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                        Acessodb._ixvivexAddParametro("@nu_placa",SqlDbType.VarChar, veiculoeconomico.Rows[i]["nu_placa"]);
                        Acessodb._ixvivexAddParametro("@ds_cor",SqlDbType.VarChar, veiculoeconomico.Rows[i]["ds_cor"]);
                        Acessodb._ixvivexAddParametro("@nu_chassi",SqlDbType.VarChar, veiculoeconomico.Rows[i]["nu_chassi"]);
                        Acessodb._ixvivexAddParametro("@nu_cnpjcooperativa",SqlDbType.VarChar, veiculoeconomico.Rows[i]["nu_cnpjcooperativa"]);
                        Acessodb._ixvivexAddParametro("@tp_transporte",SqlDbType.TinyInt, veiculoeconomico.Rows[i]["tp_transporte"]);
                        Acessodb._ixvivexAddParametro("@nu_renavam",SqlDbType.VarChar, veiculoeconomico.Rows[i]["nu_renavam"]);
                        // An Int parameter here, so the row value must convert to an integer, not
                        // to a DateTime.
                        Acessodb._ixvivexAddParametro("@dt_anofabricacao",SqlDbType.Int, veiculoeconomico.Rows[i]["dt_anofabricacao"]);
                        Acessodb._ixvivexAddParametro("@dt_anomodelo",SqlDbType.Int, veiculoeconomico.Rows[i]["dt_anomodelo"]);
                        Acessodb._ixvivexAddParametro("@nm_modelo",SqlDbType.VarChar, veiculoeconomico.Rows[i]["nm_modelo"]);
                        Acessodb._ixvivexAddParametro("@tp_marca",SqlDbType.VarChar, veiculoeconomico.Rows[i]["tp_marca"]);
                        Acessodb._ixvivexAddParametro("@sq_contribuintecondutoraux",SqlDbType.Int, veiculoeconomico.Rows[i]["sq_contribuintecondutoraux"]);
                        Acessodb._ixvivexAddParametro("@ds_observacao",SqlDbType.VarChar, veiculoeconomico.Rows[i]["ds_observacao"]);
                        Acessodb._ixvivexAddParametro("@ds_veiculo",SqlDbType.VarChar, veiculoeconomico.Rows[i]["ds_veiculo"]);
                        Acessodb._ixvivexAddParametro("@nu_autorizacaomunicipio",SqlDbType.VarChar, veiculoeconomico.Rows[i]["nu_autorizacaomunicipio"]);
                        Acessodb._ixvivexAddParametro("@nu_autorizacaodetran",SqlDbType.VarChar, veiculoeconomico.Rows[i]["nu_autorizacaodetran"]);
                        Acessodb._ixvivexAddParametro("@fl_combustivel",SqlDbType.VarChar, veiculoeconomico.Rows[i]["fl_combustivel"]);
                        Acessodb._ixvivexExecProcedure("dbo.pi_economico_veiculo_economico");
                    }

                // Raised after all child inserts and before FinalizarTransacao. A handler sees the
                // final sqEconomico and can still add work on the same accessor and transaction.
                if (DepoisDeInserir != null)
                    DepoisDeInserir(Acessodb, this);
                // Reached only when the parent call, every child call and the after-insert handler
                // finished without an exception.
                Acessodb.FinalizarTransacao();
                // The event log is written after FinalizarTransacao. A failure in logging still
                // ends in the catch, but the insert steps have already run.
                this.GravarLogEvento(_ixvivex.Dominus.Evento.Inserir);
            }
            catch (Exception Err)
            {
                // Any failure is rethrown as a plain Exception holding only the original message,
                // so callers cannot catch by the original exception type.
                throw new Exception(Err.Message);
            }
            finally
            {
                // FecharConexao runs on every exit path, whether the accessor was created here or
                // came from the AcessoDados property.
                Acessodb.FecharConexao();
            }
        }
        /// <summary>
        /// Metodo para Atualizar dados da tabela Economico.
        /// </summary>
        public void Atualizar()
        {
            // The same accessor choice as Inserir. No AntesDeInserir or DepoisDeInserir events are
            // raised on the update path.
            clsAcessoDados Acessodb = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Instalacao);
            try
            {
                Acessodb.IniciarTransacao();
                // The parent row is identified by the current sqEconomico as an input value, so
                // SqEconomico must already hold the stored key, for example one read from
                // Consultar or left by Inserir.
                Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                Acessodb._ixvivexAddParametro("@nu_inscricaomunicipal", SqlDbType.VarChar, NuInscricaomunicipal);
                Acessodb._ixvivexAddParametro("@nu_logradouro", SqlDbType.VarChar, NuLogradouro);
                Acessodb._ixvivexAddParametro("@nu_alvaradetran", SqlDbType.VarChar, NuAlvaradetran);
                Acessodb._ixvivexAddParametro("@sq_contribuinte", SqlDbType.Int, SqContribuinte);
                Acessodb._ixvivexAddParametro("@sq_logradouro", SqlDbType.Int, SqLogradouro);
                Acessodb._ixvivexAddParametro("@sq_bairro", SqlDbType.Int, SqBairro);
                Acessodb._ixvivexAddParametro("@nu_inscricaoestadual", SqlDbType.VarChar, NuInscricaoestadual);
                Acessodb._ixvivexAddParametro("@sq_ramoatividade", SqlDbType.Int, SqRamoatividade);
                Acessodb._ixvivexAddParametro("@fl_incidenciaeconomico", SqlDbType.VarChar, FlIncidenciaeconomico);
                Acessodb._ixvivexAddParametro("@sq_horariofuncionamento", SqlDbType.TinyInt, SqHorariofuncionamento);
                Acessodb._ixvivexAddParametro("@tp_regimetributacao", SqlDbType.TinyInt, TpRegimetributacao);
                Acessodb._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, SqImovel);
                Acessodb._ixvivexAddParametro("@qt_ufmtff", SqlDbType.Float, QtUfmtff);
                Acessodb._ixvivexAddParametro("@qt_ufmtlf", SqlDbType.Float, QtUfmtlf);
                Acessodb._ixvivexAddParametro("@nm_fantasia", SqlDbType.VarChar, NmFantasia);
                Acessodb._ixvivexAddParametro("@gd_logomarca", SqlDbType.VarChar, GdLogomarca);
                Acessodb._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, DsObservacao);
                // Updates the parent row first. The child collections below are synchronized in
                // the fixed order of this method, area through vehicle.
                Acessodb._ixvivexExecProcedure("dbo.pa_Economico");
                // Runs only when an area table was assigned. A null table leaves the stored area
                // rows untouched.
                if (this.areautilizada != null)
                {
                    // The cached baseline is whatever table getAreaUtilizada or
                    // getAreaUtilizadaEconomicoCompleto last added under "area_utilizada". That
                    // key holds only the table name, with no sqEconomico or NuCnpj in it.
                    DifferenceTable diferenca = DifferenceTable.Compare<Economico>(Tauro.CacheDataTable.Instance.getCacheTable("area_utilizada"), this.areautilizada);
                    // Rows in RemovedRows are deleted one at a time. The keys come from the
                    // removed row itself, not from this object's properties.
                    for (int i = 0; i < diferenca.RemovedRows.Rows.Count; i++)
                    {
                        Acessodb.Parametros.Clear();
                        Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diferenca.RemovedRows.Rows[i]["nu_cnpj"]);
                        // The row key of the area record. The remaining two parameters locate its
                        // parent.
                        Acessodb._ixvivexAddParametro("@sq_areautilizada",SqlDbType.Int, diferenca.RemovedRows.Rows[i]["sq_areautilizada"]);
                        Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, diferenca.RemovedRows.Rows[i]["sq_economico"]);
                        Acessodb._ixvivexExecProcedure("dbo.pe_economico_area_utilizada");
                    }
                    // Rows in ChangedRows are sent in full to the update procedure, keys included,
                    // again taken from the row.
                    for (int i = 0; i < diferenca.ChangedRows.Rows.Count; i++)
                    {
                        Acessodb.Parametros.Clear();
                        Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diferenca.ChangedRows.Rows[i]["nu_cnpj"]);
                        Acessodb._ixvivexAddParametro("@sq_areautilizada",SqlDbType.Int, diferenca.ChangedRows.Rows[i]["sq_areautilizada"]);
                        Acessodb._ixvivexAddParametro("@vl_frentedescoberta",SqlDbType.Float, diferenca.ChangedRows.Rows[i]["vl_frentedescoberta"]);
                        Acessodb._ixvivexAddParametro("@vl_fundodescoberta",SqlDbType.Float, diferenca.ChangedRows.Rows[i]["vl_fundodescoberta"]);
                        Acessodb._ixvivexAddParametro("@vl_ladoesquerdodescoberta",SqlDbType.Float, diferenca.ChangedRows.Rows[i]["vl_ladoesquerdodescoberta"]);
                        Acessodb._ixvivexAddParametro("@vl_ladodireitodescoberta",SqlDbType.Float, diferenca.ChangedRows.Rows[i]["vl_ladodireitodescoberta"]);
                        Acessodb._ixvivexAddParametro("@vl_frentecoberta",SqlDbType.Float, diferenca.ChangedRows.Rows[i]["vl_frentecoberta"]);
                        Acessodb._ixvivexAddParametro("@vl_fundocoberta",SqlDbType.Float, diferenca.ChangedRows.Rows[i]["vl_fundocoberta"]);
                        Acessodb._ixvivexAddParametro("@vl_ladoesquerdocoberta",SqlDbType.Float, diferenca.ChangedRows.Rows[i]["vl_ladoesquerdocoberta"]);
                        Acessodb._ixvivexAddParametro("@vl_ladodireitocoberta",SqlDbType.Float, diferenca.ChangedRows.Rows[i]["vl_ladodireitocoberta"]);
                        Acessodb._ixvivexAddParametro("@nm_areautilizada",SqlDbType.VarChar, diferenca.ChangedRows.Rows[i]["nm_areautilizada"]);
                        Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, diferenca.ChangedRows.Rows[i]["sq_economico"]);
                        // One update call per changed row. Deletions for this collection have
                        // already run at this point.
                        Acessodb._ixvivexExecProcedure("dbo.pa_economico_area_utilizada");
                    }
                    // Rows in InsertedRows have no stored key yet, so the parent keys come from
                    // NuCnpj and sqEconomico on this object, and no sq_areautilizada is sent.
                    for (int i = 0; i < diferenca.InsertedRows.Rows.Count; i++)
                    {
                        Acessodb.Parametros.Clear();
                        Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                        Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                        Acessodb._ixvivexAddParametro("@vl_frentedescoberta",SqlDbType.Float, diferenca.InsertedRows.Rows[i]["vl_frentedescoberta"]);
                        Acessodb._ixvivexAddParametro("@vl_fundodescoberta",SqlDbType.Float, diferenca.InsertedRows.Rows[i]["vl_fundodescoberta"]);
                        Acessodb._ixvivexAddParametro("@vl_ladoesquerdodescoberta",SqlDbType.Float, diferenca.InsertedRows.Rows[i]["vl_ladoesquerdodescoberta"]);
                        Acessodb._ixvivexAddParametro("@vl_ladodireitodescoberta",SqlDbType.Float, diferenca.InsertedRows.Rows[i]["vl_ladodireitodescoberta"]);
                        Acessodb._ixvivexAddParametro("@vl_frentecoberta",SqlDbType.Float, diferenca.InsertedRows.Rows[i]["vl_frentecoberta"]);
                        Acessodb._ixvivexAddParametro("@vl_fundocoberta",SqlDbType.Float, diferenca.InsertedRows.Rows[i]["vl_fundocoberta"]);
                        Acessodb._ixvivexAddParametro("@vl_ladoesquerdocoberta",SqlDbType.Float, diferenca.InsertedRows.Rows[i]["vl_ladoesquerdocoberta"]);
                        Acessodb._ixvivexAddParametro("@vl_ladodireitocoberta",SqlDbType.Float, diferenca.InsertedRows.Rows[i]["vl_ladodireitocoberta"]);
                        Acessodb._ixvivexAddParametro("@nm_areautilizada",SqlDbType.VarChar, diferenca.InsertedRows.Rows[i]["nm_areautilizada"]);
                        // The same insert procedure Inserir uses, so new areas added during an
                        // update follow the same parameter list.
                        Acessodb._ixvivexExecProcedure("dbo.pi_economico_area_utilizada");
                    }
                }

                // CNAE synchronization follows the same three-step pattern: remove, then change,
                // then insert.
                if (this.cnaeeconomico != null)
                {
                    // Baseline from the cache entry "cnae_economico", filled by getCnaeEconomico,
                    // its busca overload or getCnaeEconomicoCompleto.
                    DifferenceTable diferenca = DifferenceTable.Compare<Economico>(Tauro.CacheDataTable.Instance.getCacheTable("cnae_economico"), this.cnaeeconomico);
                    for (int i = 0; i < diferenca.RemovedRows.Rows.Count; i++)
                    {
                        Acessodb.Parametros.Clear();
                        Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, diferenca.RemovedRows.Rows[i]["sq_economico"]);
                        Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diferenca.RemovedRows.Rows[i]["nu_cnpj"]);
                        // sq_cnaeeconomico identifies the CNAE link row being deleted.
                        Acessodb._ixvivexAddParametro("@sq_cnaeeconomico",SqlDbType.Int, diferenca.RemovedRows.Rows[i]["sq_cnaeeconomico"]);
                        Acessodb._ixvivexExecProcedure("dbo.pe_economico_cnae_economico");
                    }
                    // Each changed CNAE row is rewritten with its code, deactivation date and
                    // principal flag, located by its own keys.
                    for (int i = 0; i < diferenca.ChangedRows.Rows.Count; i++)
                    {
                        Acessodb.Parametros.Clear();
                        Acessodb._ixvivexAddParametro("@cd_cnae",SqlDbType.VarChar, diferenca.ChangedRows.Rows[i]["cd_cnae"]);
                        Acessodb._ixvivexAddParametro("@dt_desativacao",SqlDbType.DateTime, diferenca.ChangedRows.Rows[i]["dt_desativacao"]);
                        Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, diferenca.ChangedRows.Rows[i]["sq_economico"]);
                        Acessodb._ixvivexAddParametro("@fl_principal",SqlDbType.Bit, diferenca.ChangedRows.Rows[i]["fl_principal"]);
                        Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diferenca.ChangedRows.Rows[i]["nu_cnpj"]);
                        Acessodb._ixvivexAddParametro("@sq_cnaeeconomico",SqlDbType.Int, diferenca.ChangedRows.Rows[i]["sq_cnaeeconomico"]);
                        Acessodb._ixvivexExecProcedure("dbo.pa_economico_cnae_economico");
                    }
                    // New CNAE rows inherit the parent keys from this object, matching what
                    // Inserir sends.
                    for (int i = 0; i < diferenca.InsertedRows.Rows.Count; i++)
                    {
                        Acessodb.Parametros.Clear();
                        Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                        Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                        Acessodb._ixvivexAddParametro("@cd_cnae",SqlDbType.VarChar, diferenca.InsertedRows.Rows[i]["cd_cnae"]);
                        Acessodb._ixvivexAddParametro("@dt_desativacao",SqlDbType.DateTime, diferenca.InsertedRows.Rows[i]["dt_desativacao"]);
                        Acessodb._ixvivexAddParametro("@fl_principal",SqlDbType.Bit, diferenca.InsertedRows.Rows[i]["fl_principal"]);
                        Acessodb._ixvivexExecProcedure("dbo.pi_economico_cnae_economico");
                    }
                }

                // Accountant links are synchronized against the cache entry "contador_economico".
                if (this.contadoreconomico != null)
                {
                    DifferenceTable diferenca = DifferenceTable.Compare<Economico>(Tauro.CacheDataTable.Instance.getCacheTable("contador_economico"), this.contadoreconomico);
                    for (int i = 0; i < diferenca.RemovedRows.Rows.Count; i++)
                    {
                        Acessodb.Parametros.Clear();
                        Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, diferenca.RemovedRows.Rows[i]["sq_economico"]);
                        // The delete is keyed by sq_contadoreconomico, the link row key, not by
                        // sq_contador.
                        Acessodb._ixvivexAddParametro("@sq_contadoreconomico",SqlDbType.Int, diferenca.RemovedRows.Rows[i]["sq_contadoreconomico"]);
                        Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diferenca.RemovedRows.Rows[i]["nu_cnpj"]);
                        Acessodb._ixvivexExecProcedure("dbo.pe_economico_contador_economico");
                    }
                    for (int i = 0; i < diferenca.ChangedRows.Rows.Count; i++)
                    {
                        Acessodb.Parametros.Clear();
                        Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, diferenca.ChangedRows.Rows[i]["sq_economico"]);
                        Acessodb._ixvivexAddParametro("@sq_contador",SqlDbType.SmallInt, diferenca.ChangedRows.Rows[i]["sq_contador"]);
                        // Both sq_contador (SmallInt) and the link key sq_contadoreconomico (Int)
                        // are sent, so an update can point the link at another accountant.
                        Acessodb._ixvivexAddParametro("@sq_contadoreconomico",SqlDbType.Int, diferenca.ChangedRows.Rows[i]["sq_contadoreconomico"]);
                        Acessodb._ixvivexAddParametro("@dt_inicioassessoria",SqlDbType.DateTime, diferenca.ChangedRows.Rows[i]["dt_inicioassessoria"]);
                        Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diferenca.ChangedRows.Rows[i]["nu_cnpj"]);
                        Acessodb._ixvivexAddParametro("@dt_terminoassessoria",SqlDbType.DateTime, diferenca.ChangedRows.Rows[i]["dt_terminoassessoria"]);
                        Acessodb._ixvivexExecProcedure("dbo.pa_economico_contador_economico");
                    }
                    // New accountant links get the parent keys from this object and no link key.
                    for (int i = 0; i < diferenca.InsertedRows.Rows.Count; i++)
                    {
                        Acessodb.Parametros.Clear();
                        Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                        Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                        Acessodb._ixvivexAddParametro("@sq_contador",SqlDbType.SmallInt, diferenca.InsertedRows.Rows[i]["sq_contador"]);
                        Acessodb._ixvivexAddParametro("@dt_inicioassessoria",SqlDbType.DateTime, diferenca.InsertedRows.Rows[i]["dt_inicioassessoria"]);
                        Acessodb._ixvivexAddParametro("@dt_terminoassessoria",SqlDbType.DateTime, diferenca.InsertedRows.Rows[i]["dt_terminoassessoria"]);
                        Acessodb._ixvivexExecProcedure("dbo.pi_economico_contador_economico");
                    }
                }

                // Contacts are synchronized against "contato_economico". AtualizarCompleto later
                // runs the same comparison again to pick which contacts get the e-mail procedure.
                if (this.contatoeconomico != null)
                {
                    DifferenceTable diferenca = DifferenceTable.Compare<Economico>(Tauro.CacheDataTable.Instance.getCacheTable("contato_economico"), this.contatoeconomico);
                    for (int i = 0; i < diferenca.RemovedRows.Rows.Count; i++)
                    {
                        Acessodb.Parametros.Clear();
                        Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diferenca.RemovedRows.Rows[i]["nu_cnpj"]);
                        Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, diferenca.RemovedRows.Rows[i]["sq_economico"]);
                        // sq_contatoeconomico is the contact row key used for deletion.
                        Acessodb._ixvivexAddParametro("@sq_contatoeconomico",SqlDbType.Int, diferenca.RemovedRows.Rows[i]["sq_contatoeconomico"]);
                        Acessodb._ixvivexExecProcedure("dbo.pe_economico_contato_economico");
                    }
                    // Changed contacts send every column, including ds_senha, as stored in the
                    // current table row.
                    for (int i = 0; i < diferenca.ChangedRows.Rows.Count; i++)
                    {
                        Acessodb.Parametros.Clear();
                        Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diferenca.ChangedRows.Rows[i]["nu_cnpj"]);
                        Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, diferenca.ChangedRows.Rows[i]["sq_economico"]);
                        Acessodb._ixvivexAddParametro("@dt_criacao",SqlDbType.DateTime, diferenca.ChangedRows.Rows[i]["dt_criacao"]);
                        Acessodb._ixvivexAddParametro("@dt_bloqueio",SqlDbType.DateTime, diferenca.ChangedRows.Rows[i]["dt_bloqueio"]);
                        Acessodb._ixvivexAddParametro("@fl_incidenciacontato",SqlDbType.VarChar, diferenca.ChangedRows.Rows[i]["fl_incidenciacontato"]);
                        Acessodb._ixvivexAddParametro("@nm_contato",SqlDbType.VarChar, diferenca.ChangedRows.Rows[i]["nm_contato"]);
                        Acessodb._ixvivexAddParametro("@nu_cpfcnpjcontato",SqlDbType.VarChar, diferenca.ChangedRows.Rows[i]["nu_cpfcnpjcontato"]);
                        Acessodb._ixvivexAddParametro("@ds_senha",SqlDbType.VarChar, diferenca.ChangedRows.Rows[i]["ds_senha"]);
                        Acessodb._ixvivexAddParametro("@ds_email",SqlDbType.VarChar, diferenca.ChangedRows.Rows[i]["ds_email"]);
                        Acessodb._ixvivexAddParametro("@nu_telefone",SqlDbType.VarChar, diferenca.ChangedRows.Rows[i]["nu_telefone"]);
                        Acessodb._ixvivexAddParametro("@sq_contatoeconomico",SqlDbType.Int, diferenca.ChangedRows.Rows[i]["sq_contatoeconomico"]);
                        Acessodb._ixvivexAddParametro("@fl_alterarsenha",SqlDbType.Bit, diferenca.ChangedRows.Rows[i]["fl_alterarsenha"]);
                        Acessodb._ixvivexExecProcedure("dbo.pa_economico_contato_economico");
                    }
                    // New contacts use the parent keys from this object, matching the Inserir
                    // path.
                    for (int i = 0; i < diferenca.InsertedRows.Rows.Count; i++)
                    {
                        Acessodb.Parametros.Clear();
                        Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                        Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                        Acessodb._ixvivexAddParametro("@dt_criacao",SqlDbType.DateTime, diferenca.InsertedRows.Rows[i]["dt_criacao"]);
                        Acessodb._ixvivexAddParametro("@dt_bloqueio",SqlDbType.DateTime, diferenca.InsertedRows.Rows[i]["dt_bloqueio"]);
                        Acessodb._ixvivexAddParametro("@fl_incidenciacontato",SqlDbType.VarChar, diferenca.InsertedRows.Rows[i]["fl_incidenciacontato"]);
                        Acessodb._ixvivexAddParametro("@nm_contato",SqlDbType.VarChar, diferenca.InsertedRows.Rows[i]["nm_contato"]);
                        Acessodb._ixvivexAddParametro("@nu_cpfcnpjcontato",SqlDbType.VarChar, diferenca.InsertedRows.Rows[i]["nu_cpfcnpjcontato"]);
                        Acessodb._ixvivexAddParametro("@ds_senha",SqlDbType.VarChar, diferenca.InsertedRows.Rows[i]["ds_senha"]);
                        Acessodb._ixvivexAddParametro("@ds_email",SqlDbType.VarChar, diferenca.InsertedRows.Rows[i]["ds_email"]);
                        Acessodb._ixvivexAddParametro("@nu_telefone",SqlDbType.VarChar, diferenca.InsertedRows.Rows[i]["nu_telefone"]);
                        Acessodb._ixvivexAddParametro("@fl_alterarsenha",SqlDbType.Bit, diferenca.InsertedRows.Rows[i]["fl_alterarsenha"]);
                        Acessodb._ixvivexExecProcedure("dbo.pi_economico_contato_economico");
                    }
                }

                // Document control rows are synchronized against "controle_documento".
                // getControleDocumento and getControleDocumentoCompleto both fill that cache
                // entry.
                if (this.controledocumento != null)
                {
                    DifferenceTable diferenca = DifferenceTable.Compare<Economico>(Tauro.CacheDataTable.Instance.getCacheTable("controle_documento"), this.controledocumento);
                    for (int i = 0; i < diferenca.RemovedRows.Rows.Count; i++)
                    {
                        Acessodb.Parametros.Clear();
                        // sq_controledocumento identifies the row to delete. It is the only
                        // row-specific key sent.
                        Acessodb._ixvivexAddParametro("@sq_controledocumento",SqlDbType.Int, diferenca.RemovedRows.Rows[i]["sq_controledocumento"]);
                        Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diferenca.RemovedRows.Rows[i]["nu_cnpj"]);
                        Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, diferenca.RemovedRows.Rows[i]["sq_economico"]);
                        Acessodb._ixvivexExecProcedure("dbo.pe_economico_controle_documento");
                    }
                    // Changed document rows resend all thirteen value columns plus their three
                    // keys.
                    for (int i = 0; i < diferenca.ChangedRows.Rows.Count; i++)
                    {
                        Acessodb.Parametros.Clear();
                        Acessodb._ixvivexAddParametro("@sq_controledocumento",SqlDbType.Int, diferenca.ChangedRows.Rows[i]["sq_controledocumento"]);
                        Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diferenca.ChangedRows.Rows[i]["nu_cnpj"]);
                        Acessodb._ixvivexAddParametro("@sq_grafica",SqlDbType.Int, diferenca.ChangedRows.Rows[i]["sq_grafica"]);
                        Acessodb._ixvivexAddParametro("@nu_autorizacao",SqlDbType.VarChar, diferenca.ChangedRows.Rows[i]["nu_autorizacao"]);
                        Acessodb._ixvivexAddParametro("@dt_controledocumento",SqlDbType.DateTime, diferenca.ChangedRows.Rows[i]["dt_controledocumento"]);
                        Acessodb._ixvivexAddParametro("@nu_vias",SqlDbType.Int, diferenca.ChangedRows.Rows[i]["nu_vias"]);
                        Acessodb._ixvivexAddParametro("@qt_bloco",SqlDbType.TinyInt, diferenca.ChangedRows.Rows[i]["qt_bloco"]);
                        Acessodb._ixvivexAddParametro("@nu_serie",SqlDbType.VarChar, diferenca.ChangedRows.Rows[i]["nu_serie"]);
                        Acessodb._ixvivexAddParametro("@nu_inicial",SqlDbType.Int, diferenca.ChangedRows.Rows[i]["nu_inicial"]);
                        Acessodb._ixvivexAddParametro("@nu_final",SqlDbType.Int, diferenca.ChangedRows.Rows[i]["nu_final"]);
                        Acessodb._ixvivexAddParametro("@tp_documento",SqlDbType.TinyInt, diferenca.ChangedRows.Rows[i]["tp_documento"]);
                        Acessodb._ixvivexAddParametro("@qt_folhabloco",SqlDbType.SmallInt, diferenca.ChangedRows.Rows[i]["qt_folhabloco"]);
                        Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, diferenca.ChangedRows.Rows[i]["sq_economico"]);
                        Acessodb._ixvivexAddParametro("@tp_controledocumento",SqlDbType.TinyInt, diferenca.ChangedRows.Rows[i]["tp_controledocumento"]);
                        Acessodb._ixvivexAddParametro("@nu_autenticacao",SqlDbType.VarChar, diferenca.ChangedRows.Rows[i]["nu_autenticacao"]);
                        Acessodb._ixvivexExecProcedure("dbo.pa_economico_controle_documento");
                    }
                    // New document rows take the parent keys from this object and send the same
                    // thirteen value columns.
                    for (int i = 0; i < diferenca.InsertedRows.Rows.Count; i++)
                    {
                        Acessodb.Parametros.Clear();
                        Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                        Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                        Acessodb._ixvivexAddParametro("@sq_grafica",SqlDbType.Int, diferenca.InsertedRows.Rows[i]["sq_grafica"]);
                        Acessodb._ixvivexAddParametro("@nu_autorizacao",SqlDbType.VarChar, diferenca.InsertedRows.Rows[i]["nu_autorizacao"]);
                        Acessodb._ixvivexAddParametro("@dt_controledocumento",SqlDbType.DateTime, diferenca.InsertedRows.Rows[i]["dt_controledocumento"]);
                        Acessodb._ixvivexAddParametro("@nu_vias",SqlDbType.Int, diferenca.InsertedRows.Rows[i]["nu_vias"]);
                        Acessodb._ixvivexAddParametro("@qt_bloco",SqlDbType.TinyInt, diferenca.InsertedRows.Rows[i]["qt_bloco"]);
                        Acessodb._ixvivexAddParametro("@nu_serie",SqlDbType.VarChar, diferenca.InsertedRows.Rows[i]["nu_serie"]);
                        Acessodb._ixvivexAddParametro("@nu_inicial",SqlDbType.Int, diferenca.InsertedRows.Rows[i]["nu_inicial"]);
                        Acessodb._ixvivexAddParametro("@nu_final",SqlDbType.Int, diferenca.InsertedRows.Rows[i]["nu_final"]);
                        Acessodb._ixvivexAddParametro("@tp_documento",SqlDbType.TinyInt, diferenca.InsertedRows.Rows[i]["tp_documento"]);
                        Acessodb._ixvivexAddParametro("@qt_folhabloco",SqlDbType.SmallInt, diferenca.InsertedRows.Rows[i]["qt_folhabloco"]);
                        Acessodb._ixvivexAddParametro("@tp_controledocumento",SqlDbType.TinyInt, diferenca.InsertedRows.Rows[i]["tp_controledocumento"]);
                        Acessodb._ixvivexAddParametro("@nu_autenticacao",SqlDbType.VarChar, diferenca.InsertedRows.Rows[i]["nu_autenticacao"]);
                        Acessodb._ixvivexExecProcedure("dbo.pi_economico_controle_documento");
                    }
                }

                // Occurrences are synchronized against "ocorrencia_economico".
                if (this.ocorrenciaeconomico != null)
                {
                    DifferenceTable diferenca = DifferenceTable.Compare<Economico>(Tauro.CacheDataTable.Instance.getCacheTable("ocorrencia_economico"), this.ocorrenciaeconomico);
                    for (int i = 0; i < diferenca.RemovedRows.Rows.Count; i++)
                    {
                        Acessodb.Parametros.Clear();
                        Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diferenca.RemovedRows.Rows[i]["nu_cnpj"]);
                        // sq_ocorrencia is the occurrence row key used for deletion.
                        Acessodb._ixvivexAddParametro("@sq_ocorrencia",SqlDbType.Int, diferenca.RemovedRows.Rows[i]["sq_ocorrencia"]);
                        Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, diferenca.RemovedRows.Rows[i]["sq_economico"]);
                        Acessodb._ixvivexExecProcedure("dbo.pe_economico_ocorrencia_economico");
                    }
                    // Changed occurrences resend type, dates and process number, keyed by
                    // sq_ocorrencia.
                    for (int i = 0; i < diferenca.ChangedRows.Rows.Count; i++)
                    {
                        Acessodb.Parametros.Clear();
                        Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diferenca.ChangedRows.Rows[i]["nu_cnpj"]);
                        Acessodb._ixvivexAddParametro("@tp_ocorrencia",SqlDbType.TinyInt, diferenca.ChangedRows.Rows[i]["tp_ocorrencia"]);
                        Acessodb._ixvivexAddParametro("@dt_ocorrencia",SqlDbType.DateTime, diferenca.ChangedRows.Rows[i]["dt_ocorrencia"]);
                        Acessodb._ixvivexAddParametro("@sq_ocorrencia",SqlDbType.Int, diferenca.ChangedRows.Rows[i]["sq_ocorrencia"]);
                        Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, diferenca.ChangedRows.Rows[i]["sq_economico"]);
                        Acessodb._ixvivexAddParametro("@dt_processo",SqlDbType.DateTime, diferenca.ChangedRows.Rows[i]["dt_processo"]);
                        Acessodb._ixvivexAddParametro("@nu_processo",SqlDbType.VarChar, diferenca.ChangedRows.Rows[i]["nu_processo"]);
                        Acessodb._ixvivexExecProcedure("dbo.pa_economico_ocorrencia_economico");
                    }
                    // New occurrences take the parent keys from this object and carry no
                    // sq_ocorrencia.
                    for (int i = 0; i < diferenca.InsertedRows.Rows.Count; i++)
                    {
                        Acessodb.Parametros.Clear();
                        Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                        Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                        Acessodb._ixvivexAddParametro("@tp_ocorrencia",SqlDbType.TinyInt, diferenca.InsertedRows.Rows[i]["tp_ocorrencia"]);
                        Acessodb._ixvivexAddParametro("@dt_ocorrencia",SqlDbType.DateTime, diferenca.InsertedRows.Rows[i]["dt_ocorrencia"]);
                        Acessodb._ixvivexAddParametro("@dt_processo",SqlDbType.DateTime, diferenca.InsertedRows.Rows[i]["dt_processo"]);
                        Acessodb._ixvivexAddParametro("@nu_processo",SqlDbType.VarChar, diferenca.InsertedRows.Rows[i]["nu_processo"]);
                        Acessodb._ixvivexExecProcedure("dbo.pi_economico_ocorrencia_economico");
                    }
                }

                // Income rows are synchronized against the cache entry "rendimento".
                if (this.rendimento != null)
                {
                    DifferenceTable diferenca = DifferenceTable.Compare<Economico>(Tauro.CacheDataTable.Instance.getCacheTable("rendimento"), this.rendimento);
                    for (int i = 0; i < diferenca.RemovedRows.Rows.Count; i++)
                    {
                        Acessodb.Parametros.Clear();
                        // sq_rendimento identifies the income row being deleted.
                        Acessodb._ixvivexAddParametro("@sq_rendimento",SqlDbType.Int, diferenca.RemovedRows.Rows[i]["sq_rendimento"]);
                        Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diferenca.RemovedRows.Rows[i]["nu_cnpj"]);
                        Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, diferenca.RemovedRows.Rows[i]["sq_economico"]);
                        Acessodb._ixvivexExecProcedure("dbo.pe_economico_rendimento");
                    }
                    // Changed income rows send value, month and year with the same TinyInt and
                    // SmallInt limits as on insert.
                    for (int i = 0; i < diferenca.ChangedRows.Rows.Count; i++)
                    {
                        Acessodb.Parametros.Clear();
                        Acessodb._ixvivexAddParametro("@sq_rendimento",SqlDbType.Int, diferenca.ChangedRows.Rows[i]["sq_rendimento"]);
                        Acessodb._ixvivexAddParametro("@vl_rendimento",SqlDbType.Float, diferenca.ChangedRows.Rows[i]["vl_rendimento"]);
                        Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diferenca.ChangedRows.Rows[i]["nu_cnpj"]);
                        Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, diferenca.ChangedRows.Rows[i]["sq_economico"]);
                        Acessodb._ixvivexAddParametro("@nu_mesreferencia",SqlDbType.TinyInt, diferenca.ChangedRows.Rows[i]["nu_mesreferencia"]);
                        Acessodb._ixvivexAddParametro("@nu_anoreferencia",SqlDbType.SmallInt, diferenca.ChangedRows.Rows[i]["nu_anoreferencia"]);
                        Acessodb._ixvivexExecProcedure("dbo.pa_economico_rendimento");
                    }
                    // New income rows take the parent keys from this object.
                    for (int i = 0; i < diferenca.InsertedRows.Rows.Count; i++)
                    {
                        Acessodb.Parametros.Clear();
                        Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                        Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                        Acessodb._ixvivexAddParametro("@vl_rendimento",SqlDbType.Float, diferenca.InsertedRows.Rows[i]["vl_rendimento"]);
                        Acessodb._ixvivexAddParametro("@nu_mesreferencia",SqlDbType.TinyInt, diferenca.InsertedRows.Rows[i]["nu_mesreferencia"]);
                        Acessodb._ixvivexAddParametro("@nu_anoreferencia",SqlDbType.SmallInt, diferenca.InsertedRows.Rows[i]["nu_anoreferencia"]);
                        Acessodb._ixvivexExecProcedure("dbo.pi_economico_rendimento");
                    }
                }

                // Services are synchronized against "servico_economico".
                if (this.servicoeconomico != null)
                {
                    DifferenceTable diferenca = DifferenceTable.Compare<Economico>(Tauro.CacheDataTable.Instance.getCacheTable("servico_economico"), this.servicoeconomico);
                    for (int i = 0; i < diferenca.RemovedRows.Rows.Count; i++)
                    {
                        Acessodb.Parametros.Clear();
                        Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diferenca.RemovedRows.Rows[i]["nu_cnpj"]);
                        Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, diferenca.RemovedRows.Rows[i]["sq_economico"]);
                        // sq_servicoeconomico is the row key used for deletion.
                        Acessodb._ixvivexAddParametro("@sq_servicoeconomico",SqlDbType.Int, diferenca.RemovedRows.Rows[i]["sq_servicoeconomico"]);
                        Acessodb._ixvivexExecProcedure("dbo.pe_economico_servico_economico");
                    }
                    // A changed service can switch its cd_servico or its fl_ativo flag and is
                    // located by sq_servicoeconomico.
                    for (int i = 0; i < diferenca.ChangedRows.Rows.Count; i++)
                    {
                        Acessodb.Parametros.Clear();
                        Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diferenca.ChangedRows.Rows[i]["nu_cnpj"]);
                        Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, diferenca.ChangedRows.Rows[i]["sq_economico"]);
                        Acessodb._ixvivexAddParametro("@cd_servico",SqlDbType.SmallInt, diferenca.ChangedRows.Rows[i]["cd_servico"]);
                        Acessodb._ixvivexAddParametro("@fl_ativo",SqlDbType.Bit, diferenca.ChangedRows.Rows[i]["fl_ativo"]);
                        Acessodb._ixvivexAddParametro("@sq_servicoeconomico",SqlDbType.Int, diferenca.ChangedRows.Rows[i]["sq_servicoeconomico"]);
                        Acessodb._ixvivexExecProcedure("dbo.pa_economico_servico_economico");
                    }
                    // New service rows take the parent keys from this object.
                    for (int i = 0; i < diferenca.InsertedRows.Rows.Count; i++)
                    {
                        Acessodb.Parametros.Clear();
                        Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                        Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                        Acessodb._ixvivexAddParametro("@cd_servico",SqlDbType.SmallInt, diferenca.InsertedRows.Rows[i]["cd_servico"]);
                        Acessodb._ixvivexAddParametro("@fl_ativo",SqlDbType.Bit, diferenca.InsertedRows.Rows[i]["fl_ativo"]);
                        Acessodb._ixvivexExecProcedure("dbo.pi_economico_servico_economico");
                    }
                }

                // Partners are synchronized against "socio". getSocio and getSocioCompleto both
                // fill that entry.
                if (this.socio != null)
                {
                    DifferenceTable diferenca = DifferenceTable.Compare<Economico>(Tauro.CacheDataTable.Instance.getCacheTable("socio"), this.socio);
                    for (int i = 0; i < diferenca.RemovedRows.Rows.Count; i++)
                    {
                        Acessodb.Parametros.Clear();
                        Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, diferenca.RemovedRows.Rows[i]["sq_economico"]);
                        // sq_socio is the partner row key used for deletion.
                        Acessodb._ixvivexAddParametro("@sq_socio",SqlDbType.Int, diferenca.RemovedRows.Rows[i]["sq_socio"]);
                        Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diferenca.RemovedRows.Rows[i]["nu_cnpj"]);
                        Acessodb._ixvivexExecProcedure("dbo.pe_economico_socio");
                    }
                    // Changed partners resend quota and contribuinte, keyed by sq_socio.
                    for (int i = 0; i < diferenca.ChangedRows.Rows.Count; i++)
                    {
                        Acessodb.Parametros.Clear();
                        Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, diferenca.ChangedRows.Rows[i]["sq_economico"]);
                        Acessodb._ixvivexAddParametro("@sq_socio",SqlDbType.Int, diferenca.ChangedRows.Rows[i]["sq_socio"]);
                        Acessodb._ixvivexAddParametro("@nu_percentualquota",SqlDbType.Float, diferenca.ChangedRows.Rows[i]["nu_percentualquota"]);
                        Acessodb._ixvivexAddParametro("@sq_contribuinte",SqlDbType.Int, diferenca.ChangedRows.Rows[i]["sq_contribuinte"]);
                        Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diferenca.ChangedRows.Rows[i]["nu_cnpj"]);
                        Acessodb._ixvivexExecProcedure("dbo.pa_economico_socio");
                    }
                    // New partners take the parent keys from this object and the contribuinte from
                    // the row.
                    for (int i = 0; i < diferenca.InsertedRows.Rows.Count; i++)
                    {
                        Acessodb.Parametros.Clear();
                        Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                        Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                        Acessodb._ixvivexAddParametro("@nu_percentualquota",SqlDbType.Float, diferenca.InsertedRows.Rows[i]["nu_percentualquota"]);
                        Acessodb._ixvivexAddParametro("@sq_contribuinte",SqlDbType.Int, diferenca.InsertedRows.Rows[i]["sq_contribuinte"]);
                        Acessodb._ixvivexExecProcedure("dbo.pi_economico_socio");
                    }
                }

                // Vehicles are synchronized against "veiculo_economico". getVeiculoEconomico and
                // getVeiculoCompleto both fill that entry.
                if (this.veiculoeconomico != null)
                {
                    DifferenceTable diferenca = DifferenceTable.Compare<Economico>(Tauro.CacheDataTable.Instance.getCacheTable("veiculo_economico"), this.veiculoeconomico);
                    for (int i = 0; i < diferenca.RemovedRows.Rows.Count; i++)
                    {
                        Acessodb.Parametros.Clear();
                        Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, diferenca.RemovedRows.Rows[i]["sq_economico"]);
                        Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diferenca.RemovedRows.Rows[i]["nu_cnpj"]);
                        // sq_veiculo is the vehicle row key used for deletion.
                        Acessodb._ixvivexAddParametro("@sq_veiculo",SqlDbType.Int, diferenca.RemovedRows.Rows[i]["sq_veiculo"]);
                        Acessodb._ixvivexExecProcedure("dbo.pe_economico_veiculo_economico");
                    }
                    // Changed vehicles resend all seventeen value columns plus sq_veiculo and the
                    // parent keys from the row.
                    for (int i = 0; i < diferenca.ChangedRows.Rows.Count; i++)
                    {
                        Acessodb.Parametros.Clear();
                        Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, diferenca.ChangedRows.Rows[i]["sq_economico"]);
                        Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diferenca.ChangedRows.Rows[i]["nu_cnpj"]);
                        Acessodb._ixvivexAddParametro("@sq_veiculo",SqlDbType.Int, diferenca.ChangedRows.Rows[i]["sq_veiculo"]);
                        Acessodb._ixvivexAddParametro("@nu_placa",SqlDbType.VarChar, diferenca.ChangedRows.Rows[i]["nu_placa"]);
                        Acessodb._ixvivexAddParametro("@ds_cor",SqlDbType.VarChar, diferenca.ChangedRows.Rows[i]["ds_cor"]);
                        Acessodb._ixvivexAddParametro("@nu_chassi",SqlDbType.VarChar, diferenca.ChangedRows.Rows[i]["nu_chassi"]);
                        Acessodb._ixvivexAddParametro("@nu_cnpjcooperativa",SqlDbType.VarChar, diferenca.ChangedRows.Rows[i]["nu_cnpjcooperativa"]);
                        Acessodb._ixvivexAddParametro("@tp_transporte",SqlDbType.TinyInt, diferenca.ChangedRows.Rows[i]["tp_transporte"]);
                        Acessodb._ixvivexAddParametro("@nu_renavam",SqlDbType.VarChar, diferenca.ChangedRows.Rows[i]["nu_renavam"]);
                        Acessodb._ixvivexAddParametro("@dt_anofabricacao",SqlDbType.Int, diferenca.ChangedRows.Rows[i]["dt_anofabricacao"]);
                        Acessodb._ixvivexAddParametro("@dt_anomodelo",SqlDbType.Int, diferenca.ChangedRows.Rows[i]["dt_anomodelo"]);
                        Acessodb._ixvivexAddParametro("@nm_modelo",SqlDbType.VarChar, diferenca.ChangedRows.Rows[i]["nm_modelo"]);
                        Acessodb._ixvivexAddParametro("@tp_marca",SqlDbType.VarChar, diferenca.ChangedRows.Rows[i]["tp_marca"]);
                        Acessodb._ixvivexAddParametro("@sq_contribuintecondutoraux",SqlDbType.Int, diferenca.ChangedRows.Rows[i]["sq_contribuintecondutoraux"]);
                        Acessodb._ixvivexAddParametro("@ds_observacao",SqlDbType.VarChar, diferenca.ChangedRows.Rows[i]["ds_observacao"]);
                        Acessodb._ixvivexAddParametro("@ds_veiculo",SqlDbType.VarChar, diferenca.ChangedRows.Rows[i]["ds_veiculo"]);
                        Acessodb._ixvivexAddParametro("@nu_autorizacaomunicipio",SqlDbType.VarChar, diferenca.ChangedRows.Rows[i]["nu_autorizacaomunicipio"]);
                        Acessodb._ixvivexAddParametro("@nu_autorizacaodetran",SqlDbType.VarChar, diferenca.ChangedRows.Rows[i]["nu_autorizacaodetran"]);
                        Acessodb._ixvivexAddParametro("@fl_combustivel",SqlDbType.VarChar, diferenca.ChangedRows.Rows[i]["fl_combustivel"]);
                        Acessodb._ixvivexExecProcedure("dbo.pa_economico_veiculo_economico");
                    }
                    // New vehicles take the parent keys from this object and carry no sq_veiculo.
                    for (int i = 0; i < diferenca.InsertedRows.Rows.Count; i++)
                    {
                        Acessodb.Parametros.Clear();
                        Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                        Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                        Acessodb._ixvivexAddParametro("@nu_placa",SqlDbType.VarChar, diferenca.InsertedRows.Rows[i]["nu_placa"]);
                        Acessodb._ixvivexAddParametro("@ds_cor",SqlDbType.VarChar, diferenca.InsertedRows.Rows[i]["ds_cor"]);
                        Acessodb._ixvivexAddParametro("@nu_chassi",SqlDbType.VarChar, diferenca.InsertedRows.Rows[i]["nu_chassi"]);
                        Acessodb._ixvivexAddParametro("@nu_cnpjcooperativa",SqlDbType.VarChar, diferenca.InsertedRows.Rows[i]["nu_cnpjcooperativa"]);
                        Acessodb._ixvivexAddParametro("@tp_transporte",SqlDbType.TinyInt, diferenca.InsertedRows.Rows[i]["tp_transporte"]);
                        Acessodb._ixvivexAddParametro("@nu_renavam",SqlDbType.VarChar, diferenca.InsertedRows.Rows[i]["nu_renavam"]);
                        Acessodb._ixvivexAddParametro("@dt_anofabricacao",SqlDbType.Int, diferenca.InsertedRows.Rows[i]["dt_anofabricacao"]);
                        Acessodb._ixvivexAddParametro("@dt_anomodelo",SqlDbType.Int, diferenca.InsertedRows.Rows[i]["dt_anomodelo"]);
                        Acessodb._ixvivexAddParametro("@nm_modelo",SqlDbType.VarChar, diferenca.InsertedRows.Rows[i]["nm_modelo"]);
                        Acessodb._ixvivexAddParametro("@tp_marca",SqlDbType.VarChar, diferenca.InsertedRows.Rows[i]["tp_marca"]);
                        Acessodb._ixvivexAddParametro("@sq_contribuintecondutoraux",SqlDbType.Int, diferenca.InsertedRows.Rows[i]["sq_contribuintecondutoraux"]);
                        Acessodb._ixvivexAddParametro("@ds_observacao",SqlDbType.VarChar, diferenca.InsertedRows.Rows[i]["ds_observacao"]);
                        Acessodb._ixvivexAddParametro("@ds_veiculo",SqlDbType.VarChar, diferenca.InsertedRows.Rows[i]["ds_veiculo"]);
                        Acessodb._ixvivexAddParametro("@nu_autorizacaomunicipio",SqlDbType.VarChar, diferenca.InsertedRows.Rows[i]["nu_autorizacaomunicipio"]);
                        Acessodb._ixvivexAddParametro("@nu_autorizacaodetran",SqlDbType.VarChar, diferenca.InsertedRows.Rows[i]["nu_autorizacaodetran"]);
                        Acessodb._ixvivexAddParametro("@fl_combustivel",SqlDbType.VarChar, diferenca.InsertedRows.Rows[i]["fl_combustivel"]);
                        Acessodb._ixvivexExecProcedure("dbo.pi_economico_veiculo_economico");
                    }
                }

                // Reached only after the parent update and every collection step finished without
                // an exception.
                Acessodb.FinalizarTransacao();
                // Logged with the Atualizar event kind once FinalizarTransacao has returned.
                this.GravarLogEvento(_ixvivex.Dominus.Evento.Atualizar);
            }
            catch (Exception Err)
            {
                // The same message-only rethrow as Inserir. Any failed step skips
                // FinalizarTransacao and the log.
                throw new Exception(Err.Message);
            }
            finally
            {
                // FecharConexao runs whether the update succeeded or failed, including on a shared
                // accessor.
                Acessodb.FecharConexao();
            }
        }
        /// <summary>
        /// Metodo para Excluir os Dados da tabela Economico.
        /// </summary>
        public void Excluir()
        {
            // Unlike Inserir and Atualizar, this path starts no transaction and has no finally
            // block. It is a single procedure call followed by the log.
            try
            {
                // Uses the default constructor rather than Conexao.Instalacao when no shared
                // accessor is set.
                clsAcessoDados Acessodb = acessoDados != null ? acessoDados : new clsAcessoDados();
                // The row to delete is identified by the two key properties, so both must hold the
                // stored values.
                Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                // Only the parent procedure is called here. No child collection is touched by this
                // class on delete.
                Acessodb._ixvivexExecProcedure("dbo.pe_Economico");
                // Logged with the Excluir event kind, and only if the procedure call did not
                // throw.
                this.GravarLogEvento(_ixvivex.Dominus.Evento.Excluir);
            }
            catch (Exception Err)
            {
                // Message-only rethrow, as in the other writers.
                throw new Exception(Err.Message);
            }
        }
        /// <summary>
        /// Método que retorna todos os dados da colection Área Utilizada
        /// </summary>
        /// <returns>Retorna um Datatable com todos os dados de Área Utilizada</returns>
        public DataTable getAreaUtilizada()
        {
            // Reads the area rows for the current NuCnpj and sqEconomico and records them as the
            // baseline that Atualizar diffs against.
            try
            {
                // The default-constructor accessor, used when no shared one is set.
                clsAcessoDados Acessodb = acessoDados != null ? acessoDados : new clsAcessoDados();
                Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                // The same procedure serves both overloads. The busca overload only adds one more
                // parameter.
                DataTable result = Acessodb._ixvivexGetDataTable("dbo.pc_Economico_Area_utilizada");
                // Renamed to the cache key so the table name agrees with the PrimaryKey attribute
                // on AreaUtilizada.
                result.TableName = "area_utilizada";
                // Adds the fresh result under "area_utilizada". That key carries no record
                // identity, so the entry reflects the most recent read for any economico.
                Tauro.CacheDataTable.Instance.Add("area_utilizada", result);
                return result;
            }
            catch (Exception Err)
            {
                throw new Exception(Err.Message);
            }
        }
        /// <summary>
        /// Método que retorna todos os dados da colection Área Utilizada levando um parâmetro para uma pré filtragem dos dados
        /// </summary>
        /// <param name="busca">Parâmetro para consulta na tabela Área Utilizada vinculada a tabela Economico</param>
        /// <returns>Retorna um Datatable com todos os dados de Área Utilizada de acordo com o parâmetro passado</returns>
        public DataTable getAreaUtilizada(string busca)
        {
            // Same flow as the overload without busca, with the search text sent first. The
            // filtered result also becomes the area baseline.
            try
            {
                clsAcessoDados Acessodb = acessoDados != null ? acessoDados : new clsAcessoDados();
                // busca is sent as given. Whether null or empty filters anything is decided by the
                // procedure.
                Acessodb._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                DataTable result = Acessodb._ixvivexGetDataTable("dbo.pc_Economico_Area_utilizada");
                result.TableName = "area_utilizada";
                Tauro.CacheDataTable.Instance.Add("area_utilizada", result);
                return result;
            }
            catch (Exception Err)
            {
                throw new Exception(Err.Message);
            }
        }
        /// <summary>
        /// Método que retorna todos os dados da colection Cnae Economico
        /// </summary>
        /// <returns>Retorna um Datatable com todos os dados de Cnae Economico</returns>
        public DataTable getCnaeEconomico()
        {
            // Reads CNAE links for the current keys and records them under "cnae_economico" for
            // later diffs in Atualizar.
            try
            {
                clsAcessoDados Acessodb = acessoDados != null ? acessoDados : new clsAcessoDados();
                Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                // dbo.pc_Economico_Cnae_economico serves both CNAE overloads.
                DataTable result = Acessodb._ixvivexGetDataTable("dbo.pc_Economico_Cnae_economico");
                result.TableName = "cnae_economico";
                // This entry is also replaced by getCnaeEconomicoCompleto, and the most recent
                // call sets the baseline.
                Tauro.CacheDataTable.Instance.Add("cnae_economico", result);
                return result;
            }
            catch (Exception Err)
            {
                throw new Exception(Err.Message);
            }
        }
        /// <summary>
        /// Método que retorna todos os dados da colection Cnae Economico levando um parâmetro para uma pré filtragem dos dados
        /// </summary>
        /// <param name="busca">Parâmetro para consulta na tabela Cnae Economico vinculada a tabela Economico</param>
        /// <returns>Retorna um Datatable com todos os dados de Cnae Economico de acordo com o parâmetro passado</returns>
        public DataTable getCnaeEconomico(string busca)
        {
            // The filtered CNAE read. Its result replaces the cached baseline like the unfiltered
            // one.
            try
            {
                clsAcessoDados Acessodb = acessoDados != null ? acessoDados : new clsAcessoDados();
                Acessodb._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                DataTable result = Acessodb._ixvivexGetDataTable("dbo.pc_Economico_Cnae_economico");
                result.TableName = "cnae_economico";
                Tauro.CacheDataTable.Instance.Add("cnae_economico", result);
                return result;
            }
            catch (Exception Err)
            {
                throw new Exception(Err.Message);
            }
        }
        /// <summary>
        /// Método que retorna todos os dados da colection Contador Economico
        /// </summary>
        /// <returns>Retorna um Datatable com todos os dados de Contador Economico</returns>
        public DataTable getContadorEconomico()
        {
            // Reads accountant links and caches them under "contador_economico".
            try
            {
                clsAcessoDados Acessodb = acessoDados != null ? acessoDados : new clsAcessoDados();
                Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                DataTable result = Acessodb._ixvivexGetDataTable("dbo.pc_Economico_Contador_economico");
                result.TableName = "contador_economico";
                // getContadorEconomicoCompleto writes the same key, so either read can serve as
                // the update baseline.
                Tauro.CacheDataTable.Instance.Add("contador_economico", result);
                return result;
            }
            catch (Exception Err)
            {
                throw new Exception(Err.Message);
            }
        }
        /// <summary>
        /// Método que retorna todos os dados da colection Contador Economico levando um parâmetro para uma pré filtragem dos dados
        /// </summary>
        /// <param name="busca">Parâmetro para consulta na tabela Contador Economico vinculada a tabela Economico</param>
        /// <returns>Retorna um Datatable com todos os dados de Contador Economico de acordo com o parâmetro passado</returns>
        public DataTable getContadorEconomico(string busca)
        {
            // Filtered accountant read with busca first. It replaces the same cache entry.
            try
            {
                clsAcessoDados Acessodb = acessoDados != null ? acessoDados : new clsAcessoDados();
                Acessodb._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                DataTable result = Acessodb._ixvivexGetDataTable("dbo.pc_Economico_Contador_economico");
                result.TableName = "contador_economico";
                Tauro.CacheDataTable.Instance.Add("contador_economico", result);
                return result;
            }
            catch (Exception Err)
            {
                throw new Exception(Err.Message);
            }
        }
        /// <summary>
        /// Método que retorna todos os dados da colection Contato Economico
        /// </summary>
        /// <returns>Retorna um Datatable com todos os dados de Contato Economico</returns>
        public DataTable getContatoEconomico()
        {
            // Reads contacts and caches them under "contato_economico", which both Atualizar and
            // AtualizarCompleto diff against.
            try
            {
                clsAcessoDados Acessodb = acessoDados != null ? acessoDados : new clsAcessoDados();
                Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                DataTable result = Acessodb._ixvivexGetDataTable("dbo.pc_Economico_Contato_economico");
                result.TableName = "contato_economico";
                // Whatever is cached here decides which contacts AtualizarCompleto treats as
                // changed or inserted when it calls the e-mail procedure.
                Tauro.CacheDataTable.Instance.Add("contato_economico", result);
                return result;
            }
            catch (Exception Err)
            {
                throw new Exception(Err.Message);
            }
        }
        /// <summary>
        /// Método que retorna todos os dados da colection Contato Economico levando um parâmetro para uma pré filtragem dos dados
        /// </summary>
        /// <param name="busca">Parâmetro para consulta na tabela Contato Economico vinculada a tabela Economico</param>
        /// <returns>Retorna um Datatable com todos os dados de Contato Economico de acordo com o parâmetro passado</returns>
        public DataTable getContatoEconomico(string busca)
        {
            // Filtered contact read. It replaces the contact baseline like the unfiltered
            // overload.
            try
            {
                clsAcessoDados Acessodb = acessoDados != null ? acessoDados : new clsAcessoDados();
                Acessodb._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                DataTable result = Acessodb._ixvivexGetDataTable("dbo.pc_Economico_Contato_economico");
                result.TableName = "contato_economico";
                Tauro.CacheDataTable.Instance.Add("contato_economico", result);
                return result;
            }
            catch (Exception Err)
            {
                throw new Exception(Err.Message);
            }
        }
        /// <summary>
        /// Método que retorna todos os dados da colection Controle documento
        /// </summary>
        /// <returns>Retorna um Datatable com todos os dados de Controle documento</returns>
        public DataTable getControleDocumento()
        {
            // Reads document control rows and caches them under "controle_documento".
            try
            {
                clsAcessoDados Acessodb = acessoDados != null ? acessoDados : new clsAcessoDados();
                Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                DataTable result = Acessodb._ixvivexGetDataTable("dbo.pc_Economico_Controle_documento");
                result.TableName = "controle_documento";
                // getControleDocumentoCompleto shares this key but uses a different procedure, so
                // the columns in the baseline depend on which reader ran last.
                Tauro.CacheDataTable.Instance.Add("controle_documento", result);
                return result;
            }
            catch (Exception Err)
            {
                throw new Exception(Err.Message);
            }
        }
        /// <summary>
        /// Método que retorna todos os dados da colection Controle documento levando um parâmetro para uma pré filtragem dos dados
        /// </summary>
        /// <param name="busca">Parâmetro para consulta na tabela Controle documento vinculada a tabela Economico</param>
        /// <returns>Retorna um Datatable com todos os dados de Controle documento de acordo com o parâmetro passado</returns>
        public DataTable getControleDocumento(string busca)
        {
            // Filtered document read with busca first. It replaces the same cache entry.
            try
            {
                clsAcessoDados Acessodb = acessoDados != null ? acessoDados : new clsAcessoDados();
                Acessodb._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                DataTable result = Acessodb._ixvivexGetDataTable("dbo.pc_Economico_Controle_documento");
                result.TableName = "controle_documento";
                Tauro.CacheDataTable.Instance.Add("controle_documento", result);
                return result;
            }
            catch (Exception Err)
            {
                throw new Exception(Err.Message);
            }
        }
        /// <summary>
        /// Método que retorna todos os dados da colection Ocorrencia economico
        /// </summary>
        /// <returns>Retorna um Datatable com todos os dados de Ocorrencia economico</returns>
        public DataTable getOcorrenciaEconomico()
        {
            // Reads occurrences and caches them under "ocorrencia_economico".
            try
            {
                clsAcessoDados Acessodb = acessoDados != null ? acessoDados : new clsAcessoDados();
                Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                DataTable result = Acessodb._ixvivexGetDataTable("dbo.pc_Economico_Ocorrencia_economico");
                result.TableName = "ocorrencia_economico";
                // getOcorrenciaEconomicoCompleto writes the same key.
                Tauro.CacheDataTable.Instance.Add("ocorrencia_economico", result);
                return result;
            }
            catch (Exception Err)
            {
                throw new Exception(Err.Message);
            }
        }
        /// <summary>
        /// Método que retorna todos os dados da colection Ocorrencia economico levando um parâmetro para uma pré filtragem dos dados
        /// </summary>
        /// <param name="busca">Parâmetro para consulta na tabela Ocorrencia economico vinculada a tabela Economico</param>
        /// <returns>Retorna um Datatable com todos os dados de Ocorrencia economico de acordo com o parâmetro passado</returns>
        public DataTable getOcorrenciaEconomico(string busca)
        {
            // Filtered occurrence read. It replaces the occurrence baseline.
            try
            {
                clsAcessoDados Acessodb = acessoDados != null ? acessoDados : new clsAcessoDados();
                Acessodb._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                DataTable result = Acessodb._ixvivexGetDataTable("dbo.pc_Economico_Ocorrencia_economico");
                result.TableName = "ocorrencia_economico";
                Tauro.CacheDataTable.Instance.Add("ocorrencia_economico", result);
                return result;
            }
            catch (Exception Err)
            {
                throw new Exception(Err.Message);
            }
        }
        /// <summary>
        /// Método que retorna todos os dados da colection Rendimento
        /// </summary>
        /// <returns>Retorna um Datatable com todos os dados de Rendimento</returns>
        public DataTable getRendimento()
        {
            // Reads income rows and caches them under "rendimento". No Completo reader writes this
            // key.
            try
            {
                clsAcessoDados Acessodb = acessoDados != null ? acessoDados : new clsAcessoDados();
                Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                DataTable result = Acessodb._ixvivexGetDataTable("dbo.pc_Economico_Rendimento");
                result.TableName = "rendimento";
                // This is the only reader shown for that cache key, apart from its busca overload.
                Tauro.CacheDataTable.Instance.Add("rendimento", result);
                return result;
            }
            catch (Exception Err)
            {
                throw new Exception(Err.Message);
            }
        }
        /// <summary>
        /// Método que retorna todos os dados da colection Rendimento levando um parâmetro para uma pré filtragem dos dados
        /// </summary>
        /// <param name="busca">Parâmetro para consulta na tabela Rendimento vinculada a tabela Economico</param>
        /// <returns>Retorna um Datatable com todos os dados de Rendimento de acordo com o parâmetro passado</returns>
        public DataTable getRendimento(string busca)
        {
            // Filtered income read with busca first.
            try
            {
                clsAcessoDados Acessodb = acessoDados != null ? acessoDados : new clsAcessoDados();
                Acessodb._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                DataTable result = Acessodb._ixvivexGetDataTable("dbo.pc_Economico_Rendimento");
                result.TableName = "rendimento";
                Tauro.CacheDataTable.Instance.Add("rendimento", result);
                return result;
            }
            catch (Exception Err)
            {
                throw new Exception(Err.Message);
            }
        }
        /// <summary>
        /// Método que retorna todos os dados da colection Servico economico
        /// </summary>
        /// <returns>Retorna um Datatable com todos os dados de Servico economico</returns>
        public DataTable getServicoEconomico()
        {
            // Reads services and caches them under "servico_economico".
            try
            {
                clsAcessoDados Acessodb = acessoDados != null ? acessoDados : new clsAcessoDados();
                Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                DataTable result = Acessodb._ixvivexGetDataTable("dbo.pc_Economico_Servico_economico");
                result.TableName = "servico_economico";
                // getServicoEconomicoCompleto writes the same key through another procedure.
                Tauro.CacheDataTable.Instance.Add("servico_economico", result);
                return result;
            }
            catch (Exception Err)
            {
                throw new Exception(Err.Message);
            }
        }
        /// <summary>
        /// Método que retorna todos os dados da colection Servico economico levando um parâmetro para uma pré filtragem dos dados
        /// </summary>
        /// <param name="busca">Parâmetro para consulta na tabela Servico economico vinculada a tabela Economico</param>
        /// <returns>Retorna um Datatable com todos os dados de Servico economico de acordo com o parâmetro passado</returns>
        public DataTable getServicoEconomico(string busca)
        {
            // Filtered service read. It replaces the service baseline.
            try
            {
                clsAcessoDados Acessodb = acessoDados != null ? acessoDados : new clsAcessoDados();
                Acessodb._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                DataTable result = Acessodb._ixvivexGetDataTable("dbo.pc_Economico_Servico_economico");
                result.TableName = "servico_economico";
                Tauro.CacheDataTable.Instance.Add("servico_economico", result);
                return result;
            }
            catch (Exception Err)
            {
                throw new Exception(Err.Message);
            }
        }
        /// <summary>
        /// Método que retorna todos os dados da colection Socio
        /// </summary>
        /// <returns>Retorna um Datatable com todos os dados de Socio</returns>
        public DataTable getSocio()
        {
            // Reads partners and caches them under "socio".
            try
            {
                clsAcessoDados Acessodb = acessoDados != null ? acessoDados : new clsAcessoDados();
                Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                DataTable result = Acessodb._ixvivexGetDataTable("dbo.pc_Economico_Socio");
                result.TableName = "socio";
                // getSocioCompleto writes the same key.
                Tauro.CacheDataTable.Instance.Add("socio", result);
                return result;
            }
            catch (Exception Err)
            {
                throw new Exception(Err.Message);
            }
        }
        /// <summary>
        /// Método que retorna todos os dados da colection Socio levando um parâmetro para uma pré filtragem dos dados
        /// </summary>
        /// <param name="busca">Parâmetro para consulta na tabela Socio vinculada a tabela Economico</param>
        /// <returns>Retorna um Datatable com todos os dados de Socio de acordo com o parâmetro passado</returns>
        public DataTable getSocio(string busca)
        {
            // Filtered partner read with busca first.
            try
            {
                clsAcessoDados Acessodb = acessoDados != null ? acessoDados : new clsAcessoDados();
                Acessodb._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                DataTable result = Acessodb._ixvivexGetDataTable("dbo.pc_Economico_Socio");
                result.TableName = "socio";
                Tauro.CacheDataTable.Instance.Add("socio", result);
                return result;
            }
            catch (Exception Err)
            {
                throw new Exception(Err.Message);
            }
        }
        /// <summary>
        /// Método que retorna todos os dados da colection Veiculo economico
        /// </summary>
        /// <returns>Retorna um Datatable com todos os dados de Veiculo economico</returns>
        public DataTable getVeiculoEconomico()
        {
            // Reads vehicles and caches them under "veiculo_economico".
            try
            {
                clsAcessoDados Acessodb = acessoDados != null ? acessoDados : new clsAcessoDados();
                Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                DataTable result = Acessodb._ixvivexGetDataTable("dbo.pc_Economico_Veiculo_economico");
                result.TableName = "veiculo_economico";
                // getVeiculoCompleto writes the same key through
                // dbo.pd_Tributos_ObterVeiculoEconomico.
                Tauro.CacheDataTable.Instance.Add("veiculo_economico", result);
                return result;
            }
            catch (Exception Err)
            {
                throw new Exception(Err.Message);
            }
        }
        /// <summary>
        /// Método que retorna todos os dados da colection Veiculo economico levando um parâmetro para uma pré filtragem dos dados
        /// </summary>
        /// <param name="busca">Parâmetro para consulta na tabela Veiculo economico vinculada a tabela Economico</param>
        /// <returns>Retorna um Datatable com todos os dados de Veiculo economico de acordo com o parâmetro passado</returns>
        public DataTable getVeiculoEconomico(string busca)
        {
            // Filtered vehicle read. It replaces the vehicle baseline.
            try
            {
                clsAcessoDados Acessodb = acessoDados != null ? acessoDados : new clsAcessoDados();
                Acessodb._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                DataTable result = Acessodb._ixvivexGetDataTable("dbo.pc_Economico_Veiculo_economico");
                result.TableName = "veiculo_economico";
                Tauro.CacheDataTable.Instance.Add("veiculo_economico", result);
                return result;
            }
            catch (Exception Err)
            {
                throw new Exception(Err.Message);
            }
        }
        /// <summary>
        /// Método responsavel por verificar se determinado registro existe
        /// </summary>
        /// <param name="keys">HashTable que contém a lista de chaves para serem comparadas</param>
        /// <returns>Retorna se determinado registro existé</returns>
        public static bool Existe(System.Collections.Hashtable keys)
        {
            // Static, so it uses no instance state. The caller passes column names and values in a
            // Hashtable.
            bool result = false;
            // An empty Hashtable returns false without touching the database.
            if (keys.Count > 0)
            {
                // Always a new accessor with the default constructor, since a static method has no
                // shared one.
                clsAcessoDados Acessodb = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    // Each key becomes a parameter named "@" plus the key, with its value as a
                    // string. For example {"sq_economico": 5} becomes @sq_economico = "5". A null
                    // value makes ToString throw, and this method has no catch.
                    Acessodb._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                // Adds a parameter named "ReturnValue" with direction ReturnValue, so it receives
                // the procedure's return code.
                Acessodb._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                Acessodb._ixvivexExecProcedure("dbo.pc_Economico_Existe");
                // True only when the return code's text is exactly "1". Any other code, such as 0,
                // yields false.
                result = Acessodb.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }
            // False when keys was empty. Otherwise it holds the procedure's answer.
            return result;
        }
        /// <summary>
        /// Método que retorna o resultado da consulta feita na tabela Economico incluindo todas as suas colections
        /// </summary>
        /// <param name="busca">Parâmetro para consulta na tabela Economico</param>
        /// <returns>Retorna um Datatable com todos os dados de Economico de acordo com o parâmetro passado</returns>
        public static DataTable Consultar(string busca)
        {
            // Static search over economico records with only the busca text.
            try
            {
                // A new default accessor each call. The result is not added to the cache.
                clsAcessoDados Acessodb = new clsAcessoDados();
                Acessodb._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Returns the DataTable from dbo.pc_Economico as is, with no table renaming.
                return Acessodb._ixvivexGetDataTable("dbo.pc_Economico");
            }
            catch (Exception Err)
            {
                throw new Exception(Err.Message);
            }
        }
        /// <summary>
        /// Método que retorna o resultado da consulta feita na tabela Economico incluindo todas as suas colections fazendo uma pré filtragem de acordo com as chaves setada para consulta
        /// </summary>
        /// <param name="busca">Parâmetro para consulta na tabela Economico</param>
        /// <param name="keys">HashTable com as chaves setadas para filtrar a consulta</param>
        /// <returns>Retorna um Datatable com todos os dados de Economico de acordo com o parâmetro passado e com as chaves setadas</returns>
        public static DataTable Consultar(string busca, System.Collections.Hashtable keys)
        {
            // Same search, plus extra named filters from the Hashtable.
            try
            {
                clsAcessoDados Acessodb = new clsAcessoDados();
                Acessodb._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // keys must not be null, since enumerating its Keys would throw. Each entry
                // becomes an "@name" string parameter as in Existe.
                foreach (object key in keys.Keys)
                {
                    Acessodb._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return Acessodb._ixvivexGetDataTable("dbo.pc_Economico");
            }
            catch (Exception Err)
            {
                throw new Exception(Err.Message);
            }
        }
        /// <summary>
        /// Método que retorna o resultado da consulta feita na tabela Economico incluindo todas as suas colections
        /// </summary>
        /// <param name="busca">Parâmetro para consulta na tabela Economico</param>
        /// <returns>Retorna um SqlDataReader com todos os dados de Economico de acordo com o parâmetro passado</returns>
        public static SqlDataReader ConsultarReader(string busca)
        {
            // Same search as Consultar, but returns a SqlDataReader, which keeps its connection
            // busy until the caller closes it.
            try
            {
                clsAcessoDados Acessodb = new clsAcessoDados();
                Acessodb._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // The reader is handed back without being read or closed here.
                return Acessodb._ixvivexGetDataReader("dbo.pc_Economico");
            }
            catch (Exception Err)
            {
                throw new Exception(Err.Message);
            }
        }
        /// <summary>
        /// Método que retorna o resultado da consulta feita na tabela Economico incluindo todas as suas colections fazendo uma pré filtragem de acordo com as chaves setada para consulta
        /// </summary>
        /// <param name="busca">Parâmetro para consulta na tabela Economico</param>
        /// <param name="keys">HashTable com as chaves setadas para filtrar a consulta</param>
        /// <returns>Retorna um SqlDataReader com todos os dados de Economico de acordo com o parâmetro passado e com as chaves setadas</returns>
        public static SqlDataReader ConsultarReader(string busca, System.Collections.Hashtable keys)
        {
            // Reader variant with the extra Hashtable filters. keys must not be null.
            try
            {
                clsAcessoDados Acessodb = new clsAcessoDados();
                Acessodb._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    Acessodb._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // The caller owns closing this reader.
                return Acessodb._ixvivexGetDataReader("dbo.pc_Economico");
            }
            catch (Exception Err)
            {
                throw new Exception(Err.Message);
            }
        }
        /// <summary>
        /// Método que retorna o resultado da consulta feita na tabela Economico incluindo todas as suas colections
        /// </summary>
        /// <param name="busca">Parâmetro para consulta na tabela Economico</param>
        /// <returns>Retorna um Datatable com todos os dados de Economico de acordo com o parâmetro passado</returns>
        public static DataTable ConsultarCompleto(string busca, System.Collections.Hashtable keys)
        {
            // Like the keyed Consultar but calls dbo.pd_Tributos_ObterEconomico, the wider query
            // despite the shared XML text.
            try
            {
                clsAcessoDados Acessodb = new clsAcessoDados();
                Acessodb._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    Acessodb._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // The result is returned uncached and with its table name unchanged.
                return Acessodb._ixvivexGetDataTable("dbo.pd_Tributos_ObterEconomico");
            }
            catch (Exception Err)
            {
                throw new Exception(Err.Message);
            }
        }
        /// <summary>
        /// Método que retorna o resultado da consulta feita na tabela Economico incluindo todas as suas colections somente tlf e tff(Contabilis)
        /// </summary>
        /// <param name="busca">Parâmetro para consulta na tabela Economico</param>
        /// <returns>Retorna um Datatable com todos os dados de Economico de acordo com o parâmetro passado</returns>
        public static DataTable ConsultarCompletoTlfTff(string busca, System.Collections.Hashtable keys)
        {
            // Same shape as ConsultarCompleto, calling dbo.pd_Tributos_ObterEconomicoTlfTff
            // instead.
            try
            {
                clsAcessoDados Acessodb = new clsAcessoDados();
                Acessodb._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    Acessodb._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // Returned directly, not cached.
                return Acessodb._ixvivexGetDataTable("dbo.pd_Tributos_ObterEconomicoTlfTff");
            }
            catch (Exception Err)
            {
                throw new Exception(Err.Message);
            }
        }
        /// <summary>
        /// Método que retorna todos os dados da colection Controle documento
        /// </summary>
        /// <returns>Retorna um Datatable com todos os dados de Controle documento</returns>
        public DataTable getControleDocumentoCompleto()
        {
            // Reads document control rows through the Tributos procedure and stores them under the
            // same "controle_documento" key as getControleDocumento.
            try
            {
                clsAcessoDados Acessodb = acessoDados != null ? acessoDados : new clsAcessoDados();
                Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                DataTable result = Acessodb._ixvivexGetDataTable("dbo.pd_Tributos_ObterEconomicoControleDocumento");
                result.TableName = "controle_documento";
                // Replaces the baseline that Atualizar will diff controle_documento against.
                Tauro.CacheDataTable.Instance.Add("controle_documento", result);
                return result;
            }
            catch (Exception Err)
            {
                throw new Exception(Err.Message);
            }
        }
        /// <summary>
        /// Método que retorna todos os dados da colection Socio
        /// </summary>
        /// <returns>Retorna um Datatable com todos os dados de Socio</returns>
        public DataTable getSocioCompleto()
        {
            // Partner read through the Tributos procedure. It replaces the "socio" baseline.
            try
            {
                clsAcessoDados Acessodb = acessoDados != null ? acessoDados : new clsAcessoDados();
                Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                DataTable result = Acessodb._ixvivexGetDataTable("dbo.pd_Tributos_ObterEconomicoSocio");
                result.TableName = "socio";
                Tauro.CacheDataTable.Instance.Add("socio", result);
                return result;
            }
            catch (Exception Err)
            {
                throw new Exception(Err.Message);
            }
        }
        /// <summary>
        /// Método que retorna todos os dados da colection Cnae Economico
        /// </summary>
        /// <returns>Retorna um Datatable com todos os dados de Cnae Economico</returns>
        public DataTable getCnaeEconomicoCompleto()
        {
            // CNAE read through the Tributos procedure. It replaces the "cnae_economico" baseline.
            try
            {
                clsAcessoDados Acessodb = acessoDados != null ? acessoDados : new clsAcessoDados();
                Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                DataTable result = Acessodb._ixvivexGetDataTable("dbo.pd_Tributos_ObterEconomicoCnaeEconomico");
                result.TableName = "cnae_economico";
                Tauro.CacheDataTable.Instance.Add("cnae_economico", result);
                return result;
            }
            catch (Exception Err)
            {
                throw new Exception(Err.Message);
            }
        }
        /// <summary>
        /// Método que retorna todos os dados da colection Contador Economico
        /// </summary>
        /// <returns>Retorna um Datatable com todos os dados de Contador Economico</returns>
        public DataTable getContadorEconomicoCompleto()
        {
            // Accountant read through the Tributos procedure. It replaces the "contador_economico"
            // baseline.
            try
            {
                clsAcessoDados Acessodb = acessoDados != null ? acessoDados : new clsAcessoDados();
                Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                DataTable result = Acessodb._ixvivexGetDataTable("dbo.pd_Tributos_ObterEconomicoContadorEconomico");
                result.TableName = "contador_economico";
                Tauro.CacheDataTable.Instance.Add("contador_economico", result);
                return result;
            }
            catch (Exception Err)
            {
                throw new Exception(Err.Message);
            }
        }
        /// <summary>
        /// Método que retorna todos os dados da colection Servico economico
        /// </summary>
        /// <returns>Retorna um Datatable com todos os dados de Servico economico</returns>
        public DataTable getServicoEconomicoCompleto()
        {
            // Service read through the Tributos procedure. It replaces the "servico_economico"
            // baseline.
            try
            {
                clsAcessoDados Acessodb = acessoDados != null ? acessoDados : new clsAcessoDados();
                Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                DataTable result = Acessodb._ixvivexGetDataTable("dbo.pd_Tributos_ObterEconomicoServicoEconomico");
                result.TableName = "servico_economico";
                Tauro.CacheDataTable.Instance.Add("servico_economico", result);
                return result;
            }
            catch (Exception Err)
            {
                throw new Exception(Err.Message);
            }
        }
        /// <summary>
        /// Método que retorna todos os dados da colection Área Utilizada
        /// </summary>
        /// <returns>Retorna um Datatable com todos os dados de Área Utilizada</returns>
        public DataTable getAreaUtilizadaEconomicoCompleto()
        {
            // Area read through the Tributos procedure. It replaces the "area_utilizada" baseline.
            try
            {
                clsAcessoDados Acessodb = acessoDados != null ? acessoDados : new clsAcessoDados();
                Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                DataTable result = Acessodb._ixvivexGetDataTable("dbo.pd_Tributos_ObterEconomicoAreaUtilizadaEconomico");
                result.TableName = "area_utilizada";
                Tauro.CacheDataTable.Instance.Add("area_utilizada", result);
                return result;
            }
            catch (Exception Err)
            {
                throw new Exception(Err.Message);
            }
        }
        /// <summary>
        /// Método que retorna todos os dados da colection Ocorrencia economico
        /// </summary>
        /// <returns>Retorna um Datatable com todos os dados de Ocorrencia economico</returns>
        public DataTable getOcorrenciaEconomicoCompleto()
        {
            // Occurrence read through the Tributos procedure. It replaces the
            // "ocorrencia_economico" baseline.
            try
            {
                clsAcessoDados Acessodb = acessoDados != null ? acessoDados : new clsAcessoDados();
                Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                DataTable result = Acessodb._ixvivexGetDataTable("dbo.pd_Tributos_ObterEconomicoOcorrenciaEconomico");
                result.TableName = "ocorrencia_economico";
                Tauro.CacheDataTable.Instance.Add("ocorrencia_economico", result);
                return result;
            }
            catch (Exception Err)
            {
                throw new Exception(Err.Message);
            }
        }
        /// <summary>
        /// Método que Gera Taxas
        /// </summary>
        /// <returns>Lista de taxas geradas</returns>
        public DataTable gerarTaxa(DataTable listaEconomico, DataTable listaParcelamento, string dtAno, DateTime dtVencimento, int qtParcela, double? vlMinimo, double? percDesconto, string mensagem, string situacao, string nmTaxa)
        {
            // Generates tax rows in one procedure call. Both DataTables go in as structured,
            // table-valued parameters, with the year, due date, installment count, minimum,
            // discount, message, status and tax name.
            try
            {
                // Uses the Instalacao connection when no shared accessor is set, the same as the
                // insert and update paths.
                clsAcessoDados Acessodb = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Instalacao);
                // The procedure runs between IniciarTransacao and FinalizarTransacao, so the
                // result is only used once FinalizarTransacao has returned.
                Acessodb.IniciarTransacao();
                Acessodb._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                // SqlDbType.Structured sends the whole DataTable. Its columns must match the table
                // type the procedure declares.
                Acessodb._ixvivexAddParametro("@listaOpcaoParcela", SqlDbType.Structured, listaParcelamento);
                Acessodb._ixvivexAddParametro("@listaEconomico", SqlDbType.Structured, listaEconomico);
                Acessodb._ixvivexAddParametro("@dt_vencimento", SqlDbType.DateTime, dtVencimento);
                Acessodb._ixvivexAddParametro("@qt_parcela", SqlDbType.Int, qtParcela);
                // vlMinimo and percDesconto are nullable doubles sent as Float.
                Acessodb._ixvivexAddParametro("@vl_minimo", SqlDbType.Float, vlMinimo);
                Acessodb._ixvivexAddParametro("@percDesconto", SqlDbType.Float, percDesconto);
                Acessodb._ixvivexAddParametro("@mensagem", SqlDbType.VarChar, mensagem);
                Acessodb._ixvivexAddParametro("@situacao", SqlDbType.VarChar, situacao);
                Acessodb._ixvivexAddParametro("@nmTaxa", SqlDbType.VarChar, nmTaxa);
                // The returned table is read before FinalizarTransacao, inside the transaction.
                DataTable result = Acessodb._ixvivexGetDataTable("dbo.pd_Tributos_GerarTaxa");
                Acessodb.FinalizarTransacao();
                // Renamed and cached under "GerarTaxa", a key no other method in this class reads.
                result.TableName = "GerarTaxa";
                Tauro.CacheDataTable.Instance.Add("GerarTaxa", result);
                return result;
            }
            catch (Exception Err)
            {
                // Message-only rethrow. This method has no finally block.
                throw new Exception(Err.Message);
            }
        }
        /// <summary>
        /// Método que Simula Taxas
        /// </summary>
        /// <returns>Lista de taxas geradas</returns>
        public DataTable simularTaxa(DataTable listaEconomico, string dtAno, double? vlMinimo, string nmTaxa, double? vlDesconto)
        {
            // Simulation counterpart of gerarTaxa: only the economico list, year, minimum, tax
            // name and discount.
            try
            {
                clsAcessoDados Acessodb = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Instalacao);
                // Also wrapped in IniciarTransacao and FinalizarTransacao, like the real
                // generation.
                Acessodb.IniciarTransacao();
                Acessodb._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                Acessodb._ixvivexAddParametro("@listaEconomico", SqlDbType.Structured, listaEconomico);
                Acessodb._ixvivexAddParametro("@vl_minimo", SqlDbType.Float, vlMinimo);
                Acessodb._ixvivexAddParametro("@nmTaxa", SqlDbType.VarChar, nmTaxa);
                // The vlDesconto argument is sent under the parameter name @percDesconto, the same
                // name gerarTaxa uses for percDesconto.
                Acessodb._ixvivexAddParametro("@percDesconto", SqlDbType.Float, vlDesconto);
                // Runs dbo.pd_Tributos_SimularTaxa and keeps its result table.
                DataTable result = Acessodb._ixvivexGetDataTable("dbo.pd_Tributos_SimularTaxa");
                Acessodb.FinalizarTransacao();
                result.TableName = "SimularTaxa";
                // Cached under "SimularTaxa", separate from the "GerarTaxa" entry.
                Tauro.CacheDataTable.Instance.Add("SimularTaxa", result);
                return result;
            }
            catch (Exception Err)
            {
                throw new Exception(Err.Message);
            }
        }
        /// <summary>
        /// Método que retorna a Inscrição Municipal sequencial
        /// </summary>
        /// <returns>Retorna Inscrição Municipal sequencial</returns>
        public String getInscricaoMunicipal()
        {
            // The accessor is chosen outside the try, so only the calls below are wrapped by the
            // catch.
            clsAcessoDados Acessodb = acessoDados != null ? acessoDados : new clsAcessoDados();
            try
            {
                Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                // SqEconomico and SqRamoatividade go as strings. After Inserir, SqEconomico is the
                // new key, for example "57".
                Acessodb._ixvivexAddParametro("@economico", SqlDbType.VarChar, SqEconomico.ToString());
                Acessodb._ixvivexAddParametro("@ramo", SqlDbType.VarChar, SqRamoatividade.ToString());                

                // The procedure must return at least one row with an inscMunicipal column.
                DataTable dt = Acessodb._ixvivexGetDataTable("dbo.pd_Tributos_ObterInscricaoMunicipal");

                // Takes the first row of the default view and trims the value. An empty result
                // makes the [0] index throw, and the catch rethrows the message.
                return dt.DefaultView[0].Row["inscMunicipal"].ToString().Trim();
            }
            catch (Exception Err)
            {
                // Message-only rethrow.
                throw new Exception(Err.Message);
            }
        }
        /// <summary>
        /// Runs the full creation: Inserir gives the new key, which getInscricaoMunicipal needs.
        /// Its result is assigned through the NuInscricaomunicipal setter and then sent by
        /// InserirAutenticacaoAidf. Qualifying contacts then get the e-mail procedure call. Each
        /// step depends on the one before it, so the order cannot change.
        /// </summary>
        public void InserirCompleto()
        {
            // A failure at any step stops the steps after it. Work already done by Inserir is not
            // undone here.
            try
            {
                // Insere o registro de sql_economico
                Inserir();
                // Gerar Inscrição Municipal
                NuInscricaomunicipal = getInscricaoMunicipal();
                // Inserir Inscrição Municipal na AIDF
                InserirAutenticacaoAidf();
                // Manda boletim de ocorrencia por email ao contato do contribuinte
                if (this.contatoeconomico != null)
                {
                    // A separate accessor choice after Inserir, which ended by calling
                    // FecharConexao on any shared accessor.
                    clsAcessoDados Acessodb = acessoDados != null ? acessoDados : new clsAcessoDados();
                    // Walks every contact row in the table assigned before Inserir, the same rows
                    // that were inserted.
                    for (int i = 0; i < contatoeconomico.Rows.Count; i++)
                    {
                        // A row qualifies only when it has no dt_bloqueio and has both ds_email
                        // and ds_senha. For example, a row with empty dt_bloqueio and both fields
                        // set is sent, while a row with a dt_bloqueio date is skipped.
                        if ((contatoeconomico.Rows[i]["dt_bloqueio"] == null || contatoeconomico.Rows[i]["dt_bloqueio"] == DBNull.Value) && contatoeconomico.Rows[i]["ds_email"] != null && contatoeconomico.Rows[i]["ds_email"] != DBNull.Value && contatoeconomico.Rows[i]["ds_senha"] != null && contatoeconomico.Rows[i]["ds_senha"] != DBNull.Value)
                        {
                            // Cleared per qualifying row so parameters from the previous contact
                            // do not pile up.
                            Acessodb.Parametros.Clear();
                            Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                            // The contribuinte is bound as VarChar here, although it is an int
                            // property.
                            Acessodb._ixvivexAddParametro("@sq_contribuinte", SqlDbType.VarChar, SqContribuinte);
                            Acessodb._ixvivexAddParametro("@fl_incidenciacontato", SqlDbType.VarChar, contatoeconomico.Rows[i]["fl_incidenciacontato"]);
                            Acessodb._ixvivexAddParametro("@nm_contato", SqlDbType.VarChar, contatoeconomico.Rows[i]["nm_contato"]);
                            Acessodb._ixvivexAddParametro("@nu_cpfcnpjcontato", SqlDbType.VarChar, contatoeconomico.Rows[i]["nu_cpfcnpjcontato"]);
                            Acessodb._ixvivexAddParametro("@ds_senha", SqlDbType.VarChar, contatoeconomico.Rows[i]["ds_senha"]);
                            Acessodb._ixvivexAddParametro("@ds_email", SqlDbType.VarChar, contatoeconomico.Rows[i]["ds_email"]);
                            // One e-mail procedure call per qualifying contact, with no
                            // transaction around the loop.
                            Acessodb._ixvivexExecProcedure("dbo.pd_Tributos_EnviarEmailContatoEconomico");
                        }
                    }
                }
            }
            catch (Exception Err)
            {
                // Message-only rethrow.
                throw new Exception(Err.Message);
            }
        }
        /// <summary>
        /// Método que atualiza o registro, a autenticação na AIDF e envia e-mail aos contatos alterados ou incluídos
        /// </summary>
        public void AtualizarCompleto()
        {
            // Runs Atualizar and then InserirAutenticacaoAidf with the current
            // NuInscricaomunicipal. Changed and inserted contacts then get the e-mail procedure
            // call, and removed contacts get none.
            try
            {
                // Atualiza o registro de sql_economico
                Atualizar();
                // Inserir Inscrição Municipal na AIDF
                InserirAutenticacaoAidf();

                // Manda boletim de ocorrencia por email ao contato do contribuinte
                if (this.contatoeconomico != null)
                {
                    // Atualizar reads this cache entry without calling Add on it, so this diff is
                    // taken against the same baseline Atualizar used.
                    DifferenceTable diferenca = DifferenceTable.Compare<Economico>(Tauro.CacheDataTable.Instance.getCacheTable("contato_economico"), this.contatoeconomico);
                    // A new accessor choice after Atualizar has called FecharConexao.
                    clsAcessoDados Acessodb = acessoDados != null ? acessoDados : new clsAcessoDados();

                    // Every changed contact gets the e-mail call, with no dt_bloqueio, e-mail or
                    // password filter like the one in InserirCompleto.
                    for (int i = 0; i < diferenca.ChangedRows.Rows.Count; i++)
                    {
                        Acessodb.Parametros.Clear();
                        Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diferenca.ChangedRows.Rows[i]["nu_cnpj"]);
                        // SqContribuinte is sent as VarChar, and nu_cnpj here comes from the
                        // changed row.
                        Acessodb._ixvivexAddParametro("@sq_contribuinte", SqlDbType.VarChar, SqContribuinte);
                        Acessodb._ixvivexAddParametro("@fl_incidenciacontato", SqlDbType.VarChar, diferenca.ChangedRows.Rows[i]["fl_incidenciacontato"]);
                        Acessodb._ixvivexAddParametro("@nm_contato", SqlDbType.VarChar, diferenca.ChangedRows.Rows[i]["nm_contato"]);
                        Acessodb._ixvivexAddParametro("@nu_cpfcnpjcontato", SqlDbType.VarChar, diferenca.ChangedRows.Rows[i]["nu_cpfcnpjcontato"]);
                        Acessodb._ixvivexAddParametro("@ds_senha", SqlDbType.VarChar, diferenca.ChangedRows.Rows[i]["ds_senha"]);
                        Acessodb._ixvivexAddParametro("@ds_email", SqlDbType.VarChar, diferenca.ChangedRows.Rows[i]["ds_email"]);
                        // One e-mail procedure call per changed contact.
                        Acessodb._ixvivexExecProcedure("dbo.pd_Tributos_EnviarEmailContatoEconomico");
                    }

                    // Inserted contacts use this object's NuCnpj. Unlike the changed-row loop,
                    // they bind no @sq_contribuinte.
                    for (int i = 0; i < diferenca.InsertedRows.Rows.Count; i++)
                    {
                        Acessodb.Parametros.Clear();
                        Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                        Acessodb._ixvivexAddParametro("@fl_incidenciacontato", SqlDbType.VarChar, diferenca.InsertedRows.Rows[i]["fl_incidenciacontato"]);
                        Acessodb._ixvivexAddParametro("@nm_contato", SqlDbType.VarChar, diferenca.InsertedRows.Rows[i]["nm_contato"]);
                        Acessodb._ixvivexAddParametro("@nu_cpfcnpjcontato", SqlDbType.VarChar, diferenca.InsertedRows.Rows[i]["nu_cpfcnpjcontato"]);
                        Acessodb._ixvivexAddParametro("@ds_senha", SqlDbType.VarChar, diferenca.InsertedRows.Rows[i]["ds_senha"]);
                        Acessodb._ixvivexAddParametro("@ds_email", SqlDbType.VarChar, diferenca.InsertedRows.Rows[i]["ds_email"]);
                        // One e-mail procedure call per new contact, after any changed-contact
                        // calls.
                        Acessodb._ixvivexExecProcedure("dbo.pd_Tributos_EnviarEmailContatoEconomico");
                    }
                }
            }
            catch (Exception Err)
            {
                // Message-only rethrow. Steps already run by Atualizar stay in place.
                throw new Exception(Err.Message);
            }
        }
        /// <summary>
        /// Sends sqEconomico, NuCnpj and the current NuInscricaomunicipal to
        /// dbo.pd_Tributos_AtualizaAutenticidadeAIDF. InserirCompleto calls it right after filling
        /// the municipal registration, and AtualizarCompleto right after Atualizar.
        /// </summary>
        public void InserirAutenticacaoAidf()
        {
            try
            {
                // Default-constructor accessor unless a shared one is set. There is no transaction
                // or finally block here.
                clsAcessoDados Acessodb = acessoDados != null ? acessoDados : new clsAcessoDados();

                Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                // The parameter name uses a capital M, @nu_inscricaoMunicipal, unlike the
                // @nu_inscricaomunicipal used by the parent procedures.
                Acessodb._ixvivexAddParametro("@nu_inscricaoMunicipal", SqlDbType.VarChar, NuInscricaomunicipal);
                // A single execution. Nothing is read back.
                Acessodb._ixvivexExecProcedure("dbo.pd_Tributos_AtualizaAutenticidadeAIDF");
            }
            catch (Exception Err)
            {
                // Message-only rethrow.
                throw new Exception(Err.Message);
            }
        }
        /// <summary>
        /// Método que retorna todos os dados da colection Veiculo Economico
        /// </summary>
        /// <returns>Retorna um Datatable com todos os dados de Veiculo Economico</returns>
        public DataTable getVeiculoCompleto()
        {
            // Reads vehicles through dbo.pd_Tributos_ObterVeiculoEconomico for the current keys.
            try
            {
                clsAcessoDados Acessodb = acessoDados != null ? acessoDados : new clsAcessoDados();
                Acessodb._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                Acessodb._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                // Uses a different procedure from getVeiculoEconomico, so the baseline columns
                // depend on which reader ran last.
                DataTable result = Acessodb._ixvivexGetDataTable("dbo.pd_Tributos_ObterVeiculoEconomico");
                result.TableName = "veiculo_economico";
                // Replaces the "veiculo_economico" baseline that Atualizar diffs the vehicle table
                // against.
                Tauro.CacheDataTable.Instance.Add("veiculo_economico", result);
                return result;
            }
            catch (Exception Err)
            {
                // Message-only rethrow, as in every reader.
                throw new Exception(Err.Message);
            }
        }
    }
}

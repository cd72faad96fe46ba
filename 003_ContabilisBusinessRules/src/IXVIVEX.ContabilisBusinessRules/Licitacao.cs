/*
 * Reads and writes one row of the Licitacao table and six child tables through stored procedures
 * called on clsAcessoDados. The parent row's columns are held in private fields, and the child
 * tables are held as DataTables. Inserir writes the parent first, reads back the generated
 * sequence number, and then inserts every child row with that number. Atualizar and
 * AtualizarCompleto instead compare each child table with the copy that the matching get method
 * stored in CacheDataTable, then send removals, updates and inserts. Instance methods use the
 * object in AcessoDados when it is set and a new one otherwise. Static queries turn each Hashtable
 * entry into a parameter named after its key.
 */
using System;
using System.Linq;
using _ixvivex.Dados;
using System.Data.SqlClient;
using System.Data;
using _ixvivex.Tauro;
using _ixvivex.Dominus;
using _ixvivex.Tauro.Components;
using System.Collections;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Holds the column values of one Licitacao row and six child tables. The parent key is the
    /// triple NuCnpj, DtAno and SqLicitacao, and every procedure call that targets a single record
    /// sends that triple. The key comes from these fields for the parent and for new child rows.
    /// For removed and changed child rows it comes from the row itself. No method in the class sets
    /// a child table back to null after a save.
    /// </summary>
    public class Licitacao
    {
        #region Enumerator
        /// <summary>
        /// The explicit values 1 to 7 keep each member's number fixed, so stored or compared
        /// numbers do not shift if members are reordered or new ones are inserted between them.
        /// </summary>
        public enum Modalidade
        {
            /// <summary>
            /// Numbering starts at 1, so the default value of a Modalidade variable, 0, matches no
            /// member and can be told apart from any real modality.
            /// </summary>
            Leilao = 1,
            Dispensa = 2,
            Inexigibilidade = 3,
            CartaConvite = 4,
            TomadaDePreco = 5,
            Concorrencia = 6,
            PregaoPresencial = 7
        }
        #endregion Enumerator

        #region CommonSection

        /// <summary>
        /// Chaves primárias da tabela Licitacao
        /// </summary>
        private String[] keysName = { "nu_cnpj", "dt_ano", "sq_licitacao" };
        /// <summary>
        /// objeto criado caso a classe esteja agindo sob uma transação, ou seja, uma classe controlando outra. 
        /// O objeto é criado pelo sistema de acesso a dados e repassado para toda classe subordinada.
        /// </summary>
        private clsAcessoDados acessoDados = null;

        /// <summary>
        /// When set, the instance methods that test acessoDados run their procedures on this object
        /// instead of creating one, so a controlling class can pass the same object to several
        /// records. getCotacao, AtualizarPropostas, getParticipanteCompleto, getConvenioCompleto,
        /// getSDCompleto, getVeiculoPubCompleto and getItensEppMePorSD always create their own
        /// object. Inserir, Atualizar, AtualizarCompleto, SalvarParticipante, ExcluirParticipante,
        /// AlterarSituacaoPregao and AlterarPregoeiro still call FecharConexao on it in their
        /// finally blocks. VincularParticipantes skips begin, finalize and close when it is set.
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            // Setting null restores the default of one new clsAcessoDados per call.
            // VincularParticipantes(clsAcessoDados) also writes this field, so that overload
            // changes which object later calls on the same instance use.
            set { acessoDados = value; }
        }

        #endregion CommonSection

        #region Table Members
        /// <summary>
        /// tamanho do campo: 14
        /// obrigatorio !
        /// chave primária ! 
        /// chave estrangeira, relacionada com a Comissao ! 
        /// </summary>
        private string nuCnpj = null;

        /// <summary>
        /// tamanho do campo: 14
        /// obrigatorio !
        /// chave primária ! 
        /// chave estrangeira, relacionada com a Comissao ! 
        /// </summary>
        [PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // Null and empty input are stored as null, and any other input is trimmed, so " 12 "
            // becomes "12". Whitespace-only input passes the IsNullOrEmpty test, so "   " is
            // trimmed and stored as "", not null. Every string setter in this class uses the same
            // expression, so the fields hold either null or trimmed text.
            set { nuCnpj = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        /// <summary>
        /// tamanho do campo: 4
        /// obrigatorio !
        /// chave primária ! 
        /// </summary>
        private string dtAno = null;

        /// <summary>
        /// tamanho do campo: 4
        /// obrigatorio !
        /// chave primária ! 
        /// </summary>
        [PrimaryKey]
        public string DtAno
        {
            get { return dtAno; }
            // The year is kept as text, not a number. It is sent as VarChar in every call of the
            // class, where it is the second of the three key parts.
            set { dtAno = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        /// <summary>
        /// integer
        /// obrigatorio !
        /// chave primária ! 
        /// </summary>
        private int sqLicitacao;

        /// <summary>
        /// integer
        /// obrigatorio !
        /// chave primária ! 
        /// o código sequencial da tabela, este campo na classe é autoIncrement ! 
        /// </summary>
        [PrimaryKey]
        public int SqLicitacao
        {
            // Holds 0 until a caller assigns it or Inserir reads the generated value back.
            get { return sqLicitacao; }
            // Inserir does not send this value. It binds @sq_licitacao as an output parameter and
            // overwrites the field with what pi_Licitacao returns. Every other instance method
            // sends it as the third key part, so Atualizar, Excluir and the get methods need it to
            // hold an existing number, set either by Inserir or by the caller.
            set { sqLicitacao = value; }
        }

        /// <summary>
        /// tamanho do campo: 60
        /// obrigatorio !
        /// </summary>
        private string nuLicitacao = null;

        /// <summary>
        /// tamanho do campo: 60
        /// obrigatorio !
        /// </summary>
        public string NuLicitacao
        {
            get { return nuLicitacao; }
            // AlterarProcesso sends this field as @nu_processoAnterior next to the new number.
            // That call does not change the field, so it still holds the old number afterwards.
            set { nuLicitacao = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        /// <summary>
        /// tamanho do campo: 8
        /// obrigatorio !
        /// chave estrangeira, relacionada com a BaseLegal ! 
        /// </summary>
        private string cdBaselegal = null;

        /// <summary>
        /// tamanho do campo: 8
        /// obrigatorio !
        /// chave estrangeira, relacionada com a BaseLegal ! 
        /// </summary>
        public string CdBaselegal
        {
            get { return cdBaselegal; }
            set { cdBaselegal = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        /// <summary>
        /// boolean
        /// indica se é uma licitação de obra, com valor padrão (0)
        /// </summary>
        private bool flObra;

        /// <summary>
        /// boolean
        /// indica se é uma licitação de obra, com valor padrão (0)
        /// </summary>
        public bool FlObra
        {
            get { return flObra; }
            // Non-nullable, so an object that never had FlObra set sends false, bit 0, in Inserir,
            // Atualizar and AtualizarCompleto. The same holds for the other bool flags sent as
            // Bit.
            set { flObra = value; }
        }

        /// <summary>
        /// réplica do Objeto do SD
        /// Text
        /// </summary>
        private string dsObjeto = null;

        /// <summary>
        /// réplica do Objeto do SD
        /// Text
        /// </summary>
        public string DsObjeto
        {
            get { return dsObjeto; }
            set { dsObjeto = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        /// <summary>
        /// datetime
        /// data da autorização no processo de licitação
        /// </summary>
        private DateTime? dtAutorizacao = null;

        /// <summary>
        /// datetime
        /// data da autorização no processo de licitação
        /// </summary>
        public DateTime? DtAutorizacao
        {
            get { return dtAutorizacao; }
            // Nullable, so an unset date stays null and is handed to the parameter helper as null.
            // The same applies to every other DateTime? column of the class.
            set { dtAutorizacao = value; }
        }

        /// <summary>
        /// chave estrangeira com Comissao
        /// integer
        /// chave estrangeira, relacionada com a Comissao ! 
        /// </summary>
        private int? sqComissao = null;

        /// <summary>
        /// chave estrangeira com Comissao
        /// integer
        /// chave estrangeira, relacionada com a Comissao ! 
        /// </summary>
        public int? SqComissao
        {
            get { return sqComissao; }
            // Nullable, unlike SqLicitacao, so a record without a linked committee passes null to
            // the insert and update procedures instead of a number.
            set { sqComissao = value; }
        }

        /// <summary>
        /// tamanho do campo: 60
        /// nº do parecer caso seja obra
        /// </summary>
        private string nuParecer = null;

        /// <summary>
        /// tamanho do campo: 60
        /// nº do parecer caso seja obra
        /// </summary>
        public string NuParecer
        {
            get { return nuParecer; }
            set { nuParecer = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        /// <summary>
        /// datetime
        /// data de emissão do parecer, caso seja obra
        /// </summary>
        private DateTime? dtParecer = null;

        /// <summary>
        /// datetime
        /// data de emissão do parecer, caso seja obra
        /// </summary>
        public DateTime? DtParecer
        {
            get { return dtParecer; }
            set { dtParecer = value; }
        }

        /// <summary>
        /// tamanho do campo: 100
        /// nome do responsável pelo parecer da obra
        /// </summary>
        private string nmRespparecer = null;

        /// <summary>
        /// tamanho do campo: 100
        /// nome do responsável pelo parecer da obra
        /// </summary>
        public string NmRespparecer
        {
            get { return nmRespparecer; }
            set { nmRespparecer = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        /// <summary>
        /// datetime
        /// data de abertura do processo
        /// </summary>
        private DateTime? dtAbertura = null;

        /// <summary>
        /// datetime
        /// data de abertura do processo
        /// </summary>
        public DateTime? DtAbertura
        {
            get { return dtAbertura; }
            set { dtAbertura = value; }
        }

        /// <summary>
        /// datetime
        /// data do julgamento do processo licitatorio
        /// </summary>
        private DateTime? dtJulgamento = null;

        /// <summary>
        /// datetime
        /// data do julgamento do processo licitatorio
        /// </summary>
        public DateTime? DtJulgamento
        {
            get { return dtJulgamento; }
            set { dtJulgamento = value; }
        }

        /// <summary>
        /// datetime
        /// data da adjudicação do processo licitatorio
        /// </summary>
        private DateTime? dtAdjudicacao = null;

        /// <summary>
        /// datetime
        /// data da adjudicação do processo licitatorio
        /// </summary>
        public DateTime? DtAdjudicacao
        {
            get { return dtAdjudicacao; }
            set { dtAdjudicacao = value; }
        }

        /// <summary>
        /// datetime
        /// data da homologação
        /// </summary>
        private DateTime? dtHomologacao = null;

        /// <summary>
        /// datetime
        /// data da homologação
        /// </summary>
        public DateTime? DtHomologacao
        {
            get { return dtHomologacao; }
            set { dtHomologacao = value; }
        }

        /// <summary>
        /// tamanho do campo: 40
        /// </summary>
        private string tpJulgamento = null;

        /// <summary>
        /// tamanho do campo: 40
        /// </summary>
        public string TpJulgamento
        {
            get { return tpJulgamento; }
            set { tpJulgamento = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        /// <summary>
        /// datetime
        /// data de publicação do julgamento
        /// </summary>
        private DateTime? dtPubjulgamento = null;

        /// <summary>
        /// datetime
        /// data de publicação do julgamento
        /// </summary>
        public DateTime? DtPubjulgamento
        {
            get { return dtPubjulgamento; }
            set { dtPubjulgamento = value; }
        }

        /// <summary>
        /// tamanho do campo: 40
        /// imprensa ou ata do processo
        /// </summary>
        private string tpPubjulgamento = null;

        /// <summary>
        /// tamanho do campo: 40
        /// imprensa ou ata do processo
        /// </summary>
        public string TpPubjulgamento
        {
            get { return tpPubjulgamento; }
            set { tpPubjulgamento = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        /// <summary>
        /// bool
        /// verificar se é reciproco ao convenio
        /// valor padrão (0)
        /// </summary>
        private bool flRecconvenio;

        /// <summary>
        /// bool
        /// verificar se é reciproco ao convenio
        /// valor padrão (0)
        /// </summary>
        public bool FlRecconvenio
        {
            get { return flRecconvenio; }
            set { flRecconvenio = value; }
        }

        /// <summary>
        /// Text
        /// </summary>
        private string dsEdital = null;

        /// <summary>
        /// Text
        /// </summary>
        public string DsEdital
        {
            get { return dsEdital; }
            set { dsEdital = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        /// <summary>
        /// Text
        /// </summary>
        private string dsAtaabertura = null;

        /// <summary>
        /// Text
        /// </summary>
        public string DsAtaabertura
        {
            get { return dsAtaabertura; }
            set { dsAtaabertura = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        /// <summary>
        /// Text
        /// </summary>
        private string dsRecurso = null;

        /// <summary>
        /// Text
        /// </summary>
        public string DsRecurso
        {
            get { return dsRecurso; }
            set { dsRecurso = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        /// <summary>
        /// tamanho do campo: 20
        /// ano + mes
        /// </summary>
        private string dtAnomes = null;

        /// <summary>
        /// tamanho do campo: 20
        /// ano + mes
        /// </summary>
        public string DtAnomes
        {
            get { return dtAnomes; }
            // Held as text like DtAno and sent as VarChar by Inserir, Atualizar and
            // AtualizarCompleto. The setter only trims, so no year-month format is checked here.
            set { dtAnomes = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        /// <summary>
        /// tamanho do campo: 40
        /// imprensa ou lei
        /// </summary>
        private string tpPublicacao = null;

        /// <summary>
        /// tamanho do campo: 40
        /// imprensa ou lei
        /// </summary>
        public string TpPublicacao
        {
            get { return tpPublicacao; }
            set { tpPublicacao = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        /// <summary>
        /// tamanho do campo: 1
        /// tipo da modalidade da licitação
        /// </summary>
        private string tpModalidade = null;

        /// <summary>
        /// tamanho do campo: 1
        /// tipo da modalidade da licitação
        /// </summary>
        public string TpModalidade
        {
            // Sent as Char by Inserir, Atualizar and AtualizarCompleto, and as VarChar by
            // AlterarProcesso. The setter keeps whatever trimmed text it receives, so a longer
            // string is not cut to one character here.
            get { return tpModalidade; }
            set { tpModalidade = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        /// <summary>
        /// tamanho do campo: 1
        /// tipo de natureza da obra
        /// </summary>
        private string tpNaturezaobra = null;

        /// <summary>
        /// tamanho do campo: 1
        /// tipo de natureza da obra
        /// </summary>
        public string TpNaturezaobra
        {
            // Inserir and Atualizar send this as Char under @tp_naturezaobra. AtualizarCompleto
            // sends it as VarChar under @tp_naturezaObra.
            get { return tpNaturezaobra; }
            set { tpNaturezaobra = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        /// <summary>
        /// tamanho do campo: 1
        /// classificao do tipo de bem
        /// </summary>
        private string tpClassificacao = null;

        /// <summary>
        /// tamanho do campo: 1
        /// classificao do tipo de bem
        /// </summary>
        public string TpClassificacao
        {
            get { return tpClassificacao; }
            set { tpClassificacao = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        /// <summary>
        /// smallint unsigned
        /// </summary>
        private int? nuLote = null;

        /// <summary>
        /// smallint unsigned
        /// </summary>
        public int? NuLote
        {
            // A nullable int for a smallint column. It is sent as SqlDbType.SmallInt, whose range
            // is -32,768 to 32,767, and null stays null.
            get { return nuLote; }
            set { nuLote = value; }
        }

        /// <summary>
        /// boolean
        /// valor padrão (0)
        /// </summary>
        private bool flEntregaparcelada;

        /// <summary>
        /// boolean
        /// valor padrão (0)
        /// </summary>
        public bool FlEntregaparcelada
        {
            get { return flEntregaparcelada; }
            set { flEntregaparcelada = value; }
        }

        /// <summary>
        /// datetime
        /// data de encerramento do pregão
        /// </summary>
        private DateTime? dtEncerramentopregao = null;

        /// <summary>
        /// datetime
        /// data de encerramento do pregão
        /// </summary>
        public DateTime? DtEncerramentopregao
        {
            // AlterarSituacaoPregao overwrites this field with the value parsed from its
            // @dt_encerramento output. After that call the object holds the closing date returned
            // by the procedure, not any value assigned earlier.
            get { return dtEncerramentopregao; }
            set { dtEncerramentopregao = value; }
        }

        /// <summary>
        /// tamanho do campo: 20
        /// número do Autorização de Fornecimento ou Nota de Empenho que originou o processo importado.
        /// </summary>
        private string nuEdital = null;

        /// <summary>
        /// tamanho do campo: 20
        /// número do Autorização de Fornecimento ou Nota de Empenho que originou o processo importado.
        /// </summary>
        public string NuEdital
        {
            // Inserir and Atualizar send this value. AtualizarCompleto does not include it among
            // its parameters.
            get { return nuEdital; }
            set { nuEdital = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        /// <summary>
        /// datetime
        /// Data da liberação dos itens na proposta comercial (importados)
        /// </summary>
        private DateTime? dtLicitariliberacao = null;

        /// <summary>
        /// datetime
        /// Data da liberação dos itens na proposta comercial (importados)
        /// </summary>
        public DateTime? DtLicitariliberacao
        {
            get { return dtLicitariliberacao; }
            set { dtLicitariliberacao = value; }
        }

        /// <summary>
        /// tamanho do campo: 11
        /// </summary>
        private string nuCpffunc = null;

        /// <summary>
        /// tamanho do campo: 11
        /// </summary>
        public string NuCpffunc
        {
            // AlterarPregoeiro sends only this field, NuMatricula and the three key values.
            // AtualizarCompleto sends neither of the two.
            get { return nuCpffunc; }
            set { nuCpffunc = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        /// <summary>
        /// tamanho do campo: 16
        /// </summary>
        private string nuMatricula = null;

        /// <summary>
        /// tamanho do campo: 16
        /// </summary>
        public string NuMatricula
        {
            // Among the update paths, Atualizar and AlterarPregoeiro send this value and
            // AtualizarCompleto does not.
            get { return nuMatricula; }
            set { nuMatricula = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        /// <summary>
        /// bool
        /// valor dafault 0
        /// false = Nao / true = Sim
        /// 1 =  Sim
        /// 0 = Nao
        /// Indica se é registro de preco
        /// </summary>
        private bool flRegistropreco;

        /// <summary>
        /// bool
        /// valor dafault 0
        /// false = Nao / true = Sim
        /// 1 =  Sim
        /// 0 = Nao
        /// Indica se é registro de preco
        /// </summary>
        public bool FlRegistropreco
        {
            get { return flRegistropreco; }
            set { flRegistropreco = value; }
        }

        /// <summary>
        /// bool
        /// valor dafault 0
        /// false = Nao / true = Sim
        /// 1 =  Sim
        /// 0 = Nao
        /// indica se emitiu parecer favoravel para obra
        /// </summary>
        private bool flParecerfavoravel;

        /// <summary>
        /// bool
        /// valor dafault 0
        /// false = Nao / true = Sim
        /// 1 =  Sim
        /// 0 = Nao
        /// indica se emitiu parecer favoravel para obra
        /// </summary>
        public bool FlParecerfavoravel
        {
            // Sent by Inserir and Atualizar only. AtualizarCompleto leaves it out of its parameter
            // list.
            get { return flParecerfavoravel; }
            set { flParecerfavoravel = value; }
        }

        /// <summary>
        /// float
        /// No caso de Chamada Publica: Campo em que o orgao inforrma o valor complementar caso a quantidade necessaria seja maior que a ofertada pelo fornecedor.
        /// </summary>
        private Double? vlComplementar = null;

        /// <summary>
        /// float
        /// No caso de Chamada Publica: Campo em que o orgao inforrma o valor complementar caso a quantidade necessaria seja maior que a ofertada pelo fornecedor.
        /// </summary>
        public Double? VlComplementar
        {
            // A nullable double sent as SqlDbType.Float, the 8-byte SQL Server floating type. A
            // value such as 0.1 is therefore stored with binary rounding rather than as an exact
            // decimal.
            get { return vlComplementar; }
            set { vlComplementar = value; }
        }

        /// <summary>
        /// valor default = 0
        /// Indica se a licitação é relativo a um Chamada Publica para Aquisição de Produtos para a Agricultura Familiar, Merenda Escolar
        /// </summary>
        private bool flChamadapublica = false;

        /// <summary>
        /// valor default = 0
        /// Indica se a licitação é relativo a um Chamada Publica para Aquisição de Produtos para a Agricultura Familiar, Merenda Escolar
        /// </summary>
        public bool FlChamadapublica
        {
            // Initialized explicitly to false, the same value a bool field takes by default.
            // Inserir, Atualizar and AtualizarCompleto all send it.
            get { return flChamadapublica; }
            set { flChamadapublica = value; }
        }
        #endregion Table Members

        #region Collection Members
        /// <summary>
        /// Contem a coleção de items referente a tabela Convenio_licitacao.
        ///  parâmetros obrigatórios são:
        ///  "@nu_cnpj", "@dt_ano", "@sq_convenio" ou 
        ///  "@nu_cnpj", "@dt_ano", "@sq_licitacao"
        /// </summary>
        private DataTable conveniolicitacao = null;

        /// <summary>
        /// Contem a coleção de items referente a tabela Convenio_licitacao.
        ///  parâmetros obrigatórios são:
        ///  "@nu_cnpj", "@dt_ano", "@sq_convenio" ou 
        ///  "@nu_cnpj", "@dt_ano", "@sq_licitacao"
        /// </summary>
        [PrimaryKey(TableName = "convenio_licitacao", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "sq_licitacao", "tp_convenio", "sg_uf", "sq_convenio" })]
        public DataTable ConvenioLicitacao
        {
            // Null skips this child table in every save method, and an empty table inserts nothing
            // in Inserir. Inserir reads tp_convenio, sg_uf, sq_convenio and dt_desativacao from
            // each row. The removal and update steps of Atualizar and AtualizarCompleto also read
            // nu_cnpj, dt_ano and sq_licitacao from the row, so a table meant for updating needs
            // those columns as well.
            get { return conveniolicitacao; }
            set { conveniolicitacao = value; }
        }

        /// <summary>
        /// Contem a coleção de items referente a tabela Documento_exigido_licitacao.
        ///  parâmetros obrigatórios são:
        ///  "@nu_cnpj", "@dt_ano", "@sq_documento" ou 
        ///  "@nu_cnpj", "@dt_ano", "@sq_licitacao"
        /// </summary>
        private DataTable documentoexigidolicitacao = null;

        /// <summary>
        /// Contem a coleção de items referente a tabela Documento_exigido_licitacao.
        ///  parâmetros obrigatórios são:
        ///  "@nu_cnpj", "@dt_ano", "@sq_documento" ou 
        ///  "@nu_cnpj", "@dt_ano", "@sq_licitacao"
        /// </summary>
        [PrimaryKey(TableName = "documento_exigido_licitacao", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "sq_licitacao", "sq_documento" })]
        public DataTable DocumentoExigidoLicitacao
        {
            // Inserir and Atualizar read sq_documento and dt_desativacao from each row.
            // AtualizarCompleto reads only sq_documento for changed and inserted rows, plus the
            // key columns for removed and changed rows.
            get { return documentoexigidolicitacao; }
            set { documentoexigidolicitacao = value; }
        }

        /// <summary>
        /// Contem a coleção de items referente a tabela Item_licitacao.
        ///  parâmetros obrigatórios são:
        ///  "@nu_cnpj", "@dt_ano", "@sq_itemLicitacao" ou 
        ///  "@nu_cnpj", "@dt_ano", "@sq_licitacao"
        /// </summary>
        private DataTable itemlicitacao = null;

        /// <summary>
        /// Contem a coleção de items referente a tabela Item_licitacao.
        ///  parâmetros obrigatórios são:
        ///  "@nu_cnpj", "@dt_ano", "@sq_itemLicitacao" ou 
        ///  "@nu_cnpj", "@dt_ano", "@sq_licitacao"
        /// </summary>
        [PrimaryKey(TableName = "item_licitacao", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "sq_licitacao", "sq_itemLicitacao" })]
        public DataTable ItemLicitacao
        {
            // Inserir reads sq_produto, nu_lote, qt_itemlicitacao, vl_estimado, nu_ordem,
            // fl_suspenso, qt_reservada, nu_referencia and fl_reservasuspensa from each row.
            // sq_itemlicitacao is read only for removed or changed rows and in the
            // FlPossuiProposta path of AtualizarCompleto. That path reads just sq_produto,
            // nu_ordem, qt_reservada and nu_referencia besides it.
            get { return itemlicitacao; }
            set { itemlicitacao = value; }
        }

        /// <summary>
        /// Contem a coleção de items referente a tabela Participante.
        ///  parâmetros obrigatórios são:
        ///  "@nu_cnpj", "@dt_ano", "@nu_cnpjCpfForneCredor" ou 
        ///  "@nu_cnpj", "@dt_ano", "@sq_licitacao"
        /// </summary>
        private DataTable participante = null;

        /// <summary>
        /// Contem a coleção de items referente a tabela Participante.
        ///  parâmetros obrigatórios são:
        ///  "@nu_cnpj", "@dt_ano", "@nu_cnpjCpfForneCredor" ou 
        ///  "@nu_cnpj", "@dt_ano", "@sq_licitacao"
        /// </summary>
        [PrimaryKey(TableName = "participante", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "sq_licitacao", "nu_cnpjCpfForneCredor" })]
        public DataTable Participante
        {
            // Cells are read by column name through the DataRow indexer. When no exact match
            // exists, it falls back to a case-insensitive one, so sg_orgexped and sg_orgExped,
            // used by different methods, resolve to the same column. VincularParticipantes also
            // needs a tp_acao column. SalvarParticipante needs this table to be non-null.
            get { return participante; }
            set { participante = value; }
        }

        /// <summary>
        /// Contem a coleção de items referente a tabela Solicitacao_despesa_licitacao.
        ///  parâmetros obrigatórios são:
        ///  "@nu_cnpj", "@dt_ano", "@nu_cnpjSD", "@cd_solicitacao" ou 
        ///  "@nu_cnpj", "@dt_ano", "@sq_licitacao"
        /// </summary>
        private DataTable solicitacaodespesalicitacao = null;

        /// <summary>
        /// Contem a coleção de items referente a tabela Solicitacao_despesa_licitacao.
        ///  parâmetros obrigatórios são:
        ///  "@nu_cnpj", "@dt_ano", "@nu_cnpjSD", "@cd_solicitacao" ou 
        ///  "@nu_cnpj", "@dt_ano", "@sq_licitacao"
        /// </summary>
        [PrimaryKey(TableName = "solicitacao_despesa_licitacao", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "sq_licitacao", "nu_cnpjSd", "cd_solicitacao" })]
        public DataTable SolicitacaoDespesaLicitacao
        {
            // Rows need nu_cnpjsd, cd_solicitacao and dt_desativacao. Removal sends only nu_cnpjsd
            // and cd_solicitacao together with the row's own parent key.
            get { return solicitacaodespesalicitacao; }
            set { solicitacaodespesalicitacao = value; }
        }

        /// <summary>
        /// Contem a coleção de items referente a tabela Veiculo_publicacao_licitacao.
        ///  parâmetros obrigatórios são:
        ///  "@nu_cnpj", "@dt_ano", "@sq_veiculo" ou 
        ///  "@nu_cnpj", "@dt_ano", "@sq_licitacao"
        /// </summary>
        private DataTable veiculopublicacaolicitacao = null;

        /// <summary>
        /// Contem a coleção de items referente a tabela Veiculo_publicacao_licitacao.
        ///  parâmetros obrigatórios são:
        ///  "@nu_cnpj", "@dt_ano", "@sq_veiculo" ou 
        ///  "@nu_cnpj", "@dt_ano", "@sq_licitacao"
        /// </summary>
        [PrimaryKey(TableName = "veiculo_publicacao_licitacao", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "sq_licitacao", "sq_veiculo" })]
        public DataTable VeiculoPublicacaoLicitacao
        {
            // Inserts send only dt_publicacao and tp_publicacao with this object's key. sq_veiculo
            // is read for removed and changed rows, so rows that later need updating or removal
            // must carry it.
            get { return veiculopublicacaolicitacao; }
            set { veiculopublicacaolicitacao = value; }
        }

        #endregion Collection Members

        #region var equals property
        /// <summary>
        /// Se esta flag estiver definida, o método AtualizarCompleto() trata os itens como itens de uma proposta comercial.
        /// </summary>
        private bool flPossuiProposta = false;

        public bool FlPossuiProposta
        {
            // Read only by AtualizarCompleto. When true, item rows skip the comparison with the
            // cache and go one by one to pd_Licitacao_AtualizarLicitacaoItemLicitacao, so no item
            // is removed or inserted in that save. Inserir and Atualizar do not read it.
            get { return flPossuiProposta; }
            set { flPossuiProposta = value; }
        }

        /// <summary>
        /// Propriedade que define em qual divisão de itens os métodos getItemCompleto e getItemEPPME irão fornecer os dados.
        /// </summary>
        private bool? flEppme = null;

        public bool? FlEppme
        {
            // Null leaves @fl_eppme out of getItemCompleto and getItemEPPME. True or false is sent
            // as a Bit, so the three states produce three different calls to the same procedure.
            get { return flEppme; }
            set { flEppme = value; }
        }
        #endregion 

        #region Method save
        /// <summary>
        /// Gravar os dados na tabela log
        /// </summary>
        /// <param name="evento"></param>
        private void GravarLogEvento(Evento evento)
        {
            // Builds a new Log around this instance on every call. In Inserir, Atualizar and
            // AtualizarCompleto this runs after FinalizarTransacao but inside the try. A logging
            // failure is therefore rethrown to the caller after the database calls have already
            // passed FinalizarTransacao. In VincularParticipantes it runs once per row, before
            // FinalizarTransacao.
            Log cLog = new Log(this);
            // The Evento passed in is INCLUIR, ALTERAR or EXCLUIR in this class; it is the only
            // thing that varies between callers.
            cLog.Gravar(evento);
        }

        /// <summary>
        /// Esse evento deverá ser disparado antes de operações 'Insert' no banco.
        /// </summary>
        /// <param name="D"></param>
        /// <param name="l"></param>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Licitacao l);
        /// <summary>
        /// Esse evento deverá ser disparado antes de operações 'Insert' no banco.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Esse evento deverá ser disparado depois de operações 'Insert' no banco.
        /// </summary>
        /// <param name="D"></param>
        /// <param name="l"></param>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Licitacao l);
        /// <summary>
        /// Esse evento deverá ser disparado depois de operações 'Insert' no banco.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;


        ///<summary>
        ///método Inserir que grava os dados da tabela BD licitacao.    
        ///objeto D de transação controlda por outra classe.
        ///</summary>
        public void Inserir()
        {
            // The same object carries the parent insert, both events and every child insert, so
            // all of them run between one IniciarTransacao and one FinalizarTransacao.
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
            try
            {
				// Begun before AntesDeInserir fires, so a handler receives D with the transaction
				// already started and can run its own procedures as part of it.
				D.IniciarTransacao();
                // The null test skips the call when no handler is attached. An exception from a
                // handler goes to the catch below, and FinalizarTransacao is not reached.
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(D, this);
                }
                // Clearing after the handler discards any parameters it left on D, so pi_Licitacao
                // receives only the list built below.
                D.Parametros.Clear();
                // Registered as output without a value, so pi_Licitacao supplies the new number
                // and the current SqLicitacao is not sent.
                D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, ParameterDirection.Output);
                // Size 4 matches the 4 bytes of an Int.
                D.Parametros["@sq_licitacao"].Size = 4;
                // Each parameter name matches a column of the table. Each value comes from its
                // field as the property setter left it, trimmed or null.
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@nu_licitacao", SqlDbType.VarChar, nuLicitacao);
                D._ixvivexAddParametro("@cd_baselegal", SqlDbType.VarChar, cdBaselegal);
                D._ixvivexAddParametro("@fl_obra", SqlDbType.Bit, flObra);
                D._ixvivexAddParametro("@ds_objeto", SqlDbType.Text, dsObjeto);
                D._ixvivexAddParametro("@dt_autorizacao", SqlDbType.DateTime, dtAutorizacao);
                D._ixvivexAddParametro("@sq_comissao", SqlDbType.Int, sqComissao);
                D._ixvivexAddParametro("@nu_parecer", SqlDbType.VarChar, nuParecer);
                D._ixvivexAddParametro("@dt_parecer", SqlDbType.DateTime, dtParecer);
                D._ixvivexAddParametro("@nm_respparecer", SqlDbType.VarChar, nmRespparecer);
                D._ixvivexAddParametro("@dt_abertura", SqlDbType.DateTime, dtAbertura);
                D._ixvivexAddParametro("@dt_julgamento", SqlDbType.DateTime, dtJulgamento);
                D._ixvivexAddParametro("@dt_adjudicacao", SqlDbType.DateTime, dtAdjudicacao);
                D._ixvivexAddParametro("@dt_homologacao", SqlDbType.DateTime, dtHomologacao);
                D._ixvivexAddParametro("@tp_julgamento", SqlDbType.VarChar, tpJulgamento);
                D._ixvivexAddParametro("@dt_pubjulgamento", SqlDbType.DateTime, dtPubjulgamento);
                D._ixvivexAddParametro("@tp_pubjulgamento", SqlDbType.VarChar, tpPubjulgamento);
                D._ixvivexAddParametro("@fl_recconvenio", SqlDbType.Bit, flRecconvenio);
                D._ixvivexAddParametro("@ds_edital", SqlDbType.Text, dsEdital);
                D._ixvivexAddParametro("@ds_ataabertura", SqlDbType.Text, dsAtaabertura);
                D._ixvivexAddParametro("@ds_recurso", SqlDbType.Text, dsRecurso);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                D._ixvivexAddParametro("@tp_publicacao", SqlDbType.VarChar, tpPublicacao);
                D._ixvivexAddParametro("@tp_modalidade", SqlDbType.Char, tpModalidade);
                D._ixvivexAddParametro("@tp_naturezaobra", SqlDbType.Char, tpNaturezaobra);
                D._ixvivexAddParametro("@tp_classificacao", SqlDbType.Char, tpClassificacao);
                D._ixvivexAddParametro("@nu_lote", SqlDbType.SmallInt, nuLote);
                D._ixvivexAddParametro("@fl_entregaparcelada", SqlDbType.Bit, flEntregaparcelada);
                D._ixvivexAddParametro("@dt_encerramentopregao", SqlDbType.DateTime, dtEncerramentopregao);
                D._ixvivexAddParametro("@nu_edital", SqlDbType.VarChar, nuEdital);
                D._ixvivexAddParametro("@dt_licitariliberacao", SqlDbType.DateTime, dtLicitariliberacao);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                D._ixvivexAddParametro("@fl_registropreco", SqlDbType.Bit, flRegistropreco);
                D._ixvivexAddParametro("@fl_parecerfavoravel", SqlDbType.Bit, flParecerfavoravel);
                D._ixvivexAddParametro("@vl_complementar", SqlDbType.Float, vlComplementar);
                D._ixvivexAddParametro("@fl_chamadapublica", SqlDbType.Bit, flChamadapublica);
                // The parent must be written before the child loops, because each child insert
                // sends the sqLicitacao read back from this call.
                D._ixvivexExecProcedure("dbo.pi_Licitacao");
                // The output goes through its text form, so an output of 17 becomes "17" and then
                // 17, which every child insert and the log then use. A DBNull output gives "",
                // which Convert.ToInt32 rejects with a FormatException that the catch turns into a
                // plain Exception.
                sqLicitacao = Convert.ToInt32(D.Parametros["@sq_licitacao"].Value.ToString());
                // A null table is skipped and an empty one runs no iterations. Rows are inserted
                // with this object's key, not with key columns they may carry, so rows copied from
                // another record are attached to this one.
                if (conveniolicitacao != null) //licitacao
                {
                    for (int i = 0; i < conveniolicitacao.Rows.Count; i++)
                    {
                        // Cleared per row so parameters from the parent insert or from the
                        // previous row are not sent with this one.
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                        // Cell values are passed as object, so a DBNull cell reaches the parameter
                        // helper as DBNull. A missing column makes the DataRow indexer throw
                        // ArgumentException, which ends the whole insert before
                        // FinalizarTransacao.
                        D._ixvivexAddParametro("@tp_convenio", SqlDbType.VarChar, conveniolicitacao.Rows[i]["tp_convenio"]);
                        D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, conveniolicitacao.Rows[i]["sg_uf"]);
                        D._ixvivexAddParametro("@sq_convenio", SqlDbType.Int, conveniolicitacao.Rows[i]["sq_convenio"]);
                        D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, conveniolicitacao.Rows[i]["dt_desativacao"]);
                        D._ixvivexExecProcedure("dbo.pi_licitacao_convenio_licitacao");
                    }
                }
                // Each required-document row becomes one call carrying its sq_documento and
                // dt_desativacao.
                if (documentoexigidolicitacao != null) //licitacao
                {
                    for (int i = 0; i < documentoexigidolicitacao.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                        D._ixvivexAddParametro("@sq_documento", SqlDbType.Int, documentoexigidolicitacao.Rows[i]["sq_documento"]);
                        D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, documentoexigidolicitacao.Rows[i]["dt_desativacao"]);
                        D._ixvivexExecProcedure("dbo.pi_licitacao_documento_exigido_licitacao");
                    }
                }
                // New items send no sq_itemlicitacao. Each call carries the product, lot,
                // quantities, estimated value, order and the two flags.
                if (itemlicitacao != null) //licitacao
                {
                    for (int i = 0; i < itemlicitacao.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                        D._ixvivexAddParametro("@sq_produto", SqlDbType.Int, itemlicitacao.Rows[i]["sq_produto"]);
                        // The item's own nu_lote cell is sent, not the parent's NuLote field, so
                        // items of one record can carry different lots.
                        D._ixvivexAddParametro("@nu_lote", SqlDbType.SmallInt, itemlicitacao.Rows[i]["nu_lote"]);
                        D._ixvivexAddParametro("@qt_itemlicitacao", SqlDbType.Float, itemlicitacao.Rows[i]["qt_itemlicitacao"]);
                        D._ixvivexAddParametro("@vl_estimado", SqlDbType.Float, itemlicitacao.Rows[i]["vl_estimado"]);
                        D._ixvivexAddParametro("@nu_ordem", SqlDbType.Int, itemlicitacao.Rows[i]["nu_ordem"]);
                        D._ixvivexAddParametro("@fl_suspenso", SqlDbType.Bit, itemlicitacao.Rows[i]["fl_suspenso"]);
                        D._ixvivexAddParametro("@qt_reservada", SqlDbType.Float, itemlicitacao.Rows[i]["qt_reservada"]);
                        D._ixvivexAddParametro("@nu_referencia", SqlDbType.Int, itemlicitacao.Rows[i]["nu_referencia"]);
                        D._ixvivexAddParametro("@fl_reservasuspensa", SqlDbType.Bit, itemlicitacao.Rows[i]["fl_reservasuspensa"]);
                        D._ixvivexExecProcedure("dbo.pi_licitacao_item_licitacao");
                    }
                }
                // One call per participant, identified by nu_cnpjcpffornecredor, with the
                // responsible person's data from the same row.
                if (participante != null) //licitacao
                {
                    for (int i = 0; i < participante.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                        D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, participante.Rows[i]["nu_cnpjcpffornecredor"]);
                        D._ixvivexAddParametro("@nu_cpfresponsavel", SqlDbType.VarChar, participante.Rows[i]["nu_cpfresponsavel"]);
                        D._ixvivexAddParametro("@nu_rgresponsavel", SqlDbType.VarChar, participante.Rows[i]["nu_rgresponsavel"]);
                        D._ixvivexAddParametro("@sg_orgexped", SqlDbType.VarChar, participante.Rows[i]["sg_orgexped"]);
                        D._ixvivexAddParametro("@nm_responsavel", SqlDbType.VarChar, participante.Rows[i]["nm_responsavel"]);
                        D._ixvivexAddParametro("@fl_aptopregao", SqlDbType.Bit, participante.Rows[i]["fl_aptopregao"]);
                        D._ixvivexExecProcedure("dbo.pi_licitacao_participante");
                    }
                }
                // Each expense-request link is identified by nu_cnpjsd plus cd_solicitacao and
                // carries its dt_desativacao.
                if (solicitacaodespesalicitacao != null) //licitacao
                {
                    for (int i = 0; i < solicitacaodespesalicitacao.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                        D._ixvivexAddParametro("@nu_cnpjsd", SqlDbType.VarChar, solicitacaodespesalicitacao.Rows[i]["nu_cnpjsd"]);
                        D._ixvivexAddParametro("@cd_solicitacao", SqlDbType.Int, solicitacaodespesalicitacao.Rows[i]["cd_solicitacao"]);
                        D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, solicitacaodespesalicitacao.Rows[i]["dt_desativacao"]);
                        D._ixvivexExecProcedure("dbo.pi_licitacao_solicitacao_despesa_licitacao");
                    }
                }
                // Only dt_publicacao and tp_publicacao are sent with the key; a sq_veiculo column
                // in the row is not read here.
                if (veiculopublicacaolicitacao != null) //licitacao
                {
                    for (int i = 0; i < veiculopublicacaolicitacao.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                        D._ixvivexAddParametro("@dt_publicacao", SqlDbType.DateTime, veiculopublicacaolicitacao.Rows[i]["dt_publicacao"]);
                        D._ixvivexAddParametro("@tp_publicacao", SqlDbType.VarChar, veiculopublicacaolicitacao.Rows[i]["tp_publicacao"]);
                        D._ixvivexExecProcedure("dbo.pi_licitacao_veiculo_publicacao_licitacao");
                    }
                }
                // Fires after every child insert and before FinalizarTransacao, so a handler sees
                // the new value in SqLicitacao and can still run commands on D within the same
                // transaction.
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(D, this);
                }
				// Reached only when the parent call, every child call and both handlers returned
				// without an exception.
				D.FinalizarTransacao();
                // Grava os dados da tabela de log
                GravarLogEvento(Evento.INCLUIR);
            }
            catch (Exception e)
            {
                // Any failure reaches the caller as a plain Exception carrying only the original
                // message, so catch blocks further up cannot filter on the original exception
                // type. Every other method of the class that has a catch block wraps errors the
                // same way.
                throw new Exception(e.Message);
            }
            finally
            {
                // Runs on success and on failure, whether D was created here or taken from
                // AcessoDados.
                D.FecharConexao();
            }
        }

        ///<summary>
        ///Atualizar dados da tabela BD licitacao.	
        /// objeto D de transação controlda por outra classe.
        ///</summary>
        public void Atualizar()
        {
            
            // Updates the parent with every column, then reconciles each non-null child table with
            // the copy cached by the last matching get call. Neither AntesDeInserir nor
            // DepoisDeInserir is raised here.
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
            try
            {
                D.IniciarTransacao();
                // The three key values select the row that pa_Licitacao changes, so SqLicitacao
                // has to identify an existing record rather than hold the default 0.
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                D._ixvivexAddParametro("@nu_licitacao", SqlDbType.VarChar, nuLicitacao);
                D._ixvivexAddParametro("@cd_baselegal", SqlDbType.VarChar, cdBaselegal);
                D._ixvivexAddParametro("@fl_obra", SqlDbType.Bit, flObra);
                D._ixvivexAddParametro("@ds_objeto", SqlDbType.Text, dsObjeto);
                D._ixvivexAddParametro("@dt_autorizacao", SqlDbType.DateTime, dtAutorizacao);
                D._ixvivexAddParametro("@sq_comissao", SqlDbType.Int, sqComissao);
                D._ixvivexAddParametro("@nu_parecer", SqlDbType.VarChar, nuParecer);
                D._ixvivexAddParametro("@dt_parecer", SqlDbType.DateTime, dtParecer);
                D._ixvivexAddParametro("@nm_respparecer", SqlDbType.VarChar, nmRespparecer);
                D._ixvivexAddParametro("@dt_abertura", SqlDbType.DateTime, dtAbertura);
                D._ixvivexAddParametro("@dt_julgamento", SqlDbType.DateTime, dtJulgamento);
                D._ixvivexAddParametro("@dt_adjudicacao", SqlDbType.DateTime, dtAdjudicacao);
                D._ixvivexAddParametro("@dt_homologacao", SqlDbType.DateTime, dtHomologacao);
                D._ixvivexAddParametro("@tp_julgamento", SqlDbType.VarChar, tpJulgamento);
                D._ixvivexAddParametro("@dt_pubjulgamento", SqlDbType.DateTime, dtPubjulgamento);
                D._ixvivexAddParametro("@tp_pubjulgamento", SqlDbType.VarChar, tpPubjulgamento);
                D._ixvivexAddParametro("@fl_recconvenio", SqlDbType.Bit, flRecconvenio);
                D._ixvivexAddParametro("@ds_edital", SqlDbType.Text, dsEdital);
                D._ixvivexAddParametro("@ds_ataabertura", SqlDbType.Text, dsAtaabertura);
                D._ixvivexAddParametro("@ds_recurso", SqlDbType.Text, dsRecurso);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                D._ixvivexAddParametro("@tp_publicacao", SqlDbType.VarChar, tpPublicacao);
                D._ixvivexAddParametro("@tp_modalidade", SqlDbType.Char, tpModalidade);
                D._ixvivexAddParametro("@tp_naturezaobra", SqlDbType.Char, tpNaturezaobra);
                D._ixvivexAddParametro("@tp_classificacao", SqlDbType.Char, tpClassificacao);
                D._ixvivexAddParametro("@nu_lote", SqlDbType.SmallInt, nuLote);
                D._ixvivexAddParametro("@fl_entregaparcelada", SqlDbType.Bit, flEntregaparcelada);
                D._ixvivexAddParametro("@dt_encerramentopregao", SqlDbType.DateTime, dtEncerramentopregao);
                D._ixvivexAddParametro("@nu_edital", SqlDbType.VarChar, nuEdital);
                D._ixvivexAddParametro("@dt_licitariliberacao", SqlDbType.DateTime, dtLicitariliberacao);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                D._ixvivexAddParametro("@fl_registropreco", SqlDbType.Bit, flRegistropreco);
                D._ixvivexAddParametro("@fl_parecerfavoravel", SqlDbType.Bit, flParecerfavoravel);
                D._ixvivexAddParametro("@vl_complementar", SqlDbType.Float, vlComplementar);
                D._ixvivexAddParametro("@fl_chamadapublica", SqlDbType.Bit, flChamadapublica);
                // Runs before the child steps, so an exception here skips every child change and
                // FinalizarTransacao.
                D._ixvivexExecProcedure("dbo.pa_Licitacao");
                // A null table leaves that child table untouched; only a non-null table is
                // compared and written.
                if (conveniolicitacao != null)
                {
                    // Compares the table cached under "convenio_licitacao" by getConvenioLicitacao
                    // or getConvenioCompleto with the current ConvenioLicitacao. The result is
                    // split into RemovedRows, ChangedRows and InsertedRows. A get call for this
                    // same record has to run before the save. Otherwise the baseline is whatever
                    // another call stored under that key.
                    DifferenceTable df = DifferenceTable.Compare<Licitacao>(CacheDataTable.Instance.getCacheTable("convenio_licitacao"), conveniolicitacao);
                    // Removals run first, then updates, then inserts, so a child key removed and
                    // added again in one edit is deleted before it is written back. Removal key
                    // values come from the removed row itself.
                    for (int i = 0; i < df.RemovedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, df.RemovedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, df.RemovedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, df.RemovedRows.Rows[i]["sq_licitacao"]);
                        D._ixvivexAddParametro("@tp_convenio", SqlDbType.VarChar, df.RemovedRows.Rows[i]["tp_convenio"]);
                        D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, df.RemovedRows.Rows[i]["sg_uf"]);
                        D._ixvivexAddParametro("@sq_convenio", SqlDbType.Int, df.RemovedRows.Rows[i]["sq_convenio"]);
                        D._ixvivexExecProcedure("dbo.pe_licitacao_convenio_licitacao");
                    }
                    // Updates also take the parent key from the row. dt_desativacao is the only
                    // column sent besides the key columns.
                    for (int i = 0; i < df.ChangedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, df.ChangedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, df.ChangedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, df.ChangedRows.Rows[i]["sq_licitacao"]);
                        D._ixvivexAddParametro("@tp_convenio", SqlDbType.VarChar, df.ChangedRows.Rows[i]["tp_convenio"]);
                        D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, df.ChangedRows.Rows[i]["sg_uf"]);
                        D._ixvivexAddParametro("@sq_convenio", SqlDbType.Int, df.ChangedRows.Rows[i]["sq_convenio"]);
                        D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, df.ChangedRows.Rows[i]["dt_desativacao"]);
                        D._ixvivexExecProcedure("dbo.pa_licitacao_convenio_licitacao");
                    }
                    // New rows take the parent key from this object, so rows added by the user
                    // need only the child columns.
                    for (int i = 0; i < df.InsertedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                        D._ixvivexAddParametro("@tp_convenio", SqlDbType.VarChar, df.InsertedRows.Rows[i]["tp_convenio"]);
                        D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, df.InsertedRows.Rows[i]["sg_uf"]);
                        D._ixvivexAddParametro("@sq_convenio", SqlDbType.Int, df.InsertedRows.Rows[i]["sq_convenio"]);
                        D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, df.InsertedRows.Rows[i]["dt_desativacao"]);
                        D._ixvivexExecProcedure("dbo.pi_licitacao_convenio_licitacao");
                    }
                }
                if (documentoexigidolicitacao != null)
                {
                    // Required documents go through the same three steps as convenio rows, with
                    // sq_documento as the child key.
                    DifferenceTable df = DifferenceTable.Compare<Licitacao>(CacheDataTable.Instance.getCacheTable("documento_exigido_licitacao"), documentoexigidolicitacao);
                    for (int i = 0; i < df.RemovedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, df.RemovedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, df.RemovedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, df.RemovedRows.Rows[i]["sq_licitacao"]);
                        D._ixvivexAddParametro("@sq_documento", SqlDbType.Int, df.RemovedRows.Rows[i]["sq_documento"]);
                        D._ixvivexExecProcedure("dbo.pe_licitacao_documento_exigido_licitacao");
                    }
                    for (int i = 0; i < df.ChangedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, df.ChangedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, df.ChangedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, df.ChangedRows.Rows[i]["sq_licitacao"]);
                        D._ixvivexAddParametro("@sq_documento", SqlDbType.Int, df.ChangedRows.Rows[i]["sq_documento"]);
                        D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, df.ChangedRows.Rows[i]["dt_desativacao"]);
                        // Changed documents send dt_desativacao, the only non-key column of this
                        // child table.
                        D._ixvivexExecProcedure("dbo.pa_licitacao_documento_exigido_licitacao");
                    }
                    for (int i = 0; i < df.InsertedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                        D._ixvivexAddParametro("@sq_documento", SqlDbType.Int, df.InsertedRows.Rows[i]["sq_documento"]);
                        D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, df.InsertedRows.Rows[i]["dt_desativacao"]);
                        D._ixvivexExecProcedure("dbo.pi_licitacao_documento_exigido_licitacao");
                    }
                }
                if (itemlicitacao != null)
                {
                    // The item baseline is whatever getItemLicitacao or getItemCompleto last
                    // stored under "item_licitacao". FlPossuiProposta has no effect in this
                    // method.
                    DifferenceTable df = DifferenceTable.Compare<Licitacao>(CacheDataTable.Instance.getCacheTable("item_licitacao"), itemlicitacao);
                    for (int i = 0; i < df.RemovedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, df.RemovedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, df.RemovedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, df.RemovedRows.Rows[i]["sq_licitacao"]);
                        // An item is removed by sq_itemlicitacao plus the parent key; no other
                        // item column is needed.
                        D._ixvivexAddParametro("@sq_itemlicitacao", SqlDbType.Int, df.RemovedRows.Rows[i]["sq_itemlicitacao"]);
                        D._ixvivexExecProcedure("dbo.pe_licitacao_item_licitacao");
                    }
                    for (int i = 0; i < df.ChangedRows.Rows.Count; i++)
                    {
                        // Updates send every item column, so a changed row must carry all of them,
                        // not only the edited one.
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, df.ChangedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, df.ChangedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, df.ChangedRows.Rows[i]["sq_licitacao"]);
                        D._ixvivexAddParametro("@sq_itemlicitacao", SqlDbType.Int, df.ChangedRows.Rows[i]["sq_itemlicitacao"]);
                        D._ixvivexAddParametro("@sq_produto", SqlDbType.Int, df.ChangedRows.Rows[i]["sq_produto"]);
                        D._ixvivexAddParametro("@qt_itemlicitacao", SqlDbType.Float, df.ChangedRows.Rows[i]["qt_itemlicitacao"]);
                        D._ixvivexAddParametro("@vl_estimado", SqlDbType.Float, df.ChangedRows.Rows[i]["vl_estimado"]);
                        D._ixvivexAddParametro("@nu_lote", SqlDbType.SmallInt, df.ChangedRows.Rows[i]["nu_lote"]);
                        D._ixvivexAddParametro("@nu_ordem", SqlDbType.Int, df.ChangedRows.Rows[i]["nu_ordem"]);
                        D._ixvivexAddParametro("@fl_suspenso", SqlDbType.Bit, df.ChangedRows.Rows[i]["fl_suspenso"]);
                        D._ixvivexAddParametro("@qt_reservada", SqlDbType.Float, df.ChangedRows.Rows[i]["qt_reservada"]);
                        D._ixvivexAddParametro("@nu_referencia", SqlDbType.Int, df.ChangedRows.Rows[i]["nu_referencia"]);
                        D._ixvivexAddParametro("@fl_reservasuspensa", SqlDbType.Bit, df.ChangedRows.Rows[i]["fl_reservasuspensa"]);
                        D._ixvivexExecProcedure("dbo.pa_licitacao_item_licitacao");
                    }
                    for (int i = 0; i < df.InsertedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        // Inserted items send no sq_itemlicitacao, as in Inserir, and take the
                        // parent key from this object.
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                        D._ixvivexAddParametro("@sq_produto", SqlDbType.Int, df.InsertedRows.Rows[i]["sq_produto"]);
                        D._ixvivexAddParametro("@nu_lote", SqlDbType.SmallInt, df.InsertedRows.Rows[i]["nu_lote"]);
                        D._ixvivexAddParametro("@qt_itemlicitacao", SqlDbType.Float, df.InsertedRows.Rows[i]["qt_itemlicitacao"]);
                        D._ixvivexAddParametro("@vl_estimado", SqlDbType.Float, df.InsertedRows.Rows[i]["vl_estimado"]);
                        D._ixvivexAddParametro("@nu_ordem", SqlDbType.Int, df.InsertedRows.Rows[i]["nu_ordem"]);
                        D._ixvivexAddParametro("@fl_suspenso", SqlDbType.Bit, df.InsertedRows.Rows[i]["fl_suspenso"]);
                        D._ixvivexAddParametro("@qt_reservada", SqlDbType.Float, df.InsertedRows.Rows[i]["qt_reservada"]);
                        D._ixvivexAddParametro("@nu_referencia", SqlDbType.Int, df.InsertedRows.Rows[i]["nu_referencia"]);
                        D._ixvivexAddParametro("@fl_reservasuspensa", SqlDbType.Bit, df.InsertedRows.Rows[i]["fl_reservasuspensa"]);
                        D._ixvivexExecProcedure("dbo.pi_licitacao_item_licitacao");
                    }
                }
                if (participante != null)
                {
                    // The participant baseline comes from getParticipante or
                    // getParticipanteCompleto, whichever last stored "participante".
                    DifferenceTable df = DifferenceTable.Compare<Licitacao>(CacheDataTable.Instance.getCacheTable("participante"), participante);
                    for (int i = 0; i < df.RemovedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, df.RemovedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, df.RemovedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, df.RemovedRows.Rows[i]["sq_licitacao"]);
                        // Removal needs only the participant's nu_cnpjcpffornecredor together with
                        // the row's parent key.
                        D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, df.RemovedRows.Rows[i]["nu_cnpjcpffornecredor"]);
                        D._ixvivexExecProcedure("dbo.pe_licitacao_participante");
                    }
                    for (int i = 0; i < df.ChangedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, df.ChangedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, df.ChangedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, df.ChangedRows.Rows[i]["sq_licitacao"]);
                        D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, df.ChangedRows.Rows[i]["nu_cnpjcpffornecredor"]);
                        D._ixvivexAddParametro("@nu_cpfresponsavel", SqlDbType.VarChar, df.ChangedRows.Rows[i]["nu_cpfresponsavel"]);
                        D._ixvivexAddParametro("@nu_rgresponsavel", SqlDbType.VarChar, df.ChangedRows.Rows[i]["nu_rgresponsavel"]);
                        D._ixvivexAddParametro("@nm_responsavel", SqlDbType.VarChar, df.ChangedRows.Rows[i]["nm_responsavel"]);
                        D._ixvivexAddParametro("@sg_orgexped", SqlDbType.VarChar, df.ChangedRows.Rows[i]["sg_orgexped"]);
                        D._ixvivexAddParametro("@fl_aptopregao", SqlDbType.Bit, df.ChangedRows.Rows[i]["fl_aptopregao"]);
                        D._ixvivexExecProcedure("dbo.pa_licitacao_participante");
                    }
                    for (int i = 0; i < df.InsertedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                        D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, df.InsertedRows.Rows[i]["nu_cnpjcpffornecredor"]);
                        D._ixvivexAddParametro("@nu_cpfresponsavel", SqlDbType.VarChar, df.InsertedRows.Rows[i]["nu_cpfresponsavel"]);
                        D._ixvivexAddParametro("@nu_rgresponsavel", SqlDbType.VarChar, df.InsertedRows.Rows[i]["nu_rgresponsavel"]);
                        D._ixvivexAddParametro("@nm_responsavel", SqlDbType.VarChar, df.InsertedRows.Rows[i]["nm_responsavel"]);
                        D._ixvivexAddParametro("@sg_orgexped", SqlDbType.VarChar, df.InsertedRows.Rows[i]["sg_orgexped"]);
                        D._ixvivexAddParametro("@fl_aptopregao", SqlDbType.Bit, df.InsertedRows.Rows[i]["fl_aptopregao"]);
                        D._ixvivexExecProcedure("dbo.pi_licitacao_participante");
                    }
                }
                if (solicitacaodespesalicitacao != null)
                {
                    // Expense-request rows are removed and updated by nu_cnpjsd plus
                    // cd_solicitacao.
                    DifferenceTable df = DifferenceTable.Compare<Licitacao>(CacheDataTable.Instance.getCacheTable("solicitacao_despesa_licitacao"), solicitacaodespesalicitacao);
                    for (int i = 0; i < df.RemovedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, df.RemovedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, df.RemovedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, df.RemovedRows.Rows[i]["sq_licitacao"]);
                        D._ixvivexAddParametro("@nu_cnpjsd", SqlDbType.VarChar, df.RemovedRows.Rows[i]["nu_cnpjsd"]);
                        D._ixvivexAddParametro("@cd_solicitacao", SqlDbType.Int, df.RemovedRows.Rows[i]["cd_solicitacao"]);
                        D._ixvivexExecProcedure("dbo.pe_licitacao_solicitacao_despesa_licitacao");
                    }
                    for (int i = 0; i < df.ChangedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, df.ChangedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, df.ChangedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, df.ChangedRows.Rows[i]["sq_licitacao"]);
                        D._ixvivexAddParametro("@nu_cnpjsd", SqlDbType.VarChar, df.ChangedRows.Rows[i]["nu_cnpjsd"]);
                        D._ixvivexAddParametro("@cd_solicitacao", SqlDbType.Int, df.ChangedRows.Rows[i]["cd_solicitacao"]);
                        D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, df.ChangedRows.Rows[i]["dt_desativacao"]);
                        D._ixvivexExecProcedure("dbo.pa_licitacao_solicitacao_despesa_licitacao");
                    }
                    for (int i = 0; i < df.InsertedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                        D._ixvivexAddParametro("@nu_cnpjsd", SqlDbType.VarChar, df.InsertedRows.Rows[i]["nu_cnpjsd"]);
                        D._ixvivexAddParametro("@cd_solicitacao", SqlDbType.Int, df.InsertedRows.Rows[i]["cd_solicitacao"]);
                        D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, df.InsertedRows.Rows[i]["dt_desativacao"]);
                        D._ixvivexExecProcedure("dbo.pi_licitacao_solicitacao_despesa_licitacao");
                    }
                }
                if (veiculopublicacaolicitacao != null)
                {
                    // Publication vehicles are removed and updated by sq_veiculo, while inserts
                    // send only date and type.
                    DifferenceTable df = DifferenceTable.Compare<Licitacao>(CacheDataTable.Instance.getCacheTable("veiculo_publicacao_licitacao"), veiculopublicacaolicitacao);
                    for (int i = 0; i < df.RemovedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, df.RemovedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, df.RemovedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, df.RemovedRows.Rows[i]["sq_licitacao"]);
                        D._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, df.RemovedRows.Rows[i]["sq_veiculo"]);
                        D._ixvivexExecProcedure("dbo.pe_licitacao_veiculo_publicacao_licitacao");
                    }
                    for (int i = 0; i < df.ChangedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, df.ChangedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, df.ChangedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, df.ChangedRows.Rows[i]["sq_licitacao"]);
                        D._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, df.ChangedRows.Rows[i]["sq_veiculo"]);
                        D._ixvivexAddParametro("@dt_publicacao", SqlDbType.DateTime, df.ChangedRows.Rows[i]["dt_publicacao"]);
                        D._ixvivexAddParametro("@tp_publicacao", SqlDbType.VarChar, df.ChangedRows.Rows[i]["tp_publicacao"]);
                        D._ixvivexExecProcedure("dbo.pa_licitacao_veiculo_publicacao_licitacao");
                    }
                    for (int i = 0; i < df.InsertedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                        D._ixvivexAddParametro("@dt_publicacao", SqlDbType.DateTime, df.InsertedRows.Rows[i]["dt_publicacao"]);
                        D._ixvivexAddParametro("@tp_publicacao", SqlDbType.VarChar, df.InsertedRows.Rows[i]["tp_publicacao"]);
                        D._ixvivexExecProcedure("dbo.pi_licitacao_veiculo_publicacao_licitacao");
                    }
                }
                
				// Reached only when the parent update and every child step succeeded; the ALTERAR
				// log follows it.
				D.FinalizarTransacao();
                // Grava os dados da tabela de log
                GravarLogEvento(Evento.ALTERAR);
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

        ///<summary>
        ///Excluir dados da tabela BD licitacao.
        ///</summary>
        public void Excluir()
        {
            try
            {

                // Deletes by key only. dbo.pe_Licitacao receives the three key values and no
                // child-table data, and no IniciarTransacao call is made in this method.
                clsAcessoDados D = acessoDados != null?acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                D._ixvivexExecProcedure("dbo.pe_Licitacao");
                // Logged only after the procedure returned, so a failure skips the EXCLUIR entry.
                GravarLogEvento(Evento.EXCLUIR);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        #endregion Method save

        #region Method get
        /// <summary>
        /// retorna os valores da coleção de items convenio_licitacao
        /// </summary>
        public DataTable getConvenioLicitacao()
        {
            try
            {

                // Reads the convenio rows for this record's three key values and stores them as
                // the baseline that Atualizar and AtualizarCompleto compare ConvenioLicitacao
                // against.
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                DataTable dt = D._ixvivexGetDataTable("dbo.pc_Licitacao_Convenio_licitacao");
                // The table name is set to the same text as the cache key.
                dt.TableName = "convenio_licitacao";
                // getConvenioLicitacao, its busca overload and getConvenioCompleto all store under
                // this same key.
                CacheDataTable.Instance.Add("convenio_licitacao", dt);
                return dt;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// retorna os valores da coleção de items convenio_licitacao
        /// </summary>
        public DataTable getConvenioLicitacao(String busca)
        {
            try
            {

                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                // The search text is added as @busca. The other parameters and the cache key match
                // the overload without it, so a filtered result is stored as the convenio baseline
                // too.
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                DataTable dt = D._ixvivexGetDataTable("dbo.pc_Licitacao_Convenio_licitacao");
                dt.TableName = "convenio_licitacao";
                CacheDataTable.Instance.Add("convenio_licitacao", dt);
                return dt;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }



        /// <summary>
        /// retorna os valores da coleção de items documento_exigido_licitacao
        /// </summary>
        public DataTable getDocumentoExigidoLicitacao()
        {
            try
            {

                // Reads the required documents of this record and stores them under
                // "documento_exigido_licitacao", the key Atualizar and AtualizarCompleto read
                // their document baseline from.
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                DataTable dt = D._ixvivexGetDataTable("dbo.pc_Licitacao_Documento_exigido_licitacao");
                dt.TableName = "documento_exigido_licitacao";
                CacheDataTable.Instance.Add("documento_exigido_licitacao", dt);
                return dt;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// retorna os valores da coleção de items documento_exigido_licitacao
        /// </summary>
        public DataTable getDocumentoExigidoLicitacao(String busca)
        {
            try
            {

                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                // Adds @busca to the same call as the overload without it. A filtered result also
                // becomes the document baseline.
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                DataTable dt = D._ixvivexGetDataTable("dbo.pc_Licitacao_Documento_exigido_licitacao");
                dt.TableName = "documento_exigido_licitacao";
                CacheDataTable.Instance.Add("documento_exigido_licitacao", dt);
                return dt;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }


        /// <summary>
        /// retorna os valores da coleção de items item_licitacao
        /// </summary>
        public DataTable getItemLicitacao()
        {
            try
            {

                // Reads items through pc_Licitacao_Item_licitacao. getItemCompleto reads through
                // pd_Licitacao_ObterItemLicitacao but stores under the same "item_licitacao" key,
                // so the later of the two calls sets up the baseline.
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                DataTable dt = D._ixvivexGetDataTable("dbo.pc_Licitacao_Item_licitacao");
                dt.TableName = "item_licitacao";
                CacheDataTable.Instance.Add("item_licitacao", dt);
                return dt;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// retorna os valores da coleção de items item_licitacao
        /// </summary>
        public DataTable getItemLicitacao(String busca)
        {
            try
            {

                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                // Adds @busca to the item read; the result is cached under "item_licitacao" like
                // the overload without busca.
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                DataTable dt = D._ixvivexGetDataTable("dbo.pc_Licitacao_Item_licitacao");
                dt.TableName = "item_licitacao";
                CacheDataTable.Instance.Add("item_licitacao", dt);
                return dt;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }



        /// <summary>
        /// retorna os valores da coleção de items participante
        /// </summary>
        public DataTable getParticipante()
        {
            try
            {

                // Reads participants through pc_Licitacao_Participante and caches them under
                // "participante", the key the participant comparison in both update methods reads.
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                DataTable dt = D._ixvivexGetDataTable("dbo.pc_Licitacao_Participante");
                dt.TableName = "participante";
                CacheDataTable.Instance.Add("participante", dt);
                return dt;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// retorna os valores da coleção de items participante
        /// </summary>
        public DataTable getParticipante(String busca)
        {
            try
            {

                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                // Adds @busca to the participant read; a filtered result becomes the participant
                // baseline.
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                DataTable dt = D._ixvivexGetDataTable("dbo.pc_Licitacao_Participante");
                dt.TableName = "participante";
                CacheDataTable.Instance.Add("participante", dt);
                return dt;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }



        /// <summary>
        /// retorna os valores da coleção de items solicitacao_despesa_licitacao
        /// </summary>
        public DataTable getSolicitacaoDespesaLicitacao()
        {
            try
            {

                // Reads expense-request links and caches them under
                // "solicitacao_despesa_licitacao", which getSDCompleto also uses.
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                DataTable dt = D._ixvivexGetDataTable("dbo.pc_Licitacao_Solicitacao_despesa_licitacao");
                dt.TableName = "solicitacao_despesa_licitacao";
                CacheDataTable.Instance.Add("solicitacao_despesa_licitacao", dt);
                return dt;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// retorna os valores da coleção de items solicitacao_despesa_licitacao
        /// </summary>
        public DataTable getSolicitacaoDespesaLicitacao(String busca)
        {
            try
            {

                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                // Adds @busca to the expense-request read with the same cache key.
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                DataTable dt = D._ixvivexGetDataTable("dbo.pc_Licitacao_Solicitacao_despesa_licitacao");
                dt.TableName = "solicitacao_despesa_licitacao";
                CacheDataTable.Instance.Add("solicitacao_despesa_licitacao", dt);
                return dt;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }



        /// <summary>
        /// retorna os valores da coleção de items veiculo_publicacao_licitacao
        /// </summary>
        public DataTable getVeiculoPublicacaoLicitacao()
        {
            try
            {

                // Reads publication vehicles and caches them under "veiculo_publicacao_licitacao",
                // which getVeiculoPubCompleto also uses.
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                DataTable dt = D._ixvivexGetDataTable("dbo.pc_Licitacao_Veiculo_publicacao_licitacao");
                dt.TableName = "veiculo_publicacao_licitacao";
                CacheDataTable.Instance.Add("veiculo_publicacao_licitacao", dt);
                return dt;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// retorna os valores da coleção de items veiculo_publicacao_licitacao
        /// </summary>
        public DataTable getVeiculoPublicacaoLicitacao(String busca)
        {
            try
            {

                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                // Adds @busca to the vehicle read with the same cache key.
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                DataTable dt = D._ixvivexGetDataTable("dbo.pc_Licitacao_Veiculo_publicacao_licitacao");
                dt.TableName = "veiculo_publicacao_licitacao";
                CacheDataTable.Instance.Add("veiculo_publicacao_licitacao", dt);
                return dt;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        #endregion Method get

        #region STATIC qry
        /// <summary>
        /// Verifica se um registro existe
        /// </summary>
        /// <param name="keys">Chaves de pesquisa</param>
        /// <returns>Booleano [true - exist] / [false - !exist]</returns>
        public static Boolean Existe(Hashtable keys)
        {
            // Starts false and stays false when keys is empty, without creating a clsAcessoDados
            // or calling the database.
            Boolean existe = false;
            if (keys.Count > 0)
            {
                // A new object is created because the method is static and has no AcessoDados to
                // use.
                clsAcessoDados D = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    // Each entry becomes a parameter named "@" plus the key text, with the value's
                    // ToString and no SqlDbType. For example, key "sq_licitacao" with value 5
                    // gives @sq_licitacao = "5". A null value throws NullReferenceException here,
                    // before the procedure runs.
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // With ParameterDirection.ReturnValue, this parameter receives the integer the
                // procedure ends with through RETURN.
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pc_Licitacao_Existe");
                // Compared as text, so only a value whose text is "1" counts as found; DBNull, 0
                // and any other value give false.
                existe = D.Parametros["ReturnValue"].Value.ToString() == "1";
            }
            return existe;
        }


        /// <summary>
        /// Retorna o Objeto DataTable com o resultado da busca.
        /// </summary> 
        /// <param name="busca">String termo a ser buscado no banco.</param>
        public static DataTable Consultar(String busca)
        {
            try
            {
                // Static, so a new object is always created. busca goes to pc_Licitacao, the same
                // procedure the keyed overload and both ConsultarReader overloads call.
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataTable("dbo.pc_Licitacao");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }


        /// <summary>
        /// Retorna o Objeto DataTable com o resultado da busca.
        /// </summary>
        /// <param name="busca">String termo a ser buscado no banco.</param>
        /// <param name="keys">Colunas chave da tabela e seus valores.</param>
        public static DataTable Consultar(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Parameters are added in Hashtable enumeration order, which is unspecified. Each
                // is named "@" plus its key and carries the value's text.
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return D._ixvivexGetDataTable("dbo.pc_Licitacao");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }


        ///<summary>
        ///Retorna um Objeto SqlDataReader com o resultado da busca.
        ///</summary>
        ///<param name="busca">String termo a ser buscado no banco.</param>
        public static SqlDataReader ConsultarReader(String busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Returns an open SqlDataReader. Its connection stays in use until the reader is
                // closed, so callers must read it and dispose it.
                return D._ixvivexGetDataReader("dbo.pc_Licitacao");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }


        ///<summary>
        ///Retorna um Objeto SqlDataReader com o resultado da busca.
        ///</summary>
        ///<param name="busca">String termo a ser buscado no banco.</param>
        /// <param name="keys">Colunas chave da tabela e seus valores.</param>
        public static SqlDataReader ConsultarReader(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                // Expands busca and keys the same way as Consultar(busca, keys), but returns a
                // reader instead of a filled table.
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return D._ixvivexGetDataReader("dbo.pc_Licitacao");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }


        /// <summary>
        /// Same busca and key expansion as Consultar(busca, keys), but the rows come from
        /// pd_Licitacao_ObterLicitacao. A null keys argument throws at keys.Keys and is rethrown as
        /// a plain Exception.
        /// </summary>
        public static DataTable ConsultarCompleto(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return D._ixvivexGetDataTable("dbo.pd_Licitacao_ObterLicitacao");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Calls pd_Licitacao_ConsLicitacao with busca and the expanded keys and returns the filled
        /// table.
        /// </summary>
        public static DataTable ConsultarLicitacaoCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                
                return D._ixvivexGetDataTable("dbo.pd_Licitacao_ConsLicitacao");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends the same parameters to the same procedure, pd_Licitacao_ConsLicitacao, as
        /// ConsultarLicitacaoCompleto, so both return the same rows for the same arguments.
        /// </summary>
        public static DataTable ConsultarLicitacaoCompletoComParticipantes(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return D._ixvivexGetDataTable("dbo.pd_Licitacao_ConsLicitacao");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Always uses a new object and only the three key values. The result is returned without
        /// being cached.
        /// </summary>
        public System.Data.DataTable getCotacao()
        {
            try
            {

                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                return D._ixvivexGetDataTable("dbo.pd_Licitacao_ObterCotacao");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
      
        /// <summary>
        /// retorna os valores da coleção de items item_licitacao
        /// </summary>
        public  DataTable getItemCompleto()
        {
            try
            {

                // Uses the shared object when set, so the read can see rows written earlier in the
                // caller's transaction.
                clsAcessoDados D = acessoDados != null?acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                // @fl_eppme is added only when FlEppme holds a value. Null leaves the choice of
                // rows to the procedure, while true and false are sent as a Bit.
                if (flEppme.HasValue)
                {
                    D._ixvivexAddParametro("@fl_eppme", SqlDbType.Bit, flEppme);
                }
                DataTable dt = D._ixvivexGetDataTable("dbo.pd_Licitacao_ObterItemLicitacao");
                dt.TableName = "item_licitacao";
                // Stored under "item_licitacao", so the item baseline for Atualizar and
                // AtualizarCompleto is exactly the rows this call returned, including any FlEppme
                // filtering.
                CacheDataTable.Instance.Add("item_licitacao", dt);
                return dt;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        #endregion STATIC qry

        #region Metodos
        /// <summary>
        /// Sends each participant row with its tp_acao to pd_Licitacao_InserirLicitacaoParticipante
        /// and logs one event per row. It begins, finalizes and closes D only when acessoDados is
        /// null. With a shared object those steps are left to the caller.
        /// </summary>
        public void VincularParticipantes()
        {
            
            clsAcessoDados D = acessoDados != null?acessoDados : new clsAcessoDados();
            try
            {
                // Begun here only when this method created D.
                if (acessoDados == null)
                    D.IniciarTransacao();
                // A null table skips the loop and the progress box. When D was created here,
                // FinalizarTransacao still runs afterwards.
                if (participante != null)
                {
                    // The maximum is the row count, and ReportProgress receives the zero-based
                    // index after each call. Three rows give SetMax(3) and then reports of 0, 1
                    // and 2.
                    ProgressBox.SetMax(participante.Rows.Count);
                    for (int i = 0; i < participante.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                        D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, participante.Rows[i]["nu_cnpjcpffornecredor"]);
                        D._ixvivexAddParametro("@nu_cpfresponsavel", SqlDbType.VarChar, participante.Rows[i]["nu_cpfresponsavel"]);
                        D._ixvivexAddParametro("@nu_rgresponsavel", SqlDbType.VarChar, participante.Rows[i]["nu_rgresponsavel"]);
                        D._ixvivexAddParametro("@nm_responsavel", SqlDbType.VarChar, participante.Rows[i]["nm_responsavel"]);
                        // tp_acao is passed to the procedure and also decides the log event below.
                        D._ixvivexAddParametro("@tp_acao", SqlDbType.VarChar, participante.Rows[i]["tp_acao"]);
                        D._ixvivexExecProcedure("dbo.pd_Licitacao_InserirLicitacaoParticipante");
                        ProgressBox.ReportProgress(i);
                        // The text "1" logs INCLUIR. Any other text, including "" from a DBNull
                        // cell, logs ALTERAR. Logging happens per row, before FinalizarTransacao.
                        if(participante.Rows[i]["tp_acao"].ToString().Equals("1"))
                            GravarLogEvento(Evento.INCLUIR);
						else
							GravarLogEvento(Evento.ALTERAR);
                    }
                }
                // Finalized only when it was begun in this call.
                if (acessoDados == null)
                    D.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                // Closed only when it was created in this call.
                if (acessoDados == null)
                    D.FecharConexao();
            }
        }

        /// <summary>
        /// Stores D in acessoDados before delegating, so VincularParticipantes treats it as shared
        /// and skips begin, finalize and close. The field keeps D after the call returns, so later
        /// methods on this instance that test acessoDados also run on it.
        /// </summary>
        public void VincularParticipantes(clsAcessoDados D) {
            acessoDados = D;
            VincularParticipantes();
        }

        /// <summary>
        /// Replaces every participant of this record. One call removes them all, then each row of
        /// Participante is written again. Participante must not be null: the loop would throw after
        /// the removal had run, and FinalizarTransacao would be skipped. No log event is recorded.
        /// </summary>
        public void SalvarParticipante()
        {
            
            clsAcessoDados D = acessoDados != null?acessoDados : new clsAcessoDados();
            try
            {
                D.IniciarTransacao();
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                // Removal comes first so that participants no longer present in the table do not
                // remain linked.
                D._ixvivexExecProcedure("dbo.pd_Licitacao_ExcluirLicitacaoParticipante");
                for (int i = 0; i < participante.Rows.Count; i++)
                {
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                    D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, participante.Rows[i]["nu_cnpjcpffornecredor"]);
                    D._ixvivexAddParametro("@nu_cpfresponsavel", SqlDbType.VarChar, participante.Rows[i]["nu_cpfresponsavel"]);
                    D._ixvivexAddParametro("@nu_rgresponsavel", SqlDbType.VarChar, participante.Rows[i]["nu_rgresponsavel"]);
                    // sg_orgExped and fl_aptoPregao are looked up with different casing than in
                    // Inserir. The DataRow lookup ignores case when no exact match exists.
                    D._ixvivexAddParametro("@sg_orgExped", SqlDbType.VarChar, participante.Rows[i]["sg_orgExped"]);
                    D._ixvivexAddParametro("@nm_responsavel", SqlDbType.VarChar, participante.Rows[i]["nm_responsavel"]);
                    D._ixvivexAddParametro("@fl_aptoPregao", SqlDbType.Bit, participante.Rows[i]["fl_aptoPregao"]);
                    D._ixvivexExecProcedure("dbo.pd_Licitacao_SalvarLicitacaoParticipante");
                }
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
        /// Runs only the removal procedure used at the start of SalvarParticipante, in its own
        /// IniciarTransacao and FinalizarTransacao pair, and records no log event.
        /// </summary>
        public void ExcluirParticipante()
        {
            
            clsAcessoDados D = acessoDados != null?acessoDados : new clsAcessoDados();
            try
            {
                D.IniciarTransacao();
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                D._ixvivexExecProcedure("dbo.pd_Licitacao_ExcluirLicitacaoParticipante");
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
        /// Saves the parent and child tables like Atualizar, with three differences visible here.
        /// The parent call omits NuEdital, NuCpffunc, NuMatricula and FlParecerfavoravel. Changed
        /// and inserted document rows send no dt_desativacao. FlPossuiProposta switches items to an
        /// update of every row with no comparison against the cache.
        /// </summary>
        public void AtualizarCompleto()
        {
            
            clsAcessoDados D = acessoDados != null?acessoDados : new clsAcessoDados();
            try
            {
                D.IniciarTransacao();
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                D._ixvivexAddParametro("@tp_modalidade", SqlDbType.Char, tpModalidade);
                D._ixvivexAddParametro("@nu_licitacao", SqlDbType.VarChar, nuLicitacao);
                D._ixvivexAddParametro("@cd_baselegal", SqlDbType.VarChar, cdBaselegal);
                D._ixvivexAddParametro("@fl_obra", SqlDbType.Bit, flObra);
                D._ixvivexAddParametro("@ds_objeto", SqlDbType.Text, dsObjeto);
                D._ixvivexAddParametro("@dt_autorizacao", SqlDbType.DateTime, dtAutorizacao);
                D._ixvivexAddParametro("@tp_classificacao", SqlDbType.Char, tpClassificacao);
                D._ixvivexAddParametro("@nu_lote", SqlDbType.SmallInt, nuLote);
                D._ixvivexAddParametro("@sq_comissao", SqlDbType.Int, sqComissao); 
                D._ixvivexAddParametro("@nu_parecer", SqlDbType.VarChar, nuParecer);
                D._ixvivexAddParametro("@dt_parecer", SqlDbType.DateTime, dtParecer);
                D._ixvivexAddParametro("@nm_respparecer", SqlDbType.VarChar, nmRespparecer);
                D._ixvivexAddParametro("@fl_entregaparcelada", SqlDbType.Bit, flEntregaparcelada);
                D._ixvivexAddParametro("@dt_abertura", SqlDbType.DateTime, dtAbertura);
                D._ixvivexAddParametro("@dt_julgamento", SqlDbType.DateTime, dtJulgamento);
                D._ixvivexAddParametro("@dt_adjudicacao", SqlDbType.DateTime, dtAdjudicacao);
                D._ixvivexAddParametro("@dt_homologacao", SqlDbType.DateTime, dtHomologacao);
                D._ixvivexAddParametro("@tp_julgamento", SqlDbType.VarChar, tpJulgamento);
                D._ixvivexAddParametro("@dt_pubjulgamento", SqlDbType.DateTime, dtPubjulgamento);
                D._ixvivexAddParametro("@tp_pubjulgamento", SqlDbType.VarChar, tpPubjulgamento);
                D._ixvivexAddParametro("@fl_recconvenio", SqlDbType.Bit, flRecconvenio);
                D._ixvivexAddParametro("@ds_edital", SqlDbType.Text, dsEdital);
                D._ixvivexAddParametro("@ds_ataabertura", SqlDbType.Text, dsAtaabertura);
                D._ixvivexAddParametro("@ds_recurso", SqlDbType.Text, dsRecurso);
                // The name and type here are @tp_naturezaObra as VarChar, where Inserir and
                // Atualizar use @tp_naturezaobra as Char.
                D._ixvivexAddParametro("@tp_naturezaObra", SqlDbType.VarChar, tpNaturezaobra);
                D._ixvivexAddParametro("@tp_publicacao", SqlDbType.VarChar, tpPublicacao);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                D._ixvivexAddParametro("@dt_encerramentopregao", SqlDbType.DateTime, dtEncerramentopregao);
                D._ixvivexAddParametro("@fl_registropreco", SqlDbType.Bit, flRegistropreco);
                D._ixvivexAddParametro("@dt_licitariliberacao", SqlDbType.DateTime, dtLicitariliberacao);
                D._ixvivexAddParametro("@vl_complementar", SqlDbType.Float, vlComplementar);
                D._ixvivexAddParametro("@fl_chamadapublica", SqlDbType.Bit, flChamadapublica);
                // Same procedure as Atualizar with fewer parameters; how pa_Licitacao treats the
                // four absent ones is decided inside it.
                D._ixvivexExecProcedure("dbo.pa_Licitacao");
                if (conveniolicitacao != null)
                {
                    // Convenio rows go through the same removal, update and insert steps as in
                    // Atualizar, against the same cache key.
                    DifferenceTable df = DifferenceTable.Compare<Licitacao>(CacheDataTable.Instance.getCacheTable("convenio_licitacao"), conveniolicitacao);
                    for (int i = 0; i < df.RemovedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, df.RemovedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, df.RemovedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, df.RemovedRows.Rows[i]["sq_licitacao"]);
                        D._ixvivexAddParametro("@tp_convenio", SqlDbType.VarChar, df.RemovedRows.Rows[i]["tp_convenio"]);
                        D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, df.RemovedRows.Rows[i]["sg_uf"]);
                        D._ixvivexAddParametro("@sq_convenio", SqlDbType.Int, df.RemovedRows.Rows[i]["sq_convenio"]);
                        D._ixvivexExecProcedure("dbo.pe_licitacao_convenio_licitacao");
                    }
                    for (int i = 0; i < df.ChangedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, df.ChangedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, df.ChangedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, df.ChangedRows.Rows[i]["sq_licitacao"]);
                        D._ixvivexAddParametro("@tp_convenio", SqlDbType.VarChar, df.ChangedRows.Rows[i]["tp_convenio"]);
                        D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, df.ChangedRows.Rows[i]["sg_uf"]);
                        D._ixvivexAddParametro("@sq_convenio", SqlDbType.Int, df.ChangedRows.Rows[i]["sq_convenio"]);
                        D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, df.ChangedRows.Rows[i]["dt_desativacao"]);
                        D._ixvivexExecProcedure("dbo.pa_licitacao_convenio_licitacao");
                    }
                    for (int i = 0; i < df.InsertedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                        D._ixvivexAddParametro("@tp_convenio", SqlDbType.VarChar, df.InsertedRows.Rows[i]["tp_convenio"]);
                        D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, df.InsertedRows.Rows[i]["sg_uf"]);
                        D._ixvivexAddParametro("@sq_convenio", SqlDbType.Int, df.InsertedRows.Rows[i]["sq_convenio"]);
                        D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, df.InsertedRows.Rows[i]["dt_desativacao"]);
                        D._ixvivexExecProcedure("dbo.pi_licitacao_convenio_licitacao");
                    }
                }
                if (documentoexigidolicitacao != null)
                {
                    DifferenceTable df = DifferenceTable.Compare<Licitacao>(CacheDataTable.Instance.getCacheTable("documento_exigido_licitacao"), documentoexigidolicitacao);
                    for (int i = 0; i < df.RemovedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, df.RemovedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, df.RemovedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, df.RemovedRows.Rows[i]["sq_licitacao"]);
                        D._ixvivexAddParametro("@sq_documento", SqlDbType.Int, df.RemovedRows.Rows[i]["sq_documento"]);
                        D._ixvivexExecProcedure("dbo.pe_licitacao_documento_exigido_licitacao");
                    }
                    for (int i = 0; i < df.ChangedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, df.ChangedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, df.ChangedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, df.ChangedRows.Rows[i]["sq_licitacao"]);
                        D._ixvivexAddParametro("@sq_documento", SqlDbType.Int, df.ChangedRows.Rows[i]["sq_documento"]);
                        // Changed document rows send only key values here.
                        D._ixvivexExecProcedure("dbo.pa_licitacao_documento_exigido_licitacao");
                    }
                    for (int i = 0; i < df.InsertedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                        D._ixvivexAddParametro("@sq_documento", SqlDbType.Int, df.InsertedRows.Rows[i]["sq_documento"]);
                        // Inserted document rows send only sq_documento with this object's key.
                        D._ixvivexExecProcedure("dbo.pi_licitacao_documento_exigido_licitacao");
                    }
                }
                // The comparison path runs only when FlPossuiProposta is false. With true, the
                // branch below takes over, and a null ItemLicitacao skips both.
                if (itemlicitacao != null && !flPossuiProposta)
                {
                    DifferenceTable df = DifferenceTable.Compare<Licitacao>(CacheDataTable.Instance.getCacheTable("item_licitacao"), itemlicitacao);
                    for (int i = 0; i < df.RemovedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, df.RemovedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, df.RemovedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, df.RemovedRows.Rows[i]["sq_licitacao"]);
                        D._ixvivexAddParametro("@sq_itemlicitacao", SqlDbType.Int, df.RemovedRows.Rows[i]["sq_itemlicitacao"]);
                        D._ixvivexExecProcedure("dbo.pe_licitacao_item_licitacao");
                    }
                    for (int i = 0; i < df.ChangedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, df.ChangedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, df.ChangedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, df.ChangedRows.Rows[i]["sq_licitacao"]);
                        D._ixvivexAddParametro("@sq_itemlicitacao", SqlDbType.Int, df.ChangedRows.Rows[i]["sq_itemlicitacao"]);
                        D._ixvivexAddParametro("@sq_produto", SqlDbType.Int, df.ChangedRows.Rows[i]["sq_produto"]);
                        D._ixvivexAddParametro("@qt_itemlicitacao", SqlDbType.Float, df.ChangedRows.Rows[i]["qt_itemlicitacao"]);
                        D._ixvivexAddParametro("@vl_estimado", SqlDbType.Float, df.ChangedRows.Rows[i]["vl_estimado"]);
                        D._ixvivexAddParametro("@nu_lote", SqlDbType.SmallInt, df.ChangedRows.Rows[i]["nu_lote"]);
                        D._ixvivexAddParametro("@nu_ordem", SqlDbType.Int, df.ChangedRows.Rows[i]["nu_ordem"]);
                        D._ixvivexAddParametro("@fl_suspenso", SqlDbType.Bit, df.ChangedRows.Rows[i]["fl_suspenso"]);
                        D._ixvivexAddParametro("@qt_reservada", SqlDbType.Float, df.ChangedRows.Rows[i]["qt_reservada"]);
                        D._ixvivexAddParametro("@nu_referencia", SqlDbType.Int, df.ChangedRows.Rows[i]["nu_referencia"]);
                        D._ixvivexAddParametro("@fl_reservasuspensa", SqlDbType.Bit, df.ChangedRows.Rows[i]["fl_reservasuspensa"]);
                        D._ixvivexExecProcedure("dbo.pa_licitacao_item_licitacao");
                    }
                    for (int i = 0; i < df.InsertedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                        D._ixvivexAddParametro("@sq_produto", SqlDbType.Int, df.InsertedRows.Rows[i]["sq_produto"]);
                        D._ixvivexAddParametro("@qt_itemlicitacao", SqlDbType.Float, df.InsertedRows.Rows[i]["qt_itemlicitacao"]);
                        D._ixvivexAddParametro("@vl_estimado", SqlDbType.Float, df.InsertedRows.Rows[i]["vl_estimado"]);
                        D._ixvivexAddParametro("@nu_lote", SqlDbType.SmallInt, df.InsertedRows.Rows[i]["nu_lote"]);
                        D._ixvivexAddParametro("@nu_ordem", SqlDbType.Int, df.InsertedRows.Rows[i]["nu_ordem"]);
                        D._ixvivexAddParametro("@fl_suspenso", SqlDbType.Bit, df.InsertedRows.Rows[i]["fl_suspenso"]);
                        D._ixvivexAddParametro("@qt_reservada", SqlDbType.Float, df.InsertedRows.Rows[i]["qt_reservada"]);
                        D._ixvivexAddParametro("@nu_referencia", SqlDbType.Int, df.InsertedRows.Rows[i]["nu_referencia"]);
                        D._ixvivexAddParametro("@fl_reservasuspensa", SqlDbType.Bit, df.InsertedRows.Rows[i]["fl_reservasuspensa"]);
                        D._ixvivexExecProcedure("dbo.pi_licitacao_item_licitacao");
                    }
                }
                else if (itemlicitacao != null && flPossuiProposta)
                {
                    // Every row is sent, changed or not, with no comparison to the cache. Rows
                    // missing from the table are not removed and no row is inserted. Each row
                    // needs sq_itemlicitacao, sq_produto, nu_ordem, qt_reservada and
                    // nu_referencia.
                    for (int i = 0; i < itemlicitacao.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                        D._ixvivexAddParametro("@sq_produto", SqlDbType.Int, itemlicitacao.Rows[i]["sq_produto"]);
                        D._ixvivexAddParametro("@sq_itemlicitacao", SqlDbType.Int, itemlicitacao.Rows[i]["sq_itemlicitacao"]);
                        D._ixvivexAddParametro("@nu_ordem", SqlDbType.Int, itemlicitacao.Rows[i]["nu_ordem"]);
                        D._ixvivexAddParametro("@qt_reservada", SqlDbType.Float, itemlicitacao.Rows[i]["qt_reservada"]);
                        D._ixvivexAddParametro("@nu_referencia", SqlDbType.Int, itemlicitacao.Rows[i]["nu_referencia"]);
                        D._ixvivexExecProcedure("dbo.pd_Licitacao_AtualizarLicitacaoItemLicitacao");
                    }
                }
                if (participante != null)
                {
                    // Participant rows are compared regardless of FlPossuiProposta.
                    DifferenceTable df = DifferenceTable.Compare<Licitacao>(CacheDataTable.Instance.getCacheTable("participante"), participante);
                    for (int i = 0; i < df.RemovedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, df.RemovedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, df.RemovedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, df.RemovedRows.Rows[i]["sq_licitacao"]);
                        D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, df.RemovedRows.Rows[i]["nu_cnpjcpffornecredor"]);
                        D._ixvivexExecProcedure("dbo.pe_licitacao_participante");
                    }
                    for (int i = 0; i < df.ChangedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, df.ChangedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, df.ChangedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, df.ChangedRows.Rows[i]["sq_licitacao"]);
                        D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, df.ChangedRows.Rows[i]["nu_cnpjcpffornecredor"]);
                        D._ixvivexAddParametro("@nu_cpfresponsavel", SqlDbType.VarChar, df.ChangedRows.Rows[i]["nu_cpfresponsavel"]);
                        D._ixvivexAddParametro("@nu_rgresponsavel", SqlDbType.VarChar, df.ChangedRows.Rows[i]["nu_rgresponsavel"]);
                        D._ixvivexAddParametro("@nm_responsavel", SqlDbType.VarChar, df.ChangedRows.Rows[i]["nm_responsavel"]);
                        // sg_orgExped resolves case-insensitively to the same column that Inserir
                        // reads as sg_orgexped.
                        D._ixvivexAddParametro("@sg_orgExped", SqlDbType.VarChar, df.ChangedRows.Rows[i]["sg_orgExped"]);
                        D._ixvivexAddParametro("@fl_aptopregao", SqlDbType.Bit, df.ChangedRows.Rows[i]["fl_aptopregao"]);
                        D._ixvivexExecProcedure("dbo.pa_licitacao_participante");
                    }
                    for (int i = 0; i < df.InsertedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                        D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, df.InsertedRows.Rows[i]["nu_cnpjcpffornecredor"]);
                        D._ixvivexAddParametro("@nu_cpfresponsavel", SqlDbType.VarChar, df.InsertedRows.Rows[i]["nu_cpfresponsavel"]);
                        D._ixvivexAddParametro("@nu_rgresponsavel", SqlDbType.VarChar, df.InsertedRows.Rows[i]["nu_rgresponsavel"]);
                        D._ixvivexAddParametro("@nm_responsavel", SqlDbType.VarChar, df.InsertedRows.Rows[i]["nm_responsavel"]);
                        D._ixvivexAddParametro("@sg_orgExped", SqlDbType.VarChar, df.InsertedRows.Rows[i]["sg_orgExped"]);
                        D._ixvivexAddParametro("@fl_aptopregao", SqlDbType.Bit, df.InsertedRows.Rows[i]["fl_aptopregao"]);
                        D._ixvivexExecProcedure("dbo.pi_licitacao_participante");
                    }
                }
                if (solicitacaodespesalicitacao != null)
                {
                    DifferenceTable df = DifferenceTable.Compare<Licitacao>(CacheDataTable.Instance.getCacheTable("solicitacao_despesa_licitacao"), solicitacaodespesalicitacao);
                    for (int i = 0; i < df.RemovedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, df.RemovedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, df.RemovedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, df.RemovedRows.Rows[i]["sq_licitacao"]);
                        D._ixvivexAddParametro("@nu_cnpjsd", SqlDbType.VarChar, df.RemovedRows.Rows[i]["nu_cnpjsd"]);
                        D._ixvivexAddParametro("@cd_solicitacao", SqlDbType.Int, df.RemovedRows.Rows[i]["cd_solicitacao"]);
                        D._ixvivexExecProcedure("dbo.pe_licitacao_solicitacao_despesa_licitacao");
                    }
                    for (int i = 0; i < df.ChangedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, df.ChangedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, df.ChangedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, df.ChangedRows.Rows[i]["sq_licitacao"]);
                        D._ixvivexAddParametro("@nu_cnpjsd", SqlDbType.VarChar, df.ChangedRows.Rows[i]["nu_cnpjsd"]);
                        D._ixvivexAddParametro("@cd_solicitacao", SqlDbType.Int, df.ChangedRows.Rows[i]["cd_solicitacao"]);
                        D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, df.ChangedRows.Rows[i]["dt_desativacao"]);
                        D._ixvivexExecProcedure("dbo.pa_licitacao_solicitacao_despesa_licitacao");
                    }
                    for (int i = 0; i < df.InsertedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                        D._ixvivexAddParametro("@nu_cnpjsd", SqlDbType.VarChar, df.InsertedRows.Rows[i]["nu_cnpjsd"]);
                        D._ixvivexAddParametro("@cd_solicitacao", SqlDbType.Int, df.InsertedRows.Rows[i]["cd_solicitacao"]);
                        D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, df.InsertedRows.Rows[i]["dt_desativacao"]);
                        D._ixvivexExecProcedure("dbo.pi_licitacao_solicitacao_despesa_licitacao");
                    }
                }
                if (veiculopublicacaolicitacao != null)
                {
                    DifferenceTable df = DifferenceTable.Compare<Licitacao>(CacheDataTable.Instance.getCacheTable("veiculo_publicacao_licitacao"), veiculopublicacaolicitacao);
                    for (int i = 0; i < df.RemovedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, df.RemovedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, df.RemovedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, df.RemovedRows.Rows[i]["sq_licitacao"]);
                        D._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, df.RemovedRows.Rows[i]["sq_veiculo"]);
                        D._ixvivexExecProcedure("dbo.pe_licitacao_veiculo_publicacao_licitacao");
                    }
                    for (int i = 0; i < df.ChangedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, df.ChangedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, df.ChangedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, df.ChangedRows.Rows[i]["sq_licitacao"]);
                        D._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, df.ChangedRows.Rows[i]["sq_veiculo"]);
                        D._ixvivexAddParametro("@dt_publicacao", SqlDbType.DateTime, df.ChangedRows.Rows[i]["dt_publicacao"]);
                        D._ixvivexAddParametro("@tp_publicacao", SqlDbType.VarChar, df.ChangedRows.Rows[i]["tp_publicacao"]);
                        D._ixvivexExecProcedure("dbo.pa_licitacao_veiculo_publicacao_licitacao");
                    }
                    for (int i = 0; i < df.InsertedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                        D._ixvivexAddParametro("@dt_publicacao", SqlDbType.DateTime, df.InsertedRows.Rows[i]["dt_publicacao"]);
                        D._ixvivexAddParametro("@tp_publicacao", SqlDbType.VarChar, df.InsertedRows.Rows[i]["tp_publicacao"]);
                        D._ixvivexExecProcedure("dbo.pi_licitacao_veiculo_publicacao_licitacao");
                    }
                }
                // Finalized only after the parent and every child step returned; ALTERAR is logged
                // after it.
                D.FinalizarTransacao();
                GravarLogEvento(Evento.ALTERAR);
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
        /// Sends tpOperacao with the key to pd_Licitacao_AlterarSituacaoPregao and stores the
        /// closing date it returns. AntesDeInserir is raised here as well, inside the transaction,
        /// before the call.
        /// </summary>
        public void AlterarSituacaoPregao(String tpOperacao)
        {
            
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
            try
            {
                D.IniciarTransacao();
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(D, this);
                }
                // Sets a maximum of 100 on the progress box before the procedure runs.
                ProgressBox.SetMax(100);
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                D._ixvivexAddParametro("@tp_operacao", SqlDbType.VarChar, tpOperacao);
                // The output is text rather than a date, and Size 20 bounds how many characters
                // the procedure can return in it.
                D._ixvivexAddParametro("@dt_encerramento", SqlDbType.VarChar, ParameterDirection.Output);
                D.Parametros["@dt_encerramento"].Size = 20;
                D._ixvivexExecProcedure("dbo.pd_Licitacao_AlterarSituacaoPregao");
                // DateTime.Parse reads the text with the current culture, and a DBNull output
                // gives "", which throws FormatException. The field is assigned before
                // FinalizarTransacao, so a failure there leaves the new value in place.
                dtEncerramentopregao = DateTime.Parse(D.Parametros["@dt_encerramento"].Value.ToString());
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
        /// Always uses a new object, whatever AcessoDados holds, and sends one update per proposal
        /// row that has a supplier.
        /// </summary>
        public void AtualizarPropostas(System.Data.DataTable DtFornecedorProposta)
        {

            clsAcessoDados D = new clsAcessoDados();
            try
            {
                D.IniciarTransacao();
                // The filter is set on the caller's DefaultView and stays after return. Rows with
                // a null nu_cnpjcpffornecredor are skipped, so five rows with two nulls give three
                // calls.
                DtFornecedorProposta.DefaultView.RowFilter = "nu_cnpjcpffornecredor is not null";
                for (int i = 0; i < DtFornecedorProposta.DefaultView.Count; i++)
                {
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    // Values are turned into text first even for Int parameters. sq_licitacao
                    // comes from the row, not from this object, while nu_cnpj and dt_ano come from
                    // the fields.
                    D._ixvivexAddParametro("@sq_proposta", SqlDbType.Int, DtFornecedorProposta.DefaultView[i]["sq_proposta"].ToString());
                    D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, DtFornecedorProposta.DefaultView[i]["sq_licitacao"].ToString());
                    D._ixvivexAddParametro("@sq_itemlicitacao", SqlDbType.Int, DtFornecedorProposta.DefaultView[i]["sq_itemlicitacao"].ToString());
                    D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, DtFornecedorProposta.DefaultView[i]["nu_cnpjcpffornecredor"].ToString());
                    D._ixvivexAddParametro("@tp_situacao", SqlDbType.Char, DtFornecedorProposta.DefaultView[i]["tp_situacao"].ToString());
                    // True only when the cell's text is exactly "1"; "0", "" from DBNull and any
                    // other text give false.
                    D._ixvivexAddParametro("@fl_reservadoEppMe", SqlDbType.Bit, DtFornecedorProposta.DefaultView[i]["fl_reservadoEppMe"].ToString().Equals("1"));
                    D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, DtFornecedorProposta.DefaultView[i]["ds_observacao"].ToString());
                    D._ixvivexExecProcedure("dbo.pd_Licitacao_AtualizarSituacaoProposta");
                }
                // Reached only after every filtered row was sent.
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
        /// Stored under "participante", the key getParticipante also uses, so whichever of the two
        /// ran last supplies the participant baseline.
        /// </summary>
        public DataTable getParticipanteCompleto()
        {
            try
            {

                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                DataTable dt =  D._ixvivexGetDataTable("dbo.pd_Licitacao_ObterParticipanteLicitacao");
                dt.TableName = "participante";
                CacheDataTable.Instance.Add("participante", dt);
                return dt;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Stored under "convenio_licitacao", the same key getConvenioLicitacao uses for the
        /// convenio baseline.
        /// </summary>
        public DataTable getConvenioCompleto()
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                DataTable dt = D._ixvivexGetDataTable("dbo.pd_Licitacao_ObterConvenio");
                dt.TableName = "convenio_licitacao";
                CacheDataTable.Instance.Add("convenio_licitacao", dt);
                return dt;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Stored under "solicitacao_despesa_licitacao", the same key
        /// getSolicitacaoDespesaLicitacao uses.
        /// </summary>
        public DataTable getSDCompleto()
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                DataTable dt = D._ixvivexGetDataTable("dbo.pd_Licitacao_ObterSD");
                dt.TableName = "solicitacao_despesa_licitacao";
                CacheDataTable.Instance.Add("solicitacao_despesa_licitacao", dt);
                return dt;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Stored under "veiculo_publicacao_licitacao", the same key getVeiculoPublicacaoLicitacao
        /// uses.
        /// </summary>
        public DataTable getVeiculoPubCompleto()
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                DataTable dt = D._ixvivexGetDataTable("dbo.pd_Licitacao_ObterVeiculo");
                dt.TableName = "veiculo_publicacao_licitacao";
                CacheDataTable.Instance.Add("veiculo_publicacao_licitacao", dt);
                return dt;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Unlike the other get...Completo reads, this one uses the shared object when AcessoDados
        /// is set.
        /// </summary>
        public DataTable getDocumentoExigidoCompleto()
        {
            try
            {

                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                DataTable dt = D._ixvivexGetDataTable("dbo.pd_Licitacao_ObterDocumento");
                dt.TableName = "documento_exigido_licitacao";
                CacheDataTable.Instance.Add("documento_exigido_licitacao", dt);
                return dt;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public void AlterarPregoeiro()
        {
            
            // Sends NuCpffunc and NuMatricula with the key. No IniciarTransacao call is made in
            // this method, and the ALTERAR log runs right after the procedure returns.
            clsAcessoDados D = acessoDados != null?acessoDados : new clsAcessoDados();
            try
            {
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                    D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                    D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                    D._ixvivexExecProcedure("dbo.pd_Licitacao_AlterarPregoeiro");
                    GravarLogEvento(Evento.ALTERAR);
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

        public bool AlterarProcesso(string nuProcessoNovo)
        {

            // Asks pd_Licitacao_AlterarProcesso to replace nuLicitacao by nuProcessoNovo and
            // returns its @fl_alterado flag. AntesDeInserir is raised first, inside the
            // transaction.
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
            bool flAlterado = false;
            try
            {
                D.IniciarTransacao();
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(D, this);
                }
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                // Reads through the SqLicitacao and TpModalidade properties, which return the same
                // fields the other methods use directly.
                D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, SqLicitacao);
                D._ixvivexAddParametro("@tp_modalidade", SqlDbType.VarChar, TpModalidade);
                // An output Bit with no value sent; the procedure sets it.
                D._ixvivexAddParametro("@fl_alterado", SqlDbType.Bit, ParameterDirection.Output);
                D._ixvivexAddParametro("@nu_processoAnterior", SqlDbType.VarChar, nuLicitacao);
                D._ixvivexAddParametro("@nu_processoNovo", SqlDbType.VarChar, nuProcessoNovo);
                D._ixvivexExecProcedure("dbo.pd_Licitacao_AlterarProcesso");
                // Boolean.Parse accepts "True" and "False", the text a bool output produces. A
                // DBNull output gives "", which throws FormatException.
                flAlterado = Boolean.Parse(D.Parametros["@fl_alterado"].Value.ToString());
                D.FinalizarTransacao();
                GravarLogEvento(Evento.ALTERAR);

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);

            }
            // Any failure throws instead of returning, so false here means the procedure reported
            // no change, not an error.
            return flAlterado;
        }

        public DataTable getItensEppMePorSD()
        {
            try
            {
                // A new object with the key only; the result is returned without being cached.
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                DataTable dt = D._ixvivexGetDataTable("dbo.pd_Licitacao_ObterItensEPPMEPorSD");
                return dt;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public static DataTable ObterItensEPPMEPorSDTotal(Hashtable keys)
        {
            try
            {
                // Only key entries are sent, with no busca, using the same "@" plus key naming as
                // Existe.
                clsAcessoDados D = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                DataTable dt = D._ixvivexGetDataTable("dbo.pd_Licitacao_ObterItensEPPMEPorSDTotal");
                return dt;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// retorna os valores da coleção de items item_licitacao
        /// </summary>
        public DataTable getItemEPPME()
        {
            try
            {

                // Same procedure and FlEppme handling as getItemCompleto, but the result is not
                // cached, so calling it leaves the item baseline unchanged.
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                if (flEppme.HasValue)
                {
                    D._ixvivexAddParametro("@fl_eppme", SqlDbType.Bit, flEppme);
                }
                DataTable dt = D._ixvivexGetDataTable("dbo.pd_Licitacao_ObterItemLicitacao");
                return dt;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Verifica se um registro existe
        /// </summary>
        /// <param name="keys">Chaves de pesquisa</param>
        /// <returns>Booleano [true - exist] / [false - !exist]</returns>
        public static Boolean ExisteDivisaoEppMe(Hashtable keys)
        {
            // Same flow as Existe against pd_Licitacao_ExisteDivisaoEppMe. Empty keys give false
            // with no database call, and only a returned "1" gives true.
            Boolean existe = false;
            if (keys.Count > 0)
            {
                clsAcessoDados D = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pd_Licitacao_ExisteDivisaoEppMe");
                existe = D.Parametros["ReturnValue"].Value.ToString() == "1";
            }
            return existe;
        }
        #endregion Metodos
    }
}

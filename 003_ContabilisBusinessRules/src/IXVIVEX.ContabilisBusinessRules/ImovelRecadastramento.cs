/*
 * Maps one ImovelRecadastramento record and its four child DataTables (area, fator, proprietario
 * and valor rows) onto stored procedures through clsAcessoDados. Inserir writes the parent row and
 * reads back its generated key. It then inserts every child row under that key. Atualizar updates
 * the parent and, for each child table, compares a snapshot cached by a get method with the
 * current table, then deletes, updates and inserts only the differences. AprovarReprovar sends the
 * record to an approve-or-reject procedure and copies its area and factor rows onto the number
 * that procedure returns.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using System.Data;
using _ixvivex.Tauro;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Holds one record's scalar fields and child tables in memory; nothing reaches the database
    /// until a write method runs. Records are identified by the pair NuCnpj plus
    /// SqImovelrecadastramento. Every child call in Inserir and Atualizar sends that same pair
    /// alongside the child's own columns. Static methods never read this object's state.
    /// </summary>
    public class ImovelRecadastramento
    {
        #region Eventos

        /// <summary>
        /// Signature of the insert hooks. The handler receives the clsAcessoDados instance that
        /// Inserir is using. Any procedure it executes on D therefore runs between the same
        /// IniciarTransacao and FinalizarTransacao calls as the insert.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, ImovelRecadastramento i);//cria um tipo de evento delgate

        /// <summary>
        /// Raised by Inserir right after IniciarTransacao and before its parameter list is cleared.
        /// A handler can still change field values that are about to be sent, but any parameters it
        /// leaves on D are discarded by the Clear that follows. A handler that throws stops the
        /// insert before Inserir's own procedures run.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;//cria o evento antes do insert

        /// <summary>
        /// Same signature as AntesDeInserirEventHandler, used by the after-insert event.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, ImovelRecadastramento i);//cria um tipo de evento delgate

        /// <summary>
        /// Raised by Inserir once the parent row and all child rows are written and
        /// SqImovelrecadastramento holds the generated key, but before FinalizarTransacao. A
        /// handler that throws skips FinalizarTransacao and the Incluir log entry. Atualizar,
        /// Excluir and AprovarReprovar raise neither event.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;//cria o evento depois do insert
        #endregion

        #region Construtores

        /// <summary>
        /// Column names of the composite key, the same pair carried by the two PrimaryKey
        /// properties. Both names also appear in every child CollectionKey below.
        /// </summary>
        private String[] keysName = { "nu_cnpj",
                                        "sq_imovelRecadastramento" 
                                      };
        #endregion

        /// <summary>
        /// Optional shared data access object. When null, each instance method creates a fresh
        /// clsAcessoDados for its own call; when set, they all reuse it. Inserir, Atualizar,
        /// AprovarReprovar and AtualizarKeyDocGrid call FecharConexao in their finally blocks, so a
        /// caller-supplied instance is closed after each of those calls.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        /// <summary>
        /// Retorna ou define a classe utilizada para acessar o banco de dados.
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        /// <summary>
        /// Second half of the composite key. Inserir overwrites it with the value the insert
        /// procedure returns. Atualizar, Excluir, AprovarReprovar and every get method read it, so
        /// it must be loaded before any of them is used on an existing record.
        /// </summary>
        private int sqImovelrecadastramento;
        /// <summary>
        /// Indica a chave do imóvel.
        /// </summary>
        [PrimaryKey]
        public int SqImovelrecadastramento
        {
            get { return sqImovelrecadastramento; }
            set { sqImovelrecadastramento = value; }
        }
        private String nuLogradouro = null;
        /// <summary>
        /// Indica o número do logradouro.
        /// </summary>
        public String NuLogradouro
        {
            get { return nuLogradouro; }
            // Null or empty input is stored as null; anything else is trimmed, so "  15B " becomes
            // "15B". A value made only of spaces is not empty before trimming, so "   " is stored
            // as "" rather than null. Every string setter in this class applies the same rule
            // except NuCpfresponsavel, NuLatitude and NuLongitude.
            set { nuLogradouro = (((value == null) || (value == "")) ? null : value.Trim()); }
        }
        /// <summary>
        /// Plain int fields like this one cannot be null, so an unset value is sent to the
        /// procedures as 0. The Nullable&lt;int&gt; fields, by contrast, can carry no value.
        /// </summary>
        private int sqLogradouro;
        /// <summary>
        /// Indica o sequêncial do logradouro.
        /// </summary>
        public int SqLogradouro
        {
            get { return sqLogradouro; }
            set { sqLogradouro = value; }
        }
        private String dsComplemento = null;
        /// <summary>
        /// Indica a descrição do complemento do imóvel.
        /// </summary>
        public String DsComplemento
        {
            get { return dsComplemento; }
            set { dsComplemento = (((value == null) || (value == "")) ? null : value.Trim()); }
        }
        private String nuPublico = null;
        /// <summary>
        /// Indica o número do imóvel público.
        /// </summary>
        public String NuPublico
        {
            get { return nuPublico; }
            set { nuPublico = (((value == null) || (value == "")) ? null : value.Trim()); }
        }
        private String nuPublicoanterior = null;
        /// <summary>
        /// Indica o número do imóvel público anterior.
        /// </summary>
        public String NuPublicoanterior
        {
            get { return nuPublicoanterior; }
            set { nuPublicoanterior = (((value == null) || (value == "")) ? null : value.Trim()); }
        }
        /// <summary>
        /// Boxing an empty Nullable&lt;int&gt; yields a null reference. A missing lot number
        /// therefore reaches _ixvivexAddParametro as null, and how that null is sent is decided
        /// there.
        /// </summary>
        private Nullable<int> nuLote;
        /// <summary>
        /// Indica o número do lote.
        /// </summary>
        public Nullable<int> NuLote
        {
            get { return nuLote; }
            set { nuLote = value; }
        }
        private Nullable<int> nuUnidade;
        /// <summary>
        /// Indica o número da unidade predial.
        /// </summary>
        public Nullable<int> NuUnidade
        {
            get { return nuUnidade; }
            set { nuUnidade = value; }
        }
        private String nuCnpj = null;
        /// <summary>
        /// Indica o número do cpnj.
        /// </summary>
        [PrimaryKey]
        public String NuCnpj
        {
            get { return nuCnpj; }
            // Part of the composite key and sent with every instance procedure call except
            // AtualizarKeyDocGrid. In Inserir and in the insert branches of Atualizar, child rows
            // are written with this value, not with any nu_cnpj column they carry.
            set { nuCnpj = (((value == null) || (value == "")) ? null : value.Trim()); }
        }
        /// <summary>
        /// Declared as int but sent as TinyInt, so only values from 0 to 255 fit. SqSetor,
        /// SqCartorio and SqDistrito are sent the same way.
        /// </summary>
        private int sqTipoimovel;
        /// <summary>
        /// Indica o tipo do imóvel.
        /// </summary>
        public int SqTipoimovel
        {
            get { return sqTipoimovel; }
            set { sqTipoimovel = value; }
        }
        private Nullable<int> sqCondominio;
        /// <summary>
        /// Indica o sequêncial do condomínio.
        /// </summary>
        public Nullable<int> SqCondominio
        {
            get { return sqCondominio; }
            set { sqCondominio = value; }
        }
        private int sqBairro;
        /// <summary>
        /// Indica o sequêncial do bairro.
        /// </summary>
        public int SqBairro
        {
            get { return sqBairro; }
            set { sqBairro = value; }
        }
        private Nullable<int> sqQuadra;
        /// <summary>
        /// Indica o sequêncial da quadra.
        /// </summary>
        public Nullable<int> SqQuadra
        {
            get { return sqQuadra; }
            set { sqQuadra = value; }
        }
        private Nullable<int> sqSetor;
        /// <summary>
        /// Indica o sequêncial do setor.
        /// </summary>
        public Nullable<int> SqSetor
        {
            get { return sqSetor; }
            set { sqSetor = value; }
        }
        private String dsObservacao = null;
        /// <summary>
        /// Indica a observação.
        /// </summary>
        public String DsObservacao
        {
            get { return dsObservacao; }
            set { dsObservacao = (((value == null) || (value == "")) ? null : value.Trim()); }
        }
        private Nullable<int> sqContribuinte;
        /// <summary>
        /// Indica o sequêncial do contribuinte.
        /// </summary>
        public Nullable<int> SqContribuinte
        {
            get { return sqContribuinte; }
            set { sqContribuinte = value; }
        }
        private String nuEscritura = null;
        /// <summary>
        /// Indica o número da escritura.
        /// </summary>
        public String NuEscritura
        {
            get { return nuEscritura; }
            set { nuEscritura = (((value == null) || (value == "")) ? null : value.Trim()); }
        }
        private String nuLivroregistro = null;
        /// <summary>
        /// Indica o número do livro de registro.
        /// </summary>
        public String NuLivroregistro
        {
            get { return nuLivroregistro; }
            set { nuLivroregistro = (((value == null) || (value == "")) ? null : value.Trim()); }
        }
        private Nullable<int> nuFolhalivroregistro;
        /// <summary>
        /// Indica o número da folha do livro de registro.
        /// </summary>
        public Nullable<int> NuFolhalivroregistro
        {
            get { return nuFolhalivroregistro; }
            set { nuFolhalivroregistro = value; }
        }
        private Nullable<int> sqCartorio;
        /// <summary>
        /// Indica o sequêncial do cartório.
        /// </summary>
        public Nullable<int> SqCartorio
        {
            get { return sqCartorio; }
            set { sqCartorio = value; }
        }
        private String flIncidenciaimovel = null;
        /// <summary>
        /// Indica o flag de incitência do imóvel.
        /// </summary>
        public String FlIncidenciaimovel
        {
            get { return flIncidenciaimovel; }
            set { flIncidenciaimovel = (((value == null) || (value == "")) ? null : value.Trim()); }
        }
        private String nuLogradourocorrespondencia = null;
        /// <summary>
        /// Indica o número do logradouro da correspondência.
        /// </summary>
        public String NuLogradourocorrespondencia
        {
            get { return nuLogradourocorrespondencia; }
            set { nuLogradourocorrespondencia = (((value == null) || (value == "")) ? null : value.Trim()); }
        }
        private String dsLogradourocorrespondencia = null;
        /// <summary>
        /// Indica a descrição do logradouro da correspondência.
        /// </summary>
        public String DsLogradourocorrespondencia
        {
            get { return dsLogradourocorrespondencia; }
            set { dsLogradourocorrespondencia = (((value == null) || (value == "")) ? null : value.Trim()); }
        }
        private String dsComplementocorrespondencia = null;
        /// <summary>
        /// Indica o complemento da correspondência.
        /// </summary>
        public String DsComplementocorrespondencia
        {
            get { return dsComplementocorrespondencia; }
            set { dsComplementocorrespondencia = (((value == null) || (value == "")) ? null : value.Trim()); }
        }
        private String dsBairrocorrespondencia = null;
        /// <summary>
        /// Indica a descrição do bairro da correspondência.
        /// </summary>
        public String DsBairrocorrespondencia
        {
            get { return dsBairrocorrespondencia; }
            set { dsBairrocorrespondencia = (((value == null) || (value == "")) ? null : value.Trim()); }
        }
        private Nullable<int> cdPais;
        /// <summary>
        /// Indica o código do país.
        /// </summary>
        public Nullable<int> CdPais
        {
            get { return cdPais; }
            set { cdPais = value; }
        }
        private String cdMunicipio = null;
        /// <summary>
        /// Indica o código do município do imóvel.
        /// </summary>
        public String CdMunicipio
        {
            get { return cdMunicipio; }
            set { cdMunicipio = (((value == null) || (value == "")) ? null : value.Trim()); }
        }
        /// <summary>
        /// Sent unchanged by Inserir, Atualizar and AprovarReprovar. No method here fills it, so
        /// the caller sets it.
        /// </summary>
        private Nullable<DateTime> dtAlteracao;
        /// <summary>
        /// Indica a data da última alteração realizada.
        /// </summary>
        public Nullable<DateTime> DtAlteracao
        {
            get { return dtAlteracao; }
            set { dtAlteracao = value; }
        }
        private String nuMedidoragua = null;
        /// <summary>
        /// Indica o número do medidor de água.
        /// </summary>
        public String NuMedidoragua
        {
            get { return nuMedidoragua; }
            set { nuMedidoragua = (((value == null) || (value == "")) ? null : value.Trim()); }
        }
        private String nuMedidorenergia = null;
        /// <summary>
        /// Indica o código do medidor de energia.
        /// </summary>
        public String NuMedidorenergia
        {
            get { return nuMedidorenergia; }
            set { nuMedidorenergia = (((value == null) || (value == "")) ? null : value.Trim()); }
        }
        private String nuCepcorrespondencia = null;
        /// <summary>
        /// Indica o cep da corespondência.
        /// </summary>
        public String NuCepcorrespondencia
        {
            get { return nuCepcorrespondencia; }
            set { nuCepcorrespondencia = (((value == null) || (value == "")) ? null : value.Trim()); }
        }
        /// <summary>
        /// Sent by Inserir and Atualizar only; AprovarReprovar does not pass the photo field.
        /// </summary>
        private String gdFotoimovel = null;
        /// <summary>
        /// Indica a foto do imóvel.
        /// </summary>
        public String GdFotoimovel
        {
            get { return gdFotoimovel; }
            set { gdFotoimovel = (((value == null) || (value == "")) ? null : value.Trim()); }
        }
        private Nullable<int> sqDistrito;
        /// <summary>
        /// Indica o sequêncial do distrito.
        /// </summary>
        public Nullable<int> SqDistrito
        {
            get { return sqDistrito; }
            set { sqDistrito = value; }
        }
        private Nullable<int> sqImovel;
        /// <summary>
        /// Indica o sequêncial do imóvel.
        /// </summary>
        public Nullable<int> SqImovel
        {
            get { return sqImovel; }
            set { sqImovel = value; }
        }
        /// <summary>
        /// The three interview fields and SqContribuinterecadastramento are sent by Inserir and
        /// Atualizar. AprovarReprovar does not pass them.
        /// </summary>
        private String nmEntrevistado = null;
        /// <summary>
        /// Indica o nome de entrevistado que informou o imóvel.
        /// </summary>
        public String NmEntrevistado
        {
            get { return nmEntrevistado; }
            set { nmEntrevistado = (((value == null) || (value == "")) ? null : value.Trim()); }
        }
        private String dsVinculoentrevistado = null;
        /// <summary>
        /// Indica o vínculo do entrevistado.
        /// </summary>
        public String DsVinculoentrevistado
        {
            get { return dsVinculoentrevistado; }
            set { dsVinculoentrevistado = (((value == null) || (value == "")) ? null : value.Trim()); }
        }
        private String dsContatoentrevistado = null;
        /// <summary>
        /// Indica o contato do entrevistado.
        /// </summary>
        public String DsContatoentrevistado
        {
            get { return dsContatoentrevistado; }
            set { dsContatoentrevistado = (((value == null) || (value == "")) ? null : value.Trim()); }
        }
        /// <summary>
        /// Sent as SmallInt by most calls, so it must lie between -32768 and 32767. Besides the
        /// write procedures, the parameterless getFatorImovelRecadastramento, getAreaImovelCompleto
        /// and ObterColunasComValoresDiferentes pass it as a filter.
        /// </summary>
        private int sqAgenteimobiliario;
        /// <summary>
        /// Indica o código do agente imobiliário.
        /// </summary>
        public int SqAgenteimobiliario
        {
            get { return sqAgenteimobiliario; }
            set { sqAgenteimobiliario = value; }
        }
        private Nullable<int> sqContribuinterecadastramento;
        /// <summary>
        /// Indica o código do contribuinte do recadastramento.
        /// </summary>
        public Nullable<int> SqContribuinterecadastramento
        {
            get { return sqContribuinterecadastramento; }
            set { sqContribuinterecadastramento = value; }
        }
        /// <summary>
        /// Unlike the other string fields, this setter stores the value exactly as given, with no
        /// trimming and no empty-to-null conversion. This field, SqGrupoempresaresponsavel,
        /// NuLatitude and NuLongitude are sent only by AprovarReprovar.
        /// </summary>
        private string nuCpfresponsavel;
        /// <summary>
        /// Indica o CPF do responsável.
        /// </summary>
        public string NuCpfresponsavel
        {
            get { return nuCpfresponsavel; }
            set { nuCpfresponsavel = value; }
        }

        private int sqGrupoempresaresponsavel;
        /// <summary>
        /// Indica o codigo do grupo empresa_responsavel.
        /// </summary>
        public int SqGrupoempresaresponsavel
        {
            get { return sqGrupoempresaresponsavel; }
            set { sqGrupoempresaresponsavel = value; }
        }
        private string nuLatitude;
        /// <summary>
        /// Indica a latitude do imóvel.
        /// </summary>
        public string NuLatitude
        {
            get { return nuLatitude; }
            set { nuLatitude = value; }
        }

        private string nuLongitude;
        /// <summary>
        /// Indica a longitude do imóvel.
        /// </summary>
        public string NuLongitude
        {
            get { return nuLongitude; }
            set { nuLongitude = value; }
        }
        /// <summary>
        /// Child rows for area_imovel_recadastramento. Inserir and AprovarReprovar read four
        /// vl_*terreno columns, four vl_*construcao columns and nm_areaimovel from every row.
        /// Atualizar also reads nu_cnpj, sq_imovelrecadastramento and sq_areaimovelrecadastramento
        /// from removed and changed rows. A missing column makes the DataRow indexer throw. A null
        /// table is skipped by all writers.
        /// </summary>
        private DataTable areaimovelrecadastramento;
        /// <summary>
        /// Indica a coleção de area_imovel_recadastramento.
        /// </summary>
        [PrimaryKey(TableName = "area_imovel_recadastramento", CollectionKey = new String[] { "sq_areaImovelRecadastramento", "nu_cnpj", "sq_imovelRecadastramento" })]
        public DataTable AreaImovelRecadastramento
        {
            get { return areaimovelrecadastramento; }
            set { areaimovelrecadastramento = value; }
        }
        /// <summary>
        /// Child rows for fator_imovel_recadastramento, read through sq_fator, sq_tipofator,
        /// dt_desativacao and fl_incidenciatipofator. AprovarReprovar copies only the first three
        /// of these onto the factor rows of the generated record.
        /// </summary>
        private DataTable fatorimovelrecadastramento;
        /// <summary>
        /// Indica a coleção de fator_imovel_recadastramento.
        /// </summary>
        [PrimaryKey(TableName = "fator_imovel_recadastramento", CollectionKey = new String[] { "sq_fator", "sq_imovelRecadastramento", "sq_tipoFator", "nu_cnpj" })]
        public DataTable FatorImovelRecadastramento
        {
            get { return fatorimovelrecadastramento; }
            set { fatorimovelrecadastramento = value; }
        }
        /// <summary>
        /// Child rows for proprietario_recadastramento, each carrying nu_percentualquota and
        /// sq_contribuinterecadastramento. The row key sq_proprietariorecadastramento is read only
        /// from removed and changed rows in Atualizar; inserts do not send it.
        /// </summary>
        private DataTable proprietariorecadastramento;
        /// <summary>
        /// Indica a coleção de proprietario_recadastramento.
        /// </summary>
        [PrimaryKey(TableName = "proprietario_recadastramento", CollectionKey = new String[] { "sq_proprietarioRecadastramento", "sq_imovelRecadastramento", "nu_cnpj" })]
        public DataTable ProprietarioRecadastramento
        {
            get { return proprietariorecadastramento; }
            set { proprietariorecadastramento = value; }
        }
        /// <summary>
        /// Child rows for valor_imovel_recadastramento, keyed by dt_ano, which is sent as VarChar,
        /// with vl_imovel sent as Float. AprovarReprovar copies neither these rows nor the owner
        /// rows.
        /// </summary>
        private DataTable valorimovelrecadastramento;
        /// <summary>
        /// Indica a coleção de valor_imovel_recadastramento.
        /// </summary>
        [PrimaryKey(TableName = "valor_imovel_recadastramento", CollectionKey = new String[] { "dt_ano", "sq_imovelRecadastramento", "nu_cnpj" })]
        public DataTable ValorImovelRecadastramento
        {
            get { return valorimovelrecadastramento; }
            set { valorimovelrecadastramento = value; }
        }

        private bool flAprovacao;

        public bool FlAprovacao
        {
            get { return flAprovacao; }
            set { flAprovacao = value; }
        }

        private DateTime dtAprovacaoReprovacao;

        public DateTime DtAprovacaoReprovacao
        {
            get { return dtAprovacaoReprovacao; }
            set { dtAprovacaoReprovacao = value; }
        }
        private int sqImovelGerado;

        public int SqImovelGerado
        {
            get { return sqImovelGerado; }
            set { sqImovelGerado = value; }
        }


        /// <summary>
        /// Método para gravar log dos eventos
        /// </summary>
        /// <param name="evento">Tipo do evento</param>
        private void GravarLogEvento(Evento evento)
        {
            // Builds a Log over this whole object and records the event. Inserir and Atualizar
            // call it after FinalizarTransacao, so a logging failure surfaces as an exception even
            // though every procedure call before it already completed. AprovarReprovar writes no
            // log entry.
            Log l = new Log(this);
            l.Gravar(evento);
        }

        #region Métodos de Negócio
        /// <summary>
        /// Insere a recadastramento_imovel na base.
        /// </summary>
        public void Inserir()
        {
            // Takes AcessoDados when set, otherwise a new instance. It is created outside the try
            // so that the finally block can always reach it.
            clsAcessoDados dados = (acessoDados != null) ? acessoDados : new clsAcessoDados();
            try
            {
                // Order matters here: the before hook runs first, then the parent insert and the
                // read of the generated key. The child inserts that need that key follow, then the
                // after hook, FinalizarTransacao and the log. An exception at any step skips
                // everything after it and lands in the catch.
                dados.IniciarTransacao();
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(dados, this);
                }

                // Clears whatever the before-insert handler, or an earlier call on a shared
                // instance, left behind. Only the parameters added below then reach
                // pi_Imovel_recadastramento.
                dados.Parametros.Clear();
                // Output parameter that receives the generated key. Size 4 is the byte width of an
                // Int.
                dados._ixvivexAddParametro("@sq_imovelrecadastramento", SqlDbType.Int, ParameterDirection.Output);
                dados.Parametros["@sq_imovelrecadastramento"].Size = 4;
                dados._ixvivexAddParametro("@nu_logradouro", SqlDbType.VarChar, nuLogradouro);
                dados._ixvivexAddParametro("@sq_logradouro", SqlDbType.Int, sqLogradouro);
                dados._ixvivexAddParametro("@ds_complemento", SqlDbType.VarChar, dsComplemento);
                dados._ixvivexAddParametro("@nu_publico", SqlDbType.VarChar, nuPublico);
                dados._ixvivexAddParametro("@nu_publicoanterior", SqlDbType.VarChar, nuPublicoanterior);
                dados._ixvivexAddParametro("@nu_lote", SqlDbType.Int, nuLote);
                dados._ixvivexAddParametro("@nu_unidade", SqlDbType.Int, nuUnidade);
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                dados._ixvivexAddParametro("@sq_tipoimovel", SqlDbType.TinyInt, sqTipoimovel);
                dados._ixvivexAddParametro("@sq_condominio", SqlDbType.Int, sqCondominio);
                dados._ixvivexAddParametro("@sq_bairro", SqlDbType.Int, sqBairro);
                dados._ixvivexAddParametro("@sq_quadra", SqlDbType.Int, sqQuadra);
                dados._ixvivexAddParametro("@sq_setor", SqlDbType.TinyInt, sqSetor);
                dados._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dsObservacao);
                dados._ixvivexAddParametro("@sq_contribuinte", SqlDbType.Int, sqContribuinte);
                dados._ixvivexAddParametro("@nu_escritura", SqlDbType.VarChar, nuEscritura);
                dados._ixvivexAddParametro("@nu_livroregistro", SqlDbType.VarChar, nuLivroregistro);
                dados._ixvivexAddParametro("@nu_folhalivroregistro", SqlDbType.Int, nuFolhalivroregistro);
                dados._ixvivexAddParametro("@sq_cartorio", SqlDbType.TinyInt, sqCartorio);
                dados._ixvivexAddParametro("@fl_incidenciaimovel", SqlDbType.VarChar, flIncidenciaimovel);
                dados._ixvivexAddParametro("@nu_logradourocorrespondencia", SqlDbType.VarChar, nuLogradourocorrespondencia);
                dados._ixvivexAddParametro("@ds_logradourocorrespondencia", SqlDbType.VarChar, dsLogradourocorrespondencia);
                dados._ixvivexAddParametro("@ds_complementocorrespondencia", SqlDbType.VarChar, dsComplementocorrespondencia);
                dados._ixvivexAddParametro("@ds_bairrocorrespondencia", SqlDbType.VarChar, dsBairrocorrespondencia);
                dados._ixvivexAddParametro("@cd_pais", SqlDbType.Int, cdPais);
                dados._ixvivexAddParametro("@cd_municipio", SqlDbType.VarChar, cdMunicipio);
                dados._ixvivexAddParametro("@dt_alteracao", SqlDbType.DateTime, dtAlteracao);
                dados._ixvivexAddParametro("@nu_medidoragua", SqlDbType.VarChar, nuMedidoragua);
                dados._ixvivexAddParametro("@nu_medidorenergia", SqlDbType.VarChar, nuMedidorenergia);
                dados._ixvivexAddParametro("@nu_cepcorrespondencia", SqlDbType.VarChar, nuCepcorrespondencia);
                dados._ixvivexAddParametro("@gd_fotoimovel", SqlDbType.VarChar, gdFotoimovel);
                dados._ixvivexAddParametro("@sq_distrito", SqlDbType.TinyInt, sqDistrito);
                dados._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, sqImovel);
                dados._ixvivexAddParametro("@nm_entrevistado", SqlDbType.VarChar, nmEntrevistado);
                dados._ixvivexAddParametro("@ds_vinculoentrevistado", SqlDbType.VarChar, dsVinculoentrevistado);
                dados._ixvivexAddParametro("@ds_contatoentrevistado", SqlDbType.VarChar, dsContatoentrevistado);
                dados._ixvivexAddParametro("@sq_agenteimobiliario", SqlDbType.SmallInt, sqAgenteimobiliario);
                dados._ixvivexAddParametro("@sq_contribuinterecadastramento", SqlDbType.Int, sqContribuinterecadastramento);
                dados._ixvivexExecProcedure("dbo.pi_Imovel_recadastramento");
                // Reads the generated key before any child insert, because every child row below
                // is written with it. A DBNull output prints as an empty string, and
                // Convert.ToInt32 then throws FormatException, which the catch rethrows.
                this.sqImovelrecadastramento = Convert.ToInt32(dados.Parametros["@sq_imovelrecadastramento"].Value.ToString());
                // A null table is skipped and an empty one loops zero times; each row becomes one
                // call to the child insert procedure.
                if (areaimovelrecadastramento != null)
                {
                    for (int i = 0; i < areaimovelrecadastramento.Rows.Count; i++)
                    {
                        // Cleared once per row so that the previous row's parameters are not sent
                        // again.
                        dados.Parametros.Clear();
                        dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        // The key pair comes from this object, not from the row. Rows built before
                        // the insert therefore attach to the newly generated parent.
                        dados._ixvivexAddParametro("@sq_imovelrecadastramento", SqlDbType.Int, sqImovelrecadastramento);
                        dados._ixvivexAddParametro("@vl_frenteterreno", SqlDbType.Float, areaimovelrecadastramento.Rows[i]["vl_frenteterreno"]);
                        dados._ixvivexAddParametro("@vl_fundoterreno", SqlDbType.Float, areaimovelrecadastramento.Rows[i]["vl_fundoterreno"]);
                        dados._ixvivexAddParametro("@vl_ladoesquerdoterreno", SqlDbType.Float, areaimovelrecadastramento.Rows[i]["vl_ladoesquerdoterreno"]);
                        dados._ixvivexAddParametro("@vl_ladodireitoterreno", SqlDbType.Float, areaimovelrecadastramento.Rows[i]["vl_ladodireitoterreno"]);
                        dados._ixvivexAddParametro("@vl_frenteconstrucao", SqlDbType.Float, areaimovelrecadastramento.Rows[i]["vl_frenteconstrucao"]);
                        dados._ixvivexAddParametro("@vl_fundoconstrucao", SqlDbType.Float, areaimovelrecadastramento.Rows[i]["vl_fundoconstrucao"]);
                        dados._ixvivexAddParametro("@vl_ladoesquerdoconstrucao", SqlDbType.Float, areaimovelrecadastramento.Rows[i]["vl_ladoesquerdoconstrucao"]);
                        dados._ixvivexAddParametro("@vl_ladodireitoconstrucao", SqlDbType.Float, areaimovelrecadastramento.Rows[i]["vl_ladodireitoconstrucao"]);
                        dados._ixvivexAddParametro("@nm_areaimovel", SqlDbType.VarChar, areaimovelrecadastramento.Rows[i]["nm_areaimovel"]);
                        dados._ixvivexExecProcedure("dbo.pi_imovel_recadastramento_area_imovel_recadastramento");
                    }
                }
                // Same pattern for factor rows: one pi_ call per row, keyed by nu_cnpj and the new
                // SqImovelrecadastramento.
                if (fatorimovelrecadastramento != null)
                {
                    for (int i = 0; i < fatorimovelrecadastramento.Rows.Count; i++)
                    {
                        dados.Parametros.Clear();
                        dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        dados._ixvivexAddParametro("@sq_imovelrecadastramento", SqlDbType.Int, sqImovelrecadastramento);
                        dados._ixvivexAddParametro("@sq_fator", SqlDbType.Int, fatorimovelrecadastramento.Rows[i]["sq_fator"]);
                        dados._ixvivexAddParametro("@sq_tipofator", SqlDbType.TinyInt, fatorimovelrecadastramento.Rows[i]["sq_tipofator"]);
                        dados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, fatorimovelrecadastramento.Rows[i]["dt_desativacao"]);
                        dados._ixvivexAddParametro("@fl_incidenciatipofator", SqlDbType.VarChar, fatorimovelrecadastramento.Rows[i]["fl_incidenciatipofator"]);
                        dados._ixvivexExecProcedure("dbo.pi_imovel_recadastramento_fator_imovel_recadastramento");
                    }
                }
                // Owner rows are sent with only their quota and contribuinte number; the parent
                // key pair again comes from this object.
                if (proprietariorecadastramento != null)
                {
                    for (int i = 0; i < proprietariorecadastramento.Rows.Count; i++)
                    {
                        dados.Parametros.Clear();
                        dados._ixvivexAddParametro("@sq_imovelrecadastramento", SqlDbType.Int, sqImovelrecadastramento);
                        dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        dados._ixvivexAddParametro("@nu_percentualquota", SqlDbType.Float, proprietariorecadastramento.Rows[i]["nu_percentualquota"]);
                        dados._ixvivexAddParametro("@sq_contribuinterecadastramento", SqlDbType.Int, proprietariorecadastramento.Rows[i]["sq_contribuinterecadastramento"]);
                        dados._ixvivexExecProcedure("dbo.pi_imovel_recadastramento_proprietario_recadastramento");
                    }
                }
                // Yearly value rows: dt_ano goes out as VarChar and vl_imovel as Float, under the
                // new parent key.
                if (valorimovelrecadastramento != null)
                {
                    for (int i = 0; i < valorimovelrecadastramento.Rows.Count; i++)
                    {
                        dados.Parametros.Clear();
                        dados._ixvivexAddParametro("@sq_imovelrecadastramento", SqlDbType.Int, sqImovelrecadastramento);
                        dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, valorimovelrecadastramento.Rows[i]["dt_ano"]);
                        dados._ixvivexAddParametro("@vl_imovel", SqlDbType.Float, valorimovelrecadastramento.Rows[i]["vl_imovel"]);
                        dados._ixvivexExecProcedure("dbo.pi_imovel_recadastramento_valor_imovel_recadastramento");
                    }
                }
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(dados, this);
                }

                // Reached only when every step above succeeded; GravarLogEvento runs after it.
                dados.FinalizarTransacao();
                GravarLogEvento(Evento.Incluir);
            }
            catch (Exception ex)
            {
                // Wraps any failure in a plain Exception that carries only the message. The
                // original type, stack trace and inner exception are not kept, so callers can
                // catch only Exception and read Message.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on success and on failure, including on a caller-supplied AcessoDados.
                dados.FecharConexao();
            }
        }
        /// <summary>
        /// Atualiza a recadastramento_imovel na base.
        /// </summary>
        public void Atualizar()
        {
            // Atualizar updates the parent row and then reconciles each child table against the
            // snapshot that a get method stored in CacheDataTable. It therefore relies on the
            // matching get method having loaded this record's rows beforehand.
            clsAcessoDados dados = (acessoDados != null) ? acessoDados : new clsAcessoDados();
            try
            {
                dados.IniciarTransacao();
                // There is no output parameter here: the key already held in
                // SqImovelrecadastramento names the row to update.
                dados._ixvivexAddParametro("@sq_imovelrecadastramento", SqlDbType.Int, sqImovelrecadastramento);
                dados._ixvivexAddParametro("@nu_logradouro", SqlDbType.VarChar, nuLogradouro);
                dados._ixvivexAddParametro("@sq_logradouro", SqlDbType.Int, sqLogradouro);
                dados._ixvivexAddParametro("@ds_complemento", SqlDbType.VarChar, dsComplemento);
                dados._ixvivexAddParametro("@nu_publico", SqlDbType.VarChar, nuPublico);
                dados._ixvivexAddParametro("@nu_publicoanterior", SqlDbType.VarChar, nuPublicoanterior);
                dados._ixvivexAddParametro("@nu_lote", SqlDbType.Int, nuLote);
                dados._ixvivexAddParametro("@nu_unidade", SqlDbType.Int, nuUnidade);
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                dados._ixvivexAddParametro("@sq_tipoimovel", SqlDbType.TinyInt, sqTipoimovel);
                dados._ixvivexAddParametro("@sq_condominio", SqlDbType.Int, sqCondominio);
                dados._ixvivexAddParametro("@sq_bairro", SqlDbType.Int, sqBairro);
                dados._ixvivexAddParametro("@sq_quadra", SqlDbType.Int, sqQuadra);
                dados._ixvivexAddParametro("@sq_setor", SqlDbType.TinyInt, sqSetor);
                dados._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dsObservacao);
                dados._ixvivexAddParametro("@sq_contribuinte", SqlDbType.Int, sqContribuinte);
                dados._ixvivexAddParametro("@nu_escritura", SqlDbType.VarChar, nuEscritura);
                dados._ixvivexAddParametro("@nu_livroregistro", SqlDbType.VarChar, nuLivroregistro);
                dados._ixvivexAddParametro("@nu_folhalivroregistro", SqlDbType.Int, nuFolhalivroregistro);
                dados._ixvivexAddParametro("@sq_cartorio", SqlDbType.TinyInt, sqCartorio);
                dados._ixvivexAddParametro("@fl_incidenciaimovel", SqlDbType.VarChar, flIncidenciaimovel);
                dados._ixvivexAddParametro("@nu_logradourocorrespondencia", SqlDbType.VarChar, nuLogradourocorrespondencia);
                dados._ixvivexAddParametro("@ds_logradourocorrespondencia", SqlDbType.VarChar, dsLogradourocorrespondencia);
                dados._ixvivexAddParametro("@ds_complementocorrespondencia", SqlDbType.VarChar, dsComplementocorrespondencia);
                dados._ixvivexAddParametro("@ds_bairrocorrespondencia", SqlDbType.VarChar, dsBairrocorrespondencia);
                dados._ixvivexAddParametro("@cd_pais", SqlDbType.Int, cdPais);
                dados._ixvivexAddParametro("@cd_municipio", SqlDbType.VarChar, cdMunicipio);
                dados._ixvivexAddParametro("@dt_alteracao", SqlDbType.DateTime, dtAlteracao);
                dados._ixvivexAddParametro("@nu_medidoragua", SqlDbType.VarChar, nuMedidoragua);
                dados._ixvivexAddParametro("@nu_medidorenergia", SqlDbType.VarChar, nuMedidorenergia);
                dados._ixvivexAddParametro("@nu_cepcorrespondencia", SqlDbType.VarChar, nuCepcorrespondencia);
                dados._ixvivexAddParametro("@gd_fotoimovel", SqlDbType.VarChar, gdFotoimovel);
                dados._ixvivexAddParametro("@sq_distrito", SqlDbType.TinyInt, sqDistrito);
                dados._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, sqImovel);
                dados._ixvivexAddParametro("@nm_entrevistado", SqlDbType.VarChar, nmEntrevistado);
                dados._ixvivexAddParametro("@ds_vinculoentrevistado", SqlDbType.VarChar, dsVinculoentrevistado);
                dados._ixvivexAddParametro("@ds_contatoentrevistado", SqlDbType.VarChar, dsContatoentrevistado);
                dados._ixvivexAddParametro("@sq_agenteimobiliario", SqlDbType.SmallInt, sqAgenteimobiliario);
                dados._ixvivexAddParametro("@sq_contribuinterecadastramento", SqlDbType.Int, sqContribuinterecadastramento);
                // The parent row is updated first. The child reconciliation below calls pe_, pa_
                // and pi_ procedures for removed, changed and inserted rows respectively.
                dados._ixvivexExecProcedure("dbo.pa_Imovel_recadastramento");


                if (areaimovelrecadastramento != null)
                {
                    // Compares the cached area_imovel_recadastramento snapshot with the current
                    // table and splits the result into RemovedRows, ChangedRows and InsertedRows.
                    // The cache name must match the one used by getAreaImovelRecadastramento and
                    // getAreaImovelCompleto, the two methods that store it.
                    DifferenceTable diff = DifferenceTable.Compare<ImovelRecadastramento>(CacheDataTable.Instance.getCacheTable("area_imovel_recadastramento"), areaimovelrecadastramento);
                    // Removed rows are deleted by the key columns they carry themselves, so the
                    // cached rows must contain nu_cnpj, sq_imovelrecadastramento and
                    // sq_areaimovelrecadastramento. Within each table, removals run before
                    // changes, and changes before inserts.
                    for (int i = 0; i < diff.RemovedRows.Rows.Count; i++)
                    {
                        dados.Parametros.Clear();
                        dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.RemovedRows.Rows[i]["nu_cnpj"]);
                        dados._ixvivexAddParametro("@sq_imovelrecadastramento", SqlDbType.Int, diff.RemovedRows.Rows[i]["sq_imovelrecadastramento"]);
                        dados._ixvivexAddParametro("@sq_areaimovelrecadastramento", SqlDbType.Int, diff.RemovedRows.Rows[i]["sq_areaimovelrecadastramento"]);
                        dados._ixvivexExecProcedure("dbo.pe_imovel_recadastramento_area_imovel_recadastramento");
                    }
                    // Changed rows are updated by the keys stored in the row. Every measurement
                    // column is sent again, not only the ones that differ.
                    for (int i = 0; i < diff.ChangedRows.Rows.Count; i++)
                    {
                        dados.Parametros.Clear();
                        dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["nu_cnpj"]);
                        dados._ixvivexAddParametro("@sq_imovelrecadastramento", SqlDbType.Int, diff.ChangedRows.Rows[i]["sq_imovelrecadastramento"]);
                        dados._ixvivexAddParametro("@sq_areaimovelrecadastramento", SqlDbType.Int, diff.ChangedRows.Rows[i]["sq_areaimovelrecadastramento"]);
                        dados._ixvivexAddParametro("@vl_frenteterreno", SqlDbType.Float, diff.ChangedRows.Rows[i]["vl_frenteterreno"]);
                        dados._ixvivexAddParametro("@vl_fundoterreno", SqlDbType.Float, diff.ChangedRows.Rows[i]["vl_fundoterreno"]);
                        dados._ixvivexAddParametro("@vl_ladoesquerdoterreno", SqlDbType.Float, diff.ChangedRows.Rows[i]["vl_ladoesquerdoterreno"]);
                        dados._ixvivexAddParametro("@vl_ladodireitoterreno", SqlDbType.Float, diff.ChangedRows.Rows[i]["vl_ladodireitoterreno"]);
                        dados._ixvivexAddParametro("@vl_frenteconstrucao", SqlDbType.Float, diff.ChangedRows.Rows[i]["vl_frenteconstrucao"]);
                        dados._ixvivexAddParametro("@vl_fundoconstrucao", SqlDbType.Float, diff.ChangedRows.Rows[i]["vl_fundoconstrucao"]);
                        dados._ixvivexAddParametro("@vl_ladoesquerdoconstrucao", SqlDbType.Float, diff.ChangedRows.Rows[i]["vl_ladoesquerdoconstrucao"]);
                        dados._ixvivexAddParametro("@vl_ladodireitoconstrucao", SqlDbType.Float, diff.ChangedRows.Rows[i]["vl_ladodireitoconstrucao"]);
                        dados._ixvivexAddParametro("@nm_areaimovel", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["nm_areaimovel"]);
                        dados._ixvivexExecProcedure("dbo.pa_imovel_recadastramento_area_imovel_recadastramento");
                    }
                    // Inserted rows have no key yet, so the parent pair comes from this object and
                    // sq_areaimovelrecadastramento is not sent. These rows go through the same pi_
                    // procedure as Inserir.
                    for (int i = 0; i < diff.InsertedRows.Rows.Count; i++)
                    {
                        dados.Parametros.Clear();
                        dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        dados._ixvivexAddParametro("@sq_imovelrecadastramento", SqlDbType.Int, sqImovelrecadastramento);
                        dados._ixvivexAddParametro("@vl_frenteterreno", SqlDbType.Float, diff.InsertedRows.Rows[i]["vl_frenteterreno"]);
                        dados._ixvivexAddParametro("@vl_fundoterreno", SqlDbType.Float, diff.InsertedRows.Rows[i]["vl_fundoterreno"]);
                        dados._ixvivexAddParametro("@vl_ladoesquerdoterreno", SqlDbType.Float, diff.InsertedRows.Rows[i]["vl_ladoesquerdoterreno"]);
                        dados._ixvivexAddParametro("@vl_ladodireitoterreno", SqlDbType.Float, diff.InsertedRows.Rows[i]["vl_ladodireitoterreno"]);
                        dados._ixvivexAddParametro("@vl_frenteconstrucao", SqlDbType.Float, diff.InsertedRows.Rows[i]["vl_frenteconstrucao"]);
                        dados._ixvivexAddParametro("@vl_fundoconstrucao", SqlDbType.Float, diff.InsertedRows.Rows[i]["vl_fundoconstrucao"]);
                        dados._ixvivexAddParametro("@vl_ladoesquerdoconstrucao", SqlDbType.Float, diff.InsertedRows.Rows[i]["vl_ladoesquerdoconstrucao"]);
                        dados._ixvivexAddParametro("@vl_ladodireitoconstrucao", SqlDbType.Float, diff.InsertedRows.Rows[i]["vl_ladodireitoconstrucao"]);
                        dados._ixvivexAddParametro("@nm_areaimovel", SqlDbType.VarChar, diff.InsertedRows.Rows[i]["nm_areaimovel"]);
                        dados._ixvivexExecProcedure("dbo.pi_imovel_recadastramento_area_imovel_recadastramento");
                    }
                }
                if (fatorimovelrecadastramento != null)
                {
                    // Factor rows are removed by nu_cnpj, sq_imovelrecadastramento, sq_fator and
                    // sq_tipofator. Changed rows resend dt_desativacao and fl_incidenciatipofator
                    // under those same keys.
                    DifferenceTable diff = DifferenceTable.Compare<ImovelRecadastramento>(CacheDataTable.Instance.getCacheTable("fator_imovel_recadastramento"), fatorimovelrecadastramento);
                    for (int i = 0; i < diff.RemovedRows.Rows.Count; i++)
                    {
                        dados.Parametros.Clear();
                        dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.RemovedRows.Rows[i]["nu_cnpj"]);
                        dados._ixvivexAddParametro("@sq_imovelrecadastramento", SqlDbType.Int, diff.RemovedRows.Rows[i]["sq_imovelrecadastramento"]);
                        dados._ixvivexAddParametro("@sq_fator", SqlDbType.Int, diff.RemovedRows.Rows[i]["sq_fator"]);
                        dados._ixvivexAddParametro("@sq_tipofator", SqlDbType.TinyInt, diff.RemovedRows.Rows[i]["sq_tipofator"]);
                        dados._ixvivexExecProcedure("dbo.pe_imovel_recadastramento_fator_imovel_recadastramento");
                    }
                    for (int i = 0; i < diff.ChangedRows.Rows.Count; i++)
                    {
                        dados.Parametros.Clear();
                        dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["nu_cnpj"]);
                        dados._ixvivexAddParametro("@sq_imovelrecadastramento", SqlDbType.Int, diff.ChangedRows.Rows[i]["sq_imovelrecadastramento"]);
                        dados._ixvivexAddParametro("@sq_fator", SqlDbType.Int, diff.ChangedRows.Rows[i]["sq_fator"]);
                        dados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, diff.ChangedRows.Rows[i]["dt_desativacao"]);
                        dados._ixvivexAddParametro("@sq_tipofator", SqlDbType.TinyInt, diff.ChangedRows.Rows[i]["sq_tipofator"]);
                        dados._ixvivexAddParametro("@fl_incidenciatipofator", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["fl_incidenciatipofator"]);
                        dados._ixvivexExecProcedure("dbo.pa_imovel_recadastramento_fator_imovel_recadastramento");
                    }
                    for (int i = 0; i < diff.InsertedRows.Rows.Count; i++)
                    {
                        dados.Parametros.Clear();
                        dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        dados._ixvivexAddParametro("@sq_imovelrecadastramento", SqlDbType.Int, sqImovelrecadastramento);
                        dados._ixvivexAddParametro("@sq_fator", SqlDbType.Int, diff.InsertedRows.Rows[i]["sq_fator"]);
                        dados._ixvivexAddParametro("@sq_tipofator", SqlDbType.TinyInt, diff.InsertedRows.Rows[i]["sq_tipofator"]);
                        dados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, diff.InsertedRows.Rows[i]["dt_desativacao"]);
                        dados._ixvivexAddParametro("@fl_incidenciatipofator", SqlDbType.VarChar, diff.InsertedRows.Rows[i]["fl_incidenciatipofator"]);
                        dados._ixvivexExecProcedure("dbo.pi_imovel_recadastramento_fator_imovel_recadastramento");
                    }
                }
                if (proprietariorecadastramento != null)
                {
                    // Owner reconciliation uses sq_proprietariorecadastramento plus the parent
                    // pair for removals and changes. Changes resend the quota and contribuinte
                    // number. Inserts take the parent pair from this object.
                    DifferenceTable diff = DifferenceTable.Compare<ImovelRecadastramento>(CacheDataTable.Instance.getCacheTable("proprietario_recadastramento"), proprietariorecadastramento);
                    for (int i = 0; i < diff.RemovedRows.Rows.Count; i++)
                    {
                        dados.Parametros.Clear();
                        dados._ixvivexAddParametro("@sq_imovelrecadastramento", SqlDbType.Int, diff.RemovedRows.Rows[i]["sq_imovelrecadastramento"]);
                        dados._ixvivexAddParametro("@sq_proprietariorecadastramento", SqlDbType.Int, diff.RemovedRows.Rows[i]["sq_proprietariorecadastramento"]);
                        dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.RemovedRows.Rows[i]["nu_cnpj"]);
                        dados._ixvivexExecProcedure("dbo.pe_imovel_recadastramento_proprietario_recadastramento");
                    }
                    for (int i = 0; i < diff.ChangedRows.Rows.Count; i++)
                    {
                        dados.Parametros.Clear();
                        dados._ixvivexAddParametro("@sq_imovelrecadastramento", SqlDbType.Int, diff.ChangedRows.Rows[i]["sq_imovelrecadastramento"]);
                        dados._ixvivexAddParametro("@sq_proprietariorecadastramento", SqlDbType.Int, diff.ChangedRows.Rows[i]["sq_proprietariorecadastramento"]);
                        dados._ixvivexAddParametro("@nu_percentualquota", SqlDbType.Float, diff.ChangedRows.Rows[i]["nu_percentualquota"]);
                        dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["nu_cnpj"]);
                        dados._ixvivexAddParametro("@sq_contribuinterecadastramento", SqlDbType.Int, diff.ChangedRows.Rows[i]["sq_contribuinterecadastramento"]);
                        dados._ixvivexExecProcedure("dbo.pa_imovel_recadastramento_proprietario_recadastramento");
                    }
                    for (int i = 0; i < diff.InsertedRows.Rows.Count; i++)
                    {
                        dados.Parametros.Clear();
                        dados._ixvivexAddParametro("@sq_imovelrecadastramento", SqlDbType.Int, sqImovelrecadastramento);
                        dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        dados._ixvivexAddParametro("@nu_percentualquota", SqlDbType.Float, diff.InsertedRows.Rows[i]["nu_percentualquota"]);
                        dados._ixvivexAddParametro("@sq_contribuinterecadastramento", SqlDbType.Int, diff.InsertedRows.Rows[i]["sq_contribuinterecadastramento"]);
                        dados._ixvivexExecProcedure("dbo.pi_imovel_recadastramento_proprietario_recadastramento");
                    }
                }
                if (valorimovelrecadastramento != null)
                {
                    // Yearly values use dt_ano, sent as VarChar, together with the parent pair as
                    // the key for removals and changes. Only vl_imovel is updated on a changed
                    // row.
                    DifferenceTable diff = DifferenceTable.Compare<ImovelRecadastramento>(CacheDataTable.Instance.getCacheTable("valor_imovel_recadastramento"), valorimovelrecadastramento);
                    for (int i = 0; i < diff.RemovedRows.Rows.Count; i++)
                    {
                        dados.Parametros.Clear();
                        dados._ixvivexAddParametro("@sq_imovelrecadastramento", SqlDbType.Int, diff.RemovedRows.Rows[i]["sq_imovelrecadastramento"]);
                        dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.RemovedRows.Rows[i]["nu_cnpj"]);
                        dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diff.RemovedRows.Rows[i]["dt_ano"]);
                        dados._ixvivexExecProcedure("dbo.pe_imovel_recadastramento_valor_imovel_recadastramento");
                    }
                    for (int i = 0; i < diff.ChangedRows.Rows.Count; i++)
                    {
                        dados.Parametros.Clear();
                        dados._ixvivexAddParametro("@sq_imovelrecadastramento", SqlDbType.Int, diff.ChangedRows.Rows[i]["sq_imovelrecadastramento"]);
                        dados._ixvivexAddParametro("@vl_imovel", SqlDbType.Float, diff.ChangedRows.Rows[i]["vl_imovel"]);
                        dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["nu_cnpj"]);
                        dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["dt_ano"]);
                        dados._ixvivexExecProcedure("dbo.pa_imovel_recadastramento_valor_imovel_recadastramento");
                    }
                    for (int i = 0; i < diff.InsertedRows.Rows.Count; i++)
                    {
                        dados.Parametros.Clear();
                        dados._ixvivexAddParametro("@sq_imovelrecadastramento", SqlDbType.Int, sqImovelrecadastramento);
                        dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diff.InsertedRows.Rows[i]["dt_ano"]);
                        dados._ixvivexAddParametro("@vl_imovel", SqlDbType.Float, diff.InsertedRows.Rows[i]["vl_imovel"]);
                        dados._ixvivexExecProcedure("dbo.pi_imovel_recadastramento_valor_imovel_recadastramento");
                    }
                }

                // Reached only when the parent update and every reconciliation call succeeded; the
                // Alterar log entry follows.
                dados.FinalizarTransacao();
                GravarLogEvento(Evento.Alterar);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                dados.FecharConexao();
            }
        }
        /// <summary>
        /// Exclui a recadastramento_imovel na base.
        /// </summary> 
        public void Excluir()
        {
            try
            {
                // Runs a single procedure with the key pair, without IniciarTransacao or
                // FecharConexao, and it does not touch the child tables or the cache itself. The
                // data access object is created inside the try, so a failure while constructing it
                // is rewrapped as well.
                clsAcessoDados dados = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                dados._ixvivexAddParametro("@sq_imovelrecadastramento", SqlDbType.Int, sqImovelrecadastramento);
                dados._ixvivexExecProcedure("dbo.pe_Imovel_recadastramento");

                // The Excluir log entry is written only after the procedure returns without an
                // exception.
                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Obtém uma tabela com os dados das area_imovel_recadastramento.
        /// </summary> 
        public DataTable getAreaImovelRecadastramento()
        {
            try
            {
                // Loads the area rows for the current key pair from
                // pc_Imovel_recadastramento_Area_imovel_recadastramento and names the table after
                // the cache key.
                clsAcessoDados dados = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                dados._ixvivexAddParametro("@sq_imovelrecadastramento", SqlDbType.Int, sqImovelrecadastramento);
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                DataTable tabela = dados._ixvivexGetDataTable("dbo.pc_Imovel_recadastramento_Area_imovel_recadastramento");
                tabela.TableName = "area_imovel_recadastramento";
                // Stored under the exact name that Atualizar passes to getCacheTable. Renaming
                // either side leaves the area comparison without this snapshot.
                CacheDataTable.Instance.Add("area_imovel_recadastramento", tabela);
                return tabela;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Obtém uma tabela com os dados das area_imovel_recadastramento.
        /// </summary>
        public DataTable getAreaImovelRecadastramento(String busca)
        {
            try
            {
                // Same procedure with an extra @busca filter. The cached snapshot becomes only the
                // rows this search returned, and that snapshot is what a later Atualizar compares
                // against.
                clsAcessoDados dados = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                dados._ixvivexAddParametro("@sq_imovelrecadastramento", SqlDbType.Int, sqImovelrecadastramento);
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);

                DataTable tabela = dados._ixvivexGetDataTable("dbo.pc_Imovel_recadastramento_Area_imovel_recadastramento");
                tabela.TableName = "area_imovel_recadastramento";
                CacheDataTable.Instance.Add("area_imovel_recadastramento", tabela);
                return tabela;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Obtém uma tabela com os dados das fator_imovel_recadastramento.
        /// </summary> 
        public DataTable getFatorImovelRecadastramento()
        {
            try
            {
                // Unlike its overload that takes busca, this version also passes
                // @sq_agenteimobiliario. Both store their result as the
                // fator_imovel_recadastramento snapshot.
                clsAcessoDados dados = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                dados._ixvivexAddParametro("@sq_imovelrecadastramento", SqlDbType.Int, sqImovelrecadastramento);
                dados._ixvivexAddParametro("@sq_agenteimobiliario", SqlDbType.SmallInt, sqAgenteimobiliario);
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                DataTable tabela = dados._ixvivexGetDataTable("dbo.pc_Imovel_recadastramento_Fator_imovel_recadastramento");
                tabela.TableName = "fator_imovel_recadastramento";
                CacheDataTable.Instance.Add("fator_imovel_recadastramento", tabela);
                return tabela;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Obtém uma tabela com os dados das fator_imovel_recadastramento.
        /// </summary>
        public DataTable getFatorImovelRecadastramento(String busca)
        {
            try
            {
                clsAcessoDados dados = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                dados._ixvivexAddParametro("@sq_imovelrecadastramento", SqlDbType.Int, sqImovelrecadastramento);
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);

                DataTable tabela = dados._ixvivexGetDataTable("dbo.pc_Imovel_recadastramento_Fator_imovel_recadastramento");
                tabela.TableName = "fator_imovel_recadastramento";
                CacheDataTable.Instance.Add("fator_imovel_recadastramento", tabela);
                return tabela;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Obtém uma tabela com os dados das proprietario_recadastramento.
        /// </summary> 
        public DataTable getProprietarioRecadastramento()
        {
            try
            {
                // Loads the owner rows for the key pair and caches them under
                // proprietario_recadastramento for Atualizar. getProprietarioCompleto writes to
                // the same cache name.
                clsAcessoDados dados = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                dados._ixvivexAddParametro("@sq_imovelrecadastramento", SqlDbType.Int, sqImovelrecadastramento);
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                DataTable tabela = dados._ixvivexGetDataTable("dbo.pc_Imovel_recadastramento_Proprietario_recadastramento");
                tabela.TableName = "proprietario_recadastramento";
                CacheDataTable.Instance.Add("proprietario_recadastramento", tabela);
                return tabela;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Obtém uma tabela com os dados das proprietario_recadastramento.
        /// </summary>
        public DataTable getProprietarioRecadastramento(String busca)
        {
            try
            {
                // Filtered variant. As with the other busca overloads, the cached snapshot holds
                // only the filtered rows.
                clsAcessoDados dados = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                dados._ixvivexAddParametro("@sq_imovelrecadastramento", SqlDbType.Int, sqImovelrecadastramento);
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);

                DataTable tabela = dados._ixvivexGetDataTable("dbo.pc_Imovel_recadastramento_Proprietario_recadastramento");
                tabela.TableName = "proprietario_recadastramento";
                CacheDataTable.Instance.Add("proprietario_recadastramento", tabela);
                return tabela;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Obtém uma tabela com os dados das valor_imovel_recadastramento.
        /// </summary> 
        public DataTable getValorImovelRecadastramento()
        {
            try
            {
                // Loads the yearly value rows and caches them under valor_imovel_recadastramento.
                // Only the two getValorImovelRecadastramento overloads write that name.
                clsAcessoDados dados = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                dados._ixvivexAddParametro("@sq_imovelrecadastramento", SqlDbType.Int, sqImovelrecadastramento);
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                DataTable tabela = dados._ixvivexGetDataTable("dbo.pc_Imovel_recadastramento_Valor_imovel_recadastramento");
                tabela.TableName = "valor_imovel_recadastramento";
                CacheDataTable.Instance.Add("valor_imovel_recadastramento", tabela);
                return tabela;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Obtém uma tabela com os dados das valor_imovel_recadastramento.
        /// </summary>
        public DataTable getValorImovelRecadastramento(String busca)
        {
            try
            {
                clsAcessoDados dados = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                dados._ixvivexAddParametro("@sq_imovelrecadastramento", SqlDbType.Int, sqImovelrecadastramento);
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);

                DataTable tabela = dados._ixvivexGetDataTable("dbo.pc_Imovel_recadastramento_Valor_imovel_recadastramento");
                tabela.TableName = "valor_imovel_recadastramento";
                CacheDataTable.Instance.Add("valor_imovel_recadastramento", tabela);
                return tabela;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Verifica se existe uma objeto recadastramento_imovel
        /// </summary> 
        public static bool Existe(Hashtable keys)
        {
            bool retorno = false;
            // An empty Hashtable returns false without creating a data access object or calling
            // the procedure.
            if (keys.Count > 0)
            {
                // Static, so it always builds its own clsAcessoDados and ignores AcessoDados.
                // There is no try/catch here, so errors propagate with their original type.
                clsAcessoDados dados = new clsAcessoDados();
                foreach (Object obj in keys.Keys)
                {
                    // Each entry becomes a parameter named @ plus the key text, with the value's
                    // ToString() as its value. A key nu_cnpj with value 42 becomes @nu_cnpj =
                    // "42". A null value throws NullReferenceException.
                    dados._ixvivexAddParametro("@" + obj.ToString(), keys[obj].ToString());
                }
                // Declared with ParameterDirection.ReturnValue, so it receives the procedure's
                // RETURN value rather than a result set.
                dados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                dados._ixvivexExecProcedure("dbo.pc_Imovel_recadastramento_Existe");
                // True only when the returned value prints as exactly 1. A 0, any other number, or
                // DBNull, which prints as an empty string, gives false.
                retorno = (dados.Parametros["ReturnValue"].Value.ToString() == "1");
            }
            return retorno;
        }
        /// <summary>
        /// Consulta o recadastramento de imóvel em uma tabela
        /// </summary> 
        /// <param name="busca">String com o valor a ser buscado.</param>
        /// <returns>Retorna uma DataTable com os registros</returns> 
        public static DataTable Consultar(String busca)
        {
            try
            {
                // Static query: always a new clsAcessoDados, filtered only by @busca. The result
                // is returned without naming it or caching it.
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return dados._ixvivexGetDataTable("dbo.pc_Imovel_recadastramento");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public static DataTable Consultar(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Adds each Hashtable entry on top of @busca, with the same @-prefix and ToString
                // rule as Existe.
                foreach (Object obj in keys.Keys)
                {
                    dados._ixvivexAddParametro("@" + obj.ToString(), keys[obj].ToString());
                }
                return dados._ixvivexGetDataTable("dbo.pc_Imovel_recadastramento");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Consulta o recadastramento de imóvel em um reader
        /// </summary> 
        /// <param name="busca">String com o valor a ser buscado.</param>
        /// <returns>Retorna uma SqlDataReader com o registro encontrado</returns> 
        public static SqlDataReader ConsultarReader(String busca)
        {
            try
            {
                // The reader is returned open and nothing in this method closes it, so the caller
                // must dispose it.
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return dados._ixvivexGetDataReader("dbo.pc_Imovel_recadastramento");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public static SqlDataReader ConsultarReader(String busca, Hashtable keys)
        {
            try
            {
                // Same parameters as the keyed Consultar, but it returns an open reader over
                // pc_Imovel_recadastramento.
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object obj in keys.Keys)
                {
                    dados._ixvivexAddParametro("@" + obj.ToString(), keys[obj].ToString());
                }
                return dados._ixvivexGetDataReader("dbo.pc_Imovel_recadastramento");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Método para ConsultarCompleto do Objeto
        /// </summary>
        public static DataTable ConsultarCompleto(String busca, Hashtable keys)
        {
            try
            {
                // Same parameter building as the keyed Consultar, run against
                // pd_Tributos_ObterImovelRecadastramento instead of pc_Imovel_recadastramento.
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object obj in keys.Keys)
                {
                    dados._ixvivexAddParametro("@" + obj.ToString(), keys[obj].ToString());
                }
                return dados._ixvivexGetDataTable("dbo.pd_Tributos_ObterImovelRecadastramento");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Obtém uma tabela com as area_imovel_recadastramento
        /// </summary> 
        public DataTable getAreaImovelCompleto()
        {
            try
            {
                // Loads area rows through pd_Tributos_ObterImovelAreaImovelRecadastramento, also
                // filtered by the agent number. It stores them under the same cache name as
                // getAreaImovelRecadastramento, which is the name Atualizar reads for its area
                // comparison.
                clsAcessoDados dados = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                dados._ixvivexAddParametro("@sq_imovelRecadastramento", SqlDbType.Int, sqImovelrecadastramento);
                dados._ixvivexAddParametro("@sq_agenteimobiliario", SqlDbType.VarChar, sqAgenteimobiliario);
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                DataTable tabela = dados._ixvivexGetDataTable("dbo.pd_Tributos_ObterImovelAreaImovelRecadastramento");
                tabela.TableName = "area_imovel_recadastramento";
                CacheDataTable.Instance.Add("area_imovel_recadastramento", tabela);
                return tabela;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Obtém tabela com os proprietario_recadastramento
        /// </summary> 
        public DataTable getProprietarioCompleto()
        {
            try
            {
                // Owner counterpart: pd_Tributos_ObterImovelProprietarioRecadastramento fills the
                // proprietario_recadastramento cache name that Atualizar reads.
                clsAcessoDados dados = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                dados._ixvivexAddParametro("@sq_imovelRecadastramento", SqlDbType.Int, sqImovelrecadastramento);
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                DataTable tabela = dados._ixvivexGetDataTable("dbo.pd_Tributos_ObterImovelProprietarioRecadastramento");
                tabela.TableName = "proprietario_recadastramento";
                CacheDataTable.Instance.Add("proprietario_recadastramento", tabela);
                return tabela;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable ObterColunasComValoresDiferentes()
        {
            try
            {
                // Keyed by SqImovel, NuCnpj and the agent number rather than
                // SqImovelrecadastramento. Its result is returned without being named or cached.
                clsAcessoDados dados = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                dados._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, sqImovel);
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                dados._ixvivexAddParametro("@sq_agenteimobiliario", SqlDbType.SmallInt, sqAgenteimobiliario);
                return dados._ixvivexGetDataTable("dbo.pd_Tributos_ObterColunasDiferentesRecadastramentoImovel");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Aprova ou Reprova o imóvel
        /// </summary> 
        public void AprovarReprovar()
        {
            // Reuses AcessoDados like the other writers. Before FinalizarTransacao, it sends the
            // record with FlAprovacao and reads back the date and SqImovelGerado. Then, for areas
            // and then factors, it deletes the rows of SqImovel when that has a value and inserts
            // this object's rows under SqImovelGerado.
            clsAcessoDados dados = (acessoDados != null) ? acessoDados : new clsAcessoDados();
            try
            {
                dados.IniciarTransacao();
                dados.Parametros.Clear();
                dados._ixvivexAddParametro("@sq_imovelrecadastramento", SqlDbType.Int, sqImovelrecadastramento);
                dados._ixvivexAddParametro("@sq_agenteimobiliario", SqlDbType.SmallInt, sqAgenteimobiliario);
                dados._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, sqImovel);
                dados._ixvivexAddParametro("@nu_logradouro", SqlDbType.VarChar, nuLogradouro);
                dados._ixvivexAddParametro("@sq_logradouro", SqlDbType.Int, sqLogradouro);
                dados._ixvivexAddParametro("@ds_complemento", SqlDbType.VarChar, dsComplemento);
                dados._ixvivexAddParametro("@nu_publico", SqlDbType.VarChar, nuPublico);
                dados._ixvivexAddParametro("@nu_publicoanterior", SqlDbType.VarChar, nuPublicoanterior);
                dados._ixvivexAddParametro("@nu_lote", SqlDbType.Int, nuLote);
                dados._ixvivexAddParametro("@nu_unidade", SqlDbType.Int, nuUnidade);
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                dados._ixvivexAddParametro("@sq_tipoimovel", SqlDbType.TinyInt, sqTipoimovel);
                dados._ixvivexAddParametro("@sq_condominio", SqlDbType.Int, sqCondominio);
                dados._ixvivexAddParametro("@sq_bairro", SqlDbType.Int, sqBairro);
                dados._ixvivexAddParametro("@sq_quadra", SqlDbType.Int, sqQuadra);
                dados._ixvivexAddParametro("@sq_setor", SqlDbType.TinyInt, sqSetor);
                dados._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dsObservacao);
                dados._ixvivexAddParametro("@sq_contribuinte", SqlDbType.Int, sqContribuinte);
                dados._ixvivexAddParametro("@nu_escritura", SqlDbType.VarChar, nuEscritura);
                dados._ixvivexAddParametro("@nu_livroregistro", SqlDbType.VarChar, nuLivroregistro);
                dados._ixvivexAddParametro("@nu_folhalivroregistro", SqlDbType.Int, nuFolhalivroregistro);
                dados._ixvivexAddParametro("@sq_cartorio", SqlDbType.TinyInt, sqCartorio);
                dados._ixvivexAddParametro("@fl_incidenciaimovel", SqlDbType.VarChar, flIncidenciaimovel);
                dados._ixvivexAddParametro("@nu_logradourocorrespondencia", SqlDbType.VarChar, nuLogradourocorrespondencia);
                dados._ixvivexAddParametro("@ds_logradourocorrespondencia", SqlDbType.VarChar, dsLogradourocorrespondencia);
                dados._ixvivexAddParametro("@ds_complementocorrespondencia", SqlDbType.VarChar, dsComplementocorrespondencia);
                dados._ixvivexAddParametro("@ds_bairrocorrespondencia", SqlDbType.VarChar, dsBairrocorrespondencia);
                dados._ixvivexAddParametro("@cd_pais", SqlDbType.Int, cdPais);
                dados._ixvivexAddParametro("@cd_municipio", SqlDbType.VarChar, cdMunicipio);
                dados._ixvivexAddParametro("@dt_alteracao", SqlDbType.DateTime, dtAlteracao);
                dados._ixvivexAddParametro("@nu_medidoragua", SqlDbType.VarChar, nuMedidoragua);
                dados._ixvivexAddParametro("@nu_medidorenergia", SqlDbType.VarChar, nuMedidorenergia);
                dados._ixvivexAddParametro("@nu_cepcorrespondencia", SqlDbType.NChar, nuCepcorrespondencia);
                dados._ixvivexAddParametro("@sq_distrito", SqlDbType.TinyInt, sqDistrito);
                dados._ixvivexAddParametro("@nu_cpfResponsavel", SqlDbType.VarChar, nuCpfresponsavel);
                dados._ixvivexAddParametro("@sq_grupoempresaresponsavel", SqlDbType.Int, sqGrupoempresaresponsavel);
                dados._ixvivexAddParametro("@fl_aprovacao", SqlDbType.Bit, flAprovacao);
                // The two outputs, the date and the generated number, are read right after the
                // procedure returns.
                dados._ixvivexAddParametro("@dt_aprovacaoreprovacao", SqlDbType.DateTime, ParameterDirection.Output);
                dados._ixvivexAddParametro("@sq_imovelgerado", SqlDbType.Int, ParameterDirection.Output);
                dados._ixvivexAddParametro("@nu_latitude", SqlDbType.VarChar, nuLatitude);
                dados._ixvivexAddParametro("@nu_longitude", SqlDbType.VarChar, nuLongitude);

                dados._ixvivexExecProcedure("dbo.pd_Tributos_Imovel_Recadastramento_AprovarReprovar");

                // Convert.ToDateTime throws InvalidCastException on DBNull. The procedure must
                // therefore return a date, or the whole call fails before FinalizarTransacao.
                this.dtAprovacaoReprovacao = Convert.ToDateTime(dados.Parametros["@dt_aprovacaoreprovacao"].Value);
                // DBNull prints as an empty string, so SqImovelGerado is overwritten only when the
                // procedure returned a number. Otherwise it keeps its previous value, and the
                // inserts below use that value.
                if (!String.IsNullOrEmpty(dados.Parametros["@sq_imovelgerado"].Value.ToString()))
                {
                    sqImovelGerado = Convert.ToInt32(dados.Parametros["@sq_imovelgerado"].Value);
                }

                // Existing area rows are removed for the SqImovel this record points to, and only
                // when it has a value. Example: SqImovel 10 with a returned SqImovelGerado of 10
                // replaces the area rows of 10, while a null SqImovel skips the delete and only
                // inserts.
                if (sqImovel.HasValue)
                {
                    dados.Parametros.Clear();
                    dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    dados._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, sqImovel);
                    dados._ixvivexExecProcedure("dbo.pe_imovel_area_imovel");
                }
                if (areaimovelrecadastramento != null)
                {
                    for (int i = 0; i < areaimovelrecadastramento.Rows.Count; i++)
                    {
                        dados.Parametros.Clear();
                        dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        // Each area row is written under SqImovelGerado, not under SqImovel or
                        // SqImovelrecadastramento.
                        dados._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, sqImovelGerado);
                        dados._ixvivexAddParametro("@vl_frenteterreno", SqlDbType.Float, areaimovelrecadastramento.Rows[i]["vl_frenteterreno"]);
                        dados._ixvivexAddParametro("@vl_fundoterreno", SqlDbType.Float, areaimovelrecadastramento.Rows[i]["vl_fundoterreno"]);
                        dados._ixvivexAddParametro("@vl_ladoesquerdoterreno", SqlDbType.Float, areaimovelrecadastramento.Rows[i]["vl_ladoesquerdoterreno"]);
                        dados._ixvivexAddParametro("@vl_ladodireitoterreno", SqlDbType.Float, areaimovelrecadastramento.Rows[i]["vl_ladodireitoterreno"]);
                        dados._ixvivexAddParametro("@vl_frenteconstrucao", SqlDbType.Float, areaimovelrecadastramento.Rows[i]["vl_frenteconstrucao"]);
                        dados._ixvivexAddParametro("@vl_fundoconstrucao", SqlDbType.Float, areaimovelrecadastramento.Rows[i]["vl_fundoconstrucao"]);
                        dados._ixvivexAddParametro("@vl_ladoesquerdoconstrucao", SqlDbType.Float, areaimovelrecadastramento.Rows[i]["vl_ladoesquerdoconstrucao"]);
                        dados._ixvivexAddParametro("@vl_ladodireitoconstrucao", SqlDbType.Float, areaimovelrecadastramento.Rows[i]["vl_ladodireitoconstrucao"]);
                        dados._ixvivexAddParametro("@nm_areaimovel", SqlDbType.VarChar, areaimovelrecadastramento.Rows[i]["nm_areaimovel"]);
                        dados._ixvivexExecProcedure("dbo.pi_imovel_area_imovel");
                    }
                }
                // Same delete-then-insert for factor rows, again only when SqImovel has a value.
                if (sqImovel.HasValue)
                {
                    dados.Parametros.Clear();
                    dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    dados._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, sqImovel);
                    dados._ixvivexExecProcedure("dbo.pe_imovel_fator_imovel");
                }
                if (fatorimovelrecadastramento != null)
                {
                    for (int i = 0; i < fatorimovelrecadastramento.Rows.Count; i++)
                    {
                        dados.Parametros.Clear();
                        // Factor rows are copied with sq_fator, sq_tipofator and dt_desativacao;
                        // fl_incidenciatipofator is not sent to this procedure.
                        dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        dados._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, sqImovelGerado);
                        dados._ixvivexAddParametro("@sq_fator", SqlDbType.Int, fatorimovelrecadastramento.Rows[i]["sq_fator"]);
                        dados._ixvivexAddParametro("@sq_tipofator", SqlDbType.TinyInt, fatorimovelrecadastramento.Rows[i]["sq_tipofator"]);
                        dados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, fatorimovelrecadastramento.Rows[i]["dt_desativacao"]);
                        dados._ixvivexExecProcedure("dbo.pi_imovel_fator_imovel");
                    }
                }

                // FinalizarTransacao is reached without any GravarLogEvento call, unlike in
                // Inserir and Atualizar.
                dados.FinalizarTransacao();

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                dados.FecharConexao();
            }
        }

        public void AtualizarKeyDocGrid(int sqSistema, string sgFormulario, string sgFormularioNovo, string nuKey, string nuKeyNovo)
        {
            // Uses none of this object's fields. It forwards its five arguments to
            // pd_DocGrid_AlterarKey, addressed by a database.schema.procedure name, between
            // IniciarTransacao and FinalizarTransacao on the chosen clsAcessoDados.
            clsAcessoDados dados = (acessoDados != null) ? acessoDados : new clsAcessoDados();
            try
            {
                dados.IniciarTransacao();
                dados.Parametros.Clear();
                dados._ixvivexAddParametro("@sq_sistema", SqlDbType.Int, sqSistema);
                dados._ixvivexAddParametro("@sg_formulario", SqlDbType.VarChar, sgFormulario);
                dados._ixvivexAddParametro("@sg_formularioNovo", SqlDbType.VarChar, sgFormularioNovo);
                dados._ixvivexAddParametro("@nu_key", SqlDbType.VarChar, nuKey);
                dados._ixvivexAddParametro("@nu_keyNovo", SqlDbType.VarChar, nuKeyNovo);

                dados._ixvivexExecProcedure("alriRia_Componentes.dbo.pd_DocGrid_AlterarKey");

                dados.FinalizarTransacao();

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                dados.FecharConexao();
            }
        }

        #endregion
    }
}

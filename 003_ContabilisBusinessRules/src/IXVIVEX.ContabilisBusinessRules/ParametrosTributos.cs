/*
 * Keeps one row of municipal tax parameters, keyed by CNPJ, and moves it to and from SQL Server
 * through stored procedures called via clsAcessoDados. Properties hold the column values, and the
 * string setters trim text and turn empty input into null. The write methods copy the private
 * fields into named procedure parameters, and the static query methods return DataTables, readers
 * or a single value. Instance methods use the AcessoDados property when a caller set it, otherwise
 * a new access object per call. The list overloads of Inserir and Excluir, and the single-row
 * Inserir, wrap their work in IniciarTransacao/FinalizarTransacao and close the connection in
 * finally, while Atualizar, Excluir and InserirParametro make one procedure call with neither;
 * every write records a log entry and every catch rethrows a plain Exception carrying only the
 * message.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;                                               
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// An instance is both the data row and the command object: the fields mirror procedure
    /// parameters almost one to one, and the write methods read the private fields directly rather
    /// than going back through the properties, so whatever a field holds at call time is what gets
    /// sent.
    /// </summary>
    public class ParametrosTributos 
    {
        #region Variáveis
        /// <summary>
        /// Names nu_cnpj as the key column, which matches the PrimaryKey attribute on NuCnpj and
        /// the only parameter that the single-row Excluir sends.
        /// </summary>
        private string[] keysName = new string[] { "nu_cnpj" };
        /// <summary>
        /// Optional shared access object. When it is null, each instance method builds its own;
        /// when it is set, every instance method uses this one, so its Parametros collection and
        /// connection are shared across those calls.
        /// </summary>
        clsAcessoDados acessoDados = null;

        private string nuCnpj = null;
        /// <summary>
        /// The sq_tributo fields start as null and go out as SqlDbType.Int. No lookup or range
        /// check ties them to an existing tax in this class.
        /// </summary>
        private int? sqTributodesif = null;
        private int? sqTributoissretido = null;
        private int? sqTributotransferencia = null;
        private int? sqTributocertidao = null;
        private int? sqTributonfse = null;
        private int? sqTributonfs = null;
        private int? sqTributoalvara = null;
        private int? sqTributoconcessao = null;
        private int? sqTributoautoinfracao = null;
        private string nmDepartamento = null;
        private string flIncidenciaparametro = null;
        private string cdBancorefiscontribuinte = null;
        private string cdBancorefiseconomico = null;
        private string cdBancorefisimovel = null;
        private string cdAgenciarefiscontribuinte = null;
        private string cdAgenciarefiseconomico = null;
        private string cdAgenciarefisimovel = null;
        private string nuContarefiscontribuinte = null;
        private string nuContarefiseconomico = null;
        private string nuContarefisimovel = null;
        /// <summary>
        /// The four certificate day counts are nullable and go out as SqlDbType.TinyInt, whose SQL
        /// range is 0 to 255.
        /// </summary>
        private int? qtDiasvenccertidaotributo = null;
        private int? qtDiasvenccertidaoecomonica = null;
        private int? qtDiasvenccertidaoimovel = null;
        private int? qtDiasvenccertidaocontribuinte = null;
        private string dsFormulanumpublico = null;
        private string dsFormulainscmunicipal = null;
        /// <summary>
        /// Plain int rather than int?, so it has no unset state: a new instance holds 0, and every
        /// writer sends a number for it, never a null.
        /// </summary>
        private int qtAnosprescricao;
        /// <summary>
        /// Money and rate fields are double? and are sent as SqlDbType.Float, the SQL type that
        /// corresponds to a .NET double, so no decimal rounding happens on the way out.
        /// </summary>
        private double? vlPercjuros = null;
        private string dsFormulaiptu = null;
        private string dsFormulabaseiptu = null;
        private int? sqTributoiptu = null;
        private int? sqTributotlf = null;
        private int? sqTributotff = null;
        private string dsLinkalvara = null;
        private string dsLinkissbanco = null;
        private string dsLinkissretido = null;
        private string dsLinknfse = null;
        private string dsLinkcertidao = null;
        private double? vlTaxaexpedienterefis = null;
        private string dsLinkrequerimento = null;
        private string dsLinkitbi = null;
        private string dsLinkaidf = null;
        private int? qtDiascancelamentonfse = null;
        private int? dtDialimitedesif = null;
        private string dsFormulaterreno = null;
        private string dsFormulaconstrucao = null;
        private double? vlTarefa = null;
        private double? vlHectare = null;
        private int? sqTipofatorocupacao = null;
        private int? sqTipofatorestado = null;
        private int? sqTipofatoredificacao = null;
        private int? sqTipofatorutilizacao = null;
        private int? sqTipofatorpadraoconstrucao = null;
        private string dsCartacobranca = null;
        private string dsCodigotributario = null;
        private string dsCertidaodividaativa = null;
        private string dsFundamentodividaativa = null;
        private string dsTermoconfissao = null;
        private double? vlHonorariodividaexecutada = null;
        private double? vlHonorariodividagerada = null;
        private string dsIniciopeticao = null;
        private string dsFinalpeticao = null;
        private int? sqRamoAtividade = null;
        #endregion Variáveis
        #region Eventos Delegates
        /// <summary>
        /// Handler signature for the pre-insert hook: it receives the access object that holds the
        /// open transaction, plus this instance, so a handler can run its own commands in the same
        /// unit of work or change fields before they are read.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, ParametrosTributos p);
        /// <summary>
        /// Raised by the single-row Inserir after IniciarTransacao and before Parametros.Clear. The
        /// list overload of Inserir does not raise it.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Handler signature for the post-insert hook. It gets the same access object, still inside
        /// the transaction, after pi_Parametros_tributos has run.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, ParametrosTributos p);
        /// <summary>
        /// Raised before FinalizarTransacao, so a handler that throws stops the commit and the
        /// inclusion log, and the caller receives the message as a plain Exception.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        #endregion

        #region Propriedades

        /// <summary>
        /// Setting this before a call makes the instance methods use the given access object
        /// instead of a new one. The transactional methods still call FecharConexao on it in their
        /// finally block.
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        /// <summary>
        /// PK
        /// </summary>
        [PrimaryKey()]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // Null or empty input is stored as null; other text is trimmed, so " 123 " is stored
            // as "123". IsNullOrEmpty is checked before Trim, so "   " becomes an empty string,
            // not null.
            set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Tributo de Issqn Base Desif -> (nu_cnpj + this.xxxx = codigo tributo)

        /// </summary>
        public int? SqTributodesif
        {
            get { return sqTributodesif; }
            // Stored as given: zero and negative numbers pass straight through to the Int
            // parameter with no check.
            set { sqTributodesif = value; }
        }

        /// <summary>
        /// Tributo de Issqn Retido -> (nu_cnpj + this.xxxx = codigo tributo)

        /// </summary>
        public int? SqTributoissretido
        {
            get { return sqTributoissretido; }
            // Goes out as @sq_tributoissretido in every writer. It is a separate field from
            // DsLinkissretido, which holds text, not a sequence number.
            set { sqTributoissretido = value; }
        }

        public int? SqTributotransferencia
        {
            get { return sqTributotransferencia; }
            set { sqTributotransferencia = value; }
        }

        /// <summary>
        /// Solicitação Certidão -> (nu_cnpj + this.xxxx = codigo tributo)

        /// </summary>
        public int? SqTributocertidao
        {
            get { return sqTributocertidao; }
            // Atualizar sends this with the rest of the row, so an instance that never had it
            // loaded sends its null current value for this column as well.
            set { sqTributocertidao = value; }
        }

        /// <summary>
        /// Ordem de Serviço Issqn Base-> (nu_cnpj + this.xxxx = codigo tributo)

        /// </summary>
        public int? SqTributonfse
        {
            get { return sqTributonfse; }
            // Separate from SqTributonfs below: the two are distinct fields and go out as distinct
            // parameters, @sq_tributonfse and @sq_tributonfs.
            set { sqTributonfse = value; }
        }

        /// <summary>
        /// Issqn servico prestado via NFSe -> (nu_cnpj + this.xxxx = codigo tributo)

        /// </summary>
        public int? SqTributonfs
        {
            get { return sqTributonfs; }
            // Assigning one of SqTributonfs or SqTributonfse never changes the other.
            set { sqTributonfs = value; }
        }

        /// <summary>
        /// Tributo de alvara -> (nu_cnpj + this.xxxx = codigo tributo)

        /// </summary>
        public int? SqTributoalvara
        {
            get { return sqTributoalvara; }
            // The numeric sequence for the alvara tax. The print path for the alvara is the
            // separate text field DsLinkalvara.
            set { sqTributoalvara = value; }
        }

        /// <summary>
        /// Tributo de concessão -> (nu_cnpj + this.xxxx = codigo tributo)

        /// </summary>
        public int? SqTributoconcessao
        {
            get { return sqTributoconcessao; }
            // No relation to other fields is enforced: the same number can be placed in several
            // sq_tributo fields at once, and each is sent independently.
            set { sqTributoconcessao = value; }
        }

        /// <summary>
        /// Tributo de auto de infração -> (nu_cnpj + this.xxxx = codigo tributo)

        /// </summary>
        public int? SqTributoautoinfracao
        {
            get { return sqTributoautoinfracao; }
            // Nullable like its siblings; it stays null until assigned, and the list Inserir
            // overwrites it from each element.
            set { sqTributoautoinfracao = value; }
        }

        /// <summary>
        /// Nome do departamento
        /// </summary>
        public string NmDepartamento
        {
            get { return nmDepartamento; }
            // Trimmed before storage, so two names that differ only in outer spaces are stored the
            // same.
            set { nmDepartamento = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// S => Faz a incidencia do parametro para detreminar se é calculado 'tot'
        /// </summary>
        public string FlIncidenciaparametro
        {
            get { return flIncidenciaparametro; }
            // Kept as text rather than bool. The setter only trims, so any letter or case is
            // accepted, and this class never compares the value with "S" itself.
            set { flIncidenciaparametro = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }



        /// <summary>
        /// Dados bancários da prefeitura para Arrecadação/Execução Fiscal de contribuintes
        /// </summary>
        public string CdBancorefiscontribuinte
        {
            get { return cdBancorefiscontribuinte; }
            // Bank, agency and account codes are strings, so leading zeros survive. The setter
            // trims them, so "0001 " is stored as "0001".
            set { cdBancorefiscontribuinte = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Dados bancários da prefeitura para Estabelecimeto/Atividade Econômica
        /// </summary>
        public string CdBancorefiseconomico
        {
            get { return cdBancorefiseconomico; }
            // There are three parallel sets of bank data (contribuinte, economico, imovel). Each
            // value goes to its own VarChar parameter, so filling one set leaves the others at
            // whatever they held, null on a new instance.
            set { cdBancorefiseconomico = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Dados bancários da prefeitura para Imóvel
        /// </summary>
        public string CdBancorefisimovel
        {
            get { return cdBancorefisimovel; }
            set { cdBancorefisimovel = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Dados bancários da prefeitura para Arrecadação de contribuintes
        /// </summary>
        public string CdAgenciarefiscontribuinte
        {
            get { return cdAgenciarefiscontribuinte; }
            // Agency codes follow the same trim-and-null rule as the bank codes. An agency given
            // as "" is stored as null, not as an empty code.
            set { cdAgenciarefiscontribuinte = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }


        /// <summary>
        /// Dados bancários da prefeitura para Estabelecimeto/Atividade Econômica
        /// </summary>
        public string CdAgenciarefiseconomico
        {
            get { return cdAgenciarefiseconomico; }
            set { cdAgenciarefiseconomico = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Dados bancários da prefeitura para Imóvel
        /// </summary>
        public string CdAgenciarefisimovel
        {
            get { return cdAgenciarefisimovel; }
            set { cdAgenciarefisimovel = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Dados bancários da prefeitura para Arrecadação de contribuintes
        /// </summary>
        public string NuContarefiscontribuinte
        {
            get { return nuContarefiscontribuinte; }
            // Account numbers are not validated or reformatted here. Separators such as "12345-6"
            // are kept as typed, minus outer spaces.
            set { nuContarefiscontribuinte = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Dados bancários da prefeitura para Estabelecimeto/Atividade Econômica
        /// </summary>
        public string NuContarefiseconomico
        {
            get { return nuContarefiseconomico; }
            set { nuContarefiseconomico = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Dados bancários da prefeitura para Imóvel
        /// </summary>
        public string NuContarefisimovel
        {
            get { return nuContarefisimovel; }
            set { nuContarefisimovel = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Validade da Certidão Tributo
        /// </summary>
        public int? QtDiasvenccertidaotributo
        {
            get { return qtDiasvenccertidaotributo; }
            // No lower bound is enforced here, so a negative count is stored unchanged and sent as
            // it is.
            set { qtDiasvenccertidaotributo = value; }
        }

        /// <summary>
        /// Validade da Certidão Econômica
        /// </summary>
        public int? QtDiasvenccertidaoecomonica
        {
            get { return qtDiasvenccertidaoecomonica; }
            // Same nullable day count as its siblings. A null here reaches the TinyInt parameter
            // as the field's null value.
            set { qtDiasvenccertidaoecomonica = value; }
        }

        /// <summary>
        /// Validade da Certidão Imovel
        /// </summary>
        public int? QtDiasvenccertidaoimovel
        {
            get { return qtDiasvenccertidaoimovel; }
            set { qtDiasvenccertidaoimovel = value; }
        }

        /// <summary>
        /// Validade da Certidão Contribuinte
        /// </summary>
        public int? QtDiasvenccertidaocontribuinte
        {
            get { return qtDiasvenccertidaocontribuinte; }
            set { qtDiasvenccertidaocontribuinte = value; }
        }

        /// <summary>
        /// Geração do Número Público
        /// </summary>
        public string DsFormulanumpublico
        {
            get { return dsFormulanumpublico; }
            // The formula is kept as opaque text. This class never parses or evaluates it; it only
            // trims it and sends it as @ds_formulanumpublico.
            set { dsFormulanumpublico = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Geração do Número de Inscrição municipal por Departamento
        /// </summary>
        public string DsFormulainscmunicipal
        {
            get { return dsFormulainscmunicipal; }
            // Trimmed like the other formula strings, so stray outer whitespace is dropped before
            // the formula reaches the database.
            set { dsFormulainscmunicipal = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Quantidade de anos para a ocorrer a prescrição de um débito por ano/incidencia  
        /// </summary>
        public int QtAnosprescricao
        {
            get { return qtAnosprescricao; }
            // Assigning 0 looks the same as never assigning, because the field cannot be null.
            // Every writer sends it as a TinyInt, so five years goes out as 5.
            set { qtAnosprescricao = value; }
        }

        /// <summary>
        /// Percentual padrão para cáculo de juros. 
        /// </summary>
        public double? VlPercjuros
        {
            get { return vlPercjuros; }
            // The class applies no scaling: the value is sent to @vl_percjuros exactly as given,
            // so 1.5 stays 1.5.
            set { vlPercjuros = value; }
        }

        /// <summary>
        /// fórmula de cálculo do IPTU
        /// </summary> 
        public string DsFormulaiptu
        {
            get { return dsFormulaiptu; }
            // Stored as trimmed text. The base formula in DsFormulabaseiptu is a separate field,
            // and both are sent side by side by every writer.
            set { dsFormulaiptu = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// fórmula de cálculo da base do IPTU
        /// </summary>
        public string DsFormulabaseiptu
        {
            get { return dsFormulabaseiptu; }
            set { dsFormulabaseiptu = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Tributo de IPTU -> (nu_cnpj + this.xxxx = cd_tributo )

        /// </summary>
        public int? SqTributoiptu
        {
            get { return sqTributoiptu; }
            // Like the other sequence fields, nothing here checks that the number refers to an
            // existing tax. Whatever checks exist happen in the procedure call.
            set { sqTributoiptu = value; }
        }

        /// <summary>
        /// Tributo de TLF -> (nu_cnpj + this.xxxx = cd_tributo )

        /// </summary>
        public int? SqTributotlf
        {
            get { return sqTributotlf; }
            // Nullable; the list Inserir copies it from each element in turn.
            set { sqTributotlf = value; }
        }

        /// <summary>
        /// Tributo de TFF -> (nu_cnpj + this.xxxx = cd_tributo )

        /// </summary>
        public int? SqTributotff
        {
            get { return sqTributotff; }
            // Sent as @sq_tributotff by every writer, InserirParametro included.
            set { sqTributotff = value; }
        }

        /// <summary>
        /// Caminho para impressão do alvará 
        /// </summary>
        public string DsLinkalvara
        {
            get { return dsLinkalvara; }
            // Path text is trimmed but otherwise untouched: no slash normalization, existence
            // check or encoding happens here.
            set { dsLinkalvara = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Caminho para impressão da Guia Bancária do Iss
        /// </summary>
        public string DsLinkissbanco
        {
            get { return dsLinkissbanco; }
            // Same handling as the other link fields: empty input becomes null and other input is
            // trimmed.
            set { dsLinkissbanco = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Caminho para impressão da Guia Bancária do Iss Retido
        /// </summary>
        public string DsLinkissretido
        {
            get { return dsLinkissretido; }
            set { dsLinkissretido = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Caminho para impressão do Nota Fiscal de Prestação de Serviços Eletrônica
        /// </summary>
        public string DsLinknfse
        {
            get { return dsLinknfse; }
            // Outer spaces around a path such as " relatorios/nfse " are removed by the setter
            // before storage.
            set { dsLinknfse = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Caminho para impressão da Certidão
        /// </summary>
        public string DsLinkcertidao
        {
            get { return dsLinkcertidao; }
            set { dsLinkcertidao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Valor fixo que será acrecentado a todos os registros de expediente ja premiados
        /// </summary>
        public double? VlTaxaexpedienterefis
        {
            get { return vlTaxaexpedienterefis; }
            // Sent as a Float under the same @vl_taxaexpedienterefis name by every writer,
            // including InserirParametro.
            set { vlTaxaexpedienterefis = value; }
        }

        /// <summary>
        /// Caminho para impressão do Requerimento 
        /// </summary>
        public string DsLinkrequerimento
        {
            get { return dsLinkrequerimento; }
            // Follows the link-field rule: null for empty input, trimmed otherwise.
            set { dsLinkrequerimento = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Caminho para impressão do Itbi 
        /// </summary>
        public string DsLinkitbi
        {
            get { return dsLinkitbi; }
            // Assigned last in the list Inserir and sent as the final parameter in each writer's
            // list.
            set { dsLinkitbi = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Caminho para impressão do AIDF 
        /// </summary>
        public string DsLinkaidf
        {
            get { return dsLinkaidf; }
            set { dsLinkaidf = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Limite de dias, contados a partir da data de emissão da Nfse, para efetuar o cancelamento da mesma sem prejuízo para o emitente
        /// </summary>
        public int? QtDiascancelamentonfse
        {
            get { return qtDiascancelamentonfse; }
            // Only stores the number; this class does no date arithmetic with it.
            set { qtDiascancelamentonfse = value; }
        }

        /// <summary>
        /// Dia para a representante legal do contribuinte enviar sua declaração de issqn
        /// </summary>
        public int? DtDialimitedesif
        {
            get { return dtDialimitedesif; }
            // Despite the dt prefix this is an int?, a day number and not a DateTime. Nothing here
            // limits it to 1 to 31.
            set { dtDialimitedesif = value; }
        }

        /// <summary>
        /// Fórmula de cálculo da parte Terreno do Imovel IPTU
        /// </summary>
        public string DsFormulaterreno
        {
            get { return dsFormulaterreno; }
            // Terreno and Construcao formulas are stored and sent separately, each trimmed by its
            // own setter.
            set { dsFormulaterreno = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Fórmula de cálculo da parte Construçao do Imovel IPTU
        /// </summary>
        public string DsFormulaconstrucao
        {
            get { return dsFormulaconstrucao; }
            set { dsFormulaconstrucao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Default quando não existirem parametros para a área tributável
        /// </summary>
        public double? VlTarefa
        {
            get { return vlTarefa; }
            // Both area defaults are nullable: null and 0 are different values here, and both are
            // sent exactly as held.
            set { vlTarefa = value; }
        }

        /// <summary>
        /// Default quando não existirem parametros para a área tributável
        /// </summary>
        public double? VlHectare
        {
            get { return vlHectare; }
            // No unit conversion is done between VlTarefa and VlHectare; each goes to its own
            // Float parameter.
            set { vlHectare = value; }
        }

        /// <summary>
        /// no do fator de ocupação do imovel para o calculo do IPTU (-1 = 5, -2 = 6 )
        /// </summary>
        public int? SqTipofatorocupacao
        {
            get { return sqTipofatorocupacao; }
            // Stored as given, negative values included. The class does not translate the mapping
            // written in the note above.
            set { sqTipofatorocupacao = value; }
        }

        /// <summary>
        /// nº do fator de estado da edificação do imovel para o calculo do IPTU (-1 = 5, -2 = 6 )
        /// </summary>
        public int? SqTipofatorestado
        {
            get { return sqTipofatorestado; }
            // Like the other fator fields it is sent as @sq_tipofator… with SqlDbType.Int and is
            // nullable until assigned.
            set { sqTipofatorestado = value; }
        }

        /// <summary>
        /// Fator padrão de edificação nº do fator de edificação do terreno para o calculo da area tributavel do TLF+iptu (-1 = 5, -2 = 6 )
        /// </summary>
        public int? SqTipofatoredificacao
        {
            get { return sqTipofatoredificacao; }
            // Independent of the other fator fields; setting it does not change any other field.
            set { sqTipofatoredificacao = value; }
        }

        /// <summary>
        /// no do fator de utilização do imovel para o calculo do IPTU (-1 = 5, -2 = 6 )
        /// </summary>
        public int? SqTipofatorutilizacao
        {
            get { return sqTipofatorutilizacao; }
            set { sqTipofatorutilizacao = value; }
        }

        /// <summary>
        /// nº do fator padrao de construção do imovel para o calculo do IPTU (-1 = 5, -2 = 6 )
        /// </summary>
        public int? SqTipofatorpadraoconstrucao
        {
            get { return sqTipofatorpadraoconstrucao; }
            // Last of the five fator fields; the list Inserir copies all five from each element
            // before sending.
            set { sqTipofatorpadraoconstrucao = value; }
        }

        /// <summary>
        /// Caminho para impressão da Carta de Cobrança
        /// </summary>
        public string DsCartacobranca
        {
            get { return dsCartacobranca; }
            // Stored as trimmed text; the class does not open or check the path.
            set { dsCartacobranca = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Fórmula para compor o codigo Tributário 
        /// </summary>
        public string DsCodigotributario
        {
            get { return dsCodigotributario; }
            // The formula for the tax code is kept verbatim apart from trimming, as with the other
            // formula fields.
            set { dsCodigotributario = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Caminho Certidão da Divida Ativa
        /// </summary>
        public string DsCertidaodividaativa
        {
            get { return dsCertidaodividaativa; }
            // Trimmed like the other text fields and sent as @ds_certidaodividaativa, or as
            // @ds_certidaoDividaAtiva by InserirParametro.
            set { dsCertidaodividaativa = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Caminho Fundamento da Divida Ativa
        /// </summary>
        public string DsFundamentodividaativa
        {
            get { return dsFundamentodividaativa; }
            set { dsFundamentodividaativa = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Caminho do termo de Confissão
        /// </summary>
        public string DsTermoconfissao
        {
            get { return dsTermoconfissao; }
            // Empty input is stored as null, so a cleared field is sent as null rather than as an
            // empty string.
            set { dsTermoconfissao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Valor % do honorario Advocaticio na Divida Exedutada
        /// </summary>
        public double? VlHonorariodividaexecutada
        {
            get { return vlHonorariodividaexecutada; }
            // No range check: values above 100 or below 0 are kept and sent as given.
            set { vlHonorariodividaexecutada = value; }
        }

        /// <summary>
        /// Valor % do honorario Advocaticio na Divida Gerada
        /// </summary>
        public double? VlHonorariodividagerada
        {
            get { return vlHonorariodividagerada; }
            // Independent of VlHonorariodividaexecutada; each percentage goes to its own Float
            // parameter.
            set { vlHonorariodividagerada = value; }
        }

        /// <summary>
        /// Texto de indtrodução da Petição na copia do Processo De Execução
        /// </summary>
        public string DsIniciopeticao
        {
            get { return dsIniciopeticao; }
            // Trim removes leading whitespace of any kind, including newlines, so blank lines or
            // indentation at the very start of the petition text are dropped.
            set { dsIniciopeticao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Texto final da petição na copia do processo de execução
        /// </summary>
        public string DsFinalpeticao
        {
            get { return dsFinalpeticao; }
            // Trailing newlines and spaces at the end of the closing text are removed by Trim as
            // well.
            set { dsFinalpeticao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// RamoAtividade padrão .
        /// </summary>
        public int? SqRamoAtividade
        {
            get { return sqRamoAtividade; }
            // Nullable; until InserirParametro sends it, it only lives on the instance.
            set { sqRamoAtividade = value; }
        }
        #endregion Propriedades

        #region Métodos

        /// <summary>
        /// Builds a new Log around this instance for each call and passes it the event kind. In the
        /// list methods this instance holds the current row's values when the log is written,
        /// because the fields are overwritten per element.
        /// </summary>
        void GravarLogEvento(Evento evento)
        {
            _ixvivex.Dominus.Log log = (new _ixvivex.Dominus.Log(this));
            log.Gravar(evento);
        }

        /// <summary>
        /// Inserts the row held by this instance through pi_Parametros_tributos inside a
        /// transaction, raising AntesDeInserir before the parameters are built and DepoisDeInserir
        /// after the procedure runs.
        /// </summary>
        public void Inserir()
        {
            // Uses a caller-supplied access object if there is one, otherwise creates one on the
            // Padrao connection. Either way, that object is the one closed in finally.
            clsAcessoDados acessoDadosTemp = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                // Starting the transaction before the hook lets any commands a handler runs take
                // part in the same transaction.
                acessoDadosTemp.IniciarTransacao();
                // The null test skips raising an event with no subscribers, which would otherwise
                // throw NullReferenceException.
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(acessoDadosTemp, (ParametrosTributos)this);
                }

                // Clearing after the hook drops any parameters that a handler, or an earlier call
                // on a shared access object, left behind, so the procedure receives exactly the
                // list below.
                acessoDadosTemp.Parametros.Clear();
                // Parameters are read from the fields after the hook has run, so any property
                // changes a handler made are what get inserted.
                acessoDadosTemp._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acessoDadosTemp._ixvivexAddParametro("@sq_tributodesif", SqlDbType.Int, this.sqTributodesif);
                acessoDadosTemp._ixvivexAddParametro("@sq_tributoissretido", SqlDbType.Int, this.sqTributoissretido);
                acessoDadosTemp._ixvivexAddParametro("@sq_tributotransferencia", SqlDbType.Int, this.sqTributotransferencia);
                acessoDadosTemp._ixvivexAddParametro("@sq_tributocertidao", SqlDbType.Int, this.sqTributocertidao);
                acessoDadosTemp._ixvivexAddParametro("@sq_tributonfse", SqlDbType.Int, this.sqTributonfse);
                acessoDadosTemp._ixvivexAddParametro("@sq_tributonfs", SqlDbType.Int, this.sqTributonfs);
                acessoDadosTemp._ixvivexAddParametro("@sq_tributoalvara", SqlDbType.Int, this.sqTributoalvara);
                acessoDadosTemp._ixvivexAddParametro("@sq_tributoconcessao", SqlDbType.Int, this.sqTributoconcessao);
                acessoDadosTemp._ixvivexAddParametro("@sq_tributoautoinfracao", SqlDbType.Int, this.sqTributoautoinfracao);
                acessoDadosTemp._ixvivexAddParametro("@nm_departamento", SqlDbType.VarChar, this.nmDepartamento);
                acessoDadosTemp._ixvivexAddParametro("@fl_incidenciaparametro", SqlDbType.VarChar, this.flIncidenciaparametro);
                acessoDadosTemp._ixvivexAddParametro("@cd_bancorefiscontribuinte", SqlDbType.VarChar, this.cdBancorefiscontribuinte);
                acessoDadosTemp._ixvivexAddParametro("@cd_bancorefiseconomico", SqlDbType.VarChar, this.cdBancorefiseconomico);
                acessoDadosTemp._ixvivexAddParametro("@cd_bancorefisimovel", SqlDbType.VarChar, this.cdBancorefisimovel);
                acessoDadosTemp._ixvivexAddParametro("@cd_agenciarefiscontribuinte", SqlDbType.VarChar, this.cdAgenciarefiscontribuinte);
                acessoDadosTemp._ixvivexAddParametro("@cd_agenciarefiseconomico", SqlDbType.VarChar, this.cdAgenciarefiseconomico);
                acessoDadosTemp._ixvivexAddParametro("@cd_agenciarefisimovel", SqlDbType.VarChar, this.cdAgenciarefisimovel);
                acessoDadosTemp._ixvivexAddParametro("@nu_contarefiscontribuinte", SqlDbType.VarChar, this.nuContarefiscontribuinte);
                acessoDadosTemp._ixvivexAddParametro("@nu_contarefiseconomico", SqlDbType.VarChar, this.nuContarefiseconomico);
                acessoDadosTemp._ixvivexAddParametro("@nu_contarefisimovel", SqlDbType.VarChar, this.nuContarefisimovel);
                // These four counts use TinyInt, not Int, so the parameter type holds 0 to 255
                // days.
                acessoDadosTemp._ixvivexAddParametro("@qt_diasvenccertidaotributo", SqlDbType.TinyInt, this.qtDiasvenccertidaotributo);
                acessoDadosTemp._ixvivexAddParametro("@qt_diasvenccertidaoecomonica", SqlDbType.TinyInt, this.qtDiasvenccertidaoecomonica);
                acessoDadosTemp._ixvivexAddParametro("@qt_diasvenccertidaoimovel", SqlDbType.TinyInt, this.qtDiasvenccertidaoimovel);
                acessoDadosTemp._ixvivexAddParametro("@qt_diasvenccertidaocontribuinte", SqlDbType.TinyInt, this.qtDiasvenccertidaocontribuinte);
                acessoDadosTemp._ixvivexAddParametro("@ds_formulanumpublico", SqlDbType.VarChar, this.dsFormulanumpublico);
                acessoDadosTemp._ixvivexAddParametro("@ds_formulainscmunicipal", SqlDbType.VarChar, this.dsFormulainscmunicipal);
                acessoDadosTemp._ixvivexAddParametro("@qt_anosprescricao", SqlDbType.TinyInt, this.qtAnosprescricao);
                // Float parameters carry the double? fields; VlPercjuros 2.5 is sent as 2.5 with
                // no conversion.
                acessoDadosTemp._ixvivexAddParametro("@vl_percjuros", SqlDbType.Float, this.vlPercjuros);
                acessoDadosTemp._ixvivexAddParametro("@ds_formulaiptu", SqlDbType.VarChar, this.dsFormulaiptu);
                acessoDadosTemp._ixvivexAddParametro("@ds_formulabaseiptu", SqlDbType.VarChar, this.dsFormulabaseiptu);
                acessoDadosTemp._ixvivexAddParametro("@sq_tributoiptu", SqlDbType.Int, this.sqTributoiptu);
                acessoDadosTemp._ixvivexAddParametro("@sq_tributotlf", SqlDbType.Int, this.sqTributotlf);
                acessoDadosTemp._ixvivexAddParametro("@sq_tributotff", SqlDbType.Int, this.sqTributotff);
                acessoDadosTemp._ixvivexAddParametro("@ds_linkalvara", SqlDbType.VarChar, this.dsLinkalvara);
                acessoDadosTemp._ixvivexAddParametro("@ds_linkissbanco", SqlDbType.VarChar, this.dsLinkissbanco);
                acessoDadosTemp._ixvivexAddParametro("@ds_linkissretido", SqlDbType.VarChar, this.dsLinkissretido);
                acessoDadosTemp._ixvivexAddParametro("@ds_linknfse", SqlDbType.VarChar, this.dsLinknfse);
                acessoDadosTemp._ixvivexAddParametro("@ds_linkcertidao", SqlDbType.VarChar, this.dsLinkcertidao);
                acessoDadosTemp._ixvivexAddParametro("@vl_taxaexpedienterefis", SqlDbType.Float, this.vlTaxaexpedienterefis);
                acessoDadosTemp._ixvivexAddParametro("@ds_linkrequerimento", SqlDbType.VarChar, this.dsLinkrequerimento);
                acessoDadosTemp._ixvivexAddParametro("@ds_linkaidf", SqlDbType.VarChar, this.dsLinkaidf);
                // The NFSe cancellation days and the DESIF limit day use Int here, unlike the
                // TinyInt certificate counts above.
                acessoDadosTemp._ixvivexAddParametro("@qt_diascancelamentonfse", SqlDbType.Int, this.qtDiascancelamentonfse);
                acessoDadosTemp._ixvivexAddParametro("@dt_dialimitedesif", SqlDbType.Int, this.dtDialimitedesif);
                acessoDadosTemp._ixvivexAddParametro("@ds_formulaterreno", SqlDbType.VarChar, this.dsFormulaterreno);
                acessoDadosTemp._ixvivexAddParametro("@ds_formulaconstrucao", SqlDbType.VarChar, this.dsFormulaconstrucao);
                acessoDadosTemp._ixvivexAddParametro("@vl_tarefa", SqlDbType.Float, this.vlTarefa);
                acessoDadosTemp._ixvivexAddParametro("@vl_hectare", SqlDbType.Float, this.vlHectare);
                acessoDadosTemp._ixvivexAddParametro("@sq_tipofatorocupacao", SqlDbType.Int, this.sqTipofatorocupacao);
                acessoDadosTemp._ixvivexAddParametro("@sq_tipofatorestado", SqlDbType.Int, this.sqTipofatorestado);
                acessoDadosTemp._ixvivexAddParametro("@sq_tipofatoredificacao", SqlDbType.Int, this.sqTipofatoredificacao);
                acessoDadosTemp._ixvivexAddParametro("@sq_tipofatorutilizacao", SqlDbType.Int, this.sqTipofatorutilizacao);
                acessoDadosTemp._ixvivexAddParametro("@sq_tipofatorpadraoconstrucao", SqlDbType.Int, this.sqTipofatorpadraoconstrucao);
                acessoDadosTemp._ixvivexAddParametro("@ds_cartacobranca", SqlDbType.VarChar, this.dsCartacobranca);
                acessoDadosTemp._ixvivexAddParametro("@ds_codigotributario", SqlDbType.VarChar, this.dsCodigotributario);
                acessoDadosTemp._ixvivexAddParametro("@ds_certidaodividaativa", SqlDbType.VarChar, this.dsCertidaodividaativa);
                acessoDadosTemp._ixvivexAddParametro("@ds_fundamentodividaativa", SqlDbType.VarChar, this.dsFundamentodividaativa);
                acessoDadosTemp._ixvivexAddParametro("@ds_termoconfissao", SqlDbType.VarChar, this.dsTermoconfissao);
                acessoDadosTemp._ixvivexAddParametro("@vl_honorariodividaexecutada", SqlDbType.Float, this.vlHonorariodividaexecutada);
                acessoDadosTemp._ixvivexAddParametro("@vl_honorariodividagerada", SqlDbType.Float, this.vlHonorariodividagerada);
                acessoDadosTemp._ixvivexAddParametro("@ds_iniciopeticao", SqlDbType.VarChar, this.dsIniciopeticao);
                acessoDadosTemp._ixvivexAddParametro("@ds_finalpeticao", SqlDbType.VarChar, this.dsFinalpeticao);
                acessoDadosTemp._ixvivexAddParametro("@ds_linkItbi", SqlDbType.VarChar, this.dsLinkitbi);
                // One procedure call performs the insert. Any SQL error jumps to the catch and
                // skips the after-hook, the commit and the log.
                acessoDadosTemp._ixvivexExecProcedure("dbo.pi_Parametros_tributos");

                // Runs while the transaction is still open, after the insert, so a handler can
                // read or add rows that commit together with it.
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(acessoDadosTemp, (ParametrosTributos)this);
                }

            // Commit is reached only after the before-hook, the insert and the after-hook have all
            // succeeded.
            acessoDadosTemp.FinalizarTransacao();

            // Logged after the commit, so a failed insert writes no inclusion log. If the logging
            // itself throws, the data is already committed, yet the caller still receives an
            // exception.
            GravarLogEvento(Evento.Inclusao);
            }
            catch (Exception ex)
            {
                // Rethrows a plain Exception with only the original message. The original type,
                // stack trace and inner exception are not carried, so callers can only inspect the
                // text.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on both success and failure, including for a caller-supplied AcessoDados.
                // When an error came before FinalizarTransacao, the commit was never called.
                acessoDadosTemp.FecharConexao();
            }
        }

        /// <summary>
        /// Optionally deletes the rows that match keysExclusao, then inserts every list element
        /// through the same procedure as the single-row Inserir, all in one transaction on one
        /// access object. Neither insert hook is raised on this path.
        /// </summary>
        public void Inserir(List<ParametrosTributos> ListParametrosTributos, Hashtable keysExclusao)
        {
            // Chooses the access object the same way as the single-row Inserir, and closes it in
            // finally.
            clsAcessoDados acessoDadosTemp = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                // One transaction spans the delete and all the inserts, so the delete is committed
                // only together with the inserts.
                acessoDadosTemp.IniciarTransacao();
                #region Apaga os registros...
                // An empty table skips the delete, so the list is added on top of the existing
                // rows. A null keysExclusao throws at Count and is rethrown as a plain Exception.
                if (keysExclusao.Count > 0)
                {
                    foreach (var key in keysExclusao.Keys)
                    {
                        // Each key becomes a parameter named "@" plus its text, with the value's
                        // ToString as the value; for example, a key nu_cnpj with value 123 gives
                        // @nu_cnpj = "123". A null value throws at ToString.
                        acessoDadosTemp._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    // Runs the same delete procedure as Excluir, with whatever key parameters were
                    // supplied.
                    acessoDadosTemp._ixvivexExecProcedure("dbo.pe_Parametros_tributos");
                }
                #endregion
                // An empty list runs no inserts, but the delete, if any, still commits when
                // FinalizarTransacao runs.
                for (int r = 0; r < ListParametrosTributos.Count; r++)
                {
                    // Clearing at the start of each row keeps the delete keys and the previous
                    // row's parameters from being sent again.
                    acessoDadosTemp.Parametros.Clear();

                    #region Popula os valores da tabela...
                    	// Fields are assigned directly from each element's properties, which
                    	// applied the trim-and-null rule when the element was filled. After the
                    	// loop, this instance holds the last element's values.
                    	this.nuCnpj = ListParametrosTributos[r].NuCnpj;
                        
                        this.sqTributodesif = ListParametrosTributos[r].SqTributodesif;	
                        
                        this.sqTributoissretido = ListParametrosTributos[r].SqTributoissretido;
                        
                        this.sqTributotransferencia = ListParametrosTributos[r].SqTributotransferencia;
                        
                        this.sqTributocertidao = ListParametrosTributos[r].SqTributocertidao;
                        
                        this.sqTributonfse = ListParametrosTributos[r].SqTributonfse;	
                        
                        this.sqTributonfs = ListParametrosTributos[r].SqTributonfs;	
                        
                        this.sqTributoalvara = ListParametrosTributos[r].SqTributoalvara;	
                        
                        this.sqTributoconcessao = ListParametrosTributos[r].SqTributoconcessao;	
                        
                        this.sqTributoautoinfracao = ListParametrosTributos[r].SqTributoautoinfracao;	
                        
                        this.nmDepartamento = ListParametrosTributos[r].NmDepartamento;    

                                          
                        this.flIncidenciaparametro = ListParametrosTributos[r].FlIncidenciaparametro;    

                                          
                        this.cdBancorefiscontribuinte = ListParametrosTributos[r].CdBancorefiscontribuinte;    

                                          
                        this.cdBancorefiseconomico = ListParametrosTributos[r].CdBancorefiseconomico;    

                                          
                        this.cdBancorefisimovel = ListParametrosTributos[r].CdBancorefisimovel;    

                                          
                        this.cdAgenciarefiscontribuinte = ListParametrosTributos[r].CdAgenciarefiscontribuinte;    

                                          
                        this.cdAgenciarefiseconomico = ListParametrosTributos[r].CdAgenciarefiseconomico;    

                                          
                        this.cdAgenciarefisimovel = ListParametrosTributos[r].CdAgenciarefisimovel;    

                                          
                        this.nuContarefiscontribuinte = ListParametrosTributos[r].NuContarefiscontribuinte;    

                                          
                        this.nuContarefiseconomico = ListParametrosTributos[r].NuContarefiseconomico;    

                                          
                        this.nuContarefisimovel = ListParametrosTributos[r].NuContarefisimovel;    

                        
                        this.qtDiasvenccertidaotributo = ListParametrosTributos[r].QtDiasvenccertidaotributo;	
                        
                        this.qtDiasvenccertidaoecomonica = ListParametrosTributos[r].QtDiasvenccertidaoecomonica;	
                        
                        this.qtDiasvenccertidaoimovel = ListParametrosTributos[r].QtDiasvenccertidaoimovel;	
                        
                        this.qtDiasvenccertidaocontribuinte = ListParametrosTributos[r].QtDiasvenccertidaocontribuinte;	
                                          
                        this.dsFormulanumpublico = ListParametrosTributos[r].DsFormulanumpublico;    

                                          
                        this.dsFormulainscmunicipal = ListParametrosTributos[r].DsFormulainscmunicipal;    

                        
                        this.qtAnosprescricao = ListParametrosTributos[r].QtAnosprescricao;	
                        
                        this.vlPercjuros = ListParametrosTributos[r].VlPercjuros;	
                                          
                        this.dsFormulaiptu = ListParametrosTributos[r].DsFormulaiptu;    

                                          
                        this.dsFormulabaseiptu = ListParametrosTributos[r].DsFormulabaseiptu;    

                        
                        this.sqTributoiptu = ListParametrosTributos[r].SqTributoiptu;	
                        
                        this.sqTributotlf = ListParametrosTributos[r].SqTributotlf;	
                        
                        this.sqTributotff = ListParametrosTributos[r].SqTributotff;	
                                          
                        this.dsLinkalvara = ListParametrosTributos[r].DsLinkalvara;    

                                          
                        this.dsLinkissbanco = ListParametrosTributos[r].DsLinkissbanco;    

                                          
                        this.dsLinkissretido = ListParametrosTributos[r].DsLinkissretido;    

                                          
                        this.dsLinknfse = ListParametrosTributos[r].DsLinknfse;    

                                          
                        this.dsLinkcertidao = ListParametrosTributos[r].DsLinkcertidao;    

                        
                        this.vlTaxaexpedienterefis = ListParametrosTributos[r].VlTaxaexpedienterefis;	
                                          
                        this.dsLinkrequerimento = ListParametrosTributos[r].DsLinkrequerimento;    

                                          
                        this.dsLinkaidf = ListParametrosTributos[r].DsLinkaidf;    

                        
                        this.qtDiascancelamentonfse = ListParametrosTributos[r].QtDiascancelamentonfse;	
                        
                        this.dtDialimitedesif = ListParametrosTributos[r].DtDialimitedesif;	
                                          
                        this.dsFormulaterreno = ListParametrosTributos[r].DsFormulaterreno;    

                                          
                        this.dsFormulaconstrucao = ListParametrosTributos[r].DsFormulaconstrucao;    

                        
                        this.vlTarefa = ListParametrosTributos[r].VlTarefa;	
                        
                        this.vlHectare = ListParametrosTributos[r].VlHectare;	
                        
                        this.sqTipofatorocupacao = ListParametrosTributos[r].SqTipofatorocupacao;	
                        
                        this.sqTipofatorestado = ListParametrosTributos[r].SqTipofatorestado;	
                        
                        this.sqTipofatoredificacao = ListParametrosTributos[r].SqTipofatoredificacao;	
                        
                        this.sqTipofatorutilizacao = ListParametrosTributos[r].SqTipofatorutilizacao;	
                        
                        this.sqTipofatorpadraoconstrucao = ListParametrosTributos[r].SqTipofatorpadraoconstrucao;	
                                          
                        this.dsCartacobranca = ListParametrosTributos[r].DsCartacobranca;    

                                          
                        this.dsCodigotributario = ListParametrosTributos[r].DsCodigotributario;    

                                          
                        this.dsCertidaodividaativa = ListParametrosTributos[r].DsCertidaodividaativa;    

                                          
                        this.dsFundamentodividaativa = ListParametrosTributos[r].DsFundamentodividaativa;    

                                          
                        this.dsTermoconfissao = ListParametrosTributos[r].DsTermoconfissao;    

                        
                        this.vlHonorariodividaexecutada = ListParametrosTributos[r].VlHonorariodividaexecutada;	
                        
                        this.vlHonorariodividagerada = ListParametrosTributos[r].VlHonorariodividagerada;	
                                          
                        this.dsIniciopeticao = ListParametrosTributos[r].DsIniciopeticao;    

                                          
                        this.dsFinalpeticao = ListParametrosTributos[r].DsFinalpeticao;    

                                          
                        this.dsLinkitbi = ListParametrosTributos[r].DsLinkitbi;    

                    #endregion

                    // The same parameter list as the single-row Inserir, built from the fields
                    // just copied for this element.
                    acessoDadosTemp._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    acessoDadosTemp._ixvivexAddParametro("@sq_tributodesif", SqlDbType.Int, this.sqTributodesif);
                    acessoDadosTemp._ixvivexAddParametro("@sq_tributoissretido", SqlDbType.Int, this.sqTributoissretido);
                    acessoDadosTemp._ixvivexAddParametro("@sq_tributotransferencia", SqlDbType.Int, this.sqTributotransferencia);
                    acessoDadosTemp._ixvivexAddParametro("@sq_tributocertidao", SqlDbType.Int, this.sqTributocertidao);
                    acessoDadosTemp._ixvivexAddParametro("@sq_tributonfse", SqlDbType.Int, this.sqTributonfse);
                    acessoDadosTemp._ixvivexAddParametro("@sq_tributonfs", SqlDbType.Int, this.sqTributonfs);
                    acessoDadosTemp._ixvivexAddParametro("@sq_tributoalvara", SqlDbType.Int, this.sqTributoalvara);
                    acessoDadosTemp._ixvivexAddParametro("@sq_tributoconcessao", SqlDbType.Int, this.sqTributoconcessao);
                    acessoDadosTemp._ixvivexAddParametro("@sq_tributoautoinfracao", SqlDbType.Int, this.sqTributoautoinfracao);
                    acessoDadosTemp._ixvivexAddParametro("@nm_departamento", SqlDbType.VarChar, this.nmDepartamento);
                    acessoDadosTemp._ixvivexAddParametro("@fl_incidenciaparametro", SqlDbType.VarChar, this.flIncidenciaparametro);
                    acessoDadosTemp._ixvivexAddParametro("@cd_bancorefiscontribuinte", SqlDbType.VarChar, this.cdBancorefiscontribuinte);
                    acessoDadosTemp._ixvivexAddParametro("@cd_bancorefiseconomico", SqlDbType.VarChar, this.cdBancorefiseconomico);
                    acessoDadosTemp._ixvivexAddParametro("@cd_bancorefisimovel", SqlDbType.VarChar, this.cdBancorefisimovel);
                    acessoDadosTemp._ixvivexAddParametro("@cd_agenciarefiscontribuinte", SqlDbType.VarChar, this.cdAgenciarefiscontribuinte);
                    acessoDadosTemp._ixvivexAddParametro("@cd_agenciarefiseconomico", SqlDbType.VarChar, this.cdAgenciarefiseconomico);
                    acessoDadosTemp._ixvivexAddParametro("@cd_agenciarefisimovel", SqlDbType.VarChar, this.cdAgenciarefisimovel);
                    acessoDadosTemp._ixvivexAddParametro("@nu_contarefiscontribuinte", SqlDbType.VarChar, this.nuContarefiscontribuinte);
                    acessoDadosTemp._ixvivexAddParametro("@nu_contarefiseconomico", SqlDbType.VarChar, this.nuContarefiseconomico);
                    acessoDadosTemp._ixvivexAddParametro("@nu_contarefisimovel", SqlDbType.VarChar, this.nuContarefisimovel);
                    acessoDadosTemp._ixvivexAddParametro("@qt_diasvenccertidaotributo", SqlDbType.TinyInt, this.qtDiasvenccertidaotributo);
                    acessoDadosTemp._ixvivexAddParametro("@qt_diasvenccertidaoecomonica", SqlDbType.TinyInt, this.qtDiasvenccertidaoecomonica);
                    acessoDadosTemp._ixvivexAddParametro("@qt_diasvenccertidaoimovel", SqlDbType.TinyInt, this.qtDiasvenccertidaoimovel);
                    acessoDadosTemp._ixvivexAddParametro("@qt_diasvenccertidaocontribuinte", SqlDbType.TinyInt, this.qtDiasvenccertidaocontribuinte);
                    acessoDadosTemp._ixvivexAddParametro("@ds_formulanumpublico", SqlDbType.VarChar, this.dsFormulanumpublico);
                    acessoDadosTemp._ixvivexAddParametro("@ds_formulainscmunicipal", SqlDbType.VarChar, this.dsFormulainscmunicipal);
                    // The prescription years come from the element's plain int, so an element that
                    // never set it inserts 0.
                    acessoDadosTemp._ixvivexAddParametro("@qt_anosprescricao", SqlDbType.TinyInt, this.qtAnosprescricao);
                    acessoDadosTemp._ixvivexAddParametro("@vl_percjuros", SqlDbType.Float, this.vlPercjuros);
                    acessoDadosTemp._ixvivexAddParametro("@ds_formulaiptu", SqlDbType.VarChar, this.dsFormulaiptu);
                    acessoDadosTemp._ixvivexAddParametro("@ds_formulabaseiptu", SqlDbType.VarChar, this.dsFormulabaseiptu);
                    acessoDadosTemp._ixvivexAddParametro("@sq_tributoiptu", SqlDbType.Int, this.sqTributoiptu);
                    acessoDadosTemp._ixvivexAddParametro("@sq_tributotlf", SqlDbType.Int, this.sqTributotlf);
                    acessoDadosTemp._ixvivexAddParametro("@sq_tributotff", SqlDbType.Int, this.sqTributotff);
                    acessoDadosTemp._ixvivexAddParametro("@ds_linkalvara", SqlDbType.VarChar, this.dsLinkalvara);
                    acessoDadosTemp._ixvivexAddParametro("@ds_linkissbanco", SqlDbType.VarChar, this.dsLinkissbanco);
                    acessoDadosTemp._ixvivexAddParametro("@ds_linkissretido", SqlDbType.VarChar, this.dsLinkissretido);
                    acessoDadosTemp._ixvivexAddParametro("@ds_linknfse", SqlDbType.VarChar, this.dsLinknfse);
                    acessoDadosTemp._ixvivexAddParametro("@ds_linkcertidao", SqlDbType.VarChar, this.dsLinkcertidao);
                    acessoDadosTemp._ixvivexAddParametro("@vl_taxaexpedienterefis", SqlDbType.Float, this.vlTaxaexpedienterefis);
                    acessoDadosTemp._ixvivexAddParametro("@ds_linkrequerimento", SqlDbType.VarChar, this.dsLinkrequerimento);
                    acessoDadosTemp._ixvivexAddParametro("@ds_linkaidf", SqlDbType.VarChar, this.dsLinkaidf);
                    acessoDadosTemp._ixvivexAddParametro("@qt_diascancelamentonfse", SqlDbType.Int, this.qtDiascancelamentonfse);
                    acessoDadosTemp._ixvivexAddParametro("@dt_dialimitedesif", SqlDbType.Int, this.dtDialimitedesif);
                    acessoDadosTemp._ixvivexAddParametro("@ds_formulaterreno", SqlDbType.VarChar, this.dsFormulaterreno);
                    acessoDadosTemp._ixvivexAddParametro("@ds_formulaconstrucao", SqlDbType.VarChar, this.dsFormulaconstrucao);
                    acessoDadosTemp._ixvivexAddParametro("@vl_tarefa", SqlDbType.Float, this.vlTarefa);
                    acessoDadosTemp._ixvivexAddParametro("@vl_hectare", SqlDbType.Float, this.vlHectare);
                    acessoDadosTemp._ixvivexAddParametro("@sq_tipofatorocupacao", SqlDbType.Int, this.sqTipofatorocupacao);
                    acessoDadosTemp._ixvivexAddParametro("@sq_tipofatorestado", SqlDbType.Int, this.sqTipofatorestado);
                    acessoDadosTemp._ixvivexAddParametro("@sq_tipofatoredificacao", SqlDbType.Int, this.sqTipofatoredificacao);
                    acessoDadosTemp._ixvivexAddParametro("@sq_tipofatorutilizacao", SqlDbType.Int, this.sqTipofatorutilizacao);
                    acessoDadosTemp._ixvivexAddParametro("@sq_tipofatorpadraoconstrucao", SqlDbType.Int, this.sqTipofatorpadraoconstrucao);
                    acessoDadosTemp._ixvivexAddParametro("@ds_cartacobranca", SqlDbType.VarChar, this.dsCartacobranca);
                    acessoDadosTemp._ixvivexAddParametro("@ds_codigotributario", SqlDbType.VarChar, this.dsCodigotributario);
                    acessoDadosTemp._ixvivexAddParametro("@ds_certidaodividaativa", SqlDbType.VarChar, this.dsCertidaodividaativa);
                    acessoDadosTemp._ixvivexAddParametro("@ds_fundamentodividaativa", SqlDbType.VarChar, this.dsFundamentodividaativa);
                    acessoDadosTemp._ixvivexAddParametro("@ds_termoconfissao", SqlDbType.VarChar, this.dsTermoconfissao);
                    acessoDadosTemp._ixvivexAddParametro("@vl_honorariodividaexecutada", SqlDbType.Float, this.vlHonorariodividaexecutada);
                    acessoDadosTemp._ixvivexAddParametro("@vl_honorariodividagerada", SqlDbType.Float, this.vlHonorariodividagerada);
                    acessoDadosTemp._ixvivexAddParametro("@ds_iniciopeticao", SqlDbType.VarChar, this.dsIniciopeticao);
                    acessoDadosTemp._ixvivexAddParametro("@ds_finalpeticao", SqlDbType.VarChar, this.dsFinalpeticao);
                    acessoDadosTemp._ixvivexAddParametro("@ds_linkitbi", SqlDbType.VarChar, this.dsLinkitbi);
                    // Each element is one procedure call; a failure on element 3 of 5 leaves the
                    // transaction uncommitted, because FinalizarTransacao is never reached.
                    acessoDadosTemp._ixvivexExecProcedure("dbo.pi_Parametros_tributos");
                    // Logged inside the loop, before the commit. If a later row fails, earlier
                    // rows already have inclusion logs even though FinalizarTransacao never runs.
                    GravarLogEvento(Evento.Inclusao);
                }
                // A single commit after every element has been sent.
                acessoDadosTemp.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                // Same plain-Exception rethrow as the single-row Inserir; only the message
                // survives.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Closes the connection whether or not the loop finished, including a
                // caller-supplied one.
                acessoDadosTemp.FecharConexao();
            }
        }

        /// <summary>
        /// Sends every field of this instance to pa_Parametros_tributos and logs an Alteracao.
        /// Fields never loaded go out with their current values, mostly null and 0 for
        /// QtAnosprescricao, so load the whole row before changing one field.
        /// </summary>
        public void Atualizar()
        {

            try
            {

                // Falls back to the parameterless clsAcessoDados constructor, whereas the
                // transactional methods name Conexao.Padrao. No transaction is started here and
                // the connection is not closed at the end.
                clsAcessoDados acessoDadosTemp = (acessoDados != null) ? acessoDados : new clsAcessoDados();

                // The parameter names and types match the single-row Inserir's list, so both
                // procedures receive the same shape of row.
                acessoDadosTemp._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acessoDadosTemp._ixvivexAddParametro("@sq_tributodesif", SqlDbType.Int, this.sqTributodesif);
                acessoDadosTemp._ixvivexAddParametro("@sq_tributoissretido", SqlDbType.Int, this.sqTributoissretido);
                acessoDadosTemp._ixvivexAddParametro("@sq_tributotransferencia", SqlDbType.Int, this.sqTributotransferencia);
                acessoDadosTemp._ixvivexAddParametro("@sq_tributocertidao", SqlDbType.Int, this.sqTributocertidao);
                acessoDadosTemp._ixvivexAddParametro("@sq_tributonfse", SqlDbType.Int, this.sqTributonfse);
                acessoDadosTemp._ixvivexAddParametro("@sq_tributonfs", SqlDbType.Int, this.sqTributonfs);
                acessoDadosTemp._ixvivexAddParametro("@sq_tributoalvara", SqlDbType.Int, this.sqTributoalvara);
                acessoDadosTemp._ixvivexAddParametro("@sq_tributoconcessao", SqlDbType.Int, this.sqTributoconcessao);
                acessoDadosTemp._ixvivexAddParametro("@sq_tributoautoinfracao", SqlDbType.Int, this.sqTributoautoinfracao);
                acessoDadosTemp._ixvivexAddParametro("@nm_departamento", SqlDbType.VarChar, this.nmDepartamento);
                acessoDadosTemp._ixvivexAddParametro("@fl_incidenciaparametro", SqlDbType.VarChar, this.flIncidenciaparametro);
                acessoDadosTemp._ixvivexAddParametro("@cd_bancorefiscontribuinte", SqlDbType.VarChar, this.cdBancorefiscontribuinte);
                acessoDadosTemp._ixvivexAddParametro("@cd_bancorefiseconomico", SqlDbType.VarChar, this.cdBancorefiseconomico);
                acessoDadosTemp._ixvivexAddParametro("@cd_bancorefisimovel", SqlDbType.VarChar, this.cdBancorefisimovel);
                acessoDadosTemp._ixvivexAddParametro("@cd_agenciarefiscontribuinte", SqlDbType.VarChar, this.cdAgenciarefiscontribuinte);
                acessoDadosTemp._ixvivexAddParametro("@cd_agenciarefiseconomico", SqlDbType.VarChar, this.cdAgenciarefiseconomico);
                acessoDadosTemp._ixvivexAddParametro("@cd_agenciarefisimovel", SqlDbType.VarChar, this.cdAgenciarefisimovel);
                acessoDadosTemp._ixvivexAddParametro("@nu_contarefiscontribuinte", SqlDbType.VarChar, this.nuContarefiscontribuinte);
                acessoDadosTemp._ixvivexAddParametro("@nu_contarefiseconomico", SqlDbType.VarChar, this.nuContarefiseconomico);
                acessoDadosTemp._ixvivexAddParametro("@nu_contarefisimovel", SqlDbType.VarChar, this.nuContarefisimovel);
                acessoDadosTemp._ixvivexAddParametro("@qt_diasvenccertidaotributo", SqlDbType.TinyInt, this.qtDiasvenccertidaotributo);
                acessoDadosTemp._ixvivexAddParametro("@qt_diasvenccertidaoecomonica", SqlDbType.TinyInt, this.qtDiasvenccertidaoecomonica);
                acessoDadosTemp._ixvivexAddParametro("@qt_diasvenccertidaoimovel", SqlDbType.TinyInt, this.qtDiasvenccertidaoimovel);
                acessoDadosTemp._ixvivexAddParametro("@qt_diasvenccertidaocontribuinte", SqlDbType.TinyInt, this.qtDiasvenccertidaocontribuinte);
                acessoDadosTemp._ixvivexAddParametro("@ds_formulanumpublico", SqlDbType.VarChar, this.dsFormulanumpublico);
                acessoDadosTemp._ixvivexAddParametro("@ds_formulainscmunicipal", SqlDbType.VarChar, this.dsFormulainscmunicipal);
                acessoDadosTemp._ixvivexAddParametro("@qt_anosprescricao", SqlDbType.TinyInt, this.qtAnosprescricao);
                acessoDadosTemp._ixvivexAddParametro("@vl_percjuros", SqlDbType.Float, this.vlPercjuros);
                acessoDadosTemp._ixvivexAddParametro("@ds_formulaiptu", SqlDbType.VarChar, this.dsFormulaiptu);
                acessoDadosTemp._ixvivexAddParametro("@ds_formulabaseiptu", SqlDbType.VarChar, this.dsFormulabaseiptu);
                acessoDadosTemp._ixvivexAddParametro("@sq_tributoiptu", SqlDbType.Int, this.sqTributoiptu);
                acessoDadosTemp._ixvivexAddParametro("@sq_tributotlf", SqlDbType.Int, this.sqTributotlf);
                acessoDadosTemp._ixvivexAddParametro("@sq_tributotff", SqlDbType.Int, this.sqTributotff);
                acessoDadosTemp._ixvivexAddParametro("@ds_linkalvara", SqlDbType.VarChar, this.dsLinkalvara);
                acessoDadosTemp._ixvivexAddParametro("@ds_linkissbanco", SqlDbType.VarChar, this.dsLinkissbanco);
                acessoDadosTemp._ixvivexAddParametro("@ds_linkissretido", SqlDbType.VarChar, this.dsLinkissretido);
                acessoDadosTemp._ixvivexAddParametro("@ds_linknfse", SqlDbType.VarChar, this.dsLinknfse);
                acessoDadosTemp._ixvivexAddParametro("@ds_linkcertidao", SqlDbType.VarChar, this.dsLinkcertidao);
                acessoDadosTemp._ixvivexAddParametro("@vl_taxaexpedienterefis", SqlDbType.Float, this.vlTaxaexpedienterefis);
                acessoDadosTemp._ixvivexAddParametro("@ds_linkrequerimento", SqlDbType.VarChar, this.dsLinkrequerimento);
                acessoDadosTemp._ixvivexAddParametro("@ds_linkaidf", SqlDbType.VarChar, this.dsLinkaidf);
                acessoDadosTemp._ixvivexAddParametro("@qt_diascancelamentonfse", SqlDbType.Int, this.qtDiascancelamentonfse);
                acessoDadosTemp._ixvivexAddParametro("@dt_dialimitedesif", SqlDbType.Int, this.dtDialimitedesif);
                acessoDadosTemp._ixvivexAddParametro("@ds_formulaterreno", SqlDbType.VarChar, this.dsFormulaterreno);
                acessoDadosTemp._ixvivexAddParametro("@ds_formulaconstrucao", SqlDbType.VarChar, this.dsFormulaconstrucao);
                acessoDadosTemp._ixvivexAddParametro("@vl_tarefa", SqlDbType.Float, this.vlTarefa);
                acessoDadosTemp._ixvivexAddParametro("@vl_hectare", SqlDbType.Float, this.vlHectare);
                acessoDadosTemp._ixvivexAddParametro("@sq_tipofatorocupacao", SqlDbType.Int, this.sqTipofatorocupacao);
                acessoDadosTemp._ixvivexAddParametro("@sq_tipofatorestado", SqlDbType.Int, this.sqTipofatorestado);
                acessoDadosTemp._ixvivexAddParametro("@sq_tipofatoredificacao", SqlDbType.Int, this.sqTipofatoredificacao);
                acessoDadosTemp._ixvivexAddParametro("@sq_tipofatorutilizacao", SqlDbType.Int, this.sqTipofatorutilizacao);
                acessoDadosTemp._ixvivexAddParametro("@sq_tipofatorpadraoconstrucao", SqlDbType.Int, this.sqTipofatorpadraoconstrucao);
                acessoDadosTemp._ixvivexAddParametro("@ds_cartacobranca", SqlDbType.VarChar, this.dsCartacobranca);
                acessoDadosTemp._ixvivexAddParametro("@ds_codigotributario", SqlDbType.VarChar, this.dsCodigotributario);
                acessoDadosTemp._ixvivexAddParametro("@ds_certidaodividaativa", SqlDbType.VarChar, this.dsCertidaodividaativa);
                acessoDadosTemp._ixvivexAddParametro("@ds_fundamentodividaativa", SqlDbType.VarChar, this.dsFundamentodividaativa);
                acessoDadosTemp._ixvivexAddParametro("@ds_termoconfissao", SqlDbType.VarChar, this.dsTermoconfissao);
                acessoDadosTemp._ixvivexAddParametro("@vl_honorariodividaexecutada", SqlDbType.Float, this.vlHonorariodividaexecutada);
                acessoDadosTemp._ixvivexAddParametro("@vl_honorariodividagerada", SqlDbType.Float, this.vlHonorariodividagerada);
                acessoDadosTemp._ixvivexAddParametro("@ds_iniciopeticao", SqlDbType.VarChar, this.dsIniciopeticao);
                acessoDadosTemp._ixvivexAddParametro("@ds_finalpeticao", SqlDbType.VarChar, this.dsFinalpeticao);
                acessoDadosTemp._ixvivexAddParametro("@ds_linkitbi", SqlDbType.VarChar, this.dsLinkitbi);
                // The update goes out as one procedure call identified by @nu_cnpj together with
                // the other values.
                acessoDadosTemp._ixvivexExecProcedure("dbo.pa_Parametros_tributos");
                // Logs only after the procedure returns, so a failed update writes no log.
                GravarLogEvento(Evento.Alteracao);
            }
            catch (Exception ex)
            {
                // Wraps failures in a plain Exception holding only the message, like every other
                // catch in the class.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes by key alone. Only nu_cnpj is sent to pe_Parametros_tributos, so NuCnpj must be
        /// set, and every other field is ignored.
        /// </summary>
        public void Excluir()
        {
            try
            {
                // Same fallback as Atualizar: no transaction is started and the connection is not
                // closed here.
                clsAcessoDados acessoDadosTemp = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                acessoDadosTemp._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acessoDadosTemp._ixvivexExecProcedure("dbo.pe_Parametros_tributos");
                // The exclusion log is written only when the procedure call returned without
                // throwing.
                GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes each listed row by its NuCnpj, one procedure call per element, inside one
        /// transaction on one access object.
        /// </summary>
        public void Excluir(List<ParametrosTributos> ListParametrosTributos)
        {
             clsAcessoDados acessoDadosTemp = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
             try {
             // With an empty list, a transaction is begun and finalized with no deletes in
             // between.
             acessoDadosTemp.IniciarTransacao();	                
            for (int r = 0; r < ListParametrosTributos.Count; r++) {
                   // Cleared per element so that only the current CNPJ is sent, not the
                   // accumulated keys of earlier elements.
                   acessoDadosTemp.Parametros.Clear();
	                    	// Overwrites this instance's key with the element's key, so after the
	                    	// loop NuCnpj holds the last element's CNPJ.
	                    	this.nuCnpj = ListParametrosTributos[r].NuCnpj;
                    acessoDadosTemp._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);

                acessoDadosTemp._ixvivexExecProcedure("dbo.pe_Parametros_tributos");
                // Logged per element, before the final commit, with this instance carrying that
                // element's key.
                GravarLogEvento(Evento.Exclusao);
           }
             // A single commit covers every delete in the list.
             acessoDadosTemp.FinalizarTransacao();
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                finally
                {
                    // Closes the connection on both success and failure.
                    acessoDadosTemp.FecharConexao();
                }
        }

        /// <summary>
        /// Static check that passes any key/value pairs to pc_Parametros_tributos_Existe and reads
        /// the procedure's return value. It has no try/catch, so errors reach the caller with their
        /// original type.
        /// </summary>
        public static Boolean Existe(Hashtable keys)
        {
            Boolean retorno = false;
            // An empty table returns false without touching the database.
            if (keys.Count > 0)
            {
                clsAcessoDados acessoDadosTemp = new clsAcessoDados();
                foreach (var key in keys.Keys)
                {
                    // Keys become parameters named "@" plus the key text; for example, {nu_cnpj:
                    // "123"} sends @nu_cnpj = "123". A null value throws at ToString.
                    acessoDadosTemp._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // A ReturnValue parameter collects the procedure's RETURN code.
                acessoDadosTemp._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                acessoDadosTemp._ixvivexExecProcedure("dbo.pc_Parametros_tributos_Existe");
                // True only when that value's text is exactly "1"; any other text gives false.
                retorno = (acessoDadosTemp.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
            }
            return retorno;
        }

        /// <summary>
        /// Runs pc_Parametros_tributos with a free search text and returns the result as a
        /// DataTable.
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados acessoDadosTemp = new clsAcessoDados();
                // The search text is passed as given, without trimming; a null busca is handed on
                // unchanged.
                acessoDadosTemp._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acessoDadosTemp._ixvivexGetDataTable("dbo.pc_Parametros_tributos");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDadosTemp = new clsAcessoDados();
                acessoDadosTemp._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (var key in keys.Keys)
                {
                    acessoDadosTemp._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acessoDadosTemp._ixvivexGetDataTable("dbo.pc_Parametros_tributos");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The same query as Consultar, but it returns a SqlDataReader. The caller owns the reader
        /// and must close it, since a reader keeps its connection busy while it is open.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados acessoDadosTemp = new clsAcessoDados();
                acessoDadosTemp._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acessoDadosTemp._ixvivexGetDataReader("dbo.pc_Parametros_tributos");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reader variant with key filters. Keys are added as in Consultar, so a null key value
        /// throws at ToString before the query runs.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDadosTemp = new clsAcessoDados();
                acessoDadosTemp._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (var key in keys.Keys)
                {
                    acessoDadosTemp._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acessoDadosTemp._ixvivexGetDataReader("dbo.pc_Parametros_tributos");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Uses pd_Tributos_ObterParametroTributo rather than pc_Parametros_tributos, with the same
        /// search-plus-keys parameter scheme, and returns a DataTable.
        /// </summary>
        public static DataTable ConsultarCompleta(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDadosTemp = new clsAcessoDados();
                acessoDadosTemp._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (var key in keys.Keys)
                {
                    acessoDadosTemp._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acessoDadosTemp._ixvivexGetDataTable("dbo.pd_Tributos_ObterParametroTributo");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Writes the row through pd_Tributos_InserirParametroTributo. This is the only writer that
        /// includes sq_ramoAtividade; it logs Alteracao rather than Inclusao and has no transaction
        /// or connection close of its own.
        /// </summary>
        public void InserirParametro()
        {
            try
            {
                // Uses the parameterless constructor when no AcessoDados was set, as Atualizar and
                // Excluir do.
                clsAcessoDados acessoDadosTemp = (acessoDados != null) ? acessoDados : new clsAcessoDados();

                // Several names in this list follow this procedure's own spelling, such as
                // @vl_percJuros and @ds_linkAlvara, and the order differs from Inserir's, so lines
                // copied from Inserir would change the names sent.
                acessoDadosTemp._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acessoDadosTemp._ixvivexAddParametro("@sq_tributodesif", SqlDbType.Int, this.sqTributodesif);
                acessoDadosTemp._ixvivexAddParametro("@sq_tributoissretido", SqlDbType.Int, this.sqTributoissretido);
                acessoDadosTemp._ixvivexAddParametro("@sq_tributotransferencia", SqlDbType.Int, this.sqTributotransferencia);
                acessoDadosTemp._ixvivexAddParametro("@sq_tributocertidao", SqlDbType.Int, this.sqTributocertidao);
                acessoDadosTemp._ixvivexAddParametro("@sq_tributonfse", SqlDbType.Int, this.sqTributonfse);
                acessoDadosTemp._ixvivexAddParametro("@sq_tributonfs", SqlDbType.Int, this.sqTributonfs);
                acessoDadosTemp._ixvivexAddParametro("@sq_tributoalvara", SqlDbType.Int, this.sqTributoalvara);
                acessoDadosTemp._ixvivexAddParametro("@sq_tributoconcessao", SqlDbType.Int, this.sqTributoconcessao);
                acessoDadosTemp._ixvivexAddParametro("@sq_tributoautoinfracao", SqlDbType.Int, this.sqTributoautoinfracao);
                acessoDadosTemp._ixvivexAddParametro("@sq_tributoiptu", SqlDbType.Int, this.sqTributoiptu);
                acessoDadosTemp._ixvivexAddParametro("@sq_tributotlf", SqlDbType.Int, this.sqTributotlf);
                acessoDadosTemp._ixvivexAddParametro("@sq_tributotff", SqlDbType.Int, this.sqTributotff);
                acessoDadosTemp._ixvivexAddParametro("@nm_departamento", SqlDbType.VarChar, this.nmDepartamento);
                acessoDadosTemp._ixvivexAddParametro("@fl_incidenciaparametro", SqlDbType.VarChar, this.flIncidenciaparametro);
                acessoDadosTemp._ixvivexAddParametro("@cd_bancorefiscontribuinte", SqlDbType.VarChar, this.cdBancorefiscontribuinte);
                acessoDadosTemp._ixvivexAddParametro("@cd_bancorefiseconomico", SqlDbType.VarChar, this.cdBancorefiseconomico);
                acessoDadosTemp._ixvivexAddParametro("@cd_bancorefisimovel", SqlDbType.VarChar, this.cdBancorefisimovel);
                acessoDadosTemp._ixvivexAddParametro("@cd_agenciarefiscontribuinte", SqlDbType.VarChar, this.cdAgenciarefiscontribuinte);
                acessoDadosTemp._ixvivexAddParametro("@cd_agenciarefiseconomico", SqlDbType.VarChar, this.cdAgenciarefiseconomico);
                acessoDadosTemp._ixvivexAddParametro("@cd_agenciarefisimovel", SqlDbType.VarChar, this.cdAgenciarefisimovel);
                acessoDadosTemp._ixvivexAddParametro("@nu_contarefiscontribuinte", SqlDbType.VarChar, this.nuContarefiscontribuinte);
                acessoDadosTemp._ixvivexAddParametro("@nu_contarefiseconomico", SqlDbType.VarChar, this.nuContarefiseconomico);
                acessoDadosTemp._ixvivexAddParametro("@nu_contarefisimovel", SqlDbType.VarChar, this.nuContarefisimovel);
                acessoDadosTemp._ixvivexAddParametro("@qt_diasvenccertidaotributo", SqlDbType.TinyInt, this.qtDiasvenccertidaotributo);
                acessoDadosTemp._ixvivexAddParametro("@qt_diasvenccertidaoecomonica", SqlDbType.TinyInt, this.qtDiasvenccertidaoecomonica);
                acessoDadosTemp._ixvivexAddParametro("@qt_diasvenccertidaoimovel", SqlDbType.TinyInt, this.qtDiasvenccertidaoimovel);
                acessoDadosTemp._ixvivexAddParametro("@qt_diasvenccertidaocontribuinte", SqlDbType.TinyInt, this.qtDiasvenccertidaocontribuinte);
                acessoDadosTemp._ixvivexAddParametro("@ds_formulanumpublico", SqlDbType.VarChar, this.dsFormulanumpublico);
                acessoDadosTemp._ixvivexAddParametro("@ds_formulainscmunicipal", SqlDbType.VarChar, this.dsFormulainscmunicipal);
                acessoDadosTemp._ixvivexAddParametro("@ds_formulabaseiptu", SqlDbType.VarChar, this.dsFormulabaseiptu);
                acessoDadosTemp._ixvivexAddParametro("@ds_formulaiptu", SqlDbType.VarChar, this.dsFormulaiptu);
                acessoDadosTemp._ixvivexAddParametro("@qt_anosprescricao", SqlDbType.TinyInt, this.qtAnosprescricao);
                acessoDadosTemp._ixvivexAddParametro("@vl_percJuros", SqlDbType.Float, this.vlPercjuros);
                acessoDadosTemp._ixvivexAddParametro("@ds_linkAlvara", SqlDbType.VarChar, this.dsLinkalvara);
                acessoDadosTemp._ixvivexAddParametro("@ds_linkCertidao", SqlDbType.VarChar, this.dsLinkcertidao);
                acessoDadosTemp._ixvivexAddParametro("@ds_linkIssBanco", SqlDbType.VarChar, this.dsLinkissbanco);
                acessoDadosTemp._ixvivexAddParametro("@ds_linkIssRetido", SqlDbType.VarChar, this.dsLinkissretido);
                acessoDadosTemp._ixvivexAddParametro("@ds_linkNfse", SqlDbType.VarChar, this.dsLinknfse);
                acessoDadosTemp._ixvivexAddParametro("@ds_linkAidf", SqlDbType.VarChar, this.dsLinkaidf);
                acessoDadosTemp._ixvivexAddParametro("@ds_linkRequerimento", SqlDbType.VarChar, this.dsLinkrequerimento);
                acessoDadosTemp._ixvivexAddParametro("@qt_diasCancelamentoNfse", SqlDbType.VarChar, this.qtDiascancelamentonfse);
                acessoDadosTemp._ixvivexAddParametro("@dt_diaLimiteDesif", SqlDbType.VarChar, this.dtDialimitedesif);
                acessoDadosTemp._ixvivexAddParametro("@vl_tarefa", SqlDbType.Float, this.vlTarefa);
                acessoDadosTemp._ixvivexAddParametro("@vl_hectare", SqlDbType.Float, this.vlHectare);
                acessoDadosTemp._ixvivexAddParametro("@ds_formulaConstrucao", SqlDbType.VarChar, this.dsFormulaconstrucao);
                acessoDadosTemp._ixvivexAddParametro("@ds_formulaTerreno", SqlDbType.VarChar, this.dsFormulaterreno);
                acessoDadosTemp._ixvivexAddParametro("@sq_tipofatorocupacao", SqlDbType.Int, this.sqTipofatorocupacao);
                acessoDadosTemp._ixvivexAddParametro("@sq_tipofatorestado", SqlDbType.Int, this.sqTipofatorestado);
                acessoDadosTemp._ixvivexAddParametro("@sq_tipofatoredificacao", SqlDbType.Int, this.sqTipofatoredificacao);
                acessoDadosTemp._ixvivexAddParametro("@sq_tipofatorutilizacao", SqlDbType.Int, this.sqTipofatorutilizacao);
                acessoDadosTemp._ixvivexAddParametro("@sq_tipofatorpadraoconstrucao", SqlDbType.Int, this.sqTipofatorpadraoconstrucao);
                acessoDadosTemp._ixvivexAddParametro("@ds_cartaCobranca", SqlDbType.VarChar, this.dsCartacobranca);
                acessoDadosTemp._ixvivexAddParametro("@ds_termoConfissao", SqlDbType.VarChar, this.dsTermoconfissao);
                acessoDadosTemp._ixvivexAddParametro("@ds_certidaoDividaAtiva", SqlDbType.VarChar, this.dsCertidaodividaativa);
                acessoDadosTemp._ixvivexAddParametro("@ds_fundamentoDividaAtiva", SqlDbType.VarChar, this.dsFundamentodividaativa);
                acessoDadosTemp._ixvivexAddParametro("@ds_codigoTributario", SqlDbType.VarChar, this.dsCodigotributario);
                acessoDadosTemp._ixvivexAddParametro("@vl_taxaexpedienterefis", SqlDbType.Float, this.vlTaxaexpedienterefis);
                acessoDadosTemp._ixvivexAddParametro("@vl_honorarioDividaExecutada", SqlDbType.Float, this.vlHonorariodividaexecutada);
                acessoDadosTemp._ixvivexAddParametro("@vl_honorarioDividaGerada", SqlDbType.Float, this.vlHonorariodividagerada);
                acessoDadosTemp._ixvivexAddParametro("@ds_iniciopeticao", SqlDbType.VarChar, this.dsIniciopeticao);
                acessoDadosTemp._ixvivexAddParametro("@ds_finalpeticao", SqlDbType.VarChar, this.dsFinalpeticao);
                // The default activity branch reaches the database only through this parameter.
                acessoDadosTemp._ixvivexAddParametro("@sq_ramoAtividade", SqlDbType.Int, this.sqRamoAtividade);
                acessoDadosTemp._ixvivexAddParametro("@ds_linkitbi", SqlDbType.VarChar, this.dsLinkitbi);
                acessoDadosTemp._ixvivexExecProcedure("dbo.pd_Tributos_InserirParametroTributo");
                // The log is written only after the procedure returns without an error.
                GravarLogEvento(Evento.Alteracao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Asks pd_Tributos_ObterFlagParametro for one flag of the given CNPJ, selected by posicao,
        /// and returns the valor column of the first row as trimmed text.
        /// </summary>
        public static string RetornaValorFlagParametro(int posicao, string nu_cnpj)
        {
            try
            {
                clsAcessoDados acessoDadosTemp = new clsAcessoDados();
                acessoDadosTemp._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nu_cnpj);
                acessoDadosTemp._ixvivexAddParametro("@posicao", SqlDbType.Int, posicao);
                // The procedure's result is loaded whole into a DataTable, and only the first row
                // is read below.
                DataTable dt = acessoDadosTemp._ixvivexGetDataTable("dbo.pd_Tributos_ObterFlagParametro");

                // Reads row 0 of the default view. An empty result makes that index throw, which
                // reaches the caller as a plain Exception, while a DBNull valor comes back as an
                // empty string.
                return dt.DefaultView[0].Row["valor"].ToString().Trim();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #endregion



    }
}

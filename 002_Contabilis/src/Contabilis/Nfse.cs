/*
 * Classes that XmlSerializer maps onto the ABRASF NFS-e schema. The chain runs tcCompNfse → tcNfse
 * → tcInfNfse, which branches into RPS identification, service values, provider, taker, generating
 * body and civil construction groups. Every class takes its namespace from LeiauteNfse.Namespace,
 * so all elements land in one namespace. Reference-typed properties left null are omitted from the
 * output, while value-typed ones are always written. Two spots steer the output by code: the
 * DataEmissaoRps flag and the element name chosen in tcCpfCnpj.
 */
using System;
using System.Xml.Serialization;

namespace Contabilis
{
    // Tipos do leiaute ABRASF da NFS-e (nfse.xsd) que a nota fiscal de serviço exporta em XML
    // (frmCadNotaFiscalServico.toolStripMenuItemGerarXml_Click): só os elementos que a tela preenche.

    [XmlRoot("CompNfse", Namespace = LeiauteNfse.Namespace)]
    [XmlType(Namespace = LeiauteNfse.Namespace)]
    public class tcCompNfse
    {
        /// <summary>
        /// The root's only child. If it is left null, XmlSerializer writes an empty CompNfse
        /// element.
        /// </summary>
        public tcNfse Nfse { get; set; }
    }

    public static class LeiauteNfse
    {
        /// <summary>
        /// The XmlRoot and every XmlType in this file point at this constant, so changing it moves
        /// every element to another namespace at once.
        /// </summary>
        public const string Namespace = "http://www.abrasf.org.br/nfse.xsd";
    }

    [XmlType(Namespace = LeiauteNfse.Namespace)]
    public class tcNfse
    {
        public tcInfNfse InfNfse { get; set; }
    }

    [XmlType(Namespace = LeiauteNfse.Namespace)]
    public class tcInfNfse
    {
        /// <summary>
        /// Backing field, so that the setter can raise DataEmissaoRpsSpecified whenever a value is
        /// assigned.
        /// </summary>
        private DateTime dataEmissaoRps;

        [XmlAttribute]
        public string Id { get; set; }

        public string Numero { get; set; }

        public string CodigoVerificacao { get; set; }

        public DateTime DataEmissao { get; set; }

        public tcIdentificacaoRps IdentificacaoRps { get; set; }

        /// <summary>
        /// DataType "date" writes only the calendar date, without time or offset, unlike
        /// DataEmissao, which goes out as a full date and time.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime DataEmissaoRps
        {
            get { return dataEmissaoRps; }
            // Any assignment flips the flag, even DateTime.MinValue. Only an object whose code
            // never touches this property omits the element.
            set { dataEmissaoRps = value; DataEmissaoRpsSpecified = true; }
        }

        /// <summary>
        /// XmlSerializer's member+Specified convention: this flag decides whether DataEmissaoRps is
        /// written, and XmlIgnore keeps the flag itself out of the XML.
        /// </summary>
        [XmlIgnore]
        public bool DataEmissaoRpsSpecified { get; set; }

        /// <summary>
        /// The sbyte codes are written as plain integers; being value types they are always
        /// emitted, with 0 when unset.
        /// </summary>
        public sbyte NaturezaOperacao { get; set; }

        public sbyte RegimeEspecialTributacao { get; set; }

        public sbyte OptanteSimplesNacional { get; set; }

        public sbyte IncentivadorCultural { get; set; }

        /// <summary>
        /// Also date-only, but it has no Specified flag, so it is always written, as
        /// DateTime.MinValue's date when never set.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime Competencia { get; set; }

        public tcDadosServico Servico { get; set; }

        public tcDadosPrestador PrestadorServico { get; set; }

        public tcDadosTomador TomadorServico { get; set; }

        /// <summary>
        /// OrgaoGerador and ConstrucaoCivil, like the other group references, vanish from the XML
        /// when null; leaving them null is the way to skip an optional group.
        /// </summary>
        public tcIdentificacaoOrgaoGerador OrgaoGerador { get; set; }

        public tcDadosConstrucaoCivil ConstrucaoCivil { get; set; }
    }

    [XmlType(Namespace = LeiauteNfse.Namespace)]
    public class tcIdentificacaoRps
    {
        public string Numero { get; set; }

        public string Serie { get; set; }

        public sbyte Tipo { get; set; }
    }

    [XmlType(Namespace = LeiauteNfse.Namespace)]
    public class tcDadosServico
    {
        public tcValores Valores { get; set; }

        public string ItemListaServico { get; set; }

        public string Discriminacao { get; set; }

        public int CodigoMunicipio { get; set; }
    }

    [XmlType(Namespace = LeiauteNfse.Namespace)]
    public class tcValores
    {
        /// <summary>
        /// All fifteen members of this class are value types (fourteen decimals plus IssRetido), so
        /// every element is written on each export, as zero when not filled. XmlSerializer formats
        /// the decimals with a dot separator regardless of the machine's culture.
        /// </summary>
        public decimal ValorServicos { get; set; }

        public decimal ValorPis { get; set; }

        public decimal ValorCofins { get; set; }

        public decimal ValorInss { get; set; }

        public decimal ValorIr { get; set; }

        public decimal ValorCsll { get; set; }

        public sbyte IssRetido { get; set; }

        public decimal ValorIss { get; set; }

        public decimal ValorIssRetido { get; set; }

        public decimal OutrasRetencoes { get; set; }

        public decimal BaseCalculo { get; set; }

        public decimal Aliquota { get; set; }

        public decimal ValorLiquidoNfse { get; set; }

        public decimal DescontoIncondicionado { get; set; }

        public decimal DescontoCondicionado { get; set; }
    }

    [XmlType(Namespace = LeiauteNfse.Namespace)]
    public class tcDadosPrestador
    {
        public tcIdentificacaoPrestador IdentificacaoPrestador { get; set; }

        public string RazaoSocial { get; set; }

        public string NomeFantasia { get; set; }

        public tcEndereco Endereco { get; set; }

        public tcContato Contato { get; set; }
    }

    [XmlType(Namespace = LeiauteNfse.Namespace)]
    public class tcIdentificacaoPrestador
    {
        public string Cnpj { get; set; }

        public string InscricaoMunicipal { get; set; }
    }

    [XmlType(Namespace = LeiauteNfse.Namespace)]
    public class tcDadosTomador
    {
        public tcIdentificacaoTomador IdentificacaoTomador { get; set; }

        public string RazaoSocial { get; set; }

        public tcEndereco Endereco { get; set; }

        public tcContato Contato { get; set; }
    }

    [XmlType(Namespace = LeiauteNfse.Namespace)]
    public class tcIdentificacaoTomador
    {
        /// <summary>
        /// Holds one element whose name, Cpf or Cnpj, depends on the number assigned to Item.
        /// </summary>
        public tcCpfCnpj CpfCnpj { get; set; }

        public string InscricaoMunicipal { get; set; }
    }

    /// <summary>CPF (11 dígitos) ou CNPJ do tomador: o elemento sai com o nome do que o número é.</summary>
    [XmlType(Namespace = LeiauteNfse.Namespace)]
    public class tcCpfCnpj
    {
        private string item;

        /// <summary>
        /// Both XmlElement attributes declare the same string type, so the type cannot pick the
        /// element. XmlChoiceIdentifier makes XmlSerializer read ItemElementName and use the
        /// element whose name matches the enum value.
        /// </summary>
        [XmlElement("Cnpj", typeof(string))]
        [XmlElement("Cpf", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item
        {
            get { return item; }
            set
            {
                item = value;
                // The trimmed length decides the element: "12345678901" (11 characters) becomes
                // Cpf, a 14-character number becomes Cnpj, and null falls to Cnpj. The stored and
                // written value is the untrimmed one.
                ItemElementName = value != null && value.Trim().Length <= 11 ? ItemChoiceType.Cpf : ItemChoiceType.Cnpj;
            }
        }

        /// <summary>
        /// Set by Item's setter. Assigning it directly afterwards overrides the choice, and setting
        /// Item again recomputes it.
        /// </summary>
        [XmlIgnore]
        public ItemChoiceType ItemElementName { get; set; }
    }

    /// <summary>
    /// IncludeInSchema=false keeps this helper enum out of generated schemas. Its member names must
    /// match the names in the XmlElement attributes on Item, because each value selects the element
    /// of the same name.
    /// </summary>
    [XmlType(Namespace = LeiauteNfse.Namespace, IncludeInSchema = false)]
    public enum ItemChoiceType
    {
        Cnpj,
        Cpf
    }

    [XmlType(Namespace = LeiauteNfse.Namespace)]
    public class tcEndereco
    {
        public string Endereco { get; set; }

        public string Numero { get; set; }

        public string Complemento { get; set; }

        public string Bairro { get; set; }

        public int CodigoMunicipio { get; set; }

        public string Uf { get; set; }

        public int Cep { get; set; }
    }

    [XmlType(Namespace = LeiauteNfse.Namespace)]
    public class tcContato
    {
        public string Telefone { get; set; }

        public string Email { get; set; }
    }

    [XmlType(Namespace = LeiauteNfse.Namespace)]
    public class tcIdentificacaoOrgaoGerador
    {
        public int CodigoMunicipio { get; set; }

        public string Uf { get; set; }
    }

    [XmlType(Namespace = LeiauteNfse.Namespace)]
    public class tcDadosConstrucaoCivil
    {
        public string CodigoObra { get; set; }

        public string Art { get; set; }
    }
}

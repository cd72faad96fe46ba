using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace _ixvivex.Tauro.Components
{
    /// <summary>
    /// Condição de uma coluna do DataList que impede o retorno da linha escolhida (com a mensagem ExceptionMessage).
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ReturnIf
    {
        public enum Condition
        {
            // Null, IsEqualNullCellValue e Empty: o valor padrão das colunas nos layouts em que aparecem (sempre sem CellValue nem mensagem)
            None = 0, NONE = 0, Nothing = 0, NoNenhum = 0, NotSpecified = 0, Default = 0, DEFAULT = 0, Ignore = 0, Null = 0, IsEqualNullCellValue = 0, Empty = 0,
            Equal = 1, Equals = 1, EQUALS = 1, EqualTo = 1, Igual = 1, IgualA = 1, If_equal = 1,
            Different = 2, NotEqual = 2, NotEquals = 2, NotEqualTo = 2, IsNot = 2, If_not_equal = 2, CellValueDifferent = 2,
            StartWith = 4,
            Match = 5,
            Do_Not_Return_If_Cell_Value_Contains = 6,
            Bigger = 7
        }

        public object CellValue { get; set; }

        public Condition CellValueCondition { get; set; }

        public string ExceptionMessage { get; set; }

        /// <summary>
        /// Verdadeiro quando o valor da célula cumpre a condição, isto é, a linha não pode ser retornada.
        /// </summary>
        public bool Impede(object valor)
        {
            string celula = valor == null || valor == DBNull.Value ? null : valor.ToString().Trim();
            string esperado = CellValue == null ? null : CellValue.ToString().Trim();
            switch (CellValueCondition)
            {
                case Condition.Equal:
                    return esperado != null && string.Equals(celula, esperado, StringComparison.OrdinalIgnoreCase);
                case Condition.Different:
                    return esperado != null && !string.Equals(celula, esperado, StringComparison.OrdinalIgnoreCase);
                case Condition.StartWith:
                    return !string.IsNullOrEmpty(esperado) && celula != null && celula.StartsWith(esperado, StringComparison.OrdinalIgnoreCase);
                case Condition.Match:
                    return esperado != null && celula != null && System.Text.RegularExpressions.Regex.IsMatch(celula, esperado);
                case Condition.Do_Not_Return_If_Cell_Value_Contains:
                    return esperado != null && celula != null && celula.IndexOf(esperado, StringComparison.OrdinalIgnoreCase) >= 0;
                case Condition.Bigger:
                    decimal a, b;
                    return esperado != null && decimal.TryParse(celula, out a) && decimal.TryParse(esperado, out b) && a > b;
                default:
                    return false;
            }
        }
    }

    /// <summary>
    /// Preenchimento automático do código digitado com zeros até o tamanho máximo.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class AutoCompleteWithZero
    {
        public enum Direction
        {
            None = 0, Do_nothing = 0,
            Left = 1, LEFT = 1, Esquerda = 1, ESQUERDA = 1, On_Left = 1, nuEsquerdaZero = 1, FollowsTheMaxLength = 1,
            Right = 2, RIGHT = 2
        }

        /// <summary>
        /// Completa com zeros só quando ligado (os layouts gravam AutoComplete = true onde o querem).
        /// </summary>
        public bool AutoComplete { get; set; }

        public Direction ZeroDirection { get; set; }

        /// <summary>
        /// Completa o texto com zeros, à esquerda ou à direita, até o tamanho dado.
        /// </summary>
        public string Completar(string texto, int tamanho)
        {
            if (!AutoComplete || string.IsNullOrEmpty(texto) || tamanho <= 0 || texto.Length >= tamanho) return texto;
            if (ZeroDirection == Direction.Left) return texto.PadLeft(tamanho, '0');
            if (ZeroDirection == Direction.Right) return texto.PadRight(tamanho, '0');
            return texto;
        }
    }

    /// <summary>
    /// Imagens que representam, na lista, os valores verdadeiro e falso de uma coluna lógica.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class BooleanImage
    {
        public Image TrueImage { get; set; }

        public Image FalseImage { get; set; }
    }

    /// <summary>
    /// Coluna do resultado do DataList: cabeçalho e largura na lista, formato, chave e o controle da tela que recebe o valor.
    /// </summary>
    [ToolboxItem(false)]
    public class DataListColumn : Component
    {
        public enum ControlValueDirection
        {
            Normal = 0, None = 0, Default = 0, ToControl = 0, DataSource2Control = 0, Set = 0, ValueToControl = 0,
            Output = 0, OriginToTarget = 0, FromSourceToControl = 0, Auto = 0, ColumnToControl = 0, SourceToTarget = 0,
            Value = 0, intoControl = 0, TauroDataListToControl = 0, SetValue = 0, AutoSelect = 0,
            GridToControl = 0, ToTarget = 0, ShowTarget = 0, Right = 0, ValueMember = 0, Leaving = 0, Return = 0,
            PROPERTY_VALUE = 0, FromColumn = 0, ValueToTextBox = 0, DownDown = 0, OneWay = 0, UpDown = 0,
            FromGridCellToTargetControl = 0, Control2GridValue = 0, Left = 0, Code = 0, SelectedValue = 0,
            CompleteLine = 0, DataKey = 0, FromSourceToData = 0, In = 0, ControlToGridColumn = 0,
            Input = 1, Get = 1, ControlToGrid = 1, ControlToBeSelected = 1,
            TextToValue = 1, ToDataList = 1, ToSource = 1, ControlToValue = 1, FromControlToSource = 1,
            Both = 2, Bidirectional = 2, BothWay = 2, TwoWay = 2, Two_Way = 2, ALL = 2,
            NoAction = 3,
            Text = 4, SelectedText = 4
        }

        public enum Format
        {
            None = 0,
            Currency = 1, currency2 = 1, Money = 1, MoneyMask = 1, MonetaryValue = 1,
            Date = 2, date = 2, DateMask = 2,
            DateTime = 3,
            Decimal = 4, DecimalPlaces = 4, N2 = 4,
            N0 = 5, Numeric = 5
        }

        public DataListColumn()
        {
            this.BooleanImage = new BooleanImage();
            this.ReturnIf = new ReturnIf();
            this.Visible = true;
            this.Width = 100;
            this.Alignment = DataGridViewContentAlignment.MiddleLeft;
        }

        public DataGridViewContentAlignment Alignment { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BooleanImage BooleanImage { get; private set; }

        public Format CellFormat { get; set; }

        public bool DataKey { get; set; }

        public string DataPropertyName { get; set; }

        public string HeaderText { get; set; }

        public string Name { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ReturnIf ReturnIf { get; private set; }

        /// <summary>
        /// Nome do controle da tela que recebe o valor desta coluna.
        /// </summary>
        public string TargetControl { get; set; }

        public ControlValueDirection TargetControlValueDirection { get; set; }

        public bool Visible { get; set; }

        public int Width { get; set; }

        /// <summary>
        /// Valor da coluna na linha escolhida.
        /// </summary>
        [Browsable(false)]
        public string Value { get; set; }

        /// <summary>
        /// Valor formatado como a coluna pede (data dd/MM/yyyy, moeda e decimais no formato pt-BR).
        /// </summary>
        public string Formatar(object valor)
        {
            if (valor == null || valor == DBNull.Value) return string.Empty;
            System.Globalization.CultureInfo br = new System.Globalization.CultureInfo("pt-BR");
            DateTime data;
            decimal numero;
            switch (CellFormat)
            {
                case Format.Date:
                    if (valor is DateTime) return ((DateTime)valor).ToString("dd/MM/yyyy");
                    return DateTime.TryParse(valor.ToString(), br, System.Globalization.DateTimeStyles.None, out data) ? data.ToString("dd/MM/yyyy") : valor.ToString();
                case Format.DateTime:
                    if (valor is DateTime) return ((DateTime)valor).ToString("dd/MM/yyyy HH:mm:ss");
                    return DateTime.TryParse(valor.ToString(), br, System.Globalization.DateTimeStyles.None, out data) ? data.ToString("dd/MM/yyyy HH:mm:ss") : valor.ToString();
                case Format.Currency:
                case Format.Decimal:
                    return decimal.TryParse(Convert.ToString(valor, System.Globalization.CultureInfo.InvariantCulture), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out numero)
                        ? numero.ToString("N2", br) : valor.ToString();
                case Format.N0:
                    return decimal.TryParse(Convert.ToString(valor, System.Globalization.CultureInfo.InvariantCulture), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out numero)
                        ? numero.ToString("N0", br) : valor.ToString();
                default:
                    return valor.ToString().Trim();
            }
        }
    }

    /// <summary>
    /// Parâmetro do procedimento do DataList e a origem do seu valor.
    /// </summary>
    [ToolboxItem(false)]
    public class StoredProcedureParameter : Component
    {
        /// <summary>
        /// Tipo SQL do parâmetro (varchar, int, bit, char, datetime...).
        /// </summary>
        public string DataType { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Valor fixo.
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// Nome do membro estático da janela principal (frmPrincipal) que dá o valor.
        /// </summary>
        public string ValueByFrmPrincipal { get; set; }

        /// <summary>
        /// Nome do campo ou propriedade da tela que contém o DataList que dá o valor.
        /// </summary>
        public string ValueByGlobalVariable { get; set; }

        /// <summary>
        /// Nome do controle da tela que dá o valor.
        /// </summary>
        public string ValueBySourceControl { get; set; }
    }

    /// <summary>
    /// Controle que deve estar preenchido antes de abrir a lista (com o texto da mensagem).
    /// </summary>
    [ToolboxItem(false)]
    public class RequiredControl : Component
    {
        public string ControlName { get; set; }

        public string Text { get; set; }
    }

    /// <summary>
    /// Tamanho, título e seleção da janela de lista do DataList.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class DataListFormSettings
    {
        public DataListFormSettings()
        {
            this.Size = new Size(600, 400);
            this.Title = "Listagem";
        }

        public bool MultiFieldsInValueMember { get; set; }

        public bool MultiSelect { get; set; }

        public Size Size { get; set; }

        public string Title { get; set; }
    }

    /// <summary>
    /// Configuração do DataList: procedimento, parâmetros, colunas, membros de valor e de texto.
    /// </summary>
    /// <summary>
    /// Colunas do DataList, também achadas pelo nome (dl.DataListConfig.DataListColumnCollection["nu_fila"]).
    /// </summary>
    public class DataListColumnCollection : List<DataListColumn>
    {
        public DataListColumn this[string nome]
        {
            get
            {
                return this.Find(c => string.Equals(c.Name, nome, StringComparison.OrdinalIgnoreCase))
                    ?? this.Find(c => string.Equals(c.DataPropertyName, nome, StringComparison.OrdinalIgnoreCase));
            }
        }
    }

    /// <summary>
    /// Parâmetros do procedimento do DataList, também achados pelo nome (ParameterCollection["@consultarContribuinte"]).
    /// </summary>
    public class StoredProcedureParameterCollection : List<StoredProcedureParameter>
    {
        public StoredProcedureParameter this[string nome]
        {
            get { return this.Find(p => string.Equals(p.Name, nome, StringComparison.OrdinalIgnoreCase)); }
        }
    }

    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class DataListConfig
    {
        public DataListConfig()
        {
            this.DataListColumnCollection = new DataListColumnCollection();
            this.ParameterCollection = new StoredProcedureParameterCollection();
            this.DataListFormSettings = new DataListFormSettings();
            this.GroupByColumns = new List<string>();
        }

        public string DataBase { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public DataListColumnCollection DataListColumnCollection { get; private set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public DataListFormSettings DataListFormSettings { get; private set; }

        public string DataSourceJSON { get; set; }

        public bool DataSourceOffline { get; set; }

        public string DisplayMember { get; set; }

        public List<string> GroupByColumns { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public StoredProcedureParameterCollection ParameterCollection { get; private set; }

        public string StoredProcedure { get; set; }

        public string ValueMember { get; set; }

        public object Viewer { get; set; }
    }
}

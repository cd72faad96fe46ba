/*
 * Implements a lookup field made of a code box, a list button and a read-only description box. A
 * typed code is looked up when the user presses Enter, leaves the box or pauses typing. The list
 * dialog also loads a code. Both paths go through Consultar, which either copies an in-memory
 * table (DataSource or DataSourceJSON) or runs the configured stored procedure with parameters
 * read from the form; Filtrar then narrows the rows. Selecionar checks each column's ReturnIf,
 * stores ReturnTable, DataRow and DataKeys, sets value and text, raises ValueChanged, copies
 * column values into target controls and raises AfterLoadedValueMember. Values set by code instead
 * queue a name-only lookup (BuscarNome), and the carregando and valorCarregado fields keep an
 * already loaded code from being searched again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using _ixvivex.Dados;
using _ixvivex.Tauro.Classes;

namespace _ixvivex.Tauro.Components
{
    /// <summary>
    /// Campo de busca: o usuário digita o código (ou pesquisa na lista) e o DataList executa o procedimento
    /// configurado, mostra o texto do registro e preenche os controles da tela ligados às colunas.
    /// </summary>
    [DefaultEvent("AfterLoadedValueMember")]
    public class DataList : UserControl
    {
        /// <summary>
        /// Each name maps to one of four values, so names that share a value cannot be told apart
        /// at runtime: with DataType set to CPF, the test DataType == DataListType.Numeric is true
        /// because both are 2. Only Numeric (digits-only typing) and Memory (forcing the in-memory
        /// table in Consultar) are compared in this class.
        /// </summary>
        public enum DataListType
        {
            /// <summary>
            /// Value 0 is also the default of the DataType property, so a DataList whose DataType
            /// was never set behaves like every name on these lines.
            /// </summary>
            StoredProcedure = 0, STORED_PROCEDURE = 0, SqlServerStoredProcedure = 0, Storaged = 0, Database = 0, Db = 0,
            Query = 0, BusinessRules = 0, DataSourceOnDemand = 0, Default = 0, Normal = 0, Standard = 0, Simple = 0,
            General = 0, Geral = 0, Auto = 0, Dynamic = 0, DataList = 0, ExtendedDataList = 0, Component = 0, Composite = 0,
            UserControl = 0, ControleNormal = 0, Contabilis = 0, TAURUS = 0, Searching = 0, Searchable = 0, Search = 0,
            Filtered = 0, Filter = 0, Follow = 0, Grid = 0, Tree = 0, AutoComplete = 0, AutoForm = 0, AutoFormGrid = 0,
            MultiplaGrid = 0, SelectionDataList = 0, ComboBoxAndCustom = 0, Radio = 0, Document = 0, Task = 0,
            UserPermission = 0, Adicionar = 0, ALL = 0, TODOS = 0, None = 0, DadosCompletos = 0, DadosLimitados = 0,
            Funcionario = 0, RHServidor = 0, DataListCpfFuncionario = 0, Empenho = 0, Fornecedor = 0, FornecedorCredor = 0, SuprimentoDeFundo = 0,
            InformacoesFornecedorCredor = 0, CreditorPJSuggester = 0, CreditorPFSuggester = 0, ContasUsuariosPJ = 0, ContasUsuariosPF = 0,
            Text = 1, String = 1, AlphaNumeric = 1,
            Numeric = 2, Number = 2, Integer = 2, Int = 2, CODIGO = 2, FindId = 2, DoubleCode = 2, AutoFormGridNumber = 2,
            CPF = 2, Cpf = 2, Cnpj = 2, CNPJ = 2, CnpjCpf = 2, Pessoa_Fisica = 2, Pessoa_Juridica = 2, CpfCnpjReceita = 2, CpfCalculadora = 2, CpfNaoCalculadora = 2,
            /// <summary>
            /// Value 3 makes Consultar use the in-memory table whenever one is present, even when a
            /// stored procedure name is configured.
            /// </summary>
            Memory = 3, XmlMemory = 3, JSON = 3, Manual = 3, SourceDataList = 3, SingleGridFill = 3
        }

        public delegate void AfterLoadedValueMemberHandler(object sender, EventArgs e);

        public delegate void AfterCleanValueMemberHandler(object sender, EventArgs e);

        /// <summary>
        /// Depois que um registro foi escolhido (pelo código digitado ou na lista).
        /// </summary>
        public event AfterLoadedValueMemberHandler AfterLoadedValueMember;

        /// <summary>
        /// Depois que o valor foi limpo.
        /// </summary>
        public event AfterCleanValueMemberHandler AfterCleanValueMember;

        /// <summary>
        /// Raised after a selection, after every clean that actually changed something (through
        /// OnAfterCleanValueMember), and when an offline code is accepted as typed.
        /// </summary>
        public event EventHandler ValueChanged;

        /// <summary>
        /// Code box: its Text is SelectedValue and the starting point of every search.
        /// </summary>
        private readonly TextBox txtValor = new TextBox();
        private readonly Button btnLista = new Button();
        /// <summary>
        /// Description box, always read-only; it also shows the red "Inexistente" marker when a
        /// typed code finds no row.
        /// </summary>
        private readonly TextBox txtTexto = new TextBox();
        /// <summary>
        /// Debounce timer for AutoCompleteSearch; it is stopped and restarted on each keystroke, so
        /// it fires only after TimerToSearch milliseconds without typing.
        /// </summary>
        private readonly Timer timer = new Timer();
        /// <summary>
        /// Replaced by a new instance on every selection and clean, so a reference a caller kept to
        /// an old dictionary no longer follows the control.
        /// </summary>
        private IDictionary<string, object> dataKeys = new DataKeys();
        /// <summary>
        /// First row of returnTable after a selection; null when nothing is loaded, which
        /// CarregarDigitado and BuscarNome use as their loaded-or-not test.
        /// </summary>
        private DataRow dataRow;
        /// <summary>
        /// Holds rows imported from the query result, so it stays valid after the source table
        /// changes.
        /// </summary>
        private DataTable returnTable = new DataTable();
        private bool readOnlyAll;
        private bool readOnlyValue;
        private int widthValue = 60;
        /// <summary>
        /// True only while SelectedValue writes the code box, so txtValor_TextChanged does not
        /// start the search timer for changes made by code.
        /// </summary>
        private bool carregando;
        /// <summary>
        /// Code box text at the last load, set value or recorded miss; CarregarDigitado compares
        /// against it to skip repeat searches, and ShowList uses it to open the list unfiltered.
        /// </summary>
        private string valorCarregado = string.Empty;
        /// <summary>
        /// Set when a non-empty value is assigned by code and cleared by the first BuscarNome run,
        /// so several queued calls do a single lookup.
        /// </summary>
        private bool nomePendente;

        /// <summary>
        /// Creates the configuration objects and an empty required-controls list, turns
        /// AutoCompleteSearch on and wires the child boxes. The bounds are not set here: assigning
        /// Size at the end raises OnResize, which calls Arrumar.
        /// </summary>
        public DataList()
        {
            this.DataListConfig = new DataListConfig();
            this.AutoCompleteWithZero = new AutoCompleteWithZero();
            this.RequiredControlsOnBeforeShow = new List<RequiredControl>();
            this.AutoCompleteSearch = true;

            txtValor.Location = new Point(0, 0);
            txtValor.KeyDown += txtValor_KeyDown;
            txtValor.KeyPress += txtValor_KeyPress;
            txtValor.Leave += txtValor_Leave;
            txtValor.TextChanged += txtValor_TextChanged;
            // os três pontos são desenhados aqui: o Mono não escreve o Text de um botão baixo como a caixa (19-20 px)
            btnLista.Paint += delegate (object s, PaintEventArgs e)
            {
                TextRenderer.DrawText(e.Graphics, "...", btnLista.Font, btnLista.ClientRectangle, btnLista.Enabled ? btnLista.ForeColor : SystemColors.GrayText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
            };
            // The button is skipped by Tab; F2, F3 or Alt+Down in the code box open the same list.
            btnLista.TabStop = false;
            btnLista.Click += delegate { ShowList(this.FindForm()); };
            // The description is only written by code: Selecionar, BuscarNome, SelectedText or the
            // "Inexistente" marker.
            txtTexto.ReadOnly = true;
            txtTexto.TabStop = false;
            timer.Tick += timer_Tick;
            this.Controls.Add(txtTexto);
            this.Controls.Add(btnLista);
            this.Controls.Add(txtValor);
            this.Size = new Size(300, 20);
        }

        #region Propriedades

        public bool ActiveOnly { get; set; }

        /// <summary>
        /// Pesquisa enquanto o usuário digita o texto (após TimerToSearch milissegundos).
        /// </summary>
        public bool AutoCompleteSearch { get; set; }

        /// <summary>
        /// CarregarDigitado pads typed codes with it, passing MaxLength as the width unless
        /// MaxLength is the 32767 TextBox default, in which case it passes 0.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AutoCompleteWithZero AutoCompleteWithZero { get; private set; }

        /// <summary>
        /// Colunas da linha escolhida, por nome.
        /// </summary>
        public IDictionary<string, object> DataKeys
        {
            get { return dataKeys; }
            // Assigning copies the entries into a new case-insensitive DataKeys, so later changes
            // to the source dictionary are not seen; null gives an empty one. A source with keys
            // that differ only by case makes the Dictionary constructor throw ArgumentException.
            set { dataKeys = value == null ? new DataKeys() : new DataKeys(value); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public DataListConfig DataListConfig { get; private set; }

        /// <summary>
        /// Linha escolhida.
        /// </summary>
        [Browsable(false)]
        public DataRow DataRow { get { return dataRow; } }

        /// <summary>
        /// Tabela ou visão usada no lugar do procedimento (DataListType.Memory ou Offline).
        /// </summary>
        public DataTable DataSource { get; set; }

        public DataListType DataType { get; set; }

        public string DisplayMember
        {
            get { return DataListConfig.DisplayMember; }
            set { DataListConfig.DisplayMember = value; }
        }

        public bool LockSize { get; set; }

        public int MaxLength
        {
            get { return txtValor.MaxLength; }
            // Zero or negative restores 32767, the TextBox default, which CarregarDigitado then
            // treats as "no width" for zero padding.
            set { txtValor.MaxLength = value <= 0 ? 32767 : value; }
        }

        /// <summary>
        /// Timer searches need at least max(MinLengthSearch, 1) characters, and ShowList sends an
        /// empty search when the typed text is shorter. Example: MinLengthSearch 3 and text "ab"
        /// opens the list with every row.
        /// </summary>
        public int MinLengthSearch { get; set; }

        /// <summary>
        /// With no in-memory table, Offline makes CarregarDigitado accept the typed code as the
        /// value without any query and makes BuscarNome skip its lookup; with a table, Consultar
        /// uses that table.
        /// </summary>
        public bool Offline { get; set; }

        /// <summary>
        /// Somente leitura do código e do botão da lista.
        /// </summary>
        public bool ReadOnlyAll
        {
            get { return readOnlyAll; }
            // The code box and button are enabled only if the control itself is enabled;
            // OnEnabledChanged recomputes the same expression, so the order in which the two are
            // set does not matter.
            set { readOnlyAll = value; txtValor.ReadOnly = value; txtValor.Enabled = btnLista.Enabled = this.Enabled && !value; }
        }

        /// <summary>
        /// Somente leitura do texto (descrição) ao lado do código.
        /// </summary>
        public bool ReadOnlyValue
        {
            get { return readOnlyValue; }
            set { readOnlyValue = value; txtTexto.ReadOnly = true; }
        }

        public bool Required { get; set; }

        public string RequiredText { get; set; }

        /// <summary>
        /// Controles que devem estar preenchidos antes de abrir a lista.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        // atribuir null esvazia a lista (frmCadMovFinanceira limpa-a assim antes de acrescentar os requeridos da página)
        private List<RequiredControl> requiredControlsOnBeforeShow;
        public List<RequiredControl> RequiredControlsOnBeforeShow
        {
            get { return requiredControlsOnBeforeShow; }
            // Null becomes a new empty list so ShowList can always enumerate it.
            set { requiredControlsOnBeforeShow = value ?? new List<RequiredControl>(); }
        }

        /// <summary>
        /// Linhas escolhidas (uma, ou várias com MultiSelect).
        /// </summary>
        [Browsable(false)]
        public DataTable ReturnTable { get { return returnTable; } }

        public string SelectedText
        {
            get { return txtTexto.Text; }
            // Resets the colour so text written after a red "Inexistente" shows normally; it
            // neither touches SelectedValue nor raises events.
            set { txtTexto.Text = value ?? string.Empty; txtTexto.ForeColor = SystemColors.WindowText; }
        }

        public string SelectedValue
        {
            get { return txtValor.Text; }
            set
            {
                // Marks the value as loaded so CarregarDigitado will not search it again, and
                // raises no event. A non-empty value queues BuscarNome with BeginInvoke, which
                // runs after the current message is handled, so the form can first fill the
                // controls that feed the procedure parameters. Without a handle, OnHandleCreated
                // queues it later.
                carregando = true;
                txtValor.Text = value ?? string.Empty;
                valorCarregado = txtValor.Text;
                carregando = false;
                nomePendente = valorCarregado.Trim().Length > 0;
                if (nomePendente && IsHandleCreated) BeginInvoke(new MethodInvoker(BuscarNome));
            }
        }

        /// <summary>
        /// Alias of SelectedValue, so code and designer that set Text get the same loaded marking
        /// and deferred name lookup.
        /// </summary>
        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return SelectedValue; }
            set { SelectedValue = value; }
        }

        /// <summary>
        /// Espera, em milissegundos, entre a digitação e a pesquisa automática.
        /// </summary>
        public int TimerToSearch { get; set; }

        /// <summary>
        /// True when the code box holds anything other than whitespace.
        /// </summary>
        [Browsable(false)]
        public bool ValueIsNotNull { get { return !string.IsNullOrEmpty(SelectedValue.Trim()); } }

        /// <summary>
        /// Largura da caixa do código.
        /// </summary>
        public int WidthValue
        {
            get { return widthValue; }
            set { widthValue = value; Arrumar(); }
        }

        #endregion

        #region Aparência

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Arrumar();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            txtValor.Enabled = btnLista.Enabled = this.Enabled && !readOnlyAll;
        }

        /// <summary>
        /// Lays out the boxes from the code box's preferred height. The control grows to that
        /// height but never shrinks. The button is a square of that height, the code box is
        /// widthValue capped so the button fits, and the description takes the rest after a 2 px
        /// gap. Example: Width 300, height 20, WidthValue 60 gives code 0–60, button 60–80, and
        /// description from 82 with width 218. The description is hidden when 10 px or less remain.
        /// </summary>
        private void Arrumar()
        {
            int altura = txtValor.PreferredHeight;
            if (this.Height < altura) this.Height = altura;
            int largura = Math.Min(widthValue, Math.Max(this.Width - altura, 10));
            txtValor.SetBounds(0, 0, largura, altura);
            btnLista.SetBounds(largura, 0, altura, altura);
            int resto = this.Width - largura - altura;
            txtTexto.Visible = resto > 10;
            txtTexto.SetBounds(largura + altura + 2, 0, Math.Max(resto - 2, 0), altura);
        }

        /// <summary>
        /// Hides Control.Focus so callers focus the code box; a call made through a Control
        /// reference still reaches the base method.
        /// </summary>
        public new bool Focus()
        {
            return txtValor.Focus();
        }

        #endregion

        #region Digitação

        /// <summary>
        /// True for every DataListType name whose value is 2, such as CPF or Cnpj, not only
        /// Numeric.
        /// </summary>
        private bool SomenteNumeros
        {
            get { return DataType == DataListType.Numeric; }
        }

        private void txtValor_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters such as Backspace pass; any other non-digit keypress is dropped.
            if (SomenteNumeros && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)) e.Handled = true;
        }

        private void txtValor_KeyDown(object sender, KeyEventArgs e)
        {
            // The list keys are marked handled; Enter runs the lookup before the key is forwarded.
            if (e.KeyCode == Keys.F2 || e.KeyCode == Keys.F3 || (e.KeyCode == Keys.Down && e.Alt))
            {
                e.Handled = true;
                ShowList(this.FindForm());
            }
            else if (e.KeyCode == Keys.Enter)
            {
                CarregarDigitado();
            }
            // Forwarded to the control's own KeyDown after local handling, so forms listening on
            // the DataList still see these keys.
            this.OnKeyDown(e);
        }

        private void txtValor_TextChanged(object sender, EventArgs e)
        {
            // Code-driven changes from SelectedValue must not trigger a search.
            if (carregando) return;
            if (AutoCompleteSearch && TimerToSearch > 0)
            {
                // Stopping before starting makes the delay count from the last keystroke rather
                // than the first.
                timer.Stop();
                timer.Interval = TimerToSearch;
                timer.Start();
            }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // Stopping first makes each pause produce at most one search; the length test with a
            // minimum of 1 keeps an empty box from searching through the timer.
            timer.Stop();
            if (txtValor.Text.Trim().Length >= Math.Max(MinLengthSearch, 1)) CarregarDigitado();
        }

        private void txtValor_Leave(object sender, EventArgs e)
        {
            // Cancels a pending tick so leaving the box does not search twice.
            timer.Stop();
            CarregarDigitado();
        }

        /// <summary>
        /// Procura o código digitado: um registro encontrado é carregado; nenhum limpa e avisa "Inexistente".
        /// </summary>
        private void CarregarDigitado()
        {
            string digitado = txtValor.Text.Trim();
            // Skips the search when the text equals the last loaded value and that value is empty
            // or already resolved (a row, or any description text, including "Inexistente"). A
            // value set by code whose name is still pending has neither, so it is searched.
            if (digitado == valorCarregado.Trim() && (digitado.Length == 0 || dataRow != null || txtTexto.Text.Length > 0)) return;
            if (digitado.Length == 0)
            {
                // Clear raises events only if something was loaded.
                Clear();
                return;
            }
            // The padded text is used only for the query and matching; the box keeps what was
            // typed.
            digitado = AutoCompleteWithZero.Completar(digitado, txtValor.MaxLength < 32767 ? txtValor.MaxLength : 0);
            // fora de linha e sem lista na tela (a nota fiscal digitada na liquidação): o código digitado é o valor
            if (Offline && Tabela(DataSource) == null && TabelaJSON(DataListConfig.DataSourceJSON) == null)
            {
                // The box text is recorded as loaded; no row, keys or description are set.
                valorCarregado = txtValor.Text;
                OnValueChanged();
                return;
            }
            try
            {
                // Only the first match is loaded, even when several rows share the code.
                DataRow[] linhas = Linhas(digitado);
                if (linhas.Length >= 1)
                {
                    // If a ReturnIf rule refuses the row, Selecionar changes nothing and
                    // valorCarregado stays old, so the next Enter or Leave searches again.
                    Selecionar(new[] { linhas[0] });
                }
                else
                {
                    // Limpar(false) keeps the typed code but drops row, keys and column values;
                    // recording the box text as loaded stops Leave and the timer from repeating
                    // the same miss until the text changes.
                    Limpar(false);
                    txtTexto.Text = "Inexistente";
                    txtTexto.ForeColor = Color.Red;
                    valorCarregado = txtValor.Text;
                    OnAfterCleanValueMember();
                }
            }
            catch (Exception ex)
            {
                // On an error the previous state is left as it was.
                Funcoes.TratarExcecao(ex);
            }
        }

        /// <summary>
        /// As linhas do procedimento cujo código é o dado.
        /// </summary>
        private DataRow[] Linhas(string digitado)
        {
            // Consultar has already kept only rows containing the text somewhere, so the rounds
            // below pick the exact code among partial hits, such as 91 inside 9101. Each round
            // runs only if the previous one found nothing: exact trimmed, case-insensitive
            // ValueMember comparison, then comparison with masks removed on both sides, then
            // numeric equality. Without a ValueMember column, every returned row counts as a
            // match.
            DataTable dt = Consultar(digitado);
            // código digitado com a máscara (529.982.247-25) que o procedimento não acha: procurado sem ela
            string semMascara = _ixvivex.Tauro.Utils.ExtendedMethods.RemoveMask(digitado);
            // The second query runs only when the first returned no rows and removing the mask
            // changed the text.
            if (dt.Rows.Count == 0 && semMascara.Length > 0 && semMascara != digitado) dt = Consultar(semMascara);
            string membro = DataListConfig.ValueMember;
            DataRow[] linhas = string.IsNullOrEmpty(membro) || !dt.Columns.Contains(membro) ? dt.Select()
                : dt.AsEnumerable().Where(r => string.Equals(Convert.ToString(r[membro]).Trim(), digitado, StringComparison.OrdinalIgnoreCase)).ToArray();
            if (linhas.Length == 0 && !string.IsNullOrEmpty(membro) && dt.Columns.Contains(membro))
                linhas = dt.AsEnumerable().Where(r => _ixvivex.Tauro.Utils.ExtendedMethods.RemoveMask(Convert.ToString(r[membro]).Trim()) == _ixvivex.Tauro.Utils.ExtendedMethods.RemoveMask(digitado)).ToArray();
            // código numérico completado com zeros à esquerda (009101) é o mesmo número do registro (9101)
            long numero;
            // Example: typed "009101" against a row holding 9101 fails the first two rounds and
            // matches here. Text that does not parse as a long, or overflows it, skips this round.
            if (linhas.Length == 0 && !string.IsNullOrEmpty(membro) && dt.Columns.Contains(membro) && long.TryParse(digitado, out numero))
                linhas = dt.AsEnumerable().Where(r => { long n; return long.TryParse(Convert.ToString(r[membro]).Trim(), out n) && n == numero; }).ToArray();
            return linhas;
        }

        /// <summary>
        /// O código posto pela tela (ao abrir um registro) mostra o seu nome, como o escolhido pelo usuário: depois que
        /// a tela termina de preencher os campos (os parâmetros do procedimento vêm deles), e só se ela mesma não
        /// escreveu o nome nem carregou a linha. Sem eventos nem controles de destino: a tela já preencheu os seus.
        /// </summary>
        private void BuscarNome()
        {
            if (!nomePendente) return;
            nomePendente = false;
            string valor = txtValor.Text.Trim();
            // Gives up if the box no longer holds the value that was set, if a row was already
            // loaded, or if the form wrote a description itself.
            if (valor.Length == 0 || valor != valorCarregado.Trim() || dataRow != null || txtTexto.Text.Length > 0 || IsDisposed) return;
            if (Offline && Tabela(DataSource) == null && TabelaJSON(DataListConfig.DataSourceJSON) == null) return;
            try
            {
                DataRow linha = Linhas(valor).FirstOrDefault();
                // Requires the ValueMember column; with no ValueMember configured, the lookup of
                // an empty name never matches a column, so no name is shown.
                if (linha != null && linha.Table.Columns.Contains(DataListConfig.ValueMember ?? string.Empty) && txtValor.Text.Trim() == valor && txtTexto.Text.Length == 0)
                {
                    // dataRow stays null, but the filled description is enough for
                    // CarregarDigitado to treat the value as loaded.
                    txtTexto.Text = TextoDaLinha(linha);
                    // as chaves da linha, como as de um código escolhido (a tela lê DataKeys ao gravar); as postas pela tela ficam
                    foreach (DataColumn c in linha.Table.Columns) if (!dataKeys.ContainsKey(c.ColumnName)) dataKeys[c.ColumnName] = linha[c];
                }
            }
            catch (Exception)
            {
                // o nome é só mostrado: a busca que o usuário fizer avisa o erro
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Covers values assigned before the control had a handle, when SelectedValue could not
            // queue the lookup.
            if (nomePendente) BeginInvoke(new MethodInvoker(BuscarNome));
        }

        #endregion

        #region Consulta

        /// <summary>
        /// Executa o procedimento configurado (ou filtra a tabela em memória) com o texto de busca.
        /// </summary>
        public DataTable Consultar(string busca)
        {
            // Produces the rows for both typed lookups and the list. When a busca parameter has no
            // other value source, the search text goes to the procedure and only the input-column
            // filter is applied locally. Otherwise the whole text is matched locally against every
            // column.
            DataTable dt;
            DataTable memoria = Tabela(DataSource) ?? TabelaJSON(DataListConfig.DataSourceJSON);
            if (memoria != null && (Offline || DataListConfig.DataSourceOffline || DataType == DataListType.Memory || string.IsNullOrEmpty(DataListConfig.StoredProcedure)))
            {
                dt = memoria.Copy();
            }
            else
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                try
                {
                    bool temBusca = false;
                    foreach (StoredProcedureParameter parametro in DataListConfig.ParameterCollection)
                    {
                        object valor = ValorParametro(parametro);
                        // A parameter named busca (with or without @, any case) gets the search
                        // text only when no control, member or fixed value supplied one; a null
                        // search becomes an empty string.
                        if (valor == null && parametro.Name != null && parametro.Name.TrimStart('@').Equals("busca", StringComparison.OrdinalIgnoreCase))
                        {
                            valor = busca ?? string.Empty;
                            temBusca = true;
                        }
                        // Values fixed through SetSpFilter override every other source, including
                        // the search text, keyed by the name without @.
                        if (filtro != null && filtro.ContainsKey(parametro.Name.TrimStart('@'))) valor = filtro[parametro.Name.TrimStart('@')];
                        // Parameters still without a value are sent as DBNull, with the type
                        // derived from the configured type text by TipoSql.
                        acessoDados._ixvivexAddParametro(parametro.Name, TipoSql(parametro.DataType), valor ?? DBNull.Value);
                    }
                    dt = acessoDados._ixvivexGetDataTable(DataListConfig.StoredProcedure);
                    if (temBusca) return Filtrar(dt, null);
                }
                finally
                {
                    // Runs even when the query throws; the exception then reaches the caller.
                    acessoDados.FecharConexao();
                }
            }
            return Filtrar(dt, busca);
        }

        /// <summary>
        /// A DataView becomes a new table holding its visible rows, a DataSet gives its first
        /// table, and anything else gives null.
        /// </summary>
        private static DataTable Tabela(object fonte)
        {
            if (fonte is DataTable) return (DataTable)fonte;
            if (fonte is DataView) return ((DataView)fonte).ToTable();
            if (fonte is DataSet && ((DataSet)fonte).Tables.Count > 0) return ((DataSet)fonte).Tables[0];
            return null;
        }

        /// <summary>
        /// A lista guardada na própria tela (DataSourceJSON): um vetor JSON de objetos, um por linha
        /// (como o JsonConvert grava um DataTable). Null se não houver.
        /// </summary>
        internal static DataTable TabelaJSON(string json)
        {
            // Builds an all-string table whose columns are added as keys first appear, so an
            // earlier row lacking a later key holds DBNull there. Example:
            // [{"id":1,"nome":"A"},{"id":2}] gives columns id and nome with rows ("1","A") and
            // ("2",DBNull). Array elements that are not objects are skipped, and a top-level value
            // that is not an array returns null.
            if (string.IsNullOrWhiteSpace(json)) return null;
            object[] linhas = new System.Web.Script.Serialization.JavaScriptSerializer { MaxJsonLength = int.MaxValue }.DeserializeObject(json) as object[];
            if (linhas == null) return null;
            DataTable dt = new DataTable();
            foreach (IDictionary<string, object> linha in linhas.OfType<IDictionary<string, object>>())
            {
                DataRow dr = dt.NewRow();
                foreach (KeyValuePair<string, object> campo in linha)
                {
                    if (!dt.Columns.Contains(campo.Key)) dt.Columns.Add(campo.Key);
                    // Invariant culture keeps numbers such as 1.5 written with a dot whatever the
                    // machine's locale.
                    dr[campo.Key] = campo.Value == null ? (object)DBNull.Value : Convert.ToString(campo.Value, System.Globalization.CultureInfo.InvariantCulture);
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>
        /// Mantém as linhas em que o texto de busca aparece e as que respeitam as colunas de entrada (controle para lista).
        /// </summary>
        private DataTable Filtrar(DataTable dt, string busca)
        {
            // Input columns read their constraint from target controls on the form (searched
            // through nested children). Only direction Input with non-blank control text adds a
            // constraint: trimmed, case-insensitive equality with the row's column. The search
            // text then must appear, case-insensitively, in at least one non-null cell of the row.
            Form tela = this.FindForm();
            List<KeyValuePair<string, string>> entradas = new List<KeyValuePair<string, string>>();
            foreach (DataListColumn coluna in DataListConfig.DataListColumnCollection)
            {
                if ((coluna.TargetControlValueDirection == DataListColumn.ControlValueDirection.Input || coluna.TargetControlValueDirection == DataListColumn.ControlValueDirection.Both)
                    && !string.IsNullOrEmpty(coluna.TargetControl) && tela != null && dt.Columns.Contains(coluna.DataPropertyName ?? string.Empty))
                {
                    Control alvo = tela.Controls.Find(coluna.TargetControl, true).FirstOrDefault();
                    string texto = alvo == null ? string.Empty : Convert.ToString(ValorControle(alvo));
                    if (coluna.TargetControlValueDirection == DataListColumn.ControlValueDirection.Input && !string.IsNullOrEmpty(texto))
                        entradas.Add(new KeyValuePair<string, string>(coluna.DataPropertyName, texto.Trim()));
                }
            }
            // With nothing to filter, the same table instance is returned, not a copy.
            if (string.IsNullOrEmpty(busca) && entradas.Count == 0) return dt;
            // Clone copies only the schema; matching rows are imported into it.
            DataTable resultado = dt.Clone();
            foreach (DataRow row in dt.Rows)
            {
                bool ok = entradas.All(e => string.Equals(Convert.ToString(row[e.Key]).Trim(), e.Value, StringComparison.OrdinalIgnoreCase));
                if (ok && !string.IsNullOrEmpty(busca))
                    ok = row.ItemArray.Any(v => v != null && v != DBNull.Value && v.ToString().IndexOf(busca, StringComparison.OrdinalIgnoreCase) >= 0);
                if (ok) resultado.ImportRow(row);
            }
            return resultado;
        }

        /// <summary>
        /// Maps the type name case-insensitively; anything unknown, empty or null, including
        /// nvarchar, is sent as VarChar, and decimal, numeric and money share Decimal.
        /// </summary>
        private static SqlDbType TipoSql(string tipo)
        {
            switch ((tipo ?? string.Empty).ToLowerInvariant())
            {
                case "int": return SqlDbType.Int;
                case "bigint": return SqlDbType.BigInt;
                case "smallint": return SqlDbType.SmallInt;
                case "tinyint": return SqlDbType.TinyInt;
                case "bit": return SqlDbType.Bit;
                case "char": return SqlDbType.Char;
                case "datetime": return SqlDbType.DateTime;
                case "date": return SqlDbType.Date;
                case "float": return SqlDbType.Float;
                case "decimal": case "numeric": case "money": return SqlDbType.Decimal;
                default: return SqlDbType.VarChar;
            }
        }

        /// <summary>
        /// Valor do parâmetro: do controle da tela, de um membro da tela, de um membro estático da janela principal, ou o fixo.
        /// </summary>
        private object ValorParametro(StoredProcedureParameter parametro)
        {
            // Tries the sources in this order and returns the first that exists: the named
            // control, a field or property of the form instance, a static member of the
            // frmPrincipal class, then the fixed Value. A source that exists but holds blank text
            // yields null without falling through, so Consultar sends DBNull.
            Form tela = this.FindForm();
            if (!string.IsNullOrEmpty(parametro.ValueBySourceControl) && tela != null)
            {
                Control fonte = tela.Controls.Find(parametro.ValueBySourceControl, true).FirstOrDefault();
                if (fonte != null) return Vazio(ValorControle(fonte));
            }
            if (!string.IsNullOrEmpty(parametro.ValueByGlobalVariable) && tela != null)
            {
                object valor;
                if (LerMembro(tela.GetType(), tela, parametro.ValueByGlobalVariable, out valor)) return Vazio(valor);
            }
            if (!string.IsNullOrEmpty(parametro.ValueByFrmPrincipal))
            {
                object valor;
                Type principal = TelaPrincipal();
                if (principal != null && LerMembro(principal, null, parametro.ValueByFrmPrincipal, out valor)) return Vazio(valor);
            }
            return string.IsNullOrEmpty(parametro.Value) ? null : parametro.Value;
        }

        /// <summary>
        /// Only strings are blanked; zero, false and other non-string values pass unchanged.
        /// </summary>
        private static object Vazio(object valor)
        {
            if (valor is string && ((string)valor).Trim().Length == 0) return null;
            return valor;
        }

        /// <summary>
        /// Cache for the type found by scanning assemblies; an open frmPrincipal form is still
        /// checked first on every call.
        /// </summary>
        private static Type telaPrincipal;

        /// <summary>
        /// A classe da janela principal (frmPrincipal) do programa.
        /// </summary>
        internal static Type TelaPrincipal()
        {
            // a janela principal aberta vale antes de outra classe de mesmo nome carregada no processo
            Form aberta = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "frmPrincipal");
            if (aberta != null) return aberta.GetType();
            if (telaPrincipal != null) return telaPrincipal;
            // Scans the entry assembly first, then every loaded assembly, taking the first type
            // named frmPrincipal in any namespace. Assemblies that fail to load some types still
            // contribute the types that did load.
            Assembly entrada = Assembly.GetEntryAssembly();
            IEnumerable<Assembly> assemblies = new[] { entrada }.Concat(AppDomain.CurrentDomain.GetAssemblies()).Where(a => a != null);
            foreach (Assembly assembly in assemblies)
            {
                Type[] tipos;
                try { tipos = assembly.GetTypes(); }
                catch (ReflectionTypeLoadException ex) { tipos = ex.Types.Where(t => t != null).ToArray(); }
                Type tipo = tipos.FirstOrDefault(t => t.Name == "frmPrincipal");
                // Only a found type is cached; when nothing is found, later calls scan again.
                if (tipo != null) return telaPrincipal = tipo;
            }
            return null;
        }

        internal static bool LerMembro(Type tipo, object instancia, string nome, out object valor)
        {
            // Looks up a field first, then a property without indexer parameters, by exact name,
            // both public and non-public. Instance members count only when an instance is given,
            // so with null only statics qualify. The loop climbs base types because private
            // members of a base class are not returned when searching from a derived type.
            BindingFlags flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | (instancia != null ? BindingFlags.Instance : 0) | BindingFlags.FlattenHierarchy;
            for (Type t = tipo; t != null; t = t.BaseType)
            {
                FieldInfo campo = t.GetField(nome, flags);
                if (campo != null) { valor = campo.GetValue(campo.IsStatic ? null : instancia); return true; }
                PropertyInfo propriedade = t.GetProperty(nome, flags);
                if (propriedade != null && propriedade.GetIndexParameters().Length == 0)
                {
                    valor = propriedade.GetValue(propriedade.GetGetMethod(true).IsStatic ? null : instancia, null);
                    return true;
                }
            }
            valor = null;
            return false;
        }

        /// <summary>
        /// DataList is tested before the Text fallback because its value is the code; a ComboBox
        /// without SelectedValue falls back to its Text; a CheckBox gives a bool, which callers
        /// turn into "True" or "False".
        /// </summary>
        private static object ValorControle(Control controle)
        {
            if (controle is DataList) return ((DataList)controle).SelectedValue;
            if (controle is CheckBox) return ((CheckBox)controle).Checked;
            if (controle is ComboBox && ((ComboBox)controle).SelectedValue != null) return ((ComboBox)controle).SelectedValue;
            if (controle is MaskDate) return ((MaskDate)controle).Text;
            // o valor da máscara sem os literais e o prompt ("   -" vazio é vazio; "IPV-1234" é IPV1234, como o banco guarda)
            if (controle is MaskedTextBox) return _ixvivex.Tauro.Utils.ExtendedMethods.RemoveMask(controle.Text).Trim();
            return controle.Text;
        }

        #endregion

        #region Escolha

        /// <summary>
        /// Abre a janela de lista com o resultado do procedimento para o usuário escolher.
        /// </summary>
        public void ShowList(Control dono)
        {
            // Uses the owner when it is a form, otherwise the owner's form, or this control's form
            // when the owner is null.
            Form tela = dono as Form ?? (dono == null ? this.FindForm() : dono.FindForm());
            // Each required control must hold non-blank text, and "  /  /" also counts as empty.
            // The first empty one shows its message, or a default naming the control, and gets
            // focus, and the list is not opened. Required names not found on the form are ignored.
            foreach (RequiredControl requerido in RequiredControlsOnBeforeShow)
            {
                Control controle = tela == null ? null : tela.Controls.Find(requerido.ControlName ?? string.Empty, true).FirstOrDefault();
                object valor = controle == null ? null : ValorControle(controle);
                if (controle != null && (valor == null || valor.ToString().Trim().Length == 0 || valor.ToString() == "  /  /"))
                {
                    MessageBox.Show(string.IsNullOrEmpty(requerido.Text) ? "Preencha o campo " + controle.Name + "." : requerido.Text,
                        Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Funcoes.FocarCampo(controle);
                    return;
                }
            }
            try
            {
                // Searches with the typed text only when it differs from the loaded value, so
                // reopening the list after a selection shows all rows instead of just the chosen
                // one.
                string busca = txtValor.Text.Trim() == valorCarregado.Trim() ? string.Empty : txtValor.Text.Trim();
                DataTable dt = Consultar(busca.Length >= MinLengthSearch ? busca : string.Empty);
                using (frmDataList lista = new frmDataList(this, dt))
                {
                    // Cancel or an empty choice leaves the current value; a multi-row choice goes
                    // to Selecionar as a whole.
                    if (lista.ShowDialog(tela) == DialogResult.OK && lista.Escolhidas.Length > 0)
                        Selecionar(lista.Escolhidas);
                }
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        /// <summary>
        /// Carrega as linhas escolhidas: verifica as condições das colunas, preenche valor, texto, chaves e controles de destino.
        /// </summary>
        internal bool Selecionar(DataRow[] linhas)
        {
            // Expects at least one row: the first row drives the checks, the value, the text and
            // DataKeys, while every row is imported into ReturnTable.
            DataRow linha = linhas[0];
            // Any ReturnIf that refuses the first row's value stops the whole selection before
            // anything changes, after showing its message if one is set.
            foreach (DataListColumn coluna in DataListConfig.DataListColumnCollection)
            {
                if (coluna.DataPropertyName == null || !linha.Table.Columns.Contains(coluna.DataPropertyName)) continue;
                if (coluna.ReturnIf.Impede(linha[coluna.DataPropertyName]))
                {
                    if (!string.IsNullOrEmpty(coluna.ReturnIf.ExceptionMessage))
                        MessageBox.Show(coluna.ReturnIf.ExceptionMessage, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            returnTable = linha.Table.Clone();
            foreach (DataRow row in linhas) returnTable.ImportRow(row);
            dataRow = returnTable.Rows[0];

            dataKeys = new DataKeys();
            // Keys come from the first row only, even in a multi-selection.
            foreach (DataColumn c in returnTable.Columns) dataKeys[c.ColumnName] = dataRow[c];

            string membro = DataListConfig.ValueMember;
            string valor;
            // With MultiFieldsInValueMember and a ValueMember listing columns separated by ; or ,
            // the first row's cells are concatenated with no separator: members "a;b" with cells
            // "01" and "123" give "01123". With MultiSelect and several rows, each row's
            // ValueMember is joined by commas. Otherwise the first row's ValueMember is used, or
            // the current box text when the column is missing.
            if (DataListConfig.DataListFormSettings.MultiFieldsInValueMember && !string.IsNullOrEmpty(membro) && membro.IndexOfAny(new[] { ';', ',' }) >= 0)
                valor = string.Join("", membro.Split(';', ',').Select(m => Convert.ToString(dataRow[m.Trim()]).Trim()).ToArray());
            else if (DataListConfig.DataListFormSettings.MultiSelect && linhas.Length > 1 && !string.IsNullOrEmpty(membro))
                valor = string.Join(",", returnTable.AsEnumerable().Select(r => Convert.ToString(r[membro]).Trim()).ToArray());
            else
                valor = !string.IsNullOrEmpty(membro) && returnTable.Columns.Contains(membro) ? Convert.ToString(dataRow[membro]).Trim() : txtValor.Text.Trim();
            // Marks the value as loaded; the BuscarNome it queues stops at once because dataRow is
            // already set.
            SelectedValue = valor;
            SelectedText = TextoDaLinha(dataRow);
            // o valor mudou antes de os controles de destino receberem a linha: quem limpa os destinos no ValueChanged
            // (a ação do empenho limpa órgão, unidade, função...) não apaga o que a linha nova traz
            OnValueChanged();

            // Each column present in the result gets its Value refreshed even without a target
            // control; targets are then written unless the direction is Input.
            Form tela = this.FindForm();
            foreach (DataListColumn coluna in DataListConfig.DataListColumnCollection)
            {
                if (coluna.DataPropertyName == null || !returnTable.Columns.Contains(coluna.DataPropertyName)) continue;
                coluna.Value = coluna.Formatar(dataRow[coluna.DataPropertyName]);
                if (string.IsNullOrEmpty(coluna.TargetControl) || tela == null) continue;
                if (coluna.TargetControlValueDirection == DataListColumn.ControlValueDirection.Input) continue;
                Control alvo = tela.Controls.Find(coluna.TargetControl, true).FirstOrDefault();
                if (alvo == null || alvo == this) continue;
                // Setting another DataList's value also queues that DataList's own name lookup. A
                // CheckBox is checked only for "1", "true" (any case) or "S"; any other control
                // gets Text.
                if (alvo is DataList && coluna.TargetControlValueDirection == DataListColumn.ControlValueDirection.Text) ((DataList)alvo).SelectedText = coluna.Value;
                else if (alvo is DataList) ((DataList)alvo).SelectedValue = coluna.Value;
                else if (alvo is CheckBox) ((CheckBox)alvo).Checked = coluna.Value == "1" || coluna.Value.Equals("true", StringComparison.OrdinalIgnoreCase) || coluna.Value == "S";
                else alvo.Text = coluna.Value;
            }

            // Raised last, when value, text, keys and target controls are all filled.
            OnAfterLoadedValueMember();
            return true;
        }

        /// <summary>
        /// Uses DisplayMember when the row has it; otherwise the first visible configured column,
        /// other than ValueMember, whose data column is string-typed, or empty when none exists.
        /// Tables from TabelaJSON have only string columns, so any visible non-value column
        /// qualifies there.
        /// </summary>
        private string TextoDaLinha(DataRow row)
        {
            string membro = DataListConfig.DisplayMember;
            if (!string.IsNullOrEmpty(membro) && row.Table.Columns.Contains(membro)) return Convert.ToString(row[membro]).Trim();
            DataListColumn coluna = DataListConfig.DataListColumnCollection.FirstOrDefault(c => c.Visible && c.DataPropertyName != null
                && c.DataPropertyName != DataListConfig.ValueMember && row.Table.Columns.Contains(c.DataPropertyName) && row.Table.Columns[c.DataPropertyName].DataType == typeof(string));
            return coluna == null ? string.Empty : Convert.ToString(row[coluna.DataPropertyName]).Trim();
        }

        /// <summary>
        /// Carrega de novo o valor atual (após a tela mudar o texto ou o filtro).
        /// </summary>
        public void AfterSelect()
        {
            // Forgetting the loaded value and row forces CarregarDigitado past its repeat check,
            // so the current code is queried again with the form's current parameters; an empty
            // box ends in Clear.
            valorCarregado = string.Empty;
            dataRow = null;
            CarregarDigitado();
        }

        /// <summary>
        /// A coluna pelo nome (com o valor da linha escolhida).
        /// </summary>
        public DataListColumn Field(string nome)
        {
            // Matches by Name or DataPropertyName, ignoring case. An unknown name adds a hidden
            // column to the configuration, so later selections keep filling its Value.
            DataListColumn coluna = DataListConfig.DataListColumnCollection.FirstOrDefault(c => string.Equals(c.Name, nome, StringComparison.OrdinalIgnoreCase)
                || string.Equals(c.DataPropertyName, nome, StringComparison.OrdinalIgnoreCase));
            if (coluna == null)
            {
                coluna = new DataListColumn { Name = nome, DataPropertyName = nome, Visible = false };
                DataListConfig.DataListColumnCollection.Add(coluna);
            }
            // Computed only when null: Limpar resets Values to null, and Selecionar overwrites
            // them.
            if (coluna.Value == null)
                coluna.Value = dataRow != null && dataRow.Table.Columns.Contains(coluna.DataPropertyName) ? coluna.Formatar(dataRow[coluna.DataPropertyName]) : string.Empty;
            return coluna;
        }

        /// <summary>
        /// Values fixed by SetSpFilter, keyed by parameter name without @; null means no fixed
        /// values. Consultar and GetSpFilter prefer them over every other source.
        /// </summary>
        private StpFilter filtro;

        /// <summary>
        /// Os valores atuais dos parâmetros do procedimento, por nome.
        /// </summary>
        public StpFilter GetSpFilter()
        {
            // A new StpFilter with one entry per configured parameter: the fixed value when
            // present, otherwise what ValorParametro reads now, which is null when nothing
            // supplies one.
            StpFilter atual = new StpFilter();
            foreach (StoredProcedureParameter parametro in DataListConfig.ParameterCollection)
                atual[parametro.Name.TrimStart('@')] = filtro != null && filtro.ContainsKey(parametro.Name.TrimStart('@')) ? filtro[parametro.Name.TrimStart('@')] : ValorParametro(parametro);
            return atual;
        }

        /// <summary>
        /// Fixa valores dos parâmetros do procedimento para as próximas consultas.
        /// </summary>
        public void SetSpFilter(StpFilter valores)
        {
            // Keeps the reference itself, so later changes to the passed filter affect the next
            // queries; null removes the fixed values.
            filtro = valores;
        }

        #endregion

        #region Limpeza

        /// <summary>
        /// Limpa valor, texto e chaves.
        /// </summary>
        public void Clear()
        {
            // já vazio: nada muda, nenhum evento (uma tela que limpa o DataList no ValueChanged não entra em laço)
            bool vazio = string.IsNullOrEmpty(SelectedValue) && dataRow == null && string.IsNullOrEmpty(txtTexto.Text);
            // Limpar(true) empties SelectedValue, which also cancels a pending name lookup.
            Limpar(true);
            if (!vazio) OnAfterCleanValueMember();
        }

        /// <summary>
        /// Limpa também os controles de destino das colunas.
        /// </summary>
        public void ClearAll()
        {
            // Columns of any direction with a target control are cleared through Funcoes.Limpar
            // before the DataList itself, so the clean events run after the targets were handed
            // over.
            Form tela = this.FindForm();
            foreach (DataListColumn coluna in DataListConfig.DataListColumnCollection)
            {
                if (string.IsNullOrEmpty(coluna.TargetControl) || tela == null) continue;
                Control alvo = tela.Controls.Find(coluna.TargetControl, true).FirstOrDefault();
                if (alvo != null && alvo != this) Funcoes.Limpar(alvo, true);
            }
            Clear();
        }

        /// <summary>
        /// With valor false the code box keeps what was typed, as in the "Inexistente" case. Column
        /// Values become null so Field recomputes them.
        /// </summary>
        private void Limpar(bool valor)
        {
            if (valor) SelectedValue = string.Empty;
            txtTexto.Text = string.Empty;
            txtTexto.ForeColor = SystemColors.WindowText;
            dataRow = null;
            returnTable = new DataTable();
            dataKeys = new DataKeys();
            foreach (DataListColumn coluna in DataListConfig.DataListColumnCollection) coluna.Value = null;
        }

        #endregion

        protected virtual void OnAfterLoadedValueMember()
        {
            if (AfterLoadedValueMember != null) AfterLoadedValueMember(this, EventArgs.Empty);
        }

        protected virtual void OnAfterCleanValueMember()
        {
            // ValueChanged is raised before AfterCleanValueMember, so every clean that changed
            // something also raises ValueChanged.
            OnValueChanged();
            if (AfterCleanValueMember != null) AfterCleanValueMember(this, EventArgs.Empty);
        }

        protected virtual void OnValueChanged()
        {
            if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            // Only the timer needs disposing here; the child boxes are disposed by the base class
            // as members of Controls.
            if (disposing) timer.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Colunas da linha escolhida no DataList, por nome (sem distinção de maiúsculas); uma coluna que a linha não
    /// tem (ou nada escolhido) vale null, como as telas a testam (DataKeys["x"] == null).
    /// </summary>
    public class DataKeys : Dictionary<string, object>, IDictionary<string, object>
    {
        /// <summary>
        /// Both constructors use an ordinal case-insensitive comparer, so "ID" and "id" are the
        /// same key.
        /// </summary>
        public DataKeys() : base(StringComparer.OrdinalIgnoreCase) { }
        public DataKeys(IDictionary<string, object> valores) : base(valores, StringComparer.OrdinalIgnoreCase) { }

        /// <summary>
        /// Explicit interface indexer: reading a missing key through IDictionary, the type the
        /// DataList exposes, returns null instead of throwing. The class's own indexer still throws
        /// KeyNotFoundException. Writing adds or replaces through the base indexer.
        /// </summary>
        object IDictionary<string, object>.this[string chave]
        {
            get { object valor; return TryGetValue(chave, out valor) ? valor : null; }
            set { this[chave] = value; }
        }
    }
}

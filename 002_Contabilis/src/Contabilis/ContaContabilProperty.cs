/*
 * Holds the data behind a property grid for an accounting account and the modal editors that fill
 * its nested parts. ContaContabilProperty exposes strings and nested objects grouped by category.
 * Each of ContaTC, ContaTC2, ContaRFB and ContaBancaria names a UITypeEditor, so the grid shows a
 * button that opens a lookup; the chosen row is written into the nested object in place, and the
 * same instance is returned. The TC and RFB editors first read the parent ContaContabilProperty by
 * reflection and refuse to look anything up until its Conta is filled. ExpandableTitleClear lets
 * nested objects expand while leaving their summary cell blank.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using _ixvivex.Tauro;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using _ixvivex.Tauro.Utils;

namespace Contabilis
{
    /// <summary>
    /// Object bound to the grid; DefaultProperty makes Conta the row selected first. The TC and RFB
    /// editors reach this object through the grid's SelectedObject, and their lookups depend on the
    /// account typed into Conta.
    /// </summary>
    [DefaultPropertyAttribute("Conta")]
    class ContaContabilProperty
    {
        /// <summary>
        /// Account code as typed, possibly masked; the editors strip the mask before passing it to
        /// their lookups.
        /// </summary>
        private string conta;

        [CategoryAttribute("Conta Contábil")]
        public string Conta
        {
            get { return conta; }
            set { conta = value; }
        }

        private string nome;
        [CategoryAttribute("Conta Contábil")]
        public string Nome
        {
            get { return nome; }
            set { nome = value; }
        }

        /// <summary>
        /// The grid routes display and parsing of this value through the ListRecebeLanc converter
        /// rather than plain string conversion.
        /// </summary>
        private string recebeLanc;
        [CategoryAttribute("Conta Contábil")]
        [DisplayName("Recebe Lançamento")]
        [TypeConverter(typeof(ListRecebeLanc))]
        public string RecebeLanc
        {
            get { return recebeLanc; }
            set { recebeLanc = value; }
        }

        private string natureza;
        [CategoryAttribute("Conta Contábil")]
        [TypeConverter(typeof(ListNatureza))]
        public string Natureza
        {
            get { return natureza; }
            set { natureza = value; }
        }

        /// <summary>
        /// ReadOnly(false) keeps the row explicitly editable in the grid.
        /// </summary>
        private string superavit;
        [CategoryAttribute("Conta Contábil")]
        [TypeConverter(typeof(ListSuperavit))]
        [ReadOnly(false)]
        public string Superávit
        {
            get { return superavit; }
            set { superavit = value; }
        }

        /// <summary>
        /// Its backing field, incorporar, is declared further down next to divida.
        /// </summary>
        [CategoryAttribute("Incorporação")]
        [TypeConverter(typeof(ListIncorporar))]
        public string Incorporar
        {
            get { return incorporar; }
            set { incorporar = value; }
        }

        /// <summary>
        /// Not initialized, so the grid holds null here until something assigns an instance; the
        /// editor only opens its dialog when the current value is a ContaTC.
        /// </summary>
        private ContaTC contaTC;

        [CategoryAttribute("Conta Contábil")]
        [DisplayName("Conta TC")]
        public ContaTC ContaTC
        {
            get { return contaTC; }
            set { contaTC = value; }
        }

        private ContaTC2 contaTC2;
        [CategoryAttribute("ContaTC2")]
        [DisplayName("Conta")]
        public ContaTC2 ContaTC2
        {
            get { return contaTC2; }
            set { contaTC2 = value; }
        }

        /// <summary>
        /// Also starts as null, unlike contaBancaria and divida, which are created up front so
        /// their editors and expanders always have an instance.
        /// </summary>
        private ContaRFB contaRFB;
        [CategoryAttribute("ContaRFB")]
        [DisplayName("Conta")]
        public ContaRFB ContaRFB
        {
            get { return contaRFB; }
            set { contaRFB = value; }
        }

        /// <summary>
        /// Created eagerly so ContaBancariaTypeEditor receives a non-null value and can fill it in
        /// place.
        /// </summary>
        private ContaBancaria contaBancaria = new ContaBancaria();
        [CategoryAttribute("Contas Bancárias")]
        [DisplayName("Conta Bancária")]
        public ContaBancaria ContaBancaria
        {
            get { return contaBancaria; }
            set { contaBancaria = value; }
        }

        /// <summary>
        /// Created eagerly; its ToString returns an empty string, so this category row shows no
        /// summary text.
        /// </summary>
        private Divida divida = new Divida();
        private string incorporar;
        [CategoryAttribute("Divida")]
        public Divida Divida
        {
            get { return divida; }
            set { divida = value; }
        }
    }

    /// <summary>
    /// Classe para identificação da conta TC
    /// </summary>
    [Editor(typeof(ContaTCTypeEditor), typeof(UITypeEditor))]
    [TypeConverter(typeof(ExpandableTitleClear))]
    class ContaTC
    {
        /// <summary>
        /// Identifies a TC account by sequential code plus a read-only description, both set by
        /// ContaTCTypeEditor from the selected lookup row.
        /// </summary>
        private string sequencial;

        public delegate void SequencialEventHandler(object sender, EventArgs e);

        public event SequencialEventHandler SequencialChanged;

        public string Sequencial
        {
            get { return sequencial; }
            set
            {
                sequencial = value;
                // Raises SequencialChanged with the new string itself as sender, so handlers
                // receive the value rather than the ContaTC instance. The event fires before
                // Descrição is updated by the editor.
                SequencialChanged(sequencial, new EventArgs());
            }
        }

        private string descricao;
        /// <summary>
        /// ReadOnly keeps the grid from editing the description by hand; only code assigns it.
        /// </summary>
        [ReadOnly(true)]
        public string Descrição
        {
            get { return descricao; }
            set { descricao = value; }
        }
    }

    class ContaTCTypeEditor : UITypeEditor
    {
        /// <summary>
        /// Modal makes the grid show an ellipsis button that calls EditValue.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService editorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            // Reads SelectedObject by reflection from context.Instance, so the context's instance
            // must expose a SelectedObject property holding the ContaContabilProperty being
            // edited.
            ContaContabilProperty contabil = context.Instance.GetType().GetProperty("SelectedObject").GetValue(context.Instance, null) as ContaContabilProperty;
            ContaTC ctaTC = value as ContaTC;
            // Without the editor service or a ContaTC value there is nothing to show, and the
            // value is returned untouched.
            if (editorService != null && ctaTC != null)
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // Lookup is filtered by the parent account, so an empty Conta stops here with
                    // an error and no dialog.
                    if (string.IsNullOrEmpty(contabil.Conta))
                    {
                        MessageBox.Show("Digite primeiramente a Conta Contábil!", "Conta Contábil", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        string conta ;
                        // The unmasked account string is what frmListContaTC receives in its
                        // constructor.
                        conta = _ixvivex.Tauro.Utils.ExtendedMethods.RemoveMask(contabil.Conta);

                        using (frmListContaTC Tela = new frmListContaTC(conta))
                        {
                            // Only DialogResult.OK changes anything; cancel or any other result
                            // leaves the value as it was.
                            switch (editorService.ShowDialog(Tela))
                            {
                                case DialogResult.OK:
                                    // IndexGrid indexes DefaultView, so it points to the row as
                                    // sorted and filtered in the view, not to the raw table order.
                                    // Only rows flagged "S" for receiving entries are accepted.
                                    if (Tela.DtConsulta.DefaultView[Tela.IndexGrid]["fl_recebeLanc"].ToString() == "S")
                                    {
                                        // Sequencial is assigned before Descrição, so
                                        // SequencialChanged handlers still see the previous
                                        // description.
                                        ctaTC.Sequencial = Tela.DtConsulta.DefaultView[Tela.IndexGrid]["nu_sequencialTC"].ToString().Trim();
                                        ctaTC.Descrição = Tela.DtConsulta.DefaultView[Tela.IndexGrid]["nm_contaTC"].ToString().Trim();
                                    }
                                    else
                                    {
                                        MessageBox.Show("O item selecionado não Recebe Lançamento.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                    break;
                            }
                        }
                    }
                }
                finally
                {
                    // The finally block restores the cursor even when the lookup throws.
                    Cursor.Current = Cursors.Default;
                }
            }
            // The same instance is returned after its fields were changed in place, so the grid
            // keeps its reference and only needs to refresh.
            return value;
        }
    }

    /// <summary>
    /// Classe para identificação da conta TC - empresas
    /// </summary>
    [Editor(typeof(ContaTC2TypeEditor), typeof(UITypeEditor))]
    [TypeConverter(typeof(ExpandableTitleClear))]
    class ContaTC2
    {
        /// <summary>
        /// Same shape as ContaTC; it is kept as a separate type so the grid can bind the company
        /// lookup editor to it.
        /// </summary>
        private string sequencial;

        public delegate void SequencialEventHandler(object sender, EventArgs e);

        public event SequencialEventHandler SequencialChanged;

        public string Sequencial
        {
            get { return sequencial; }
            set
            {
                sequencial = value;
                // Like ContaTC, the event receives the new string as sender and fires before
                // Descrição is assigned.
                SequencialChanged(sequencial, new EventArgs());
            }
        }

        private string descricao;
        /// <summary>
        /// Only ContaTC2TypeEditor fills this field.
        /// </summary>
        [ReadOnly(true)]
        public string Descrição
        {
            get { return descricao; }
            set { descricao = value; }
        }
    }

    class ContaTC2TypeEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Uses the same flow as ContaTCTypeEditor: it needs the editor service, a ContaTC2
            // value and a non-empty parent Conta.
            IWindowsFormsEditorService editorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            ContaContabilProperty contabil = context.Instance.GetType().GetProperty("SelectedObject").GetValue(context.Instance, null) as ContaContabilProperty;
            ContaTC2 ctaTC = value as ContaTC2;
            if (editorService != null && ctaTC != null)
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    if (string.IsNullOrEmpty(contabil.Conta))
                    {
                        MessageBox.Show("Digite primeiramente a Conta Contábil!", "Conta Contábil", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        string conta;
                        conta = _ixvivex.Tauro.Utils.ExtendedMethods.RemoveMask(contabil.Conta);

                        using (frmListContaTC Tela = new frmListContaTC(conta))
                        {
                            // The only difference from the ContaTC editor is that flEmpresa is set
                            // on the shared frmListContaTC before it is shown.
                            Tela.flEmpresa = true;
                            switch (editorService.ShowDialog(Tela))
                            {
                                case DialogResult.OK:
                                    // Rows not flagged "S" leave Sequencial and Descrição
                                    // unchanged and only show an information message.
                                    if (Tela.DtConsulta.DefaultView[Tela.IndexGrid]["fl_recebeLanc"].ToString() == "S")
                                    {
                                        ctaTC.Sequencial = Tela.DtConsulta.DefaultView[Tela.IndexGrid]["nu_sequencialTC"].ToString().Trim();
                                        ctaTC.Descrição = Tela.DtConsulta.DefaultView[Tela.IndexGrid]["nm_contaTC"].ToString().Trim();
                                    }
                                    else
                                    {
                                        MessageBox.Show("O item selecionado não Recebe Lançamento.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                    break;
                            }
                        }
                    }
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
            // Changes happen in place, and the original reference is returned.
            return value;
        }
    }

    /// <summary>
    /// Classe para identificação da conta RFB
    /// </summary>
    [Editor(typeof(ContaRFBTypeEditor), typeof(UITypeEditor))]
    [TypeConverter(typeof(ExpandableTitleClear))]
    class ContaRFB
    {
        private string sequencial;

        public delegate void SequencialEventHandler(object sender, EventArgs e);

        public event SequencialEventHandler SequencialChanged;

        /// <summary>
        /// Sequencial takes dl.SelectedValue from the RFB list, and Descrição takes its text.
        /// </summary>
        public string Sequencial
        {
            get { return sequencial; }
            set
            {
                sequencial = value;
                SequencialChanged(sequencial, new EventArgs());
            }
        }

        private string descricao;
        [ReadOnly(true)]
        public string Descrição
        {
            get { return descricao; }
            set { descricao = value; }
        }
    }

    class ContaRFBTypeEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Same preconditions as the TC editors, but the lookup comes from a DataList field
            // inside another form instead of a dedicated dialog.
            IWindowsFormsEditorService editorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            ContaContabilProperty contabil = context.Instance.GetType().GetProperty("SelectedObject").GetValue(context.Instance, null) as ContaContabilProperty;
            ContaRFB ctaRFB  = value as ContaRFB;
            if (editorService != null && ctaRFB != null)
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    if (string.IsNullOrEmpty(contabil.Conta))
                    {
                        MessageBox.Show("Digite primeiramente a Conta Contábil!", "Conta Contábil", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        string conta;
                        // conta is computed here, but the RFB lookup below does not pass it on.
                        conta = _ixvivex.Tauro.Utils.ExtendedMethods.RemoveMask(contabil.Conta);

                        // Chama o Winform que tem a dlContaRFB
                        Type t = System.Reflection.Assembly.LoadFile(Funcoes.getPathByAssembly() + "Contabilis.exe").GetExportedTypes().Cast<Type>().Where(delegate(Type typ) { return typ.FullName == "Contabilis.frmCadReceitaContabil"; }).FirstOrDefault();

                        // t is null when Contabilis.exe in the assembly path exports no
                        // Contabilis.frmCadReceitaContabil; then the method quietly returns the
                        // value unchanged.
                        if (t != null)
                        {
                            // Activator needs a public parameterless constructor on that form; the
                            // form is created but never shown.
                            Form f = (Form)Activator.CreateInstance(t);
                            if (f != null)
                            {
                                // Designer-generated controls are private instance fields, so
                                // non-public instance fields are searched by name.
                                System.Reflection.FieldInfo[] arrayFi = f.GetType().GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                                int iQt = arrayFi.Cast<System.Reflection.FieldInfo>().Where(delegate(System.Reflection.FieldInfo fi) { return fi.Name == "dlContaRFB"; }).Count();
                                // A count of zero means no field named dlContaRFB, which is
                                // reported with the form's Name and leaves the value unchanged.
                                if (iQt == 0)
                                {
                                    MessageBox.Show("O Form " + f.Name + " não possui o DataList dlContaRFB.", "DataList não encontrado", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                else
                                {
                                    foreach (var symbol in arrayFi)
                                    {
                                        // The field must be both named dlContaRFB and typed as
                                        // DataList; a same-named field of another type is skipped
                                        // without any message.
                                        if (symbol.FieldType == typeof(_ixvivex.Tauro.Components.DataList) && symbol.Name == "dlContaRFB")
                                        {
                                            _ixvivex.Tauro.Components.DataList dl = (_ixvivex.Tauro.Components.DataList)symbol.GetValue(f);
                                            if (dl != null)
                                            {
                                                // One selection only, configured before ShowList so
                                                // the list opens in that mode.
                                                dl.DataListConfig.DataListFormSettings.MultiSelect = false;
                                                dl.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = true;

                                                dl.ShowList(f);
                                                // An empty SelectedValue is treated as no choice and
                                                // leaves the current Sequencial and Descrição in
                                                // place.
                                                if (!string.IsNullOrEmpty(dl.SelectedValue))
                                                {
                                                    ctaRFB.Sequencial = dl.SelectedValue;
                                                    ctaRFB.Descrição = dl.SelectedText;
                                                }
                                            }
                                        }
                                    }
                                    // The helper form exists only to host the DataList and is
                                    // disposed once the lookup ends.
                                    f.Dispose();
                                }
                            }
                        }
                    }
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
            return value;
        }
    }

    /// <summary>
    /// Esta classe expande as propriedades de classe, mantendo os elementos herdados,
    /// porém os esconde (oculta) pela seleção da propriedade
    /// </summary>
    class ExpandableTitleClear : ExpandableObjectConverter
    {
        /// <summary>
        /// The four nested model types are accepted as conversion targets; every other target falls
        /// through to ExpandableObjectConverter.
        /// </summary>
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(ContaBancaria)
                || destinationType == typeof(ContaTC)
                || destinationType == typeof(ContaTC2)
                || destinationType == typeof(ContaRFB))
                return true;

            return base.CanConvertTo(context, destinationType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            // Converting one of these objects to string yields "", so the parent row shows an
            // empty cell while the expander still lists child properties. For example, a ContaTC
            // with Sequencial "12" shows a blank summary, and "12" appears only in its expanded
            // Sequencial row.
            if (destinationType == typeof(string) && (value is ContaBancaria || value is ContaTC || value is ContaTC2 || value is ContaRFB))
            {
                return "";
            }

            // Divida is not matched here; it also shows blank because the base conversion falls
            // back to its ToString, which returns "".
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }

    /// <summary>
    /// Identifica a conta bancária
    /// </summary>
    [Editor(typeof(ContaBancariaTypeEditor), typeof(UITypeEditor))]
    [TypeConverter(typeof(ExpandableTitleClear))]
    class ContaBancaria
    {
        /// <summary>
        /// Bank account number copied from nu_contaCorrente; the other three fields are read-only
        /// and filled together with it.
        /// </summary>
        private string conta;

        public string Conta
        {
            get { return conta; }
            set { conta = value; }
        }
        private string descricao;
        [ReadOnly(true)]
        public string Descrição
        {
            get { return descricao; }
            set { descricao = value; }
        }
        private string banco;
        [ReadOnly(true)]
        public string Banco
        {
            get { return banco; }
            set { banco = value; }
        }

        private string agencia;
        [ReadOnly(true)]
        public string Agência
        {
            get { return agencia; }
            set { agencia = value; }
        }
    }

    class ContaBancariaTypeEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Unlike the TC editors, this one does not read the parent object, so it works even
            // when Conta is empty.
            IWindowsFormsEditorService editorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            ContaBancaria contaBancaria = value as ContaBancaria;

            if (editorService != null && contaBancaria != null)
            {
                try
                {
                    using (frmListContaCorrente Tela = new frmListContaCorrente())
                    {
                        // The wait cursor is set after the form is built and just before the modal
                        // dialog; finally restores it.
                        Cursor.Current = Cursors.WaitCursor;
                        // Options are set before ShowDialog so the list opens configured for a
                        // single choice among all accounts.
                        Tela.TodasContas = true;
                        Tela.Multiplo = false;
                        switch (editorService.ShowDialog(Tela))
                        {
                            case DialogResult.OK:
                                // All four fields come from the same DefaultView row at IndexGrid;
                                // unlike the TC editors, the values are not trimmed.
                                contaBancaria.Conta = Tela.DtConsulta.DefaultView[Tela.IndexGrid]["nu_contaCorrente"].ToString();
                                contaBancaria.Descrição = Tela.DtConsulta.DefaultView[Tela.IndexGrid]["nm_conta"].ToString();
                                contaBancaria.Banco = Tela.DtConsulta.DefaultView[Tela.IndexGrid]["cd_banco"].ToString();
                                contaBancaria.Agência = Tela.DtConsulta.DefaultView[Tela.IndexGrid]["cd_agencia"].ToString();
                                break;
                        }
                    }
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
            // Returns the same ContaBancaria, now changed in place; on cancel nothing was written.
            return value;
        }

    }
    /// <summary>
    /// Classe que contém dados que sofreram alterações runtime
    /// </summary>
    class FonteCodigoChangedEventArgs : EventArgs
    {

        /// <summary>
        /// Setters are private, so the old code, new code and Id are fixed once the constructor
        /// runs.
        /// </summary>
        public string CodigoAntigo { get; private set; }
        public string CodigoNovo { get; private set; }
        public string Id { get; private set; }

        /// <summary>
        /// Arguments are stored as given; no check rejects null or identical old and new codes.
        /// </summary>
        public FonteCodigoChangedEventArgs(string codigoAntigo, string codigoNovo, string id)
        {
            CodigoAntigo = codigoAntigo;
            CodigoNovo = codigoNovo;
            Id = id;
        }

    }

    /// <summary>
    /// DisplayName "Fundada" is the label for the type; the Divida property on the parent is shown
    /// under the "Divida" category.
    /// </summary>
    [DisplayName("Fundada")]
    [TypeConverter(typeof(ExpandableTitleClear))]
    class Divida
    {
        /// <summary>
        /// Interna and Externa both use ListDividaFundada, so the two rows convert values the same
        /// way.
        /// </summary>
        private string dividaFundadaInterna;
        [DisplayName("Interna")]
        [TypeConverter(typeof(ListDividaFundada))]
        public string DividaFundadaInterna
        {
            get { return dividaFundadaInterna; }
            set { dividaFundadaInterna = value; }
        }

        private string dividaFundadaExterna;
        [DisplayName("Externa")]
        [TypeConverter(typeof(ListDividaFundada))]
        public string DividaFundadaExterna
        {
            get { return dividaFundadaExterna; }
            set { dividaFundadaExterna = value; }
        }

        /// <summary>
        /// Returning "" keeps the collapsed Divida row blank, the same effect ExpandableTitleClear
        /// produces for the other nested types.
        /// </summary>
        public override string ToString()
        {
            return "";
        }
    }
}

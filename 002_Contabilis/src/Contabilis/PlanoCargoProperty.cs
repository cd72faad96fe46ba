/*
 * Backs a PropertyGrid view of a plan entry. PlanoCargoProperty holds the plain settings and two
 * nested objects, EscolaridadeCargo and CargoPlano, and each nested object is edited through its
 * own modal picker. Each editor shows a list form, reads the chosen row and writes its trimmed
 * columns into the object it was given, then returns that same object. The last setter each editor
 * calls raises the object's CodigoChanged event, so a handler must be subscribed before the grid's
 * editor runs.
 */
using System.ComponentModel;
using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using _ixvivex.Dados;
using System.Data;

namespace Contabilis
{
    [DefaultPropertyAttribute("PlanoCargo")]
    class PlanoCargoProperty
    {
        /// <summary>
        /// Age and service years are kept as raw text; nothing in this class parses or range-checks
        /// them.
        /// </summary>
        private string tpSexo;
        private EscolaridadeCargo escolaridadeCargo;
        private string nuIdade;
        private string qtAnosServicoMasculino;
        private string qtAnosServicoFeminino;
        private CargoPlano cargoPlano;

        [Category("Configuração")]
        [DisplayName("Sexo")]
        [TypeConverter(typeof(ListSexo))]
        public string TpSexo
        {
            get { return tpSexo; }
            set { tpSexo = value; }
        }

        [Category("Configuração")]
        [DisplayName("Escolaridade")]
        public EscolaridadeCargo EscolaridadeCargo
        {
            get { return escolaridadeCargo; }
            set { escolaridadeCargo = value; }
        }
        
        [Category("Configuração")]
        [DisplayName("Idade")]      
        public string NuIdade
        {
            get { return nuIdade; }
            set { nuIdade = value; }
        }

        [Category("Configuração")]
        [DisplayName("Tempo de Serviços (Anos) - Masculino")]
        public string QtAnosServicoMasculino
        {
            get { return qtAnosServicoMasculino; }
            set { qtAnosServicoMasculino = value; }
        }

        [Category("Configuração")]
        [DisplayName("Tempo de Serviços (Anos) - Feminino")]
        public string QtAnosServicoFeminino
        {
            get { return qtAnosServicoFeminino; }
            set { qtAnosServicoFeminino = value; }
        }

        [Category("Configuração")]
        [DisplayName("Próximo Nível")]
        public CargoPlano CargoPlano
        {
            get { return cargoPlano; }
            set { cargoPlano = value; }
        }
    }

    /// <summary>
    /// Carries the code and name of the chosen schooling level to CodigoChanged subscribers.
    /// </summary>
    class EscolaridadeCodigoChangedEventArgs : EventArgs
    {
        public string Codigo { get; private set; }
        public string CodigoNovo { get; private set; }
        public string NmEscolaridade { get; private set; }
        public EscolaridadeCodigoChangedEventArgs(string codigo, string nmEscolaridade)
        {
            Codigo = codigo;
            NmEscolaridade = nmEscolaridade;
        }
    }

    /// <summary>
    /// The Editor attribute gives this property a button in the grid that opens
    /// EscolaridadeCargoTypeEditor.
    /// </summary>
    [EditorAttribute(typeof(EscolaridadeCargoTypeEditor), typeof(UITypeEditor))]
    [TypeConverter(typeof(ExpandableTitleClearPlanoCargo))]
    class EscolaridadeCargo
    {
        private string codigo;
        private string descricao;

        /// <summary>
        /// Invoked directly from the Descricao setter, so it needs at least one subscriber when
        /// Descricao is assigned.
        /// </summary>
        public event EscolaridadeEventHandler CodigoChanged;
        public delegate void EscolaridadeEventHandler(object sender, EscolaridadeCodigoChangedEventArgs e);

        [DisplayName("Código")]
        public string Codigo
        {
            get { return codigo; }
            set { codigo = value; }
        }

        [ReadOnly(true)]
        [DisplayName("Descrição")]
        public string Descricao
        {
            get { return descricao; }
            // The event arguments take the current codigo field, so Codigo has to be assigned
            // before Descricao for listeners to see the new pair. EscolaridadeCargoTypeEditor
            // keeps that order.
            set
            {
                descricao = value;
                CodigoChanged(this, new EscolaridadeCodigoChangedEventArgs(codigo, descricao));
            }
        }
    }

    /// <summary>
    /// Bundles the cargo code, cargo name, level number and level name sent with
    /// CargoPlano.CodigoChanged.
    /// </summary>
    class CargoCodigoChangedEventArgs : EventArgs
    {
        public string Codigo { get; private set; }
        public string NmCargo { get; private set; }
        public string SqNivel { get; private set; }
        public string NmNivel { get; private set; }
        public CargoCodigoChangedEventArgs(string codigo, string nmCargo ,string sqNivel, string nmNivel)
        {
            Codigo = codigo;
            NmCargo = nmCargo;
            SqNivel = sqNivel;
            NmNivel = nmNivel;
        }
    }

    [EditorAttribute(typeof(CargoTypeEditor), typeof(UITypeEditor))]
    [TypeConverter(typeof(ExpandableTitleClearPlanoCargo))]
    class CargoPlano
    {
        private string cdCargo;
        private string descricao;
        private string sqNivel;
        private string nmNivel;

        /// <summary>
        /// Raised only from the NmNivel setter, which is the last of the four values the editor
        /// assigns.
        /// </summary>
        public event CargoEventHandler CodigoChanged;
        public delegate void CargoEventHandler(object sender, CargoCodigoChangedEventArgs e);

        [DisplayName("Código")]
        public string CdCargo
        {
            get { return cdCargo; }
            set { cdCargo = value; }
        }

        [ReadOnly(true)]
        [DisplayName("Descrição")]
        public string Descricao
        {
            get { return descricao; }
            set { descricao = value; }
        }

        [ReadOnly(true)]
        [DisplayName("Nível")]
        public string SqNivel
        {
            get { return sqNivel; }
            set { sqNivel = value; }
        }

        [ReadOnly(true)]
        [DisplayName("Descrição")]
        public string NmNivel
        {
            get { return nmNivel; }
            // The event reads all four fields at this moment. CdCargo, Descricao and SqNivel
            // therefore need to be set first, or subscribers would get stale values.
            set
            {
                nmNivel = value;
                CodigoChanged(this, new CargoCodigoChangedEventArgs(cdCargo, descricao, sqNivel, nmNivel));
            }
        }
    }

    class EscolaridadeCargoTypeEditor : UITypeEditor
    {
        /// <summary>
        /// Modal style makes the grid show a button that calls EditValue, instead of a drop-down.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // The service is null when the grid does not host the edit. In that case, or when
            // value is not an EscolaridadeCargo, no dialog opens and value is returned untouched.
            IWindowsFormsEditorService editorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            PlanoCargoProperty propertyGridPlanoCargo = ((context.Instance.GetType().GetProperty("SelectedObject") != null ? context.Instance.GetType().GetProperty("SelectedObject").GetValue(context.Instance, null) : context.Instance) as PlanoCargoProperty);
            EscolaridadeCargo escolaridadeCargo = value as EscolaridadeCargo;

            if (editorService != null && escolaridadeCargo != null)
            {
                try
                {
                    // The wait cursor covers creation of the list form. The finally block restores
                    // the default cursor even if the form throws.
                    Cursor.Current = Cursors.WaitCursor;

                    using (frmListEscolaridade frm = new frmListEscolaridade())
                    {
                        frm.Multiplo = false;
                        // Only an OK result copies data back; cancelling leaves the object as it
                        // was.
                        if (editorService.ShowDialog(frm) == DialogResult.OK)
                        {
                            // Rows are read through DefaultView, so IndexGrid is applied to the
                            // view's sorted or filtered order, not to the table's raw row order.
                            escolaridadeCargo.Codigo = frm.DtConsulta.DefaultView[frm.IndexGrid]["cd_escolaridade"].ToString().Trim();
                            // Assigned after Codigo so that the CodigoChanged event it raises
                            // reports the code just chosen.
                            escolaridadeCargo.Descricao = frm.DtConsulta.DefaultView[frm.IndexGrid]["nm_escolaridade"].ToString().Trim();
                        }
                    }
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
            // The same reference comes back, mutated in place, so the grid keeps the object and
            // its event subscriptions.
            return value;
        }
    }

    class CargoTypeEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService editorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            PlanoCargoProperty propertyGridPlanoCargo = ((context.Instance.GetType().GetProperty("SelectedObject") != null ? context.Instance.GetType().GetProperty("SelectedObject").GetValue(context.Instance, null) : context.Instance) as PlanoCargoProperty);
            CargoPlano cargoPlano = value as CargoPlano;

            // Same guard as the schooling editor: without the editor service or a CargoPlano
            // instance, nothing is shown.
            if (editorService != null && cargoPlano != null)
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    using (frmListCargo frm = new frmListCargo())
                    {
                        frm.Multiplo = false;
                        if (editorService.ShowDialog(frm) == DialogResult.OK)
                        {
                            // These four columns come from the same view row. NmNivel is written
                            // last because its setter fires CodigoChanged with all four values.
                            cargoPlano.CdCargo= frm.DtConsulta.DefaultView[frm.IndexGrid]["cd_cargo"].ToString().Trim();
                            cargoPlano.Descricao = frm.DtConsulta.DefaultView[frm.IndexGrid]["nm_cargo"].ToString().Trim();
                            cargoPlano.SqNivel = frm.DtConsulta.DefaultView[frm.IndexGrid]["sq_nivel"].ToString().Trim();
                            cargoPlano.NmNivel = frm.DtConsulta.DefaultView[frm.IndexGrid]["nm_nivel"].ToString().Trim();
                        }
                    }
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
            // Returned unchanged as a reference; any update is made inside the object, not by
            // replacing it.
            return value;
        }
    }

}

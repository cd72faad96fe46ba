/*
 * Models one accounting event for editing in a property grid and supplies modal pickers for its
 * accounts and controls. EventoProperty holds three read-only identifiers plus a debit account, a
 * credit account and three controls. Each nested object carries a code and a read-only
 * description, and its Editor attribute opens a list form whose chosen row is copied into that
 * object in place. ControleTypeEditor needs the debit account filled first, and picks which list
 * to open from the leading part of Evento and the first digit of the debit account.
 * ExpandableTitleClearEvento shows the nested objects as expandable rows with an empty title.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using _ixvivex.Tauro;
using System.Data;
using System.Windows.Forms.Design;
using System.ComponentModel.Design;
using System.Drawing.Design;
using _ixvivex.Funcoes;

namespace Contabilis
{
    /// <summary>
    /// The grid selects Evento by default when an instance is shown.
    /// </summary>
    [DefaultProperty("Evento")]
    class EventoProperty
    {
        private string sequencial;
        private string evento;
        private string subEvento;
        /// <summary>
        /// ControleTypeEditor reads ContaDebito.Conta, so a debit account object is expected here
        /// before any control is edited.
        /// </summary>
        private ContaDebito contaDebito;
        private ContaCredito contaCredito;
        private Controle controle;
        private Controle controle2;
        private Controle controle3;

        /// <summary>
        /// ReadOnly keeps this identifier, like Evento and SubEvento, from being typed over in the
        /// grid; only code sets it.
        /// </summary>
        [ReadOnly(true), Category("Cadastro")]
        public string Sequencial
        {
            get { return sequencial; }
            set { sequencial = value; }
        }
        /// <summary>
        /// ControleTypeEditor takes the text before the first '-' and trims it to choose a list;
        /// for example, "3 - Empenho" gives "3".
        /// </summary>
        [ReadOnly(true), Category("Cadastro")]
        public string Evento
        {
            get { return evento; }
            set { evento = value; }
        }
        [ReadOnly(true), Category("Cadastro"), DisplayName("Sub-Evento")]
        public string SubEvento
        {
            get { return subEvento; }
            set { subEvento = value; }
        }
        /// <summary>
        /// The grid expands this object through its type converter and opens ContaDebitoTypeEditor
        /// from its Editor attribute.
        /// </summary>
        [Category("Cadastro"), DisplayName("Conta Débito")]
        public ContaDebito ContaDebito
        {
            get { return contaDebito; }
            set { contaDebito = value; }
        }

        [Category("Cadastro"), DisplayName("Conta Crédito")]
        public ContaCredito ContaCredito
        {
            get { return contaCredito; }
            set { contaCredito = value; }
        }
        /// <summary>
        /// All three controls share the Controle type, so each opens the same ControleTypeEditor.
        /// </summary>
        [Category("Cadastro"), DisplayName("Controle")]
        public Controle Controle
        {
            get { return controle; }
            set { controle = value; }
        }
        [Category("Cadastro"), DisplayName("Controle 2")]
        public Controle Controle2
        {
            get { return controle2; }
            set { controle2 = value; }
        }
        [Category("Cadastro"), DisplayName("Controle 3")]
        public Controle Controle3
        {
            get { return controle3; }
            set { controle3 = value; }
        }
    }

    // Classe que realiza a apresentação da tela de escolha de conta débito
    [Editor(typeof(ContaDebitoTypeEditor), typeof(UITypeEditor))]
    [TypeConverter(typeof(ExpandableTitleClearEvento))]
    class ContaDebito
    {
        private string conta;
        private string descricao;

        /// <summary>
        /// Editable in the grid, but the editor fills it only from a row flagged fl_recebeLanc "S".
        /// </summary>
        public string Conta
        {
            get { return conta; }
            set { conta = value; }
        }

        /// <summary>
        /// Read-only in the grid; only the editor fills it, from nm_contaContabil.
        /// </summary>
        [ReadOnly(true)]
        public string Descrição
        {
            get { return descricao; }
            set { descricao = value; }
        }
    }

    // Classe que realiza a apresentação da tela de escolha de conta crédito
    [Editor(typeof(ContaCreditoTypeEditor), typeof(UITypeEditor))]
    [TypeConverter(typeof(ExpandableTitleClearEvento))]
    class ContaCredito
    {
        private string conta;
        private string descricao;

        public string Conta
        {
            get { return conta; }
            set { conta = value; }
        }

        [ReadOnly(true)]
        public string Descrição
        {
            get { return descricao; }
            set { descricao = value; }
        }
    }

    // Classe que realiza a apresentação da tela de escolha de controle
    [Editor(typeof(ControleTypeEditor), typeof(UITypeEditor))]
    [TypeConverter(typeof(ExpandableTitleClearEvento))]
    class Controle
    {
        private string codigo;
        private string descricao;

        /// <summary>
        /// Receives either a two-character item code or a full resource source code, depending on
        /// which list the editor opened.
        /// </summary>
        public string Código
        {
            get { return codigo; }
            set { codigo = value; }
        }

        [ReadOnly(true)]
        public string Descrição
        {
            get { return descricao; }
            set { descricao = value; }
        }
    }

    /// <summary>
    /// Escolha de entidade para eventos contábeis
    /// </summary>
    class ContaDebitoTypeEditor : UITypeEditor
    {
        /// <summary>
        /// Overrides getedit style
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            // Modal puts an ellipsis button on the grid row; clicking it calls EditValue.
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Overrides edit value
        /// </summary>
        /// <param name="context"></param>
        /// <param name="provider"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // When no editor service is available, or the value is not a ContaDebito, the method
            // returns the value untouched.
            IWindowsFormsEditorService svc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            ContaDebito currentcontadebito = value as ContaDebito;

            if (svc != null && currentcontadebito != null)
            {
                try
                {
                    // The finally block restores the default cursor even if the form throws.
                    Cursor.Current = Cursors.WaitCursor;
                    FormBase frm = new frmListContaContabil();

                    frm.Multiplo = false;
                    ((frmListContaContabil)frm).tipo = "EV";
                    
                    // Only OK counts. The chosen row is read from DtConsulta.DefaultView at the
                    // form's IndexGrid.
                    if (svc.ShowDialog(frm) == System.Windows.Forms.DialogResult.OK)
                    {
                        // Only accounts flagged "S" are accepted. Any other choice leaves Conta
                        // and Descrição as they were and shows a message.
                        if (((frmListContaContabil)frm).DtConsulta.DefaultView[((frmListContaContabil)frm).IndexGrid]["fl_recebeLanc"].ToString() == "S")
                        {
                            currentcontadebito.Conta = ((frmListContaContabil)frm).DtConsulta.DefaultView[((frmListContaContabil)frm).IndexGrid]["cd_contaContabil"].ToString();
                            currentcontadebito.Descrição = ((frmListContaContabil)frm).DtConsulta.DefaultView[((frmListContaContabil)frm).IndexGrid]["nm_contaContabil"].ToString();
                        }
                        else
                        {
                            MessageBox.Show("O item selecionado não Recebe Lançamento.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    frm.Dispose();
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }

            // The same object is returned after being changed in place, so the grid keeps its
            // reference and shows the new fields.
            return value;
        }
    }

    /// <summary>
    /// Escolha de entidade para eventos contábeis
    /// </summary>
    class ContaCreditoTypeEditor : UITypeEditor
    {
        /// <summary>
        /// Overrides getedit style
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Overrides edit value
        /// </summary>
        /// <param name="context"></param>
        /// <param name="provider"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Follows the same flow as ContaDebitoTypeEditor, but writes into a ContaCredito.
            IWindowsFormsEditorService svc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            ContaCredito currentcontacredito = value as ContaCredito;

            if (svc != null && currentcontacredito != null)
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    FormBase frm = new frmListContaContabil();

                    frm.Multiplo = false;
                    ((frmListContaContabil)frm).tipo = "EV";
                    
                    if (svc.ShowDialog(frm) == System.Windows.Forms.DialogResult.OK)
                    {
                        // The same fl_recebeLanc "S" rule applies to credit accounts.
                        if (((frmListContaContabil)frm).DtConsulta.DefaultView[((frmListContaContabil)frm).IndexGrid]["fl_recebeLanc"].ToString() == "S")
                        {
                            currentcontacredito.Conta = ((frmListContaContabil)frm).DtConsulta.DefaultView[((frmListContaContabil)frm).IndexGrid]["cd_contaContabil"].ToString();
                            currentcontacredito.Descrição = ((frmListContaContabil)frm).DtConsulta.DefaultView[((frmListContaContabil)frm).IndexGrid]["nm_contaContabil"].ToString();
                        }
                        else
                        {
                            MessageBox.Show("O item selecionado não Recebe Lançamento.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    frm.Dispose();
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
    /// Escolha de entidade para eventos contábeis
    /// </summary>
    class ControleTypeEditor : UITypeEditor
    {
        /// <summary>
        /// Overrides getedit style
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Overrides edit value
        /// </summary>
        /// <param name="context"></param>
        /// <param name="provider"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService svc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            // The EventoProperty is either context.Instance itself or the value of that instance's
            // SelectedObject property, which is read by reflection.
            EventoProperty currenteventoproperty = context.Instance as EventoProperty ?? context.Instance.GetType().GetProperty("SelectedObject").GetValue(context.Instance, null) as EventoProperty;

            // The list chosen below depends on the debit account's first digit. Without a debit
            // account, only an error is shown and the value returns unchanged.
            if (String.IsNullOrEmpty(currenteventoproperty.ContaDebito.Conta))
            {
                MessageBox.Show("Selecione primeiramente a Conta a Débito!", "Conta a Débito", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                Controle currentcontrole = value as Controle;
                if (svc != null && currentcontrole != null)
                {
                    // Used as the selector key: the trimmed text before the first '-' of Evento.
                    string bancoEsfera = currenteventoproperty.Evento.Split('-')[0].Trim();
                    
                    // Opens the revenue item list when the prefix is "1", or "7" with a debit
                    // account starting "6". For example, Evento "7 - X" with debit "621..." opens
                    // frmListElementoReceita.
                    if (bancoEsfera == "1" || (bancoEsfera == "7" && currenteventoproperty.ContaDebito.Conta.Substring(0,1) == "6"))
                    {
                        FormBase frm = new frmListElementoReceita();

                        frm.Multiplo = false;
                        ((frmListElementoReceita)frm).ControleEventoPcasp = true;
                        
                        if (svc.ShowDialog(frm) == System.Windows.Forms.DialogResult.OK)
                        {
                            // Accepted only if removing every '0' from cd_itemReceita leaves
                            // exactly two characters; the code stored is then its first two
                            // characters. For example, "3100000" strips to "31" and stores "31",
                            // while "3110000" leaves three characters and is refused.
                            if (((frmListElementoReceita)frm).DtConsulta.DefaultView[((frmListElementoReceita)frm).IndexGrid]["cd_itemReceita"].ToString().Replace("0", "").Length == 2)
                            {
                                currentcontrole.Código = ((frmListElementoReceita)frm).DtConsulta.DefaultView[((frmListElementoReceita)frm).IndexGrid]["cd_itemReceita"].ToString().Substring(0, 2);
                                currentcontrole.Descrição = ((frmListElementoReceita)frm).DtConsulta.DefaultView[((frmListElementoReceita)frm).IndexGrid]["nm_itemReceita"].ToString();
                            }
                            else
                            {
                                MessageBox.Show("O item selecionado não Recebe Lançamento.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        frm.Dispose();
                    }
                    else if (bancoEsfera == "2" || bancoEsfera == "5" || (bancoEsfera == "3" && currenteventoproperty.ContaDebito.Conta.Substring(0,1) != "8"))
                    {
                        FormBase frm = new frmListElementoDespesa();
                        frm.Multiplo = false;
                        ((frmListElementoDespesa)frm).ControleEventoPcasp = true;

                        if (svc.ShowDialog(frm) == System.Windows.Forms.DialogResult.OK)
                        {
                            // Uses the same two-significant-character rule as the revenue list,
                            // applied to cd_itemDespesa.
                            if (((frmListElementoDespesa)frm).DtConsulta.DefaultView[((frmListElementoDespesa)frm).IndexGrid]["cd_itemDespesa"].ToString().Replace("0", "").Length == 2)
                            {
                                currentcontrole.Código = ((frmListElementoDespesa)frm).DtConsulta.DefaultView[((frmListElementoDespesa)frm).IndexGrid]["cd_itemDespesa"].ToString().Substring(0, 2);
                                currentcontrole.Descrição = ((frmListElementoDespesa)frm).DtConsulta.DefaultView[((frmListElementoDespesa)frm).IndexGrid]["nm_itemDespesa"].ToString();
                            }
                            else
                            {
                                MessageBox.Show("O item selecionado não Recebe Lançamento.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        frm.Dispose();
                    }
                    else
                    {
                        FormBase frm = new frmListFonteRecurso();
                        frm.Multiplo = false;

                        if (svc.ShowDialog(frm) == System.Windows.Forms.DialogResult.OK)
                        {
                            // Resource sources have no posting check, and the full cd_fonteRecurso
                            // is stored.
                            currentcontrole.Código = ((frmListFonteRecurso)frm).DtConsulta.DefaultView[((frmListFonteRecurso)frm).IndexGrid]["cd_fonteRecurso"].ToString();
                            currentcontrole.Descrição = ((frmListFonteRecurso)frm).DtConsulta.DefaultView[((frmListFonteRecurso)frm).IndexGrid]["nm_fonteRecurso"].ToString();
                        }
                        frm.Dispose();
                    }
                }
            }
            // Returns the same object on every path; any change was made in place.
            return value;
        }
    }

    /// <summary>
    /// Lets the grid expand the nested objects into their own fields and gives their collapsed row
    /// an empty text instead of the type name.
    /// </summary>
    class ExpandableTitleClearEvento : ExpandableObjectConverter
    {
        public override bool CanConvertTo(ITypeDescriptorContext context, System.Type destinationType)
        {
            // Reports true when the target is one of the three nested types themselves; any other
            // target is left to the base converter.
            if (destinationType == typeof(ContaDebito) ||
                destinationType == typeof(ContaCredito) ||
                destinationType == typeof(Controle)) return true;

            return base.CanConvertTo(context, destinationType);
        }

        public override object ConvertTo(ITypeDescriptorContext context,
            System.Globalization.CultureInfo culture, object value,
            System.Type destinationType)
        {
            // Only conversion to string is replaced. Other values and targets, including null, go
            // to the base converter.
            if (destinationType == typeof(string) && (value is ContaDebito || value is ContaCredito || value is Controle))
            {
                return "";
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }

    }
}

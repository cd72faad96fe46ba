/*
 * Holds one lotação (current órgão and unidade orçamentária codes and names) for editing in a
 * PropertyGrid, plus two expandable objects for the new órgão and new unidade. Each object's modal
 * editor reads the grid's SelectedObject as a LotacaoProperty and refuses to open unless the
 * matching current code is filled. It then loads a lookup form from Contabilis.exe by reflection,
 * finds that form's DataList field and shows it. The chosen value and text are copied into the
 * object in place. Setting a new code raises a change event, and the shared converter shows both
 * objects expanded with a blank title.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using _ixvivex.Tauro.Components;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using _ixvivex.Tauro;

namespace Contabilis
{
    [DefaultProperty("Unidade")]
    internal class LotacaoProperty
    {
        /// <summary>
        /// These back the four read-only rows; the editors read cdorgao and cdunidade to decide
        /// whether a new choice may be picked.
        /// </summary>
        private String cdorgao, nomeOrgao, cdunidade, nomeUnidade;
        private OrgaoAtualizado novoOrgao;
        private UnidOrcAtualizado novaUnidOrc;

        /// <summary>
        /// ReadOnly keeps the grid from editing this code; OrgaoAtualizadoTypeEditor shows an error
        /// instead of the lookup while it is null or empty.
        /// </summary>
        [Category("Lotação"), DisplayName("Orgão"), ReadOnly(true)]
        public String CdOrgao
        {
            get { return cdorgao; }
            set { cdorgao = value; }
        }

        [Category("Lotação"), DisplayName("Nome"), ReadOnly(true)]
        public String NomeOrgao
        {
            get { return nomeOrgao; }
            set { nomeOrgao = value; }
        }

        /// <summary>
        /// CdUnidade plays the same gatekeeping role for UnidOrcAtualizadoTypeEditor.
        /// </summary>
        [Category("Lotação"), DisplayName("Unidade Orçamentária"), ReadOnly(true)]
        public String CdUnidade
        {
            get { return cdunidade; }
            set { cdunidade = value; }
        }

        [Category("Lotação"), DisplayName("Nome"), ReadOnly(true)]
        public String NomeUnidade
        {
            get { return nomeUnidade; }
            set { nomeUnidade = value; }
        }

        /// <summary>
        /// Not read-only, so the grid offers the editor named on OrgaoAtualizado; if this is null
        /// the editor does nothing and returns null.
        /// </summary>
        [Category("Lotação"), DisplayName("Novo Órgão")]
        public OrgaoAtualizado NovoOrgao
        {
            get { return novoOrgao; }
            set { novoOrgao = value; }
        }

        [Category("Lotação"), DisplayName("Nova Unidade Orçamentária")]
        public UnidOrcAtualizado NovaUnidOrc
        {
            get { return novaUnidOrc; }
            set { novaUnidOrc = value; }
        }
    }

    /// <summary>
    /// The Editor attribute gives the property its modal lookup button, and the converter makes its
    /// fields expandable under a blank title.
    /// </summary>
    [EditorAttribute(typeof(OrgaoAtualizadoTypeEditor), typeof(UITypeEditor))
    , TypeConverter(typeof(ExpandableTitleClearLotacao))]
    internal class OrgaoAtualizado
    {
        /// <summary>
        /// The change event is raised from the CdOrgaoNovo setter with the new code string as
        /// sender, not this object.
        /// </summary>
        public delegate void NovoOrgaoEventHandler(Object sender, EventArgs e);
        public event NovoOrgaoEventHandler NovoOrgaoChanged;

        private String cdOrgaoNovo, descOrgao;

        [DisplayName("Órgão")]
        public String CdOrgaoNovo
        {
            get { return cdOrgaoNovo; }
            set 
            {
                cdOrgaoNovo = value;
                // Raised after the field is set, so handlers see the new code; when the editor
                // sets it, DescOrgao still holds the old name at this point.
                NovoOrgaoChanged(cdOrgaoNovo, new EventArgs());
            }
        }

        [ReadOnly(true), DisplayName("Nome")]
        public String DescOrgao
        {
            get { return descOrgao; }
            set { descOrgao = value; }
        }

    }

    #region OrgaoAtualizadoTypeEditor
    internal class OrgaoAtualizadoTypeEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Mutates the OrgaoAtualizado passed in and returns that same instance, so the grid sees
        /// no new object, only changed fields.
        /// </summary>
        public override Object EditValue(ITypeDescriptorContext context, IServiceProvider provider, Object value)
        {
            IWindowsFormsEditorService edSvc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            // context.Instance is the grid itself, and its SelectedObject property is read by
            // reflection to reach the LotacaoProperty being edited.
            LotacaoProperty lotacao = context.Instance.GetType().GetProperty("SelectedObject").GetValue(context.Instance, null) as LotacaoProperty;
            OrgaoAtualizado selectedOrgaoNovo = value as OrgaoAtualizado;
            // With no editor service or a value that is not an OrgaoAtualizado, nothing is shown
            // and value comes back unchanged.
            if (edSvc != null && selectedOrgaoNovo != null)
            {
                try
                {
                    // The wait cursor covers the assembly load and form creation; the finally
                    // block restores it even if these throw.
                    Cursor.Current = Cursors.WaitCursor;
                    if (String.IsNullOrEmpty(lotacao.CdOrgao))
                        MessageBox.Show("Selecione o Órgão!", "Órgão", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                    {
                        // The file name is appended directly to the returned path, and only public
                        // exported types are searched for the exact full name.
                        List<Type> typeList = Assembly.LoadFile(Funcoes.getPathByAssembly() + "Contabilis.exe").GetExportedTypes().Cast<Type>().Where(t => t.FullName == "Contabilis.frmCadOrgao").ToList();

                        // When no type matched, FirstOrDefault returns null, the is-test fails,
                        // and the editor closes without any message.
                        if (typeList.FirstOrDefault() is Type)
                        {
                            Form frm = (Form)Activator.CreateInstance(typeList.FirstOrDefault());
                            // NonPublic is included because the DataList can be a private field of
                            // the form.
                            FieldInfo[] fieldInfoList = frm.GetType().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);

                            // Only the name is checked here; a field with that name but another
                            // type passes this test yet is skipped by the loop below, so no list
                            // appears.
                            if (fieldInfoList.Cast<FieldInfo>().Where(fi => fi.Name == "dlOrgao").Count() == 0)
                                MessageBox.Show("O Form " + frm.Name + " não possui o DataList dlOrgao.", "DataList não encontrado", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            else
                            {
                                foreach (FieldInfo fi in fieldInfoList)
                                    if (fi.FieldType == typeof(DataList) && fi.Name == "dlOrgao")
                                    {
                                        DataList dlOrgao = (DataList)fi.GetValue(frm);

                                        if (dlOrgao != null)
                                        {
                                            // Single selection is forced so SelectedValue holds
                                            // one value.
                                            dlOrgao.DataListConfig.DataListFormSettings.MultiSelect = false;
                                            dlOrgao.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = true;
                                            dlOrgao.ShowList(frm);

                                            // An empty selection leaves both the code and the name
                                            // as they were.
                                            if (!String.IsNullOrEmpty(dlOrgao.SelectedValue))
                                            {
                                                // Setting the code first fires NovoOrgaoChanged
                                                // before the description below is updated.
                                                selectedOrgaoNovo.CdOrgaoNovo = dlOrgao.SelectedValue;
                                                selectedOrgaoNovo.DescOrgao = dlOrgao.SelectedText;
                                            }
                                        }
                                    }
                                // The form only served as a host for its DataList and is disposed
                                // once the selection is copied.
                                frm.Dispose();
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
    #endregion

    [EditorAttribute(typeof(UnidOrcAtualizadoTypeEditor), typeof(UITypeEditor))
    , TypeConverter(typeof(ExpandableTitleClearLotacao))]
    internal class UnidOrcAtualizado
    {
        /// <summary>
        /// As with OrgaoAtualizado, the sender passed to this event is the new code string.
        /// </summary>
        public delegate void NovaUnidadeEventHandler(Object sender, EventArgs e);
        public event NovaUnidadeEventHandler NovaUnidadeChanged;

        private String cdUnidOrcNovo, descUnidOrc;
         
        [DisplayName("Unidade Orçamentária")]
        public String CdUnidOrcNovo
        {
            get { return cdUnidOrcNovo; }
            set 
            { 
                cdUnidOrcNovo = value;
                NovaUnidadeChanged(cdUnidOrcNovo, new EventArgs());
            }
        }

        [ReadOnly(true), DisplayName("Nome")]
        public String DescUnidOrc
        {
            get { return descUnidOrc; }
            set { descUnidOrc = value; }
        }

    }

    #region UnidOrcAtualizadoTypeEditor
    internal class UnidOrcAtualizadoTypeEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Works like OrgaoAtualizadoTypeEditor.EditValue, but checks CdUnidade and looks up
        /// frmCadUnidOrcamentaria and its dlUnidOrc field.
        /// </summary>
        public override Object EditValue(ITypeDescriptorContext context, IServiceProvider provider, Object value)
        {
            IWindowsFormsEditorService edSvc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            LotacaoProperty lotacao = context.Instance.GetType().GetProperty("SelectedObject").GetValue(context.Instance, null) as LotacaoProperty;
            UnidOrcAtualizado selectedUnidOrcNovo = value as UnidOrcAtualizado;
            if (edSvc != null && selectedUnidOrcNovo != null)
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // The gate is the current unidade code, not the órgão, so a new unidade can be
                    // picked with no órgão set.
                    if (String.IsNullOrEmpty(lotacao.CdUnidade))
                        MessageBox.Show("Selecione a Unidade Orçamentária!", "Unidade Orçamentária", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                    {
                        List<Type> typeList = Assembly.LoadFile(Funcoes.getPathByAssembly() + "Contabilis.exe").GetExportedTypes().Cast<Type>().Where(t => t.FullName == "Contabilis.frmCadUnidOrcamentaria").ToList();

                        if (typeList.FirstOrDefault() is Type)
                        {
                            Form frm = (Form)Activator.CreateInstance(typeList.FirstOrDefault());
                            FieldInfo[] fieldInfoList = frm.GetType().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);

                            if (fieldInfoList.Cast<FieldInfo>().Where(fi => fi.Name == "dlUnidOrc").Count() == 0)
                                MessageBox.Show("O Form " + frm.Name + " não possui o DataList dlUnidOrc.", "DataList não encontrado", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            else
                            {
                                foreach (FieldInfo fi in fieldInfoList)
                                    if (fi.FieldType == typeof(DataList) && fi.Name == "dlUnidOrc")
                                    {
                                        DataList dlUnidOrc = (DataList)fi.GetValue(frm);

                                        if (dlUnidOrc != null)
                                        {
                                            dlUnidOrc.DataListConfig.DataListFormSettings.MultiSelect = false;
                                            dlUnidOrc.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = true;
                                            dlUnidOrc.ShowList(frm);

                                            if (!String.IsNullOrEmpty(dlUnidOrc.SelectedValue))
                                            {
                                                // NovaUnidadeChanged fires here, before DescUnidOrc
                                                // receives the new name.
                                                selectedUnidOrcNovo.CdUnidOrcNovo = dlUnidOrc.SelectedValue;
                                                selectedUnidOrcNovo.DescUnidOrc = dlUnidOrc.SelectedText;
                                            }
                                        }
                                    }
                                // Disposed only after a matching field was found; the earlier
                                // message branch leaves the form as created.
                                frm.Dispose();
                            }
                        }
                    }
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }

            // The same instance is returned, so changes appear only as updated fields.
            return value;
        }
    }
    #endregion

    /// <summary>
    /// Lets the grid expand both objects into their properties while the collapsed row shows no
    /// text.
    /// </summary>
    internal class ExpandableTitleClearLotacao : ExpandableObjectConverter
    {
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            // Reports conversion to the two types themselves as supported; every other target is
            // left to ExpandableObjectConverter.
            if (destinationType == typeof(UnidOrcAtualizado) || destinationType == typeof(OrgaoAtualizado))
                return true;

            return base.CanConvertTo(context, destinationType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            // A blank string is the row's title, so the row shows nothing beside its expand glyph
            // instead of the type name.
            if (destinationType == typeof(string) && value is UnidOrcAtualizado)
                return "";
            else if (destinationType == typeof(string) && value is OrgaoAtualizado)
                return "";

            // Any other value or target type falls back to the base converter.
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}

/*
 * Wraps an arbitrary object for a PropertyGrid. The grid sees the wrapper as the component, while
 * every property it shows reads and writes on the wrapped object. GetProperties turns each
 * descriptor of SelectedObject into a nested Propriedade, which unwraps the component through Dono
 * before delegating to the original descriptor. The remaining ICustomTypeDescriptor members
 * forward to TypeDescriptor for SelectedObject.
 */
using System;
using System.ComponentModel;

namespace Contabilis
{
    /// <summary>
    /// Objeto que as telas de cadastro por grade de propriedades (frmCadContaContabil, frmCadEventoPCASP) entregam à
    /// grade: mostra as propriedades do objeto editado e o expõe em SelectedObject, que os editores das propriedades
    /// (ContaTCTypeEditor, ControleTypeEditor...) leem de context.Instance.
    /// </summary>
    public class PropriedadeSelecionada : ICustomTypeDescriptor
    {
        /// <summary>
        /// Assigned only in the constructor, so editing another object needs a new wrapper.
        /// </summary>
        public object SelectedObject { get; private set; }

        public PropriedadeSelecionada(object selecionado)
        {
            SelectedObject = selecionado;
        }

        /// <summary>
        /// Proxy descriptor: base(original) copies the name and attributes, but it reports the
        /// wrapper type as ComponentType.
        /// </summary>
        private class Propriedade : PropertyDescriptor
        {
            private readonly PropertyDescriptor original;

            public Propriedade(PropertyDescriptor original) : base(original)
            {
                this.original = original;
            }

            private object Dono(object component)
            {
                PropriedadeSelecionada p = component as PropriedadeSelecionada;
                // Accepts either the wrapper or the raw object, so callers that pass the edited
                // object directly still work.
                return p != null ? p.SelectedObject : component;
            }

            public override Type ComponentType { get { return typeof(PropriedadeSelecionada); } }
            public override bool IsReadOnly { get { return original.IsReadOnly; } }
            public override Type PropertyType { get { return original.PropertyType; } }
            /// <summary>
            /// Reset is disabled, so the grid offers no reset for these properties.
            /// </summary>
            public override bool CanResetValue(object component) { return false; }
            public override object GetValue(object component) { return original.GetValue(Dono(component)); }
            public override void ResetValue(object component) { }
            /// <summary>
            /// Writes to the wrapped object, then raises ValueChanged with the wrapper as sender,
            /// so handlers registered on this descriptor are notified.
            /// </summary>
            public override void SetValue(object component, object value) { original.SetValue(Dono(component), value); OnValueChanged(component, EventArgs.Empty); }
            /// <summary>
            /// Returning false keeps the grid from showing values in bold as changed from default.
            /// </summary>
            public override bool ShouldSerializeValue(object component) { return false; }
        }

        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            // The attribute filter applies to the wrapped object's properties. For example,
            // BrowsableAttribute.Yes from the parameterless overload drops members marked
            // [Browsable(false)].
            PropertyDescriptorCollection originais = TypeDescriptor.GetProperties(SelectedObject, attributes);
            PropertyDescriptor[] lista = new PropertyDescriptor[originais.Count];
            for (int i = 0; i < originais.Count; i++)
                lista[i] = new Propriedade(originais[i]);
            return new PropertyDescriptorCollection(lista);
        }

        public PropertyDescriptorCollection GetProperties() { return GetProperties(new Attribute[] { BrowsableAttribute.Yes }); }
        /// <summary>
        /// Returning the wrapper rather than SelectedObject makes the grid pass the wrapper to
        /// GetValue and SetValue, which Dono then unwraps.
        /// </summary>
        public object GetPropertyOwner(PropertyDescriptor pd) { return this; }
        public AttributeCollection GetAttributes() { return TypeDescriptor.GetAttributes(SelectedObject); }
        public string GetClassName() { return TypeDescriptor.GetClassName(SelectedObject); }
        public string GetComponentName() { return TypeDescriptor.GetComponentName(SelectedObject); }
        public TypeConverter GetConverter() { return TypeDescriptor.GetConverter(SelectedObject); }
        public EventDescriptor GetDefaultEvent() { return TypeDescriptor.GetDefaultEvent(SelectedObject); }
        public PropertyDescriptor GetDefaultProperty() { return TypeDescriptor.GetDefaultProperty(SelectedObject); }
        public object GetEditor(Type editorBaseType) { return TypeDescriptor.GetEditor(SelectedObject, editorBaseType); }
        public EventDescriptorCollection GetEvents() { return TypeDescriptor.GetEvents(SelectedObject); }
        public EventDescriptorCollection GetEvents(Attribute[] attributes) { return TypeDescriptor.GetEvents(SelectedObject, attributes); }
    }
}

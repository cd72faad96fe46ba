using System;
using System.ComponentModel;

namespace Contabilis
{
    /// <summary>
    /// Sexo a que a regra do plano de cargos se aplica, escolhido numa lista na grade de propriedades.
    /// </summary>
    class ListSexo : StringConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new StandardValuesCollection(new string[] { "", "Masculino", "Feminino" });
        }
    }

    /// <summary>
    /// Mostra a escolaridade e o cargo do plano expansíveis, sem o nome da classe na linha do título.
    /// </summary>
    class ExpandableTitleClearPlanoCargo : ExpandableObjectConverter
    {
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(EscolaridadeCargo) || destinationType == typeof(CargoPlano))
                return true;

            return base.CanConvertTo(context, destinationType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is EscolaridadeCargo)
                return "";
            else if (destinationType == typeof(string) && value is CargoPlano)
                return "";

            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}

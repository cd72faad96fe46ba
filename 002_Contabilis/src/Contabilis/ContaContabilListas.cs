/*
 * Supplies fixed drop-down choices for string properties edited in a property grid. ListaPadrao
 * reports that standard values exist and are exclusive, so the grid offers a list and accepts only
 * its entries. Each subclass supplies its own array through Valores.
 */
using System.ComponentModel;

namespace Contabilis
{
    /// <summary>
    /// Listas de valores das propriedades da conta contábil na grade de frmCadContaContabil (ContaContabilProperty).
    /// </summary>
    class ListaPadrao : StringConverter
    {
        /// <summary>
        /// Empty by default, so a property that uses the base class directly gets an empty list.
        /// </summary>
        protected virtual string[] Valores { get { return new string[0]; } }

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context) { return true; }
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) { return true; }
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) { return new StandardValuesCollection(Valores); }
    }

    class ListRecebeLanc : ListaPadrao
    {
        protected override string[] Valores { get { return new[] { "Sim", "Não" }; } }
    }

    class ListNatureza : ListaPadrao
    {
        protected override string[] Valores { get { return new[] { "Devedora", "Credora", "Mista" }; } }
    }

    class ListSuperavit : ListaPadrao
    {
        protected override string[] Valores { get { return new[] { "Financeiro", "Permanente" }; } }
    }

    class ListIncorporar : ListaPadrao
    {
        protected override string[] Valores { get { return new[] { "Sim", "Não" }; } }
    }

    class ListDividaFundada : ListaPadrao
    {
        protected override string[] Valores { get { return new[] { "Sim", "Não" }; } }
    }
}

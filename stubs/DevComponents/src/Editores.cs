// Substitui os editores da suíte DevComponents DotNetBar (namespace DevComponents.Editors): ComboItem,
// o item de texto de uma ComboBoxEx (a caixa mostra o Text do item).
namespace DevComponents.Editors
{
    /// <summary>Item de uma caixa de combinação.</summary>
    public class ComboItem
    {
        public ComboItem()
        {
        }

        public ComboItem(string text)
        {
            Text = text;
        }

        public string Text { get; set; } = "";

        public override string ToString()
        {
            return Text;
        }
    }
}

// Substitui os formulários da suíte DevComponents DotNetBar: Office2007Form (base dos formulários do
// programa) e RibbonForm (o formulário principal, com a faixa de opções). São Form comuns: a moldura é
// a do sistema; o MDI, o Load, o FormClosing etc. são os do Windows Forms.
namespace DevComponents.DotNetBar
{
    using System.Windows.Forms;

    /// <summary>Formulário no estilo Office 2007.</summary>
    public class Office2007Form : Form
    {
        /// <summary>Título mostrado na barra do formulário.</summary>
        public string TitleText
        {
            get { return Text; }
            set { Text = value; }
        }
    }

    /// <summary>Formulário que hospeda uma faixa de opções (RibbonControl).</summary>
    public class RibbonForm : Office2007Form
    {
    }
}

using System;
using System.Windows.Forms;

namespace Contabilis
{
    /// <summary>
    /// Pergunta o código do novo cargo (vazio: o próximo livre) e quantas cópias do cargo aberto devem ser criadas.
    /// </summary>
    public partial class frmCadCargoRHDupicacaoDialog : DevComponents.DotNetBar.Office2007Form
    {
        public frmCadCargoRHDupicacaoDialog()
        {
            InitializeComponent();
        }

        private void nudQuantidade_ValueChanged(object sender, EventArgs e)
        {
            // várias cópias recebem códigos seguidos: o código informado vale só para uma
            txtNovoCodigo.Enabled = nudQuantidade.Value == 1;
            if (!txtNovoCodigo.Enabled)
                txtNovoCodigo.Text = "";
        }
    }
}

using System.Data;
using _ixvivex.Store;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Construtor e estado do cadastro de imóvel que as peças da tela usam e nenhuma declara.
    /// </summary>
    public partial class frmCadImovel
    {
        /// <summary>Estados em que os itens da tela (áreas, proprietários, taxas, valores venais) podem ser mexidos.</summary>
        private static class eEstado
        {
            public const int Inclusao = Constante.INCLUIR;
            public const int Alteracao = Constante.ALTERAR;
        }

        private int Estado;
        private bool consulta = false;
        private int sqImovel;
        private string inscricaoAntiga;
        private string cpfCnpjContribuinte;
        private string gdFoto;
        private string nuLatitude;
        private string nuLongitude;
        private string valorFlag;
        private double? vlTarefa;
        private double? vlHectare;
        private int posicaoCursor = 0;
        private bool statusFormula = false;
        private DataTable DtConsulta = new DataTable();
        private DataTable DtItens = null;
        private DataTable DtArea;
        private DataTable DtFator;
        private DataTable DtProprietario;
        private DataTable DtTaxaAdicional;
        private DataTable DtValorVenal;
        private DataTable dtTipoFator;
        private AttachFile attachFile = new AttachFile(frmPrincipal.nu_cnpj);

        public frmCadImovel()
        {
            InitializeComponent();
            gridConsulta.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Fórmula da taxa adicional e os botões dos operadores só se editam ao incluir ou alterar.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            txtFormulaTaxaAdicional.ReadOnly = sim;
            foreach (System.Windows.Forms.Button operador in new[] { btOp1, btOp2, btOp3, btOp4, btOp5, btOp6, btOp7, btOp8 })
                operador.Enabled = !sim;
        }

        /// <summary>
        /// As grades de áreas, taxas adicionais, valores venais e proprietários abrem o mesmo menu (contextMenuStrip.Show):
        /// mostra só o Editar da grade à vista (cada grade numa aba de tabOpcaoImovel; o Mono não dá o SourceControl do menu
        /// aberto pelo Show).
        /// </summary>
        private void contextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            toolStripMenuItemEditar.Visible = gridViewArea.Visible;
            toolStripMenuTaxaAdicional.Visible = gridViewTaxaAdicional.Visible;
            toolStripMenuValorVenal.Visible = gridViewValorVenal.Visible;
            toolStripMenuProprietario.Visible = gridViewProprietario.Visible;
        }
    }
}

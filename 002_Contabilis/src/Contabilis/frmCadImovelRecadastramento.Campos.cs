/*
 * Keeps the screen's shared state and uses Preparar to switch the whole tab area between editable
 * and locked. The constructor calls Preparar with Constante.CANCELAR, so a new form starts cleared
 * and disabled. Preparar clears controls and the loaded id only when the mode is not
 * Constante.ALTERAR. ValidaCampos then refuses a save while that id is still zero.
 */
using System;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Store;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Construtor, estado e preparação da tela de recadastramento de imóvel que as peças usam e nenhuma declara:
    /// um recadastramento trazido da lista (2) fica aberto para aprovar ou reprovar; sem nenhum (4), a tela fica limpa
    /// e bloqueada.
    /// </summary>
    public partial class frmCadImovelRecadastramento : DevComponents.DotNetBar.Office2007Form
    {
        private int Estado;
        private int? sqImovel;
        private int? sqContribuinte;
        private int sqAgenteImobiliario;
        /// <summary>
        /// Zero means no recadastramento is loaded. Preparar resets it to 0 for any mode other than
        /// ALTERAR, and ValidaCampos accepts only values above zero.
        /// </summary>
        private int sqImovelRecadastramento;
        private string inscricaoAntiga;
        private string gdFoto;
        private string nuLatitude;
        private string nuLongitude;
        private int posicaoCursor = 0;
        private bool statusFormula = false;
        /// <summary>
        /// This is the only table created when the form is built; the other DataTable fields start
        /// as null.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        private DataTable DtArea;
        private DataTable DtAreaRecadastramento;
        private DataTable DtProprietario;
        private DataTable DtValorVenal;
        private DataTable dtTipoFator;
        private DataTable DtFator;
        private DataTable DtFatorRecadastramento;
        private AttachFile attachFile;

        public frmCadImovelRecadastramento()
        {
            InitializeComponent();
            gridConsulta.AutoGenerateColumns = false;
            // This must run after InitializeComponent, because Preparar touches the controls the
            // designer creates.
            Preparar(Constante.CANCELAR);
        }

        private void Preparar(int modo)
        {
            Estado = modo;
            // Any mode other than Constante.ALTERAR counts as closed, so every other mode clears
            // and locks the screen, not just CANCELAR.
            bool aberto = modo == Constante.ALTERAR;
            if (!aberto)
            {
                Funcoes.LimparCampo(tabRecadastramento);
                highlighterOldNew.ClearAll();
                gridViewArea.DataSource = null;
                gridViewAreaRecadastramento.DataSource = null;
                tvFator.Nodes.Clear();
                tvFatorRecadastramento.Nodes.Clear();
                pbFoto.Image = null;
                warningBox.Visible = false;
                // Resetting the id here makes ValidaCampos reject Gravar until another
                // recadastramento is loaded.
                sqImovelRecadastramento = 0;
                map.Visible = false;
                btnTabCollapsed.Visible = false;
            }
            Funcoes.AtivarCampo(tabRecadastramento, aberto);
            btnGravar.Enabled = btnAprovar.Enabled = btnReprovar.Enabled = aberto;
            // These buttons are CheckOnClick toggles. They are unchecked even when opening, so
            // each loaded recadastramento starts with no approval or rejection chosen.
            btnAprovar.Checked = btnReprovar.Checked = false;
            btnAceitarArea.Checked = btnRejeitarArea.Checked = btnRejeitarFator.Checked = false;
            tsMensagem.Text = aberto ? Constante.MSG_STATUS_ALTERAR : Constante.MSG_STATUS_CANCELAR;
        }

        /// <summary>Só se grava um recadastramento trazido da lista.</summary>
        private bool ValidaCampos()
        {
            if (sqImovelRecadastramento > 0) return true;
            MessageBox.Show("Selecione um recadastramento na lista.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }
    }
}

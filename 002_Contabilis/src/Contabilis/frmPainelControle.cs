/*
 * Shows the execution indicators of the current unit and year by running a stored procedure and
 * binding its result to a grid. The CNPJ and year come from static fields on frmPrincipal.
 * Atualizar is the single load path, run on load, on F5 and by the refresh button.
 */
using System;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Dados;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Painel de controle: a execução do orçamento da unidade gestora no exercício (receita prevista, despesa fixada,
    /// empenhada, liquidada e paga, o que falta pagar e o saldo das dotações), atualizado a pedido.
    /// </summary>
    public partial class frmPainelControle : DevComponents.DotNetBar.Office2007Form
    {
        public frmPainelControle()
        {
            InitializeComponent();
            // Keeps the grid to the columns defined on the form instead of adding one per column
            // of the returned table.
            gridIndicadores.AutoGenerateColumns = false;
        }

        #region Eventos do Formulário

        private void frmPainelControle_Load(object sender, EventArgs e)
        {
            // The header reuses the same unit name and year that Atualizar sends as query
            // parameters, so it always names what the grid shows.
            lblUnidade.Text = frmPrincipal.nm_unidGestora + " - Exercício " + frmPrincipal.anoReferencia;
            Atualizar();
        }

        private void frmPainelControle_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
            else if (e.KeyCode == Keys.F5)
                Atualizar();
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Both parameters are sent as VarChar, the year included. The timestamp is written only
        /// after the new table is bound. If the query fails, the grid and the old time stay as they
        /// were and the exception goes to Funcoes.TratarExcecao.
        /// </summary>
        private void Atualizar()
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, frmPrincipal.nu_cnpj);
                dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, frmPrincipal.anoReferencia);
                gridIndicadores.DataSource = dados._ixvivexGetDataTable("dbo.pd_Global_PainelControle");
                tsMensagem.Text = "Atualizado em " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        #endregion

        #region Botões

        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            Atualizar();
        }

        private void btnRetornar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}

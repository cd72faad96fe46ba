/*
 * Screen that opens the next fiscal year. The constructor shows frmPrincipal.anoReferencia as the
 * current year and suggests the one after it. Abrir checks the new year field, asks for
 * confirmation, then runs dbo.pd_AberturaExercicio with the CNPJ, both years and the two copy
 * checkboxes, showing a wait indicator during the call.
 */
using System;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Dados;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Abertura do exercício: abre para a unidade gestora o exercício seguinte ao atual, com os parâmetros do atual
    /// (o orçamento em elaboração) e, se pedido, a estrutura do orçamento e os elementos da despesa e da receita
    /// (pd_AberturaExercicio).
    /// </summary>
    public partial class frmAberturaExercicio : DevComponents.DotNetBar.Office2007Form
    {
        public frmAberturaExercicio()
        {
            InitializeComponent();
            txtExercicioAtual.Text = frmPrincipal.anoReferencia;
            int ano;
            // For a reference year N the suggestion is N+1. If anoReferencia is not numeric, the
            // field stays blank for the user to fill in.
            if (int.TryParse(frmPrincipal.anoReferencia, out ano))
                txtExercicioNovo.Text = (ano + 1).ToString();
        }

        private void btnAbrir_Click(object sender, EventArgs e)
        {
            // Only the trimmed length is checked here, and the value goes to the procedure as
            // VarChar text.
            if (txtExercicioNovo.Text.Trim().Length != 4)
            {
                MessageBox.Show("Informe o exercício a abrir.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtExercicioNovo.Focus();
                return;
            }
            // Answering No returns with nothing sent, and the form stays open.
            if (MessageBox.Show(Constante.MSG_CONFIRMACAO, Constante.TITULO_CONFIRMACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            MostraEspera espera = new MostraEspera();
            try
            {
                espera.Executar(true);
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, frmPrincipal.nu_cnpj);
                dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, frmPrincipal.anoReferencia);
                dados._ixvivexAddParametro("@dt_anoNovo", SqlDbType.VarChar, txtExercicioNovo.Text.Trim());
                dados._ixvivexAddParametro("@fl_estrutura", SqlDbType.Bit, chkEstrutura.Checked);
                dados._ixvivexAddParametro("@fl_elementos", SqlDbType.Bit, chkElementos.Checked);
                dados._ixvivexExecProcedure("dbo.pd_AberturaExercicio");
                // Hidden before the message boxes, so the indicator is gone when the result
                // appears; the catch block hides it on the failure path too.
                espera.Executar(false);
                lblResultado.Text = "Exercício " + txtExercicioNovo.Text.Trim() + " aberto.";
                MessageBox.Show("Exercício " + txtExercicioNovo.Text.Trim() + " aberto.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // When the form was opened with ShowDialog, setting DialogResult closes it and
                // hands OK to the caller.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                espera.Executar(false);
                // DialogResult stays unset on failure, so the form remains open for another try.
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmAberturaExercicio_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so Esc reaches the form even while a child
            // control has focus.
            if (e.KeyCode == Keys.Escape) this.Close();
        }
    }
}

/*
 * Collects an extra expense entry (account, fund source, amount and origin), which the caller
 * reads through the public properties after the dialog closes with OK. Load clears every field,
 * and Shown then adjusts the fund-source picker by managing unit before the user edits.
 */
using System;
using System.Windows.Forms;
using Contabilis.Properties;
using DevComponents.DotNetBar.SuperGrid;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;

namespace Contabilis
{
    public partial class frmNetBankingDespesaExtra : DevComponents.DotNetBar.Office2007Form
    {
        // Settings
        public string CdContaContabil { get { return dlContaContabil.SelectedValue; } }
        public string NmContaContabil { get { return dlContaContabil.SelectedText; } }
        public string CdFonteRecurso { get { return dlFonteRecurso.SelectedValue; } }
        public double Valor { get { return Convert.ToDouble(txtValor.Text); } }
        public bool PagamentoExtraOutros { get { return rbOrigemOutras.Checked; } }
        public string NmForneCredor { get; set; }

        private string fontesRecurso;

        public frmNetBankingDespesaExtra(string fontesRecurso)
        {
            InitializeComponent();
            this.fontesRecurso = fontesRecurso;
        }

        #region MÉTODOS PRIVADOS

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmNetBankingDespesaExtra_Load(object sender, EventArgs e)
        {
            Funcoes.LimparCampo(this);

            // For state AL the fund-source code may hold 9 characters instead of the designer's 7.
            if (frmPrincipal.sg_uf == "AL")
                dlFonteRecurso.MaxLength = 9;
        }

        private bool ValidarCampos()
        {
            return true;
        }

        #endregion

        #region EVENTOS

        private void btnOK_Click(object sender, EventArgs e)
        {
            // ValidarCampos always returns true, so only the required-control check can block
            // closing.
            if (_ixvivex.Tauro.Validations.RequiredControls.IsValid(this, null) && ValidarCampos())
            {
                this.Close();
                DialogResult = DialogResult.OK;
            }
        }

        #endregion

        private void frmNetBankingDespesaExtra_Shown(object sender, EventArgs e)
        {
            dlContaContabil.Focus();

            // Managing unit 005 skips the fund source, which becomes neither required nor
            // editable.
            if (frmPrincipal.tp_UnidGestora == "005")
            {
                dlFonteRecurso.Required  = false;
                dlFonteRecurso.ReadOnlyAll = true;
            }                    
        }
    }
}

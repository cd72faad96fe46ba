/*
 * Shows one arrecadação record taken from a grid row, lets the user type a prescription process
 * number and date, and saves them. The constructor that takes a row stores it as either a GridRow
 * or a DataGridViewRow. It then calls btnRetornar_Click, which fills the read-only fields through
 * setCampoByGrid and keeps the record's key and year in sqCodigo and dtAno. Gravar copies those
 * two values, frmPrincipal.nu_cnpj and the typed prescription data into an Arrecadacao, then calls
 * PrecreverArrecadacao. btnConfirmar_Click saves and closes with OK, and button1 closes with
 * Cancel.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Utils;
using _ixvivex;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro.Validations;
using DevComponents.DotNetBar.SuperGrid;

namespace Contabilis
{
    public partial class frmCadPrescreverIndividual : DevComponents.DotNetBar.Office2007Form
    {
        #region Atributos
        /// <summary>
        /// Set only when the constructor receives a GridRow; while it is non-null, setCampoByGrid
        /// reads from it and ignores DtConsulta.
        /// </summary>
        private GridRow superGrid;
        /// <summary>
        /// Year of the loaded record, read from the dt_ano column and copied by Gravar into the
        /// Arrecadacao it sends.
        /// </summary>
        string dtAno;        
        /// <summary>
        /// Used when the constructor receives anything other than a GridRow; the cast there throws
        /// InvalidCastException if the object is not a DataGridViewRow.
        /// </summary>
        DataGridViewRow DtConsulta;
        string nomeForm;        
        /// <summary>
        /// Key of the loaded record, parsed from sq_arrecadacao; it stays 0 when no row was given.
        /// </summary>
        int sqCodigo;
        #endregion

        #region Construtores
        /// <summary>
        /// With this constructor no row is stored, so btnRetornar_Click is never run and sqCodigo
        /// and dtAno keep their defaults.
        /// </summary>
        public frmCadPrescreverIndividual()
        {
            InitializeComponent();
        }

        public frmCadPrescreverIndividual(object lista)
        {
            InitializeComponent();
            if (lista != null)
            {
                // On the GridRow path this empty row stays in place with zero cells, and superGrid
                // takes precedence over it.
                DtConsulta = new DataGridViewRow();

                if (lista is GridRow)
                {
                    superGrid = (GridRow)lista;
                }
                else
                {

                    DtConsulta = (DataGridViewRow)lista;
                }
                lblTitTributo.Visible = true;
                btnTributo.Visible = true;
                mskTributo.Visible = true;
                mskTributo.Tag = "Tributo";
                lblTributo.Visible = true;
                txtAliquota.Visible = true;
                txtAliquota.Tag = "Alíquota";
                lblAliquota.Visible = true;
                lblBaseCalc.Text = "Base Cálc.";
                // Must run after the row field is assigned, because it reads the fields from that
                // row.
                btnRetornar_Click(this, null);
            }
        }

        #region Métodos
        /// <summary>
        /// Passing true makes the record fields read-only and disables both lookup buttons; passing
        /// false does the reverse.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            mskContribuinte.ReadOnly = sim;
            btnContribuinte.Enabled = !sim;
            mskEmissao.ReadOnly = sim;
            mskTributo.ReadOnly = sim;
            btnTributo.Enabled = !sim;
            mskVencimento.ReadOnly = sim;
            txtAliquota.ReadOnly = sim;
            txtBaseCalculo.ReadOnly = sim;
            txtValor.ReadOnly = sim;

        }

        private bool ValidarCampos()
        {

            return true;

        }

        #endregion

        #endregion

        #region Eventos

        private void frmCadastro_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Prepares a new entry: both dates get today's short date and the code field shows the
        /// text NOVA.
        /// </summary>
        private void btnIncluir_Click(object sender, EventArgs e)
        {
            mskEmissao.Text = DateTime.Today.ToShortDateString();
            mskVencimento.Text = DateTime.Today.ToShortDateString();
            mskCodigo.Text = "NOVA";
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
           
        }

        private void btnPrescreverIndividual_Click(object sender, EventArgs e)
        {
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;

                }
                catch (Exception exc)
                {
                    Funcoes.TratarExcecao(exc);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }

            }
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {
        }

        bool ValidaCampos()
        {
            return true;
        }

        /// <summary>
        /// Grava o registro
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            // Runs the checks in order: user confirmation, then RequiredControls.IsValid, then
            // ValidaCampos. Any exception from Gravar goes to Funcoes.TratarExcecao, and the
            // cursor is reset in finally.
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;

                            Gravar();
                        }
                        catch (Exception exc)
                        {
                            Funcoes.TratarExcecao(exc);
                        }
                        finally
                        {
                            this.Cursor = Cursors.Default;
                        }
                    }
                }
            }
        }

        private void Gravar()
        {
            Arrecadacao arrecadacao = new Arrecadacao();
            arrecadacao.NuCnpj = frmPrincipal.nu_cnpj;
            arrecadacao.DtAno = dtAno;
            arrecadacao.SqArrecadacao = sqCodigo;
            // An empty unmasked text means no date was typed. DateTime.Parse uses the current
            // culture and throws on a partial date; the caller's catch handles that.
            if (!String.IsNullOrEmpty(mskDtProcesso.Text.RemoveMask()))
            {
                arrecadacao.DtProcessoprescricao = DateTime.Parse(mskDtProcesso.Text);
            }

            // The process number is trimmed and set only when it is non-blank; otherwise the
            // property keeps its default.
            if (!String.IsNullOrEmpty(txtProcesso.Text.Trim()))
            {
                arrecadacao.NuProcessoprescricao = txtProcesso.Text.Trim();
            }
            arrecadacao.PrecreverArrecadacao();
        }

        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // Loads only when a DataGridViewRow with cells or a GridRow is present.
            if ((DtConsulta != null && DtConsulta.Cells.Count > 0) || (superGrid != null))
            {
                // int.Parse throws if the column text is not an integer.
                sqCodigo = int.Parse(setCampoByGrid("sq_arrecadacao"));
                dtAno = setCampoByGrid("dt_ano");
                mskContribuinte.Text = setCampoByGrid("sq_contribuint");
                lblContribuinte.Text = setCampoByGrid("nm_contribuint");
                mskEmissao.Text = setCampoByGrid("dt_emissao");
                mskTributo.Text = setCampoByGrid("sq_tribut");
                mskCodigo.Text = setCampoByGrid("sq_arrecadacao");
                lblTributo.Text = setCampoByGrid("nm_tribut");
                mskVencimento.Text = setCampoByGrid("dt_vencimento");
                // C2 formats with the current culture's currency pattern and two decimals, and
                // then any "R$ " prefix is removed. For example, under pt-BR 1234.5 becomes "R$
                // 1.234,50" and then "1.234,50"; under other cultures the symbol is left in place.
                txtAliquota.Text = double.Parse(setCampoByGrid("nu_aliquota").ToString()).ToString("C2").Replace("R$ ", "");
                txtBaseCalculo.Text = double.Parse(setCampoByGrid("vl_basecalculo").ToString()).ToString("C2").Replace("R$ ", "");
                txtValor.Text = double.Parse(setCampoByGrid("vl_total").ToString()).ToString("C2").Replace("R$ ", "");
            }
        }

        /// <summary>
        /// Recupera campo no grid
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            // Looks up the column by name, so a missing column throws. A null Value throws
            // NullReferenceException.
            return superGrid == null ? DtConsulta.Cells[campo].Value.ToString().Trim() : superGrid[campo].Value.ToString().Trim();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it and returns Cancel to the caller.
            DialogResult = DialogResult.Cancel;
        }


        #endregion

        /// <summary>
        /// Unlike btnGravar_Click, this asks for no confirmation. DialogResult is set to OK only if
        /// Gravar does not throw, so the dialog stays open when saving fails.
        /// </summary>
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (RequiredControls.IsValid(this) && ValidarCampos())
            {
                try
                {
                    Gravar();

                    this.DialogResult = DialogResult.OK;
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }

            }
        }

    }
}

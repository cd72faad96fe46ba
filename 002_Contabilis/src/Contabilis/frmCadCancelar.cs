/*
 * Shows one financial record read-only in a dialog and records its cancellation together with a
 * typed reason, treating it as either an arrecadação or a Refis depending on the TipoFinanceiro
 * passed in. The constructor takes the selected row as either a SuperGrid GridRow or a
 * DataGridViewRow and adjusts the layout for the record type. It then fills the fields through
 * btnRetornar_Click or btnRetornarRefis_Click, which read columns via setCampoByGrid and keep the
 * key in sqCodigo and the year in dtAno. btnConfirmar_Click checks the input and calls Gravar,
 * which builds a Refis or Arrecadacao object from those keys and calls Cancelar.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using DevComponents.DotNetBar;
using _ixvivex.Tauro.Utils;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;
using DevComponents.DotNetBar.SuperGrid;

namespace Contabilis
{
    public partial class frmCadCancelar : Office2007Form
    {

        #region Variaveis
        /// <summary>
        /// Set only when the constructor receives a GridRow; when it is non-null, setCampoByGrid
        /// reads from it instead of DtConsulta.
        /// </summary>
        private GridRow superGrid;
        private String dtAno;
        private String tpArrecadacao;
        /// <summary>
        /// Left as an empty new row when a GridRow is passed, so the load methods' Cells.Count &gt;
        /// 0 test is false for it and only superGrid satisfies their condition.
        /// </summary>
        private DataGridViewRow DtConsulta;
        private String nomeForm;
        /// <summary>
        /// Key of the record being cancelled; stays 0 unless a load method finds a source row, and
        /// Gravar and Excluir send it as is.
        /// </summary>
        private int sqCodigo = 0;
        /// <summary>
        /// Chooses both the layout and column set in the constructor and the business object used
        /// in Gravar.
        /// </summary>
        private frmCadFichaFinanceira.TipoFinanceiro tpFinanceiro;
        #endregion

        #region Construtores

        /// <summary>
        /// Any lista that is not a GridRow goes through the DataGridViewRow cast, so another type
        /// throws InvalidCastException here.
        /// </summary>
        public frmCadCancelar(object lista, frmCadFichaFinanceira.TipoFinanceiro tipoFinanceiro)
        {
            InitializeComponent();
            tpFinanceiro = tipoFinanceiro;
            DtConsulta = new DataGridViewRow();

            if (lista is GridRow)
            {
                superGrid = (GridRow)lista;
            }
            else
            {
                DtConsulta = (DataGridViewRow)lista;
            }

            // Refis hides tributo and alíquota and shrinks the record group from 123 to 96, moving
            // the reason group up to y 108 with height 127, so it still ends at 235 like the
            // default 133 + 102.
            if (tpFinanceiro == frmCadFichaFinanceira.TipoFinanceiro.Refis)
            {
                this.gpbRegistro.Height = 96;
                this.gpbRegistro.Location = new Point(6, 6);
                this.gpbMensagem.Height = 127;
                this.gpbMensagem.Location = new Point(6, 108);
                this.lblTitTributo.Visible = false;
                this.btnTributo.Visible = false;
                this.mskTributo.Visible = false;
                // Tags are blanked here and set back to their designer values in the other branch.
                this.mskTributo.Tag = "";
                this.lblTributo.Visible = false;
                this.txtAliquota.Visible = false;
                this.txtAliquota.Tag = "";
                this.lblAliquota.Visible = false;
                this.lblBaseCalc.Text = "   Entrada";
                // Fields are loaded during construction, right after InitializeComponent, with
                // null event arguments.
                btnRetornarRefis_Click(this, null);
                nomeForm = "Refis";
            }
            else
            {
                this.gpbRegistro.Height = 123;
                this.gpbRegistro.Location = new Point(6, 6);
                this.gpbMensagem.Height = 102;
                this.gpbMensagem.Location = new Point(6, 133);
                this.lblTitTributo.Visible = true;
                this.btnTributo.Visible = true;
                this.mskTributo.Visible = true;
                this.mskTributo.Tag = "Tributo";
                this.lblTributo.Visible = true;
                this.txtAliquota.Visible = true;
                this.txtAliquota.Tag = "Alíquota";
                this.lblAliquota.Visible = true;
                this.lblBaseCalc.Text = "Base Cálc.";
                btnRetornar_Click(this, null);
                nomeForm = "Arrecadação";
            }
            // For example nomeForm "Refis" gives the window and header text "Cancelar Refis".
            this.Text = "Cancelar " + nomeForm;
            this.lblTitulo.Text = this.Text;
            this.gpbRegistro.Text = nomeForm;
        }
        #endregion

        #region Métodos
        /// <summary>
        /// Lookup buttons get the inverse of the read-only flag, so they are enabled only while the
        /// fields are editable.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            this.mskContribuinte.ReadOnly = sim;
            this.btnContribuinte.Enabled = !sim;
            this.mskEmissao.ReadOnly = sim;
            this.mskTributo.ReadOnly = sim;
            this.btnTributo.Enabled = !sim;
            this.mskVencimento.ReadOnly = sim;

            this.txtAliquota.ReadOnly = sim;
            this.txtBaseCalculo.ReadOnly = sim;
            this.txtValor.ReadOnly = sim;
        }
        /// <summary>
        /// Length counts every character, spaces and line breaks included; a 9-character reason is
        /// rejected and focus returns to the reason box.
        /// </summary>
        private Boolean ValidarCampos()
        {
            if (txtMotivo.Text.Length < 10)
            {
                MessageBox.Show("Por favor digite no mínimo 10 caracteres no motivo!", "Quantidade de Caracteres Inválido", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                txtMotivo.Focus();
                return false;
            }
            return true;
        }
        #endregion

        private void frmCadastro_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fills both dates with today's date in the current culture's short format and marks the
        /// code as "NOVA".
        /// </summary>
        private void btnIncluir_Click(object sender, EventArgs e)
        {
            this.mskEmissao.Text = Convert.ToDateTime(DateTime.Today).ToShortDateString();
            this.mskVencimento.Text = Convert.ToDateTime(DateTime.Today).ToShortDateString();
            this.mskCodigo.Text = "NOVA";
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {

        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Deletes only after a Yes answer; any exception is passed to Funcoes.TratarExcecao, and
        /// the finally block restores the cursor either way.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    Excluir();
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {

        }
        private Boolean ValidaCampos()
        {
            return true;
        }

        /// <summary>
        /// Runs a confirmation prompt, then RequiredControls, then ValidaCampos, before Gravar is
        /// attempted under a wait cursor.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            Cursor = Cursors.WaitCursor;
                            Gravar();
                        }
                        catch (Exception ex)
                        {
                            Funcoes.TratarExcecao(ex);
                        }
                        finally
                        {
                            Cursor = Cursors.Default;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The cancellation date comes from the server clock, reduced to a date by formatting it as
        /// a short date string and parsing it back in the same culture.
        /// </summary>
        private void Gravar()
        {
            if (tpFinanceiro == frmCadFichaFinanceira.TipoFinanceiro.Refis)
            {
                Refis obj = new Refis();
                obj.NuCnpj = frmPrincipal.nu_cnpj;
                obj.DsCancelamento = this.txtMotivo.Text;
                obj.DtCancelamento = DateTime.Parse(Funcoes.DataHoraServidor().ToShortDateString().ToString());
                obj.DtAno = dtAno;
                obj.SqRefis = sqCodigo;
                obj.Cancelar();
            }
            else
            {
                // Unlike the Refis branch, the arrecadação branch also sets TpSituacao to "C"
                // before calling Cancelar.
                Arrecadacao obj = new Arrecadacao();
                obj.NuCnpj = frmPrincipal.nu_cnpj;
                obj.DsCancelamento = this.txtMotivo.Text;
                obj.DtCancelamento = DateTime.Parse(Funcoes.DataHoraServidor().ToShortDateString().ToString());
                obj.DtAno = dtAno;
                obj.TpSituacao = "C";
                obj.SqArrecadacao = sqCodigo;
                obj.Cancelar();
            }
        }

        /// <summary>
        /// Relies on sqCodigo and dtAno having been loaded by btnRetornar_Click.
        /// </summary>
        private void Excluir()
        {
            Arrecadacao obj = new Arrecadacao();
            obj.NuCnpj = frmPrincipal.nu_cnpj;
            obj.SqArrecadacao = sqCodigo;
            obj.DtAno = dtAno;
            obj.Excluir();
        }

        /// <summary>
        /// &amp;&amp; binds tighter than ||, so the condition means a non-empty DtConsulta or a
        /// non-null superGrid.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if (this.DtConsulta != null && this.DtConsulta.Cells.Count > 0 || this.superGrid != null)
            {
                // Int32.Parse throws if sq_arrecadacao is not numeric, which stops the
                // constructor.
                this.sqCodigo = Int32.Parse(setCampoByGrid("sq_arrecadacao"));
                this.dtAno = setCampoByGrid("dt_ano");
                this.tpArrecadacao = setCampoByGrid("tp_situacao");

                this.mskContribuinte.Text = setCampoByGrid("sq_contribuint");
                this.lblContribuinte.Text = setCampoByGrid("nm_contribuint");
                this.mskEmissao.Text = setCampoByGrid("dt_emissao");
                this.mskTributo.Text = setCampoByGrid("sq_tribut");
                this.mskCodigo.Text = setCampoByGrid("sq_arrecadacao");
                this.lblTributo.Text = setCampoByGrid("nm_tribut");
                this.mskVencimento.Text = setCampoByGrid("dt_vencimento");
                // Numbers are formatted as currency and the "R$ " prefix is stripped, so 1234.5
                // under a culture using that symbol becomes "1.234,50".
                this.txtAliquota.Text = double.Parse(setCampoByGrid("nu_aliquota").ToString()).ToString("C2").Replace("R$ ", "");
                this.txtBaseCalculo.Text = double.Parse (setCampoByGrid("vl_basecalculo").ToString()).ToString("C2").Replace("R$ ", "");
                this.txtValor.Text = double.Parse(setCampoByGrid("vl_total").ToString()).ToString("C2").Replace("R$ ", "");
            }
        }
        /// <summary>
        /// Reads the Refis column names instead; there is no tributo or alíquota, and the base
        /// field shows the down payment from vl_entradaRefis.
        /// </summary>
        private void btnRetornarRefis_Click(object sender, EventArgs e)
        {
            if (this.DtConsulta != null && this.DtConsulta.Cells.Count > 0 || this.superGrid != null)
            {
                this.sqCodigo = Int32.Parse(setCampoByGrid("sq_refis"));
                this.dtAno = setCampoByGrid("dt_anoRefis");
                this.mskContribuinte.Text = setCampoByGrid("sq_contribuinteRefis");
                this.lblContribuinte.Text = setCampoByGrid("nm_contribuinteRefis");
                this.mskEmissao.Text = setCampoByGrid("dt_emiss");
                this.mskCodigo.Text = setCampoByGrid("sq_refis");
                this.mskVencimento.Text = setCampoByGrid("dt_vencimentoRefis");
                this.txtBaseCalculo.Text = double.Parse(setCampoByGrid("vl_entradaRefis").ToString()).ToString("C2").Replace("R$ ", "");
                this.txtValor.Text = double.Parse(setCampoByGrid("vl_valorRefis").ToString()).ToString("C2").Replace("R$ ", "");
            }
        }
        /// <summary>
        /// The value is trimmed; a cell whose Value is null throws NullReferenceException on
        /// ToString.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            if (superGrid != null)
            {
                return superGrid[campo].Value.ToString().Trim();
            }
            else
            {
                return DtConsulta.Cells[campo].Value.ToString().Trim();
            }
        }

        /// <summary>
        /// Computes base × alíquota / 100 only when both fields are non-empty after unmasking; base
        /// 200 and alíquota 5 give 10, shown as "10,00".
        /// </summary>
        private void calculaValorTotal()
        {
            if (this.txtAliquota.Text.Trim().RemoveMask() != "" &&
                this.txtBaseCalculo.Text.Trim().RemoveMask() != "")
            {
                this.txtValor.Text = (double.Parse(this.txtBaseCalculo.Text.Trim()) * (double.Parse(this.txtAliquota.Text.Trim()) / 100d)).ToString("C2").Replace("R$ ", "").Trim();
            }
        }

        /// <summary>
        /// Setting DialogResult closes the modal dialog and reports Cancel to the caller.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Unlike btnGravar there is no confirmation prompt; DialogResult becomes OK only when
        /// Gravar returns without throwing, otherwise the error is handled and the dialog stays
        /// open.
        /// </summary>
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (RequiredControls.IsValid(this))
            {
                if (ValidarCampos())
                {
                    try
                    {
                        Gravar();
                        DialogResult = DialogResult.OK;
                    }
                    catch (Exception ex)
                    {
                        Funcoes.TratarExcecao(ex);
                    }
                    finally
                    {
                        Cursor = Cursors.Default;
                    }          
                }

            }
        }
    }
}

/*
 * Runs a Windows Forms screen for recording vehicle fuel orders: it inserts, edits, deletes and
 * searches fuel records, and prints a service order for a saved record. The screen moves between
 * modes through Preparar, which stores the mode in Estado, picks the visible tab and toggles the
 * toolbar buttons. Searches fill DtConsulta and the grid; btnRetornar copies the selected row into
 * the form and switches to edit mode. Gravar and Excluir build an Abastecimento object from the
 * controls and call its persistence methods. Key handlers keep quantity, unit price, adjustment
 * and total in step, and RemoverEvento/AdicionarEvento bracket code that sets fields so their
 * change handlers stay quiet.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;

namespace Contabilis
{
    /// <summary>
    /// The screen never lets the user pick tabs freely: the consulta flag and
    /// paginas_SelectedIndexChanged decide which tab is shown, and each toolbar click goes through
    /// Preparar, which reconfigures the whole form.
    /// </summary>
    public class frmCadAbastecimentoVeiculo : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// The values are cast to int and stored in Estado; Gravar, FormClosing and
        /// btnCentroCusto_Click all branch on that int, so any new mode needs handling in each of
        /// them.
        /// </summary>
        private enum Modo
        {
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6
        }

        /// <summary>
        /// Current screen mode as a Modo value. GRAVAR does not always end here: with auto insert
        /// checked after an insert, Preparar switches straight back to INCLUIR.
        /// </summary>
        private int Estado;

        /// <summary>
        /// True only in CONSULTAR mode; paginas_SelectedIndexChanged reads it to force the search
        /// tab, and every other mode resets it so the record tab is forced.
        /// </summary>
        private bool consulta = false;

        /// <summary>
        /// Search results. btnBuscar_Click replaces the reference and binds the grid to it;
        /// setCampoByGrid reads rows through its DefaultView, and Preparar(CONSULTAR) clears it, so
        /// Retornar sees zero rows until a new search runs.
        /// </summary>
        private DataTable DtConsulta = new DataTable();

        /// <summary>
        /// Key of the record loaded by btnRetornar_Click. Gravar uses it for updates and Excluir
        /// for deletes; new inserts do not set it, they write their key into mskCodigo instead.
        /// </summary>
        private int sqAbastecimento;

        /// <summary>
        /// Registration number of the selected driver, filled by dlCondutor_AfterLoadedValueMember
        /// or from the grid row, and sent unchanged by Gravar.
        /// </summary>
        private string nuMatricula = null;

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.TabControl paginas;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.Label lblAbastecimentoVeiculo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TabPage tbItens;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.GroupBox gB_Posto;
        private _ixvivex.Tauro.Components.MaskDate mskDataAbastecimento;
        private System.Windows.Forms.Label lblDataAbastecimento;
        private System.Windows.Forms.Label lblCondutor;
        private System.Windows.Forms.Label lblQtdeLitros;
        private _ixvivex.Tauro.Components.MaskMoney mskQtdeLitros;
        private System.Windows.Forms.Label lblKmAtual;
        private System.Windows.Forms.Label lblFornecedor;
        private System.Windows.Forms.GroupBox gB_Veiculo;
        private System.Windows.Forms.GroupBox gB_Abastecimento;
        private _ixvivex.Tauro.Components.MaskMoney mskValorTotal;
        private System.Windows.Forms.Label lblValorTotal;
        private System.Windows.Forms.NumericUpDown nudCasasDecimaisVlUnit;
        private _ixvivex.Tauro.Components.MaskMoney mskValorUnit;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label lblValorUnitObrigatorio;
        private _ixvivex.Tauro.Components.DataList dlCondutor;
        private _ixvivex.Tauro.Components.DataList dlFornecedor;
        private System.Windows.Forms.MaskedTextBox mskPlaca;
        private System.Windows.Forms.Label lblPlaca;
        private _ixvivex.Tauro.Components.DataList dlVeiculo;
        private System.Windows.Forms.Label lblCodigo;
        private System.Windows.Forms.MaskedTextBox mskAnoEmpenho;
        private System.Windows.Forms.Label lblCodAbastecimento;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cbbCombustivel;
        private System.Windows.Forms.Label lblCombustivel;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_veiculo;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_placa;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_modelo;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_funcionario;
        private System.Windows.Forms.DataGridViewTextBoxColumn km_atual;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_abastecimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_abastecimento;
        private System.Windows.Forms.Label lblQtdLitrosObrigatorio;
        private System.Windows.Forms.NumericUpDown nudCasasDecimaisQtde;
        private _ixvivex.Tauro.Components.MaskMoney mskValorAjuste;
        private System.Windows.Forms.Label lblValorAjuste;
        private System.Windows.Forms.MaskedTextBox mskKmVeiculo;
        private System.Windows.Forms.CheckBox chkCompletarTanque;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MaskedTextBox mskCentroCusto;
        private System.Windows.Forms.Label lblCentroCusto;
        private System.Windows.Forms.Button btnCentroCusto;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.ToolStripButton btnIncluir;
        private System.Windows.Forms.ToolStripButton btnGravar;
        private System.Windows.Forms.ToolStripButton btnCancelar;
        private System.Windows.Forms.ToolStripButton btnExcluir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnConsultar;
        private System.Windows.Forms.ToolStripButton btnImprimir;
        private System.Windows.Forms.ToolStripButton btnAutoInsert;
        private System.Windows.Forms.ToolStripButton btnAjuda;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox mskCodigo;
        private System.Windows.Forms.Label label5;
        private _ixvivex.Tauro.Components.DataList dlEmpenho;

        public frmCadAbastecimentoVeiculo()
        {
            InitializeComponent();
            // Turning off column generation makes the grid show only the designer columns, while
            // setCampoByGrid still reads many other fields of DtConsulta that are never displayed.
            gridConsulta.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Ativa/Desativa a opção de somente leitura nos campos
        /// </summary>
        /// <param name="sim"></param>
        private void AtivaSomenteLeitura(bool sim)
        {
            // The vehicle list and plate box share the flag; the plate is filled through the
            // vehicle list's nu_placa column, whose TargetControl is mskPlaca, so it needs no
            // typing. Focus moves to the tab control so no field keeps the caret.
            dlVeiculo.ReadOnlyAll = sim;
            mskPlaca.ReadOnly = sim;
            paginas.Focus();
        }

        /// <summary>
        /// Preparar a tela para cada tipo de Estado
        /// </summary>
        /// <param name="modo"></param>
        private void Preparar(int modo)
        {
            // Each case sets Estado, the consulta flag, the tab, the status text and the enabled
            // toolbar buttons. The LimparCampo and AtivarCampo helpers are applied to the whole
            // form, except in ALTERAR, where nothing is cleared so the fields loaded from the grid
            // remain.
            switch (modo)
            {
                case (int)Modo.INCLUIR:
                    Estado = (int)Modo.INCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";

                    // Toolbar buttons are looked up by their Name strings, so renaming a button in
                    // the designer breaks these lookups without any compile error.
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"]
                                                            , toolStrip.Items["btnCancelar"]
                                                            , toolStrip.Items["btnAutoInsert"]}, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"]
                                                            , toolStrip.Items["btnExcluir"]
                                                            , toolStrip.Items["btnConsultar"]
                                                            , toolStrip.Items["btnImprimir"]}, false);

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false); // Habilita a visualização do campo Placa/Veiculo
                    // Runs after AtivaSomenteLeitura(false) so the vehicle list becomes editable
                    // while the plate stays read-only, filled only through the vehicle selection.
                    mskPlaca.ReadOnly = true;  // Desabilita a entrada de dados do campo Placa

                    dlVeiculo.Focus();
                    break;

                case (int)Modo.ALTERAR:
                    Estado = (int)Modo.ALTERAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"]
                                                            , toolStrip.Items["btnCancelar"]
                                                            , toolStrip.Items["btnExcluir"]
                                                            , toolStrip.Items["btnImprimir"]
                                                            , toolStrip.Items["btnAutoInsert"]}, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"]
                                                            , toolStrip.Items["btnIncluir"]}, false);
                    Funcoes.AtivarCampo(this, true);
                    // In edit mode the vehicle and plate are locked, so an update or delete keeps
                    // the vehicle key that Excluir and the km lookups parse from dlVeiculo.
                    AtivaSomenteLeitura(true);

                    break;

                case (int)Modo.EXCLUIR:
                    Estado = (int)Modo.EXCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";

                    // btnExcluir is in both lists; the second call runs last, so it ends disabled
                    // along with Gravar, Cancelar and Imprimir.
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"]
                                                            , toolStrip.Items["btnConsultar"]
                                                            , toolStrip.Items["btnExcluir"]
                                                            , toolStrip.Items["btnAutoInsert"]}, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"]
                                                            , toolStrip.Items["btnCancelar"]
                                                            , toolStrip.Items["btnExcluir"]
                                                            , toolStrip.Items["btnImprimir"]}, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;

                case (int)Modo.CANCELAR:
                    Estado = (int)Modo.CANCELAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"]
                                                            , toolStrip.Items["btnConsultar"]
                                                            , toolStrip.Items["btnAutoInsert"]}, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"]
                                                            , toolStrip.Items["btnCancelar"]
                                                            , toolStrip.Items["btnExcluir"]
                                                            , toolStrip.Items["btnImprimir"]}, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    paginas.Focus();
                    break;

                case (int)Modo.GRAVAR:
                    // Estado is read before it is changed, so the check below still sees INCLUIR
                    // right after an insert. With auto insert checked it re-enters Preparar for a
                    // fresh insert; otherwise it settles in GRAVAR with only Incluir, Consultar
                    // and auto insert enabled.
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked)
                    {
                        Preparar((int)Modo.INCLUIR);
                    }
                    else
                    {
                        Estado = (int)Modo.GRAVAR;

                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"]
                                                                , toolStrip.Items["btnConsultar"]
                                                                , toolStrip.Items["btnAutoInsert"]}, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"]
                                                                , toolStrip.Items["btnCancelar"]
                                                                , toolStrip.Items["btnExcluir"]
                                                                , toolStrip.Items["btnImprimir"]}, false);
                    }
                    break;

                case (int)Modo.CONSULTAR:
                    Estado = (int)Modo.CONSULTAR;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"]
                                                            , toolStrip.Items["btnAutoInsert"]}, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"]
                                                            , toolStrip.Items["btnCancelar"]
                                                            , toolStrip.Items["btnConsultar"]
                                                            , toolStrip.Items["btnExcluir"]
                                                            , toolStrip.Items["btnImprimir"]}, false);

                    // Clearing DtConsulta here makes btnRetornar_Click fall back to CANCELAR when
                    // the user returns before running a new search.
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
            }
        }

        private void AdicionarEvento()
        {
            // These three handlers are already wired in InitializeComponent; RemoverEvento takes
            // one subscription away and this puts it back. Calls must stay paired, because an
            // unpaired call here would subscribe a handler twice and make it run twice per change.
            nudCasasDecimaisQtde.ValueChanged += new EventHandler(nudCasasDecimaisQtde_ValueChanged);
            nudCasasDecimaisVlUnit.ValueChanged += new EventHandler(nudCasasDecimaisVlUnit_ValueChanged);
            mskCentroCusto.TextChanged += new EventHandler(mskCentroCusto_TextChanged);
        }

        private void RemoverEvento()
        {
            // Detaches the precision and cost-centre handlers so code that sets mskValorUnit, the
            // decimal counters or mskCentroCusto does not clear values or start a database lookup.
            // Removal works because delegates for the same method on the same instance compare
            // equal.
            nudCasasDecimaisQtde.ValueChanged -= new EventHandler(nudCasasDecimaisQtde_ValueChanged);
            nudCasasDecimaisVlUnit.ValueChanged -= new EventHandler(nudCasasDecimaisVlUnit_ValueChanged);
            mskCentroCusto.TextChanged -= new EventHandler(mskCentroCusto_TextChanged);
        }

        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any tab change the user makes is undone at once: consulta true forces the search tab
            // and false forces the record tab, so only Preparar decides the page.
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }

        #region ToolStrip

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.INCLUIR);
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.CONSULTAR);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.CANCELAR);
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // Deletes only after a Yes answer; Preparar(EXCLUIR) then clears and disables the
            // form. If Excluir throws, the error is handled and the form keeps the record as it
            // was.
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    Excluir();

                    Preparar((int)Modo.EXCLUIR);
                }
                catch (Exception erro)
                {
                    Funcoes.TratarExcecao(erro);
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Three gates in order: the confirmation, the required-field check over the whole
                // form, then ValidaCampos for CPF, CNPJ, km range and fuel. Gravar runs only if
                // all pass.
                if (RequiredControls.IsValid(this, null))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            Cursor = Cursors.WaitCursor;
                            Gravar();

                            // Printing comes before Preparar(GRAVAR) because btnImprimir_Click
                            // reads mskCodigo and dlVeiculo, which the later Preparar call clears.
                            // After an insert, mskCodigo already holds the new key set in Gravar.
                            if (MessageBox.Show("Deseja imprimir a Ordem de Serviço de Abastecimento ?", "Ordem de Abastecimento", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                btnImprimir_Click(btnImprimir, e);
                            }

                            // Reached only when Gravar did not throw; on error the catch keeps the
                            // form and its data so the user can correct and retry.
                            Preparar((int)Modo.GRAVAR);
                        }
                        catch (Exception erro)
                        {
                            Funcoes.TratarExcecao(erro);
                        }
                        finally
                        {
                            Cursor = Cursors.Default;
                        }
                    }
                }
            }
        }

        #endregion ToolStrip

        #region Métodos Referentes ao Banco de Dados

        /// <summary>
        /// Inclue e Altera um registro no banco.
        /// </summary>
        private void Gravar()
        {
            // Builds a fresh Abastecimento from the controls each time. Company and year come from
            // frmPrincipal, the vehicle key is parsed from dlVeiculo, and masks are removed from
            // the supplier CNPJ and the driver CPF before they are stored.
            Abastecimento ab = new Abastecimento();

            ab.NuCnpj = frmPrincipal.nu_cnpj;
            ab.DtAno = frmPrincipal.anoReferencia;
            ab.DtAnomes = mskDataAbastecimento.AnoMes;
            ab.SqVeiculo = int.Parse(dlVeiculo.SelectedValue);
            ab.NuCnpjcpffornecredor = dlFornecedor.SelectedValue.RemoveMask().Trim();
            ab.NuCpffunc = dlCondutor.SelectedValue.RemoveMask();
            ab.NuMatricula = nuMatricula;
            ab.FlCompletartanque = chkCompletarTanque.Checked;

            // Optional fields are set only when their control holds text, so an empty box leaves
            // the property at whatever Abastecimento sets by default rather than failing a parse.
            if (!string.IsNullOrEmpty(mskAnoEmpenho.Text.RemoveMask()))
            {
                ab.DtAnoempenho = mskAnoEmpenho.Text;
            }

            if (!string.IsNullOrEmpty(dlEmpenho.SelectedValue))
            {
                ab.SqEmpenho = Convert.ToInt32(dlEmpenho.SelectedValue);
            }

            // The mask "9999" allows only digits, so int.Parse receives at most four digits here.
            if (!string.IsNullOrEmpty(mskCentroCusto.Text))
            {
                ab.CdCentrocusto = int.Parse(mskCentroCusto.Text);
            }
            if (!string.IsNullOrEmpty(mskQtdeLitros.Text))
            {
                ab.QtAbastecimento = double.Parse(mskQtdeLitros.Text);
            }
            if (!string.IsNullOrEmpty(mskValorUnit.Text))
            {
                ab.VlUnitario = double.Parse(mskValorUnit.Text);
            }
            // The km mask uses a space prompt, hence the Trim test; RemoveMask strips the rest
            // before int.Parse, so "  1500" becomes 1500.
            if (!string.IsNullOrEmpty(mskKmVeiculo.Text.Trim()))
            {
                ab.KmAtual = int.Parse(mskKmVeiculo.Text.RemoveMask());
            }
            if (!string.IsNullOrEmpty(mskDataAbastecimento.Text.RemoveMask().Trim()))
            {
                ab.DtAbastecimento = DateTime.Parse(mskDataAbastecimento.Text);
            }
            if (!string.IsNullOrEmpty(mskValorAjuste.Text))
            {
                ab.VlAjuste = double.Parse(mskValorAjuste.Text);
            }

            // Index 0 is the blank item of cbbCombustivel, so a fuel type is sent only for items 1
            // to 6. GetTipoCombustivel gets uppercased text, for example "Diesel S-10" becomes
            // "DIESEL S-10" and maps to "S".
            if (cbbCombustivel.SelectedIndex > 0)
            {
                if (cbbCombustivel.Text != "")
                {
                    ab.TpCombustivel = GetTipoCombustivel(cbbCombustivel.Text.ToUpper());
                }
            }

            // Estado picks the call: INCLUIR inserts and then reads the generated key back into
            // mskCodigo, ALTERAR updates the record loaded from the grid. In any other mode no
            // database call is made.
            if (Estado == (int)Modo.INCLUIR)
            {
                ab.Inserir();
                mskCodigo.Text = ab.SqAbastecimento.ToString();
            }
            else if (Estado == (int)Modo.ALTERAR)
            {
                // Updates use the key kept from btnRetornar_Click, not mskCodigo, so the record
                // edited is always the one loaded from the grid.
                ab.SqAbastecimento = sqAbastecimento;
                ab.Atualizar();
            }
        }

        /// <summary>
        /// Exclui um registro no banco.
        /// </summary>
        private void Excluir()
        {
            // A delete sends only company, year, vehicle and record key; the vehicle key is parsed
            // from dlVeiculo, so it must still hold the loaded record's vehicle.
            Abastecimento ab = new Abastecimento();

            ab.NuCnpj = frmPrincipal.nu_cnpj;
            ab.DtAno = frmPrincipal.anoReferencia;
            ab.SqVeiculo = int.Parse(dlVeiculo.SelectedValue);
            ab.SqAbastecimento = sqAbastecimento;

            ab.Excluir();
        }

        private int ObterUltimaKmVeiculoAbastecimento(DateTime dtMovimentacao)
        {
            Abastecimento ab = new Abastecimento();

            ab.NuCnpj = frmPrincipal.nu_cnpj;
            ab.SqVeiculo = int.Parse(dlVeiculo.SelectedValue);
            // When mskCodigo holds a code (after Retornar, or after an insert set it), it goes
            // along as SqAbastecimento. On a new record the field is empty and no key is sent.
            if (!string.IsNullOrEmpty(mskCodigo.Text))
            {
                ab.SqAbastecimento = int.Parse(mskCodigo.Text);
            }

            int ultimaKm = ab.ObterUltimaKmVeiculoAbastecimento(dtMovimentacao);

            return ultimaKm;
        }

        /// <summary>
        /// Same setup as the previous lookup; the business class returns the km of the next fill-up
        /// after dtMovimentacao, and ValidaCampos treats 0 as no later record.
        /// </summary>
        private int ObterProximaKmVeiculoAbastecimento(DateTime dtMovimentacao)
        {
            Abastecimento ab = new Abastecimento();

            ab.NuCnpj = frmPrincipal.nu_cnpj;
            ab.SqVeiculo = int.Parse(dlVeiculo.SelectedValue);
            if (!string.IsNullOrEmpty(mskCodigo.Text))
            {
                ab.SqAbastecimento = int.Parse(mskCodigo.Text);
            }

            int proximaKm = ab.ObterProximaKmVeiculoAbastecimento(dtMovimentacao);

            return proximaKm;
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, each showing a warning and focusing
        /// the field. The driver CPF must have exactly 11 digits without its mask, and the supplier
        /// exactly 14, so a supplier with an 11-digit CPF is rejected.
        /// </summary>
        private bool ValidaCampos()
        {
            if (string.IsNullOrEmpty(dlCondutor.SelectedValue) || dlCondutor.SelectedValue.RemoveMask().Length != 11)
            {
                MessageBox.Show("Preencha o campo CPF do condutor corretamente! Necessário 11 dígitos", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dlCondutor.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(dlFornecedor.SelectedValue) || dlFornecedor.SelectedValue.RemoveMask().Length != 14)
            {
                MessageBox.Show("Preencha o campo fornecedor pessoa jurídica corretamente! Necessário 14 dígitos.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dlFornecedor.Focus();
                return false;
            }

            // The km range check runs only when both km and date are filled. The date is parsed
            // twice, once per lookup, and both lookups run before any comparison.
            if ((!string.IsNullOrEmpty(mskKmVeiculo.Text)) && (!string.IsNullOrEmpty(mskDataAbastecimento.Text)))
            {
                int ultimaKm = ObterUltimaKmVeiculoAbastecimento(DateTime.Parse(mskDataAbastecimento.Text));
                int proximaKm = ObterProximaKmVeiculoAbastecimento(DateTime.Parse(mskDataAbastecimento.Text));

                // The km must be strictly above the previous reading. Example: ultimaKm 1200 and
                // proximaKm 1500 reject 1200 and 1500 but accept 1350; with proximaKm 0 any value
                // above 1200 passes.
                if (int.Parse(mskKmVeiculo.Text) <= ultimaKm)
                {
                    MessageBox.Show("A km do abastecimento deve ser superior a " + ultimaKm.ToString() + " Km.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    mskKmVeiculo.Focus();
                    return false;
                }

                if (proximaKm > 0)
                {
                    if (int.Parse(mskKmVeiculo.Text) >= proximaKm)
                    {
                        MessageBox.Show("A km do abastecimento deve está compreendida entre " + ultimaKm.ToString() + " e " + proximaKm.ToString() + " Km.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        mskKmVeiculo.Focus();
                        return false;
                    }
                }
            }

            // Vehicles whose tp_combustivel key is "F" accept only ethanol ("A") or gasoline
            // ("G"); a blank choice maps to an empty string and is rejected as well. Other vehicle
            // types skip this check.
            if (dlVeiculo.DataKeys["tp_combustivel"].ToString() == "F")
            {
                if (GetTipoCombustivel(cbbCombustivel.Text.ToUpper()) != "A" && GetTipoCombustivel(cbbCombustivel.Text.ToUpper()) != "G")
                {
                    MessageBox.Show("Tipo de combustível inválido para veículos Flex.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cbbCombustivel.Focus();
                    return false;
                }
            }

            return true;
        }

        #endregion Métodos Referentes ao Banco de Dados

        #region Eventos de Consultar e Retornar

        /// <summary>
        /// Lê um campo da linha selecionada no grid e retorna o valor
        /// </summary>
        /// <param name="campo"></param>
        /// <returns></returns>
        private string setCampoByGrid(string campo)
        {
            // Uses the grid's current row index into DtConsulta.DefaultView, which is the view the
            // grid is bound to, so the row stays right after the user sorts. It throws if no cell
            // is current.
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString();
        }

        /// <summary>
        /// Traz os registros de acordo com os parâmetros
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // The search is limited to the logged company and reference year from
                // frmPrincipal; the typed text goes as the free search term.
                Hashtable parameters = new Hashtable();
                parameters["nu_cnpj"] = frmPrincipal.nu_cnpj;
                parameters["dt_ano"] = frmPrincipal.anoReferencia;

                // A new DataTable replaces the old one, so the grid is rebound and the counter
                // shows the new row count.
                DtConsulta = Abastecimento.ConsultarCompleto(txtBuscar.Text, parameters);
                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
            }
            catch (Exception erro)
            {
                Funcoes.TratarExcecao(erro);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Retorna os dados do Grid para os campos correspondentes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // With no search results there is nothing to load, so the screen drops to CANCELAR
            // instead of reading from an empty view.
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar((int)Modo.CANCELAR);
            }
            else
            {
                try
                {
                    // Preparar must run first because it switches to ALTERAR and the record tab.
                    // Events are then detached so filling the decimal counters and cost centre
                    // neither clears the unit price nor queries the database again.
                    Preparar((int)Modo.ALTERAR);
                    RemoverEvento();

                    // The key is kept in sqAbastecimento for Gravar and Excluir, and shown in
                    // mskCodigo for the km lookups and the printed order.
                    sqAbastecimento = int.Parse(setCampoByGrid("sq_abastecimento"));
                    mskCodigo.Text = setCampoByGrid("sq_abastecimento");

                    dlVeiculo.SelectedValue = (setCampoByGrid("sq_veiculo"));
                    dlVeiculo.SelectedText = setCampoByGrid("nm_modelo");
                    dlVeiculo.DataKeys["tp_combustivel"] = setCampoByGrid("tp_combustivelVeiculo");
                    mskPlaca.Text = setCampoByGrid("nu_placa");

                    dlCondutor.SelectedValue = (setCampoByGrid("nu_cpfFunc"));
                    dlCondutor.SelectedText = setCampoByGrid("nm_funcionario");
                    nuMatricula = setCampoByGrid("nu_matricula");
                    // bool.Parse throws on an empty or non-boolean value; the catch below then
                    // cancels the whole load.
                    chkCompletarTanque.Checked = bool.Parse(setCampoByGrid("fl_completarTanque"));
                    mskDataAbastecimento.Text = (setCampoByGrid("dt_abastecimento"));
                    mskKmVeiculo.Text = setCampoByGrid("km_atual");
                    // The cost-centre name comes from the row, since the TextChanged lookup is
                    // detached during this load.
                    if (!string.IsNullOrEmpty(setCampoByGrid("cd_centroCusto")))
                    {
                        mskCentroCusto.Text = (setCampoByGrid("cd_centrocusto"));
                        lblCentroCusto.Text = (setCampoByGrid("nm_centrocusto"));
                    }
                    if (!string.IsNullOrEmpty(setCampoByGrid("dt_anoEmpenho")))
                    {
                        mskAnoEmpenho.Text = (setCampoByGrid("dt_anoEmpenho"));
                    }

                    if (!string.IsNullOrEmpty(setCampoByGrid("sq_empenho")))
                    {
                        dlEmpenho.SelectedValue = (setCampoByGrid("sq_empenho"));
                        dlEmpenho.SelectedText = setCampoByGrid("nu_empenho");
                    }

                    if (!string.IsNullOrEmpty(setCampoByGrid("qt_abastecimento")))
                    {
                        mskQtdeLitros.Text = (setCampoByGrid("qt_abastecimento"));
                    }

                    // Maps the stored one-letter code back to the combo position, for example "Q"
                    // to 4 ("Diesel S-500"); an unknown code gives -1, which leaves no item
                    // selected.
                    cbbCombustivel.SelectedIndex = GetIndiceTipoCombustivel(setCampoByGrid("tp_combustivelAbastecimento").Trim());
                    if (!string.IsNullOrEmpty(setCampoByGrid("vl_unitario")))
                    {
                        // The stored unit price sets the precision: its text is split on the comma
                        // decimal separator. "3,459" gives 3 decimals, "3,45678" is capped at the
                        // counter maximum of 4, and "3,5" or "3" keep the default 2.
                        string vl_unitario = (double.Parse(setCampoByGrid("vl_unitario")).ToString());
                        int casas_decimais = 2;
                        if (vl_unitario.Contains(",") && vl_unitario.Split(',').Length > 1)
                        {
                            if (vl_unitario.Split(',')[1].Length > 1)
                            {
                                casas_decimais = vl_unitario.Split(',')[1].Length;
                            }

                            if (vl_unitario.Split(',')[1].Length > nudCasasDecimaisVlUnit.Maximum)
                            {
                                casas_decimais = int.Parse(nudCasasDecimaisVlUnit.Maximum.ToString());
                            }
                        }
                        nudCasasDecimaisVlUnit.Value = casas_decimais;
                        mskValorUnit.CasasDecimais = casas_decimais;
                        // The counter and the field both get the new precision before the text is
                        // set, so the value appears with the same number of decimals. The currency
                        // format's "R$ " prefix is stripped to leave only the number.
                        mskValorUnit.Text = (Convert.ToDouble(setCampoByGrid("vl_unitario")).ToString("C" + casas_decimais)).Replace("R$ ", "");
                    }
                    if (!string.IsNullOrEmpty(setCampoByGrid("vl_ajuste")))
                    {
                        mskValorAjuste.Text = (setCampoByGrid("vl_ajuste"));
                    }
                    if (!string.IsNullOrEmpty(setCampoByGrid("vl_abastecimento")))
                    {
                        // The total is always shown with two decimals, whatever precision the unit
                        // price uses.
                        mskValorTotal.Text = (double.Parse(setCampoByGrid("vl_abastecimento")).ToString("C2")).Replace("R$ ", "");
                    }

                    dlFornecedor.SelectedValue = (setCampoByGrid("nu_cnpjCpfForneCredor"));
                    dlFornecedor.SelectedText = setCampoByGrid("nm_forneCredor");
                }
                catch (Exception erro)
                {
                    // Any failure while loading the row discards the partial load by switching to
                    // CANCELAR; the finally block still reattaches the events.
                    Funcoes.TratarExcecao(erro);

                    Preparar((int)Modo.CANCELAR);
                }
                finally
                {
                    AdicionarEvento();
                }
            }
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the same search as the Buscar button.
            if (e.KeyCode == Keys.Enter)
            {
                btnBuscar_Click(btnBuscar, e);
            }
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the grid loads the selected row, the same as a double-click or the
                // Retornar button.
                btnRetornar_Click(btnRetornar, e);
            }
        }

        #endregion Eventos de Consultar e Retornar

        #region Eventos - TextBox das Observações

        private void mskPlaca_KeyDown_Supressed(object sender, KeyEventArgs e)
        {
        }

        private void nudCasasDecimaisVlUnit_ValueChanged(object sender, EventArgs e)
        {
            // Changing the precision clears the unit price and the total, so no value stays on
            // screen formatted with the old number of decimals; the field then takes the new
            // count.
            if (!string.IsNullOrEmpty(mskValorUnit.Text))
            {
                mskValorUnit.Clear();
                mskValorTotal.Clear();
            }
            mskValorUnit.CasasDecimais = int.Parse(nudCasasDecimaisVlUnit.Value.ToString());
        }

        private void mskQtdeLitros_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next control in tab order instead of reaching the field,
            // and Space is swallowed so it never enters the number.
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                base.SelectNextControl(base.ActiveControl, true, true, true, true);
            }

            if (e.KeyCode == Keys.Space)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        private void mskValorUnit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                base.SelectNextControl(base.ActiveControl, true, true, true, true);
            }

            if (e.KeyCode == Keys.Space)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        private void mskValorUnit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Without a quantity the unit price is wiped and focus goes back to the quantity.
            // Otherwise the total becomes quantity times unit price with two decimals: 40 litres
            // at 5,25 gives 210,00.
            if (string.IsNullOrEmpty(mskQtdeLitros.Text.Trim()))
            {
                mskValorUnit.Text = "";

                MessageBox.Show("Informe a quantidade adquirida do produto!",
                    Constante.TITULO_INFORMACAO,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskQtdeLitros.Focus();
            }
            else if (!string.IsNullOrEmpty(mskValorUnit.Text.Trim()))
            {
                mskValorTotal.Text = ((decimal.Parse(mskQtdeLitros.Text) * decimal.Parse(mskValorUnit.Text)).ToString("C2")).Replace("R$ ", "");
            }
            else
            {
                mskValorTotal.Text = "";
            }
        }

        private void mskValorTotal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                base.SelectNextControl(base.ActiveControl, true, true, true, true);
            }

            if (e.KeyCode == Keys.Space)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        private void mskValorTotal_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (string.IsNullOrEmpty(mskQtdeLitros.Text.Trim()))
            {
                mskValorTotal.Text = "";

                MessageBox.Show("Informe a quantidade adquirida do produto!",
                    Constante.TITULO_INFORMACAO,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskQtdeLitros.Focus();
            }
            else if (!string.IsNullOrEmpty(mskValorTotal.Text.Trim()))
            {
                // Reverse calculation: the unit price is total divided by quantity. Events are
                // detached so setting the precision counter does not run its handler, which would
                // clear the unit price and the total just entered.
                RemoverEvento();
                string vl_unitario = (decimal.Parse(mskValorTotal.Text) / decimal.Parse(mskQtdeLitros.Text)).ToString();
                int casas_decimais = 2;
                // Same precision rule as when loading from the grid. Example: 100,00 / 30,00 gives
                // 3,333... with many digits, which caps at 4 decimals, so the unit price shows
                // 3,3333.
                if (vl_unitario.Contains(",") && vl_unitario.Split(',').Length > 1)
                {
                    if (vl_unitario.Split(',')[1].Length > 1)
                    {
                        casas_decimais = vl_unitario.Split(',')[1].Length;
                    }

                    if (vl_unitario.Split(',')[1].Length > nudCasasDecimaisVlUnit.Maximum)
                    {
                        casas_decimais = int.Parse(nudCasasDecimaisVlUnit.Maximum.ToString());
                    }
                }
                nudCasasDecimaisVlUnit.Value = casas_decimais;
                mskValorUnit.CasasDecimais = casas_decimais;
                mskValorUnit.Text = ((decimal.Parse(mskValorTotal.Text) / decimal.Parse(mskQtdeLitros.Text)).ToString("C" + casas_decimais)).Replace("R$ ", "");
                AdicionarEvento();
            }
            else
            {
                mskValorUnit.Text = "";
            }
        }

        #endregion Eventos - TextBox das Observações

        #region DataList - Eventos

        private void dlCondutor_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Copies the selected driver's registration number from the list's data keys; Gravar
            // sends it with the record.
            nuMatricula = dlCondutor.DataKeys["nu_matricula"].ToString();
        }

        private void frmCadAbastecimentoVeiculo_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is blocked by default. In INCLUIR or ALTERAR it goes ahead only after the
            // user confirms leaving; the other four modes close at once. An Estado of 0, before
            // Load runs Preparar, would keep the form open.
            e.Cancel = true;

            if (Estado == (int)Modo.INCLUIR)
            {
                if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    e.Cancel = false;
            }

            if (Estado == (int)Modo.ALTERAR)
            {
                if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    e.Cancel = false;
            }

            if (Estado == (int)Modo.GRAVAR || Estado == (int)Modo.CONSULTAR || Estado == (int)Modo.CANCELAR || Estado == (int)Modo.EXCLUIR)
            {
                e.Cancel = false;
            }
        }

        private void frmCadAbastecimentoVeiculo_Load(object sender, EventArgs e)
        {
            // The form opens in CANCELAR, with the fields cleared and disabled and only Incluir,
            // Consultar and auto insert enabled.
            Preparar((int)Modo.CANCELAR);
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            string quadro = "relOrdemServicoAbastecimento.frx";
            string titulo = "Ordem de Serviço - Abastecimento";
            MostraEspera mostraEspera = new MostraEspera();
            _ixvivex.Report.Relatorio relatorio = new _ixvivex.Report.Relatorio(quadro);
            // Only the "Root" profile may edit the report layout in the viewer.
            _ixvivex.Report.Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
            try
            {
                mostraEspera.Executar(true);

                // Header values for the report: title, accountant, federation, unit, month and
                // year of reference, and footer text, all taken from frmPrincipal.
                Hashtable h = new Hashtable();
                h["@Titulo"] = titulo;
                h["@Informativo"] = "";
                h["@Contador"] = frmPrincipal.nm_contador;
                h["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                h["@Federacao"] = frmPrincipal.federacao;
                h["@Empresa"] = frmPrincipal.nm_unidGestora;
                h["@Exercicio"] = Funcoes.MesExtenso(frmPrincipal.mesReferencia) + "/" + frmPrincipal.anoReferencia;
                h["@Sistema"] = frmPrincipal.RodapeReport;

                Hashtable parameters = new Hashtable();
                parameters["nu_cnpj"] = frmPrincipal.nu_cnpj;
                parameters["dt_ano"] = frmPrincipal.anoReferencia;
                // The report is filtered by the code in mskCodigo and the selected vehicle, so it
                // must run before any Preparar call clears those fields.
                parameters["sq_abastecimento"] = mskCodigo.Text.ToString();
                parameters["sq_veiculo"] = dlVeiculo.SelectedValue;

                DataSet ds = Relatorio.getSource(parameters, quadro);
                relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);

                // Signature data is added to the same DataSet passed by reference before it is
                // registered with the report.
                _ixvivex.ContabilisBusinessRules.AssinaturaRelatorio.setAssinaturaRelatorio(relatorio, ref ds, parameters, frmPrincipal.flExibirAssinaturaDigitalizada);

                relatorio.RegistrarDados(ds);
                relatorio.AddParametro(h);

                // The wait indicator is hidden before the viewer opens and again in finally, so it
                // also goes away when an exception occurs.
                mostraEspera.Executar(false);
                _ixvivex.Report.Viewer.Instance.AddRelatorio(relatorio);
                _ixvivex.Report.Viewer.Instance.Show();
            }
            catch (Exception erro)
            {
                Funcoes.TratarExcecao(erro);
            }
            finally
            {
                mostraEspera.Executar(false);
            }
        }

        private string GetTipoCombustivel(string combustivel)
        {

            // Expects uppercase text, so callers call ToUpper first. Unknown text, including the
            // blank item, returns an empty string.
            switch (combustivel)
            {
                case "ÁLCOOL":
                    return "A";
                case "DIESEL":
                    return "D";
                case "DIESEL S-10":
                    return "S";
                case "DIESEL S-500":
                    return "Q";
                case "GASOLINA":
                    return "G";
                case "GÁS NATURAL":
                    return "N";
                default:
                    return string.Empty;
            }
        }

        private int GetIndiceTipoCombustivel(string combustivel)
        {

            // Returned numbers match the item order in cbbCombustivel, where index 0 is blank. The
            // two switches must stay in step with that list.
            switch (combustivel)
            {
                case "A":
                    return 1;
                case "D":
                    return 2;
                case "S":
                    return 3;
                case "Q":
                    return 4;
                case "G":
                    return 5;
                case "N":
                    return 6;
                default:
                    return -1;
            }
        }

        private void dlVeiculo_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Selecting a vehicle preselects its fuel in the combo; a flex vehicle's "F" code has
            // no item, so the combo is left without a selection.
            cbbCombustivel.SelectedIndex = GetIndiceTipoCombustivel(dlVeiculo.DataKeys["tp_combustivel"].ToString());
        }

        private void nudCasasDecimaisQtde_ValueChanged(object sender, EventArgs e)
        {
            // Same rule as for the unit price: a change of precision clears the quantity, then
            // sets the new decimal count on the field.
            if(!string.IsNullOrEmpty(mskQtdeLitros.Text)){
                mskQtdeLitros.Clear();
            }
            mskQtdeLitros.CasasDecimais = int.Parse(nudCasasDecimaisQtde.Value.ToString());
        }

        private void mskQtdeLitros_KeyPress(object sender, KeyPressEventArgs e)
        {
            // With no quantity the total is cleared. When both quantity and unit price are present
            // the total is recomputed using the unit price's decimal count, for example 2 decimals
            // give 40,00 x 5,25 = 210,00.
            if (string.IsNullOrEmpty(mskQtdeLitros.Text.Trim()))
            {
                RemoverEvento();

                mskValorTotal.Text = "";

                AdicionarEvento();
            }
            else if (!string.IsNullOrEmpty(mskQtdeLitros.Text.Trim()) && !string.IsNullOrEmpty(mskValorUnit.Text.Trim()))
            {
                mskValorTotal.Text = (decimal.Parse(mskQtdeLitros.Text) * decimal.Parse(mskValorUnit.Text)).ToString("C" + nudCasasDecimaisVlUnit.Value.ToString()).Replace("R$ ", "");
            }
        }

        private void mskValorAjuste_KeyPress(object sender, KeyPressEventArgs e)
        {
            char caracter = e.KeyChar;
            // Only digit keys recompute the total, as quantity times unit price plus the
            // adjustment, formatted with the unit price's precision. The adjustment may be
            // negative.
            if (Char.IsDigit(caracter))
            {
                if (!string.IsNullOrEmpty(mskQtdeLitros.Text.Trim()) && !string.IsNullOrEmpty(mskValorUnit.Text.Trim()))
                {
                    mskValorTotal.Text = (decimal.Parse(mskQtdeLitros.Text) * decimal.Parse(mskValorUnit.Text) + decimal.Parse(mskValorAjuste.Text)).ToString("C" + nudCasasDecimaisVlUnit.Value.ToString()).Replace("R$ ", "");
                }
            }
        }


        private void chkCompletarTanque_CheckedChanged(object sender, EventArgs e)
        {
            // Filling the tank blanks the Tag captions of quantity, unit price and total and hides
            // their (*) marks. Unchecking restores the captions set in InitializeComponent.
            if (chkCompletarTanque.Checked)
            {
                mskQtdeLitros.Tag = "";
                lblQtdLitrosObrigatorio.Visible = false;
                mskValorUnit.Tag = "";
                lblValorUnitObrigatorio.Visible = false;
                mskValorTotal.Tag = "";

            }
            else {
                mskQtdeLitros.Tag = "Qtd. Litros";
                lblQtdLitrosObrigatorio.Visible = true;
                mskValorUnit.Tag = "Valor Unit.";
                lblValorUnitObrigatorio.Visible = true;
                mskValorTotal.Tag = "Valor Total";
            }
        }

        private void mskCentroCusto_TextChanged(object sender, EventArgs e)
        {
            // Each text change looks up the typed code for the current company. When found, the
            // name goes to lblCentroCusto and it is marked as existing; otherwise it is marked as
            // missing. Clearing the box clears the label.
            if (mskCentroCusto.Text != "")
            {
                try
                {
                    Hashtable p = new Hashtable();

                    p["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    p["cd_centroCusto"] = mskCentroCusto.Text.Trim();

                    DataTable dt = CentroCusto.Consultar(null, p);

                    if (dt.Rows.Count > 0)
                    {
                        lblCentroCusto.Text = dt.Rows[0]["nm_centrocusto"].ToString();
                        Funcoes.MensagemInexistente(lblCentroCusto, Funcoes.tipoExistente.existe);
                    }
                    else
                    {
                        Funcoes.MensagemInexistente(lblCentroCusto, Funcoes.tipoExistente.Inexistente);
                    }
                }
                catch (Exception erro)
                {
                    Funcoes.TratarExcecao(erro);
                }
            }
            else
            {
                lblCentroCusto.Text = "";
            }
        }

        private void btnCentroCusto_Click(object sender, EventArgs e)
        {
            // The picker opens only in INCLUIR or ALTERAR. Events are detached while the chosen
            // code is written, so the label comes from the dialog without a second database
            // lookup.
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    RemoverEvento();

                    frmListCentroCusto list = new frmListCentroCusto();
                    list.Multiplo = false;

                    if (list.ShowDialog() == DialogResult.OK)
                    {
                        mskCentroCusto.Text = list.SqItem.ToString();
                        lblCentroCusto.Text = list.NmDescricao;

                        Funcoes.MensagemInexistente(lblCentroCusto, Funcoes.tipoExistente.existe);
                    }
                    // There is no catch: an exception leaves the picker undisposed and reaches the
                    // caller, while finally still reattaches the events and resets the cursor.
                    list.Dispose();
                }
                finally
                {
                    AdicionarEvento();

                    Cursor = Cursors.Default;
                }
            }
        }

        private void dlEmpenho_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // When an empenho is loaded, the supplier is locked and taken offline, because the
            // empenho list's supplier columns fill dlFornecedor. Clearing the empenho unlocks it
            // again.
            if (dlEmpenho.ValueIsNotNull)
            {
                dlFornecedor.ReadOnlyValue = true;
                dlFornecedor.Offline = true;
            }
            else {
                dlFornecedor.ReadOnlyValue = false;
                dlFornecedor.Offline = false;
            }
        }

        private void dlEmpenho_AfterCleanValueMember(object sender, EventArgs e)
        {
            // Clearing the empenho also clears the supplier it filled and the year typed for it.
            Funcoes.LimparCampo(new Control[]{dlFornecedor,mskAnoEmpenho});
        }

        private void mskAnoEmpenho_TextChanged(object sender, EventArgs e)
        {
            // Acts only on an empty box or one with all four digits, so a partly typed year
            // changes nothing. Empty clears supplier and empenho and unlocks the supplier; a full
            // year locks the supplier and takes it offline.
            if (mskAnoEmpenho.Text.Length >= 4 || string.IsNullOrEmpty(mskAnoEmpenho.Text))
            {
                if (string.IsNullOrEmpty(mskAnoEmpenho.Text))
                {
                   Funcoes.LimparCampo(new Control[] { dlFornecedor, dlEmpenho });
                   dlFornecedor.ReadOnlyAll = false;
                   dlFornecedor.Offline = false;
                }else{
                   dlFornecedor.Offline = true;
                   dlFornecedor.ReadOnlyAll = true;
                }
            }
        }
        #endregion DataList - Eventos

        private void mskDesconto_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container only when called from Dispose(), not from
            // the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control. It wires the event handlers (including the three
        /// that RemoverEvento and AdicionarEvento toggle), sets the fuel list order that the fuel
        /// mappings depend on, and configures the empenho, supplier, vehicle and driver lists,
        /// including which columns copy values into other controls.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadAbastecimentoVeiculo));
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn8 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn9 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn10 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter10 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter11 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter12 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter13 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter14 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter15 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl1 = new _ixvivex.Tauro.Components.RequiredControl();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn11 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn12 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter16 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter17 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter18 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter19 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter20 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter21 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter22 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter23 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn13 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn14 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn15 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn16 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn17 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn18 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn19 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn20 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn21 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter24 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter25 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter26 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter27 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter28 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter29 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn22 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn23 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn24 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn25 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter30 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter31 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter32 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter33 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter34 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter35 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter36 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter37 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter38 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnTopo = new System.Windows.Forms.Panel();
            this.lblAbastecimentoVeiculo = new System.Windows.Forms.Label();
            this.gB_Posto = new System.Windows.Forms.GroupBox();
            this.dlEmpenho = new _ixvivex.Tauro.Components.DataList();
            this.label2 = new System.Windows.Forms.Label();
            this.dlFornecedor = new _ixvivex.Tauro.Components.DataList();
            this.lblFornecedor = new System.Windows.Forms.Label();
            this.mskAnoEmpenho = new System.Windows.Forms.MaskedTextBox();
            this.lblCodAbastecimento = new System.Windows.Forms.Label();
            this.mskQtdeLitros = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblKmAtual = new System.Windows.Forms.Label();
            this.lblQtdeLitros = new System.Windows.Forms.Label();
            this.mskDataAbastecimento = new _ixvivex.Tauro.Components.MaskDate();
            this.lblDataAbastecimento = new System.Windows.Forms.Label();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.mskCodigo = new System.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.mskCentroCusto = new System.Windows.Forms.MaskedTextBox();
            this.lblCentroCusto = new System.Windows.Forms.Label();
            this.btnCentroCusto = new System.Windows.Forms.Button();
            this.label36 = new System.Windows.Forms.Label();
            this.gB_Abastecimento = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.chkCompletarTanque = new System.Windows.Forms.CheckBox();
            this.mskKmVeiculo = new System.Windows.Forms.MaskedTextBox();
            this.mskValorAjuste = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblValorAjuste = new System.Windows.Forms.Label();
            this.lblQtdLitrosObrigatorio = new System.Windows.Forms.Label();
            this.nudCasasDecimaisQtde = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.cbbCombustivel = new System.Windows.Forms.ComboBox();
            this.lblCombustivel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblValorUnitObrigatorio = new System.Windows.Forms.Label();
            this.mskValorTotal = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblValorTotal = new System.Windows.Forms.Label();
            this.nudCasasDecimaisVlUnit = new System.Windows.Forms.NumericUpDown();
            this.mskValorUnit = new _ixvivex.Tauro.Components.MaskMoney();
            this.label21 = new System.Windows.Forms.Label();
            this.gB_Veiculo = new System.Windows.Forms.GroupBox();
            this.mskPlaca = new System.Windows.Forms.MaskedTextBox();
            this.lblPlaca = new System.Windows.Forms.Label();
            this.dlVeiculo = new _ixvivex.Tauro.Components.DataList();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.dlCondutor = new _ixvivex.Tauro.Components.DataList();
            this.lblCondutor = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_veiculo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_placa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_modelo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_funcionario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.km_atual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_abastecimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_abastecimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.tbItens = new System.Windows.Forms.TabPage();
            this.label19 = new System.Windows.Forms.Label();
            this.btnIncluir = new System.Windows.Forms.ToolStripButton();
            this.btnGravar = new System.Windows.Forms.ToolStripButton();
            this.btnCancelar = new System.Windows.Forms.ToolStripButton();
            this.btnExcluir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnConsultar = new System.Windows.Forms.ToolStripButton();
            this.btnImprimir = new System.Windows.Forms.ToolStripButton();
            this.btnAutoInsert = new System.Windows.Forms.ToolStripButton();
            this.btnAjuda = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.pnTopo.SuspendLayout();
            this.gB_Posto.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.gB_Abastecimento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCasasDecimaisQtde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCasasDecimaisVlUnit)).BeginInit();
            this.gB_Veiculo.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.panel1.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.lblAbastecimentoVeiculo);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(692, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // lblAbastecimentoVeiculo
            // 
            this.lblAbastecimentoVeiculo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAbastecimentoVeiculo.AutoSize = true;
            this.lblAbastecimentoVeiculo.BackColor = System.Drawing.Color.Transparent;
            this.lblAbastecimentoVeiculo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAbastecimentoVeiculo.Location = new System.Drawing.Point(488, 5);
            this.lblAbastecimentoVeiculo.Name = "lblAbastecimentoVeiculo";
            this.lblAbastecimentoVeiculo.Size = new System.Drawing.Size(199, 20);
            this.lblAbastecimentoVeiculo.TabIndex = 1;
            this.lblAbastecimentoVeiculo.Text = "Ordem de Abastecimento";
            this.lblAbastecimentoVeiculo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gB_Posto
            // 
            this.gB_Posto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gB_Posto.Controls.Add(this.dlEmpenho);
            this.gB_Posto.Controls.Add(this.label2);
            this.gB_Posto.Controls.Add(this.dlFornecedor);
            this.gB_Posto.Controls.Add(this.lblFornecedor);
            this.gB_Posto.Controls.Add(this.mskAnoEmpenho);
            this.gB_Posto.Controls.Add(this.lblCodAbastecimento);
            this.gB_Posto.Location = new System.Drawing.Point(8, 122);
            this.gB_Posto.Name = "gB_Posto";
            this.gB_Posto.Size = new System.Drawing.Size(670, 96);
            this.gB_Posto.TabIndex = 8;
            this.gB_Posto.TabStop = false;
            this.gB_Posto.Text = "Empenho/Fornecedor";
            // 
            // dlEmpenho
            // 
            this.dlEmpenho.AutoCompleteSearch = false;
            this.dlEmpenho.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlEmpenho.BackColor = System.Drawing.Color.Transparent;
            this.dlEmpenho.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlEmpenho.DataKeys")));
            this.dlEmpenho.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = true;
            dataListColumn1.DataPropertyName = "sq_empenho";
            dataListColumn1.HeaderText = "Seq.";
            dataListColumn1.Name = "sq_empenho";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ValueToControl;
            dataListColumn1.Visible = false;
            dataListColumn1.Width = 64;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "nu_empenho";
            dataListColumn2.HeaderText = "Emp.";
            dataListColumn2.Name = "nu_empenho";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ValueToControl;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 49;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.date;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "dt_emissao";
            dataListColumn3.HeaderText = "Emissão";
            dataListColumn3.Name = "dt_emissao";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = "mskDataEmp";
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ValueToControl;
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 74;
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = false;
            dataListColumn4.DataPropertyName = "dotacao";
            dataListColumn4.HeaderText = "Dotacao";
            dataListColumn4.Name = "dotacao";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = "txtDotacao";
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ValueToControl;
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 117;
            dataListColumn5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.currency2;
            dataListColumn5.DataKey = false;
            dataListColumn5.DataPropertyName = "vl_empenhado";
            dataListColumn5.HeaderText = "Vl. Emp.";
            dataListColumn5.Name = "vl_empenhado";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = "mskVlEmpenho";
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ValueToControl;
            dataListColumn5.Visible = true;
            dataListColumn5.Width = 87;
            dataListColumn6.BooleanImage.FalseImage = null;
            dataListColumn6.BooleanImage.TrueImage = null;
            dataListColumn6.DataKey = false;
            dataListColumn6.DataPropertyName = "nm_forneCredor";
            dataListColumn6.HeaderText = "Fornecedor";
            dataListColumn6.Name = "nm_forneCredor";
            dataListColumn6.ReturnIf.CellValue = null;
            dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn6.ReturnIf.ExceptionMessage = null;
            dataListColumn6.TargetControl = "dlFornecedor";
            dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.CompleteLine;
            dataListColumn6.Visible = true;
            dataListColumn6.Width = 165;
            dataListColumn7.BooleanImage.FalseImage = null;
            dataListColumn7.BooleanImage.TrueImage = null;
            dataListColumn7.DataKey = true;
            dataListColumn7.DataPropertyName = "nu_cnpjcpffornecredor";
            dataListColumn7.HeaderText = "CNPJ/CPF";
            dataListColumn7.Name = "nu_cnpjcpffornecredor";
            dataListColumn7.ReturnIf.CellValue = null;
            dataListColumn7.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn7.ReturnIf.ExceptionMessage = null;
            dataListColumn7.TargetControl = "dlFornecedor";
            dataListColumn7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToValue;
            dataListColumn7.Visible = false;
            dataListColumn7.Width = 20;
            dataListColumn8.BooleanImage.FalseImage = null;
            dataListColumn8.BooleanImage.TrueImage = null;
            dataListColumn8.DataKey = true;
            dataListColumn8.DataPropertyName = "dt_ano";
            dataListColumn8.HeaderText = "";
            dataListColumn8.Name = "dt_ano";
            dataListColumn8.ReturnIf.CellValue = null;
            dataListColumn8.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn8.ReturnIf.ExceptionMessage = null;
            dataListColumn8.TargetControl = null;
            dataListColumn8.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ValueToControl;
            dataListColumn8.Visible = false;
            dataListColumn8.Width = 20;
            dataListColumn9.BooleanImage.FalseImage = null;
            dataListColumn9.BooleanImage.TrueImage = null;
            dataListColumn9.DataKey = true;
            dataListColumn9.DataPropertyName = "dt_anoEmpenho";
            dataListColumn9.HeaderText = "";
            dataListColumn9.Name = "dt_anoEmpenho";
            dataListColumn9.ReturnIf.CellValue = null;
            dataListColumn9.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn9.ReturnIf.ExceptionMessage = null;
            dataListColumn9.TargetControl = null;
            dataListColumn9.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ValueToControl;
            dataListColumn9.Visible = false;
            dataListColumn9.Width = 20;
            dataListColumn10.BooleanImage.FalseImage = null;
            dataListColumn10.BooleanImage.TrueImage = null;
            dataListColumn10.DataKey = true;
            dataListColumn10.DataPropertyName = "tp_restosApagar";
            dataListColumn10.HeaderText = "";
            dataListColumn10.Name = "tp_restosApagar";
            dataListColumn10.ReturnIf.CellValue = null;
            dataListColumn10.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn10.ReturnIf.ExceptionMessage = null;
            dataListColumn10.TargetControl = null;
            dataListColumn10.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ValueToControl;
            dataListColumn10.Visible = false;
            dataListColumn10.Width = 20;
            this.dlEmpenho.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2,
            dataListColumn3,
            dataListColumn4,
            dataListColumn5,
            dataListColumn6,
            dataListColumn7,
            dataListColumn8,
            dataListColumn9,
            dataListColumn10});
            this.dlEmpenho.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlEmpenho.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlEmpenho.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(596, 413);
            this.dlEmpenho.DataListConfig.DataListFormSettings.Title = "Listagem Empenho";
            this.dlEmpenho.DataListConfig.DataSourceJSON = "";
            this.dlEmpenho.DataListConfig.DataSourceOffline = false;
            this.dlEmpenho.DataListConfig.DisplayMember = "";
            this.dlEmpenho.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter1.DataType = "int";
            storedProcedureParameter1.Name = "@nu_empenho";
            storedProcedureParameter1.Value = null;
            storedProcedureParameter1.ValueByFrmPrincipal = null;
            storedProcedureParameter1.ValueByGlobalVariable = null;
            storedProcedureParameter1.ValueBySourceControl = null;
            storedProcedureParameter2.DataType = "bit";
            storedProcedureParameter2.Name = "@fl_NaoincluirEmpMes";
            storedProcedureParameter2.Value = null;
            storedProcedureParameter2.ValueByFrmPrincipal = null;
            storedProcedureParameter2.ValueByGlobalVariable = null;
            storedProcedureParameter2.ValueBySourceControl = null;
            storedProcedureParameter3.DataType = "bit";
            storedProcedureParameter3.Name = "@fl_RestosApagar";
            storedProcedureParameter3.Value = null;
            storedProcedureParameter3.ValueByFrmPrincipal = null;
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = "chkRestos";
            storedProcedureParameter4.DataType = "varchar";
            storedProcedureParameter4.Name = "@nu_cnpj";
            storedProcedureParameter4.Value = "98765432000110";
            storedProcedureParameter4.ValueByFrmPrincipal = null;
            storedProcedureParameter4.ValueByGlobalVariable = null;
            storedProcedureParameter4.ValueBySourceControl = "cbbCnpjEmpenho";
            storedProcedureParameter5.DataType = "varchar";
            storedProcedureParameter5.Name = "@dt_ano";
            storedProcedureParameter5.Value = "2016";
            storedProcedureParameter5.ValueByFrmPrincipal = null;
            storedProcedureParameter5.ValueByGlobalVariable = null;
            storedProcedureParameter5.ValueBySourceControl = "mskAnoEmpenho";
            storedProcedureParameter6.DataType = "varchar";
            storedProcedureParameter6.Name = "@dt_anomes";
            storedProcedureParameter6.Value = null;
            storedProcedureParameter6.ValueByFrmPrincipal = null;
            storedProcedureParameter6.ValueByGlobalVariable = null;
            storedProcedureParameter6.ValueBySourceControl = null;
            storedProcedureParameter7.DataType = "varchar";
            storedProcedureParameter7.Name = "@dt_anoEmpenho";
            storedProcedureParameter7.Value = null;
            storedProcedureParameter7.ValueByFrmPrincipal = null;
            storedProcedureParameter7.ValueByGlobalVariable = null;
            storedProcedureParameter7.ValueBySourceControl = null;
            storedProcedureParameter8.DataType = "varchar";
            storedProcedureParameter8.Name = "@elemento";
            storedProcedureParameter8.Value = null;
            storedProcedureParameter8.ValueByFrmPrincipal = null;
            storedProcedureParameter8.ValueByGlobalVariable = null;
            storedProcedureParameter8.ValueBySourceControl = null;
            storedProcedureParameter9.DataType = "varchar";
            storedProcedureParameter9.Name = "@listElemento";
            storedProcedureParameter9.Value = "51;52;61;92";
            storedProcedureParameter9.ValueByFrmPrincipal = null;
            storedProcedureParameter9.ValueByGlobalVariable = null;
            storedProcedureParameter9.ValueBySourceControl = null;
            storedProcedureParameter10.DataType = "varchar";
            storedProcedureParameter10.Name = "@orgaos";
            storedProcedureParameter10.Value = null;
            storedProcedureParameter10.ValueByFrmPrincipal = null;
            storedProcedureParameter10.ValueByGlobalVariable = null;
            storedProcedureParameter10.ValueBySourceControl = null;
            storedProcedureParameter11.DataType = "varchar";
            storedProcedureParameter11.Name = "@unidOrcs";
            storedProcedureParameter11.Value = null;
            storedProcedureParameter11.ValueByFrmPrincipal = null;
            storedProcedureParameter11.ValueByGlobalVariable = null;
            storedProcedureParameter11.ValueBySourceControl = null;
            storedProcedureParameter12.DataType = "varchar";
            storedProcedureParameter12.Name = "@nu_cnpjcpffornecredor";
            storedProcedureParameter12.Value = null;
            storedProcedureParameter12.ValueByFrmPrincipal = null;
            storedProcedureParameter12.ValueByGlobalVariable = null;
            storedProcedureParameter12.ValueBySourceControl = null;
            storedProcedureParameter13.DataType = "varchar";
            storedProcedureParameter13.Name = "@dt_base";
            storedProcedureParameter13.Value = null;
            storedProcedureParameter13.ValueByFrmPrincipal = null;
            storedProcedureParameter13.ValueByGlobalVariable = null;
            storedProcedureParameter13.ValueBySourceControl = null;
            storedProcedureParameter14.DataType = "varchar";
            storedProcedureParameter14.Name = "@ds_autoComplete";
            storedProcedureParameter14.Value = null;
            storedProcedureParameter14.ValueByFrmPrincipal = null;
            storedProcedureParameter14.ValueByGlobalVariable = null;
            storedProcedureParameter14.ValueBySourceControl = null;
            storedProcedureParameter15.DataType = "char";
            storedProcedureParameter15.Name = "@dt_Emissao";
            storedProcedureParameter15.Value = null;
            storedProcedureParameter15.ValueByFrmPrincipal = null;
            storedProcedureParameter15.ValueByGlobalVariable = null;
            storedProcedureParameter15.ValueBySourceControl = null;
            storedProcedureParameter16.DataType = "char";
            storedProcedureParameter16.Name = "@tp_restosApagar";
            storedProcedureParameter16.Value = null;
            storedProcedureParameter16.ValueByFrmPrincipal = null;
            storedProcedureParameter16.ValueByGlobalVariable = null;
            storedProcedureParameter16.ValueBySourceControl = null;
            this.dlEmpenho.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3,
            storedProcedureParameter4,
            storedProcedureParameter5,
            storedProcedureParameter6,
            storedProcedureParameter7,
            storedProcedureParameter8,
            storedProcedureParameter9,
            storedProcedureParameter10,
            storedProcedureParameter11,
            storedProcedureParameter12,
            storedProcedureParameter13,
            storedProcedureParameter14,
            storedProcedureParameter15,
            storedProcedureParameter16});
            this.dlEmpenho.DataListConfig.StoredProcedure = "pd_ListEmpenho";
            this.dlEmpenho.DataListConfig.ValueMember = "nu_empenho";
            this.dlEmpenho.DataListConfig.Viewer = null;
            this.dlEmpenho.DataSource = null;
            this.dlEmpenho.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Empenho;
            this.dlEmpenho.Location = new System.Drawing.Point(80, 44);
            this.dlEmpenho.LockSize = true;
            this.dlEmpenho.MaxLength = 8;
            this.dlEmpenho.MinLengthSearch = 0;
            this.dlEmpenho.Name = "dlEmpenho";
            this.dlEmpenho.Offline = false;
            this.dlEmpenho.ReadOnlyAll = false;
            this.dlEmpenho.ReadOnlyValue = false;
            this.dlEmpenho.Required = false;
            requiredControl1.ControlName = "mskAnoEmpenho";
            requiredControl1.Text = "Ano Empenho";
            this.dlEmpenho.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl1});
            this.dlEmpenho.RequiredText = "Empenho";
            this.dlEmpenho.SelectedText = "";
            this.dlEmpenho.SelectedValue = "";
            this.dlEmpenho.Size = new System.Drawing.Size(104, 20);
            this.dlEmpenho.TabIndex = 68;
            this.dlEmpenho.TimerToSearch = 500;
            this.dlEmpenho.WidthValue = 60;
            this.dlEmpenho.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlEmpenho_AfterLoadedValueMember);
            this.dlEmpenho.AfterCleanValueMember += new _ixvivex.Tauro.Components.DataList.AfterCleanValueMemberHandler(this.dlEmpenho_AfterCleanValueMember);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(26, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Empenho";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dlFornecedor
            // 
            this.dlFornecedor.AutoCompleteSearch = true;
            this.dlFornecedor.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlFornecedor.BackColor = System.Drawing.Color.Transparent;
            this.dlFornecedor.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlFornecedor.DataKeys")));
            this.dlFornecedor.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn11.BooleanImage.FalseImage = null;
            dataListColumn11.BooleanImage.TrueImage = null;
            dataListColumn11.DataKey = false;
            dataListColumn11.DataPropertyName = "nu_cnpjcpffornecredor";
            dataListColumn11.HeaderText = "CNPJ/CPF";
            dataListColumn11.Name = "nu_cnpjcpffornecredor";
            dataListColumn11.ReturnIf.CellValue = null;
            dataListColumn11.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn11.ReturnIf.ExceptionMessage = null;
            dataListColumn11.TargetControl = null;
            dataListColumn11.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ValueToControl;
            dataListColumn11.Visible = true;
            dataListColumn11.Width = 53;
            dataListColumn12.BooleanImage.FalseImage = null;
            dataListColumn12.BooleanImage.TrueImage = null;
            dataListColumn12.DataKey = false;
            dataListColumn12.DataPropertyName = "nm_fornecredor";
            dataListColumn12.HeaderText = "Razão/Nome";
            dataListColumn12.Name = "nm_fornecredor";
            dataListColumn12.ReturnIf.CellValue = null;
            dataListColumn12.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn12.ReturnIf.ExceptionMessage = null;
            dataListColumn12.TargetControl = null;
            dataListColumn12.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ValueToControl;
            dataListColumn12.Visible = true;
            dataListColumn12.Width = 159;
            this.dlFornecedor.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn11,
            dataListColumn12});
            this.dlFornecedor.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlFornecedor.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlFornecedor.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(592, 442);
            this.dlFornecedor.DataListConfig.DataListFormSettings.Title = "Listagem de Fornecedor/Credor";
            this.dlFornecedor.DataListConfig.DataSourceJSON = "";
            this.dlFornecedor.DataListConfig.DataSourceOffline = false;
            this.dlFornecedor.DataListConfig.DisplayMember = "nm_fornecredor";
            this.dlFornecedor.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns1")));
            storedProcedureParameter17.DataType = "bit";
            storedProcedureParameter17.Name = "@fl_restosApagar";
            storedProcedureParameter17.Value = null;
            storedProcedureParameter17.ValueByFrmPrincipal = null;
            storedProcedureParameter17.ValueByGlobalVariable = null;
            storedProcedureParameter17.ValueBySourceControl = null;
            storedProcedureParameter18.DataType = "bit";
            storedProcedureParameter18.Name = "@fl_suprimento";
            storedProcedureParameter18.Value = null;
            storedProcedureParameter18.ValueByFrmPrincipal = null;
            storedProcedureParameter18.ValueByGlobalVariable = null;
            storedProcedureParameter18.ValueBySourceControl = null;
            storedProcedureParameter19.DataType = "bit";
            storedProcedureParameter19.Name = "@fl_usuarioFornecedor";
            storedProcedureParameter19.Value = null;
            storedProcedureParameter19.ValueByFrmPrincipal = null;
            storedProcedureParameter19.ValueByGlobalVariable = null;
            storedProcedureParameter19.ValueBySourceControl = null;
            storedProcedureParameter20.DataType = "varchar";
            storedProcedureParameter20.Name = "@nu_cnpj";
            storedProcedureParameter20.Value = "12345678000190";
            storedProcedureParameter20.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter20.ValueByGlobalVariable = null;
            storedProcedureParameter20.ValueBySourceControl = null;
            storedProcedureParameter21.DataType = "varchar";
            storedProcedureParameter21.Name = "@dt_ano";
            storedProcedureParameter21.Value = "2016";
            storedProcedureParameter21.ValueByFrmPrincipal = null;
            storedProcedureParameter21.ValueByGlobalVariable = null;
            storedProcedureParameter21.ValueBySourceControl = null;
            storedProcedureParameter22.DataType = "varchar";
            storedProcedureParameter22.Name = "@nu_cnpjcpffornecredor";
            storedProcedureParameter22.Value = null;
            storedProcedureParameter22.ValueByFrmPrincipal = null;
            storedProcedureParameter22.ValueByGlobalVariable = null;
            storedProcedureParameter22.ValueBySourceControl = null;
            storedProcedureParameter23.DataType = "varchar";
            storedProcedureParameter23.Name = "@ds_autoComplete";
            storedProcedureParameter23.Value = null;
            storedProcedureParameter23.ValueByFrmPrincipal = null;
            storedProcedureParameter23.ValueByGlobalVariable = null;
            storedProcedureParameter23.ValueBySourceControl = null;
            storedProcedureParameter24.DataType = "char";
            storedProcedureParameter24.Name = "@tp_pessoa";
            storedProcedureParameter24.Value = null;
            storedProcedureParameter24.ValueByFrmPrincipal = null;
            storedProcedureParameter24.ValueByGlobalVariable = null;
            storedProcedureParameter24.ValueBySourceControl = "";
            this.dlFornecedor.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter17,
            storedProcedureParameter18,
            storedProcedureParameter19,
            storedProcedureParameter20,
            storedProcedureParameter21,
            storedProcedureParameter22,
            storedProcedureParameter23,
            storedProcedureParameter24});
            this.dlFornecedor.DataListConfig.StoredProcedure = "pd_Fornecedor_credor";
            this.dlFornecedor.DataListConfig.ValueMember = "nu_cnpjcpffornecredor";
            this.dlFornecedor.DataListConfig.Viewer = null;
            this.dlFornecedor.DataSource = null;
            this.dlFornecedor.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Fornecedor;
            this.dlFornecedor.Location = new System.Drawing.Point(80, 68);
            this.dlFornecedor.LockSize = true;
            this.dlFornecedor.Margin = new System.Windows.Forms.Padding(4);
            this.dlFornecedor.MaxLength = 18;
            this.dlFornecedor.MinLengthSearch = 0;
            this.dlFornecedor.Name = "dlFornecedor";
            this.dlFornecedor.Offline = false;
            this.dlFornecedor.ReadOnlyAll = false;
            this.dlFornecedor.ReadOnlyValue = false;
            this.dlFornecedor.Required = true;
            this.dlFornecedor.RequiredText = "Fornecedor";
            this.dlFornecedor.SelectedText = "";
            this.dlFornecedor.SelectedValue = "";
            this.dlFornecedor.Size = new System.Drawing.Size(572, 20);
            this.dlFornecedor.TabIndex = 0;
            this.dlFornecedor.TimerToSearch = 500;
            this.dlFornecedor.WidthValue = 145;
            // 
            // lblFornecedor
            // 
            this.lblFornecedor.AutoSize = true;
            this.lblFornecedor.Location = new System.Drawing.Point(17, 71);
            this.lblFornecedor.Name = "lblFornecedor";
            this.lblFornecedor.Size = new System.Drawing.Size(61, 13);
            this.lblFornecedor.TabIndex = 9;
            this.lblFornecedor.Text = "Fornecedor";
            this.lblFornecedor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskAnoEmpenho
            // 
            this.mskAnoEmpenho.HidePromptOnLeave = true;
            this.mskAnoEmpenho.Location = new System.Drawing.Point(80, 19);
            this.mskAnoEmpenho.Mask = "0000";
            this.mskAnoEmpenho.Name = "mskAnoEmpenho";
            this.mskAnoEmpenho.PromptChar = ' ';
            this.mskAnoEmpenho.Size = new System.Drawing.Size(50, 20);
            this.mskAnoEmpenho.TabIndex = 0;
            this.mskAnoEmpenho.TextChanged += new System.EventHandler(this.mskAnoEmpenho_TextChanged);
            // 
            // lblCodAbastecimento
            // 
            this.lblCodAbastecimento.AutoSize = true;
            this.lblCodAbastecimento.Location = new System.Drawing.Point(52, 22);
            this.lblCodAbastecimento.Name = "lblCodAbastecimento";
            this.lblCodAbastecimento.Size = new System.Drawing.Size(26, 13);
            this.lblCodAbastecimento.TabIndex = 17;
            this.lblCodAbastecimento.Text = "Ano";
            this.lblCodAbastecimento.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskQtdeLitros
            // 
            this.mskQtdeLitros.CasasDecimais = 2;
            this.mskQtdeLitros.ForeColor = System.Drawing.Color.Black;
            this.mskQtdeLitros.Location = new System.Drawing.Point(74, 45);
            this.mskQtdeLitros.MaxLength = 18;
            this.mskQtdeLitros.Name = "mskQtdeLitros";
            this.mskQtdeLitros.PermitirNegativo = false;
            this.mskQtdeLitros.Size = new System.Drawing.Size(69, 20);
            this.mskQtdeLitros.TabIndex = 4;
            this.mskQtdeLitros.Tag = "Qtd. Litros";
            this.mskQtdeLitros.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskQtdeLitros.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskQtdeLitros_KeyDown);
            this.mskQtdeLitros.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mskQtdeLitros_KeyPress);
            // 
            // lblKmAtual
            // 
            this.lblKmAtual.AutoSize = true;
            this.lblKmAtual.Location = new System.Drawing.Point(352, 21);
            this.lblKmAtual.Name = "lblKmAtual";
            this.lblKmAtual.Size = new System.Drawing.Size(62, 13);
            this.lblKmAtual.TabIndex = 12;
            this.lblKmAtual.Tag = "";
            this.lblKmAtual.Text = "Km Veículo";
            this.lblKmAtual.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblQtdeLitros
            // 
            this.lblQtdeLitros.AutoSize = true;
            this.lblQtdeLitros.Location = new System.Drawing.Point(16, 48);
            this.lblQtdeLitros.Name = "lblQtdeLitros";
            this.lblQtdeLitros.Size = new System.Drawing.Size(55, 13);
            this.lblQtdeLitros.TabIndex = 16;
            this.lblQtdeLitros.Text = "Qtd. Litros";
            // 
            // mskDataAbastecimento
            // 
            this.mskDataAbastecimento.BackColor = System.Drawing.Color.Transparent;
            this.mskDataAbastecimento.Error = null;
            this.mskDataAbastecimento.LastDate = null;
            this.mskDataAbastecimento.Location = new System.Drawing.Point(240, 18);
            this.mskDataAbastecimento.LockedDescription = null;
            this.mskDataAbastecimento.Margin = new System.Windows.Forms.Padding(4);
            this.mskDataAbastecimento.Name = "mskDataAbastecimento";
            this.mskDataAbastecimento.NaoValidarExercicio = false;
            this.mskDataAbastecimento.ReadOnly = false;
            this.mskDataAbastecimento.SetDateFromControl = false;
            this.mskDataAbastecimento.Size = new System.Drawing.Size(97, 21);
            this.mskDataAbastecimento.TabIndex = 1;
            this.mskDataAbastecimento.Tag = "Data Abastecimento";
            this.mskDataAbastecimento.ValidaFeriado = false;
            this.mskDataAbastecimento.ValidaMesOuDiaFechado = false;
            this.mskDataAbastecimento.VisibleCalendar = false;
            // 
            // lblDataAbastecimento
            // 
            this.lblDataAbastecimento.AutoSize = true;
            this.lblDataAbastecimento.Location = new System.Drawing.Point(207, 21);
            this.lblDataAbastecimento.Name = "lblDataAbastecimento";
            this.lblDataAbastecimento.Size = new System.Drawing.Size(30, 13);
            this.lblDataAbastecimento.TabIndex = 14;
            this.lblDataAbastecimento.Text = "Data";
            this.lblDataAbastecimento.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // statusStrip
            // 
            this.statusStrip.BackColor = System.Drawing.SystemColors.Control;
            this.statusStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 392);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(692, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BackColor = System.Drawing.SystemColors.Control;
            this.tsMensagem.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(610, 19);
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "Mensagem";
            // 
            // tsContador
            // 
            this.tsContador.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tsContador.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsContador.Name = "tsContador";
            this.tsContador.Size = new System.Drawing.Size(67, 19);
            this.tsContador.Text = "Registro(s)";
            // 
            // paginas
            // 
            this.paginas.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.paginas.Controls.Add(this.tabCadastro);
            this.paginas.Controls.Add(this.tabConsulta);
            this.paginas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paginas.Location = new System.Drawing.Point(0, 55);
            this.paginas.Name = "paginas";
            this.paginas.SelectedIndex = 0;
            this.paginas.Size = new System.Drawing.Size(692, 337);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.mskCodigo);
            this.tabCadastro.Controls.Add(this.label5);
            this.tabCadastro.Controls.Add(this.mskCentroCusto);
            this.tabCadastro.Controls.Add(this.lblCentroCusto);
            this.tabCadastro.Controls.Add(this.btnCentroCusto);
            this.tabCadastro.Controls.Add(this.label36);
            this.tabCadastro.Controls.Add(this.gB_Abastecimento);
            this.tabCadastro.Controls.Add(this.gB_Veiculo);
            this.tabCadastro.Controls.Add(this.gB_Posto);
            this.tabCadastro.Controls.Add(this.label3);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(684, 308);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // mskCodigo
            // 
            this.mskCodigo.HidePromptOnLeave = true;
            this.mskCodigo.Location = new System.Drawing.Point(88, 9);
            this.mskCodigo.Name = "mskCodigo";
            this.mskCodigo.PromptChar = ' ';
            this.mskCodigo.ReadOnly = true;
            this.mskCodigo.Size = new System.Drawing.Size(50, 20);
            this.mskCodigo.TabIndex = 54;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(46, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 13);
            this.label5.TabIndex = 55;
            this.label5.Text = "Código";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskCentroCusto
            // 
            this.mskCentroCusto.HidePromptOnLeave = true;
            this.mskCentroCusto.Location = new System.Drawing.Point(248, 9);
            this.mskCentroCusto.Mask = "9999";
            this.mskCentroCusto.Name = "mskCentroCusto";
            this.mskCentroCusto.PromptChar = ' ';
            this.mskCentroCusto.Size = new System.Drawing.Size(59, 20);
            this.mskCentroCusto.TabIndex = 51;
            this.mskCentroCusto.TextChanged += new System.EventHandler(this.mskCentroCusto_TextChanged);
            // 
            // lblCentroCusto
            // 
            this.lblCentroCusto.AutoSize = true;
            this.lblCentroCusto.Location = new System.Drawing.Point(332, 13);
            this.lblCentroCusto.Name = "lblCentroCusto";
            this.lblCentroCusto.Size = new System.Drawing.Size(86, 13);
            this.lblCentroCusto.TabIndex = 53;
            this.lblCentroCusto.Tag = "*";
            this.lblCentroCusto.Text = "Listagem Padrão";
            // 
            // btnCentroCusto
            // 
            this.btnCentroCusto.AutoSize = true;
            this.btnCentroCusto.Image = ((System.Drawing.Image)(resources.GetObject("btnCentroCusto.Image")));
            this.btnCentroCusto.Location = new System.Drawing.Point(307, 8);
            this.btnCentroCusto.Name = "btnCentroCusto";
            this.btnCentroCusto.Size = new System.Drawing.Size(23, 22);
            this.btnCentroCusto.TabIndex = 52;
            this.btnCentroCusto.TabStop = false;
            this.btnCentroCusto.UseVisualStyleBackColor = true;
            this.btnCentroCusto.Click += new System.EventHandler(this.btnCentroCusto_Click);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(200, 12);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(47, 13);
            this.label36.TabIndex = 50;
            this.label36.Text = "C. Custo";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gB_Abastecimento
            // 
            this.gB_Abastecimento.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gB_Abastecimento.Controls.Add(this.label4);
            this.gB_Abastecimento.Controls.Add(this.chkCompletarTanque);
            this.gB_Abastecimento.Controls.Add(this.mskKmVeiculo);
            this.gB_Abastecimento.Controls.Add(this.mskValorAjuste);
            this.gB_Abastecimento.Controls.Add(this.lblValorAjuste);
            this.gB_Abastecimento.Controls.Add(this.lblQtdLitrosObrigatorio);
            this.gB_Abastecimento.Controls.Add(this.nudCasasDecimaisQtde);
            this.gB_Abastecimento.Controls.Add(this.label18);
            this.gB_Abastecimento.Controls.Add(this.cbbCombustivel);
            this.gB_Abastecimento.Controls.Add(this.lblCombustivel);
            this.gB_Abastecimento.Controls.Add(this.label1);
            this.gB_Abastecimento.Controls.Add(this.lblValorUnitObrigatorio);
            this.gB_Abastecimento.Controls.Add(this.mskValorTotal);
            this.gB_Abastecimento.Controls.Add(this.lblValorTotal);
            this.gB_Abastecimento.Controls.Add(this.nudCasasDecimaisVlUnit);
            this.gB_Abastecimento.Controls.Add(this.mskValorUnit);
            this.gB_Abastecimento.Controls.Add(this.label21);
            this.gB_Abastecimento.Controls.Add(this.lblDataAbastecimento);
            this.gB_Abastecimento.Controls.Add(this.mskDataAbastecimento);
            this.gB_Abastecimento.Controls.Add(this.lblKmAtual);
            this.gB_Abastecimento.Controls.Add(this.lblQtdeLitros);
            this.gB_Abastecimento.Controls.Add(this.mskQtdeLitros);
            this.gB_Abastecimento.Location = new System.Drawing.Point(8, 224);
            this.gB_Abastecimento.Name = "gB_Abastecimento";
            this.gB_Abastecimento.Size = new System.Drawing.Size(670, 79);
            this.gB_Abastecimento.TabIndex = 11;
            this.gB_Abastecimento.TabStop = false;
            this.gB_Abastecimento.Text = "Abastecimento";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(653, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 13);
            this.label4.TabIndex = 81;
            this.label4.Text = "(*)";
            // 
            // chkCompletarTanque
            // 
            this.chkCompletarTanque.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkCompletarTanque.AutoSize = true;
            this.chkCompletarTanque.Location = new System.Drawing.Point(577, 20);
            this.chkCompletarTanque.Name = "chkCompletarTanque";
            this.chkCompletarTanque.Size = new System.Drawing.Size(73, 17);
            this.chkCompletarTanque.TabIndex = 3;
            this.chkCompletarTanque.Text = "Completar";
            this.chkCompletarTanque.UseVisualStyleBackColor = true;
            this.chkCompletarTanque.CheckedChanged += new System.EventHandler(this.chkCompletarTanque_CheckedChanged);
            // 
            // mskKmVeiculo
            // 
            this.mskKmVeiculo.HidePromptOnLeave = true;
            this.mskKmVeiculo.Location = new System.Drawing.Point(417, 18);
            this.mskKmVeiculo.Mask = "99999999";
            this.mskKmVeiculo.Name = "mskKmVeiculo";
            this.mskKmVeiculo.PromptChar = ' ';
            this.mskKmVeiculo.Size = new System.Drawing.Size(85, 20);
            this.mskKmVeiculo.TabIndex = 2;
            this.mskKmVeiculo.Tag = "";
            // 
            // mskValorAjuste
            // 
            this.mskValorAjuste.CasasDecimais = 4;
            this.mskValorAjuste.Location = new System.Drawing.Point(417, 45);
            this.mskValorAjuste.MaxLength = 18;
            this.mskValorAjuste.Name = "mskValorAjuste";
            this.mskValorAjuste.PermitirNegativo = true;
            this.mskValorAjuste.Size = new System.Drawing.Size(85, 20);
            this.mskValorAjuste.TabIndex = 6;
            this.mskValorAjuste.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskValorAjuste.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mskValorAjuste_KeyPress);
            // 
            // lblValorAjuste
            // 
            this.lblValorAjuste.AutoSize = true;
            this.lblValorAjuste.Location = new System.Drawing.Point(367, 48);
            this.lblValorAjuste.Name = "lblValorAjuste";
            this.lblValorAjuste.Size = new System.Drawing.Size(48, 13);
            this.lblValorAjuste.TabIndex = 54;
            this.lblValorAjuste.Text = "Vl Ajuste";
            this.lblValorAjuste.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblQtdLitrosObrigatorio
            // 
            this.lblQtdLitrosObrigatorio.AutoSize = true;
            this.lblQtdLitrosObrigatorio.ForeColor = System.Drawing.Color.Navy;
            this.lblQtdLitrosObrigatorio.Location = new System.Drawing.Point(177, 49);
            this.lblQtdLitrosObrigatorio.Name = "lblQtdLitrosObrigatorio";
            this.lblQtdLitrosObrigatorio.Size = new System.Drawing.Size(17, 13);
            this.lblQtdLitrosObrigatorio.TabIndex = 45;
            this.lblQtdLitrosObrigatorio.Text = "(*)";
            // 
            // nudCasasDecimaisQtde
            // 
            this.nudCasasDecimaisQtde.Location = new System.Drawing.Point(144, 45);
            this.nudCasasDecimaisQtde.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudCasasDecimaisQtde.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudCasasDecimaisQtde.Name = "nudCasasDecimaisQtde";
            this.nudCasasDecimaisQtde.Size = new System.Drawing.Size(30, 20);
            this.nudCasasDecimaisQtde.TabIndex = 44;
            this.nudCasasDecimaisQtde.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudCasasDecimaisQtde.ValueChanged += new System.EventHandler(this.nudCasasDecimaisQtde_ValueChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Navy;
            this.label18.Location = new System.Drawing.Point(177, 23);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(17, 13);
            this.label18.TabIndex = 43;
            this.label18.Text = "(*)";
            // 
            // cbbCombustivel
            // 
            this.cbbCombustivel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbCombustivel.FormattingEnabled = true;
            this.cbbCombustivel.ItemHeight = 13;
            this.cbbCombustivel.Items.AddRange(new object[] {
            "",
            "Álcool",
            "Diesel",
            "Diesel S-10",
            "Diesel S-500",
            "Gasolina",
            "Gás Natural"});
            this.cbbCombustivel.Location = new System.Drawing.Point(74, 18);
            this.cbbCombustivel.Name = "cbbCombustivel";
            this.cbbCombustivel.Size = new System.Drawing.Size(100, 21);
            this.cbbCombustivel.TabIndex = 0;
            this.cbbCombustivel.Tag = "Combustível";
            // 
            // lblCombustivel
            // 
            this.lblCombustivel.AccessibleRole = System.Windows.Forms.AccessibleRole.Link;
            this.lblCombustivel.AutoSize = true;
            this.lblCombustivel.Location = new System.Drawing.Point(5, 21);
            this.lblCombustivel.Name = "lblCombustivel";
            this.lblCombustivel.Size = new System.Drawing.Size(66, 13);
            this.lblCombustivel.TabIndex = 41;
            this.lblCombustivel.Text = "Combustível";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(334, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 13);
            this.label1.TabIndex = 25;
            this.label1.Text = "(*)";
            // 
            // lblValorUnitObrigatorio
            // 
            this.lblValorUnitObrigatorio.AutoSize = true;
            this.lblValorUnitObrigatorio.ForeColor = System.Drawing.Color.Navy;
            this.lblValorUnitObrigatorio.Location = new System.Drawing.Point(334, 48);
            this.lblValorUnitObrigatorio.Name = "lblValorUnitObrigatorio";
            this.lblValorUnitObrigatorio.Size = new System.Drawing.Size(17, 13);
            this.lblValorUnitObrigatorio.TabIndex = 22;
            this.lblValorUnitObrigatorio.Text = "(*)";
            // 
            // mskValorTotal
            // 
            this.mskValorTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskValorTotal.CasasDecimais = 2;
            this.mskValorTotal.Location = new System.Drawing.Point(565, 43);
            this.mskValorTotal.MaxLength = 18;
            this.mskValorTotal.Name = "mskValorTotal";
            this.mskValorTotal.PermitirNegativo = false;
            this.mskValorTotal.Size = new System.Drawing.Size(85, 20);
            this.mskValorTotal.TabIndex = 7;
            this.mskValorTotal.Tag = "Valor Total";
            this.mskValorTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskValorTotal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskValorTotal_KeyDown);
            this.mskValorTotal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mskValorTotal_KeyPress);
            // 
            // lblValorTotal
            // 
            this.lblValorTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblValorTotal.AutoSize = true;
            this.lblValorTotal.Location = new System.Drawing.Point(516, 46);
            this.lblValorTotal.Name = "lblValorTotal";
            this.lblValorTotal.Size = new System.Drawing.Size(46, 13);
            this.lblValorTotal.TabIndex = 23;
            this.lblValorTotal.Text = "Vl. Total";
            this.lblValorTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudCasasDecimaisVlUnit
            // 
            this.nudCasasDecimaisVlUnit.Location = new System.Drawing.Point(301, 44);
            this.nudCasasDecimaisVlUnit.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudCasasDecimaisVlUnit.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudCasasDecimaisVlUnit.Name = "nudCasasDecimaisVlUnit";
            this.nudCasasDecimaisVlUnit.Size = new System.Drawing.Size(30, 20);
            this.nudCasasDecimaisVlUnit.TabIndex = 21;
            this.nudCasasDecimaisVlUnit.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudCasasDecimaisVlUnit.ValueChanged += new System.EventHandler(this.nudCasasDecimaisVlUnit_ValueChanged);
            // 
            // mskValorUnit
            // 
            this.mskValorUnit.CasasDecimais = 2;
            this.mskValorUnit.Location = new System.Drawing.Point(240, 44);
            this.mskValorUnit.MaxLength = 18;
            this.mskValorUnit.Name = "mskValorUnit";
            this.mskValorUnit.PermitirNegativo = false;
            this.mskValorUnit.Size = new System.Drawing.Size(60, 20);
            this.mskValorUnit.TabIndex = 5;
            this.mskValorUnit.Tag = "Valor Unit.";
            this.mskValorUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskValorUnit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskValorUnit_KeyDown);
            this.mskValorUnit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mskValorUnit_KeyPress);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(196, 47);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(41, 13);
            this.label21.TabIndex = 19;
            this.label21.Text = "Vl. Unit";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gB_Veiculo
            // 
            this.gB_Veiculo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gB_Veiculo.Controls.Add(this.mskPlaca);
            this.gB_Veiculo.Controls.Add(this.lblPlaca);
            this.gB_Veiculo.Controls.Add(this.dlVeiculo);
            this.gB_Veiculo.Controls.Add(this.lblCodigo);
            this.gB_Veiculo.Controls.Add(this.dlCondutor);
            this.gB_Veiculo.Controls.Add(this.lblCondutor);
            this.gB_Veiculo.Location = new System.Drawing.Point(8, 30);
            this.gB_Veiculo.Name = "gB_Veiculo";
            this.gB_Veiculo.Size = new System.Drawing.Size(670, 91);
            this.gB_Veiculo.TabIndex = 1;
            this.gB_Veiculo.TabStop = false;
            this.gB_Veiculo.Text = "Veículo";
            // 
            // mskPlaca
            // 
            this.mskPlaca.HidePromptOnLeave = true;
            this.mskPlaca.Location = new System.Drawing.Point(80, 40);
            this.mskPlaca.Mask = ">LLL-0000";
            this.mskPlaca.Name = "mskPlaca";
            this.mskPlaca.PromptChar = ' ';
            this.mskPlaca.ReadOnly = true;
            this.mskPlaca.Size = new System.Drawing.Size(84, 20);
            this.mskPlaca.TabIndex = 1;
            this.mskPlaca.Tag = "";
            // 
            // lblPlaca
            // 
            this.lblPlaca.AutoSize = true;
            this.lblPlaca.Location = new System.Drawing.Point(43, 43);
            this.lblPlaca.Name = "lblPlaca";
            this.lblPlaca.Size = new System.Drawing.Size(34, 13);
            this.lblPlaca.TabIndex = 4;
            this.lblPlaca.Text = "Placa";
            this.lblPlaca.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dlVeiculo
            // 
            this.dlVeiculo.AutoCompleteSearch = false;
            this.dlVeiculo.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlVeiculo.BackColor = System.Drawing.Color.Transparent;
            this.dlVeiculo.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlVeiculo.DataKeys")));
            this.dlVeiculo.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn13.BooleanImage.FalseImage = null;
            dataListColumn13.BooleanImage.TrueImage = null;
            dataListColumn13.DataKey = false;
            dataListColumn13.DataPropertyName = "sq_veiculo";
            dataListColumn13.HeaderText = "Cód.";
            dataListColumn13.Name = "sq_veiculo";
            dataListColumn13.ReturnIf.CellValue = null;
            dataListColumn13.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn13.ReturnIf.ExceptionMessage = null;
            dataListColumn13.TargetControl = null;
            dataListColumn13.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ValueToControl;
            dataListColumn13.Visible = true;
            dataListColumn13.Width = 8;
            dataListColumn14.BooleanImage.FalseImage = null;
            dataListColumn14.BooleanImage.TrueImage = null;
            dataListColumn14.DataKey = false;
            dataListColumn14.DataPropertyName = "nu_placa";
            dataListColumn14.HeaderText = "Placa";
            dataListColumn14.Name = "nu_placa";
            dataListColumn14.ReturnIf.CellValue = null;
            dataListColumn14.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn14.ReturnIf.ExceptionMessage = null;
            dataListColumn14.TargetControl = "mskPlaca";
            dataListColumn14.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ValueToControl;
            dataListColumn14.Visible = true;
            dataListColumn14.Width = 10;
            dataListColumn15.BooleanImage.FalseImage = null;
            dataListColumn15.BooleanImage.TrueImage = null;
            dataListColumn15.DataKey = false;
            dataListColumn15.DataPropertyName = "nm_modelo";
            dataListColumn15.HeaderText = "Modelo";
            dataListColumn15.Name = "nm_modelo";
            dataListColumn15.ReturnIf.CellValue = null;
            dataListColumn15.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn15.ReturnIf.ExceptionMessage = null;
            dataListColumn15.TargetControl = null;
            dataListColumn15.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ValueToControl;
            dataListColumn15.Visible = true;
            dataListColumn15.Width = 25;
            dataListColumn16.BooleanImage.FalseImage = null;
            dataListColumn16.BooleanImage.TrueImage = null;
            dataListColumn16.DataKey = false;
            dataListColumn16.DataPropertyName = "nu_chassi";
            dataListColumn16.HeaderText = "Chassi";
            dataListColumn16.Name = "nu_chassi";
            dataListColumn16.ReturnIf.CellValue = null;
            dataListColumn16.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn16.ReturnIf.ExceptionMessage = null;
            dataListColumn16.TargetControl = null;
            dataListColumn16.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ValueToControl;
            dataListColumn16.Visible = true;
            dataListColumn16.Width = 15;
            dataListColumn17.BooleanImage.FalseImage = null;
            dataListColumn17.BooleanImage.TrueImage = null;
            dataListColumn17.DataKey = false;
            dataListColumn17.DataPropertyName = "nm_cor";
            dataListColumn17.HeaderText = "Cor";
            dataListColumn17.Name = "nm_cor";
            dataListColumn17.ReturnIf.CellValue = null;
            dataListColumn17.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn17.ReturnIf.ExceptionMessage = null;
            dataListColumn17.TargetControl = null;
            dataListColumn17.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ValueToControl;
            dataListColumn17.Visible = true;
            dataListColumn17.Width = 10;
            dataListColumn18.BooleanImage.FalseImage = null;
            dataListColumn18.BooleanImage.TrueImage = null;
            dataListColumn18.DataKey = false;
            dataListColumn18.DataPropertyName = "dt_anofabricacao";
            dataListColumn18.HeaderText = "Fabricação";
            dataListColumn18.Name = "dt_anofabricacao";
            dataListColumn18.ReturnIf.CellValue = null;
            dataListColumn18.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn18.ReturnIf.ExceptionMessage = null;
            dataListColumn18.TargetControl = null;
            dataListColumn18.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ValueToControl;
            dataListColumn18.Visible = true;
            dataListColumn18.Width = 10;
            dataListColumn19.BooleanImage.FalseImage = null;
            dataListColumn19.BooleanImage.TrueImage = null;
            dataListColumn19.DataKey = false;
            dataListColumn19.DataPropertyName = "dt_anomodelo";
            dataListColumn19.HeaderText = "Modelo";
            dataListColumn19.Name = "dt_anomodelo";
            dataListColumn19.ReturnIf.CellValue = null;
            dataListColumn19.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn19.ReturnIf.ExceptionMessage = null;
            dataListColumn19.TargetControl = null;
            dataListColumn19.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ValueToControl;
            dataListColumn19.Visible = true;
            dataListColumn19.Width = 10;
            dataListColumn20.BooleanImage.FalseImage = null;
            dataListColumn20.BooleanImage.TrueImage = null;
            dataListColumn20.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.date;
            dataListColumn20.DataKey = false;
            dataListColumn20.DataPropertyName = "dt_aquisicao";
            dataListColumn20.HeaderText = "Aquisição";
            dataListColumn20.Name = "dt_aquisicao";
            dataListColumn20.ReturnIf.CellValue = null;
            dataListColumn20.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn20.ReturnIf.ExceptionMessage = null;
            dataListColumn20.TargetControl = null;
            dataListColumn20.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ValueToControl;
            dataListColumn20.Visible = true;
            dataListColumn20.Width = 12;
            dataListColumn21.BooleanImage.FalseImage = null;
            dataListColumn21.BooleanImage.TrueImage = null;
            dataListColumn21.DataKey = true;
            dataListColumn21.DataPropertyName = "tp_combustivel";
            dataListColumn21.HeaderText = "";
            dataListColumn21.Name = "tp_combustivel";
            dataListColumn21.ReturnIf.CellValue = null;
            dataListColumn21.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn21.ReturnIf.ExceptionMessage = null;
            dataListColumn21.TargetControl = null;
            dataListColumn21.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ValueToControl;
            dataListColumn21.Visible = false;
            dataListColumn21.Width = 20;
            this.dlVeiculo.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn13,
            dataListColumn14,
            dataListColumn15,
            dataListColumn16,
            dataListColumn17,
            dataListColumn18,
            dataListColumn19,
            dataListColumn20,
            dataListColumn21});
            this.dlVeiculo.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlVeiculo.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlVeiculo.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
            this.dlVeiculo.DataListConfig.DataListFormSettings.Title = "Listagem de Veículos";
            this.dlVeiculo.DataListConfig.DataSourceJSON = "";
            this.dlVeiculo.DataListConfig.DataSourceOffline = false;
            this.dlVeiculo.DataListConfig.DisplayMember = "nm_modelo";
            this.dlVeiculo.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns2")));
            storedProcedureParameter25.DataType = "int";
            storedProcedureParameter25.Name = "@sq_veiculo";
            storedProcedureParameter25.Value = null;
            storedProcedureParameter25.ValueByFrmPrincipal = null;
            storedProcedureParameter25.ValueByGlobalVariable = null;
            storedProcedureParameter25.ValueBySourceControl = null;
            storedProcedureParameter26.DataType = "bit";
            storedProcedureParameter26.Name = "@fl_disponivel";
            storedProcedureParameter26.Value = null;
            storedProcedureParameter26.ValueByFrmPrincipal = null;
            storedProcedureParameter26.ValueByGlobalVariable = null;
            storedProcedureParameter26.ValueBySourceControl = null;
            storedProcedureParameter27.DataType = "varchar";
            storedProcedureParameter27.Name = "@busca";
            storedProcedureParameter27.Value = null;
            storedProcedureParameter27.ValueByFrmPrincipal = null;
            storedProcedureParameter27.ValueByGlobalVariable = null;
            storedProcedureParameter27.ValueBySourceControl = null;
            storedProcedureParameter28.DataType = "varchar";
            storedProcedureParameter28.Name = "@nu_cnpj";
            storedProcedureParameter28.Value = "12345678000190";
            storedProcedureParameter28.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter28.ValueByGlobalVariable = null;
            storedProcedureParameter28.ValueBySourceControl = null;
            storedProcedureParameter29.DataType = "varchar";
            storedProcedureParameter29.Name = "@nu_placa";
            storedProcedureParameter29.Value = null;
            storedProcedureParameter29.ValueByFrmPrincipal = null;
            storedProcedureParameter29.ValueByGlobalVariable = null;
            storedProcedureParameter29.ValueBySourceControl = null;
            storedProcedureParameter30.DataType = "varchar";
            storedProcedureParameter30.Name = "@dt_desativacao";
            storedProcedureParameter30.Value = null;
            storedProcedureParameter30.ValueByFrmPrincipal = null;
            storedProcedureParameter30.ValueByGlobalVariable = null;
            storedProcedureParameter30.ValueBySourceControl = null;
            this.dlVeiculo.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter25,
            storedProcedureParameter26,
            storedProcedureParameter27,
            storedProcedureParameter28,
            storedProcedureParameter29,
            storedProcedureParameter30});
            this.dlVeiculo.DataListConfig.StoredProcedure = "pd_Frota_ConsVeiculo";
            this.dlVeiculo.DataListConfig.ValueMember = "sq_veiculo";
            this.dlVeiculo.DataListConfig.Viewer = null;
            this.dlVeiculo.DataSource = null;
            this.dlVeiculo.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Empenho;
            this.dlVeiculo.Location = new System.Drawing.Point(80, 15);
            this.dlVeiculo.LockSize = true;
            this.dlVeiculo.Margin = new System.Windows.Forms.Padding(4);
            this.dlVeiculo.MaxLength = 6;
            this.dlVeiculo.MinLengthSearch = 0;
            this.dlVeiculo.Name = "dlVeiculo";
            this.dlVeiculo.Offline = false;
            this.dlVeiculo.ReadOnlyAll = false;
            this.dlVeiculo.ReadOnlyValue = false;
            this.dlVeiculo.Required = true;
            this.dlVeiculo.RequiredText = "Veículo";
            this.dlVeiculo.SelectedText = "";
            this.dlVeiculo.SelectedValue = "";
            this.dlVeiculo.Size = new System.Drawing.Size(572, 20);
            this.dlVeiculo.TabIndex = 0;
            this.dlVeiculo.TimerToSearch = 500;
            this.dlVeiculo.WidthValue = 61;
            this.dlVeiculo.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlVeiculo_AfterLoadedValueMember);
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Location = new System.Drawing.Point(48, 18);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(29, 13);
            this.lblCodigo.TabIndex = 2;
            this.lblCodigo.Text = "Cód.";
            this.lblCodigo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dlCondutor
            // 
            this.dlCondutor.AutoCompleteSearch = true;
            this.dlCondutor.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlCondutor.BackColor = System.Drawing.Color.Transparent;
            this.dlCondutor.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlCondutor.DataKeys")));
            this.dlCondutor.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn22.BooleanImage.FalseImage = null;
            dataListColumn22.BooleanImage.TrueImage = null;
            dataListColumn22.DataKey = true;
            dataListColumn22.DataPropertyName = "nu_cpffunc";
            dataListColumn22.HeaderText = "CPF";
            dataListColumn22.Name = "nu_cpffunc";
            dataListColumn22.ReturnIf.CellValue = null;
            dataListColumn22.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn22.ReturnIf.ExceptionMessage = null;
            dataListColumn22.TargetControl = null;
            dataListColumn22.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ValueToControl;
            dataListColumn22.Visible = true;
            dataListColumn22.Width = 53;
            dataListColumn23.BooleanImage.FalseImage = null;
            dataListColumn23.BooleanImage.TrueImage = null;
            dataListColumn23.DataKey = true;
            dataListColumn23.DataPropertyName = "nu_matricula";
            dataListColumn23.HeaderText = "Matrícula";
            dataListColumn23.Name = "nu_matricula";
            dataListColumn23.ReturnIf.CellValue = null;
            dataListColumn23.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn23.ReturnIf.ExceptionMessage = null;
            dataListColumn23.TargetControl = null;
            dataListColumn23.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ValueToControl;
            dataListColumn23.Visible = true;
            dataListColumn23.Width = 53;
            dataListColumn24.BooleanImage.FalseImage = null;
            dataListColumn24.BooleanImage.TrueImage = null;
            dataListColumn24.DataKey = false;
            dataListColumn24.DataPropertyName = "nm_funcionario";
            dataListColumn24.HeaderText = "Nome";
            dataListColumn24.Name = "nm_funcionario";
            dataListColumn24.ReturnIf.CellValue = null;
            dataListColumn24.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn24.ReturnIf.ExceptionMessage = null;
            dataListColumn24.TargetControl = null;
            dataListColumn24.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ValueToControl;
            dataListColumn24.Visible = true;
            dataListColumn24.Width = 126;
            dataListColumn25.BooleanImage.FalseImage = null;
            dataListColumn25.BooleanImage.TrueImage = null;
            dataListColumn25.DataKey = false;
            dataListColumn25.DataPropertyName = "ds_apelido";
            dataListColumn25.HeaderText = "Apelido";
            dataListColumn25.Name = "ds_apelido";
            dataListColumn25.ReturnIf.CellValue = null;
            dataListColumn25.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn25.ReturnIf.ExceptionMessage = null;
            dataListColumn25.TargetControl = null;
            dataListColumn25.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ValueToControl;
            dataListColumn25.Visible = true;
            dataListColumn25.Width = 30;
            this.dlCondutor.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn22,
            dataListColumn23,
            dataListColumn24,
            dataListColumn25});
            this.dlCondutor.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlCondutor.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlCondutor.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(566, 413);
            this.dlCondutor.DataListConfig.DataListFormSettings.Title = "Listagem Funcionário";
            this.dlCondutor.DataListConfig.DataSourceJSON = null;
            this.dlCondutor.DataListConfig.DataSourceOffline = false;
            this.dlCondutor.DataListConfig.DisplayMember = "nm_funcionario";
            this.dlCondutor.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns3")));
            storedProcedureParameter31.DataType = "bit";
            storedProcedureParameter31.Name = "@fl_situacao";
            storedProcedureParameter31.Value = null;
            storedProcedureParameter31.ValueByFrmPrincipal = null;
            storedProcedureParameter31.ValueByGlobalVariable = null;
            storedProcedureParameter31.ValueBySourceControl = null;
            storedProcedureParameter32.DataType = "bit";
            storedProcedureParameter32.Name = "@fl_folha";
            storedProcedureParameter32.Value = null;
            storedProcedureParameter32.ValueByFrmPrincipal = null;
            storedProcedureParameter32.ValueByGlobalVariable = null;
            storedProcedureParameter32.ValueBySourceControl = null;
            storedProcedureParameter33.DataType = "varchar";
            storedProcedureParameter33.Name = "@busca";
            storedProcedureParameter33.Value = null;
            storedProcedureParameter33.ValueByFrmPrincipal = null;
            storedProcedureParameter33.ValueByGlobalVariable = null;
            storedProcedureParameter33.ValueBySourceControl = null;
            storedProcedureParameter34.DataType = "varchar";
            storedProcedureParameter34.Name = "@nu_cnpj";
            storedProcedureParameter34.Value = "12345678000190";
            storedProcedureParameter34.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter34.ValueByGlobalVariable = null;
            storedProcedureParameter34.ValueBySourceControl = null;
            storedProcedureParameter35.DataType = "varchar";
            storedProcedureParameter35.Name = "@nu_cpffunc";
            storedProcedureParameter35.Value = null;
            storedProcedureParameter35.ValueByFrmPrincipal = null;
            storedProcedureParameter35.ValueByGlobalVariable = null;
            storedProcedureParameter35.ValueBySourceControl = null;
            storedProcedureParameter36.DataType = "varchar";
            storedProcedureParameter36.Name = "@nu_matricula";
            storedProcedureParameter36.Value = null;
            storedProcedureParameter36.ValueByFrmPrincipal = null;
            storedProcedureParameter36.ValueByGlobalVariable = null;
            storedProcedureParameter36.ValueBySourceControl = null;
            storedProcedureParameter37.DataType = "varchar";
            storedProcedureParameter37.Name = "@dt_ano";
            storedProcedureParameter37.Value = "2016";
            storedProcedureParameter37.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter37.ValueByGlobalVariable = null;
            storedProcedureParameter37.ValueBySourceControl = null;
            storedProcedureParameter38.DataType = "char";
            storedProcedureParameter38.Name = "@tp_pessoa";
            storedProcedureParameter38.Value = null;
            storedProcedureParameter38.ValueByFrmPrincipal = null;
            storedProcedureParameter38.ValueByGlobalVariable = null;
            storedProcedureParameter38.ValueBySourceControl = null;
            this.dlCondutor.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter31,
            storedProcedureParameter32,
            storedProcedureParameter33,
            storedProcedureParameter34,
            storedProcedureParameter35,
            storedProcedureParameter36,
            storedProcedureParameter37,
            storedProcedureParameter38});
            this.dlCondutor.DataListConfig.StoredProcedure = "pd_RH_ConsFuncionarioBasico";
            this.dlCondutor.DataListConfig.ValueMember = "nu_cpffunc";
            this.dlCondutor.DataListConfig.Viewer = null;
            this.dlCondutor.DataSource = null;
            this.dlCondutor.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Funcionario;
            this.dlCondutor.Location = new System.Drawing.Point(80, 65);
            this.dlCondutor.LockSize = true;
            this.dlCondutor.Margin = new System.Windows.Forms.Padding(4);
            this.dlCondutor.MaxLength = 14;
            this.dlCondutor.MinLengthSearch = 0;
            this.dlCondutor.Name = "dlCondutor";
            this.dlCondutor.Offline = false;
            this.dlCondutor.ReadOnlyAll = false;
            this.dlCondutor.ReadOnlyValue = false;
            this.dlCondutor.Required = true;
            this.dlCondutor.RequiredText = "Funcionário";
            this.dlCondutor.SelectedText = "";
            this.dlCondutor.SelectedValue = "";
            this.dlCondutor.Size = new System.Drawing.Size(572, 20);
            this.dlCondutor.TabIndex = 2;
            this.dlCondutor.TimerToSearch = 500;
            this.dlCondutor.WidthValue = 115;
            this.dlCondutor.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlCondutor_AfterLoadedValueMember);
            // 
            // lblCondutor
            // 
            this.lblCondutor.AutoSize = true;
            this.lblCondutor.Location = new System.Drawing.Point(27, 68);
            this.lblCondutor.Name = "lblCondutor";
            this.lblCondutor.Size = new System.Drawing.Size(50, 13);
            this.lblCondutor.TabIndex = 6;
            this.lblCondutor.Text = "Condutor";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(544, 310);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(139, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "(*) Para campos obrigatórios";
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(684, 328);
            this.tabConsulta.TabIndex = 1;
            this.tabConsulta.Text = "Consulta";
            // 
            // gridConsulta
            // 
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.gridConsulta.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConsulta.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridConsulta.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TargetException,
            this.sq_veiculo,
            this.nu_placa,
            this.nm_modelo,
            this.nm_funcionario,
            this.km_atual,
            this.dt_abastecimento,
            this.vl_abastecimento});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridConsulta.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridConsulta.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridConsulta.RowHeadersVisible = false;
            this.gridConsulta.Size = new System.Drawing.Size(678, 279);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "nu_placa";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.ReadOnly = true;
            this.TargetException.Visible = false;
            // 
            // sq_veiculo
            // 
            this.sq_veiculo.DataPropertyName = "sq_veiculo";
            this.sq_veiculo.FillWeight = 5F;
            this.sq_veiculo.HeaderText = "Cód.";
            this.sq_veiculo.Name = "sq_veiculo";
            this.sq_veiculo.ReadOnly = true;
            // 
            // nu_placa
            // 
            this.nu_placa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.nu_placa.DataPropertyName = "nu_placa";
            dataGridViewCellStyle5.NullValue = null;
            this.nu_placa.DefaultCellStyle = dataGridViewCellStyle5;
            this.nu_placa.FillWeight = 15F;
            this.nu_placa.HeaderText = "Placa   ";
            this.nu_placa.Name = "nu_placa";
            this.nu_placa.ReadOnly = true;
            this.nu_placa.Width = 68;
            // 
            // nm_modelo
            // 
            this.nm_modelo.DataPropertyName = "nm_modelo";
            this.nm_modelo.FillWeight = 20F;
            this.nm_modelo.HeaderText = "Modelo";
            this.nm_modelo.Name = "nm_modelo";
            this.nm_modelo.ReadOnly = true;
            // 
            // nm_funcionario
            // 
            this.nm_funcionario.DataPropertyName = "nm_funcionario";
            this.nm_funcionario.FillWeight = 30F;
            this.nm_funcionario.HeaderText = "Condutor";
            this.nm_funcionario.Name = "nm_funcionario";
            this.nm_funcionario.ReadOnly = true;
            // 
            // km_atual
            // 
            this.km_atual.DataPropertyName = "km_atual";
            dataGridViewCellStyle6.NullValue = null;
            this.km_atual.DefaultCellStyle = dataGridViewCellStyle6;
            this.km_atual.FillWeight = 10F;
            this.km_atual.HeaderText = "Km";
            this.km_atual.Name = "km_atual";
            this.km_atual.ReadOnly = true;
            // 
            // dt_abastecimento
            // 
            this.dt_abastecimento.DataPropertyName = "dt_abastecimento";
            dataGridViewCellStyle7.Format = "d";
            dataGridViewCellStyle7.NullValue = null;
            this.dt_abastecimento.DefaultCellStyle = dataGridViewCellStyle7;
            this.dt_abastecimento.FillWeight = 15F;
            this.dt_abastecimento.HeaderText = "Data";
            this.dt_abastecimento.Name = "dt_abastecimento";
            this.dt_abastecimento.ReadOnly = true;
            // 
            // vl_abastecimento
            // 
            this.vl_abastecimento.DataPropertyName = "vl_abastecimento";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "C2";
            dataGridViewCellStyle8.NullValue = null;
            this.vl_abastecimento.DefaultCellStyle = dataGridViewCellStyle8;
            this.vl_abastecimento.FillWeight = 10F;
            this.vl_abastecimento.HeaderText = "Valor";
            this.vl_abastecimento.Name = "vl_abastecimento";
            this.vl_abastecimento.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.btnRetornar);
            this.panel1.Controls.Add(this.btnBuscar);
            this.panel1.Controls.Add(this.txtBuscar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(678, 43);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 14);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(115, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "O que está buscando?";
            // 
            // btnRetornar
            // 
            this.btnRetornar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnRetornar.Image = global::Contabilis.Properties.Resources.btnRetornar;
            this.btnRetornar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRetornar.Location = new System.Drawing.Point(597, 7);
            this.btnRetornar.Name = "btnRetornar";
            this.btnRetornar.Size = new System.Drawing.Size(75, 26);
            this.btnRetornar.TabIndex = 5;
            this.btnRetornar.Text = "Retornar";
            this.btnRetornar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRetornar.UseVisualStyleBackColor = true;
            this.btnRetornar.Click += new System.EventHandler(this.btnRetornar_Click);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnBuscar.Image = global::Contabilis.Properties.Resources.btnBuscar;
            this.btnBuscar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBuscar.Location = new System.Drawing.Point(519, 7);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(75, 26);
            this.btnBuscar.TabIndex = 4;
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // txtBuscar
            // 
            this.txtBuscar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtBuscar.Location = new System.Drawing.Point(127, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(385, 20);
            this.txtBuscar.TabIndex = 3;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // tbItens
            // 
            this.tbItens.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbItens.Location = new System.Drawing.Point(4, 25);
            this.tbItens.Name = "tbItens";
            this.tbItens.Size = new System.Drawing.Size(761, 163);
            this.tbItens.TabIndex = 3;
            this.tbItens.Text = "Ítens";
            this.tbItens.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Navy;
            this.label19.Location = new System.Drawing.Point(570, 37);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(0, 13);
            this.label19.TabIndex = 108;
            // 
            // btnIncluir
            // 
            this.btnIncluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnIncluir.Image = global::Contabilis.Properties.Resources.btnIncluir;
            this.btnIncluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnIncluir.Name = "btnIncluir";
            this.btnIncluir.Size = new System.Drawing.Size(23, 22);
            this.btnIncluir.Text = "&Incluir";
            this.btnIncluir.Click += new System.EventHandler(this.btnIncluir_Click);
            // 
            // btnGravar
            // 
            this.btnGravar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGravar.Image = global::Contabilis.Properties.Resources.btnGravar;
            this.btnGravar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Size = new System.Drawing.Size(23, 22);
            this.btnGravar.Text = "Gravar";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCancelar.Image = global::Contabilis.Properties.Resources.btnCancelar;
            this.btnCancelar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(23, 22);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExcluir.Image = global::Contabilis.Properties.Resources.btnExcluir;
            this.btnExcluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(23, 22);
            this.btnExcluir.Text = "Excluir";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnConsultar
            // 
            this.btnConsultar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnConsultar.Image = global::Contabilis.Properties.Resources.btnConsultar;
            this.btnConsultar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(23, 22);
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnImprimir.Image = global::Contabilis.Properties.Resources.btnImprimir;
            this.btnImprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(23, 22);
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnAutoInsert
            // 
            this.btnAutoInsert.CheckOnClick = true;
            this.btnAutoInsert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAutoInsert.Image = global::Contabilis.Properties.Resources.btnAutoInsert;
            this.btnAutoInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAutoInsert.Name = "btnAutoInsert";
            this.btnAutoInsert.Size = new System.Drawing.Size(23, 22);
            this.btnAutoInsert.Text = "Auto Inserção";
            // 
            // btnAjuda
            // 
            this.btnAjuda.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAjuda.Image = global::Contabilis.Properties.Resources.btnAjuda;
            this.btnAjuda.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAjuda.Name = "btnAjuda";
            this.btnAjuda.Size = new System.Drawing.Size(23, 22);
            this.btnAjuda.Text = "Ajuda";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnIncluir,
            this.btnGravar,
            this.btnCancelar,
            this.btnExcluir,
            this.toolStripSeparator1,
            this.btnConsultar,
            this.btnImprimir,
            this.btnAutoInsert,
            this.btnAjuda,
            this.toolStripSeparator2});
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(692, 25);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "toolStrip1";
            // 
            // frmCadAbastecimentoVeiculo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(692, 416);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadAbastecimentoVeiculo";
            this.ShowInTaskbar = false;
            this.Tag = "Close";
            this.Text = "Ordem de Abastecimento";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadAbastecimentoVeiculo_FormClosing);
            this.Load += new System.EventHandler(this.frmCadAbastecimentoVeiculo_Load);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.gB_Posto.ResumeLayout(false);
            this.gB_Posto.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.paginas.ResumeLayout(false);
            this.tabCadastro.ResumeLayout(false);
            this.tabCadastro.PerformLayout();
            this.gB_Abastecimento.ResumeLayout(false);
            this.gB_Abastecimento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCasasDecimaisQtde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCasasDecimaisVlUnit)).EndInit();
            this.gB_Veiculo.ResumeLayout(false);
            this.gB_Veiculo.PerformLayout();
            this.tabConsulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

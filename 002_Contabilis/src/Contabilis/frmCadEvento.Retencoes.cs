/*
 * Runs the event form's cloning and the editing of its two checkbox grids, one for retention
 * accounts and one for exception events. Clonar asks the business layer for a copy of the event in
 * mskCodigo. RetornarEventoClonado then reloads that copy and fills the controls, ending with the
 * retention-account string that CarregarContasRetencoes splits into DtContaRetencao.
 * DtContaRetencao is shared by the add, edit, remove and lookup handlers and is rebound to
 * gridContaRetencao after each change; DtEventos does the same for gridEventos. Adding and
 * removing accounts act only while Estado is 1 or 2. The visibility of btnCancelarEdicaoRetencao
 * marks whether a grid row is being edited, and the duplicate checks read it.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using _ixvivex;
using _ixvivex.Tauro;
using _ixvivex.Dados;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Funcoes;
using Contabilis.Properties;
using DevComponents.DotNetBar;

namespace Contabilis
{
    public partial class frmCadEvento : Office2007Form
    {
        /// <summary>
        /// Sends the company CNPJ and the current code to EventoFinanceiro.Clonar, which returns
        /// the new event's code as an int, and hands that code to RetornarEventoClonado so the form
        /// switches to the copy.
        /// </summary>
        private void Clonar()
        {
            int sq_evento;
            Hashtable chaves = new Hashtable();
            chaves["nu_cnpj"] = frmPrincipal.nu_cnpj;
            chaves["sq_evento"] = mskCodigo.Text;

            sq_evento = _ixvivex.ContabilisBusinessRules.EventoFinanceiro.Clonar(chaves);

            if (!sq_evento.Equals(""))
            {
                RetornarEventoClonado(sq_evento);
            }
        }

        /// <summary>
        /// Reloads event sq_novoEvento with ConsultarCompleto and copies its first row into the
        /// form. With no row the form goes to Preparar(4), the value Mode names Cancelar; otherwise
        /// it goes to Preparar(2), Editar, so the clone opens ready for changes.
        /// </summary>
        private void RetornarEventoClonado(int sq_novoEvento)
        {
            this.Cursor = Cursors.WaitCursor;

            Hashtable ht = new Hashtable();
            ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
            ht["sq_evento"] = sq_novoEvento;

            DtConsulta = _ixvivex.ContabilisBusinessRules.EventoFinanceiro.ConsultarCompleto(null, ht);

            if (DtConsulta.Rows.Count == 0)
            {
                Preparar(4);
            }
            else
            {
                Preparar(2);

                mskCodigo.Text = DtConsulta.Rows[0]["sq_evento"].ToString();
                txtNome.Text = DtConsulta.Rows[0]["nm_evento"].ToString();
                // Each flag column goes through ToString and bool.Parse, which accepts "True" or
                // "False" in any letter case and throws FormatException on anything else,
                // including the empty string a DBNull gives.
                chkFixo.Checked = bool.Parse(DtConsulta.Rows[0]["fl_fixo"].ToString());
                chkRendimento.Checked = bool.Parse(DtConsulta.Rows[0]["fl_rendimento"].ToString());
                chkSalario.Checked = bool.Parse(DtConsulta.Rows[0]["fl_substituirSalario"].ToString());
                chkProtegido.Checked = bool.Parse(DtConsulta.Rows[0]["fl_protegido"].ToString());
                chkBase.Checked = bool.Parse(DtConsulta.Rows[0]["fl_base"].ToString());
                dlGrupoEvento.SelectedValue = DtConsulta.Rows[0]["sq_grupoEvento"].ToString();
                dlGrupoEvento.SelectedText = DtConsulta.Rows[0]["nm_grupoEvento"].ToString();
                lblGrupoEvento.Text = DtConsulta.Rows[0]["nm_grupoEvento"].ToString();
                dlEventoInterno.Clear();
                chkGeraDSR.Checked = bool.Parse(DtConsulta.Rows[0]["fl_geraDSR"].ToString());
                // An empty sq_ordem becomes -1, while a value such as "3" becomes 3; any
                // non-numeric text would make int.Parse throw.
                sqOrdem = !string.IsNullOrEmpty(DtConsulta.Rows[0]["sq_ordem"].ToString()) ? int.Parse(DtConsulta.Rows[0]["sq_ordem"].ToString()) : -1;

                // Only P and D are mapped; any other code leaves cbbTipoEvento.Text as it was.
                // "Descontos" and "Proventos" are the texts cbbTipoEvento_SelectedValueChanged
                // compares to show or hide tabContasContabeis.
                switch (DtConsulta.Rows[0]["tp_evento"].ToString())
                {
                    case "P":
                        cbbTipoEvento.Text = "Proventos";
                        break;
                    case "D":
                        cbbTipoEvento.Text = "Descontos";
                        break;
                }

                // Each incidence button gets its stored code in Tag before its loader is called
                // with it. btnRais, btnCaged, btnPis, btn13, btnFerias, btnFalta, btnMediaFerias
                // and btnMedia13 use CarregarIncindenciaSimples; btnInss, btnIrrf, btnFgts,
                // btnSalFamilia, btnRpps and btnMargemConsig use CarregarIncindencia.
                btnInss.Tag = DtConsulta.Rows[0]["tp_incInss"].ToString();
                CarregarIncindencia(btnInss);

                btnIrrf.Tag = DtConsulta.Rows[0]["tp_incIrrf"].ToString();
                CarregarIncindencia(btnIrrf);

                btnFgts.Tag = DtConsulta.Rows[0]["tp_incFgts"].ToString();
                CarregarIncindencia(btnFgts);

                btnRais.Tag = DtConsulta.Rows[0]["tp_incRais"].ToString();
                CarregarIncindenciaSimples(btnRais);

                btnSalFamilia.Tag = DtConsulta.Rows[0]["tp_incSalarioFamilia"].ToString();
                CarregarIncindencia(btnSalFamilia);

                btnCaged.Tag = DtConsulta.Rows[0]["tp_incCAGED"].ToString();
                CarregarIncindenciaSimples(btnCaged);

                btnPis.Tag = DtConsulta.Rows[0]["tp_incPis"].ToString();
                CarregarIncindenciaSimples(btnPis);

                btn13.Tag = DtConsulta.Rows[0]["tp_inc13"].ToString();
                CarregarIncindenciaSimples(btn13);

                btnFerias.Tag = DtConsulta.Rows[0]["tp_incFerias"].ToString();
                CarregarIncindenciaSimples(btnFerias);

                btnRpps.Tag = DtConsulta.Rows[0]["tp_incRpps"].ToString();
                CarregarIncindencia(btnRpps);

                btnFalta.Tag = DtConsulta.Rows[0]["tp_incFalta"].ToString();
                CarregarIncindenciaSimples(btnFalta);

                btnMediaFerias.Tag = DtConsulta.Rows[0]["tp_incMediaFerias"].ToString();
                CarregarIncindenciaSimples(btnMediaFerias);

                btnMedia13.Tag = DtConsulta.Rows[0]["tp_incMedia13"].ToString();
                // Both average-event lookups are set before CarregarIncindenciaSimples runs for
                // btnMedia13.
                dlEventoMedia13.SelectedValue = DtConsulta.Rows[0]["sq_eventoMedia13"].ToString();
                dlEventoMediaFerias.SelectedValue = DtConsulta.Rows[0]["sq_eventoMediaferias"].ToString();
                CarregarIncindenciaSimples(btnMedia13);

                btnMediaFerias.Tag = DtConsulta.Rows[0]["tp_incMediaFerias"].ToString();
                CarregarIncindenciaSimples(btnMediaFerias);

                btnMargemConsig.Tag = DtConsulta.Rows[0]["tp_incMargemConsignavel"].ToString();
                CarregarIncindencia(btnMargemConsig);

                // Each calculation radio is checked only when tp_calculo equals its code (SC, FO,
                // PS, PR, PL or VL), so at most one ends up checked, and with an unknown code none
                // is.
                rbtSemCalculo.Checked = DtConsulta.Rows[0]["tp_calculo"].ToString().Equals("SC");
                rbtFormula.Checked = DtConsulta.Rows[0]["tp_calculo"].ToString().Equals("FO");
                rbtPorcentagemSB.Checked = DtConsulta.Rows[0]["tp_calculo"].ToString().Equals("PS");
                rbtPorcentagemREM.Checked = DtConsulta.Rows[0]["tp_calculo"].ToString().Equals("PR");
                rbtPorcentagemLIQUIDO.Checked = DtConsulta.Rows[0]["tp_calculo"].ToString().Equals("PL");
                rbtValor.Checked = DtConsulta.Rows[0]["tp_calculo"].ToString().Equals("VL");
                // For the checked option, rbtCalculo_CheckedChanged is called directly with that
                // radio and null arguments, and then its value field is filled. SC has no branch,
                // so no value is loaded for it. For example, tp_calculo "PS" with nu_percSB "10"
                // calls the handler for rbtPorcentagemSB and sets nudPorcentagemSB to 10.
                if (rbtPorcentagemSB.Checked)
                {
                    rbtCalculo_CheckedChanged(rbtPorcentagemSB, null);
                    // decimal.Parse uses the current culture. NumericUpDown.Value throws
                    // ArgumentOutOfRangeException when the number lies outside the control's
                    // Minimum to Maximum range.
                    nudPorcentagemSB.Value = decimal.Parse(DtConsulta.Rows[0]["nu_percSB"].ToString());

                }
                else if (rbtPorcentagemREM.Checked)
                {
                    rbtCalculo_CheckedChanged(rbtPorcentagemREM, null);
                    nudPorcentagemREM.Value = decimal.Parse(DtConsulta.Rows[0]["nu_percREM"].ToString());

                }
                else if (rbtPorcentagemLIQUIDO.Checked)
                {
                    rbtCalculo_CheckedChanged(rbtPorcentagemLIQUIDO, null);
                    nudPorcentagemLIQUIDO.Value = decimal.Parse(DtConsulta.Rows[0]["nu_percLIQUIDO"].ToString());

                }
                else if (rbtValor.Checked)
                {
                    rbtCalculo_CheckedChanged(rbtValor, null);
                    txtValor.Text = DtConsulta.Rows[0]["vl_fixo"].ToString();
                }
                else if (rbtFormula.Checked)
                {
                    rbtCalculo_CheckedChanged(rbtFormula, null);
                    rtxtFormula.Text = DtConsulta.Rows[0]["ds_formula"].ToString();
                    statusFormula = true;
                }

                // The nature radios follow the same pattern with the one-letter codes D, H, P, Q,
                // V and R.
                rbtNatDia.Checked = DtConsulta.Rows[0]["tp_natureza"].ToString().Equals("D");
                rbtNatHora.Checked = DtConsulta.Rows[0]["tp_natureza"].ToString().Equals("H");
                rbtNatPorcentagem.Checked = DtConsulta.Rows[0]["tp_natureza"].ToString().Equals("P");
                rbtNatQuantidade.Checked = DtConsulta.Rows[0]["tp_natureza"].ToString().Equals("Q");
                rbtNatValor.Checked = DtConsulta.Rows[0]["tp_natureza"].ToString().Equals("V");
                rbtNatReferencia.Checked = DtConsulta.Rows[0]["tp_natureza"].ToString().Equals("R");

                // A non-empty cd_banco marks the event as a consignment: the checkbox is ticked,
                // the bank is selected and LimparBancoConsignacao gets false. An empty one clears
                // both and passes true.
                if (!string.IsNullOrEmpty(DtConsulta.Rows[0]["cd_banco"].ToString()))
                {
                    chkEConsignacao.Checked = true;
                    dlBanco.SelectedValue = DtConsulta.Rows[0]["cd_banco"].ToString();
                    LimparBancoConsignacao(false);
                }
                else
                {
                    chkEConsignacao.Checked = false;
                    dlBanco.SelectedValue = "";
                    LimparBancoConsignacao(true);
                }

                dlVinculoTC.SelectedValue = DtConsulta.Rows[0]["cd_vinculo"].ToString();
                txtDataDesativacao.Text = DtConsulta.Rows[0]["dt_desativacao"].ToString();
                // The exception list is kept as the single string read from ds_eventoExcecao.
                listaExcecoes = DtConsulta.Rows[0]["ds_eventoExcecao"].ToString();

                // Retention accounts are read through an EventoFinanceiro instance keyed by the
                // CNPJ, the code just written to mskCodigo and frmPrincipal.anoReferencia, so the
                // list depends on the reference year.
                EventoFinanceiro evento = new EventoFinanceiro();
                evento.NuCnpj = frmPrincipal.nu_cnpj;
                evento.SqEvento = int.Parse(mskCodigo.Text);
                Hashtable Chaves = new Hashtable();
                Chaves["nu_cnpj"] = frmPrincipal.nu_cnpj;
                Chaves["sq_evento"] = int.Parse(mskCodigo.Text);
                Chaves["dt_ano"] = frmPrincipal.anoReferencia;

                DtContaRetencaoEvento = evento.getEventoFinanceiroContaContabilCompleto(Chaves);
                // When the query returns null or no rows, listaContaRetencao keeps whatever value
                // it held before. Only the first row's ds_contaContabil is used, and
                // listaAtualContaRetencao gets the same string.
                if (DtContaRetencaoEvento != null)
                {
                    if (DtContaRetencaoEvento.Rows.Count > 0)
                    {
                        listaContaRetencao = DtContaRetencaoEvento.Rows[0]["ds_contaContabil"].ToString();
                        listaAtualContaRetencao = listaContaRetencao;

                    }
                }

                // CarregarContasRetencoes must run after listaContaRetencao is set above, because
                // it builds the grid from that string.
                CarregarEventosExcecoes();
                CarregarEventosEmOrdem();
                CarregarContasRetencoes();
            }

        }

        /// <summary>
        /// Returns true when dlContaRetencao's account may be added, and false, after showing
        /// Constante.MSG_REPETICAO, when DtContaRetencao already has it. The check runs when no row
        /// is being edited, or when one is and the chosen account differs from
        /// cd_contaContabilEditando, so saving an edited row with its own account passes.
        /// </summary>
        private bool ExisteRetencaoDuplicado()
        {

            if (DtContaRetencao != null && (!btnCancelarEdicaoRetencao.Visible || (btnCancelarEdicaoRetencao.Visible && cd_contaContabilEditando != dlContaRetencao.SelectedValue)))
            {
                if (DtContaRetencao.Rows.Count != 0)
                {
                    if (DtContaRetencao.Select("cd_contaContabil = '" + dlContaRetencao.SelectedValue + "'").Length != 0)
                    {
                        MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Silent variant for a given account code. It returns false when the code is already in
        /// DtContaRetencao, shows no message, and skips the check entirely while
        /// btnCancelarEdicaoRetencao is visible.
        /// </summary>
        private bool ExisteRetencaoDuplicado(string conta)
        {
            if (DtContaRetencao != null)
            {
                if (!btnCancelarEdicaoRetencao.Visible)
                {
                    if (DtContaRetencao.Rows.Count != 0)
                    {
                        if (DtContaRetencao.Select("cd_contaContabil = '" + conta + "'").Length != 0)
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Same rule for exception events: it returns false when sqEvento is already in DtEventos,
        /// skips the check while btnCancelarEdicao is visible, and returns true for a null or empty
        /// table.
        /// </summary>
        private bool ExisteEventoDuplicado(string sqEvento)
        {

            if (DtEventos != null && !btnCancelarEdicao.Visible)
            {
                if (DtEventos.Rows.Count != 0)
                {
                    if (DtEventos.Select("sq_eventoExcecao = '" + sqEvento + "'").Length != 0)
                    {
                        return false;
                    }

                }
            }

            return true;
        }

        /// <summary>
        /// Adds or updates the picked account only while Estado is 1 or 2, the numbers Mode gives
        /// Incluir and Editar. The picker must also hold a non-blank code whose text isn't
        /// "Inexistente!".
        /// </summary>
        private void btnAddRetencao_Click(object sender, EventArgs e)
        {
            if (Estado == 1 || Estado == 2)
            {
                if (dlContaRetencao.SelectedValue.Trim() != "" && !dlContaRetencao.SelectedText.Equals("Inexistente!"))
                {
                    if (ExisteRetencaoDuplicado())
                    {

                        // After the row is written, the picker is cleared and the cancel handler
                        // ends edit mode, hiding btnCancelarEdicaoRetencao so the next add is
                        // treated as a new row.
                        AdicionarItensRetencao();

                        dlContaRetencao.Clear();
                        btnCancelarEdicaoRetencao_Click(sender, e);
                    }
                }
            }
        }

        /// <summary>
        /// Creates DtContaRetencao and its two columns when they are missing, so a table loaded
        /// without them still accepts rows.
        /// </summary>
        private void AdicionarItensRetencao()
        {
            if (DtContaRetencao == null)
            {
                DtContaRetencao = new DataTable();
                DtContaRetencao.Columns.Add(new DataColumn("cd_contaContabil"));
                DtContaRetencao.Columns.Add(new DataColumn("nm_contaContabil"));
            }

            if (!DtContaRetencao.Columns.Contains("cd_contaContabil"))
            {
                DtContaRetencao.Columns.Add(new DataColumn("cd_contaContabil"));
            }

            if (!DtContaRetencao.Columns.Contains("nm_contaContabil"))
            {
                DtContaRetencao.Columns.Add(new DataColumn("nm_contaContabil"));
            }

            // getIndiceItemEdicao gives the row being edited. A non-negative index overwrites that
            // row through DefaultView, which addresses rows in the view's order rather than in
            // Rows order; a negative index appends a new row.
            int indice = getIndiceItemEdicao(gridContaRetencao);

            if (!(indice < 0))
            {
                DtContaRetencao.DefaultView[indice].Row["cd_contaContabil"] = dlContaRetencao.SelectedValue;
                DtContaRetencao.DefaultView[indice].Row["nm_contaContabil"] = dlContaRetencao.SelectedText;
            }
            else
            {
                DataRow novaLinha = DtContaRetencao.NewRow();
                novaLinha["cd_contaContabil"] = dlContaRetencao.SelectedValue;
                novaLinha["nm_contaContabil"] = dlContaRetencao.SelectedText;
                DtContaRetencao.Rows.Add(novaLinha);
            }

            // AcceptChanges leaves every row Unchanged, so the table carries no Added or Modified
            // state, and the grid is then rebound to show the change.
            DtContaRetencao.AcceptChanges();
            gridContaRetencao.DataSource = DtContaRetencao;
        }

        /// <summary>
        /// Works like the parameterless version, but the code and name come from the arguments
        /// instead of dlContaRetencao.
        /// </summary>
        private void AdicionarItensRetencao(string conta, string dsConta)
        {
            if (DtContaRetencao == null)
            {
                DtContaRetencao = new DataTable();
                DtContaRetencao.Columns.Add(new DataColumn("cd_contaContabil"));
                DtContaRetencao.Columns.Add(new DataColumn("nm_contaContabil"));
            }

            if (!DtContaRetencao.Columns.Contains("cd_contaContabil"))
            {
                DtContaRetencao.Columns.Add(new DataColumn("cd_contaContabil"));
            }

            if (!DtContaRetencao.Columns.Contains("nm_contaContabil"))
            {
                DtContaRetencao.Columns.Add(new DataColumn("nm_contaContabil"));
            }

            int indice = getIndiceItemEdicao(gridContaRetencao);

            if (!(indice < 0))
            {
                DtContaRetencao.DefaultView[indice].Row["cd_contaContabil"] = conta;
                DtContaRetencao.DefaultView[indice].Row["nm_contaContabil"] = dsConta;
            }
            else
            {
                DataRow novaLinha = DtContaRetencao.NewRow();
                novaLinha["cd_contaContabil"] = conta;
                novaLinha["nm_contaContabil"] = dsConta;
                DtContaRetencao.Rows.Add(novaLinha);
            }

            DtContaRetencao.AcceptChanges();
            gridContaRetencao.DataSource = DtContaRetencao;
        }

        /// <summary>
        /// Leaves edit mode: clears the picker, calls ResetarBGGridViewItem on the grid and hides
        /// the button whose visibility the duplicate checks read as editing.
        /// </summary>
        private void btnCancelarEdicaoRetencao_Click(object sender, EventArgs e)
        {
            dlContaRetencao.Clear();
            ResetarBGGridViewItem(gridContaRetencao);
            btnCancelarEdicaoRetencao.Visible = false;
        }

        /// <summary>
        /// Builds rows from listaContaRetencao, a '|'-separated list of account codes, and adds
        /// them to whatever DtContaRetencao already holds, since the table isn't cleared here.
        /// Empty pieces are skipped, so "1.01|2.05|" gives two rows, each named through
        /// ObterDescricaoContaContabil. With an empty list nothing changes and the grid isn't
        /// rebound.
        /// </summary>
        private void CarregarContasRetencoes()
        {
            if (DtContaRetencao == null)
            {
                DtContaRetencao = new DataTable();
                DtContaRetencao.Columns.Add(new DataColumn("cd_contaContabil"));
                DtContaRetencao.Columns.Add(new DataColumn("nm_contaContabil"));
            }
            if (!DtContaRetencao.Columns.Contains("cd_contaContabil"))
            {
                DtContaRetencao.Columns.Add(new DataColumn("cd_contaContabil"));
            }
            if (!DtContaRetencao.Columns.Contains("nm_contaContabil"))
            {
                DtContaRetencao.Columns.Add(new DataColumn("nm_contaContabil"));
            }

            if (!string.IsNullOrEmpty(listaContaRetencao))
            {
                string[] listaContaRetencaoCarregar = listaContaRetencao.Split('|');

                for (int i = 0; i < listaContaRetencaoCarregar.Length; i++)
                {
                    if (!listaContaRetencaoCarregar[i].ToString().Equals(""))
                    {
                        DataRow novaLinha = DtContaRetencao.NewRow();
                        novaLinha["cd_contaContabil"] = listaContaRetencaoCarregar[i].ToString();
                        novaLinha["nm_contaContabil"] = ObterDescricaoContaContabil(listaContaRetencaoCarregar[i].ToString());
                        DtContaRetencao.Rows.Add(novaLinha);
                    }
                }
                DtContaRetencao.AcceptChanges();
                gridContaRetencao.DataSource = DtContaRetencao;
            }
        }

        /// <summary>
        /// Editing starts only when the grid has at least one row.
        /// </summary>
        private void mitEditarRetencao_Click(object sender, EventArgs e)
        {
            if (gridContaRetencao.Rows.Count > 0)
            {
                EditarGridViewRetencao();
            }
        }

        /// <summary>
        /// Same guard for the exception-event grid.
        /// </summary>
        private void mitEditarEvento_Click(object sender, EventArgs e)
        {
            if (gridEventos.Rows.Count > 0)
            {
                EditarGridViewEvento();
            }
        }

        /// <summary>
        /// Returns true when at least one row of gridContaRetencao has its first cell checked, and
        /// only while Estado is 1 or 2. Rows are walked by DtContaRetencao's count, so the grid is
        /// expected to show exactly that table's rows; a null cell counts as unchecked.
        /// </summary>
        private bool contaContabilSelecionada()
        {
            if (Estado == 1 || Estado == 2)
            {
                if (DtContaRetencao != null && DtContaRetencao.Rows.Count > 0)
                {
                    for (int i = DtContaRetencao.Rows.Count - 1; i >= 0; i--)
                    {
                        bool flAprov = gridContaRetencao.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridContaRetencao.Rows[i].Cells[0].Value.ToString()) : false;
                        if (flAprov) return true;
                    }
                }
                else
                {
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Asks for confirmation before removing checked rows; when no row is checked it shows an
        /// error message instead.
        /// </summary>
        private void btnRemoveRetencao_Click(object sender, EventArgs e)
        {
            if (Estado == 1 || Estado == 2)
            {
                if (contaContabilSelecionada())
                {
                    if (MessageBox.Show("Deseja realmente remover o(s) Item(ns)?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Rows are deleted from the highest index down. The DataView hides deleted
                        // rows, so each Delete shifts the positions after it, and walking
                        // backwards leaves the indices still to visit unchanged. For example, with
                        // rows 1 and 3 checked, deleting 3 first leaves row 1 where it was.
                        for (int i = DtContaRetencao.Rows.Count - 1; i >= 0; i--)
                        {
                            bool flAprov = gridContaRetencao.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridContaRetencao.Rows[i].Cells[0].Value.ToString()) : false;
                            if (flAprov)
                            {
                                DtContaRetencao.DefaultView[i].Delete();
                            }
                        }
                    }
                    // AcceptChanges, the rebind and the end of edit mode run whether or not the
                    // user confirmed, and AcceptChanges is the step that removes the deleted rows
                    // from the table.
                    DtContaRetencao.AcceptChanges();
                    gridContaRetencao.DataSource = DtContaRetencao;
                    btnCancelarEdicaoRetencao_Click(sender, e);
                }
                else
                {
                    MessageBox.Show("Selecione ao menos um Item", "ITEM", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// "Descontos" adds tabContasContabeis if it's absent and "Proventos" removes it if it's
        /// present; any other text leaves the tabs as they are.
        /// </summary>
        private void cbbTipoEvento_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cbbTipoEvento.Text.Equals("Descontos") && !tabControl.Contains(tabContasContabeis))
            {
                Funcoes.AdicionarTab(tabControl, tabContasContabeis);
            }

            if (cbbTipoEvento.Text.Equals("Proventos") && tabControl.Contains(tabContasContabeis))
            {
                Funcoes.RemoverTab(tabControl, tabContasContabeis);
            }

        }

        /// <summary>
        /// Cycles the button's Tag from S to P to N and back to S, switching its image to
        /// btnAdicionarPeq, then btnRemoverPeq, then none. Three clicks bring it back to the start,
        /// and a Tag outside these three values is left alone.
        /// </summary>
        private void btnMargemConsig_Click(object sender, EventArgs e)
        {

            switch (((Button)sender).Tag.ToString())
            {
                case "S":
                    ((Button)sender).BackgroundImage = Resources.btnAdicionarPeq;
                    ((Button)sender).Tag = "P";
                    break;
                case "P":
                    ((Button)sender).BackgroundImage = Resources.btnRemoverPeq;
                    ((Button)sender).Tag = "N";
                    break;
                case "N":
                    ((Button)sender).BackgroundImage = null;
                    ((Button)sender).Tag = "S";
                    break;
            }
        }

        /// <summary>
        /// Saves the caret position before anything is inserted, and at 0 first moves the caret to
        /// the end. AnalisarFormula then receives "{V}", and the caret goes to the saved position
        /// plus 4, so 10 becomes 14 and 0 becomes 4.
        /// </summary>
        private void btnValor_Click(object sender, EventArgs e)
        {
            int pos = rtxtFormula.SelectionStart;
            if (pos == 0)
            {
                PosicionarCursorNoFinal(this.rtxtFormula);
            }
            AnalisarFormula("{V}");

            PosicionarCursorNaPosicao(this.rtxtFormula, pos + 4);
        }

        /// <summary>
        /// Sets the check cell of each gridEventos row to chkTodos' state, walking as many rows as
        /// DtEventos has; nothing happens when that table is null or empty.
        /// </summary>
        private void chkTodos_CheckedChanged(object sender, EventArgs e)
        {
            if (DtEventos != null && DtEventos.Rows.Count > 0)
            {
                if (chkTodos.Checked)
                {
                    for (int i = DtEventos.Rows.Count - 1; i >= 0; i--)
                    {
                        gridEventos.Rows[i].Cells[0].Value = true;
                    }
                }
                else
                {
                    for (int i = DtEventos.Rows.Count - 1; i >= 0; i--)
                    {
                        gridEventos.Rows[i].Cells[0].Value = false;
                    }
                }
            }
        }

        private void dlBanco_ValueChanged(object sender, EventArgs e)
        {
            lblBanco.Text = dlBanco.SelectedText;
        }

        /// <summary>
        /// Reads each row's second cell with Convert.ToString, so an empty cell becomes "",
        /// compares it with idItem and reports whether any row matches.
        /// </summary>
        private Boolean DataGridViewItemExists(DataGridView gridview, String idItem)
        {
            var ids = gridview.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToString(r.Cells[1].Value).Equals(idItem)).Count();

            if (ids > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// When the lookup returns several events, they are merged into DtEventos, skipping codes
        /// already shown in gridEventos, and the grid is rebound. A single result is selected in
        /// the lookup instead, and no result does nothing.
        /// </summary>
        private void dlEvento_AfterLoadedValueMember(object sender, EventArgs e)
        {
            DataTable dlTable = dlEvento.ReturnTable;
            if (dlTable.Rows.Count > 1)
            {
                if (DtEventos == null)
                {
                    DtEventos = new DataTable();
                    DtEventos.Columns.Add(new DataColumn("sq_eventoExcecao"));
                    DtEventos.Columns.Add(new DataColumn("nm_eventoExcecao"));
                }

                foreach (DataRow row in dlTable.Rows)
                {
                    if (!DataGridViewItemExists(gridEventos, row["sq_evento"].ToString()))
                    {
                        DataRow novaLinha = DtEventos.NewRow();
                        novaLinha["sq_eventoExcecao"] = row["sq_evento"];
                        novaLinha["nm_eventoExcecao"] = row["nm_evento"];
                        DtEventos.Rows.Add(novaLinha);
                    }
                }
                DtEventos.AcceptChanges();
                gridEventos.DataSource = DtEventos;
            }
            else
            {
                if (dlTable.Rows.Count == 1)
                {
                    dlEvento.SelectedValue = dlTable.DefaultView[0]["sq_evento"].ToString();
                    dlEvento.SelectedText = dlTable.DefaultView[0]["nm_evento"].ToString();
                }

            }

        }

        /// <summary>
        /// Same merge for retention accounts into DtContaRetencao, creating the table or its
        /// columns when they are missing; a single result is selected in dlContaRetencao instead.
        /// </summary>
        private void dlContaRetencao_AfterLoadedValueMember(object sender, EventArgs e)
        {
            DataTable dlTable = dlContaRetencao.ReturnTable;
            if (dlTable.Rows.Count > 1)
            {
                if (DtContaRetencao == null)
                {
                    DtContaRetencao = new DataTable();
                    DtContaRetencao.Columns.Add(new DataColumn("cd_contaContabil"));
                    DtContaRetencao.Columns.Add(new DataColumn("nm_contaContabil"));
                }
                if (!DtContaRetencao.Columns.Contains("cd_contaContabil"))
                {
                    DtContaRetencao.Columns.Add(new DataColumn("cd_contaContabil"));
                }

                if (!DtContaRetencao.Columns.Contains("nm_contaContabil"))
                {
                    DtContaRetencao.Columns.Add(new DataColumn("nm_contaContabil"));
                }

                foreach (DataRow row in dlTable.Rows)
                {
                    if (!DataGridViewItemExists(gridContaRetencao, row["cd_contaContabil"].ToString()))
                    {
                        DataRow novaLinha = DtContaRetencao.NewRow();
                        novaLinha["cd_contaContabil"] = row["cd_contaContabil"];
                        novaLinha["nm_contaContabil"] = row["nm_contaContabil"];
                        DtContaRetencao.Rows.Add(novaLinha);
                    }
                }
                DtContaRetencao.AcceptChanges();
                gridContaRetencao.DataSource = DtContaRetencao;
            }
            else
            {
                if (dlTable.Rows.Count == 1)
                {
                    dlContaRetencao.SelectedValue = dlTable.DefaultView[0]["cd_contaContabil"].ToString();
                    dlContaRetencao.SelectedText = dlTable.DefaultView[0]["nm_contaContabil"].ToString();
                }

            }

        }

        /// <summary>
        /// Copies the chosen group's name into its label once the lookup has resolved its value.
        /// </summary>
        private void dlGrupoEvento_AfterLoadedValueMember(object sender, EventArgs e)
        {
            lblGrupoEvento.Text = dlGrupoEvento.SelectedText;
        }

        private void dlVinculoTC_AfterLoadedValueMember(object sender, EventArgs e)
        {
            lblVinculoTC.Text = dlVinculoTC.SelectedText;
        }

        /// <summary>
        /// AtivarModoRoot runs when the form is first displayed, after Load.
        /// </summary>
        private void frmCadEvento_Shown(object sender, EventArgs e)
        {
            AtivarModoRoot();
        }

        /// <summary>
        /// Calls AnalisarFormula with null on every text change, while the buttons pass a token
        /// such as "{V}".
        /// </summary>
        private void rtxtFormula_TextChanged(object sender, EventArgs e)
        {
            this.AnalisarFormula(null);
        }

        /// <summary>
        /// Same steps as btnValor_Click with the token "{CH}", and the caret again moves to the
        /// saved position plus 4.
        /// </summary>
        private void btnCargaHoraria_Click(object sender, EventArgs e)
        {
            int pos = rtxtFormula.SelectionStart;
            if (pos == 0)
            {
                PosicionarCursorNoFinal(this.rtxtFormula);
            }

            AnalisarFormula("{CH}");
            PosicionarCursorNaPosicao(this.rtxtFormula, pos + 4);
        }

        /// <summary>
        /// Disposes the designer's components container when called with disposing true, then lets
        /// the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

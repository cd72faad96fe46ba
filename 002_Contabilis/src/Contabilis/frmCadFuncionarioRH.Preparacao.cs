/*
 * Runs the registration form's screen modes and prepares its in-memory detail tables for the
 * grids. Preparar is the hub: form load and the include, consult and cancel handlers all call it.
 * Each mode sets Estado, the consulta flag, the tab and the toolbar items. It then always empties
 * every existing detail table and calls LimparCampos, and paginas_SelectedIndexChanged later reads
 * consulta to pin the tab. Other helpers derive picture and text columns from flag columns, check
 * for duplicate dependent, position and pensioner entries, and copy the allocation editor's
 * controls into DtLotacaoFuncionario.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Funcoes;
using _ixvivex.Tauro;
using DevComponents.DotNetBar;
using Contabilis.Properties;
using FastReport;
using DevComponents.DotNetBar.SuperGrid;
using ContabilisComponents;

namespace Contabilis {
    public partial class frmCadFuncionarioRH : Office2007Form {
        /// <summary>
        /// Writes the allocation editor's values into DtLotacaoFuncionario, creating the table on
        /// first use. getIndiceLotacalFuncionario returns -1 when no grid row has the edit
        /// highlight, and then a new row is appended. Otherwise that grid index is used directly on
        /// DefaultView, which relies on the grid listing rows in the same order as the default
        /// view. Both grids are rebound at the end so they show the change.
        /// </summary>
        private void AdicionarLotacaoFuncionario() {
            if (DtLotacaoFuncionario == null) {
                InitializeLotacaoFuncionario();
            }

            int IndexADD = getIndiceLotacalFuncionario();

            if (IndexADD < 0) {

                DataRow linha = DtLotacaoFuncionario.NewRow();
                linha["chkItensLotacaoFuncionario"] = false;
                // cd_mes stores the month combo's position, not an item value, and the same
                // position feeds dt_Anomes.
                linha["cd_mes"] = cbbMeses.SelectedIndex;
                linha["dt_Ano"] = frmPrincipal.anoReferencia;
                // dt_Anomes is the reference year followed by the position padded to two digits:
                // position 3 gives the year plus "03", and position 11 gives the year plus "11".
                linha["dt_Anomes"] = (cbbMeses.SelectedIndex.ToString().Length == 1 ?
                    frmPrincipal.anoReferencia + "0" + cbbMeses.SelectedIndex.ToString() :
                    frmPrincipal.anoReferencia + cbbMeses.SelectedIndex.ToString());
                // nm_mes is read from SelectedItem, so a month must be selected before this runs.
                linha["nm_mes"] = cbbMeses.SelectedItem.ToString();

                // In a new row, each code/name pair is written only when its picker or mask has a
                // value; an empty control leaves the pair DBNull, as NewRow created it.
                if (!string.IsNullOrEmpty(dlOrgao.SelectedValue)) {
                    linha["cd_orgao"] = dlOrgao.SelectedValue;
                    linha["nm_orgao"] = dlOrgao.SelectedText;
                }

                if (!string.IsNullOrEmpty(dlLocalTrabalho.SelectedValue)) {
                    linha["cd_localtrabalho"] = dlLocalTrabalho.SelectedValue;
                    linha["nm_localtrabalho"] = dlLocalTrabalho.SelectedText;
                }

                if (!string.IsNullOrEmpty(dlRegimeFuncao.SelectedValue)) {
                    linha["sq_tipo"] = dlRegimeFuncao.SelectedValue;
                    linha["nm_tiporegime"] = dlRegimeFuncao.SelectedText;
                }

                if (!string.IsNullOrEmpty(dlUnidOrc.SelectedValue)) {
                    linha["cd_unidorcamentaria"] = dlUnidOrc.SelectedValue;
                    linha["nm_unidorcamentaria"] = dlUnidOrc.SelectedText;
                }

                // The cost center code comes from the masked box and its name from the label next
                // to it, so whatever the label shows at this moment is stored.
                if (!string.IsNullOrEmpty(mskCCusto.Text)) {
                    linha["cd_centrocusto"] = mskCCusto.Text;
                    linha["nm_centrocusto"] = lblCCusto.Text;
                }

                if (!string.IsNullOrEmpty(mskCCustoSuperior.Text)) {
                    linha["cd_centrocustoSuperior"] = mskCCustoSuperior.Text;
                    linha["nm_centrocustoSuperior"] = lblCCustoSuperior.Text;
                }

                // Rows.Add leaves the row in the Added state; unlike the edit branch, no
                // AcceptChanges follows here.
                DtLotacaoFuncionario.Rows.Add(linha);
            } else {

                // An edit rewrites only the month fields and the pairs below; dt_Ano and the check
                // column keep their existing values.
                DtLotacaoFuncionario.DefaultView[IndexADD].Row["cd_mes"] = cbbMeses.SelectedIndex;
                DtLotacaoFuncionario.DefaultView[IndexADD].Row["nm_mes"] = cbbMeses.SelectedItem.ToString();
                DtLotacaoFuncionario.DefaultView[IndexADD].Row["dt_Anomes"] =
                    (cbbMeses.SelectedIndex.ToString().Length == 1 ?
                    frmPrincipal.anoReferencia + "0" + cbbMeses.SelectedIndex.ToString() :
                    frmPrincipal.anoReferencia + cbbMeses.SelectedIndex.ToString());

                if (!string.IsNullOrEmpty(dlOrgao.SelectedValue)) {
                    DtLotacaoFuncionario.DefaultView[IndexADD].Row["cd_orgao"] = dlOrgao.SelectedValue;
                    DtLotacaoFuncionario.DefaultView[IndexADD].Row["nm_orgao"] = dlOrgao.SelectedText;
                } else {
                    // During an edit, an empty control sets its pair to DBNull, so clearing a
                    // picker also clears the stored value, whereas the add branch simply leaves
                    // such columns unset.
                    DtLotacaoFuncionario.DefaultView[IndexADD].Row["cd_orgao"] = DBNull.Value;
                    DtLotacaoFuncionario.DefaultView[IndexADD].Row["nm_orgao"] = DBNull.Value;
                }

                if (!string.IsNullOrEmpty(dlLocalTrabalho.SelectedValue)) {
                    DtLotacaoFuncionario.DefaultView[IndexADD].Row["cd_localtrabalho"] = dlLocalTrabalho.SelectedValue;
                    DtLotacaoFuncionario.DefaultView[IndexADD].Row["nm_localtrabalho"] = dlLocalTrabalho.SelectedText;
                } else {
                    DtLotacaoFuncionario.DefaultView[IndexADD].Row["cd_localtrabalho"] = DBNull.Value;
                    DtLotacaoFuncionario.DefaultView[IndexADD].Row["nm_localtrabalho"] = DBNull.Value;
                }

                if (!string.IsNullOrEmpty(dlRegimeFuncao.SelectedValue)) {
                    DtLotacaoFuncionario.DefaultView[IndexADD].Row["sq_tipo"] = dlRegimeFuncao.SelectedValue;
                    DtLotacaoFuncionario.DefaultView[IndexADD].Row["nm_tiporegime"] = dlRegimeFuncao.SelectedText;
                } else {
                    DtLotacaoFuncionario.DefaultView[IndexADD].Row["sq_tipo"] = DBNull.Value;
                    DtLotacaoFuncionario.DefaultView[IndexADD].Row["nm_tiporegime"] = DBNull.Value;
                }

                if (!string.IsNullOrEmpty(dlUnidOrc.SelectedValue)) {
                    DtLotacaoFuncionario.DefaultView[IndexADD].Row["cd_unidorcamentaria"] = dlUnidOrc.SelectedValue;
                    DtLotacaoFuncionario.DefaultView[IndexADD].Row["nm_unidorcamentaria"] = dlUnidOrc.SelectedText;
                } else {
                    DtLotacaoFuncionario.DefaultView[IndexADD].Row["cd_unidorcamentaria"] = DBNull.Value;
                    DtLotacaoFuncionario.DefaultView[IndexADD].Row["nm_unidorcamentaria"] = DBNull.Value;
                }

                if (!string.IsNullOrEmpty(mskCCusto.Text)) {
                    DtLotacaoFuncionario.DefaultView[IndexADD].Row["cd_centrocusto"] = mskCCusto.Text;
                    DtLotacaoFuncionario.DefaultView[IndexADD].Row["nm_centrocusto"] = lblCCusto.Text;
                } else {
                    DtLotacaoFuncionario.DefaultView[IndexADD].Row["cd_centrocusto"] = DBNull.Value;
                    DtLotacaoFuncionario.DefaultView[IndexADD].Row["nm_centrocusto"] = DBNull.Value;
                }

                if (!string.IsNullOrEmpty(mskCCustoSuperior.Text)) {
                    DtLotacaoFuncionario.DefaultView[IndexADD].Row["cd_centrocustoSuperior"] = mskCCustoSuperior.Text;
                    DtLotacaoFuncionario.DefaultView[IndexADD].Row["nm_centrocustoSuperior"] = lblCCustoSuperior.Text;
                } else {
                    DtLotacaoFuncionario.DefaultView[IndexADD].Row["cd_centrocustoSuperior"] = DBNull.Value;
                    DtLotacaoFuncionario.DefaultView[IndexADD].Row["nm_centrocustoSuperior"] = DBNull.Value;
                }

                // AcceptChanges commits every pending row in the table, including rows added
                // earlier by the add branch, so afterwards all rows report Unchanged.
                DtLotacaoFuncionario.AcceptChanges();
            }

            // Both grids are bound to this same table, so the SIOPE grid always lists the same
            // allocation rows.
            gridLotacaoFuncionario.DataSource = DtLotacaoFuncionario;
            gridSiope.DataSource = DtLotacaoFuncionario;
        }

        /// <summary>
        /// Adds four Bitmap columns that turn the dependent flags into grid pictures: a true flag
        /// gets the small check resource, and false or DBNull gets a blank 1x1 bitmap. Flags go
        /// through ToString and Convert.ToBoolean, so the stored text must be "True" or "False" in
        /// any casing; text such as "1" raises FormatException.
        /// </summary>
        private void AplicarImagemDtDependente() {

            // One blank bitmap is shared by every cell that has no check to show.
            Bitmap imgCheckNull = new Bitmap(1, 1);

            // The four columns are added together, and only when none of them exists yet; the loop
            // below writes all four in every row.
            if ((!DtDependente.Columns.Contains("imgDeficiente")) &&
                (!DtDependente.Columns.Contains("imgEstudante")) && (!DtDependente.Columns.Contains("imgIRRF")) && (!DtDependente.Columns.Contains("imgSalarioFamilia"))) {
                DtDependente.Columns.Add(new DataColumn("imgDeficiente", typeof(System.Drawing.Bitmap)));
                DtDependente.Columns.Add(new DataColumn("imgEstudante", typeof(System.Drawing.Bitmap)));
                DtDependente.Columns.Add(new DataColumn("imgIRRF", typeof(System.Drawing.Bitmap)));
                DtDependente.Columns.Add(new DataColumn("imgSalarioFamilia", typeof(System.Drawing.Bitmap)));
            }

            for (int linha = 0; linha < DtDependente.Rows.Count; linha++) {
                DtDependente.Rows[linha]["imgDeficiente"] = (DtDependente.Rows[linha]["fl_Deficiente"] != DBNull.Value ? (!Convert.ToBoolean(DtDependente.Rows[linha]["fl_Deficiente"].ToString()) ? imgCheckNull : Resources.btnAplicarPeq) : imgCheckNull);
                DtDependente.Rows[linha]["imgEstudante"] = (DtDependente.Rows[linha]["fl_Estudante"] != DBNull.Value ? (!Convert.ToBoolean(DtDependente.Rows[linha]["fl_Estudante"].ToString()) ? imgCheckNull : Resources.btnAplicarPeq) : imgCheckNull);
                DtDependente.Rows[linha]["imgIRRF"] = (DtDependente.Rows[linha]["fl_irrf"] != DBNull.Value ? (!Convert.ToBoolean(DtDependente.Rows[linha]["fl_irrf"].ToString()) ? imgCheckNull : Resources.btnAplicarPeq) : imgCheckNull);
                DtDependente.Rows[linha]["imgSalarioFamilia"] = (DtDependente.Rows[linha]["fl_salarioFamilia"] != DBNull.Value ? (!Convert.ToBoolean(DtDependente.Rows[linha]["fl_salarioFamilia"].ToString()) ? imgCheckNull : Resources.btnAplicarPeq) : imgCheckNull);
            }
        }

        /// <summary>
        /// Applies the same flag-to-picture mapping to the automatic-return flag of leave rows,
        /// with a catch for each row. The test is against null, not DBNull, so a DBNull flag
        /// reaches Convert.ToBoolean(""), which throws FormatException, and the catch stores the
        /// blank image for that row.
        /// </summary>
        private void AplicarImagemDtAfastamento() {

            if ((!DtAfastamento.Columns.Contains("imgRetAutomatico"))) {
                DtAfastamento.Columns.Add(new DataColumn("imgRetAutomatico", typeof(System.Drawing.Bitmap)));
            }

            Bitmap imgCheckNull = new Bitmap(1, 1);

            for (int linha = 0; linha < DtAfastamento.Rows.Count; linha++) {
                try {
                    DtAfastamento.Rows[linha]["imgRetAutomatico"] = (DtAfastamento.Rows[linha]["fl_retornoAutomatico"] != null ? (!Convert.ToBoolean(DtAfastamento.Rows[linha]["fl_retornoAutomatico"].ToString()) ? imgCheckNull : Resources.btnAplicarPeq) : imgCheckNull);
                } catch {
                    DtAfastamento.Rows[linha]["imgRetAutomatico"] = imgCheckNull;
                }
            }

        }

        /// <summary>
        /// Adds a picture column for the absence-discount flag and two text columns for the
        /// vacation grid. tp_periodo "1" becomes "1º Período", "2" becomes "2º Período", and
        /// anything else, empty or DBNull included, becomes "Integral". tp_situacao "L" becomes
        /// "Lançada" and every other value becomes "Agendada".
        /// </summary>
        private void AjustarImagemGridFerias() {
            // All three columns are added only when none of them exists, and the loop writes all
            // three.
            if ((!DtFerias.Columns.Contains("tp_situacaoFerias")) && (!DtFerias.Columns.Contains("imgDescFaltas")) && (!DtFerias.Columns.Contains("tp_periodoFerias"))) {
                DtFerias.Columns.Add(new DataColumn("imgDescFaltas", typeof(System.Drawing.Bitmap)));
                DtFerias.Columns.Add(new DataColumn("tp_periodoFerias"));
                DtFerias.Columns.Add(new DataColumn("tp_situacaoFerias"));
            }

            Bitmap imgCheckNull = new Bitmap(1, 1);

            for (int linha = 0; linha < DtFerias.Rows.Count; linha++) {
                // A DBNull cell is not equal to null, so a DBNull flag goes on to
                // Convert.ToBoolean(""), and the resulting exception leaves the method.
                DtFerias.Rows[linha]["imgDescFaltas"] = (DtFerias.Rows[linha]["fl_descFaltas"] != null ? (!Convert.ToBoolean(DtFerias.Rows[linha]["fl_descFaltas"].ToString()) ? imgCheckNull : Resources.btnAplicarPeq) : imgCheckNull);
                DtFerias.Rows[linha]["tp_periodoFerias"] = (DtFerias.Rows[linha]["tp_periodo"].ToString() == "1" ? "1º Período" : DtFerias.Rows[linha]["tp_periodo"].ToString() == "2" ? "2º Período" : "Integral");
                DtFerias.Rows[linha]["tp_situacaoFerias"] = (DtFerias.Rows[linha]["tp_situacao"].ToString() == "L" ? "Lançada" : "Agendada");
            }
        }

        /// <summary>
        /// Same mapping as AplicarImagemDtAfastamento but without the catch for each row, so one
        /// row holding DBNull or non-boolean text ends the loop with an exception, and later rows
        /// keep their previous picture.
        /// </summary>
        private void AjustarImagemGridAfastamento() {
            if ((!DtAfastamento.Columns.Contains("imgRetAutomatico"))) {
                DtAfastamento.Columns.Add(new DataColumn("imgRetAutomatico", typeof(System.Drawing.Bitmap)));
            }

            Bitmap imgCheckNull = new Bitmap(1, 1);

            for (int linha = 0; linha < DtAfastamento.Rows.Count; linha++) {
                DtAfastamento.Rows[linha]["imgRetAutomatico"] = (DtAfastamento.Rows[linha]["fl_retornoAutomatico"] != null ? (!Convert.ToBoolean(DtAfastamento.Rows[linha]["fl_retornoAutomatico"].ToString()) ? imgCheckNull : Resources.btnAplicarPeq) : imgCheckNull);
            }

        }

        /// <summary>
        /// Maps fl_situacao in the consult results to a status icon: true gives the enabled-user
        /// icon, false gives the disabled one, and DBNull gives a blank bitmap.
        /// </summary>
        private void AplicarImagemDtConsulta() {

            if (!DtConsulta.Columns.Contains("imgSituacao")) {
                DtConsulta.Columns.Add(new DataColumn("imgSituacao", typeof(System.Drawing.Bitmap)));
            }

            Bitmap imgNull = new Bitmap(1, 1);
            for (int linha = 0; linha < DtConsulta.Rows.Count; linha++) {
                DtConsulta.Rows[linha]["imgSituacao"] = (DtConsulta.Rows[linha]["fl_situacao"] != DBNull.Value ? (!Convert.ToBoolean(DtConsulta.Rows[linha]["fl_situacao"].ToString()) ? Resources.icoUserDisabled : Resources.icoUserEnable) : imgNull);
            }
        }

        /// <summary>
        /// Fills ds_situacao with "Sim" only when fl_situacao is non-null and true. The &amp;&amp;
        /// short-circuits, so a DBNull value never reaches Convert.ToBoolean and yields "Não".
        /// </summary>
        private void AplicarSituacaoDtConsulta() {
            if (!DtConsulta.Columns.Contains("ds_situacao")) {
                DtConsulta.Columns.Add(new DataColumn("ds_situacao"));
            }
            for (int linha = 0; linha < DtConsulta.Rows.Count; linha++) {
                DtConsulta.Rows[linha]["ds_situacao"] =
                    (DtConsulta.Rows[linha]["fl_situacao"] != DBNull.Value && Convert.ToBoolean(DtConsulta.Rows[linha]["fl_situacao"].ToString()) ? "Sim" : "Não");
            }
        }

        /// <summary>
        /// Returns true when the dependent may be added, and false after a message when a row with
        /// the same RG and name already exists. The lookup is skipped while the dependent
        /// cancel-edit button is visible, and when the table is null or empty.
        /// </summary>
        private bool ExisteDependenteDuplicado() {
            if (DtDependente != null && btnCancEdtDependente.Visible == false) {
                if (DtDependente.Rows.Count != 0) {
                    // Single quotes are doubled so the DataTable filter literal stays intact: a'b
                    // becomes 'a''b'. The name is trimmed, but the RG text is compared as typed.
                    if (DtDependente.Select("nu_rg = '" + txtRgDependente.Text.Replace("'", "''") + "' AND nm_dependente = '" + txtNomeDependente.Text.Trim().Replace("'", "''") + "'").Length != 0) {
                        MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
            }
            // Every outcome that is not a duplicate re-enables the RG box before returning true.
            Funcoes.AtivarCampo(new Control[] { txtRgDependente }, true);
            return true;
        }

        /// <summary>
        /// Same rule for positions, keyed only on the admission date: returns false with a message
        /// when a row already has this dt_admissao text, and true otherwise. The date text goes
        /// into the filter without quote escaping.
        /// </summary>
        private bool ExisteCargoDuplicado() {
            if (DtCargo != null && btnCancEdtCargo.Visible == false) {
                if (DtCargo.Rows.Count != 0) {
                    if (DtCargo.Select("dt_admissao = '" + txtDataAdmissao.Text + "'").Length != 0) {
                        MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
            }
            Funcoes.AtivarCampo(new Control[] { txtDataAdmissao }, true);
            return true;
        }

        /// <summary>
        /// Pensioner version of the check, keyed on the selected CPF value; unlike the other two
        /// checks, it re-enables no field.
        /// </summary>
        private bool ExistePensionistaDuplicado() {
            if (DtPensionista != null && btnCancEdtPensionista.Visible == false) {
                if (DtPensionista.Rows.Count != 0) {
                    if (DtPensionista.Select("nu_cpfPensionista = '" + dlPensionista.SelectedValue + "'").Length != 0) {
                        MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Only the CPF box is toggled, and focus then moves to the tab control.
        /// </summary>
        private void AtivaSomenteLeitura(Boolean sim) {
            mskCpf.ReadOnly = sim;
            paginas.Focus();
        }

        /// <summary>
        /// Switches the form to one Constante.MODOTELA mode. Each case sets Estado, consulta, the
        /// selected tab, the status text and the enabled toolbar items. A value matching no case
        /// runs only the shared tail, which empties every existing detail table, hides the
        /// situation panel and the position cancel-edit button, re-enables the contribution box and
        /// calls LimparCampos.
        /// </summary>
        private void Preparar(int modo) {
            switch (modo) {
                // The defaults below are set after LimparCampo so that the clearing does not wipe
                // them out.
                case (int)Constante.MODOTELA.INCLUIR:
                    Estado = Constante.ACAO_INCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"],
                                                  toolStrip.Items["btnCancelar"],
                                                  toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"],
                                                          toolStrip.Items["btnExcluir"],
                                                          toolStrip.Items["btnConsultar"],
                                                          toolStrip.Items["btnImprimir"],
                                                          toolStrip.Items["btnClonar"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    cutImageFuncionario.ImageCrop = null;
                    chkAtivo.Checked = true;
                    cbbDeficiencia.SelectedIndex = -1;
                    cbbDeclaraRais.SelectedIndex = -1;
                    cbbDeclaraSefip.SelectedIndex = -1;
                    mskMatricula.ReadOnly = false;
                    AnoMesCessadoAjusteEnio = "";
                    MostrarFerias(true);
                    mskCpf.Focus();
                    PrepararAmbiente();
                    cbbVinculoEmpregado.SelectedIndex = 1;
                    chkAjustarEnio.Checked = false;
                    mskAnoMesAjusteEnio.Visible = false;
                    chkVinculoMat.Tag = "";
                    chkOutros.Tag = "";
                    txtListaEventosEspeciais.Text = "";
                    cbbModalidadeSefip.SelectedIndex = 2;
                    cutImageFuncionario.Enabled = true;
                    btnAlterarMatricula.Enabled = false;

                    // With automatic numbering on, the next registration number for the current
                    // CNPJ is filled in; otherwise the field stays empty for typing.
                    if (frmPrincipal.flMatriculaAutomatica) {
                        mskMatricula.Text = Funcionario.ObterProximaMatricula(frmPrincipal.nu_cnpj);
                    }

                    chkGerarLancamento.Checked = true;
                    chkGerarAdiantamento.Checked = false;

                    // Bank masks are applied through helpers here, while the edit case assigns
                    // fixed ten- and seven-character alphanumeric masks directly.
                    setMaskContaCorrente();
                    setMaskAgencia();

                    nudLimiteEnioAno.Value = 0;

                    tsAtalhoLancamento.Enabled = false;
                    break;
                // Fields are enabled but not cleared, yet the shared tail still empties every
                // detail table, so detail rows present before this call are gone afterwards.
                case (int)Constante.MODOTELA.ALTERAR:
                    Estado = Constante.ACAO_ALTERAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"],
                                                  toolStrip.Items["btnCancelar"],
                                                  toolStrip.Items["btnExcluir"],
                                                  toolStrip.Items["btnImprimir"],
                                                  toolStrip.Items["btnAutoInsert"],
                                                  toolStrip.Items["btnClonar"],
                                                  toolStrip.Items["btnTransferirVinculo"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"],
                                                  toolStrip.Items["btnIncluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    // CPF and registration number become read-only; after that the number changes
                    // only through btnAlterarMatricula, which is enabled below.
                    AtivaSomenteLeitura(true);
                    cutImageFuncionario.ImageCrop = null;
                    mskMatricula.ReadOnly = true;
                    mskCpf.Focus();
                    btnAlterarMatricula.Enabled = true;
                    mskContaCorrente.Mask = "AAAAAAAAAA";
                    mskAgencia.Mask = "AAAAAAA";
                    cutImageFuncionario.Enabled = true;
                    tsAtalhoLancamento.Enabled = true;
                    break;
                case (int)Constante.MODOTELA.EXCLUIR:
                    Estado = Constante.ACAO_EXCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";
                    // btnExcluir appears in both the enable list and the disable list; the
                    // disabling call runs second, so the button ends disabled.
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"],
                                                  toolStrip.Items["btnConsultar"],
                                                  toolStrip.Items["btnExcluir"],
                                                  toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"],
                                                  toolStrip.Items["btnCancelar"],
                                                  toolStrip.Items["btnExcluir"],
                                                  toolStrip.Items["btnImprimir"],
                                                  toolStrip.Items["btnTransferirVinculo"]}, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    cutImageFuncionario.ImageCrop = null;
                    AnoMesCessadoAjusteEnio = "";
                    cutImageFuncionario.Enabled = true;
                    break;
                // Returns to the idle state: fields cleared and disabled, every service-period
                // checkbox unchecked, and the photo cropper and shortcut disabled.
                case (int)Constante.MODOTELA.CANCELAR:
                    Estado = Constante.ACAO_CANCELAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"],
                                                  toolStrip.Items["btnConsultar"],
                                                  toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"],
                                                  toolStrip.Items["btnCancelar"],
                                                  toolStrip.Items["btnExcluir"],
                                                  toolStrip.Items["btnImprimir"],
                                                  toolStrip.Items["btnClonar"],
                                                  toolStrip.Items["btnTransferirVinculo"]}, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    cutImageFuncionario.ImageCrop = null;
                    chkAnuenio.Checked = false;
                    chkBienio.Checked = false;
                    chkTrienio.Checked = false;
                    chkQuadrienio.Checked = false;
                    chkQuinquenio.Checked = false;
                    chkAjustarEnio.Checked = false;
                    AnoMesCessadoAjusteEnio = "";
                    mskAnoMesAjusteEnio.Visible = false;
                    MostrarFerias(true);
                    cutImageFuncionario.Enabled = false;
                    btnAlterarMatricula.Enabled = false;
                    tsAtalhoLancamento.Enabled = false;
                    break;
                // Estado is not reassigned before the test below, so it still holds the mode that
                // was active when saving began.
                case (int)Constante.MODOTELA.GRAVAR:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    // After a save made while including with auto-insert checked, the method calls
                    // itself with mode 1 and then runs its own tail again. The Estado read by the
                    // cropper line below is the value that inner call left.
                    if (Estado == Constante.ACAO_INCLUIR && btnAutoInsert.Checked) {
                        Preparar(1);
                    } else {
                        Estado = Constante.ACAO_GRAVAR;
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"],
                                                  toolStrip.Items["btnConsultar"],
                                                  toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"],
                                                  toolStrip.Items["btnCancelar"],
                                                  toolStrip.Items["btnExcluir"],
                                                  toolStrip.Items["btnImprimir"],
                                                  toolStrip.Items["btnTransferirVinculo"]}, false);
                    }
                    cutImageFuncionario.ImageCrop = null;
                    // The photo cropper stays usable only when the form ends in the include state.
                    cutImageFuncionario.Enabled = Estado == Constante.ACAO_INCLUIR;
                    break;
                // Consult mode sets consulta so the tab handler keeps the consult tab selected,
                // and it clears the previous result rows; DtConsulta must already exist.
                case (int)Constante.MODOTELA.CONSULTAR:
                    Estado = Constante.ACAO_CONSULTAR;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"],
                                                  toolStrip.Items["btnClonar"],
                                                  toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"],
                                                  toolStrip.Items["btnCancelar"],
                                                  toolStrip.Items["btnConsultar"],
                                                  toolStrip.Items["btnExcluir"],
                                                  toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
            }

            // Shared tail for every mode: tables not yet created are skipped, and existing ones
            // lose only their rows and keep their columns.
            if (DtDependente != null)
                DtDependente.Rows.Clear();
            if (DtCargo != null)
                DtCargo.Rows.Clear();
            if (DtFerias != null)
                DtFerias.Rows.Clear();
            if (DtEventos != null)
                DtEventos.Rows.Clear();
            if (DtAfastamento != null)
                DtAfastamento.Rows.Clear();
            if (DtAto != null)
                DtAto.Rows.Clear();
            if (DtLotacaoFuncionario != null)
                DtLotacaoFuncionario.Rows.Clear();
            // The allocation picker's own data source is emptied as well, separately from
            // DtLotacaoFuncionario.
            if (dlLotacaoFuncionario.DataSource != null)
                dlLotacaoFuncionario.DataSource.Rows.Clear();
            if (DtPensionista != null)
                DtPensionista.Rows.Clear();
            if (DtAnotacao != null)
                DtAnotacao.Rows.Clear();

            btnCancEdtCargo.Visible = false;
            pnSituacao.Visible = false;
            txtValorContribucao.Enabled = true;
            dlLotacaoFuncionario.ReadOnlyAll = false;

            LimparCampos();
        }

        private void MostrarFerias(Boolean sim) {
            gbFerias.Visible = sim;
        }

        /// <summary>
        /// Resets leftover editor state by calling the position cancel-edit and bank value-changed
        /// handlers directly with null sender and arguments. It then blanks the SIOPE category text
        /// and its list label.
        /// </summary>
        public void LimparCampos() {
            btnCancEdtCargo_Click(null, null);
            dlBanco_ValueChanged(null, null);
            lblListCategoriaSiope.Text = string.Empty;
            txtCategoriaSiope.Text = string.Empty;
        }

        /// <summary>
        /// Shows the earliest dt_admissao among the position rows; the empty filter covers all
        /// rows. The Count guard keeps Compute from running on an empty table, and DtCargo must be
        /// non-null.
        /// </summary>
        private void ExibirDataAdmissao() {
            if (DtCargo.Rows.Count > 0) {
                txtAdmissao.Text = DtCargo.Compute("min(dt_admissao)", "").ToString();
            }
        }

        private void AdicionarEvento() {
        }

        private void RemoverEvento() {
        }

        /// <summary>
        /// Builds the combo source in memory with the codes "1", "3" and "5" stored as text. An
        /// empty row is then inserted at position 0, so the combo can show no choice.
        /// </summary>
        private void CarregarComboFuncaoServidor() {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("tp_funcaoServidor");
            dt.Columns.Add("nm_funcaoServidor");
            DataRow row;
            row = dt.NewRow();
            row["tp_funcaoServidor"] = "1";
            row["nm_funcaoServidor"] = "Aplicação direta 60% do Fundeb";
            dt.Rows.Add(row);
            row = dt.NewRow();
            row["tp_funcaoServidor"] = "3";
            row["nm_funcaoServidor"] = "Aplicação direta 40% do Fundeb";
            dt.Rows.Add(row);
            row = dt.NewRow();
            row["tp_funcaoServidor"] = "5";
            row["nm_funcaoServidor"] = "Pago com recurso próprio - MDE";
            dt.Rows.Add(row);
            row = dt.NewRow();
            // This row, left with both columns DBNull, becomes the first item.
            dt.Rows.InsertAt(row, 0);
            cbbFuncaoServidor.DataSource = dt;
            cbbFuncaoServidor.ValueMember = "tp_funcaoServidor";
            cbbFuncaoServidor.DisplayMember = "nm_funcaoServidor";
        }

        /// <summary>
        /// Every tab change is forced back to the cadastro tab or the consult tab according to
        /// consulta, so clicking a tab by hand does not switch it.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e) {
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }

        /// <summary>
        /// The form opens in cancel mode, with fields cleared and disabled, before CarregarInicial
        /// runs.
        /// </summary>
        private void frmCadastro_Load(object sender, EventArgs e) {
            Preparar((int)Constante.MODOTELA.CANCELAR);
            CarregarInicial();
        }

        private void btnIncluir_Click(object sender, EventArgs e) {
            Preparar((int)Constante.MODOTELA.INCLUIR);
        }

        private void btnConsultar_Click(object sender, EventArgs e) {
            Preparar((int)Constante.MODOTELA.CONSULTAR);
        }

        private void btnCancelar_Click(object sender, EventArgs e) {
            Preparar((int)Constante.MODOTELA.CANCELAR);
        }
    }
}

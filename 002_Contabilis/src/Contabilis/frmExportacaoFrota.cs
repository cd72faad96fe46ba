/*
 * Exports fleet data to a destination folder for a chosen year and month, or a bimester when sg_uf
 * is "AL". Loading fills the year and month combos, configures the layout for the state and
 * creates the Exportacao object, which is tied to chkListEstagio. The user must run the checklist
 * before exporting: btnCheckList_Click fills the shared dtCheckList table, and ValidaCampos blocks
 * export when that table is empty or has any "Falha" row. Changing the month or the export options
 * clears dtCheckList's rows, so the checklist must be run again. Failed rows are shown in red;
 * selecting one reveals Detalhar, which opens a report filtered by that row's action.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;
using _ixvivex.Report;

namespace Contabilis
{
    public partial class frmExportacaoFrota : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Action text of the last grid row entered; btnDetalhar_Click uses it as the "acao" report
        /// filter.
        /// </summary>
        private String tipoAcao;
        /// <summary>
        /// Created in the Load handler; handlers that call it directly need Load to have run first,
        /// while cbbAno_SelectedIndexChanged checks for null.
        /// </summary>
        private Exportacao exportacaoTC;

        public frmExportacaoFrota()
        {
            InitializeComponent();
            // Stops the grid building its own columns, so only the designer's acao and status
            // columns show, bound through DataPropertyName.
            gridCheckList.AutoGenerateColumns = false;
      
        }

        /// <summary>
        /// Loads the years that have vehicle acquisitions for the current CNPJ and preselects the
        /// reference year.
        /// </summary>
        private void CarregarComboAno()
        {
            Hashtable filtrosOrgao = new Hashtable();
            filtrosOrgao["nu_cnpj"] = frmPrincipal.nu_cnpj;
            DataTable dtAno = Veiculo.ConsultarAnosAquisicoes(filtrosOrgao);
            cbbAno.DataSource = dtAno;
            cbbAno.ValueMember = "dt_ano";
            cbbAno.DisplayMember = "dt_ano";
            cbbAno.SelectedValue = frmPrincipal.anoReferencia;
        }

        private void CarregarComboMes()
        {
            // When the reference month is 14, that single entry is the only item; otherwise the
            // twelve months are listed.
            if (int.Parse(frmPrincipal.mesReferencia) != 14)
            {
                for (int i = 1; i <= 12; i++)
                {
                    if (i != 13)
                    {
                        // The zero padding count is 2 minus the digit count: one pad for 3, none
                        // for 11.
                        string m_Mes = Funcoes.MesExtenso(Funcoes.Replicate("0", 2 - i.ToString().Length) + i.ToString());
                        cbbMes.Items.Add(m_Mes);
                    }
                }
            }
            else
            {
                cbbMes.Items.Add(Funcoes.MesExtenso("14"));
            }
            // Preselects the reference month by matching its full name against the items just
            // added.
            cbbMes.SelectedItem = Funcoes.MesExtenso(frmPrincipal.mesReferencia);
        }

        /// <summary>
        /// Export needs a checklist that has been run (rows present) and that has no row whose
        /// trimmed status is "Falha".
        /// </summary>
        private bool ValidaCampos()
        {
            if (dtCheckList.Rows.Count == 0)
            {
                MessageBox.Show("Click no Botão CheckList Primeiro.", Constante.TITULO_INFORMACAO,
                                                                    MessageBoxButtons.OK,
                                                                    MessageBoxIcon.Warning);
                return false;

            }
            // Valida se tem falha para a exportação
            for (int i = dtCheckList.Rows.Count - 1; i >= 0; i--)
            {
                if ((dtCheckList.Rows[i]["status"]).ToString().Trim() == "Falha")
                {
                    MessageBox.Show("Existe inconsistência para a exportação.", Constante.TITULO_INFORMACAO,
                                                                                MessageBoxButtons.OK,
                                                                                MessageBoxIcon.Warning);
                    return false;
                }
            }

            return true;
        }

        private void btnDestino_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == fbdDestino.ShowDialog())
            {
                txtDestino.Text = fbdDestino.SelectedPath;
            }
        }

        /// <summary>
        /// Only "Bimestral" adds items (six bimesters); any other value leaves the month combo
        /// empty.
        /// </summary>
        private void CarregaMes(string tipo)
        {
            cbbMes.Items.Clear();
            switch (tipo)
            {
                case "Bimestral":
                    cbbMes.Items.Add("JANEIRO-FEVEREIRO");
                    cbbMes.Items.Add("MARÇO-ABRIL");
                    cbbMes.Items.Add("MAIO-JUNHO");
                    cbbMes.Items.Add("JULHO-AGOSTO");
                    cbbMes.Items.Add("SETEMBRO-OUTUBRO");
                    cbbMes.Items.Add("NOVEMBRO-DEZEMBRO");
                    break;
            }
        }

        private void frmExportarFrota_Load(object sender, EventArgs e)
        {
            try
            {
                CarregarComboAno();
                CarregarComboMes();
                rdbTribunal.Checked = true;
                // exportacaoTC is still null here. This is harmless because the designer already
                // checks both radio buttons, so setting Checked raises no CheckedChanged that
                // would reach rdbInformeMensal_CheckedChanged.
                rdbTribunal_CheckedChanged(this, null);
                if (frmPrincipal.sg_uf == "AL")
                {
                    lbMes.Text = "Bimestre";
                    System.Drawing.Point p = new System.Drawing.Point(16, 48);
                    lbMes.Location = p;
                    grbMes.Text = "Ano/Bimestre";
                    // Replaces the twelve months with six bimesters. The export later uses the
                    // list position, not the item text.
                    CarregaMes("Bimestral");
                }

                exportacaoTC = new Exportacao(chkListEstagio, frmPrincipal.sg_uf, frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia);
                //seta informações, mesmo que nao estejam sendo usadas agora
                exportacaoTC.setTipoImportacao(TipoExportacao.TribunalContas, 4, frmPrincipal.tp_UnidGestora);

                //verifica tipo de exportacao -> tribunal de contas
                rdbTipo_Click(this, null);

            }
            catch (Exception err)
            {
                Funcoes.TratarExcecao(err);
            }
        }

        /// <summary>
        /// Builds a ContaCorrente keyed by CNPJ, the competence year (anoCompetencia, not the
        /// reference year used elsewhere), bank, agency and account, then has it update its
        /// FEBRABAN sequence.
        /// </summary>
        private void AtualizarNuSeqFebraban(string cdBanco, string cdAgencia, string nuConContaCorrente)
        {
            _ixvivex.ContabilisBusinessRules.ContaCorrente contaCorrente = new _ixvivex.ContabilisBusinessRules.ContaCorrente();
            contaCorrente.NuCnpj = frmPrincipal.nu_cnpj;
            contaCorrente.DtAno = frmPrincipal.anoCompetencia;
            contaCorrente.CdBanco = cdBanco;
            contaCorrente.CdAgencia = cdAgencia;
            contaCorrente.NuContacorrente = nuConContaCorrente;
            contaCorrente.AtualizarNuSeqFebraban();
        }

        private void btnExportar_Click(object sender, EventArgs e)
        {
            MostraEspera Espera = new MostraEspera();
            // The checklist checks in ValidaCampos run only after RequiredControls accepts the
            // form.
            if (RequiredControls.IsValid(this, null))
            {
                if (ValidaCampos())
                {
                    try
                    {
                        Espera.Executar(true);
                        if (frmPrincipal.sg_uf == "AL")
                        {
                            exportacaoTC.XML = rdbTribunal.Checked;
                            // For AL, the bimester number is the list position plus one:
                            // "MARÇO-ABRIL" at index 1 gives "2".
                            exportacaoTC.ExportarTxt(txtDestino.Text, (cbbMes.SelectedIndex + 1).ToString());
                        }
                        else
                            exportacaoTC.ExportarTxt(txtDestino.Text, Funcoes.MesNumerico(cbbMes.SelectedItem.ToString()));
                    }
                    catch (Exception ex)
                    {
                        Funcoes.TratarExcecao(ex);
                    }
                    finally
                    {
                        // Hides the wait indicator whether the export succeeded or threw.
                        Espera.Executar(false);
                    }
                }
            }
        }

        /// <summary>
        /// Every branch of the switch returns, so only the first checked item is mapped. Unlisted
        /// names give "999", and no checked items give an empty string.
        /// </summary>
        private string ObterCodigoBanco()
        {
            int i = 0;
            while (i < chkListEstagio.CheckedItems.Count)
            {
                switch (chkListEstagio.CheckedItems[i].ToString())
                {
                    case "Banese": return "047";
                    case "Bradesco": return "237";
                    case "Caixa Econômica": return "104";
                    case "Brasil": return "001";
                    case "Bancoob": return "756";

                    default: return "999";
                }
            }
            return "";
        }

        private void btnCheckList_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // The early return still passes through finally, so the cursor is reset.
                if (cbbMes.SelectedIndex == -1)
                {
                    MessageBox.Show("Selecione o " + lbMes.Text + " de Exportação dos arquivos.",
                                    Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Hashtable filtros = new Hashtable();
                filtros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                filtros["dt_ano"] = frmPrincipal.anoReferencia;
                filtros["tipo"] = "Mes";
                // Reference year and month number joined with no separator.
                filtros["dt_anoMes"] = frmPrincipal.anoReferencia + Funcoes.MesNumerico(cbbMes.SelectedItem.ToString());
                // Replaces the shared table, so ValidaCampos and the grid both see the new
                // checklist.
                dtCheckList = Parametros.CheckList(filtros, 4);
                gridCheckList.DataSource = dtCheckList;
            }
            catch (Exception err)
            {
                Funcoes.TratarExcecao(err);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Selects TermoFrota when the Tribunal option is on, or Nenhum otherwise, and enables the
        /// month combo. It also clears the checklist rows, so the checklist must be rerun.
        /// </summary>
        private void rdbInformeMensal_CheckedChanged(object sender, EventArgs e)
        {
            TipoExportacao tipo = TipoExportacao.Nenhum; //nenhuma opcao
            if (rdbTribunal.Checked)
            {
                tipo = TipoExportacao.TermoFrota;
            }

            exportacaoTC.setTipoImportacao(tipo, 4, frmPrincipal.tp_UnidGestora);

            cbbMes.Enabled = true;
            btnDetalhar.Visible = false;
            if (dtCheckList != null) dtCheckList.Rows.Clear();
        }
        private void gridCheckList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Negative row indexes (header cells) have no data row to colour.
            if (e.RowIndex < 0)
                return;
            DataGridViewRow row = gridCheckList.Rows[e.RowIndex];

            String tipo = row.Cells["Status"].Value.ToString();
            if (tipo == "Falha")
            {
                row.DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                row.DefaultCellStyle.ForeColor = System.Drawing.Color.Blue;
            }
        }

        private void cbbMes_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Clearing rows instead of replacing the table leaves zero rows, so ValidaCampos
            // blocks export until the checklist is rerun for the new month.
            if (dtCheckList != null) dtCheckList.Rows.Clear();
        }
        
        private void gridCheckList_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow row = gridCheckList.Rows[e.RowIndex];
            String tipo = row.Cells["Status"].Value.ToString();
            tipoAcao = row.Cells["acao"].Value.ToString();
            // Detalhar appears only while a failed row is current; tipoAcao keeps that row's
            // action for the report.
            btnDetalhar.Visible = tipo == "Falha" ? true : false;
        }

        private void btnDetalhar_Click(object sender, EventArgs e)
        {
            MostraEspera Espera = new MostraEspera();
            Relatorio r = new Relatorio("relDetalheCheckListRH.frx");
            // The report can be edited only under the "Root" profile.
            _ixvivex.Report.Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
            try
            {
                Espera.Executar(true);
                frmRelatorio frmRelatorio = new frmRelatorio();
                Hashtable parametros = new Hashtable();
                parametros["@Titulo"] = "Relatório de Inconsistência";
                parametros["@Informativo"] = "";
                parametros["@Federacao"] = frmPrincipal.federacao;
                parametros["@Empresa"] = frmPrincipal.nm_unidGestora;
                // Period label is the selected month text, a slash, then the reference year.
                parametros["@Exercicio"] = cbbMes.SelectedItem.ToString() + "/" + frmPrincipal.anoReferencia;
                parametros["@Sistema"] = frmPrincipal.RodapeReport;

                Hashtable filtros = new Hashtable();
                filtros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                filtros["dt_ano"] = frmPrincipal.anoReferencia;
                filtros["dt_anoMes"] = frmPrincipal.anoReferencia + Funcoes.MesNumerico(cbbMes.SelectedItem.ToString());
                filtros["acao"] = tipoAcao;
                DataSet ds = Relatorio.getSource(filtros, "relDetalheCheckListRH.frx");
                r.AddImagem("im_logomarca", frmPrincipal.logoMarca);

                r.RegistrarDados(ds);
                r.AddParametro(parametros);


                // Hidden before the viewer opens so the wait indicator does not cover it; finally
                // hides it again if an error occurred earlier.
                Espera.Executar(false);

                Viewer.Instance.AddRelatorio(r);
                Viewer.Instance.Show();
            }
            catch (Exception err)
            {
                Funcoes.TratarExcecao(err);
            }
            finally
            {
                Espera.Executar(false);
            }
        }

        private void frmExportaTC_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // KeyPreview is set in the designer, so Escape closes the form even when a child
                // control has focus.
                this.Close();
            }
        }

        private void rdbTribunal_CheckedChanged(object sender, EventArgs e)
        {
            cbbAno.Enabled = true;
            grbModulo.Visible = true;
            rdbInformeMensal.Checked = true;
            btnDetalhar.Visible = false;
            if (dtCheckList != null) dtCheckList.Rows.Clear();
            txtDestino.Text = "";
            // For SE, the destination is preset to a fixed local folder; other states start with
            // an empty destination.
            if (frmPrincipal.sg_uf == "SE")
            {
                txtDestino.Text = "C:\\Sisap\\ArqIntermed";
            }
        }

        private void rdbTipo_Click(object sender, EventArgs e)
        {
            if (rdbTribunal.Checked)
                chkListEstagio.Enabled = true;

            // With the module group visible, the current module's handler reapplies the export
            // type. Otherwise the type resets to Nenhum, the month combo is disabled and the
            // checklist is cleared.
            if (grbModulo.Visible)
            {
                if (rdbInformeMensal.Checked)
                    rdbInformeMensal_CheckedChanged(this, null);
                
            }
            else
            {
                TipoExportacao tipo = TipoExportacao.Nenhum; //nenhuma opcao
                exportacaoTC.setTipoImportacao(tipo, 4, frmPrincipal.tp_UnidGestora);
                cbbMes.Enabled = false;
                btnDetalhar.Visible = false;
                if (dtCheckList != null) dtCheckList.Rows.Clear();
            }
        }

        private void cbbTipoLancamento_SelectedValueChanged(object sender, EventArgs e)
        {
            // Reapplies the export type if the monthly report module is selected.
            if (rdbInformeMensal.Checked)
                rdbInformeMensal_CheckedChanged(this, null);
        }

        /// <summary>
        /// Hides the module group, which sends later rdbTipo_Click calls to the branch that resets
        /// the export type to Nenhum.
        /// </summary>
        private void rdbRais_CheckedChanged(object sender, EventArgs e)
        {
            cbbAno.Enabled = true;
            grbModulo.Visible = false;
            btnDetalhar.Visible = true;
            if (dtCheckList != null) dtCheckList.Rows.Clear();
        }

        private void cbbAno_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (exportacaoTC != null)
            {
                // Copies the chosen year text and module 4 into the exporter.
                exportacaoTC.Ano = cbbAno.Text;
                exportacaoTC.modulo = 4;
            }
        }

        private void chkListEstagio_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Checks the selected item after a double-click, so it ends up checked no matter how
            // CheckOnClick toggled it on the two clicks.
            if (chkListEstagio.SelectedIndex >= 0)
                chkListEstagio.SetItemChecked(chkListEstagio.SelectedIndex, true);
        }

    }
}

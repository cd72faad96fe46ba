/*
 * Collects the options for an accounting export and then runs it. Radio buttons choose the target
 * (Tribunal de Contas, DIRF, MANAD, SIOPS, SEFIP, SICONFI) and, for the Tribunal, a module. The
 * period combo is refilled as months, bimesters or semesters, depending on that choice and on
 * frmPrincipal.sg_uf. Every selection handler reconfigures or rebuilds the shared exportacao
 * object, so the load handler must create it before any handler that dereferences it can run. On
 * Exportar the form checks the inputs, fills dtCheckList through Parametros.CheckList and stops on
 * any "Falha" row. Otherwise it builds a destination folder and hands exportacao to a modal
 * frmExportacaoProgresso, once per selected unit for the Tribunal.
 */
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Dados;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;
using DevComponents.DotNetBar;
using Ionic.Zip;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Contabilis
{
    /// <summary>
    /// Classe responsável por chamar a Exportação conforme a estrutura do Tribunal de Contas.
    /// </summary>
    public partial class frmExportacao : Office2007Form
    {
        #region Atributos de Classe da frmExportacao

        private string dtDesativacao = "01/01/" + frmPrincipal.anoReferencia;
        /// <summary>
        /// Checklist rows bound to gridCheckList: acao and status, plus nu_cnpj and nm_unidgestora
        /// in the consolidated form. Either overload of validarCheckList fills it, and any row
        /// whose status is "Falha" blocks the export. The selection handlers empty it so an old
        /// result is not shown for a new choice.
        /// </summary>
        DataTable dtCheckList = new DataTable();
        /// <summary>
        /// Units exported in one Tribunal run, with nu_cnpj and nm_unidgestora columns.
        /// inicializarDtUnidExportacao builds it either as the single current unit or as the table
        /// returned by the unit picker. It is emptied after the export loop.
        /// </summary>
        DataTable dtUnidExportacao = new DataTable();
        DataTable dtBimestre = new DataTable();
        /// <summary>
        /// Text of the acao cell last entered in the grid. btnDetalhar_Click reads it to choose
        /// which inconsistency to report; it may carry the five-space indent added by
        /// executarCheckListConsolidado.
        /// </summary>
        string tipoAcao;

        /// <summary>
        /// Export engine shared by all handlers. Several selection handlers replace it with a fresh
        /// instance for the new export type, and btnExportar_Click passes it to the progress form.
        /// Its type, Ano, Cnpj and modulo at click time therefore decide what is generated.
        /// </summary>
        Exportacao exportacao;
        #endregion

        #region Construtores da classe frmExportacao

        #region frmExportacao()
        /// <summary>
        /// Construtor da frmExportacao
        /// </summary>
        public frmExportacao()
        {
            InitializeComponent();
            // With generation off, the grid shows only the acao and status columns declared in the
            // designer, plus the hidden nu_cnpj and nm_unidgestora columns that
            // inicializarDtUnidExportacao adds. Other columns of whatever table is bound are not
            // shown.
            gridCheckList.AutoGenerateColumns = false;
        }
        #endregion

        #region CarregarComboAno()
        /// <summary>
        /// Função responsável por carregar o Combo de Ano de Exportação
        /// </summary>
        private void CarregarComboAno()
        {
            Hashtable hashTable = new Hashtable();
            hashTable["nu_cnpj"] = frmPrincipal.nu_cnpj;
            // The available years come from Parametros.Consultar filtered by the current unit's
            // CNPJ. Each row's dt_ano is both the displayed text and the value, so the reference
            // year can be preselected by value.
            DataTable dtAno = Parametros.Consultar(null, hashTable);

            cbbAno.DataSource = dtAno;
            cbbAno.ValueMember = "dt_ano";
            cbbAno.DisplayMember = "dt_ano";
            cbbAno.SelectedValue = frmPrincipal.anoReferencia;
        }
        #endregion

        #region CarregarComboMes()
        /// <summary>
        /// Carrega o combo mês de acordo com o parâmetro de mês de referência do
        /// frmPrincipal.
        /// </summary>
        private void CarregarComboMes()
        {
            // Rebuilds the list from scratch, so repeated calls from the selection handlers never
            // append duplicates.
            cbbMes.Items.Clear();

            // Reference month 14 is a period of its own, and the list then holds only that entry.
            // Otherwise months 1 up to the reference month are listed.
            if (int.Parse(frmPrincipal.mesReferencia) != 14)
            {
                // int.Parse throws for a non-numeric mesReferencia; during load that ends in the
                // load handler's catch. Example: mesReferencia "05" lists January to May.
                for (int mes = 1; mes <= int.Parse(frmPrincipal.mesReferencia); mes++)
                {
                    // Month 13 is never listed. With mesReferencia "13" the loop lists January to
                    // December, and the selection below maps 13 to 12, so December is selected.
                    if (mes != 13)
                    {
                        // Left-pads the number to two digits before MesExtenso. Mes 3 replicates
                        // "0" once, giving "03"; mes 11 replicates it zero times and stays "11".
                        string mesExtenso = Funcoes.MesExtenso(Funcoes.Replicate("0", 2 - mes.ToString().Length) + mes.ToString());
                        cbbMes.Items.Add(mesExtenso);
                    }
                }
            }
            else
                cbbMes.Items.Add(Funcoes.MesExtenso("14"));

            // Selects the reference month by its long name. For "14" this matches the single entry
            // added above.
            cbbMes.SelectedItem = Funcoes.MesExtenso(frmPrincipal.mesReferencia == "13" ? "12" : frmPrincipal.mesReferencia);
        }
        #endregion

        #region CarregarSemestre()
        /// <summary>
        /// Carregar os semestres para exportação da Prestação de Contas de Alagoas
        /// </summary>
        private void CarregarSemestre()
        {
            // Semester list used by Exigibilidades. btnExportar_Click turns index 0 and index 1
            // into the month codes "07" and "08" for the AL folder name.
            cbbMes.Items.Clear();
            cbbMes.Items.Add("1° Semestre");
            cbbMes.Items.Add("2° Semestre");
            this.lbMes.Text = "Semestre";
            this.grbMes.Text = "Ano/Semestre";
        }
        #endregion

        #region CarregaBimestre()
        /// <summary>
        /// Carregar os bimestres para exportação da Prestação de Contas de Alagoas
        /// </summary>
        private void CarregaBimestre()
        {
            // Index + 1 is the bimester number used by the exports. MAIO-JUNHO at index 2 becomes
            // "03" in the AL folder name and "3" for the progress form and for SIOPS.
            cbbMes.Items.Clear();
            cbbMes.Items.Add("JANEIRO-FEVEREIRO");
            cbbMes.Items.Add("MARÇO-ABRIL");
            cbbMes.Items.Add("MAIO-JUNHO");
            cbbMes.Items.Add("JULHO-AGOSTO");
            cbbMes.Items.Add("SETEMBRO-OUTUBRO");
            cbbMes.Items.Add("NOVEMBRO-DEZEMBRO");
            // Prestação de Contas adds a seventh entry and selects it, so the export code becomes
            // 6 + 1 = "07". In every other case Items.Clear has left no item selected.
            if (this.rbPrestContas.Checked)
            {
                cbbMes.Items.Add("Prestação de Contas");
                cbbMes.SelectedIndex = 6;
            }

            this.lbMes.Text = "Bimestre";
            this.grbMes.Text = "Ano/Bimestre";
        }
        #endregion

        #region ValidaCampos()
        /// <summary>
        /// Método responsável por validar os campo para exportação.
        /// </summary>
        private bool ValidaCampos()
        {
            if (rdbDirf.Checked)
            {
                return true;
            }
            else if (rdbManad.Checked)
            {
                return true;
            }
            else
                return true;
        }
        #endregion

        #region btnDestino_Click(object sender, EventArgs e)
        private void btnDestino_Click(object sender, EventArgs e)
        {
            // txtDestino is read-only in the designer, so this dialog and the handlers that set or
            // clear the text are the only ways it changes. Cancelling keeps the previous path.
            if (fbdDestino.ShowDialog() == DialogResult.OK)
            {
                txtDestino.Text = fbdDestino.SelectedPath;
            }
        }
        #endregion

        #region frmExportacao_load(object sender, EventArgs e)
        private void frmExportacao_load(object sender, EventArgs e)
        {
            try
            {
                // Both combos are filled before exportacao exists; cbbAno's change handler guards
                // against that null.
                CarregarComboAno();
                CarregarComboMes();

                dtUnidExportacao.Clear();

                //
                // Adiciona opções de exportação.
                //
                this.exportacao = new Exportacao(this.chkListEstagio, frmPrincipal.sg_uf, frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia);
                // The engine created just above gets the municipality code and starts in Orçamento
                // mode, matching the radio button the designer checks.
                this.exportacao.municipio = frmPrincipal.cd_municipio;
                this.exportacao.setTipoImportacao(TipoExportacao.ExportacaoOrcamento, frmPrincipal.tp_UnidGestora);
                this.chkTodos.Checked = true;

                // Exigibilidades and Prestação de Contas are offered only for AL.
                this.rbExigibilidades.Visible = frmPrincipal.sg_uf == "AL";
                this.rbPrestContas.Visible = frmPrincipal.sg_uf == "AL";

                // SE gets a default destination folder. Units of type "005" cannot export
                // Orçamento, so the form switches to Informe Mensal. That handler runs at once and
                // uses exportacao, which is why the engine was created first.
                if (frmPrincipal.sg_uf == "SE")
                {
                    txtDestino.Text = @"C:\Sisap\ArqIntermed";

                    if (frmPrincipal.tp_UnidGestora == "005")
                    {
                        this.rdbOrcamento.Visible = false;
                        this.rdbInformeMensal.Checked = true;
                    }
                }

                // AL replaces the month list loaded above with bimesters.
                if(frmPrincipal.sg_uf == "AL")
                    CarregaBimestre();

                // DIRF is disabled for a unit of type "004" that has a superior CNPJ when
                // fl_dirfConsolidada is set.
                if (!string.IsNullOrEmpty(frmPrincipal.nu_cnpjSuperior) && frmPrincipal.tp_UnidGestora=="004" && frmPrincipal.fl_dirfConsolidada)
                {
                    this.rdbDirf.Enabled = false;
                }

            }
            catch (Exception exc)
            {
                // Any failure during loading, such as a non-numeric reference month, is reported
                // through Funcoes.TratarExcecao, and the form still opens.
                Funcoes.TratarExcecao(exc);
            }

        }
        #endregion

        #region btnExportar_Click(object sender, EventArgs e)
        private void btnExportar_Click(object sender, EventArgs e)
        {
            String msg = "O Checklist apresenta inconsistência, verifique antes de gerar os arquivos.";


            // The destination is checked only when it is filled; an empty field passes this test.
            if (!string.IsNullOrEmpty(txtDestino.Text))
            {

                if (!Directory.Exists(txtDestino.Text))
                {
                    MessageBox.Show("O campo [Destino] não foi encontrado!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // At least one item in chkListEstagio must be ticked.
            if (chkListEstagio.CheckedItems.Count == 0)
            {
                MessageBox.Show("Selecione pelo menos um item para gerar o arquivo!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // RequiredControls.IsValid(this) is checked first, then ValidaCampos.
            if (RequiredControls.IsValid(this))
            {
                if (this.ValidaCampos())
                {
                    this.exportacao.modulo = 2;
                    this.btnDetalhar.Visible = false;
                    // Emptying the checklist makes the Rows.Count test inside the loop true for
                    // the first unit. The checklist therefore runs once per click, before any
                    // folder is created.
                    dtCheckList.Rows.Clear();
                    gridCheckList.DataSource = dtCheckList;

                    try
                    {
                        // The button stays disabled during the export. The finally block
                        // re-enables it on every exit, including the early returns inside the try.
                        btnExportar.Enabled = false;

                        if (this.rdbTribunal.Checked)
                        {
                            // Fills dtUnidExportacao with either the current unit or the picker's
                            // selection; an empty selection skips the loop entirely.
                            inicializarDtUnidExportacao();

                            if (dtUnidExportacao.Rows.Count > 0)
                            {
                                foreach (DataRow linha in dtUnidExportacao.Rows)
                                {
                                    string mesExportacao = string.Empty;
                                    string dirDestino = string.Empty;

                                    if (frmPrincipal.sg_uf == "AL")
                                    {
                                        // For AL the folder suffix is the combo index + 1, padded
                                        // to two digits. Orçamento overrides it with "14", and
                                        // Exigibilidades maps "01" to "07" and anything else to
                                        // "08". Example: NOVEMBRO-DEZEMBRO at index 5 gives "06".
                                        mesExportacao = (this.cbbMes.SelectedIndex + 1).ToString().PadLeft(2, '0');
                                        if (this.rdbOrcamento.Checked)
                                            mesExportacao = "14";
                                        else if (this.rbExigibilidades.Checked)
                                        {
                                            mesExportacao = mesExportacao == "01" ? "07" : "08";
                                        }
                                        // AL folder layout is destino\SICAP\<unit
                                        // initials>\<year><code>, for example the year followed by
                                        // "06" for the last bimester.
                                        dirDestino = txtDestino.Text + @"\SICAP\" + this.getSiglaUnidadeGestora(linha["nm_unidgestora"].ToString()) + @"\" + frmPrincipal.anoReferencia + mesExportacao;
                                    }
                                    else
                                    {
                                        // Other states use SIGA for BA and SISAP otherwise. The
                                        // period is "14" for Orçamento, or else the month number
                                        // that MesNumerico derives from the selected item.
                                        string sigla = frmPrincipal.sg_uf == "BA" ? "SIGA" : "SISAP";
                                        dirDestino = txtDestino.Text + @"\" + sigla +@"\" + this.getSiglaUnidadeGestora(linha["nm_unidgestora"].ToString()) + @"\" + frmPrincipal.anoReferencia + (this.rdbOrcamento.Checked ? "14" : Funcoes.MesNumerico(this.cbbMes.SelectedItem.ToString()));
                                    }

                                    // True only on the first unit of this click.
                                    // validarCheckList(dtUnidExportacao) checks every selected
                                    // unit at once, so a "Falha" for any unit stops the whole run
                                    // before anything is exported.
                                    if (dtCheckList.Rows.Count == 0)
                                    {
                                        this.Cursor = Cursors.WaitCursor;
                                        this.validarCheckList(dtUnidExportacao);
                                        this.Cursor = Cursors.Default;

                                        if (dtCheckList.Select("status = 'Falha' ").Length > 0)
                                        {
                                            MessageBox.Show(msg, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            return;
                                        }
                                    }
                                    // CreateDirectory also creates missing parent folders, such as
                                    // the SICAP or SISAP level.
                                    if (!Directory.Exists(dirDestino))
                                    {
                                        Directory.CreateDirectory(dirDestino);
                                    }

                                    // The same exportacao instance is reused for every unit; only
                                    // its Cnpj changes between iterations.
                                    exportacao.Cnpj = linha["nu_cnpj"].ToString();

                                    frmExportacaoProgresso ProgressForm;
                                    // For AL the progress form gets "0" for Orçamento, or the
                                    // unpadded index + 1 (the seventh entry gives "7"), plus a
                                    // true flag. Exigibilidades passes "1" or "2" here while its
                                    // folder uses "07" or "08". Other states pass "14" or the
                                    // MesNumerico code, with false.
                                    if (frmPrincipal.sg_uf == "AL")
                                    {
                                        ProgressForm = new frmExportacaoProgresso(exportacao, dirDestino, (this.rdbOrcamento.Checked ? "0" : (this.cbbMes.SelectedIndex + 1).ToString()), true);
                                    }
                                    else
                                    {
                                        ProgressForm = new frmExportacaoProgresso(exportacao, dirDestino, (this.rdbOrcamento.Checked ? "14" : Funcoes.MesNumerico(this.cbbMes.SelectedItem.ToString())), false);
                                    }
                                    ProgressForm.Text = linha["nm_unidgestora"].ToString();
                                    // The dialog is modal, so units are exported one after
                                    // another; its title shows the unit name.
                                    ProgressForm.ShowDialog();
                                }
                                // Emptying the table makes the next click pick the units again.
                                dtUnidExportacao.Rows.Clear();
                                dtUnidExportacao.Clear();
                            }

                        }
                        else if (this.rdbDirf.Checked || this.rdbManad.Checked || this.rdbSIOPS.Checked || this.rbSEFIP.Checked || this.rbSICONFI.Checked)
                        {
                            // SIOPS rebuilds the engine so that versaoSiops is set before the type
                            // is applied. That version is computed from the reference year and the
                            // bimester number (index + 1).
                            if(this.rdbSIOPS.Checked)
                            {
                                exportacao = new Exportacao(this.chkListEstagio, frmPrincipal.sg_uf, frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia);
                                exportacao.municipio = frmPrincipal.cd_municipio;
                                this.exportacao.versaoSiops = ExportacaoSiops.getVersaoSiops(frmPrincipal.anoReferencia, this.cbbMes.SelectedIndex + 1);
                                this.exportacao.setTipoImportacao(TipoExportacao.ExportacaoSIOPS, frmPrincipal.tp_UnidGestora);
                            }

                            // Folder label for the selected type; when none of the earlier tests
                            // matches, the label is SEFIP.
                            var tipo = this.rdbDirf.Checked ? "DIRF" : this.rdbManad.Checked ? "MANAD" : this.rdbSIOPS.Checked ? "SIOPS" : this.rbSICONFI.Checked ? "SICONFI" : "SEFIP";
                            // Folder layout is destino\<type>\<initials of the current
                            // unit>\<year>, with a two-digit period appended for SEFIP and SIOPS
                            // only. The Substring keeps the last two characters of the padded
                            // index + 1, so index 2 gives "03".
                            var dirDestino = txtDestino.Text + @"\" + tipo + @"\" + getSiglaUnidadeGestora(frmPrincipal.nm_unidGestora) + @"\" + frmPrincipal.anoReferencia + ((this.rbSEFIP.Checked || this.rdbSIOPS.Checked) ? (this.cbbMes.SelectedIndex + 1).ToString().PadLeft(2, '0').Substring((this.cbbMes.SelectedIndex + 1).ToString().PadLeft(2, '0').Length - 2, 2) : "");

                            // Same single checklist pass as in the Tribunal branch, but for the
                            // current unit only.
                            if (dtCheckList.Rows.Count == 0)
                            {
                                this.Cursor = Cursors.WaitCursor;
                                this.validarCheckList();
                                this.Cursor = Cursors.Default;

                                // SICONFI proceeds even when the checklist reports a failure.
                                if (dtCheckList.Select("status = 'Falha' ").Length > 0 && !this.rbSICONFI.Checked)
                                {
                                    MessageBox.Show(msg, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }

                            if (!Directory.Exists(dirDestino))
                            {
                                Directory.CreateDirectory(dirDestino);
                            }

                            // Resource sources picked in the SEFIP-only list are forwarded; an
                            // empty selection leaves FontesRecurso untouched.
                            if (dlFonteRecurso.SelectedValue != "") exportacao.FontesRecurso = dlFonteRecurso.SelectedValue;

                            // SIOPS, SEFIP and SICONFI pass index + 1 as the period; DIRF and
                            // MANAD pass "0".
                            frmExportacaoProgresso frmprogresso = new frmExportacaoProgresso(exportacao, dirDestino,
                                    ((this.rdbSIOPS.Checked || this.rbSEFIP.Checked || this.rbSICONFI.Checked) ? (this.cbbMes.SelectedIndex + 1).ToString() : "0"), false);
                            frmprogresso.ShowDialog();

                            // After the progress form closes, the SICONFI CSV in the folder is
                            // zipped beside it. The delete follows Save, so the CSV is removed
                            // only after the archive has been written.
                            if (rbSICONFI.Checked)
                            {
                                using (ZipFile zip = new ZipFile())
                                {
                                    zip.AddFile(dirDestino + @"\SICONFI-MSC.csv");
                                    zip.Save(dirDestino + @"\SICONFI-MSC.zip");
                                    File.Delete(dirDestino + @"\SICONFI-MSC.csv");
                                }
                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        // Errors are shown through TratarExcecao. Because the unit loop is inside
                        // this try, no further unit is exported after one throws.
                        Funcoes.TratarExcecao(exc);
                    }
                    finally
                    {
                        btnExportar.Enabled = true;
                    }
                }
            }
        }
        #endregion

        #region inicializarDtUnidExportacao()
        private void inicializarDtUnidExportacao()
        {
            // Empties the picker's previous result. In the picker case dtUnidExportacao refers to
            // that same table, so it is emptied too.
            dlUnidExportSiga.ReturnTable.Clear();
            // The combined test is true whenever nu_cnpjSuperior is non-empty, even if it holds
            // only spaces. A unit with a superior exports only itself; a unit without one picks
            // units from a list.
            if (!string.IsNullOrEmpty(frmPrincipal.nu_cnpjSuperior) || !string.IsNullOrWhiteSpace(frmPrincipal.nu_cnpjSuperior))
            {
                // Columns are added only once, because the table outlives each click.
                if(!dtUnidExportacao.Columns.Contains("nu_cnpj")) 
                {
                     dtUnidExportacao.Columns.Add("nu_cnpj");
                }
                if(!dtUnidExportacao.Columns.Contains("nm_unidgestora")) 
                {
                     dtUnidExportacao.Columns.Add("nm_unidgestora");
                }
                dtUnidExportacao.Rows.Add(frmPrincipal.nu_cnpj, frmPrincipal.nm_unidGestora);
            }
            else
            {
                // Opens the multi-select picker configured in the designer, which lists units by
                // CNPJ and year, and adopts its returned table as the unit list.
                dlUnidExportSiga.ShowList(this);
                dtUnidExportacao = dlUnidExportSiga.ReturnTable;
            }

            // Adds hidden nu_cnpj and nm_unidgestora grid columns once. btnDetalhar_Click reads
            // them from the current row to know which unit a failure belongs to.
            if (rdbTribunal.Checked)
            {
                if (!gridCheckList.Columns.Contains("nu_cnpj"))
                {
                    gridCheckList.Columns.Add("nu_cnpj", "nu_cnpj");
                    gridCheckList.Columns["nu_cnpj"].DataPropertyName = "nu_cnpj";
                }
                if (!gridCheckList.Columns.Contains("nm_unidgestora"))
                {
                    gridCheckList.Columns.Add("nm_unidgestora", "nm_unidgestora");
                    gridCheckList.Columns["nm_unidgestora"].DataPropertyName = "nm_unidgestora";
                }

                gridCheckList.Columns["nu_cnpj"].Visible = false;
                gridCheckList.Columns["nm_unidgestora"].Visible = false;
            }
        }
        #endregion

        #region validarCheckList()
        private void validarCheckList(DataTable dtUnidades)
        {
            gridCheckList.DataSource = null; // a tabela ganha colunas e linhas desligada da grade e é ligada de novo no fim
            // Columns are added only if missing. dtCheckList may be a table returned by
            // Parametros.CheckList in the other overload, or one built on an earlier click.
            if (!dtCheckList.Columns.Contains("acao"))
            {
                dtCheckList.Columns.Add("acao");
            }

            if (!dtCheckList.Columns.Contains("status"))
            {
                dtCheckList.Columns.Add("status");
            }

            if (!dtCheckList.Columns.Contains("nu_cnpj"))
            {
                dtCheckList.Columns.Add("nu_cnpj");
            }

            if (!dtCheckList.Columns.Contains("nm_unidgestora"))
            {
                dtCheckList.Columns.Add("nm_unidgestora");
            }

            // One call per unit, each catching its own errors. A unit whose query fails keeps its
            // header row without detail rows, and the remaining units still run.
            foreach (DataRow parteGerada in dtUnidades.Rows)
            {
                executarCheckListConsolidado(parteGerada["nu_cnpj"].ToString(), frmPrincipal.anoReferencia, parteGerada["nm_unidgestora"].ToString());
            }

            gridCheckList.DataSource = dtCheckList;
        }
        #endregion

        #region getSiglaUnidadeGestora(string nmUnidGestora)
        private string getSiglaUnidadeGestora(string nmUnidGestora)
        {
            // Words skipped when forming the initials.
            string[] preposicoes = new string[] { "de", "do", "da", "dos", "das" };
            string cidadeNome = frmPrincipal.nm_cidade.ToLower().NoAccents();
            // Removes the city name from the lowercased, accent-stripped unit name so the city
            // does not contribute initials.
            nmUnidGestora = nmUnidGestora.ToLower().NoAccents().Replace(cidadeNome, "");

            string sigla = string.Empty;
            // Example: "Fundo Municipal de Saude de Vila Nova" with city "Vila Nova" becomes
            // "fundo municipal de saude de ", which yields F, M and S. "de" is skipped, and the
            // trailing empty piece is dropped by the length check.
            foreach (string palavra in nmUnidGestora.Split(' ').Where(palavra => !preposicoes.Contains(palavra)))
            {
                if (palavra.Length > 0)
                {
                    sigla += palavra.Substring(0, 1).ToUpper();
                }
            }


            // Appends the city in its original spelling, giving "FMS Vila Nova" for the example
            // above.
            return sigla + " " + frmPrincipal.nm_cidade;
        }
        #endregion

        #region validarCheckList()
        /// <summary>
        /// Validar o CheckList antes de fazer a exportação dos arquivos.
        /// </summary>
        private void validarCheckList()
        {
            try
            {
                // tipo is SEFIP, DIRF or SIOPS for those exports, and "Mes" for MANAD, SICONFI and
                // the rest. dt_anoMes is the bare bimester number for SIOPS ("3" for the third);
                // otherwise it is the year plus the MesNumerico of the selected item. DIRF and
                // MANAD read that item from the disabled month combo, which their handlers still
                // fill and select.
                Hashtable parametros = new Hashtable();
                parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                parametros["dt_ano"] = frmPrincipal.anoReferencia;
                // Without a selected period nothing is queried. The warning is shown and
                // dtCheckList is left as it was.
                if (this.cbbMes.SelectedIndex == -1)
                {
                    MessageBox.Show("Selecione primeiro um informe mensal para geração.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Busca a informação se a geração é para SEFIP ou Informe Mensal
                if (this.rbSEFIP.Checked)
                    parametros["tipo"] = "SEFIP";
                else if (rdbDirf.Checked)
                    parametros["tipo"] = "DIRF";
                else
                    parametros["tipo"] = (this.rdbSIOPS.Checked ? "SIOPS" : "Mes");

                // Caso seja SIOPS armazena o mês selecionado, pois o SIOPS pode funcionar em qualquer mês. 
                // Diferentemente das outras exportações que devem seguir a regra dos meses selecionados, caso 
                // Selecionar Fevereiro, deverá exportar até janeiro e assim por diante.
                parametros["dt_anoMes"] = this.rdbSIOPS.Checked ? (this.cbbMes.SelectedIndex + 1).ToString() : frmPrincipal.anoReferencia + Funcoes.MesNumerico(this.cbbMes.SelectedItem.ToString());
                
                // Turns the ticked items into a list of tokens, each ended by ';'. An item
                // starting with "Empenho" gives empenho, one containing "Liquidação" gives
                // liquidacao, payment items give pagamentoEmp, and extra-budget or bank items give
                // financeiro. Example: Empenho, Liquidação and Movimentação Bancária give
                // "empenho;liquidacao;financeiro;".
                string aux = "";
                for (int i = 0; i < chkListEstagio.CheckedItems.Count; i++)
                {
                    // Only a match at position 0 counts, so "Pagamento (Empenho)" skips this
                    // branch and is classed as pagamentoEmp below.
                    if (chkListEstagio.CheckedItems[i].ToString().IndexOf("Empenho") == 0)
                    {
                        aux += "empenho;";
                    }
                    else if (chkListEstagio.CheckedItems[i].ToString().IndexOf("Liquidação") != -1)
                    {
                        aux += "liquidacao;";
                    }
                    else if (chkListEstagio.CheckedItems[i].ToString().IndexOf("Nota de Pagamento") != -1 ||
                        chkListEstagio.CheckedItems[i].ToString().IndexOf("Pagamento (Empenho)") != -1)
                    {
                        aux += "pagamentoEmp;";
                    }
                    else if (chkListEstagio.CheckedItems[i].ToString().IndexOf("Baixa Extra-Orçamentária") != -1 ||
                         chkListEstagio.CheckedItems[i].ToString().IndexOf("Pagamento Extra-Orçamentário") != -1 ||
                         chkListEstagio.CheckedItems[i].ToString().IndexOf("Movimentação Bancária") != -1)
                    {
                        aux += "financeiro;";
                    }
                }

                // Items that match no rule add nothing; if none match, docExportacao is not sent
                // at all.
                if (!string.IsNullOrEmpty(aux))
                {
                    parametros["docExportacao"] = aux;
                }

                // Replaces dtCheckList with the returned table rather than filling it, then
                // rebinds the grid to the new object.
                dtCheckList = Parametros.CheckList(parametros);
                gridCheckList.DataSource = dtCheckList;

            }
            catch (Exception exc)
            {
                Funcoes.TratarExcecao(exc);
            }
        }
        #endregion

        #region btnCheckList_Click(object sender, EventArgs e)
        private void btnCheckList_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs the same checklist query as validarCheckList(), with two differences.
                // Orçamento without SIOPS sends tipo "Exportacao" and no period, and DIRF gets no
                // tipo of its own.
                Cursor = Cursors.WaitCursor;
                Hashtable parametros = new Hashtable();
                parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                parametros["dt_ano"] = frmPrincipal.anoReferencia;

                if ((this.rdbOrcamento.Checked) && (!this.rdbSIOPS.Checked))
                {
                    parametros["tipo"] = "Exportacao";
                }
                else
                {
                    if (this.cbbMes.SelectedIndex == -1)
                    {
                        MessageBox.Show("Selecione primeiro um informe mensal para geração.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning); 
                        // The return still passes through finally, which restores the cursor.
                        return;
                    }

                    // Busca a informação se a geração é para SEFIP ou Informe Mensal
                    if (this.rbSEFIP.Checked)
                        parametros["tipo"] = "SEFIP";
                    else
                        parametros["tipo"] = (this.rdbSIOPS.Checked ? "SIOPS" : "Mes");

                    // Caso seja SIOPS armazena o mês selecionado, pois o SIOPS pode funcionar em qualquer mês. 
                    // Diferentemente das outras exportações que devem seguir a regra dos meses selecionados, caso 
                    // Selecionar Fevereiro, deverá exportar até janeiro e assim por diante.
                    parametros["dt_anoMes"] = this.rdbSIOPS.Checked ? (this.cbbMes.SelectedIndex + 1).ToString() : frmPrincipal.anoReferencia + Funcoes.MesNumerico(this.cbbMes.SelectedItem.ToString());

                    // Same item-to-token mapping as in validarCheckList().
                    string aux = "";
                    for (int i = 0; i < chkListEstagio.CheckedItems.Count; i++)
                    {
                        if (chkListEstagio.CheckedItems[i].ToString().IndexOf("Empenho") == 0)
                        {
                            aux += "empenho;";
                        }
                        else if (chkListEstagio.CheckedItems[i].ToString().IndexOf("Liquidação") != -1)
                        {
                            aux += "liquidacao;";
                        }
                        else if (chkListEstagio.CheckedItems[i].ToString().IndexOf("Nota de Pagamento") != -1 ||
                            chkListEstagio.CheckedItems[i].ToString().IndexOf("Pagamento (Empenho)") != -1)
                        {
                            aux += "pagamentoEmp;";
                        }
                        else if (chkListEstagio.CheckedItems[i].ToString().IndexOf("Baixa Extra-Orçamentária") != -1 ||
                             chkListEstagio.CheckedItems[i].ToString().IndexOf("Pagamento Extra-Orçamentário") != -1 ||
                             chkListEstagio.CheckedItems[i].ToString().IndexOf("Movimentação Bancária") != -1)
                        {
                            aux += "financeiro;";
                        }
                    }

                    if (!string.IsNullOrEmpty(aux))
                    {
                        parametros["docExportacao"] = aux;
                    }
                }

                dtCheckList = Parametros.CheckList(parametros);
                gridCheckList.DataSource = dtCheckList;
            }
            catch (Exception exc)
            {
                Funcoes.TratarExcecao(exc);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        #endregion

        #region executarCheckListConsolidado(string nuCnpj, string dtAno, string nmUnidgestora)
        private void executarCheckListConsolidado(string nuCnpj, string dtAno, string nmUnidgestora)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Hashtable parametros = new Hashtable();
                parametros["nu_cnpj"] = nuCnpj;
                parametros["dt_ano"] = dtAno;

                // Orçamento asks for tipo "Exportacao" without a period. Every other case uses
                // "Mes" with the year plus the selected month's number, whatever the export type.
                if ((this.rdbOrcamento.Checked) && (!this.rdbSIOPS.Checked))
                {
                    parametros["tipo"] = "Exportacao";
                }
                else
                {

                    parametros["tipo"] = "Mes";
                    parametros["dt_anoMes"] = frmPrincipal.anoReferencia + Funcoes.MesNumerico(this.cbbMes.SelectedItem.ToString());
                }

                // A header row carrying the unit name and an empty status comes first. The empty
                // status paints it blue and keeps Detalhar hidden when that row is entered.
                DataRow linha = dtCheckList.NewRow();
                linha["acao"] = nmUnidgestora;
                linha["status"] = string.Empty;

                // In Tribunal mode the header row's CNPJ and name cells are blank, so only detail
                // rows identify a unit for btnDetalhar_Click.
                if (rdbTribunal.Checked)
                {
                    linha["nu_cnpj"] = string.Empty;
                    linha["nm_unidgestora"] = string.Empty;
                }

                dtCheckList.Rows.Add(linha);

                foreach (DataRow row in Parametros.CheckList(parametros).Rows)
                {
                    DataRow linha1 = dtCheckList.NewRow();
                    // Detail actions are indented five spaces so they sit under their header;
                    // btnDetalhar_Click trims them before use.
                    linha1["acao"] = "     " + row["acao"];
                    linha1["status"] = row["status"];
                    linha1["nu_cnpj"] = nuCnpj;
                    linha1["nm_unidgestora"] = nmUnidgestora;
                    dtCheckList.Rows.Add(linha1);
                }
            }
            catch (Exception exc)
            {
                Funcoes.TratarExcecao(exc);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
        #endregion

        #region rdbOrcamento_CheckedChanged(object sender, EventArgs e)
        /// <summary>
        /// Evento associado a troca de consistência do Radiobutton Orçamento
        /// </summary>
        private void rdbOrcamento_CheckedChanged(object sender, EventArgs e)
        {
            // The event also fires when the button is unchecked; only the checked case acts.
            if (this.rdbOrcamento.Checked)
            {
                this.exportacao.setTipoImportacao(TipoExportacao.ExportacaoOrcamento, frmPrincipal.tp_UnidGestora);
                // Orçamento uses no period from the combo, so the combo is emptied and disabled.
                // The exports use code "14", or "0" on the AL progress form, instead.
                cbbMes.Items.Clear();
                cbbMes.Enabled = false;
                this.btnDetalhar.Visible = false;
                this.chkTodos.Checked = true;

                if (frmPrincipal.sg_uf == "AL")
                {
                    this.lbMes.Text = "Bimestre";
                    this.grbMes.Text = "Ano/Bimestre";
                }

                this.btnInformesMensais.Enabled = false;
                // Clears the shown result so a checklist for the previous choice is not left on
                // screen.
                if (dtCheckList != null) dtCheckList.Rows.Clear();
            }
        }
        #endregion

        #region rdbInformeMensal_CheckedChanged(object sender, EventArgs e)
        /// <summary>
        /// Evento associado a troca de consistência do Radiobutton Informe Mensal
        /// </summary>
        private void rdbInformeMensal_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdbInformeMensal.Checked)
            {
                // AL and SIOPS work in bimesters, the rest in months.
                if (frmPrincipal.sg_uf == "AL" || this.rdbSIOPS.Checked)
                {
                    CarregaBimestre();
                }
                else
                {
                    CarregarComboMes();
                }

                // EntidadeSuperior is true when the unit has no superior CNPJ.
                this.exportacao.EntidadeSuperior = string.IsNullOrEmpty(frmPrincipal.nu_cnpjSuperior);
                this.exportacao.Ano = frmPrincipal.anoReferencia;
                this.exportacao.setTipoImportacao(TipoExportacao.ExportacaoBALEGCSHEL, frmPrincipal.tp_UnidGestora);

                this.cbbMes.Enabled = true;
                this.btnDetalhar.Visible = false;
                this.chkTodos.Checked = true;
                // The monthly report button works only in this mode; the other modules disable it.
                this.btnInformesMensais.Enabled = true;
                if (dtCheckList != null) dtCheckList.Rows.Clear();
            }
        }
        #endregion

        #region gridCheckList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        private void gridCheckList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Colours the whole row by its status: "Falha" is red, and anything else is blue,
            // including the empty status of unit header rows.
            DataGridViewRow d = gridCheckList.Rows[e.RowIndex];
            String status;

            // The "Status" lookup finds the column named "status", because grid column names are
            // matched without regard to case.
            status = d.Cells["Status"].Value.ToString();

            if (status == "Falha")
            {
                d.DefaultCellStyle.ForeColor = Color.Red;
            }
            else
            {
                d.DefaultCellStyle.ForeColor = Color.Blue;
            }

        }
        #endregion

        #region cbbMes_SelectedIndexChanged(object sender, EventArgs e)
        private void cbbMes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new period invalidates the shown checklist and its detail button.
            if (dtCheckList != null) dtCheckList.Rows.Clear();
            this.btnDetalhar.Visible = false;
        }
        #endregion

        #region gridCheckList_CellEnter(object sender, DataGridViewCellEventArgs e)
        private void gridCheckList_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Remembers the entered row's action for btnDetalhar_Click and shows the button only
            // for rows whose status is "Falha".
            DataGridViewRow d = gridCheckList.Rows[e.RowIndex];
            String status;

            status = d.Cells["Status"].Value.ToString();
            tipoAcao = d.Cells["acao"].Value.ToString();
            this.btnDetalhar.Visible = status == "Falha";
        }
        #endregion

        #region btnDetalhar_Click(object sender, EventArgs e)
        private void btnDetalhar_Click(object sender, EventArgs e)
        {
            MostraEspera espera = new MostraEspera();
            Relatorio report = new Relatorio("relDetalheCheckList.frx");
            //
            // Esta propriedade é utilizada para verificar se o usuário pode editar o relatório.
            //
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";

            try
            {
                // Shows the wait indicator while the report data is fetched.
                espera.Executar(true);

                //
                // Header do relatório.
                //
                Hashtable header = new Hashtable();
                header["@Titulo"] = "Relatório de Inconsistência";
                header["@Informativo"] = "";
                header["@Contador"] = frmPrincipal.nm_contador;
                header["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                header["@Federacao"] = frmPrincipal.federacao;
                // In Tribunal mode the unit name and CNPJ come from the hidden columns of the
                // current grid row, which only detail rows fill. Otherwise the current unit is
                // used.
                header["@Empresa"] = this.rdbTribunal.Checked ? gridCheckList.CurrentRow.Cells["nm_unidgestora"].Value.ToString() : frmPrincipal.nm_unidGestora;
                header["@Exercicio"] = Funcoes.MesExtenso(frmPrincipal.mesReferencia) + "/" + frmPrincipal.anoReferencia;
                header["@Sistema"] = frmPrincipal.RodapeReport;

                //
                // Corpo do relatório.
                //
                Hashtable table = new Hashtable();
                table["nu_cnpj"] = this.rdbTribunal.Checked ? gridCheckList.CurrentRow.Cells["nu_cnpj"].Value.ToString() : frmPrincipal.nu_cnpj;
                table["dt_ano"] = frmPrincipal.anoReferencia;
                // Orçamento without SIOPS queries tipo "Exportacao" with no dt_anoMes. Otherwise
                // the period is built as in validarCheckList(), using the bare bimester number for
                // SIOPS.
                bool exportacaoOrcamento = this.rdbOrcamento.Checked && !this.rdbSIOPS.Checked;
                if (!exportacaoOrcamento)
                    table["dt_anoMes"] = this.rdbSIOPS.Checked ? (this.cbbMes.SelectedIndex + 1).ToString() : frmPrincipal.anoReferencia + Funcoes.MesNumerico(this.cbbMes.SelectedItem.ToString());
                // Trim removes the five-space indent of consolidated rows, so the report receives
                // the bare action text.
                table["acao"] = tipoAcao.Trim();
                table["tipo"] = exportacaoOrcamento ? "Exportacao" : (this.rdbSIOPS.Checked ? "SIOPS" : "Mes");

                // Same item-to-token mapping as in validarCheckList().
                string aux = "";
                for (int i = 0; i < chkListEstagio.CheckedItems.Count; i++)
                {
                    if (chkListEstagio.CheckedItems[i].ToString().IndexOf("Empenho") == 0)
                    {
                        aux += "empenho;";
                    }
                    else if (chkListEstagio.CheckedItems[i].ToString().IndexOf("Liquidação") != -1)
                    {
                        aux += "liquidacao;";
                    }
                    else if (chkListEstagio.CheckedItems[i].ToString().IndexOf("Nota de Pagamento") != -1 ||
                        chkListEstagio.CheckedItems[i].ToString().IndexOf("Pagamento (Empenho)") != -1)
                    {
                        aux += "pagamentoEmp;";
                    }
                    else if (chkListEstagio.CheckedItems[i].ToString().IndexOf("Baixa Extra-Orçamentária") != -1 ||
                         chkListEstagio.CheckedItems[i].ToString().IndexOf("Pagamento Extra-Orçamentário") != -1 ||
                         chkListEstagio.CheckedItems[i].ToString().IndexOf("Movimentação Bancária") != -1)
                    {
                        aux += "financeiro;";
                    }
                }

                if (!string.IsNullOrEmpty(aux))
                {
                    table["docExportacao"] = aux;
                }

                // Data for relDetalheCheckList.frx is fetched with these parameters. The logo,
                // data and header are then registered on the report before the shared Viewer shows
                // it.
                DataSet ds = Relatorio.getSource(table, "relDetalheCheckList.frx");

                report.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                report.RegistrarDados(ds);
                report.AddParametro(header);
                espera.Executar(false);

                Viewer.Instance.AddRelatorio(report);
                Viewer.Instance.Show();
            }
            catch (Exception exc)
            {
                Funcoes.TratarExcecao(exc);
            }
            finally
            {
                // Closes the wait indicator even when an exception skipped the call above.
                espera.Executar(false);
            }
        }
        #endregion

        #region frmExportaTC_KeyUp(object sender, KeyEventArgs e)
        private void frmExportaTC_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is on in the designer, so Escape closes the form even while a child
            // control has focus.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
        #endregion

        #region rdbTribunal_CheckedChanged(object sender, EventArgs e)
        private void rdbTribunal_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdbTribunal.Checked)
            {
                // In this mode the year is fixed to the reference year, and the module group is
                // shown again.
                cbbAno.Enabled = false;
                grbModulo.Visible = true;
                this.btnDetalhar.Visible = false;
                this.btnInformesMensais.Visible = true;
                if (dtCheckList != null) dtCheckList.Rows.Clear();

                // SE and BA use months and the default destination. Units of type "005" in either
                // state lose Orçamento and move to Informe Mensal.
                if (frmPrincipal.sg_uf == "SE" || frmPrincipal.sg_uf == "BA")
                {
                    this.lbMes.Text = "Mês";
                    this.grbMes.Text = "Ano/Mês";
                    CarregarComboMes();
                    txtDestino.Text = @"C:\Sisap\ArqIntermed";

                    // Checking Informe Mensal here runs its handler against the exportacao
                    // instance that is still the previous one. That instance is replaced a few
                    // lines below.
                    if (frmPrincipal.tp_UnidGestora == "005")
                    {
                        this.rdbOrcamento.Visible = false;
                        this.rdbInformeMensal.Checked = true;
                    }
                }
                // AL uses bimesters and its own default destination.
                if (frmPrincipal.sg_uf == "AL")
                {
                    this.lbMes.Text = "Bimestre";
                    this.grbMes.Text = "Ano/Bimestre";
                    CarregaBimestre();
                    txtDestino.Text = @"C:\Sicap\ArqIntermed";
                }

                //
                // Adiciona opções de exportação.
                //
               
                this.exportacao = new Exportacao(this.chkListEstagio, frmPrincipal.sg_uf, frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia);
                this.exportacao.EntidadeSuperior = string.IsNullOrEmpty(frmPrincipal.nu_cnpjSuperior);
                               
                // The `&` evaluates both sides, and with bool operands the result equals `&&`.
                // Only SE units of type "005" stay in Informe Mensal. Every other case checks
                // Orçamento, which raises rdbOrcamento_CheckedChanged if it was not already
                // checked, and then the type is set on the new engine.
                if (frmPrincipal.tp_UnidGestora == "005" & frmPrincipal.sg_uf == "SE")
                {
                    this.rdbOrcamento.Visible = false;
                    this.rdbInformeMensal.Checked = true;
                    this.exportacao.setTipoImportacao(TipoExportacao.ExportacaoBALEGCSHEL, frmPrincipal.tp_UnidGestora);
                    this.cbbMes.Enabled = true;
                }
                else
                {
                    this.rdbOrcamento.Checked = true;
                    this.exportacao.setTipoImportacao(TipoExportacao.ExportacaoOrcamento, frmPrincipal.tp_UnidGestora);
                }
            }           

        }
        #endregion

        #region rdbManad_CheckedChanged(object sender, EventArgs e)
        private void rdbManad_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdbManad.Checked)
            {
                // The year becomes selectable and the period is fixed. The month combo is filled
                // anyway, because validarCheckList() reads its selected item.
                cbbAno.Enabled = true;
                cbbMes.Enabled = false;
                grbModulo.Visible = false;
                this.btnInformesMensais.Visible = false;
                this.btnDetalhar.Visible = false;
                txtDestino.Clear();
                this.lbMes.Text = "Mês";
                this.grbMes.Text = "Ano/Mês";
                CarregarComboMes();
                if (dtCheckList != null) dtCheckList.Rows.Clear();

                // The rebuilt engine takes the year shown in cbbAno, and
                // cbbAno_SelectedIndexChanged keeps it updated afterwards.
                this.exportacao = new Exportacao(this.chkListEstagio, frmPrincipal.sg_uf, frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia);
                this.exportacao.Ano = cbbAno.Text;
                this.exportacao.setTipoImportacao(TipoExportacao.ExportacaoDCTFW, frmPrincipal.tp_UnidGestora);
            }
        }

        #endregion

        #region rdbDirf_CheckedChanged(object sender, EventArgs e)
        private void rdbDirf_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdbDirf.Checked)
            {
                // Same setup as MANAD, except that the engine keeps the year passed to its
                // constructor until cbbAno changes.
                cbbAno.Enabled = true;
                cbbMes.Enabled = false;
                grbModulo.Visible = false;
                this.btnDetalhar.Visible = false;
                this.btnInformesMensais.Visible = false;
                txtDestino.Clear();
                this.lbMes.Text = "Mês";
                this.grbMes.Text = "Ano/Mês";
                CarregarComboMes();
                if (dtCheckList != null) dtCheckList.Rows.Clear();

                this.exportacao = new Exportacao(this.chkListEstagio, frmPrincipal.sg_uf, frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia);
                this.exportacao.setTipoImportacao(TipoExportacao.ExportacaoDIRF, frmPrincipal.tp_UnidGestora);
            }
        }
        #endregion

        #region cbbAno_SelectedIndexChanged(object sender, EventArgs e)
        private void cbbAno_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting SelectedValue in CarregarComboAno during load can raise this event before
            // exportacao exists, hence the null check.
            if (this.exportacao != null)
            {
                this.exportacao.modulo = 2;
                this.exportacao.Ano = cbbAno.Text;
            }
            this.btnDetalhar.Visible = false;
        }
        #endregion

        #region CheckAll(CheckBox chk, CheckedListBox lb)
        private void CheckAll(CheckBox chk, CheckedListBox lb)
        {
            for (int i = 0; i < lb.Items.Count; i++)
            {
                lb.SetItemChecked(i, chk.Checked);
            }
        }
        #endregion

        #region chkTodos_CheckedChanged(object sender, EventArgs e)
        private void chkTodos_CheckedChanged(object sender, EventArgs e)
        {
            CheckAll((CheckBox)sender, chkListEstagio);
        }
        #endregion

        #region btnInformesMensais_Click(object sender, EventArgs e)
        private void btnInformesMensais_Click(object sender, EventArgs e)
        {
            MostraEspera espera = new MostraEspera();
            Relatorio report = new Relatorio("relInformesMensais.frx");
            //
            // Esta propriedade é utilizada para verificar se o usuário pode editar o relatório.
            //
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";

            try
            {
                // Shows the wait indicator while the report data is fetched.
                espera.Executar(true);

                Hashtable header = new Hashtable();
                header["@Titulo"] = "Relatório de Informes Mensais";
                header["@Informativo"] = "";
                header["@Contador"] = frmPrincipal.nm_contador;
                header["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                header["@Federacao"] = frmPrincipal.federacao;
                header["@Empresa"] = frmPrincipal.nm_unidGestora;
                header["@Exercicio"] = this.cbbMes.SelectedItem.ToString() + "/" + frmPrincipal.anoReferencia;
                header["@Sistema"] = frmPrincipal.RodapeReport;

                Hashtable table = new Hashtable();
                table["nu_cnpj"] = frmPrincipal.nu_cnpj;
                // Unlike the checklist, the report uses the year selected in cbbAno, with
                // dt_anoMes built as that year plus the selected month's number. With no month
                // selected the calls above throw, and the error ends in TratarExcecao.
                table["dt_ano"] = this.cbbAno.SelectedValue.ToString();
                table["dt_anoMes"] = this.cbbAno.SelectedValue.ToString() + Funcoes.MesNumerico(this.cbbMes.SelectedItem.ToString());

                DataSet ds = Relatorio.getSource(table, "relInformesMensais.frx");

                report.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                report.RegistrarDados(ds);
                report.AddParametro(header);
                espera.Executar(false);

                Viewer.Instance.AddRelatorio(report);
                Viewer.Instance.Show();
            }
            catch (Exception exc)
            {
                Funcoes.TratarExcecao(exc);
            }
            finally
            {
                espera.Executar(false);
            }
        }
        #endregion

        #region rbPrestacaoContas_CheckedChanged(object sender, EventArgs e)
        private void rbPrestacaoContas_CheckedChanged(object sender, EventArgs e)
        {
            // Bound to the Exigibilidades button in the designer. It switches the period combo to
            // semesters, whose index becomes "07" or "08" in the AL folder name.
            if (this.rbExigibilidades.Checked)
            {
                this.exportacao.setTipoImportacao(TipoExportacao.ExportacaoExigibilidade, frmPrincipal.tp_UnidGestora);
                cbbMes.Items.Clear();
                CarregarSemestre();
                cbbMes.Enabled = true;
                this.btnDetalhar.Visible = false;
                this.chkTodos.Checked = true;

                // The monthly report stays off outside Informe Mensal.
                this.btnInformesMensais.Enabled = false;
                if (dtCheckList != null) dtCheckList.Rows.Clear();
            }
        }

        #endregion

        #region rdbSIOPS_CheckedChanged(object sender, EventArgs e)
        private void rdbSIOPS_CheckedChanged(object sender, EventArgs e)
        {
            // SIOPS works by bimester. CarregaBimestre adds the seventh entry only if Prestação de
            // Contas is still checked.
            if (this.rdbSIOPS.Checked)
            {
                cbbAno.Enabled = true;
                cbbMes.Enabled = true;
                grbModulo.Visible = false;
                this.btnDetalhar.Visible = false;
                this.btnInformesMensais.Visible = false;
                txtDestino.Clear();
                this.lbMes.Text = "Bimestre";
                this.grbMes.Text = "Ano/Bimestre";
                CarregaBimestre();

                if (dtCheckList != null) dtCheckList.Rows.Clear();

                // btnExportar_Click rebuilds this engine again to set versaoSiops for the chosen
                // bimester.
                this.exportacao = new Exportacao(this.chkListEstagio, frmPrincipal.sg_uf, frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia);              

                this.exportacao.municipio = frmPrincipal.cd_municipio;
                this.exportacao.setTipoImportacao(TipoExportacao.ExportacaoSIOPS, frmPrincipal.tp_UnidGestora);
            }
        }
        #endregion

        #region rbSEFIP_CheckedChanged(object sender, EventArgs e)
        private void rbSEFIP_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbSEFIP.Checked)
            {
                cbbAno.Enabled = true;
                cbbMes.Enabled = true;
                grbModulo.Visible = false;
                this.btnDetalhar.Visible = false;
                this.btnInformesMensais.Visible = false;
                txtDestino.Clear();
                // Checking Informe Mensal runs its handler on the previous engine and, for AL,
                // loads bimesters. The CarregarComboMes call below replaces them with months.
                this.rdbInformeMensal.Checked = true;

                CarregarComboMes();

                if (dtCheckList != null) dtCheckList.Rows.Clear();

                this.exportacao = new Exportacao(this.chkListEstagio, frmPrincipal.sg_uf, frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia);
                this.exportacao.setTipoImportacao(TipoExportacao.ExportacaoSEFIP, 2, frmPrincipal.tp_UnidGestora);

                this.lbMes.Text = "Mês";
                this.grbMes.Text = "Ano/Mês";

                //Atualiza combo de fontes de recurso
                dlFonteRecurso.SelectedValue = "";
            }

            // Runs on uncheck as well, so the fonte-recurso label and list are visible only while
            // SEFIP is selected.
            this.lblFonteRecurso.Visible = this.dlFonteRecurso.Visible = this.rbSEFIP.Checked;
        }
        #endregion

        #region rbSICONFI_CheckedChanged(object sender, EventArgs e)
        private void rbSICONFI_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbSICONFI.Checked)
            {
                cbbAno.Enabled = true;
                cbbMes.Enabled = true;
                grbModulo.Visible = false;
                this.btnDetalhar.Visible = false;
                this.btnInformesMensais.Visible = false;
                txtDestino.Clear();
                // Follows the same sequence as SEFIP, without the resource-source list. The CSV
                // this export produces is zipped by btnExportar_Click.
                this.rdbInformeMensal.Checked = true;

                CarregarComboMes();

                if (dtCheckList != null) dtCheckList.Rows.Clear();

                this.exportacao = new Exportacao(this.chkListEstagio, frmPrincipal.sg_uf, frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia);
                this.exportacao.setTipoImportacao(TipoExportacao.ExportacaoSICONFI, 2, frmPrincipal.tp_UnidGestora);
            }
        }
        #endregion

        #region rbPrestContas_CheckedChanged(object sender, EventArgs e)
        private void rbPrestContas_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbPrestContas.Checked)
            {
                cbbMes.Items.Clear();
                // Uses the same EntidadeSuperior and export type as Informe Mensal; only the fixed
                // period below tells the two apart.
                this.exportacao.EntidadeSuperior = string.IsNullOrEmpty(frmPrincipal.nu_cnpjSuperior);
                this.exportacao.Ano = frmPrincipal.anoReferencia;
                this.exportacao.setTipoImportacao(TipoExportacao.ExportacaoBALEGCSHEL, frmPrincipal.tp_UnidGestora);

                // The combo stays disabled, so the user cannot move away from the entry that
                // CarregaBimestre selects below.
                this.cbbMes.Enabled = false;
                this.btnDetalhar.Visible = false;
                this.chkTodos.Checked = true;
                this.btnInformesMensais.Enabled = false;
                if (dtCheckList != null) dtCheckList.Rows.Clear();

                this.lbMes.Text = "Bimestre";
                this.grbMes.Text = "Ano/Bimestre";

                // Adds the seventh "Prestação de Contas" entry and selects it. Exports then use
                // code "07" in the AL folder name and "7" on the progress form.
                CarregaBimestre();
            }
        }
        #endregion
    }
}
#endregion

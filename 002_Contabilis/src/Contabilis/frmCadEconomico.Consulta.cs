/*
 * Loads a chosen search result into the economic registration form and lets the user pick a row of
 * any detail grid for editing. btnRetornar_Click reads the current row of DtConsulta through
 * setCampoByGrid, fills the fields, turns positional digit strings into checkboxes, then queues
 * tasks on taskManagerEconomico for the logo, the detail tables and docGrid, whose UI work is
 * posted back with BeginInvoke. Each Editar method copies the current grid row into the entry
 * controls, paints that row with a highlight color through MudarBGCell and shows that grid's
 * cancel button; getIndiceItemEdicao finds the edited row by that same color.
 */
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Dados;
using _ixvivex.Funcoes;
using _ixvivex.Store;
using _ixvivex.Tauro;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using Ionic.Zip;
using System;
using System.Data;
using System.Drawing;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using static _ixvivex.Tauro.Funcoes;
using System.Linq;

namespace Contabilis
{
    public partial class frmCadEconomico : Office2007Form
    {
        /// <summary>
        /// With an empty DtConsulta this only calls Preparar(4). Otherwise RemoverEvento runs
        /// before any field is written, and the finally block calls AdicionarEvento whatever the
        /// outcome of the load.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if (DtConsulta.Rows.Count == 0)
                Preparar(4);
            else
            {
                try
                {
                    Preparar(2);
                    RemoverEvento();
                    // The flag is read as an integer: "1" or any non-zero number makes
                    // dlContribuinte editable, while "0" or an empty value locks it. A non-numeric
                    // value throws and ends in the catch below.
                    if (!string.IsNullOrEmpty(valorFlagAlterarContribuinte) && Convert.ToBoolean(int.Parse(valorFlagAlterarContribuinte)))
                    {
                        dlContribuinte.ReadOnlyAll = false;
                    }
                    else
                    {
                        dlContribuinte.ReadOnlyAll = true;
                    }
                    // sqEconomico keys the queued detail loads and docGrid, so it is set here
                    // before those tasks are pushed.
                    sqEconomico = Int32.Parse(setCampoByGrid("sq_economico"));
                    txtInscMunicipal.Text = setCampoByGrid("nu_inscricaoMunicipal");
                    txtObservacao.Text = setCampoByGrid("ds_observacao");
                    // Keeps the registration number as loaded in inscricaoAntiga, apart from the
                    // editable txtInscMunicipal.
                    inscricaoAntiga = setCampoByGrid("nu_inscricaoMunicipal");
                    txtInscEstadual.Text = setCampoByGrid("nu_inscricaoEstadual");
                    mskAlvara.Text = setCampoByGrid("nu_alvaraDetran");
                    txtNumero.Text = setCampoByGrid("nu_logradouro");
                    txtNomeFantasia.Text = setCampoByGrid("nm_fantasia");
                    // tp_regimeTributacao is used directly as the combo position; an empty value
                    // selects the first item. Example: "2" selects index 2.
                    if (!string.IsNullOrEmpty(setCampoByGrid("tp_regimeTributacao")))
                        cbbRegime.SelectedIndex = Convert.ToInt32(setCampoByGrid("tp_regimeTributacao"));
                    else cbbRegime.SelectedIndex = 0;

                    // Each lookup list gets both its key and its display text straight from the
                    // same row, so the shown text matches the stored key.
                    dlRamoAtividade.SelectedValue = setCampoByGrid("sq_ramoAtividade");
                    dlRamoAtividade.SelectedText = setCampoByGrid("nm_ramoAtiv");
                    dlHorario.SelectedValue = setCampoByGrid("sq_horarioFuncionamento");
                    dlHorario.SelectedText = setCampoByGrid("ds_horario");
                    dlImovel.SelectedValue = setCampoByGrid("sq_imovel");
                    dlContribuinte.SelectedValue = setCampoByGrid("sq_contribuinte");
                    dlBairro.SelectedValue = setCampoByGrid("sq_bairro");
                    dlLogradouro.SelectedValue = setCampoByGrid("sq_logradouro");
                    dlBairro.SelectedText = setCampoByGrid("nm_bairro");
                    dlLogradouro.SelectedText = setCampoByGrid("nm_logradouro");
                    // The contributor is shown as its CPF/CNPJ and name joined by one space.
                    dlContribuinte.SelectedText = setCampoByGrid("nu_cpfCnpjEconomico") + " " + setCampoByGrid("nm_economico");
                    dlImovel.SelectedText = setCampoByGrid("nu_publico");

                    // A stored quantity is parsed, formatted as currency and stripped of the R$
                    // symbol, leaving two decimals in the current culture; with a culture whose
                    // symbol is R$, 12,5 becomes "12,50". An empty value shows "0,00".
                    if (!string.IsNullOrEmpty(setCampoByGrid("qt_ufmTlf")))
                        txtQtdTlf.Text = double.Parse(setCampoByGrid("qt_ufmTlf").ToString()).ToString("C2").Replace("R$", "").Trim();
                    else txtQtdTlf.Text = "0,00";
                    if (!string.IsNullOrEmpty(setCampoByGrid("qt_ufmTff")))
                        txtQtdTff.Text = double.Parse(setCampoByGrid("qt_ufmTff").ToString()).ToString("C2").Replace("R$", "").Trim();
                    else txtQtdTff.Text = "0,00";
                    // fl_incidenciaEconomico packs one digit per checkbox, by position from the
                    // first character. A shorter string leaves the missing flags unchecked, and
                    // any non-zero digit checks its box. Example: "10100" checks Simples Nacional
                    // and Sediada no Município only, and positions 6 to 11 count as 0. A non-digit
                    // character throws into the catch.
                    string teste = setCampoByGrid("fl_incidenciaEconomico");

                    chbSimplesNacional.Checked =
                        Convert.ToBoolean((teste.Length >= 1) ? Convert.ToInt32(teste.Substring(0, 1)) : 0);
                    chbIncentivador.Checked =
                        Convert.ToBoolean((teste.Length >= 2) ? Convert.ToInt32(teste.Substring(1, 1)) : 0);
                    chbSediadaMunicipio.Checked =
                      Convert.ToBoolean((teste.Length >= 3) ? Convert.ToInt32(teste.Substring(2, 1)) : 0);
                    chbTLF.Checked =
                     Convert.ToBoolean((teste.Length >= 4) ? Convert.ToInt32(teste.Substring(3, 1)) : 0);
                    chbTFF.Checked =
                      Convert.ToBoolean((teste.Length >= 5) ? Convert.ToInt32(teste.Substring(4, 1)) : 0);
                    chbBloquearNfse.Checked =
                       Convert.ToBoolean((teste.Length >= 6) ? Convert.ToInt32(teste.Substring(5, 1)) : 0);
                    chbSubstitutoTrib.Checked =
                       Convert.ToBoolean((teste.Length >= 7) ? Convert.ToInt32(teste.Substring(6, 1)) : 0);
                    chbIssIsento.Checked =
                     Convert.ToBoolean((teste.Length >= 8) ? Convert.ToInt32(teste.Substring(7, 1)) : 0);
                    chbIssImune.Checked =
                      Convert.ToBoolean((teste.Length >= 9) ? Convert.ToInt32(teste.Substring(8, 1)) : 0);

                    chbIssJudicial.Checked = Convert.ToBoolean((teste.Length >= 10) ? Convert.ToInt32(teste.Substring(9, 1)) : 0);
                    chbIssProcAdministrativo.Checked = Convert.ToBoolean((teste.Length >= 11) ? Convert.ToInt32(teste.Substring(10, 1)) : 0);

                    // The TLF and TFF quantity fields appear only when their flag is set; the Tag
                    // holds the field's label text while shown and is emptied when hidden.
                    if (chbTLF.Checked)
                    {
                        lblQtdTlf.Visible = true;
                        txtQtdTlf.Visible = true;
                        txtQtdTlf.Tag = "Qtd. UFM TLF";
                    }
                    else
                    {
                        lblQtdTlf.Visible = false;
                        txtQtdTlf.Visible = false;
                        txtQtdTlf.Tag = "";
                    }
                    if (chbTFF.Checked)
                    {
                        lblQtdTff.Visible = true;
                        txtQtdTff.Visible = true;
                        txtQtdTff.Tag = "Qtd. UFM TFF";
                    }
                    else
                    {
                        lblQtdTff.Visible = false;
                        txtQtdTff.Visible = false;
                        txtQtdTff.Tag = "";
                    }
                    // The logo download is queued rather than done here. gd_logomarca holds a file
                    // name: the part before the first dot is the key passed to
                    // attachFile.Download, e.g. "abc123.png" gives "abc123", while the full name
                    // goes to pbLogomarca.Tag and gdLogomarca. Without a logo the image, Tag and
                    // gdLogomarca are cleared at once.
                    if (!string.IsNullOrEmpty(setCampoByGrid("gd_logomarca").ToString()))
                    {
                        taskManagerEconomico.Push(delegate ()
                        {
                            // The UI work is posted to the form's thread with BeginInvoke, and
                            // setCampoByGrid is evaluated only when the posted action runs, so it
                            // reads the grid's current row at that moment.
                            this.BeginInvoke(new Action(() =>
                            {
                                string logo = setCampoByGrid("gd_logomarca").ToString().Split('.')[0];
                                pbLogomarca.Image = attachFile.Download(logo).StreamToImage();
                                pbLogomarca.Tag = setCampoByGrid("gd_logomarca").ToString();
                                gdLogomarca = setCampoByGrid("gd_logomarca").ToString();
                            }));
                        }, "Carregando logomarca.");
                    }
                    else
                    {
                        pbLogomarca.Image = null;
                        pbLogomarca.Tag = null;
                        gdLogomarca = null;
                    }

                    // The detail tables are read through a fresh Economico keyed by the company
                    // CNPJ and sqEconomico, and each grid is bound to its table.
                    // AplicarImagemFlPrincipal and AplicarImagemDtServico run before EndLoadData
                    // on the Cnae and Servico tables, and AdicionarEvento closes this batch.
                    taskManagerEconomico.Push(delegate ()
                    {
                        this.BeginInvoke(new Action(() =>
                        {
                            Economico obj2 = new Economico()
                            {
                                NuCnpj = frmPrincipal.nu_cnpj,
                                SqEconomico = sqEconomico
                            };
                            
                            this.DtSocio = obj2.getSocioCompleto();
                            this.gridViewItem.DataSource = this.DtSocio;
                            this.DtCnae = obj2.getCnaeEconomicoCompleto();

                            this.gridViewCnae.DataSource = this.DtCnae;
                            this.AplicarImagemFlPrincipal();
                            this.DtCnae.EndLoadData();
                            this.DtContador = obj2.getContadorEconomicoCompleto();
                            this.gridViewContador.DataSource = this.DtContador;
                            this.DtRendimento = obj2.getRendimento();
                            this.gridViewRendimento.DataSource = this.DtRendimento;
                            this.DtOcorrencia = obj2.getOcorrenciaEconomicoCompleto();
                            this.gridViewOcorrencia.DataSource = this.DtOcorrencia;
                            this.DtVeiculo = obj2.getVeiculoCompleto();
                            this.gridViewVeiculo.DataSource = this.DtVeiculo;
                            this.DtDocumento = obj2.getControleDocumentoCompleto();

                            this.gridViewDocumento.DataSource = DtDocumento;

                            this.DtContato = obj2.getContatoEconomico();
                            this.gridViewContato.DataSource = this.DtContato;
                            this.DtServico = obj2.getServicoEconomicoCompleto();
                            this.gridViewServico.DataSource = this.DtServico;
                            AplicarImagemDtServico();
                            this.DtServico.EndLoadData();

                            this.DtArea = obj2.getAreaUtilizadaEconomicoCompleto();
                            this.gridViewArea.DataSource = this.DtArea;

                            AdicionarEvento();
                        }));
                    }, null);

                    taskManagerEconomico.Push(delegate ()
                    {
                        this.BeginInvoke(new Action(() =>
                        {
                            // docGrid is keyed by the company CNPJ and sqEconomico, the same pair
                            // that keys the detail tables.
                            docGrid.Keys = new object[] { frmPrincipal.nu_cnpj, sqEconomico };
                        }));
                    }, null);

                    // The queued tasks run through RunWorkParallel; a false result sends the form
                    // to Preparar(4), just as an exception does.
                    bool executou = taskManagerEconomico.RunWorkParallel();
                    if (!executou)
                    {
                        Preparar(4);
                    }
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                    Preparar(4);
                }
                finally
                {
                    AdicionarEvento();
                }
            }
        }

        /// <summary>
        /// Reads a column of the current grid row through DtConsulta.DefaultView, whose order is
        /// the one the bound grid shows, trimmed of spaces. gridConsulta must have a current cell.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnBuscar_Click(btnBuscar, e);
            }
        }

        /// <summary>
        /// Makes a 10-character password from the 40 characters listed below, writing it into
        /// txtSenha.
        /// </summary>
        private void btnGerarSenha_Click(object sender, EventArgs e)
        {
            int tamanho = 10;
            //Definir os caracteres que irão aparecer na senha
            string caracteres = "abcdefghijklmnopqrstuvwxyz1234567890@#!?";

            int numerocaracteres = caracteres.Length;

            //Utilizamos um gerador criptográfico para sortear os caracteres da senha
            using (RNGCryptoServiceProvider rnd = new RNGCryptoServiceProvider())
            {
                byte[] buffer = new byte[4];
                StringBuilder builder = new StringBuilder(tamanho);
                for (int i = 0; i < tamanho; i++)
                {
                    rnd.GetBytes(buffer);
                    // Each 4-byte draw is read as an unsigned integer and reduced modulo 40 to
                    // index the set; e.g. 1234567 % 40 = 7, which picks 'h'.
                    builder.Append(caracteres[(int)(BitConverter.ToUInt32(buffer, 0) % (uint)numerocaracteres)]);
                }
                //Passamos a senha que foi criada para o nosso textBox
                txtSenha.Text = builder.ToString();
            }
        }

        //GridView Sócio
        #region Socio
        private void ResetarBGGridViewItem(DataGridView view)
        {
            // Passes Color.White for every row, which MudarBGCell treats as restoring the band
            // color, so any earlier edit highlight is removed.
            for (int i = 0; i < view.Rows.Count; i++)
            {
                MudarBGCell(i, Color.White, view);
            }
        }
        /// <summary>
        /// Returns the index of the first row whose first cell carries the edit highlight painted
        /// by the Editar methods, or -1 when no row is marked. Checking the first cell is enough
        /// because MudarBGCell paints whole rows.
        /// </summary>
        private int getIndiceItemEdicao(DataGridView view)
        {
            for (int i = 0; i < view.Rows.Count; i++)
            {

                if (view.Rows[i].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                {
                    return i;
                }
            }
            return -1;
        }
        /// <summary>
        /// Paints every cell of one row. Any color other than White is applied as given; White
        /// means restore banding, where odd rows get Lavender and even rows White. Example: row 3
        /// becomes Lavender, row 4 White.
        /// </summary>
        private void MudarBGCell(int linha, Color cor, DataGridView view)
        {
            for (int i = 0; i < view.Columns.Count; i++)
            {
                if (cor != Color.White)
                {
                    view.Rows[linha].Cells[i].Style.BackColor = cor;
                }
                else
                {
                    view.Rows[linha].Cells[i].Style.BackColor = (linha % 2 == 1) ? Color.Lavender : Color.White;
                }
            }
        }
        /// <summary>
        /// Copies the selected partner row into the partner fields and keeps its CPF/CNPJ in
        /// cpfCnpjContribuinte. The quota is shown with two decimals through the same currency
        /// formatting, e.g. 50 becomes "50,00".
        /// </summary>
        private void EditarGridViewSocio()
        {
            int linhaClick = gridViewItem.CurrentCell.RowIndex;

            dlSocio.SelectedValue = gridViewItem.Rows[linhaClick].Cells["sq_contribuinte"].Value.ToString();
            dlSocio.SelectedText = gridViewItem.Rows[linhaClick].Cells["nm_contribuinte"].Value.ToString();
            txtQuota.Text = double.Parse(gridViewItem.Rows[linhaClick].Cells["nu_percentualQuota"].Value.ToString()).ToString("C2").Replace("R$", "").Trim();
            cpfCnpjContribuinte = gridViewItem.Rows[linhaClick].Cells["nu_cpfCnpjContribuinte"].Value.ToString();

            // The old highlight is cleared before the new one is painted, so at most one row per
            // grid is marked, which keeps getIndiceItemEdicao's first match the edited row.
            ResetarBGGridViewItem(gridViewItem);
            MudarBGCell(linhaClick, Color.FromArgb(255, 255, 192), gridViewItem);
            btnCancelarEdicao.Visible = true;
        }
        private void toolStripMenuItemEditar_Click(object sender, EventArgs e)
        {
            // Each menu handler checks for rows first, because the Editar methods read their
            // grid's CurrentCell.RowIndex.
            if (gridViewItem.Rows.Count > 0)
            {
                EditarGridViewSocio();
            }
        }
        #endregion

        //GridView Cnae
        #region Cnae
        private void EditarGridViewCnae()
        {
            // fl_principal must read "True" or "False" for bool.Parse, as a boolean cell value
            // prints; dt_desativacao is copied as text into the masked date field.
            int linhaClick = gridViewCnae.CurrentCell.RowIndex;

            dlCnae.SelectedValue = gridViewCnae.Rows[linhaClick].Cells["cd_cnae"].Value.ToString();
            dlCnae.SelectedText = gridViewCnae.Rows[linhaClick].Cells["nm_cnae"].Value.ToString();
            chkPrincipal.Checked = bool.Parse(gridViewCnae.Rows[linhaClick].Cells["fl_principal"].Value.ToString());
            mskDtDesativacao.Text = gridViewCnae.Rows[linhaClick].Cells["dt_desativacao"].Value.ToString();

            ResetarBGGridViewItem(gridViewCnae);
            MudarBGCell(linhaClick, Color.FromArgb(255, 255, 192), gridViewCnae);
            btnCancelarCnae.Visible = true;
        }
        private void toolStripMenuCnaeEditar_Click(object sender, EventArgs e)
        {
            if (gridViewCnae.Rows.Count > 0)
            {
                EditarGridViewCnae();
            }
        }
        #endregion

        //GridView Rendimento
        #region Rendimento
        private void EditarGridViewRendimento()
        {
            // Single-digit months are zero-padded before Funcoes.MesExtenso: a month of 3 is
            // passed as "03", while 10 to 12 pass unchanged.
            int linhaClick = gridViewRendimento.CurrentCell.RowIndex;
            cbbAno.Text = gridViewRendimento.Rows[linhaClick].Cells["nu_anoReferencia"].Value.ToString();
            if (int.Parse(gridViewRendimento.Rows[linhaClick].Cells["nu_mesReferencia"].Value.ToString()) >= 10)
            {
                cbbMes.Text = Funcoes.MesExtenso(gridViewRendimento.Rows[linhaClick].Cells["nu_mesReferencia"].Value.ToString());
            }
            else
            {
                cbbMes.Text = Funcoes.MesExtenso("0" + gridViewRendimento.Rows[linhaClick].Cells["nu_mesReferencia"].Value.ToString());
            }
            txtValorRendimento.Text = double.Parse(gridViewRendimento.Rows[linhaClick].Cells["vl_rendimento"].Value.ToString()).ToString("C2").Replace("R$", "").Trim();

            ResetarBGGridViewItem(gridViewRendimento);
            MudarBGCell(linhaClick, Color.FromArgb(255, 255, 192), gridViewRendimento);
            btnCancelarRendimento.Visible = true;
        }
        private void toolStripMenuRendimentoEditar_Click(object sender, EventArgs e)
        {
            if (gridViewRendimento.Rows.Count > 0)
            {
                EditarGridViewRendimento();
            }
        }
        #endregion

        //GridView Contador
        #region Contador
        private void EditarGridViewContador()
        {
            // The accountant and the assessment start and end dates are copied as text, then the
            // row is highlighted and the cancel button shown.
            int linhaClick = gridViewContador.CurrentCell.RowIndex;
            dlContador.SelectedValue = gridViewContador.Rows[linhaClick].Cells["sq_contador"].Value.ToString();
            dlContador.SelectedText = gridViewContador.Rows[linhaClick].Cells["nm_contador"].Value.ToString();
            mskInicioAssessoria.Text = gridViewContador.Rows[linhaClick].Cells["dt_inicioAssessoria"].Value.ToString();
            mskTerminoAssessoria.Text = gridViewContador.Rows[linhaClick].Cells["dt_terminoAssessoria"].Value.ToString();

            ResetarBGGridViewItem(gridViewContador);
            MudarBGCell(linhaClick, Color.FromArgb(255, 255, 192), gridViewContador);
            btnCancelarContador.Visible = true;
        }
        private void toolStripMenuContadorEditar_Click(object sender, EventArgs e)
        {
            if (gridViewContador.Rows.Count > 0)
            {
                EditarGridViewContador();
            }
        }
        #endregion

        //GridView Ocorrencia
        #region Ocorrencia
        private void EditarGridViewOcorrencia()
        {
            int linhaClick = gridViewOcorrencia.CurrentCell.RowIndex;
            // tp_ocorrencia is used directly as the combo position, so the stored codes must
            // follow the order of cbbTipoOcorrencia's items.
            cbbTipoOcorrencia.SelectedIndex = int.Parse(gridViewOcorrencia.Rows[linhaClick].Cells["tp_ocorrencia"].Value.ToString());
            mskDtOcorrencia.Text = gridViewOcorrencia.Rows[linhaClick].Cells["dt_ocorrencia"].Value.ToString();
            txtProcesso.Text = gridViewOcorrencia.Rows[linhaClick].Cells["nu_processo"].Value.ToString();
            mskDtProcesso.Text = gridViewOcorrencia.Rows[linhaClick].Cells["dt_processo"].Value.ToString();

            ResetarBGGridViewItem(gridViewOcorrencia);
            MudarBGCell(linhaClick, Color.FromArgb(255, 255, 192), gridViewOcorrencia);
            btnCancelarOcorrencia.Visible = true;
        }
        private void toolStripMenuOcorrenciaEditar_Click(object sender, EventArgs e)
        {
            if (gridViewOcorrencia.Rows.Count > 0)
            {
                EditarGridViewOcorrencia();
            }
        }
        #endregion

        //GridView Veiculo
        #region Veiculo
        private void EditarGridViewVeiculo()
        {
            int linhaClick = gridViewVeiculo.CurrentCell.RowIndex;
            mskPlaca.Text = gridViewVeiculo.Rows[linhaClick].Cells["nu_placa"].Value.ToString();
            mskCor.Text = gridViewVeiculo.Rows[linhaClick].Cells["ds_cor"].Value.ToString();
            mskChassi.Text = gridViewVeiculo.Rows[linhaClick].Cells["nu_chassi"].Value.ToString();
            mskCnpjCooperativa.Text = gridViewVeiculo.Rows[linhaClick].Cells["nu_cnpjCooperativa"].Value.ToString();
            // tp_transporte sets cbbTipoTransporte by position, while tp_marca sets cbbTipoMarca
            // by value and only when not empty; with an empty tp_marca that combo keeps its
            // previous selection.
            cbbTipoTransporte.SelectedIndex = int.Parse(gridViewVeiculo.Rows[linhaClick].Cells["tp_transporte"].Value.ToString());
            txtRenavam.Text = gridViewVeiculo.Rows[linhaClick].Cells["nu_renavam"].Value.ToString();
            txtAnoFabricacao.Text = gridViewVeiculo.Rows[linhaClick].Cells["dt_anoFabricacao"].Value.ToString();
            txtAnoModelo.Text = gridViewVeiculo.Rows[linhaClick].Cells["dt_anoModelo"].Value.ToString();
            txtModelo.Text = gridViewVeiculo.Rows[linhaClick].Cells["nm_modelo"].Value.ToString();
            if (!string.IsNullOrEmpty(gridViewVeiculo.Rows[linhaClick].Cells["tp_marca"].Value.ToString()))
            {
                cbbTipoMarca.SelectedValue = int.Parse(gridViewVeiculo.Rows[linhaClick].Cells["tp_marca"].Value.ToString());
            }
            dlCondutor.SelectedValue = gridViewVeiculo.Rows[linhaClick].Cells["sq_contribuinteCondutorAux"].Value.ToString();
            dlCondutor.SelectedText = gridViewVeiculo.Rows[linhaClick].Cells["nm_contribuinteCondutorAux"].Value.ToString();
            txtObservacaoVeiculo.Text = gridViewVeiculo.Rows[linhaClick].Cells["ds_observacao"].Value.ToString();
            txtDescricaoVeiculo.Text = gridViewVeiculo.Rows[linhaClick].Cells["ds_veiculo"].Value.ToString();
            txtAutMunicipio.Text = gridViewVeiculo.Rows[linhaClick].Cells["nu_autorizacaoMunicipio"].Value.ToString();
            txtAutDetran.Text = gridViewVeiculo.Rows[linhaClick].Cells["nu_autorizacaoDetran"].Value.ToString();

            // fl_combustivel uses the same positional digit scheme, in the order Diesel, Elétrico,
            // Etanol, Gasolina, Gás Natural. Example: "00110" checks Etanol and Gasolina only.
            string teste = gridViewVeiculo.Rows[linhaClick].Cells["fl_combustivel"].Value.ToString();
            chbDiesel.Checked =
              Convert.ToBoolean((teste.Length >= 1) ? Convert.ToInt32(teste.Substring(0, 1)) : 0);
            chbEletrico.Checked =
                Convert.ToBoolean((teste.Length >= 2) ? Convert.ToInt32(teste.Substring(1, 1)) : 0);
            chbEtanol.Checked =
              Convert.ToBoolean((teste.Length >= 3) ? Convert.ToInt32(teste.Substring(2, 1)) : 0);
            chbGasolina.Checked =
                Convert.ToBoolean((teste.Length >= 4) ? Convert.ToInt32(teste.Substring(3, 1)) : 0);
            chbGasNatural.Checked =
              Convert.ToBoolean((teste.Length >= 5) ? Convert.ToInt32(teste.Substring(4, 1)) : 0);

            ResetarBGGridViewItem(gridViewVeiculo);
            MudarBGCell(linhaClick, Color.FromArgb(255, 255, 192), gridViewVeiculo);
            btnCancelarVeiculo.Visible = true;
        }
        private void toolStripMenuVeiculoEditar_Click(object sender, EventArgs e)
        {
            if (gridViewVeiculo.Rows.Count > 0)
            {
                EditarGridViewVeiculo();
            }
        }
        #endregion

        //GridView Documento
        #region Documento
        private void EditarGridViewDocumento()
        {
            int linhaClick = gridViewDocumento.CurrentCell.RowIndex;

            dlGrafica.SelectedValue = gridViewDocumento.Rows[linhaClick].Cells["sq_grafica"].Value.ToString();
            dlGrafica.SelectedText = gridViewDocumento.Rows[linhaClick].Cells["nm_grafica"].Value.ToString();
            txtNumAutorizacao.Text = gridViewDocumento.Rows[linhaClick].Cells["nu_autorizacao"].Value.ToString();
            mskDtDocumento.Text = gridViewDocumento.Rows[linhaClick].Cells["dt_controleDocumento"].Value.ToString();
            mskNumVias.Text = gridViewDocumento.Rows[linhaClick].Cells["nu_vias"].Value.ToString();
            mskNumBloco.Text = gridViewDocumento.Rows[linhaClick].Cells["qt_bloco"].Value.ToString();
            txtSerieDocumento.Text = gridViewDocumento.Rows[linhaClick].Cells["nu_serie"].Value.ToString();
            mskInicialDocumento.Text = gridViewDocumento.Rows[linhaClick].Cells["nu_inicial"].Value.ToString();
            mskFinalDocumento.Text = gridViewDocumento.Rows[linhaClick].Cells["nu_final"].Value.ToString();
            // tp_documento and tp_controleDocumento are used as combo positions; nu_autenticacao
            // has no control on screen and is kept in codAutenticacao.
            cbbTipoDocumento.SelectedIndex = int.Parse(gridViewDocumento.Rows[linhaClick].Cells["tp_documento"].Value.ToString());
            mskNumFolha.Text = gridViewDocumento.Rows[linhaClick].Cells["qt_folhaBloco"].Value.ToString();
            cbbControleDocumento.SelectedIndex = int.Parse(gridViewDocumento.Rows[linhaClick].Cells["tp_controleDocumento"].Value.ToString());
            codAutenticacao = gridViewDocumento.Rows[linhaClick].Cells["nu_autenticacao"].Value.ToString();

            ResetarBGGridViewItem(gridViewDocumento);
            MudarBGCell(linhaClick, Color.FromArgb(255, 255, 192), gridViewDocumento);
            btnCancelarDocumento.Visible = true;
        }
        private void toolStripMenuDocumentoEditar_Click(object sender, EventArgs e)
        {
            if (gridViewDocumento.Rows.Count > 0)
            {
                EditarGridViewDocumento();
            }
        }
        #endregion

        //GridView Contato
        #region Contato
        private void EditarGridViewContato()
        {
            int linhaClick = gridViewContato.CurrentCell.RowIndex;
            txtNomeContato.Text = gridViewContato.Rows[linhaClick].Cells["nm_contato"].Value.ToString();
            mskCpfContato.Text = gridViewContato.Rows[linhaClick].Cells["nu_cpfCnpjContato"].Value.ToString();
            mskDtBloqueio.Text = gridViewContato.Rows[linhaClick].Cells["dt_bloqueio"].Value.ToString();

            clsCriptografia funcCripto = new clsCriptografia();
            // ds_senha is decrypted for display; any exception from the decryption leaves the
            // password field empty instead of stopping the edit.
            try { txtSenha.Text = funcCripto._ixvivexDescriptografa(gridViewContato.Rows[linhaClick].Cells["ds_senha"].Value.ToString()); }
            catch { txtSenha.Text = ""; };

            txtEmail.Text = gridViewContato.Rows[linhaClick].Cells["ds_emailContato"].Value.ToString();
            mskTelefone.Text = gridViewContato.Rows[linhaClick].Cells["nu_telefoneContato"].Value.ToString();

            // An empty dt_criacao sets dtCriacaoContato to null; otherwise the text is parsed as a
            // date in the current culture.
            if (!string.IsNullOrEmpty(gridViewContato.Rows[linhaClick].Cells["dt_criacao"].Value.ToString()))
            {
                dtCriacaoContato = DateTime.Parse(gridViewContato.Rows[linhaClick].Cells["dt_criacao"].Value.ToString());
            }
            else
            {
                dtCriacaoContato = null;
            }
            // Convert.ToBoolean on a string accepts only "True" or "False", in any case, which is
            // how a boolean cell value prints.
            chkAltSenha.Checked = Convert.ToBoolean(gridViewContato.Rows[linhaClick].Cells["fl_alterarSenha"].Value.ToString());

            // Access flags use the positional digit scheme, from chkAcessoNfse through
            // chkAcessoItbi in the order below. Example: "11000" checks the first two boxes only.
            string teste = gridViewContato.Rows[linhaClick].Cells["fl_incidenciaContato"].Value.ToString();
            chkAcessoNfse.Checked =
                Convert.ToBoolean((teste.Length >= 1) ? Convert.ToInt32(teste.Substring(0, 1)) : 0);
            chkAcessoDesif.Checked =
                Convert.ToBoolean((teste.Length >= 2) ? Convert.ToInt32(teste.Substring(1, 1)) : 0);
            chkAcessoRanfs.Checked =
                Convert.ToBoolean((teste.Length >= 3) ? Convert.ToInt32(teste.Substring(2, 1)) : 0);
            chkAcessoNfseAvulsa.Checked =
              Convert.ToBoolean((teste.Length >= 4) ? Convert.ToInt32(teste.Substring(3, 1)) : 0);
            chkAcessoItbi.Checked =
              Convert.ToBoolean((teste.Length >= 5) ? Convert.ToInt32(teste.Substring(4, 1)) : 0);

            ResetarBGGridViewItem(gridViewContato);
            MudarBGCell(linhaClick, Color.FromArgb(255, 255, 192), gridViewContato);
            btnCancelarContato.Visible = true;
        }
        private void toolStripMenuContatoEditar_Click(object sender, EventArgs e)
        {
            if (gridViewContato.Rows.Count > 0)
            {
                EditarGridViewContato();
            }
        }
        #endregion

        //GridVien Serviço
        #region Serviço
        private void EditarGridViewServico()
        {
            // The service fields are written between RemoverEvento and AdicionarEvento, the same
            // pairing btnRetornar_Click uses around its load, and the row is highlighted
            // afterwards.
            int linhaClick = gridViewServico.CurrentCell.RowIndex;

            RemoverEvento();
            dlServico.SelectedValue = gridViewServico.Rows[linhaClick].Cells["cd_servico"].Value.ToString();
            dlServico.SelectedText = gridViewServico.Rows[linhaClick].Cells["nm_servico"].Value.ToString();
            chkServicoAtivo.Checked = bool.Parse(gridViewServico.Rows[linhaClick].Cells["fl_ativo"].Value.ToString());
            AdicionarEvento();
            ResetarBGGridViewItem(gridViewServico);
            MudarBGCell(linhaClick, Color.FromArgb(255, 255, 192), gridViewServico);
            btnCancelarServico.Visible = true;
        }
        private void toolStripMenuServicoEditar_Click(object sender, EventArgs e)
        {
            if (gridViewServico.Rows.Count > 0)
            {
                EditarGridViewServico();
            }
        }
        #endregion

        #region Cadastro Area
        #region Editar
        /// <summary>
        /// Same guard as the other grids: EditarGridViewArea is called only when gridViewArea has
        /// rows.
        /// </summary>
        private void toolStripMenuAreaEditar_Click(object sender, EventArgs e)
        {
            if (gridViewArea.Rows.Count > 0)
            {
                EditarGridViewArea();
            }
        }

        #endregion
        #endregion
    }
}

/*
 * Loads a note chosen on the consultation grid into the entry form, recalculates ISS and the net
 * value from the form's fields, and runs the finalize and clone flows. Every grid read goes
 * through setCampoByGrid, which reads DtConsulta's DefaultView at the grid's current row, so
 * btnRetornar_Click must run while that row is selected. The load fills controls directly and also
 * sets form fields (sqNotaFiscalServico, dtAno, nuNota, nuAutenticacao, limiteTributavel,
 * sqServicoEconomico) that clickFinalizarNota and clickClonarNota read later. Lookup-dependent
 * selections are queued on taskManagerNotaFiscal and run together through RunWorkParallel, and a
 * failure there resets the form. The tax helpers read and write formatted text in the money boxes,
 * so calculaISS has to run before atualizaTotalLiquido.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using _ixvivex.Funcoes;
using _ixvivex.Tauro;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Dominus;
using MemoryStream = System.IO.MemoryStream;
using Task = System.Threading.Tasks.Task;
using System.Xml.Serialization;
using System.Xml.Schema;
using _ixvivex.Dados;
using System.Data;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using TextBox = System.Windows.Forms.TextBox;
using _ixvivex.Store;
using System.Runtime.ConstrainedExecution;


namespace Contabilis
{
    public partial class frmCadNotaFiscalServico : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Handles both the Retornar button and a double click on gridConsulta. It copies the
        /// current grid row into the form and sets the status badge and the status menu for that
        /// note.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // With no rows there is no current row to read, so the handler calls Preparar(4) and
            // returns before touching DefaultView.
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar(4);
                return;
            }

            // RemoverEvento and AdicionarEvento always run as a pair. The finally block restores
            // the handlers on every exit path, including the early return after RunWorkParallel
            // fails and the catch.
            try
            {
                Preparar(2);
                RemoverEvento();
                // int.Parse throws on an empty or non-numeric key. The catch below then handles it
                // and resets the form.
                sqNotaFiscalServico = int.Parse(setCampoByGrid("sq_notaFiscal"));
                dtAno = setCampoByGrid("dt_ano");
                // An empty note number leaves nuNota null rather than zero.
                if (!string.IsNullOrEmpty(setCampoByGrid("nu_nota_fiscal")))
                    nuNota = int.Parse(setCampoByGrid("nu_nota_fiscal"));
                else
                    nuNota = null;
                nuAutenticacao = setCampoByGrid("nu_autenticacao");
                // The lookup controls get their value, their display text and their DataKeys
                // straight from the grid columns, so later code that reads DataKeys such as
                // cd_municipio works without reopening the list.
                dlContribuinte.SelectedValue = setCampoByGrid("sq_contribuinte");
                dlContribuinte.SelectedText = setCampoByGrid("nu_cpfcnpjcontribuinte") + " " + setCampoByGrid("nm_contribuinte");
                dlContribuinte.DataKeys["cd_municipio"] = setCampoByGrid("cd_municipio_contribuinte");
                dlTomador.SelectedValue = setCampoByGrid("sq_tomador");
                dlTomador.SelectedText = setCampoByGrid("nm_tomador");
                dlTomador.DataKeys["cd_municipio"] = setCampoByGrid("cd_municipio_tomador");
                dlTomador.DataKeys["sg_uf"] = setCampoByGrid("sg_uf_tomador");
                dlTomador.DataKeys["nm_cidade"] = setCampoByGrid("nm_cidade_tomador");
                dlIntermediario.SelectedValue = setCampoByGrid("sq_contribuinteIntermediario");
                dlIntermediario.SelectedText = setCampoByGrid("nm_contribuinteIntermediario");
                mskEmissao.Text = setCampoByGrid("dt_emissao");
                if (!string.IsNullOrEmpty(setCampoByGrid("dt_cancelamento")))
                    dtCancelamento = Convert.ToDateTime(setCampoByGrid("dt_cancelamento"));
                else dtCancelamento = null;

                if (!string.IsNullOrEmpty(setCampoByGrid("dt_finalizacao")))
                    dtFinalizacao = Convert.ToDateTime(setCampoByGrid("dt_finalizacao"));
                else dtFinalizacao = null;

                txtAliqIss.Text = setCampoByGrid("nu_aliquotaIss");

                //Verificar Aliq. Irrf e Inss 
                if (!string.IsNullOrEmpty(setCampoByGrid("nu_aliquotaInss")))
                {
                    // Amounts are parsed with the current culture and printed as currency with two
                    // decimals, then the "R$ " prefix is removed. Under a pt-BR culture "1234,5"
                    // becomes "R$ 1.234,50", which ends as "1.234,50". The "0,00" defaults match
                    // that same format.
                    txtAliqInss.Text = double.Parse(setCampoByGrid("nu_aliquotaInss").ToString()).ToString("C2").Replace("R$ ", "");
                }
                else
                {
                    txtAliqInss.Text = "0,00";
                }
                if (!string.IsNullOrEmpty(setCampoByGrid("nu_aliquotaIrrf")))
                {
                    txtAliqIrrf.Text = double.Parse(setCampoByGrid("nu_aliquotaIrrf").ToString()).ToString("C2").Replace("R$ ", "");
                }
                else
                {
                    txtAliqIrrf.Text = "0,00";
                }

                if (!string.IsNullOrEmpty(setCampoByGrid("vl_iss")))
                {
                    txtIss.Text = double.Parse(setCampoByGrid("vl_iss").ToString()).ToString("C2").Replace("R$ ", "");
                }
                if (!string.IsNullOrEmpty(setCampoByGrid("vl_inss")))
                {
                    txtInss.Text = double.Parse(setCampoByGrid("vl_inss").ToString()).ToString("C2").Replace("R$ ", "");
                }
                else
                {
                    txtInss.Text = "0,00";
                }
                if (!string.IsNullOrEmpty(setCampoByGrid("vl_inssDescontado")))
                {
                    txtInssRetido.Text = double.Parse(setCampoByGrid("vl_inssDescontado").ToString()).ToString("C2").Replace("R$ ", "");
                }
                else
                {
                    txtInssRetido.Text = "0,00";
                }
                if (!string.IsNullOrEmpty(setCampoByGrid("vl_issRetido")))
                {
                    txtIssRetido.Text = double.Parse(setCampoByGrid("vl_issRetido").ToString()).ToString("C2").Replace("R$ ", "");
                }
                else
                {
                    txtIssRetido.Text = "0,00";
                }
                if (!string.IsNullOrEmpty(setCampoByGrid("vl_irrf")))
                {
                    txtIrrf.Text = double.Parse(setCampoByGrid("vl_irrf").ToString()).ToString("C2").Replace("R$ ", "");
                }
                else
                {
                    txtIrrf.Text = "0,00";
                }
                if (!string.IsNullOrEmpty(setCampoByGrid("vl_pis")))
                {
                    txtPis.Text = double.Parse(setCampoByGrid("vl_pis").ToString()).ToString("C2").Replace("R$ ", "");
                }
                else
                {
                    txtPis.Text = "0,00";
                }
                if (!string.IsNullOrEmpty(setCampoByGrid("vl_cofins")))
                {
                    txtCofins.Text = double.Parse(setCampoByGrid("vl_cofins").ToString()).ToString("C2").Replace("R$ ", "");
                }
                else
                {
                    txtCofins.Text = "0,00";
                }
                if (!string.IsNullOrEmpty(setCampoByGrid("vl_csll")))
                {
                    txtCsll.Text = double.Parse(setCampoByGrid("vl_csll").ToString()).ToString("C2").Replace("R$ ", "");
                }
                else
                {
                    txtCsll.Text = "0,00";
                }
                if (!string.IsNullOrEmpty(setCampoByGrid("vl_outro")))
                {
                    txtOutras.Text = double.Parse(setCampoByGrid("vl_outro").ToString()).ToString("C2").Replace("R$ ", "");
                }
                else
                {
                    txtOutras.Text = "0,00";
                }
                if (!string.IsNullOrEmpty(setCampoByGrid("vl_servico")))
                {
                    txtValorServico.Text = double.Parse(setCampoByGrid("vl_servico").ToString()).ToString("C2").Replace("R$ ", "");
                }
                else
                {
                    txtValorServico.Text = "0,00";
                }
                txtServico.Text = setCampoByGrid("ds_servico");

                if (!string.IsNullOrEmpty(setCampoByGrid("vl_liquidoNota")))
                {
                    txtValorLiquido.Text = double.Parse(setCampoByGrid("vl_liquidoNota").ToString()).ToString("C2").Replace("R$ ", "");
                }
                else
                {
                    txtValorLiquido.Text = "0,00";
                }

                if (!string.IsNullOrEmpty(setCampoByGrid("vl_tributavel")))
                {
                    txtValorTributavel.Text = double.Parse(setCampoByGrid("vl_tributavel").ToString()).ToString("C2").Replace("R$ ", "");
                }
                else
                {
                    txtValorTributavel.Text = "0,00";
                }
                if (!string.IsNullOrEmpty(setCampoByGrid("vl_descontoCondicionado")))
                {
                    txtDescCondicionado.Text = double.Parse(setCampoByGrid("vl_descontoCondicionado").ToString()).ToString("C2").Replace("R$ ", "");
                }
                else
                {
                    txtDescCondicionado.Text = "0,00";
                }
                if (!string.IsNullOrEmpty(setCampoByGrid("vl_descontoIncondicionado")))
                {
                    txtDescIncondicionado.Text = double.Parse(setCampoByGrid("vl_descontoIncondicionado").ToString()).ToString("C2").Replace("R$ ", "");
                }
                else
                {
                    txtDescIncondicionado.Text = "0,00";
                }

                // The competence month and year are shown only when both are filled. A month below
                // 10 is padded first, so "3" is passed to MesExtenso as "03".
                if (!string.IsNullOrEmpty(setCampoByGrid("nu_mesCompetencia")) && !string.IsNullOrEmpty(setCampoByGrid("nu_anoCompetencia")))
                {
                    cbbAno.Text = setCampoByGrid("nu_anoCompetencia");
                    if (int.Parse(setCampoByGrid("nu_mesCompetencia")) < 10)
                        cbbMes.Text = Funcoes.MesExtenso("0" + setCampoByGrid("nu_mesCompetencia"));
                    else
                        cbbMes.Text = Funcoes.MesExtenso(setCampoByGrid("nu_mesCompetencia"));
                }
                else
                {
                    cbbAno.Text = "";
                    cbbMes.Text = "";
                }
                txtNumObra.Text = setCampoByGrid("nu_obra");
                txtNumART.Text = setCampoByGrid("nu_artObra");

                txtSerieRps.Text = setCampoByGrid("nu_serieRps");
                mskEmissaoRps.Text = setCampoByGrid("dt_rps");
                mskNumRps.Text = setCampoByGrid("nu_rps");
                // The stored RPS type is used as the combo index. Index 0 is the empty first item,
                // and that item is also the fallback when the column is blank.
                if (!string.IsNullOrEmpty(setCampoByGrid("tp_rps")))
                {
                    cbbTipoRps.SelectedIndex = Convert.ToInt32(setCampoByGrid("tp_rps"));
                }
                else
                {
                    cbbTipoRps.SelectedIndex = 0;
                }
                // This step repeats the obra and ART assignments made above with the same values.
                txtNumObra.Text = setCampoByGrid("nu_obra");
                txtNumART.Text = setCampoByGrid("nu_artObra");

                btnStatus.Visible = true;

                // Status is chosen by precedence: a cancellation date wins over a finalization
                // date, and with neither date the note is a draft. Each branch sets which
                // status-menu actions are visible. Cancelled and finalized notes lock the form
                // through AtivarCampo, and a finalized note reopens only tabServico.
                if (!string.IsNullOrEmpty(setCampoByGrid("dt_cancelamento").ToString()))
                {
                    btnStatus.Text = "Cancelada";
                    btnStatus.Image = Properties.Resources.IcoExcluirFt_16_X_16;
                    toolStripMenuItemFinalizar.Visible = false;
                    toolStripMenuItemCancelar.Visible = false;
                    toolStripMenuItemClonar.Visible = true;
                    toolStripMenuItemImprimirDAM.Visible = true;
                    toolStripMenuItemImprimirGuiaInss.Visible = false;
                    toolStripMenuItemGerarXml.Visible = false;
                    Funcoes.AtivarCampo(this, false);
                }
                else if (!string.IsNullOrEmpty(setCampoByGrid("dt_finalizacao").ToString()))
                {
                    btnStatus.Text = "Finalizada";
                    btnStatus.Image = Properties.Resources.btnAprovarDespesa_16_X_16;
                    toolStripMenuItemFinalizar.Visible = false;
                    toolStripMenuItemCancelar.Visible = true;
                    toolStripMenuItemClonar.Visible = true;
                    toolStripMenuItemImprimirDAM.Visible = true;
                    // This is a text comparison against "0,00". It relies on txtInss having been
                    // formatted above, so the INSS guide item appears only when a non-zero INSS
                    // value was loaded.
                    if (txtInss.Text != "0,00")
                    {
                        toolStripMenuItemImprimirGuiaInss.Visible = true;
                    }
                    else
                    {
                        toolStripMenuItemImprimirGuiaInss.Visible = false;
                    }
                    toolStripMenuItemGerarXml.Visible = true;
                    Funcoes.AtivarCampo(this, false);
                    Funcoes.AtivarCampo(tabServico, true);
                }
                else
                {
                    btnStatus.Text = "Rascunho";
                    btnStatus.Image = Properties.Resources.icoRascunho;
                    toolStripMenuItemFinalizar.Visible = true;
                    toolStripMenuItemCancelar.Visible = true;
                    toolStripMenuItemClonar.Visible = true;
                    toolStripMenuItemImprimirDAM.Visible = false;
                    if (txtInss.Text != "0,00")
                    {
                        toolStripMenuItemImprimirGuiaInss.Visible = true;
                    }
                    else
                    {
                        toolStripMenuItemImprimirGuiaInss.Visible = false;
                    }
                    toolStripMenuItemGerarXml.Visible = true;
                }

                // limiteTributavel and sqServicoEconomico change only when their columns have
                // values. Otherwise they keep whatever the previous load set.
                if (setCampoByGrid("vl_percBaseCalculo") != null && setCampoByGrid("vl_percBaseCalculo") != "")
                    limiteTributavel = Double.Parse(setCampoByGrid("vl_percBaseCalculo"));

                if (setCampoByGrid("sq_servicoEconomico") != null && setCampoByGrid("sq_servicoEconomico") != "")
                    sqServicoEconomico = int.Parse(setCampoByGrid("sq_servicoEconomico"));

                // The economic-activity and service selections are queued on the task manager.
                // BeginInvoke posts the control updates to the thread that owns the form instead
                // of setting them from inside the queued task.
                if (!string.IsNullOrEmpty(setCampoByGrid("sq_economico")))
                {
                    taskManagerNotaFiscal.Push(() =>
                    {
                        BeginInvoke(new Action(() =>
                        {
                            dlEconomico.SelectedValue = setCampoByGrid("sq_economico");
                            dlEconomico.SelectedText = setCampoByGrid("nm_ramoAtividade");
                            dlServico.SelectedValue = setCampoByGrid("cd_servico");
                            dlServico.SelectedText = setCampoByGrid("nm_servico");
                        }));
                    });
                }

                // With an intermediary activity on the row, the activity list is reloaded before
                // its value is selected, because the combo can only select a value present in its
                // data source. Without one, the list is refreshed directly.
                if (!string.IsNullOrEmpty(setCampoByGrid("sq_economicoIntermediario")))
                {
                    taskManagerNotaFiscal.Push(() =>
                    {
                        BeginInvoke(new Action(() =>
                        {
                            getEconomicoIntermediario();
                            cbbEconomicoIntermediario.SelectedValue = setCampoByGrid("sq_economicoIntermediario");
                        }));
                    });
                }
                else
                {
                    getEconomicoIntermediario();
                }

                // The stored nature code is used as the index into cbbNatureza, where 0 is the
                // empty item. Convert.ToInt32 throws on an empty string, and the catch handles
                // that.
                cbbNatureza.SelectedIndex = Convert.ToInt32(setCampoByGrid("tp_naturezaNota"));

                // A blank UF selects the first state in the list.
                if (!string.IsNullOrEmpty(setCampoByGrid("sg_uf")))
                    cbbUf.Text = setCampoByGrid("sg_uf");
                else cbbUf.SelectedIndex = 0;

                dlMunicipio.SelectedValue = setCampoByGrid("cd_municipio");
                dlMunicipio.SelectedText = setCampoByGrid("nm_cidade");

                // fl_incidenciaNotaFiscal is read as a string of 0/1 characters. Positions 1 to 10
                // drive the ten checkboxes, and position 0 is not read here. A string that is too
                // short leaves the remaining boxes unchecked. For example, "01100000100" checks
                // ISS, INSS and ISS retido. A non-digit at a read position throws.
                var lista = setCampoByGrid("fl_incidenciaNotaFiscal");

                chbISS.Checked = Convert.ToBoolean(lista.Length > 1 ? Convert.ToInt32(lista.Substring(1, 1)) : 0);
                chbINSS.Checked = Convert.ToBoolean(lista.Length > 2 ? Convert.ToInt32(lista.Substring(2, 1)) : 0);
                chbIRRF.Checked = Convert.ToBoolean(lista.Length > 3 ? Convert.ToInt32(lista.Substring(3, 1)) : 0);
                chbPIS.Checked = Convert.ToBoolean(lista.Length > 4 ? Convert.ToInt32(lista.Substring(4, 1)) : 0);
                chbCofins.Checked = Convert.ToBoolean(lista.Length > 5 ? Convert.ToInt32(lista.Substring(5, 1)) : 0);
                chbCSLL.Checked = Convert.ToBoolean(lista.Length > 6 ? Convert.ToInt32(lista.Substring(6, 1)) : 0);
                chbOutras.Checked = Convert.ToBoolean(lista.Length > 7 ? Convert.ToInt32(lista.Substring(7, 1)) : 0);
                chbIssRetido.Checked = Convert.ToBoolean(lista.Length > 8 ? Convert.ToInt32(lista.Substring(8, 1)) : 0);
                chbDescCondicionado.Checked = Convert.ToBoolean(lista.Length > 9 ? Convert.ToInt32(lista.Substring(9, 1)) : 0);
                chbDescIncondicionado.Checked = Convert.ToBoolean(lista.Length > 10 ? Convert.ToInt32(lista.Substring(10, 1)) : 0);

                // The queued selections run here. If they report failure, the form is reset the
                // same way as on an exception, and the finally block still restores the events.
                var resultado = taskManagerNotaFiscal.RunWorkParallel();

                if (!resultado)
                {
                    Preparar(4);
                    return;
                }
            }
            catch (Exception fault)
            {
                // Any failure while loading is reported through TratarExcecao, and then
                // Preparar(4) resets the form.
                Funcoes.TratarExcecao(fault);
                Preparar(4);
            }
            finally
            {
                AdicionarEvento();
            }
        }

        /// <summary>
        /// Finalizes after a confirmation. The printing prompts appear only when GravarNota returns
        /// true. With ISS above zero, the user is first offered the DAM. The note itself is offered
        /// only when getSituacaoPagamentoNota returns true. With zero ISS, the note print is
        /// offered directly.
        /// </summary>
        private void clickFinalizarNota(object sender)
        {
            if (MessageBox.Show("Deseja realmente FINALIZAR a nota fiscal de serviço?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The ISS value is read from the form before GravarNota runs, so the branch below
                // uses the amount shown when the user confirmed.
                var issqn = double.Parse(txtIss.Text.Trim());

                if (GravarNota(sender))
                {
                    if (issqn > 0)
                    {
                        // Apenas pergunta se deseja imprimir o DAM caso o valor do ISS seja maior que zero                           
                        if (MessageBox.Show("Deseja imprimir o DAM?", "Impressão DAM", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            toolStripMenuItemImprimirDAM_Click(sender, null);
                        }

                        // The payment lookup identifies the note by the company CNPJ plus dtAno
                        // and sqNotaFiscalServico, which btnRetornar_Click set when the note was
                        // loaded.
                        Hashtable filtro = new Hashtable();
                        filtro["nu_cnpj"] = frmPrincipal.nu_cnpj;
                        filtro["dt_ano"] = dtAno;
                        filtro["sq_notaFiscal"] = sqNotaFiscalServico;
                        NotaFiscalServico nota = new NotaFiscalServico();

                        if (nota.getSituacaoPagamentoNota(filtro))
                        {
                            if (MessageBox.Show("Deseja imprimir a Nota Fiscal?", "Impressão Nota Fiscal", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                btnImprimir_Click(sender, null);
                            }
                        }
                    }
                    else
                    {
                        if (MessageBox.Show("Deseja imprimir a nota fiscal de serviço?", "Impressão Nota Fiscal Serviço", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            btnImprimir_Click(sender, null);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Turns the loaded note into a new entry and keeps every field value. The toolbar switches
        /// to insert mode: save, cancel and auto-insert are enabled, while include, delete, consult
        /// and print are disabled. The emission date becomes the server's date, and number and
        /// authentication are cleared so the copy carries none from the source note.
        /// </summary>
        private void clickClonarNota()
        {
            if (MessageBox.Show("Deseja realmente Clonar essa nota fiscal de serviço?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Estado = 1;
                tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                tsContador.Text = "";
                Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                Funcoes.AtivarCampo(this, true);
                AtivaSomenteLeitura(false);
                btnStatus.Visible = false;
                mskEmissao.Text = Funcoes.DataHoraServidor().ToShortDateString();
                nuAutenticacao = null;
                nuNota = null;
            }
        }

        /// <summary>
        /// Reads one column of the row under the grid's current cell through DtConsulta's
        /// DefaultView, so the grid's row order must match that view. DBNull.ToString returns an
        /// empty string, which is why callers test database nulls with IsNullOrEmpty. With no
        /// current cell this throws.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        /// <summary>
        /// Reads a column from the first row of the given table's default view. An empty table
        /// throws.
        /// </summary>
        private string setCampoByGrid(DataTable dtPrincipal, string campo)
        {
            return dtPrincipal.DefaultView[0][campo].ToString().Trim();
        }

        /// <summary>
        /// Handles right clicks on data cells only, since header clicks have negative indices. The
        /// cell becomes current first, so setCampoByGrid reads that row. e.X and e.Y are relative
        /// to the cell, and adding the cell rectangle's corner gives grid coordinates: a click at
        /// (5,3) in a cell at (100,40) opens the menu at (105,43).
        /// </summary>
        private void gridViewItem_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == MouseButtons.Right)
            {
                var gridView = (sender as DataGridView);
                gridView.CurrentCell = gridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
                gridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                Rectangle rectangle = gridView.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                contextMenuStrip.Show((sender as DataGridView), rectangle.Left + e.X, rectangle.Top + e.Y);
            }
        }

        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter in the search box runs the same search as the Buscar button.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnBuscar_Click(btnBuscar, e);
            }
        }

        /// <summary>
        /// An empty service value resets the service and taxable values to "0,00". ISS, INSS and
        /// IRRF are then recalculated before the net value, because the net value subtracts their
        /// results.
        /// </summary>
        private void calculaTotalTributavel()
        {
            if (String.IsNullOrEmpty(txtValorServico.Text.Trim()))
            {
                txtValorTributavel.Text = "0,00";
                txtValorServico.Text = "0,00";
            }

            calculaISS();
            CalculaInssPorAliquota();
            CalculaIrrfPorAliquota();
            atualizaTotalLiquido();
        }

        /// <summary>
        /// ISS is the taxable value times the rate divided by 100. The economic activity's regime
        /// "5" forces it to zero. The withheld ISS copies the ISS when the tomador carries a
        /// substitutoTributario key, and is zero otherwise.
        /// </summary>
        private void calculaISS()
        {
            // An empty rate becomes "0,00", so the parse below does not fail on the rate.
            if (string.IsNullOrEmpty(txtAliqIss.Text.Trim()))
                txtAliqIss.Text = "0,00";

            if (!string.IsNullOrEmpty(txtValorTributavel.Text.Trim()) && !string.IsNullOrEmpty(txtAliqIss.Text.Trim()))
            {
                //Regime de tributação definido como isencao
                if (dlEconomico.DataKeys["tp_regimetributacao"] != null && !String.IsNullOrEmpty(dlEconomico.DataKeys["tp_regimetributacao"].ToString()) && dlEconomico.DataKeys["tp_regimetributacao"].ToString() == "5")
                {
                    txtIss.Text = "0,00";
                }
                else
                {
                    // With "1.000,00" taxable and a rate of "5,00", the result is 1000 × 0,05 =
                    // 50, which is printed as "50,00".
                    txtIss.Text = (double.Parse(txtValorTributavel.Text.Trim()) * (double.Parse(txtAliqIss.Text.Trim()) / 100)).ToString("C2").Replace("R$ ", "").Trim();
                }

                //verifica se o tomador é substituto tributario
                if (dlTomador.DataKeys["substitutoTributario"] != null && !String.IsNullOrEmpty(dlTomador.DataKeys["substitutoTributario"].ToString()))
                {
                    // Any non-empty substitutoTributario value counts, whatever its content.
                    txtIssRetido.Text = txtIss.Text;
                }
                else
                {
                    txtIssRetido.Text = "0,00";
                }
            }
        }

        /// <summary>
        /// Starts from the service value and subtracts each checked amount in turn, reformatting
        /// after every step. For example, a service value of 1.000,00 with ISS 50,00 and PIS 6,50
        /// checked gives 950,00 and then 943,50. The ISS and withheld-ISS boxes are subtracted
        /// independently, so checking both removes both. The two discount checkboxes play no part
        /// here.
        /// </summary>
        private void atualizaTotalLiquido()
        {
            if (!String.IsNullOrEmpty(txtValorServico.Text.Trim()))
            {
                txtValorLiquido.Text = txtValorServico.Text.Trim();

                if (!String.IsNullOrEmpty(txtIss.Text.Trim()) && chbISS.Checked)
                {
                    txtValorLiquido.Text = (double.Parse(txtValorLiquido.Text.Trim()) - double.Parse(txtIss.Text.Trim())).ToString("C2").Replace("R$ ", "").Trim();
                }
                if (!String.IsNullOrEmpty(txtInss.Text.Trim()) && chbINSS.Checked)
                {
                    txtValorLiquido.Text = (double.Parse(txtValorLiquido.Text.Trim()) - double.Parse(txtInss.Text.Trim())).ToString("C2").Replace("R$ ", "").Trim();
                }
                if (!String.IsNullOrEmpty(txtIrrf.Text.Trim()) && chbIRRF.Checked)
                {
                    txtValorLiquido.Text = (double.Parse(txtValorLiquido.Text.Trim()) - double.Parse(txtIrrf.Text.Trim())).ToString("C2").Replace("R$ ", "").Trim();
                }
                if (!String.IsNullOrEmpty(txtPis.Text.Trim()) && chbPIS.Checked)
                {
                    txtValorLiquido.Text = (double.Parse(txtValorLiquido.Text.Trim()) - double.Parse(txtPis.Text.Trim())).ToString("C2").Replace("R$ ", "").Trim();
                }
                if (!String.IsNullOrEmpty(txtCofins.Text.Trim()) && chbCofins.Checked)
                {
                    txtValorLiquido.Text = (double.Parse(txtValorLiquido.Text.Trim()) - double.Parse(txtCofins.Text.Trim())).ToString("C2").Replace("R$ ", "").Trim();
                }
                if (!String.IsNullOrEmpty(txtCsll.Text.Trim()) && chbCSLL.Checked)
                {
                    txtValorLiquido.Text = (double.Parse(txtValorLiquido.Text.Trim()) - double.Parse(txtCsll.Text.Trim())).ToString("C2").Replace("R$ ", "").Trim();
                }
                if (!String.IsNullOrEmpty(txtOutras.Text.Trim()) && chbOutras.Checked)
                {
                    txtValorLiquido.Text = (double.Parse(txtValorLiquido.Text.Trim()) - double.Parse(txtOutras.Text.Trim())).ToString("C2").Replace("R$ ", "").Trim();
                }
                if (!String.IsNullOrEmpty(txtIssRetido.Text.Trim()) && chbIssRetido.Checked)
                {
                    txtValorLiquido.Text = (double.Parse(txtValorLiquido.Text.Trim()) - double.Parse(txtIssRetido.Text.Trim())).ToString("C2").Replace("R$ ", "").Trim();
                }
            }
            else
            {
                txtValorLiquido.Text = "0,00";
            }
        }

        /// <summary>
        /// Loads the selected intermediary's economic activities into cbbEconomicoIntermediario. A
        /// blank row is inserted at index 0 so the combo can show no activity. With no intermediary
        /// selected, the combo's existing data source is left as it is.
        /// </summary>
        private void getEconomicoIntermediario()
        {
            if (!string.IsNullOrEmpty(dlIntermediario.SelectedValue.Trim()))
            {
                Hashtable filtro = new Hashtable();
                filtro["nu_cnpj"] = frmPrincipal.nu_cnpj;
                filtro["sq_contribuinte"] = dlIntermediario.SelectedValue;
                DataTable dtEconomico = Economico.ConsultarCompleto(null, filtro);
                DataRow sqNovoRegistro = dtEconomico.NewRow();
                sqNovoRegistro["nm_ramoAtividade"] = "";
                dtEconomico.Rows.InsertAt(sqNovoRegistro, 0);
                cbbEconomicoIntermediario.DataSource = dtEconomico;
            }
        }
    }
}

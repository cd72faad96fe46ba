/*
 * Saves, deletes and searches service invoices for the current company, and marks each search
 * result with a status icon. GravarNota gates saving behind validation. Gravar then copies the
 * form controls into a NotaFiscalServico and calls Inserir, Finalizar, Cancelar or Atualizar,
 * chosen from Estado and the name of the menu item that triggered it. Excluir and the update paths
 * rely on sqNotaFiscalServico and dtAno, form fields that identify the loaded note.
 * btnBuscar_Click binds DtConsulta to the grid, and AplicarImagemDtConsulta adds an icon derived
 * from each row's status text.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Report;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Dados;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Validations;
using System.Xml.Serialization;
using Ionic.Zip;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;

namespace Contabilis
{
    public partial class frmCadNotaFiscalServico : DevComponents.DotNetBar.Office2007Form
    {

        #region [Salvar]
        /// <summary>
        /// Returns true only when both validations pass and Gravar completes. A validation failure
        /// or an exception yields false, and the cursor is restored in every case.
        /// </summary>
        private bool GravarNota(object sender)
        {

            if (RequiredControls.IsValid(this))
            {
                if (ValidaCampos() == true)
                {
                    try
                    {
                        this.Cursor = Cursors.WaitCursor;
                        Gravar(sender);
                        btnStatus.Visible = false;
                        // btnStatus is hidden and Preparar(5) runs only after a successful save;
                        // this method does not change the screen state when the save fails.
                        Preparar(5);
                        return true;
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
            return false;
        }

        private void Gravar(object sender)
        {
            NotaFiscalServico objeto = new NotaFiscalServico();
            objeto.NuCnpj = frmPrincipal.nu_cnpj;

            objeto.CdMunicipio = dlMunicipio.SelectedValue;
            objeto.DsServico = txtServico.Text;

            // Optional numeric boxes are copied only when their trimmed text is non-empty.
            // double.Parse uses the current culture, so under pt-BR "1.234,50" gives 1234.5. The
            // ISS rate is parsed without this check and must be filled.
            if (!string.IsNullOrEmpty(txtAliqInss.Text.Trim()))
                objeto.NuAliquotainss = double.Parse(txtAliqInss.Text);

            if (!string.IsNullOrEmpty(txtAliqIrrf.Text.Trim()))
                objeto.NuAliquotairrf = double.Parse(txtAliqIrrf.Text);

            objeto.NuAliquotaiss = double.Parse(txtAliqIss.Text);
            objeto.NuArtobra = txtNumART.Text;
            objeto.NuObra = txtNumObra.Text;

            if (!string.IsNullOrEmpty(mskNumRps.Text.Trim()))
                objeto.NuRps = int.Parse(mskNumRps.Text);
            objeto.NuSerierps = txtSerieRps.Text;

            // Masked dates are tested after RemoveMask, so a box showing only mask literals counts
            // as empty.
            if (!string.IsNullOrEmpty(mskEmissaoRps.Text.RemoveMask()))
                objeto.DtRps = DateTime.Parse(mskEmissaoRps.Text);

            if (!string.IsNullOrEmpty(mskEmissao.Text.RemoveMask()))
                objeto.DtEmissao = DateTime.Parse(mskEmissao.Text);

            if (dlEconomico.SelectedValue != null && dlEconomico.SelectedValue.ToString().Trim() != "")
                objeto.SqEconomico = Convert.ToInt32(dlEconomico.SelectedValue.ToString());

            if (cbbEconomicoIntermediario.SelectedValue != null && cbbEconomicoIntermediario.SelectedValue.ToString().Trim() != "")
                objeto.SqEconomicointermediario = Convert.ToInt32(cbbEconomicoIntermediario.SelectedValue.ToString());

            objeto.SqServicoeconomico = sqServicoEconomico;

            if (!string.IsNullOrEmpty(dlTomador.SelectedValue.Trim()))
            {
                objeto.SqTomador = int.Parse(dlTomador.SelectedValue);
            }

            // Natureza and RPS type are stored as the combo's selected index, and index 0 leaves
            // the property unset.
            if (cbbNatureza.SelectedIndex != 0)
                objeto.TpNaturezanota = Convert.ToInt32(cbbNatureza.SelectedIndex.ToString());

            if (cbbTipoRps.SelectedIndex > 0)
                objeto.TpRps = Convert.ToInt32(cbbTipoRps.SelectedIndex.ToString());

            if (!string.IsNullOrEmpty(txtCofins.Text.Trim()))
                objeto.VlCofins = double.Parse(txtCofins.Text);

            if (!string.IsNullOrEmpty(txtCsll.Text.Trim()))
                objeto.VlCsll = double.Parse(txtCsll.Text);

            if (!string.IsNullOrEmpty(txtDescCondicionado.Text.Trim()))
                objeto.VlDescontocondicionado = double.Parse(txtDescCondicionado.Text);

            if (!string.IsNullOrEmpty(txtDescIncondicionado.Text.Trim()))
                objeto.VlDescontoincondicionado = double.Parse(txtDescIncondicionado.Text);

            if (!string.IsNullOrEmpty(txtInss.Text.Trim()))
                objeto.VlInss = double.Parse(txtInss.Text);

            if (!string.IsNullOrEmpty(txtInssRetido.Text.Trim()))
                objeto.VlInssdescontado = double.Parse(txtInssRetido.Text);

            if (!string.IsNullOrEmpty(txtIrrf.Text.Trim()))
                objeto.VlIrrf = double.Parse(txtIrrf.Text);

            if (!string.IsNullOrEmpty(txtIss.Text.Trim()))
                objeto.VlIss = double.Parse(txtIss.Text);

            if (!string.IsNullOrEmpty(txtIssRetido.Text.Trim()))
                objeto.VlIssretido = double.Parse(txtIssRetido.Text);

            if (!string.IsNullOrEmpty(txtValorLiquido.Text.Trim()))
                objeto.VlLiquidonota = double.Parse(txtValorLiquido.Text);

            if (!string.IsNullOrEmpty(txtOutras.Text.Trim()))
                objeto.VlOutro = double.Parse(txtOutras.Text);

            if (!string.IsNullOrEmpty(txtPis.Text.Trim()))
                objeto.VlPis = double.Parse(txtPis.Text);

            if (!string.IsNullOrEmpty(txtValorServico.Text.Trim()))
                objeto.VlServico = double.Parse(txtValorServico.Text);

            if (!string.IsNullOrEmpty(txtValorTributavel.Text.Trim()))
                objeto.VlTributavel = double.Parse(txtValorTributavel.Text);

            if (dlEconomico.SelectedValue != null && dlEconomico.SelectedValue.ToString().Trim() != "")
                objeto.SqEconomico = Convert.ToInt32(dlEconomico.SelectedValue.ToString());

            // The displayed month name is turned back into its number, and the year is parsed from
            // the combo's text.
            objeto.NuMescompetencia = Convert.ToInt32(Funcoes.MesNumerico(cbbMes.SelectedItem.ToString()));
            objeto.NuAnocompetencia = Convert.ToInt32(cbbAno.Text);

            // FlIncidencianotafiscal is a positional string. It starts with the note type ("1"
            // electronic, "3" RANFS, "0" otherwise), followed by one 1/0 per checkbox in the order
            // below. For example, an electronic note with only ISS and PIS checked gives
            // "11001000000", 11 characters. Reordering these lines shifts every later position.
            if (tipoNota == frmCadNotaFiscalServico.Tipo.ELETRONICA)
            {
                objeto.FlIncidencianotafiscal = "1";
            }
            else if (tipoNota == frmCadNotaFiscalServico.Tipo.RANFS)
            {
                objeto.FlIncidencianotafiscal = "3";
            }
            else
            {
                objeto.FlIncidencianotafiscal = "0";
            }

            objeto.FlIncidencianotafiscal += (chbISS.Checked ? "1" : "0");
            objeto.FlIncidencianotafiscal += (chbINSS.Checked ? "1" : "0");
            objeto.FlIncidencianotafiscal += (chbIRRF.Checked ? "1" : "0");
            objeto.FlIncidencianotafiscal += (chbPIS.Checked ? "1" : "0");
            objeto.FlIncidencianotafiscal += (chbCofins.Checked ? "1" : "0");
            objeto.FlIncidencianotafiscal += (chbCSLL.Checked ? "1" : "0");
            objeto.FlIncidencianotafiscal += (chbOutras.Checked ? "1" : "0");
            objeto.FlIncidencianotafiscal += (chbIssRetido.Checked ? "1" : "0");
            objeto.FlIncidencianotafiscal += (chbDescCondicionado.Checked ? "1" : "0");
            objeto.FlIncidencianotafiscal += (chbDescIncondicionado.Checked ? "1" : "0");
            objeto.NuNota = nuNota;
            objeto.NuAutenticacao = nuAutenticacao;

            // Estado 1 inserts a new note with no cancel or finalize dates and the global
            // competence year. Estado 2 acts on the note keyed by sqNotaFiscalServico and dtAno.
            // For any other Estado, the object is built but no operation runs.
            if (this.Estado == 1)
            {
                objeto.DtCancelamento = null;
                objeto.DtFinalizacao = null;
                objeto.DtAno = frmPrincipal.anoCompetencia;
                objeto.Inserir();
            }
            else if (Estado == 2)
            {
                // The operation depends on the sender's control Name, so the menu items must keep
                // these exact names. Any other sender under Estado 2 leads to a plain update.
                if (sender is ToolStripMenuItem && ((ToolStripMenuItem)sender).Name == "toolStripMenuItemFinalizar")
                {
                    objeto.DtFinalizacao = Funcoes.DataHoraServidor();
                    objeto.SqNotafiscal = sqNotaFiscalServico;
                    objeto.DtAno = dtAno;
                    objeto.Finalizar();
                }
                else
                {
                    objeto.SqNotafiscal = sqNotaFiscalServico;
                    objeto.DtAno = dtAno;

                    if (sender is ToolStripMenuItem && ((ToolStripMenuItem)sender).Name == "toolStripMenuItemCancelar")
                    {
                        // Server time is cut to its date by a round trip through
                        // ToShortDateString, so the cancel date carries midnight.
                        objeto.DtCancelamento = DateTime.Parse(Funcoes.DataHoraServidor().ToShortDateString());
                        objeto.DsCancelamentopedido = this.mensagemCancelamento;
                        objeto.DsCancelamentoresposta = this.mensagemCancelamento;
                        objeto.CdCancelamento = tipoCancelamento;
                        objeto.Cancelar();
                    }
                    else
                    {
                        // A plain update writes back the form's stored cancel and finalize dates,
                        // so they are kept.
                        objeto.DtCancelamento = dtCancelamento;
                        objeto.DtFinalizacao = dtFinalizacao;
                        objeto.Atualizar();
                    }

                }

            }
        }

        #endregion

        #region [Excluir]
        /// <summary>
        /// Deletes by the loaded note's key, sqNotaFiscalServico plus dtAno, within the company's
        /// CNPJ.
        /// </summary>
        private void Excluir()
        {
            NotaFiscalServico objeto = new NotaFiscalServico();
            objeto.NuCnpj = frmPrincipal.nu_cnpj;

            objeto.SqNotafiscal = sqNotaFiscalServico;
            objeto.DtAno = dtAno;
            objeto.Excluir();
        }
        #endregion

        #region [Busca]
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Hashtable condicoes = new Hashtable();
                condicoes["nu_cnpj"] = frmPrincipal.nu_cnpj;
                // The search is filtered by company and by the form's note type, passed as its
                // integer value.
                condicoes["tipo"] = (int)tipoNota;
                this.DtConsulta = NotaFiscalServico.ConsultarCompleto(txtBuscar.Text, condicoes);
                this.gridConsulta.DataSource = this.DtConsulta;
                this.AplicarImagemDtConsulta();
                tsContador.Text = DtConsulta.Rows.Count + " Registro(s)";

                // Exactly 2000 rows is treated as too broad a result, so the user is asked to
                // narrow the search.
                if (this.DtConsulta.Rows.Count == 2000)
                {
                    MessageBox.Show("Foi encontrado mais de 2000 registros, por favor preencha o campo de busca.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.txtBuscar.Focus();
                }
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
        #endregion


        /// <summary>
        /// imgSituacao is added once and reused on later searches. "Cancelada" gets red,
        /// "Finalizada" gets green and any other text gets yellow. A DBNull status is not null, so
        /// its empty text also gets yellow.
        /// </summary>
        private void AplicarImagemDtConsulta()
        {
            if (!this.DtConsulta.Columns.Contains("imgSituacao"))
            {
                this.DtConsulta.Columns.Add(new DataColumn("imgSituacao", typeof(Bitmap)));
            }

            for (int i = 0; i < this.DtConsulta.Rows.Count; i++)
            {
                this.DtConsulta.Rows[i]["imgSituacao"] = this.DtConsulta.Rows[i]["status"] != null ?
                    (this.DtConsulta.Rows[i]["status"].ToString().Trim().Equals("Cancelada") ? Contabilis.Properties.Resources.icoCircleRed :
                    (this.DtConsulta.Rows[i]["status"].ToString().Trim().Equals("Finalizada") ? Contabilis.Properties.Resources.icoCircleGreen :
                    Contabilis.Properties.Resources.icoCircleYellow)) :
                    (new Bitmap(16, 16));
            }
        }

        #region [ItensNotaFical]
        private void AdicionarItens()
        {
        }
        #endregion

        #region [Validações]
        private bool NaoExisteItemDuplicado()
        {
            return true;
        }
        #endregion

    }
}

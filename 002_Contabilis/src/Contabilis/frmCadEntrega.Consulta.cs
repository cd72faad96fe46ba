/*
 * Search, load and print handlers for the document delivery form. btnBuscar fills DtConsulta from
 * FilaPagamento and binds it to gridConsulta. btnRetornar reads the selected row through
 * getCampoByGrid, fills the registration controls and sets sqProcesso. btnImprimir uses that
 * sqProcesso as the filter for the delivery term report. A search must fill DtConsulta before
 * Retornar can read a row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro;
using _ixvivex.ContabilisBusinessRules;
using System.Collections;

namespace Contabilis
{
    public partial class frmCadEntrega : DevComponents.DotNetBar.Office2007Form
    {

        /// <summary>
        /// Replaces DtConsulta on every search. The wait cursor is restored in finally, so an
        /// exception handled by TratarExcecao never leaves the cursor busy.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                Hashtable htParametros = new Hashtable();
                // Results are limited to the company and reference year currently selected in
                // frmPrincipal.
                htParametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                htParametros["dt_ano"] = frmPrincipal.anoReferencia;

                DtConsulta = FilaPagamento.ConsultarDocumentoEntrega(txtBuscar.Text, htParametros);
                gridConsulta.DataSource = DtConsulta;

                // A search returning three rows shows "3 Registro(s)".
                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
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

        /// <summary>
        /// Builds the relTermoEntrega.frx report from a dataset filtered by company, year and
        /// process, adds header parameters and a logo, then hands the report to the shared viewer.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            MostraEspera sp = new MostraEspera();
            _ixvivex.Report.Relatorio Rel = null;

            // Report editing in the viewer is enabled only when the profile is exactly "Root".
            _ixvivex.Report.Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";

            Hashtable htParametros = null;
            Hashtable htFiltro = null;

            DataSet ds = null;

            sp = new MostraEspera();
            Rel = new _ixvivex.Report.Relatorio("relTermoEntrega.frx");
            try
            {
                // The wait indicator is hidden before the viewer opens. Finally hides it again
                // when an exception skips that step.
                sp.Executar(true);

                htParametros = new Hashtable();
                htParametros["@Titulo"] = "Termo de Entrega de Documentos";
                htParametros["@Informativo"] = "";
                htParametros["@Contador"] = frmPrincipal.nm_contador;
                htParametros["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                htParametros["@Federacao"] = frmPrincipal.federacao;
                htParametros["@Empresa"] = frmPrincipal.nm_unidGestora;
                // The month part comes from the characters after position 4. For example, "201705"
                // gives "05", which is passed to MesExtenso; then "/" and anoReferencia are
                // appended.
                htParametros["@Exercicio"] = Funcoes.MesExtenso(frmPrincipal.anoMesCompetencia.Substring(4)) + "/" + frmPrincipal.anoReferencia;
                htParametros["@Sistema"] = frmPrincipal.RodapeReport;
                htParametros["@LinkPortal"] = frmPrincipal.ds_LinkPortal;

                htFiltro = new Hashtable();
                htFiltro["nu_cnpj"] = frmPrincipal.nu_cnpj;
                htFiltro["dt_ano"] = frmPrincipal.anoReferencia;
                // sqProcesso is the process loaded by btnRetornar.
                htFiltro["sq_processo"] = sqProcesso;

                ds = _ixvivex.Report.Relatorio.getSource(htFiltro, "relTermoEntrega.frx");

                Rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                // ds is passed by ref, so the call may replace the dataset. RegistrarDados must
                // run after it to register the final data.
                AssinaturaRelatorio.setAssinaturaRelatorio(Rel, ref ds, htFiltro, frmPrincipal.flExibirAssinaturaDigitalizada);

                Rel.RegistrarDados(ds);

                Rel.AddParametro(htParametros);

                sp.Executar(false);

                _ixvivex.Report.Viewer.Instance.AddRelatorio(Rel);
                _ixvivex.Report.Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                sp.Executar(false);
            }

        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the same search as the Buscar button.
            if (e.KeyCode == Keys.Return) btnBuscar_Click(btnBuscar, e);
        }

        private string getCampoByGrid(string campo)
        {
            // Indexes DefaultView, not Rows, so the row matches what the grid shows after sorting.
            // The value is converted to text and trimmed.
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // With no results there is no row to read, so the form switches to mode 4 and returns.
            if (DtConsulta.Rows.Count == 0)
            {
                this.Preparar(4);
                return;
            }

            try
            {
                // Mode 2 is set before any field is filled.
                this.Preparar(2);

                // Processo
                sqProcesso = int.Parse(getCampoByGrid("sq_processo"));
                mskDtCadastro.Text = getCampoByGrid("dt_cadastroDoc");
                
                // Fornecedor
                dlFornecedor.SelectedText = getCampoByGrid("nm_fornecedor");
                // Both the display text and the key are set directly, with no lookup run.
                dlFornecedor.SelectedValue = getCampoByGrid("nu_cnpjCpfForneCredor");

                txtEmail.Text = getCampoByGrid("ds_email");

                // Empenho
                dlEmpenho.SelectedValue = getCampoByGrid("nu_empenho");
                txtDotacao.Text = getCampoByGrid("dotacao");
                mskDataEmp.Text = getCampoByGrid("dt_emissaoEmpenho");
                txtTipoEmp.Text = getCampoByGrid("tp_empenho");

                // Supplier and empenho stay locked while an existing delivery is shown.
                dlFornecedor.ReadOnlyAll = true;
                dlEmpenho.ReadOnlyAll = true;

                // The banner takes markup, and the <b> tags bold the situation between the month
                // and the resolution date.
                wbxInfoProcesso.Text = getCampoByGrid("mesResolucao") + " - <b>" + getCampoByGrid("Situacao") + "</b> - " + getCampoByGrid("dtResolucao") + " - Fila: " + getCampoByGrid("nu_fila") + " - Processo: " + getCampoByGrid("nu_extProcesso") + ".";
                wbxInfoProcesso.Visible = true;

                // Preenche documento
                switch (getCampoByGrid("tp_documento"))
                {
                    // tp_documento selects the radio button and the fields to fill. A code other
                    // than 02, 04, 05 or 99 leaves the document fields as they were.
                    case "02":
                        rbRecibo.Checked = true;
                        // Parsing and "C2" both use the current culture. Under pt-BR, 1234.5
                        // becomes "R$ 1.234,50", and the Replace leaves "1.234,50".
                        mskVlRecibo.Text = double.Parse(getCampoByGrid("vl_documento")).ToString("C2").Replace("R$ ", "").Trim();
                        mskNuRecibo.Text = getCampoByGrid("nu_documento");
                        mskDtRecibo.Text = getCampoByGrid("dt_emissao");
                        break;
                    case "04":
                        rbBilhetePassagem.Checked = true;
                        mskValorBilhete.Text = double.Parse(getCampoByGrid("vl_documento")).ToString("C2").Replace("R$ ", "").Trim();
                        mskBilhete.Text = getCampoByGrid("nu_documento");
                        mskEmissaoBilhete.Text = getCampoByGrid("dt_emissao");
                        mskSaidaBilhete.Text = getCampoByGrid("dt_saida");
                        mskChegadaBilhete.Text = getCampoByGrid("dt_chegada");
                        mskBeneficiario.Text = getCampoByGrid("nu_cpfbeneficiario");
                        txtNomeBeneficiario.Text = getCampoByGrid("nm_beneficiario");
                        txtDestinoBilhete.Text = getCampoByGrid("nm_destinoviagem");
                        break;
                    case "05":
                        rbNF.Checked = true;
                        mskVlNF.Text = double.Parse(getCampoByGrid("vl_documento")).ToString("C2").Replace("R$ ", "").Trim();
                        mskNuNotaNF.Text = getCampoByGrid("nu_documento");
                        mskDtEmissaoNF.Text = getCampoByGrid("dt_emissao");
                        cbbUfNotaFiscal.SelectedItem = getCampoByGrid("sg_uf");
                        mskNuSerie.Text = getCampoByGrid("nu_serie");
                        // An empty validity date is skipped, so the field keeps its current
                        // content.
                        if (!string.IsNullOrEmpty(getCampoByGrid("dt_validade")))
                        {
                            mskDtValNF.Text = getCampoByGrid("dt_validade");
                        }
                        break;
                    case "99":
                        rbDocDiv.Checked = true;
                        mskVlDocDiv.Text = double.Parse(getCampoByGrid("vl_documento")).ToString("C2").Replace("R$ ", "").Trim();
                        mskNuDocDiv.Text = getCampoByGrid("nu_documento");
                        mskDtDocDiv.Text = getCampoByGrid("dt_emissao");
                        txtNomeDoc.Text = getCampoByGrid("nm_documento");
                        break;
                }
                
                // The keys identify this process's attachments by company, year and sequence.
                docGrid.Keys = new object[3] { frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia, int.Parse(getCampoByGrid("sq_processo")) };
            }
            catch  (Exception ex)
            {
                // After any failure while loading, the form returns to mode 4 instead of staying
                // half filled.
                Funcoes.TratarExcecao(ex);
                Preparar(4);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Disposes the designer component container only on explicit disposal, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

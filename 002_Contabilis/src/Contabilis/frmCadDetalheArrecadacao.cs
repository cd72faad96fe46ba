/*
 * Shows one collection record in read-only form. A constructor receives the row picked in a grid,
 * either a SuperGrid GridRow or a DataGridViewRow, and stores it in one of two shared fields.
 * btnRetornar_Click then fills the header fields from that row's cells through setCampoByGrid.
 * Next it passes CNPJ, year and sequence to Arrecadacao.ConsultarDetalhamento and fills the tab
 * pages from the first returned row. The Fechar button only sets DialogResult to close the form.
 */
using System;
using System.Windows.Forms;

using System.Data;
using System.Collections;
using DevComponents.DotNetBar;

using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    public partial class frmCadDetalheArrecadacao : Office2007Form
    {
        /// <summary>
        /// Set only when the caller passes a SuperGrid row. While it is non-null, setCampoByGrid
        /// reads from it and ignores DtConsulta.
        /// </summary>
        DevComponents.DotNetBar.SuperGrid.GridRow superGrid;
        /// <summary>
        /// Holds the DataGridViewRow source. For GridRow input it remains an empty row with no
        /// cells, so the load guard relies on superGrid instead.
        /// </summary>
        DataGridViewRow DtConsulta;

        public frmCadDetalheArrecadacao()
        {
            InitializeComponent();
        }

        /// <summary>
        /// With a null argument nothing is loaded and the fields keep their designer defaults. Any
        /// object that is neither row type fails the DataGridViewRow cast.
        /// </summary>
        public frmCadDetalheArrecadacao(object lista)
        {
            InitializeComponent();

            if (lista != null)
            {
                DtConsulta = new DataGridViewRow();

                if (lista is DevComponents.DotNetBar.SuperGrid.GridRow)
                    superGrid = (DevComponents.DotNetBar.SuperGrid.GridRow)lista;
                else
                    DtConsulta = (DataGridViewRow)lista;

                // Loads the data right away. The sender and event arguments are not used by the
                // handler.
                btnRetornar_Click(this, null);
            }
        }

        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // Requires either a row that has cells or a SuperGrid row. Otherwise the form stays
            // blank.
            if ((DtConsulta != null && DtConsulta.Cells.Count > 0) || superGrid != null)
            {
                Hashtable htArrecadacao = new Hashtable();
                htArrecadacao["nu_cnpj"] = frmPrincipal.nu_cnpj;
                htArrecadacao["dt_ano"] = setCampoByGrid("dt_ano");
                // int.Parse throws if the sequence cell does not hold plain integer text.
                htArrecadacao["sq_arrecadacao"] = int.Parse(setCampoByGrid("sq_arrecadacao"));

                DataTable dtArrecadacao = Arrecadacao.ConsultarDetalhamento(htArrecadacao);

                mskContribuinte.Text = setCampoByGrid("sq_contribuint");
                lblContribuinte.Text = setCampoByGrid("nm_contribuint");
                mskEmissao.Text = setCampoByGrid("dt_emissao");
                mskTributo.Text = setCampoByGrid("sq_tribut");
                mskCodigo.Text = setCampoByGrid("sq_arrecadacao");
                lblTributo.Text = setCampoByGrid("nm_tribut");
                mskVencimento.Text = setCampoByGrid("dt_vencimento");

                // Formats each value as currency with two decimals under the current culture, then
                // strips the "R$ " prefix. For example, 1234.5 under pt-BR becomes "1.234,50". A
                // cell whose text does not parse as a number makes double.Parse throw.
                txtAliquota.Text = double.Parse(setCampoByGrid("nu_aliquota").ToString()).ToString("C2").Replace("R$ ", "");
                txtBaseCalculo.Text = double.Parse(setCampoByGrid("vl_basecalculo").ToString()).ToString("C2").Replace("R$ ", "");
                txtValor.Text = double.Parse(setCampoByGrid("vl_total").ToString()).ToString("C2").Replace("R$ ", "");
                txtValorCorrecaoMonetaria.Text = double.Parse(setCampoByGrid("vl_correcaoMonetaria").ToString()).ToString("C2").Replace("R$ ", "");
                txtValorCorrigido.Text = double.Parse(setCampoByGrid("vl_corrigido").ToString()).ToString("C2").Replace("R$ ", "");
                txtValorDesconto.Text = double.Parse(setCampoByGrid("vl_desconto").ToString()).ToString("C2").Replace("R$ ", "");
                txtValorExpediente.Text = double.Parse(setCampoByGrid("vl_taxaExpediente").ToString()).ToString("C2").Replace("R$ ", "");
                txtValorJuros.Text = double.Parse(setCampoByGrid("vl_juros").ToString()).ToString("C2").Replace("R$ ", "");
                txtValorMulta.Text = double.Parse(setCampoByGrid("vl_multa").ToString()).ToString("C2").Replace("R$ ", "");

                // Only row 0 of the detail query is used. With no rows, every tab keeps its
                // initial contents, while the header fields are already filled.
                if (dtArrecadacao != null && dtArrecadacao.Rows.Count > 0)
                {
                    mskImovel.Text = dtArrecadacao.Rows[0]["sq_imovel"].ToString();
                    lblImovel.Text = dtArrecadacao.Rows[0]["nu_publico"].ToString();

                    mskEconomico.Text = dtArrecadacao.Rows[0]["sq_economico"].ToString();
                    lblEconomico.Text = dtArrecadacao.Rows[0]["nu_inscricaoMunicipal"].ToString();

                    txtObservacao.Text = dtArrecadacao.Rows[0]["ds_observacao"].ToString();
                    txtOrigem.Text = dtArrecadacao.Rows[0]["ds_origem"].ToString();

                    mskDataPagamento.Text = dtArrecadacao.Rows[0]["dt_pagamento"].ToString();
                    // A DBNull value becomes an empty string here, which double.Parse rejects.
                    txtValorPago.Text = double.Parse(dtArrecadacao.Rows[0]["vl_pago"].ToString()).ToString("C2").Replace("R$ ", "");
                    txtTipoBaixa.Text = dtArrecadacao.Rows[0]["tp_baixa"].ToString();

                    mskDataCancelamento.Text = dtArrecadacao.Rows[0]["dt_cancelamento"].ToString();
                    txtMotivoCancelamento.Text = dtArrecadacao.Rows[0]["ds_cancelamento"].ToString();

                    mskDataEstorno.Text = dtArrecadacao.Rows[0]["dt_estorno"].ToString();

                    mskDataInscDividaAtiva.Text = dtArrecadacao.Rows[0]["dt_inscricao"].ToString();
                    txtLivro.Text = dtArrecadacao.Rows[0]["nu_livro"].ToString();
                    txtPagina.Text = dtArrecadacao.Rows[0]["nu_folha"].ToString();
                    txtInscricao.Text = dtArrecadacao.Rows[0]["nu_inscricao"].ToString();

                    mskDtProcessoPrescricao.Text = dtArrecadacao.Rows[0]["dt_processoPrescricao"].ToString();
                    txtProcessoPrescricao.Text = dtArrecadacao.Rows[0]["nu_processoPrescricao"].ToString();

                    mskDtProcessoSuspensao.Text = dtArrecadacao.Rows[0]["dt_processoSuspensao"].ToString();
                    txtProcessoSuspensao.Text = dtArrecadacao.Rows[0]["nu_processoSuspensao"].ToString();

                    txtValorAdicional.Text = double.Parse(dtArrecadacao.Rows[0]["vl_taxaAdicional"].ToString()).ToString("C2").Replace("R$ ", "");
                    txtValorHonorario.Text = double.Parse(dtArrecadacao.Rows[0]["vl_honorario"].ToString()).ToString("C2").Replace("R$ ", "");

                    mskPedidoSPC.Text = dtArrecadacao.Rows[0]["dt_pedidoProtecaoCredito"].ToString();
                    mskRetiradoSPC.Text = dtArrecadacao.Rows[0]["dt_cancelamentoProtecaoCredito"].ToString();
                }
            }
        }

        /// <summary>
        /// Looks the column up by name in whichever source is set and trims the text. A missing
        /// column or a null Value throws instead of returning an empty string.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            if (superGrid != null)
                return superGrid[campo].Value.ToString().Trim();
            else
                return DtConsulta.Cells[campo].Value.ToString().Trim();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            // Assigning DialogResult closes the form when it was shown with ShowDialog.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}

/*
 * Saves and deletes an accounts rendering through PrestacaoContas and keeps its proof items in
 * DtItens. Adding and removing items change DtItens and then call AtualizarResumo, which
 * recomputes the amount used and the amount to refund and enables the refund fields only when
 * something is left. btnRetornar_Click loads a rendering found by the search, copies its items
 * into DtItens and recomputes the summary before writing the stored refund. Gravar sends the whole
 * DtItens table with the rendering, inserting when Estado is 1 and updating otherwise.
 */
namespace Contabilis
{
    using _ixvivex.ContabilisBusinessRules;
    using _ixvivex.Tauro;
    using _ixvivex.Tauro.Utils;
    using System;
    using System.Collections;
    using System.Data;
    using System.Globalization;
    using System.Windows.Forms;

    /// <summary>
    /// Prestação de contas: a gravação e a exclusão pela regra de negócio (PrestacaoContas), os comprovantes
    /// adicionados e removidos, a devolução do saldo não utilizado e a consulta.
    /// </summary>
    public partial class frmCadPrestacaoContas
    {
        #region Gravação

        /// <summary>
        /// Fills a PrestacaoContas from the screen for the company and reference year. The payment
        /// year is set to the reference year as well.
        /// </summary>
        private void Gravar()
        {
            PrestacaoContas prestacao = new PrestacaoContas();
            prestacao.NuCnpj = frmPrincipal.nu_cnpj;
            prestacao.DtAno = frmPrincipal.anoReferencia;
            prestacao.SqNotapag = sqNotaPag;
            prestacao.DtAnopagamento = frmPrincipal.anoReferencia;
            // Only unit type "005" sends the contas-a-pagar year and key stored by
            // dlPagamento_AfterLoadedValueMember.
            if (frmPrincipal.tp_UnidGestora.Equals("005"))
            {
                prestacao.DtAnocontasapagar = dtAnoContasAPagar;
                prestacao.SqContasapagar = sqContasAPagar;
            }
            prestacao.DtPrestacao = DateTime.Parse(mskDtPrestacao.Text);

            // The refund data is sent only when precisaValidarDevolucao returns true; otherwise
            // those properties are left unset.
            if (this.precisaValidarDevolucao())
            {
                prestacao.VlDevolucao = double.Parse(txtVlDevolucao.Text);
                prestacao.DtDevolucao = DateTime.Parse(mskDtDevolucao.Text);
                prestacao.CdBanco = mskBanco.Text;
                prestacao.CdAgencia = mskAgencia.Text;
                prestacao.NuContacorrente = dlContaCorrente.SelectedValue;
                prestacao.NuDocumento = txtNuDocDevolucao.Text;
                prestacao.DsObservacao = txtObsDevolucao.Text;
            }

            // The items go as the table itself, holding the rows as edited on screen.
            prestacao.ItemPrestacaoContas = DtItens;

            if (this.Estado == 1)
            {
                prestacao.Inserir();
                // The key produced by the insert is kept so that a later update or delete targets
                // this rendering.
                this.sqPrestacaoContas = prestacao.SqPrestacaocontas;
            }
            else
            {
                prestacao.SqPrestacaocontas = this.sqPrestacaoContas;
                prestacao.Atualizar();
            }
        }

        /// <summary>
        /// A delete needs only the company, the year and the rendering key.
        /// </summary>
        private void Excluir()
        {
            PrestacaoContas prestacao = new PrestacaoContas();
            prestacao.NuCnpj = frmPrincipal.nu_cnpj;
            prestacao.DtAno = frmPrincipal.anoReferencia;
            prestacao.SqPrestacaocontas = this.sqPrestacaoContas;
            prestacao.Excluir();
        }

        /// <summary>
        /// Os campos da devolução só se preenchem quando sobra saldo do suprimento.
        /// </summary>
        private void habilitarDevolucao(bool habilitar)
        {
            // Enables or disables all five refund input controls together.
            Funcoes.AtivarCampo(new Control[] { this.txtVlDevolucao, this.dlContaCorrente, this.mskDtDevolucao, this.txtNuDocDevolucao, this.txtObsDevolucao }, habilitar);
        }

        /// <summary>
        /// Os tipos de documento de pagamento (o combo dos comprovantes).
        /// </summary>
        private DataTable getTpDocPagamentos()
        {
            return TipoDocPagamento.Consultar(null);
        }

        /// <summary>
        /// O valor comprovado pelos itens e o saldo a devolver, que abre a devolução.
        /// </summary>
        private void AtualizarResumo()
        {
            // Adds up vl_documento over rows that are not Deleted and have a value. The values are
            // N2 text, parsed with the current culture. For example, a supply of 1000 with items
            // of 300 and 450.50 gives 750.50 used and 249.50 to refund.
            double utilizado = 0;
            foreach (DataRow linha in DtItens.Rows)
                if (linha.RowState != DataRowState.Deleted && !string.IsNullOrEmpty(linha["vl_documento"].ToString()))
                    utilizado += double.Parse(linha["vl_documento"].ToString());
            double suprimento = string.IsNullOrEmpty(mskVlSuprimento.Text) ? 0 : double.Parse(mskVlSuprimento.Text);
            // Rounding to cents keeps binary floating-point remainders from showing a tiny
            // positive balance that would wrongly open the refund fields.
            double devolver = Math.Round(suprimento - utilizado, 2);

            mskVlUtilizado.Text = utilizado.ToString("N2");
            mskVlDevolucao.Text = devolver.ToString("N2");
            // The label counts every row in DtItens.
            lblSumario.Text = DtItens.Rows.Count + " comprovante(s): " + utilizado.ToString("N2");

            // A zero or negative balance disables the refund fields and sets the value to "0,00".
            // That parses as zero, so the TextChanged handler clears the refund data.
            this.habilitarDevolucao(devolver > 0);
            txtVlDevolucao.Text = devolver > 0 ? devolver.ToString("N2") : "0,00";
        }

        #endregion

        #region Comprovantes

        private void btnAddItem_Click(object sender, EventArgs e)
        {
            // Nothing is added unless the required controls inside panelEx1 pass validation.
            if (!_ixvivex.Tauro.Validations.RequiredControls.IsValid(this.panelEx1, null))
                return;

            DataRow linha = DtItens.NewRow();
            linha["nu_cnpjCpfForneCredor"] = dlCredor.SelectedValue;
            linha["nm_forneCredor"] = dlCredor.SelectedText;
            linha["tp_docPagamento"] = comboTpDoc.SelectedValue == null ? (object)DBNull.Value : comboTpDoc.SelectedValue.ToString().Trim();
            linha["nm_tipoDocPagamento"] = comboTpDoc.Text;
            linha["nu_documento"] = txtNuDoc.Text;
            // The value is stored as N2 text, which is the form AtualizarResumo parses.
            linha["vl_documento"] = double.Parse(txtVlDoc.Text).ToString("N2");
            linha["ds_documento"] = txtDsDoc.Text;
            linha["dt_documento"] = mskDtDoc.Text;
            linha["sq_notaPag"] = sqNotaPag;
            // When the mask holds no digits, DBNull is stored instead of the empty masked text.
            linha["dt_pagamento"] = string.IsNullOrEmpty(mskDtDocPagamento.Text.RemoveMask()) ? (object)DBNull.Value : mskDtDocPagamento.Text;
            linha["ds_docPagamento"] = txtDocPagamento.Text;
            linha["nu_docPagamento"] = mskNumDocPagamento.Text;
            DtItens.Rows.Add(linha);

            // Clears the entry fields for the next proof item, then recomputes the totals and the
            // refund.
            LimparItem();
            AtualizarResumo();
        }

        private void btnRemItem_Click(object sender, EventArgs e)
        {
            if (gvItensPrestacao.CurrentRow == null || !(gvItensPrestacao.CurrentRow.DataBoundItem is DataRowView))
                return;
            // Rows.Remove takes the row out of the table entirely rather than marking it Deleted,
            // so the new total drops it at once.
            DtItens.Rows.Remove(((DataRowView)gvItensPrestacao.CurrentRow.DataBoundItem).Row);
            AtualizarResumo();
        }

        private void btnCancelarItem_Click(object sender, EventArgs e)
        {
            LimparItem();
        }

        /// <summary>
        /// Clears the item entry fields. The document type combo keeps its selection.
        /// </summary>
        private void LimparItem()
        {
            dlCredor.SelectedValue = "";
            dlCredor.SelectedText = "";
            mskDtDoc.Text = "";
            txtNuDoc.Text = "";
            txtVlDoc.Text = "";
            txtDsDoc.Text = "";
            mskDtDocPagamento.Text = "";
            txtDocPagamento.Text = "";
            mskNumDocPagamento.Text = "";
        }

        #endregion

        #region Consulta

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Hashtable filtros = new Hashtable();
                filtros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                filtros["dt_ano"] = frmPrincipal.anoReferencia;
                // adm_direta is true only for unit type "005", the same test used for the
                // contas-a-pagar fields.
                filtros["adm_direta"] = frmPrincipal.tp_UnidGestora.Equals("005");
                DtConsulta = PrestacaoContas.consultarCompleto(txtBuscar.Text, filtros);
                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count + " registro(s)";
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

        private void gridConsulta_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 on a header, so double-clicking a header loads nothing.
            if (e.RowIndex >= 0)
                btnRetornar_Click(sender, e);
        }

        /// <summary>
        /// Traz para o cadastro a prestação escolhida na consulta: o pagamento, a devolução e os comprovantes.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // With no bound row selected, Preparar(4) returns the screen to the cancelled state.
            if (gridConsulta.CurrentRow == null || !(gridConsulta.CurrentRow.DataBoundItem is DataRowView))
            {
                Preparar(4);
                return;
            }

            try
            {
                DataRow r = ((DataRowView)gridConsulta.CurrentRow.DataBoundItem).Row;
                // The mode is set before the fields are filled, so the loaded values are what
                // remain on screen.
                Preparar(2);

                sqPrestacaoContas = Convert.ToInt32(r["sq_prestacaocontas"]);
                sqNotaPag = Convert.ToInt32(r["sq_notaPag"]);
                mskDtPrestacao.Text = Data(r["dt_prestacao"]);
                dlPagamento.SelectedValue = r["nu_processo"].ToString();
                dlPagamento.SelectedText = r["nm_forneCredorEmp"].ToString();
                mskDataPagamento.Text = Data(r["dt_pagamento"]);
                txtNuLiquidacao.Text = r["sq_liquidacao"].ToString();
                mskDataLiquidacao.Text = Data(r["dt_liquidacao"]);
                txtNuEmpenho.Text = r["nu_empenho"].ToString();
                mskDataEmp.Text = Data(r["dt_empenho"]);
                txtDotacao.Text = r["dotacao"].ToString();
                txtTipoEmp.Text = r["nm_categoriaEmp"].ToString();
                txtFornecedorEmpenho.Text = r["nm_forneCredorEmp"].ToString();
                mskVlSuprimento.Text = Convert.ToDouble(r["vl_pagoLiq"]).ToString("N2");

                Hashtable chaves = new Hashtable();
                chaves["nu_cnpj"] = frmPrincipal.nu_cnpj;
                chaves["dt_ano"] = frmPrincipal.anoReferencia;
                chaves["sq_prestacaocontas"] = sqPrestacaoContas;
                // Copy gives the screen its own table, so adding or removing items does not alter
                // the table returned by PrestacaoContas.
                DtItens = PrestacaoContas.ObterCompletoItemPrestacao(chaves).Copy();
                gvItensPrestacao.DataSource = DtItens;
                // Runs before the stored refund is written: it sets the computed balance first,
                // and a stored positive refund then overwrites the value and fills the account
                // data.
                AtualizarResumo();

                if (r["vl_devolucao"] != DBNull.Value && Convert.ToDouble(r["vl_devolucao"]) > 0)
                {
                    txtVlDevolucao.Text = Convert.ToDouble(r["vl_devolucao"]).ToString("N2");
                    dlContaCorrente.SelectedValue = r["nu_contacorrente"].ToString();
                    dlContaCorrente.SelectedText = r["nm_conta"].ToString();
                    mskBanco.Text = r["cd_banco"].ToString();
                    mskAgencia.Text = r["cd_agencia"].ToString();
                    lblBanco.Text = r["nm_banco"].ToString();
                    lblAgencia.Text = r["nm_agencia"].ToString();
                    mskDtDevolucao.Text = Data(r["dt_devolucao"]);
                    txtNuDocDevolucao.Text = r["nu_documento"].ToString();
                    txtObsDevolucao.Text = r["ds_observacao"].ToString();
                }
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        /// <summary>
        /// Returns an empty string for DBNull. Otherwise the date is formatted day first with
        /// slashes, independent of the current culture.
        /// </summary>
        private static string Data(object valor)
        {
            return valor == DBNull.Value ? "" : Convert.ToDateTime(valor).ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
        }

        #endregion
    }
}

/*
 * Handles the search, load, delete and validation side of a contract form, plus editing of its
 * publication and certificate lists. A search fills DtConsulta and binds it to gridConsulta.
 * Choosing a row through btnRetornar_Click copies that row's columns into the form through
 * setCampoByGrid, loads related publications and certificates, and queues a commitment summary on
 * taskManager. The summary is collected later by RunWorkParallel. The publication and certificate
 * grids edit in-memory DataTables (dtPublicacoes, dtCertidoes), and ValidarCampos checks them
 * along with the dates before the contract is accepted.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;
using _ixvivex.ContabilisBusinessRules;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Contabilis
{
  public partial class frmCadContrato : Office2007Form
  {
    #region Eventos dos Controles - Botões de Ação

    /// <summary>
    /// Deletion runs only after the user confirms with Yes. Any exception goes to TratarExcecao,
    /// and the finally block restores the cursor either way.
    /// </summary>
    private void btnExcluir_Click(object sender, EventArgs e)
    {
      if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question).Equals(DialogResult.Yes))
      {
        try
        {
          this.Cursor = Cursors.WaitCursor;
          Excluir();
          // Preparar(3) runs only if Excluir finished without throwing.
          Preparar(3);
        }
        catch (Exception err)
        {
          _ixvivex.Tauro.Funcoes.TratarExcecao(err);
        }
        finally
        {
          this.Cursor = Cursors.Default;
        }
      }
    }
    /// <summary>
    /// Builds a Contrato keyed by the main form's CNPJ and reference year plus the loaded
    /// sqContrato, and deletes it through ExcluirCompleto. docGrid.Excluir is reached only after
    /// that call returns, so a failure there leaves docGrid untouched.
    /// </summary>
    private void Excluir()
    {
      _ixvivex.ContabilisBusinessRules.Contrato contrato = new Contrato();
      contrato.NuCnpj = frmPrincipal.nu_cnpj;
      contrato.DtAno = frmPrincipal.anoReferencia;
      contrato.SqContrato = sqContrato;
      contrato.ExcluirCompleto();

      docGrid.Excluir();
    }
    private void btnConsultar_Click(object sender, EventArgs e)
    {
      Preparar(6);
    }
    /// <summary>
    /// Queries contracts matching the typed text for the current CNPJ, reference year and state.
    /// fl_anosAnteriores is false, which is the only difference from an unflagged call here. The
    /// result replaces DtConsulta, so setCampoByGrid reads the new rows from then on.
    /// </summary>
    private void btnBuscar_Click(object sender, EventArgs e)
    {
      try
      {
        this.Cursor = Cursors.WaitCursor;

        Hashtable filtros = new Hashtable();
        filtros["nu_cnpj"] = frmPrincipal.nu_cnpj;
        filtros["dt_ano"] = frmPrincipal.anoReferencia;
        filtros["sg_uf"] = frmPrincipal.sg_uf;
        filtros["fl_anosAnteriores"] = false;

        DtConsulta = Contrato.ConsultarCompleto(txtBuscar.Text, filtros);
        gridConsulta.DataSource = DtConsulta;
        // Example: a result of 7 rows shows "7 Registro(s)".
        tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
      }
      catch (Exception err)
      {
        _ixvivex.Tauro.Funcoes.TratarExcecao(err);
      }
      finally
      {
        this.Cursor = Cursors.Default;
      }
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
    /// Loads the grid's current row into every form control. An empty result goes straight to
    /// Preparar(4), because setCampoByGrid needs a current row to read. Any exception anywhere in
    /// the load is shown and also ends in Preparar(4).
    /// </summary>
    private void btnRetornar_Click(object sender, EventArgs e)
    {
      if (DtConsulta.Rows.Count.Equals(0))
      {
        Preparar(4);
        return;
      }

      try
      {
        Preparar(2);

        // sqContrato must be set first, because the publication and certificate filters and
        // docGrid.Keys below use it.
        sqContrato = int.Parse(setCampoByGrid("sq_contrato"));
        txtAnoContrato.Text = setCampoByGrid("dt_anoContrato");
        txtNumero.Text = setCampoByGrid("nu_contrato");
        mskDtAssinatura.Text = setCampoByGrid("dt_assinatura");
        dlOrigemLicitacao.SelectedValue = setCampoByGrid("tp_origem");
        dlOrigemLicitacao.SelectedText = setCampoByGrid("nm_origem");
        dlTipoContrato.SelectedValue = setCampoByGrid("tp_contrato");
        dlTipoContrato.SelectedText = setCampoByGrid("nm_tipoContrato");
        dlTipoContrato.DataKeys["tp_subtipo"] = setCampoByGrid("tp_subtipo");
        dlModalidade.SelectedValue = setCampoByGrid("tp_modalidade");
        dlModalidade.SelectedText = setCampoByGrid("nm_modalidade");
        setTipoModalidade();
        dlBaseLegal.SelectedValue = setCampoByGrid("cd_baseLegal");
        dlBaseLegal.SelectedText = setCampoByGrid("nm_baseLegal");
        dlFornecedor.SelectedValue = setCampoByGrid("nu_cnpjCpfForneCredor");
        dlFornecedor.SelectedText = setCampoByGrid("nm_forneCredor");
        dlGestor.SelectedValue = setCampoByGrid("nu_cpfResponsavel");
        dlGestor.SelectedText = setCampoByGrid("nm_Funcionario");
        nuMatriculaResponsavel = setCampoByGrid("nu_matricula");
        txtObjeto.Text = setCampoByGrid("ds_objeto");
        chkChamadaPublica.Checked = bool.Parse(setCampoByGrid("fl_chamadaPublica").ToString());
        chkPrevisaoSubContratacao.Checked = bool.Parse(setCampoByGrid("fl_previsaoSubcontratacao").ToString());
        chkAtaRegistroPreco.Checked = bool.Parse(setCampoByGrid("fl_ataRegistroPreco").ToString());
        // Formatting with "C2" and then stripping "R$ " leaves a bare amount such as 1.234,56
        // under a culture that uses that symbol. The Parse calls on the next lines read those
        // texts back in the same culture.
        mskValorTotal.Text = double.Parse(setCampoByGrid("vl_total")).ToString("C2").Replace("R$ ", "");
        mskValorAcrescimo.Text = double.Parse(setCampoByGrid("acrescimo")).ToString("C2").Replace("R$ ", "");
        mskValorSupressao.Text = double.Parse(setCampoByGrid("supressao")).ToString("C2").Replace("R$ ", "");
        mskValorEmpenhado.Text = double.Parse(setCampoByGrid("empenhado")).ToString("C2").Replace("R$ ", "");
        // Saldo is total plus additions minus reductions minus committed amount. Example: 1.000,00
        // + 200,00 − 50,00 − 300,00 = 850,00.
        mskSaldo.Text = (double.Parse(mskValorTotal.Text) + double.Parse(mskValorAcrescimo.Text) - double.Parse(mskValorSupressao.Text) - double.Parse(mskValorEmpenhado.Text)).ToString("C2").Replace("R$ ", "");
        // Once any amount is committed (empenhado > 0), the total can no longer be edited.
        mskValorTotal.ReadOnly = (double.Parse(mskValorEmpenhado.Text) > 0);

        showTab(setCampoByGrid("tp_subtipo"));
        dlTipoObra.SelectedValue = setCampoByGrid("tp_obra");
        dlTipoObra.SelectedText = setCampoByGrid("nm_obra");
        dlRegimeExecucao.SelectedValue = setCampoByGrid("tp_regimeExecucao");
        dlRegimeExecucao.SelectedText = setCampoByGrid("nm_regimeExecucao");
        dlGarantia.SelectedValue = setCampoByGrid("tp_garantia");
        dlGarantia.SelectedText = setCampoByGrid("nm_garantia");
        dlTipoMulta.SelectedValue = setCampoByGrid("tp_multa");
        dlTipoMulta.SelectedText = setCampoByGrid("nm_multa");
        txtMotivoMulta.Text = setCampoByGrid("ds_motivoMulta");

        // tp_fonteRecurso holds one flag character per funding source: position 0 is municipal, 1
        // is state and 2 is federal. Example: "101" checks Municipal and Federal. The code only
        // sets boxes to checked and never clears them. A value shorter than three characters
        // throws inside Substring and ends in the catch below.
        string tpFonteRecurso = setCampoByGrid("tp_fonteRecurso");
        if (tpFonteRecurso.Substring(0, 1).Equals("1"))
          chkMunicipal.Checked = true;
        if (tpFonteRecurso.Substring(1, 1).Equals("1"))
          chkEstadual.Checked = true;
        if (tpFonteRecurso.Substring(2, 1).Equals("1"))
          chkFederal.Checked = true;

        mskDataInicio.Text = setCampoByGrid("dt_inicio");
        mskDataFim.Text = setCampoByGrid("dt_fim");
        mskNumParecer.Text = setCampoByGrid("nu_parecer");
        mskDataParecer.Text = setCampoByGrid("dt_parecer");
        txtResponsavel.Text = setCampoByGrid("nm_respparecer");

        // Origins 2 and 3 take their process from nu_licitacaoDispensa and also fill the origin
        // year, object, value and responsible unit. Origin 1 takes it from nu_licitacao. Any other
        // origin leaves dlProcesso unchanged.
        if (setCampoByGrid("tp_origem") == "2" || setCampoByGrid("tp_origem") == "3")
        {
          dlProcesso.SelectedValue = setCampoByGrid("nu_licitacaoDispensa");
          mskDtAnoOrigem.Text = setCampoByGrid("dt_anoorigem");
          txtObjetoOrigem.Text = setCampoByGrid("ds_objetoOrigem");

          // The origin value is parsed only when present, because double.Parse fails on an empty
          // string.
          if (!string.IsNullOrEmpty(setCampoByGrid("vl_totalOrigem")))
          {
            mskValorOrigem.Text = double.Parse(setCampoByGrid("vl_totalOrigem")).ToString("C2");
          }

          if (!string.IsNullOrEmpty(setCampoByGrid("nu_cnpjEntidadeResp")))
          {
            dlUnidadeResponsavel.SelectedValue = setCampoByGrid("nu_cnpjEntidadeResp");
            dlUnidTCDispensa.SelectedValue = setCampoByGrid("nu_cnpjEntidadeResp");
          }
        }
        else if (setCampoByGrid("tp_origem") == "1")
        {
          dlProcesso.SelectedValue = setCampoByGrid("nu_licitacao");
          // Inside this branch the origin is always "1", so ReadOnlyAll is set to false.
          dlProcesso.ReadOnlyAll = !setCampoByGrid("tp_origem").Equals("1");
        }

        Hashtable filtros = new Hashtable();
        filtros["nu_cnpj"] = frmPrincipal.nu_cnpj;
        filtros["dt_ano"] = frmPrincipal.anoReferencia;
        // Publications are filtered by the row's dt_ano as the contract year, while certificates
        // below are filtered without a contract year.
        filtros["dt_anoContrato"] = setCampoByGrid("dt_ano");
        filtros["sq_contrato"] = sqContrato;

        dtPublicacoes = Contrato.ObterPublicacoes(null, filtros);
        gridPublicacoes.DataSource = dtPublicacoes;

        // The same Hashtable is cleared and refilled, so no publication key carries over into the
        // certificate query.
        filtros.Clear();
        filtros["nu_cnpj"] = frmPrincipal.nu_cnpj;
        filtros["dt_ano"] = frmPrincipal.anoReferencia;
        filtros["sq_contrato"] = sqContrato;

        dtCertidoes = Contrato.ObterCertidoes(filtros);
        gridCertidoes.DataSource = dtCertidoes;

        showTab(setCampoByGrid("tp_subtipo"));

        //*** Thread ****
        Empenho emp = new Empenho();
        emp.NuCnpj = frmPrincipal.nu_cnpj;
        emp.DtAno = frmPrincipal.anoReferencia;
        // The summary query is keyed by contract number and contract year rather than by
        // sqContrato.
        emp.NuContrato = setCampoByGrid("nu_contrato");
        emp.DtAnocontrato = setCampoByGrid("dt_anoContrato");
        // The delegate is queued with a progress label. Its outcome is only checked by
        // RunWorkParallel further down, after the alert handling.
        taskManager.Push(delegate()  // Oss: Os Eventos da GUI são sempre executados pela MainThread.
        {            
         dtResumo = emp.ObterResumoEmpenho();

         // Compute returns DBNull when no row passes the filter, and "0.0" is used instead. Rows
         // with zero are filtered out, which does not change the sum. Example: vl_pago values 10,
         // 0 and 5 give 15; all zeros give 0.
         double vlPagoResumo = double.Parse((dtResumo.Compute("sum(vl_pago)", "vl_pago <> 0") == DBNull.Value
                                         ? "0.0"
                                         : dtResumo.Compute("sum(vl_pago)", "vl_pago <> 0")).ToString());
         double vlLiquidadoResumo = double.Parse((dtResumo.Compute("sum(vl_liquidado)", "vl_liquidado <> 0") == DBNull.Value
                                         ? "0.0"
                                         : dtResumo.Compute("sum(vl_liquidado)", "vl_liquidado <> 0")).ToString());
         double vlPagarResumo = double.Parse((dtResumo.Compute("sum(vl_apagar)", "vl_apagar <> 0") == DBNull.Value
                                         ? "0.0"
                                         : dtResumo.Compute("sum(vl_apagar)", "vl_apagar <> 0")).ToString());
         double vlLiquidarResumo = double.Parse((dtResumo.Compute("sum(vl_aliquidar)", "vl_aliquidar <> 0") == DBNull.Value
                                         ? "0.0"
                                         : dtResumo.Compute("sum(vl_aliquidar)", "vl_aliquidar <> 0")).ToString());
 
         // Control updates are posted through BeginInvoke so that they run on the form's own
         // thread, whichever thread runs the delegate.
         this.BeginInvoke(new Action(() =>
             {
               mskTotalLiquidado.Text = vlLiquidadoResumo.ToString("C2").Replace("R$ ", "");
               mskTotalPago.Text = vlPagoResumo.ToString("C2").Replace("R$ ", "");
               mskTotalaLiquidar.Text = vlLiquidarResumo.ToString("C2").Replace("R$ ", "");
               mskTotalPagar.Text = vlPagarResumo.ToString("C2").Replace("R$ ", "");
               gridResumo.DataSource = dtResumo;
             }
             ));

         }, 
         "Carregando Resumo...");

         // tp_alerta "1" and "2" disable the form's fields. "3" shows a yellow box with the days
         // left until expiry, and "4" shows a cancelled notice in red. Any other value changes
         // nothing here.
         switch (setCampoByGrid("tp_alerta"))
         {
          case "1":
          case "2":
           _ixvivex.Tauro.Funcoes.AtivarCampo(this, false);
           break;
          case "3":
           wboxContrato.Visible = true;
           wboxContrato.ColorScheme = eWarningBoxColorScheme.Yellow;
           wboxContrato.Text = "<font color=\"#000000\">Contrato vence em " + setCampoByGrid("nu_diasAVencer") + " dias</font>";
           break;
          case "4":
           wboxContrato.Visible = true;
           wboxContrato.ColorScheme = eWarningBoxColorScheme.Yellow;
           wboxContrato.Text = "<font color=\"#ED1C24\">Contrato Cancelado</font>";
           break;
         }

         // Válida se a thread "Resumo" realizou as operações com sucesso.
         bool success = taskManager.RunWorkParallel();
         // If the queued summary work reports failure, the form goes to Preparar(4) and
         // docGrid.Keys is not set.
         if (success == false)
         {
           Preparar(4);
           return;
         }

         //*** bloquear campos ***
         
         _ixvivex.Tauro.Funcoes.AtivarCampo(this, !wboxContrato.Visible && setCampoByGrid("tp_alerta") != "1" && setCampoByGrid("tp_alerta") != "2");
         // docGrid is keyed by CNPJ, reference year and sqContrato, the same key Excluir uses.
         docGrid.Keys = new object[] { frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia, sqContrato };
        }
        catch (Exception err)
       {
        Funcoes.TratarExcecao(err);
        Preparar(4);
       }
      
    }
    /// <summary>
    /// Enter on the result grid loads the current row, just as the Retornar button does.
    /// </summary>
    private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Enter)
      {
        btnRetornar_Click(btnRetornar, e);
      }
    }
    /// <summary>
    /// Reads one column of the row under gridConsulta's current cell as trimmed text. The row index
    /// is applied to DtConsulta.DefaultView, the view the grid is bound to, so a sort done in the
    /// grid still points at the matching record. A DBNull column returns an empty string.
    /// </summary>
    private string setCampoByGrid(string campo)
    {
      return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
    }
    #endregion 

    #region Eventos dos Controles

    /// <summary>
    /// Runs the checks in a fixed order. The first failure shows its message, moves focus to the
    /// related field and returns false. Each date comparison runs only when both fields are
    /// non-empty and parse as dates, so blank or partial dates pass here.
    /// </summary>
    private bool ValidarCampos()
    {
      if (string.IsNullOrEmpty(txtNumero.Text.RemoveMask()))
      {
        MessageBox.Show("O número do contrato deve ser maior ou diferente de zero", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
        txtNumero.Focus();
        return false;
      }
      // The contract year may be blank, but if it is given it must not be earlier than the
      // reference year. Example: with reference year 2020, a contract year of 2019 is rejected.
      if (!string.IsNullOrEmpty(txtAnoContrato.Text) && Convert.ToInt16(txtAnoContrato.Text) < Convert.ToInt16(frmPrincipal.anoReferencia))
      {
        MessageBox.Show("O ano do contrato não pode ser menor que o ano de competência", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
        txtAnoContrato.Focus();
        return false;
      }

      DateTime dt;

      if (!string.IsNullOrEmpty(mskDtAssinatura.Text.RemoveMask()) && DateTime.TryParse(mskDtAssinatura.Text, out dt) &&
          !string.IsNullOrEmpty(mskDataInicio.Text.RemoveMask()) && DateTime.TryParse(mskDataInicio.Text, out dt))
      {
        if (DateTime.Parse(mskDataInicio.Text) < DateTime.Parse(mskDtAssinatura.Text))
        {
          MessageBox.Show("Data de Início da vigência não pode ser menor que a Data da Assinatura.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
          mskDataInicio.Focus();
          return false;
        }
      }

      if (!string.IsNullOrEmpty(mskDataInicio.Text.RemoveMask()) && DateTime.TryParse(mskDataInicio.Text, out dt) &&
          !string.IsNullOrEmpty(mskDataFim.Text.RemoveMask()) && DateTime.TryParse(mskDataFim.Text, out dt))
      {
        if (DateTime.Parse(mskDataFim.Text) < DateTime.Parse(mskDataInicio.Text))
        {
          MessageBox.Show("Data Fim da Vigência não pode ser menor que a Data Início da Vigência.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
          mskDataFim.Focus();
          return false;
        }
      }

      if (!string.IsNullOrEmpty(mskPubContrato.Text.RemoveMask()) && DateTime.TryParse(mskPubContrato.Text, out dt) &&
          !string.IsNullOrEmpty(mskDtAssinatura.Text.RemoveMask()) && DateTime.TryParse(mskDtAssinatura.Text, out dt))
      {
        if (DateTime.Parse(mskDtAssinatura.Text) > DateTime.Parse(mskPubContrato.Text))
        {
          MessageBox.Show("Data da Assinatura não pode ser maior que a Data de Publicação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
          mskDtAssinatura.Focus();
          return false;
        }
      }

      if (!string.IsNullOrEmpty(mskDataInicio.Text.RemoveMask()) && DateTime.TryParse(mskDataInicio.Text, out dt) &&
          !string.IsNullOrEmpty(mskDataFim.Text.RemoveMask()) && DateTime.TryParse(mskDataFim.Text, out dt))
      {
        // The term may last at most 365 days from start to end. Example: a span of 365 days passes
        // and one of 366 days fails.
        int dias = (DateTime.Parse(mskDataFim.Text) - DateTime.Parse(mskDataInicio.Text)).Days;

        if (dias > 365)
        {
          MessageBox.Show("Período da Vigência não pode ser superior a 12 meses.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
          mskPubContrato.Focus();
          return false;
        }
      }

      // At least one publication row is required, and the Publicações tab is shown when none
      // exists.
      if (dtPublicacoes == null || !(dtPublicacoes.Rows.Count > 0))
      {
        MessageBox.Show("Adicione pelo menos uma Publicação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
        tabControl.SelectedTab = tabPublicacoes;
        mskPubContrato.Focus();
        return false;
      }

      return true;
    }
    /// <summary>
    /// Runs only when Estado is 1 and both year and number are filled. It looks up a contract with
    /// that year and number for the current reference month. When the first match belongs to that
    /// month, the match is bound, its first cell is selected and it is loaded through
    /// btnRetornar_Click, so the form switches to the existing record.
    /// </summary>
    private void txtNumero_Leave(object sender, EventArgs e)
    {

      if (Estado == 1)
      {
        try
        {

          if (!string.IsNullOrEmpty(txtAnoContrato.Text) && !string.IsNullOrEmpty(txtNumero.Text))
          {
            Hashtable filtros = new Hashtable();
            filtros["nu_cnpj"] = frmPrincipal.nu_cnpj;
            filtros["dt_ano"] = frmPrincipal.anoReferencia;
            filtros["sg_uf"] = frmPrincipal.sg_uf;
            filtros["dt_anoMes"] = frmPrincipal.anoMesReferencia;
            filtros["dt_anoContrato"] = txtAnoContrato.Text;
            filtros["nu_contrato"] = txtNumero.Text;

            DtConsulta = Contrato.ConsultarCompleto(null, filtros);

            if (DtConsulta.Rows.Count > 0)
            {
              if (DtConsulta.Rows[0]["dt_anomes"].ToString().Equals(frmPrincipal.anoMesReferencia))
              {
                gridConsulta.DataSource = (DataTable)DtConsulta;
                gridConsulta.CurrentCell = gridConsulta[0, 0];
                btnRetornar_Click(btnRetornar, new EventArgs());
              }
            }
          }
        }
        catch (Exception err)
        {
          _ixvivex.Tauro.Funcoes.TratarExcecao(err);
        }
        finally
        {
          this.Cursor = Cursors.Default;
        }
      }
    }
    #endregion

    #region Eventos dos Controles - Publicações
    /// <summary>
    /// Resets every row of the grid to the default alternating background.
    /// </summary>
    private void ResetarBGGridViewItem(DataGridView dgv)
    {
      for (int i = 0; i < dgv.Rows.Count; i++)
      {
        MudarBGCell(i, Color.White, dgv);
      }
    }
    /// <summary>
    /// Any colour other than White paints every cell of the row. White instead restores the
    /// alternating pattern: odd rows get Lavender and even rows get White. Example: row 3 becomes
    /// Lavender and row 4 becomes White.
    /// </summary>
    private void MudarBGCell(int linha, Color cor, DataGridView dgv)
    {
      for (int i = 0; i < dgv.Columns.Count; i++)
      {
        if (cor != Color.White)
        {
          dgv.Rows[linha].Cells[i].Style.BackColor = cor;
        }
        else
        {
          dgv.Rows[linha].Cells[i].Style.BackColor = ((linha % 2) == 1 ? Color.Lavender : Color.White);
        }
      }

    }
    /// <summary>
    /// Publications can be added only when Estado is 1 or 2. After the field checks pass, the
    /// duplicate check gets a row filter on vehicle type and description. A successful add clears
    /// the tab and resets the edit state.
    /// </summary>
    private void btnAdicionar_Click(object sender, EventArgs e)
    {
      if (Estado == 1 || Estado == 2)
      {
        if (ValidarCamposPublicacoes() && RequiredControls.IsValid(tabPublicacoes))
        {
          if (NaoExisteItemDuplicado(dtPublicacoes, btnCancelarPub, "tp_publicacao = '" + dlVeiculo.SelectedValue.Trim() + "' and ds_publicacao = '" + txtDsPublicacao.Text + "'"))
          {
            AdicionarPublicacoes();
            Funcoes.LimparCampo(tabPublicacoes);
            btnCancelarEdicao_Click(sender, e);
            mskPubContrato.Focus();
          }
        }
      }
    }
    /// <summary>
    /// Blocks edits while the warning box is visible. It also rejects a publication dated more than
    /// 60 days after signing. Example: signing plus 61 days fails. A publication dated before the
    /// signing gives a negative count and passes this check.
    /// </summary>
    private bool ValidarCamposPublicacoes()
    {
      if (wboxContrato.Visible)
      {
        MessageBox.Show("Não é possivel realizar alteração em um contrato cancelado.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
        btnCancelarEdicao_Click(btnCancelarPub, null);
        return false;
      }

      DateTime dt;

      if (!string.IsNullOrEmpty(mskDtAssinatura.Text.RemoveMask()) && DateTime.TryParse(mskDtAssinatura.Text, out dt) &&
          !string.IsNullOrEmpty(mskPubContrato.Text.RemoveMask()) && DateTime.TryParse(mskPubContrato.Text, out dt))
      {
        int dias = (DateTime.Parse(mskPubContrato.Text) - DateTime.Parse(mskDtAssinatura.Text)).Days;

        if (dias > 60)
        {
          MessageBox.Show("Data da Publicação não pode ser superior a 60 dias da Data de Assinatura.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
          mskPubContrato.Focus();
          return false;
        }
      }

      return true;
    }
    /// <summary>
    /// Creates the publications table with its seven columns on first use. When getIndiceItemEdicao
    /// returns a row index of 0 or more, that row is overwritten in place and committed. Otherwise
    /// a new row is appended. A blank date is stored as DBNull.
    /// </summary>
    private void AdicionarPublicacoes()
    {
      if (dtPublicacoes == null)
      {
        dtPublicacoes = new DataTable();
        dtPublicacoes.Columns.Add(new DataColumn("nu_cnpj"));
        dtPublicacoes.Columns.Add(new DataColumn("dt_ano"));
        dtPublicacoes.Columns.Add(new DataColumn("dt_anoContrato"));
        dtPublicacoes.Columns.Add(new DataColumn("dt_publicacao"));
        dtPublicacoes.Columns.Add(new DataColumn("tp_publicacao"));
        dtPublicacoes.Columns.Add(new DataColumn("nm_tipoPublicacao"));
        dtPublicacoes.Columns.Add(new DataColumn("ds_publicacao"));
      }

      int linha = getIndiceItemEdicao(gridPublicacoes);

      if (linha >= 0)
      {
        dtPublicacoes.Rows[linha]["dt_publicacao"] = string.IsNullOrEmpty(mskPubContrato.Text.RemoveMask()) ? System.DBNull.Value : (object)mskPubContrato.Text;
        dtPublicacoes.Rows[linha]["tp_publicacao"] = dlVeiculo.SelectedValue.Trim();
        dtPublicacoes.Rows[linha]["nm_tipoPublicacao"] = dlVeiculo.SelectedText.Trim();
        dtPublicacoes.Rows[linha]["ds_publicacao"] = txtDsPublicacao.Text;
        dtPublicacoes.AcceptChanges();
      }
      else
      {
        DataRow dr = dtPublicacoes.NewRow();
        // New rows use nu_cnpjReferencia and take the reference year as both dt_ano and
        // dt_anoContrato.
        dr["nu_cnpj"] = frmPrincipal.nu_cnpjReferencia;
        dr["dt_ano"] = frmPrincipal.anoReferencia;
        dr["dt_anoContrato"] = frmPrincipal.anoReferencia;
        dr["dt_publicacao"] = string.IsNullOrEmpty(mskPubContrato.Text.RemoveMask()) ? System.DBNull.Value : (object)mskPubContrato.Text;
        dr["tp_publicacao"] = dlVeiculo.SelectedValue.Trim();
        dr["nm_tipoPublicacao"] = dlVeiculo.SelectedText.Trim();
        dr["ds_publicacao"] = txtDsPublicacao.Text;
        dtPublicacoes.Rows.Add(dr);
      }

      gridPublicacoes.DataSource = dtPublicacoes;
    }
    /// <summary>
    /// Deletes every publication whose first grid cell (the selection box) is true, treating a null
    /// cell as unchecked. This runs only when Estado is 1 or 2, no warning box is visible and the
    /// user confirms.
    /// </summary>
    private void btnRemover_Click(object sender, EventArgs e)
    {
      if (Estado == 1 || Estado == 2)
      {
        if (!wboxContrato.Visible)
        {
          if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
          {
            if (dtPublicacoes != null)
            {
              // The loop runs from the last index down, so deleting a row does not shift the
              // indices still to be visited. Example: with rows 0 to 2 and rows 0 and 2 checked,
              // row 2 is deleted first and then row 0.
              for (int i = dtPublicacoes.DefaultView.Count - 1; i >= 0; i--)
              {
                bool allselected = (gridPublicacoes.Rows[i].Cells[0].Value != null) ? Convert.ToBoolean(gridPublicacoes.Rows[i].Cells[0].Value.ToString()) : false;

                if (allselected)
                  dtPublicacoes.DefaultView[i].Delete();
              }
              // AcceptChanges removes the deleted rows from the table before it is bound again.
              dtPublicacoes.AcceptChanges();
              gridPublicacoes.DataSource = dtPublicacoes;
              btnCancelarEdicao_Click(sender, e);
            }
          }
        }
        else
        {
          MessageBox.Show("Não é possivel realizar alteração em um contrato cancelado.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
          btnCancelarEdicao_Click(btnCancelarPub, null);
        }
      }
    }
    /// <summary>
    /// Leaves edit mode by clearing the publication fields, hiding the cancel button and restoring
    /// the row colours.
    /// </summary>
    private void btnCancelarEdicao_Click(object sender, EventArgs e)
    {
      Funcoes.LimparCampo(tabPublicacoes);
      btnCancelarPub.Visible = false;
      ResetarBGGridViewItem(gridPublicacoes);
    }
    #endregion

    #region Eventos dos Controles - Certidões

    /// <summary>
    /// Works like the publication add but for certificates. It runs only when Estado is 1 or 2, and
    /// the duplicate check filters on the trimmed certificate number.
    /// </summary>
    private void btnAdicionarCertidao_Click(object sender, EventArgs e)
    {
      if (Estado == 1 || Estado == 2)
      {
        if (ValidarCamposCertidao() && RequiredControls.IsValid(tabCertidao))
        {
          if (NaoExisteItemDuplicado(dtCertidoes, btnCancelarCertidao, "nu_certidao = '" + txtNumeroCertidao.Text.Trim() + "'"))
          {
            AdicionarCertidao();
            Funcoes.LimparCampo(tabCertidao);
            btnCancelarCertidao_Click(sender, e);
            txtNumeroCertidao.Focus();
          }
        }
      }
    }

    #endregion
  }
}

/*
 * Manages the item grid of the acquisition form: it checks the item entry fields, writes them into
 * DtItens as a new row or over the row being edited, and recomputes the invoice total. The row
 * being edited is marked only by a pale yellow background on gvItem. toolStripMenuItemEditar_Click
 * sets that colour, getIndiceItemEdicao finds it, and ResetarBGGridViewItem clears it. Removal
 * reads the checkbox in the first grid column and deletes the DefaultView row at the same index,
 * so grid rows and DefaultView rows must stay in the same order. Numbers are parsed with the
 * current culture; formatted text uses a comma decimal separator and has its "R$ " prefix
 * stripped.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using _ixvivex.Funcoes;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;
using _ixvivex.Tauro.Web.Components;

namespace Contabilis
{
  public partial class frmCadAquisicao : Office2007Form
  {
    #region ItemOp

    /// <summary>
    /// Each column is stored as a Double when the value already in that cell is a Double, and as
    /// formatted text otherwise. The type check looks at the cell's current value, so a freshly
    /// created row takes whichever branch its default value selects.
    /// </summary>
    private void AdicionarItens()
    {
      try
      {
        #region Inicializar DataTable
        // DtItens is created on the first add; AddColunas_DtItens defines its columns.
        if (DtItens == null) //Item Aquisicao
        {
          DtItens = new DataTable();
          AddColunas_DtItens();
        }

        #endregion

        // Zero or more means a highlighted row is being edited; -1 means the fields describe a new
        // item. This is a gvItem index applied to DefaultView.
        int indice = getIndiceItemEdicao();

        #region PersistirColunaGrid
        if (indice >= 0)//Edicao
        {
          DtItens.DefaultView[indice].Row["sq_produto"] = dlProduto.SelectedValue;
          DtItens.DefaultView[indice].Row["nm_produto"] = dlProduto.SelectedText;
          DtItens.DefaultView[indice].Row["sg_unidade"] = sgUnidade;
          DtItens.DefaultView[indice].Row["cd_grupo"] = cdGrupo;
          DtItens.DefaultView[indice].Row["nu_lote"] = txtLote.Text;
          // Formatting with "N" plus nudCasasDecimaisQtde and parsing again rounds the quantity;
          // e.g. 1,2345 with 2 places becomes "1,23" and then 1.23.
          if (DtItens.DefaultView[indice].Row["qt_produto"].GetType().Equals(typeof(Double)))
          {
            DtItens.DefaultView[indice].Row["qt_produto"] = Double.Parse(Double.Parse(mskQtdItem.Text).ToString("N" + nudCasasDecimaisQtde.Value.ToString()));
          }
          else
          {
            DtItens.DefaultView[indice].Row["qt_produto"] = mskQtdItem.Text;
          }

          if (DtItens.DefaultView[indice].Row["vl_unitario"].GetType().Equals(typeof(Double)))
          {
            // The unit price is rounded the same way, through the currency format; the "R$ "
            // prefix is removed so the text can be parsed.
            DtItens.DefaultView[indice].Row["vl_unitario"] = Double.Parse(Double.Parse(mskValorUnit.Text).ToString("C" + nudCasasDecimaisValorUnit.Value).Replace("R$ ", ""));
          }
          else
          {
            DtItens.DefaultView[indice].Row["vl_unitario"] = mskValorUnit.Text;
          }

          // Total = quantity × unit price + adjustment, with a blank adjustment taken as 0; e.g. 3
          // × 2,50 + 1,00 = 8,50. When an adjustment is filled in, the block below overwrites this
          // value.
          if (DtItens.DefaultView[indice].Row["vl_total"].GetType().Equals(typeof(Double)))
          {
            DtItens.DefaultView[indice].Row["vl_total"] = (Double.Parse(mskQtdItem.Text) * Double.Parse(mskValorUnit.Text)) + (!String.IsNullOrEmpty(mskValorAjuste.Text) ? Double.Parse(mskValorAjuste.Text) : 0);
          }
          else
          {
            DtItens.DefaultView[indice].Row["vl_total"] = formatVlMonetario(((Double.Parse(mskQtdItem.Text) * Double.Parse(mskValorUnit.Text)) + (!String.IsNullOrEmpty(mskValorAjuste.Text) ? Double.Parse(mskValorAjuste.Text) : 0)).ToString());
          }

          // RemoveMask strips the mask literals, so an untouched date field stores DBNull rather
          // than the mask text.
          if (!String.IsNullOrEmpty(mskDataValidade.Text.RemoveMask()))
          {
            DtItens.DefaultView[indice].Row["dt_validade"] = mskDataValidade.Text;
          }
          else
          {
            DtItens.DefaultView[indice].Row["dt_validade"] = DBNull.Value;
          }


          // With an adjustment, the total is recomputed and rounded to nudCasasDecimaisValorTotal
          // places. This replaces the unrounded total written above.
          if (!String.IsNullOrEmpty(mskValorAjuste.Text))
          {
            if (DtItens.DefaultView[indice].Row["vl_ajuste"].GetType().Equals(typeof(Double)))
            {
              DtItens.DefaultView[indice].Row["vl_ajuste"] = Double.Parse(formatVlMonetario(mskValorAjuste.Text));
            }
            else
            {
              DtItens.DefaultView[indice].Row["vl_ajuste"] = formatVlMonetario(mskValorAjuste.Text);
            }
            if (DtItens.DefaultView[indice].Row["vl_total"].GetType().Equals(typeof(Double)))
            {
              DtItens.DefaultView[indice].Row["vl_total"] = Double.Parse(formatVlMonetario((Math.Round(Double.Parse(mskValorAjuste.Text) + (Double.Parse(mskQtdItem.Text) * Double.Parse(mskValorUnit.Text)), int.Parse(nudCasasDecimaisValorTotal.Value.ToString()))).ToString()));
            }
            else
            {
              DtItens.DefaultView[indice].Row["vl_total"] = formatVlMonetario((Math.Round(Double.Parse(mskValorAjuste.Text) + (Double.Parse(mskQtdItem.Text) * Double.Parse(mskValorUnit.Text)), int.Parse(nudCasasDecimaisValorTotal.Value.ToString()))).ToString());
            }
          }
          else
          {
            // A blank adjustment is stored as zero, either 0 or "0,00", matching the cell's
            // current type.
            if (DtItens.DefaultView[indice].Row["vl_ajuste"].GetType().Equals(typeof(Double)))
            {
              DtItens.DefaultView[indice].Row["vl_ajuste"] = 0;
            }
            else
            {
              DtItens.DefaultView[indice].Row["vl_ajuste"] = "0,00";
            }
          }

          // Commits the edit so the row carries no pending change state.
          DtItens.AcceptChanges();
        }
        else
        {
          // New item: the same fields are written into a detached row, which is added only after
          // every column is set.
          DataRow dr = DtItens.NewRow();
          dr["sq_produto"] = dlProduto.SelectedValue;
          dr["nm_produto"] = dlProduto.SelectedText;
          dr["sg_unidade"] = sgUnidade;
          dr["cd_grupo"] = cdGrupo;
          dr["nu_lote"] = txtLote.Text;

          if (dr["qt_produto"].GetType().Equals(typeof(Double)))
          {
            // Rounded text passes through formatVlMonetario, so a whole number such as "5" is
            // stored as "5,00".
            dr["qt_produto"] = Double.Parse(formatVlMonetario(Double.Parse(mskQtdItem.Text).ToString("N" + nudCasasDecimaisQtde.Value).Replace("R$ ", "")));
          }
          else
          {
            dr["qt_produto"] = formatVlMonetario(Double.Parse(mskQtdItem.Text).ToString("N" + nudCasasDecimaisQtde.Value).Replace("R$ ", ""));
          }

          if (dr["vl_unitario"].GetType().Equals(typeof(Double)))
          {
            dr["vl_unitario"] = Double.Parse(formatVlMonetario(Double.Parse(mskValorUnit.Text).ToString("C" + nudCasasDecimaisValorUnit.Value).Replace("R$ ", "")));
          }
          else
          {
            dr["vl_unitario"] = formatVlMonetario(Double.Parse(mskValorUnit.Text).ToString("C" + nudCasasDecimaisValorUnit.Value).Replace("R$ ", ""));
          }

          if (dr["vl_total"].GetType().Equals(typeof(Double)))
          {
            // Total for a new item = quantity × unit price + adjustment, with a blank price or
            // adjustment taken as 0. It is rounded to nudCasasDecimaisValorTotal places and then
            // formatted with the unit-price places; e.g. 2 × 1,255 + 0 = 2,51.
            dr["vl_total"] = Double.Parse(formatVlMonetario((Math.Round(Double.Parse(mskQtdItem.Text) * Double.Parse(String.IsNullOrEmpty(mskValorUnit.Text) ? "0" : mskValorUnit.Text) + Double.Parse(!String.IsNullOrEmpty(mskValorAjuste.Text) ? mskValorAjuste.Text : "0"), int.Parse(nudCasasDecimaisValorTotal.Value.ToString()))).ToString("C" + nudCasasDecimaisValorUnit.Value).Replace("R$ ", "")));
          }
          else
          {
            dr["vl_total"] = formatVlMonetario((Math.Round(Double.Parse(mskQtdItem.Text) * Double.Parse(String.IsNullOrEmpty(mskValorUnit.Text) ? "0" : mskValorUnit.Text) + Double.Parse(!String.IsNullOrEmpty(mskValorAjuste.Text) ? mskValorAjuste.Text : "0"), int.Parse(nudCasasDecimaisValorTotal.Value.ToString()))).ToString("C" + nudCasasDecimaisValorUnit.Value).Replace("R$ ", ""));
          }

          if (!String.IsNullOrEmpty(mskDataValidade.Text.RemoveMask()))
          {
            dr["dt_validade"] = mskDataValidade.Text;
          }
          else
          {
            dr["dt_validade"] = DBNull.Value;
          }

          if (!String.IsNullOrEmpty(mskValorAjuste.Text))
          {
            if (dr["vl_ajuste"].GetType().Equals(typeof(Double)))
            {
              dr["vl_ajuste"] = Double.Parse(formatVlMonetario(mskValorAjuste.Text));
            }
            else
            {
              dr["vl_ajuste"] = formatVlMonetario(mskValorAjuste.Text);
            }
          }
          else
          {
            if (dr["vl_ajuste"].GetType().Equals(typeof(Double)))
            {
              dr["vl_ajuste"] = 0;
            }
            else
            {
              dr["vl_ajuste"] = "0,00";
            }
          }


          DtItens.Rows.Add(dr);
        }
        #endregion
        // Rebinding makes the grid show the added or edited row.
        gvItem.DataSource = DtItens;
      }
      catch (Exception e)
      {
        throw e;
      }
    }

    /// <summary>
    /// Appends ",00" when the text has no comma: "15" becomes "15,00", while "15,5" is returned
    /// unchanged. Expects non-null text.
    /// </summary>
    private String formatVlMonetario(String valor)
    {
      if (!valor.Contains(",")) return valor + ",00";
      return valor;
    }

    /// <summary>
    /// Returns the first row whose first cell has the pale yellow edit colour, or -1. The colour
    /// set in toolStripMenuItemEditar_Click must match this value exactly, or edits are added as
    /// new rows.
    /// </summary>
    private int getIndiceItemEdicao()
    {
      for (int i = 0; i < gvItem.Rows.Count; i++)
      {
        if (gvItem.Rows[i].Cells[0].Style.BackColor == System.Drawing.Color.FromArgb(255, 255, 192))
        {
          return i;
        }
      }
      return -1;
    }

    /// <summary>
    /// Checks run in a fixed order and stop at the first failure, which shows a message and focuses
    /// the offending field. The order is: product, quantity present, quantity not zero, whole
    /// quantity for type "A", price present, price not zero, then the adjustment check.
    /// </summary>
    private bool ValidarItem()
    {
      if (!dlProduto.ValueIsNotNull)
      {
        MessageBox.Show("Produto inexistente!", "Produto Inválido", MessageBoxButtons.OK, MessageBoxIcon.Error);
        dlProduto.Focus();
        return false;
      }
      else if (String.IsNullOrEmpty(mskQtdItem.Text))
      {
        MessageBox.Show("Quantidade Aquisitada não informada!", "Quantidade Aquisitada Inválida", MessageBoxButtons.OK, MessageBoxIcon.Error);
        mskQtdItem.Focus();
        return false;
      }
      else //Validar Se Quantidade Aquisicao é maior que Zero
      {
        // Only an exact zero is rejected here.
        if (Double.Parse(mskQtdItem.Text) == 0)
        {
          MessageBox.Show("Quantidade Aquisitada deve ser maior que zero!", "Quantidade Aquisitada Inválida", MessageBoxButtons.OK, MessageBoxIcon.Error);
          mskQtdItem.Focus();
          return false;
        }
        else
        {
          if (cbbTipoAquisicao.SelectedValue.ToString() == "A")
          {
            // The fractional part is value − truncate(value): 2,5 gives 0,5 and is rejected, while
            // 3,0 gives 0 and passes.
            decimal qtdeValoresFracionados = decimal.Parse(mskQtdItem.Text) - Math.Truncate(decimal.Parse(mskQtdItem.Text));
            if (qtdeValoresFracionados > 0)
            {
              MessageBox.Show("A Quantidade Aquisitada não deve conter valores fracionados!", "Quantidade Aquisitada Inválida", MessageBoxButtons.OK, MessageBoxIcon.Error);
              mskQtdItem.Focus();
              return false;
            }
          }

          if (String.IsNullOrEmpty(mskValorUnit.Text))
          {
            MessageBox.Show("Valor Unitário não informado!", "Valor Unitário Inválido", MessageBoxButtons.OK, MessageBoxIcon.Error);
            mskValorUnit.Focus();
            return false;
          }
          else//Validar Se valor unitario é maior que Zero
          {
            if (Double.Parse(mskValorUnit.Text) == 0)
            {
              MessageBox.Show("Valor Unitário deve ser maior que zero!", "Valor Unitário Inválido", MessageBoxButtons.OK, MessageBoxIcon.Error);
              mskValorUnit.Focus();
              return false;
            }
            else//Validar Se valor de ajuste torna item total negativo
            {
              // validaVlAjuste requires quantity × price + adjustment to be above zero.
              if (!validaVlAjuste())
              {
                MessageBox.Show("Valor de ajuste não deve tornar o total do item inconsistente!", "Valor de Ajuste Inválido", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mskValorAjuste.Focus();
                return false;
              }
              else
              {
                return true;
              }

            }
          }
        }
      }
    }

    /// <summary>
    /// Sums quantity × unit price + adjustment over every DefaultView row, using decimal and
    /// treating an empty adjustment as 0. The result is shown in lblSumario and mskValorNota as
    /// currency with 2 places. The record count comes from gvItem rows, not DtItens.
    /// </summary>
    private void getValorNota()
    {
      decimal valorNota = 0;
      if (DtItens != null)
      {
        for (int i = DtItens.DefaultView.Count - 1; i >= 0; i--)
        {
          // Stored values are parsed as text, so they work whether the cells hold Double or
          // formatted strings.
          valorNota += (decimal.Parse(DtItens.DefaultView[i]["qt_produto"].ToString().Trim()) * decimal.Parse(DtItens.DefaultView[i]["vl_unitario"].ToString().Trim())) + decimal.Parse(!String.IsNullOrEmpty(DtItens.DefaultView[i]["vl_ajuste"].ToString().Trim()) ? DtItens.DefaultView[i]["vl_ajuste"].ToString().Trim() : "0");
        }
      }
      lblSumario.Text = "Registro(s) :" + gvItem.Rows.Count.ToString() + Funcoes.Replicate(" ", 5) + " Total : " + valorNota.ToString("C2");
      mskValorNota.Text = valorNota.ToString("C2");
    }

    #endregion

    #region EventosSimples

    /// <summary>
    /// Runs only when Estado is 1 or 2, the selected tab's required controls are filled, no
    /// duplicate exists and ValidarItem passes. AdicionarItens must run before
    /// btnCancelarItem_Click clears the highlight, because it uses the highlight to find the row to
    /// overwrite.
    /// </summary>
    private void btnAdicionar_Click(Object sender, EventArgs e)
    {
      if (Estado == 1 || Estado == 2)
      {
        if (RequiredControls.IsValid(Item.SelectedTab))
        {
          if (NaoExisteItemAquisicaoDuplicado() && ValidarItem())
          {
            AdicionarItens();
            getValorNota();
            Funcoes.LimparCampo(Item.SelectedTab);
            btnCancelarItem_Click(sender, e);

            // The unit-price decimal places go back to 2 for the next item.
            this.nudCasasDecimaisValorUnit.Value = new decimal(2);
          }
        }
      }
    }

    /// <summary>
    /// Returns true when quantity × unit price + adjustment is positive; e.g. 2 × 5,00 + (−10,00) =
    /// 0 returns false.
    /// </summary>
    private bool validaVlAjuste()
    {
      // Dots used as thousands separators and the "R$ " prefix are removed before parsing, so
      // "1.234,50" is read as 1234,50.
      double qtdeProduto = Double.Parse(this.mskQtdItem.Text.Replace(".", "").Replace("R$ ", "").Replace(".", ","));
      double vlUnitario = Double.Parse(this.mskValorUnit.Text.Replace(".", "").Replace("R$ ", "").Replace(".", ","));
      double vlAjuste = 0;
      if (!String.IsNullOrEmpty(this.mskValorAjuste.Text))
      {
        vlAjuste = Double.Parse(this.mskValorAjuste.Text.Replace(".", "").Replace("R$ ", "").Replace(".", ","));
      }

      return (qtdeProduto * vlUnitario) + vlAjuste > 0;
    }

    /// <summary>
    /// Iterates backwards so that deleting a row does not shift the indices still to be visited. An
    /// empty checkbox cell counts as unchecked.
    /// </summary>
    private void RemoverItem()
    {
      for (int i = DtItens.DefaultView.Count - 1; i >= 0; i--)
      {
        bool checkCell = gvItem.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gvItem.Rows[i].Cells[0].Value.ToString()) : false;
        if (checkCell)
          DtItens.DefaultView[i].Delete();
      }
      // AcceptChanges removes the rows marked as deleted from the table.
      DtItens.AcceptChanges();
      gvItem.DataSource = DtItens;
    }

    /// <summary>
    /// Same scan as RemoverItem, but it returns at the first checked row.
    /// </summary>
    private bool existeItemSelecionado()
    {
      for (int i = DtItens.DefaultView.Count - 1; i >= 0; i--)
      {
        bool checkCell = gvItem.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gvItem.Rows[i].Cells[0].Value.ToString()) : false;
        if (checkCell)
          return true;
      }
      return false;
    }

    /// <summary>
    /// Asks for confirmation, then removes the checked rows, clears any edit in progress and
    /// recomputes the total. Errors are passed to Funcoes.TratarExcecao.
    /// </summary>
    private void btnRemItem_Click(Object sender, EventArgs e)
    {
      if (Estado == 1 || Estado == 2)
      {
        if (existeItemSelecionado())
        {
          if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
          {
            try
            {
              RemoverItem();
              CancelarEdicaoItens();
              getValorNota();
            }
            catch (Exception ex)
            {
              Funcoes.TratarExcecao(ex);
            }
          }
        }
        // Once no items remain, cbbTipoAquisicao is enabled again.
        if (DtItens.Rows.Count == 0)
        {
          cbbTipoAquisicao.Enabled = true;
        }
      }
    }

    /// <summary>
    /// Restores the striped background on every row, which also clears the edit highlight.
    /// </summary>
    private void ResetarBGGridViewItem()
    {
      for (int i = 0; i < gvItem.Rows.Count; i++)
      {
        MudarBGCell(i, System.Drawing.Color.White);
      }
    }

    /// <summary>
    /// Paints every cell of the row with the given colour. White means "restore the stripe": odd
    /// rows become Lavender and even rows White.
    /// </summary>
    private void MudarBGCell(int linha, System.Drawing.Color cor)
    {
      for (int i = 0; i < gvItem.Columns.Count; i++)
      {
        if (cor != System.Drawing.Color.White)
        {
          gvItem.Rows[linha].Cells[i].Style.BackColor = cor;
        }
        else
        {
          gvItem.Rows[linha].Cells[i].Style.BackColor = linha % 2 == 1 ? System.Drawing.Color.Lavender : System.Drawing.Color.White;
        }
      }
    }

    /// <summary>
    /// Clears the item tab, switches the buttons back and unlocks the product and lot fields.
    /// Removing the highlight ends edit mode for AdicionarItens.
    /// </summary>
    void CancelarEdicaoItens()
    {
      Funcoes.LimparCampo(tabItens);
      btnCancelarItem.Visible = false;
      btnRemItem.Visible = true;
      dlProduto.ReadOnlyAll = false;
      txtLote.ReadOnly = false;
      ResetarBGGridViewItem();
    }

    private void btnCancelarItem_Click(Object sender, EventArgs e)
    {
      CancelarEdicaoItens();
    }

    /// <summary>
    /// Loads the current grid row into the fields and marks it for editing. Product and lot are
    /// locked, so an edit can change only quantity, price, adjustment and validity. RemoverEvento
    /// and AdicionarEvento wrap the loading.
    /// </summary>
    private void toolStripMenuItemEditar_Click(object sender, EventArgs e)
    {
      RemoverEvento();
      int linha = gvItem.CurrentCell.RowIndex;
      dlProduto.SelectedValue = gvItem.Rows[linha].Cells["sq_produto"].Value.ToString();
      dlProduto.SelectedText = gvItem.Rows[linha].Cells["nm_produto"].Value.ToString();
      dlProduto.ReadOnlyAll = true;
      sgUnidade = gvItem.Rows[linha].Cells["sg_unidade"].Value.ToString();
      mskDataValidade.Text = gvItem.Rows[linha].Cells["dt_validade"].Value != null ? gvItem.Rows[linha].Cells["dt_validade"].Value.ToString() : "";
      cdGrupo = gvItem.Rows[linha].Cells["cd_grupo"].Value.ToString();
      // The decimal places are the digits after the comma in the value's text, at least 2 and
      // capped at the control's maximum. For example 1,2345 gives 4, while 1,5 and 3 both keep 2.
      string textoQtd = Double.Parse(gvItem.Rows[linha].Cells["qt_produto"].Value.ToString()).ToString();
      int nquantidade = 2;
      if (textoQtd.Split(',').Length > 1)
      {
        if (textoQtd.Split(',')[1].Length > 1)
          nquantidade = textoQtd.Split(',')[1].Length;
        if (textoQtd.Split(',')[1].Length > (Int32)nudCasasDecimaisQtde.Maximum)
          nquantidade = Int32.Parse(nudCasasDecimaisQtde.Maximum.ToString());
      }
      txtLote.Text = gvItem.Rows[linha].Cells["nu_lote"].Value.ToString();
      txtLote.ReadOnly = true;
      nudCasasDecimaisQtde.Value = nquantidade;
      string textoVlUnit = Double.Parse(gvItem.Rows[linha].Cells["vl_unitario"].Value.ToString()).ToString();
      int ndecimalVlUnit = 2;
      if (textoVlUnit.Split(',').Length > 1)
      {
        if (textoVlUnit.Split(',')[1].Length > 1)
          ndecimalVlUnit = textoVlUnit.Split(',')[1].Length;
        if (textoVlUnit.Split(',')[1].Length > (Int32)nudCasasDecimaisValorUnit.Maximum)
          ndecimalVlUnit = Int32.Parse(nudCasasDecimaisValorUnit.Maximum.ToString());
      }
      nudCasasDecimaisValorUnit.Value = ndecimalVlUnit;

      string textoVlTotal = Double.Parse(gvItem.Rows[linha].Cells["vl_total"].Value.ToString()).ToString();
      int ndecimalVlTotal = 2;
      if (textoVlTotal.Split(',').Length > 1)
      {
        if (textoVlTotal.Split(',')[1].Length > 1)
          ndecimalVlTotal = textoVlTotal.Split(',')[1].Length;
        if (textoVlTotal.Split(',')[1].Length > (Int32)nudCasasDecimaisValorTotal.Maximum)
          ndecimalVlTotal = Int32.Parse(nudCasasDecimaisValorTotal.Maximum.ToString());
      }
      nudCasasDecimaisValorTotal.Value = ndecimalVlTotal;


      // Quantity and unit price are shown with the inferred decimal places, using the currency
      // format without "R$ ".
      mskQtdItem.Text = Double.Parse(gvItem.Rows[linha].Cells["qt_produto"].Value.ToString()).ToString("C" + nquantidade).Replace("R$ ", "");
      mskValorUnit.Text = Double.Parse(gvItem.Rows[linha].Cells["vl_unitario"].Value.ToString()).ToString("C" + ndecimalVlUnit).Replace("R$ ", "");
      mskValorAjuste.Text = gvItem.Rows[linha].Cells["vl_ajuste"].Value.ToString();
      // The displayed total is recomputed from the loaded fields, using the unit-price decimal
      // places.
      mskValorTotal.Text = ((Double.Parse(mskQtdItem.Text) * Double.Parse(mskValorUnit.Text)) + Double.Parse(!String.IsNullOrEmpty(mskValorAjuste.Text) ? mskValorAjuste.Text : "0")).ToString("C" + nudCasasDecimaisValorUnit.Value).Replace("R$ ", "");

      ResetarBGGridViewItem();
      // Paints the pale yellow colour that getIndiceItemEdicao searches for.
      MudarBGCell(linha, System.Drawing.Color.FromArgb(255, 255, 192));
      btnCancelarItem.Visible = true;
      AdicionarEvento();
    }
    #endregion


  }
}

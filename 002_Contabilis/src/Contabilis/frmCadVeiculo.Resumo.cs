/*
 * Keeps the vehicle form's accessory list, the row-count and total labels of its five grids, and
 * the vehicle summary printout. DtAcessorioVeiculo is shared state bound to gvAcessorios.
 * AdicionarItens and dlAcessorio_AfterLoadedValueMember each create it on first use with the same
 * six columns, and only AdicionarItens adds the "chk" column. Accessories arrive either one at a
 * time, through the lookup plus the typed value, or in bulk when the lookup returns several rows.
 * The label methods read the grids' cell values, so they show current figures only when called
 * after the grids are rebound.
 */
using _ixvivex.Tauro;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;
using _ixvivex.Tauro.Components;

namespace Contabilis
{
    public partial class frmCadVeiculo : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// With a source row, copies its id, name and value. Without one, takes the lookup's
        /// current selection and parses mskValorAcessorio.Text. That parse throws on empty or
        /// non-numeric text. Neither path checks for duplicates; only the bulk lookup path calls
        /// NaoExisteDuplicado.
        /// </summary>
        private void AdicionarItens(DataRow row = null)
        {
            if (DtAcessorioVeiculo == null)
            {
                    DtAcessorioVeiculo = new DataTable();
                    DtAcessorioVeiculo.Columns.Add(new DataColumn("nu_cnpj"));
                    DtAcessorioVeiculo.Columns.Add(new DataColumn("sq_veiculo"));
                    DtAcessorioVeiculo.Columns.Add(new DataColumn("dt_desativacao"));
                    DtAcessorioVeiculo.Columns.Add(new DataColumn("sq_acessorio"));
                    DtAcessorioVeiculo.Columns.Add(new DataColumn("nm_acessorio"));
                    DtAcessorioVeiculo.Columns.Add(new DataColumn("vl_patrimonio", Type.GetType("System.Double")));
            }
 
            // Runs even when the table already exists, because a table created by the lookup
            // handler has no "chk" column. DefaultValue false makes every new row start unchecked.
            if(!DtAcessorioVeiculo.Columns.Contains("chk"))
            {
                DataColumn dc = new DataColumn("chk", typeof(bool));
                dc.DefaultValue = false;
                DtAcessorioVeiculo.Columns.Add(dc);
            }

            if (row != null)
            {
                DataRow rowAcessorio = DtAcessorioVeiculo.NewRow();

                rowAcessorio["sq_acessorio"] = row["sq_acessorio"];
                rowAcessorio["nm_acessorio"] = row["nm_acessorio"];
                rowAcessorio["vl_patrimonio"] = row["vl_patrimonio"];

                DtAcessorioVeiculo.Rows.Add(rowAcessorio);
            }
            else
            {
                DataRow rowAcessorio = DtAcessorioVeiculo.NewRow();

                rowAcessorio["sq_acessorio"] = this.dlAcessorio.SelectedValue;
                rowAcessorio["nm_acessorio"] = this.dlAcessorio.SelectedText;
                // double.Parse uses the current culture, so the separators typed in the box must
                // match it.
                rowAcessorio["vl_patrimonio"] = double.Parse(this.mskValorAcessorio.Text);

                DtAcessorioVeiculo.Rows.Add(rowAcessorio);
            }
 
            // Rebinding makes the grid show the row just added.
            this.gvAcessorios.DataSource = DtAcessorioVeiculo;   

        }

        /// <summary>
        /// Each call reads only its own grid and writes only its own label, so the order has no
        /// effect on the results.
        /// </summary>
        private void CalcLabelsInfos()
        {
            this.CalcLabelInfoPneu();
            this.CalcLabelInfoManutencao();
            this.CalcLabelInfoAbastecimento();
            this.CalcLabelInfoInfracao();
            this.CalcLabelInfoAcessorios();

        }

        /// <summary>
        /// Writes the header checkbox state into every grid row's "chk" cell. AcceptChanges then
        /// commits these edits to the bound table. It also marks any rows added earlier as
        /// unchanged.
        /// </summary>
        private void chkTodosItens_CheckedChanged(object sender, EventArgs e)
        {
            if(DtAcessorioVeiculo != null)
            {
                for (int i = 0; i < gvAcessorios.Rows.Count; i++)
                {
                    gvAcessorios.Rows[i].Cells["chk"].Value = chkTodosItens.Checked;
                }

                DtAcessorioVeiculo.AcceptChanges();
            }
        }

        /// <summary>
        /// Sums the vl_patrimonio cells of the rows currently in the grid. Example: values 10.5 and
        /// 4.5 give "Registro(s): 2" and a total of 15 in the current culture's currency format
        /// with two decimals.
        /// </summary>
        private void CalcLabelInfoAcessorios()
        {
            decimal vl_decimal = new Decimal(00.0);
            int rows;

            for (int j = 0; j < this.gvAcessorios.Rows.Count; j++)
            {
                vl_decimal += Convert.ToDecimal(this.gvAcessorios.Rows[j].Cells["vl_patrimonio"].Value);
            }

            rows = this.gvAcessorios.Rows.Count;
            this.lblTotalAcessorio.Text = "Registro(s): " + rows + "      Total: " + string.Format("{0:c2}", vl_decimal);
        }

        /// <summary>
        /// Same pattern as the accessory label, summing the vl_total cells of the tyre grid.
        /// </summary>
        private void CalcLabelInfoPneu()
        {
            decimal vl_decimal = new Decimal(00.0);
            int rows;

            for (int j = 0; j < this.gridPneus.Rows.Count; j++)
            {
                vl_decimal += Convert.ToDecimal(this.gridPneus.Rows[j].Cells["vl_total"].Value);
            }

            rows = this.gridPneus.Rows.Count;
            this.lblTotalPneus.Text = "Registro(s): " + rows + "      Total: " + string.Format("{0:c2}", vl_decimal);
        }

        /// <summary>
        /// Same pattern, summing the vl_notaFiscal cells of the maintenance grid.
        /// </summary>
        private void CalcLabelInfoManutencao()
        {
            decimal vl_decimal = new Decimal(00.0);
            int rows;

            for (int j = 0; j < this.gridManutencoes.Rows.Count; j++)
            {
                vl_decimal += Convert.ToDecimal(this.gridManutencoes.Rows[j].Cells["vl_notaFiscal"].Value);
            }

            rows = this.gridManutencoes.Rows.Count;
            this.lblTotalManutencao.Text = "Registro(s): " + rows + "      Total: " + string.Format("{0:c2}", vl_decimal);
        }

        /// <summary>
        /// Same pattern, summing the vl_infracao cells of the infraction grid.
        /// </summary>
        private void CalcLabelInfoInfracao()
        {
            decimal vl_decimal = new Decimal(00.0);
            int rows;

            for (int j = 0; j < this.gridInfracoes.Rows.Count; j++)
            {
                vl_decimal += Convert.ToDecimal(this.gridInfracoes.Rows[j].Cells["vl_infracao"].Value);
            }

            rows = this.gridInfracoes.Rows.Count;
            this.lblTotalInfracao.Text = "Registro(s): " + rows + "      Total: " + string.Format("{0:c2}", vl_decimal);
        }

        /// <summary>
        /// Sums vl_totalAbastecimento in the same way, but formats the total differently.
        /// </summary>
        private void CalcLabelInfoAbastecimento()
        {
            decimal vl_decimal = new Decimal(00.0);
            int rows;

            for (int j = 0; j < this.gridAbastecimentos.Rows.Count; j++)
            {
                vl_decimal += Convert.ToDecimal(this.gridAbastecimentos.Rows[j].Cells["vl_totalAbastecimento"].Value);
            }

            rows = this.gridAbastecimentos.Rows.Count;
            // Unlike the other labels this uses c4, so 123.4567 is shown with four decimals
            // instead of being rounded to two.
            this.lblTotalAbastecimento.Text = "Registro(s): " + rows + "      Total: " + string.Format("{0:c4}", vl_decimal);
        }

        /// <summary>
        /// Filtering changes which accessory rows the grid holds, so the label is recomputed to
        /// match the filtered set.
        /// </summary>
        private void txtPesquisarAdicao_RowFiltered(PesquisarEventArgs p)
        {
            this.CalcLabelInfoAcessorios();
        }

        private void dlApolice_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Throws if the lookup's sq_apolice key is missing or is not an integer string.
            sqApolice = Convert.ToInt32(dlApolice.DataKeys["sq_apolice"].ToString());
        }

        /// <summary>
        /// Collects header parameters in ht and query filters in parametros. It loads data for the
        /// main report and the tyre report, adds the logo and the signature data, then hands the
        /// report to the shared viewer.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            #region Imprimir

            //Inicializações
            string nmArquivo = "relResumoVeiculo.frx";
            string titulo = "Resumo - Veículo";
            MostraEspera espera = new MostraEspera();
            Relatorio relatorio = new Relatorio(nmArquivo);
            // Editing in the viewer is allowed only when the logged-in profile name is exactly
            // "Root".
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
            

            try
            {
                
                espera.Executar(true);

                #region Parametros de impressão
                Hashtable ht = new Hashtable();
                ht["@Titulo"] = titulo;
                ht["@Informativo"] = "";
                ht["@Contador"] = frmPrincipal.nm_contador;
                ht["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                ht["@Federacao"] = frmPrincipal.federacao; 
                ht["@Empresa"] = frmPrincipal.nm_unidGestora;
                // Combines the month name from Funcoes.MesExtenso with the reference year,
                // separated by "/".
                ht["@Exercicio"] = Funcoes.MesExtenso(frmPrincipal.mesReferencia) + "/" + frmPrincipal.anoReferencia;
                ht["@Sistema"] = frmPrincipal.RodapeReport; 
                #endregion

                #region Valores do report

                Hashtable parametros = new Hashtable();
                parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                parametros["dt_ano"] = frmPrincipal.anoReferencia;
                // The vehicle code is passed as the text of mskCodigo, not converted to a number.
                parametros["sq_veiculo"] = mskCodigo.Text.ToString();

                DataSet ds = Relatorio.getSource(parametros, new string[] { nmArquivo, "relResumoVeiculoPneu.frx" });

                relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);

                // ds is passed by ref, so the DataSet registered on the next step may be a
                // replacement set by this call.
                AssinaturaRelatorio.setAssinaturaRelatorio(relatorio, ref ds, parametros, frmPrincipal.flExibirAssinaturaDigitalizada);

                #endregion

                #region Registrar dados DataSets Relatorio

                relatorio.RegistrarDados(ds);

                #endregion

                relatorio.AddParametro(ht);

                // Hides the wait indicator before the viewer opens. The finally block hides it
                // again, so it also closes when an exception is caught.
                espera.Executar(false);

                Viewer.Instance.AddRelatorio(relatorio);

                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                espera.Executar(false);
            }

            #endregion
        }

        #region Verificar se existe linha de acessorio que esta duplicada dentro da grid

        /// <summary>
        /// Returns false when DtAcessorioVeiculo already holds a row with the same sq_acessorio,
        /// and true when the table is not created yet. Single quotes are doubled for the Select
        /// filter literal, so O'X is searched as 'O''X'.
        /// </summary>
        private bool NaoExisteDuplicado(DataRow linha)
        {
            if (DtAcessorioVeiculo != null)
            {
                if (DtAcessorioVeiculo.Select("sq_acessorio = '" + Convert.ToString(linha["sq_acessorio"]).Replace("'", "''") + "'").Length != 0)
                {
                    return false;
                }
                return true;
            }
            return true;
        }

        #endregion

        #region dlAcessorio_AfterLoadedValueMember

        private void dlAcessorio_AfterLoadedValueMember(object sender, EventArgs e)
        {
            DataTable d = dlAcessorio.ReturnTable;

            // The table is created only when the lookup returned at least one row.
            if (d.Rows.Count > 0) //Apenas para recuperar as informações do datalist e envia para a grid de acessorios.
            {
                if (DtAcessorioVeiculo == null)
                {
                    DtAcessorioVeiculo = new DataTable();
                    DtAcessorioVeiculo.Columns.Add(new DataColumn("nu_cnpj"));
                    DtAcessorioVeiculo.Columns.Add(new DataColumn("sq_veiculo"));
                    DtAcessorioVeiculo.Columns.Add(new DataColumn("dt_desativacao"));
                    DtAcessorioVeiculo.Columns.Add(new DataColumn("sq_acessorio"));
                    DtAcessorioVeiculo.Columns.Add(new DataColumn("nm_acessorio"));
                    DtAcessorioVeiculo.Columns.Add(new DataColumn("vl_patrimonio", Type.GetType("System.Double")));
                }
            }

            // With several rows, each row is added unless its sq_acessorio is already present.
            // Because each added row is visible to the next Select, a repeat within the lookup
            // result is skipped too.
            if (d.Rows.Count > 1)
            {
                foreach (DataRow linha in d.Rows)
                {
                    if (NaoExisteDuplicado(linha))
                    {
                        DataRow row = DtAcessorioVeiculo.NewRow();

                        row["sq_acessorio"] = linha["sq_acessorio"];
                        row["nm_acessorio"] = linha["nm_acessorio"];
                        // The "R$" prefix is removed before parsing, so "R$ 150,00" is parsed as
                        // "150,00" using the current culture.
                        row["vl_patrimonio"] = double.Parse(linha["vl_patrimonio"].ToString().Replace("R$","").Trim());

                        DtAcessorioVeiculo.Rows.Add(row);
                    }
                }

                DtAcessorioVeiculo.AcceptChanges();

                this.gvAcessorios.DataSource = DtAcessorioVeiculo;
            }
            else if (d.Rows.Count == 1)
            {
                this.dlAcessorio.SelectedValue = d.DefaultView[0]["sq_acessorio"].ToString();
                this.dlAcessorio.SelectedText = d.DefaultView[0]["nm_acessorio"].ToString();
                this.dlAcessorio.DataKeys["vl_patrimonio"] = d.DefaultView[0]["vl_patrimonio"].ToString();
                this.mskValorAcessorio.Text = string.Format("{0:0.00}", double.Parse(d.DefaultView[0]["vl_patrimonio"].ToString().Replace("R$", "").Trim()));
            }
            CalcLabelInfoAcessorios();
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Disposes the designer's component container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}

/*
 * Part of the vehicle register screen that saves, deletes, validates, searches and loads vehicles.
 * Gravar builds a Veiculo from the fields, adds a one-row sector table and the accessory table,
 * then inserts or updates it depending on Estado. btnRetornar copies the chosen search row into
 * the fields and fetches the policy, sector, tyres, maintenance, infractions, fuelling and
 * accessories through seven tasks started together. The accessory list, cost-centre lookup and
 * fuel-code mapping are also handled here. State shared with the rest of the class includes
 * Estado, DtConsulta, DtAcessorioVeiculo and sqApolice, and field handlers are detached with
 * RemoverEvento while values are filled in code.
 */
namespace Contabilis
{
    using _ixvivex.ContabilisBusinessRules;
    using _ixvivex.Report;
    using _ixvivex.Tauro;
    using _ixvivex.Tauro.Utils;
    using _ixvivex.Tauro.Validations;
    using DevComponents.DotNetBar;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    public partial class frmCadVeiculo : Office2007Form
    {
        /// <summary>
        /// Optional numeric and date fields are parsed only when they are not empty, so their
        /// properties keep their defaults otherwise. A parse failure throws to the caller.
        /// </summary>
        private void Gravar()
        {
            Veiculo oVeiculo = new Veiculo();
            //Parâmetros Obrigatórios
            // CNPJ
            oVeiculo.NuCnpj = frmPrincipal.nu_cnpj;

            // After RemoveMask, an empty plate leaves NuPlaca unset.
            if (!string.IsNullOrEmpty(mskPlaca.Text.RemoveMask()))
                oVeiculo.NuPlaca = mskPlaca.Text.RemoveMask();
            oVeiculo.NuRenavam = mskRenavam.Text.ToUpper();
            oVeiculo.NuChassi = mskChassi.Text.ToUpper();
            // The combos start with the blank row added by CarregarComboTipoMarca and
            // CarregarComboTipoVeiculo. When that row is chosen, SelectedValue is DBNull and
            // ToString gives an empty string.
            oVeiculo.TpMarca = cbbTipoMarca.SelectedValue.ToString();
            oVeiculo.TpVeiculo = cbbTipoVeiculo.SelectedValue.ToString();
            oVeiculo.NmModelo = mskModelo.Text;
            if (!string.IsNullOrEmpty(mskTanque.Text))
                oVeiculo.QtLitros = int.Parse(mskTanque.Text);
            if (!string.IsNullOrEmpty(txtDataAquisicao.Text.RemoveMask()))
                oVeiculo.DtAquisicao = DateTime.Parse(txtDataAquisicao.Text);
            if (!string.IsNullOrEmpty(mskPassageiros.Text))
                oVeiculo.QtPassageiros = short.Parse(mskPassageiros.Text);

            // Unlike the other optional numbers, an empty initial km is stored as 0.
            oVeiculo.KmInicial = int.Parse(string.IsNullOrEmpty(mskKmInicial.Text) ? "0" : mskKmInicial.Text);
            oVeiculo.NmCor = mskCor.Text;
            oVeiculo.DtAnofabricacao = mskAnoFabricacao.Text;
            oVeiculo.DtAnomodelo = mskAnoModelo.Text;                    
            oVeiculo.FlLocado = chkLocado.Checked;
            if (!string.IsNullOrEmpty(cbbQtPortas.SelectedItem.ToString()))
                oVeiculo.QtPortas = int.Parse(cbbQtPortas.SelectedItem.ToString());
            // Index 0 is skipped. Any other item's text is turned into a one-letter code, for
            // example "DIESEL S10" to "S". GetIndiceTipoCombustivel maps "S" back to index 3, so
            // the combo order has to match both methods.
            if ((cbbCombustivel.SelectedIndex) > 0)
            {
                if (!string.IsNullOrEmpty(cbbCombustivel.Text))
                    oVeiculo.TpCombustivel = GetTipoCombustivel(cbbCombustivel.Text.ToUpper());
            }

            //Setor
            DataTable DtSetor = new DataTable();
            DtSetor.Columns.Add(new DataColumn("nu_cnpj"));
            DtSetor.Columns.Add(new DataColumn("dt_ano"));
            DtSetor.Columns.Add(new DataColumn("sq_veiculo"));
            DtSetor.Columns.Add(new DataColumn("cd_orgao"));
            DtSetor.Columns.Add(new DataColumn("cd_unidorcamentaria"));
            DtSetor.Columns.Add(new DataColumn("sq_setor"));
            DtSetor.Columns.Add(new DataColumn("nm_setor"));
            DtSetor.Columns.Add(new DataColumn("nm_orgao"));
            DtSetor.Columns.Add(new DataColumn("nm_unidOrcamentaria"));
            DtSetor.Columns.Add(new DataColumn("dt_desativacao"));

            DataRow row = DtSetor.NewRow();
            row["nu_cnpj"] = oVeiculo.NuCnpj;
            row["dt_ano"] = frmPrincipal.anoReferencia;
            row["cd_orgao"] = dlOrgao.SelectedValue;
            row["cd_unidorcamentaria"] = dlUnidOrc.SelectedValue;
            // The sector key is read from the picker's DataKeys, not from its SelectedValue.
            // btnRetornar writes both when it loads a vehicle.
            row["sq_setor"] = dlSetor.DataKeys["sq_setor"].ToString();
            row["sq_veiculo"] = oVeiculo.SqVeiculo;
            row["dt_desativacao"] = DBNull.Value;
            row["nm_setor"] = dlSetor.SelectedText;
            row["nm_orgao"] = dlOrgao.SelectedText;
            row["nm_unidOrcamentaria"] = dlUnidOrc.SelectedText;
            DtSetor.Rows.Add(row);

            oVeiculo.SetorVeiculo = DtSetor;

            //Apolice            
            if (!string.IsNullOrEmpty(dlApolice.SelectedValue))
            {
                oVeiculo.NuCnpjseguradora = mskSeguradora.Text.RemoveMask();
                oVeiculo.SqApolice = sqApolice;
            }

            if (!string.IsNullOrEmpty(mskCentroCusto.Text))
            {
                oVeiculo.CdCentrocusto = int.Parse(mskCentroCusto.Text);
            }

            if (!string.IsNullOrEmpty(txtDataDesativacao.Text.RemoveMask()))
                oVeiculo.DtDesativacao = (Convert.ToDateTime(txtDataDesativacao.Text));

            if (!string.IsNullOrEmpty(mskValorAquisicao.Text))
                oVeiculo.VlAquisicao = double.Parse(mskValorAquisicao.Text);

            //Acessorios
            if (DtAcessorioVeiculo != null && DtAcessorioVeiculo.Rows.Count > 0)
            {
                for (int i = 0; i < DtAcessorioVeiculo.Rows.Count; i++)
                {
                    DtAcessorioVeiculo.Rows[i]["nu_cnpj"] = oVeiculo.NuCnpj;
                    DtAcessorioVeiculo.Rows[i]["sq_veiculo"] = oVeiculo.SqVeiculo;
                }
                DtAcessorioVeiculo.AcceptChanges();
            }
            // The accessory table is assigned even when it is null or empty.
            oVeiculo.AcessorioVeiculo = DtAcessorioVeiculo;

            // Incluir inserts the vehicle. Alterar first reads the sequence from mskCodigo and
            // then updates. Any other state saves nothing.
            if (Estado == (int)tipoEstado.Incluir)
            { 
                oVeiculo.Inserir();
            }
            else if (Estado == (int)tipoEstado.Alterar)
            {
                oVeiculo.SqVeiculo = int.Parse(mskCodigo.Text);
                oVeiculo.Atualizar();
            }

        }
        /// <summary>
        /// The key is the unit's CNPJ plus the code field. int.Parse throws on an empty code, and
        /// that exception reaches the caller.
        /// </summary>
        private void Excluir()
        {
            Veiculo oVeiculo = new Veiculo();

            //Parâmetros Obrigatórios
            // CNPJ
            oVeiculo.NuCnpj = frmPrincipal.nu_cnpj;
            oVeiculo.SqVeiculo = int.Parse(mskCodigo.Text);
            oVeiculo.ExcluirCompleto();
        }
        /// <summary>
        /// Checks run in order. The first rule that fails shows a warning, focuses its field and
        /// returns false. Only when all rules pass does it return true.
        /// </summary>
        private bool ValidaCampos()
        {
            // A plate with any content left after removing the mask must have exactly 8 characters
            // of masked text. An empty plate passes.
            if (mskPlaca.Text.Length != 8 && !string.IsNullOrEmpty(mskPlaca.Text.RemoveMask()))
            {
                MessageBox.Show("A placa do veículo está no formato inválido! Necessário 8 dígitos.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskPlaca.Focus();
                return false;
            }

            // An acquisition date later than today is rejected. An empty date skips this check.
            if (!string.IsNullOrEmpty(txtDataAquisicao.Text.RemoveMask()) && DateTime.Parse(txtDataAquisicao.Text) > DateTime.Today)
            {
                MessageBox.Show("A data da aquisição não pode ser maior que a data atual.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtDataAquisicao.Focus();
                return false;
            }
            // Both year fields must have at least four characters after trimming.
            if (mskAnoModelo.Text.Trim().Length < 4)
            {
                MessageBox.Show("O campo ano modelo está errado! Necessário 4 dígitos", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskAnoModelo.Focus();
                return false;
            }
            if (mskAnoFabricacao.Text.Trim().Length < 4)
            {
                MessageBox.Show("O campo ano fabricação está errado! Necessário 4 dígitos", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskAnoFabricacao.Focus();
                return false;
            }
            // The years are compared as strings, which orders four-digit years the same way as
            // numbers. For example, fabrication "2021" against model "2020" gives a positive
            // result, so it is rejected.
            if (mskAnoFabricacao.Text.CompareTo(mskAnoModelo.Text) > 0)
            {
                MessageBox.Show("O ano de fabricação não pode ser maior que o ano modelo!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskAnoFabricacao.Focus();
                return false;
            }

            // The model year, then the fabrication year, must lie between 1970 and next year. If
            // the current year is 2025, 2026 passes and 2027 fails. short.Parse throws on text
            // that is not a number.
            if (short.Parse(mskAnoModelo.Text) < 1970 || short.Parse(mskAnoModelo.Text) > (DateTime.Now.Year + 1))
            {
                MessageBox.Show("A data deve estar entre 1970 e " + (DateTime.Now.Year + 1), "Campo Obrigatório", MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskAnoModelo.Focus();
                return false;
            }
            else if (short.Parse(mskAnoFabricacao.Text) < 1970 || short.Parse(mskAnoFabricacao.Text) > (DateTime.Now.Year + 1))
            {
                MessageBox.Show("A data deve estar entre 1970 e " + (DateTime.Now.Year + 1), "Campo Obrigatório", MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskAnoFabricacao.Focus();
                return false;
            }

            return true;
        }
        /// <summary>
        /// Reads one column of the grid's current row through DefaultView, so a sorted grid maps to
        /// the right row. With no current cell, CurrentCell is null and the call throws.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Hashtable mParam = new Hashtable();
                // The search is always limited to the logged-in unit's CNPJ, together with the
                // typed text.
                mParam["nu_cnpj"] = frmPrincipal.nu_cnpj;

                //Consulta Geral
                DtConsulta = Veiculo.ConsultarCompleto(txtBuscar.Text, mParam);
                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
                gridConsulta.DataSource = DtConsulta;
                DtConsulta.EndLoadData();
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
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // With an empty result, the form goes back to grid navigation instead of loading a
            // vehicle.
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar((int)tipoEstado.NavegarGrid);
            }
            else
            {
                try
                {
                    //Seta como visualização
                    Preparar((int)tipoEstado.Visualizar);
                    //Remove o evento do Veiculo 
                    RemoverEvento();
                    // This Veiculo holds only key fields and is used to fetch the related tables.
                    Veiculo item = new Veiculo();
                    mskCodigo.Text = setCampoByGrid("sq_veiculo");
                    mskPlaca.Text = setCampoByGrid("nu_placa");                    
                    mskChassi.Text = setCampoByGrid("nu_chassi");
                    mskRenavam.Text = setCampoByGrid("nu_renavam");
                    cbbQtPortas.Text = setCampoByGrid("qt_portas");
                    cbbTipoMarca.SelectedValue = setCampoByGrid("tp_marca");
                    cbbTipoVeiculo.SelectedValue = setCampoByGrid("tp_veiculo");
                    txtDataAquisicao.Text = setCampoByGrid("dt_aquisicao");
                    txtDataDesativacao.Text = setCampoByGrid("dt_desativacao");
                    mskModelo.Text = setCampoByGrid("nm_modelo");
                    mskAnoFabricacao.Text = setCampoByGrid("dt_anoFabricacao");
                    mskAnoModelo.Text = setCampoByGrid("dt_anoModelo");
                    mskCor.Text = setCampoByGrid("nm_cor");
                    mskKmInicial.Text = setCampoByGrid("km_inicial");
                    mskTanque.Text = setCampoByGrid("qt_litros");
                    // An unknown fuel code gives -1, which leaves the combo with no selection.
                    cbbCombustivel.SelectedIndex = GetIndiceTipoCombustivel(setCampoByGrid("tp_combustivel").Trim());
                    mskPassageiros.Text = setCampoByGrid("qt_passageiros");
                    // bool.Parse accepts only "True" or "False", ignoring case. Any other text
                    // throws and lands in the catch below.
                    chkLocado.Checked = bool.Parse(setCampoByGrid("fl_locado"));                      

                    item.NuCnpj = frmPrincipal.nu_cnpj;
                    item.SqVeiculo = int.Parse(setCampoByGrid("sq_veiculo"));
                    item.NuPlaca = setCampoByGrid("nu_placa");
                    item.NuRenavam = setCampoByGrid("nu_renavam");
                    item.NuChassi = setCampoByGrid("nu_chassi");
                    item.FlLocado = bool.Parse(setCampoByGrid("fl_locado"));

                    // The cost-centre field, its label and the key are filled only when the row
                    // has a cost centre.
                    if (!string.IsNullOrEmpty(setCampoByGrid("cd_centrocusto")))
                    {
                        mskCentroCusto.Text = setCampoByGrid("cd_centrocusto");
                        lblCentroCusto.Text = setCampoByGrid("nm_centrocusto");
                        item.CdCentrocusto = int.Parse(setCampoByGrid("cd_centrocusto"));
                    }

                    if (!string.IsNullOrEmpty(setCampoByGrid("vl_aquisicao")))
                    {
                        double VL_AQUISICAO = double.Parse(setCampoByGrid("vl_aquisicao"));
                        // Formats the value as currency with two decimals, then removes the "R$ "
                        // prefix the current culture adds, leaving only the number text.
                        mskValorAquisicao.Text = VL_AQUISICAO.ToString("C2").Replace("R$ ", "");
                        item.VlAquisicao = double.Parse(setCampoByGrid("vl_aquisicao"));
                    }

                    // The seven tasks are created unstarted and then started together, so their
                    // queries can run at the same time on the thread pool. Each .Result below
                    // blocks until its query ends. A task failure comes back as an
                    // AggregateException at Result and reaches the catch.
                    Task<DataTable> funcaoSetorVeiculo = new Task<DataTable>(() =>
                    {
                       return item.getSetorVeiculoBasico();
                    });

                    Task<DataTable> funcaoApoliceSeguroVeiculo = new Task<DataTable>(() =>
                    {
                        return item.getApoliceSeguroVeiculoCompleto();
                    });

                    Task<DataTable> funcaoPneuVeiculo = new Task<DataTable>(() =>
                    {
                        return item.getPneuCompleto();
                    });

                    Task<DataTable> funcaoManutencaoVeiculo = new Task<DataTable>(() =>
                    {
                        return item.getManutencaoCompleto();
                    });

                    Task<DataTable> funcaoInfracaoVeiculo = new Task<DataTable>(() =>
                    {
                        return item.getInfracaoCompleto();
                    });

                    Task<DataTable> funcaoAbastecimentoVeiculo = new Task<DataTable>(() =>
                    {
                        return item.getAbastecimentoCompleto();
                    });

                    Task<DataTable> funcaoAcessorioVeiculo = new Task<DataTable>(() =>
                    {
                        var table = item.getAcessoriosBasico();
                        // Adds a bool "chk" column with default false when the table lacks one, so
                        // each accessory row can be marked.
                        if (!table.Columns.Contains("chk"))
                        {
                            DataColumn coluna = new DataColumn("chk", typeof(bool));
                            coluna.DefaultValue = false;
                            table.Columns.Add(coluna);
                        }
                        return table;
                    });

                    funcaoApoliceSeguroVeiculo.Start();
                    funcaoSetorVeiculo.Start();
                    funcaoPneuVeiculo.Start();
                    funcaoManutencaoVeiculo.Start();
                    funcaoInfracaoVeiculo.Start();
                    funcaoAbastecimentoVeiculo.Start();
                    funcaoAcessorioVeiculo.Start();


                    #region Buscar Apolice de Seguro
                    DataTable DtApolice = funcaoApoliceSeguroVeiculo.Result;

                    // Filters the policies by unit CNPJ and vehicle sequence, and the first match
                    // fills the fields. With no match, every policy field is cleared and sqApolice
                    // becomes 0, so Gravar carries no policy from an earlier vehicle.
                    if (DtApolice != null && DtApolice.Select("nu_cnpj = '" + frmPrincipal.nu_cnpj + "' and sq_veiculo = '" + setCampoByGrid("sq_veiculo") + "'").Length > 0)
                    {
                        dlApolice.SelectedValue = DtApolice.Select("nu_cnpj = '" + frmPrincipal.nu_cnpj + "' and sq_veiculo = '" + setCampoByGrid("sq_veiculo") + "'")[0]["nu_apolice"].ToString();
                        txtDataInicioApolice.Text = DtApolice.Select("nu_cnpj = '" + frmPrincipal.nu_cnpj + "' and sq_veiculo = '" + setCampoByGrid("sq_veiculo") + "'")[0]["dt_inicio"].ToString();
                        txtDataFimApolice.Text = DtApolice.Select("nu_cnpj = '" + frmPrincipal.nu_cnpj + "' and sq_veiculo = '" + setCampoByGrid("sq_veiculo") + "'")[0]["dt_fim"].ToString();
                        mskSeguradora.Text = DtApolice.Select("nu_cnpj = '" + frmPrincipal.nu_cnpj + "' and sq_veiculo = '" + setCampoByGrid("sq_veiculo") + "'")[0]["nu_cnpjSeguradora"].ToString();
                        lblNmSeguradora.Text = DtApolice.Select("nu_cnpj = '" + frmPrincipal.nu_cnpj + "' and sq_veiculo = '" + setCampoByGrid("sq_veiculo") + "'")[0]["nm_seguradora"].ToString();
                        txtVlFranquia.Text = double.Parse(DtApolice.Select("nu_cnpj = '" + frmPrincipal.nu_cnpj + "' and sq_veiculo = '" + setCampoByGrid("sq_veiculo") + "'")[0]["vl_franquia"].ToString()).ToString("C2").Replace("R$ ", "");
                        txtVlPremio.Text = double.Parse(DtApolice.Select("nu_cnpj = '" + frmPrincipal.nu_cnpj + "' and sq_veiculo = '" + setCampoByGrid("sq_veiculo") + "'")[0]["vl_premio"].ToString()).ToString("C2").Replace("R$ ", "");
                        txtObservacao.Text = DtApolice.Select("nu_cnpj = '" + frmPrincipal.nu_cnpj + "' and sq_veiculo = '" + setCampoByGrid("sq_veiculo") + "'")[0]["ds_observacao"].ToString();
                        sqApolice = int.Parse(DtApolice.Select("nu_cnpj = '" + frmPrincipal.nu_cnpj + "' and sq_veiculo = '" + setCampoByGrid("sq_veiculo") + "'")[0]["sq_apolice"].ToString());
                    }
                    else
                    {
                        dlApolice.SelectedText = string.Empty;
                        dlApolice.SelectedValue = string.Empty;
                        txtDataInicioApolice.Text = string.Empty;
                        txtDataFimApolice.Text = string.Empty;
                        mskSeguradora.Text = string.Empty;
                        lblNmSeguradora.Text = string.Empty;
                        txtVlFranquia.Text = string.Empty;
                        txtVlPremio.Text = string.Empty;
                        txtObservacao.Text = string.Empty;
                        sqApolice = 0;
                    }
                    #endregion

                    #region Buscar Setor
                    DataTable DtSetor = funcaoSetorVeiculo.Result;

                    // The sector pickers are filled only when exactly one sector row comes back.
                    // With zero or several rows, they keep their current values.
                    if (DtSetor != null)
                    {
                        if (DtSetor.Rows.Count == 1)
                        {
                            DataRow rowSetor = DtSetor.Rows[0];
                            if (rowSetor["cd_orgao"] != null)
                                dlOrgao.SelectedValue = rowSetor["cd_orgao"].ToString();
                            if (rowSetor["cd_unidorcamentaria"] != null)
                                dlUnidOrc.SelectedValue = rowSetor["cd_unidorcamentaria"].ToString();
                            if (rowSetor["sq_setor"] != null)
                            {
                                // The picker shows nu_setor as its value, while its DataKeys hold
                                // sq_setor, which Gravar reads back.
                                dlSetor.SelectedValue = rowSetor["nu_setor"].ToString();
                                dlSetor.DataKeys["sq_setor"] = rowSetor["sq_setor"].ToString();
                            }
                            dlOrgao.SelectedText = rowSetor["nm_orgao"].ToString();
                            dlUnidOrc.SelectedText = rowSetor["nm_unidOrcamentaria"].ToString();
                            dlSetor.SelectedText = rowSetor["nm_setor"].ToString();
                        }
                    }

                    #endregion

                    #region Pneu
                    DataTable DtPneus = funcaoPneuVeiculo.Result;

                    // Each related table is bound to its grid, and then the matching label is
                    // recalculated from the bound data.
                    gridPneus.DataSource = DtPneus;
                    CalcLabelInfoPneu();
                    #endregion

                    #region Manutenção

                    DataTable dtManutencoes = funcaoManutencaoVeiculo.Result;

                    gridManutencoes.DataSource = dtManutencoes;
                    CalcLabelInfoManutencao();
                    #endregion

                    #region Infração
                    DataTable dtInfracoes = funcaoInfracaoVeiculo.Result;

                    gridInfracoes.DataSource = dtInfracoes;
                    CalcLabelInfoInfracao();
                    #endregion

                    #region Abastecimento
                    DataTable dtAbastecimentos = funcaoAbastecimentoVeiculo.Result;

                    gridAbastecimentos.DataSource = dtAbastecimentos;
                    CalcLabelInfoAbastecimento();
                    #endregion

                    #region Acessórios
                    // Replaces DtAcessorioVeiculo, the table that add, remove and Gravar work on.
                    DtAcessorioVeiculo = funcaoAcessorioVeiculo.Result;

                    gvAcessorios.DataSource = DtAcessorioVeiculo;
                    CalcLabelInfoAcessorios();
                    #endregion

                    lblCentroCusto.ForeColor = Color.Black;
                }

                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                    // If loading fails, the form returns to grid navigation.
                    Preparar((int)tipoEstado.NavegarGrid);
                }
                finally
                {
                    //Adiciona o evento do Veiculo
                    AdicionarEvento();
                }
            }
        }
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btnBuscar_Click(btnBuscar, e);
        }
        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btnRetornar_Click(btnRetornar, e);
        }
        private void CarregarComboTipoMarca()
        {
            DataTable dt = _ixvivex.ContabilisBusinessRules.TipoMarca.Consultar(null);
            // A blank first row lets the combo have no brand chosen. Its value is DBNull.
            dt.Rows.InsertAt(dt.NewRow(), 0);
            cbbTipoMarca.DataSource = dt;
            cbbTipoMarca.ValueMember = "tp_marca";
            cbbTipoMarca.DisplayMember = "nm_tipoMarca";
        }
        private void CarregarComboTipoVeiculo()
        {
            DataTable dt = _ixvivex.ContabilisBusinessRules.TipoVeiculo.Consultar(null);
            dt.Rows.InsertAt(dt.NewRow(), 0);
            cbbTipoVeiculo.DataSource = dt;
            cbbTipoVeiculo.ValueMember = "tp_veiculo";
            cbbTipoVeiculo.DisplayMember = "nm_tipoVeiculo";
        }
        private string GetTipoCombustivel(string combustivel)
        {
            // The caller passes the text in upper case, so "Álcool" arrives as "ÁLCOOL". Any other
            // text gives an empty string.
            switch (combustivel)
            {
                case "ÁLCOOL":
                    return "A";
                case "DIESEL":
                    return "D";
                case "DIESEL S10":
                    return "S";
                case "FLEX":
                    return "F";
                case "GASOLINA":
                    return "G";
                case "GÁS NATURAL":
                    return "N";
                default:
                    return string.Empty;
            }
        }
        private int GetIndiceTipoCombustivel(string combustivel)
        {
            // Returns the combo index for each one-letter code, with positions 1 to 6 in the same
            // order as GetTipoCombustivel. Index 0 is the entry Gravar skips, and an unknown code
            // gives -1.
            switch (combustivel)
            {
                case "A":
                    return 1;
                case "D":
                    return 2;
                case "S":
                    return 3;
                case "F":
                    return 4;
                case "G":
                    return 5;
                case "N":
                    return 6;
                default:
                    return -1;
            }
        }
        private void btnCentroCusto_Click(object sender, EventArgs e)
        {
            // The cost-centre picker works only while including or altering. The dialog allows a
            // single choice.
            if (Estado == (int)tipoEstado.Incluir || Estado == (int)tipoEstado.Alterar)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    RemoverEvento();

                    var frm = new frmListCentroCusto();
                    frm.Multiplo = false;
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        mskCentroCusto.Text = frm.SqItem.ToString();
                        lblCentroCusto.Text = frm.NmDescricao;
                        Funcoes.MensagemInexistente(lblCentroCusto, Funcoes.tipoExistente.Existente);
                    }
                    // Field handlers are reattached and the cursor restored in finally, even if
                    // the dialog throws.
                    frm.Dispose();
                }
                finally
                {
                    AdicionarEvento();
                    this.Cursor = Cursors.Default;
                }
            }
        }
        private void mskCentroCusto_TextChanged(object sender, EventArgs e)
        {
            // Looks up the typed code for the logged-in unit. A match shows its name, no match
            // marks the label as missing, and an empty code clears the label.
            if (!string.IsNullOrEmpty(mskCentroCusto.Text))
            {
                try
                {
                    Hashtable param = new Hashtable();
                    param["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    param["cd_centroCusto"] = mskCentroCusto.Text.Trim();

                    DataTable dt = _ixvivex.ContabilisBusinessRules.CentroCusto.Consultar(null, param);

                    if (dt.Rows.Count > 0)
                    {
                        lblCentroCusto.Text = dt.Rows[0]["nm_CentroCusto"].ToString();
                        Funcoes.MensagemInexistente(lblCentroCusto, Funcoes.tipoExistente.Existente);
                    }
                    else
                    {
                        Funcoes.MensagemInexistente(lblCentroCusto, Funcoes.tipoExistente.Inexistente);
                    }
                }

                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
            }
            else
            {
                lblCentroCusto.Text = "";
            }
        }
        private void KeyDown_To_ComboBox(object sender, KeyEventArgs e)
        {
            // Space opens or closes the dropdown of whichever combo raised the event.
            if (e.KeyCode == Keys.Space)
            {
                ((ComboBox)sender).DroppedDown = !((ComboBox)sender).DroppedDown;
            }
        }
        private void btnAdicionar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                // Enter on the button acts as a click. The handler is called with null event args,
                // which it does not read.
                btnAdicionar_Click(sender, null);
            }
        }
        private void btnRemover_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                btnRemover_Click(sender, null);
            }

        }
        private void mskPlaca_KeyDown_Supressed(object sender, KeyEventArgs e)
        {
            // Space is swallowed in the plate field, so no blank can be typed into it.
            if (e.KeyCode == Keys.Space)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }
        private void btnAdicionar_Click(object sender, EventArgs e)
        {                   
            // An accessory is added only when one is chosen, the tab's required controls are
            // valid, and it is not already in the list. After adding, the picker and value fields
            // are cleared.
            if (!string.IsNullOrEmpty(dlAcessorio.SelectedValue) && RequiredControls.IsValid(tabAcessorio, null) && !ExisteItemDuplicado(null))
            {
                AdicionarItens(null);
                CalcLabelInfoAcessorios();
                dlAcessorio.Clear();
                mskValorAcessorio.Clear();
            }
        }
        private void btnRemover_Click(object sender, EventArgs e)
        {            
            // Removal works only while including or altering. It needs at least one marked row and
            // a Yes from the user.
            if (Estado == (int)tipoEstado.Incluir || Estado == (int)tipoEstado.Alterar)
            {
                if (ItemSelecionado())
                {
                    
                        if (MessageBox.Show("Deseja realmente remover o Item?", Constante.TITULO_CONFIRMACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {    
                            // Loops from the last row down, so each delete does not shift the rows
                            // still to visit. Grid row i is read as DefaultView row i.
                            for (int i = DtAcessorioVeiculo.Rows.Count - 1; i >= 0; i--)
                            {
                                bool marcado = (gvAcessorios.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gvAcessorios.Rows[i].Cells[0].Value.ToString()) : false);
                                if (marcado) DtAcessorioVeiculo.DefaultView[i].Delete();
                            }
                            // AcceptChanges drops the deleted rows from the table before the grid
                            // is rebound and the label recalculated.
                            DtAcessorioVeiculo.AcceptChanges();
                            gvAcessorios.DataSource = DtAcessorioVeiculo;
                            CalcLabelInfoAcessorios();
                        }
                }
                else
                {
                    MessageBox.Show("Selecione ao menos um acessório!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }
        /// <summary>
        /// With a code, it scans the grid for that code, skipping rows whose cell has the
        /// light-yellow background. With null on the accessory tab, it checks the table for the
        /// picker's value and shows a warning on a match. Otherwise it returns false.
        /// </summary>
        private bool ExisteItemDuplicado(string sq_acessorio)
        {
            if (!string.IsNullOrEmpty(sq_acessorio))
            {
                for (int A = 0; A < gvAcessorios.Rows.Count; A++)
                {
                    if (gvAcessorios.Rows[A].Cells["sq_acessorio"].Value.ToString() == sq_acessorio
                        && gvAcessorios.Rows[A].Cells["sq_acessorio"].Style.BackColor != Color.FromArgb(255, 255, 192))
                    {
                        return true;
                    }
                }
            }
            else if (tabControlVeiculo.SelectedTab == tabAcessorio)
            {
                if (DtAcessorioVeiculo != null && DtAcessorioVeiculo.Select("sq_acessorio = '" + dlAcessorio.SelectedValue + "'").Length > 0)
                {
                    MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Returns true as soon as any row's first grid cell is marked true. A null table returns
        /// false.
        /// </summary>
        private bool ItemSelecionado()
        {
            if (DtAcessorioVeiculo != null)
            {
                for (int i = DtAcessorioVeiculo.Rows.Count - 1; i >= 0; i--)
                {
                    bool marcado = (gvAcessorios.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gvAcessorios.Rows[i].Cells[0].Value.ToString()) : false);
                    if (marcado)
                        return true;
                }
            }
            return false;
        }
    }
}

/*
 * Handles the events of the cargo registration form: loading a record into the editing fields by
 * code, filtering the server-function options, resizing the layout, sorting the query grid and
 * duplicating a record. Leaving the code box queries Cargo.ConsultarCompleto and copies the first
 * row into the controls between RemoverEvento and AdicionarEvento, then loads the level and salary
 * grids. Lookup handlers store tpRegime, sqCategoriaSiope and idSiopeSituacao in form fields for
 * later use. Duplication opens a dialog, calls Cargo.Clonar, reloads the query grid with the
 * generated code and then calls btnRetornar_Click, advancing a two-step progress box on the way.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using DevComponents.DotNetBar;
using Contabilis.Properties;

namespace Contabilis
{
    public partial class frmCadCargoRH : Office2007Form
    {
        #region Metodos e Eventos

        /// <summary>
        /// Runs when focus leaves the code box. Empty text skips the lookup. The query uses
        /// frmPrincipal.nu_cnpj and the trimmed code, only row 0 is read, and with no match the
        /// form is left as it was.
        /// </summary>
        private void txtCodigo_Leave(object sender, System.EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtCodigo.Text))
            {
                Hashtable hashListaID = new Hashtable();
                hashListaID["nu_cnpj"] = frmPrincipal.nu_cnpj;
                hashListaID["cd_cargo"] = txtCodigo.Text.Trim();

                DataTable dt = _ixvivex.ContabilisBusinessRules.Cargo.ConsultarCompleto(null, hashListaID);

                if (dt.Rows.Count > 0)
                {
                    // Every control below is filled between this call and AdicionarEvento.
                    // Preparar(2) runs before any field is set.
                    RemoverEvento();
                    Preparar(2);

                    txtCodigo.Text = dt.Rows[0]["cd_cargo"].ToString();
                    // The TC code and the SIOPE situation fields come from setCampoByGrid, not
                    // from the dt row.
                    txtCodigoTC.Text = setCampoByGrid("cd_cargotc");
                    mskCBO.Text = dt.Rows[0]["cd_cbo"].ToString();
                    lblCbo.Text = dt.Rows[0]["nm_cbo"].ToString();
                   
                    mskDataCriacao.Text = dt.Rows[0]["dt_criacao"].ToString();
                    mskDataPublicacao.Text = dt.Rows[0]["dt_publicacao"].ToString();
                    mskLei.Text = dt.Rows[0]["nu_leiAutorizativa"].ToString();
                    mskVagasCargo.Text = dt.Rows[0]["qt_vagas"].ToString();
                    mskVagasOcupadas.Text = dt.Rows[0]["qt_vagasOcupadas"].ToString();
                    mskQtdHorasMesal.Text = dt.Rows[0]["qt_horasMensal"].ToString();
                    dlEvento.SelectedValue = dt.Rows[0]["sq_evento"].ToString();
                    txtNome.Text = dt.Rows[0]["nm_cargo"].ToString();
                    cbbFundamento.SelectedValue = dt.Rows[0]["tp_fundamento"].ToString();
                    // When tp_funcaoTemporario is empty the combo gets the integer 0. Otherwise it
                    // gets the column's text.
                    if (!string.IsNullOrEmpty(dt.Rows[0]["tp_funcaoTemporario"].ToString()))
                    {
                        cbbFuncaoTemporario.SelectedValue = dt.Rows[0]["tp_funcaoTemporario"].ToString();
                    }
                    else
                    {
                        cbbFuncaoTemporario.SelectedValue = 0;
                    }

                    dlTpCargo.SelectedValue = dt.Rows[0]["tp_cargo"].ToString();
                    // The displayed text joins two columns, e.g. type "Efetivo" and regime
                    // "Estatutário" give "Efetivo | Regime TC: Estatutário".
                    dlTpCargo.SelectedText = dt.Rows[0]["nm_tipocargo"].ToString() + " | Regime TC: " + dt.Rows[0]["nm_regime"].ToString();
                    cbbTipoFuncao.SelectedValue = dt.Rows[0]["tp_funcao"].ToString();
                    cbbFuncaoServidor.SelectedValue = dt.Rows[0]["tp_funcaoServidor"].ToString();
                    // FindStringExact returns -1 when no item matches the stored percentage, which
                    // clears the selection.
                    cbbInsalubridade.SelectedIndex = cbbInsalubridade.FindStringExact(dt.Rows[0]["nu_percInsalubridade"].ToString());
                    // bool.Parse accepts only "True" or "False" text, in any letter case. Any
                    // other value, including a null column (which becomes an empty string),
                    // throws.
                    chkPericulosidade.Checked = bool.Parse(dt.Rows[0]["fl_periculosidade"].ToString());
                    chkEscala.Checked = bool.Parse(dt.Rows[0]["fl_escala"].ToString());

                    // The SIOPE situation is set only when id_siopeSituacao is present. int.Parse
                    // then requires it to be numeric.
                    if (!string.IsNullOrEmpty(setCampoByGrid("id_siopeSituacao")))
                    {
                        dlSiopeSituacao.SelectedValue = setCampoByGrid("cd_siopeSituacao");
                        dlSiopeSituacao.SelectedText = setCampoByGrid("nm_siopeSituacao");
                        this.idSiopeSituacao = int.Parse(setCampoByGrid("id_siopeSituacao"));
                    }

                    // The SIOPE category fields and sqCategoriaSiope are filled only when
                    // cd_categoriasiope has a value. Otherwise they keep whatever they held
                    // before.
                    if (!string.IsNullOrEmpty(dt.Rows[0]["cd_categoriasiope"].ToString()))
                    {
                        dlSiope.SelectedValue = dt.Rows[0]["cd_categoriasiope"].ToString();
                        dlSiope.SelectedText = dt.Rows[0]["nm_categoriasiope"].ToString();
                        this.sqCategoriaSiope = int.Parse(dt.Rows[0]["sq_tiposiope"].ToString());
                        txtCategoriaSiope.Text = dt.Rows[0]["tp_categoriasiope"].ToString();
                        lblListCategoriaSiope.Text = dt.Rows[0]["nm_tipoCategoriasiope"].ToString();
                    }

                    // A separate Cargo instance keyed by CNPJ and cargo code fetches the level and
                    // salary tables. These are kept in DtNivel and DtSalario and bound to their
                    // grids.
                    _ixvivex.ContabilisBusinessRules.Cargo cargo = new _ixvivex.ContabilisBusinessRules.Cargo();
                    cargo.NuCnpj = frmPrincipal.nu_cnpj;
                    cargo.CdCargo = dt.Rows[0]["cd_cargo"].ToString();
                    DtNivel = cargo.getNivelCompleto();
                    gridNivel.DataSource = DtNivel;

                    DtSalario = cargo.getCargoSalario();
                    // Sorts the view by level ascending, then adjustment date descending. For
                    // example, rows (level 2, Mar), (level 1, Jan), (level 1, Jun) display as
                    // level 1 Jun, level 1 Jan, level 2 Mar, so each level's latest adjustment
                    // comes first.
                    DtSalario.DefaultView.Sort = "sq_nivel asc, dt_ajuste desc";
                    gridSalario.DataSource = DtSalario;

                    AdicionarEvento();
                    PrepararAmbiente();
                }
            }
        }

        /// <summary>
        /// The combo's SelectedIndex is used as a row index into dtTipoFuncao, so the combo items
        /// must stay in that table's row order. Education is checked before health, so a type with
        /// both flags set gets the education filter.
        /// </summary>
        private void cbbTipoFuncao_SelectedIndexChanged(object sender, EventArgs e)
        {
            // se for educação
            if (!cbbTipoFuncao.Text.Equals(""))
            {
                if (dtTipoFuncao.Rows[cbbTipoFuncao.SelectedIndex]["fl_educacao"].ToString().Equals("1"))
                {
                    // Rows whose flag is null pass both the education and health filters. Clearing
                    // the selection forces a new choice, and the "Aplicação" tag marks the field
                    // as required.
                    dtTipoFuncaoServidor.DefaultView.RowFilter = "fl_educacao  = '1' or fl_educacao is null";
                    cbbFuncaoServidor.SelectedIndex = -1;
                    lblObrigatorioApli.Visible = true;
                    cbbFuncaoServidor.Tag = "Aplicação";
                }
                else if (dtTipoFuncao.Rows[cbbTipoFuncao.SelectedIndex]["fl_saude"].ToString().Equals("1"))
                {
                    dtTipoFuncaoServidor.DefaultView.RowFilter = "fl_saude  = '1' or fl_saude is null ";
                    cbbFuncaoServidor.SelectedIndex = -1;
                    lblObrigatorioApli.Visible = true;
                    cbbFuncaoServidor.Tag = "Aplicação";
                }
                else
                {
                    // In this branch the current selection is kept, and the required marker and
                    // tag are removed.
                    if (dtTipoFuncaoServidor.Rows.Count > 0 && dtTipoFuncaoServidor != null)
                    {
                        dtTipoFuncaoServidor.DefaultView.RowFilter = "(fl_saude  = '0' or fl_saude is null) and (fl_educacao  = '0' or fl_educacao is null)";
                        lblObrigatorioApli.Visible = false;
                        cbbFuncaoServidor.Tag = "";
                    }
                }
            }
        }
        
        /// <summary>
        /// The button's Tag toggles between "Expandir" and "Retrair". Expanding hides pnDados,
        /// grows tabControl by the panel's height and moves it up to the panel's top. Retracting
        /// reverses this and places the tab 4 px below the panel. For example, with the panel at
        /// Y=10 and height 200 and the tab at height 300, expanding gives the tab height 500 at
        /// Y=10, and retracting gives height 300 at Y=214.
        /// </summary>
        private void btnUpDown_Click(object sender, EventArgs e)
        {
            if (((Button)(sender)).Tag == "Expandir")
            {
                pnDados.Visible = false;
                Size sizeG = tabControl.Size;
                sizeG.Height = sizeG.Height + pnDados.Size.Height;
                tabControl.Size = sizeG;

                Point locationG = new Point();
                locationG.X = tabControl.Location.X;
                locationG.Y = pnDados.Location.Y;
                tabControl.Location = locationG;

                btnUpDown.Image = Resources.btnAbaixo;
                btnUpDown.Tag = "Retrair";
            }
            else if (((Button)(sender)).Tag == "Retrair")
            {
                pnDados.Visible = true;
                Size sizeD = tabControl.Size;
                sizeD.Height = sizeD.Height - pnDados.Size.Height;
                tabControl.Size = sizeD;

                Point locationD = new Point();
                locationD.X = tabControl.Location.X;
                locationD.Y = pnDados.Location.Y + pnDados.Size.Height + 4;
                tabControl.Location = locationD;

                btnUpDown.Image = Resources.btnAcima;
                btnUpDown.Tag = "Expandir";
            }

            // In both states the button sits 4 px above tabControl, giving Y=6 or Y=210 in the
            // example above. BringToFront keeps it visible over the tabs.
            Point location = new Point();
            location.X = btnUpDown.Location.X;
            location.Y = tabControl.Location.Y - 4;
            btnUpDown.Location = location;
            btnUpDown.BringToFront();
        }

        /// <summary>
        /// Each time a cargo type is loaded, the temporary-function combo is reset to its first
        /// item and tpRegime is read from the lookup's tp_regime key.
        /// </summary>
        private void dlTpCargo_AfterLoadedValueMember(object sender, EventArgs e)
        {
            cbbFuncaoTemporario.SelectedIndex = 0;


            //Função temporária somente Regime Temporário
            tpRegime = int.Parse(dlTpCargo.DataKeys["tp_regime"].ToString());//4-temporário

            AtivarComponeneteFuncaoTemporaria(tpRegime);
        }

        //Controla Fucaçao temporaria baseado na NT 03/2018 CGM
        public void AtivarComponeneteFuncaoTemporaria(int tipoRegime)
        {
            // The combo and its label use the same condition, so they are shown or hidden
            // together. Any regime other than 4, or any state other than BA, hides both.
            cbbFuncaoTemporario.Visible = (tipoRegime == 4 && frmPrincipal.sg_uf == "BA"); //4-temporário
            lblFuncao.Visible = (tipoRegime == 4 && frmPrincipal.sg_uf == "BA"); //4-temporário
        }


        private void dlSiope_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // The SIOPE category key is stored for later use. int.Parse throws if sq_tiposiope is
            // empty or not numeric.
            this.sqCategoriaSiope = int.Parse(dlSiope.DataKeys["sq_tiposiope"].ToString());
        }

        private void pnDados_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Every header click sets im_status to programmatic sorting. Only the column at index 8
        /// continues. That click sorts by fl_situacao instead: ascending becomes descending, and
        /// descending or unsorted becomes ascending. The glyph is then set on fl_situacao's header
        /// to match.
        /// </summary>
        private void gridConsulta_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            gridConsulta.Columns["im_status"].SortMode = DataGridViewColumnSortMode.Programmatic;
            const int indexStatusColumn = 8;

            if(e.ColumnIndex != indexStatusColumn)
                return;

            var sortOrder = gridConsulta.SortOrder;
            var newSortDirection = sortOrder == SortOrder.Ascending ?
                ListSortDirection.Descending : ListSortDirection.Ascending;

            gridConsulta.Sort(gridConsulta.Columns["fl_situacao"] , newSortDirection);

            gridConsulta.Columns["fl_situacao"].HeaderCell.SortGlyphDirection = sortOrder == SortOrder.Ascending ?
                SortOrder.Descending : SortOrder.Ascending;
        }

        private void dlSiopeSituacao_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Stores the chosen SIOPE situation id from the lookup's data keys. The value must be
            // numeric.
            idSiopeSituacao = int.Parse(dlSiopeSituacao.DataKeys["id_siopeSituacao"].ToString());
        }

        private void btnDuplicarCadastro_Click(object sender, EventArgs e)
        {
            frmCadCargoRHDupicacaoDialog dialog = new frmCadCargoRHDupicacaoDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The progress box has two steps: one after cloning and one after the grid is
                    // reloaded.
                    ProgressBox.Instance.Show("Duplicar Cadastro", 0, 2);

                    DuplicarCadastro(dialog.txtNovoCodigo.Text, int.Parse(dialog.nudQuantidade.Value.ToString()));
                }
                catch (Exception ex)
                {
                    ProgressBox.Instance.Close();
                    Funcoes.TratarExcecao(ex);
                }
            }
        }

        /// <summary>
        /// Clones the code currently in txtCodigo, untrimmed. cd_cargoNovo is added only when a new
        /// code was typed, so otherwise the key is absent. Clonar returns the generated code, and
        /// an empty result closes the progress box without reloading.
        /// </summary>
        private void DuplicarCadastro(string cdCargoNovo, int nuQuantidadeDuplicacoes)
        {
            Hashtable hashListaID = new Hashtable();
            hashListaID["nu_cnpj"] = frmPrincipal.nu_cnpj;
            hashListaID["cd_cargo"] = txtCodigo.Text;
            if (!string.IsNullOrEmpty(cdCargoNovo))
            {
                hashListaID["cd_cargoNovo"] = cdCargoNovo;
            }
            hashListaID["nu_quantidadeDuplicacoes"] = nuQuantidadeDuplicacoes;

            // Pluralises the message, e.g. quantity 3 gives "Criando Cargos" and quantity 1 gives
            // "Criando Cargo".
            ProgressBox.Instance.Detail = "Criando Cargo" + (nuQuantidadeDuplicacoes > 1 ? "s" : "");
            string cdCargoGerado = _ixvivex.ContabilisBusinessRules.Cargo.Clonar(hashListaID);
            ProgressBox.Instance.Value++;

            if (!cdCargoGerado.Equals(""))
                RecuperarCadastroDuplicado(cdCargoGerado);
            else
                ProgressBox.Instance.Close();
        }

        /// <summary>
        /// Reloads the query grid for the generated code, using the current search text.
        /// SelectDistinct on cd_cargo leaves one row per cargo, and AcceptChanges marks the rows
        /// unchanged before binding. The second progress step then runs, and btnRetornar_Click is
        /// invoked with null event args.
        /// </summary>
        private void RecuperarCadastroDuplicado(string cdCargoGerado)
        {
            try
            {
                ProgressBox.Instance.Detail = "Obtendo dados do novo cargo";
                // Restores automatic sorting on im_status, which the header-click handler switches
                // to programmatic.
                this.gridConsulta.Columns["im_status"].SortMode = DataGridViewColumnSortMode.Automatic;

                Hashtable hashListaID = new Hashtable();
                hashListaID["nu_cnpj"] = frmPrincipal.nu_cnpj;
                hashListaID["cd_cargo"] = cdCargoGerado;

                this.DtConsulta = _ixvivex.ContabilisBusinessRules.Cargo.ConsultarCompleto(txtBuscar.Text, hashListaID);
                this.DtConsulta = SelectDistinct(this.DtConsulta, "cd_cargo", "cd_cargo");
                this.AplicarImagemDtConsulta();
                this.DtConsulta.AcceptChanges();
                this.gridConsulta.DataSource = this.DtConsulta;
                this.tsContador.Text = this.DtConsulta.Rows.Count + " Registro(s)";

                ProgressBox.Instance.Value++;
                btnRetornar_Click(this, null);
            }
            catch (Exception erro)
            {
                Funcoes.TratarExcecao(erro);
            }
        }

        #endregion

        /// <summary>
        /// When disposing, the components container is released before the base form's disposal.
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

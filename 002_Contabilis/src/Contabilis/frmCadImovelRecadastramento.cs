/*
 * Drives a review screen where records from a property re-registration survey are searched, loaded
 * into the form, approved or rejected, and saved. btnBuscar_Click fills the shared DtConsulta
 * table and binds it to gridConsulta. btnRetornar_Click reads the selected row through
 * setCampoByGrid, fills the controls, and runs background tasks that load area, factor and photo
 * data for the survey record, and also for the registered property when one exists.
 * btnGravar_Click checks the decision buttons and calls Gravar, which sends the decision, writes
 * the outcome back into DtConsulta and refreshes the warning box before the grid moves on.
 * ShowWarningBox reads the same selected row plus sqContribuinte to decide which decision buttons
 * are shown and whether saving is locked.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using _ixvivex.Tauro;
using _ixvivex.Funcoes;
using _ixvivex.Tauro.Validations;
using _ixvivex.Tauro.Components;
using _ixvivex.ContabilisBusinessRules;
using Contabilis.Properties;

using DevComponents.AdvTree;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;

using DevComponents.DotNetBar.Controls;

namespace Contabilis
{
    public partial class frmCadImovelRecadastramento : Office2007Form
    {

        /// <summary>
        /// Each guard below returns early without touching data, in this order: the warning box,
        /// the approve/reject choice, the accept/reject area choice, the confirmation prompt,
        /// RequiredControls.IsValid, then ValidaCampos.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
         
            // ShowWarningBox shows the box when the contributor is not approved or when the row
            // already names a responsible reviewer, so in those cases saving stops here.
            if (warningBox.Visible)
            {
                MessageBox.Show("Não é possível alterar o imóvel.", "Cadastro bloqueado", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!btnAprovar.Checked && !btnReprovar.Checked)
            {
                MessageBox.Show("É necessário aprovar/reprovar o imóvel antes de salvar.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The area choice decides which area table Gravar sends: the survey's own table when
            // accepted, the registered property's table when rejected.
            if (!btnAceitarArea.Checked && !btnRejeitarArea.Checked)
            {
                MessageBox.Show("É necessário aceitar/rejeitar a área do imóvel antes de salvar.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
          
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (!RequiredControls.IsValid(this, tabArea, tabFator))
                    return;

                if (ValidaCampos())
                {
                    try
                    {
                        this.Cursor = Cursors.WaitCursor;

                        // The photo upload runs before Gravar; if it throws, the catch below
                        // handles the exception and Gravar is never reached.
                        uploadFoto();

                        Gravar();
                                         
                        // Moves to the next grid row, wrapping to the first. With 5 rows and
                        // current index 4, i becomes 5, which exceeds 4, so row 0 becomes current.
                        int i = gridConsulta.CurrentRow.Index + 1;
                        if (i > gridConsulta.Rows.Count - 1)
                            gridConsulta.CurrentCell = gridConsulta.Rows[0].Cells[0];
                        else
                            gridConsulta.CurrentCell = gridConsulta.Rows[i].Cells[0];
                        // Reuses the load handler so the form is filled from the row that just
                        // became current.
                        btnRetornar_Click(gridConsulta, new EventArgs());
                    }
                    catch (Exception ex)
                    {
                        ex.TratarExcecao();
                    }
                    finally
                    {
                        // The finally block restores the cursor whether the save succeeded or the
                        // exception was handled.
                        this.Cursor = Cursors.Default;
                    }
                }
            }

        }

        // Grava as informações do formulário no banco de dados, visa a não repetição de código
        private void Gravar()
        {
           
            // Fills a new ImovelRecadastramento from the form fields and from the keys that
            // btnRetornar_Click stored in sqImovel, sqImovelRecadastramento and
            // sqAgenteImobiliario.
            ImovelRecadastramento imovel = new ImovelRecadastramento();
            
            imovel.NuCnpj = frmPrincipal.nu_cnpj;
            imovel.SqAgenteimobiliario = sqAgenteImobiliario;
            // int.Parse throws on an empty selection; the exception propagates to the catch in
            // btnGravar_Click.
            imovel.SqContribuinte = int.Parse(dlContribuinte.SelectedValue);
            imovel.SqImovel = sqImovel;
            imovel.SqImovelrecadastramento = sqImovelRecadastramento;

            imovel.DsComplemento = txtComplemento.Text;
            imovel.SqAgenteimobiliario = int.Parse(dlAgenteImobiliario.SelectedValue);
            imovel.NmEntrevistado = txtNomeEntrevistado.Text;
            imovel.DsVinculoentrevistado = txtVinculoEntrevistado.Text;
            imovel.DsContatoentrevistado = txtContatoEntrevistado.Text;
            imovel.NuLogradouro = txtNumero.Text;
            // Optional numeric fields are assigned only when non-blank, so blank ones keep the
            // object's defaults. Non-numeric text makes Convert.ToInt32 throw.
            if (mskLote.Text.Trim() != "")
                imovel.NuLote = Convert.ToInt32(mskLote.Text);
            imovel.NuPublico = txtNumPublico.Text;
            imovel.NuPublicoanterior = txtNumPublicoAnterior.Text;
            if (mskUnidade.Text.Trim() != "")
                imovel.NuUnidade = Convert.ToInt32(mskUnidade.Text);
            if (dlBairro.SelectedValue.Trim() != "")
                imovel.SqBairro = Convert.ToInt32(dlBairro.SelectedValue);
            if (dlDistrito.SelectedValue.Trim() != "")
                imovel.SqDistrito = Convert.ToInt32(dlDistrito.SelectedValue);
            imovel.SqContribuinterecadastramento = Convert.ToInt32(dlContribuinte.SelectedValue);

            if (dlLogradouro.SelectedValue.Trim() != "")
                imovel.SqLogradouro = Convert.ToInt32(dlLogradouro.SelectedValue);
            if (dlQuadra.SelectedValue.Trim() != "")
                imovel.SqQuadra = Convert.ToInt32(dlQuadra.SelectedValue);
            if (dlSetor.SelectedValue.Trim() != "")
                imovel.SqSetor = Convert.ToInt32(dlSetor.SelectedValue);
            // dlTipoImovel is converted without a blank check, so an empty type selection throws
            // here.
            imovel.SqTipoimovel = Convert.ToInt32(dlTipoImovel.SelectedValue.ToString());     
            //Gravar o caminho da foto no campo gd_fotoLocalImovel

            imovel.GdFotoimovel = gdFoto;
            // Latitude and longitude are the strings captured by btnRetornar_Click, passed through
            // unchanged.
            imovel.NuLatitude = nuLatitude;
            imovel.NuLongitude = nuLongitude;

            // Monta fl_incidenciaImovel concatenando os campos checkbox
            imovel.FlIncidenciaimovel = (chbSituacao.Checked) ? "1" : "0";
            // Appending in the order Situacao, Correspondencia, Imune, ProgramaSocial must match
            // the positions btnRetornar_Click reads back. For example, checked, unchecked,
            // checked, checked gives "1011".
            imovel.FlIncidenciaimovel+= (chbCorrespondencia.Checked) ? "1" : "0";
            imovel.FlIncidenciaimovel+= (chbImune.Checked) ? "1" : "0";
            imovel.FlIncidenciaimovel += (chbProgramaSocial.Checked) ? "1" : "0";

            // Accepting the area sends the survey's area table (DtAreaRecadastramento); rejecting
            // it sends the registered property's table (DtArea).
            if (btnAceitarArea.Checked)
            {
                imovel.AreaImovelRecadastramento = this.DtAreaRecadastramento;
            }
            else
            {
                imovel.AreaImovelRecadastramento = this.DtArea;
            }

            // Only sq_tipoFator and sq_fator are filled for each row; the other columns stay
            // empty.
            DataTable dtFator = new DataTable();
            dtFator.Columns.Add(new DataColumn("sq_tipoFator"));
            dtFator.Columns.Add(new DataColumn("sq_fator"));
            dtFator.Columns.Add(new DataColumn("sq_imovel"));
            dtFator.Columns.Add(new DataColumn("nu_cnpj"));
            dtFator.Columns.Add(new DataColumn("dt_desativacao"));

            // Rejecting the factors sends null instead of a table.
            if (btnRejeitarFator.Checked)
            {
                dtFator = null;
            }
            else
            {
                // The factor tree has two levels: factor-type nodes, and under them factor nodes.
                // Each checked child tagged "Fator" becomes one row, with the parent's Name as the
                // type id and the child's Name as the factor id.
                foreach (Node nodeTipoFator in tvFatorRecadastramento.Nodes)
                {
                    if (nodeTipoFator.HasChildNodes)
                    {
                        foreach (Node nodeFator in nodeTipoFator.Nodes)
                        {
                            if (nodeFator.Tag.ToString() == "Fator" && nodeFator.Checked)
                            {
                                string sq_tipoFator = nodeFator.Parent.Name;
                                string sq_fator = nodeFator.Name;

                                DataRow drFator = dtFator.NewRow();
                                drFator["sq_tipoFator"] = sq_tipoFator;
                                drFator["sq_fator"] = sq_fator;
                                dtFator.Rows.Add(drFator);
                            }
                        }
                    }
                }
            }
            // dtFator is either null or the table built from the checked tree nodes.
            imovel.FatorImovelRecadastramento = dtFator;
            
            imovel.ValorImovelRecadastramento = this.DtValorVenal;

            imovel.ProprietarioRecadastramento = this.DtProprietario;

            // FlAprovacao mirrors the approve button; the responsible CPF and group come from the
            // session values in frmPrincipal.
            imovel.FlAprovacao = btnAprovar.Checked;
            imovel.NuCpfresponsavel = frmPrincipal.nu_cpfUsuario;
            imovel.SqGrupoempresaresponsavel = frmPrincipal.sq_grupoEmpresa;

            // The decision is persisted here. UpdateDataTable and the document key update run
            // afterwards and read imovel.DtAprovacaoReprovacao and imovel.SqImovelGerado.
            imovel.AprovarReprovar();

            UpdateDataTable(imovel);

            // Keys and values are joined with "¬". For example, the three docGrid keys set when
            // the record loaded become "k1¬k2¬k3", and a CNPJ "123" with a generated id 45 becomes
            // "123¬45".
            object[] values = new object[] { frmPrincipal.nu_cnpj, imovel.SqImovelGerado };
            string keys = string.Join("¬", docGrid.Keys);
            string valores = string.Join("¬", values);
            // On approval, the attached documents are re-keyed from this form to frmCadImovel
            // using the generated property id. On rejection, they are deleted through docGrid.
            if(btnAprovar.Checked)
                imovel.AtualizarKeyDocGrid(20, "frmCadImovelRecadastramento", "frmCadImovel", keys, valores);
            else
                docGrid.Excluir();

            // Clears the photo state so the next loaded record does not inherit this one's image
            // or file name.
            pbFoto.Image = null;
            pbFoto.Tag = null;
            gdFoto = null;
            // The grid still points at the row UpdateDataTable just changed, so the box now shows
            // the new decision, which locks further saves of this record.
            ShowWarningBox();
        }

        // Atualizar o DataTable da Consulta de acordo com a edição
        private void UpdateDataTable(ImovelRecadastramento imovel)
        {
            // Encontrar o DataRow
            foreach (DataRow row in DtConsulta.Rows)
            {
                // Matches on the string form of the record id and stops at the first match, so
                // only one row is updated.
                if (row["sq_imovelRecadastramento"].ToString() == sqImovelRecadastramento.ToString())
                {
                    row["dt_aprovacaoReprovacao"] = imovel.DtAprovacaoReprovacao;
                    // The responsible column is stored as "cpf - name", which is the text
                    // ShowWarningBox later shows in bold.
                    row["nm_responsavel"] = frmPrincipal.nu_cpfUsuario + " - " + frmPrincipal.nm_Usuario;
                    
                    // Only one of the two date columns receives the decision date. SetIcon and
                    // ShowWarningBox use the presence of dt_aprovacao to tell approval from
                    // rejection.
                    if (imovel.FlAprovacao)
                        row["dt_aprovacao"] = row["dt_aprovacaoReprovacao"];
                    else
                        row["dt_reprovacao"] = row["dt_aprovacaoReprovacao"];

                    // The icon is recomputed from the new responsible and date values.
                    SetIcon(row);

                    // Copies every field under tabCadastro into the row, so the grid reflects the
                    // edited values without running a new search.
                    foreach (Control c in tabCadastro.Controls)
                        UpdateRow(row, c);

                    // AcceptChanges leaves the row Unchanged, so these local edits are not left
                    // pending as modifications.
                    DtConsulta.AcceptChanges();

                    break;
                }
            }

        }

        // Atualiza a linha dateRow do DataTable Consulta com os valores dos controles
        private void UpdateRow(DataRow dataRow, Control control)
        {
            // A control is copied only when its AccessibleName is set and matches a column of the
            // row's table; the AccessibleName is the column key.
            if (!string.IsNullOrEmpty(control.AccessibleName))
            {
                string accessibleName = control.AccessibleName;

                if (dataRow.Table.Columns.Contains(accessibleName))
                {
                    // For a DataList, the key column gets SelectedValue and the display column
                    // named by DisplayMember gets SelectedText. An empty selection writes DBNull
                    // to both.
                    if (control is DataList)
                    {
                        if (string.IsNullOrEmpty(((DataList)control).SelectedValue))
                        {
                            dataRow[accessibleName] = DBNull.Value;

                            string displayMember = ((DataList)control).DataListConfig.DisplayMember;
                            if (!string.IsNullOrEmpty(displayMember) && DtConsulta.Columns.Contains(displayMember))
                                dataRow[displayMember] = DBNull.Value;
                        }
                        else
                        {
                            dataRow[accessibleName] = ((DataList)control).SelectedValue;

                            string displayMember = ((DataList)control).DataListConfig.DisplayMember;
                            if (!string.IsNullOrEmpty(displayMember) && DtConsulta.Columns.Contains(displayMember))
                                dataRow[displayMember] = ((DataList)control).SelectedText;
                        }
                    }
                    else if (control is ComboBox)
                    {
                        // For a ComboBox, SelectedValue is converted to a string first, so a null
                        // SelectedValue throws here.
                        if (string.IsNullOrEmpty(((ComboBox)control).SelectedValue.ToString()))
                            dataRow[accessibleName] = DBNull.Value;
                        else
                            dataRow[accessibleName] = ((ComboBox)control).SelectedValue;
                    }
                    else
                    {
                        // For any other control, empty Text is stored as DBNull rather than as an
                        // empty string.
                        if (string.IsNullOrEmpty(control.Text))
                            dataRow[accessibleName] = DBNull.Value;
                        else
                            dataRow[accessibleName] = control.Text;
                    }
                }
            }
           


          // Recursion runs even when the control itself is not mapped, so fields nested inside
          // panels and tabs are still reached.
          foreach (Control c in control.Controls)
                UpdateRow(dataRow, c);
        }

        // Marca os ícones de aprovação
        private void SetIcon(DataTable dt)
        {
            // The Bitmap column is created on first use, because the query result does not carry
            // it.
            if (!dt.Columns.Contains("icon_aprovacao"))
                dt.Columns.Add("icon_aprovacao", typeof(Bitmap));

            // Each row starts with the placeholder pixel. A row with a responsible reviewer gets
            // the positive icon when dt_aprovacao is filled, and the negative icon otherwise.
            foreach (DataRow dr in dt.Rows) {
                dr["icon_aprovacao"] = Resources.pixel;

                if (!string.IsNullOrEmpty(dr["nm_responsavel"].ToString()))
                    dr["icon_aprovacao"] = string.IsNullOrEmpty(dr["dt_aprovacao"].ToString())
                        ? Resources.icoNegativo
                        : Resources.icoPositivo;
            }

            // AcceptChanges keeps the icon assignments from marking every row as modified.
            dt.AcceptChanges();
        }

        // Marca os ícones de aprovação
        private void SetIcon(DataRow dr)
        {
            // Applies the same icon rule as the table overload to a single row. No AcceptChanges
            // is called here; UpdateDataTable does that after its other edits.
            if (!dr.Table.Columns.Contains("icon_aprovacao"))
                dr.Table.Columns.Add("icon_aprovacao", typeof(Bitmap));

            dr["icon_aprovacao"] = Resources.pixel;

            if (!string.IsNullOrEmpty(dr["nm_responsavel"].ToString()))
                dr["icon_aprovacao"] = string.IsNullOrEmpty(dr["dt_aprovacao"].ToString())
                    ? Resources.icoNegativo
                    : Resources.icoPositivo;
        }

        /// <summary>
        /// Always throws, so any delete path reports that records under re-registration cannot be
        /// deleted.
        /// </summary>
        private void Excluir()
        {
            throw new Exception("Não é possível excluir imóvel em recadastramento.");
        }

       


        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Busca Consulta
                System.Collections.Hashtable param = new System.Collections.Hashtable();
                param["nu_cnpj"] = frmPrincipal.nu_cnpj;

                // Replaces DtConsulta with the search result filtered by the session CNPJ. Every
                // later row lookup goes through this new table.
                DtConsulta = ImovelRecadastramento.ConsultarCompleto(txtBuscar.Text, param);
                // Icons must be set before binding so the grid shows the approval column from the
                // start.
                SetIcon(DtConsulta);
                this.gridConsulta.DataSource = DtConsulta;
                // The counter shows the number of rows returned, for example "12 Registro(s)".
                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";

            }
            catch (Exception ex)
            {
                ex.TratarExcecao();
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        // Adicionar itens
        private void AdicionarItens()
        {
           
        }

        // Verifica se existe item duplicado antes de adicionar em tela
        private bool NaoExisteItemDuplicado()
        {
            
            // Returns true unconditionally, so callers treat every item as not duplicated.
            return true;
        }

        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // With no rows there is nothing to load, so the screen is put into state 4, the same
            // state used below when loading fails.
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar(4);
            }
            else
            {
                try
                {
                    Preparar(2);
                    btnTabCollapsed.Visible = true;
                    map.Visible = true;

                    // An empty sq_imovel means the survey describes a property with no registered
                    // counterpart. In that case no original-value highlighting is keyed and the
                    // registered-property tabs are cleared later.
                    if (!string.IsNullOrEmpty(setCampoByGrid("sq_imovel")))
                    {
                        sqImovel = int.Parse(setCampoByGrid("sq_imovel"));
                        // Adiciona as informações de chave primária do imóvel existente
                        System.Collections.Hashtable keys = new Hashtable();
                        keys.Add("nu_cnpj", frmPrincipal.nu_cnpj);
                        keys.Add("sq_imovel", setCampoByGrid("sq_imovel"));
                        // The highlighter is given the CNPJ and property id so it can reach the
                        // stored values of the registered property.
                        highlighterOldNew.SetKeysTable(keys);
                    }
                    else
                    {
                        sqImovel = null;
                        // Não existe tratamento de mostrar dados originais em cadastros novos
                    }

                    var configContribuinte = dlContribuinte.DataListConfig.ParameterCollection;
                    if (!string.IsNullOrEmpty(setCampoByGrid("sq_contribuinte")))
                    {
                        sqContribuinte = int.Parse(setCampoByGrid("sq_contribuinte"));
                        
                        // The contributor list parameter is set to "1" when the record points to a
                        // registered contributor, whose id is then selected. Otherwise it is set
                        // to "0" and the survey's own contributor id is selected.
                        configContribuinte["@consultarContribuinte"].Value = "1";
                        dlContribuinte.SelectedValue = setCampoByGrid("sq_contribuinte");
                    }
                    else
                    {
                        sqContribuinte = null;
                        configContribuinte["@consultarContribuinte"].Value = "0";
                        dlContribuinte.SelectedValue = setCampoByGrid("sq_contribuinteRecadastramento");
                    }
                    dlContribuinte.SelectedText = setCampoByGrid("nm_contribuinte");

                    // int.Parse throws on an empty value; the catch below handles it and blocks
                    // the screen with Preparar(4).
                    sqImovelRecadastramento = int.Parse(setCampoByGrid("sq_imovelRecadastramento"));
                    sqAgenteImobiliario = int.Parse(setCampoByGrid("sq_agenteImobiliario"));

                    txtNumPublico.Text = setCampoByGrid("nu_publico");
                    // inscricaoAntiga keeps the public number exactly as loaded, separate from any
                    // later edit of txtNumPublico.
                    inscricaoAntiga = setCampoByGrid("nu_publico");
                    txtNumPublicoAnterior.Text = setCampoByGrid("nu_publicoAnterior");
                    txtNumero.Text = setCampoByGrid("nu_logradouro");
                    txtComplemento.Text = setCampoByGrid("ds_complemento");

                    dlBairro.SelectedValue = setCampoByGrid("sq_bairro");
                    dlBairro.SelectedText = setCampoByGrid("nm_bairro");

                    dlLogradouro.SelectedValue = setCampoByGrid("sq_logradouro");
                    // The street text is built from type and name, for example "Rua" and "Central"
                    // give "Rua Central".
                    dlLogradouro.SelectedText = setCampoByGrid("tp_logradouro") + " " + setCampoByGrid("nm_logradouro");

                    dlDistrito.SelectedValue = setCampoByGrid("sq_distrito");
                    dlDistrito.SelectedText = setCampoByGrid("nm_distrito");

                    dlSetor.SelectedValue = setCampoByGrid("sq_setor");
                    dlSetor.SelectedText = setCampoByGrid("nm_setor");

                    dlQuadra.SelectedValue = setCampoByGrid("sq_quadra");
                    dlQuadra.SelectedText = setCampoByGrid("nm_quadra");

                    mskDataCadastro.Text = setCampoByGrid("dt_cadastro");
                    txtNomeEntrevistado.Text = setCampoByGrid("nm_entrevistado");
                    txtVinculoEntrevistado.Text = setCampoByGrid("ds_vinculoEntrevistado");
                    txtContatoEntrevistado.Text = setCampoByGrid("ds_contatoEntrevistado");

                    
                    dlAgenteImobiliario.SelectedValue = setCampoByGrid("sq_agenteImobiliario");
                    dlAgenteImobiliario.SelectedText = setCampoByGrid("nm_agenteImobiliario") ;



                    mskLote.Text = setCampoByGrid("nu_lote");
                    mskUnidade.Text = setCampoByGrid("nu_unidade");

                    dlTipoImovel.SelectedValue = setCampoByGrid("sq_tipoImovel");
                    dlTipoImovel.SelectedText = setCampoByGrid("nm_tipoImovel");

                    // Relativo ao campo fl_incidenciaImovel de 4 caracteres de 0 e 1
                    string fl_incidenciaImovel = setCampoByGrid("fl_incidenciaImovel");

                    // Each position of fl_incidenciaImovel drives one checkbox, and a missing
                    // position reads as unchecked. For example, "1010" checks Situacao and Imune,
                    // while "10" leaves Imune and ProgramaSocial unchecked. A non-digit character
                    // makes Convert.ToInt32 throw.
                    chbSituacao.Checked = Convert.ToBoolean(fl_incidenciaImovel.Length >= 1 ? Convert.ToInt32(fl_incidenciaImovel.Substring(0, 1)) : 0);
                    chbCorrespondencia.Checked = Convert.ToBoolean(fl_incidenciaImovel.Length >= 2 ? Convert.ToInt32(fl_incidenciaImovel.Substring(1, 1)) : 0);
                    chbImune.Checked = Convert.ToBoolean(fl_incidenciaImovel.Length >= 3 ? Convert.ToInt32(fl_incidenciaImovel.Substring(2, 1)) : 0);
                    chbProgramaSocial.Checked = Convert.ToBoolean(fl_incidenciaImovel.Length >= 4 ? Convert.ToInt32(fl_incidenciaImovel.Substring(3, 1)) : 0);

                    // Queues the area and factor loads as a task: first the survey tables, then
                    // the registered property's tables when sqImovel is set.
                    taskManagerImovel.Push(() =>
                    {
                        ImovelRecadastramento imovel = new ImovelRecadastramento();
                        imovel.NuCnpj = frmPrincipal.nu_cnpj;
                        imovel.SqImovelrecadastramento = sqImovelRecadastramento;
                        imovel.SqAgenteimobiliario = sqAgenteImobiliario;

                        // Reseta a aba area
                        DtAreaRecadastramento = imovel.getAreaImovelCompleto();

                        // Reseta a aba Fator
                        DtFatorRecadastramento = imovel.getFatorImovelRecadastramento();

                        if (sqImovel != null)
                        {
                            Imovel imov = new Imovel();
                            imov.NuCnpj = frmPrincipal.nu_cnpj;
                            imov.SqImovel = (int)sqImovel;

                            // Reseta a aba Area
                            DtArea = imov.getAreaImovelCompleto();

                            // Reseta a aba Fator
                            DtFator = imov.getFatorImovel();
                        }

                        // Grid and tree updates run inside BeginInvoke, which queues them on the
                        // form's UI thread instead of touching controls from the task.
                        BeginInvoke((Action)(() =>
                        {
                            gridViewAreaRecadastramento.DataSource = DtAreaRecadastramento;

                            getCarregaListaFator(DtFatorRecadastramento, tvFatorRecadastramento);

                            if (sqImovel != null)
                            {
                                gridViewArea.DataSource = DtArea;
                                getCarregaListaFator(DtFator, tvFator);
                            }
                            // Caso Inscrição seja NULL, elimina registros da grid das abas area e Fator
                            else
                            {
                                // Reseta a aba area
                                tvFator.Nodes.Clear();
                                // Without a registered property, the original area grid and factor
                                // tree are emptied so data from a previous record does not remain.
                                gridViewArea.DataSource = null;
                            }
                        }));
                    }, "Carregando dados do imóvel");

                    // carrega a imagem do imóvel em um thread separado
                    string gdFotoImovel = setCampoByGrid("gd_fotoImovel").ToString();
                    // The photo is downloaded only when the record has a stored file name;
                    // otherwise the picture and gdFoto are cleared at once.
                    if (!string.IsNullOrEmpty(gdFotoImovel))
                    {
                        taskManagerImovel.Push(() =>
                        {
                            // Only the part before the first dot is used as the download key, so
                            // "abc.jpg" becomes "abc".
                            string fileName = gdFotoImovel.Split('.')[0];
                            var imagem = attachFile.Download(fileName).StreamToImage();
                            BeginInvoke((Action)(() =>
                            {
                                pbFoto.Image = imagem;
                                pbFoto.Tag = gdFotoImovel;
                                gdFoto = gdFotoImovel;
                            }));
                        }, "Carregando imagem.");
                    }
                    else
                    {
                        pbFoto.Image = null;
                        pbFoto.Tag = null;
                        gdFoto = null;
                    }

                    // docGrid is reset and re-keyed with CNPJ, agent and survey id; Gravar later
                    // joins these same keys.
                    docGrid.Reset();
                    docGrid.Keys = new object[] { frmPrincipal.nu_cnpj, sqAgenteImobiliario, sqImovelRecadastramento };

                    // A false result from the queued tasks blocks the screen with Preparar(4) and
                    // skips the warning box and the map.
                    var success = taskManagerImovel.RunWorkParallel();

                    // Caso o carregamento falhe, bloqueia a tela
                    if (!success)
                    {
                        Preparar(4);
                        return;
                    }

                    ShowWarningBox();

                    // Differences are highlighted only for records tied to a registered property
                    // and only when no warning box is shown.
                    if (!string.IsNullOrEmpty(setCampoByGrid("sq_imovel")) && !warningBox.Visible)
                        ExibirControlesComValoresDiferentes();

                    //Recupera a Latitude e a Longitude
                    map.ClearMarkers();
                    // Coordinates are used only when both values are present.
                    if (!string.IsNullOrEmpty(setCampoByGrid("nu_latitude")) && (!string.IsNullOrEmpty(setCampoByGrid("nu_longitude"))))
                    {
                        nuLatitude = setCampoByGrid("nu_latitude");
                        nuLongitude = setCampoByGrid("nu_longitude");

                        // InvariantCulture parses a dot decimal separator regardless of the
                        // machine's locale, so "-23.55" is read as -23.55.
                        map.Latitude = double.Parse(nuLatitude, CultureInfo.InvariantCulture);
                        map.Longitude = double.Parse(nuLongitude, CultureInfo.InvariantCulture);
                        map.Zoom = 16;
                    }
                    else
                    {
                        // Without coordinates, the map is reset to 0, 0 with no markers.
                        map.Latitude = map.Longitude = 0;
                    }

                    map.RefreshMap();

                }
                catch (Exception ex)
                {
                    // Any load failure is handled and the screen is blocked, so a partly filled
                    // form cannot be saved.
                    ex.TratarExcecao();
                    Preparar(4);
                }
                finally
                {

                }
            }
        }

        /// <summary>
        /// Builds the comparison request from CNPJ, property id and agent; the returned table lists
        /// in nm_coluna the columns whose survey values differ from the stored ones.
        /// </summary>
        private DataTable ObterColunasComValoresDiferentes()
        {
            ImovelRecadastramento imovelRecadastramento = new ImovelRecadastramento();
            imovelRecadastramento.NuCnpj = frmPrincipal.nu_cnpj;
            imovelRecadastramento.SqImovel = sqImovel;
            imovelRecadastramento.SqAgenteimobiliario = sqAgenteImobiliario;

            DataTable dt = imovelRecadastramento.ObterColunasComValoresDiferentes();

            return dt;
        }

        private void ExibirControlesComValoresDiferentes()
        {
            DataTable colunasDiferentes = ObterColunasComValoresDiferentes();

            // The walk starts from the form's top-level controls and descends through
            // DrawRectanguleByControl.
            foreach (Control c in Controls)
            {
                DrawRectanguleByControl(c, colunasDiferentes);
            }
        }

        // Desenha retangulo vermelho no controle que o valor está diferente do BD
        private void DrawRectanguleByControl(Control control, DataTable colunasDiferentes)
        {
            string accessibleName = control.AccessibleName;

            if (!string.IsNullOrEmpty(accessibleName))
            {
                // A control is highlighted when any row has nm_coluna equal to its AccessibleName.
                // For example, a control named "nu_lote" is marked when the table has a row for
                // 'nu_lote'.
                if (colunasDiferentes.Select("nm_coluna = '" + accessibleName + "'").Length > 0)
                {
                    highlighterOldNew.SetHighlightWarning(control);
                }
            }

            // Children are visited even when the parent has no AccessibleName, so fields inside
            // containers are reached.
            foreach (Control c in control.Controls)
            {
                DrawRectanguleByControl(c, colunasDiferentes);
            }
        }

        // Mostra a warningBox
        private void ShowWarningBox()
        {
            // Without an approved contributor, both decision buttons are hidden and a yellow
            // notice is shown. Because that notice makes the box visible, btnGravar_Click refuses
            // to save.
            if (!sqContribuinte.HasValue)
            {
                btnAprovar.Visible = false;
                btnReprovar.Visible = false;

                warningBox.ColorScheme = DevComponents.DotNetBar.Controls.eWarningBoxColorScheme.Yellow;
                warningBox.Image = Resources.icoExclamacao;
                warningBox.Text = "Este imóvel está associado a um novo contribuinte que não foi aprovado";
                warningBox.Visible = true;
            }
            else
            {
                btnAprovar.Visible = true;
                btnReprovar.Visible = true;

                // The chained assignment makes both area buttons visible and enabled in one
                // statement.
                btnRejeitarArea.Visible = btnAceitarArea.Visible = btnRejeitarArea.Enabled = btnAceitarArea.Enabled = true;
                btnRejeitarFator.Visible = true;

                // A filled nm_responsavel means a decision already exists. The box then shows who
                // decided and when, and that in turn locks saving.
                string nm_responsavel = setCampoByGrid("nm_responsavel");

                    if (!string.IsNullOrEmpty(nm_responsavel))
                    {
                        // procura quem aprovou
                        string dt_aprovacao = setCampoByGrid("dt_aprovacao");
                        string dt_reprovacao = setCampoByGrid("dt_reprovacao");

                        // Approval or rejection is decided by whether dt_aprovacao is filled, the
                        // same rule SetIcon uses.
                        if (!string.IsNullOrEmpty(dt_aprovacao))
                        {
                            warningBox.ColorScheme = DevComponents.DotNetBar.Controls.eWarningBoxColorScheme.Green;
                            warningBox.Image = Resources.icoPositivo;
                            warningBox.Text = "Imóvel aprovado por <strong>" + nm_responsavel + "</strong> em " + dt_aprovacao;
                        }
                        else
                        {
                            warningBox.ColorScheme = DevComponents.DotNetBar.Controls.eWarningBoxColorScheme.Red;
                            warningBox.Image = Resources.icoNegativo;
                            warningBox.Text = "Imóvel reprovado por <strong>" + nm_responsavel + "</strong> em " + dt_reprovacao;
                        }
                        warningBox.Visible = true;

                    }

            }
        }

        //Recupera o resultado do grid na posição atual do cursor. Caso necessite de mais campos, deve-se guardá-los em um array de string.
        private string setCampoByGrid(string campo)
        {
            // Reads the column from DtConsulta's DefaultView at the grid's current row index,
            // which relies on the grid being bound to that view. DBNull values come back as ""
            // after ToString, and the result is trimmed.
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }


        private void gridViewItem_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            
        }

        private void gridConsulta_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {

        }

        // Este método faz a busca ao pressionar "Enter" no "txtBuscar"
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            //Verificar se a tecla pressionada foi o Enter 
            if (e.KeyCode == Keys.Enter)
            {
                //Dispara o evento do ToolStripButton que fica ao lado do txtBuscar 
                btnBuscar_Click(btnBuscar, e);
            }
        }

        private void toolStripMenuArea_Click(object sender, EventArgs e)
        {
        }


        private void txtFrenteTerreno_KeyDown(object sender, KeyEventArgs e)
        {
           
        }

        private void txtFundoTerreno_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        private void txtDireitaTerreno_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        private void txtEsquerdaTerreno_KeyDown(object sender, KeyEventArgs e)
        {
           
        }

        private void txtFrenteConstruida_KeyDown(object sender, KeyEventArgs e)
        {
           
        }

        private void txtFundoConstruida_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        private void txtDireitaConstruida_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        private void txtEsquerdaConstruida_KeyDown(object sender, KeyEventArgs e)
        {
           
        }

        // Busca a tabela de Tipo de Imovel
        private void getTipoImovel()
        {
            // Loads property types for the session CNPJ and inserts an empty-named row at position
            // 0.
            Hashtable param = new Hashtable();
            param["nu_cnpj"] = frmPrincipal.nu_cnpj;

            DataTable DTTipoImovels = TipoImovel.Consultar(null, param);
            DataRow dr = DTTipoImovels.NewRow();

            //Codigo para incluir primeira posicao em branco
            dr["nm_tipoImovel"] = "";
            DTTipoImovels.Rows.InsertAt(dr, (0));
            
               
          
        }

        #region Métodos de suporte para Grid

        // Resetar Backgruond do Grid
        private void ResetarBGGridViewItem(DataGridView view)
        {
            // Passing White to MudarBGCell restores the alternating stripes for every row.
            for (int i = 0; i < view.Rows.Count; i++)
            {
                MudarBGCell(i, Color.White, view);
            }
        }

        // Mostra o Indice da linha de edição do DataGrid
        private int getIndiceItemEdicao(DataGridView view)
        {
            for (int i = 0; i < view.Rows.Count; i++)
            {
                // A row is treated as the one being edited when its first cell has the marker
                // colour FromArgb(255, 255, 192). The first match wins, and -1 is returned when no
                // row carries that colour.
                if (view.Rows[i].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                {
                    return i;
                }
            }
            return -1;

        }

        //MÉTODO QUE MUDA A COR DE UMA LINHA NO FORMATO RGB
        private void MudarBGCell(int linha, Color cor, DataGridView view)
        {
            for (int i = 0; i < view.Columns.Count; i++)
            {
                // Any colour other than White is applied as given. White restores the stripe
                // instead: odd rows get Lavender and even rows White, so row 3 becomes Lavender.
                if (cor != Color.White)
                    view.Rows[linha].Cells[i].Style.BackColor = cor;
                else
                    view.Rows[linha].Cells[i].Style.BackColor = linha % 2 == 1 ? Color.Lavender : Color.White;
            }
        }

        #endregion


        #region Botões do conjunto Area

        private void btnAdicionarArea_Click(object sender, EventArgs e)
        {
            //Desabilitar o clique no botão gravar caso a aba de cima não esteja preenchida ou seja inválida
            if (Estado == 1 || Estado == 2)
            {
                // Adding is allowed only in states 1 and 2 and only after tabArea passes
                // validation and the duplicate check. The cancel handler then runs to reset the
                // inputs.
                if (RequiredControls.IsValid(tabArea, null))
                {
                    if (NaoExisteItemDuplicadoArea())
                    {
                        AdicionarItensArea();
                  
                        btnCancelarArea_Click(sender, e);
                    }
   
                }

            }
        }

        private void btnRemoverArea_Click(object sender, EventArgs e)
        {
            if (Estado == 1 || Estado == 2)
            {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    

                    if (this.DtArea != null)
                    {
                        // The loop runs backwards so that deleting a view row does not shift the
                        // indices of rows still to be visited. Each view index is paired with the
                        // grid row of the same index.
                        for (int j = this.DtArea.DefaultView.Count - 1; j >= 0; j--)
                        {
                            // A null checkbox cell counts as unchecked.
                            bool rbChecked = gridViewArea.Rows[j].Cells[0].Value != null ? Convert.ToBoolean(gridViewArea.Rows[j].Cells[0].Value.ToString()) : false;
                            if (rbChecked) this.DtArea.DefaultView[j].Delete();
                        }
                        // AcceptChanges removes the deleted rows from the table before the grid is
                        // rebound.
                        this.DtArea.AcceptChanges();
                        gridViewArea.DataSource = this.DtArea;

                        btnCancelarArea_Click(sender, e);
                    }
                }

            }
        }

        #endregion

        private void gridViewArea_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void gridViewArea_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void AdicionarItensArea()
        {
        }
     }
}

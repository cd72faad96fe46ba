/*
 * Validates, saves, deletes, searches and reloads supplier or creditor records, and switches the
 * form between the CPF and CNPJ layouts. Saving runs btnGravar_Click, then a confirmation, then
 * RequiredControls.IsValid, then ValidaCampos, then Gravar. Gravar copies the controls and the
 * shared DtItensCert, DtContaCorrente and DtCNAE tables into a FornecedorCredor, then inserts or
 * updates according to Estado. A search fills DtConsulta, and btnRetornar_Click reads the current
 * grid row through setCampoByGrid, so it depends on an earlier search. The radio-button handlers
 * toggle masks, enabled fields, and the CNAE and portal-user tabs.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using _ixvivex.ContabilisBusinessRules;

using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;
using System.Runtime;

namespace Contabilis
{
    public partial class frmCadFornecedor : Office2007Form
    {
        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, which warns the user, focuses
        /// the offending control and returns false. For a CNPJ the checks are the document, the
        /// responsible CPF, IM, IE and the CNAE rule; for a CPF, only the document. Address,
        /// neighbourhood and CEP are checked last for both.
        /// </summary>
        private bool ValidaCampos()
        {

            if (rdJuridica.Checked == true)
            {
                // Funcoes.ValidaCNPJ receives the field text as displayed, mask included.
                if (!Funcoes.ValidaCNPJ(mskCnpjCpf.Text))
                {
                    MessageBox.Show("CNPJ Inválido", Constante.TITULO_INFORMACAO,
                                                 MessageBoxButtons.OK,
                                                 MessageBoxIcon.Warning);
                    mskCnpjCpf.Focus();
                    return false;
                }

                // The responsible person's CPF is optional and is validated only when something
                // remains after RemoveMask.
                if (mskCpfResp.Text.RemoveMask() != "")
                {
                    if (!Funcoes.ValidaCPF(mskCpfResp.Text))
                    {
                        MessageBox.Show("CPF do Responsável Inválido", Constante.TITULO_INFORMACAO,
                                                     MessageBoxButtons.OK,
                                                     MessageBoxIcon.Warning);
                        mskCpfResp.Focus();
                        return false;
                    }
                }
                {
                    // An IM made only of zeros, such as "0000", is rejected; an empty field
                    // passes.
                    if (!String.IsNullOrEmpty(mskIM.Text) && (long.Parse(mskIM.Text) == 0))
                    {
                        MessageBox.Show("Número de Inscrição Municipal inválida",
                                        Constante.TITULO_INFORMACAO,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                        mskIM.Focus();
                        return false;
                    }


                    // The IE follows the same rule as the IM: empty passes, all zeros fails.
                    if (!String.IsNullOrEmpty(mskIE.Text) && long.Parse(mskIE.Text) == 0)
                    {
                        MessageBox.Show("Número de Inscrição Estadual inválida",
                                        Constante.TITULO_INFORMACAO,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                        mskIE.Focus();
                        return false;
                    }
                    // When frmPrincipal.sg_uf is "SE", a CNPJ needs at least one CNAE row, and a
                    // null DtCNAE counts as none. The CNAE tab is brought forward so the user can
                    // add one.
                    if ((frmPrincipal.sg_uf == "SE") && ((DtCNAE == null) || (DtCNAE.Rows.Count==0)))
                    {
                        MessageBox.Show("Adicione pelo menos um CNAE", Constante.TITULO_INFORMACAO,
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Warning);
                        paginasItem.SelectedTab = tabCNAE;
                        dlCodigoCNAE.Focus();
                        return false;
                    }
                }
            }
            else
            {
                // A CPF gets only its document check. With neither radio checked, no document
                // check runs at all.
                if (rdFisica.Checked == true)
                    if (!Funcoes.ValidaCPF(mskCnpjCpf.Text))
                    {
                        MessageBox.Show("CPF Inválido", Constante.TITULO_INFORMACAO,
                                                     MessageBoxButtons.OK,
                                                     MessageBoxIcon.Warning);
                        mskCnpjCpf.Focus();
                        return false;
                    }

            }
            // RemoveMask and Trim together make an address of only spaces count as empty.
            if (txtEndereco.Text.RemoveMask().Trim() == "")
            {
                MessageBox.Show("Endereço Inválido", Constante.TITULO_INFORMACAO,
                                             MessageBoxButtons.OK,
                                             MessageBoxIcon.Warning);
                txtEndereco.Focus();
                return false;
            }

            if (txtBairro.Text.RemoveMask().Trim() == "")
            {
                MessageBox.Show("Bairro Inválido", Constante.TITULO_INFORMACAO,
                                             MessageBoxButtons.OK,
                                             MessageBoxIcon.Warning);
                txtBairro.Focus();
                return false;
            }



            // The CEP needs at least 8 characters after RemoveMask and Trim, so "49000-000" gives
            // 8 and passes, while "49000" fails.
            if (mskCep.Text.RemoveMask().Trim().Length < 8)
            {
                MessageBox.Show("CEP Inválido", Constante.TITULO_INFORMACAO,
                                             MessageBoxButtons.OK,
                                             MessageBoxIcon.Warning);

                mskCep.Focus();
                return false;
            }


            return true;
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {

            // Order: confirmation first, then required controls (IsValid receives this form and
            // the three tab pages), then ValidaCampos. Any refusal leaves without saving.
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO,
                                                        MessageBoxButtons.YesNo,
                                                        MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this, tabCertidao, tabCNAE, tabContaCorrente))
                {

                    if (ValidaCampos())
                    {
                        try
                        {
                            // Troca o cursor do mouse para Wait
                            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                            // Preparar(5) runs only if Gravar returns without throwing; after an
                            // error the form keeps its state and the exception is reported.
                            Gravar();
                            Preparar(5);
                        }
                        catch (Exception ex)
                        {
                            // Para tratar a exceção

                            Funcoes.TratarExcecao(ex);

                        }
                        finally
                        {
                            // Troca o cursor do mouse para Default
                            this.Cursor = System.Windows.Forms.Cursors.Default;
                        }

                    }

                }
            }
        }

        // Tratar o Botão X
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled by default and allowed only when a rule below clears it: a
            // confirmed exit while inserting or altering, Estado 3, 4, 5 or 6, or Tag holding
            // "Close".
            e.Cancel = true;

            if (Tag == null)
            {
                if (Estado == Constante.INSERIR)
                {
                   if( MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA,
                                                  MessageBoxButtons.YesNo,
                                                  MessageBoxIcon.Question) == DialogResult.Yes)
                    e.Cancel = false;
                 }
                if (Estado == Constante.ALTERAR)
                {
                    if( MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA,
                                                      MessageBoxButtons.YesNo,
                                                      MessageBoxIcon.Question) == DialogResult.Yes)
                    e.Cancel = false;
                 }

                if (Estado == 5 || Estado == 6 || Estado == 4 || Estado == 3)
                {
                    e.Cancel = false;

                }
            }
            else
                if ((Tag != null) && (Tag.ToString() == "Close"))
            {
                e.Cancel = false;
            }
        }


        // Tratar evento do teclado no campo Código
        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                // Enter moves focus to the next control in tab order, and e.Handled stops the
                // field from processing the key itself.
                SelectNextControl(ActiveControl, true, true, true, true);

            }
        }

        /// <summary>
        /// Builds a FornecedorCredor keyed by frmPrincipal.nu_cnpj, the competence year and the
        /// document after RemoveMask, then saves it. Estado equal to Constante.INSERIR inserts and
        /// Constante.ALTERAR updates; in any other state neither runs, but SalvarNosFundos is still
        /// called.
        /// </summary>
        private void Gravar()
        {
            FornecedorCredor itens = new FornecedorCredor();

            itens.NuCnpj = frmPrincipal.nu_cnpj;
            itens.DtAno = frmPrincipal.anoCompetencia;
            itens.NuCnpjcpffornecredor = mskCnpjCpf.Text.RemoveMask();
            // The Simples, EppME and OscipOng flags are set only for 14-character documents; for a
            // CPF these properties keep the object's defaults.
            if (mskCnpjCpf.Text.RemoveMask().Length == 14)
            {
                itens.FlSimples = chkSimples.Checked;
                itens.FlEppme = (chbEppME.Checked ? true : false);
                itens.FlOscipong = (chkOscipOng.Checked ? true : false);
            }

            itens.NuRg = mskRgPFisica.Text;
            itens.SgOrgexped = txtOrgaoExp.Text;
            itens.NuPispasep = mskPisPasep.Text;
            // Activity and service codes are null for a CPF. The service code also needs
            // cbbServico to be visible, which cbbAtividade_SelectedIndexChanged controls, and a
            // null SelectedValue there would throw on ToString.
            itens.CdAtividade = mskCnpjCpf.Text.RemoveMask().Length == 14 ? cbbAtividade.SelectedValue.ToString() : null;
            itens.TpServico = (mskCnpjCpf.Text.RemoveMask().Length == 14) && cbbServico.Visible ? cbbServico.SelectedValue.ToString() : null;

            itens.NuIe = mskIE.Text;
            itens.NuIm = mskIM.Text;
            itens.NmFornecredor = txtRazao.Text;
            itens.DsEndereco = txtEndereco.Text;
            itens.DsComplemento = txtComplemento.Text;
            itens.NuEndereco = txtNumero.Text;
            itens.NmBairro = txtBairro.Text;
            itens.CdMunicipio = dlMunicipio.SelectedValue;
            itens.NuEndereco = txtNumero.Text;
            itens.SgUf = cbbUf.Text;
            itens.NuCep = mskCep.Text;
            itens.NuTelefone = mskTelefone.Text;
            itens.NuFax = mskFax.Text;
            itens.DsEmail = txtEmail.Text;
            // Only the main document and the responsible CPF are sent through RemoveMask; the
            // other masked fields are sent as displayed.
            itens.NuCpfresp = mskCpfResp.Text.RemoveMask();
            itens.NuRgresp = mskRgResp.Text;
            itens.NmResponsavel = txtNomeResp.Text;

            // The child tables are passed as the form's shared DataTables, carrying whatever rows
            // and check values the grids left in them.
            itens.CertidaoFornecedor = DtItensCert;
            itens.ContaCorrenteFornecedor = DtContaCorrente;

            if (rdJuridica.Checked == true)
            {
                // Every CNAE row is stamped with the current company and document keys, so rows
                // added before the document was typed or changed point to this record.
                if ((DtCNAE != null) && (DtCNAE.Rows.Count > 0))
                {
                    for (int i = 0; i < DtCNAE.Rows.Count; i++)
                    {
                        DtCNAE.Rows[i]["nu_cnpjCpfForneCredor"] = itens.NuCnpjcpffornecredor;
                        DtCNAE.Rows[i]["nu_cnpj"] = itens.NuCnpj;
                    }
                }
                // For a CPF, CnaeFornecedor is never assigned.
                itens.CnaeFornecedor = DtCNAE;
            }
            if (Estado == Constante.INSERIR)
            {
                itens.InserirCompleto();
            }
            else if (Estado == Constante.ALTERAR)
            {
                itens.AtualizarCompleto();
            }
            itens.SalvarNosFundos();
        }

        /// <summary>
        /// Deletes the record identified by the company, the competence year and the document after
        /// RemoveMask.
        /// </summary>
        private void Excluir()
        {

            FornecedorCredor itens = new FornecedorCredor();

            itens.NuCnpj = frmPrincipal.nu_cnpj;
            itens.DtAno = frmPrincipal.anoCompetencia;
            itens.NuCnpjcpffornecredor = mskCnpjCpf.Text.RemoveMask();

            itens.ExcluirCompleto();

        }




        private void btnBuscar_Click(object sender, EventArgs e)
        {

            try
            {
                // Troca o cursor do mouse para Wait
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                Hashtable htInstancia = new Hashtable();
                htInstancia["nu_cnpj"] = frmPrincipal.nu_cnpj;
               
                // Searches the free text within the current company. The result stays in
                // DtConsulta, which btnRetornar_Click and setCampoByGrid read later.
                DtConsulta = FornecedorCredor.ConsultarCompleto(txtBuscar.Text, htInstancia);

                gridConsulta.DataSource = DtConsulta;



                // The counter shows the row count, for example "3 Registro(s)".
                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
            }
            catch (Exception ex)
            {
                // Para tratar a exceção

                Funcoes.TratarExcecao(ex);

            }
            finally
            {
                //Troca o cursor do mouse para Default
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }



        private void rdFisica_CheckedChanged(object sender, EventArgs e)
        {
            // Reapplies the CPF layout, then removes the CNAE and portal-user tabs. The Contains
            // checks mean RemoverTab is called only for a tab that is present.
            rdFisica_Click(rdFisica, e); 
            if (paginasItem.Controls.Contains(tabCNAE) == true)
            {
                Funcoes.RemoverTab(paginasItem, tabCNAE);
            }
            if (paginasItem.Controls.Contains(tabUsuariosPortal) == true)
            {
                Funcoes.RemoverTab(paginasItem, tabUsuariosPortal);
            }
        }

        /// <summary>
        /// The layout changes only when rdFisica is checked, so the unchecking side of a radio
        /// change leaves the controls alone.
        /// </summary>
        private void rdFisica_Click(object sender, EventArgs e)
        {
            if (rdFisica.Checked == true)
            {
                lblNome.Text = "Nome";
                lblCnpjCpf.Text = "CPF";
                
                // The CPF mask takes 11 digits. Company-only flags are cleared and disabled, and
                // both combos go back to their first item.
                mskCnpjCpf.Mask = "999,999,999-99";
                mskRgPFisica.Enabled = true;
                txtOrgaoExp.Enabled = true;
                chkSimples.Enabled = false;
                mskPisPasep.Enabled = true;
                chbEppME.Checked = false;
                chbEppME.Enabled = false;
                chkOscipOng.Checked = false;
                chkOscipOng.Enabled = false;
                cbbAtividade.Enabled = false;
                cbbAtividade.SelectedIndex = 0;
                cbbServico.Enabled = false;
                cbbServico.SelectedIndex = 0;
                mskIE.Enabled = false;
                mskIM.Enabled = false;
                mskIM.Tag = "";
                grbResp.Enabled = false;
                mskCnpjCpf.Focus();
            }
        }
        private void rdJuridica_Click(object sender, EventArgs e)
        {
            if (rdJuridica.Checked == true)
            {
                lblNome.Text = "Razão";
                lblCnpjCpf.Text = "CNPJ";
                // The CNPJ mask takes 14 digits. RG, issuing body and PIS/PASEP are disabled but
                // keep their text, while the EppME and OscipOng flags are cleared.
                mskCnpjCpf.Mask = "99,999,999/9999-99";
                mskRgPFisica.Enabled = false;
                txtOrgaoExp.Enabled = false;
                chkSimples.Enabled = true;
                mskPisPasep.Enabled = false;
                chbEppME.Checked = false;
                chbEppME.Enabled = true;
                chkOscipOng.Checked = false;
                chkOscipOng.Enabled = true; 
                cbbAtividade.Enabled = true;
                cbbServico.Enabled = true;
                mskIE.Enabled = true;
                mskIM.Enabled = true;
                grbResp.Enabled = true;
                mskCnpjCpf.Focus();
            }
        }

        private void rdJuridica_CheckedChanged(object sender, EventArgs e)
        {
            rdJuridica_Click(rdJuridica,e);
            // The CNAE and portal-user tabs are added only when missing, so repeated changes never
            // duplicate them.
            if (paginasItem.Controls.Contains(tabCNAE) == false)
            {
                Funcoes.AdicionarTab(paginasItem, tabCNAE);
            }
            if (paginasItem.Controls.Contains(tabUsuariosPortal) == false)
            {
                Funcoes.AdicionarTab(paginasItem, tabUsuariosPortal);
            }
        }

        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // An empty search result goes to Preparar(4). Otherwise the current grid row is loaded
            // in Constante.ALTERAR state, so a search must have filled DtConsulta first.
            if (DtConsulta.Rows.Count == 0)
                Preparar(4);
            else
            {
                try
                {
                    Preparar(Constante.ALTERAR);
                    // Handlers are detached while filling, and the finally block reattaches them
                    // even when loading fails.
                    RemoverEvento();

                    // A document of 11 characters selects CPF and any other length selects CNPJ,
                    // the same rule the Leave lookup uses.
                    if (setCampoByGrid("nu_cnpjCpfForneCredor").Trim().Length == 11)
                    {
                        rdFisica.Checked = true;
                    }
                    else
                    {
                        rdJuridica.Checked = true;
                    }

                    mskCnpjCpf.Text = setCampoByGrid("nu_cnpjCpfForneCredor");

                    // Flags are parsed only when the column has text; bool.Parse accepts "True" or
                    // "False" in any letter case.
                    if (!string.IsNullOrEmpty(setCampoByGrid("fl_simples")))
                    {
                        chkSimples.Checked = bool.Parse(setCampoByGrid("fl_simples"));
                    }

                    if (!string.IsNullOrEmpty(setCampoByGrid("fl_eppme")))
                    {
                        chbEppME.Checked = bool.Parse(setCampoByGrid("fl_eppme"));
                    }

                    if (!string.IsNullOrEmpty(setCampoByGrid("fl_OscipOng")))
                    {
                        chkOscipOng.Checked = bool.Parse(setCampoByGrid("fl_OscipOng"));
                    }

                    mskRgPFisica.Text = setCampoByGrid("nu_rg");
                    txtOrgaoExp.Text = setCampoByGrid("sg_orgExped");
                    mskPisPasep.Text = setCampoByGrid("nu_PisPasep");
                    txtRazao.Text = setCampoByGrid("nm_forneCredor");
                    txtEndereco.Text = setCampoByGrid("ds_endereco");
                    txtNumero.Text = setCampoByGrid("nu_endereco");
                    txtComplemento.Text = setCampoByGrid("ds_complemento");
                    txtBairro.Text = setCampoByGrid("nm_bairro");
                    cbbUf.Text = setCampoByGrid("sg_uf");
                    dlMunicipio.SelectedText = setCampoByGrid("nm_cidade");
                    dlMunicipio.SelectedValue = setCampoByGrid("cd_municipio");
                    mskCep.Text = setCampoByGrid("nu_cep");
                    mskTelefone.Text = setCampoByGrid("nu_telefone");
                    mskFax.Text = setCampoByGrid("nu_fax");
                    txtEmail.Text = setCampoByGrid("ds_email");
                    mskIE.Text = setCampoByGrid("nu_ie");
                    mskIM.Text = setCampoByGrid("nu_im");

                    // The activity and service combos are set only for 14-character documents, and
                    // only from non-empty columns.
                    if (setCampoByGrid("nu_cnpjCpfForneCredor").ToString().Length == 14)
                    {
                        if (!string.IsNullOrEmpty(setCampoByGrid("cd_atividade")))
                        {
                            cbbAtividade.SelectedValue = setCampoByGrid("cd_atividade");
                        }
                        if (!string.IsNullOrEmpty(setCampoByGrid("tp_servico")))
                        {
                            cbbServico.SelectedValue = setCampoByGrid("tp_servico");
                        }
                    }
                    FornecedorCredor itens = new FornecedorCredor();
                    itens.NuCnpj = frmPrincipal.nu_cnpj;
                    itens.NuCnpjcpffornecredor = setCampoByGrid("nu_cnpjCpfForneCredor");
                    // Portal users belong only to 14-character documents: they are loaded, the
                    // image helper is applied and the tab is ensured. Any other length removes the
                    // tab.
                    if (setCampoByGrid("nu_cnpjCpfForneCredor").ToString().Length == 14)
                    {
                        DtUsuariosPortal = itens.getUsuariosPortalCompleto();
                        gridUsuariosPortal.DataSource = DtUsuariosPortal;
                        AplicarImagemDtUsuariosPortal();
                        if (paginasItem.Controls.Contains(tabUsuariosPortal) == false)
                        {
                            Funcoes.AdicionarTab(paginasItem, tabUsuariosPortal);
                        }
                    }
                    else
                    {
                        Funcoes.RemoverTab(paginasItem, tabUsuariosPortal);
                    }

                    // Certidões are reloaded for the selected record, with a false-default
                    // chkCertidao column added if the table lacks it.
                    DtItensCert = itens.getCertidaoFornecedorCompleto();
                    if (!DtItensCert.Columns.Contains("chkCertidao"))
                    {
                        DataColumn dc = new DataColumn("chkCertidao", typeof(bool));
                        dc.DefaultValue = false;
                        DtItensCert.Columns.Add(dc);
                    }

                    // Conta corrente rows are reloaded, with a false-default chkContaCorrente
                    // column added if the table lacks it.
                    DtContaCorrente = itens.getContaCorrenteFornecedorCompleto();
                    if (!DtContaCorrente.Columns.Contains("chkContaCorrente"))
                    {
                        DataColumn db = new DataColumn("chkContaCorrente", typeof(bool));
                        db.DefaultValue = false;
                        DtContaCorrente.Columns.Add(db);
                    }
                    // CNAE rows are reloaded only for a CNPJ, with a false-default chk column
                    // added when missing.
                    if (rdJuridica.Checked == true)
                    {
                        DtCNAE = itens.getCnaeFornecedorCompleto();
                        if (!DtCNAE.Columns.Contains("chk"))
                        {
                            DataColumn dt = new DataColumn("chk", typeof(bool));
                            dt.DefaultValue = false;
                            DtCNAE.Columns.Add(dt);
                        }
                        gridCNAE.DataSource = DtCNAE;
                    }

                    gridViewCertidao.DataSource = DtItensCert;
                    gridViewContaCorrente.DataSource = DtContaCorrente;
                    mskRgResp.Text = setCampoByGrid("nu_rgResp");
                    mskCpfResp.Text = setCampoByGrid("nu_cpfResp");
                    txtNomeResp.Text = setCampoByGrid("nm_responsavel");
                    
                }
                catch (Exception ex)
                {
                    // On any load error, the exception is reported and the form is reset with
                    // Preparar(4).
                    Funcoes.TratarExcecao(ex);
                    Preparar(4);

                }
                finally
                {
                    AdicionarEvento();
                }
            }
        }

        /// <summary>
        /// Returns one column of the selected grid row as trimmed text, and DBNull yields an empty
        /// string. It indexes DtConsulta.DefaultView, the view the grid binds to, so sorting the
        /// grid still maps the right row. It throws if there is no current cell.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }




        //Tratar evento do teclado no campo de Busca
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the search box runs the same search as the button.
                btnBuscar_Click(btnBuscar, e);
            }
        }

        //teclar uma tecla <enter> no grid retorna
        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter on the result grid loads the current row, as the return button does.
                btnRetornar_Click(btnRetornar, e);
            }
        }

        private void cbbAtividade_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The service combo and its label are shown only for activity codes "02" to "05".
            // Convert.ToString turns a null SelectedValue into "", which hides them; since Gravar
            // sends TpServico only when the combo is visible, this also decides whether a service
            // code is saved.
            if ((Convert.ToString(cbbAtividade.SelectedValue) == "02") 
                || (Convert.ToString(cbbAtividade.SelectedValue) == "03")
                || (Convert.ToString(cbbAtividade.SelectedValue) == "04")
                || (Convert.ToString(cbbAtividade.SelectedValue) == "05")
                )
            {
                cbbServico.Visible = true;
                lblServico.Visible = true;
            }
            else
            {
                cbbServico.Visible = false;
                lblServico.Visible = false;
            }

        }

    }
}

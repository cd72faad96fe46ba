/*
 * Lets the user search and edit stored employee occurrence records, which carry accident, witness
 * and treatment fields, and print a report for the loaded record. btnBuscar_Click queries by the
 * search text and the current company CNPJ and keeps the result in DtConsulta, which feeds the
 * grid. btnRetornar_Click reads the selected grid row through setCampoByGrid and copies each
 * column into the edit controls. That loading runs between RemoverEvento and AdicionarEvento. It
 * also sets sqOcorrenciaFuncionario, nuMatricula and nuCpfFunc, which the print handler later uses
 * as report filters. CarregarComboUF fills the three UF lists that the loading code selects by
 * value.
 */
using System;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Tauro;
using System.Collections;
using _ixvivex.Tauro.Components;
using DevComponents.DotNetBar.SuperGrid;
using _ixvivex.Tauro.Utils;
using DevComponents.DotNetBar;
using _ixvivex.ContabilisBusinessRules;
using System.Xml.Serialization;
using _ixvivex.Report;

namespace Contabilis
{
    public partial class frmCadOcorrenciaFuncionario : Office2007Form
    {
        #region Métodos

        /// <summary>
        /// Realiza a consulta dos dados
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            // The try/finally puts the cursor back to default even when the query or binding
            // throws.
            try
            {
                Cursor = Cursors.WaitCursor;
                Hashtable campos = new Hashtable();

                // Filtering by the CNPJ held on frmPrincipal limits results to the company
                // currently open in the main form.
                campos["nu_cnpj"] = frmPrincipal.nu_cnpj;

                // The result is stored on the form, not in a local, because setCampoByGrid and
                // btnRetornar_Click read it later; each search replaces the previous table.
                DtConsulta = OcorrenciaFuncionario.ConsultarCompleto(txtBuscar.Text, campos);

                gridConsulta.DataSource = DtConsulta;
                // The counter shows the table's total row count, not the count of any filtered
                // view.
                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void AdicionarItens()
        {

        }

        private bool NaoExisteItemDuplicado()
        {
            return true;
        }

        /// <summary>
        /// Envia os dados do grid para a tela de Cadastro para poder edita-los
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // With no rows there is nothing to read from the grid, so the form just goes to cancel
            // mode instead of indexing an empty view.
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar((int)Modo.CANCELAR);               
            }
            else
            {                
                try
                {
                    // The form is switched to edit mode first, and the fields are filled after
                    // that.
                    Preparar((int)Modo.ALTERAR);
                                    
                    // RemoverEvento is paired with AdicionarEvento in the finally block, so that
                    // call runs whether loading succeeds or fails.
                    RemoverEvento();

                    // int.Parse throws on an empty or non-numeric key; the catch below then
                    // reports the error and returns the form to cancel mode.
                    sqOcorrenciaFuncionario = int.Parse(setCampoByGrid("sq_ocorrencia"));
                    // Registration and CPF are kept in fields as well as in controls because the
                    // print handler passes them as report filters.
                    nuMatricula = setCampoByGrid("nu_matricula");
                    nuCpfFunc = setCampoByGrid("nu_cpfFunc");
                    dlFuncionario.SelectedValue = nuCpfFunc;
                    mskMatricula.Text = nuMatricula;
                    dlFuncionario.SelectedText = setCampoByGrid("nm_Funcionario");
                    txtObservacao.Text = setCampoByGrid("ds_observacao");
                    txtNumCat.Text = setCampoByGrid("nu_cat");
                    txtQtHoras.Text = setCampoByGrid("qt_horas");
                    txtDescLocalAcidente.Text = setCampoByGrid("ds_local");
                    txtParteCorpo.Text = setCampoByGrid("ds_partesAtingidas");
                    txtDescAcidente.Text = setCampoByGrid("ds_situacaoGeradora");
                    txtLesao.Text = setCampoByGrid("ds_lesao");
                    txtEnderecoTestemunha2.Text = setCampoByGrid("ds_EnderecoTestemunha2");
                    txtEnderecoTestemunha1.Text = setCampoByGrid("ds_EnderecoTestemunha1");
                    txtDiasTratamento.Text = setCampoByGrid("ds_duracaotratamento");
                    txtDiagnostico.Text = setCampoByGrid("ds_diagnostico");
                    txtBairroTestemunha1.Text = setCampoByGrid("ds_bairroTestemunha1");
                    txtAgenteCausador.Text = setCampoByGrid("ds_agenteCausador");
                    txtBairroTestemunha2.Text = setCampoByGrid("ds_bairroTestemunha2");
                    txtNomeTestemunha1.Text = setCampoByGrid("nm_testemunha1");
                    txtNomeTestemunha2.Text = setCampoByGrid("nm_testemunha2");
                    mskCepTestemunha1.Text = setCampoByGrid("nu_cepTestemunha1");
                    mskCepTestemunha2.Text = setCampoByGrid("nu_cepTestemunha2");
                    mskTelefoneTestemunha1.Text = setCampoByGrid("nu_telefoneTestemunha1");
                    mskTelefoneTestemunha2.Text = setCampoByGrid("nu_telefoneTestemunha2");
                    txtUnidadeAtendimento.Text = setCampoByGrid("nm_unidadeAtendimento");                   
                    txtCid.Text = setCampoByGrid("nu_cid");

                    // The stored code is used directly as the combo index, so "3" selects the
                    // fourth item; an empty value falls back to index 0, and an index outside the
                    // list throws and ends in cancel mode.
                    if (!string.IsNullOrEmpty(setCampoByGrid("tp_ocorrencia")))
                    {
                        cbbTipoOcorrencia.SelectedIndex = Convert.ToInt32(setCampoByGrid("tp_ocorrencia").ToString());                        
                    }
                    else
                    {
                        cbbTipoOcorrencia.SelectedIndex = 0;
                    }

                    if (!string.IsNullOrEmpty(setCampoByGrid("tp_local")))
                    {                        
                        cbbLocalAcidente.SelectedIndex = Convert.ToInt32(setCampoByGrid("tp_local").ToString());
                    }
                    else
	                {
                        cbbLocalAcidente.SelectedIndex = 0;
	                }


                    // Only "1" selects index 1; any other non-empty value, such as "0", selects
                    // index 2; an empty value leaves the combo as it was.
                    if (!string.IsNullOrEmpty(setCampoByGrid("fl_afastamento")))
                    {                       
                        //0- Não, 1- Sim, 2 - Atestado.
                        if (setCampoByGrid("fl_afastamento") == "1")
                        {
                            cbbAfastamentoTratamento.SelectedIndex = 1;
                        }
                        else {
							cbbAfastamentoTratamento.SelectedIndex = 2;
						}
                    }


                    // Same mapping as above: "1" selects index 1, any other non-empty value
                    // selects index 2, and empty leaves the combo untouched.
                    if (!string.IsNullOrEmpty(setCampoByGrid("fl_afastado")))
                    {
                        if (setCampoByGrid("fl_afastado") == "1")
                        {
                            cbbHouveAfastamento.SelectedIndex = 1;
                        }
                        else
                        {
                            cbbHouveAfastamento.SelectedIndex = 2;
                        }
                    }

                    // Same "1" to index 1, otherwise index 2 mapping, skipped when empty.
                    if (!string.IsNullOrEmpty(setCampoByGrid("fl_internacao")))
                    {
                        if (setCampoByGrid("fl_internacao") == "1")
                        {
                            cbbHouveInternacao.SelectedIndex = 1;
                        }
                        else
                        {
                            cbbHouveInternacao.SelectedIndex = 2;
                        }
                    }


                    // Same "1" to index 1, otherwise index 2 mapping, skipped when empty.
                    if (!string.IsNullOrEmpty(setCampoByGrid("fl_morte")))
                    {
                        if (setCampoByGrid("fl_morte") == "1")
                        {
                            cbbHouveMorte.SelectedIndex = 1;
                        }
                        else
                        {
                            cbbHouveMorte.SelectedIndex = 2;
                        }
                    }

                    // Same "1" to index 1, otherwise index 2 mapping, skipped when empty.
                    if (!string.IsNullOrEmpty(setCampoByGrid("fl_registroPolicial")))
                    {                      
                        if (setCampoByGrid("fl_registroPolicial") == "1")
                        {
                            cbbRegPolicial.SelectedIndex = 1;
                        }
                        else
                        {
                            cbbRegPolicial.SelectedIndex = 2;
                        }
                    }

                    // Selection is by value, which matches the cd_uf ValueMember set in
                    // CarregarComboUF; for example "SE" selects the SE row.
                    if (!string.IsNullOrEmpty(setCampoByGrid("sg_uf")))
                    {
                        cbbUf.SelectedValue = setCampoByGrid("sg_uf");                        
                    }
                    else
                    {
                        cbbUf.Text = "";
                    }

                    // The municipality is only set when a code exists; otherwise whatever the
                    // control already held is left in place.
                    if (!string.IsNullOrEmpty(setCampoByGrid("cd_municipio")))
                    {
                        dlMunicipioAcidente.SelectedValue = setCampoByGrid("cd_municipio");
                        dlMunicipioAcidente.SelectedText = setCampoByGrid("nm_municipio");
                    }

                    // The witness municipality and its UF are set together from the row; when no
                    // code is stored, the UF text and municipality value are cleared.
                    if (!string.IsNullOrEmpty(setCampoByGrid("cd_municipioTestemunha1")))
                    {
                        dlMunicipioTestemunha1.SelectedValue = setCampoByGrid("cd_municipioTestemunha1");
                        dlMunicipioTestemunha1.SelectedText = setCampoByGrid("nmMunicipioTestemunha1");
                        cbbUfTestemunha1.SelectedValue = setCampoByGrid("sg_ufTestemunha1");
                    }
                    else
                    {
                        cbbUfTestemunha1.Text = "";
                        dlMunicipioTestemunha1.SelectedValue = "";
                        dlMunicipioTestemunha1.SelectedValue = "";
                    }

                    if (!string.IsNullOrEmpty(setCampoByGrid("cd_municipioTestemunha2")))
                    {
                        dlMunicipioTestemunha2.SelectedValue = setCampoByGrid("cd_municipioTestemunha2");
                        dlMunicipioTestemunha2.SelectedText = setCampoByGrid("nmMunicipioTestemunha2");
                        cbbUfTestemunha2.SelectedValue = setCampoByGrid("sg_ufTestemunha2");
                    }
                    else
                    {
                        cbbUfTestemunha2.Text = "";
                        dlMunicipioTestemunha2.SelectedValue = "";
                        dlMunicipioTestemunha2.SelectedValue = "";
                    }

                    // Each date is copied only when present, so an empty column does not overwrite
                    // the masked field.
                    if (!string.IsNullOrEmpty(setCampoByGrid("dt_ocorrencia")))
                    {
                        mskDtAcidente.Text = setCampoByGrid("dt_ocorrencia");                        
                    }

                    if (!string.IsNullOrEmpty(setCampoByGrid("dt_ultimodiatrabalhado")))
                    {
                        mskDtUltimoDiaTrabalho.Text = setCampoByGrid("dt_ultimodiatrabalhado");                        
                    }
                    if (!string.IsNullOrEmpty(setCampoByGrid("dt_atendimento")))
                    {
                        mskDtAtendimento.Text = setCampoByGrid("dt_atendimento");                        
                    }

                }
                catch (Exception excecao)
                {
                    // Any failure while copying fields is reported, and the form leaves edit mode.
                    Funcoes.TratarExcecao(excecao);
                    Preparar((int)Modo.CANCELAR);
                }
                finally
                {
                    // Runs on both success and failure, so the counterpart of RemoverEvento always
                    // follows it.
                    AdicionarEvento();
                }
            }           
        }

      
      
        /// <summary>
        /// Seta o valor dos campos atráves do return do grid.
        /// </summary>
        /// <param name="campo"></param>
        /// <returns></returns>
        private string setCampoByGrid(string campo)
        {
            // The grid's current row index is applied to DtConsulta.DefaultView, which keeps the
            // lookup aligned with the view order the grid shows. DBNull converts to an empty
            // string, so null columns come back as "" and pass the IsNullOrEmpty checks as empty.
            // The result is trimmed. A missing column or no current cell throws.
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }


        private void gridConsulta_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }


        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Realiza a consulta quando o enter for pressionado
        /// </summary>

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs exactly the same search as the button, passing the key event args through
            // as plain EventArgs.
            if (e.KeyCode == Keys.Enter)
            {
                btnBuscar_Click(btnBuscar, e);
            }
        }

        private void btnStatus_Click(object sender, EventArgs e)
        {
            // The status menu opens at the mouse's current screen position.
            contextMenuStripStatus.Show(Cursor.Position.X, Cursor.Position.Y);
        }

        private void clickCancelarOcorrenciaFuncionario(object sender)
        {
           
           // Only Yes goes on to the save handler; No and Cancel both leave everything unchanged.
           if (MessageBox.Show("Deseja realmente CANCELAR esse alvará?", "CONFIRMAÇÃO", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
            {
				// The event args are null here, and the sender is the menu item that started the
				// action.
				btnGravar_Click(sender, null);
            }
        }

        /// <summary>
        /// Realiza a transação para cancelar o alvará de funcionamento
        /// </summary>
        private void toolStripMenuItemCancelar_Click(object sender, EventArgs e)
        {
            clickCancelarOcorrenciaFuncionario(sender);
        }

        private void ToolStripMenuItemImprimirDAM_Click(object sender, EventArgs e)
        {
            // The wait indicator and the report built from relBloqueto.frx are created before the
            // try so the finally block can always hide the indicator.
            MostraEspera mostraAguarde = new MostraEspera();
            Relatorio rel = new Relatorio("relBloqueto.frx");

            // Report editing in the viewer is allowed only when the logged-in profile name is
            // exactly "Root".
            Viewer.Instance.PermiteEdicao = (frmPrincipal.nm_Perfil == "Root");

            //Cria os parâmetros
            try
            {
                // The indicator is hidden explicitly before the viewer opens and again in finally,
                // so it also goes away when building the report fails.
                mostraAguarde.Executar(true);

                Hashtable parametros = new Hashtable();

                parametros["@Titulo"] = "DAM - Documento de Arrecadação Municipal";
                parametros["@Informativo"] = "";
                parametros["@Contador"] = frmPrincipal.nm_contador;
                parametros["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                parametros["@Federacao"] = frmPrincipal.federacao;
                parametros["@Empresa"] = frmPrincipal.nm_unidGestora;
                parametros["@Sistema"] = frmPrincipal.RodapeReport;

                // MesNumerico turns the reference month into a numeric string. If it is earlier
                // than the previous reference month, for example 3 against 5, or if the year is
                // closed, the signature image is added, provided one is loaded. Non-numeric values
                // make int.Parse throw, which the catch reports.
                if ((int.Parse(Funcoes.MesNumerico(frmPrincipal.mesReferencia)) < int.Parse(frmPrincipal.mesReferenciaAnt) || frmPrincipal.AnoEncerrado) && frmPrincipal.AssinaturaPrefeito != null)
                {
                    rel.AddImagem("im_prefeito", frmPrincipal.AssinaturaPrefeito);
                }

                // These filters use the key fields last set by btnRetornar_Click, so the report
                // reflects the record most recently loaded into the form.
                Hashtable campos = new Hashtable();
                campos["nu_cnpj"] = frmPrincipal.nu_cnpj;
                campos["nu_cpfFunc"] = nuCpfFunc;
                campos["nu_matricula"] = nuMatricula;
                campos["sq_ocorrenciaFuncionario"] = sqOcorrenciaFuncionario;

                DataSet dsSource = Relatorio.getSource(campos, "relBloqueto.frx");
                rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                // The same embedded resource image is converted and registered under three
                // separate image names used by the report.
                rel.AddImagem("im_banco", Funcoes.ImageToArray(Properties.Resources.Banese));
                rel.AddImagem("im_banco2", Funcoes.ImageToArray(Properties.Resources.Banese));
                rel.AddImagem("im_banco3", Funcoes.ImageToArray(Properties.Resources.Banese));
                rel.RegistrarDados(dsSource);                
                rel.AddParametro(parametros);

                mostraAguarde.Executar(false);

                // The viewer is shared through Viewer.Instance, so the report is added to that
                // single instance before it is shown.
                Viewer.Instance.AddRelatorio(rel);
                Viewer.Instance.Show();


            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                mostraAguarde.Executar(false);
            }
        }

        private void LimparDadosFuncionarios()
        {
        }
        
        private void mskCpf_TextChanged(object sender, EventArgs e)
        {
            // The employee list's selected value is used as the CPF, with its mask removed, to
            // query that employee's records.
            string CPF = dlFuncionario.SelectedValue.RemoveMask();

            LimparDadosFuncionarios();

            Hashtable campos = new Hashtable();
            campos["nu_cnpj"] = frmPrincipal.nu_cnpj;
            campos["nu_cpfFunc"] = CPF;
            campos["dt_ano"] = frmPrincipal.anoReferencia;
            campos["dt_anoMes"] = frmPrincipal.anoMesReferencia;

            // The search text is null, so only the company, CPF, year and year-month entries in
            // campos restrict the query.
            DataTable myData = Funcionario.ConsultarCompleto(null, campos);

            // The registration is filled only while the field is empty. More than one match opens
            // a chooser, exactly one match is copied directly, and no match leaves the field
            // empty. For example, two rows and an empty field open the dialog, while a field that
            // is already filled is never changed.
            if (myData.Rows.Count > 1 && string.Equals(mskMatricula.Text, ""))
            {
                frmListFuncionario frm = new frmListFuncionario();
                frm.cpf = CPF;
                frm.Multiplo = false;
                frm.flFolha = true;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The chosen row is read through the chooser's DefaultView at its IndexGrid,
                    // matching the order the user saw in that dialog.
                    mskMatricula.Text = frm.DtConsulta.DefaultView[frm.IndexGrid]["nu_matricula"].ToString();
                    string ds_apelido = frm.DtConsulta.DefaultView[frm.IndexGrid]["ds_apelido"].ToString();
                }

            }
            else if (myData.Rows.Count>0 && string.Equals(mskMatricula.Text, ""))
            {
                mskMatricula.Text = myData.Rows[0]["nu_matricula"].ToString();  
            }
        }

        /// <summary>
        /// Inclui todas as UFs no ComboBox
        /// </summary>
        private void CarregarComboUF()
        {
            // Items are cleared before a DataSource is assigned below, so no leftover manual
            // entries remain alongside bound data.
            cbbUf.Items.Clear();
            cbbUfTestemunha1.Items.Clear();
            cbbUfTestemunha2.Items.Clear();

            DataTable dt = new DataTable();
            dt.Columns.Add("cd_uf");

            // A blank row inserted at position 0 gives each list an empty first entry ahead of the
            // 26 UF codes, 27 rows in all.
            DataRow row = dt.NewRow();
            dt.Rows.InsertAt(row, 0);

            row = dt.NewRow();
            row["cd_uf"] = "AC";
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["cd_uf"] = "AL";
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["cd_uf"] = "AM";
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["cd_uf"] = "AP";
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["cd_uf"] = "BA";
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["cd_uf"] = "CE";
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["cd_uf"] = "DF";
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["cd_uf"] = "ES";
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["cd_uf"] = "GO";
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["cd_uf"] = "MA";
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["cd_uf"] = "MG";
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["cd_uf"] = "MS";
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["cd_uf"] = "MT";
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["cd_uf"] = "PA";
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["cd_uf"] = "PB";
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["cd_uf"] = "PE";
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["cd_uf"] = "PI";
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["cd_uf"] = "PR";
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["cd_uf"] = "RJ";
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["cd_uf"] = "RN";
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["cd_uf"] = "RO";
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["cd_uf"] = "RS";
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["cd_uf"] = "SC";
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["cd_uf"] = "SE";
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["cd_uf"] = "SP";
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["cd_uf"] = "TO";
            dt.Rows.Add(row);

            cbbUf.DataSource = dt;

            // Each witness combo gets its own table because two controls bound to the same
            // DataTable in one form share a currency manager and would move their selections
            // together.
            DataTable dtTestemunha1 = new DataTable();
            DataTable dtTestemunha2 = new DataTable();

            dtTestemunha1.Columns.Add("cd_uf");
            dtTestemunha2.Columns.Add("cd_uf");

            // The copy takes every row of dt, including the blank first one, so all three lists
            // have the same entries in the same order.
            foreach (DataRow item in dt.Rows)
            {
                row = dtTestemunha1.NewRow();
                row["cd_uf"] = item["cd_uf"];
                dtTestemunha1.Rows.Add(row);

                row = dtTestemunha2.NewRow();
                row["cd_uf"] = item["cd_uf"];
                dtTestemunha2.Rows.Add(row);
            }
           
            cbbUfTestemunha1.DataSource = dtTestemunha1;
            cbbUfTestemunha2.DataSource = dtTestemunha2;

            // ValueMember is cd_uf, which lets btnRetornar_Click select a state by assigning its
            // code to SelectedValue.
            cbbUf.ValueMember = "cd_uf";
            cbbUf.DisplayMember = "cd_uf";

            cbbUfTestemunha1.ValueMember = "cd_uf";
            cbbUfTestemunha1.DisplayMember = "cd_uf";

            cbbUfTestemunha2.ValueMember = "cd_uf";
            cbbUfTestemunha2.DisplayMember = "cd_uf";

        }

        private void dlFuncionario_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Once the employee list has its value member loaded, the CPF handler runs so the
            // registration field is filled from the selected employee; the sender is null, which
            // the handler does not use.
            mskCpf_TextChanged(null, new EventArgs());
        }

        /// <summary>
        /// Owned components are disposed only on an explicit dispose, then the base form releases
        /// its own resources.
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

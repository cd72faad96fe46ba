/*
 * Handles an employee medical occurrence screen with a Cadastro tab and a Consulta grid tab. Most
 * record work (include, save, edit, query, copying a grid row into the fields) goes to a
 * clsContabilisFuncoes helper that receives the form, toolbar, status bar and top panel. This code
 * adds the checks around those calls and resets its own controls. On load it configures the form,
 * sets combo defaults, runs the include setup that loads employees through _stpID, then applies
 * the user rule. The Consulta flag ties saves and deletes to the grid. Messages go through
 * MensagemNoLabel with a one-letter type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.Funcoes;
using _ixvivex.Tauro.Classes;
using _ixvivex.Tauro.Components;
using _ixvivex.Chart;
using System.Drawing.Printing;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Contabilis
{
    /// <summary>
    /// Cadastro para Ocorrências Médicas de Funcionário
    /// </summary>
    /// <history>
    /// 22/10/2014 - Criação do fonte.
    /// </history>
    public partial class frmCadOcorrenciaFuncionario : Office2007Form
    {
        #region Atributos
        /// <summary>
        /// InitializeComponent also assigns a new ToolTip to toolTipAjuda, so the tooltip texts set
        /// there land on that second instance.
        /// </summary>
        ToolTip toolTipAjuda = new ToolTip();
        /// <summary>
        /// Occurrence procedure object. btnExcluir_Click sets its sq_ocorrencia parameter and
        /// executes it.
        /// </summary>
        stpCad_OcorrenciaFuncionario _stpP;
        /// <summary>
        /// Employee lookup procedure. btnIncluir_Click sets all its named parameters before each
        /// Execute.
        /// </summary>
        stpRH_DadoSefipIntegrado _stpID;
        /// <summary>
        /// Helper that performs the standard include, save, edit and query steps on this form's
        /// controls.
        /// </summary>
        clsContabilisFuncoes _clsFunc = new clsContabilisFuncoes();

        /// <summary>
        /// Controla o número máximo de linhas que serão retornados pelo grid. Torna-se vazio se os registros forem para documentos acima do ano da ocorrência.
        /// </summary>
        /// <history>
        /// 19/11/2014 - Criação do fonte.
        /// </history>
        int nrMaxLinhasGrid = 0;

        string mostraExclusaoGrid = String.Empty;

        /// <history>
        /// 09/05/2015 - Criação do método.
        /// </history>
        private string GetRegistroBd()
        {
            // Each call creates a new RegistroBD and returns its DataBase. The constructor calls
            // it once for each procedure object.
            return new RegistroBD().DataBase;
        }

        //Propriedade para informar que o se será possível consultar no grid.
        bool Consulta { get; set; }

        /// <summary>
        /// Text shown with type 'O' after each save in btnGravar_Click. It starts empty.
        /// </summary>
        string msg = String.Empty;
        #endregion

        #region Construtores
        /// <summary>
        /// Construtor de cadastro para Ocorrências Médicas de Funcionário
        /// </summary>
        /// <history>
        /// 06/11/2014 - Criação do método.
        /// </history>
        public frmCadOcorrenciaFuncionario()
        {
            InitializeComponent();
            // Both procedure objects are built with the database name from GetRegistroBd, after
            // the controls exist.
            _stpP = new stpCad_OcorrenciaFuncionario(this.GetRegistroBd());
            _stpID = new stpRH_DadoSefipIntegrado(this.GetRegistroBd());
        }
        #endregion

        #region Eventos

        #region frmOcorrenciaMelriro_Load
        /// <summary>
        /// Evento
        /// </summary>
        /// <history>
        /// 22/10/2014 - Criação do método.
        /// </history>
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // The status message starts hidden. ConfiguraFormulario then sets the form up with the
            // toolbar, status bar and top panel.
            tsMensagem.Visible = false;
            _clsFunc.ConfiguraFormulario(this, toolStrip, statusStrip, pnTopo);

            // The occurrence number label follows the visibility of the number box, which the
            // designer leaves hidden.
            if (this.txtNumOcorrenciaFuncionario.Visible == true)
                this.lblNumOcorrenciaFuncionario.Visible = true;
            else
                this.lblNumOcorrenciaFuncionario.Visible = false;

            // The form opens on the Cadastro tab with the Acidente/Doença inner tab selected.
            paginas.SelectedTab = paginas.TabPages[0];
            this.tabAcidente.Select();

            //Insere Item*, Item** e ComboBox vazio no Combobox
            this.ItensNaComboBox();

            //Configura inicialmente para incluir
            this.btnIncluir_Click(sender, e);

            //Verifica os botões que ficarão ativado de acordo com o cargo do funcionário
            this.CarregaCargoUsuario();

            this.dlFuncionario.Focus();
        }
        #endregion

        #region btnIncluir_Click
        private void btnIncluir_Click(object sender, EventArgs e)
        {
            // The helper sets include mode first. The lines below then reset this form's own
            // controls and reload the employee list.
            _clsFunc.Incluir(this, toolStrip, statusStrip, pnTopo);

            //Trecho que inicializa o status do toolStrip da MDInicio "btnStatus e lblStatus"
            btnStatus.Enabled = false;
            // The status button is hidden and shows the draft look until a record with a status is
            // loaded.
            btnStatus.Visible = false;
            btnStatus.Image = Contabilis.Properties.Resources.icoRascunho;
            btnStatus.Text = Contabilis.Properties.Resources.txtRascunho;

            //Limpa os DataList
            this.dlFuncionario.ClearAll();

            // The accident and both witness municipality lists are emptied for the new record.
            this.dlMunicipioAcidente.ClearAll();
            this.dlMunicipioTestemunha1.ClearAll();
            this.dlMunicipioTestemunha2.ClearAll();

            //Número da CAT do funcionário passado pelo form do cadastro do funcionário.
            this.txtNumOcorrenciaFuncionario.Visible = false;


            // Employee list filter: CNPJ from the Atualizacao/CNPJ configuration entry, the
            // current year, person type F and the BUSCA_FUN_SEFIP search. CPF, NIT and matrícula
            // are sent as DBNull.Value.
            _stpID.ParameterByName["nu_cnpj"].Value = _ixvivex.Contabilis.Classes.ConfigSys.Read("Atualizacao", "CNPJ");
            _stpID.ParameterByName["nu_cpfFunc"].Value = DBNull.Value;
            _stpID.ParameterByName["nu_nit"].Value = DBNull.Value;
            _stpID.ParameterByName["nu_matricula"].Value = DBNull.Value;
            _stpID.ParameterByName["dt_ano"].Value = DateTime.Now.Year;
            _stpID.ParameterByName["tp_pessoa"].Value = "F";
            _stpID.ParameterByName["busca"].Value = GlobalVar.BUSCA_FUN_SEFIP;
            using (DataTable dt = _stpID.Execute())
            {
                // The list source is replaced only when rows come back. An empty result keeps
                // whatever source the list already had.
                if (dt.Rows.Count > 0)
                {
                    this.dlFuncionario.DataListConfig.DisplayMember = "nm_funcionario";
                    this.dlFuncionario.DataListConfig.ValueMember = "nu_cpfFunc";
                    this.dlFuncionario.DataSource = dt;
                }
            }

            this.mskDtUltimoDiaTrabalho.Text = "";
            // The hidden number box holds "0" for a new record.
            this.txtNumOcorrenciaFuncionario.Text = "0";

            // Both witness UF combos go back to their first, blank item.
            this.cbbUfTestemunha1.SelectedIndex = 0;
            this.cbbUfTestemunha2.SelectedIndex = 0;

            this.dlFuncionario.Focus();
            this.btnGravar.Visible = true;
            // Restores Cancelar's standard image and text and makes Gravar visible again.
            this.btnCancelar.Image = Contabilis.Properties.Resources.btnCancelar;
            this.btnCancelar.Text = "Cancelar";
            this.txtNumOcorrenciaFuncionario.ForeColor = Color.Black;
            // The accident date is editable only while including. Editing and returning a row both
            // lock it.
            this.mskDtAcidente.Enabled = true;
        }
        #endregion

        #region btnGravar_Click
        /// <summary>
        /// Grava a Ocorrência do Funcionário
        /// Não aceita Ocorrência com data maior que a data atual.
        /// </summary>
        /// <history>
        /// 18/10/2014  Documentação.
        /// </history>
        private void btnGravar_Click(object sender, EventArgs e)    
        {
            DateTime dtOcorrencia;
            int qtHoras;
            // Hours are optional. TryParse leaves qtHoras at 0 for empty or invalid text.
            int.TryParse(this.txtQtHoras.Text, out qtHoras);
            // The date must parse as dd/MM/yyyy, which gives midnight of that day, and that time
            // plus the hours must not be later than now. Example: today at 00:00 plus 30 hours is
            // tomorrow at 06:00, so the save stops with a warning. Text that does not parse skips
            // this check.
            if (DateTime.TryParseExact(this.mskDtAcidente.Text, "dd/MM/yyyy", System.Globalization.CultureInfo.CurrentCulture, System.Globalization.DateTimeStyles.None, out dtOcorrencia)
                && dtOcorrencia.AddHours(qtHoras) > DateTime.Now)
            {
                MensagemNoLabel("A data da ocorrência não pode ser maior que a data atual!", 'A');
                return;
            }

            // The save itself is done by the helper with this form's controls.
            _clsFunc.Gravar(this, toolStrip, statusStrip, pnTopo);

            // Runs the year range check on the accident date after the save.
            this.NrMaxLinhasGrig();

            // The grid is refreshed only if a query was opened and not cleared since.
            if (Consulta)
                btnConsultar_Click(sender, e); //Atualiza aba consulta       

            MensagemNoLabel(this.msg, 'O');
        }
        #endregion

        /// <summary>
        /// Set by validaData to explain a failed year check, and cleared at the start of each call.
        /// </summary>
        string msgInformativa = String.Empty;
        /// <summary>
        /// Accepts an accident year from 2000 up to the current year. The year is taken from text
        /// positions 6–9, which assumes dd/MM/yyyy: "15/03/1999" gives 1999, below 2000, so the
        /// result is false. Text under 10 characters makes Substring throw, and a non-numeric year
        /// makes Convert.ToInt32 throw. The result depends only on that text and the current year;
        /// tipo, numLimite and anoMaior do not change it.
        /// </summary>
        private Boolean validaData(PersistenceHelper.DataType tipo, Int32 numLimite, ref Int32 anoMaior)
        {
            msgInformativa = string.Empty;

            String dtAno =  this.mskDtAcidente.Text.Substring(6, 4);
            Int32 Ano = Convert.ToInt32(dtAno);
            int ValorMaximo = DateTime.Now.Year;
            int ValorMinimo = 2000;
            if (Ano > ValorMaximo){
                msgInformativa = "O ano não pode ser maior que" + ValorMaximo.ToString();
                return false;
            }
            if (Ano < ValorMinimo) {
                msgInformativa = "O ano não pode ser menor que" + ValorMinimo.ToString();
                return false;
            }
            return true;
        }

        #region btnEditar_Click
        private void btnEditar_Click(object sender, EventArgs e)
        {
                // The helper switches to edit mode, and the top panel takes the toolbar's
                // background color.
                _clsFunc.Editar(this, toolStrip, statusStrip, pnTopo);
                pnTopo.BackColor = toolStrip.BackColor;
                dlFuncionario.Focus();
                // The accident date stays locked while editing.
                mskDtAcidente.Enabled = false;
        }
        #endregion

        #region btnConsultar_Click
        /// <summary>
        /// Botão para acionar a aba consulta e carregar informações no grid
        /// </summary>
        /// <history>
        /// 06/11/2014 - Criação do método.
        /// </history>
        private void btnConsultar_Click(object sender, EventArgs e)
        {
            // Once true, Consulta stays true until Retornar, Cancelar or ConfigureInicio clears
            // it. btnGravar_Click uses it to decide whether to requery.
            if (!Consulta)
                Consulta = true;

            // The helper fills gridConsulta. txtBuscar_TextChanged and btnBuscar_Click also lead
            // here, so each keystroke in the search box reruns the query.
            _clsFunc.ConsultaCadastro(this, gridConsulta, toolStrip, statusStrip, pnTopo);
        }
        #endregion

        #region btnExcluir_Click
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // Only sq_ocorrencia is set here, from the hidden number box. The delete runs with the
            // procedure object's other parameters as they stand.
            _stpP.ParameterByName["sq_ocorrencia"].Value = this.txtNumOcorrenciaFuncionario.Text;

            try
            {
                // A modal form stays open while DialogResult is None.
                this.DialogResult = DialogResult.None;

                // The delete runs when the button is clicked. Fields are cleared only if Execute
                // succeeds. An exception shows its message with type 'E' and leaves the fields as
                // they are.
                this._stpP.Execute();

                this.dlFuncionario.ClearAll();

                // This reset covers the same controls as ConfigureInicio, and also hides the
                // number box and clears the search text. It does not call ItensNaComboBox or
                // change Consulta.
                this.txtNumOcorrenciaFuncionario.Visible = false;
                this.txtBuscar.Clear();
                this.txtNumOcorrenciaFuncionario.Text = String.Empty;
                this.mskMatricula.Text = String.Empty;
                this.cbbTipoOcorrencia.SelectedIndex = 0;
                this.mskDtAcidente.Text = String.Empty;
                this.txtUnidadeAtendimento.Text = String.Empty;
                this.dlMunicipioAcidente.ClearAll();
                this.txtDiagnostico.Text = String.Empty;
                this.txtDescAcidente.Text = String.Empty;
                this.txtLesao.Text = String.Empty;
                this.txtCid.Text = String.Empty;
                this.txtQtHoras.Text = String.Empty;
                this.txtObservacao.Text = String.Empty;
                this.cbbHouveMorte.SelectedIndex = 0;
                this.cbbLocalAcidente.SelectedIndex = 0;
                this.cbbHouveInternacao.SelectedIndex = 0;
                this.txtDescLocalAcidente.Text = String.Empty;
                this.txtDiasTratamento.Text = String.Empty;
                this.cbbRegPolicial.SelectedIndex = 0;
                this.cbbAfastamentoTratamento.SelectedIndex = 0;
                this.cbbHouveAfastamento.SelectedIndex = 0;
                this.cbbUf.SelectedIndex = 0;
                this.cbbUfTestemunha1.SelectedIndex = 0;
                this.cbbUfTestemunha2.SelectedIndex = 0;
                this.txtNumCat.Text = String.Empty;
                this.mskDtUltimoDiaTrabalho.Text = String.Empty;
                this.txtParteCorpo.Text = String.Empty;
                this.txtNomeTestemunha1.Text = String.Empty;
                this.txtNomeTestemunha2.Text = String.Empty;
                this.txtEnderecoTestemunha1.Text = String.Empty;
                this.txtEnderecoTestemunha2.Text = String.Empty;
                this.txtBairroTestemunha1.Text = String.Empty;
                this.txtBairroTestemunha2.Text = String.Empty;
                this.dlMunicipioTestemunha1.ClearAll();
                this.dlMunicipioTestemunha2.ClearAll();
                this.mskCepTestemunha1.Text = String.Empty;
                this.mskCepTestemunha2.Text = String.Empty;
                this.mskTelefoneTestemunha1.Text = String.Empty;
                this.mskTelefoneTestemunha2.Text = String.Empty;
                this.txtAgenteCausador.Text = String.Empty;
                this.mskTelefoneTestemunha1.Text = String.Empty;
                this.mskTelefoneTestemunha2.Text = String.Empty;
                btnStatus.Text = Contabilis.Properties.Resources.txtRascunho;
                btnStatus.Image = Contabilis.Properties.Resources.icoRascunho;

                this.MensagemNoLabel("Ocorrência do funcionário excluída com sucesso!", 'S');
                // The requery removes the deleted row from the grid and also sets Consulta to
                // true.
                btnConsultar_Click(sender, e);
            }
            catch (Exception ex)
            {
                this.MensagemNoLabel(ex.Message.ToString(), 'E');
            }
        }
        #endregion

        #region btnCancelar_Click
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            //Trecho que inicializa o status do toolStrip da MDInicio "btnStatus e lblStatus" - Tratado via ConfigureInicio
            this.ConfigureInicio();
            // Cancel clears all fields through ConfigureInicio and then shows the Consulta tab,
            // index 1.
            paginas.SelectedIndex = 1;
        }
        #endregion

        #region txtBuscar_TextChanged
        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {
            // Every change to the search text reruns the helper's query.
            btnConsultar_Click(sender, e);
        }
        #endregion

        #region FormClosed
        /// <summary>
        /// Visto que ao clicar no X em vez da seta para voltar, não esta atualizando a parte funcional da grid. 
        /// </summary>
        /// <history>
        ///  25/11/2014 - Criação do Método
        /// </history>
        private void frmOcorrenciaMelriro_FormClosed(object sender, FormClosedEventArgs e)
        {
            // On close, the return logic runs on the grid's current selection, as if Retornar had
            // been clicked.
            btnRetornar_Click(sender, e); //forçado no botão btnRetornar
        }
        #endregion

        #region btnRetornar_Click
        /// <summary>
        /// Retorna os valores na grid encontrados para ser editado e retorna o valor selecionado para a MDI_Início
        /// </summary>
        /// <history>
        ///  06/11/2014 - Criação do Método
        /// </history>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // A selected row is required to load a record. Otherwise the else branch falls back to
            // include mode.
            if (this.gridConsulta.SelectedRows.Count > 0 && this.gridConsulta.Rows.Count > 0)
            {
                // The helper copies the selected row into the fields and the Cadastro tab is
                // shown. The code below then sets the status, dates, combo indexes and employee
                // from the same row.
                _clsFunc.EnviaCamposGridParaFormulario(this, toolStrip, statusStrip, pnTopo, gridConsulta, 1, true);
                paginas.SelectedIndex = 0;

                //Trecho que inicializa o status do toolStrip da MDInicio "btnStatus e lblStatus" feito no atualiza e ocorreu erro ao carregar em consulta.
                this.CarregaMenuStatusDoForm();

                //Não é realizado a consulta
                this.Consulta = false;

                //Esta necessário passar a date no para no momento que é passado os parametros
                if (gridConsulta.CurrentRow.Cells["dt_ultimoDiaTrabalhado"].Value != null)
                     this.mskDtUltimoDiaTrabalho.Text = gridConsulta.CurrentRow.Cells["dt_ultimoDiaTrabalhado"].Value.ToString();

                // The accident date text is taken from the cell's raw Value, not from its "d"
                // display format, so that value's ToString decides what the masked date receives.
                if (gridConsulta.CurrentRow.Cells["dt_ocorrencia"].Value != null)
                    this.mskDtAcidente.Text = gridConsulta.CurrentRow.Cells["dt_ocorrencia"].Value.ToString();

                //Recebe os Valores da Grid para preencher o ComboBox, necessário pois a verificação é valor do atributo e não o índice
                if (gridConsulta.CurrentRow.Cells["fl_afastamento"].Value != null)
                    this.cbbHouveAfastamento.SelectedIndex = int.Parse(gridConsulta.CurrentRow.Cells["fl_afastamento"].Value.ToString());

                // Stored flags are used directly as item indexes. In the SIM/NÃO combos, index 0
                // is blank, 1 is SIM and 2 is NÃO, so fl_registroPolicial 2 selects NÃO. A number
                // outside the item range makes SelectedIndex throw.
                if (gridConsulta.CurrentRow.Cells["fl_registroPolicial"].Value != null)
                    this.cbbRegPolicial.SelectedIndex = int.Parse(gridConsulta.CurrentRow.Cells["fl_registroPolicial"].Value.ToString());

                if (gridConsulta.CurrentRow.Cells["fl_morte"].Value != null)
                    this.cbbHouveMorte.SelectedIndex = int.Parse(gridConsulta.CurrentRow.Cells["fl_morte"].Value.ToString());

                if (gridConsulta.CurrentRow.Cells["fl_internacao"].Value != null)
                    this.cbbHouveInternacao.SelectedIndex = int.Parse(gridConsulta.CurrentRow.Cells["fl_internacao"].Value.ToString());

                // tp_ocorrencia indexes the type items, for example 2 is Doença Ocupacional.
                if (gridConsulta.CurrentRow.Cells["tp_ocorrencia"].Value != null)
                    this.cbbTipoOcorrencia.SelectedIndex = int.Parse(gridConsulta.CurrentRow.Cells["tp_ocorrencia"].Value.ToString());

                // tp_local indexes the six local items, for example 3 is Em via pública.
                if (gridConsulta.CurrentRow.Cells["tp_local"].Value != null)
                    this.cbbLocalAcidente.SelectedIndex = int.Parse(gridConsulta.CurrentRow.Cells["tp_local"].Value.ToString());

                //Trecho que permite visualizar o Número Campo Número da CAT ao editar uma Ocorrência Médica.
                if (this.txtNumOcorrenciaFuncionario.Text == String.Empty)
                    this.txtNumOcorrenciaFuncionario.Visible = false;
                else
                    this.txtNumOcorrenciaFuncionario.Visible = true;

                // Matrícula is enabled here. dlFuncionario_AfterLoadedValueMember, called at the
                // end, locks it again when the employee has one.
                mskMatricula.Enabled = true;
                // Afastamento tratamento always goes back to its blank item. It is not read from
                // the grid.
                this.cbbAfastamentoTratamento.SelectedIndex = 0;

                // The employee list's filter gets the row's CPF before AfterSelect runs. With no
                // filter object, the filter is left unchanged.
                StpFilter filter = this.dlFuncionario.GetSpFilter();
                if (filter != null)
                {
                    filter["nu_cpfFunc"] = this.gridConsulta.CurrentRow.Cells["nu_cpfFunc"].Value.ToString();
                    this.dlFuncionario.SetSpFilter(filter);
                }

                this.dlFuncionario.DisplayMember = "nm_funcionario";
                this.dlFuncionario.AfterSelect();

                // The accident date of a returned record stays locked, the same as in edit mode.
                mskDtAcidente.Enabled = false;

                //Usado o Evento para situação da mensagem em rascunho, pois o trigger reseta várias vezes as mensagens. 
                dlFuncionario_AfterLoadedValueMember(dlFuncionario, e);
            }
            else
            {
                // With no row selected, the form shows Cadastro, clears Consulta and goes back to
                // include mode through the helper.
                paginas.SelectedIndex = 0;
                //Caso retorne sem ter selecionado ou passado pelo botão editar então retorna o button para status de lançamento com o button de incluir
                //Não é realizado a consulta, pois a grid está sem registro
                this.btnGravar.Visible = true;
                this.Consulta = false;
                _clsFunc.Incluir(this, toolStrip, statusStrip, pnTopo);
            }
        }
        #endregion

        #region ConfigureInicio
        /// <summary>
        /// Resets every Cadastro field to empty or to its first combo item, clears the employee and
        /// municipality lists, and shows the draft status. It then reapplies the combo defaults and
        /// clears Consulta. ItensNaComboBox runs after the single resets, so its values are the
        /// ones that remain.
        /// </summary>
        private void ConfigureInicio()
        {
            this.txtNumOcorrenciaFuncionario.Text = String.Empty;
            this.mskMatricula.Text = String.Empty;
            // Matrícula is left editable. Selecting an employee that has one locks it again.
            this.mskMatricula.Enabled = true;
            this.cbbTipoOcorrencia.SelectedIndex = 0;
            this.mskDtAcidente.Text = String.Empty;
            this.txtUnidadeAtendimento.Text = String.Empty;
            this.dlMunicipioAcidente.ClearAll();
            this.txtDiagnostico.Text = String.Empty;
            this.txtDescAcidente.Text = String.Empty;
            this.txtLesao.Text = String.Empty;
            this.txtCid.Text = String.Empty;
            this.txtQtHoras.Text = String.Empty;
            this.txtObservacao.Text = String.Empty;
            this.cbbHouveMorte.SelectedIndex = 0;
            this.cbbLocalAcidente.SelectedIndex = 0;
            this.cbbHouveInternacao.SelectedIndex = 0;
            this.txtDescLocalAcidente.Text = String.Empty;
            this.txtDiasTratamento.Text = String.Empty;
            this.cbbRegPolicial.SelectedIndex = 0;
            this.cbbAfastamentoTratamento.SelectedIndex = 0;
            this.cbbHouveAfastamento.SelectedIndex = 0;
            this.cbbUf.SelectedIndex = 0;
            this.cbbUfTestemunha1.SelectedIndex = 0;
            this.cbbUfTestemunha2.SelectedIndex = 0;
            this.txtNumCat.Text = String.Empty;
            this.mskDtUltimoDiaTrabalho.Text = String.Empty;
            this.txtParteCorpo.Text = String.Empty;
            this.txtNomeTestemunha1.Text = String.Empty;
            this.txtNomeTestemunha2.Text = String.Empty;
            this.txtEnderecoTestemunha1.Text = String.Empty;
            this.txtEnderecoTestemunha2.Text = String.Empty;
            this.txtBairroTestemunha1.Text = String.Empty;
            this.txtBairroTestemunha2.Text = String.Empty;
            this.dlMunicipioTestemunha1.ClearAll();
            this.dlMunicipioTestemunha2.ClearAll();
            this.mskCepTestemunha1.Text = String.Empty;
            this.mskCepTestemunha2.Text = String.Empty;
            this.mskTelefoneTestemunha1.Text = String.Empty;
            this.mskTelefoneTestemunha2.Text = String.Empty;
            this.txtAgenteCausador.Text = String.Empty;
            this.mskTelefoneTestemunha1.Text = String.Empty;
            this.mskTelefoneTestemunha2.Text = String.Empty;
            this.dlFuncionario.ClearAll();
            this.btnStatus.Text = Contabilis.Properties.Resources.txtRascunho;
            this.btnStatus.Image = Contabilis.Properties.Resources.icoRascunho;
            this.ItensNaComboBox();
            this.Consulta = false;
        }
        #endregion

        #endregion

        #region Métodos

        #region carregaCargoUsuario
        /// <summary>
        /// Habilita os botões com base no cargo do funcionário
        /// Funcionário Sênior, pode realizar todas as operações
        /// </summary>
        /// <history>
        ///  06/11/2014 - Criação do Método.
        /// </history>
        private void CarregaCargoUsuario()
        {
            // Only a CD_funcionario of 1 shows or enables these buttons. Any other value changes
            // nothing here, so the buttons keep the state the designer and helper gave them.
            if (GlobalVariable.CD_funcionario == 1)
            {
                btnGravar.Visible = true;
                btnConsultar.Enabled = true;
                btnEditar.Visible = true;
                btnCancelar.Visible = true;
                btnImprimir.Enabled = true;
                btnExcluir.Visible = true;
            }
        }
        #endregion

        #region ItensNaComboBox
        /// <summary>
        /// Insere os itens desejados para as ComboBoxes e tratamento dos ChecBox
        /// </summary>
        /// <history>
        ///  06/11/2014 - Criação do Método.
        /// </history>
        private void ItensNaComboBox()
        {
            //Inclui o NÃO informado no ComboBox
            cbbHouveAfastamento.SelectedIndex = 2;
            // In these SIM/NÃO combos, index 2 is the NÃO item.
            cbbRegPolicial.SelectedIndex = 2;
            cbbHouveMorte.SelectedIndex = 2;
            cbbHouveInternacao.SelectedIndex = 2;
            this.cbbAfastamentoTratamento.SelectedIndex = 2;

            //Seleciona o item em branco do início para todos os ComboBox
            foreach (var cbbLista in grbOcorrenciaFuncionario.Parent.Controls)
            {
                // Controls lists only the direct children of grbOcorrenciaFuncionario's parent.
                // Only combos placed directly there are set to the blank item.
                if (cbbLista is ComboBox)
                {
                    ComboBox cbb = (ComboBox)cbbLista;
                    cbb.SelectedIndex = 0;
                }
            }
        }
        #endregion  

        #region CarregaMenuStatus
        /// <summary>
        /// Habilita e desabilita os buttons de acordo com o status da Ocorrência Médica
        /// </summary>
        /// <history>
        ///  06/11/2014 - Criação do Método.
        /// </history>
        private void CarregaMenuStatusDoForm()
        {
            // The status column's number picks the toolbar look: 1 draft, 2 cancelled, 3 finished.
            // Cancelled and finished also lock the employee list. Any other number only shows an
            // error with type 'N'.
            switch (Convert.ToInt32(this.gridConsulta.CurrentRow.Cells["status"].Value))
            {
                case 1:// Rascunho
                    btnStatus.Text = Contabilis.Properties.Resources.txtRascunho;
                    btnStatus.Image = Contabilis.Properties.Resources.icoRascunho;
                    break;

                case 2: // Cancelada
                    this.dlFuncionario.Enabled = false;
                    btnStatus.Text = Contabilis.Properties.Resources.textCancelada_pt_BR;
                    btnStatus.Image = Contabilis.Properties.Resources.icoInvalido;
                    break;

                case 3: // Finalizada
                    this.dlFuncionario.Enabled = false;
                    btnStatus.Text = Contabilis.Properties.Resources.textFinalizada_pt_BR;
                    btnStatus.Image = Contabilis.Properties.Resources.icoVoltar;
                    break;

                default: //Para fins de tratar erros para o menuItem sem status
                    MensagemNoLabel("(O.MDOCUMENTO00)Erro na alteração do status da Ocorrência do Funcionário!", 'N');
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Limita o número de linhas que aparecerão na grid.
        /// </summary>
        /// <history>
        /// 05/12/2014 - Criação do Fonte.
        /// </history>
        private void NrMaxLinhasGrig()
        {
            //Atribui o valor da propriedade para a variável local, assim como o dlMonthDateAcidade para data como parâmetro para validação.
            Int32 anoMaior = this.nrMaxLinhasGrid;
            // Both validaData calls check the same date text, so they pass or fail together.
            // validaData never writes its ref argument, so when both pass, nrMaxLinhasGrid is
            // written back with the value it already held.
            Int32 anoMenor = 0;
            DateTime dataPropertie = this.mskDtAcidente.Value;

            //Verifica se a data está com o ano superior à do documento.
            if (validaData(PersistenceHelper.DataType.Date, 100, ref anoMaior))
            {
                //Verifica se a data está com o ano inferior ao mínimo permitido.
                if (validaData(PersistenceHelper.DataType.Date, 100, ref anoMenor))
                {
                    //Após as validações atribui o valor da propriedade almentada pelos pickers
                    this.nrMaxLinhasGrid = anoMaior;
                }
            }
        }

        #region MensagemNoLabel
        /// <summary>
        /// Mensagens do formulário
        /// </summary>
        /// <history>
        ///  06/11/2014 - Criação da Documentação.
        /// </history>
        private void MensagemNoLabel(String mensagem, char tipoDeMensagem)
        {
            // Colors and border are reset on every call. The prefix follows the type: 'S' and 'O'
            // give OK, 'E' gives ERRO, 'N' gives NÃO and 'A' gives AVISO. Any other letter leaves
            // the previous text in place.
            tsMensagem.BackColor = Color.Transparent;
            tsMensagem.ForeColor = Color.Black;

            //Visto que não fica a cor degradê ao fundo das mensagens
            tsMensagem.BorderSides = ToolStripStatusLabelBorderSides.All;
            switch (tipoDeMensagem)
            {
                case 'S':
                case 'O':
                    tsMensagem.Text = "OK: " + mensagem;
                    break;

                case 'E':
                    tsMensagem.Text = "ERRO: " + mensagem;
                    break;

                case 'N':
                    tsMensagem.Text = "NÃO: " + mensagem;
                    break;

                case 'A':
                    tsMensagem.Text = "AVISO: " + mensagem;
                    break;

                default:
                    break;
            }
        }
        #endregion

        #endregion

        #region Eventos do formulário
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the Buscar path. TextChanged has already run the same query as the user
            // typed.
            if (e.KeyCode == Keys.Enter)
            {
                this.btnBuscar_Click(sender, e);
            }
        }

        #region btnBuscar
        /// <summary>
        /// Realiza a busca no grid 
        /// </summary>
        /// <history>
        ///  06/11/2014 - Criação Documentação.
        /// </history>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            // Buscar runs the same helper query as the toolbar Consultar button.
            btnConsultar_Click(sender, e);
        }
        #endregion

        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The record counter shows only on the Consulta tab, index 1.
            switch (paginas.SelectedIndex)
            {
                case 0:
                    tsContador.Visible = false;
                    break;

                case 1:
                    tsContador.Visible = true;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Faz o driver do botão direito sendo trocado pelo esquerdo do mouse para editar
        /// </summary>
        /// <history>
        ///  06/11/2014 - Criação Documentação.
        /// </history>
        private void gridConsulta_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Acts only when the right mouse button is held during the cell click. It makes that
            // cell current, selects its row and hides the three status menu items. x and y point
            // to the cell's bottom-right corner in the grid's parent coordinates. Example: a cell
            // with Left 100, Width 80 and Bottom 40, in a grid at (3, 46), gives (183, 86).
            if (Control.MouseButtons == System.Windows.Forms.MouseButtons.Right && e.RowIndex >= 0)
            {
                Rectangle pos = gridConsulta.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);

                int x = gridConsulta.Left + pos.Left;
                int y = gridConsulta.Top + pos.Bottom;
                x += pos.Width;

                gridConsulta.CurrentCell = gridConsulta.Rows[e.RowIndex].Cells[e.ColumnIndex];
                gridConsulta.Rows[e.RowIndex].Selected = true;

                toolStripMenuItemCancelar.Visible = false;
                toolStripMenuItemClonar.Visible = false;
                ToolStripMenuItemImprimirDAM.Visible = false;
            }
        }
        #endregion

        private void btnImprimir_Click(object sender, EventArgs e)
        {
        }

        #region Ajuda

        private void btnAjuda_Click(object sender, EventArgs e)
        {
            // The help topic depends on the tab: index 0 is Cadastro, 1 is Consulta. Parent is
            // cast to Form, so a parent of another type throws on that cast.
            switch (paginas.SelectedIndex)
            {
                case 0:
                    Topicos.ObterTopicoAjudaPesquisa((Form)this.Parent, "T05.12");
                    break;

                case 1:
                    Topicos.ObterTopicoAjudaPesquisa((Form)this.Parent, "T05.11");
                    break;

                default:
                    break;
            }
        }

        #endregion

        #region CalculaCarencia

        /// <summary>
        /// Retorna número de faltas para a qualificação do tipo 01 (Comparecimento com situação de afastamento ocasionado por doença ou licença não remunerada) 
        /// com o tempo de afastamento maior que o tempo da carência.
        /// </summary>
        /// <param name="nuCpfFunc">Número do CPF do Funcionário.</param>
        /// <param name="mes">Mês da ocorrência.</param>
        /// <param name="ano">Ano da ocorrência.</param>
        /// <history>
        /// 06/05/2015 - Criação do método.
        /// </history>
        private int NumeroFaltasTipoUm(long nuCpfFunc, int mes, int ano)
        {
            return 0;
        }

        /// <summary>
        /// utilizado para saber se o último dia trabalhado foi em um final de semana ou em feriado.
        /// </summary>
        /// <param name="data"></param>
        /// <history>
        /// 06/05/2015 - Criação do método.
        /// </history>
        private static bool FimDeSemanaOuFeriado(DateTime data)
        {
            return false;
        }
        #endregion

        #region Cargas e Validações

        #region dlFuncionario_AfterLoadedValueMember

        /// <summary>
        /// Carregar campos para todos os inputs ao pesquisar o matrícula.
        /// </summary>
        /// <history>
        /// 17/01/2014 - Criação do método.
        /// </history>
        private void dlFuncionario_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Runs after dlFuncionario loads its value. It reads the selected row's nu_matricula
            // and mensagem columns, so the list's result must contain both. Matrícula is locked
            // when the employee has one and left editable when it is empty.
            this.mskMatricula.Text = this.dlFuncionario.DataRow["nu_matricula"].ToString();

            if (this.mskMatricula.Text == String.Empty)
                this.mskMatricula.Enabled = true;
            else
                this.mskMatricula.Enabled = false;

            // The number label follows the number box, which Retornar shows only when a number was
            // loaded.
            if (this.txtNumOcorrenciaFuncionario.Visible == false)
                this.lblNumOcorrenciaFuncionario.Visible = false;
            else
                this.lblNumOcorrenciaFuncionario.Visible = true;

            //Utilizamos aqui o DataRow e não o SelectedValue, devido a parametrização do Datalist, 
            //a chave da tabela é o NPF e não a matrícula, para ficar dinâmica e encontrar todos os campos,
            //o passo mais tranquilo é utilizar o DataRow em vez do Datalist.
            //Enviar esta chamado por último na alteração, pois o campo foi está sendo trocado pelo
            //núemro anterior ao movê-lo o trigger faz verificação de novo e atualiza o campo
            this.MensagemNoLabel(this.dlFuncionario.DataRow["mensagem"].ToString(), 'A');
        }
        #endregion

        #endregion

        private void ToolStripMenuItemImprimirDAM_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItemCancelar_Click(object sender, EventArgs e)
        {

        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl1 = new _ixvivex.Tauro.Components.RequiredControl();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadOcorrenciaFuncionario));
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn8 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl2 = new _ixvivex.Tauro.Components.RequiredControl();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn9 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn10 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn11 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn12 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl3 = new _ixvivex.Tauro.Components.RequiredControl();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn13 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn14 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn15 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn16 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn17 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn18 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter10 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter11 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter12 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter13 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter14 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter15 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter16 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter17 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnTopo = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnIncluir = new System.Windows.Forms.ToolStripButton();
            this.btnGravar = new System.Windows.Forms.ToolStripButton();
            this.btnCancelar = new System.Windows.Forms.ToolStripButton();
            this.btnExcluir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnConsultar = new System.Windows.Forms.ToolStripButton();
            this.btnImprimir = new System.Windows.Forms.ToolStripButton();
            this.btnAutoInsert = new System.Windows.Forms.ToolStripButton();
            this.btnAjuda = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnStatus = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.tabOcorrencia = new System.Windows.Forms.TabControl();
            this.tabAcidente = new System.Windows.Forms.TabPage();
            this.txtQtHoras = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cbbLocalAcidente = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.cbbHouveAfastamento = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.cbbTipoOcorrencia = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.dlMunicipioAcidente = new _ixvivex.Tauro.Components.DataList();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.cbbUf = new System.Windows.Forms.ComboBox();
            this.txtParteCorpo = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtAgenteCausador = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtDescAcidente = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cbbHouveMorte = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.mskDtAcidente = new _ixvivex.Tauro.Components.MaskDate();
            this.label15 = new System.Windows.Forms.Label();
            this.txtDescLocalAcidente = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cbbRegPolicial = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.tabTestemunha = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.mskTelefoneTestemunha2 = new System.Windows.Forms.MaskedTextBox();
            this.dlMunicipioTestemunha2 = new _ixvivex.Tauro.Components.DataList();
            this.txtNomeTestemunha2 = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.txtEnderecoTestemunha2 = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.cbbUfTestemunha2 = new System.Windows.Forms.ComboBox();
            this.label54 = new System.Windows.Forms.Label();
            this.txtBairroTestemunha2 = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.mskCepTestemunha2 = new System.Windows.Forms.MaskedTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.mskTelefoneTestemunha1 = new System.Windows.Forms.MaskedTextBox();
            this.dlMunicipioTestemunha1 = new _ixvivex.Tauro.Components.DataList();
            this.txtNomeTestemunha1 = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtEnderecoTestemunha1 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cbbUfTestemunha1 = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtBairroTestemunha1 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.mskCepTestemunha1 = new System.Windows.Forms.MaskedTextBox();
            this.tabAtendimento = new System.Windows.Forms.TabPage();
            this.cbbHouveInternacao = new System.Windows.Forms.ComboBox();
            this.txtDiasTratamento = new System.Windows.Forms.MaskedTextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.mskDtAtendimento = new _ixvivex.Tauro.Components.MaskDate();
            this.label31 = new System.Windows.Forms.Label();
            this.txtUnidadeAtendimento = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.cbbAfastamentoTratamento = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.tabDiagnostico = new System.Windows.Forms.TabPage();
            this.txtDiagnostico = new System.Windows.Forms.TextBox();
            this.txtLesao = new System.Windows.Forms.TextBox();
            this.txtCid = new System.Windows.Forms.MaskedTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.tabObservacao = new System.Windows.Forms.TabPage();
            this.label9 = new System.Windows.Forms.Label();
            this.txtObservacao = new System.Windows.Forms.TextBox();
            this.grbOcorrenciaFuncionario = new System.Windows.Forms.GroupBox();
            this.dlFuncionario = new _ixvivex.Tauro.Components.DataList();
            this.mskMatricula = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.txtNumOcorrenciaFuncionario = new System.Windows.Forms.TextBox();
            this.lblNumOcorrenciaFuncionario = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.mskDtUltimoDiaTrabalho = new _ixvivex.Tauro.Components.MaskDate();
            this.label58 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtNumCat = new System.Windows.Forms.MaskedTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_ocorrencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_cat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_cpfFunc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_Funcionario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_ocorrencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_ultimoDiaTrabalhado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_ocorrencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qt_horas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_afastamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_local = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_local = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sg_uf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_municipio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_partesAtingidas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_agenteCausador = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_situacaoGeradora = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_registroPolicial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_morte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_testemunha1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_testemunha2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_enderecoTestemunha1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_enderecoTestemunha2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_bairroTestemunha1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_bairroTestemunha2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_municipioTestemunha1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_municipioTestemunha2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_cepTestemunha1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_cepTestemunha2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_telefoneTestemunha1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_telefoneTestemunha2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_unidadeAtendimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_atendimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_internacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_duracaoTratamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_lesao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_diagnostico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_cid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_observacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.bgwActivate = new System.ComponentModel.BackgroundWorker();
            this.toolTipAjuda = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipInfoUTC = new System.Windows.Forms.ToolTip(this.components);
            this.miniToolStrip = new System.Windows.Forms.ToolStrip();
            this.btnEmpenhoCopia = new System.Windows.Forms.ToolStripButton();
            this.tsMovimentacao = new System.Windows.Forms.ToolStrip();
            this.contextMenuStripStatus = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemCancelar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemClonar = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemImprimirDAM = new System.Windows.Forms.ToolStripMenuItem();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.tabOcorrencia.SuspendLayout();
            this.tabAcidente.SuspendLayout();
            this.tabTestemunha.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabAtendimento.SuspendLayout();
            this.tabDiagnostico.SuspendLayout();
            this.tabObservacao.SuspendLayout();
            this.grbOcorrenciaFuncionario.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.panel1.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.tsMovimentacao.SuspendLayout();
            this.contextMenuStripStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(665, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(513, 1);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(151, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Ocorrência Médica";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnIncluir,
            this.btnGravar,
            this.btnCancelar,
            this.btnExcluir,
            this.toolStripSeparator1,
            this.btnConsultar,
            this.btnImprimir,
            this.btnAutoInsert,
            this.btnAjuda,
            this.toolStripSeparator2,
            this.btnStatus});
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(665, 25);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "toolStrip1";
            // 
            // btnIncluir
            // 
            this.btnIncluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnIncluir.Image = global::Contabilis.Properties.Resources.btnIncluir;
            this.btnIncluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnIncluir.Name = "btnIncluir";
            this.btnIncluir.Size = new System.Drawing.Size(23, 22);
            this.btnIncluir.Text = "&Incluir";
            this.btnIncluir.Click += new System.EventHandler(this.btnIncluir_Click);
            // 
            // btnGravar
            // 
            this.btnGravar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGravar.Image = global::Contabilis.Properties.Resources.btnGravar;
            this.btnGravar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Size = new System.Drawing.Size(23, 22);
            this.btnGravar.Text = "Gravar";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCancelar.Image = global::Contabilis.Properties.Resources.btnCancelar;
            this.btnCancelar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(23, 22);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExcluir.Image = global::Contabilis.Properties.Resources.btnExcluir;
            this.btnExcluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(23, 22);
            this.btnExcluir.Text = "Excluir";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnConsultar
            // 
            this.btnConsultar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnConsultar.Image = global::Contabilis.Properties.Resources.btnConsultar;
            this.btnConsultar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(23, 22);
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnImprimir.Image = global::Contabilis.Properties.Resources.btnImprimir;
            this.btnImprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(23, 22);
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnAutoInsert
            // 
            this.btnAutoInsert.CheckOnClick = true;
            this.btnAutoInsert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAutoInsert.Image = global::Contabilis.Properties.Resources.btnAutoInsert;
            this.btnAutoInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAutoInsert.Name = "btnAutoInsert";
            this.btnAutoInsert.Size = new System.Drawing.Size(23, 22);
            this.btnAutoInsert.Text = "Auto Inserção";
            // 
            // btnAjuda
            // 
            this.btnAjuda.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAjuda.Image = global::Contabilis.Properties.Resources.btnAjuda;
            this.btnAjuda.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAjuda.Name = "btnAjuda";
            this.btnAjuda.Size = new System.Drawing.Size(23, 22);
            this.btnAjuda.Text = "Ajuda";
            this.btnAjuda.Click += new System.EventHandler(this.btnAjuda_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnStatus
            // 
            this.btnStatus.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnStatus.DoubleClickEnabled = true;
            this.btnStatus.Image = global::Contabilis.Properties.Resources.icoRascunho;
            this.btnStatus.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnStatus.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnStatus.Name = "btnStatus";
            this.btnStatus.Size = new System.Drawing.Size(76, 22);
            this.btnStatus.Text = "Rascunho";
            this.btnStatus.Visible = false;
            this.btnStatus.Click += new System.EventHandler(this.btnStatus_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.BackColor = System.Drawing.SystemColors.Control;
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 432);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(665, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(583, 19);
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "Mensagem";
            // 
            // tsContador
            // 
            this.tsContador.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsContador.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsContador.Name = "tsContador";
            this.tsContador.Size = new System.Drawing.Size(67, 19);
            this.tsContador.Text = "Registro(s)";
            // 
            // paginas
            // 
            this.paginas.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.paginas.Controls.Add(this.tabCadastro);
            this.paginas.Controls.Add(this.tabConsulta);
            this.paginas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paginas.Location = new System.Drawing.Point(0, 55);
            this.paginas.Name = "paginas";
            this.paginas.SelectedIndex = 0;
            this.paginas.Size = new System.Drawing.Size(665, 377);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.tabOcorrencia);
            this.tabCadastro.Controls.Add(this.grbOcorrenciaFuncionario);
            this.tabCadastro.Controls.Add(this.label12);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(657, 348);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // tabOcorrencia
            // 
            this.tabOcorrencia.Controls.Add(this.tabAcidente);
            this.tabOcorrencia.Controls.Add(this.tabTestemunha);
            this.tabOcorrencia.Controls.Add(this.tabAtendimento);
            this.tabOcorrencia.Controls.Add(this.tabDiagnostico);
            this.tabOcorrencia.Controls.Add(this.tabObservacao);
            this.tabOcorrencia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabOcorrencia.Location = new System.Drawing.Point(3, 73);
            this.tabOcorrencia.Name = "tabOcorrencia";
            this.tabOcorrencia.SelectedIndex = 0;
            this.tabOcorrencia.Size = new System.Drawing.Size(651, 272);
            this.tabOcorrencia.TabIndex = 6;
            // 
            // tabAcidente
            // 
            this.tabAcidente.BackColor = System.Drawing.Color.White;
            this.tabAcidente.Controls.Add(this.txtQtHoras);
            this.tabAcidente.Controls.Add(this.label8);
            this.tabAcidente.Controls.Add(this.cbbLocalAcidente);
            this.tabAcidente.Controls.Add(this.label35);
            this.tabAcidente.Controls.Add(this.cbbHouveAfastamento);
            this.tabAcidente.Controls.Add(this.label34);
            this.tabAcidente.Controls.Add(this.cbbTipoOcorrencia);
            this.tabAcidente.Controls.Add(this.label32);
            this.tabAcidente.Controls.Add(this.dlMunicipioAcidente);
            this.tabAcidente.Controls.Add(this.label29);
            this.tabAcidente.Controls.Add(this.label30);
            this.tabAcidente.Controls.Add(this.cbbUf);
            this.tabAcidente.Controls.Add(this.txtParteCorpo);
            this.tabAcidente.Controls.Add(this.label27);
            this.tabAcidente.Controls.Add(this.txtAgenteCausador);
            this.tabAcidente.Controls.Add(this.label24);
            this.tabAcidente.Controls.Add(this.txtDescAcidente);
            this.tabAcidente.Controls.Add(this.label23);
            this.tabAcidente.Controls.Add(this.cbbHouveMorte);
            this.tabAcidente.Controls.Add(this.label13);
            this.tabAcidente.Controls.Add(this.mskDtAcidente);
            this.tabAcidente.Controls.Add(this.label15);
            this.tabAcidente.Controls.Add(this.txtDescLocalAcidente);
            this.tabAcidente.Controls.Add(this.label17);
            this.tabAcidente.Controls.Add(this.cbbRegPolicial);
            this.tabAcidente.Controls.Add(this.label18);
            this.tabAcidente.Location = new System.Drawing.Point(4, 22);
            this.tabAcidente.Name = "tabAcidente";
            this.tabAcidente.Padding = new System.Windows.Forms.Padding(3);
            this.tabAcidente.Size = new System.Drawing.Size(643, 246);
            this.tabAcidente.TabIndex = 4;
            this.tabAcidente.Text = "Acidente/Doença";
            // 
            // txtQtHoras
            // 
            this.txtQtHoras.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtQtHoras.Location = new System.Drawing.Point(506, 9);
            this.txtQtHoras.MaxLength = 5;
            this.txtQtHoras.Name = "txtQtHoras";
            this.txtQtHoras.Size = new System.Drawing.Size(94, 20);
            this.txtQtHoras.TabIndex = 8;
            this.txtQtHoras.Tag = "";
            this.toolTipAjuda.SetToolTip(this.txtQtHoras, "Após quantas horas de trabalho?");
            this.txtQtHoras.Visible = false;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(400, 12);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(104, 13);
            this.label8.TabIndex = 1231;
            this.label8.Text = "Após Q. Horas Trab.";
            this.label8.Visible = false;
            // 
            // cbbLocalAcidente
            // 
            this.cbbLocalAcidente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbLocalAcidente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbLocalAcidente.DropDownWidth = 198;
            this.cbbLocalAcidente.FormattingEnabled = true;
            this.cbbLocalAcidente.Items.AddRange(new object[] {
            "",
            "Em estabelecimento da empregadora",
            "Em empresa onde a empregadora presta serviço",
            "Em via pública",
            "Em área rural",
            "Outros"});
            this.cbbLocalAcidente.Location = new System.Drawing.Point(95, 60);
            this.cbbLocalAcidente.Name = "cbbLocalAcidente";
            this.cbbLocalAcidente.Size = new System.Drawing.Size(281, 21);
            this.cbbLocalAcidente.TabIndex = 11;
            this.cbbLocalAcidente.Tag = "";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(15, 63);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(78, 13);
            this.label35.TabIndex = 1228;
            this.label35.Text = "Local Acidente";
            // 
            // cbbHouveAfastamento
            // 
            this.cbbHouveAfastamento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbHouveAfastamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbHouveAfastamento.DropDownWidth = 198;
            this.cbbHouveAfastamento.FormattingEnabled = true;
            this.cbbHouveAfastamento.Items.AddRange(new object[] {
            "",
            "SIM",
            "NÃO"});
            this.cbbHouveAfastamento.Location = new System.Drawing.Point(506, 34);
            this.cbbHouveAfastamento.Name = "cbbHouveAfastamento";
            this.cbbHouveAfastamento.Size = new System.Drawing.Size(94, 21);
            this.cbbHouveAfastamento.TabIndex = 10;
            this.cbbHouveAfastamento.Tag = "";
            // 
            // label34
            // 
            this.label34.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(403, 37);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(101, 13);
            this.label34.TabIndex = 1226;
            this.label34.Text = "Houve Afastamento";
            // 
            // cbbTipoOcorrencia
            // 
            this.cbbTipoOcorrencia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbTipoOcorrencia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipoOcorrencia.DropDownWidth = 198;
            this.cbbTipoOcorrencia.FormattingEnabled = true;
            this.cbbTipoOcorrencia.Items.AddRange(new object[] {
            "",
            "Típico, o que ocorrer com o segurado a serviço da empregadora",
            "Doença Ocupacional",
            "Trajeto, aquele ocorrido no percurso de sua residência ao local de trabalho ou vice versa"});
            this.cbbTipoOcorrencia.Location = new System.Drawing.Point(95, 34);
            this.cbbTipoOcorrencia.Name = "cbbTipoOcorrencia";
            this.cbbTipoOcorrencia.Size = new System.Drawing.Size(281, 21);
            this.cbbTipoOcorrencia.TabIndex = 9;
            this.cbbTipoOcorrencia.Tag = "";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(10, 37);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(83, 13);
            this.label32.TabIndex = 1224;
            this.label32.Text = "Tipo Ocorrência";
            // 
            // dlMunicipioAcidente
            // 
            this.dlMunicipioAcidente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlMunicipioAcidente.AutoCompleteSearch = false;
            this.dlMunicipioAcidente.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlMunicipioAcidente.BackColor = System.Drawing.Color.Transparent;
            this.dlMunicipioAcidente.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlMunicipioAcidente.DataKeys")));
            this.dlMunicipioAcidente.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "cd_municipio";
            dataListColumn1.HeaderText = "Código";
            dataListColumn1.Name = "cd_municipio";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 35;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "nm_municipio";
            dataListColumn2.HeaderText = "Nome";
            dataListColumn2.Name = "nm_municipio";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 220;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "dt_desativacao";
            dataListColumn3.HeaderText = "";
            dataListColumn3.Name = "dt_desativacao";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = null;
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn3.Visible = false;
            dataListColumn3.Width = 220;
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = false;
            dataListColumn4.DataPropertyName = "sg_uf";
            dataListColumn4.HeaderText = "UF";
            dataListColumn4.Name = "sg_uf";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = null;
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 25;
            this.dlMunicipioAcidente.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2,
            dataListColumn3,
            dataListColumn4});
            this.dlMunicipioAcidente.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlMunicipioAcidente.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlMunicipioAcidente.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(480, 360);
            this.dlMunicipioAcidente.DataListConfig.DataListFormSettings.Title = "Listagem de Município";
            this.dlMunicipioAcidente.DataListConfig.DataSourceJSON = null;
            this.dlMunicipioAcidente.DataListConfig.DataSourceOffline = false;
            this.dlMunicipioAcidente.DataListConfig.DisplayMember = "nm_municipio";
            this.dlMunicipioAcidente.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns2")));
            storedProcedureParameter1.DataType = "varchar";
            storedProcedureParameter1.Name = "@busca";
            storedProcedureParameter1.Value = null;
            storedProcedureParameter1.ValueByFrmPrincipal = null;
            storedProcedureParameter1.ValueByGlobalVariable = null;
            storedProcedureParameter1.ValueBySourceControl = null;
            storedProcedureParameter2.DataType = "varchar";
            storedProcedureParameter2.Name = "@cd_municipio";
            storedProcedureParameter2.Value = null;
            storedProcedureParameter2.ValueByFrmPrincipal = null;
            storedProcedureParameter2.ValueByGlobalVariable = null;
            storedProcedureParameter2.ValueBySourceControl = null;
            storedProcedureParameter3.DataType = "char";
            storedProcedureParameter3.Name = "@sg_uf";
            storedProcedureParameter3.Value = null;
            storedProcedureParameter3.ValueByFrmPrincipal = null;
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = "cbbUf";
            this.dlMunicipioAcidente.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3});
            this.dlMunicipioAcidente.DataListConfig.StoredProcedure = "pd_ConsMunicipio";
            this.dlMunicipioAcidente.DataListConfig.ValueMember = "cd_municipio";
            this.dlMunicipioAcidente.DataListConfig.Viewer = null;
            this.dlMunicipioAcidente.DataSource = null;
            this.dlMunicipioAcidente.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Integer;
            this.dlMunicipioAcidente.Location = new System.Drawing.Point(218, 111);
            this.dlMunicipioAcidente.LockSize = true;
            this.dlMunicipioAcidente.MaxLength = 7;
            this.dlMunicipioAcidente.MinLengthSearch = 0;
            this.dlMunicipioAcidente.Name = "dlMunicipioAcidente";
            this.dlMunicipioAcidente.Offline = false;
            this.dlMunicipioAcidente.ReadOnlyAll = false;
            this.dlMunicipioAcidente.ReadOnlyValue = false;
            this.dlMunicipioAcidente.Required = false;
            requiredControl1.ControlName = "cbbUf";
            requiredControl1.Text = "UF";
            this.dlMunicipioAcidente.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl1});
            this.dlMunicipioAcidente.RequiredText = null;
            this.dlMunicipioAcidente.SelectedText = "";
            this.dlMunicipioAcidente.SelectedValue = "";
            this.dlMunicipioAcidente.Size = new System.Drawing.Size(377, 20);
            this.dlMunicipioAcidente.TabIndex = 14;
            this.dlMunicipioAcidente.WidthValue = 72;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(162, 114);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(54, 13);
            this.label29.TabIndex = 1222;
            this.label29.Text = "Município";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(72, 115);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(21, 13);
            this.label30.TabIndex = 1221;
            this.label30.Text = "UF";
            // 
            // cbbUf
            // 
            this.cbbUf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbUf.FormattingEnabled = true;
            this.cbbUf.ItemHeight = 13;
            this.cbbUf.Items.AddRange(new object[] {
            "",
            "AC",
            "AL",
            "AM",
            "AP",
            "BA",
            "CE",
            "DF",
            "ES",
            "GO",
            "MA",
            "MG",
            "MS",
            "MT",
            "PA",
            "PB",
            "PE",
            "PI",
            "PR",
            "RJ",
            "RN",
            "RO",
            "RR",
            "RS",
            "SC",
            "SE",
            "SP",
            "TO"});
            this.cbbUf.Location = new System.Drawing.Point(95, 111);
            this.cbbUf.Name = "cbbUf";
            this.cbbUf.Size = new System.Drawing.Size(52, 21);
            this.cbbUf.TabIndex = 13;
            this.cbbUf.Tag = "";
            // 
            // txtParteCorpo
            // 
            this.txtParteCorpo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtParteCorpo.Location = new System.Drawing.Point(95, 137);
            this.txtParteCorpo.MaxLength = 255;
            this.txtParteCorpo.Name = "txtParteCorpo";
            this.txtParteCorpo.Size = new System.Drawing.Size(505, 20);
            this.txtParteCorpo.TabIndex = 15;
            this.txtParteCorpo.Tag = "";
            this.toolTipAjuda.SetToolTip(this.txtParteCorpo, "Parte(s) do corpo atingida(s)");
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(0, 140);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(93, 13);
            this.label27.TabIndex = 1219;
            this.label27.Text = "Parte Corpo Ating.";
            // 
            // txtAgenteCausador
            // 
            this.txtAgenteCausador.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAgenteCausador.Location = new System.Drawing.Point(95, 163);
            this.txtAgenteCausador.MaxLength = 120;
            this.txtAgenteCausador.Name = "txtAgenteCausador";
            this.txtAgenteCausador.Size = new System.Drawing.Size(505, 20);
            this.txtAgenteCausador.TabIndex = 16;
            this.txtAgenteCausador.Tag = "";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(4, 166);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(89, 13);
            this.label24.TabIndex = 1217;
            this.label24.Text = "Agente Causador";
            // 
            // txtDescAcidente
            // 
            this.txtDescAcidente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescAcidente.Location = new System.Drawing.Point(95, 189);
            this.txtDescAcidente.MaxLength = 255;
            this.txtDescAcidente.Name = "txtDescAcidente";
            this.txtDescAcidente.Size = new System.Drawing.Size(505, 20);
            this.txtDescAcidente.TabIndex = 17;
            this.txtDescAcidente.Tag = "";
            this.toolTipAjuda.SetToolTip(this.txtDescAcidente, "Descrição da situação geradora do acidente ou doença");
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(13, 192);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(80, 13);
            this.label23.TabIndex = 1215;
            this.label23.Text = "Desc. Acidente";
            // 
            // cbbHouveMorte
            // 
            this.cbbHouveMorte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbHouveMorte.DropDownWidth = 198;
            this.cbbHouveMorte.FormattingEnabled = true;
            this.cbbHouveMorte.Items.AddRange(new object[] {
            "",
            "SIM",
            "NÃO"});
            this.cbbHouveMorte.Location = new System.Drawing.Point(95, 215);
            this.cbbHouveMorte.Name = "cbbHouveMorte";
            this.cbbHouveMorte.Size = new System.Drawing.Size(94, 21);
            this.cbbHouveMorte.TabIndex = 18;
            this.cbbHouveMorte.Tag = "";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(24, 218);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(69, 13);
            this.label13.TabIndex = 1211;
            this.label13.Text = "Houve Morte";
            // 
            // mskDtAcidente
            // 
            this.mskDtAcidente.BackColor = System.Drawing.Color.Transparent;
            this.mskDtAcidente.Location = new System.Drawing.Point(95, 9);
            this.mskDtAcidente.LockedDescription = null;
            this.mskDtAcidente.Name = "mskDtAcidente";
            this.mskDtAcidente.NaoValidarExercicio = false;
            this.mskDtAcidente.ReadOnly = false;
            this.mskDtAcidente.Size = new System.Drawing.Size(94, 21);
            this.mskDtAcidente.TabIndex = 7;
            this.mskDtAcidente.Tag = "";
            this.mskDtAcidente.ValidaFeriado = false;
            this.mskDtAcidente.ValidaMesOuDiaFechado = false;
            this.mskDtAcidente.VisibleCalendar = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(28, 12);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 13);
            this.label15.TabIndex = 1210;
            this.label15.Text = "Data e Hora";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDescLocalAcidente
            // 
            this.txtDescLocalAcidente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescLocalAcidente.Location = new System.Drawing.Point(95, 86);
            this.txtDescLocalAcidente.MaxLength = 120;
            this.txtDescLocalAcidente.Name = "txtDescLocalAcidente";
            this.txtDescLocalAcidente.Size = new System.Drawing.Size(505, 20);
            this.txtDescLocalAcidente.TabIndex = 12;
            this.txtDescLocalAcidente.Tag = "";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(29, 89);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(64, 13);
            this.label17.TabIndex = 1209;
            this.label17.Text = "Desc. Local";
            // 
            // cbbRegPolicial
            // 
            this.cbbRegPolicial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbRegPolicial.DropDownWidth = 198;
            this.cbbRegPolicial.FormattingEnabled = true;
            this.cbbRegPolicial.Items.AddRange(new object[] {
            "",
            "SIM",
            "NÃO"});
            this.cbbRegPolicial.Location = new System.Drawing.Point(312, 215);
            this.cbbRegPolicial.Name = "cbbRegPolicial";
            this.cbbRegPolicial.Size = new System.Drawing.Size(94, 21);
            this.cbbRegPolicial.TabIndex = 19;
            this.cbbRegPolicial.Tag = "";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(209, 218);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(101, 13);
            this.label18.TabIndex = 1208;
            this.label18.Text = "Houve Reg. Policial";
            // 
            // tabTestemunha
            // 
            this.tabTestemunha.Controls.Add(this.groupBox2);
            this.tabTestemunha.Controls.Add(this.groupBox1);
            this.tabTestemunha.Location = new System.Drawing.Point(4, 22);
            this.tabTestemunha.Name = "tabTestemunha";
            this.tabTestemunha.Padding = new System.Windows.Forms.Padding(3);
            this.tabTestemunha.Size = new System.Drawing.Size(643, 246);
            this.tabTestemunha.TabIndex = 8;
            this.tabTestemunha.Text = "Testemunha";
            this.tabTestemunha.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.mskTelefoneTestemunha2);
            this.groupBox2.Controls.Add(this.dlMunicipioTestemunha2);
            this.groupBox2.Controls.Add(this.txtNomeTestemunha2);
            this.groupBox2.Controls.Add(this.label46);
            this.groupBox2.Controls.Add(this.label51);
            this.groupBox2.Controls.Add(this.txtEnderecoTestemunha2);
            this.groupBox2.Controls.Add(this.label53);
            this.groupBox2.Controls.Add(this.cbbUfTestemunha2);
            this.groupBox2.Controls.Add(this.label54);
            this.groupBox2.Controls.Add(this.txtBairroTestemunha2);
            this.groupBox2.Controls.Add(this.label55);
            this.groupBox2.Controls.Add(this.label56);
            this.groupBox2.Controls.Add(this.mskCepTestemunha2);
            this.groupBox2.Location = new System.Drawing.Point(3, 122);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(634, 116);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "2ª Testemunha";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 91);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 1059;
            this.label1.Text = "Telefone";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskTelefoneTestemunha2
            // 
            this.mskTelefoneTestemunha2.HidePromptOnLeave = true;
            this.mskTelefoneTestemunha2.Location = new System.Drawing.Point(60, 88);
            this.mskTelefoneTestemunha2.Mask = "(99)9999-99999";
            this.mskTelefoneTestemunha2.Name = "mskTelefoneTestemunha2";
            this.mskTelefoneTestemunha2.PromptChar = ' ';
            this.mskTelefoneTestemunha2.Size = new System.Drawing.Size(91, 20);
            this.mskTelefoneTestemunha2.TabIndex = 33;
            this.mskTelefoneTestemunha2.Tag = "";
            // 
            // dlMunicipioTestemunha2
            // 
            this.dlMunicipioTestemunha2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlMunicipioTestemunha2.AutoCompleteSearch = false;
            this.dlMunicipioTestemunha2.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlMunicipioTestemunha2.BackColor = System.Drawing.Color.Transparent;
            this.dlMunicipioTestemunha2.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlMunicipioTestemunha2.DataKeys")));
            this.dlMunicipioTestemunha2.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = false;
            dataListColumn5.DataPropertyName = "cd_municipio";
            dataListColumn5.HeaderText = "Código";
            dataListColumn5.Name = "cd_municipio";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = null;
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn5.Visible = true;
            dataListColumn5.Width = 35;
            dataListColumn6.BooleanImage.FalseImage = null;
            dataListColumn6.BooleanImage.TrueImage = null;
            dataListColumn6.DataKey = false;
            dataListColumn6.DataPropertyName = "nm_municipio";
            dataListColumn6.HeaderText = "Nome";
            dataListColumn6.Name = "nm_municipio";
            dataListColumn6.ReturnIf.CellValue = null;
            dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn6.ReturnIf.ExceptionMessage = null;
            dataListColumn6.TargetControl = null;
            dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn6.Visible = true;
            dataListColumn6.Width = 220;
            dataListColumn7.BooleanImage.FalseImage = null;
            dataListColumn7.BooleanImage.TrueImage = null;
            dataListColumn7.DataKey = false;
            dataListColumn7.DataPropertyName = "dt_desativacao";
            dataListColumn7.HeaderText = "";
            dataListColumn7.Name = "dt_desativacao";
            dataListColumn7.ReturnIf.CellValue = null;
            dataListColumn7.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn7.ReturnIf.ExceptionMessage = null;
            dataListColumn7.TargetControl = null;
            dataListColumn7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn7.Visible = false;
            dataListColumn7.Width = 220;
            dataListColumn8.BooleanImage.FalseImage = null;
            dataListColumn8.BooleanImage.TrueImage = null;
            dataListColumn8.DataKey = false;
            dataListColumn8.DataPropertyName = "sg_uf";
            dataListColumn8.HeaderText = "UF";
            dataListColumn8.Name = "sg_uf";
            dataListColumn8.ReturnIf.CellValue = null;
            dataListColumn8.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn8.ReturnIf.ExceptionMessage = null;
            dataListColumn8.TargetControl = null;
            dataListColumn8.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn8.Visible = true;
            dataListColumn8.Width = 25;
            this.dlMunicipioTestemunha2.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn5,
            dataListColumn6,
            dataListColumn7,
            dataListColumn8});
            this.dlMunicipioTestemunha2.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlMunicipioTestemunha2.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlMunicipioTestemunha2.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(480, 360);
            this.dlMunicipioTestemunha2.DataListConfig.DataListFormSettings.Title = "Listagem de Município";
            this.dlMunicipioTestemunha2.DataListConfig.DataSourceJSON = null;
            this.dlMunicipioTestemunha2.DataListConfig.DataSourceOffline = false;
            this.dlMunicipioTestemunha2.DataListConfig.DisplayMember = "nm_municipio";
            this.dlMunicipioTestemunha2.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter4.DataType = "varchar";
            storedProcedureParameter4.Name = "@busca";
            storedProcedureParameter4.Value = null;
            storedProcedureParameter4.ValueByFrmPrincipal = null;
            storedProcedureParameter4.ValueByGlobalVariable = null;
            storedProcedureParameter4.ValueBySourceControl = null;
            storedProcedureParameter5.DataType = "varchar";
            storedProcedureParameter5.Name = "@cd_municipio";
            storedProcedureParameter5.Value = null;
            storedProcedureParameter5.ValueByFrmPrincipal = null;
            storedProcedureParameter5.ValueByGlobalVariable = null;
            storedProcedureParameter5.ValueBySourceControl = null;
            storedProcedureParameter6.DataType = "char";
            storedProcedureParameter6.Name = "@sg_uf";
            storedProcedureParameter6.Value = null;
            storedProcedureParameter6.ValueByFrmPrincipal = "";
            storedProcedureParameter6.ValueByGlobalVariable = null;
            storedProcedureParameter6.ValueBySourceControl = "cbbUfTestemunha2";
            this.dlMunicipioTestemunha2.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter4,
            storedProcedureParameter5,
            storedProcedureParameter6});
            this.dlMunicipioTestemunha2.DataListConfig.StoredProcedure = "pd_ConsMunicipio";
            this.dlMunicipioTestemunha2.DataListConfig.ValueMember = "cd_municipio";
            this.dlMunicipioTestemunha2.DataListConfig.Viewer = null;
            this.dlMunicipioTestemunha2.DataSource = null;
            this.dlMunicipioTestemunha2.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Integer;
            this.dlMunicipioTestemunha2.Location = new System.Drawing.Point(223, 65);
            this.dlMunicipioTestemunha2.LockSize = true;
            this.dlMunicipioTestemunha2.MaxLength = 7;
            this.dlMunicipioTestemunha2.MinLengthSearch = 0;
            this.dlMunicipioTestemunha2.Name = "dlMunicipioTestemunha2";
            this.dlMunicipioTestemunha2.Offline = false;
            this.dlMunicipioTestemunha2.ReadOnlyAll = false;
            this.dlMunicipioTestemunha2.ReadOnlyValue = false;
            this.dlMunicipioTestemunha2.Required = false;
            requiredControl2.ControlName = "cbbUfTestemunha2";
            requiredControl2.Text = "UF 2ª Testemunha";
            this.dlMunicipioTestemunha2.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl2});
            this.dlMunicipioTestemunha2.RequiredText = null;
            this.dlMunicipioTestemunha2.SelectedText = "";
            this.dlMunicipioTestemunha2.SelectedValue = "";
            this.dlMunicipioTestemunha2.Size = new System.Drawing.Size(377, 20);
            this.dlMunicipioTestemunha2.TabIndex = 32;
            this.dlMunicipioTestemunha2.WidthValue = 72;
            // 
            // txtNomeTestemunha2
            // 
            this.txtNomeTestemunha2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNomeTestemunha2.Location = new System.Drawing.Point(60, 19);
            this.txtNomeTestemunha2.MaxLength = 120;
            this.txtNomeTestemunha2.Name = "txtNomeTestemunha2";
            this.txtNomeTestemunha2.Size = new System.Drawing.Size(540, 20);
            this.txtNomeTestemunha2.TabIndex = 28;
            this.txtNomeTestemunha2.Tag = "";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(20, 23);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(35, 13);
            this.label46.TabIndex = 154;
            this.label46.Text = "Nome";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label51
            // 
            this.label51.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(164, 69);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(54, 13);
            this.label51.TabIndex = 148;
            this.label51.Text = "Município";
            // 
            // txtEnderecoTestemunha2
            // 
            this.txtEnderecoTestemunha2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEnderecoTestemunha2.Location = new System.Drawing.Point(60, 42);
            this.txtEnderecoTestemunha2.MaxLength = 120;
            this.txtEnderecoTestemunha2.Name = "txtEnderecoTestemunha2";
            this.txtEnderecoTestemunha2.Size = new System.Drawing.Size(277, 20);
            this.txtEnderecoTestemunha2.TabIndex = 29;
            this.txtEnderecoTestemunha2.Tag = "";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(34, 69);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(21, 13);
            this.label53.TabIndex = 51;
            this.label53.Text = "UF";
            // 
            // cbbUfTestemunha2
            // 
            this.cbbUfTestemunha2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbUfTestemunha2.FormattingEnabled = true;
            this.cbbUfTestemunha2.ItemHeight = 13;
            this.cbbUfTestemunha2.Items.AddRange(new object[] {
            "",
            "AC",
            "AL",
            "AM",
            "AP",
            "BA",
            "CE",
            "DF",
            "ES",
            "GO",
            "MA",
            "MG",
            "MS",
            "MT",
            "PA",
            "PB",
            "PE",
            "PI",
            "PR",
            "RJ",
            "RN",
            "RO",
            "RR",
            "RS",
            "SC",
            "SE",
            "SP",
            "TO"});
            this.cbbUfTestemunha2.Location = new System.Drawing.Point(60, 65);
            this.cbbUfTestemunha2.Name = "cbbUfTestemunha2";
            this.cbbUfTestemunha2.Size = new System.Drawing.Size(52, 21);
            this.cbbUfTestemunha2.TabIndex = 31;
            this.cbbUfTestemunha2.Tag = "";
            // 
            // label54
            // 
            this.label54.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(360, 46);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(34, 13);
            this.label54.TabIndex = 48;
            this.label54.Text = "Bairro";
            // 
            // txtBairroTestemunha2
            // 
            this.txtBairroTestemunha2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBairroTestemunha2.Location = new System.Drawing.Point(397, 42);
            this.txtBairroTestemunha2.MaxLength = 120;
            this.txtBairroTestemunha2.Name = "txtBairroTestemunha2";
            this.txtBairroTestemunha2.Size = new System.Drawing.Size(203, 20);
            this.txtBairroTestemunha2.TabIndex = 30;
            this.txtBairroTestemunha2.Tag = "";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(10, 46);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(45, 13);
            this.label55.TabIndex = 52;
            this.label55.Text = "Rua/Av";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(190, 91);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(28, 13);
            this.label56.TabIndex = 43;
            this.label56.Text = "CEP";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskCepTestemunha2
            // 
            this.mskCepTestemunha2.HidePromptOnLeave = true;
            this.mskCepTestemunha2.Location = new System.Drawing.Point(223, 88);
            this.mskCepTestemunha2.Mask = "99,999-999";
            this.mskCepTestemunha2.Name = "mskCepTestemunha2";
            this.mskCepTestemunha2.PromptChar = ' ';
            this.mskCepTestemunha2.Size = new System.Drawing.Size(114, 20);
            this.mskCepTestemunha2.TabIndex = 34;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.mskTelefoneTestemunha1);
            this.groupBox1.Controls.Add(this.dlMunicipioTestemunha1);
            this.groupBox1.Controls.Add(this.txtNomeTestemunha1);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtEnderecoTestemunha1);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.cbbUfTestemunha1);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.txtBairroTestemunha1);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.mskCepTestemunha1);
            this.groupBox1.Location = new System.Drawing.Point(3, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(634, 116);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "1ª Testemunha";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(8, 91);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(49, 13);
            this.label14.TabIndex = 1059;
            this.label14.Text = "Telefone";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskTelefoneTestemunha1
            // 
            this.mskTelefoneTestemunha1.HidePromptOnLeave = true;
            this.mskTelefoneTestemunha1.Location = new System.Drawing.Point(60, 88);
            this.mskTelefoneTestemunha1.Mask = "(99)9999-99999";
            this.mskTelefoneTestemunha1.Name = "mskTelefoneTestemunha1";
            this.mskTelefoneTestemunha1.PromptChar = ' ';
            this.mskTelefoneTestemunha1.Size = new System.Drawing.Size(91, 20);
            this.mskTelefoneTestemunha1.TabIndex = 25;
            this.mskTelefoneTestemunha1.Tag = "";
            // 
            // dlMunicipioTestemunha1
            // 
            this.dlMunicipioTestemunha1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlMunicipioTestemunha1.AutoCompleteSearch = false;
            this.dlMunicipioTestemunha1.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlMunicipioTestemunha1.BackColor = System.Drawing.Color.Transparent;
            this.dlMunicipioTestemunha1.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlMunicipioTestemunha1.DataKeys")));
            this.dlMunicipioTestemunha1.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn9.BooleanImage.FalseImage = null;
            dataListColumn9.BooleanImage.TrueImage = null;
            dataListColumn9.DataKey = false;
            dataListColumn9.DataPropertyName = "cd_municipio";
            dataListColumn9.HeaderText = "Código";
            dataListColumn9.Name = "cd_municipio";
            dataListColumn9.ReturnIf.CellValue = null;
            dataListColumn9.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn9.ReturnIf.ExceptionMessage = null;
            dataListColumn9.TargetControl = null;
            dataListColumn9.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn9.Visible = true;
            dataListColumn9.Width = 35;
            dataListColumn10.BooleanImage.FalseImage = null;
            dataListColumn10.BooleanImage.TrueImage = null;
            dataListColumn10.DataKey = false;
            dataListColumn10.DataPropertyName = "nm_municipio";
            dataListColumn10.HeaderText = "Nome";
            dataListColumn10.Name = "nm_municipio";
            dataListColumn10.ReturnIf.CellValue = null;
            dataListColumn10.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn10.ReturnIf.ExceptionMessage = null;
            dataListColumn10.TargetControl = null;
            dataListColumn10.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn10.Visible = true;
            dataListColumn10.Width = 220;
            dataListColumn11.BooleanImage.FalseImage = null;
            dataListColumn11.BooleanImage.TrueImage = null;
            dataListColumn11.DataKey = false;
            dataListColumn11.DataPropertyName = "dt_desativacao";
            dataListColumn11.HeaderText = "";
            dataListColumn11.Name = "dt_desativacao";
            dataListColumn11.ReturnIf.CellValue = null;
            dataListColumn11.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn11.ReturnIf.ExceptionMessage = null;
            dataListColumn11.TargetControl = null;
            dataListColumn11.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn11.Visible = false;
            dataListColumn11.Width = 220;
            dataListColumn12.BooleanImage.FalseImage = null;
            dataListColumn12.BooleanImage.TrueImage = null;
            dataListColumn12.DataKey = false;
            dataListColumn12.DataPropertyName = "sg_uf";
            dataListColumn12.HeaderText = "UF";
            dataListColumn12.Name = "sg_uf";
            dataListColumn12.ReturnIf.CellValue = null;
            dataListColumn12.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn12.ReturnIf.ExceptionMessage = null;
            dataListColumn12.TargetControl = null;
            dataListColumn12.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn12.Visible = true;
            dataListColumn12.Width = 25;
            this.dlMunicipioTestemunha1.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn9,
            dataListColumn10,
            dataListColumn11,
            dataListColumn12});
            this.dlMunicipioTestemunha1.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlMunicipioTestemunha1.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlMunicipioTestemunha1.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(480, 360);
            this.dlMunicipioTestemunha1.DataListConfig.DataListFormSettings.Title = "Listagem de Município";
            this.dlMunicipioTestemunha1.DataListConfig.DataSourceJSON = null;
            this.dlMunicipioTestemunha1.DataListConfig.DataSourceOffline = false;
            this.dlMunicipioTestemunha1.DataListConfig.DisplayMember = "nm_municipio";
            this.dlMunicipioTestemunha1.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns1")));
            storedProcedureParameter7.DataType = "varchar";
            storedProcedureParameter7.Name = "@busca";
            storedProcedureParameter7.Value = null;
            storedProcedureParameter7.ValueByFrmPrincipal = null;
            storedProcedureParameter7.ValueByGlobalVariable = null;
            storedProcedureParameter7.ValueBySourceControl = null;
            storedProcedureParameter8.DataType = "varchar";
            storedProcedureParameter8.Name = "@cd_municipio";
            storedProcedureParameter8.Value = null;
            storedProcedureParameter8.ValueByFrmPrincipal = null;
            storedProcedureParameter8.ValueByGlobalVariable = null;
            storedProcedureParameter8.ValueBySourceControl = null;
            storedProcedureParameter9.DataType = "char";
            storedProcedureParameter9.Name = "@sg_uf";
            storedProcedureParameter9.Value = null;
            storedProcedureParameter9.ValueByFrmPrincipal = "";
            storedProcedureParameter9.ValueByGlobalVariable = null;
            storedProcedureParameter9.ValueBySourceControl = "cbbUfTestemunha1";
            this.dlMunicipioTestemunha1.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter7,
            storedProcedureParameter8,
            storedProcedureParameter9});
            this.dlMunicipioTestemunha1.DataListConfig.StoredProcedure = "pd_ConsMunicipio";
            this.dlMunicipioTestemunha1.DataListConfig.ValueMember = "cd_municipio";
            this.dlMunicipioTestemunha1.DataListConfig.Viewer = null;
            this.dlMunicipioTestemunha1.DataSource = null;
            this.dlMunicipioTestemunha1.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Integer;
            this.dlMunicipioTestemunha1.Location = new System.Drawing.Point(223, 65);
            this.dlMunicipioTestemunha1.LockSize = true;
            this.dlMunicipioTestemunha1.MaxLength = 7;
            this.dlMunicipioTestemunha1.MinLengthSearch = 0;
            this.dlMunicipioTestemunha1.Name = "dlMunicipioTestemunha1";
            this.dlMunicipioTestemunha1.Offline = false;
            this.dlMunicipioTestemunha1.ReadOnlyAll = false;
            this.dlMunicipioTestemunha1.ReadOnlyValue = false;
            this.dlMunicipioTestemunha1.Required = false;
            requiredControl3.ControlName = "cbbUfTestemunha1";
            requiredControl3.Text = "UF 1ª Testemunha";
            this.dlMunicipioTestemunha1.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl3});
            this.dlMunicipioTestemunha1.RequiredText = null;
            this.dlMunicipioTestemunha1.SelectedText = "";
            this.dlMunicipioTestemunha1.SelectedValue = "";
            this.dlMunicipioTestemunha1.Size = new System.Drawing.Size(377, 20);
            this.dlMunicipioTestemunha1.TabIndex = 24;
            this.dlMunicipioTestemunha1.WidthValue = 72;
            // 
            // txtNomeTestemunha1
            // 
            this.txtNomeTestemunha1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNomeTestemunha1.Location = new System.Drawing.Point(60, 19);
            this.txtNomeTestemunha1.MaxLength = 120;
            this.txtNomeTestemunha1.Name = "txtNomeTestemunha1";
            this.txtNomeTestemunha1.Size = new System.Drawing.Size(540, 20);
            this.txtNomeTestemunha1.TabIndex = 20;
            this.txtNomeTestemunha1.Tag = "";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(20, 23);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(35, 13);
            this.label26.TabIndex = 154;
            this.label26.Text = "Nome";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(164, 69);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 13);
            this.label4.TabIndex = 148;
            this.label4.Text = "Município";
            // 
            // txtEnderecoTestemunha1
            // 
            this.txtEnderecoTestemunha1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEnderecoTestemunha1.Location = new System.Drawing.Point(60, 42);
            this.txtEnderecoTestemunha1.MaxLength = 120;
            this.txtEnderecoTestemunha1.Name = "txtEnderecoTestemunha1";
            this.txtEnderecoTestemunha1.Size = new System.Drawing.Size(277, 20);
            this.txtEnderecoTestemunha1.TabIndex = 21;
            this.txtEnderecoTestemunha1.Tag = "";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(34, 69);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(21, 13);
            this.label19.TabIndex = 51;
            this.label19.Text = "UF";
            // 
            // cbbUfTestemunha1
            // 
            this.cbbUfTestemunha1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbUfTestemunha1.FormattingEnabled = true;
            this.cbbUfTestemunha1.ItemHeight = 13;
            this.cbbUfTestemunha1.Items.AddRange(new object[] {
            "",
            "AC",
            "AL",
            "AM",
            "AP",
            "BA",
            "CE",
            "DF",
            "ES",
            "GO",
            "MA",
            "MG",
            "MS",
            "MT",
            "PA",
            "PB",
            "PE",
            "PI",
            "PR",
            "RJ",
            "RN",
            "RO",
            "RR",
            "RS",
            "SC",
            "SE",
            "SP",
            "TO"});
            this.cbbUfTestemunha1.Location = new System.Drawing.Point(60, 65);
            this.cbbUfTestemunha1.Name = "cbbUfTestemunha1";
            this.cbbUfTestemunha1.Size = new System.Drawing.Size(52, 21);
            this.cbbUfTestemunha1.TabIndex = 23;
            this.cbbUfTestemunha1.Tag = "";
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(360, 46);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(34, 13);
            this.label16.TabIndex = 48;
            this.label16.Text = "Bairro";
            // 
            // txtBairroTestemunha1
            // 
            this.txtBairroTestemunha1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBairroTestemunha1.Location = new System.Drawing.Point(397, 42);
            this.txtBairroTestemunha1.MaxLength = 120;
            this.txtBairroTestemunha1.Name = "txtBairroTestemunha1";
            this.txtBairroTestemunha1.Size = new System.Drawing.Size(203, 20);
            this.txtBairroTestemunha1.TabIndex = 22;
            this.txtBairroTestemunha1.Tag = "";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(10, 46);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(45, 13);
            this.label21.TabIndex = 52;
            this.label21.Text = "Rua/Av";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(190, 91);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(28, 13);
            this.label25.TabIndex = 43;
            this.label25.Text = "CEP";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskCepTestemunha1
            // 
            this.mskCepTestemunha1.HidePromptOnLeave = true;
            this.mskCepTestemunha1.Location = new System.Drawing.Point(223, 88);
            this.mskCepTestemunha1.Mask = "99,999-999";
            this.mskCepTestemunha1.Name = "mskCepTestemunha1";
            this.mskCepTestemunha1.PromptChar = ' ';
            this.mskCepTestemunha1.Size = new System.Drawing.Size(114, 20);
            this.mskCepTestemunha1.TabIndex = 26;
            // 
            // tabAtendimento
            // 
            this.tabAtendimento.BackColor = System.Drawing.Color.White;
            this.tabAtendimento.Controls.Add(this.cbbHouveInternacao);
            this.tabAtendimento.Controls.Add(this.txtDiasTratamento);
            this.tabAtendimento.Controls.Add(this.label40);
            this.tabAtendimento.Controls.Add(this.label37);
            this.tabAtendimento.Controls.Add(this.mskDtAtendimento);
            this.tabAtendimento.Controls.Add(this.label31);
            this.tabAtendimento.Controls.Add(this.txtUnidadeAtendimento);
            this.tabAtendimento.Controls.Add(this.label28);
            this.tabAtendimento.Controls.Add(this.cbbAfastamentoTratamento);
            this.tabAtendimento.Controls.Add(this.label22);
            this.tabAtendimento.Location = new System.Drawing.Point(4, 22);
            this.tabAtendimento.Name = "tabAtendimento";
            this.tabAtendimento.Size = new System.Drawing.Size(643, 246);
            this.tabAtendimento.TabIndex = 6;
            this.tabAtendimento.Text = "Atendimento";
            // 
            // cbbHouveInternacao
            // 
            this.cbbHouveInternacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbHouveInternacao.DropDownWidth = 198;
            this.cbbHouveInternacao.FormattingEnabled = true;
            this.cbbHouveInternacao.Items.AddRange(new object[] {
            "",
            "SIM",
            "NÃO"});
            this.cbbHouveInternacao.Location = new System.Drawing.Point(95, 83);
            this.cbbHouveInternacao.Name = "cbbHouveInternacao";
            this.cbbHouveInternacao.Size = new System.Drawing.Size(94, 21);
            this.cbbHouveInternacao.TabIndex = 38;
            this.cbbHouveInternacao.Tag = "";
            this.toolTipAjuda.SetToolTip(this.cbbHouveInternacao, "Deverá o acidentado afastar-se do trabalho durante o tratamento? ");
            // 
            // txtDiasTratamento
            // 
            this.txtDiasTratamento.HidePromptOnLeave = true;
            this.txtDiasTratamento.Location = new System.Drawing.Point(95, 117);
            this.txtDiasTratamento.Mask = "9999";
            this.txtDiasTratamento.Name = "txtDiasTratamento";
            this.txtDiasTratamento.PromptChar = ' ';
            this.txtDiasTratamento.Size = new System.Drawing.Size(94, 20);
            this.txtDiasTratamento.TabIndex = 39;
            this.txtDiasTratamento.Tag = "";
            this.toolTipAjuda.SetToolTip(this.txtDiasTratamento, "Duração provável do tratamento  em Dias");
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(8, 120);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(85, 13);
            this.label40.TabIndex = 1202;
            this.label40.Text = "Dias Tratamento";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(0, 86);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(93, 13);
            this.label37.TabIndex = 1199;
            this.label37.Text = "Houve Internação";
            // 
            // mskDtAtendimento
            // 
            this.mskDtAtendimento.BackColor = System.Drawing.Color.Transparent;
            this.mskDtAtendimento.Location = new System.Drawing.Point(95, 14);
            this.mskDtAtendimento.LockedDescription = null;
            this.mskDtAtendimento.Name = "mskDtAtendimento";
            this.mskDtAtendimento.NaoValidarExercicio = false;
            this.mskDtAtendimento.ReadOnly = false;
            this.mskDtAtendimento.Size = new System.Drawing.Size(94, 21);
            this.mskDtAtendimento.TabIndex = 36;
            this.mskDtAtendimento.Tag = "";
            this.mskDtAtendimento.ValidaFeriado = false;
            this.mskDtAtendimento.ValidaMesOuDiaFechado = false;
            this.mskDtAtendimento.VisibleCalendar = false;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(28, 17);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(65, 13);
            this.label31.TabIndex = 1194;
            this.label31.Text = "Data e Hora";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUnidadeAtendimento
            // 
            this.txtUnidadeAtendimento.Location = new System.Drawing.Point(95, 49);
            this.txtUnidadeAtendimento.MaxLength = 55;
            this.txtUnidadeAtendimento.Name = "txtUnidadeAtendimento";
            this.txtUnidadeAtendimento.Size = new System.Drawing.Size(505, 20);
            this.txtUnidadeAtendimento.TabIndex = 37;
            this.txtUnidadeAtendimento.Tag = "";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(2, 52);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(91, 13);
            this.label28.TabIndex = 1190;
            this.label28.Text = "Und. Atend. Méd.";
            // 
            // cbbAfastamentoTratamento
            // 
            this.cbbAfastamentoTratamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbAfastamentoTratamento.DropDownWidth = 198;
            this.cbbAfastamentoTratamento.FormattingEnabled = true;
            this.cbbAfastamentoTratamento.Items.AddRange(new object[] {
            "",
            "SIM",
            "NÃO"});
            this.cbbAfastamentoTratamento.Location = new System.Drawing.Point(95, 150);
            this.cbbAfastamentoTratamento.Name = "cbbAfastamentoTratamento";
            this.cbbAfastamentoTratamento.Size = new System.Drawing.Size(94, 21);
            this.cbbAfastamentoTratamento.TabIndex = 40;
            this.cbbAfastamentoTratamento.Tag = "";
            this.toolTipAjuda.SetToolTip(this.cbbAfastamentoTratamento, "Deverá o acidentado afastar-se do trabalho durante o tratamento? ");
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(2, 153);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(91, 13);
            this.label22.TabIndex = 1156;
            this.label22.Text = "Afast, Tratamento";
            // 
            // tabDiagnostico
            // 
            this.tabDiagnostico.Controls.Add(this.txtDiagnostico);
            this.tabDiagnostico.Controls.Add(this.txtLesao);
            this.tabDiagnostico.Controls.Add(this.txtCid);
            this.tabDiagnostico.Controls.Add(this.label10);
            this.tabDiagnostico.Controls.Add(this.label36);
            this.tabDiagnostico.Controls.Add(this.label33);
            this.tabDiagnostico.Location = new System.Drawing.Point(4, 22);
            this.tabDiagnostico.Name = "tabDiagnostico";
            this.tabDiagnostico.Padding = new System.Windows.Forms.Padding(3);
            this.tabDiagnostico.Size = new System.Drawing.Size(643, 246);
            this.tabDiagnostico.TabIndex = 7;
            this.tabDiagnostico.Text = "Diagnóstico";
            this.tabDiagnostico.UseVisualStyleBackColor = true;
            // 
            // txtDiagnostico
            // 
            this.txtDiagnostico.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDiagnostico.Location = new System.Drawing.Point(67, 88);
            this.txtDiagnostico.MaxLength = 255;
            this.txtDiagnostico.Multiline = true;
            this.txtDiagnostico.Name = "txtDiagnostico";
            this.txtDiagnostico.Size = new System.Drawing.Size(533, 126);
            this.txtDiagnostico.TabIndex = 42;
            this.txtDiagnostico.Tag = "";
            // 
            // txtLesao
            // 
            this.txtLesao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLesao.Location = new System.Drawing.Point(67, 11);
            this.txtLesao.MaxLength = 255;
            this.txtLesao.Multiline = true;
            this.txtLesao.Name = "txtLesao";
            this.txtLesao.Size = new System.Drawing.Size(533, 71);
            this.txtLesao.TabIndex = 41;
            this.txtLesao.Tag = "";
            // 
            // txtCid
            // 
            this.txtCid.HidePromptOnLeave = true;
            this.txtCid.Location = new System.Drawing.Point(67, 220);
            this.txtCid.Mask = "999999";
            this.txtCid.Name = "txtCid";
            this.txtCid.PromptChar = ' ';
            this.txtCid.Size = new System.Drawing.Size(168, 20);
            this.txtCid.TabIndex = 43;
            this.txtCid.Tag = "";
            this.toolTipAjuda.SetToolTip(this.txtCid, "Duração provável do tratamento  em Dias");
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(40, 223);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(25, 13);
            this.label10.TabIndex = 1133;
            this.label10.Text = "CID";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(29, 14);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(36, 13);
            this.label36.TabIndex = 1131;
            this.label36.Text = "Lesão";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(2, 88);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(63, 13);
            this.label33.TabIndex = 1129;
            this.label33.Text = "Diagnóstico";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabObservacao
            // 
            this.tabObservacao.Controls.Add(this.label9);
            this.tabObservacao.Controls.Add(this.txtObservacao);
            this.tabObservacao.Location = new System.Drawing.Point(4, 22);
            this.tabObservacao.Name = "tabObservacao";
            this.tabObservacao.Padding = new System.Windows.Forms.Padding(3);
            this.tabObservacao.Size = new System.Drawing.Size(643, 246);
            this.tabObservacao.TabIndex = 9;
            this.tabObservacao.Text = "Observação";
            this.tabObservacao.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(0, 14);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 13);
            this.label9.TabIndex = 1132;
            this.label9.Text = "Observação";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtObservacao
            // 
            this.txtObservacao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObservacao.Location = new System.Drawing.Point(67, 11);
            this.txtObservacao.MaxLength = 255;
            this.txtObservacao.Multiline = true;
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.Size = new System.Drawing.Size(534, 224);
            this.txtObservacao.TabIndex = 44;
            this.txtObservacao.Tag = "";
            // 
            // grbOcorrenciaFuncionario
            // 
            this.grbOcorrenciaFuncionario.Controls.Add(this.dlFuncionario);
            this.grbOcorrenciaFuncionario.Controls.Add(this.mskMatricula);
            this.grbOcorrenciaFuncionario.Controls.Add(this.label2);
            this.grbOcorrenciaFuncionario.Controls.Add(this.label61);
            this.grbOcorrenciaFuncionario.Controls.Add(this.txtNumOcorrenciaFuncionario);
            this.grbOcorrenciaFuncionario.Controls.Add(this.lblNumOcorrenciaFuncionario);
            this.grbOcorrenciaFuncionario.Controls.Add(this.label3);
            this.grbOcorrenciaFuncionario.Controls.Add(this.mskDtUltimoDiaTrabalho);
            this.grbOcorrenciaFuncionario.Controls.Add(this.label58);
            this.grbOcorrenciaFuncionario.Controls.Add(this.label11);
            this.grbOcorrenciaFuncionario.Controls.Add(this.txtNumCat);
            this.grbOcorrenciaFuncionario.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbOcorrenciaFuncionario.Location = new System.Drawing.Point(3, 3);
            this.grbOcorrenciaFuncionario.Name = "grbOcorrenciaFuncionario";
            this.grbOcorrenciaFuncionario.Size = new System.Drawing.Size(651, 70);
            this.grbOcorrenciaFuncionario.TabIndex = 1061;
            this.grbOcorrenciaFuncionario.TabStop = false;
            // 
            // dlFuncionario
            // 
            this.dlFuncionario.AutoCompleteSearch = true;
            this.dlFuncionario.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlFuncionario.BackColor = System.Drawing.Color.Transparent;
            this.dlFuncionario.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlFuncionario.DataKeys")));
            this.dlFuncionario.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn13.BooleanImage.FalseImage = null;
            dataListColumn13.BooleanImage.TrueImage = null;
            dataListColumn13.DataKey = false;
            dataListColumn13.DataPropertyName = "nu_cpffunc";
            dataListColumn13.HeaderText = "CPF";
            dataListColumn13.Name = "nu_cpffunc";
            dataListColumn13.ReturnIf.CellValue = null;
            dataListColumn13.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn13.ReturnIf.ExceptionMessage = null;
            dataListColumn13.TargetControl = null;
            dataListColumn13.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn13.Visible = true;
            dataListColumn13.Width = 20;
            dataListColumn14.BooleanImage.FalseImage = null;
            dataListColumn14.BooleanImage.TrueImage = null;
            dataListColumn14.DataKey = false;
            dataListColumn14.DataPropertyName = "chave";
            dataListColumn14.HeaderText = "chave";
            dataListColumn14.Name = "chave";
            dataListColumn14.ReturnIf.CellValue = null;
            dataListColumn14.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn14.ReturnIf.ExceptionMessage = null;
            dataListColumn14.TargetControl = null;
            dataListColumn14.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn14.Visible = false;
            dataListColumn14.Width = 20;
            dataListColumn15.BooleanImage.FalseImage = null;
            dataListColumn15.BooleanImage.TrueImage = null;
            dataListColumn15.DataKey = true;
            dataListColumn15.DataPropertyName = "nu_matricula";
            dataListColumn15.HeaderText = "Matrícula";
            dataListColumn15.Name = "nu_matricula";
            dataListColumn15.ReturnIf.CellValue = null;
            dataListColumn15.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn15.ReturnIf.ExceptionMessage = null;
            dataListColumn15.TargetControl = "mskMatricula";
            dataListColumn15.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn15.Visible = true;
            dataListColumn15.Width = 15;
            dataListColumn16.BooleanImage.FalseImage = null;
            dataListColumn16.BooleanImage.TrueImage = null;
            dataListColumn16.DataKey = false;
            dataListColumn16.DataPropertyName = "nu_crc";
            dataListColumn16.HeaderText = "nu_crc";
            dataListColumn16.Name = "nu_crc";
            dataListColumn16.ReturnIf.CellValue = null;
            dataListColumn16.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn16.ReturnIf.ExceptionMessage = null;
            dataListColumn16.TargetControl = null;
            dataListColumn16.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn16.Visible = false;
            dataListColumn16.Width = 20;
            dataListColumn17.BooleanImage.FalseImage = null;
            dataListColumn17.BooleanImage.TrueImage = null;
            dataListColumn17.DataKey = false;
            dataListColumn17.DataPropertyName = "nm_funcionario";
            dataListColumn17.HeaderText = "Nome";
            dataListColumn17.Name = "nm_funcionario";
            dataListColumn17.ReturnIf.CellValue = null;
            dataListColumn17.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn17.ReturnIf.ExceptionMessage = null;
            dataListColumn17.TargetControl = null;
            dataListColumn17.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn17.Visible = true;
            dataListColumn17.Width = 45;
            dataListColumn18.BooleanImage.FalseImage = null;
            dataListColumn18.BooleanImage.TrueImage = null;
            dataListColumn18.DataKey = false;
            dataListColumn18.DataPropertyName = "ds_apelido";
            dataListColumn18.HeaderText = "Apelido";
            dataListColumn18.Name = "ds_apelido";
            dataListColumn18.ReturnIf.CellValue = null;
            dataListColumn18.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn18.ReturnIf.ExceptionMessage = null;
            dataListColumn18.TargetControl = null;
            dataListColumn18.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dataListColumn18.Visible = true;
            dataListColumn18.Width = 20;
            this.dlFuncionario.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn13,
            dataListColumn14,
            dataListColumn15,
            dataListColumn16,
            dataListColumn17,
            dataListColumn18});
            this.dlFuncionario.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlFuncionario.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlFuncionario.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(606, 413);
            this.dlFuncionario.DataListConfig.DataListFormSettings.Title = "Listagem Funcionário";
            this.dlFuncionario.DataListConfig.DataSourceJSON = null;
            this.dlFuncionario.DataListConfig.DataSourceOffline = false;
            this.dlFuncionario.DataListConfig.DisplayMember = "nm_funcionario";
            this.dlFuncionario.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns3")));
            storedProcedureParameter10.DataType = "bit";
            storedProcedureParameter10.Name = "@fl_situacao";
            storedProcedureParameter10.Value = null;
            storedProcedureParameter10.ValueByFrmPrincipal = null;
            storedProcedureParameter10.ValueByGlobalVariable = null;
            storedProcedureParameter10.ValueBySourceControl = null;
            storedProcedureParameter11.DataType = "bit";
            storedProcedureParameter11.Name = "@fl_folha";
            storedProcedureParameter11.Value = null;
            storedProcedureParameter11.ValueByFrmPrincipal = null;
            storedProcedureParameter11.ValueByGlobalVariable = null;
            storedProcedureParameter11.ValueBySourceControl = null;
            storedProcedureParameter12.DataType = "varchar";
            storedProcedureParameter12.Name = "@busca";
            storedProcedureParameter12.Value = null;
            storedProcedureParameter12.ValueByFrmPrincipal = null;
            storedProcedureParameter12.ValueByGlobalVariable = null;
            storedProcedureParameter12.ValueBySourceControl = null;
            storedProcedureParameter13.DataType = "varchar";
            storedProcedureParameter13.Name = "@nu_cnpj";
            storedProcedureParameter13.Value = "11222333000181";
            storedProcedureParameter13.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter13.ValueByGlobalVariable = null;
            storedProcedureParameter13.ValueBySourceControl = null;
            storedProcedureParameter14.DataType = "varchar";
            storedProcedureParameter14.Name = "@nu_cpffunc";
            storedProcedureParameter14.Value = null;
            storedProcedureParameter14.ValueByFrmPrincipal = null;
            storedProcedureParameter14.ValueByGlobalVariable = null;
            storedProcedureParameter14.ValueBySourceControl = null;
            storedProcedureParameter15.DataType = "varchar";
            storedProcedureParameter15.Name = "@nu_matricula";
            storedProcedureParameter15.Value = null;
            storedProcedureParameter15.ValueByFrmPrincipal = null;
            storedProcedureParameter15.ValueByGlobalVariable = null;
            storedProcedureParameter15.ValueBySourceControl = null;
            storedProcedureParameter16.DataType = "varchar";
            storedProcedureParameter16.Name = "@dt_ano";
            storedProcedureParameter16.Value = "2016";
            storedProcedureParameter16.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter16.ValueByGlobalVariable = null;
            storedProcedureParameter16.ValueBySourceControl = null;
            storedProcedureParameter17.DataType = "char";
            storedProcedureParameter17.Name = "@tp_pessoa";
            storedProcedureParameter17.Value = null;
            storedProcedureParameter17.ValueByFrmPrincipal = null;
            storedProcedureParameter17.ValueByGlobalVariable = null;
            storedProcedureParameter17.ValueBySourceControl = null;
            this.dlFuncionario.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter10,
            storedProcedureParameter11,
            storedProcedureParameter12,
            storedProcedureParameter13,
            storedProcedureParameter14,
            storedProcedureParameter15,
            storedProcedureParameter16,
            storedProcedureParameter17});
            this.dlFuncionario.DataListConfig.StoredProcedure = "pd_RH_ConsFuncionarioBasico";
            this.dlFuncionario.DataListConfig.ValueMember = "nu_cpffunc";
            this.dlFuncionario.DataListConfig.Viewer = null;
            this.dlFuncionario.DataSource = null;
            this.dlFuncionario.DataType = _ixvivex.Tauro.Components.DataList.DataListType.String;
            this.dlFuncionario.Location = new System.Drawing.Point(70, 13);
            this.dlFuncionario.LockSize = true;
            this.dlFuncionario.MaxLength = 14;
            this.dlFuncionario.MinLengthSearch = 0;
            this.dlFuncionario.Name = "dlFuncionario";
            this.dlFuncionario.Offline = false;
            this.dlFuncionario.ReadOnlyAll = false;
            this.dlFuncionario.ReadOnlyValue = false;
            this.dlFuncionario.Required = true;
            this.dlFuncionario.RequiredText = null;
            this.dlFuncionario.SelectedText = "";
            this.dlFuncionario.SelectedValue = "";
            this.dlFuncionario.Size = new System.Drawing.Size(395, 20);
            this.dlFuncionario.TabIndex = 1220;
            this.dlFuncionario.WidthValue = 115;
            this.dlFuncionario.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlFuncionario_AfterLoadedValueMember);
            // 
            // mskMatricula
            // 
            this.mskMatricula.HidePromptOnLeave = true;
            this.mskMatricula.Location = new System.Drawing.Point(70, 38);
            this.mskMatricula.Mask = "9999999999";
            this.mskMatricula.Name = "mskMatricula";
            this.mskMatricula.PromptChar = ' ';
            this.mskMatricula.ReadOnly = true;
            this.mskMatricula.Size = new System.Drawing.Size(82, 20);
            this.mskMatricula.TabIndex = 3;
            this.mskMatricula.Tag = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 13);
            this.label2.TabIndex = 1219;
            this.label2.Text = "Matrícula";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(6, 16);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(62, 13);
            this.label61.TabIndex = 1216;
            this.label61.Text = "Funcionário";
            // 
            // txtNumOcorrenciaFuncionario
            // 
            this.txtNumOcorrenciaFuncionario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumOcorrenciaFuncionario.Location = new System.Drawing.Point(547, 13);
            this.txtNumOcorrenciaFuncionario.MaxLength = 5;
            this.txtNumOcorrenciaFuncionario.Name = "txtNumOcorrenciaFuncionario";
            this.txtNumOcorrenciaFuncionario.ReadOnly = true;
            this.txtNumOcorrenciaFuncionario.Size = new System.Drawing.Size(94, 20);
            this.txtNumOcorrenciaFuncionario.TabIndex = 2;
            this.txtNumOcorrenciaFuncionario.Tag = "";
            this.txtNumOcorrenciaFuncionario.Visible = false;
            // 
            // lblNumOcorrenciaFuncionario
            // 
            this.lblNumOcorrenciaFuncionario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNumOcorrenciaFuncionario.AutoSize = true;
            this.lblNumOcorrenciaFuncionario.Location = new System.Drawing.Point(471, 16);
            this.lblNumOcorrenciaFuncionario.Name = "lblNumOcorrenciaFuncionario";
            this.lblNumOcorrenciaFuncionario.Size = new System.Drawing.Size(74, 13);
            this.lblNumOcorrenciaFuncionario.TabIndex = 1136;
            this.lblNumOcorrenciaFuncionario.Text = "Ocorrência Nº";
            this.lblNumOcorrenciaFuncionario.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(411, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 13);
            this.label3.TabIndex = 1072;
            this.label3.Text = "(*)";
            // 
            // mskDtUltimoDiaTrabalho
            // 
            this.mskDtUltimoDiaTrabalho.BackColor = System.Drawing.Color.Transparent;
            this.mskDtUltimoDiaTrabalho.Location = new System.Drawing.Point(314, 39);
            this.mskDtUltimoDiaTrabalho.LockedDescription = null;
            this.mskDtUltimoDiaTrabalho.Name = "mskDtUltimoDiaTrabalho";
            this.mskDtUltimoDiaTrabalho.NaoValidarExercicio = false;
            this.mskDtUltimoDiaTrabalho.ReadOnly = false;
            this.mskDtUltimoDiaTrabalho.Size = new System.Drawing.Size(94, 21);
            this.mskDtUltimoDiaTrabalho.TabIndex = 4;
            this.mskDtUltimoDiaTrabalho.Tag = "Último Dia Trabalho";
            this.mskDtUltimoDiaTrabalho.ValidaFeriado = false;
            this.mskDtUltimoDiaTrabalho.ValidaMesOuDiaFechado = true;
            this.mskDtUltimoDiaTrabalho.VisibleCalendar = true;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(211, 42);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(100, 13);
            this.label58.TabIndex = 1070;
            this.label58.Text = "Último Dia Trabalho";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(502, 41);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(43, 13);
            this.label11.TabIndex = 1212;
            this.label11.Text = "Nº CAT";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNumCat
            // 
            this.txtNumCat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumCat.HidePromptOnLeave = true;
            this.txtNumCat.Location = new System.Drawing.Point(547, 38);
            this.txtNumCat.Mask = "999999999";
            this.txtNumCat.Name = "txtNumCat";
            this.txtNumCat.PromptChar = ' ';
            this.txtNumCat.Size = new System.Drawing.Size(94, 20);
            this.txtNumCat.TabIndex = 5;
            this.txtNumCat.Tag = "";
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(515, 332);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(139, 13);
            this.label12.TabIndex = 1005;
            this.label12.Text = "(*) Para campos obrigatórios";
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(657, 348);
            this.tabConsulta.TabIndex = 1;
            this.tabConsulta.Text = "Consulta";
            // 
            // gridConsulta
            // 
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.gridConsulta.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConsulta.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridConsulta.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TargetException,
            this.sq_ocorrencia,
            this.nu_cat,
            this.nu_cpfFunc,
            this.nm_Funcionario,
            this.dt_ocorrencia,
            this.dt_ultimoDiaTrabalhado,
            this.tp_ocorrencia,
            this.qt_horas,
            this.fl_afastamento,
            this.tp_local,
            this.ds_local,
            this.sg_uf,
            this.cd_municipio,
            this.ds_partesAtingidas,
            this.ds_agenteCausador,
            this.ds_situacaoGeradora,
            this.fl_registroPolicial,
            this.fl_morte,
            this.nm_testemunha1,
            this.nm_testemunha2,
            this.ds_enderecoTestemunha1,
            this.ds_enderecoTestemunha2,
            this.ds_bairroTestemunha1,
            this.ds_bairroTestemunha2,
            this.cd_municipioTestemunha1,
            this.cd_municipioTestemunha2,
            this.nu_cepTestemunha1,
            this.nu_cepTestemunha2,
            this.nu_telefoneTestemunha1,
            this.nu_telefoneTestemunha2,
            this.nm_unidadeAtendimento,
            this.dt_atendimento,
            this.fl_internacao,
            this.ds_duracaoTratamento,
            this.ds_lesao,
            this.ds_diagnostico,
            this.nu_cid,
            this.ds_observacao});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridConsulta.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridConsulta.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridConsulta.Size = new System.Drawing.Size(651, 299);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridConsulta_CellContentClick);
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "nu_empenho";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.Visible = false;
            // 
            // sq_ocorrencia
            // 
            this.sq_ocorrencia.DataPropertyName = "sq_ocorrencia";
            this.sq_ocorrencia.FillWeight = 44.23991F;
            this.sq_ocorrencia.HeaderText = "Código";
            this.sq_ocorrencia.Name = "sq_ocorrencia";
            this.sq_ocorrencia.ReadOnly = true;
            // 
            // nu_cat
            // 
            this.nu_cat.DataPropertyName = "nu_cat";
            this.nu_cat.FillWeight = 60.82219F;
            this.nu_cat.HeaderText = "Nº CAT";
            this.nu_cat.Name = "nu_cat";
            this.nu_cat.ReadOnly = true;
            // 
            // nu_cpfFunc
            // 
            this.nu_cpfFunc.DataPropertyName = "nu_cpfFunc";
            this.nu_cpfFunc.FillWeight = 81.71255F;
            this.nu_cpfFunc.HeaderText = "CPF";
            this.nu_cpfFunc.Name = "nu_cpfFunc";
            this.nu_cpfFunc.ReadOnly = true;
            // 
            // nm_Funcionario
            // 
            this.nm_Funcionario.DataPropertyName = "nm_Funcionario";
            this.nm_Funcionario.FillWeight = 177.2685F;
            this.nm_Funcionario.HeaderText = "Funcionário";
            this.nm_Funcionario.Name = "nm_Funcionario";
            this.nm_Funcionario.ReadOnly = true;
            // 
            // dt_ocorrencia
            // 
            this.dt_ocorrencia.DataPropertyName = "dt_ocorrencia";
            dataGridViewCellStyle5.Format = "d";
            dataGridViewCellStyle5.NullValue = null;
            this.dt_ocorrencia.DefaultCellStyle = dataGridViewCellStyle5;
            this.dt_ocorrencia.FillWeight = 72.48052F;
            this.dt_ocorrencia.HeaderText = "Data Acidente";
            this.dt_ocorrencia.Name = "dt_ocorrencia";
            this.dt_ocorrencia.ReadOnly = true;
            // 
            // dt_ultimoDiaTrabalhado
            // 
            this.dt_ultimoDiaTrabalhado.DataPropertyName = "dt_ultimodiatrabalhado";
            dataGridViewCellStyle6.Format = "d";
            this.dt_ultimoDiaTrabalhado.DefaultCellStyle = dataGridViewCellStyle6;
            this.dt_ultimoDiaTrabalhado.FillWeight = 94.47625F;
            this.dt_ultimoDiaTrabalhado.HeaderText = "Último Dia Trabalho";
            this.dt_ultimoDiaTrabalhado.Name = "dt_ultimoDiaTrabalhado";
            this.dt_ultimoDiaTrabalhado.ReadOnly = true;
            this.dt_ultimoDiaTrabalhado.Visible = false;
            // 
            // tp_ocorrencia
            // 
            this.tp_ocorrencia.DataPropertyName = "tp_ocorrencia";
            this.tp_ocorrencia.HeaderText = "tp_ocorrencia";
            this.tp_ocorrencia.Name = "tp_ocorrencia";
            this.tp_ocorrencia.ReadOnly = true;
            this.tp_ocorrencia.Visible = false;
            // 
            // qt_horas
            // 
            this.qt_horas.DataPropertyName = "qt_horas";
            this.qt_horas.HeaderText = "qt_horas";
            this.qt_horas.Name = "qt_horas";
            this.qt_horas.Visible = false;
            // 
            // fl_afastamento
            // 
            this.fl_afastamento.DataPropertyName = "fl_afastamento";
            this.fl_afastamento.HeaderText = "fl_afastamento";
            this.fl_afastamento.Name = "fl_afastamento";
            this.fl_afastamento.ReadOnly = true;
            this.fl_afastamento.Visible = false;
            // 
            // tp_local
            // 
            this.tp_local.DataPropertyName = "tp_local";
            this.tp_local.HeaderText = "tp_local";
            this.tp_local.Name = "tp_local";
            this.tp_local.ReadOnly = true;
            this.tp_local.Visible = false;
            // 
            // ds_local
            // 
            this.ds_local.DataPropertyName = "ds_local";
            this.ds_local.HeaderText = "ds_local";
            this.ds_local.Name = "ds_local";
            this.ds_local.ReadOnly = true;
            this.ds_local.Visible = false;
            // 
            // sg_uf
            // 
            this.sg_uf.DataPropertyName = "sg_uf";
            this.sg_uf.HeaderText = "sg_uf";
            this.sg_uf.Name = "sg_uf";
            this.sg_uf.ReadOnly = true;
            this.sg_uf.Visible = false;
            // 
            // cd_municipio
            // 
            this.cd_municipio.DataPropertyName = "cd_municipio";
            this.cd_municipio.HeaderText = "cd_municipio";
            this.cd_municipio.Name = "cd_municipio";
            this.cd_municipio.ReadOnly = true;
            this.cd_municipio.Visible = false;
            // 
            // ds_partesAtingidas
            // 
            this.ds_partesAtingidas.DataPropertyName = "ds_partesAtingidas";
            this.ds_partesAtingidas.HeaderText = "ds_partesAtingidas";
            this.ds_partesAtingidas.Name = "ds_partesAtingidas";
            this.ds_partesAtingidas.ReadOnly = true;
            this.ds_partesAtingidas.Visible = false;
            // 
            // ds_agenteCausador
            // 
            this.ds_agenteCausador.DataPropertyName = "ds_agenteCausador";
            this.ds_agenteCausador.HeaderText = "ds_agenteCausador";
            this.ds_agenteCausador.Name = "ds_agenteCausador";
            this.ds_agenteCausador.ReadOnly = true;
            this.ds_agenteCausador.Visible = false;
            // 
            // ds_situacaoGeradora
            // 
            this.ds_situacaoGeradora.DataPropertyName = "ds_situacaoGeradora";
            this.ds_situacaoGeradora.HeaderText = "ds_situacaoGeradora";
            this.ds_situacaoGeradora.Name = "ds_situacaoGeradora";
            this.ds_situacaoGeradora.ReadOnly = true;
            this.ds_situacaoGeradora.Visible = false;
            // 
            // fl_registroPolicial
            // 
            this.fl_registroPolicial.DataPropertyName = "fl_registroPolicial";
            this.fl_registroPolicial.HeaderText = "fl_registroPolicial";
            this.fl_registroPolicial.Name = "fl_registroPolicial";
            this.fl_registroPolicial.ReadOnly = true;
            this.fl_registroPolicial.Visible = false;
            // 
            // fl_morte
            // 
            this.fl_morte.DataPropertyName = "fl_morte";
            this.fl_morte.HeaderText = "fl_morte";
            this.fl_morte.Name = "fl_morte";
            this.fl_morte.ReadOnly = true;
            this.fl_morte.Visible = false;
            // 
            // nm_testemunha1
            // 
            this.nm_testemunha1.DataPropertyName = "nm_testemunha1";
            this.nm_testemunha1.HeaderText = "nm_testemunha1";
            this.nm_testemunha1.Name = "nm_testemunha1";
            this.nm_testemunha1.ReadOnly = true;
            this.nm_testemunha1.Visible = false;
            // 
            // nm_testemunha2
            // 
            this.nm_testemunha2.DataPropertyName = "nm_testemunha2";
            this.nm_testemunha2.HeaderText = "nm_testemunha2";
            this.nm_testemunha2.Name = "nm_testemunha2";
            this.nm_testemunha2.ReadOnly = true;
            this.nm_testemunha2.Visible = false;
            // 
            // ds_enderecoTestemunha1
            // 
            this.ds_enderecoTestemunha1.DataPropertyName = "ds_enderecoTestemunha1";
            this.ds_enderecoTestemunha1.HeaderText = "ds_enderecoTestemunha1";
            this.ds_enderecoTestemunha1.Name = "ds_enderecoTestemunha1";
            this.ds_enderecoTestemunha1.ReadOnly = true;
            this.ds_enderecoTestemunha1.Visible = false;
            // 
            // ds_enderecoTestemunha2
            // 
            this.ds_enderecoTestemunha2.DataPropertyName = "ds_enderecoTestemunha2";
            this.ds_enderecoTestemunha2.HeaderText = "ds_enderecoTestemunha2";
            this.ds_enderecoTestemunha2.Name = "ds_enderecoTestemunha2";
            this.ds_enderecoTestemunha2.ReadOnly = true;
            this.ds_enderecoTestemunha2.Visible = false;
            // 
            // ds_bairroTestemunha1
            // 
            this.ds_bairroTestemunha1.DataPropertyName = "ds_bairroTestemunha1";
            this.ds_bairroTestemunha1.HeaderText = "ds_bairroTestemunha1";
            this.ds_bairroTestemunha1.Name = "ds_bairroTestemunha1";
            this.ds_bairroTestemunha1.ReadOnly = true;
            this.ds_bairroTestemunha1.Visible = false;
            // 
            // ds_bairroTestemunha2
            // 
            this.ds_bairroTestemunha2.DataPropertyName = "ds_bairroTestemunha2";
            this.ds_bairroTestemunha2.HeaderText = "ds_bairroTestemunha2";
            this.ds_bairroTestemunha2.Name = "ds_bairroTestemunha2";
            this.ds_bairroTestemunha2.ReadOnly = true;
            this.ds_bairroTestemunha2.Visible = false;
            // 
            // cd_municipioTestemunha1
            // 
            this.cd_municipioTestemunha1.DataPropertyName = "cd_municipioTestemunha1";
            this.cd_municipioTestemunha1.HeaderText = "cd_municipioTestemunha1";
            this.cd_municipioTestemunha1.Name = "cd_municipioTestemunha1";
            this.cd_municipioTestemunha1.ReadOnly = true;
            this.cd_municipioTestemunha1.Visible = false;
            // 
            // cd_municipioTestemunha2
            // 
            this.cd_municipioTestemunha2.DataPropertyName = "cd_municipioTestemunha2";
            this.cd_municipioTestemunha2.HeaderText = "cd_municipioTestemunha2";
            this.cd_municipioTestemunha2.Name = "cd_municipioTestemunha2";
            this.cd_municipioTestemunha2.ReadOnly = true;
            this.cd_municipioTestemunha2.Visible = false;
            // 
            // nu_cepTestemunha1
            // 
            this.nu_cepTestemunha1.DataPropertyName = "nu_cepTestemunha1";
            this.nu_cepTestemunha1.HeaderText = "nu_cepTestemunha1";
            this.nu_cepTestemunha1.Name = "nu_cepTestemunha1";
            this.nu_cepTestemunha1.ReadOnly = true;
            this.nu_cepTestemunha1.Visible = false;
            // 
            // nu_cepTestemunha2
            // 
            this.nu_cepTestemunha2.DataPropertyName = "nu_cepTestemunha2";
            this.nu_cepTestemunha2.HeaderText = "nu_cepTestemunha2";
            this.nu_cepTestemunha2.Name = "nu_cepTestemunha2";
            this.nu_cepTestemunha2.ReadOnly = true;
            this.nu_cepTestemunha2.Visible = false;
            // 
            // nu_telefoneTestemunha1
            // 
            this.nu_telefoneTestemunha1.DataPropertyName = "nu_telefoneTestemunha1";
            this.nu_telefoneTestemunha1.HeaderText = "nu_telefoneTestemunha1";
            this.nu_telefoneTestemunha1.Name = "nu_telefoneTestemunha1";
            this.nu_telefoneTestemunha1.ReadOnly = true;
            this.nu_telefoneTestemunha1.Visible = false;
            // 
            // nu_telefoneTestemunha2
            // 
            this.nu_telefoneTestemunha2.DataPropertyName = "nu_telefoneTestemunha2";
            this.nu_telefoneTestemunha2.HeaderText = "nu_telefoneTestemunha2";
            this.nu_telefoneTestemunha2.Name = "nu_telefoneTestemunha2";
            this.nu_telefoneTestemunha2.ReadOnly = true;
            this.nu_telefoneTestemunha2.Visible = false;
            // 
            // nm_unidadeAtendimento
            // 
            this.nm_unidadeAtendimento.DataPropertyName = "nm_unidadeAtendimento";
            this.nm_unidadeAtendimento.HeaderText = "nm_unidadeAtendimento";
            this.nm_unidadeAtendimento.Name = "nm_unidadeAtendimento";
            this.nm_unidadeAtendimento.ReadOnly = true;
            this.nm_unidadeAtendimento.Visible = false;
            // 
            // dt_atendimento
            // 
            this.dt_atendimento.DataPropertyName = "dt_atendimento";
            this.dt_atendimento.HeaderText = "dt_atendimento";
            this.dt_atendimento.Name = "dt_atendimento";
            this.dt_atendimento.ReadOnly = true;
            this.dt_atendimento.Visible = false;
            // 
            // fl_internacao
            // 
            this.fl_internacao.DataPropertyName = "fl_internacao";
            this.fl_internacao.HeaderText = "fl_internacao";
            this.fl_internacao.Name = "fl_internacao";
            this.fl_internacao.ReadOnly = true;
            this.fl_internacao.Visible = false;
            // 
            // ds_duracaoTratamento
            // 
            this.ds_duracaoTratamento.DataPropertyName = "ds_duracaoTratamento";
            this.ds_duracaoTratamento.HeaderText = "ds_duracaoTratamento";
            this.ds_duracaoTratamento.Name = "ds_duracaoTratamento";
            this.ds_duracaoTratamento.ReadOnly = true;
            this.ds_duracaoTratamento.Visible = false;
            // 
            // ds_lesao
            // 
            this.ds_lesao.DataPropertyName = "ds_lesao";
            this.ds_lesao.HeaderText = "ds_lesao";
            this.ds_lesao.Name = "ds_lesao";
            this.ds_lesao.ReadOnly = true;
            this.ds_lesao.Visible = false;
            // 
            // ds_diagnostico
            // 
            this.ds_diagnostico.DataPropertyName = "ds_diagnostico";
            this.ds_diagnostico.HeaderText = "ds_diagnostico";
            this.ds_diagnostico.Name = "ds_diagnostico";
            this.ds_diagnostico.ReadOnly = true;
            this.ds_diagnostico.Visible = false;
            // 
            // nu_cid
            // 
            this.nu_cid.DataPropertyName = "nu_cid";
            this.nu_cid.HeaderText = "nu_cid";
            this.nu_cid.Name = "nu_cid";
            this.nu_cid.ReadOnly = true;
            this.nu_cid.Visible = false;
            // 
            // ds_observacao
            // 
            this.ds_observacao.DataPropertyName = "ds_observacao";
            this.ds_observacao.HeaderText = "ds_observacao";
            this.ds_observacao.Name = "ds_observacao";
            this.ds_observacao.ReadOnly = true;
            this.ds_observacao.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.btnRetornar);
            this.panel1.Controls.Add(this.btnBuscar);
            this.panel1.Controls.Add(this.txtBuscar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(651, 43);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(66, 14);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(115, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "O que está buscando?";
            // 
            // btnRetornar
            // 
            this.btnRetornar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnRetornar.Image = global::Contabilis.Properties.Resources.btnRetornar;
            this.btnRetornar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRetornar.Location = new System.Drawing.Point(515, 7);
            this.btnRetornar.Name = "btnRetornar";
            this.btnRetornar.Size = new System.Drawing.Size(75, 26);
            this.btnRetornar.TabIndex = 5;
            this.btnRetornar.Text = "Retornar";
            this.btnRetornar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRetornar.UseVisualStyleBackColor = true;
            this.btnRetornar.Click += new System.EventHandler(this.btnRetornar_Click);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnBuscar.Image = global::Contabilis.Properties.Resources.btnBuscar;
            this.btnBuscar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBuscar.Location = new System.Drawing.Point(436, 7);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(75, 26);
            this.btnBuscar.TabIndex = 4;
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // txtBuscar
            // 
            this.txtBuscar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtBuscar.Location = new System.Drawing.Point(182, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(248, 20);
            this.txtBuscar.TabIndex = 3;
            this.txtBuscar.TextChanged += new System.EventHandler(this.txtBuscar_TextChanged);
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemEditar});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(68, 26);
            // 
            // toolStripMenuItemEditar
            // 
            this.toolStripMenuItemEditar.Name = "toolStripMenuItemEditar";
            this.toolStripMenuItemEditar.Size = new System.Drawing.Size(67, 22);
            // 
            // toolTipInfoUTC
            // 
            this.toolTipInfoUTC.IsBalloon = true;
            // 
            // miniToolStrip
            // 
            this.miniToolStrip.AutoSize = false;
            this.miniToolStrip.BackColor = System.Drawing.Color.Transparent;
            this.miniToolStrip.CanOverflow = false;
            this.miniToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.miniToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.miniToolStrip.Location = new System.Drawing.Point(159, 3);
            this.miniToolStrip.Name = "miniToolStrip";
            this.miniToolStrip.Size = new System.Drawing.Size(162, 25);
            this.miniToolStrip.TabIndex = 10;
            // 
            // btnEmpenhoCopia
            // 
            this.btnEmpenhoCopia.Image = global::Contabilis.Properties.Resources.icoCopy;
            this.btnEmpenhoCopia.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnEmpenhoCopia.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEmpenhoCopia.Name = "btnEmpenhoCopia";
            this.btnEmpenhoCopia.Size = new System.Drawing.Size(159, 22);
            this.btnEmpenhoCopia.Text = "Copiar itens de Empenho";
            // 
            // tsMovimentacao
            // 
            this.tsMovimentacao.BackColor = System.Drawing.Color.Transparent;
            this.tsMovimentacao.Dock = System.Windows.Forms.DockStyle.None;
            this.tsMovimentacao.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMovimentacao.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnEmpenhoCopia});
            this.tsMovimentacao.Location = new System.Drawing.Point(2, 0);
            this.tsMovimentacao.Name = "tsMovimentacao";
            this.tsMovimentacao.Size = new System.Drawing.Size(162, 25);
            this.tsMovimentacao.TabIndex = 10;
            this.tsMovimentacao.Text = "toolStrip1";
            // 
            // contextMenuStripStatus
            // 
            this.contextMenuStripStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemCancelar,
            this.toolStripMenuItemClonar,
            this.ToolStripMenuItemImprimirDAM});
            this.contextMenuStripStatus.Name = "contextMenuStrip";
            this.contextMenuStripStatus.Size = new System.Drawing.Size(151, 70);
            // 
            // toolStripMenuItemCancelar
            // 
            this.toolStripMenuItemCancelar.Name = "toolStripMenuItemCancelar";
            this.toolStripMenuItemCancelar.Size = new System.Drawing.Size(150, 22);
            this.toolStripMenuItemCancelar.Text = "Cancelar";
            this.toolStripMenuItemCancelar.Click += new System.EventHandler(this.toolStripMenuItemCancelar_Click);
            // 
            // toolStripMenuItemClonar
            // 
            this.toolStripMenuItemClonar.Name = "toolStripMenuItemClonar";
            this.toolStripMenuItemClonar.Size = new System.Drawing.Size(150, 22);
            this.toolStripMenuItemClonar.Text = "Clonar";
            // 
            // ToolStripMenuItemImprimirDAM
            // 
            this.ToolStripMenuItemImprimirDAM.Name = "ToolStripMenuItemImprimirDAM";
            this.ToolStripMenuItemImprimirDAM.Size = new System.Drawing.Size(150, 22);
            this.ToolStripMenuItemImprimirDAM.Text = "Imprimir DAM";
            this.ToolStripMenuItemImprimirDAM.Click += new System.EventHandler(this.ToolStripMenuItemImprimirDAM_Click);
            // 
            // frmCadOcorrenciaFuncionario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.ClientSize = new System.Drawing.Size(665, 456);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadOcorrenciaFuncionario";
            this.ShowInTaskbar = false;
            this.Tag = "Close";
            this.Text = "Ocorrência Médica";
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.paginas.ResumeLayout(false);
            this.tabCadastro.ResumeLayout(false);
            this.tabCadastro.PerformLayout();
            this.tabOcorrencia.ResumeLayout(false);
            this.tabAcidente.ResumeLayout(false);
            this.tabAcidente.PerformLayout();
            this.tabTestemunha.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabAtendimento.ResumeLayout(false);
            this.tabAtendimento.PerformLayout();
            this.tabDiagnostico.ResumeLayout(false);
            this.tabDiagnostico.PerformLayout();
            this.tabObservacao.ResumeLayout(false);
            this.tabObservacao.PerformLayout();
            this.grbOcorrenciaFuncionario.ResumeLayout(false);
            this.grbOcorrenciaFuncionario.PerformLayout();
            this.tabConsulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            this.tsMovimentacao.ResumeLayout(false);
            this.tsMovimentacao.PerformLayout();
            this.contextMenuStripStatus.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Container that owns the tooltips and context menus created with it in
        /// InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnIncluir;
        private System.Windows.Forms.ToolStripButton btnGravar;
        private System.Windows.Forms.ToolStripButton btnCancelar;
        private System.Windows.Forms.ToolStripButton btnExcluir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnConsultar;
        private System.Windows.Forms.ToolStripButton btnImprimir;
        private System.Windows.Forms.ToolStripButton btnAutoInsert;
        private System.Windows.Forms.ToolStripButton btnAjuda;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnStatus;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.TabControl paginas;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.TabControl tabOcorrencia;
        private System.Windows.Forms.TabPage tabAcidente;
        private System.Windows.Forms.TextBox txtQtHoras;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cbbLocalAcidente;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.ComboBox cbbHouveAfastamento;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.ComboBox cbbTipoOcorrencia;
        private System.Windows.Forms.Label label32;
        private _ixvivex.Tauro.Components.DataList dlMunicipioAcidente;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ComboBox cbbUf;
        private System.Windows.Forms.TextBox txtParteCorpo;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtAgenteCausador;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtDescAcidente;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox cbbHouveMorte;
        private System.Windows.Forms.Label label13;
        private _ixvivex.Tauro.Components.MaskDate mskDtAcidente;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtDescLocalAcidente;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cbbRegPolicial;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TabPage tabTestemunha;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MaskedTextBox mskTelefoneTestemunha2;
        private _ixvivex.Tauro.Components.DataList dlMunicipioTestemunha2;
        private System.Windows.Forms.TextBox txtNomeTestemunha2;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox txtEnderecoTestemunha2;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.ComboBox cbbUfTestemunha2;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox txtBairroTestemunha2;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.MaskedTextBox mskCepTestemunha2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.MaskedTextBox mskTelefoneTestemunha1;
        private _ixvivex.Tauro.Components.DataList dlMunicipioTestemunha1;
        private System.Windows.Forms.TextBox txtNomeTestemunha1;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtEnderecoTestemunha1;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cbbUfTestemunha1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtBairroTestemunha1;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.MaskedTextBox mskCepTestemunha1;
        private System.Windows.Forms.TabPage tabAtendimento;
        private System.Windows.Forms.ComboBox cbbHouveInternacao;
        private System.Windows.Forms.MaskedTextBox txtDiasTratamento;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label37;
        private _ixvivex.Tauro.Components.MaskDate mskDtAtendimento;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtUnidadeAtendimento;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ComboBox cbbAfastamentoTratamento;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TabPage tabDiagnostico;
        private System.Windows.Forms.TextBox txtDiagnostico;
        private System.Windows.Forms.TextBox txtLesao;
        private System.Windows.Forms.MaskedTextBox txtCid;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TabPage tabObservacao;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtObservacao;
        private System.Windows.Forms.GroupBox grbOcorrenciaFuncionario;
        private _ixvivex.Tauro.Components.DataList dlFuncionario;
        private System.Windows.Forms.MaskedTextBox mskMatricula;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.TextBox txtNumOcorrenciaFuncionario;
        private System.Windows.Forms.Label lblNumOcorrenciaFuncionario;
        private System.Windows.Forms.Label label3;
        private _ixvivex.Tauro.Components.MaskDate mskDtUltimoDiaTrabalho;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.MaskedTextBox txtNumCat;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.DataGridView gridConsulta;
        /// <summary>
        /// Hidden grid column named TargetException, bound to nu_empenho.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_ocorrencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cat;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cpfFunc;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_Funcionario;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_ocorrencia;
        /// <summary>
        /// The column's Name, dt_ultimoDiaTrabalhado, differs in case from its DataPropertyName,
        /// dt_ultimodiatrabalhado. btnRetornar_Click reads it by Name.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_ultimoDiaTrabalhado;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_ocorrencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn qt_horas;
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_afastamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_local;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_local;
        private System.Windows.Forms.DataGridViewTextBoxColumn sg_uf;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_municipio;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_partesAtingidas;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_agenteCausador;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_situacaoGeradora;
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_registroPolicial;
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_morte;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_testemunha1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_testemunha2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_enderecoTestemunha1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_enderecoTestemunha2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_bairroTestemunha1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_bairroTestemunha2;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_municipioTestemunha1;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_municipioTestemunha2;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cepTestemunha1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cepTestemunha2;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_telefoneTestemunha1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_telefoneTestemunha2;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_unidadeAtendimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_atendimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_internacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_duracaoTratamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_lesao;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_diagnostico;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_observacao;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditar;
        private System.ComponentModel.BackgroundWorker bgwActivate;
        private System.Windows.Forms.ToolTip toolTipInfoUTC;
        private System.Windows.Forms.ToolStrip miniToolStrip;
        private System.Windows.Forms.ToolStripButton btnEmpenhoCopia;
        private System.Windows.Forms.ToolStrip tsMovimentacao;
        /// <summary>
        /// Holds the Cancelar, Clonar and Imprimir DAM items that gridConsulta_CellContentClick
        /// hides on a right-click.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStripStatus;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCancelar;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemClonar;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemImprimirDAM;
    }
}

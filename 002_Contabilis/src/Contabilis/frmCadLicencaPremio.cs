/*
 * Runs the screen where an employee's leave periods are kept: an employee is picked, their stored
 * periods load into DtLicenca and show in gridFerias, and rows are added, edited or removed in
 * memory before one save writes them all. Preparar is the mode switch behind every toolbar action:
 * it sets Estado, enables the matching buttons and fields, and empties DtLicenca and DtCargo. The
 * employee-change handler must run before periods are added, because ValidarPeriodoFerias reads
 * DtCargo for the admission date. The row being edited is marked only by its background colour,
 * and that colour is what getIndiceFeriasEdicao searches for. Gravar sends DtLicenca to Ferias and
 * then runs up to three Lancamento.ProcessarFixos passes, with parameters shifted by one month
 * between them.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using System.Drawing;

namespace Contabilis
{
	/// <summary>
	/// Cadastro de Licença Prêmio.
	/// </summary>
	public partial class frmCadLicencaPremio : DevComponents.DotNetBar.Office2007Form {
		
		/// <summary>
		/// Holds a Modo value cast to int. Gravar, FormClosing and the add and remove handlers read
		/// it to decide what is allowed. Each Preparar branch sets it, except GRAVAR when it loops
		/// back into INCLUIR. Before Load it is 0, which is not a Modo value.
		/// </summary>
		private int Estado;  

		public frmCadLicencaPremio() {

			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
       
      // With auto-generation off, only the designer's columns appear. They bind through
      // DataPropertyName, so helper columns in DtLicenca such as fl_calcular or fl_descFaltas
      // never show as extra grid columns.
      gridConsulta.AutoGenerateColumns = false;
      gridFerias.AutoGenerateColumns   = false;
		}
    
		/// <summary>
		/// Each branch sets the mode, the selected tab, the status text and which toolbar items are
		/// enabled, then clears or enables the fields. The tail after the switch runs for every
		/// mode: it clears the rows of DtLicenca and DtCargo and resets both flags. Any caller that
		/// enters ALTERAR must therefore load its data after this call returns, as the employee
		/// handler does.
		/// </summary>
		private void Preparar(int modo) { 
     
      switch (modo) {

        case (int)Modo.INCLUIR:
          
          Estado = (int)Modo.INCLUIR;

          paginas.SelectedTab      = tabCadastro;
          tsMensagem.Text          = Constante.MSG_STATUS_INCLUIR;
          tsContador.Text          = "";

          Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"],
                                                    toolStrip.Items["btnCancelar"], 
                                                    toolStrip.Items["btnAutoInsert"] }, true);

          Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"],
                                                    toolStrip.Items["btnExcluir"],
                                                    toolStrip.Items["btnConsultar"],
                                                    toolStrip.Items["btnImprimir"]  }, false); 

          // Fields are emptied first and then enabled, so a new record starts blank and editable.
          Funcoes.LimparCampo(this);
          Funcoes.AtivarCampo(this, true);

          dlFuncionario.Focus();

				  break;

        case (int)Modo.ALTERAR:

          Estado = (int)Modo.ALTERAR;

          paginas.SelectedTab      = tabCadastro;
          tsMensagem.Text          = Constante.MSG_STATUS_ALTERAR;
          tsContador.Text          = "";

				  Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], 
                                                    toolStrip.Items["btnCancelar"], 
                                                    toolStrip.Items["btnExcluir"],
                                                    toolStrip.Items["btnImprimir"], 
                                                    toolStrip.Items["btnAutoInsert"] }, true); 

          Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], 
                                                    toolStrip.Items["btnIncluir"] }, false);

          // ALTERAR leaves field contents alone. btnRetornar and the employee handler fill the
          // fields after this call, and those values survive.
          Funcoes.AtivarCampo(this, true);

          dlFuncionario.Focus();

				  break;

        case (int)Modo.EXCLUIR:

          Estado = (int)Modo.EXCLUIR;

          paginas.SelectedTab = tabCadastro;
				  tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
          tsContador.Text = "";

          Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"],
                                                    toolStrip.Items["btnConsultar"],
                                                    toolStrip.Items["btnExcluir"],
                                                    toolStrip.Items["btnAutoInsert"] }, true); 

          Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"],
                                                    toolStrip.Items["btnCancelar"],
                                                    toolStrip.Items["btnExcluir"],
                                                    toolStrip.Items["btnImprimir"] }, false);
          
          // Delete mode leaves the form blank and locked until Incluir or Consultar is pressed.
          Funcoes.LimparCampo(this);
          Funcoes.AtivarCampo(this, false);
          
          break;

        case (int)Modo.CANCELAR:

          Estado = (int)Modo.CANCELAR;

          paginas.SelectedTab      = tabCadastro;
          tsMensagem.Text          = Constante.MSG_STATUS_CANCELAR;
          tsContador.Text          = "";         

          Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"],
                                                    toolStrip.Items["btnConsultar"],
                                                    toolStrip.Items["btnAutoInsert"] }, true);

          Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], 
                                                    toolStrip.Items["btnCancelar"], 
                                                    toolStrip.Items["btnExcluir"],
                                                    toolStrip.Items["btnImprimir"] }, false);

          Funcoes.LimparCampo(this);
          Funcoes.AtivarCampo(this, false);
          
				  break;

        case (int)Modo.GRAVAR:

          // Estado is read at 1535 before this branch overwrites it. That is how a save made in
          // INCLUIR mode can tell whether to start another inclusion.
          paginas.SelectedTab      = tabCadastro;
          tsMensagem.Text          = Constante.MSG_STATUS_GRAVAR;     

          Funcoes.LimparCampo(this);
          Funcoes.AtivarCampo(this, false);

          // btnAutoInsert toggles on each click (CheckOnClick in the designer). When it is on
          // after an inclusion, the form goes straight into a fresh INCLUIR without stopping in
          // GRAVAR.
          if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked == true)
          {
            // The nested call runs the whole INCLUIR branch plus its own tail, and then the outer
            // tail clears the tables a second time. The end state is the same as a plain INCLUIR.
            Preparar((int)Modo.INCLUIR);
          }
          else
          {

            //
            // Estado se torna gravar aqui 
            //
            Estado = (int)Modo.GRAVAR;

            Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"],
                                                      toolStrip.Items["btnConsultar"],
                                                      toolStrip.Items["btnAutoInsert"] }, true);

            Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"],
                                                      toolStrip.Items["btnCancelar"],
                                                      toolStrip.Items["btnExcluir"],
                                                      toolStrip.Items["btnImprimir"] }, false); 

          }
          
					break;
        

        case (int) Modo.CONSULTAR:
          
          Estado = (int)Modo.CONSULTAR;

          // Query mode shows the search tab. DtConsulta.Clear empties old results, so pressing
          // Retornar before a new search finds no rows and falls back to CANCELAR.
          paginas.SelectedTab      = tabConsulta;
          tsMensagem.Text          = Constante.MSG_STATUS_CONSULTAR;

          Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"],                                                    
                                                    toolStrip.Items["btnAutoInsert"] }, true);

          Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"],
                                                    toolStrip.Items["btnCancelar"],
                                                    toolStrip.Items["btnConsultar"],
                                                    toolStrip.Items["btnExcluir"],
                                                    toolStrip.Items["btnImprimir"] }, false);

          Funcoes.AtivarCampo(this, true);

          Funcoes.LimparCampo(this);
          DtConsulta.Clear();

          txtBuscar.Focus();
          break;

      }
      // Rows are cleared, but the tables themselves are kept. This preserves the column layout for
      // the next AdicionarFerias or employee load.
      if (DtLicenca != null)
        DtLicenca.Rows.Clear();

      if (DtCargo != null)
        DtCargo.Rows.Clear();

      // Recalculation is on by default. AdicionarFerias turns it off when Não Calcular is checked,
      // ObterAlteracoesCriticas can turn it back on, and Gravar checks it before running
      // ProcessarFixos.
      flCalcular = true;
      flGerarAdiantamento = false;
		}

    /// <summary>
    /// Adiciona os eventos do controle de acordo com o estado 
    /// </summary>
    private void AdicionarEvento() {

    }

    /// <summary>
    /// Remove os eventos do controle de acordo com o estado 
    /// </summary>
    private void RemoverEvento() {
      
    }

		/// <summary>
		/// The form opens in CANCELAR: fields cleared and locked, with only Incluir, Consultar and
		/// auto-insert enabled.
		/// </summary>
		private void frmCadastro_Load(object sender, EventArgs e) {			
      Preparar((int)Modo.CANCELAR);
    }

		private void btnIncluir_Click(object sender, EventArgs e) {
			Preparar((int)Modo.INCLUIR);
		}

		private void btnConsultar_Click(object sender, EventArgs e) {
			Preparar((int)Modo.CONSULTAR);
		}

		private void btnCancelar_Click(object sender, EventArgs e) {
			Preparar((int)Modo.CANCELAR);
		}
    
    /// <summary>
    /// This handler only shows an information box and returns, so no deletion is reached from the
    /// button or from F5.
    /// </summary>
    private void btnExcluir_Click(object sender, EventArgs e)
    {
        MessageBox.Show("Não é possível excluir as licenças.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
        return;
    }

		private void btnImprimir_Click(object sender, EventArgs e) {
		}

		private void btnAjuda_Click(object sender, EventArgs e) {
		}

    /// <summary>
    /// Returns the index of the first grid row whose first cell carries the highlight colour that
    /// EditarGridViewFerias applies, or -1 when no row is being edited. It scans the same way as
    /// getIndiceFeriasEdicao.
    /// </summary>
    private int getIndiceItemEdicao()
    {
      for (int i = 0; i < gridFerias.Rows.Count; i++)
      {
        if (gridFerias.Rows[i].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
        {
          return i;
        }
      }
      return -1;
    }

		/// <summary>
		/// Order of gates: confirmation, required-field check, then date-order check. Only when all
		/// three pass do Gravar and Preparar(GRAVAR) run. If Gravar throws, the catch reports the
		/// error and Preparar is skipped, so the form stays in its current mode with the entered
		/// data intact.
		/// </summary>
		private void btnGravar_Click(object sender, EventArgs e) {

			if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes){

				if (_ixvivex.Tauro.Validations.RequiredControls.IsValid(this, tabPageItens)){
           
          if (ValidaCampos() == true)
          {
            try
            {
              this.Cursor = Cursors.WaitCursor;
              Gravar();
              Preparar((int)Modo.GRAVAR);
            }
            catch (Exception erro)
            {
              Funcoes.TratarExcecao(erro);
            }
            finally
            {
              this.Cursor = Cursors.Default;
            }
          }
        }
      }
		}

    /// <summary>
    /// Valida campos de datas de ferias digitados na tela atual 
    /// </summary>
    /// <returns></returns>
    private bool ValidaCampos() {
      // Checks three start/end pairs in a fixed order: lançamento, gozo, aquisitivo. Only the
      // first bad pair is reported; its end field is cleared and focused. A pair with either side
      // empty after removing the mask, or with text that does not parse, passes. Example: end
      // 01/02 before start 10/02 of the same year fails. Equal dates pass.
      if (!String.IsNullOrEmpty(txtDataFim.Text.RemoveMask()) && 
           !String.IsNullOrEmpty(txtDataInicio.Text.RemoveMask()) &&
            DataMenor(txtDataFim.Text, txtDataInicio.Text))
      {
        MessageBox.Show("A Data de Fim do lançamento é menor que a Data de Inicio do lançamento.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        txtDataFim.Text = "";
        txtDataFim.Focus();
        return false;
      }
      else if (!String.IsNullOrEmpty(txtDataFimGozo.Text.RemoveMask()) && !String.IsNullOrEmpty(txtDataInicioGozo.Text.RemoveMask()) &&
            DataMenor(txtDataFimGozo.Text, txtDataInicioGozo.Text))
      {
        MessageBox.Show("A Data de Fim do gozo é menor que a Data de Inicio do gozo.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        txtDataFimGozo.Text = "";
        txtDataFimGozo.Focus();
        return false;
      }
      else if (!String.IsNullOrEmpty(txtDataFimAquisitivo.Text.RemoveMask()) && !String.IsNullOrEmpty(txtDataInicioAquisitivo.Text.RemoveMask()) &&
            DataMenor(txtDataFimAquisitivo.Text, txtDataInicioAquisitivo.Text))
      {
        MessageBox.Show("A Data de Fim de aquisição é menor que a Data de Inicio de aquisição.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        txtDataFimAquisitivo.Text = "";
        txtDataFimAquisitivo.Focus();
        return false;
      }
      return true; 
    }

    /// <summary>
    /// Returns true only when both strings parse, using the current culture, and the end is
    /// strictly earlier than the start. Unparseable input gives false, so callers treat it as
    /// acceptable.
    /// </summary>
    private static bool DataMenor(string fim, string inicio)
    {
      DateTime dtFim, dtInicio;
      return DateTime.TryParse(fim, out dtFim) && DateTime.TryParse(inicio, out dtInicio) && dtFim < dtInicio;
    }
    /// <summary>
    /// Caso exista alguma diferênça entre os DataTables retorna falso 
    /// </summary>
    /// <param name="dt1"></param>
    /// <param name="dt2"></param>
    /// <returns></returns>
    public bool CompareDatatable(DataTable dt1, DataTable dt2)
    {
      // Called with DtLicenca as dt1. RemoverColunasCustomizadas strips the three display-only
      // columns from DtLicenca, so its values line up position by position with the freshly loaded
      // table. The columns are rebuilt on both the equal and the unequal path. Values are compared
      // by column position, so dt2 must have at least as many columns, in the same order. A
      // difference in row count returns false at once and leaves the columns untouched.
      if (dt1.Rows.Count == dt2.Rows.Count)
      {
        RemoverColunasCustomizadas();
        for (int i = 0; i < dt1.Rows.Count; i++)
        {
          Object[] dr1 = dt1.Rows[i].ItemArray;
          Object[] dr2 = dt2.Rows[i].ItemArray;
          for (int j = 0; j < dr1.Length; j++)
          {
            // Equals compares boxed values, so a string "1" and an int 1 count as different.
            // DBNull equals DBNull.
            if (!dr1[j].Equals(dr2[j]))
            {
              AjustarImagemGridFerias();
              return false;
            }
          }

        }
        AjustarImagemGridFerias();
      }
      else
      {
        return false;
      }
      return true;
    } /* CompareDatatable */

    /// <summary>
    /// KeyPreview is on in the designer, so these keys reach the form whichever control has focus.
    /// F2 to F7 act only when the matching toolbar button is enabled, so the shortcuts follow the
    /// same mode rules as the buttons. Escape goes through FormClosing and its prompts.
    /// </summary>
    private void frmCadastro_KeyUp(object sender, KeyEventArgs e) {

      if (e.KeyCode == Keys.F2 && btnIncluir.Enabled == true) {
        btnIncluir_Click(btnIncluir, e);

      } else if (e.KeyCode == Keys.F3 && btnGravar.Enabled == true) {
        btnGravar_Click(btnGravar, e);

      } else if (e.KeyCode == Keys.F4 && btnCancelar.Enabled == true) {
        btnCancelar_Click(btnCancelar, e);

      } else if (e.KeyCode == Keys.F5 && btnExcluir.Enabled == true) {
        btnExcluir_Click(btnExcluir, e);

      } else if (e.KeyCode == Keys.F6 && btnConsultar.Enabled == true) {
        btnConsultar_Click(btnConsultar, e);

      } else if (e.KeyCode == Keys.F7 && btnImprimir.Enabled == true) {
        btnImprimir_Click(btnImprimir, e);

      } else if (e.KeyCode == Keys.Escape) {        
        this.Close();

      } else if (e.KeyCode == Keys.F1) {
        btnAjuda_Click(btnAjuda, e);
      }
    }

    /// <summary>
    /// Closing is refused by default and allowed case by case. With no Tag, INCLUIR and ALTERAR ask
    /// for confirmation, and the other four modes close at once. A Tag whose text is "Close" closes
    /// without asking. Any other Tag, or Estado 0, keeps the form open.
    /// </summary>
    private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e) {
      
      e.Cancel = true;

      if (Tag == null) {

        if (Estado == (int)Modo.INCLUIR) {
          if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            e.Cancel = false;
        }

        if (Estado == (int)Modo.ALTERAR) {
          if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            e.Cancel = false;
        }

        if (Estado == (int)Modo.GRAVAR | Estado == (int)Modo.CONSULTAR | Estado == (int)Modo.CANCELAR | Estado == (int)Modo.EXCLUIR) {
          e.Cancel = false;
        }

      } else if (Tag != null && Tag.ToString() == "Close") {
        e.Cancel = false;
      }
    }

		/// <summary>
		/// Enter moves focus to the next control in tab order. Setting Handled stops the key from
		/// reaching the control itself.
		/// </summary>
		private void txtCodigo_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Enter) {
				e.Handled = true;
				this.SelectNextControl(this.ActiveControl, true, true, true, true);
        
			}
		}

		/// <summary>
		/// Gravar Licença
		/// </summary>
		private void Gravar()
    {
      // The Ferias object carries the company key, the unmasked CPF, the matrícula and the whole
      // DtLicenca table. The save call in use receives that complete row set.
      Ferias ferias = new Ferias();
      ferias.NuCnpj        = frmPrincipal.nu_cnpj;
      ferias.NuCpffunc     = dlFuncionario.SelectedValue.RemoveMask();
      // The matrícula mask uses a space as its prompt character, so unfilled positions come back
      // as spaces. Removing them leaves only the digits typed.
      ferias.NuMatricula   = mskMatricula.Text.Replace(" ", ""); 
      ferias.DadosFerias   = DtLicenca; 

      //
      // Inserir licenças do funcionário
      //
      
      if(Estado == (int)Modo.INCLUIR)
      {
        // Inclusion inserts the full set and always qualifies for recalculation (subject to
        // flCalcular) at 1841.
        ferias.InserirCompleto();		
      }
      //
      // Atualiza licenças do funcionário
      //
      bool houveAlteracao = false;
      if (Estado == (int)Modo.ALTERAR | Estado == (int)Modo.EXCLUIR)
      {
        // The comparison fetches the stored rows before AtualizarCompleto is called. Its result
        // decides whether ALTERAR and EXCLUIR saves trigger recalculation.
        houveAlteracao = ObterAlteracoesCriticas(); 
        ferias.AtualizarCompleto(); 
      }
      //
      //  Caso a inclusão seja bem sucedida lança os calculos automáticos 
      //
      if ((Estado == (int)Modo.INCLUIR || (Estado == (int)Modo.ALTERAR && houveAlteracao == true) || (Estado == (int)Modo.EXCLUIR && houveAlteracao == true)) && flCalcular == true)
      {
        // The wait window is hidden in the finally block, so it closes even when a ProcessarFixos
        // pass throws.
        MostraEspera frmEspera = new MostraEspera();
        frmEspera.Executar(true);

        // This one Hashtable is reused for all three passes. Keys not overwritten carry over, so
        // the second pass reuses dt_anoMesContabil from the first.
        Hashtable hsParam = new Hashtable();
        hsParam["nu_cnpj"]      = frmPrincipal.nu_cnpj;
        hsParam["dt_ano"]       = frmPrincipal.anoReferencia;
        hsParam["nu_cpffunc"]   = ferias.NuCpffunc;
        hsParam["nu_matricula"] = ferias.NuMatricula;

        try
        {
          // dt_anoMesContabil stays on the reference month only when the month flag is set
          // together with either no terço on the monthly payroll or anticipation. Otherwise it
          // moves to the next month.
          if ((frmPrincipal.flMesContabilFeriasIgualAMesReferencia && !frmPrincipal.flTercoFeriasNaFolhaMensal) || (frmPrincipal.flMesContabilFeriasIgualAMesReferencia && frmPrincipal.flAntenciparFerias))
          {
            hsParam["dt_anoMesContabil"] = frmPrincipal.anoMesReferencia;
          }
          else
          {
            // The next month is computed on a yyyymm value. In December the result is the
            // following year followed by "01". Otherwise anoMesReferencia plus one, so a value
            // ending in 05 becomes one ending in 06. A December value plus one would end in 13,
            // hence the separate branch.
            hsParam["dt_anoMesContabil"] = int.Parse(frmPrincipal.mesReferencia) == 12 ? (int.Parse(frmPrincipal.anoReferencia) + 1).ToString() + "01" : (int.Parse(frmPrincipal.anoMesReferencia) + 1).ToString();
          }

          // When an advance is requested under the same month flags, this overrides the first
          // choice and forces the next month.
          if(frmPrincipal.flMesContabilFeriasIgualAMesReferencia && !frmPrincipal.flTercoFeriasNaFolhaMensal && this.flGerarAdiantamento)
          {
            hsParam["dt_anoMesContabil"] = int.Parse(frmPrincipal.mesReferencia) == 12 ? (int.Parse(frmPrincipal.anoReferencia) + 1).ToString() + "01" : (int.Parse(frmPrincipal.anoMesReferencia) + 1).ToString();
          }
      
          hsParam["dt_anoMes"]            = frmPrincipal.anoMesReferencia;
          hsParam["tp_lancamento"]        = "02";
          hsParam["fl_encerramentoMes"]   = true;
          // First pass: type "02" for the reference month, with month closing set.
          Lancamento.ProcessarFixos(hsParam);

          //
          //Caso o gozo seja feito no final de dezembro processa o terço sem qualquer critério anterior
          //
          hsParam["dt_ano"]               = (int.Parse(frmPrincipal.mesReferencia) == 12 ? int.Parse(frmPrincipal.anoReferencia) + 1 : int.Parse(frmPrincipal.anoReferencia)).ToString();
          hsParam["dt_anoMes"]            = int.Parse(frmPrincipal.mesReferencia) == 12 ? (int.Parse(frmPrincipal.anoReferencia) + 1).ToString() + "01" : (int.Parse(frmPrincipal.anoMesReferencia) + 1).ToString();
          hsParam["tp_lancamento"]        = "02";
          hsParam["fl_encerramentoMes"]   = true;
          Lancamento.ProcessarFixos(hsParam);
          //
          //  Processa os rendimentos antes de perder as informações
          //
          hsParam["dt_ano"]               = frmPrincipal.anoReferencia;
          hsParam["dt_anoMesContabil"]    = frmPrincipal.anoMesReferencia;
          hsParam["dt_anoMes"]            = frmPrincipal.anoMesReferencia;
          hsParam["tp_lancamento"]        = "01";
          // Month closing is off for this pass when the terço goes on the monthly payroll or an
          // advance is requested, and on in every other case.
          if (frmPrincipal.flTercoFeriasNaFolhaMensal || this.flGerarAdiantamento)
          {
            hsParam["fl_encerramentoMes"]   = false;
          }
          else
          {
            hsParam["fl_encerramentoMes"]   = true;
          }

          Lancamento.ProcessarFixos(hsParam);
        }
        catch (Exception)
        {
          // Any failure in the three passes is shown and swallowed. Gravar then returns normally,
          // the rows written by InserirCompleto or AtualizarCompleto stay saved, and btnGravar
          // still moves to GRAVAR.
          MessageBox.Show("Não foi possível efetuar os cálculos automáticos, contate o suporte informando o cpf e a matrícula do Funcionário!", "Geração Automática", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        finally
        {
          frmEspera.Executar(false);
        }
      }
		}

    /// <summary>
    /// Returns true when the employee exists and DtLicenca differs from the stored periods. It
    /// returns false when the employee lookup finds nothing, when DtLicenca is null, or when the
    /// tables match.
    /// </summary>
    private bool ObterAlteracoesCriticas()
    {
      bool houveAlteracao = false;

      string nu_cpfFunc = dlFuncionario.SelectedValue.RemoveMask();

      Hashtable ht = new Hashtable();
      ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
      ht["nu_cpfFunc"] = nu_cpfFunc;
      ht["nu_matricula"] = mskMatricula.Text;

      DataTable dt = Funcionario.ConsultarCompleto(null, ht);


      if (dt.Rows.Count > 0)
      {
        Funcionario funcionarioDAO = new Funcionario();
        funcionarioDAO.NuCnpj = frmPrincipal.nu_cnpj;
        funcionarioDAO.NuCpffunc = dlFuncionario.SelectedValue.RemoveMask();
        funcionarioDAO.NuMatricula = mskMatricula.Text;

        DataTable dtFeriasOriginal = funcionarioDAO.getFeriasFuncionarioCompleto();

        if (DtLicenca != null && !CompareDatatable(DtLicenca, dtFeriasOriginal))
        {
          // When the screen now holds more rows than are stored, recalculation is switched back
          // on. This happens even if an earlier Não Calcular row had turned it off.
          if (dtFeriasOriginal.Rows.Count < DtLicenca.Rows.Count)
            flCalcular = true;

          return true;
        }
      }
      return houveAlteracao;
    }

    /// <summary>
		/// Excluir Licença
		/// </summary>
		private void Excluir() {

      // Emptying DtLicenca, or creating an empty one, then saving sends an empty row set. The
      // update branch in Gravar runs only in ALTERAR or EXCLUIR mode.
      if (DtLicenca != null)
        DtLicenca.Rows.Clear();
      else
        DtLicenca = new DataTable();

      Gravar();
		}

		private void btnBuscar_Click(object sender, EventArgs e) {
      try {
        this.Cursor = Cursors.WaitCursor;

        Hashtable hsParam = new Hashtable();
        hsParam["nu_cnpj"] = frmPrincipal.nu_cnpj;

        // The search text and company key go to Ferias.ConsultarCompleto. The result replaces
        // DtConsulta, so setCampoByGrid reads the same table the grid shows.
        DtConsulta = Ferias.ConsultarCompleto(txtBuscar.Text, hsParam);

        this.gridConsulta.DataSource = DtConsulta;

        tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";

      } catch (Exception erro) {
        Funcoes.TratarExcecao(erro);
      } finally {
        this.Cursor = Cursors.Default; 
      }
		}

		private void mskCodigo_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Enter) {
				e.Handled = true;
				this.SelectNextControl(this.ActiveControl, true, true, true, true);
			}
		}

		/// <summary>
		/// Also wired to double-click on gridConsulta. An empty result set drops back to CANCELAR.
		/// Otherwise the current row is loaded into the cadastro tab.
		/// </summary>
		private void btnRetornar_Click(object sender, EventArgs e) {

      if (DtConsulta.Rows.Count == 0) {
        Preparar((int)Modo.CANCELAR);
      }else{
        try
        {
          //
          //Caso chame a tela por outra for evita o erro
          //
          Preparar((int)Modo.ALTERAR);

          // The matrícula is set before the CPF. The employee handler uses a filled matrícula as
          // it is, instead of opening the selection dialog.
          mskMatricula.Text = setCampoByGrid("nu_matricula");
          dlFuncionario.Clear();
          dlFuncionario.SelectedValue = setCampoByGrid("nu_cpfFunc");
        }
        catch(Exception ex)
        {
          Funcoes.TratarExcecao(ex);
          // Any failure while loading the chosen row leaves the form in CANCELAR rather than
          // half-filled in ALTERAR.
          Preparar((int)Modo.CANCELAR);
        }
        finally { }
      }
		}

		/// <summary>
		/// Retorna um campo da grid com base na linha(posição) que esta sendo referenciada
		/// </summary>
		/// <param name="campo">Determina que campo vai buscar na grid</param>
		/// <returns>Valor do campo</returns> 
		private string setCampoByGrid(string campo) {
			// Indexes DtConsulta's DefaultView by the grid's current row, so it follows the order
			// the grid shows. It throws when there is no current cell, and btnRetornar catches
			// that.
			return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
		}

		/// <summary>
		/// Enter in the search box runs the search.
		/// </summary>
		private void txtBuscar_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Enter) {
				btnBuscar_Click(btnBuscar, e);
			}
		}

		/// <summary>
		/// Enter on a result row does the same as Retornar.
		/// </summary>
		private void gridConsulta_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Enter) {
				btnRetornar_Click(btnRetornar, e);
			}
		}

    /// <summary>
    /// The CPF is read first, because LimparDadosFuncionarios clears the selector. The lookup asks
    /// only for active registrations in the reference year and month.
    /// </summary>
    private void mskCpf_TextChanged(object sender, EventArgs e)
    {

      string cpf = dlFuncionario.SelectedValue.RemoveMask();

      LimparDadosFuncionarios();

      Hashtable ht = new Hashtable();
      ht["nu_cnpj"]     = frmPrincipal.nu_cnpj;
      ht["nu_cpfFunc"]  = cpf;
      ht["fl_situacao"] = true;
      ht["dt_ano"]      = frmPrincipal.anoReferencia;
      ht["dt_anoMes"]   = frmPrincipal.anoMesReferencia;

      DataTable dt = Funcionario.ConsultarCompleto(null, ht);

      // When a CPF has more than one active registration and no matrícula is filled, a list dialog
      // picks one. If it is cancelled, the matrícula stays empty and the message at 2087 follows.
      if (dt.Rows.Count > 1 && mskMatricula.Text.Equals(""))
      {
		  frmListFuncionario localizaFuncionario = new frmListFuncionario();
          localizaFuncionario.cpf = cpf;
          localizaFuncionario.Multiplo = false;
          localizaFuncionario.flFolha = true;

          if (localizaFuncionario.ShowDialog() == DialogResult.OK)
          {
              mskMatricula.Text = localizaFuncionario.DtConsulta.DefaultView[localizaFuncionario.IndexGrid]["nu_matricula"].ToString();
              string apelidoResumido = localizaFuncionario.DtConsulta.DefaultView[localizaFuncionario.IndexGrid]["ds_apelido"].ToString();
          }
      }
      else if (dt.Rows.Count > 0)
      {
        // With a single match, or with a matrícula already filled, the existing matrícula is kept,
        // or the first row's matrícula is used.
        mskMatricula.Text = mskMatricula.Text.Equals("") ? dt.Rows[0]["nu_matricula"].ToString() : mskMatricula.Text;
      }

      try
      {
        if (!mskMatricula.Text.Equals(""))
        {
          Funcionario funcionarioDAO = new Funcionario();
          funcionarioDAO.NuCnpj = frmPrincipal.nu_cnpj;
          funcionarioDAO.NuCpffunc = dlFuncionario.SelectedValue.RemoveMask();
          funcionarioDAO.NuMatricula = mskMatricula.Text;

          DataTable dtFerias = funcionarioDAO.getFeriasFuncionarioCompleto();  
          if (dtFerias.Rows.Count > 0)
          {
            // Preparar(ALTERAR) clears DtLicenca's rows, so the freshly loaded table is assigned
            // afterwards. When the employee has no stored periods, Estado keeps its previous
            // value, for example INCLUIR.
            Preparar((int)Modo.ALTERAR);
            DtLicenca = dtFerias;
            gridFerias.DataSource = DtLicenca; 
            AjustarImagemGridFerias(); 
          }
          // DtCargo is loaded even when no periods exist.
          // ObterPeriodoAquisitivoEConcessivoDeFerias takes the admission date from it.
          DtCargo = funcionarioDAO.getCargoFuncionarioCompleto();

          // The count of earlier leaves restarts at zero, so the acquisition start is derived only
          // from DtLicenca's rows.
          QtLicencaGozada = 0; 
        }
        else
        {
          MessageBox.Show("Não é possível alterar as licença de funcionários Inativos ou não cadastrado", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
      }
      catch (Exception ex)
      {
        Funcoes.TratarExcecao(ex);
      }      
    }

    /// <summary>
    /// Empties the selector and the leave table, unbinds the grid and leaves any row edit in
    /// progress. The edit handler ignores its arguments, so passing null is accepted.
    /// </summary>
    private void LimparDadosFuncionarios()
    {
      dlFuncionario.Clear();
      if(DtLicenca != null)
        DtLicenca.Clear();

      gridFerias.DataSource = null;
      btnCancEdtFerias_Click(this, null); 
    }

    /// <summary>
    /// Rows can be added or edited only in INCLUIR or ALTERAR mode. The &amp;&amp; short-circuits,
    /// so the period checks, with their database queries and prompts, are skipped when the
    /// duplicate check fails. After a successful add, the date fields are cleared and edit mode
    /// ends.
    /// </summary>
    private void btnAddFerias_Click(object sender, EventArgs e)
    {
      if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
      {

        if (_ixvivex.Tauro.Validations.RequiredControls.IsValid(tabCadastro, null))
        {
          if (ExisteFeriasDuplicado() && ValidarPeriodoFerias())
          {
            AdicionarFerias();
            Funcoes.LimparCampo(new Control[] { txtDataInicio, txtDataFim, txtDataFimGozo, txtDataInicioGozo, txtDataFimAquisitivo, txtDataInicioAquisitivo });
            btnCancEdtFerias_Click(sender, e); 
          }
          else
          {
            // On a rejected period, focus returns to the lançamento start so the user can correct
            // it.
            txtDataInicio.Focus(); 
          }
        }
      }
    }

    /// <summary>
    /// A table created here gets the full column set the grid and the save expect. A table loaded
    /// from the database only gets imgDescFaltas added when it lacks it.
    /// </summary>
    private void AdicionarFerias()
    {
      if (DtLicenca == null)
      {
        DtLicenca = new DataTable();
        DtLicenca.Columns.Add(new DataColumn("dt_inicio"));
        DtLicenca.Columns.Add(new DataColumn("dt_fim"));
        DtLicenca.Columns.Add(new DataColumn("fl_descFaltas"));
        DtLicenca.Columns.Add(new DataColumn("qt_diasAbono"));
        DtLicenca.Columns.Add(new DataColumn("tp_situacao"));
        DtLicenca.Columns.Add(new DataColumn("qt_diasDireito"));
        DtLicenca.Columns.Add(new DataColumn("tp_periodo"));
        DtLicenca.Columns.Add(new DataColumn("tp_periodoFerias"));
        DtLicenca.Columns.Add(new DataColumn("tp_situacaoFerias"));
        DtLicenca.Columns.Add(new DataColumn("imgDescFaltas", typeof(Bitmap)));
        DtLicenca.Columns.Add(new DataColumn("dt_ano"));
        DtLicenca.Columns.Add(new DataColumn("sq_lancamento"));
        DtLicenca.Columns.Add(new DataColumn("dt_inicioAquisicao"));
        DtLicenca.Columns.Add(new DataColumn("dt_fimAquisicao"));
        DtLicenca.Columns.Add(new DataColumn("dt_inicioGozo"));
        DtLicenca.Columns.Add(new DataColumn("dt_fimGozo"));
        DtLicenca.Columns.Add(new DataColumn("fl_gerarTerco"));
        DtLicenca.Columns.Add(new DataColumn("qt_diasGozo"));
        DtLicenca.Columns.Add(new DataColumn("fl_calcular"));
        DtLicenca.Columns.Add(new DataColumn("fl_gerarAdiantamento"));
      }
      if (!DtLicenca.Columns.Contains("imgDescFaltas"))
      {
        DtLicenca.Columns.Add(new DataColumn("imgDescFaltas", typeof(Bitmap)));
      }

      // A highlighted row means edit mode. Its grid index is used as the DefaultView index,
      // because the grid is bound to DtLicenca and shows the view's order.
      int indice = getIndiceFeriasEdicao();
      if (!(indice < 0))
      {
        DtLicenca.DefaultView[indice].Row["dt_inicio"] = txtDataInicio.Text;
        DtLicenca.DefaultView[indice].Row["dt_fim"] = txtDataFim.Text;
        // Stores the first letter of the chosen item, upper-cased: "Agendar" gives "A" and
        // "Lançar" gives "L". EditarGridViewFerias and AjustarImagemGridFerias read these letters
        // back.
        DtLicenca.DefaultView[indice].Row["tp_situacao"] = cbbSituacaoFerias.SelectedItem.ToString().Substring(0, 1).ToUpper();
        DtLicenca.DefaultView[indice].Row["imgDescFaltas"] = null;
        DtLicenca.DefaultView[indice].Row["dt_ano"] = DateTime.Parse(txtDataInicio.Text).Year;
        // The stored flag is the inverse of the checkbox, so a checked Não Calcular saves false.
        DtLicenca.DefaultView[indice].Row["fl_calcular"] = !chkNaoCalcular.Checked;

        // Optional dates are written only when something was typed. When editing, an emptied field
        // keeps the row's previous value.
        if (!txtDataInicioAquisitivo.Text.RemoveMask().Equals(""))
        {
          DtLicenca.DefaultView[indice].Row["dt_inicioAquisicao"] = txtDataInicioAquisitivo.Text;
        }

        if (!txtDataFimAquisitivo.Text.RemoveMask().Equals(""))
        {
          DtLicenca.DefaultView[indice].Row["dt_fimAquisicao"] = txtDataFimAquisitivo.Text;
        }

        if (!txtDataInicioGozo.Text.RemoveMask().Equals(""))
        {
          DtLicenca.DefaultView[indice].Row["dt_inicioGozo"] = txtDataInicioGozo.Text;
        }

        if (!txtDataFimGozo.Text.RemoveMask().Equals(""))
        {
          DtLicenca.DefaultView[indice].Row["dt_fimGozo"] = txtDataFimGozo.Text;
        }

        // AcceptChanges commits the edit in place, so the row carries no pending change state.
        DtLicenca.AcceptChanges();
      }
      else
      {
        DataRow dr = DtLicenca.NewRow();
        dr["dt_inicio"] = txtDataInicio.Text;
        dr["dt_fim"] = txtDataFim.Text;
        dr["tp_situacao"] = cbbSituacaoFerias.SelectedItem.ToString().Substring(0, 1).ToUpper();
        dr["imgDescFaltas"] = null;
        dr["dt_ano"] = DateTime.Parse(txtDataInicio.Text).Year;
        dr["fl_calcular"] = !chkNaoCalcular.Checked;


        if (!txtDataInicioAquisitivo.Text.RemoveMask().Equals(""))
        {
          dr["dt_inicioAquisicao"] = txtDataInicioAquisitivo.Text;
        }

        if (!txtDataFimAquisitivo.Text.RemoveMask().Equals(""))
        {
          dr["dt_fimAquisicao"] = txtDataFimAquisitivo.Text;
        }

        if (!txtDataInicioGozo.Text.RemoveMask().Equals(""))
        {
          dr["dt_inicioGozo"] = txtDataInicioGozo.Text;
        }

        if (!txtDataFimGozo.Text.RemoveMask().Equals(""))
        {
          dr["dt_fimGozo"] = txtDataFimGozo.Text;
        }

        DtLicenca.Rows.Add(dr);
      }
      AjustarImagemGridFerias();
      // In a table created at 2131, dt_inicio is a string column, so this descending sort compares
      // text.
      DtLicenca.DefaultView.Sort = "dt_inicio desc";
      gridFerias.DataSource = DtLicenca;
      if (chkNaoCalcular.Checked)
      {
        // A single Não Calcular row turns recalculation off for the whole save. Nothing here turns
        // it back on.
        flCalcular = false;
      }
    } /* AdicionarFerias */

    /// <summary>
    /// Needs DtLicenca to exist with fl_descFaltas and tp_periodo columns. The three display
    /// columns are added only when all three are missing, which is the state
    /// RemoverColunasCustomizadas leaves behind.
    /// </summary>
    private void AjustarImagemGridFerias()
    {
      if (!DtLicenca.Columns.Contains("tp_situacaoFerias") && !DtLicenca.Columns.Contains("imgDescFaltas") && !DtLicenca.Columns.Contains("tp_periodoFerias"))
      {
        DtLicenca.Columns.Add(new DataColumn("imgDescFaltas", typeof(Bitmap)));
        DtLicenca.Columns.Add(new DataColumn("tp_periodoFerias"));
        DtLicenca.Columns.Add(new DataColumn("tp_situacaoFerias"));
      }
      for (int i = 0; i < DtLicenca.Rows.Count; i++)
      {
        // An empty or false fl_descFaltas gives a blank 16x16 bitmap. True gives the check icon.
        // Text other than True or False makes bool.Parse throw.
        DtLicenca.Rows[i]["imgDescFaltas"] = DtLicenca.Rows[i]["fl_descFaltas"] != DBNull.Value ? !bool.Parse(DtLicenca.Rows[i]["fl_descFaltas"].ToString()) ? new Bitmap(16, 16)
                                                                                               : Contabilis.Properties.Resources.btnAplicarPeq
                                                                                               : new Bitmap(16, 16);

        // "1" gives "1º Período", "2" gives "2º Período", and any other value, empty included,
        // gives "Integral".
        DtLicenca.Rows[i]["tp_periodoFerias"] = DtLicenca.Rows[i]["tp_periodo"].ToString() == "1" ? "1º Período" : DtLicenca.Rows[i]["tp_periodo"].ToString() == "2" ? "2º Período" : "Integral";

        // Only "L" shows as Lançada. Every other value, empty included, shows as Agendada.
        DtLicenca.Rows[i]["tp_situacaoFerias"] = DtLicenca.Rows[i]["tp_situacao"].ToString() == "L" ? "Lançada" : "Agendada";
      }
    }

    /// <summary>
    /// Remove Colunas customizadas para exibição da interface para o datatable de licencas 
    /// </summary>
    private void RemoverColunasCustomizadas()
    {
      // Columns.Remove(string) throws when a column is absent, so all three must exist.
      // CompareDatatable calls this and then rebuilds them.
      DtLicenca.Columns.Remove("imgDescFaltas");
      DtLicenca.Columns.Remove("tp_periodoFerias");
      DtLicenca.Columns.Remove("tp_situacaoFerias");
    }

    /// <summary>
    /// Returns the index that AdicionarFerias uses on DtLicenca.DefaultView, or -1 to add a new
    /// row.
    /// </summary>
    private int getIndiceFeriasEdicao()
    {
      for (int i = 0; i < gridFerias.Rows.Count; i++)
      {
        if (gridFerias.Rows[i].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
        {
          return i;
        }
      }
      return -1;
    }

    /// <summary>
    /// The name reads inversely: it returns false, and blocks the add, when a row with the same
    /// dt_inicio text already exists. It returns true otherwise. During an edit, when the cancel
    /// button is visible, the check is skipped so the row being edited does not match itself. The
    /// match is exact text through a DataTable.Select filter.
    /// </summary>
    private bool ExisteFeriasDuplicado()
    {
      if (DtLicenca != null)
      {
        if (!btnCancEdtFerias.Visible)
        {
          if (DtLicenca.Rows.Count > 0)
          {
            String query = String.Format("dt_inicio = '{0}'", txtDataInicio.Text);
            DataRow[] foundRows = DtLicenca.Select(query);
            if (foundRows.Length > 0)
            {
              MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
              return false;
            }
          }
        }
      }
      // Re-enables the start-date field on every successful path.
      Funcoes.AtivarCampo(new Control[] { txtDataInicio }, true);
      return true;
    }

    /// <summary>
    /// Verifica se ao menos um item foi selecionado na grid 
    /// </summary>
    /// <returns></returns>
    private bool ItemSelecionado()
    {

      // Reports a ticked first-column checkbox only in INCLUIR or ALTERAR mode. Grid row i is
      // taken to match DtLicenca row i.
      if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
      {
        for (int i = DtLicenca.Rows.Count - 1; i >= 0; i--)
        {
          Boolean selecionado = gridFerias.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridFerias.Rows[i].Cells[0].Value.ToString()) : false;
          if (selecionado)
            return true;
        }
      }
      return false;
    }
    /// <summary>
    /// Makes the clicked cell current, so a later CurrentCell read, as in EditarGridViewFerias,
    /// sees the row under the mouse. Clicks on the header row (RowIndex -1) are ignored.
    /// </summary>
    private void gridViewItem_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
    {
      DataGridView grid = (DataGridView)sender;
      if (e.RowIndex >= 0)
      {
        grid.CurrentCell = grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
      }
    }

    /// <summary>
    /// Looks at ticked rows. A filled sq_lancamento marks the period as already taken, and removal
    /// is refused with a stop message.
    /// </summary>
    private bool VerificarSituacaoFerias()
    {
      Boolean fechado = false;
      for (int i = DtLicenca.Rows.Count - 1; i >= 0; i--)
      {
        Boolean selecionado = gridFerias.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridFerias.Rows[i].Cells[0].Value.ToString()) : false;
        if (selecionado)
        {
          fechado = !String.IsNullOrEmpty(DtLicenca.Rows[i]["sq_lancamento"].ToString());
        }
      }
      if (fechado)
      {
        MessageBox.Show("O(s) périodo(s) de Licença(s) selecionado(s) já foi(ram) Gozado(s) e não pode(m) ser(em) excluído(s)!", "Licença", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        return false;
      }
      return true;
    }

    /// <summary>
    /// Needs a ticked row, a passing situation check and INCLUIR or ALTERAR mode, then
    /// confirmation.
    /// </summary>
    private void btnRmvFerias_Click(object sender, EventArgs e)
    {
      if (FeriasSelecionado())
      {
        if (VerificarSituacaoFerias())
        {
          if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
          {
            if (MessageBox.Show("Deseja realmente remover o(s) Registro(s) de Licença?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
              // Deleting from the last index down keeps the lower indexes valid, because each
              // removal from the view shifts only the rows after it.
              for (int i = DtLicenca.Rows.Count - 1; i >= 0; i--)
              {
                Boolean selecionado = gridFerias.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridFerias.Rows[i].Cells[0].Value.ToString()) : false;
                if (selecionado)
                {
                  DtLicenca.DefaultView[i].Delete(); 
                }
              }
            }
            // AcceptChanges drops rows marked deleted from the table, so the grid rebinds to only
            // the remaining rows.
            DtLicenca.AcceptChanges();
            gridFerias.DataSource = DtLicenca;
            btnCancEdtFerias_Click(sender, e); 
          }
        }
      }
      else
      {
        MessageBox.Show("Selecione ao menos um Registro de Licença?", "Lincença", MessageBoxButtons.OK, MessageBoxIcon.Stop);
      }
    }
    /// <summary>
    /// Same tick scan as ItemSelecionado, but without the mode check and safe when DtLicenca is
    /// null.
    /// </summary>
    private bool FeriasSelecionado()
    {
      if (DtLicenca != null)
      {
        for (int i = DtLicenca.Rows.Count - 1; i >= 0; i--)
        {
          Boolean selecionado = gridFerias.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridFerias.Rows[i].Cells[0].Value.ToString()) : false;
          if (selecionado)
            return true;
        }
      }
      return false;
    }
    /// <summary>
    /// Leaves row-edit mode. Hiding the button re-enables the duplicate check. Restoring the
    /// backgrounds removes the highlight that getIndiceFeriasEdicao looks for. The fields that
    /// EditarGridViewFerias locked are re-enabled.
    /// </summary>
    private void btnCancEdtFerias_Click(object sender, EventArgs e)
    {
      btnCancEdtFerias.Visible = false;
      ResetarBGGridViewItem(gridFerias);
      chkNaoCalcular.Checked = false;
      Funcoes.LimparCampo(new Control[] { txtDataInicio, txtDataFim, txtDataFimGozo, txtDataInicioGozo, txtDataFimAquisitivo, txtDataInicioAquisitivo });
      Funcoes.AtivarCampo(new Control[] { gbLancamento, cbbSituacaoFerias, chkFeriasVencidas }, true);
    }

    /// <summary>
    /// Runs the period checks for their messages only. The result is discarded.
    /// </summary>
    private void btnCalcularFerias_Click(object sender, EventArgs e)
    {
      ValidarPeriodoFerias(); 
    }

    /// <summary>
    /// Define os periodos monetários relativos aos gozos de férias concedidas 
    /// </summary>
    /// <returns></returns>
    private bool ValidarPeriodoFerias()
    {
      // Returns false when the lançamento dates do not parse or the employee has an absence in
      // that range. With Não Calcular or Vencidas checked, the month, grid, situation and
      // concession checks are skipped, and only the final warning at 2537 still applies.
      DateTime dtInicio, dtFim, dtInicioAquisitivo, dtFimAquisitivo, dtInicioGozo, dtFimGozo, dtInicioPeriodo, dtFimPeriodo;
      dtInicioGozo = dtFimGozo = dtInicioAquisitivo = dtFimAquisitivo = new DateTime(1900, 01, 01);

      if (DateTime.TryParse(txtDataInicio.Text, out dtInicio) && DateTime.TryParse(txtDataFim.Text, out dtFim))
      {
        dtInicio = DateTime.Parse(txtDataInicio.Text);
        dtFim = DateTime.Parse(txtDataFim.Text);
        // ObterPeriodoAquisitivoEConcessivoDeFerias reassigns these two through ref before they
        // reach the faltas query.
        dtFimPeriodo = dtInicio.AddMonths(1);
        dtInicioPeriodo = dtFimPeriodo.AddDays(-1);
        Hashtable hsParam = new Hashtable();
        hsParam["nu_cnpj"] = frmPrincipal.nu_cnpj;
        hsParam["nu_cpffunc"] = dlFuncionario.SelectedValue.RemoveMask();
        hsParam["nu_matricula"] = mskMatricula.Text;
        hsParam["dt_inicio"] = txtDataInicio.Text;
        hsParam["dt_fim"] = txtDataFim.Text;

        //
        // Verificação de periodo de afastamento por funcionario
        //
        DataTable dtAfastamentoFuncionario = AfastamentoFuncionario.ConsultaAfastamentoPeriodo(hsParam);
        if (dtAfastamentoFuncionario.Rows.Count > 0)
        {
          MessageBox.Show("No período de Lançamento informado o funcionário possui afastamento!", "Validação de Período", MessageBoxButtons.OK, MessageBoxIcon.Information);
          return false;
        }
        if (!chkNaoCalcular.Checked)
        {
          if (!chkFeriasVencidas.Checked)
          {
            // A start earlier than the reference month and year asks for confirmation that no
            // entry will be generated for it.
            if ((dtInicio.Month < int.Parse(frmPrincipal.mesReferencia) && dtInicio.Year == int.Parse(frmPrincipal.anoReferencia)) || dtInicio.Year < int.Parse(frmPrincipal.anoReferencia))
            {
              if (MessageBox.Show("No período de Lançamento informado não será gerado o lançamento de licença . Deseja continuar?", Constante.TITULO_CONFIRMACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return false;
            }

            for (int i = 0; i < gridFerias.Rows.Count; i++)
            {
              DateTime dtInicioPeriodoComDireito;
              DateTime? dtFimPeriodoComDireito = null;
              if (DateTime.TryParse(gridFerias.Rows[i].Cells["dt_inicio"].Value.ToString(), out dtInicioPeriodoComDireito))
              {
                if (gridFerias.Rows[i].Cells["dt_fim"] != null)
                {
                  dtFimPeriodoComDireito = DateTime.Parse(gridFerias.Rows[i].Cells["dt_fim"].Value.ToString());
                }
                // Every existing grid row must end strictly after it starts. A row whose end
                // equals its start blocks any further add.
                if (!dtFimPeriodoComDireito.HasValue ? true : (dtFimPeriodoComDireito.HasValue ? (dtFimPeriodoComDireito <= dtInicioPeriodoComDireito) : false))
                {
                  MessageBox.Show("Período inválido!", "Validação de Período de Gozo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                  return false;
                }
              }
            }
            // Index 2 is "Lançar". It is blocked when the start is more than one month after the
            // reference month of the same year. Example: reference 05 with start month 07 fails,
            // because 7 > 6. Start month 06 passes.
            if (cbbSituacaoFerias.SelectedIndex == 2)
            {
              if (dtInicio.Month > (int.Parse(frmPrincipal.mesReferencia) + 1) && dtInicio.Year == int.Parse(frmPrincipal.anoReferencia))
              {
                MessageBox.Show("Só é possível [Agendar] essas licença para o Período de Gozo informado!", "Validação de Período de Gozo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
              }
            }
            // Index 1 is "Agendar". It is blocked when the start falls in or before the reference
            // month. With anticipation on, the next month is blocked too: reference 05 with start
            // 06 fails, because 6 <= 6.
            if (cbbSituacaoFerias.SelectedIndex == 1)
            {
              if (frmPrincipal.flAntenciparFerias)
              {
                if (dtInicio.Month <= (int.Parse(frmPrincipal.mesReferencia) + 1) && dtInicio.Year == int.Parse(frmPrincipal.anoReferencia))
                {
                  MessageBox.Show("Só é possível [Lançar] essas licença para o Período de Gozo informado!", "Validação de Período de Gozo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                  return false;
                }
              }
              if (dtInicio.Month <= int.Parse(frmPrincipal.mesReferencia) && dtInicio.Year == int.Parse(frmPrincipal.anoReferencia))
              {
                MessageBox.Show("Só é possível [Lançar] essas licença para o Período de Gozo informado!", "Validação de Período de Gozo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
              }
            }

            // On failure, ObterPeriodoAquisitivoEConcessivoDeFerias has already shown its own
            // message, so this path just returns false.
            if(ObterPeriodoAquisitivoEConcessivoDeFerias(ref dtInicioAquisitivo, ref dtFimAquisitivo, ref dtInicioPeriodo, ref dtFimPeriodo) || this.chkFeriasVencidas.Checked)
            {
              Hashtable hsParam1 = new Hashtable();
              hsParam1["nu_cnpj"] = frmPrincipal.nu_cnpj;
              hsParam1["nu_cpffunc"] = dlFuncionario.SelectedValue.RemoveMask();
              hsParam1["dt_inicio"] = dtInicioPeriodo;
              hsParam1["dt_fim"] = dtFimPeriodo;
              DataTable dtFaltas = Funcionario.ConsultarFaltas(hsParam1);  
              double qt_referencia = dtFaltas.Rows.Count > 0 ? double.Parse(dtFaltas.Rows[0]["vl_referencia"].ToString()) : 0;

              dtInicio = DateTime.Parse(DtCargo.Rows[0]["dt_admissao"].ToString());
            }
            else
            {
              return false; 
            }


            // The gozo check runs only when both gozo dates parse. A gozo starting before the
            // concession period asks for confirmation.
            if (DateTime.TryParse(txtDataInicioGozo.Text, out dtInicioGozo) && DateTime.TryParse(txtDataFimGozo.Text, out dtFimGozo))
            {
              dtInicioGozo = DateTime.Parse(txtDataInicioGozo.Text);
              dtFimGozo = DateTime.Parse(txtDataFimGozo.Text);
              if (dtInicioGozo < dtInicioPeriodo && !this.chkFeriasVencidas.Checked)
              {
                if (MessageBox.Show("O funcionário ainda não possui direito a concessão de licença no período informado, deseja continuar?!", "Validação de Período de Concessão", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                  return false;
              }
            }
          }
          else
          {
            if (DateTime.TryParse(txtDataInicio.Text, out dtInicio) && DateTime.TryParse(txtDataFim.Text, out dtFim))
            {
              dtInicio = DateTime.Parse(txtDataInicio.Text);
              dtFim = DateTime.Parse(txtDataFim.Text);
              TimeSpan diferenca = dtFim - dtInicio;  
            }
          }
        }
        else
        {
          if (DateTime.TryParse(txtDataInicio.Text, out dtInicio) && DateTime.TryParse(txtDataFim.Text, out dtFim))
          {
            dtInicio = DateTime.Parse(txtDataInicio.Text);
            dtFim = DateTime.Parse(txtDataFim.Text);
            TimeSpan diferenca = dtFim - dtInicio;
          }
        }
      }
      else
      {
        MessageBox.Show("Período de Lançamento Inicial ou Final inválido!", "Período de Gozo", MessageBoxButtons.OK, MessageBoxIcon.Information);
        return false;
      }
      // This runs on every path that got past the lançamento parse. A start in the reference month
      // under anticipation or monthly terço asks for confirmation.
      dtFimPeriodo = DateTime.Parse(txtDataInicio.Text);
      if (dtFimPeriodo.Month == int.Parse(frmPrincipal.mesReferencia) && (frmPrincipal.flAntenciparFerias || frmPrincipal.flTercoFeriasNaFolhaMensal))
      {
        if (MessageBox.Show("Essas licenças não terão efeito correto no sistema, pois você possue um regime de antecipação de licença ou parte dela, deseja continuar?!", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
          return false;
      }
      return true;
    }

    /// <summary>
    /// Opens the current row for editing, and only when the grid has rows.
    /// </summary>
    private void mitEditarFerias_Click(object sender, EventArgs e)
    {
      if (gridFerias.Rows.Count > 0)
      {
        EditarGridViewFerias();
      }
    }

    /// <summary>
    /// Copies the current row into the fields. It expects the lançamento dates to parse, since
    /// DateTime.Parse throws on empty text.
    /// </summary>
    private void EditarGridViewFerias()
    {
      int i = gridFerias.CurrentCell.RowIndex;
      txtDataInicio.Text = gridFerias.Rows[i].Cells["dt_inicio"].Value.ToString();
      txtDataFim.Text = gridFerias.Rows[i].Cells["dt_fim"].Value.ToString();
      // "A" selects item 1 ("Agendar"), and any other letter selects item 2 ("Lançar").
      cbbSituacaoFerias.SelectedIndex = gridFerias.Rows[i].Cells["tp_situacao"].Value.ToString() == "A" ? 1 : 2;

      DateTime dtInicio = DateTime.Parse(txtDataInicio.Text);
      DateTime dtFim = DateTime.Parse(txtDataFim.Text);
      if (dtInicio < dtFim)
      {
        TimeSpan spTotalDiasPeriodoFerias = dtFim - dtInicio;
      }

      txtDataInicioAquisitivo.Text = gridFerias.Rows[i].Cells["dt_inicioAquisicao"].Value.ToString();
      txtDataFimAquisitivo.Text = gridFerias.Rows[i].Cells["dt_fimAquisicao"].Value.ToString();
      txtDataInicioGozo.Text = gridFerias.Rows[i].Cells["dt_inicioGozo"].Value.ToString();
      txtDataFimGozo.Text = gridFerias.Rows[i].Cells["dt_fimGozo"].Value.ToString();
      // fl_calcular is read from the view at the same index. When it is missing or empty, the row
      // loads with Não Calcular checked.
      object flCalcularLinha = DtLicenca != null && DtLicenca.Columns.Contains("fl_calcular") ? DtLicenca.DefaultView[i]["fl_calcular"] : null;
      chkNaoCalcular.Checked = !(flCalcularLinha != null && !flCalcularLinha.ToString().Equals("") ? Boolean.Parse(flCalcularLinha.ToString()) : false);
      ResetarBGGridViewItem(gridFerias);
      // This highlight colour is the only edit marker. getIndiceFeriasEdicao finds the row by it,
      // and the visible cancel button turns off the duplicate check.
      MudarBGCell(gridFerias, i, Color.FromArgb(255, 255, 192));
      btnCancEdtFerias.Visible = true;
      // Scheduled rows keep their lançamento dates editable. Launched rows also lock those dates.
      // Both lock the situation and Vencidas.
      if (gridFerias.Rows[i].Cells["tp_situacao"].Value.ToString() == "A")
      {
        Funcoes.AtivarCampo(new Control[] { cbbSituacaoFerias, chkFeriasVencidas }, false);
      }
      else
      {
        Funcoes.AtivarCampo(new Control[] { gbLancamento, cbbSituacaoFerias, chkFeriasVencidas }, false);
      }
    }

    /// <summary>
    /// Passing White means "restore", so each row gets back its normal alternating colour.
    /// </summary>
    private void ResetarBGGridViewItem(DataGridView grid)
    {
      for (int i = 0; i < grid.Rows.Count; i++)
      {
        MudarBGCell(grid, i, Color.White);
      }
    }

    /// <summary>
    /// Any colour other than White is applied to every cell of the row. White restores the
    /// striping: odd rows get Lavender, matching the grid's AlternatingRowsDefaultCellStyle, and
    /// even rows get White. Example: row 3 becomes Lavender and row 4 becomes White.
    /// </summary>
    private void MudarBGCell(DataGridView grid, int linha, Color cor)
    {
      for (int j = 0; j < grid.Columns.Count; j++)
      {
        if (cor != Color.White)
        {
          grid.Rows[linha].Cells[j].Style.BackColor = cor;
        }
        else
        {
          grid.Rows[linha].Cells[j].Style.BackColor = (linha % 2 == 1 ? Color.Lavender : Color.White);
        }
      }
    }
    /// <summary>
    /// Calcula os períodos monetarios de férias com base no último período aquisitivo encontrado no datatable de ferias 
    /// do funcionário. O termo monetário se refere a se calcular um ano inteiro desde a data de admissão até a data atual. 
    /// Exemplo: Data de admissão xx/xx/xxxx e a data atual sendo xx/xx/xxxxx então esse período é monetário. 
    /// Porém os períodos anteriores a essa data de admissão são completamente relativos as licencas gozadas até o momento. 
    /// Exemplo: Data de Admissão xx/xx/xxxx e licenças anteriores 15/02/2008 com 3 anos de direito e o funcionário já possue 
    /// 5 anos de serviço então seria 15/02/2008 + 3 : Ido o período direito é igual a 01/01/2011 então terminado o gozo em 
    /// 01/01/2011 desse calcula a data do próximo período aquisitivo e somado com o som total de 5 anos define o período monetário
    /// </summary>
    /// <param name="dtInicioAquisitivo"></param>
    /// <param name="dtFimAquisitivo"></param>
    /// <param name="dtInicioConcessivo"></param>
    /// <param name="dtFimConcessivo"></param>
    /// <returns></returns>
    private bool ObterPeriodoAquisitivoEConcessivoDeFerias(ref DateTime dtInicioAquisitivo, ref DateTime dtFimAquisitivo, ref DateTime dtInicioConcessivo, ref DateTime dtFimConcessivo)
    {
      // Uses the admission date from the last DtCargo row. The years already counted are
      // QtLicencaGozada, plus launched rows with tp_periodo '0', plus half (integer division) of
      // the other launched rows. Example: 0 earlier leaves, two '0' rows and three other rows give
      // 0 + 2 + 1 = 3. Acquisition then runs from admission plus 3 years to admission plus 4 years
      // minus one day. Concession starts the next day and lasts one year minus one day.
      if (QtLicencaGozada >= 0)
      {
        if (DtCargo != null && DtCargo.Rows.Count > 0)
        {
          DateTime dtAdmissao = DateTime.Parse(DtCargo.Rows[DtCargo.Rows.Count - 1]["dt_admissao"].ToString());
          int somatorioAnos = QtLicencaGozada;
          if (DtLicenca != null && DtLicenca.Rows.Count > 0)
          {
            somatorioAnos += DtLicenca.Select("tp_periodo = '0' and tp_situacao = 'L'").Length;
            if (DtLicenca.Select("tp_periodo <> '0' and tp_situacao = 'L'").Length > 1)
            {
              somatorioAnos += (DtLicenca.Select("tp_periodo <> '0' and tp_situacao = 'L'").Length / 2);
            }
          }
          dtInicioAquisitivo = dtAdmissao.AddYears(somatorioAnos);
          dtFimAquisitivo = dtAdmissao.AddYears(somatorioAnos + 1).AddDays(-1);
          TimeSpan ts = dtFimAquisitivo - dtInicioAquisitivo;
          int dias = ts.Days;
          dtInicioConcessivo = dtFimAquisitivo.AddDays(1);
          dtFimConcessivo = dtInicioConcessivo.AddYears(1).AddDays(-1);
          return true;
        }
        else
        {
          MessageBox.Show("Nenhum Cargo foi definido para o funcionário!", "Validação de Período de Concessão", MessageBoxButtons.OK, MessageBoxIcon.Information);
          return false;
        }
      }
      else
      {
        MessageBox.Show("É necessário informar a quantidade de licença gozadas até a data de implantação do sistema!!", "Licença", MessageBoxButtons.OK, MessageBoxIcon.Information);
        return false;
      }
    } /* ObterPeriodoAquisitivoEConcessivoDeFerias */

    /// <summary>
    /// Any key in the CPF field clears the matrícula, so the employee handler resolves the
    /// matrícula again for the new CPF.
    /// </summary>
    private void mskCpf_KeyDown(object sender, KeyEventArgs e)
    {
      mskMatricula.Text = "";
    }

    private void gbAquisitivo_Enter(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Values are stored in Estado as int. Zero belongs to no member, so FormClosing keeps the form
    /// open in that state.
    /// </summary>
    private enum Modo : int
    {
      INCLUIR = 1,
      ALTERAR = 2,
      EXCLUIR = 3,
      CANCELAR = 4,
      GRAVAR = 5,
      CONSULTAR = 6,
    }

	}
}

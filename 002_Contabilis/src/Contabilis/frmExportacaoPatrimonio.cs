/*
 * Drives the monthly export of asset data, module 8, to a destination folder. Load fills the year
 * and month combos, switches the month list to bimesters when the state is AL, and creates the
 * shared exportacaoTC bound to chkListEstagio. The user then runs the check list, which fills
 * dtCheckList. Only a non-empty check list with no "Falha" rows lets btnExportar_Click reach
 * ExportarTxt. Changing the month, a radio option or the entry type clears dtCheckList, so the
 * check list has to be run again before exporting. Failed rows can be opened as an inconsistency
 * report filtered by the selected row's acao.
 */
using System;
using System.Data;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
	public partial class frmExportacaoPatrimonio : DevComponents.DotNetBar.Office2007Form
	{
		/// <summary>
		/// Binds the years returned for the company CNPJ. Setting SelectedValue to the reference
		/// year raises cbbAno_SelectedIndexChanged, which is why that handler tolerates
		/// exportacaoTC still being null during Load.
		/// </summary>
		private void CarregarComboAno()
		{
			Hashtable filtros = new Hashtable();
			filtros["nu_cnpj"] = frmPrincipal.nu_cnpj;

			DataTable dtAno = Patrimonio.ConsultarAnosAquisicoes(filtros);
			cbbAno.DataSource = dtAno;
			cbbAno.ValueMember = "dt_ano";
			cbbAno.DisplayMember = "dt_ano";
			cbbAno.SelectedValue = frmPrincipal.anoReferencia;
			
		}

		private void CarregarComboMes()
		{
			// When the reference month is 14, only that single entry is listed; otherwise the
			// twelve months are listed by name.
			if (int.Parse(frmPrincipal.mesReferencia) != 14)
			{
				for (int i =1; i <= 12; i++)
				{
					if (i != 13)
					{
						// Pads the number to two digits before converting it. For example, i = 3
						// gives "0" + "3" = "03", while i = 11 needs no padding and gives "11".
						string mesExtenso = Funcoes.MesExtenso(Funcoes.Replicate("0",(2 - i.ToString().Length)) + i.ToString());

						cbbMes.Items.Add(mesExtenso);		
					}
				}
			}
			else
			{
				cbbMes.Items.Add(Funcoes.MesExtenso("14"));		
			}

			// Preselects the reference month by its name.
			cbbMes.SelectedItem = Funcoes.MesExtenso(frmPrincipal.mesReferencia);
		}

        private bool ValidaCampos()
        {
            // An empty table means the check list has not been run since the last change, because
            // the change handlers clear its rows.
            if (dtCheckList.Rows.Count == 0)
            {
                MessageBox.Show("Click no Botão CheckList Primeiro.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

			// Any row whose trimmed status is "Falha" blocks the export; the scan order does not
			// affect the result.
			for (int i = dtCheckList.Rows.Count - 1; i >= 0; i--)
			{
				if (dtCheckList.Rows[i]["status"].ToString().Trim() == "Falha")
				{
					MessageBox.Show("Existe inconsistência para a exportação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}
			}

			return true;
        }

		private void btnDestino_Click(object sender, System.EventArgs e)
		{
			if (fbdDestino.ShowDialog().Equals(DialogResult.OK))
			{
				txtDestino.Text = fbdDestino.SelectedPath;
			}
		}

        /// <summary>
        /// Only "Bimestral" adds items, and any other value leaves the combo empty. For AL, the
        /// position of the chosen item later becomes the period number sent to ExportarTxt.
        /// </summary>
        private void CarregaMes(string tipo)
        {
            cbbMes.Items.Clear();
            switch (tipo)
            {
                case "Bimestral": 
                    cbbMes.Items.Add("JANEIRO-FEVEREIRO");
                    cbbMes.Items.Add("MARÇO-ABRIL");
                    cbbMes.Items.Add("MAIO-JUNHO");
                    cbbMes.Items.Add("JULHO-AGOSTO");
                    cbbMes.Items.Add("SETEMBRO-OUTUBRO");
                    cbbMes.Items.Add("NOVEMBRO-DEZEMBRO");
                    break;      
            }
        }

		private void frmExportarPatrimonio_Load(object sender, System.EventArgs e)
		{
			try
			{
				CarregarComboAno();
				CarregarComboMes();

				// The handler is called directly so that its resets apply on load: module group,
				// cleared check list and destination path.
				rdbTribunal.Checked = true;
                rdbTribunal_CheckedChanged(this, null);
                // For AL, the month combo is replaced by six bimesters, and its label is renamed
                // and moved to match.
                if (frmPrincipal.sg_uf == "AL")
                {
                    lbMes.Text = "Bimestre";
                    Point loc = new Point(16, 48);
                    lbMes.Location = loc;
                    grbMes.Text = "Ano/Bimestre";
                    CarregaMes("Bimestral");
                }
				// The export object is created only after the combos are filled, so handlers that
				// run earlier must check it for null.
				exportacaoTC = new Exportacao(chkListEstagio, frmPrincipal.sg_uf, frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia);
                // Module 8 is passed here and in every other setTipoImportacao call in this form.
                exportacaoTC.setTipoImportacao(TipoExportacao.INFORMEMENSAL, 8, frmPrincipal.tp_UnidGestora);
				rdbTipo_Click(this, null);
                
			}
			catch (Exception erro)
			{
				Funcoes.TratarExcecao(erro);
			}
		}

		

		/// <summary>
        /// Atualizar NuSeqFebraban
        /// </summary>
        private void AtualizarNuSeqFebraban(string cdBanco, string cdAgencia, string nuConContaCorrente)
        {
            ContaCorrente objContaCorrente = new ContaCorrente();
            objContaCorrente.NuCnpj = frmPrincipal.nu_cnpj;
            objContaCorrente.DtAno = frmPrincipal.anoCompetencia;
            objContaCorrente.CdBanco = cdBanco;
            objContaCorrente.CdAgencia = cdAgencia;
            objContaCorrente.NuContacorrente = nuConContaCorrente;
            objContaCorrente.AtualizarNuSeqFebraban();
        }

        private void btnExportar_Click(object sender, System.EventArgs e)
        {
            MostraEspera mostraEspera = new MostraEspera();

            // Required controls are checked first and then the check list; if either check fails,
            // nothing is exported.
            if (RequiredControls.IsValid(this, null))
            {
                if (ValidaCampos())
                {
                    try
                    {
						mostraEspera.Executar(true);
						// For AL, the period is the bimester position: "MARÇO-ABRIL" at index 1 is
						// sent as "2", and the XML flag follows the Tribunal radio. Other states
						// send the month number derived from the month name.
						if (frmPrincipal.sg_uf == "AL")
                        {
                            exportacaoTC.XML = rdbTribunal.Checked;
                            exportacaoTC.ExportarTxt(txtDestino.Text, (cbbMes.SelectedIndex + 1).ToString());
                        }
                        else
                        {
                            exportacaoTC.ExportarTxt(txtDestino.Text, Funcoes.MesNumerico(cbbMes.SelectedItem.ToString()));
                        }
                    }
                    catch (Exception ex)
                    {
                        Funcoes.TratarExcecao(ex);
                    }
                    finally
                    {
                        // The wait indicator is hidden whether the export succeeds or fails.
                        mostraEspera.Executar(false);
                    }
                }
            }
          }

        private string ObterCodigoBanco()
		{
			// Only the first checked item decides the result, since every branch of the switch
			// returns. An unlisted name gives "999", and no checked item gives an empty string.
			for (int i = 0; i < chkListEstagio.CheckedItems.Count; i ++)
			{
				switch (chkListEstagio.CheckedItems[i].ToString())
				{
					case "Banese":
						return "047";
                        
					case "Bradesco":
						return "237";
                        
					case "Caixa Econômica":
						return "104";

                    case "Brasil":
                        return "001";

                    case "Bancoob":
                        return "756";

                    default:
                        return "999";
				}
			} 
            return "";
		}

		private void btnCheckList_Click(object sender, System.EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;

				// Without a selected month or bimester, dt_anoMes cannot be built, so the user is
				// asked to choose one.
				if (cbbMes.SelectedIndex == -1)
				{
					MessageBox.Show("Selecione o " + lbMes.Text + " de Exportação dos arquivos.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

				Hashtable filtros = new Hashtable();
				
				filtros["nu_cnpj"] = frmPrincipal.nu_cnpj;
				filtros["dt_ano"] = frmPrincipal.anoReferencia;
				filtros["tipo"] = "Mes";
				// The key is the reference year text followed by the month number that
				// Funcoes.MesNumerico returns for the selected name.
				filtros["dt_anoMes"] = frmPrincipal.anoReferencia + Funcoes.MesNumerico(cbbMes.SelectedItem.ToString());

				// The check list is also queried with module 8, matching the export module.
				dtCheckList = _ixvivex.ContabilisBusinessRules.Parametros.CheckList(filtros, 8);

				gridCheckList.DataSource = dtCheckList;
			}
			catch (Exception erro)
			{
				Funcoes.TratarExcecao(erro);
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		private void rdbInformeMensal_CheckedChanged(object sender, System.EventArgs e)
		{
			// The export type is NENHUM unless the Tribunal option is checked, in which case it
			// becomes INFORMEMENSAL.
			TipoExportacao tipoImp = TipoExportacao.NENHUM;

			if (rdbTribunal.Checked)
				tipoImp = TipoExportacao.INFORMEMENSAL;
		
			exportacaoTC.setTipoImportacao(tipoImp, 8, frmPrincipal.tp_UnidGestora);
			
			cbbMes.Enabled = true;
			btnDetalhar.Visible = false;
			// Only the rows are cleared, not the table reference. The grid stays bound, yet
			// ValidaCampos now fails until the check list is run again.
			if (dtCheckList != null)
				dtCheckList.Rows.Clear();
		}

		private void gridCheckList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			// Header cells have RowIndex -1 and are skipped.
			if (e.RowIndex < 0)
				return;
			DataGridViewRow row = this.gridCheckList.Rows[e.RowIndex];
			string status = row.Cells["Status"].Value.ToString();

			if (status == "Falha")
			{
				row.DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
			}
			else
			{
				row.DefaultCellStyle.ForeColor = System.Drawing.Color.Blue;
			}
		}

		private void cbbMes_SelectedIndexChanged(object sender, System.EventArgs e)
		{  
			if (dtCheckList != null) 
			dtCheckList.Rows.Clear();
			btnDetalhar.Visible = false;
		}

        private void gridCheckList_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			DataGridViewRow row = this.gridCheckList.Rows[e.RowIndex];
			string status = row.Cells["Status"].Value.ToString();
			// The row's acao is kept for btnDetalhar_Click, which uses it to filter the report.
			// Detalhar is offered only on "Falha" rows.
			tipoAcao = row.Cells["acao"].Value.ToString();
			btnDetalhar.Visible = (status == "Falha") ? true : false;
		}

		private void btnDetalhar_Click(object sender, System.EventArgs e)
		{
			MostraEspera mostraEspera = new MostraEspera();

			_ixvivex.Report.Relatorio rel;

			rel = new _ixvivex.Report.Relatorio("relDetalheCheckListPatrimonio.frx");
			
			// Editing in the report viewer is enabled only for the "Root" profile.
			_ixvivex.Report.Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";

			try
			{
				mostraEspera.Executar(true);

				_ixvivex.Report.frmRelatorio frmReport = new _ixvivex.Report.frmRelatorio();

				Hashtable parametros = new Hashtable();
				parametros["@Titulo"] = "Relatório de Inconsistência";
				parametros["@Informativo"] = "";
				parametros["@Federacao"] = frmPrincipal.federacao;
				parametros["@Empresa"] = frmPrincipal.nm_unidGestora;
				// The exercise label is the selected month or bimester text, then a slash, then
				// the reference year.
				parametros["@Exercicio"] = cbbMes.SelectedItem.ToString() + "/" + frmPrincipal.anoReferencia;
				parametros["@Sistema"] = frmPrincipal.RodapeReport;

				Hashtable filtrosRel = new Hashtable();
				filtrosRel["nu_cnpj"] = frmPrincipal.nu_cnpj;
				filtrosRel["dt_ano"] = frmPrincipal.anoReferencia;
				filtrosRel["dt_anoMes"] = frmPrincipal.anoReferencia + Funcoes.MesNumerico(cbbMes.SelectedItem.ToString());
				filtrosRel["acao"] = tipoAcao; 

				DataSet dsRelatorio = _ixvivex.Report.Relatorio.getSource(filtrosRel, "relDetalheCheckListPatrimonio.frx");

				rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);
				rel.RegistrarDados(dsRelatorio);
				rel.AddParametro(parametros);


				// The wait indicator is closed before the viewer opens, and the finally block
				// repeats the call so it also closes on failure.
				mostraEspera.Executar(false);

				_ixvivex.Report.Viewer.Instance.AddRelatorio(rel);
				_ixvivex.Report.Viewer.Instance.Show();
			}
			catch (Exception erro)
			{
				Funcoes.TratarExcecao(erro);
			}
			finally
			{
				mostraEspera.Executar(false);
			}
		} 

		private void frmExportaTC_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				Close();
			}
		}

		private void rdbTribunal_CheckedChanged(object sender, EventArgs e)
		{
            cbbAno.Enabled = true;
            grbModulo.Visible = true;
            rdbInformeMensal.Checked = true;
			btnDetalhar.Visible = false;
            if (dtCheckList != null)
			dtCheckList.Rows.Clear();
            txtDestino.Text = "";
            // A default destination folder is filled in only for SE; every other state starts with
            // an empty destination.
            if (frmPrincipal.sg_uf == "SE")
                txtDestino.Text = @"C:\Sisap\ArqIntermed";                
		}

        private void rdbTipo_Click(object sender, EventArgs e)
        {
            if (rdbTribunal.Checked)
              chkListEstagio.Enabled = true;
            // With the module group visible and Informe Mensal checked, the export type is
            // rebuilt. With the group hidden, the export is reset to NENHUM, the month is locked
            // and the check list is cleared.
            if (grbModulo.Visible)
            {
                if (rdbInformeMensal.Checked)
                {
                    rdbInformeMensal_CheckedChanged(this, null);
                }
            }
            else
            {
                TipoExportacao tipoImp = TipoExportacao.NENHUM;
                exportacaoTC.setTipoImportacao(tipoImp, 8, frmPrincipal.tp_UnidGestora);
                cbbMes.Enabled = false;
                btnDetalhar.Visible = false;
                if (dtCheckList != null)
                    dtCheckList.Rows.Clear();
            }
        }

        private void cbbTipoLancamento_SelectedValueChanged(object sender, EventArgs e)
        {
            // Changing the entry type rebuilds the export settings and clears the check list
            // through the Informe Mensal handler.
            if(rdbInformeMensal.Checked)
                rdbInformeMensal_CheckedChanged(this,null);
        }

        private void rdbRais_CheckedChanged(object sender, EventArgs e)
        {
            cbbAno.Enabled = true;
            grbModulo.Visible = false;
            // This option hides the module group and shows Detalhar, the opposite of what the
            // Tribunal option does.
            btnDetalhar.Visible = true;
            if (dtCheckList != null)
                dtCheckList.Rows.Clear();
        }

        private void cbbAno_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The null check is needed because this event fires while Load fills the year combo,
            // before exportacaoTC exists. After that, the chosen year and module 8 are pushed to
            // the export.
            if (exportacaoTC != null)
            {
                exportacaoTC.Ano = cbbAno.Text;
                exportacaoTC.modulo = 8;
            }
        }

        private void chkListEstagio_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click only checks the selected item; it never unchecks it.
            if (chkListEstagio.SelectedIndex >= 0)
                chkListEstagio.SetItemChecked(chkListEstagio.SelectedIndex, true);
        }

        public frmExportacaoPatrimonio()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // Columns come from the designer; automatic generation would add a column for every
            // check list field.
            gridCheckList.AutoGenerateColumns = false;
		}
	}
}

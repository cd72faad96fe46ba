/*
 * Keeps the list of administrative acts recorded for one employee of the current company
 * (frmPrincipal.nu_cnpj). Picking an employee in dlFuncionario fires
 * dlFuncionario_AfterLoadedValueMember, which loads that employee's acts into the shared DtAto
 * table bound to gridAto. The Itens tab then adds acts, edits them through the right-click menu or
 * removes them, all in memory only. btnGravar_Click sends the whole table through Gravar in one
 * call. The Consulta tab searches for employees, and btnRetornar_Click loads the chosen one the
 * same way. Preparar drives the toolbar and the Estado field, and Gravar picks insert or update
 * from Estado, so Estado must be set by Preparar before a save.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using _ixvivex.Dados;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Utils;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro.Validations;

namespace Contabilis
{
    public partial class frmCadAtoAdministrativo : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Modos de operação da Tela.
        /// </summary>
        private enum Modo
        {
            /// <summary>
            /// Each value is cast to int wherever Estado is set or tested, so Estado holds the
            /// number and not the enum; 0 means Preparar has not run yet.
            /// </summary>
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6
        }
        
        //Dataset para realizar consulta.
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Working copy of the selected employee's acts, bound to gridAto and sent whole to Gravar.
        /// It stays null until an employee with acts is loaded or the first act is added, so
        /// callers test for null. Its column names must match the DataPropertyName values of the
        /// grid columns.
        /// </summary>
        private DataTable DtAto = null;

        //Controle do modo de operação com a Tela.
        private int Estado;

        public frmCadAtoAdministrativo()
        {
            InitializeComponent();

            //Desabilita geração automática de colunas nos grids
            gridConsulta.AutoGenerateColumns = false;
            // With automatic columns off, only the designer's columns show, bound by
            // DataPropertyName, so extra columns returned by the queries stay hidden.
            gridAto.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Switches the form into a mode: sets Estado, selects the tab, writes the status text,
        /// enables or disables toolbar buttons by name, and in most modes clears and locks or
        /// unlocks every field. Whatever the mode, it ends by emptying DtAto's rows, so a caller
        /// that needs the loaded acts must copy them first, as dlFuncionario_AfterLoadedValueMember
        /// does.
        /// </summary>
        private void Preparar(int modo)
        {
            switch (modo)
            {
                case (int)Modo.INCLUIR:
                    Estado = (int)Modo.INCLUIR;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                     // Unlocks the employee picker, which loading an employee with acts sets to
                     // read-only.
                     dlFuncionario.ReadOnlyAll = false;

                    dlFuncionario.Focus();

                    break;
                // ALTERAR does not clear the fields, so a caller can fill them right after this
                // call, as btnRetornar_Click does.
                case (int)Modo.ALTERAR:
                    Estado = (int)Modo.ALTERAR;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    dlFuncionario.Focus();
                    break;
                case (int)Modo.EXCLUIR:
                    Estado = (int)Modo.EXCLUIR;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    // btnExcluir is in both lists; this second call runs last and leaves it
                    // disabled.
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"],  toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;
                case (int)Modo.CANCELAR:
                    Estado = (int)Modo.CANCELAR;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    break;
                // GRAVAR clears the fields before the Estado test below, and that test still sees
                // the mode that was just saved.
                case (int)Modo.GRAVAR:
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    // After an insert with auto-insert toggled on, the form goes straight back to
                    // INCLUIR for the next entry, and Estado never becomes GRAVAR.
                    if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked)
                        Preparar((int)Modo.INCLUIR);
                    else
                    {
                        Estado = (int)Modo.GRAVAR;

                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    }
                    break;
                case (int)Modo.CONSULTAR:
                    Estado = (int)Modo.CONSULTAR;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);

                    Funcoes.LimparCampo(this);

                    // An empty DtConsulta makes btnRetornar_Click fall back to CANCELAR instead of
                    // reading a row from an earlier search.
                    this.DtConsulta.Clear();
                    txtBuscar.Focus();

                    break;
            }

            // Runs for every mode, so one employee's acts are not saved with the next one. The
            // table object and its columns are kept; only the rows go.
            if(DtAto != null)
              DtAto.Rows.Clear();
        }

        private void AdicionarEvento()
        {
               
        }

        private void RemoverEvento()
        {
              
        }

        //============
        #region Eventos

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            //Prepara tela que se inicia em branco.
            Preparar((int)Modo.CANCELAR);
            preencherComboPublicacao();
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.INCLUIR);
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.CONSULTAR);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.CANCELAR);
            // Preparar only empties DtAto's rows, so the grid binding is dropped here as well.
            gridAto.DataSource = null;
       
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Excluir saves an empty act list before Preparar(EXCLUIR) resets the form. If
                    // Excluir throws, the form stays in its current mode.
                    Excluir();
                    Preparar((int)Modo.EXCLUIR);
                }
                catch (Exception ex)
                {
                    //Trata exceção.
                    _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
                }
                finally
                {
                    //Retorna cursor para seu estado natural.
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
              
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Extra validation step for btnGravar_Click. It accepts every input, so besides the
        /// confirmation only RequiredControls.IsValid can stop a save.
        /// </summary>
        private bool ValidaCampos()
        {
            return true;
        }

        /**
         *  Preenche ComoboBox Tipo de Publicacao
         */
        private void preencherComboPublicacao()
        {
            // Builds the publication types in memory. Each code equals its row index (blank at 0,
            // MURAL at 1 through ATA at 6), and EditarGridViewItem relies on this when it sets
            // SelectedIndex from a stored code.
            DataTable dados = new DataTable();
            dados.Columns.Add("tp_publicacao");
            dados.Columns.Add("nm_publicacao");

            // The blank first row lets the user leave the type empty; AdicionarAto then skips
            // tp_publicacao because SelectedIndex is 0.
            DataRow row = dados.NewRow();
            row["tp_publicacao"] = "";
            row["nm_publicacao"] = "";
            dados.Rows.Add(row);

            row = dados.NewRow();
            row["tp_publicacao"] = "1";
            row["nm_publicacao"] = "MURAL";
            dados.Rows.Add(row);

            row = dados.NewRow();
            row["tp_publicacao"] = "2";
            row["nm_publicacao"] = "JORNAL";
            dados.Rows.Add(row);

            row = dados.NewRow();
            row["tp_publicacao"] = "3";
            row["nm_publicacao"] = "DOU";
            dados.Rows.Add(row);

            row = dados.NewRow();
            row["tp_publicacao"] = "4";
            row["nm_publicacao"] = "DOM";
            dados.Rows.Add(row);

            row = dados.NewRow();
            row["tp_publicacao"] = "5";
            row["nm_publicacao"] = "DOE";
            dados.Rows.Add(row);

            row = dados.NewRow();
            row["tp_publicacao"] = "6";
            row["nm_publicacao"] = "ATA";
            dados.Rows.Add(row);

            //Preenche ComboBox
            cbbTipoPublicacao.DataSource = dados;
            cbbTipoPublicacao.ValueMember = "tp_publicacao";
            cbbTipoPublicacao.DisplayMember = "nm_publicacao";
            
        }

        /// <summary>
        /// Finds the row being edited by its highlight. The edit methods paint every cell of that
        /// row with (255,255,192), so the first row whose first cell has that back color is
        /// returned, or -1 when no row is highlighted.
        /// </summary>
        private int getIndiceItemEdicao()
        {
            for (int i = 0; i < gridAto.Rows.Count; i++)
            {

                if (gridAto.Rows[i].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Repaints every row of gridAto with its normal color, which removes the edit highlight.
        /// </summary>
        private void ResetarBGGridViewItem()
        {
            for (int i = 0; i < gridAto.Rows.Count; i++)
            {
                MudarBGCell(i, Color.White);
            }
        }

        
        /// <summary>
        /// Paints every cell of one gridAto row. White means restore the default, which alternates
        /// like the designer's AlternatingRowsDefaultCellStyle: row 3 (odd) gets Lavender and row 2
        /// gets White. Any other color is applied as given.
        /// </summary>
        private void MudarBGCell(int linha, Color cor)
        {
            for (int i = 0; i < gridAto.Columns.Count; i++)
            {
                if (cor != Color.White)
                {
                    gridAto.Rows[linha].Cells[i].Style.BackColor = cor;
                }
                else
                {
                    gridAto.Rows[linha].Cells[i].Style.BackColor = (linha % 2) == 1 ? Color.Lavender : Color.White;
                }

            }
        }


        /// <summary>
        /// Saves only after the user confirms and RequiredControls accepts the form.
        /// Preparar(GRAVAR) runs only when Gravar returns normally, so a failed save leaves the
        /// fields and DtAto as they were.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this, tabPageItens))
                {
                   if (ValidaCampos()) 
                   {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;
                            Gravar();
                            Preparar((int)Modo.GRAVAR);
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
                  }
            }
        }

        /// <summary>
        /// Returns true when both tables have the same row count and, row by row, each value of dt1
        /// Equals the value at the same position in dt2. Only dt1's column count is walked, and
        /// DBNull equals DBNull. Two empty tables compare equal.
        /// </summary>
        public bool CompareDatatable(DataTable dt1, DataTable dt2)
        {
            if (dt1.Rows.Count == dt2.Rows.Count)
            {

                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    object[] dtItem = dt1.Rows[i].ItemArray;
                    object[] dtFunc = dt2.Rows[i].ItemArray;


                    for (int j = 0; j < dtItem.Length; j++)
                    {
                        if (!dtItem[j].Equals(dtFunc[j]))
                        {
                            return false;
                        }
                    }

                }
            }
            else
                return false;

            return true;
        }

        /// <summary>
        /// Shortcuts F2 to F7 fire only while the matching toolbar button is enabled, so they
        /// follow the same mode rules as clicks. Escape closes the form through
        /// frmCadastro_FormClosing, and F1 is not gated.
        /// </summary>
        private void frmCadastro_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2 && btnIncluir.Enabled)
            {
                btnIncluir_Click(btnIncluir, e);
            }
            else if (e.KeyCode == Keys.F3 && btnGravar.Enabled)
            {
                btnGravar_Click(btnGravar, e);
            }
            else if (e.KeyCode == Keys.F4 && btnCancelar.Enabled)
            {
                btnCancelar_Click(btnCancelar, e);
            }
            else if (e.KeyCode == Keys.F5 && btnExcluir.Enabled)
            {
                btnExcluir_Click(btnExcluir, e);
            }
            else if (e.KeyCode == Keys.F6 && btnConsultar.Enabled)
            {
                btnConsultar_Click(btnConsultar, e);
            }
            else if (e.KeyCode == Keys.F7 && btnImprimir.Enabled)
            {
                btnImprimir_Click(btnImprimir, e);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            else if (e.KeyCode == Keys.F1)
            {
                btnAjuda_Click(btnAjuda, e);
            }
        }

        /// <summary>
        /// Blocks closing by default. Closing goes ahead when the user confirms leaving an INCLUIR
        /// or ALTERAR session, and always in the other four modes.
        /// </summary>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            if (Estado == (int)Modo.INCLUIR)
                if (System.Windows.Forms.MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning) == DialogResult.Yes)
                    e.Cancel = false;

            if (Estado == (int)Modo.ALTERAR)
                if (System.Windows.Forms.MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning) == DialogResult.Yes)
                    e.Cancel = false;

            if (Estado == (int)Modo.GRAVAR || Estado == (int)Modo.CONSULTAR || Estado == (int)Modo.CANCELAR || Estado == (int)Modo.EXCLUIR)
                e.Cancel = false;
        }

        /// <summary>
        /// Enter is consumed and moves focus to the next control in tab order.
        /// </summary>
        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Sends the employee key (company CNPJ, CPF, matrícula) with the whole DtAto to
        /// AtoAdministrativo in one call: INCLUIR inserts, and ALTERAR and EXCLUIR update. In any
        /// other Estado nothing is sent.
        /// </summary>
        private void Gravar()
        {
            AtoAdministrativo dadosAto = new AtoAdministrativo();
            dadosAto.NuCnpj = frmPrincipal.nu_cnpj;
            dadosAto.NuCpffunc = dlFuncionario.SelectedValue.RemoveMask();
            dadosAto.NuMatricula = mskMatricula.Text;
            dadosAto.Ato_Administrativo = DtAto;
            

            if (Estado == (int)Modo.INCLUIR)
            {
                dadosAto.InserirCompleto();
            }
            else if ((Estado == (int)Modo.ALTERAR) || (Estado == (int)Modo.EXCLUIR))
            {
                dadosAto.AtualizarCompleto();
            }

            // The same three keys go to docGrid, also when nothing was sent, so the attachments
            // tab follows the employee in the fields.
            docGrid.Keys = new object[] { dadosAto.NuCnpj, dadosAto.NuCpffunc, dadosAto.NuMatricula};
        }

        /// <summary>
        /// Removes an employee's acts by saving an empty act list. DtAto is emptied, or created
        /// with no columns, then Gravar sends it and docGrid deletes the attachments. btnExcluir is
        /// enabled only in ALTERAR, so Gravar takes the update path here.
        /// </summary>
        private void Excluir()
        {
            if (DtAto != null)
                DtAto.Rows.Clear();
            else
                DtAto = new DataTable();

            Gravar();
            docGrid.Excluir();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                Hashtable param = new Hashtable();
                param["nu_cnpj"] = frmPrincipal.nu_cnpj;

                // Searches with the typed text, limited to the current company by the nu_cnpj
                // parameter. The result replaces DtConsulta, which btnRetornar_Click reads from.
                DtConsulta = AtoAdministrativo.ConsultarCompleto(txtBuscar.Text, param);
                gridConsulta.DataSource = DtConsulta;

                // Shows the result count, for example "3 Registro(s)".
                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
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

        private void mskCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // Shared by the Retornar button, a double-click on gridConsulta and Enter in it. With
            // no search results it only resets the form.
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar((int)Modo.CANCELAR);
                return;
            }


            try
            {
                // ALTERAR is set first because it is the mode whose Preparar branch does not clear
                // fields, so the values written next are kept.
                Preparar((int)Modo.ALTERAR);
                mskMatricula.Text = setCampoByGrid("nu_matricula");
                dlFuncionario.SelectedValue = setCampoByGrid("nu_cpfFunc");
                dlFuncionario.SelectedText = setCampoByGrid("nm_funcionario");
 
                dlFuncionario.ReadOnlyAll = true;

                // Runs the same load path as picking an employee by hand, which reads the
                // employee's acts into DtAto and binds gridAto.
                dlFuncionario_AfterLoadedValueMember(null, new EventArgs());

                
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
                // Any failure, such as gridConsulta having no current cell, sends the form back to
                // the blank CANCELAR state.
                Preparar((int)Modo.CANCELAR);
            }
            finally
            {
              
            }
        }

        private String setCampoByGrid(String campo)
        {
            // Reads a column of the selected result row through DtConsulta.DefaultView, the view
            // the bound grid shows, so the index still matches after the user sorts the grid. The
            // value is trimmed, and DBNull gives an empty string.
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnBuscar_Click(btnBuscar, e);
            }
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnRetornar_Click(btnRetornar, e);
            }
        }

        /// <summary>
        /// Clears the observation box and all of DtAto's rows.
        /// </summary>
        private void LimparDadosFuncionarios()
        {
            txtObservacao.Text = "";
            if (DtAto != null)
                DtAto.Clear();
        }

        /// <summary>
        /// Looks up the lancamento of type "01" for this employee in the reference year and month.
        /// It returns sq_lancamento from the first row, or -1 when there is none; int.Parse throws
        /// if the stored value is not an integer.
        /// </summary>
        private int ObterSqLancamento()
        {
            Hashtable param = new Hashtable();

            param["nu_cnpj"] = frmPrincipal.nu_cnpj;
            param["nu_cpfFunc"] = dlFuncionario.SelectedValue.RemoveMask();
            param["nu_matricula"] = mskMatricula.Text;
            param["dt_ano"] = frmPrincipal.anoReferencia;
            param["dt_anomes"] = frmPrincipal.anoMesReferencia;
            param["tp_lancamento"] = "01";

            DataTable dados = Lancamento.ConsultarCompleto(null, param);

            if (dados.Rows.Count > 0)
            {
                return int.Parse(dados.Rows[0]["sq_lancamento"].ToString());
            }

            return -1;
        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            // An act is added only while inserting or altering, and only after the item fields
            // pass RequiredControls, an employee is chosen and ExisteAtoDuplicado reports no
            // clash.
            if ((Estado == (int)Modo.INCLUIR) || (Estado == (int)Modo.ALTERAR))
            {
                if (RequiredControls.IsValid(tabControlItens))
                {
                    if (ValidaDadosAto())
                    {
                        if (ExisteAtoDuplicado())
                        {
                            AdicionarAto();

                            Funcoes.LimparCampo(dlTpAto, txtDataPublicacao, cbbTipoPublicacao, mskNuAto);

                            // Ends any edit: clears the whole item tab, including the observation,
                            // hides the cancel button, unlocks the date and removes the highlight.
                            btnCancelarEdicao_Click(sender, e);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// An act must belong to an employee, so it needs both a CPF in the picker and the
        /// matrícula. The designer maps the picker's nu_matricula column to mskMatricula.
        /// </summary>
        private bool ValidaDadosAto()
        {
            if ((dlFuncionario.SelectedValue.Equals("")) || (mskMatricula.Text.Equals("")))
            {
                MessageBox.Show("É necessário selecionar primeiro um funcionário!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                dlFuncionario.Focus();
                return false;
            }
            return true;
        }

        private void AdicionarAto()
        {
            // On first use this creates the table with the columns the grid binds to by
            // DataPropertyName. A table loaded by dlFuncionario_AfterLoadedValueMember already has
            // its own columns.
            if (DtAto == null)
            {
                DtAto = new DataTable();
                DtAto.Columns.Add(new DataColumn("nu_ato"));
                DtAto.Columns.Add(new DataColumn("dt_publicacao"));
                DtAto.Columns.Add(new DataColumn("tp_publicacao"));
                DtAto.Columns.Add(new DataColumn("nm_publicacao"));
                DtAto.Columns.Add(new DataColumn("tp_atoPessoal"));
                DtAto.Columns.Add(new DataColumn("nm_atoPessoal"));
                DtAto.Columns.Add(new DataColumn("ds_observacao"));
                DtAto.Columns.Add(new DataColumn("dt_anoMes"));
                DtAto.Columns.Add(new DataColumn("sg_uf"));
                
            }

            // A highlighted row means an edit, and that row is overwritten in place; otherwise a
            // new row is appended.
            int indice = getIndiceAtoEdicao();
            if (indice >= 0)
            {
                // The grid row index is used on DefaultView because the bound grid displays that
                // view, so both count rows the same way.
                DtAto.DefaultView[indice].Row["nu_ato"] = mskNuAto.Text;
                DtAto.DefaultView[indice].Row["dt_publicacao"] = txtDataPublicacao.Text;
                // With the blank type selected, tp_publicacao keeps its old value (or stays DBNull
                // on a new row), while nm_publicacao gets the empty text.
                if (cbbTipoPublicacao.SelectedIndex > 0)
                {
                    DtAto.DefaultView[indice].Row["tp_publicacao"] = cbbTipoPublicacao.SelectedValue;
                }
                DtAto.DefaultView[indice].Row["nm_publicacao"] = cbbTipoPublicacao.Text;
                DtAto.DefaultView[indice].Row["tp_atoPessoal"] = dlTpAto.SelectedValue;
                DtAto.DefaultView[indice].Row["nm_atoPessoal"] = dlTpAto.SelectedText;
                DtAto.DefaultView[indice].Row["ds_observacao"] = txtObservacao.Text; ;
                DtAto.DefaultView[indice].Row["sg_uf"] = frmPrincipal.sg_uf;
                // dt_anoMes is derived from the publication date and the type code. DateTime.Parse
                // throws if the date text cannot be parsed.
                DtAto.DefaultView[indice].Row["dt_anoMes"] = ObterAnoMesAto(DateTime.Parse(txtDataPublicacao.Text), cbbTipoPublicacao.SelectedValue.ToString());

                // Commits the in-place edit. Rows appended in the else branch stay in the Added
                // state.
                DtAto.AcceptChanges();
            }
            else
            {
                DataRow row = DtAto.NewRow();
                row["nu_ato"] = mskNuAto.Text;
                row["dt_publicacao"] = txtDataPublicacao.Text;
                if (cbbTipoPublicacao.SelectedIndex > 0)
                {
                    row["tp_publicacao"] = cbbTipoPublicacao.SelectedValue;
                }
                row["nm_publicacao"] = cbbTipoPublicacao.Text;
                row["tp_atoPessoal"] = dlTpAto.SelectedValue;
                row["nm_atoPessoal"] = dlTpAto.SelectedText;
                row["ds_observacao"] = txtObservacao.Text;
                row["sg_uf"] = frmPrincipal.sg_uf ;
                row["dt_anoMes"] = ObterAnoMesAto(DateTime.Parse(txtDataPublicacao.Text), cbbTipoPublicacao.SelectedValue.ToString());


                DtAto.Rows.Add(row);
            }

            // Binding again shows a newly created table; for the same table it just keeps the grid
            // on it.
            gridAto.DataSource = DtAto;
        }

        /// <summary>
        /// Same highlight search as getIndiceItemEdicao; this is the one AdicionarAto uses.
        /// </summary>
        private int getIndiceAtoEdicao()
        {
            for (int i = 0; i < gridAto.Rows.Count; i++)
            {

                if (gridAto.Rows[i].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Builds the year-month (yyyyMM) an act counts for, from its publication date, the
        /// publication code and the company's state in frmPrincipal.sg_uf. In BA and SE, codes not
        /// listed as normal move the act to the next month when the day is after the 1st. Examples:
        /// BA, code 4, 15/03/2020 gives 202004; BA, code 4, 10/12/2020 gives 202101; BA, code 2,
        /// 20/05/2020 gives 202005. A state other than BA or SE always gives the date's own month.
        /// </summary>
        private String ObterAnoMesAto(DateTime data, String tipoAto)
        {
            String dataRetorno = "";
            dataRetorno += data.Year.ToString();
            //Os códigos de publicação de Sergipe têm dois dígitos; o combo dá "1" para "01"
            if (frmPrincipal.sg_uf == "SE")
            {
                // With this padding, combo codes 1, 2 and 3 become 01, 02 and 03 and count as
                // normal in SE. Codes 4, 5 and 6 become 04, 05 and 06, which are not in the list,
                // and move on after the 1st.
                tipoAto = Funcoes.preencherZerosAEsquerda(tipoAto, 2);
            }

            //Publicação Normal
            if ((data.Day >= 1) && (frmPrincipal.sg_uf == "BA") && ((tipoAto == "1") || (tipoAto == "2") || (tipoAto == "3")))
            {
                dataRetorno += Funcoes.preencherZerosAEsquerda(data.Month.ToString(), 2);
            }//Publicação da Bahia Fora do Prazo de Publicação legal.  Passa pra o proximo mês posterior
            else if (data.Day > 1 && frmPrincipal.sg_uf == "BA" && ((tipoAto != "1") &&  (tipoAto != "2") && (tipoAto != "3")))
            {
                // Month 12 rolls into January of the next year, so 12/2020 becomes 202101. Any
                // other month m becomes m+1, zero-padded, so 03 becomes 04.
                dataRetorno = (data.Month < 12) ? data.Year.ToString() : (data.Year + 1).ToString();
                dataRetorno += (data.Month < 12) ? Funcoes.preencherZerosAEsquerda((data.Month + 1).ToString(), 2) : "01";
            }
            //Publicação Normal
            else if ((data.Day >= 1) && (frmPrincipal.sg_uf == "SE") &&
                ((tipoAto == "01") ||
                (tipoAto == "02") ||
                (tipoAto == "13") ||
                (tipoAto == "21") ||
                (tipoAto == "03") ||
                (tipoAto == "23") ||
                (tipoAto == "24") ||
                (tipoAto == "16") ||
                (tipoAto == "17") ||
                (tipoAto == "18") ||
                (tipoAto == "19") ||
                (tipoAto == "20") ||
                (tipoAto == "22") ||
                (tipoAto == "30") 
                ))
            {
                dataRetorno += Funcoes.preencherZerosAEsquerda(data.Month.ToString(), 2);
            }//Publicação do Tipo Sergipe Fora do Prazo de Publicação legal.  Passa pra o proximo mês posterior
            else if (data.Day > 1 && frmPrincipal.sg_uf == "SE" &&
                (tipoAto != "01") &&
                (tipoAto != "02") &&
                (tipoAto != "13") &&
                (tipoAto != "21") &&
                (tipoAto != "03") &&
                (tipoAto != "23") &&
                (tipoAto != "24") &&
                (tipoAto != "16") &&
                (tipoAto != "17") &&
                (tipoAto != "18") &&
                (tipoAto != "19") &&
                (tipoAto != "20") &&
                (tipoAto != "22") &&
                (tipoAto != "30"))
            {
                // Same rollover rule as for BA.
                dataRetorno = (data.Month < 12) ? data.Year.ToString() : (data.Year + 1).ToString();
                dataRetorno += (data.Month < 12) ? Funcoes.preencherZerosAEsquerda((data.Month + 1).ToString(), 2) : "01";
            }
            else
            {
                // Reached for states other than BA and SE, and for late codes published on the
                // 1st.
                dataRetorno += Funcoes.preencherZerosAEsquerda(data.Month.ToString(), 2);
            }



            return dataRetorno;
        }
        /// <summary>
        /// Returns true when the act may be added, and false after a message when it clashes. The
        /// check runs only while no edit is open (cancel button hidden). An act clashes when
        /// another has the same publication date and act type, or the same act number. Single
        /// quotes are doubled so typed text keeps the DataTable.Select filter well formed.
        /// </summary>
        private bool ExisteAtoDuplicado()
        {
            if ((DtAto != null) && (!btnCancelarEdicao.Visible))
            {
                if ((DtAto.Rows.Count > 0)
                    && (DtAto.Select("dt_publicacao = '" + txtDataPublicacao.Text.Replace("'", "''") + "' and tp_atoPessoal = '" + (dlTpAto.SelectedValue ?? "").Replace("'", "''") + "'").Length > 0))
                {
                    MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                else if ((DtAto.Rows.Count > 0)
                    && (DtAto.Select("nu_ato = '" + mskNuAto.Text.Replace("'", "''") + "'").Length > 0))
                {
                    MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            // Re-enables the date field that the edit methods lock.
            Funcoes.AtivarCampo(new Control[] { txtDataPublicacao }, true);
            return true;
        }

        /// <summary>
        /// Returns true when any row's checkbox (column 0) is ticked while inserting or altering.
        /// It walks DtAto's row count and reads gridAto at the same indexes, so it expects the grid
        /// to show every DtAto row.
        /// </summary>
        private Boolean ItemSelecionado()
        {
            if ((Estado == (int)Modo.INCLUIR) || (Estado == (int)Modo.ALTERAR))
            {
                for (int i = DtAto.Rows.Count - 1; i >= 0; i--)
                {
                    Boolean obrigatorio = gridAto.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridAto.Rows[i].Cells[0].Value.ToString()) : false;
                    if (obrigatorio) return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Starts editing the current gridAto row, but only when the grid has rows.
        /// </summary>
        private void mitEditarAto_Click(object sender, EventArgs e)
        {
            if (gridAto.Rows.Count > 0)
            {
                EditarGridViewAto();
            }
        }

        /// <summary>
        /// Copies the current gridAto row into the item fields in the same way as
        /// EditarGridViewItem, but through the overloads that take the grid as a parameter.
        /// </summary>
        private void EditarGridViewAto()
        {
            int indice = gridAto.CurrentCell.RowIndex;

            mskNuAto.Text = gridAto.Rows[indice].Cells["nu_ato"].Value.ToString();
            dlTpAto.SelectedValue = gridAto.Rows[indice].Cells["tp_atoPessoal"].Value.ToString();
            dlTpAto.SelectedText = gridAto.Rows[indice].Cells["nm_atoPessoal"].Value.ToString();
            txtObservacao.Text = gridAto.Rows[indice].Cells["ds_observacao"].Value.ToString();
            txtDataPublicacao.Text = gridAto.Rows[indice].Cells["dt_publicacao"].Value.ToString();
            if (gridAto.Rows[indice].Cells["tp_publicacao"].Value != null && !gridAto.Rows[indice].Cells["tp_publicacao"].Value.ToString().Equals(""))
            {
                // The stored code doubles as the combo index (see preencherComboPublicacao): code
                // "3" selects index 3, DOU.
                cbbTipoPublicacao.SelectedIndex = int.Parse(gridAto.Rows[indice].Cells["tp_publicacao"].Value.ToString());
            }
            
            Funcoes.AtivarCampo(new Control[] { txtDataPublicacao }, false);
            ResetarBGGridViewItem(gridAto);
            MudarBGCell(gridAto, indice, Color.FromArgb(255, 255, 192));

            btnCancelarEdicao.Visible = true;

        }

        /// <summary>
        /// Same painting rule as the overload that works only on gridAto, applied to any grid.
        /// </summary>
        private void MudarBGCell(DataGridView grid, int linha, Color cor)
        {
            for (int i = 0; i < grid.Columns.Count; i++)
            {
                if (cor != Color.White)
                {
                    grid.Rows[linha].Cells[i].Style.BackColor = cor;
                }
                else
                {
                    grid.Rows[linha].Cells[i].Style.BackColor = (linha % 2) == 1 ? Color.Lavender : Color.White;
                }

            }
        }

        /// <summary>
        /// Removes the ticked acts from DtAto after confirmation. Nothing is stored until Gravar
        /// runs.
        /// </summary>
        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (AtoSelecionado())
            {
                if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
                {
                    if (MessageBox.Show("Deseja realmente remover o(s) Ato(s)?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        // Walks backwards so that deleting row i does not shift the indexes of
                        // rows still to be checked. Each row is read from gridAto and deleted
                        // through DefaultView at the same index.
                        for (int i = ((DataTable)DtAto).Rows.Count - 1; i >= 0; i--)
                        {
                            Boolean obrigatorio = gridAto.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridAto.Rows[i].Cells[0].Value.ToString()) : false;
                            if (obrigatorio)
                            {
                                DtAto.DefaultView[i].Delete();
                            }
                        }
                    }

                    // Runs whether or not the user confirmed; it turns Deleted rows into real
                    // removals so the grid and DtAto line up again.
                    DtAto.AcceptChanges();
                    gridAto.DataSource = DtAto;
                    btnCancelarEdicao_Click(sender, e);
                }
            }
            else
            {
                MessageBox.Show("Selecione ao menos um Ato?", "ATO ADMINISTRATICO", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Like ItemSelecionado, but in any mode and with a null check on DtAto. btnRemover_Click
        /// uses it to refuse a removal when nothing is ticked.
        /// </summary>
        private bool AtoSelecionado()
        {
            if (DtAto != null)
            {
                for (int i = ((DataTable)DtAto).Rows.Count - 1; i >= 0; i--)
                {
                    Boolean obrigatorio = gridAto.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridAto.Rows[i].Cells[0].Value.ToString()) : false;
                    if (obrigatorio) return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Sets every row's checkbox to the state of the header box, so ticking it and then
        /// removing empties the whole list.
        /// </summary>
        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gridAto.Rows.Count; i++)
            {
                if (chkAll.Checked)
                {
                    gridAto.Rows[i].Cells[0].Value = true;

                }
                else
                {

                    gridAto.Rows[i].Cells[0].Value = false;
                   
                }

            }
        }


        /// <summary>
        /// Makes the pressed cell current so later handlers act on the row under the mouse. Header
        /// clicks (RowIndex -1) are ignored.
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
        /// Leaves edit mode. With the cancel button hidden, ExisteAtoDuplicado checks again, and
        /// getIndiceAtoEdicao finds no highlight, so the next Adicionar appends a row.
        /// </summary>
        private void btnCancelarEdicao_Click(object sender, EventArgs e)
        {
            Funcoes.LimparCampo(tabControlItens);
            btnCancelarEdicao.Visible = false;
            Funcoes.AtivarCampo(new Control[] { txtDataPublicacao }, true);
            ResetarBGGridViewItem();
        }

        /// <summary>
        /// Handler of the grid's context menu; it does nothing on an empty grid.
        /// </summary>
        private void editarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridAto.Rows.Count > 0)
            {
                EditarGridViewItem();
            }
        }

        /// <summary>
        /// Loads the current act into the item fields, locks the date and paints the row with the
        /// edit highlight (255,255,192) that getIndiceAtoEdicao looks for. While the cancel button
        /// is visible, the duplicate check is also switched off.
        /// </summary>
        private void EditarGridViewItem()
        {
            int indice = gridAto.CurrentCell.RowIndex;

            // Bound cells holding DBNull read as an empty string here.
            mskNuAto.Text = gridAto.Rows[indice].Cells["nu_ato"].Value.ToString();
            dlTpAto.SelectedValue = gridAto.Rows[indice].Cells["tp_atoPessoal"].Value.ToString();
            dlTpAto.SelectedText = gridAto.Rows[indice].Cells["nm_atoPessoal"].Value.ToString();
            txtObservacao.Text = gridAto.Rows[indice].Cells["ds_observacao"].Value.ToString();
            txtDataPublicacao.Text = gridAto.Rows[indice].Cells["dt_publicacao"].Value.ToString();
            if (gridAto.Rows[indice].Cells["tp_publicacao"].Value != null && !gridAto.Rows[indice].Cells["tp_publicacao"].Value.ToString().Equals(""))
            {
                cbbTipoPublicacao.SelectedIndex = int.Parse(gridAto.Rows[indice].Cells["tp_publicacao"].Value.ToString());
            }
            
            Funcoes.AtivarCampo(new Control[] { txtDataPublicacao }, false);
            
            ResetarBGGridViewItem();
            MudarBGCell(indice, Color.FromArgb(255, 255, 192));
            btnCancelarEdicao.Visible = true;
        }

        /// <summary>
        /// Version of ResetarBGGridViewItem that takes the grid as a parameter.
        /// </summary>
        private void ResetarBGGridViewItem(DataGridView grid)
        {
            for (int i = 0; i < grid.Rows.Count; i++)
            {
                MudarBGCell(grid, i, Color.White);
            }
        }


        /// <summary>
        /// CellMouseDown comes before CellMouseClick, so the right-clicked row is already current
        /// when gridAto_CellMouseClick opens the menu and Editar acts on it.
        /// </summary>
        private void gridAto_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            if (e.RowIndex >= 0)
            {
                grid.CurrentCell = grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        private void gridAto_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Opens the Editar menu only for a right click on a real cell while inserting or
            // altering.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == MouseButtons.Right && (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR))
            {
                ((DataGridView)sender).CurrentCell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
                ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                System.Drawing.Rectangle rect_cell = ((DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                // e.X and e.Y are relative to the clicked cell, so the cell's display rectangle is
                // added to put the menu at the pointer in grid coordinates.
                this.contextMenuStrip.Show((Control)sender, rect_cell.Left + e.X, rect_cell.Top + e.Y);
            }


        }

        /// <summary>
        /// Any key in the CPF box clears the matrícula, so a matrícula from another employee is not
        /// kept.
        /// </summary>
        private void mskCpf_KeyDown(object sender, KeyEventArgs e)
        {
            mskMatricula.Text = "";
        }

        /// <summary>
        /// Runs after an employee is picked, and also from btnRetornar_Click. It drops the grid
        /// binding first, then loads the employee's acts only if the matrícula was filled in.
        /// </summary>
        private void dlFuncionario_AfterLoadedValueMember(object sender, EventArgs e)
        {
            dlFuncionario_AfterCleanValueMember(null, null);

            if (mskMatricula.Text.Trim().Length > 0)
            {
                Funcionario func = new Funcionario();
            
                func.NuCnpj = frmPrincipal.nu_cnpj;
                func.NuCpffunc = dlFuncionario.SelectedValue;
                func.NuMatricula = mskMatricula.Text;

                DtAto = func.getAtoFuncionarioCompleto();

                // The copy is taken before Preparar(ALTERAR), which empties DtAto's rows; the copy
                // is then put back as DtAto.
                DataTable dtAtoAux = DtAto.Copy();

                if (DtAto != null && DtAto.Rows.Count > 0)
                {
                    Preparar((int)Modo.ALTERAR);
                    DtAto = dtAtoAux;
                    gridAto.DataSource = DtAto;
                    docGrid.Keys = new Object[] { func.NuCnpj, func.NuCpffunc, func.NuMatricula };

                    
                    // Locks the employee while its acts are open, so the key stays the one the
                    // acts were loaded for.
                    dlFuncionario.ReadOnlyAll = true;
                }
                else
                {
                    // An employee with no acts stays editable and Estado is left unchanged, so in
                    // INCLUIR the user can go on adding acts.
                    dlFuncionario.ReadOnlyAll = false;
                }
            }
        }

        private void dlFuncionario_AfterCleanValueMember(object sender, EventArgs e)
        {
            // Clearing the picker only drops the grid binding; DtAto itself keeps its rows.
            gridAto.DataSource = null;
        }

        #endregion Eventos

    }
}

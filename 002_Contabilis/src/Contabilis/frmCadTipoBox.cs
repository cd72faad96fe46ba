/*
 * Screen for registering box types: each record is a name plus a calculation formula, saved
 * through TipoBox under the company key frmPrincipal.nu_cnpj. Preparar is a mode state machine
 * that sets Estado and consulta, picks the tab and enables or clears toolbar items and fields; the
 * toolbar handlers run Gravar or Excluir and then call Preparar. The search tab fills DtConsulta,
 * and Retornar copies the selected row into the fields and switches to ALTERAR, so sqTipoBox is
 * set there before an update or delete. The formula editor sends every keystroke and button token
 * through AnalisarFormula. It inserts the token at the caret, checks each adjacent pair of
 * characters and the bracket balance, and paints the text red from the first bad character to the
 * end.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.Tauro.Validations;
using Contabilis.Properties;
using _ixvivex.Report;
using _ixvivex.ContabilisBusinessRules;
using System.Linq;
using _ixvivex.Tauro;
using System.Text.RegularExpressions;

namespace Contabilis {
    public partial class frmCadTipoBox : DevComponents.DotNetBar.Office2007Form {
        public frmCadTipoBox() {
            InitializeComponent();
            // With auto-generation off, the grid shows only the three designer columns. Other
            // query fields, such as ds_formula, are still reachable through
            // DtConsulta.DefaultView.
            this.gridConsulta.AutoGenerateColumns = false;
        }

        #region Globais
        /// <summary>
        /// Current Modo value as an int. Gravar reads it to choose between insert and update, and
        /// Preparar(GRAVAR) reads it to decide whether auto-insert starts a new record.
        /// </summary>
        private int Estado;
        /// <summary>
        /// Key of the record loaded by btnRetornar_Click. Gravar uses it in ALTERAR mode and
        /// Excluir uses it to target the row.
        /// </summary>
        private int sqTipoBox;

        /// <summary>
        /// Enables or disables the eight formula buttons and the formula box together. Focus then
        /// moves to the tab control, so the caret does not stay in a control that may have just
        /// been disabled.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim) {
            btOp1.Enabled = !sim;
            btOp2.Enabled = !sim;
            btOp3.Enabled = !sim;
            btOp4.Enabled = !sim;
            btOp5.Enabled = !sim;
            btOp6.Enabled = !sim;
            btOp7.Enabled = !sim;
            btOp8.Enabled = !sim;

            txtFormulaContribuicao.Enabled = !sim;

            paginas.Focus();
        }

        /// <summary>
        /// Central mode switch called by every toolbar handler. Within each case, consulta is set
        /// before SelectedTab because paginas_SelectedIndexChanged forces the tab back to whatever
        /// consulta selects.
        /// </summary>
        private void Preparar(int modo) {
            switch (modo) {
                case (int)Modo.INCLUIR:
                    Estado = (int)Modo.INCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    this.tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"],
                        this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnAutoInsert"] },
                        true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"],
                        this.toolStrip.Items["btnExcluir"],
                        this.toolStrip.Items["btnConsultar"],
                        this.toolStrip.Items["btnImprimir"] },
                        false);
                    // INCLUIR starts from empty fields. ALTERAR below skips LimparCampo, so values
                    // copied in by btnRetornar_Click are kept.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    
                    AtivaSomenteLeitura(false);
                    break;
                case (int)Modo.ALTERAR:
                    Estado = (int)Modo.ALTERAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    this.tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], 
                        this.toolStrip.Items["btnCancelar"], 
                        this.toolStrip.Items["btnExcluir"],
                        this.toolStrip.Items["btnImprimir"], this.toolStrip.Items["btnAutoInsert"] },
                        true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnConsultar"],
                        this.toolStrip.Items["btnIncluir"]
                        },
                        false);
                    Funcoes.AtivarCampo(this, true);
                    
                    AtivaSomenteLeitura(false);
                    break;
                case (int)Modo.EXCLUIR:
                    Estado = (int)Modo.EXCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    this.tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], 
                        this.toolStrip.Items["btnCancelar"], 
                        this.toolStrip.Items["btnExcluir"],
                        this.toolStrip.Items["btnImprimir"]
                        },
                        false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    txtFormulaContribuicao.Text = "";
                    
                    AtivaSomenteLeitura(true);
                    break;
                case (int)Modo.CANCELAR:
                    Estado = (int)Modo.CANCELAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    this.tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], 
                        this.toolStrip.Items["btnCancelar"], 
                        this.toolStrip.Items["btnExcluir"],
                        this.toolStrip.Items["btnImprimir"]
                        },
                        false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    txtFormulaContribuicao.Text = "";
                    
                    AtivaSomenteLeitura(true);
                    break;
                // GRAVAR leaves Estado unchanged until the branch below, so the test can still see
                // whether the record just saved was an insert.
                case (int)Modo.GRAVAR:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    // With the auto-insert toggle checked after an insert, the form reopens in
                    // INCLUIR mode for the next record. Otherwise it settles in a saved, read-only
                    // state.
                    if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked) {
                        Preparar((int)Modo.INCLUIR);
                    } else {
                        Estado = (int)Modo.GRAVAR;
                        Funcoes.AtivarCampo(new ToolStripItem[] {this.toolStrip.Items["btnIncluir"],
                            this.toolStrip.Items["btnConsultar"],
                            this.toolStrip.Items["btnAutoInsert"]
                        }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], 
                        this.toolStrip.Items["btnCancelar"], 
                        this.toolStrip.Items["btnExcluir"],
                        this.toolStrip.Items["btnImprimir"]
                        },
                        false);
                    }

                    txtFormulaContribuicao.Text = "";
                    AtivaSomenteLeitura(true);
                    break;
                // CONSULTAR empties the previous result set and unbinds the grid, so
                // btnRetornar_Click sees zero rows until a new search is run.
                case (int)Modo.CONSULTAR:
                    Estado = (int)Modo.CONSULTAR;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    this.tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], 
                        this.toolStrip.Items["btnCancelar"],
                        this.toolStrip.Items["btnConsultar"],  
                        this.toolStrip.Items["btnExcluir"],
                        this.toolStrip.Items["btnImprimir"]  
                        },
                        false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    DtConsulta.Clear();
                    gridConsulta.DataSource = null;
                    txtBuscar.Focus();
                    txtFormulaContribuicao.Text = "";
                    AtivaSomenteLeitura(true);
                    break;
            }

            // The item table is cleared only when one has been assigned. The null check skips the
            // clear otherwise.
            if (DtItens != null) DtItens.Rows.Clear();
        }        
        #endregion        

        #region Adicionar e remover eventos

        private void AdicionarEvento() {
        }

        private void RemoverEvento() {
        }
        #endregion

        #region Eventos

        /// <summary>
        /// Undoes any tab change the user makes by clicking. The tab always follows the consulta
        /// flag, so the pages can only be switched through the toolbar modes.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e) {
            if (!consulta)
                paginas.SelectedTab = this.tabCadastro;
            else
                paginas.SelectedTab = this.tabConsulta;
        }

        /// <summary>
        /// The form opens in CANCELAR mode: fields are empty and disabled, and only include, search
        /// and auto-insert are available. Exceptions go to Funcoes.TratarExcecao.
        /// </summary>
        private void frmCadastro_Load(object sender, EventArgs e) {
            try {
                Preparar((int)Modo.CANCELAR);
            } catch (Exception ex) {
                Funcoes.TratarExcecao(ex);
            }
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
        /// Deletes only after a Yes in the confirmation dialog. The record deleted is the one whose
        /// key sqTipoBox was last loaded from the search grid.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e) {
            if (System.Windows.Forms.MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes) {
                try {
                    Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    Excluir();
                    // Preparar runs only if Excluir returned without throwing. On failure the form
                    // stays in ALTERAR with the data still shown.
                    Preparar((int)Modo.EXCLUIR);

                } catch (Exception er) {
                    Funcoes.TratarExcecao(er);
                } finally {
                    Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e) {
        }

        private void btnAjuda_Click(object sender, EventArgs e) {
        }

        private bool ValidaCampos() {
            return true;
        }

        /// <summary>
        /// Saving needs three checks in order: a Yes in the confirmation dialog, the
        /// required-control check on the whole form, and ValidaCampos, which returns true as
        /// written.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e) {
            if (System.Windows.Forms.MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes) {
                if (RequiredControls.IsValid(this, null)) {
                    if (ValidaCampos()) {
                        try {
                            Cursor = System.Windows.Forms.Cursors.WaitCursor;
                            Gravar();
                            // If Gravar throws, this step is skipped, so the typed values stay on
                            // screen to be corrected and saved again.
                            Preparar((int)Modo.GRAVAR);
                        } catch (Exception er) {
                            Funcoes.TratarExcecao(er);
                        } finally {
                            Cursor = System.Windows.Forms.Cursors.Default;
                        }
                    }
                }
            }
        }
        #endregion

        #region Métodos Banco de dados

        /// <summary>
        /// Builds a TipoBox from the name field and the raw formula text, including any spaces.
        /// Whether the formula is currently marked red is not checked here.
        /// </summary>
        private void Gravar() {
            TipoBox obj = new TipoBox();
            obj.NuCnpj = frmPrincipal.nu_cnpj;
            obj.NmTipo = txtTipoBox.Text;
            obj.DsFormula = txtFormulaContribuicao.Text;
            // Only INCLUIR and ALTERAR write anything. In any other Estado the object is built and
            // then dropped without a database call.
            if (Estado == (int)Modo.INCLUIR) {
                //Inserir
                obj.Inserir();
            } else if (Estado == (int)Modo.ALTERAR) {
                //Alterar
                obj.SqTipobox = this.sqTipoBox;
                obj.Atualizar();
            }
        }

        /// <summary>
        /// Deletes by company key and sqTipoBox. Only those two values are set on the object.
        /// </summary>
        private void Excluir() {
            TipoBox obj = new TipoBox();
            obj.NuCnpj = frmPrincipal.nu_cnpj;
            obj.SqTipobox = this.sqTipoBox;
            obj.Excluir();
        }

        #endregion

        /// <summary>
        /// Runs the search with the typed text, filtered by company through the nu_cnpj entry in
        /// the parameter table. The result replaces DtConsulta, which btnRetornar_Click and
        /// setCampoByGrid read later.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e) {
            try {
                Cursor = System.Windows.Forms.Cursors.WaitCursor;
                Hashtable parametros = new Hashtable();
                parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                DtConsulta = TipoBox.Consultar(txtBuscar.Text,parametros);
                gridConsulta.DataSource = DtConsulta;
                // Row count shown in the status bar; for example, three rows display as "3
                // Registro(s)".
                this.tsContador.Text = DtConsulta.Rows.Count + " Registro(s)";

            } catch (Exception er) {
                Funcoes.TratarExcecao(er);
            } finally {
                Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private void AdicionarItens() {
        }

        private bool NaoExisteItemDuplicado() {
            return true;
        }

        /// <summary>
        /// Also wired to the grid's DoubleClick event. With no rows the form resets to CANCELAR;
        /// otherwise the current grid row is loaded for editing.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e) {
            if (DtConsulta.Rows.Count == 0) {
                Preparar((int)Modo.CANCELAR);
            } else {
                try {
                    
                    // The mode is switched first. ALTERAR does not clear fields, so the values
                    // assigned next remain in the enabled fields.
                    Preparar((int)Modo.ALTERAR);
                    RemoverEvento();

                    // int.Parse throws if the key is empty or not numeric, and a missing current
                    // cell also throws. Both cases land in the catch, which resets to CANCELAR.
                    sqTipoBox = int.Parse(setCampoByGrid("sq_tipoBox"));
                    txtTipoBox.Text = setCampoByGrid("nm_tipo");
                    txtFormulaContribuicao.Text = setCampoByGrid("ds_formula");

                } catch (Exception er) {
                    Funcoes.TratarExcecao(er);
                    Preparar((int)Modo.CANCELAR);
                } finally {
                    AdicionarEvento();
                }
            }
        }

        /// <summary>
        /// Reads a column from the current grid row by way of DtConsulta.DefaultView. The grid is
        /// bound to DtConsulta, so its row index matches the view's order even after a column sort.
        /// The value is trimmed.
        /// </summary>
        private string setCampoByGrid(string campo) {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        /// <summary>
        /// On a right click in a data cell, that cell becomes current and selected, so the context
        /// menu acts on the row under the mouse.
        /// </summary>
        private void gridViewItem_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == MouseButtons.Right) {
                ((DataGridView)sender).CurrentCell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
                ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                Rectangle r = ((DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                // e.X and e.Y are relative to the cell, so the cell rectangle's origin is added to
                // place the menu at the click point inside the grid.
                contextMenuStrip.Show((Control)sender, r.Left + e.X, r.Top + e.Y);
            }
        }

        private void gridConsulta_CellContentClick(object sender, DataGridViewCellEventArgs e) {
        }

        private void txtBuscar_TextChanged(object sender, EventArgs e) {
        }

        /// <summary>
        /// Enter in the search box runs the same search as the Buscar button.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                btnBuscar_Click(btnBuscar, e);
            }
        }

        #region Fórmula de Cálculo

        /// <summary>
        /// Evento Click - Operadores Lógicos e Auxiliares
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOperacao(object sender, EventArgs e) {
            // The button's Tag names the target RichTextBox, which is looked up by name anywhere
            // in the form's control tree.
            if (sender is Button) {
                string btnName = ((Button)sender).Name;
                string richName = ((Button)sender).Tag.ToString();

                Control[] ct = (this.Controls).Find(richName, true);
                if (ct[0] != null) {
                    int pos = ((RichTextBox)ct[0]).SelectionStart;

                    // InserirNaPosicao cannot insert at caret 0, so in that case the caret is
                    // moved to the end and the operator is appended.
                    if (pos == 0)
                    {
                        PosicionarCursorNoFinal((RichTextBox)ct[0]);
                    }

                    // The button caption is the token inserted, for example "+" or "(". The
                    // caption "Espaço _" is reduced to "_".
                    AnalisarFormula(((Button)sender).Text.Replace("Espaço _", "_"),(RichTextBox)ct[0]);

                    // The caret returns to one past the position it had before the click.
                    PosicionarCursorNaPosicao((RichTextBox)ct[0],pos + 1);
                }
            }
        }

        /// <summary>
        /// Posiciona o cursor no final de uma caixa de texto
        /// </summary>
        /// <param name="richTextBox">Caixa de texto</param>
        private void PosicionarCursorNoFinal(RichTextBox richTextBox)
        {
            richTextBox.Focus();
            int Len = richTextBox.Text.Length;
            richTextBox.SelectionStart = Len;
            richTextBox.ScrollToCaret();
        }

        /// <summary>
        /// Posiciona o cursor na mesma posição do caractere anterior
        /// </summary>
        /// <param name="richTextBox">Caixa de texto</param>
        /// <param name="pos">Posição do cursor</param>
        private void PosicionarCursorNaPosicao(RichTextBox richTextBox, int pos)
        {
            richTextBox.Focus();
            richTextBox.SelectionStart = pos;
            richTextBox.ScrollToCaret();
        }

        /// <summary>
        /// Processo que analisar caractere a caractere a formula e marca para o usuario a posicao errada
        /// </summary>
        /// <param name="valor">Valor que sera verificado</param>
        /// <param name="richTextBox">RichTextBox de entrada</param>
        private void AnalisarFormula(string valor, RichTextBox richTextBox)
        {
            //Indica que tera uma posição a ser marcada
            int flag = -1;

            //Verifica a relação ao item adicionado (se é válida ou não)
            if (richTextBox.Text.Trim().Equals("") && valor != null)
            {
                // An empty formula accepts only a first token that starts with "(", "{" or a
                // digit. Anything else leaves the box empty.
                if (!EncontrouExpressao(valor, "^[({0-9]"))
                    richTextBox.Text = "";
                else
                {
                    richTextBox.Text = richTextBox.Text + valor;
                    // This extra check applies only to a box named txtFormBaseIPTU. It flags a
                    // leading "(" or "{" token other than {A}, {C} and {D}.
                    if (richTextBox.Name.Trim().Equals("txtFormBaseIPTU"))
                        if (EncontrouExpressao(valor, "^[({]") && !valor.Equals("{C}") && !valor.Equals("{A}") && !valor.Equals("{D}"))
                            flag = 0;
                    if (flag>-1)
                        MarcarTexto(flag, richTextBox);
                    else
                        ResetarMarcacao(richTextBox);
                }
                    
            }
            else
            {
                string tmp;
                //Insere e retorna o texto a ser validado
                if (valor != null)
                {
                    // Inserts valor right after the character at the caret, then puts the caret
                    // one past the original position.
                    int pos = richTextBox.SelectionStart;
                    InserirNaPosicao(richTextBox.Text, valor, pos, richTextBox);
                    PosicionarCursorNaPosicao(richTextBox, pos + 1);
                }

                // Validation runs on a copy with every space removed. Indices in flag refer to
                // this copy.
                tmp = richTextBox.Text.Trim().Replace(" ", "");

                //Se qtde caractere maior que 1, faça
                if (tmp.Length > 1)
                {
                    //Verifica a validade da formula (caractere a caractere)
                    for (int i = 0; i < tmp.Length; i++)
                    {
                        // Each character is checked against the next one. The first pair that
                        // fails sets flag to the second character of the pair, and checking stops
                        // there.
                        if((i + 1) < tmp.Length)
                        {
                            // Shared with VerificarEntradas, which counts the parentheses in the
                            // text before this position.
                            this.posicaoCursor = i + 1;
                            if (!VerificarEntradas(tmp[i].ToString(), tmp[i + 1].ToString(),richTextBox))
                            {
                                flag = i + 1;
                                break;
                            }
                        }
                        else
                        {
                            // The last character may not be an operator, "_", ".", "(" or "{". For
                            // example, "2+" is flagged at the "+".
                            if (EncontrouExpressao(tmp[i].ToString(), "^[_.+\\-*/({]"))
                            {
                                flag = i;
                                break;
                            }
                        }
                    }

                    //Verifica se a parenteses e chaves estão balanceados
                    int qtdBranco = ObterQtdeCaracter(richTextBox.Text,"(");
                    // If there are fewer ")" than "(", the loop below stops at the last "(". With
                    // "(2+(3" that is index 3. This replaces any flag set by the pair check.
                    int qtdPreto = ObterQtdeCaracter(richTextBox.Text,")");

                    if (qtdPreto < qtdBranco)
                    {
                        for (int i = 0; i < tmp.Length; i++)
                        {
                            if (tmp[i].ToString().Equals("("))
                                qtdBranco--;

                            if (qtdBranco == 0)
                            {
                                flag = i;
                                break;
                            }
                        }
                    }
                    else
                    {
                        // Braces are checked the same way, but only when the parentheses are not
                        // short of closers.
                        qtdBranco = ObterQtdeCaracter(richTextBox.Text,"{");
                        qtdPreto = ObterQtdeCaracter(richTextBox.Text,"}");

                        if (qtdPreto < qtdBranco)
                        {
                            for (int i = 0; i < tmp.Length; i++)
                            {
                                if (tmp[i].ToString().Equals("{"))
                                    qtdBranco--;

                                if (qtdBranco == 0)
                                {
                                    flag = i;
                                    break;
                                }
                            }
                        }
                    }
                }
                else if(tmp.Length == 1)
                {
                    // A single-character formula is flagged if it is an operator, "_", ".", "(" or
                    // "{".
                    if (EncontrouExpressao(tmp[0].ToString(), "^[_.+\\-*/({]"))
                    {
                        flag = 0;
                    }
                }

                if (flag > -1)
                {
                    // On an error the box text is replaced by the space-free copy, so flag,
                    // computed on that copy, points at the right character for MarcarTexto. A
                    // valid formula keeps its spaces.
                    richTextBox.Text = tmp;
                    MarcarTexto(flag, richTextBox);
                }
                else
                    ResetarMarcacao(richTextBox);
            }                      
        }

        /// <summary>
        /// Verifica se o texto atende à expressão regular
        /// </summary>
        /// <param name="texto">Texto a ser verificado</param>
        /// <param name="er">Expressão regular</param>
        /// <returns>Indica se a expressão foi encontrada</returns>
        private bool EncontrouExpressao(string texto, string er)
        {
            // Every caller passes a single character, and most patterns start with "^[", so in
            // practice this tests whether that character belongs to a class.
            return Regex.IsMatch(texto, er);
        }

        /// <summary>
        /// Exibe do texto inserido inicial posicionando o cursor na posição passada de parâmetro
        /// </summary>
        /// <param name="texto">Texto a ser exibido</param>
        /// <param name="valor">Valor a ser inserido</param>
        /// <param name="posicao">Posição no texto na qual o cursor deverá ser colocado</param>
        /// <param name="richTextBox">Componente</param>
        private void InserirNaPosicao(string texto,string valor,int posicao,RichTextBox richTextBox)
        {
            // Rebuilds the text by appending valor after the character at index posicao-1.
            // Example: "2*3" with "+" at 1 gives "2+*3". Position 0 inserts nothing; position
            // equal to the length appends at the end.
            string saida = "";
            for (int i = 0; i < texto.Length; i++)
            {
                if (i == posicao - 1)
                    saida = saida + texto[i].ToString() + valor;
                else
                    saida = saida + texto[i].ToString();
            }

            richTextBox.Text = saida;
        }

        /// <summary>
        /// Obtem a posição de um caractere válido
        /// </summary>
        /// <param name="texto">Texto</param>
        /// <param name="qtdCaracters">Quantidade de caracteres válidos</param>
        /// <returns>Posição do caractere</returns>
        private int ObterPosicaoCaracterValido(string texto, int qtdCaracters)
        {
            // Walks from the end, counting non-space characters, and returns the index of the
            // qtdCaracters-th one. Example: "2 + 3" with 2 gives 2, the "+". Zero returns the text
            // length, and a count larger than the text returns 0.
            int pos = 0;
            int cont = 0;

            if (qtdCaracters != 0)
            {
                for (int i = texto.Length - 1; i >= 0; i--)
                {
                    if (!texto[i].Equals(' '))
                        cont++;

                    if (cont == qtdCaracters)
                    {
                        pos = i;
                        break;
                    }
                }
            }
            else
                pos = texto.Length;
            return pos;
        }

        /// <summary>
        /// Obtém a quantidade de caracteres validos
        /// </summary>
        /// <param name="texto">Texto a ser verificado</param>
        /// <param name="pos">Posicao do parametro da fórmula</param>
        /// <returns></returns>
        private int ObterQtdeCaracteresValidos(string texto,int pos)
        {
            // Counts the non-space characters from pos to the end. The KeyPress handler uses it to
            // restore the caret after spaces may have been stripped.
            return texto.Substring(pos).Replace(" ","").Length;
        }

        /// <summary>
        /// Marca uma posição do texto com a cor vermelho
        /// </summary>
        /// <param name="posicao">Onde iniciará a marcação</param>
        /// <param name="richTextBox">Componente</param>
        private void MarcarTexto(int posicao, RichTextBox richTextBox)
        {
            // The caret is saved and restored around the selection calls so that marking does not
            // move it. Everything is painted black first, then the text from posicao to the end is
            // painted red; for "2+*3" flagged at 2, "*3" turns red.
            int pos = richTextBox.SelectionStart;
            richTextBox.SelectAll();
            richTextBox.SelectionColor = Color.Black;
            richTextBox.Select(posicao, richTextBox.Text.Substring(posicao).Length);
            richTextBox.SelectionColor = Color.Red;
            richTextBox.SelectionStart = pos;
            richTextBox.Select(pos, 0);

            this.statusFormula = false;
        }

        /// <summary>
        /// Reseta o status da marcação - fórmula válida
        /// </summary>
        /// <param name="richTextBox">Cmponente</param>
        private void ResetarMarcacao(RichTextBox richTextBox)
        {
            // Repaints the whole text black and keeps the caret where it was.
            int pos = richTextBox.SelectionStart;
            richTextBox.SelectAll();
            richTextBox.SelectionColor = Color.Black;
            richTextBox.SelectionStart = pos;
            richTextBox.Select(pos, 0);

            this.statusFormula = true;
        }

        /// <summary>
        /// Verifica as entradas de cada componente (seja número, ponto, parentese, chave ou operador lógico)
        /// </summary>
        /// <param name="anterior">Valor anterior</param>
        /// <param name="entrada">Valor atual</param>
        /// <param name="richTextBox">Componente</param>
        /// <returns>Indica que a entrada está na formula correta</returns>
        private bool VerificarEntradas(string anterior, string entrada, RichTextBox richTextBox)
        {
            string regularExpression = "";
            string tmp = "";
            int cont = 0, cont2 = 0;

            // Classifies the previous character: 1 for an operator, 2 for "(", 3 for ")" or "%", 4
            // for "}", 5 for "{", 6 for a digit, 7 for ".", 8 for a letter. Anything else gives
            // "0", which fails by default.
            regularExpression = EncontrouExpressao(anterior, "^[+\\-*/]") ? "1" :
                                EncontrouExpressao(anterior, "^[(]") ? "2" :
                                EncontrouExpressao(anterior, "^[)%]") ? "3" :
                                EncontrouExpressao(anterior, "^[}]") ? "4" :
                                EncontrouExpressao(anterior, "^[{]") ? "5" :
                                EncontrouExpressao(anterior, "^[0-9]") ? "6" :
                                EncontrouExpressao(anterior, "^[A-Z]") ? "8" :
                                EncontrouExpressao(anterior, "^[a-z]") ? "8" :
                                EncontrouExpressao(anterior, "^[.]") ? "7" : "0";

            switch (regularExpression)
            {
                case "1":
                    // After an operator, only "(", "{" or a digit may follow. In "2+*3" the "*"
                    // fails.
                    return EncontrouExpressao(entrada, "^[({0-9]");
                case "2":
                    return EncontrouExpressao(entrada, "^[{0-9]");
                case "3":
                    // A ")" after ")" or "%" passes only if the text before posicaoCursor has more
                    // "(" than ")".
                    if (EncontrouExpressao(entrada, "^[)]"))
                    {
                        cont = ObterQtdeCaracter(richTextBox.Text.Substring(0, this.posicaoCursor), "(");
                        cont2 = ObterQtdeCaracter(richTextBox.Text.Substring(0, this.posicaoCursor), ")");
                        return cont > cont2;
                    }
                    else
                        return EncontrouExpressao(entrada, "^[+\\-*/) ]");
                case "4":
                    // After "}", a ")" is added to the allowed set only while some "(" in the
                    // prefix is still open. Operators and space are always allowed.
                    cont = ObterQtdeCaracter(richTextBox.Text.Substring(0,this.posicaoCursor),"(") - ObterQtdeCaracter(richTextBox.Text.Substring(0, this.posicaoCursor), ")");
                    tmp = cont > 0 ? ")" : "";
                    return EncontrouExpressao(entrada, "^[+\\-*/ " + tmp + "]");
                case "5":
                    // After "{", a minus, a digit or one of the listed capital letters may follow.
                    return EncontrouExpressao(entrada, "^[-ABCDEGLMNIPQRSTUVX0-9]");
                case "6":
                    // After a digit: another digit, "%", "}", ".", an operator, a space or ")".
                    return EncontrouExpressao(entrada, "^[0-9%}.0-9+\\-*/ \\.)]");
                case "7":
                    return EncontrouExpressao(entrada, "^[0-9]");
                case "8":
                    // A letter must be followed at once by "}", so a variable is a single letter
                    // in braces such as {A}, checked as "{"→"A" and then "A"→"}".
                    return EncontrouExpressao(entrada, "^[}]");
                case "9":
                    return EncontrouExpressao(entrada, "[0-9]");
                case "10":
                    return EncontrouExpressao(entrada, "^[(]");
                case "11":
                    return EncontrouExpressao(entrada, "^[)]");
                case "12":
                    return EncontrouExpressao(entrada, "^[{]");
                case "14":
                    return EncontrouExpressao(entrada, "^[\\._{]");
                default:
                    return false;
            }
        }

        /// <summary>
        /// Obtém a quantidade do caractere passado de parâmetro
        /// </summary>
        /// <param name="obj">Texto no qual será feito a verificação</param>
        /// <param name="caracter">Caractere</param>
        /// <returns>Quantidade do caractere no texto</returns>
        private int ObterQtdeCaracter(string obj, string caracter)
        {
            // Counts exact matches of one character. char.Parse throws unless caracter has exactly
            // one character; every caller here passes one.
            char[] carrarray = obj.ToCharArray();
            int contCaracter = 0;

            for (int i = 0; i < carrarray.Length; i++)
                contCaracter += carrarray[i].Equals(char.Parse(caracter)) ? 1 : 0;

            return contCaracter;
        }

        /// <summary>
        /// Evento Leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtFormula_Leave(object sender, EventArgs e)
        {
            // Stores the caret position when the formula box loses focus.
            if (sender is RichTextBox)
                posicaoCursor = ((RichTextBox)sender).SelectionStart;
        }

        /// <summary>
        /// Evento KeyPress - Formula de Cálculo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtFormula_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (sender is RichTextBox)
            {
                // Stores the caret position in posicaoCursor before any change.
                int pos = ((RichTextBox)sender).SelectionStart;
                this.posicaoCursor = pos;
                // The condition is false only for backspace and space. Those skip insertion, and
                // the text is only revalidated. Every other key goes through the token path.
                if (!((e.KeyChar == 8 || e.KeyChar == '.' || e.KeyChar == ' ') &&
                    (e.KeyChar != '.' &&
                    e.KeyChar != 'V' && e.KeyChar != 'v' &&
                    e.KeyChar != 'R' && e.KeyChar != 'r' &&
                    e.KeyChar != 'D' && e.KeyChar != 'd' &&
                    e.KeyChar != 'L' && e.KeyChar != 'l' &&
                    e.KeyChar != 'M' && e.KeyChar != 'm' &&
                    e.KeyChar != 'A' && e.KeyChar != 'a' &&
                    e.KeyChar != 'B' && e.KeyChar != 'b' &&
                    e.KeyChar != 'C' && e.KeyChar != 'c' &&
                    e.KeyChar != 'E' && e.KeyChar != 'e' &&
                    e.KeyChar != 'G' && e.KeyChar != 'g' &&
                    e.KeyChar != 'N' && e.KeyChar != 'n' &&
                    e.KeyChar != 'I' && e.KeyChar != 'i' &&
                    e.KeyChar != 'P' && e.KeyChar != 'p' &&
                    e.KeyChar != 'Q' && e.KeyChar != 'q' &&
                    e.KeyChar != 'R' && e.KeyChar != 'r' &&
                    e.KeyChar != 'S' && e.KeyChar != 's' &&
                    e.KeyChar != 'T' && e.KeyChar != 't' &&
                    e.KeyChar != 'U' && e.KeyChar != 'u' &&
                    e.KeyChar != 'V' && e.KeyChar != 'v' &&
                    e.KeyChar != 'X')) || e.KeyChar == 'x')
                {
                    // Lowercase letters in the list are converted to uppercase before the
                    // allowed-character test.
                    e.KeyChar = e.KeyChar == 'v' ? 'V' :
                                e.KeyChar == 'h' ? 'H' :
                                e.KeyChar == 'r' ? 'R' :
                                e.KeyChar == 'd' ? 'D' :
                                e.KeyChar == 'l' ? 'L' :
                                e.KeyChar == 'm' ? 'M' :
                                e.KeyChar == 'a' ? 'A' :
                                e.KeyChar == 'b' ? 'B' :
                                e.KeyChar == 'c' ? 'C' :
                                e.KeyChar == 'e' ? 'E' :
                                e.KeyChar == 'g' ? 'G' :
                                e.KeyChar == 'n' ? 'N' :
                                e.KeyChar == 'i' ? 'I' :
                                e.KeyChar == 'p' ? 'P' :
                                e.KeyChar == 'q' ? 'Q' :
                                e.KeyChar == 'r' ? 'R' :
                                e.KeyChar == 's' ? 'S' :
                                e.KeyChar == 't' ? 'T' :
                                e.KeyChar == 'u' ? 'U' :
                                e.KeyChar == 'v' ? 'V' :
                                e.KeyChar == 'x' ? 'X' : e.KeyChar;

                    // The key is marked handled so the box never inserts it itself. The only
                    // insertion is the one AnalisarFormula makes, and keys outside the allowed set
                    // are dropped.
                    e.Handled = true;

                    // Allowed set: digits, + - * / { } ( ) . , % and the capital letters A, B, C,
                    // D, E, M, P, S, T, U, V and X. A box named txtFormula gets the narrower set
                    // below; this form's box uses the default set.
                    string valoresPermitidos = @"^[0-9+\-*/{}().,%A%B%C%D%E%M%P%S%T%U%V%X]";

                    if (((RichTextBox)sender).Name.Trim().Equals("txtFormula"))
                    {
                        valoresPermitidos = @"^[0-9+\-*/{}().,%C%D%A]";
                    }

                    if (EncontrouExpressao(e.KeyChar.ToString(), valoresPermitidos))
                    {
                        // A comma is turned into "." before insertion.
                        if (EncontrouExpressao(e.KeyChar.ToString(), @"[,]"))
                            e.KeyChar = '.';

                        //Quantidade de caracter sem branco antes da inserção de um valor válido
                        int quantCaracterAntesInsercao = ObterQtdeCaracteresValidos(((RichTextBox)sender).Text, pos);

                        // Example: in "2*3" with the caret at 1, typing "+" first counts 2
                        // non-space characters after the caret ("*3"). AnalisarFormula then turns
                        // the text into "2+*3".
                        AnalisarFormula(e.KeyChar.ToString(), (RichTextBox)sender);

                        //Obtém a posição do caractere anterior validando
                        int posNew = ObterPosicaoCaracterValido(((RichTextBox)sender).Text, quantCaracterAntesInsercao);
                        // Counting those 2 characters back from the end gives index 2, which puts
                        // the caret just after the "+" even if spaces were stripped.
                        PosicionarCursorNaPosicao((RichTextBox)sender, posNew);
                    }
                }
                else
                    AnalisarFormula(null, (RichTextBox)sender);

                // For backspace, the caret goes back to the position saved before revalidation.
                if (e.KeyChar == 8)
                    PosicionarCursorNaPosicao((RichTextBox)sender, pos);
            }
        }

        /// <summary>
        /// Evento Click  - Botão de Selecionar Índice
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnIndiceBaseIptu_Click(object sender, EventArgs e) {            
                // Opens the index menu at the mouse position in screen coordinates.
                contextMenuStripFormulaTipoBox.Show(System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y);            
        }

        private void btnItemFormula_Click(object sender, EventArgs e)
        {
            // Menu items, Buttons and ButtonItems can all send this event. Each carries the token
            // in its caption and the target box name in Tag. Other sender types leave text empty
            // and nothing happens.
            string text = "";
            string richName = "";

            if (sender is System.Windows.Forms.Button)
            {
                text = ((System.Windows.Forms.Button)sender).Text;
                richName = ((System.Windows.Forms.Button)sender).Tag.ToString();
            }
            else
                if (sender is System.Windows.Forms.ToolStripMenuItem)
                {
                    text = ((System.Windows.Forms.ToolStripMenuItem)sender).Text;
                    richName = ((System.Windows.Forms.ToolStripMenuItem)sender).Tag.ToString();
                }
                else
                    if (sender is DevComponents.DotNetBar.ButtonItem)
                    {
                        text = ((DevComponents.DotNetBar.ButtonItem)sender).Text;
                        richName = ((DevComponents.DotNetBar.ButtonItem)sender).Tag.ToString();
                    }

            if (!string.IsNullOrEmpty(text))
            {
                Control[] ct = (this.Controls).Find(richName, true);
                if (ct[0] != null)
                {
                    int pos = ((RichTextBox)ct[0]).SelectionStart;

                    if (pos == 0)
                    {
                        PosicionarCursorNoFinal((RichTextBox)ct[0]);
                    }

                    // The token is the last four characters of the caption, trimmed. For example,
                    // "Alíquota UFM {A}" gives " {A}", which trims to "{A}".
                    AnalisarFormula(text.Substring(text.Length - 4, 4).Trim(), (RichTextBox)ct[0]);

                    // The caret is placed four positions past where it was before the insertion.
                    PosicionarCursorNaPosicao((RichTextBox)ct[0], pos + 4);                    
                }
            }
        }
        #endregion
    }
}

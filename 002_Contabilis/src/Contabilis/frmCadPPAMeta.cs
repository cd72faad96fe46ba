/* Módulo: CAD
   Objetivo: Cadastro da Metas
   Tabelas utilizadas: ObjetivoMeta
   */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Validations;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;
using DevComponents.DotNetBar;
using _ixvivex.Dominus;

namespace Contabilis
{
    public partial class frmCadPPAMeta : Office2007Form
    {
        #region Variáveis de Controle 
        int Estado;
        /// <summary>
        /// True only while Preparar's Consultar case is active. paginas_SelectedIndexChanged reads
        /// it to force the tab control back to the matching page, so only Preparar decides which
        /// page is shown and clicking a tab header has no lasting effect.
        /// </summary>
        bool consulta = false;
        /// <summary>
        /// Holds the result of the last search. It is the grid's data source, the data handed to
        /// the report in btnImprimir_Click, and the table setCampoByGrid reads from.
        /// btnBuscar_Click replaces the instance and the Consultar case of Preparar empties it.
        /// </summary>
        System.Data.DataTable DtConsulta = new System.Data.DataTable();
        #endregion

        #region Enumeradores
        /// <summary>
        /// Preparar switches on the literal integers 1 to 6, so these values must keep matching the
        /// case labels there. Estado stores them as int.
        /// </summary>
        enum Modo 
        { 
          Incluir=1,
          Alterar=2,
          Excluir=3,
          Cancelar=4, 
          Gravar=5,
          Consultar=6,
        };
        #endregion

        #region Construtor
        public frmCadPPAMeta()
        {
            InitializeComponent();
            // With automatic generation off, the grid shows only the designer columns, bound by
            // DataPropertyName. Otherwise every column of the table returned by the search would
            // be appended.
            gridConsulta.AutoGenerateColumns = false;
        }
        #endregion

        #region Métodos

        /// <summary>
        /// Locks or unlocks both lookups. The Alterar case passes true, so on an existing meta only
        /// the description can be edited while the PPA year and objetivo stay fixed. Focus then
        /// goes to the tab control, and each caller moves it to the field it wants.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            dlPPA.ReadOnlyAll = sim;
            dlObjetivo.ReadOnlyAll = sim;
            this.paginas.Focus();
        }

        /// <summary>
        /// Moves the screen into one of the Modo states. Each case sets Estado, consulta, the
        /// visible page, the status text and which toolbar buttons are enabled, and clears or
        /// enables the fields. consulta is always set before SelectedTab because changing the tab
        /// raises paginas_SelectedIndexChanged, which reads consulta. With the order reversed, the
        /// screen would jump back to the previous page.
        /// </summary>
        private void Preparar(int modo)
        {
            switch (modo)
            {
                //Incluir
                case 1://tela pronta para incluir
                    this.Estado = (int)Modo.Incluir;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    this.tsContador.Text = "";
                    // Toolbar items are looked up by their Name string, so these keys must match
                    // the Name values set in the designer.
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                    // Clears first and then enables. The Alterar case skips the clearing, so
                    // callers such as btnRetornar_Click and mskCodigo_Leave can call Preparar and
                    // then fill the fields.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    dlPPA.Focus();
                    break;

                //Alterar
                case 2:
                    this.Estado = (int)Modo.Alterar;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    this.tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    // The Alterar case does not clear the fields, and it locks the lookups so the
                    // existing record's key cannot change.
                    AtivaSomenteLeitura(true); 
                    txtNome.Focus();
                    break;

                //Excluir
                case 3:
                    this.Estado = (int)Modo.Excluir;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    this.tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    // After a delete the fields are cleared and disabled, and the toolbar returns
                    // to the Incluir/Consultar starting set.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;

                //Cancelar ou Sair
                case 4:
                    this.Estado = (int)Modo.Cancelar;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    this.tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;

                //Gravar
                case 5:                    
                    // This case does not assign Estado before the auto-insert test. Estado
                    // therefore still holds the mode that was just saved. For example, after
                    // saving a new record Estado is 1 (Incluir), so with btnAutoInsert checked the
                    // screen reopens for another insert. After an edit (Estado 2), it goes to the
                    // Gravar state instead.
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    // AutoInsert: no estado de inclusão e se o botão auto inserção estiver marcado, automaticamente muda o estado para inclusão
                    if (Estado == (int)Modo.Incluir && btnAutoInsert.Checked)
                        Preparar((int)Modo.Incluir);                    
                    else
                    {
                        //Se não inserir nos padrões de inclusão
                        Estado = (int)Modo.Gravar;
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    }
                    break;

                //Consultar
                case 6:
                    //Muda para aba de consulta
                    Estado = (int)Modo.Consultar;
                    // Set before switching pages so that the SelectedIndexChanged handler keeps
                    // tabConsulta selected.
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;

                    //Muda Mensagem Informativa
                    this.tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    //Muda a Barra de Ferramentas                    
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    // Muda a USERCONTROL
                    Funcoes.AtivarCampo(this, true);
                    //Limpa os campos, o grid
                    Funcoes.LimparCampo(this);
                    // Clear empties the same table instance the grid is bound to, so the grid is
                    // emptied too. A later Retornar with zero rows falls back to the Cancelar
                    // state.
                    DtConsulta.Clear();
                    //Foca no campo buscar
                    this.txtBuscar.Focus();
                    break;

            }
        }

        //Adiciona os eventos que efetuam consultas no banco
        private void AdicionarEvento()
        {
        }

        //Remove os eventos que efetuam consultas no banco
        private void RemoverEvento()
        {
        }

        #endregion Fim Métodos

        #region Eventos

            /// <summary>
            /// Undoes any page change not made by Preparar: with consulta false the Cadastro page
            /// is forced back, with true the Consulta page.
            /// </summary>
            private void paginas_SelectedIndexChanged(object sender, EventArgs e)
            {
                if (!consulta)
                    paginas.SelectedTab = tabCadastro;
                else
                    paginas.SelectedTab = tabConsulta;
            }

            private void frmCadastro_Load(object sender, EventArgs e)
            {
                // The form opens in the Cancelar state: fields cleared and disabled, and only
                // Incluir, Consultar and Auto Inserção usable.
                Preparar((int)Modo.Cancelar);
            }  //frmCadastro_Load

            private void btnIncluir_Click(object sender, EventArgs e)
            {
                Preparar((int)Modo.Incluir);
            }

            private void btnConsultar_Click(object sender, EventArgs e)
            {
                Preparar((int)Modo.Consultar);
            }

            private void btnCancelar_Click(object sender, EventArgs e)
            {
                Preparar((int)Modo.Cancelar);
            }

            private void btnExcluir_Click(object sender, EventArgs e)
            {
                if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        this.Cursor = Cursors.WaitCursor;
                        // Excluir reads the key from the fields, so it must run before Preparar
                        // clears them. If it throws, Preparar is skipped and the record stays on
                        // screen.
                        Excluir();
                        Preparar((int)Modo.Excluir);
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

            private void btnImprimir_Click(object sender, EventArgs e)
            {
                MostraEspera espera = new MostraEspera();
                // The report prints DtConsulta, so it lists the rows of the last search. The
                // Alterar state is the one state that enables this button.
                Relatorio rel = new Relatorio("relCadMeta.frx");
                //Permite a edição do relatório somente para o perfil Root.
                _ixvivex.Report.Viewer.Instance.PermiteEdicao = (frmPrincipal.nm_Perfil == "Root");

                try
                {
                    espera.Executar(true);
                    Hashtable h = new Hashtable();

                    // The keys are the report's parameter names. The values come from the session
                    // data held by frmPrincipal.
                    h["@Titulo"] = "Listagem Meta";
                    h["@Informativo"] = "";
                    h["@Contador"] = frmPrincipal.nm_contador;
                    h["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                    h["@Federacao"] = frmPrincipal.federacao;
                    h["@Empresa"] = frmPrincipal.nm_unidGestora;
                    h["@Exercicio"] = frmPrincipal.anoReferencia;
                    h["@Sistema"] = frmPrincipal.RodapeReport;

                    rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);

                    rel.RegistrarDados(DtConsulta);
                    rel.AddParametro(h);
                    // The wait indicator is closed before the viewer is shown. The call in finally
                    // closes it again when an exception is thrown earlier.
                    espera.Executar(false);
                    _ixvivex.Report.Viewer.Instance.AddRelatorio(rel);
                    _ixvivex.Report.Viewer.Instance.Show();
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
                finally
                {
                    espera.Executar(false);
                }
            }

            private void btnAjuda_Click(object sender, EventArgs e)
            {
            }

            private bool ValidaCampos()
            {
                return true;
            }

            /// <summary>
            /// Saving passes three gates in order: the Yes/No confirmation,
            /// RequiredControls.IsValid over the form, and ValidaCampos. Gravar runs before
            /// Preparar(Gravar) because Preparar clears the fields that Gravar reads. If Gravar
            /// throws, the fields remain for another try.
            /// </summary>
            private void btnGravar_Click(object sender, EventArgs e)
            {
                if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {                    
                    if (RequiredControls.IsValid(this, null))
                    {
                        if (ValidaCampos())
                        {
                            try
                            {
                                this.Cursor = Cursors.WaitCursor;
                                Gravar();
                                Preparar((int)Modo.Gravar);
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

            private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
            {
                // Closing is refused by default and allowed only by the cases below. A Tag of
                // "Close" allows it unconditionally. Without a Tag, Incluir and Alterar ask for
                // confirmation, and the other four states close directly.
                e.Cancel = true;

                if (this.Tag == null)
                {
                    // Inclusão
                    if (Estado == (int)Modo.Incluir)
                    {
                        if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            e.Cancel = false;
                    }

                    // Alteração
                    if (Estado == (int)Modo.Alterar)
                    {
                        if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            e.Cancel = false;
                    }


                    // Se todos OK, fecha a tela
                    if (Estado == (int)Modo.Gravar || Estado == (int)Modo.Consultar || Estado == (int)Modo.Cancelar || Estado == (int)Modo.Excluir)
                    {
                        e.Cancel = false;
                    }
                }
                else
                {
                    if (this.Tag != null && this.Tag.ToString() == "Close")
                    {
                        e.Cancel = false;
                    }
                }                    
            }

            private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter)
                {
                    e.Handled = true;
                    // Enter moves focus to the next tab stop: forward, tab stops only, including
                    // nested controls, and wrapping at the end.
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                }
            }

            /// <summary>
            /// Builds an ObjetivoMeta from the form and the session CNPJ. Int32.Parse throws if the
            /// objetivo lookup has no numeric value, and btnGravar_Click's catch handles that. Only
            /// Incluir inserts and only Alterar updates. In Alterar the meta code comes from
            /// mskCodigo; on insert it is not set here.
            /// </summary>
            private void Gravar()
            {
                 ObjetivoMeta cad = new ObjetivoMeta();
                 cad.NuCnpj = frmPrincipal.nu_cnpj;
                 cad.DsMeta = txtNome.Text;
                 cad.DtAnoppa = dlPPA.SelectedValue;
                 cad.CdObjetivo = Int32.Parse(dlObjetivo.SelectedValue);
                //Caso esteja incluindo
                if (Estado == (int)Modo.Incluir)
                {
                    cad.Inserir();
                }
                //Caso esteja Editando
                else if (Estado == (int)Modo.Alterar)
                {
                    cad.CdMeta = Int32.Parse(mskCodigo.Text);
                    cad.Atualizar();
                }
                
            }//Gravar

            /// <summary>
            /// Sends the full identification of the record shown (CNPJ, meta code, PPA year and
            /// objetivo) to ObjetivoMeta.Excluir. A non-numeric code or objetivo makes Int32.Parse
            /// throw before anything is deleted.
            /// </summary>
            private void Excluir()
            {
              ObjetivoMeta cad = new ObjetivoMeta();
              cad.NuCnpj = frmPrincipal.nu_cnpj;
              cad.CdMeta = Int32.Parse(mskCodigo.Text);
              cad.DtAnoppa = dlPPA.SelectedValue;
              cad.CdObjetivo = Int32.Parse(dlObjetivo.SelectedValue);
              cad.Excluir();
            }

            //CONSULTAR

            private void btnBuscar_Click(object sender, EventArgs e)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    Hashtable h = new Hashtable();
                    h["nu_cnpj"] = frmPrincipal.nu_cnpj;

                    // Searches by the typed text, limited to the session CNPJ. The new table
                    // replaces DtConsulta, and the grid is rebound to it.
                    DtConsulta = ObjetivoMeta.ConsultarCompleto(txtBuscar.Text, h);
                    gridConsulta.DataSource = DtConsulta;

                    // For example, 3 returned rows show "3 Registro(s)".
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
                // Handles KeyDown for both mskCodigo and txtNome, so Enter in either field
                // advances focus the same way.
                if (e.KeyCode == Keys.Enter)
                {
                    e.Handled = true;
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                }
            }

            /// <summary>
            /// Also reached by a double-click on the grid and by Enter in the grid. It loads the
            /// current row for editing, or returns to the Cancelar state when the search found
            /// nothing.
            /// </summary>
            private void btnRetornar_Click(object sender, EventArgs e)
            {
                //Verifica se há registros na consulta
                //Se não houverem registros na consulta, cancela a consulta
                
                if (DtConsulta.Rows.Count == 0)                
                {   
                    Preparar((int)Modo.Cancelar);
                }

                else
                {
                    try
                    {
                      // Preparar(Alterar) runs first because that case enables the fields without
                      // clearing them. The values assigned below therefore stay in place.
                      Preparar((int)Modo.Alterar);
                      RemoverEvento();

                      // The names are columns of DtConsulta, not of the grid. For example, nm_ppa
                      // has no grid column but is still read from the table.
                      dlPPA.SelectedValue = setCampoByGrid("dt_anoPpa");
                      dlPPA.SelectedText = setCampoByGrid("nm_ppa");
                      dlObjetivo.SelectedValue = setCampoByGrid("cd_objetivo");
                      dlObjetivo.SelectedText = setCampoByGrid("nm_objetivo");
                      mskCodigo.Text = setCampoByGrid("cd_meta");

                      txtNome.Text = setCampoByGrid("ds_meta");
                    }
                    catch (Exception ex)
                    {
                        // Any failure while loading the row, such as a missing column or no
                        // current cell, drops the screen back to the Cancelar state.
                        Funcoes.TratarExcecao(ex);
                        //Caso ocorra o erro, cancela a consulta e volta para o início
                        Preparar((int)Modo.Cancelar);
                    }
                    finally
                    {
                       AdicionarEvento();
                    }
                }
              

            }

            //Método que Busca o conteúdo do campo que está no grid
            private String setCampoByGrid(String campo)
            {
                // The grid is bound to the table's DefaultView, so the grid row index selects the
                // same row even after the grid has been sorted. A DBNull value becomes an empty
                // string, and surrounding spaces are removed.
                return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
            }

            private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Enter in the search box runs the same search as the Buscar button.
                    btnBuscar_Click(btnBuscar, e);
                }
            }

            private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Enter in the grid loads the current row, like Retornar.
                    btnRetornar_Click(btnRetornar, e);
                }
            }

            /// <summary>
            /// Only in the Incluir state and with a non-blank code. The code is padded with zeros
            /// to the mask length and looked up for the session CNPJ. If a meta already exists, the
            /// screen switches to Alterar and shows its code and description. Otherwise it stays in
            /// Incluir so the rest can be typed in.
            /// </summary>
            private void mskCodigo_Leave(object sender, EventArgs e)
            {
                //Verifica se o estado é o modo Incluir e se a mascara não está em branco
                if (Estado == (int)Modo.Incluir && mskCodigo.Text.Trim().Length != 0)
                {
                    try
                    {
                        mskCodigo.Text = Funcoes.preencherZerosAEsquerda(mskCodigo.Text, mskCodigo.Mask.Length);

                        //Instanciando a tabela de parametros
                        Hashtable h = new Hashtable();
                        h["nu_cnpj"] = frmPrincipal.nu_cnpj;
                        h["cd_meta"] = mskCodigo.Text.Trim();

                        //Instanciando objeto que consulta no banco o cd_meta 
                        System.Data.DataTable dt = Meta.Consultar(null, h);

                        if (dt.Rows.Count != 0)//verifica se caso essa consulta tenha cd_meta preenche os campos com esse meta localizado no banco                       
                        {//preenche os text box
                            // Preparar is called before the fields are filled because the Alterar
                            // case leaves field contents untouched.
                            Preparar((int)Modo.Alterar);
                            mskCodigo.Text = dt.Rows[0]["cd_meta"].ToString().Trim();
                            txtNome.Text = dt.Rows[0]["ds_meta"].ToString().Trim();
                        }

                        //Caso não haja nenhum registro referente ao cd_meta buscado,
                        //Não Faz Nada, pois será cadastrado todo o restante dos campos
                    }
                    catch (Exception ex)
                    {
                        Funcoes.TratarExcecao(ex);
                    }
                } //Fim -> if (Estado == (int)Modo.Incluir && mskCodigo.Text.Trim().Length != 0)
            }
        #endregion

    }
}

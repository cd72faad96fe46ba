using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;
using _ixvivex.ContabilisBusinessRules;
using DevComponents.DotNetBar;


namespace Contabilis
{
    public partial class frmCadAreaConhecimento : Office2007Form
    {        
        #region Private Classes
        
        private enum Modo 
        {
            INCLUIR = 1,
            ALTERAR,
            EXCLUIR,
            CANCELAR,
            GRAVAR,
            CONSULTAR
        }

        private enum AreaConhecimentoTipo
        {
            GRANDE_AREA = 1,
            AREA,
            SUBAREA,
            FORMACAO
        }

        #endregion

        #region Class Variables
        
        private int Estado;
        private bool consulta = false;
        private DataTable DtConsulta = new DataTable();

        #endregion


        #region Methods

        /// <summary>
        /// public constructor
        /// </summary>

        public frmCadAreaConhecimento()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Coloca o foco nas páginas do formulário
        /// </summary>
        /// <param name="sim"></param>
        private void AtivaSomenteLeitura(bool sim) 
        {
            paginas.Focus();
        }

        /// <summary>
        /// Metodo Preparar().
        /// Método que controla os modos de operação nas telas de cadastros. A aplicação no form será inserida na maioria das telas.
        /// Caso tenha alguma particularidade na tela deve ser modificado.
        /// Métodos: public void Preparar(int modo)
        /// Parâmetros: modo - modo de operação da tela
        /// Obs: modos de operação: 1- Inclusão 
        ///                         2- Alteração
        ///                         3- Exclusão
        ///                         4- Cancelar edição
        ///                         5- Gravar
        ///                         6- Consultar
        /// <returns>não retorna valor</returns
        private void Preparar(int modo) 
        {
            switch (modo)
            {
                case (int)Modo.INCLUIR://incluir
                    Estado = (int)Modo.INCLUIR; consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    // Ativa/Desativa botões 
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                    // Limpa os campos da tela
                    Funcoes.LimparCampo(this);
                    // Ativa/Desativa campos
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    // Seleciona o componente
                    txtCodigo.Focus();
                    break;
                case (int)Modo.ALTERAR://alterar
                    Estado = (int)Modo.ALTERAR;
                    consulta = false;

                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    // Ativa/Desativa botões 
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"],toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"],toolStrip.Items["btnAutoInsert"]}, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"]}, false);
                    // Ativa/Desativa campos
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);
                    // Seleciona o componente
                    txtCodigo.Focus();
                    break;
                case (int)Modo.EXCLUIR://excluir
                    Estado = (int)Modo.EXCLUIR; consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";
                    // Ativa/Desativa botões 
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    // Limpa os campos da tela
                    Funcoes.LimparCampo(this);
                    // Ativa/Desativa campos
                    Funcoes.AtivarCampo(this, false);
                    break;
                case (int)Modo.CANCELAR://cancelar
                    Estado = (int)Modo.CANCELAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    // Ativa/Desativa botões 
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    // Limpa os campos da tela
                    Funcoes.LimparCampo(this);
                    // Ativa/Desativa campos
                    Funcoes.AtivarCampo(this, false);
                    break;

                case (int)Modo.GRAVAR://gravar
                    consulta = false;
                    
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    // Limpa os campos da tela
                    Funcoes.LimparCampo(this);
                    // Ativa/Desativa campos
                    Funcoes.AtivarCampo(this, false);

                    if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked)
                            Preparar((int)Modo.INCLUIR);
                        else
                        {
                            Estado = (int)Modo.GRAVAR;
                            // Ativa/Desativa botões botões 
                            Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                            Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                        }

                    break;

                case (int)Modo.CONSULTAR://consultar
                    Estado = (int)Modo.CONSULTAR; consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    // Ativa/Desativa botões 
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    // Ativa/Desativa campos
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
            }


        }

        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!consulta) paginas.SelectedTab = tabCadastro;
            else paginas.SelectedTab = tabConsulta;
        }

        /// <summary>
        /// Metodo Load do form.
        /// Método que chama o Preparar () em inicializa desativando os campos.
        /// Métodos: private void frmCadastro_Load(object sender, EventArgs e)
        /// <returns>não retorna valor</returns
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            Preparar((int)Modo.CANCELAR);
            gridConsulta.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Evento Click do botão btnIncluir.
        /// Método que coloca no modo de inclusão.
        /// Métodos: private void btnIncluir_Click(object sender, EventArgs e)
        /// <returns>não retorna valor</returns
        private void btnIncluir_Click(object sender, EventArgs e)
        {

            Preparar((int)Modo.INCLUIR);
        }

        /// <summary>
        /// Evento Click do botão btnConsultar.
        /// Método que coloca no modo de consulta
        /// Métodos: private void btnConsultar_Click(object sender, EventArgs e)
        /// <returns>não retorna valor</returns
        private void btnConsultar_Click(object sender, EventArgs e)
        {

            Preparar((int)Modo.CONSULTAR);
        }

        /// <summary>
        /// Evento Click do botão btnCancelar.
        /// Método que coloca no modo de cancelar.
        /// Métodos: private void btnCancelar_Click(object sender, EventArgs e)
        /// <returns>não retorna valor</returns
        private void btnCancelar_Click(object sender, EventArgs e)
        {

            Preparar((int)Modo.CANCELAR);
        }

        /// <summary>
        /// Evento Click do botão btnExcluir.
        /// Método que chama o metodo Excluir(), caso aconteça algum erro chama o metodo TratarExcecao e passa a exceção.
        /// Métodos: private void btnExcluir_Click(object sender, EventArgs e)
        /// <returns>não retorna valor</returns
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    Excluir();
                    this.Preparar((int)Modo.EXCLUIR);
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

        }

        /// <summary>
        /// Evento Click do botão btnImprimir.
        /// Métodos: private void btnImprimir_Click(object sender, EventArgs e)
        /// <returns>não retorna valor</returns
        private void btnImprimir_Click(object sender, EventArgs e)
        { 
        }

        /// <summary>
        /// Evento Click do botão btnAjuda.
        /// Métodos: private void btnAjuda_Click(object sender, EventArgs e)
        /// <returns>não retorna valor</returns
        private void btnAjuda_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Metodo ValidaCampos().
        /// Métodos: private bool ValidaCampos()
        /// <returns>sempre verdadeiro</returns
        private bool ValidaCampos()
        {   
            return true;        
        }

        /// <summary>
        /// Evento Click do botão btnGravar.
        /// Método que Verifica e sobreescreve a função Gravar().
        /// Métodos: private void btnGravar_Click(object sender, EventArgs e)
        /// <returns>não retorna valor</returns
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
                            Cursor = Cursors.WaitCursor;
                            Gravar();
                            this.Preparar((int)Modo.GRAVAR);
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
                }
            }
            
        }

        /// <summary>
        /// Evento KeyUp do form.
        /// Método para atalhos de um modo geral.
        /// Métodos: private void frmCadastro_KeyUp(object sender, KeyEventArgs e)
        /// <returns>não retorna valor</returns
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
                Close();
            }
            else if (e.KeyCode == Keys.F1)
            {
                btnAjuda_Click(btnAjuda, e);
            }
        }

        /// <summary>
        /// Evento FormClosing do form.
        /// Método que evita o fechando acidental do form na aplicação.
        /// Métodos: private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        /// <returns>não retorna valor</returns
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {

            e.Cancel = true;

            // Verifica se pode fechar o formulário do sistema
            if (Tag == null)
            {
                if (Estado == (int)Modo.INCLUIR)
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA,
                                     MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;

                if (Estado == (int)Modo.ALTERAR)
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA,
                                     MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                if (Estado == (int)Modo.GRAVAR || Estado == (int)Modo.CONSULTAR || Estado == (int)Modo.CANCELAR || Estado == (int)Modo.EXCLUIR)
                {
                    e.Cancel = false;
                }
            }
            else if (Tag != null && Tag.ToString() == "Close")
            {

                e.Cancel = false;

            }


        }

        /// <summary>
        /// Evento KeyDown da masked
        /// Método para atalho de passagem de campos para navegação do usuario.
        /// Métodos: private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        /// <returns>não retorna valor</returns
        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        #region Gravar e Excluir

        /// <summary>
        /// Metodo Gravar().
        /// Método que controla as regras de Inclusão e Alteração na tabela utilizando a controler e apartir de informações realizadas na
        /// xsd do projeto.
        /// Métodos: private void Gravar()
        /// <returns>não retorna valor</returns
        private void Gravar()
        {
            AreaConhecimento areaConhecimento = new AreaConhecimento();
            areaConhecimento.CdAreaconhecimento = int.Parse(txtCodigo.Text);
            areaConhecimento.NmAreaconhecimento = txtNome.Text;



            areaConhecimento.TpArea = cbbTipoAreaConhecimento.SelectedIndex;
            if (!String.IsNullOrEmpty(dlSubArea.SelectedValue))
            {
                areaConhecimento.CdSubarea = int.Parse(dlSubArea.SelectedValue);
            }

            if (!String.IsNullOrEmpty(dlArea.SelectedValue))
            {
                areaConhecimento.CdArea = int.Parse(dlArea.SelectedValue);
            }

            if (!String.IsNullOrEmpty(dlGrandeArea.SelectedValue))
            {
                areaConhecimento.CdGrandearea = int.Parse(dlGrandeArea.SelectedValue);
            }

            if (Estado == (int)Modo.INCLUIR)
            {
                areaConhecimento.Inserir();
            }
            else if (Estado == (int)Modo.ALTERAR)
            {
                areaConhecimento.Atualizar();
            }

        }

        /// <summary>
        /// Metodo Excluir().
        /// Método que controla as regras de excluisão e informações na tabela utilizando a controler e apartir de informações realizadas na
        /// xsd do projeto.
        /// Métodos: private void Excluir()
        /// <returns>não retorna valor</returns
        private void Excluir()
        {
            AreaConhecimento areaConhecimento = new AreaConhecimento();
            areaConhecimento.CdAreaconhecimento = int.Parse(txtCodigo.Text);
            areaConhecimento.Excluir();
        }

        #endregion

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Hashtable htAreaHierarquica = new Hashtable();

                DtConsulta = AreaConhecimento.ConsultarCompleto(txtBuscar.Text, htAreaHierarquica);

                gridConsulta.DataSource = DtConsulta;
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
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if (DtConsulta.Rows.Count == 0)
                Preparar((int)Modo.CANCELAR);
            else
            {
                try
                {
                    this.Preparar((int)Modo.ALTERAR);
                    txtCodigo.Text = this.setCampoByGrid("cd_areaconhecimento");
                    
                    txtNome.Text = this.setCampoByGrid("nm_areaconhecimento");


                    cbbTipoAreaConhecimento.SelectedIndex = int.Parse(this.setCampoByGrid("tp_area"));


                    if (!String.IsNullOrEmpty(this.setCampoByGrid("cd_subarea")))
                    {
                        dlSubArea.SelectedValue = this.setCampoByGrid("cd_subarea");
                        dlSubArea.SelectedText = this.setCampoByGrid("nm_areaConhecimentoSubArea");
                    }

                    if (!String.IsNullOrEmpty(this.setCampoByGrid("cd_area")))
                    {
                        dlArea.SelectedValue = this.setCampoByGrid("cd_area");
                        dlArea.SelectedText = this.setCampoByGrid("nm_areaConhecimentoArea");
                    }

                    // Grande Área
                    if (!String.IsNullOrEmpty(this.setCampoByGrid("cd_grandearea")))
                    {
                        dlGrandeArea.SelectedValue = this.setCampoByGrid("cd_grandearea");
                        dlGrandeArea.SelectedText = this.setCampoByGrid("nm_areaConhecimentoGrandeArea");
                    }
                    
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                    Preparar((int)Modo.CANCELAR);
                }
                finally
                {
                }
            }
        }

        private string setCampoByGrid(string campo)
        {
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


        private void gridConsulta_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnRetornar_Click(btnRetornar, e);
            }
        }

        private void cbbTipoAreaConhecimento_SelectedIndexChanged(object sender, EventArgs e)
        {
            pnGrandeArea.Visible = false;
            dlGrandeArea.Required = false;

            pnArea.Visible = false;
            dlArea.Required = false;

            pnSubArea.Visible = false;
            dlSubArea.Required = false;

            dlGrandeArea.ReadOnlyAll = false;
            dlArea.ReadOnlyAll = false;

            switch (cbbTipoAreaConhecimento.SelectedIndex)
            {
                case (int)AreaConhecimentoTipo.AREA:
                    pnGrandeArea.Visible = true;
                    dlGrandeArea.Required = true;
                    break;
                case (int)AreaConhecimentoTipo.SUBAREA:
                    pnGrandeArea.Visible = true;
                    dlGrandeArea.Required = true;
                    pnArea.Visible = true;
                    dlArea.Required = true;
                    dlGrandeArea.ReadOnlyAll = true;
                    break;

                case (int)AreaConhecimentoTipo.FORMACAO:
                    pnGrandeArea.Visible = true;
                    dlGrandeArea.Required = true;
                    pnArea.Visible = true;
                    dlArea.Required = true;
                    pnSubArea.Visible = true;
                    dlSubArea.Required = true;
                    dlArea.ReadOnlyAll = true;
                    dlGrandeArea.ReadOnlyAll = true;
                    break;

            }
        }




        #endregion

    }
}

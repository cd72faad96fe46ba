using _ixvivex.Tauro;
using DevComponents.Editors;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar;
using System.Collections;
using _ixvivex.Tauro.Utils;
using DevComponents.DotNetBar.Controls;
using _ixvivex.Tauro.Components;

namespace Contabilis
{
    /// <summary>
    /// Tela de cadastro de Nota de Liquidação de Restos a Pagar
    /// </summary>
    public partial class frmCadLiqRestosAPagar : Office2007Form
    {
        #region Métodos

        /// <summary>
        /// Método disparado ao mudar o tipo do documento(Folha,recibo, Diária,
        /// Bilhete Passagem, Nota ou Repasse)
        /// </summary>
        private void cbbTipoDoc_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Removendo todas as tabs do tabControl para adicionar somente a tab de acordo com o tipo do documento selecionado
            Funcoes.RemoverTab(paginasTiposDocs, new Control[] { tabFolha, tabRecibo, tabDiaria, tabBilhete, tabNota, tabRepasse, tabDocDiverso });
            //Removendo a linha de botões principal do Container
            pnBotoes.Parent?.Controls.Remove(pnBotoes); 
            switch (cbbTipoDoc.SelectedIndex)
            {
                case 0://Folha
                    Funcoes.AdicionarTab(paginasTiposDocs, new Control[] { tabFolha});//Adicionando a tab do tipo do documento
                    tabDocumento.Text = "Folha de Pagamento";//Adicionando o nome da tab de acordo com o tipo do documento
                    tabFolha.Controls.Add(pnBotoes);//Adicionando a linha de botões principal no container da tab onde foi selecionada
                 break;

                case 1://Recibo
                    Funcoes.AdicionarTab(paginasTiposDocs, new Control[] { tabRecibo});//Adicionando a tab do tipo do documento
                    tabDocumento.Text = "Recibo";//Adicionando o nome da tab de acordo com o tipo do documento
                    tabRecibo.Controls.Add(pnBotoes);//Adicionando a linha de botões principal no container da tab onde foi selecionada

                    break;

                case 2://Diaria
                    Funcoes.AdicionarTab(paginasTiposDocs, new Control[] { tabDiaria});//Adicionando a tab do tipo do documento
                    tabDocumento.Text = "Diária";//Adicionando o nome da tab de acordo com o tipo do documento
                    nudQtd.Value = 1;
                    if (!string.IsNullOrEmpty(this.cnpjCpfCredor))
                    {
                        mskFuncionario.Text = this.cnpjCpfCredor;
                        mskFuncionario_TextChanged(null, null);
                    }
                    tabDiaria.Controls.Add(pnBotoes);//Adicionando a linha de botões principal no container da tab onde foi selecionada

                break;

                case 3://Bilhete
                    Funcoes.AdicionarTab(paginasTiposDocs, new Control[] { tabBilhete});//Adicionando a tab do tipo do documento
                    tabDocumento.Text = "Bilhete de Passagem";//Adicionando o nome da tab de acordo com o tipo do documento
                    tabBilhete.Controls.Add(pnBotoes);//Adicionando a linha de botões principal no container da tab onde foi selecionada

                break;

                case 4://Nota
                    Funcoes.AdicionarTab(paginasTiposDocs, new Control[] { tabNota});//Adicionando a tab do tipo do documento
                    tabDocumento.Text = "Nota Fiscal";//Adicionando o nome da tab de acordo com o tipo do documento
                    tabNota.Controls.Add(pnBotoes);//Adicionando a linha de botões principal no container da tab onde foi selecionada

                break;
                
                case 5://Repasse
                    Funcoes.AdicionarTab(paginasTiposDocs, new Control[] { tabRepasse});//Adicionando a tab do tipo do documento
                    tabDocumento.Text = "Repasse Rec.";//Adicionando o nome da tab de acordo com o tipo do documento
                    tabRepasse.Controls.Add(pnBotoes);//Adicionando a linha de botões principal no container da tab onde foi selecionada

                break;

                case 6://Documento Diverso
                    Funcoes.AdicionarTab(paginasTiposDocs, new Control[] { tabDocDiverso });//Adicionando a tab do tipo do documento
                    tabDocumento.Text = "Doc. Diverso";//Adicionando o nome da tab de acordo com o tipo do documento
                    tabDocDiverso.Controls.Add(pnBotoes);//Adicionando a linha de botões principal no container da tab onde foi selecionada
                    break;

            }
            cbbTipoDoc.Focus();

            AplicarIntegracao();
        }

        /// <summary>
        /// Aplica a integração do flexible de acordo com a dotação
        /// </summary>
        private void AplicarIntegracao()
        {
            if (!string.IsNullOrEmpty(this.txtDotacao.Text))
            {
                this.tipoNota = "";
                this.dlNota.Offline = true;
                this.dlNota.WidthValue = 90;
                this.dlNota.ReadOnlyValue = false;
                this.mskSerie.ReadOnly = false;
                this.mskDataNota.ReadOnly = false;
                this.mskValidade.ReadOnly = false;
                this.cbbUf.Enabled = true;
                this.cbbTipoDoc.Enabled = true;

                String codFonteDespesa = txtDotacao.Text.Substring(9, 2);
                if (frmPrincipal.fl_almoxarifadoIntegrado && frmPrincipal.fl_empresaPossuiAlmoxarifado &&
                   ((codFonteDespesa == "30" && this.codCategoria != "02") || codFonteDespesa == "32"))
                {
                    this.tipoNota = "ED,A";
                    this.dlNota.Offline = false;
                    this.dlNota.WidthValue = 70;
                    this.dlNota.ReadOnlyValue = true;
                    this.mskDataNota.ReadOnly = true;
                    this.mskValidade.ReadOnly = true;
                    this.mskSerie.ReadOnly = true;
                    this.mskSerie.ReadOnly = true;
                    this.cbbUf.Enabled = false;
                    this.cbbTipoDoc.Enabled = false;

                    
                }
                else if ((frmPrincipal.fl_patrimonioIntegrado && frmPrincipal.fl_empresaPossuiPatrimonio &&
                    codFonteDespesa == "52"))
                {
                    tipoNota = "P";
                    this.dlNota.Offline = false;
                    this.dlNota.WidthValue = 70;
                    this.dlNota.ReadOnlyValue = true;
                    this.mskDataNota.ReadOnly = true;
                    this.mskValidade.ReadOnly = true;
                    this.mskSerie.ReadOnly = true;
                    this.mskSerie.ReadOnly = true;
                    this.cbbUf.Enabled = false;
                    this.cbbTipoDoc.Enabled = false;
                   
                }
                else if ((frmPrincipal.fl_RHIntegrado && frmPrincipal.fl_empresaPossuiRH &&
                    cbbTipoDoc.SelectedIndex == (int)calcTiposDocs.Folha))
                {
                    
                }

            }
        }
        
        /// <summary>
        /// Método que ao digitar o código no campo de código do banco traz a 
        /// descrição do banco selecionado
        /// </summary>
        private void mskBanco_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(mskBanco.Text))
            {
                try
                {
                    Hashtable Hashtable = new Hashtable();
                    Hashtable.Add("cd_banco", mskBanco.Text);

                    DataTable _Dt = Banco.Consultar(null, Hashtable);

                    if (_Dt.Rows.Count > 0)
                    {
                        lblBanco.Text = _Dt.Rows[0]["nm_Banco"].ToString();
                        Funcoes.MensagemInexistente(lblBanco, Funcoes.tipoExistente.isExistente);
                    }
                    else
                    {
                        Funcoes.MensagemInexistente(lblBanco, Funcoes.tipoExistente.isInexistente);
                    }
                }
                catch (Exception Erro)
                {
                    Funcoes.TratarExcecao(Erro);
                }
            }
            else
            {
                lblBanco.Text = "";
            }
        }
        /// <summary>
        /// Método que preenche de zeros à esquerda 
        /// </summary>
        private void mskBanco_Leave(object sender, EventArgs e)
        {
            //Faz o preenchimento com 0 a esqueda 
            if (mskBanco.Text.Trim().Length > 0)
                mskBanco.Text = Funcoes.preencherZerosAEsquerda(mskBanco.Text.Trim(), mskBanco.Mask.Length);
        }

        /// <summary>
        /// Abre um uma lista com os banco à direita do campo que esta foco quando clica no botão 
        /// retornando o código e nome do banco selecionado
        /// </summary>
        private void btnBanco_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Funcoes.Estado.Incluir || Estado == (int)Funcoes.Estado.Alterar)
            {
                try
                {
                    RemoverEvento();
                    this.Cursor = Cursors.WaitCursor;

                    frmListBanco frmPesquisa = new frmListBanco();
                    frmPesquisa.Multiplo = false;
                    
                    //Mostrar os bancos
                    if (frmPesquisa.ShowDialog() == DialogResult.OK)
                    {
                        this.mskBanco.Text = frmPesquisa.DtConsulta.DefaultView[frmPesquisa.IndexGrid]["cd_banco"].ToString();
                        this.lblBanco.Text = frmPesquisa.DtConsulta.DefaultView[frmPesquisa.IndexGrid]["nm_banco"].ToString();

                        Funcoes.MensagemInexistente(lblBanco, Funcoes.tipoExistente.isExistente);
                    }
                    frmPesquisa.Dispose();
                    this.mskBanco.Focus();
                }
                finally
                {
                    AdicionarEvento();
                    this.Cursor = Cursors.Default;
                }
                
            }
        }

        /// <summary>
        /// Método que ao digitar o CPF do funcionário na mskFuncionario traz 
        /// o funcionario no lblFuncionario 
        /// </summary>
        private void mskFuncionario_TextChanged(object sender, EventArgs e)
        {
            if (mskFuncionario.Text.RemoveMask().Length == 11)
            {
                try
                {
                    Hashtable Hashtable = new Hashtable();
                    Hashtable.Add("nu_cnpj", frmPrincipal.nu_cnpj);
                    Hashtable.Add("nu_cpfFunc", mskFuncionario.Text.RemoveMask());

                    DataTable _Dt = Funcionario.Consultar(null, Hashtable);

                    if (_Dt.Rows.Count > 0)
                    {
                        lblFuncionario.Text = _Dt.Rows[0]["nm_Funcionario"].ToString();
                        //Guardando o número da matricula do servidor
                        nuMatriculaFunc = _Dt.Rows[0]["nu_matricula"].ToString();
                        Funcoes.MensagemInexistente(lblFuncionario, Funcoes.tipoExistente.isExistente);
                    }
                    else
                    {
                        Funcoes.MensagemInexistente(lblFuncionario, Funcoes.tipoExistente.isInexistente);
                    }
                }
                catch (Exception Erro)
                {
                    Funcoes.TratarExcecao(Erro);
                }
            }
            else
            {
                lblFuncionario.Text = "";
            }

        }
        /// <summary>
        /// Valida a mascara da agencia de acordo com o que digitar
        /// </summary>
        private void mskAgencia_KeyPress(object sender, KeyPressEventArgs e)
        {

            int result;
            string ultimo = "";
            if (!string.IsNullOrEmpty(mskAgencia.Text))
                ultimo = mskAgencia.Text.Substring(mskAgencia.Text.Length - 1, 1);

            bool IsNumeric = int.TryParse(e.KeyChar.ToString(), out result);
            bool IsLetra = (e.KeyChar == (char)88 || e.KeyChar == (char)120) || (e.KeyChar == (char)89 || e.KeyChar == (char)121);
            bool IsLetraMask = IsLetra || (ultimo == "x" || ultimo == "X" || ultimo == "y" || ultimo == "Y");
            if ((mskAgencia.Text.Length <= 6) && (IsNumeric || IsLetra))
            {
                string Valor = mskAgencia.Text;
                mskAgencia.Mask = (new string(Convert.ToChar("9"), mskAgencia.Text.Length == 0 ? 1 : mskAgencia.Text.Length) + (IsLetraMask ? "A" : "9"));
                mskAgencia.Text = Valor;
                mskAgencia.SelectionStart = mskAgencia.Text.Length;
            }
        }
        /// <summary>
        /// Valida a mascara da agencia de acordo com o que digitar
        /// </summary>
        private void mskAgencia_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back)
            {
                string Valor = mskAgencia.Text;
                mskAgencia.Mask = (new string(Convert.ToChar("9"), mskAgencia.Text.Length));
                mskAgencia.Text = Valor;
                mskAgencia.SelectionStart = mskAgencia.Text.Length;
            }
        }
        #endregion

        /// <summary>
        /// Libera os recursos utilizados pela tela
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}

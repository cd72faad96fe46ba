using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.Editors;

using _ixvivex.Tauro;
using _ixvivex.Store;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    #region Class frmCadAcaoDotacao

    /// <summary>
    /// Classe que Contem os metodos a serem executados ao realizar a inserção, edicao e exclusao no cadastro de acao dotação. 
    /// </summary>
    public partial class frmCadAcaoDotacao : Office2007Form
    {
        #region Eventos...

        #region Implementados no Estado Modal

        /// <summary>
        /// Metodo que é executado quando uma ação padronizada é carregada na lista de ações. 
        /// </summary>
        private void dlAcao_AfterLoadedValueMember(object sender, EventArgs e)
        {
            if (rbPadronizada.Checked)
            {
                cdAcao = null;
                this.cbbCredito.SelectedIndex = Convert.ToInt32(dlAcao.DataKeys["tp_credito"]) - 1;
                this.cbbTipoOrcamento.SelectedIndex = Int32.Parse(dlAcao.DataKeys["tp_orcamento"].ToString().Substring(0, 1));
                this.txtNome.Text = dlAcao.DataKeys["nm_acao"].ToString();
                this.txtProduto.Text = dlAcao.DataKeys["nm_produto"].ToString();
                dlOrgao.SelectedValue = dlAcao.DataKeys["cd_orgao"].ToString();
                dlOrgao.SelectedText = dlAcao.DataKeys["nm_orgao"].ToString();
                dlUnidOrc.SelectedValue = dlAcao.DataKeys["cd_unidorcamentaria"].ToString();
                dlUnidOrc.SelectedText = dlAcao.DataKeys["nm_unidOrcamentaria"].ToString();
                dlFuncao.SelectedValue = dlAcao.DataKeys["cd_funcao"].ToString();
                dlFuncao.SelectedText = dlAcao.DataKeys["nm_funcao"].ToString();
                dlSubFuncao.SelectedValue = dlAcao.DataKeys["cd_subfuncao"].ToString();
                dlSubFuncao.SelectedText = dlAcao.DataKeys["nm_subFuncao"].ToString();
                dlPrograma.SelectedValue = dlAcao.DataKeys["cd_programa"].ToString();
                dlPrograma.SelectedText = dlAcao.DataKeys["nm_programa"].ToString();
                this.cbbUnidade.Text = dlAcao.DataKeys["sg_unidade"].ToString();
                this.txtObjetivo.Text = dlAcao.DataKeys["ds_objetivo"].ToString();
                this.mskFisica.Text = dlAcao.DataKeys["qt_meta"].ToString();

                // Pegando os itens da dotacao
                Acao objDot = new Acao();
                objDot.NuCnpj = frmPrincipal.nu_cnpj;
                objDot.DtAno = frmPrincipal.anoReferencia;
                objDot.CdAcao = dlAcao.SelectedValue;
                DtItens = objDot.getDotacaoCompleto();

                if (!DtItens.Columns.Contains("chkItem"))
                {
                    DataColumn DtChk = new DataColumn("chkItem", typeof(bool));
                    DtChk.DefaultValue = false;
                    DtItens.Columns.Add(DtChk);
                }

                // Recalcular o saldo inicial da dotação orçamentária
                if (frmPrincipal.mesReferencia != "14")
                {
                    foreach (DataRow drw in DtItens.Rows)
                    {
                        drw["vl_saldoinicial"] = 0;
                    }
                }

                DtItens.AcceptChanges();
                gridViewItem.DataSource = DtItens;
            }
        }

        /// <summary>
        /// Metodo que obtem os dados de uma acao cujo o código tenha sido digitado.
        /// </summary>
        private void ObterAcao()
        {
            // Caso esteja inserindo e a acao tenha sido digitada verificar se a acao ja foi digitada.
            if (Estado == 1 && (dlAcao.SelectedValue.Trim().Length != 0))
            {
                RemoverEvento();

                try
                {
                    dlAcao.Text = Funcoes.preencherZerosAEsquerda(dlAcao.SelectedValue.Trim(), 4);

                    if (!AcaoCadastradaSuperior())
                    {
                        Hashtable hstParams = new Hashtable();
                        hstParams["nu_cnpj"] = frmPrincipal.nu_cnpj;
                        hstParams["dt_ano"] = frmPrincipal.anoReferencia;
                        hstParams["cd_acao"] = dlAcao.SelectedValue.Trim();

                        // Acao completa
                        DataTable DtConsulta = Acao.ConsultarCompleto(null, hstParams);

                        if (DtConsulta.Rows.Count != 0)
                        {
                            DtAnoMes = DtConsulta.Rows[0]["dt_anoMes"].ToString().Trim();

                            // Ao entrar aqui siginifica que o evento ja foi removido
                            Preparar(2);

                            //Isso se faz necessario para montar os label's)
                            RemoverEvento();
                          
                            // Preenche os campos com os dados da acao
                            this.txtNome.Text = DtConsulta.Rows[0]["nm_acao"].ToString().Trim();
                            dlOrgao.SelectedValue = DtConsulta.Rows[0]["cd_Orgao"].ToString().Trim();
                            dlOrgao.SelectedText = DtConsulta.Rows[0]["nm_Orgao"].ToString().Trim();
                            dlUnidOrc.SelectedValue = DtConsulta.Rows[0]["cd_UnidOrcamentaria"].ToString().Trim();
                            dlUnidOrc.SelectedText = DtConsulta.Rows[0]["nm_UnidOrcamentaria"].ToString().Trim();
                            dlFuncao.SelectedValue = DtConsulta.Rows[0]["cd_Funcao"].ToString().Trim();
                            dlFuncao.SelectedText = DtConsulta.Rows[0]["nm_Funcao"].ToString().Trim();
                            dlSubFuncao.SelectedValue = DtConsulta.Rows[0]["cd_SubFuncao"].ToString().Trim();
                            dlSubFuncao.SelectedText = DtConsulta.Rows[0]["nm_SubFuncao"].ToString().Trim();
                            dlPrograma.SelectedValue = DtConsulta.Rows[0]["cd_Programa"].ToString().Trim();
                            dlPrograma.SelectedText = DtConsulta.Rows[0]["nm_Programa"].ToString().Trim();
                            this.txtObjetivo.Text = DtConsulta.Rows[0]["ds_Objetivo"].ToString().Trim();
                            if (!String.IsNullOrEmpty(DtConsulta.Rows[0]["tp_credito"].ToString()))
                            {
                                this.cbbCredito.SelectedIndex = Int32.Parse(DtConsulta.Rows[0]["tp_credito"].ToString()) - 1;
                            }
                            this.mskTotalAcao.Text = (Double.Parse(DtConsulta.Rows[0]["vl_totalAcao"].ToString())).ToString("C2").Replace("R$ ", "");
                            this.mskTotalPpa.Text = "";
                            if (!String.IsNullOrEmpty(DtConsulta.Rows[0]["vl_PPA"].ToString()))
                            {
                                this.mskTotalPpa.Text = (Double.Parse(DtConsulta.Rows[0]["vl_PPA"].ToString())).ToString("C2").Replace("R$ ", "");
                            }
                            if (!String.IsNullOrEmpty(DtConsulta.Rows[0]["tp_orcamento"].ToString()))
                            {
                                this.cbbTipoOrcamento.SelectedIndex = Int32.Parse(DtConsulta.Rows[0]["tp_orcamento"].ToString().Substring(0, 1));
                            }
                            this.cbbUnidade.SelectedItem = DtConsulta.Rows[0]["sg_unidade"].ToString();
                            this.txtProduto.Text = DtConsulta.Rows[0]["nm_produto"].ToString();
                            this.mskFisica.Text = DtConsulta.Rows[0]["qt_meta"].ToString();

                            AdicionarEvento();

                            // Pegando os itens da dotacao
                            Acao objDot = new Acao();
                            objDot.NuCnpj = frmPrincipal.nu_cnpj;
                            objDot.DtAno = frmPrincipal.anoReferencia;
                            objDot.CdAcao = dlAcao.Text;
                            DtItens = objDot.getDotacaoCompleto();

                            if (!DtItens.Columns.Contains("chkItem"))
                            {
                                DataColumn DtChk = new DataColumn("chkItem", typeof(bool));
                                DtChk.DefaultValue = false;
                                DtItens.Columns.Add(DtChk);
                            }

                            DtItens.AcceptChanges();
                            gridViewItem.DataSource = DtItens;

                            // Desabilitar campos da grid que não podem ser alterados
                            DesabilitarItemOrcamento();
                        }
                    }
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
                finally
                {
                    AdicionarEvento();
                }
            }
        }

        /// <summary>
        /// Evento que é executado quando o usuario sai do campo de acao
        /// </summary>
        private void dlAcao_Leave(object sender, EventArgs e)
        {
            if (rbAutonoma.Checked)
            {
                if (dlAcao.SelectedValue.Length == 4)
                {
                    ObterAcao();
                }
            }
        }

        private void dlFuncao_AfterLoadedValueMember(object sender, EventArgs e)
        {
            if (dlFuncao.SelectedValue == "08" || dlFuncao.SelectedValue == "09" || dlFuncao.SelectedValue == "10")
            {
                cbbTipoOrcamento.SelectedIndex = 2;
            }
            dlFuncao.SelectedValue = Funcoes.preencherZerosAEsquerda(dlFuncao.SelectedValue.Trim(), dlFuncao.MaxLength);
        }

        private void dlSubFuncao_AfterLoadedValueMember(object sender, EventArgs e)
        {
            dlSubFuncao.SelectedValue = Funcoes.preencherZerosAEsquerda(dlSubFuncao.SelectedValue.Trim(), dlSubFuncao.MaxLength);
            HabilitaEducacaoInfantil();
        }

        private void dlFonte_AfterLoadedValueMember(object sender, EventArgs e)
        {
            pnlFundeb.Visible = false;

            if (dlFuncao.SelectedValue == "12")
            {
                List<string> AcoesDinheiroAplicadoMinimoEducacao = new List<string>() { "2299", "4299", "6299", "7299", "8299", "9299"};

                switch (frmPrincipal.sg_uf)
                {
                    case "SE":

                        if ((dlFonte.SelectedValue.Substring(2, 2) == "03" && Convert.ToInt32(frmPrincipal.anoCompetencia) <= 2017 || dlFonte.SelectedValue.Substring(3, 3) == "112" && Convert.ToInt32(frmPrincipal.anoCompetencia) > 2017) && AcoesDinheiroAplicadoMinimoEducacao.Contains(dlAcao.SelectedValue)) cbbFundeb.SelectedIndex = 0;
                        else if ((dlFonte.SelectedValue.Substring(2, 2) == "03" && Convert.ToInt32(frmPrincipal.anoCompetencia) <= 2017 || dlFonte.SelectedValue.Substring(3, 3) == "113" && Convert.ToInt32(frmPrincipal.anoCompetencia) > 2017) && !AcoesDinheiroAplicadoMinimoEducacao.Contains(dlAcao.SelectedValue)) cbbFundeb.SelectedIndex = 1;
                        else cbbFundeb.SelectedIndex = 2;
        
                        break;
                    case "BA":

                        if (dlFonte.SelectedValue.Substring(2, 2) == "18") cbbFundeb.SelectedIndex = 0;
                        else if (dlFonte.SelectedValue.Substring(2, 2) == "19") cbbFundeb.SelectedIndex = 1;
                        else cbbFundeb.SelectedIndex = 2;

                        break;
                    case "AL":

                        pnlFundeb.Visible = true;
                        cbbFundeb.SelectedIndex = 2;

                        break;
                }
            }
        }

        private int getTpFundeb()
        {
            switch (cbbFundeb.SelectedIndex)
            {
                case 0:
                    return 1;
                case 1:
                    return 2;
                default:
                    return 0;
            }
        }

        private void setTpFundeb(int tpFundeb)
        {
            switch (tpFundeb)
            {
                case 1:
                    cbbFundeb.SelectedIndex = 0;
                    break;
                case 2:
                    cbbFundeb.SelectedIndex = 1;
                    break;
                default:
                    cbbFundeb.SelectedIndex = 2;
                    break;
            }
        }

        private void dlElemento_AfterLoadedValueMember(object sender, EventArgs e)
        {
            if (dlElemento.SelectedValue.Trim().Length != 0)
            {
                // Em Alagoas, o elemento usa o tamanho máximo do campo.
                if (frmPrincipal.sg_uf == "AL") dlElemento.SelectedValue = Funcoes.preencherZerosADireita(dlElemento.SelectedValue.Trim(), dlElemento.MaxLength);
                else dlElemento.SelectedValue = Funcoes.preencherZerosADireita(dlElemento.SelectedValue.Trim(), 8); // Todos os outros, 8.
            }
        }

        private void dlElemento_ValueChanged(object sender, EventArgs e)
        {
            if (dlElemento.MinLengthSearch > 0)
            {
                if (dlElemento.SelectedValue.Length < dlElemento.MinLengthSearch)
                {
                    dlElemento.SelectedText = "";
                }
            }
        }

        private void dlFonte_ValueChanged(object sender, EventArgs e)
        {
            if (dlFonte.MinLengthSearch > 0)
            {
                if (dlFonte.SelectedValue.Length < dlFonte.MinLengthSearch)
                {
                    dlFonte.SelectedText = "";
                }
            }
        }

        /// <summary>
        /// Evento que altera o código da ação.
        /// </summary>
        private void btnAlterarAcao_Click(object sender, EventArgs e)
        {
            MostraEspera esp = new MostraEspera();

            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Exibe mensagem para que o usuario informe o novo código da ação.
                frmMsgAlterarNuProcesso frmMsg = new frmMsgAlterarNuProcesso();
                frmMsg.mensagem = "Deseja alterar o Código da Ação " + dlAcao.SelectedValue + " - " + txtNome.Text + "?";
                frmMsg.Text = "Alterar Código da Ação";
                frmMsg.TpCampo = frmMsgAlterarNuProcesso.TipoCampo.Numérico;
                frmMsg.TamanhoMinimo = 4;
                frmMsg.TamanhoMaximo = 4;

                if (frmMsg.ShowDialog() == DialogResult.Yes)
                {
                    esp.Executar(true);

                    Hashtable hstParams = new Hashtable();
                    hstParams["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    hstParams["dt_ano"] = frmPrincipal.anoCompetencia;
                    hstParams["cd_acao"] = frmMsg.NovoNumero;

                    bool trocaoPadronizada = false;
                    if (Acao.Existe(hstParams))
                    {
                        trocaoPadronizada = MessageBox.Show("Ação já cadastrada.\nDeseja alterar essa ação para padronizada?", Constante.TITULO_CONFIRMACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;

                        if (!trocaoPadronizada) return;
                    }

                    Acao objAcao = new Acao();
                    objAcao.NuCnpj = frmPrincipal.nu_cnpj;
                    objAcao.DtAno = frmPrincipal.anoCompetencia;
                    objAcao.CdAcao = cdAcao; 
                    if ((objAcao.AlterarCodigoAcao(frmMsg.NovoNumero)))
                    {
                        rbPadronizada.Checked = trocaoPadronizada;
                        rbAutonoma.Checked = !trocaoPadronizada;

                        cdAcao = frmMsg.NovoNumero;
                        dlAcao.SelectedValue = cdAcao;

                        MessageBox.Show("Código da Ação alterada com sucesso.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
                esp.Executar(false);
            }
        }

        #endregion

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    #endregion
}

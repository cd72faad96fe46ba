using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Data;
using _ixvivex.Dominus;
using System.Threading;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;
using _ixvivex.Tauro;
using ContabilisComponents.Processo;
using System.Text;
using System.Data.SqlClient;

namespace Contabilis
{
    public partial class frmPrincipal : RibbonForm
    {
        #region Atributos

        public static DataTable DtItemAssinaturaRelatorio;
        public static DataTable DtImagemAssinaturaRelatorio;

        private static Boolean fl_thread;        

        #endregion

        #region Eventos dos Menus

        #region Cadastros de Recursos Humanos

        #endregion

        #region Cdastros da Frota

        #endregion

        #region Cadastros de Eventos Contábeis

      
        #endregion

        #region Dispensa

        #endregion

        #region Cadastro de Contratos

        private void btnAtualizacaoLotacao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmAtualizacaoLotacao());
        }

        #endregion

        #region Cadastro de Convênios




        #endregion
        
        #region Ribbon Menu Contabilidade              

        private void btnalriRia_Click(object sender, EventArgs e)
        {
            
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            if (UsuarioRoot)
            {
                formulario.ShowDialog(new frmBackup());
            }
            else
            {
                MessageBox.Show("Funcionalidade em manuntenção.", "Backup indisponível", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnRelatorioFrota_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmRelatorioFrota());
        }

        private void btnAlterarDigital_Click(object sender, EventArgs e)
        {
            frmCadDigital obj = new frmCadDigital();
            obj.sqGrupoEmpresa = usuario.SqGrupoEmpresa;
            obj.nuCpf = usuario.NuCpf;
            obj.ShowDialog();
        }
        #endregion      

        private void buttonItem103_Click(object sender, EventArgs e)
        {

        }
        #region Ribbon Menu Veículos

        private void btnAnulacaoMovFinanceira_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadAnulacaoMovimentacaoFinanceira());
        }

        #endregion

        private void btnRetencao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadRetencao());
        }

        public void AtualizaParametrosThread()
        {
            fl_thread = true;
            try
            {
                string mesTemp = mesReferencia;
                string anoTemp = anoReferencia;
                string anoMesTemp = anoMesReferencia;

                SetParametrosPrincipal();

                if(mesReferencia == "14" && ribbonControlPrincipal.SelectedRibbonTabItem != ribbonTabPlanejamento && ribbonControlPrincipal.SelectedRibbonTabItem != ribbonTabContabilidade)
                {
                    mesReferencia = mesTemp;
                    anoReferencia = anoTemp;
                    anoMesReferencia = anoMesTemp;
                }

                AtualizarParametrosTela();
            }
            catch (Exception)
            {

            }
            finally
            {
                fl_thread = false;
            }
        }

        private void timerParametros_Tick(object sender, EventArgs e)
        {
            Thread th = new Thread(new ThreadStart(AtualizaParametrosThread));
            th.IsBackground = true;
            th.Start();
        }
        private void btnAtualizaLotacao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmAtualizacaoLotacao());
        }

        private void btnRenumerarAcoes_Click(object sender, EventArgs e)
        {
            formulario.ShowDialog(new frmRenumerarAcoes());

        }

        private void buttonItem7_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadFuncionarioRHCascata());
        }


        private void btnLotacaoUsuario_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadLotacaoFuncionario());
        }

        private void btnPregao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmPregao());
        }

        private void btnFolhaPagamento_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmInformePagamento());
        }

        private void buttonItem21_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadFeriasCascata());
        }


        #region Créditos

        #endregion

        private void btnAssinaturaRelatorio_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadAssinaturaRelatorio());
        }

        private void btnInventarioAlmoxarifado_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmImportarSaldosAlmoxarifado());
        }

        private void btnNetBank_Click(object sender, EventArgs e)
        {
            if (VerificarBaseEmExecucao())
            {
                formulario.Show(new frmNetBanking());
            }
        }       

        private void brnCadPropostaReformulada_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadPropostaReformulada());
        }
        private void btnIntegracao_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmIntegracaoItens());
        }

        private void btnCredenciamento_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadCredenciamento());
        }

        private void btnUsuarioOnline_Click(object sender, EventArgs e)
        {
            if (UsuarioRoot)
            {
                if (Application.OpenForms.OfType<UsuariosOnline>().Count() == 0)
                {
                    UsuariosOnline obj = new UsuariosOnline(Xmpp.Instance);
                    
                    obj.Show();
                }
                else
                {
                    (Application.OpenForms["UsuariosOnline"]).BringToFront();
                }
            }
            else
            {
                MessageBox.Show("Somente usuários alriRia tem permissão.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnFuncProcesso_Click(object sender, EventArgs e)
        {
            Processo.Instance.ShowFuncionario();
        }



        private void btnGerenciamentoProposta_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmProposta());
        }

        private void btnAnulacaoLiqRP_Click(object sender, EventArgs e)
        {
            if (tp_UnidGestora != "005")
            {
                formulario.Show(new frmCadAnulacaoLiqRestosAPagar());
            }
            else
            {
                MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnCatalogoProduto_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCatalogoProduto());
        }  

        private void btnBloqueioEmpOrdinario_Click(object sender, EventArgs e)
        {
            if (VerificarBaseEmExecucao())
                formulario.ShowDialog(new frmBloqueioEmpOrdinario());
        }

        private void btnAnulacaoRP_Click(object sender, EventArgs e)
        {
            if (tp_UnidGestora != "005")
            {
                formulario.Show(new frmCadAnulacaoMovimentacaoRestosAPagar());
            }
            else
            {
                MessageBox.Show("Essa Entidade não gera essa informação.", "Acesso Negado", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnPrestacaoContas_Click(object sender, EventArgs e)
        {
            if (VerificarBaseEmExecucao())
                formulario.Show(new frmCadPrestacaoContas());
        }

        private void buttonItem11_Click(object sender, EventArgs e)
        {

        }

        private void btnComissaoPatrimonio_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadComissaoPatrimonio());
        }

        #endregion

        private void btnPainelControle_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmPainelControle());
        }

        private void btnRiscoFiscal_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmCadLDORiscoFiscal());
        }

        private void btnRelatorioLDO_Click(object sender, EventArgs e)
        {
            formulario.Show(new frmRelatorioLDO());
        }

        #region Saúde Ocupacional

        #endregion
    }

}

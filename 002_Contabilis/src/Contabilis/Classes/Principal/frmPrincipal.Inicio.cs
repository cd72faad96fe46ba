// Peça da partida: membros que a partida e a janela principal usam sem abrir formulários do sistema
// (Shown, mês de referência, troca de aba, menu do botão alriRia, logoff, sair, escolha da unidade gestora), movidos de Classes/Principal/frmPrincipal.cs,
// que fica fora da compilação enquanto os formulários que os seus botões abrem não compilam.
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevComponents.DotNetBar;
using Microsoft.Win32;
using _ixvivex;
using _ixvivex.Dados;
using _ixvivex.Report;
using _ixvivex.Store;
using _ixvivex.Tauro;
using _ixvivex.Web;
using ContabilisComponents.Processo;

namespace Contabilis
{
    public partial class frmPrincipal : RibbonForm
    {
        private void frmPrincipal_Shown(object sender, EventArgs e)
        {
            //chama a atualização do componente FrmGrafico por background
            usuario.Parceiro.getBackground(this);

            //Inicia o serviço de comunicação XMPP
            Xmpp.Instance.Connect(usuario);
        }

        private void btnMes_TextChanged(object sender, EventArgs e)
        {
            MesEncerrado = false;
            for (int i = 0; i < btnMes.SubItems.Count; i++)
            {
                if (btnMes.Text == btnMes.SubItems[i].Text)
                {
                    if ((btnMes.SubItems[i] as ButtonItem).Image != null)
                    {
                        MesEncerrado = true;
                    }
                    break;
                }
            }

            if (ribbonControlPrincipal.SelectedRibbonTabItem.Tag.ToString() != "" && !(sender is RibbonControl))
            {
                int modulo = int.Parse(ribbonControlPrincipal.SelectedRibbonTabItem.Tag.ToString());
                mesPadrao = !btnMes.Text.Equals("") && !btnMes.Text.Equals("Mês") ? btnMes.Text : mesPadrao;
            }

            // o mês mostrado é o mês de referência (após um fechamento, AlterarMesAposFechamento só muda o texto)
            string mesMostrado = Funcoes.MesNumerico(btnMes.Text);
            if (mesMostrado != "0" && mesMostrado != "")
            {
                mesReferencia = mesMostrado;
                anoMesReferencia = btnAno.Text + mesReferencia;
            }
        }

        private void TabItemSelecionada(object sender, EventArgs e)
        {
            lblAnoEncerrado.Visible = AnoEncerrado && ribbonControlPrincipal.SelectedRibbonTabItem == ribbonTabRH;
            this.CarregarComboMesReferencia();
            this.getGraficoByTab();
        }

        private void getGraficoByTab() 
        {
            switch (ribbonControlPrincipal.SelectedRibbonTabItem.Name)
            {
                case "ribbonTabPlanejamento":

                    break;
                case "ribbonTabProcesso":

                    if (fl_empresaPossuiProtocolo)
                    {
                        ribbonTabProcesso.Icon = null;
                        Processo.Instance.MdiParent = this;
                        Processo.Instance.WindowState = FormWindowState.Maximized;
                        Processo.Instance.Show();
                    }
                    
                    break;
                default:

                    this.frmGraficoBg.ModuloSistema = ModuloSistema.Default;

                    if (Processo.Instance != null)
                    {
                        Processo.Instance.MdiParent = null;
                        Processo.Instance.Hide();
                    }

                    break;
            }
        }

        private void ribbonControlPrincipal_SelectedRibbonTabChanged(object sender, EventArgs e)
        {
            btnMes_TextChanged(sender, e);
        }

        private void btnalriRia_PopupOpen(object sender, PopupOpenEventArgs e)
        {
            itemFormularioRecente.SubItems.Clear();
            itemFormularioRecente.SubItems.Add(lblTituloFormRecente);
            int i = 1;
            for (int j = 0; j < formulario.Top10Forms.Count; j++)
            {
                var btn = new ButtonItem("btn_" + formulario.Top10Forms[j].Name, "&" + i + ". " + formulario.Top10Forms[j].Text);
                btn.Click += btn_Click;
                itemFormularioRecente.SubItems.Add(btn);
                i++;
            }
        }

        private void btn_Click(object sender, EventArgs e)
        {
            var btn = sender as ButtonItem;
            var nomeForm = btn.Name.Replace("btn_", "");
            var type = Type.GetType("Contabilis." + nomeForm);
            if (nomeForm == "frmCadOrcamento" || nomeForm == "frmGerarOrcamentoPPA")
            {
                var form = (Form)Activator.CreateInstance(type, this);
                formulario.Show(form);
            }
            else
            {
                var form = (Form)Activator.CreateInstance(type);
                formulario.Show(form);
            }
        }

        private void btnLogOffSistema_Click(object sender, EventArgs e)
        {
            DialogResult resp = MessageBox.Show("Deseja realmente efetuar o logoff?", "Logoff", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (resp == DialogResult.OK)
            {
                Application.ExitThread();
                Application.Restart();
            }
        }

        private void btnSairSistema_Click(object sender, EventArgs e)
        {
            DialogResult resp = MessageBox.Show("Deseja realmente Sair do Sistema?", "Sair", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (resp == DialogResult.OK)
            {
                Application.Exit();
            }
        }

        private void btnSelecionarUG_Click(object sender, EventArgs e)
        {
            getUnidadeGestora(true);
        }
    }
}

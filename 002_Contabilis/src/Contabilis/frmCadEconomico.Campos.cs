using System;
using System.ComponentModel;

namespace Contabilis
{
    /// <summary>
    /// Estado do cadastro econômico que as peças da tela usam e nenhuma declara.
    /// </summary>
    public partial class frmCadEconomico
    {
        private int Estado;
        private int sqEconomico;
        private string cpfCnpjContribuinte;
        private string codAutenticacao;
        private DateTime? dtCriacaoContato;
        private string valorFlagAlterarContribuinte;

        /// <summary>
        /// Todas as grades abrem o mesmo menu (contextMenuStrip.Show): mostra só o Editar da grade à vista (cada grade numa
        /// aba de tabDetalhe; o Mono não dá o SourceControl do menu aberto pelo Show).
        /// </summary>
        private void contextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            toolStripMenuItemEditar.Visible = gridViewItem.Visible;
            toolStripMenuCnaeEditar.Visible = gridViewCnae.Visible;
            toolStripMenuServicoEditar.Visible = gridViewServico.Visible;
            toolStripMenuRendimentoEditar.Visible = gridViewRendimento.Visible;
            toolStripMenuContadorEditar.Visible = gridViewContador.Visible;
            toolStripMenuVeiculoEditar.Visible = gridViewVeiculo.Visible;
            toolStripMenuDocumentoEditar.Visible = gridViewDocumento.Visible;
            toolStripMenuOcorrenciaEditar.Visible = gridViewOcorrencia.Visible;
            toolStripMenuContatoEditar.Visible = gridViewContato.Visible;
            toolStripMenuAreaEditar.Visible = gridViewArea.Visible;
        }
    }
}

using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;

namespace Contabilis
{
    /// <summary>
    /// O que a barra de ferramentas e a aba de certidões do contrato ligam e nenhuma peça declara (o contrato de anos
    /// anteriores, irmão desta tela, os tem vazios): a impressão do resumo do contrato, a ajuda e a escolha do tipo de
    /// certidão.
    /// </summary>
    public partial class frmCadContrato
    {
        /// <summary>
        /// Imprime o resumo do contrato da tela (relResumoContrato, só ele: valor, acréscimos, supressões, saldo e situação).
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            ProgressBox progresso = ProgressBox.Instance;
            try
            {
                progresso.Show("Abrindo Relatório", "Obtendo dados");
                Relatorio rel = new Relatorio("relResumoContrato.frx");
                Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";

                Hashtable param = new Hashtable();
                param["@Titulo"] = "Resumo do Contrato";
                param["@Informativo"] = "";
                param["@Contador"] = frmPrincipal.nm_contador;
                param["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                param["@Federacao"] = frmPrincipal.federacao;
                param["@Empresa"] = frmPrincipal.nm_unidGestora;
                param["@Exercicio"] = frmPrincipal.anoReferencia;
                param["@Sistema"] = frmPrincipal.RodapeReport;

                Hashtable filtro = new Hashtable();
                filtro["nu_cnpj"] = frmPrincipal.nu_cnpj;
                filtro["dt_ano"] = frmPrincipal.anoReferencia;
                filtro["sq_contrato"] = sqContrato;

                DataSet dados = Relatorio.getSource(filtro, "relResumoContrato.frx");
                rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                progresso.Value = 50;
                frmPrincipal.SetAssinaturaRelatorio(rel, ref dados, filtro);
                rel.RegistrarDados(dados);
                rel.AddParametro(param);
                progresso.Value = 100;
                Viewer.Instance.AddRelatorio(rel);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
                progresso.Close();
            }
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Um tipo de certidão desativado não entra em contrato novo.
        /// </summary>
        private void dlTipoCertidao_AfterLoadedValueMember(object sender, EventArgs e)
        {
            DataTable tipo = dlTipoCertidao.ReturnTable;
            if (tipo != null && tipo.Rows.Count == 1 && tipo.Columns.Contains("dt_desativacao") && !string.IsNullOrEmpty(tipo.Rows[0]["dt_desativacao"].ToString()))
            {
                MessageBox.Show("Tipo de certidão desativado.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                dlTipoCertidao.Clear();
            }
        }
    }
}

using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    /// <summary>
    /// Folhas de pagamento do exercício (uma linha por mês, tipo e regime da folha, do funcionário NuCpfFunc quando
    /// informado). Escolhida a linha, DtFolha, DtRetencoes e DtProventos guardam as linhas do mês escolhido
    /// (MesSelecionado), com o total (ValorFolha), para a liquidação (SqEmpenho) ou a conta a pagar (flContasAPagar).
    /// </summary>
    public class frmListFolhaPagamento : frmListPadrao
    {
        public bool flContasAPagar = false;
        public int SqEmpenho = 0;
        public string NuCpfFunc = "";
        public int MesSelecionado = 0;
        public double ValorFolha = 0;
        public string DescricaoFolha = "";
        public DataTable DtFolha = new DataTable();
        public DataTable DtRetencoes = new DataTable();
        public DataTable DtProventos = new DataTable();

        public frmListFolhaPagamento()
        {
            this.Text = "Folhas de Pagamento";
            this.FormClosing += frmListFolhaPagamento_FormClosing;
        }

        protected override DataTable Consultar(string busca)
        {
            Hashtable keys = new Hashtable();
            keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
            keys["dt_ano"] = frmPrincipal.anoCompetencia;
            keys["nu_cpfFunc"] = NuCpfFunc;
            keys["sq_empenho"] = SqEmpenho;
            keys["fl_contasApagar"] = flContasAPagar ? 1 : 0;
            keys["busca"] = busca;
            return Lancamento.ConsultarFolhaFuncionarios(keys);
        }

        private void frmListFolhaPagamento_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK || IndexGrid < 0)
                return;

            string anoMes = DtConsulta.DefaultView[IndexGrid]["dt_anoMes"].ToString();
            MesSelecionado = int.Parse(anoMes.Substring(4, 2));
            DataView mes = new DataView(DtConsulta, "dt_anoMes = '" + anoMes + "'", "", DataViewRowState.CurrentRows);
            DtFolha = mes.ToTable();
            DtRetencoes = mes.ToTable();
            DtProventos = mes.ToTable();
            ValorFolha = 0;
            foreach (DataRow linha in DtFolha.Rows)
                ValorFolha += double.Parse(linha["vl_folha"].ToString());
            DescricaoFolha = DtConsulta.DefaultView[IndexGrid]["ds_folha"].ToString();
        }
    }
}

using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Parâmetros do patrimônio (ParametrosPatrimonio) da unidade gestora, no padrão do diálogo de parâmetros do
    /// protocolo: depreciação (e sobre o valor menos o residual), tombo automático (pela unidade superior) e a data de
    /// entrada. Gravados (Inserir na primeira vez, depois Atualizar), a janela principal os lê de novo (o handler, com OK).
    /// </summary>
    public partial class frmParametrosPatrimonio : DevComponents.DotNetBar.Office2007Form
    {
        private DataRow atual;

        public frmParametrosPatrimonio()
        {
            InitializeComponent();
        }

        private static bool Marcado(DataRow linha, string coluna)
        {
            return linha.Table.Columns.Contains(coluna) && linha[coluna] != DBNull.Value && Convert.ToBoolean(linha[coluna]);
        }

        private void frmParametrosPatrimonio_Load(object sender, EventArgs e)
        {
            try
            {
                Hashtable chaves = new Hashtable();
                chaves["nu_cnpj"] = frmPrincipal.nu_cnpj;
                DataTable parametros = ParametrosPatrimonio.Consultar(null, chaves);
                if (parametros.Rows.Count == 0) return;
                atual = parametros.Rows[0];
                chkDepreciaPatrimonio.Checked = Marcado(atual, "fl_depreciapatrimonio");
                chkResidualDepreciacao.Checked = Marcado(atual, "fl_residualdepreciacao");
                chkTomboAutomatico.Checked = Marcado(atual, "fl_tomboautomatico");
                chkTomboUGSuperior.Checked = Marcado(atual, "fl_tombougsuperior");
                chkDataEntrada.Checked = Marcado(atual, "fl_dataentrada");
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                ParametrosPatrimonio parametros = new ParametrosPatrimonio();
                parametros.NuCnpj = frmPrincipal.nu_cnpj;
                parametros.FlDepreciapatrimonio = chkDepreciaPatrimonio.Checked;
                parametros.FlResidualdepreciacao = chkResidualDepreciacao.Checked;
                parametros.FlTomboautomatico = chkTomboAutomatico.Checked;
                parametros.FlTombougsuperior = chkTomboUGSuperior.Checked;
                parametros.FlDataentrada = chkDataEntrada.Checked;
                // o que a tela não mostra fica como estava
                if (atual != null)
                {
                    parametros.FlDatatombo = Marcado(atual, "fl_datatombo");
                    parametros.NuTomboinicial = atual["nu_tomboinicial"] == DBNull.Value ? (int?)null : Convert.ToInt32(atual["nu_tomboinicial"]);
                    parametros.Atualizar();
                }
                else
                {
                    parametros.Inserir();
                }

                DialogResult = DialogResult.OK;
                Close();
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

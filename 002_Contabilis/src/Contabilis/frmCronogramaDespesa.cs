/*
 * A Windows Forms screen that loads the current year's appropriations together with twelve monthly
 * values for either the budget or the financial schedule, and lets the user edit the months or
 * have them distributed. The CronogramaMensal helpers shape the loaded table, process each edit,
 * distribute the amounts and report rows whose months do not match the appropriation. Saving is
 * refused while any row mismatches. Otherwise every row's twelve months are written through one
 * stored procedure inside one transaction, and the grid is then reloaded.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Dados;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Cronograma de desembolso da despesa, orçamentário ou financeiro: o valor de cada mês de cada dotação do exercício.
    /// Distribuir reparte a dotação pelos percentuais da programação financeira da despesa (ou em doze partes iguais);
    /// cada dotação só é gravada com os meses somando o seu valor.
    /// </summary>
    public partial class frmCronogramaDespesa : DevComponents.DotNetBar.Office2007Form
    {
        public enum TipoCronogramaDespesa
        {
            Orcamentario,
            Financeiro
        }

        /// <summary>
        /// Fixed by the constructor; it selects the "O" or "F" code for both loading and saving.
        /// </summary>
        private TipoCronogramaDespesa tipo;
        private DataTable DtItens;

        private string TpCronograma
        {
            // Sent as @tp_cronograma on load and on save, so the budget and financial schedules
            // keep separate values.
            get { return tipo == TipoCronogramaDespesa.Financeiro ? "F" : "O"; }
        }

        /// <summary>
        /// The parameterless constructor opens the budget version.
        /// </summary>
        public frmCronogramaDespesa() : this(TipoCronogramaDespesa.Orcamentario)
        {
        }

        public frmCronogramaDespesa(TipoCronogramaDespesa tipo)
        {
            InitializeComponent();
            this.tipo = tipo;
            // The window title and the heading label both show which schedule is open.
            Text = label6.Text = "Cronograma de Desembolso " + (tipo == TipoCronogramaDespesa.Financeiro ? "Financeiro" : "Orçamentário");
        }

        private void frmCronogramaDespesa_Load(object sender, EventArgs e)
        {
            Carregar();
        }

        private void Carregar()
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, frmPrincipal.nu_cnpj);
                dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, frmPrincipal.anoReferencia);
                dados._ixvivexAddParametro("@tp_cronograma", SqlDbType.VarChar, TpCronograma);
                // The procedure's result goes through CronogramaMensal.Preparar before it is bound
                // to the grid.
                DtItens = CronogramaMensal.Preparar(dados._ixvivexGetDataTable("dbo.pd_ConsDotacaoCronograma"));
                gridItens.DataSource = DtItens;
                tsMensagem.Text = "Dotações do exercício " + frmPrincipal.anoReferencia + ".";
                tsContador.Text = DtItens.Rows.Count + " Registro(s)";
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }


        private void gridItens_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // After each cell edit, CronogramaMensal processes the whole table and the grid is
            // redrawn to show the result.
            CronogramaMensal.ConfirmarEdicao(DtItens);
            gridItens.Refresh();
        }

        private void btnDistribuir_Click(object sender, EventArgs e)
        {
            CronogramaMensal.Distribuir(DtItens, "vl_dotacao", "D");
            gridItens.Refresh();
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // Commits a cell still being edited, so the value being typed is included in the check
            // and the save.
            gridItens.EndEdit();
            CronogramaMensal.ConfirmarEdicao(DtItens);
            // Returns text naming each row, by action, expense item and funding source, whose
            // months differ from vl_dotacao; an empty string means every row matches.
            string diferente = CronogramaMensal.Diferentes(DtItens, "vl_dotacao", "cd_acao", "cd_itemdespesa", "cd_fonterecurso");
            if (diferente.Length > 0)
            {
                MessageBox.Show("O cronograma das dotações abaixo não soma o valor da dotação:\n" + diferente, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // One connection and one transaction cover all rows, with twelve procedure calls per
            // row; for example, 10 appropriations make 120 calls.
            clsAcessoDados dados = new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                Cursor = Cursors.WaitCursor;
                dados.IniciarTransacao();
                foreach (DataRow linha in DtItens.Rows)
                {
                    for (int mes = 1; mes <= 12; mes++)
                    {
                        // The same dados object is reused for every call, so the previous month's
                        // parameters must be removed first.
                        dados.Parametros.Clear();
                        dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, frmPrincipal.nu_cnpj);
                        dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, frmPrincipal.anoReferencia);
                        dados._ixvivexAddParametro("@cd_acao", SqlDbType.VarChar, linha["cd_acao"].ToString());
                        dados._ixvivexAddParametro("@cd_itemdespesa", SqlDbType.VarChar, linha["cd_itemdespesa"].ToString());
                        dados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, linha["sg_uf"].ToString());
                        dados._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, linha["cd_fonterecurso"].ToString());
                        dados._ixvivexAddParametro("@tp_cronograma", SqlDbType.VarChar, TpCronograma);
                        // The period is the year followed by a two-digit month, and month 3 reads
                        // column vl_mes03.
                        dados._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, frmPrincipal.anoReferencia + mes.ToString("00"));
                        dados._ixvivexAddParametro("@vl_cronograma", SqlDbType.Decimal, Convert.ToDecimal(linha["vl_mes" + mes.ToString("00")]));
                        dados._ixvivexExecProcedure("dbo.pd_GravarDotacaoCronograma");
                    }
                }
                // Reloading after the commit shows the values as stored.
                dados.FinalizarTransacao();
                Carregar();
                tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
            }
            catch (Exception ex)
            {
                // An exception skips FinalizarTransacao and the reload; the finally block still
                // closes the connection.
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                dados.FecharConexao();
                Cursor = Cursors.Default;
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Reloading from the database discards any unsaved edits.
            Carregar();
            tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
        }
    }
}

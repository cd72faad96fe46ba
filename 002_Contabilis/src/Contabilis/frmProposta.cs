/*
 * Lets the user pick a licitação and shows two grids for it: every supplier's proposal and the
 * winning proposal of each item. The chosen licitação lives in sqLicitacao, where 0 means none is
 * chosen. Carregar refills both DataTables, rebinds the grids and then calls Preparar to enable
 * the buttons. Including or opening a proposal goes through AbrirCadastro, which hooks the
 * cadastro's FormClosed so the lists are reloaded when it closes. Deleting, importing and
 * refreshing also end in Carregar, so the grids and the counter always follow the database after
 * each action.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;

namespace Contabilis
{
    /// <summary>
    /// Gerenciamento de Proposta (btnGerenciamentoProposta_Click): escolhida a licitação, as propostas de todos os
    /// fornecedores (o total de cada um e os itens que vence) e as propostas vencedoras de cada item. Daqui a proposta de
    /// um fornecedor é aberta, ou uma nova incluída, no cadastro de propostas (frmCadProposta); as propostas são
    /// reformuladas (frmCadPropostaReformulada) ou importadas (frmImportarProposta), impressas (relProposta) e as da
    /// licitação excluídas de uma vez (Proposta.ExcluirCompleto). No padrão do cadastro de propostas.
    /// </summary>
    public partial class frmProposta : DevComponents.DotNetBar.Office2007Form
    {
        #region Variáveis

        /// <summary>
        /// Key of the chosen licitação. Its default of 0 means nothing is chosen, and Carregar and
        /// Preparar test for that value.
        /// </summary>
        private int sqLicitacao;
        /// <summary>
        /// Starts as an empty table rather than null, so the checks in btnAbrir_Click work before
        /// anything is loaded.
        /// </summary>
        private DataTable DtPropostas = new DataTable();
        private DataTable DtVencedoras = new DataTable();

        #endregion

        /// <summary>
        /// Turning AutoGenerateColumns off keeps only the designer's columns, even though the
        /// queried tables carry more columns. It is set here, before Load runs Carregar and binds
        /// the data.
        /// </summary>
        public frmProposta()
        {
            InitializeComponent();
            gridPropostas.AutoGenerateColumns = false;
            gridVencedoras.AutoGenerateColumns = false;
        }

        #region Operações

        /// <summary>
        /// Os botões que pedem a licitação só valem com ela escolhida.
        /// </summary>
        private void Preparar()
        {
            // The same flag drives both the enabled state of the five toolbar buttons and the
            // status text.
            bool licitacao = sqLicitacao != 0;
            Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAbrir"], toolStrip.Items["btnExcluir"],
                toolStrip.Items["btnImprimir"], toolStrip.Items["btnAtualizar"] }, licitacao);
            tsMensagem.Text = licitacao ? "Propostas da licitação " + mskLicitacao.Text + "/" + mskAno.Text : "Escolha a licitação";
        }

        /// <summary>
        /// As propostas dos fornecedores da licitação e as vencedoras de cada item.
        /// </summary>
        private void Carregar()
        {
            // With no licitação, both grids are unbound and the counter is cleared. Preparar then
            // disables the buttons, so none of them can act with key 0.
            if (sqLicitacao == 0)
            {
                gridPropostas.DataSource = null;
                gridVencedoras.DataSource = null;
                tsContador.Text = "";
                Preparar();
                return;
            }
            Hashtable hash = new Hashtable();
            hash["nu_cnpj"] = frmPrincipal.nu_cnpj;
            hash["dt_ano"] = mskAno.Text;
            hash["sg_uf"] = frmPrincipal.sg_uf;
            hash["sq_licitacao"] = sqLicitacao;
            // The supplier proposals are queried through a Hashtable filter. The winners below are
            // read through a Proposta object that carries the CNPJ, year and key.
            DtPropostas = Proposta.ConsultarCompleto(null, hash);
            gridPropostas.DataSource = DtPropostas;

            Proposta proposta = new Proposta();
            proposta.NuCnpj = frmPrincipal.nu_cnpj;
            proposta.DtAno = mskAno.Text;
            proposta.SqLicitacao = sqLicitacao;
            DtVencedoras = proposta.ObterPropostasVencedoras();
            gridVencedoras.DataSource = DtVencedoras;

            // The counter shows the number of supplier rows only, not the number of winning items.
            tsContador.Text = DtPropostas.Rows.Count.ToString() + " Proposta(s)";
            Preparar();
        }

        /// <summary>
        /// O cadastro de propostas aberto pelo menu (o que já estiver aberto volta para a frente); fechado, a lista é relida.
        /// </summary>
        private frmCadProposta AbrirCadastro()
        {
            frmPrincipal.formulario.Show(new frmCadProposta());
            // The newest open, not-yet-disposed cadastro is looked up instead of using the
            // instance created above.
            frmCadProposta tela = Application.OpenForms.OfType<frmCadProposta>().FirstOrDefault(f => !f.IsDisposed);
            if (tela != null)
            {
                // The handler is removed before it is added. When the same cadastro comes back on
                // repeated calls, it then stays subscribed once, and Carregar does not run twice
                // when it closes.
                tela.FormClosed -= cadastro_FormClosed;
                tela.FormClosed += cadastro_FormClosed;
            }
            return tela;
        }

        private void cadastro_FormClosed(object sender, FormClosedEventArgs e)
        {
            // If this form was closed first, reloading would touch disposed grids, so the handler
            // returns early.
            if (IsDisposed) return;
            try
            {
                Carregar();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        #endregion

        #region Eventos de Tela

        private void frmProposta_Load(object sender, EventArgs e)
        {
            Carregar();
        }

        /// <summary>
        /// A licitação escolhida na lista das licitações (fora as dispensas).
        /// </summary>
        private void btnLicitacao_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                using (frmListLicitacao form = new frmListLicitacao())
                {
                    form.Multiplo = false;
                    form.FlDispensaInexigibilidade = false;
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        // The row is read through the dialog's DefaultView, so a sorted or
                        // filtered list still maps IndexGrid to the row the user saw.
                        DataRowView linha = form.DtConsulta.DefaultView[form.IndexGrid];
                        // If the key is DBNull, Convert throws here. The catch below reports it,
                        // and the earlier selection is left as it was.
                        sqLicitacao = Convert.ToInt32(linha["sq_licitacao"]);
                        mskLicitacao.Text = linha["nu_licitacao"].ToString();
                        mskAno.Text = linha["dt_ano"].ToString();
                        txtModalidade.Text = linha["nm_modalidade"].ToString();
                        txtObjeto.Text = linha["ds_objeto"].ToString();
                        Carregar();
                    }
                }
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                // The cursor is reset in finally, so an exception or a cancelled dialog does not
                // leave the wait cursor showing.
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Nova proposta na licitação, no cadastro de propostas.
        /// </summary>
        private void btnIncluir_Click(object sender, EventArgs e)
        {
            try
            {
                frmCadProposta tela = AbrirCadastro();
                // AbrirCadastro can return null when no cadastro ended up open. In that case
                // nothing is passed on.
                if (tela != null)
                    tela.IncluirProposta(sqLicitacao, mskLicitacao.Text, mskAno.Text, txtModalidade.Text, txtObjeto.Text);
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        /// <summary>
        /// A proposta do fornecedor da linha, aberta no cadastro de propostas.
        /// </summary>
        private void btnAbrir_Click(object sender, EventArgs e)
        {
            // The check is done before the try, so an empty grid only shows the message and never
            // reaches the row lookup.
            if (DtPropostas == null || DtPropostas.Rows.Count == 0 || gridPropostas.CurrentCell == null)
            {
                MessageBox.Show("Escolha a proposta na lista.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                // The grid is bound to DtPropostas, so its row indexes follow the DefaultView
                // order, which changes when a column is sorted. Indexing Rows directly would pick
                // the wrong supplier after a sort.
                DataRow linha = DtPropostas.DefaultView[gridPropostas.CurrentCell.RowIndex].Row;
                frmCadProposta tela = AbrirCadastro();
                if (tela != null)
                    tela.AbrirProposta(linha);
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        /// <summary>
        /// Exclui todas as propostas da licitação (de todos os fornecedores).
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // The confirmation comes first, so answering No returns before the cursor changes or
            // anything is deleted.
            if (MessageBox.Show("Excluir todas as propostas da licitação " + mskLicitacao.Text + "/" + mskAno.Text + "?", Constante.TITULO_EXCLUSAO,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                Cursor = Cursors.WaitCursor;
                Proposta proposta = new Proposta();
                proposta.NuCnpj = frmPrincipal.nu_cnpj;
                proposta.DtAno = mskAno.Text;
                proposta.SqLicitacao = sqLicitacao;
                // One call removes the proposals of every supplier in the licitação. It is
                // filtered by CNPJ, year and key only.
                proposta.ExcluirCompleto();
                Carregar();
                // This is set after Carregar, because Carregar's Preparar call overwrites
                // tsMensagem with the licitação text.
                tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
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

        private void btnReformular_Click(object sender, EventArgs e)
        {
            // The reformulation screen opens without a close handler, so this list is not reloaded
            // when it closes.
            frmPrincipal.formulario.Show(new frmCadPropostaReformulada());
        }

        /// <summary>
        /// Importa o arquivo de proposta de um fornecedor; a lista é relida.
        /// </summary>
        private void btnImportar_Click(object sender, EventArgs e)
        {
            try
            {
                // ShowDialog is modal, so Carregar runs only after the import dialog has closed.
                // With no licitação chosen, Carregar just clears the grids.
                frmPrincipal.formulario.ShowDialog(new frmImportarProposta());
                Carregar();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            try
            {
                Carregar();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        /// <summary>
        /// Imprime as propostas da licitação (relProposta).
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // The progress box is closed here only in the catch. On success the viewer is shown
            // and the box is left as it is.
            ProgressBox progresso = ProgressBox.Instance;
            try
            {
                progresso.Show("Abrindo Relatório", "Obtendo dados");
                Relatorio rel = new Relatorio("relProposta.frx");
                // The report can be edited in the viewer only when the profile name is exactly
                // "Root".
                Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
                Hashtable param = new Hashtable();
                param["@Titulo"] = "Proposta do Fornecedor";
                param["@Informativo"] = "Licitação " + mskLicitacao.Text + "/" + mskAno.Text;
                param["@Contador"] = frmPrincipal.nm_contador;
                param["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                param["@Federacao"] = frmPrincipal.federacao;
                param["@Empresa"] = frmPrincipal.nm_unidGestora;
                param["@Exercicio"] = mskAno.Text;
                param["@Sistema"] = frmPrincipal.RodapeReport;
                Hashtable filtro = new Hashtable();
                filtro["nu_cnpj"] = frmPrincipal.nu_cnpj;
                filtro["dt_ano"] = mskAno.Text;
                filtro["nu_licitacao"] = mskLicitacao.Text;
                // The report data is filtered by the licitação number text shown in mskLicitacao,
                // not by sqLicitacao.
                DataSet dados = Relatorio.getSource(filtro, "relProposta.frx");
                rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                progresso.Value = 50;
                // The DataSet is passed by ref, so this call may replace it. The data is
                // registered only after this call, so any replacement is the set the report gets.
                frmPrincipal.SetAssinaturaRelatorio(rel, ref dados, filtro);
                rel.RegistrarDados(dados);
                rel.AddParametro(param);
                progresso.Value = 100;
                // The report is handed to the shared Viewer instance before it is shown.
                Viewer.Instance.AddRelatorio(rel);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                // The error is reported first and then the progress box is closed, so it does not
                // stay open after a failure.
                Funcoes.TratarExcecao(ex);
                progresso.Close();
            }
        }

        private void btnRetornar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void gridPropostas_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same path as the Abrir button, including its empty-grid check.
            if (e.KeyCode == Keys.Enter)
                btnAbrir_Click(btnAbrir, e);
        }

        #endregion
    }
}

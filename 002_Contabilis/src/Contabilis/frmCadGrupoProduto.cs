/*
 * Reassigns a chosen set of product rows to another product group. The constructor keeps the rows,
 * the nu_cnpj value and the year; Load copies the rows into a read-only grid. The target group
 * comes from the four-digit mask or from frmListGrupo, and its name is looked up into lblGrupo.
 * Gravar builds one Produto per row with the new CdGrupo and passes them to AlterarGrupo, which
 * reports progress through the GrupoAlterado event.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using DevComponents.DotNetBar;

namespace Contabilis
{
    /// <summary>
    /// Migra os produtos escolhidos na consulta de produtos para outro grupo.
    /// </summary>
    public partial class frmCadGrupoProduto : Office2007Form
    {
        private readonly List<DataRow> listRow;
        private readonly string nuCnpj;
        private readonly string dtAno;

        public frmCadGrupoProduto(List<DataRow> listRow, string nuCnpj, string dtAno)
        {
            InitializeComponent();
            this.listRow = listRow;
            this.nuCnpj = nuCnpj;
            this.dtAno = dtAno;
            gridProdutos.AutoGenerateColumns = false;
        }

        private void frmCadGrupoProduto_Load(object sender, EventArgs e)
        {
            // Clone copies only the schema, and ImportRow copies each row, so the grid never holds
            // the caller's rows; listRow[0] requires a non-empty list.
            DataTable dt = listRow[0].Table.Clone();
            foreach (DataRow linha in listRow)
                dt.ImportRow(linha);
            gridProdutos.DataSource = dt;
            lblQuantidade.Text = listRow.Count + " produto(s)";
        }

        private void btnListGrupo_Click(object sender, EventArgs e)
        {
            // Multiplo = false asks the dialog for a single group; the form is disposed explicitly
            // because a form shown with ShowDialog is not disposed when it closes.
            frmListGrupo frm = new frmListGrupo();
            frm.Multiplo = false;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                mskGrupo.Text = frm.SqItem;
                lblGrupo.Text = frm.NmDescricao;
            }
            frm.Dispose();
        }

        /// <summary>
        /// The label is cleared first, so a partial code never shows a stale name; with the "9999"
        /// mask, "12" skips the lookup and "0012" runs it.
        /// </summary>
        private void mskGrupo_TextChanged(object sender, EventArgs e)
        {
            lblGrupo.Text = "";
            if (mskGrupo.Text.Trim().Length == mskGrupo.Mask.Length)
            {
                System.Collections.Hashtable keys = new System.Collections.Hashtable();
                keys["cd_Grupo"] = mskGrupo.Text.Trim();
                DataTable dt = Grupo.ConsultarCompleto(null, keys);
                if (dt.Rows.Count > 0)
                    lblGrupo.Text = dt.Rows[0]["nm_grupo"].ToString();
                else
                    Funcoes.MensagemInexistente(lblGrupo, Funcoes.tipoExistente.Inexistente);
            }
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // Blocks the save unless the code is complete and the label is not empty.
            if (string.IsNullOrEmpty(lblGrupo.Text) || mskGrupo.Text.Trim().Length != mskGrupo.Mask.Length)
            {
                MessageBox.Show("Informe o grupo para o qual os produtos serão migrados!", "Migrar Produtos", MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskGrupo.Focus();
                return;
            }

            try
            {
                Cursor = Cursors.WaitCursor;
                List<Produto> produtos = new List<Produto>();
                foreach (DataRow linha in listRow)
                {
                    Produto produto = new Produto();
                    produto.NuCnpj = nuCnpj;
                    produto.SqProduto = Convert.ToInt32(linha["sq_produto"]);
                    produto.CdGrupo = mskGrupo.Text.Trim();
                    produtos.Add(produto);
                }

                Produto migracao = new Produto();
                migracao.GrupoAlterado += delegate (ProgressBarEventArgs p)
                {
                    // Maximum is set before Value so Value never exceeds it, which would throw;
                    // DoEvents repaints the bar while AlterarGrupo runs on the UI thread.
                    progressBar.Maximum = p.Total;
                    progressBar.Value = p.Registro;
                    Application.DoEvents();
                };
                migracao.AlterarGrupo(produtos, dtAno);

                MessageBox.Show("Produtos migrados com sucesso!", "Migrar Produtos", MessageBoxButtons.OK, MessageBoxIcon.Information);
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

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Assinaturas dos relatórios: para cada relatório (o modelo, pela sigla), quem o assina no exercício, em que ordem,
    /// com que função e em que período, e a imagem da assinatura. O assinante é escolhido em
    /// frmRelatorioAssinaturaFuncionario; gravadas (AssinaturaRelatorio.Salvar), as assinaturas saem nos relatórios que
    /// o programa imprime (AssinaturaRelatorio.setAssinaturaRelatorio).
    /// </summary>
    public partial class frmCadAssinaturaRelatorio : DevComponents.DotNetBar.Office2007Form
    {
        //itens de assinatura do exercício, de todos os relatórios (as alterações ficam no estado das linhas até gravar)
        private DataTable dtItens;

        public frmCadAssinaturaRelatorio()
        {
            InitializeComponent();
            // The grid shows only its designer columns, bound by DataPropertyName, instead of one
            // column for every field of the view, image bytes included.
            gridAssinatura.AutoGenerateColumns = false;
        }

        private string RelatorioSelecionado
        {
            // Null when nothing is selected; MostrarAssinaturas and btnAdicionar_Click use this to
            // disable adding.
            get { return lstRelatorios.SelectedItem == null ? null : lstRelatorios.SelectedItem.ToString(); }
        }

        #region Eventos do Formulário

        private void frmCadAssinaturaRelatorio_Load(object sender, EventArgs e)
        {
            try
            {
                // CarregarRelatorios reads dtItens.Rows, so the items must be loaded first.
                CarregarItens();
                CarregarRelatorios();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void frmCadAssinaturaRelatorio_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Os modelos de relatório da pasta Reports ao lado do programa, e os que já têm assinatura gravada.
        /// </summary>
        private void CarregarRelatorios()
        {
            List<string> relatorios = new List<string>();
            string pasta = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Reports");
            // A missing folder just yields no templates; the list then holds only the codes taken
            // from the loaded items.
            if (Directory.Exists(pasta))
                relatorios.AddRange(Directory.GetFiles(pasta, "*.frx").Select(f => Path.GetFileNameWithoutExtension(f)));
            // Codes from the items are added too, so a report with signatures still appears even
            // without a template file.
            foreach (DataRow linha in dtItens.Rows)
                relatorios.Add(linha["sg_relatorio"].ToString());

            string filtro = txtFiltroRelatorio.Text.Trim();
            // Remembered before Clear so that retyping the filter keeps the same report selected
            // when it still matches.
            string selecionado = RelatorioSelecionado;
            lstRelatorios.BeginUpdate();
            lstRelatorios.Items.Clear();
            // Distinct and the sort both ignore case, so "Balanco" and "BALANCO" appear once;
            // Distinct keeps the first occurrence, and templates were added first, so the file's
            // spelling wins.
            foreach (string relatorio in relatorios.Distinct(StringComparer.OrdinalIgnoreCase).OrderBy(r => r, StringComparer.OrdinalIgnoreCase))
            {
                // Case-insensitive substring match: the filter "bal" keeps "Balancete".
                if (filtro.Length == 0 || relatorio.IndexOf(filtro, StringComparison.OrdinalIgnoreCase) >= 0)
                    lstRelatorios.Items.Add(relatorio);
            }
            lstRelatorios.EndUpdate();
            // Selecting an item raises SelectedIndexChanged, which refreshes the grid; only an
            // empty list needs MostrarAssinaturas called directly so the grid is cleared.
            if (selecionado != null && lstRelatorios.Items.Contains(selecionado))
                lstRelatorios.SelectedItem = selecionado;
            else if (lstRelatorios.Items.Count > 0)
                lstRelatorios.SelectedIndex = 0;
            else
                MostrarAssinaturas();
        }

        /// <summary>
        /// Os itens de assinatura do exercício, com o nome, a função e a imagem de cada assinante.
        /// </summary>
        private void CarregarItens()
        {
            AssinaturaRelatorio assinatura = new AssinaturaRelatorio();
            assinatura.NuCnpj = frmPrincipal.nu_cnpj;
            assinatura.DtAno = frmPrincipal.anoReferencia;
            // Asks for the signature image bytes as well, which btnEditar_Click shows in the
            // dialog.
            assinatura.FlRetornarImagemAssinatura = true;
            dtItens = assinatura.getItemAssinaturaRelatorioCompleto();
            // PreencherLinha and btnEditar_Click read and write nm_cargo, so the column is added
            // when the loaded table lacks it.
            if (!dtItens.Columns.Contains("nm_cargo"))
                dtItens.Columns.Add("nm_cargo", typeof(string));
            // Cleared so PreencherLinha can write any column, whatever the loaded table had set.
            foreach (DataColumn coluna in dtItens.Columns)
                coluna.ReadOnly = false;
            // Marks every loaded row Unchanged; this is the baseline that Alteracoes compares
            // against.
            dtItens.AcceptChanges();
            MostrarAssinaturas();
        }

        private void MostrarAssinaturas()
        {
            // Guards against a call before CarregarItens has filled the table.
            if (dtItens == null)
                return;
            DataView itens = new DataView(dtItens);
            // Single quotes are doubled to keep the filter literal valid: O'Brien becomes
            // 'O''Brien'.
            itens.RowFilter = "sg_relatorio = '" + (RelatorioSelecionado ?? "").Replace("'", "''") + "'";
            // Sorting by order, then start date, lists a successor that shares an order right
            // after the signer it replaces. The view shows only current rows, so removed items
            // disappear from the grid.
            itens.Sort = "nu_ordem, dt_inicio";
            gridAssinatura.DataSource = itens;
            lblRelatorio.Text = RelatorioSelecionado ?? "";
            tsContador.Text = itens.Count + " Assinatura(s)";
            btnAdicionar.Enabled = RelatorioSelecionado != null;
            btnEditar.Enabled = btnRemover.Enabled = itens.Count > 0;
        }

        private DataRowView LinhaSelecionada()
        {
            if (gridAssinatura.CurrentRow == null)
                return null;
            // The grid is bound to a DataView, so each bound item is a DataRowView; the "as" cast
            // yields null otherwise.
            return gridAssinatura.CurrentRow.DataBoundItem as DataRowView;
        }

        private static byte[] ImagemEmBytes(Image imagem)
        {
            if (imagem == null)
                return null;
            using (MemoryStream fluxo = new MemoryStream())
            {
                // Stored as PNG bytes whatever format the chosen image had.
                imagem.Save(fluxo, ImageFormat.Png);
                return fluxo.ToArray();
            }
        }

        private void PreencherLinha(DataRow linha, frmRelatorioAssinaturaFuncionario assinante)
        {
            linha["nu_cpffunc"] = assinante.NuCpfFuncionario;
            linha["nu_matricula"] = assinante.NuMatricula;
            linha["nm_funcionario"] = assinante.NmFuncionario;
            linha["nm_cargo"] = assinante.NmCargo;
            linha["ds_funcao"] = assinante.DsFuncao;
            linha["dt_inicio"] = assinante.Inicio;
            // An open-ended period is stored as DBNull.
            linha["dt_fim"] = assinante.Fim.HasValue ? (object)assinante.Fim.Value : DBNull.Value;
            byte[] imagem = ImagemEmBytes(assinante.ImAssinatura);
            // With no image from the dialog, the bytes already in the row are kept, so editing
            // without choosing a picture leaves the old one.
            if (imagem != null)
                linha["im_assinatura"] = imagem;
        }

        /// <summary>
        /// Os itens que mudaram desde a carga: o item tirado ou alterado sai como estava (E) e o incluído ou alterado
        /// entra como está (I); o mesmo assinante em vários relatórios leva a mesma função e imagem.
        /// </summary>
        private DataTable Alteracoes()
        {
            DataTable alteracoes = new DataTable("item_assinatura_relatorio");
            foreach (string coluna in new[] { "nu_cpfFunc", "nu_matricula", "sg_relatorio", "tp_situacao", "ds_funcao" })
                alteracoes.Columns.Add(coluna, typeof(string));
            alteracoes.Columns.Add("nu_ordem", typeof(short));
            alteracoes.Columns.Add("dt_inicio", typeof(DateTime));
            alteracoes.Columns.Add("dt_fim", typeof(DateTime));
            alteracoes.Columns.Add("im_assinatura", typeof(byte[]));

            Action<DataRow, DataRowVersion, string> adicionar = (linha, versao, situacao) =>
            {
                DataRow nova = alteracoes.NewRow();
                nova["nu_cpfFunc"] = linha["nu_cpffunc", versao];
                nova["nu_matricula"] = linha["nu_matricula", versao];
                nova["sg_relatorio"] = linha["sg_relatorio", versao];
                // The output column is typed short, so the value is converted; DBNull passes
                // through unchanged.
                nova["nu_ordem"] = linha["nu_ordem", versao] == DBNull.Value ? (object)DBNull.Value : Convert.ToInt16(linha["nu_ordem", versao]);
                nova["dt_inicio"] = linha["dt_inicio", versao];
                nova["dt_fim"] = linha["dt_fim", versao];
                nova["ds_funcao"] = linha["ds_funcao", versao];
                nova["im_assinatura"] = linha["im_assinatura", versao];
                nova["tp_situacao"] = situacao;
                alteracoes.Rows.Add(nova);
            };

            // Deleted rows are included; only their Original version can be read, which is why
            // they go through the E branch alone.
            foreach (DataRow linha in dtItens.Rows.Cast<DataRow>().ToList())
            {
                if (linha.RowState == DataRowState.Deleted || linha.RowState == DataRowState.Modified)
                    adicionar(linha, DataRowVersion.Original, "E");
                if (linha.RowState == DataRowState.Added || linha.RowState == DataRowState.Modified)
                    adicionar(linha, DataRowVersion.Current, "I");
            }
            return alteracoes;
        }

        #endregion

        #region Eventos dos Botões

        private void txtFiltroRelatorio_TextChanged(object sender, EventArgs e)
        {
            CarregarRelatorios();
        }

        private void lstRelatorios_SelectedIndexChanged(object sender, EventArgs e)
        {
            MostrarAssinaturas();
        }

        /// <summary>
        /// Inclui um assinante no relatório: na ordem seguinte, ou, se o assinante escolhido na grade já tem fim,
        /// na ordem dele, a partir do dia seguinte ao seu fim (quem o sucede).
        /// </summary>
        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            if (RelatorioSelecionado == null)
                return;
            try
            {
                DataRowView sucedido = LinhaSelecionada();
                // A successor is created only when the selected row has an end date; that end date
                // is passed to the dialog.
                DateTime? ultimoFim = sucedido != null && sucedido["dt_fim"] != DBNull.Value ? (DateTime?)Convert.ToDateTime(sucedido["dt_fim"]) : null;

                using (frmRelatorioAssinaturaFuncionario assinante = new frmRelatorioAssinaturaFuncionario(ultimoFim))
                {
                    if (assinante.ShowDialog(this) != DialogResult.OK)
                        return;

                    DataRow linha = dtItens.NewRow();
                    linha["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    linha["dt_ano"] = frmPrincipal.anoReferencia;
                    linha["sg_relatorio"] = RelatorioSelecionado;
                    if (ultimoFim.HasValue)
                    {
                        // The successor takes the order of the signer it replaces instead of a new
                        // one.
                        linha["nu_ordem"] = sucedido["nu_ordem"];
                    }
                    else
                    {
                        // Takes the highest order among this report's current rows, counting null
                        // orders as 0, then adds 1. For orders 1, 2 and 4 the new row gets 5, and
                        // the first row of a report gets 1. Select skips deleted rows, so removed
                        // items are not counted.
                        int ordem = dtItens.Select("sg_relatorio = '" + RelatorioSelecionado.Replace("'", "''") + "'")
                            .Select(r => r["nu_ordem"] == DBNull.Value ? 0 : Convert.ToInt32(r["nu_ordem"])).DefaultIfEmpty(0).Max();
                        linha["nu_ordem"] = ordem + 1;
                    }
                    PreencherLinha(linha, assinante);
                    // Added state; nothing reaches the database until btnGravar_Click.
                    dtItens.Rows.Add(linha);
                }
                MostrarAssinaturas();
                tsMensagem.Text = "Assinatura incluída. Grave para confirmar.";
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnEditar_Click(object sender, EventArgs e)
        {
            DataRowView item = LinhaSelecionada();
            if (item == null)
                return;
            try
            {
                Image imagem = item["im_assinatura"].ObjectToImage();
                using (frmRelatorioAssinaturaFuncionario assinante = new frmRelatorioAssinaturaFuncionario(
                    item["nu_cpffunc"].ToString(), item["nu_matricula"].ToString(), item["nm_funcionario"].ToString(),
                    item["nm_cargo"].ToString(), item["ds_funcao"].ToString(), imagem, Convert.ToDateTime(item["dt_inicio"]),
                    item["dt_fim"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(item["dt_fim"]), null))
                {
                    if (assinante.ShowDialog(this) != DialogResult.OK)
                        return;
                    // Writing into an Unchanged row makes it Modified, so saving sends E and I; a
                    // row added in this session stays Added and is sent only as I.
                    PreencherLinha(item.Row, assinante);
                }
                MostrarAssinaturas();
                tsMensagem.Text = "Assinatura alterada. Grave para confirmar.";
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            DataRowView item = LinhaSelecionada();
            if (item == null)
                return;
            if (MessageBox.Show("Deseja retirar " + item["nm_funcionario"] + " das assinaturas do relatório?", Constante.TITULO_EXCLUSAO,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Deleting a row added in this session removes it from the table outright; a
                // loaded row becomes Deleted and is sent as E on saving.
                item.Row.Delete();
                MostrarAssinaturas();
                tsMensagem.Text = "Assinatura retirada. Grave para confirmar.";
            }
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                Cursor = Cursors.WaitCursor;
                DataTable alteracoes = Alteracoes();
                // With no changes Salvar is skipped, but the items are still reloaded.
                if (alteracoes.Rows.Count > 0)
                {
                    AssinaturaRelatorio assinatura = new AssinaturaRelatorio();
                    assinatura.NuCnpj = frmPrincipal.nu_cnpj;
                    assinatura.DtAno = frmPrincipal.anoReferencia;
                    assinatura.ItemAssinaturaRelatorio = alteracoes;
                    assinatura.Salvar();
                }
                // Reloading resets every row to Unchanged, so the same changes are not sent again.
                // If Salvar throws, this line is skipped and the pending edits remain for another
                // attempt.
                CarregarItens();
                tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                // Restores the cursor whether saving succeeded or failed.
                Cursor = Cursors.Default;
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            try
            {
                // Reloading from the database discards every pending inclusion, change and
                // removal.
                CarregarItens();
                tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void gridAssinatura_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click on the header row has index -1 and is ignored.
            if (e.RowIndex >= 0)
                btnEditar_Click(sender, e);
        }

        #endregion
    }
}

/*
 * Handles the beneficiary side of the DIRF form. Choosing a tree node records its index and loads
 * that beneficiary's income and health-plan data. Edits on the screen are written into
 * DtBeneficiariosTributacao and flip the selected node's Tag to Alterado, which marks it as
 * changed. The node's icon switches between the Ativo and Inativo image indexes. Dependents of the
 * health plan are edited through entry fields tied to gridDependente and removed straight from its
 * bound DataTable.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using DevComponents.AdvTree;
using DevComponents.DotNetBar.SuperGrid;

namespace Contabilis
{
    /// <summary>
    /// DIRF: o que as peças da tela chamam e nenhuma escreve: os eventos ligados e desligados ao carregar, o beneficiário
    /// escolhido na árvore (rendimentos do ano e plano de saúde), os dados dele alterados na tela, o dependente do plano
    /// editado e removido, a validação do declarante.
    /// </summary>
    public partial class frmCadDirf
    {
        /// <summary>
        /// Keys are two-character codes, so a code stored as "4" instead of "04" finds no name.
        /// </summary>
        private static readonly Dictionary<string, string> parentescos = new Dictionary<string, string>
        {
            { "00", "Titular" }, { "03", "Cônjuge/ Companheiro(a)" }, { "04", "Filho(a)" }, { "06", "Enteado(a)" }, { "08", "Pai/Mãe" }, { "10", "Agregado/ Outros" }
        };

        private void removerEvento()
        {
            desabilitarEventos();
        }

        private void adicionarEvento()
        {
            habilitarEventos();
        }

        private void tsbAtualizar_Click(object sender, EventArgs e)
        {
            carregarDados();
        }

        /// <summary>
        /// O nome do parentesco de cada beneficiário do plano.
        /// </summary>
        private void obterParentesco()
        {
            // With no plan table loaded there is nothing to name, so the method does nothing.
            if (DtBeneficiarioPlano == null)
                return;
            // Adds the column only once, so repeated calls refill the names without failing on a
            // duplicate column; the grid's nm_parentesco column binds to it.
            if (!DtBeneficiarioPlano.Columns.Contains("nm_parentesco"))
                DtBeneficiarioPlano.Columns.Add("nm_parentesco", typeof(string));
            foreach (DataRow linha in DtBeneficiarioPlano.Rows)
            {
                string nome;
                // For example, "04" gives "Filho(a)", while an unknown code gives an empty name.
                linha["nm_parentesco"] = parentescos.TryGetValue(linha["tp_parentesco"].ToString(), out nome) ? nome : "";
            }
        }

        /// <summary>
        /// O nó do beneficiário começa sem alteração; sem rendimento no ano fica como inativo.
        /// </summary>
        private void atualizarStatusNode(Node n)
        {
            n.Tag = ESTADO_ALTERACAO_BENEFICIARIO.NaoAlterado;
            // Filters by the CPF and tax type kept on the node. Unlike building the node, this
            // sums only vl_rendimentos, not the exempt over-65 part.
            object total = DtBeneficiariosTributacao.Compute("SUM(vl_rendimentos)", string.Format("nu_cpfFunc = '{0}' and tp_tributacao = '{1}'", n.DataKey, n.AccessibleName));
            // The DBNull test runs first so Convert never sees DBNull. A positive total leaves the
            // current icon unchanged.
            if (total == DBNull.Value || Convert.ToDecimal(total) <= 0)
                n.ImageIndex = (int)SITUACAO_BENEFICIARIO.Inativo;
        }

        private bool validaCampos()
        {
            if (!Funcoes.ValidaCPF(mskCpfDeclarante.Text.RemoveMask()))
            {
                MessageBox.Show("Informe o CPF do responsável pela declaração.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskCpfDeclarante.Focus();
                return false;
            }
            // Index 0 is the blank entry of the nature list, so both no selection (-1) and the
            // blank entry are rejected.
            if (cbbNatureza.SelectedIndex < 1)
            {
                MessageBox.Show("Informe a natureza do declarante.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                cbbNatureza.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// A grade dos rendimentos mostra o mês e os valores, com os títulos da declaração.
        /// </summary>
        private void configurarGrid()
        {
            // Keys ignore case, so "VL_IRRF" and "vl_irrf" get the same title.
            Dictionary<string, string> titulos = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                { "dt_mes", "Mês" }, { "vl_rendimentos", "Rendimentos" }, { "vl_prevoficial", "Previdência Oficial" }, { "vl_irrf", "IRRF" },
                { "qt_dependentes", "Dependentes" }, { "vl_pensaoalimenticia", "Pensão Alimentícia" }, { "vl_parcelainseta65", "Parcela Isenta 65 anos" },
                { "vl_diariaajudacusto", "Diárias e Ajuda de Custo" }, { "vl_idenizacaorescisao", "Indenização por Rescisão" }, { "vl_abonopecuniario", "Abono Pecuniário" }
            };
            foreach (GridColumn coluna in gridRendimentos.PrimaryGrid.Columns)
            {
                string titulo;
                // Uses the column's Name when it has no bound field.
                string campo = string.IsNullOrEmpty(coluna.DataPropertyName) ? coluna.Name : coluna.DataPropertyName;
                // Any column whose field has no title here is hidden.
                coluna.Visible = titulos.TryGetValue(campo, out titulo);
                if (coluna.Visible)
                    coluna.HeaderText = titulo;
            }
        }

        private void selecionarBeneficiario(Node node)
        {
            if (node == null)
                return;
            // The node's position is stored before the data loads, then income is loaded before
            // the plan.
            indexBeneficiario = node.Index;
            obterRendimentosBeneficiario(node);
            obterPlanoBeneficiario(node);
        }

        /// <summary>
        /// O dado alterado na tela passa a todos os meses do beneficiário escolhido, que fica marcado para gravar.
        /// </summary>
        private void atualizarDadosBeneficiario(dynamic param)
        {
            // Without a selected node or a loaded table the change is dropped and no node is
            // marked.
            if (advtBeneficiarios.SelectedNode == null || DtBeneficiariosTributacao == null)
                return;
            string chave = param.key;
            object valor = param.value;
            // Writes every row visible through DefaultView, so its current filter decides which
            // months change. Null is stored as DBNull.Value.
            foreach (DataRowView linha in DtBeneficiariosTributacao.DefaultView)
                linha[chave] = valor ?? DBNull.Value;
            advtBeneficiarios.SelectedNode.Tag = ESTADO_ALTERACAO_BENEFICIARIO.Alterado;
        }

        private void atualizarDado(string chave, object valor)
        {
            // The key must be a column name of DtBeneficiariosTributacao.
            dynamic param = new System.Dynamic.ExpandoObject();
            param.key = chave;
            param.value = valor;
            atualizarDadosBeneficiario(param);
        }

        private void chkPortadorMolestia_CheckedChanged(object sender, EventArgs e)
        {
            // The date field is only enabled while the box is checked, but the flag is written
            // either way.
            mskDataMolestia.Enabled = chkPortadorMolestia.Checked;
            atualizarDado("fl_portadormolestia", chkPortadorMolestia.Checked);
        }

        private void chkPossuiAlimentadoIdentificado_CheckedChanged(object sender, EventArgs e)
        {
            atualizarDado("fl_alimentadoIdentificado", chkPossuiAlimentadoIdentificado.Checked);
        }

        private void chkPossuiPrevidenciaComplementar_CheckedChanged(object sender, EventArgs e)
        {
            atualizarDado("fl_possuiPrevidenciaComplementar", chkPossuiPrevidenciaComplementar.Checked);
        }

        private void mskDataMolestia_Leave(object sender, EventArgs e)
        {
            DateTime data;
            // Empty or unparsable date text clears the stored date to DBNull.
            atualizarDado("dt_molestia", DateTime.TryParse(mskDataMolestia.Text, out data) ? (object)data : DBNull.Value);
        }

        private void miAtivar_Click(object sender, EventArgs e)
        {
            alterarSituacao(true);
        }

        private void miDesativar_Click(object sender, EventArgs e)
        {
            alterarSituacao(false);
        }

        private void alterarSituacao(bool ativo)
        {
            if (advtBeneficiarios.SelectedNode == null)
                return;
            atualizarDado("fl_situacao", ativo);
            // The icon changes even when atualizarDadosBeneficiario wrote nothing because the
            // table was not loaded.
            advtBeneficiarios.SelectedNode.ImageIndex = ativo ? (int)SITUACAO_BENEFICIARIO.Ativo : (int)SITUACAO_BENEFICIARIO.Inativo;
        }

        /// <summary>
        /// O dependente da linha escolhida volta aos campos para ser corrigido (a linha fica marcada até Adicionar).
        /// </summary>
        private void editarGridViewDependente()
        {
            if (gridDependente.CurrentRow == null)
                return;
            // Clears any earlier highlight first, so only the row now being edited stays
            // highlighted.
            cancelarEdicaoDependente();
            DataGridViewRow linha = gridDependente.CurrentRow;
            dlCnpjPlano.SelectedValue = Convert.ToString(linha.Cells["nu_cnpjPlano"].Value);
            mskCpfDependente.Text = Convert.ToString(linha.Cells["nu_cpf"].Value);
            txtNomeDependente.Text = Convert.ToString(linha.Cells["nm_beneficiario"].Value);
            txtDataNasctoDependente.Text = Convert.ToString(linha.Cells["dt_nascimento"].Value);
            cbbParentesco.SelectedValue = Convert.ToString(linha.Cells["tp_parentesco"].Value);
            txtValorPago.Text = Convert.ToString(linha.Cells["vl_pagoAnual"].Value);
            // Pale yellow on the first cell marks which row is being edited.
            linha.Cells[0].Style.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            // The CPF field stays disabled during the edit; cancelarEdicaoDependente enables it
            // again.
            Funcoes.AtivarCampo(new Control[] { mskCpfDependente }, false);
            btnCancEdtDependente.Visible = true;
        }

        private void cancelarEdicaoDependente()
        {
            foreach (DataGridViewRow linha in gridDependente.Rows)
                linha.Cells[0].Style.BackColor = System.Drawing.Color.Empty;
            Funcoes.AtivarCampo(new Control[] { mskCpfDependente }, true);
            btnCancEdtDependente.Visible = false;
        }

        private void btnCancEdtDependente_Click(object sender, EventArgs e)
        {
            cancelarEdicaoDependente();
            // Cancelling also empties the entry fields, so a later Adicionar starts blank.
            Funcoes.LimparCampo(mskCpfDependente, txtNomeDependente, txtDataNasctoDependente, txtValorPago, cbbParentesco);
        }

        /// <summary>
        /// Remove os dependentes marcados do plano do beneficiário escolhido.
        /// </summary>
        private void btnRmvDependente_Click(object sender, EventArgs e)
        {
            DataTable plano = gridDependente.DataSource as DataTable;
            if (plano == null || advtBeneficiarios.SelectedNode == null)
                return;
            // Commits a checkbox edit still in progress, so a tick just clicked is counted.
            gridDependente.EndEdit();
            // Walks backwards because removing a row moves later rows up. For example, with rows 1
            // and 2 ticked, row 2 goes first and row 1 keeps its index. A null cell counts as
            // unticked.
            for (int i = gridDependente.Rows.Count - 1; i >= 0; i--)
                if (Convert.ToBoolean(gridDependente.Rows[i].Cells[0].Value ?? false))
                    plano.Rows.Remove(((DataRowView)gridDependente.Rows[i].DataBoundItem).Row);
            // The node is marked as changed even if no row was ticked.
            advtBeneficiarios.SelectedNode.Tag = ESTADO_ALTERACAO_BENEFICIARIO.Alterado;
        }
    }
}

/*
 * Runs a wizard that applies one set of field values to a group of employees. The load handler
 * builds a checkable tree of fields from dtCampos. Step 1 turns the checked groups into the page
 * sequence in tbListagemPai and detaches the fields that are not checked, and Next/Back then walk
 * that sequence one tab at a time. On the employee page, searches append active employees to
 * DtFuncionarios, and fl_selecionar flags each row as pending. Alterar hands the pending rows to
 * bgwFunc; during the run the binding source raises no change events and timerGif repaints the
 * grid. The completed handler restores events and re-enables buttons according to what is still
 * pending.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Collections;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    /// <summary>
    /// Os passos do assistente de alteração em grupo: a árvore dos campos, uma aba por grupo marcado, a lista dos
    /// funcionários e a alteração (bgwFunc, AlterarFuncionarios), com o andamento de cada linha na grade.
    /// </summary>
    public partial class frmCadFuncionarioRHCascata
    {
        /// <summary>
        /// Campos não marcados: o painel tirado do seu grupo (com o pai e a posição, para voltar) ou, nos ênios, a caixa
        /// escondida (pai nulo); a alteração mantém o valor do funcionário onde o campo falta.
        /// </summary>
        private readonly List<Tuple<Control, Control, int>> camposRetirados = new List<Tuple<Control, Control, int>>();

        private void frmCadFuncionarioRHCascata_Load(object sender, EventArgs e)
        {
            try
            {
                CarregarCampos();
                treeView.Nodes.Clear();
                // Top-level groups are rows whose ds_superior is empty, and a child names its
                // group by the parent's ds_campo. Node keys come from tp_campo and are the page
                // and panel names that AplicarSelecaoCampos looks up.
                foreach (DataRow pai in dtCampos.Select("ds_superior = ''"))
                {
                    TreeNode nodo = treeView.Nodes.Add(pai["tp_campo"].ToString(), pai["ds_campo"].ToString());
                    foreach (DataRow filho in dtCampos.Select("ds_superior = '" + pai["ds_campo"] + "'"))
                    {
                        TreeNode nodoFilho = nodo.Nodes.Add(filho["tp_campo"].ToString(), filho["ds_campo"].ToString());
                        // The child Tag keeps ds_campo, which AplicarSelecaoCampos uses as the key
                        // for the ênio controls.
                        nodoFilho.Tag = filho["ds_campo"].ToString();
                    }
                }
                treeView.ExpandAll();

                CarregarArray();
                CarregarTab();
                CarregarComboConcurso();
                CarregarComboMes(cbbMesLotacao);
                CarregarComboMes(cbbMesSIOPE);
                // Back starts disabled because the wizard opens on the first step.
                btnVoltar.Enabled = false;
            }
            catch (Exception ex)
            {
                _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
            }
        }

        private void treeView_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Setting Checked in code raises AfterCheck again with Action Unknown. Returning here
            // stops that cascade, so a child that checks its parent does not make the parent
            // re-check every child.
            if (e.Action == TreeViewAction.Unknown)
                return;

            // o grupo marca ou desmarca os seus campos; um campo marcado marca o grupo
            if (e.Node.Parent == null)
            {
                foreach (TreeNode filho in e.Node.Nodes)
                    filho.Checked = e.Node.Checked;
            }
            else if (e.Node.Checked)
            {
                // Unchecking a field leaves its group checked; AplicarSelecaoCampos still treats
                // the group as chosen while any child is checked.
                e.Node.Parent.Checked = true;
            }
        }

        private void cbbMes_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cbb = (ComboBox)sender;
            if (cbb.SelectedIndex < 0)
                return;

            // Maps the month name to 1–12 by its position: "Março" is index 2, so mes is 3. Text
            // outside the list gives -1 + 1 = 0 and is ignored.
            int mes = Array.IndexOf(new[] { "Janeiro", "Fevereiro", "Março", "Abril", "Maio", "Junho", "Julho", "Agosto", "Setembro", "Outubro", "Novembro", "Dezembro" }, cbb.Text) + 1;
            if (mes > 0)
            {
                DateTime data = new DateTime(int.Parse(frmPrincipal.anoReferencia), mes, 1);
                // The range is widened to the picker limits first, because SetDate throws when the
                // date lies outside the current MinDate/MaxDate.
                monthBrush.MinDate = DateTimePicker.MinimumDateTime;
                monthBrush.MaxDate = DateTimePicker.MaximumDateTime;
                monthBrush.SetDate(data);
            }
        }

        #region Navegação

        private TabPage Aba(string nome)
        {
            // Searches all twelve designer pages, including those not currently in tbWizard; First
            // throws if no page has that name.
            return new TabPage[] { tbPasso1, tbLotacao, tbBanco, tbEnio, tbLancamento, tbConcurso, tbSefip, tbRais, tbSiope, tbContracheque, tbSindicato, tbPasso3 }
                .First(t => t.Name == nome);
        }

        private string PassoAtual()
        {
            // MostrarPasso keeps exactly one page in tbWizard, so index 0 is the current step;
            // with no page, the wizard counts as being on the first step.
            return tbWizard.TabPages.Count > 0 ? tbWizard.TabPages[0].Name : "tbPasso1";
        }

        private void MostrarPasso(string nome)
        {
            // ToList copies the pages first, because removing from TabPages while enumerating it
            // would break the enumeration.
            foreach (TabPage aba in tbWizard.TabPages.Cast<TabPage>().ToList())
                _ixvivex.Tauro.Funcoes.RemoverTab(tbWizard, new Control[] { aba });
            _ixvivex.Tauro.Funcoes.AdicionarTab(tbWizard, new Control[] { Aba(nome) });

            // Every group page shares the marker pnPasso2; pnPasso4 is never chosen here, so it
            // stays unhighlighted.
            Panel passo = nome == "tbPasso1" ? pnPasso1 : nome == "tbPasso3" ? pnPasso3 : pnPasso2;
            foreach (Panel pn in new[] { pnPasso1, pnPasso2, pnPasso3, pnPasso4 })
            {
                pn.BackColor = pn == passo ? Color.FromArgb(0, 102, 204) : Color.Transparent;
                // Controls[0] is the step label that each panel holds.
                pn.Controls[0].ForeColor = pn == passo ? Color.White : Color.FromArgb(21, 66, 139);
            }

            btnVoltar.Enabled = nome != "tbPasso1";
            btnNext.Text = nome == "tbPasso3" ? "&Alterar" : "&Avançar >";
        }

        /// <summary>
        /// Os grupos marcados na árvore ficam em tbListagemPai; os campos não marcados saem do seu grupo.
        /// </summary>
        private bool AplicarSelecaoCampos()
        {
            // Undoing the previous pass first puts detached panels back, so Find below can reach
            // them and a field checked again returns to its place.
            RestaurarCampos();
            // Called before the pruning below, so the removals start from what CarregarArray sets.
            CarregarArray();

            Dictionary<string, Control> camposEnio = new Dictionary<string, Control>
            {
                { "Anuênio", chkAnuenio }, { "Biênio", chkBienio }, { "Triênio", chkTrienio }, { "Quadriênio", chkQuadrienio },
                { "Quinquênio", chkQuinquenio }, { "Especiais", pnEventosEspeciais }, { "Ajustar Quantidade", panelAjustarQuantidade }
            };

            bool algum = false;
            foreach (TreeNode grupo in treeView.Nodes)
            {
                // A group counts as chosen if it or any of its fields is checked.
                bool marcado = grupo.Checked || grupo.Nodes.Cast<TreeNode>().Any(n => n.Checked);
                if (!marcado)
                {
                    // Removing the page name from tbListagemPai drops that page from Next/Back
                    // navigation.
                    tbListagemPai.Remove(grupo.Name);
                    continue;
                }
                algum = true;

                foreach (TreeNode campo in grupo.Nodes)
                {
                    if (campo.Checked)
                        continue;

                    // Ênio fields are hidden rather than detached; the null parent in the tuple
                    // tells RestaurarCampos to simply show them again.
                    if (grupo.Name == "tbEnio")
                    {
                        // The lookup uses the node's Tag, so a tree entry missing from camposEnio
                        // throws KeyNotFoundException.
                        Control caixa = camposEnio[campo.Tag.ToString()];
                        caixa.Visible = false;
                        camposRetirados.Add(Tuple.Create(caixa, (Control)null, 0));
                        continue;
                    }

                    // Finds the field's panel by node name anywhere inside the group page; a name
                    // with no match is skipped.
                    Control painel = Aba(grupo.Name).Controls.Find(campo.Name, true).FirstOrDefault();
                    if (painel != null && painel.Parent != null)
                    {
                        // Parent and index are saved before Remove, because after it the panel's
                        // Parent is null and its position is lost.
                        camposRetirados.Add(Tuple.Create(painel, painel.Parent, painel.Parent.Controls.GetChildIndex(painel)));
                        painel.Parent.Controls.Remove(painel);
                    }
                }
            }
            return algum;
        }

        private void RestaurarCampos()
        {
            // Restores in reverse removal order so the saved indexes stay valid. In [X,A,Y,B,Z], A
            // leaves index 1 and then B leaves index 2. Putting B back at 2 gives [X,Y,B,Z], and
            // then A at 1 gives the original order.
            for (int i = camposRetirados.Count - 1; i >= 0; i--)
            {
                Tuple<Control, Control, int> campo = camposRetirados[i];
                if (campo.Item2 == null)
                {
                    campo.Item1.Visible = true;
                    continue;
                }
                campo.Item2.Controls.Add(campo.Item1);
                campo.Item2.Controls.SetChildIndex(campo.Item1, campo.Item3);
            }
            // Cleared so the next pass starts from a list matching what is currently detached.
            camposRetirados.Clear();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                string passo = PassoAtual();

                // Step 1 must produce at least one group, otherwise the wizard stays on it.
                if (passo == "tbPasso1")
                {
                    if (!AplicarSelecaoCampos())
                    {
                        MessageBox.Show("Marque ao menos um campo a alterar.", "Alteração em Grupo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                // On the employee step, Next runs the update instead of navigating.
                if (passo == "tbPasso3")
                {
                    Alterar();
                    return;
                }

                // Moves to the entry after the current one: with [tbPasso1, tbBanco, tbPasso3],
                // Next from tbPasso1 shows tbBanco.
                MostrarPasso(tbListagemPai[tbListagemPai.IndexOf(passo) + 1].ToString());
            }
            catch (Exception ex)
            {
                _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
            }
        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            // Index 0 is the first entry and -1 means the page is not in the list; Back does
            // nothing in either case.
            int indice = tbListagemPai.IndexOf(PassoAtual());
            if (indice > 0)
                MostrarPasso(tbListagemPai[indice - 1].ToString());
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Funcionários

        /// <summary>
        /// Colunas que a alteração lê de cada funcionário (os valores mantidos nos campos que não se alteram).
        /// </summary>
        private static readonly string[] colunasTexto = { "nu_cpfFunc", "nu_matricula", "nm_funcionario", "cd_banco", "cd_agencia", "nu_tipoOperacao",
            "nu_concurso", "tp_vinculoRais", "tp_categoria", "tp_ocorrencia", "ds_senha", "dt_anoMesCessadoAjusteEnio", "ds_eventoEspecial" };
        /// <summary>
        /// Boolean columns; tsPesquisar stores false when the result lacks the column or holds
        /// DBNull.
        /// </summary>
        private static readonly string[] colunasLogicas = { "fl_declaraRais", "fl_declaraSefip", "fl_alterarSenha", "fl_contraChequeOnline", "fl_gerarLancamento",
            "fl_adiantamentoQuinzenal", "fl_anuenio", "fl_bienio", "fl_trienio", "fl_quadrienio", "fl_quinquenio" };

        /// <summary>
        /// A imagem da linha que ainda não foi alterada (em branco).
        /// </summary>
        private readonly Image imagemAguardando = new Bitmap(16, 16);

        /// <summary>
        /// A ligação da grade com a lista: durante a alteração as linhas mudam na outra linha de execução (bgwFunc), e a
        /// grade só as repinta no relógio da tela (timerGif), na linha de execução dela.
        /// </summary>
        private readonly BindingSource bsFuncionarios = new BindingSource();

        private void CriarTabelaFuncionarios()
        {
            // Created on the first search and then kept, so later searches add to the same table.
            DtFuncionarios = new DataTable();
            foreach (string coluna in colunasTexto)
                DtFuncionarios.Columns.Add(coluna, typeof(string));
            foreach (string coluna in colunasLogicas)
                DtFuncionarios.Columns.Add(coluna, typeof(bool));
            // fl_selecionar marks rows still pending; Alterar and the completed handler count the
            // rows where it is true.
            DtFuncionarios.Columns.Add("fl_selecionar", typeof(bool));
            DtFuncionarios.Columns.Add("im_StatusAlterar", typeof(bool));
            DtFuncionarios.Columns.Add("im_status", typeof(Image));
            DtFuncionarios.Columns.Add("ds_status", typeof(string));
            DtFuncionarios.Columns.Add("lb_erroMensagem", typeof(string));
            DtFuncionarios.Columns.Add("ds_erroMensagem", typeof(string));
            // The grid binds through bsFuncionarios rather than the table, so Alterar can silence
            // change events during the background run.
            bsFuncionarios.DataSource = DtFuncionarios;
            gridAlteracaoGrupo.DataSource = bsFuncionarios;
        }

        /// <summary>
        /// Acrescenta à lista os funcionários ativos achados pelo texto (nome, CPF ou matrícula; vazio: todos).
        /// </summary>
        private void tsPesquisar_Click(object sender, EventArgs e)
        {
            try
            {
                // Searching is blocked while bgwFunc runs, since the worker updates these rows.
                if (bgwFunc.IsBusy)
                    return;
                if (DtFuncionarios == null)
                    CriarTabelaFuncionarios();

                Hashtable keys = new Hashtable();
                keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                keys["dt_ano"] = frmPrincipal.anoReferencia;
                keys["fl_situacao"] = "1";
                DataTable achados = Funcionario.ConsultarCompleto(txtPesquisar.Text.Trim(), keys);

                foreach (DataRow achado in achados.Rows)
                {
                    string cpf = achado["nu_cpffunc"].ToString();
                    string matricula = achado["nu_matricula"].ToString();
                    // An employee already listed with the same CPF and matrícula is skipped, so a
                    // repeated search never duplicates a row.
                    if (DtFuncionarios.Select("nu_cpfFunc = '" + cpf + "' AND nu_matricula = '" + matricula + "'").Length > 0)
                        continue;

                    DataRow linha = DtFuncionarios.NewRow();
                    foreach (string coluna in colunasTexto)
                        linha[coluna] = achados.Columns.Contains(coluna) ? achado[coluna].ToString() : string.Empty;
                    foreach (string coluna in colunasLogicas)
                        linha[coluna] = achados.Columns.Contains(coluna) && achado[coluna] != DBNull.Value && Convert.ToBoolean(achado[coluna]);
                    linha["fl_selecionar"] = true;
                    linha["im_StatusAlterar"] = false;
                    linha["im_status"] = imagemAguardando;
                    linha["ds_status"] = "Aguardando";
                    DtFuncionarios.Rows.Add(linha);
                }

                lblTotalFunc.Text = "Total de funcionários: " + DtFuncionarios.Rows.Count;
            }
            catch (Exception ex)
            {
                _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
            }
        }

        private void tsExcluir_Click(object sender, EventArgs e)
        {
            // Rows cannot be removed while the worker runs or when the grid has no current row.
            if (bgwFunc.IsBusy || gridAlteracaoGrupo.CurrentRow == null)
                return;

            ((DataRowView)gridAlteracaoGrupo.CurrentRow.DataBoundItem).Row.Delete();
            // AcceptChanges commits the deletion, so the row leaves Rows and the total below no
            // longer counts it.
            DtFuncionarios.AcceptChanges();
            lblTotalFunc.Text = "Total de funcionários: " + DtFuncionarios.Rows.Count;
        }

        #endregion

        #region Alteração

        private void Alterar()
        {
            // Needs at least one pending row; rows already updated have fl_selecionar false and do
            // not count.
            if (DtFuncionarios == null || DtFuncionarios.Select("fl_selecionar = true").Length == 0)
            {
                MessageBox.Show("Acrescente à lista os funcionários a alterar.", "Alteração em Grupo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // as abas dos grupos estão fora do assistente: a alteração lê os campos dos ênios pelo Visible deles
            foreach (TabPage aba in new[] { tbLotacao, tbBanco, tbEnio, tbLancamento, tbConcurso, tbSefip, tbRais, tbSiope, tbContracheque, tbSindicato })
                if (aba.Parent == null)
                    aba.Visible = true;

            btnNext.Enabled = false;
            btnVoltar.Enabled = false;
            btnParar.Visible = true;
            tsPesquisar.Enabled = false;
            tsExcluir.Enabled = false;
            pbAlteracaoEmGrupo.Value = 0;
            mudarLabelExecucao();
            // Change events are switched off because the worker edits rows off the UI thread;
            // bgwFunc_RunWorkerCompleted turns them back on and resets the bindings.
            bsFuncionarios.RaiseListChangedEvents = false;
            // Removing the handler before adding it keeps RepintarGrade attached only once,
            // however many runs the form makes.
            timerGif.Tick -= RepintarGrade;
            timerGif.Tick += RepintarGrade;
            timerGif.Start();
            bgwFunc.RunWorkerAsync();
        }

        private void RepintarGrade(object sender, EventArgs e)
        {
            gridAlteracaoGrupo.Invalidate();
        }

        private void IniciarAlteracaoLinha()
        {
            currentDataRowView["ds_status"] = "Alterando";
            lblProcessando.Text = "Alterando " + currentDataRowView["nm_funcionario"];
        }

        private void AtualizarLinhaAtual()
        {
            foreach (DataGridViewRow linha in gridAlteracaoGrupo.Rows)
            {
                if (((DataRowView)linha.DataBoundItem).Row == currentDataRowView.Row)
                {
                    // Scrolls so that the row being processed is the first one visible. The loop
                    // matches the underlying DataRow because grid order follows the binding, not
                    // the table.
                    gridAlteracaoGrupo.FirstDisplayedScrollingRowIndex = linha.Index;
                    break;
                }
            }
        }

        private void ConcluirAlteracaoLinha()
        {
            // Clearing fl_selecionar takes the row out of the pending set, so it no longer counts
            // toward re-enabling Next.
            currentDataRowView["fl_selecionar"] = false;
            currentDataRowView["im_StatusAlterar"] = _ixvivex.Tauro.Funcoes.imAlterarExec;
        }

        private void ExibirErro()
        {
            gridAlteracaoGrupo.Columns["lb_erroMensagem"].Visible = true;
        }

        private void ExibirResultado()
        {
            gridAlteracaoGrupo.EndUpdate();
            timerGif.Stop();
            // Totals come from ds_status. For example, 8 "Sucesso" rows and 2 "Erro" rows give a
            // warning icon and a message ending ", 2 com erro.".
            int sucesso = DtFuncionarios.Select("ds_status = 'Sucesso'").Length;
            int erro = DtFuncionarios.Select("ds_status = 'Erro'").Length;
            lblProcessando.Text = "Concluído";
            MessageBox.Show("Alteração concluída: " + sucesso + " funcionário(s) alterado(s)" + (erro > 0 ? ", " + erro + " com erro." : "."),
                "Alteração em Grupo", MessageBoxButtons.OK, erro > 0 ? MessageBoxIcon.Warning : MessageBoxIcon.Information);
        }

        private void bgwFunc_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            timerGif.Stop();
            bsFuncionarios.RaiseListChangedEvents = true;
            bsFuncionarios.ResetBindings(false);
            btnParar.Visible = false;
            tsPesquisar.Enabled = true;
            tsExcluir.Enabled = true;

            // On a worker exception, the error goes to TratarExcecao and Next stays enabled so the
            // user can try again.
            if (e.Error != null)
            {
                gridAlteracaoGrupo.EndUpdate();
                _ixvivex.Tauro.Funcoes.TratarExcecao(e.Error);
                btnNext.Enabled = true;
            }
            else if (e.Cancelled)
            {
                gridAlteracaoGrupo.EndUpdate();
                // Only a row interrupted mid-way is marked Cancelado; a row that had already
                // finished has fl_selecionar false and keeps its status.
                if (currentDataRowView != null && (bool)currentDataRowView["fl_selecionar"])
                {
                    currentDataRowView["ds_status"] = "Cancelado";
                    currentDataRowView["im_status"] = Contabilis.Properties.Resources.icoFail;
                }
                lblProcessando.Text = "Cancelado";
                // Next is enabled again only while pending rows remain. After cancelling at row 5
                // of 10, those not yet concluded still count, so a new run has rows to process.
                btnNext.Enabled = DtFuncionarios.Select("fl_selecionar = true").Length > 0;
                btnVoltar.Enabled = true;
            }
            else
            {
                btnNext.Enabled = DtFuncionarios.Select("fl_selecionar = true").Length > 0;
                btnVoltar.Enabled = true;
            }
        }

        #endregion
    }
}

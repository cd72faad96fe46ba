/*
 * Runs the convênio form's records: searching, loading the chosen record into the controls,
 * editing its child grids in memory, saving or deleting it, and printing its summary. btnBuscar
 * fills DtConsulta using the company, year and state taken from frmPrincipal. btnRetornar copies
 * the selected row into the controls, then loads participants, categories and locations through
 * Chave and the adjustments, transfers and yields through a Hashtable key. The add and remove
 * handlers change only the in-memory tables, and only while EmEdicao allows it; those tables reach
 * the database only when Gravar passes them to Convenio. Shared state is sqConvenio, Estado,
 * flCancelado and the Dt* tables, and AtualizarResumo recomputes the totals from them after each
 * change.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Utils;

namespace Contabilis
{
    /// <summary>
    /// O que a peça do convênio chama e nenhuma declara: gravar, excluir, consultar e carregar o convênio escolhido com
    /// os participantes, as categorias, a localização, os ajustes, os repasses e os rendimentos; o resumo (valor,
    /// ajustes, rendimentos, saldo); as grades de participantes, categorias e localização; o contrato de repasse, a conta
    /// corrente, a publicidade e a impressão.
    /// </summary>
    public partial class frmCadConvenio
    {
        private static readonly Color corEdicao = Color.FromArgb(255, 255, 192);

        #region Gravação

        /// <summary>
        /// Asks for confirmation first, then checks the required controls under tcDetalhes and
        /// ValidarCampos. Any exception from Gravar, such as Convert.ToDateTime on an incomplete
        /// masked date, goes to TratarExcecao and skips Preparar(5), so the form keeps what was
        /// typed.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            if (!_ixvivex.Tauro.Validations.RequiredControls.IsValid(this, tcDetalhes) || !ValidarCampos())
                return;
            try
            {
                Cursor = Cursors.WaitCursor;
                Gravar();
                Preparar(5);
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

        /// <summary>
        /// Returns false on the first failed rule, after showing its message and moving focus or
        /// the tab to the field. The date order is checked only when both dates parse, so an empty
        /// start or end passes here. For example, start 10/05 and end 01/05 fails.
        /// </summary>
        private bool ValidarCampos()
        {
            DateTime inicio, fim;
            if (DateTime.TryParse(mskDataInicio.Text, out inicio) && DateTime.TryParse(mskDataFim.Text, out fim) && fim < inicio)
            {
                MessageBox.Show("O fim da vigência não pode ser anterior ao início.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskDataFim.Focus();
                return false;
            }
            // Unparsable text counts as 0 through ValorDe, so it is rejected just like zero or a
            // negative value.
            if (ValorDe(mskValorTotal.Text) <= 0)
            {
                MessageBox.Show("Informe o valor do convênio.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskValorTotal.Focus();
                return false;
            }
            // Index 0 is the choice that enables the publication fields in
            // cbbPublicidade_SelectedIndexChanged, so the date is required only then.
            if (cbbPublicidade.SelectedIndex == 0 && string.IsNullOrEmpty(mskPubContrato.Text.RemoveMask()))
            {
                MessageBox.Show("Informe a data de publicação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                tcDetalhes.SelectedTab = tabComplemento;
                return false;
            }
            if (DtParticipante == null || DtParticipante.Rows.Count == 0)
            {
                MessageBox.Show("Adicione pelo menos um participante.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                tcDetalhes.SelectedTab = tabParticipante;
                return false;
            }
            return true;
        }

        /// <summary>
        /// The company, year and state always come from frmPrincipal, and the rest comes from the
        /// controls. Dates are converted with Convert.ToDateTime, which throws on unparsable text;
        /// btnGravar_Click catches that exception.
        /// </summary>
        private void Gravar()
        {
            Convenio convenio = new Convenio();
            convenio.NuCnpj = frmPrincipal.nu_cnpj;
            convenio.DtAno = frmPrincipal.anoReferencia;
            convenio.SgUf = frmPrincipal.sg_uf;
            convenio.TpConvenio = cbbTipo.SelectedValue.ToString();
            convenio.NuConvenio = mskNumero.Text.Trim();
            // An empty reference year falls back to the current anoReferencia.
            convenio.DtAnoreferencia = string.IsNullOrEmpty(txtDtAnoReferencia.Text.Trim()) ? frmPrincipal.anoReferencia : txtDtAnoReferencia.Text.Trim();
            convenio.DsObjeto = txtObjeto.Text;
            convenio.FlExecucaoobra = chkExecucaoObra.Checked;
            convenio.VlTotal = ValorDe(mskValorTotal.Text);
            convenio.DtConvenio = Convert.ToDateTime(mskDataConvenio.Text);
            convenio.DtAnomes = mskDataConvenio.AnoMes;
            convenio.DtInicio = Convert.ToDateTime(mskDataInicio.Text);
            convenio.DtFim = Convert.ToDateTime(mskDataFim.Text);
            convenio.NuParecer = mskNumParecer.Text.Trim();
            // The opinion date is optional and is set only when the mask holds typed characters.
            if (!string.IsNullOrEmpty(mskDataParecer.Text.RemoveMask()))
                convenio.DtParecer = Convert.ToDateTime(mskDataParecer.Text);
            convenio.NmRespparecer = txtResponsavel.Text;
            // The publication date and vehicle are sent only for publicity index 0; otherwise they
            // stay unset on the object.
            if (cbbPublicidade.SelectedIndex == 0)
            {
                convenio.DtPublicacao = Convert.ToDateTime(mskPubContrato.Text);
                convenio.TpPublicacao = cbbVeiculo.SelectedValue == null ? null : cbbVeiculo.SelectedValue.ToString();
            }
            convenio.CdBanco = mskBanco.Text.Trim();
            convenio.CdAgencia = mskAgencia.Text.Trim();
            convenio.NuContacorrente = dlCCorrente.SelectedValue;
            // The link to another convênio is sent only when a positive sequence is held.
            if (sqConvenioVinculado > 0)
            {
                convenio.SqConveniovinculado = sqConvenioVinculado;
                convenio.DtAnovinculado = dtAnoConvenioVinculado;
                convenio.TpConveniovinculado = tpConvenioVinculado;
            }
            // The three child tables are handed over whole, so the grids' current rows are what
            // gets stored.
            convenio.ParticipanteConvenio = DtParticipante;
            convenio.TipoCategoriaConvenio = DtCategoria;
            convenio.LocalizacaoConvenio = DtLocalizacao;

            // With Estado 1 it inserts and takes the new sequence back from the object. Otherwise
            // it updates the record under the sqConvenio that is already held.
            if (Estado == 1)
            {
                convenio.Inserir();
                sqConvenio = convenio.SqConvenio;
            }
            else
            {
                convenio.SqConvenio = sqConvenio;
                convenio.Atualizar();
            }
            // Runs after Inserir so that, for a new record, the document grid is keyed by the
            // sequence just generated.
            docGrid.Keys = new object[] { frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia, convenio.TpConvenio, sqConvenio };
        }

        /// <summary>
        /// Deletes by the same five-part key that Chave builds. The type is read from cbbTipo, so
        /// the combo must still show the loaded record's type.
        /// </summary>
        private void Excluir()
        {
            Convenio convenio = new Convenio();
            convenio.NuCnpj = frmPrincipal.nu_cnpj;
            convenio.DtAno = frmPrincipal.anoReferencia;
            convenio.SgUf = frmPrincipal.sg_uf;
            convenio.TpConvenio = cbbTipo.SelectedValue.ToString();
            convenio.SqConvenio = sqConvenio;
            convenio.Excluir();
        }

        /// <summary>
        /// A Tag of "Close" skips all prompts. In Estado 1 or 2 the user must confirm leaving, and
        /// any answer other than Yes cancels the close. Other states close without asking.
        /// </summary>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Tag != null && Tag.ToString() == "Close") return;
            if (Estado == 1 && MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                e.Cancel = true;
            else if (Estado == 2 && MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                e.Cancel = true;
        }

        #endregion

        #region Consulta

        /// <summary>
        /// Searches with the typed text plus the company, year and state filter. The result is kept
        /// in DtConsulta because btnRetornar_Click reads the selected row from it.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Hashtable filtro = new Hashtable();
                filtro["nu_cnpj"] = frmPrincipal.nu_cnpj;
                filtro["dt_ano"] = frmPrincipal.anoReferencia;
                filtro["sg_uf"] = frmPrincipal.sg_uf;
                DtConsulta = Convenio.Consultar(txtBuscar.Text, filtro);
                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count + " Registro(s)";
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

        /// <summary>
        /// Enter in the search box runs the search.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) btnBuscar_Click(btnBuscar, e);
        }

        /// <summary>
        /// Enter in the result grid acts like the return button and loads the selected row.
        /// </summary>
        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) btnRetornar_Click(btnRetornar, e);
        }

        /// <summary>
        /// O convênio escolhido volta ao cadastro com os filhos e as movimentações (ajustes, repasses, rendimentos).
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // With no results or no current cell, Preparar(4) runs and nothing is loaded.
            if (DtConsulta.Rows.Count == 0 || gridConsulta.CurrentCell == null)
            {
                Preparar(4);
                return;
            }
            try
            {
                // Reads through DefaultView, the view the grid is bound to, so the grid row index
                // points at the row the user sees.
                DataRowView linha = DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex];
                Preparar(2);
                InicializaDataTables();
                sqConvenio = Convert.ToInt32(linha["sq_convenio"]);
                // The type must be set before Chave is called below, because Chave reads
                // cbbTipo.SelectedValue.
                cbbTipo.SelectedValue = linha["tp_convenio"].ToString();
                mskNumero.Text = linha["nu_convenio"].ToString();
                txtDtAnoReferencia.Text = linha["dt_anoreferencia"].ToString();
                txtObjeto.Text = linha["ds_objeto"].ToString();
                // The flag is accepted as either the text "True" or "1", so both boolean and
                // numeric storage load correctly.
                chkExecucaoObra.Checked = linha["fl_execucaoobra"].ToString() == "True" || linha["fl_execucaoobra"].ToString() == "1";
                // The stored value is parsed and reformatted with two decimals in the current
                // culture.
                mskValorTotal.Text = ValorDe(linha["vl_total"].ToString()).ToString("N2");
                mskDataConvenio.Text = linha["dt_convenio"].ToString();
                mskDataInicio.Text = linha["dt_inicio"].ToString();
                mskDataFim.Text = linha["dt_fim"].ToString();
                mskNumParecer.Text = linha["nu_parecer"].ToString();
                mskDataParecer.Text = linha["dt_parecer"].ToString();
                txtResponsavel.Text = linha["nm_respparecer"].ToString();
                // A record without a publication date gets index 1, which disables the publication
                // fields through the change handler.
                cbbPublicidade.SelectedIndex = string.IsNullOrEmpty(linha["dt_publicacao"].ToString()) ? 1 : 0;
                if (cbbPublicidade.SelectedIndex == 0)
                {
                    mskPubContrato.Text = linha["dt_publicacao"].ToString();
                    cbbVeiculo.SelectedValue = linha["tp_publicacao"].ToString();
                }
                mskBanco.Text = linha["cd_banco"].ToString();
                mskAgencia.Text = linha["cd_agencia"].ToString();
                dlCCorrente.SelectedValue = linha["nu_contacorrente"].ToString();
                // A non-empty cancellation date marks the record as cancelled. That shows the
                // status panel, disables the fields at the end and makes EmEdicao false.
                flCancelado = !string.IsNullOrEmpty(linha["dt_cancelamento"].ToString());
                pnSituacao.Visible = flCancelado;

                // Chave uses the sqConvenio and the type assigned above.
                Convenio convenio = Chave();
                DtParticipante = convenio.getParticipanteConvenio();
                DtCategoria = convenio.getTipoCategoriaConvenio();
                DtLocalizacao = convenio.getLocalizacaoConvenio();
                gvParticipante.DataSource = DtParticipante;
                gvCategorias.DataSource = DtCategoria;
                gvLocalizacao.DataSource = DtLocalizacao;

                // This key selects the movements of this one convênio: company, year, type, state
                // and sequence.
                Hashtable chave = new Hashtable();
                chave["nu_cnpj"] = convenio.NuCnpj;
                chave["dt_ano"] = convenio.DtAno;
                chave["tp_convenio"] = convenio.TpConvenio;
                chave["sg_uf"] = convenio.SgUf;
                chave["sq_convenio"] = convenio.SqConvenio;
                DtAjustes = AjusteConvenio.ConsultarCompleto(null, chave);
                DtRepasses = RepasseConvenio.ConsultarCompleto(null, chave);
                DtRendimentos = ConvenioRendimento.ConsultarRendimentos(chave);
                gvAjustes.DataSource = DtAjustes;
                gvRepasses.DataSource = DtRepasses;
                gvRendimentos.DataSource = DtRendimentos;
                // DtEmpenhos is not queried here; it is bound as it stands.
                gvEmpenho.DataSource = DtEmpenhos;
                // Runs after all the tables are assigned, because the totals are read from them.
                AtualizarResumo();
                docGrid.Keys = new object[] { frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia, convenio.TpConvenio, sqConvenio };
                if (flCancelado) Funcoes.AtivarCampo(this, false);
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
                // On a load failure the form is reset with Preparar(4), so fields that were only
                // partly filled are not left showing.
                Preparar(4);
            }
        }

        /// <summary>
        /// Builds the key object used for the child queries. A null cbbTipo.SelectedValue makes the
        /// ToString call throw a NullReferenceException.
        /// </summary>
        private Convenio Chave()
        {
            Convenio convenio = new Convenio();
            convenio.NuCnpj = frmPrincipal.nu_cnpj;
            convenio.DtAno = frmPrincipal.anoReferencia;
            convenio.SgUf = frmPrincipal.sg_uf;
            convenio.TpConvenio = cbbTipo.SelectedValue.ToString();
            convenio.SqConvenio = sqConvenio;
            return convenio;
        }

        /// <summary>
        /// Valor, ajustes (acréscimos menos supressões), rendimentos e saldo (o valor com ajustes e rendimentos menos
        /// os repasses recebidos); os totais embaixo das grades.
        /// </summary>
        private void AtualizarResumo()
        {
            // Example: value 100,000.00, adjustments 10,000.00, yields 500.00 and transfers
            // 60,000.00 give a balance of 100,000 + 10,000 + 500 − 60,000 = 50,500.00. Adjustments
            // are added with the sign they are stored with.
            double valor = ValorDe(mskValorTotal.Text);
            // Adjustments are summed from vl_ajuste, or from vl_total when the first column is
            // absent; yields fall back from vl_rendimento to vl_participacao the same way.
            double ajustes = Soma(DtAjustes, "vl_ajuste", "vl_total");
            double rendimentos = Soma(DtRendimentos, "vl_rendimento", "vl_participacao");
            double repasses = Soma(DtRepasses, "vl_repasse", null);
            mskVlConvenio.Text = valor.ToString("N2");
            mskVlAjustes.Text = ajustes.ToString("N2");
            mskVlRendimento.Text = rendimentos.ToString("N2");
            mskVlSaldo.Text = (valor + ajustes + rendimentos - repasses).ToString("N2");
            lblTotalAjustes.Text = "Registros: " + Linhas(DtAjustes) + "     Total: " + ajustes.ToString("C2");
            lblTotalRepasses.Text = "Registros: " + Linhas(DtRepasses) + "     Total: " + repasses.ToString("C2");
            lblTotalRendimentos.Text = "Registros: " + Linhas(DtRendimentos) + "     Total: " + rendimentos.ToString("C2");
            // Commitments and participants show only a row count, with no total.
            lblTotalEmpenho.Text = "Registros: " + Linhas(DtEmpenhos);
            lblSumario.Text = "Registros: " + Linhas(DtParticipante);
        }

        /// <summary>
        /// A null table counts as zero rows, so the labels work before any table is loaded.
        /// </summary>
        private static int Linhas(DataTable tabela)
        {
            return tabela == null ? 0 : tabela.Rows.Count;
        }

        /// <summary>
        /// Uses the main column, else the alternative one, else returns 0. Every cell goes through
        /// ValorDe, so DBNull, which converts to an empty string, adds 0.
        /// </summary>
        private static double Soma(DataTable tabela, string coluna, string alternativa)
        {
            if (tabela == null) return 0;
            string nome = tabela.Columns.Contains(coluna) ? coluna : (alternativa != null && tabela.Columns.Contains(alternativa) ? alternativa : null);
            if (nome == null) return 0;
            double total = 0;
            foreach (DataRow linha in tabela.Rows)
                total += ValorDe(linha[nome].ToString());
            return total;
        }

        /// <summary>
        /// Strips "R$", trims and parses in the current culture; anything unparsable yields 0. For
        /// example, "R$ 1.234,56" under a pt-BR culture gives 1234.56. A null argument throws,
        /// because Replace is called on it.
        /// </summary>
        private static double ValorDe(string texto)
        {
            double valor;
            return double.TryParse(texto.Replace("R$", "").Trim(), out valor) ? valor : 0;
        }

        #endregion

        #region Complemento

        /// <summary>
        /// Index 0 enables the publication date and vehicle. Any other index makes the date
        /// read-only, clears it and resets the vehicle to its first item.
        /// </summary>
        private void cbbPublicidade_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool publica = cbbPublicidade.SelectedIndex == 0;
            mskPubContrato.ReadOnly = !publica;
            cbbVeiculo.Enabled = publica;
            if (!publica)
            {
                mskPubContrato.Text = "";
                if (cbbVeiculo.Items.Count > 0) cbbVeiculo.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Fills the contract fields from the first row of the lookup's result. An empty or null
        /// result leaves the fields as they were, and dt_anoContrato is optional in that result.
        /// </summary>
        private void dlContratoRepasse_AfterLoadedValueMember(object sender, EventArgs e)
        {
            DataTable contrato = dlContratoRepasse.ReturnTable;
            if (contrato == null || contrato.Rows.Count == 0) return;
            DataRow linha = contrato.Rows[0];
            txtAnoContratoRepasse.Text = linha.Table.Columns.Contains("dt_anoContrato") ? linha["dt_anoContrato"].ToString() : "";
            txtValorContratoRepasse.Text = ValorDe(linha["vl_total"].ToString()).ToString("N2");
            dtInicioContratoRepasse.Text = linha["dt_inicio"].ToString();
            dtFimContratoRepasse.Text = linha["dt_fim"].ToString();
        }

        /// <summary>
        /// Copies the bank and branch of the chosen account into the fields that Gravar saves as
        /// CdBanco and CdAgencia.
        /// </summary>
        private void dlCCorrente_AfterLoadedValueMember(object sender, EventArgs e)
        {
            DataTable conta = dlCCorrente.ReturnTable;
            if (conta == null || conta.Rows.Count == 0) return;
            mskBanco.Text = conta.Rows[0]["cd_banco"].ToString();
            mskAgencia.Text = conta.Rows[0]["cd_agencia"].ToString();
        }

        /// <summary>
        /// Imprime o resumo do convênio (relResumoConvenio, só o da tela).
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // Prints the report for the record on screen only, filtered by company, year and
            // sqConvenio. Only the "Root" profile may edit the report in the viewer. If anything
            // fails, the progress box is closed and the error is handled.
            ProgressBox progresso = ProgressBox.Instance;
            try
            {
                progresso.Show("Abrindo Relatório", "Obtendo dados");
                Relatorio rel = new Relatorio("relResumoConvenio.frx");
                Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
                Hashtable param = new Hashtable();
                param["@Titulo"] = "Resumo do Convênio";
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
                filtro["sq_convenio"] = sqConvenio;
                DataSet dados = Relatorio.getSource(filtro, "relResumoConvenio.frx");
                rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                progresso.Value = 50;
                // dados is passed by ref, so the signature step may change or replace it. This
                // call therefore has to come before RegistrarDados.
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

        #endregion

        #region Participantes, categorias e localização

        /// <summary>
        /// Grid edits are allowed only in Estado 1 or 2 and only for a record that is not
        /// cancelled.
        /// </summary>
        private bool EmEdicao()
        {
            return (Estado == 1 || Estado == 2) && !flCancelado;
        }

        /// <summary>
        /// A participant is identified by the unmasked CNPJ/CPF plus the participation type. Adding
        /// an existing pair overwrites its name and value instead of adding a duplicate, while the
        /// same supplier with another type becomes a separate row.
        /// </summary>
        private void btnAddParticipante_Click(object sender, EventArgs e)
        {
            if (!EmEdicao()) return;
            if (string.IsNullOrEmpty(dlFornecedor.SelectedValue) || cbbTipoParticipante.SelectedValue == null)
            {
                MessageBox.Show("Informe o participante e o tipo de participação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            InicializaDataTables();
            string cnpj = dlFornecedor.SelectedValue.RemoveMask();
            string tipo = cbbTipoParticipante.SelectedValue.ToString();
            // Single quotes in the document number are doubled so the DataTable filter expression
            // stays valid.
            DataRow[] existentes = DtParticipante.Select("nu_cnpjcpfforneCredor = '" + cnpj.Replace("'", "''") + "' AND tp_participante = '" + tipo + "'");
            DataRow linha = existentes.Length > 0 ? existentes[0] : DtParticipante.NewRow();
            linha["nu_cnpjcpfforneCredor"] = cnpj;
            linha["nm_forneCredor"] = dlFornecedor.SelectedText;
            linha["tp_participante"] = tipo;
            linha["nm_tipoparticipante"] = cbbTipoParticipante.Text;
            linha["vl_participacao"] = ValorDe(txtValorParticipacao.Text);
            if (existentes.Length == 0) DtParticipante.Rows.Add(linha);
            // Commits the change so the row counts as unchanged in the table. The inputs are then
            // cleared and the summary recounted.
            DtParticipante.AcceptChanges();
            gvParticipante.DataSource = DtParticipante;
            btnCancelarParticipante_Click(sender, e);
            AtualizarResumo();
        }

        private void btnRemParticipante_Click(object sender, EventArgs e)
        {
            // The summary is recomputed even when the removal was blocked, which only refreshes
            // the counts.
            if (EmEdicao()) RemoverMarcados(gvParticipante, DtParticipante);
            AtualizarResumo();
        }

        private void btnCancelarParticipante_Click(object sender, EventArgs e)
        {
            Funcoes.LimparCampo(dlFornecedor, txtValorParticipacao);
            btnCancelarParticipante.Visible = false;
        }

        private void btnAddCategoria_Click(object sender, EventArgs e)
        {
            // Does nothing unless a category is chosen. A category already in the table is
            // silently ignored rather than added twice.
            if (!EmEdicao() || string.IsNullOrEmpty(dlCategoria.SelectedValue)) return;
            InicializaDataTables();
            if (DtCategoria.Select("tp_categoria = '" + dlCategoria.SelectedValue.Replace("'", "''") + "'").Length == 0)
            {
                DataRow linha = DtCategoria.NewRow();
                linha["tp_categoria"] = dlCategoria.SelectedValue;
                linha["nm_categoria"] = dlCategoria.SelectedText;
                DtCategoria.Rows.Add(linha);
            }
            gvCategorias.DataSource = DtCategoria;
            btnCancelarCategoria_Click(sender, e);
        }

        private void btnRemCategoria_Click(object sender, EventArgs e)
        {
            if (EmEdicao()) RemoverMarcados(gvCategorias, DtCategoria);
        }

        private void btnCancelarCategoria_Click(object sender, EventArgs e)
        {
            Funcoes.LimparCampo(dlCategoria);
            btnCancelarCategoria.Visible = false;
        }

        private void btnAddLocalizacao_Click(object sender, EventArgs e)
        {
            // Uses the trimmed neighbourhood text. An empty text is ignored, and an exact name
            // already listed is not added again.
            if (!EmEdicao() || string.IsNullOrEmpty(txtBairro.Text.Trim())) return;
            InicializaDataTables();
            if (DtLocalizacao.Select("nm_localizacao = '" + txtBairro.Text.Trim().Replace("'", "''") + "'").Length == 0)
            {
                DataRow linha = DtLocalizacao.NewRow();
                linha["nm_localizacao"] = txtBairro.Text.Trim();
                DtLocalizacao.Rows.Add(linha);
            }
            gvLocalizacao.DataSource = DtLocalizacao;
            btnCancelarLocalizacao_Click(sender, e);
        }

        private void btnRemLocalizacao_Click(object sender, EventArgs e)
        {
            if (EmEdicao()) RemoverMarcados(gvLocalizacao, DtLocalizacao);
        }

        private void btnCancelarLocalizacao_Click(object sender, EventArgs e)
        {
            txtBairro.Text = "";
            btnCancelarLocalizacao.Visible = false;
        }

        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            Marcar(gvParticipante, chkAll.Checked);
        }

        private void chkCategorias_CheckedChanged(object sender, EventArgs e)
        {
            Marcar(gvCategorias, chkCategorias.Checked);
        }

        private void chkLocalizacao_CheckedChanged(object sender, EventArgs e)
        {
            Marcar(gvLocalizacao, chkLocalizacao.Checked);
        }

        /// <summary>
        /// Sets the first cell of every row, which is the checkbox column, then calls EndEdit to
        /// commit the grid's pending edit.
        /// </summary>
        private static void Marcar(DataGridView grade, bool marcado)
        {
            foreach (DataGridViewRow linha in grade.Rows) linha.Cells[0].Value = marcado;
            grade.EndEdit();
        }

        /// <summary>
        /// Tira da tabela as linhas marcadas na primeira coluna da grade.
        /// </summary>
        private static void RemoverMarcados(DataGridView grade, DataTable tabela)
        {
            // EndEdit runs first so a checkbox still being edited counts. The loop goes backwards
            // so that deleting a row does not shift the indexes of rows not yet visited.
            // AcceptChanges then removes the deleted rows from the table before it is rebound.
            if (tabela == null) return;
            grade.EndEdit();
            for (int i = grade.Rows.Count - 1; i >= 0; i--)
            {
                object marcado = grade.Rows[i].Cells[0].Value;
                if (marcado != null && marcado.ToString() == "True")
                    tabela.DefaultView[i].Delete();
            }
            tabela.AcceptChanges();
            grade.DataSource = tabela;
        }

        #endregion
    }
}

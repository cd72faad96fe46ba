/*
 * Drives the query side of the event form. A search loads the company's events into DtConsulta and
 * adds one image column per incidence code, and Retornar copies the selected row into the edit
 * controls. Each incidence button keeps its code in Tag: the full set cycles S, P and N, the
 * simple set toggles between S and P, and the custom variant also makes a linked média list
 * required. Retornar also loads the exception list, the ordering grid and the retention accounts
 * through the helpers here. The calculation radios show the input for the chosen type, and
 * double-clicking an incident event inserts its code as {n} into the formula.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.ContabilisBusinessRules;
using DevComponents.DotNetBar.SuperGrid;
using _ixvivex.Funcoes;
using Contabilis.Properties;
using Contabilis.Shared;
using System.Drawing;
using System.Collections;

namespace Contabilis
{
    public partial class frmCadEvento : Office2007Form
    {
        /**
         * @since 1.0.5.0
         * @event-reason: representar visualmente os dados do grid
         */
        private void AplicarImagemDtConsulta()
        {
            // All twelve image columns are added together, so checking for one of them is enough.
            // Each new table from a search gets them once, and a repeated call only refreshes the
            // values.
            if (!DtConsulta.Columns.Contains("imgINSS"))
            {
                DtConsulta.Columns.Add(new DataColumn("imgINSS", typeof(Bitmap)));
                DtConsulta.Columns.Add(new DataColumn("imgIRRF", typeof(Bitmap)));
                DtConsulta.Columns.Add(new DataColumn("imgFGTS", typeof(Bitmap)));
                DtConsulta.Columns.Add(new DataColumn("imgRais", typeof(Bitmap)));
                DtConsulta.Columns.Add(new DataColumn("img13Salario", typeof(Bitmap)));
                DtConsulta.Columns.Add(new DataColumn("imgSalarioFamilia", typeof(Bitmap)));
                DtConsulta.Columns.Add(new DataColumn("imgFerias", typeof(Bitmap)));
                DtConsulta.Columns.Add(new DataColumn("imgRPPS", typeof(Bitmap)));
                DtConsulta.Columns.Add(new DataColumn("imgFalta", typeof(Bitmap)));
                DtConsulta.Columns.Add(new DataColumn("imgMediaFerias", typeof(Bitmap)));
                DtConsulta.Columns.Add(new DataColumn("imgMedia13", typeof(Bitmap)));
                DtConsulta.Columns.Add(new DataColumn("imgMargem", typeof(Bitmap)));
            }

            // Each row maps its stored incidence codes to icons. For example, tp_incInss "P" shows
            // btnAdicionarPeq and "N" shows btnRemoverPeq; "S", an empty value or any other code
            // gets emptyImage.
            for (int i = 0; i < DtConsulta.Rows.Count; i++)
            {
                DtConsulta.Rows[i]["imgINSS"] = DefinirImagem(DtConsulta.Rows[i]["tp_incInss"].ToString());
                DtConsulta.Rows[i]["imgIRRF"] = DefinirImagem(DtConsulta.Rows[i]["tp_incIrrf"].ToString());
                DtConsulta.Rows[i]["imgFGTS"] = DefinirImagem(DtConsulta.Rows[i]["tp_incFgts"].ToString());
                DtConsulta.Rows[i]["imgRais"] = DefinirImagem(DtConsulta.Rows[i]["tp_incRais"].ToString());
                DtConsulta.Rows[i]["img13Salario"] = DefinirImagem(DtConsulta.Rows[i]["tp_inc13"].ToString());
                DtConsulta.Rows[i]["imgSalarioFamilia"] = DefinirImagem(DtConsulta.Rows[i]["tp_incSalarioFamilia"].ToString());
                DtConsulta.Rows[i]["imgFerias"] = DefinirImagem(DtConsulta.Rows[i]["tp_incFerias"].ToString());
                DtConsulta.Rows[i]["imgRPPS"] = DefinirImagem(DtConsulta.Rows[i]["tp_incRpps"].ToString());
                DtConsulta.Rows[i]["imgFalta"] = DefinirImagem(DtConsulta.Rows[i]["tp_incFalta"].ToString());
                DtConsulta.Rows[i]["imgMediaFerias"] = DefinirImagem(DtConsulta.Rows[i]["tp_incMediaFerias"].ToString());
                DtConsulta.Rows[i]["imgMedia13"] = DefinirImagem(DtConsulta.Rows[i]["tp_incMedia13"].ToString());
                DtConsulta.Rows[i]["imgMargem"] = DefinirImagem(DtConsulta.Rows[i]["tp_incMargemConsignavel"].ToString());
            }
        }

        /**
         * @since 1.0.5.0
         * @event-reason: definir a imagem representativa para o grid
         */
        private object DefinirImagem(String valor)
        {
            // The comparison is exact and case-sensitive on the untrimmed text, so only a plain
            // "P" or "N" selects an icon.
            if (valor == "P")
            {
                return Resources.btnAdicionarPeq;
            }
            else if (valor == "N")
            {
                return Resources.btnRemoverPeq;
            }
            else
            {
                return emptyImage;
            }
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                Hashtable ht = new Hashtable();
                ht["nu_cnpj"] = frmPrincipal.nu_cnpj;

                // The search text and CNPJ go to ConsultarCompleto. Images are filled before
                // binding, so the grid's image columns already hold data when shown.
                DtConsulta = EventoFinanceiro.ConsultarCompleto(txtBuscar.Text, ht);
                AplicarImagemDtConsulta();
                gridConsulta.DataSource = DtConsulta;

                // The status bar shows the row count, for example 12 rows gives "12 Registro(s)".
                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
            }
            catch (Exception erro)
            {
                Funcoes.TratarExcecao(erro);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void mskCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the code box moves focus to the next tab stop, wrapping at the end.
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        /**
         * @since 1.1.0.7
         * @event-reason: Retornar dados para atualização
         */
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // An empty result has nothing to load, so the form returns to the Cancelar state.
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar(Mode.Cancelar);
            }
            else
            {
                try
                {
                    /**
                     * @since 1.0.5.0
                     * @event-reason: atualizar as incidências
                     */
                    Preparar(Mode.Editar);
                    // Every value below comes from the current grid row through setCampoByGrid. If
                    // any step throws, the catch at the end reverts the form to Cancelar.
                    mskCodigo.Text = setCampoByGrid("sq_evento");
                    txtNome.Text = setCampoByGrid("nm_evento");
                    // bool.Parse accepts "True" or "False" in any case. An empty value from DBNull
                    // throws and aborts the whole load.
                    chkFixo.Checked = bool.Parse(setCampoByGrid("fl_fixo"));
                    chkRendimento.Checked = bool.Parse(setCampoByGrid("fl_rendimento"));
                    chkSalario.Checked = bool.Parse(setCampoByGrid("fl_substituirSalario"));
                    chkProtegido.Checked = bool.Parse(setCampoByGrid("fl_protegido"));
                    chkBase.Checked = bool.Parse(setCampoByGrid("fl_base"));
                    dlEventoInterno.SelectedValue = setCampoByGrid("tp_interno");
                    dlEventoInterno.SelectedText = setCampoByGrid("nm_eventoInterno");
                    chkGeraDSR.Checked = bool.Parse(setCampoByGrid("fl_geraDSR"));
                    // An empty sq_ordem becomes -1; otherwise the column is read again and parsed
                    // as an int.
                    sqOrdem = !string.IsNullOrEmpty(setCampoByGrid("sq_ordem")) ? int.Parse(setCampoByGrid("sq_ordem")) : -1;

                    // Only "P" and "D" set the combo text. Any other code leaves
                    // cbbTipoEvento.Text unchanged.
                    switch (setCampoByGrid("tp_evento"))
                    {
                        case "P":
                            cbbTipoEvento.Text = "Proventos";
                            break;
                        case "D":
                            cbbTipoEvento.Text = "Descontos";
                            break;
                    }

                    dlGrupoEvento.SelectedValue = setCampoByGrid("sq_grupoEvento");
                    // The loaded group code is also stored separately from the list's selection.
                    grupoEventoAnt = setCampoByGrid("sq_grupoEvento");

                    // The loader matches each button's code set. The full loader (P, N, S) serves
                    // INSS, IRRF, FGTS, Salário Família, RPPS and margem. The simple loader (P or
                    // blank) serves RAIS, CAGED, PIS, 13º, Férias and Falta. The custom loader
                    // serves the two médias.
                    btnInss.Tag = setCampoByGrid("tp_incInss");
                    CarregarIncindencia(btnInss);
                    btnIrrf.Tag = setCampoByGrid("tp_incIrrf");
                    CarregarIncindencia(btnIrrf);
                    btnFgts.Tag = setCampoByGrid("tp_incFgts");
                    CarregarIncindencia(btnFgts);
                    btnRais.Tag = setCampoByGrid("tp_incRais");
                    CarregarIncindenciaSimples(btnRais);
                    btnSalFamilia.Tag = setCampoByGrid("tp_incSalarioFamilia");
                    CarregarIncindencia(btnSalFamilia);
                    btnCaged.Tag = setCampoByGrid("tp_incCAGED");
                    CarregarIncindenciaSimples(btnCaged);
                    btnPis.Tag = setCampoByGrid("tp_incPis");
                    CarregarIncindenciaSimples(btnPis);
                    btn13.Tag = setCampoByGrid("tp_inc13");
                    CarregarIncindenciaSimples(btn13);
                    btnFerias.Tag = setCampoByGrid("tp_incFerias");
                    CarregarIncindenciaSimples(btnFerias);
                    btnRpps.Tag = setCampoByGrid("tp_incRpps");
                    CarregarIncindencia(btnRpps);
                    btnFalta.Tag = setCampoByGrid("tp_incFalta");
                    CarregarIncindenciaSimples(btnFalta);
                    btnMediaFerias.Tag = setCampoByGrid("tp_incMediaFerias");
                    // The custom loader sets Required on dlEventoMediaFerias or dlEventoMedia13
                    // based on the code. The list values themselves are assigned a few lines
                    // below.
                    CarregarIncindenciaCustom(btnMediaFerias);
                    btnMedia13.Tag = setCampoByGrid("tp_incMedia13");
                    CarregarIncindenciaCustom(btnMedia13);

                    /**
                     * @event-reason: verificar o evento de média
                     */
                    dlEventoMedia13.SelectedValue = setCampoByGrid("sq_eventoMedia13");
                    // The stored id and name are applied to each linked média list and to the
                    // linked férias list.
                    dlEventoMedia13.SelectedText = setCampoByGrid("nm_eventoMedia13");

                    dlEventoMediaFerias.SelectedValue = setCampoByGrid("sq_eventoMediaferias");
                    dlEventoMediaFerias.SelectedText = setCampoByGrid("nm_eventoMediaferias");

                    dlEventoFeriasVinculado.SelectedValue = setCampoByGrid("sq_eventoferiasvinculado");
                    dlEventoFeriasVinculado.SelectedText = setCampoByGrid("nm_eventoferiasvinculado");

                    /**
                     * Verificar campo tp_incMargemConsignavel
                     */
                    btnMargemConsig.Tag = setCampoByGrid("tp_incMargemConsignavel");
                    CarregarIncindencia(btnMargemConsig);
                    // The loaded margem code is kept in tpIncMargemAnt alongside the button's Tag.
                    tpIncMargemAnt = setCampoByGrid("tp_incMargemConsignavel");

                    /**
                     * @since 1.0.5.0
                     * @event-reason: atualizar cálculo e natureza
                     */
                    rbtSemCalculo.Checked = setCampoByGrid("tp_calculo").Equals("SC");
                    // Each radio is checked only if tp_calculo equals its code, so an unknown code
                    // leaves all six unchecked. If rbtCalculo_CheckedChanged runs on these
                    // changes, it zeroes and hides the inputs, which is why the amounts are filled
                    // only after this block.
                    rbtFormula.Checked = setCampoByGrid("tp_calculo").Equals("FO");
                    rbtPorcentagemSB.Checked = setCampoByGrid("tp_calculo").Equals("PS");
                    rbtPorcentagemREM.Checked = setCampoByGrid("tp_calculo").Equals("PR");
                    rbtPorcentagemLIQUIDO.Checked = setCampoByGrid("tp_calculo").Equals("PL");
                    rbtValor.Checked = setCampoByGrid("tp_calculo").Equals("VL");

                    // Only the input for the chosen type is filled. For example, "PR" parses
                    // nu_percREM with decimal.Parse, which throws on text that does not parse in
                    // the current culture. A value outside the NumericUpDown's range also throws.
                    if (rbtPorcentagemSB.Checked)
                    {
                        nudPorcentagemSB.Value = decimal.Parse(setCampoByGrid("nu_percSB"));
                    }
                    else if (rbtPorcentagemREM.Checked)
                    {
                        nudPorcentagemREM.Value = decimal.Parse(setCampoByGrid("nu_percREM"));
                    }
                    else if (rbtPorcentagemLIQUIDO.Checked)
                    {
                        nudPorcentagemLIQUIDO.Value = decimal.Parse(setCampoByGrid("nu_percLIQUIDO"));
                    }
                    else if (rbtValor.Checked)
                    {
                        txtValor.Text = setCampoByGrid("vl_fixo");
                    }
                    else if (rbtFormula.Checked)
                    {
                        rtxtFormula.Text = setCampoByGrid("ds_formula");
                        // statusFormula is set to true when a stored formula is placed in the
                        // editor.
                        statusFormula = true;
                    }

                    // These assignments come after the calculation radios, so the stored
                    // tp_natureza overrides any nature that rbtCalculo_CheckedChanged forced, such
                    // as Porcentagem for "PS".
                    rbtNatDia.Checked = setCampoByGrid("tp_natureza").Equals("D");
                    rbtNatHora.Checked = setCampoByGrid("tp_natureza").Equals("H");
                    rbtNatPorcentagem.Checked = setCampoByGrid("tp_natureza").Equals("P");
                    rbtNatQuantidade.Checked = setCampoByGrid("tp_natureza").Equals("Q");
                    rbtNatValor.Checked = setCampoByGrid("tp_natureza").Equals("V");
                    rbtNatReferencia.Checked = setCampoByGrid("tp_natureza").Equals("R");

                    // verificar se o evento é de empréstimo
                    if (!string.IsNullOrEmpty(setCampoByGrid("cd_banco")))
                    {
                        // A non-empty cd_banco marks the event as consignação. The bank id and
                        // name are shown, and LimparBancoConsignacao is called with false; without
                        // a bank, the fields are blanked and it is called with true.
                        chkEConsignacao.Checked = true;
                        dlBanco.SelectedValue = setCampoByGrid("cd_banco");
                        lblBanco.Text = setCampoByGrid("nm_banco");
                        LimparBancoConsignacao(false);
                    }
                    else
                    {
                        chkEConsignacao.Checked = false;
                        dlBanco.SelectedValue = "";
                        lblBanco.Text = "";
                        LimparBancoConsignacao(true);
                    }

                    // carregar o vínculo de TC
                    dlVinculoTC.SelectedValue = setCampoByGrid("cd_vinculo");
                    // The vínculo name goes both into the list's text and into its label.
                    dlVinculoTC.SelectedText = setCampoByGrid("nm_vinculo");
                    lblVinculoTC.Text = setCampoByGrid("nm_vinculo");

                    /**
                     * @event-reason incluir o campo de data de desativação
                     */
                    txtDataDesativacao.Text = setCampoByGrid("dt_desativacao");

                    // setar os eventos de exceção e procesar para carregar na grid
                    listaExcecoes = setCampoByGrid("ds_eventoExcecao");
                   
                   
                    // The entity and the Hashtable both carry the CNPJ and event code, and the
                    // year comes from frmPrincipal.anoReferencia. int.Parse throws if mskCodigo is
                    // not numeric.
                    EventoFinanceiro eventoFinanceiro = new EventoFinanceiro();

                    eventoFinanceiro.NuCnpj = frmPrincipal.nu_cnpj;
                    
                    eventoFinanceiro.SqEvento = int.Parse(mskCodigo.Text);
                    
                    Hashtable htRetorno = new Hashtable();
                    htRetorno["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    htRetorno["sq_evento"] = int.Parse(mskCodigo.Text);
                    htRetorno["dt_ano"] = frmPrincipal.anoReferencia;
                    DtContaRetencaoEvento = eventoFinanceiro.getEventoFinanceiroContaContabilCompleto(htRetorno);
                    // Only the first returned row is used. Its ds_contaContabil becomes both
                    // listaContaRetencao and listaAtualContaRetencao. With no rows or a null
                    // table, both keep their previous values.
                    if (DtContaRetencaoEvento != null && DtContaRetencaoEvento.Rows.Count > 0)
                    {
                        listaContaRetencao = DtContaRetencaoEvento.Rows[0]["ds_contaContabil"].ToString();
                        listaAtualContaRetencao = listaContaRetencao;
                    }

                    // These loaders run after listaExcecoes and the retention lists are set,
                    // because they read them.
                    CarregarEventosExcecoes();
                    CarregarEventosEmOrdem();
                    CarregarContasRetencoes();
                    /**
                    * @evento - se for protegido e o usuário não tiver acesso exclusivo, ativa o modo
                    *           Somente Leitura
                    * **/

                    if (chkProtegido.Checked && !RH.AllowRootAccess(RH.ACESS_TYPE.EXCLUSIVO))
                    {
                        AtivaSomenteLeitura(true);
                    }
                }
                catch (Exception erro)
                {
                    // Any parse error, missing column or query failure above leaves the form in
                    // the Cancelar state.
                    Funcoes.TratarExcecao(erro);
                    Preparar(Mode.Cancelar);
                }
                finally
                {

                }
            }
        }

        #region Metodos padrão

        private void CarregarEventosExcecoes()
        {
            // The table is created with its two columns only on first use. Later calls add rows to
            // the same table.
            if (DtEventos == null)
            {
                DtEventos = new DataTable();
                DtEventos.Columns.Add(new DataColumn("sq_eventoExcecao"));
                DtEventos.Columns.Add(new DataColumn("nm_eventoExcecao"));
            }

            // carrega a grid com os eventos de exceção
            if (!string.IsNullOrEmpty(listaExcecoes))
            {
                // Empty segments are skipped. For example, "12|34|" produces rows 12 and 34, each
                // with a description fetched by a separate ObterDescricaoEvento query. A
                // non-numeric segment makes int.Parse throw.
                string[] lstExcecoes = listaExcecoes.Split('|');
                for (int i = 0; i < lstExcecoes.Length; i++)
                {
                    if (!lstExcecoes[i].ToString().Equals(""))
                    {
                        DataRow DrEvento = DtEventos.NewRow();
                        DrEvento["sq_eventoExcecao"] = (object)lstExcecoes[i].ToString();

                        DrEvento["nm_eventoExcecao"] = (object)ObterDescricaoEvento(int.Parse(lstExcecoes[i].ToString()));
                        // Adiciona nova linha na Tabela de eventos de exceção
                        DtEventos.Rows.Add(DrEvento);
                    }
                }
                // AcceptChanges marks the loaded rows as unchanged. The grid is rebound only when
                // the list is non-empty.
                DtEventos.AcceptChanges();
                gridEventos.DataSource = DtEventos;
            }
        }

        private void CarregarEventosEmOrdem()
        {
            if (DtEventosEmOrdem == null)
            {
                DtEventosEmOrdem = new DataTable();
                DtEventosEmOrdem.Columns.Add(new DataColumn("sq_ordem"));
                DtEventosEmOrdem.Columns.Add(new DataColumn("sq_evento"));
                DtEventosEmOrdem.Columns.Add(new DataColumn("nm_evento"));
            }

            /**
             * @evento Inclusão da inserção de eventos em ordem
             */
            Hashtable ht = new Hashtable();
            ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
            // The call passes a null search text with only the CNPJ filter.
            DtEventosEmOrdem = EventoFinanceiro.ConsultarCompleto(null, ht);
            gridOrdem.DataSource = DtEventosEmOrdem;

           
            // The grid is bound to this table's unsorted view, so view row i and grid row i are
            // the same row. A row with no stored order gets its position written into the grid
            // cell; for example, the third row would receive 2.
            for (int i = 0; i < DtEventosEmOrdem.Rows.Count; i++)
            {
                if (DtEventosEmOrdem.DefaultView[i].Row["sq_ordem"].ToString().Equals(""))
                {
                    gridOrdem.Rows[i].Cells["sq_ordem"].Value = i;
                }
            }

            // Sorting is applied after the blanks are numbered, so the filled-in positions take
            // part in the order.
            DtEventosEmOrdem.DefaultView.Sort = "sq_ordem asc";


           // Accepting changes keeps the filled-in order numbers from counting as user edits.
           DtEventosEmOrdem.AcceptChanges();
        }
        
        /**
        * @evento - Retornar a descrição de um evento informado
        * */
        private string ObterDescricaoEvento(int sq_evento)
        {
            // The description is looked up by CNPJ and event code through
            // EventoFinanceiro.ConsultaDescricao.
            Hashtable ht = new Hashtable();
            ht.Add("nu_cnpj", frmPrincipal.nu_cnpj);
            ht.Add("sq_evento", sq_evento);
            return EventoFinanceiro.ConsultaDescricao(ht);
        }

       
        
        /**
        * @evento - Retornar a descrição de uma conta contábil informada
        * */
        private string ObterDescricaoContaContabil(string cd_contaContabil)
        {
            Hashtable ht = new Hashtable();
            ht.Add("nu_cnpj", frmPrincipal.nu_cnpj);
            // The lookup uses frmPrincipal.anoCompetencia as its year. It returns the first
            // match's nm_contaContabil, or an empty string when nothing matches.
            ht.Add("dt_ano", frmPrincipal.anoCompetencia);
            ht.Add("cd_contacontabil", cd_contaContabil);
            DataTable DtApoio;
            DtApoio = ContaContabil.Consultar(null, ht);
            if (DtApoio.Rows.Count > 0)
            {
                return DtApoio.Rows[0]["nm_contaContabil"].ToString();
            }
            return "";
        }

        #endregion Metodos padrão

        /**
         * @since 1.0.5.0
         * @event-reason: obter o valor de um campo da linha selecionada no grid de consulta
         */
        private string setCampoByGrid(string campo)
        {
            // A current cell is required; with none, this throws. The row index is applied to
            // DefaultView, which is the grid's bound view, so a sorted grid still maps to the
            // displayed row.
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnBuscar_Click(btnBuscar, e);
            }
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter on a result row loads it, as the Retornar button does.
                btnRetornar_Click(btnRetornar, e);
            }
        }

        private void txtNome_Leave(object sender, EventArgs e)
        {
            // The name is upper-cased with the current culture when focus leaves the field.
            txtNome.Text = txtNome.Text.ToUpper();
        }

        #region carregar dados

        /**
         * @since 1.0.5.0
         * @event-reason: habilitar a incidência do evento
         */
        private void btnIncidencia_Click(object sender, EventArgs e)
        {
            // The full incidence buttons cycle S → P (add icon) → N (remove icon) → S (no icon). A
            // Tag outside these three codes is not changed by a click.
            switch (((Button)sender).Tag.ToString())
            {
                case "S":
                    ((Button)sender).BackgroundImage = Resources.btnAdicionarPeq;
                    ((Button)sender).Tag = "P";
                    break;
                case "P":
                    ((Button)sender).BackgroundImage = Resources.btnRemoverPeq;
                    ((Button)sender).Tag = "N";
                    break;
                case "N":
                    ((Button)sender).BackgroundImage = null;
                    ((Button)sender).Tag = "S";
                    break;

            }
        }

        /**
         * @since 1.0.5.0
         * @event-reason: habilitar a incidência simples do evento
         */
        private void btnIncidenciaSimples_Click(object sender, EventArgs e)
        {
            // The simple buttons toggle only between S and P. A Tag of "N", which the data can
            // load, stays unchanged on click.
            switch (((Button)sender).Tag.ToString())
            {
                case "S":
                    ((Button)sender).BackgroundImage = Resources.btnAdicionarPeq;
                    ((Button)sender).Tag = "P";
                    break;
                case "P":
                    ((Button)sender).BackgroundImage = null;
                    ((Button)sender).Tag = "S";
                    break;
            }
        }

        private void btnIncidenciaCustom_Click(object sender, EventArgs e)
        {
            // The simple toggle runs first, so Tag already holds the new state when the switch
            // below reads it. For example, a click on "S" yields "P", and the linked list becomes
            // required under the label text.
            btnIncidenciaSimples_Click(sender, e);
            // The button name picks the linked list; any name other than btnMediaFerias maps to
            // dlEventoMedia13.
            DataList dtl = ((Button)sender).Name == "btnMediaFerias" ? dlEventoMediaFerias : dlEventoMedia13;
            string campo = ((Button)sender).Name == "btnMediaFerias" ? "Evento Média de Férias vinculado" : "Evento Média de 13º vinculado";

            switch (((Button)sender).Tag.ToString())
            {
                case "S":
                    dtl.Required = false;
                    dtl.RequiredText = "";
                    break;
                case "P":
                    dtl.Required = true;
                    dtl.RequiredText = campo;
                    break;
            }
        }

        /**
         * @since Versão: 1.0.5.0
         * @Event-reason: Carregar o botão de incidência
         */
        private void CarregarIncindencia(Button button)
        {
            // "S" and unknown codes both clear the icon, so a blank or unexpected stored value
            // shows as no incidence.
            switch (button.Tag.ToString())
            {
                case "P":
                    button.BackgroundImage = Resources.btnAdicionarPeq;
                    break;

                case "N":
                    button.BackgroundImage = Resources.btnRemoverPeq;
                    break;

                case "S":
                    button.BackgroundImage = null;
                    break;

                default:
                    button.BackgroundImage = null;
                    break;
            }
        }

        /**
        * @since Versão: 1.0.5.0
        * @Event-reason: Carregar o botão de incidência simples
        */
        private void CarregarIncindenciaSimples(Button button)
        {
            // Any code other than "P", including "N", shows no icon on the simple buttons.
            switch (button.Tag.ToString())
            {
                case "P":
                    button.BackgroundImage = Resources.btnAdicionarPeq;
                    break;

                case "S":
                    button.BackgroundImage = null;
                    break;

                default:
                    button.BackgroundImage = null;
                    break;
            }
        }

        private void CarregarIncindenciaCustom(Button button)
        {
            // The icon is set first. Required is then set or cleared to match the code, which
            // mirrors btnIncidenciaCustom_Click.
            CarregarIncindenciaSimples(button);
            DataList dtl = button.Name == "btnMediaFerias" ? dlEventoMediaFerias : dlEventoMedia13;
            string campo = button.Name == "btnMediaFerias" ? "Evento de Média de Férias vinculado" : "Evento de Média de 13º vinculado";

            switch (button.Tag.ToString())
            {
                case "S":
                    dtl.Required = false;
                    dtl.RequiredText = "";
                    break;
                case "P":
                    dtl.Required = true;
                    dtl.RequiredText = campo;
                    break;
            }
        }

        /**
         * @since Versão: 1.0.5.0
         * @Event: Reset na Imagem de Fundo
         */
        private void ResetBackgroundImage(Control controle)
        {
            // Only direct child buttons of the given control are reset, each to no icon with Tag
            // "S". Buttons inside nested containers are not visited.
            Control.ControlCollection con = controle.Controls;

            //Limpa todos os BackgroundImage dos botões e nas Tags coloca valor "S"
            for (int i = 0; i < con.Count; i++)
            {
                if (con[i] is Button)
                {
                    ((Button)con[i]).BackgroundImage = null;
                    ((Button)con[i]).Tag = "S";
                }
            }
        }

        /**
         * @since 1.0.5.0
         * @event-reason: definir as visualizações dos radiobuttons => valor, porcentagem e fórmula
         */
        private void rbtCalculo_CheckedChanged(object sender, EventArgs e)
        {
            // Each call zeroes and hides every amount input and the formula box. Only the sender
            // re-shows its own input, and only if it is checked; a call for a radio being
            // unchecked leaves everything hidden.
            nudPorcentagemSB.Value = 0;
            nudPorcentagemREM.Value = 0;
            nudPorcentagemLIQUIDO.Value = 0;
            txtValor.Text = "";

            lblPorcentagemSB.Visible = false;
            lblPorcentagemREM.Visible = false;
            lblPorcentagemLIQUIDO.Visible = false;
            nudPorcentagemREM.Visible = false;
            nudPorcentagemLIQUIDO.Visible = false;
            nudPorcentagemSB.Visible = false;
            txtValor.Visible = false;
            lblValor.Visible = false;
            gbxFormula.Visible = false;


            if (((RadioButton)sender).Checked && ((RadioButton)sender).Tag.Equals("PS"))
            {
                nudPorcentagemSB.Visible = true;
                lblPorcentagemSB.Visible = true;
                // The three percentage types force the Porcentagem nature, VL and SC force Valor,
                // and FO leaves the nature as it was.
                rbtNatPorcentagem.Checked = true;
            }
            else if (((RadioButton)sender).Checked && ((RadioButton)sender).Tag.Equals("PR"))
            {
                nudPorcentagemREM.Visible = true;
                lblPorcentagemREM.Visible = true;
                rbtNatPorcentagem.Checked = true;
            }
            else if (((RadioButton)sender).Checked && ((RadioButton)sender).Tag.Equals("PL"))
            {
                nudPorcentagemLIQUIDO.Visible = true;
                lblPorcentagemLIQUIDO.Visible = true;
                rbtNatPorcentagem.Checked = true;
            }
            else if (((RadioButton)sender).Checked && ((RadioButton)sender).Tag.Equals("VL"))
            {
                txtValor.Visible = true;
                lblValor.Visible = true;
                rbtNatValor.Checked = true;
            }
            else if (((RadioButton)sender).Checked && ((RadioButton)sender).Tag.Equals("FO"))
            {
                gbxFormula.Visible = true;

                //Carrega o grid dos eventos incidentes caso estej vazio
                if (DtEventosIncidentes == null || !(DtEventosIncidentes.Rows.Count > 0))
                {
                    Hashtable ht = new Hashtable();
                    ht.Add("nu_cnpj", frmPrincipal.nu_cnpj);
                    DtEventosIncidentes = EventoFinanceiro.ConsultarCompleto(null, ht);
                }
                //Fazer a filtragem de eventos incidentes
                if (!mskCodigo.Text.Equals(""))
                {
                    // The event being edited is filtered out so a formula cannot reference itself.
                    // For example, code 15 gives the filter "sq_evento <> 15". A new event with an
                    // empty code shows every row.
                    DtEventosIncidentes.DefaultView.RowFilter = "sq_evento <> " + mskCodigo.Text;
                }
                gridEventosIncidentes.DataSource = DtEventosIncidentes;

                rtxtFormula.Focus();    // foca na fórmula
            }
            else if (((RadioButton)sender).Checked && ((RadioButton)sender).Tag.Equals("SC"))
            {
                rbtNatValor.Checked = true;
            }
        }
        #endregion
       
        /**
	     * @descri: função completar o evento de fórmula com evento incidente
	     * @return void
	     * */
	    private void gridEventosIncidentes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
	    {
	        // The chosen event code is wrapped in braces, for example 27 becomes "{27}". It is
	        // inserted at posicaoCursor, the stored cursor position in the formula text.
	        string numEvento =  "{" +
                                gridEventosIncidentes.Rows[gridEventosIncidentes.CurrentRow.Index].Cells["sq_eventoIncidente"].Value.ToString() +
                                "}";
	        rtxtFormula.Text = rtxtFormula.Text.Insert(posicaoCursor, numEvento);
            
            //Caso o cursor esteja no início é necessário fazer o reposicionamento ao final
            if (posicaoCursor == 0)
            {
                // Rewriting the Text property moves the caret, so an insertion at the very start
                // needs the caret placed again.
                PosicionarCursorNoFinal(rtxtFormula);
            }

            //Parsear novamente a fórmula (atualiza as variáveis)
            AnalisarFormula(null);

            //Posicionar o cursor com relação ao que foi inserido
            PosicionarCursorNaPosicao(rtxtFormula, posicaoCursor + numEvento.Length);
	    }
	}
}

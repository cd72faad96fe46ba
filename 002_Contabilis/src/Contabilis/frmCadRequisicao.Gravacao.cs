/*
 * Handles printing, validating, saving, deleting, searching and item editing for a material
 * requisition form. btnGravar_Click confirms with the user, then runs RequiredControls.IsValid,
 * ValidaSituacao and ValidaCampos, then Gravar. Gravar builds a Requisicao from the form controls,
 * attaches the items merged by AgruparItensReq, and calls an insert or update. After saving, it
 * can print through btnImprimir_Click and returns the screen to Visualizar. Items are kept in
 * DtItens, shown in gvItem, added through btnAdicionar_Click and AdicionarItens, and removed using
 * the checkbox in the grid's first cell. flBaixado, flAutorizada, Estado and the
 * btnBaixaAutomatica check state are shared by most methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using _ixvivex.Report;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro.Validations;
using DevComponents.DotNetBar;
using System.Collections;

namespace Contabilis
{
    public partial class frmCadRequisicao : Office2007Form
    {
        /// <summary>
        /// Picks one of three report templates. When the requisition is not yet baixada it prints
        /// the solicitation term. Otherwise it prints the school-meal remittance guide if automatic
        /// baixa is checked and an almoxarifado has a type, or the receipt term if not. It then
        /// fills the header parameters and data set and shows the report. btnGravar_Click also
        /// calls this directly after a save.
        /// </summary>
        private void btnImprimir_Click(Object sender, EventArgs e)
        {
            string nomeJrxm = "";
            string tituloRel = "";

            if (!this.flBaixado)
            {
                nomeJrxm = "relTermoSolicitacaoMaterial.frx";
                tituloRel = "Termo de Solicitação de Material";
            }
            else
            {
                // True when at least one DtAlmoxarifados row has a tp_almoxarifado that is not the
                // empty string; the convert lets the text comparison run on the column whatever
                // its type.
                var baixaManualmente= DtAlmoxarifados.Select("convert(tp_almoxarifado,'System.String') not like('')").Length> 0 ;
                if (this.btnBaixaAutomatica.Checked && baixaManualmente)
                {
                    nomeJrxm = "relGuiaRemessaMerendaEscolar.frx";
                    tituloRel = "Guia de Remessa de Merenda Escolar";
                }
                else
                {
                    nomeJrxm = "relTermoRecebimentoReq.frx";
                    tituloRel = "Termo de Recebimento de Material";
                }
            }

            // The wait indicator is turned on inside the try and turned off both before the viewer
            // opens and in finally, so it is closed on success and on failure.
            MostraEspera me = new MostraEspera();

            Relatorio rel = new Relatorio(nomeJrxm);
            Viewer vre = new Viewer();
            // Only the "Root" profile may edit the report layout in the viewer.
            vre.PermiteEdicao = frmPrincipal.nm_Perfil == "Root" ? true : false;
            try
            {
                me.Executar(true);

                // These @-prefixed entries are passed to the report as parameters through
                // AddParametro. @Exercicio is the month name of mesReferencia, a slash, then
                // anoReferencia.
                Hashtable tabelaDialogos = new Hashtable();
                tabelaDialogos["@Titulo"] = tituloRel;
                tabelaDialogos["@Informativo"] = "";
                tabelaDialogos["@Contador"] = frmPrincipal.nm_contador;
                tabelaDialogos["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                tabelaDialogos["@Federacao"] = frmPrincipal.federacao;
                tabelaDialogos["@Empresa"] = frmPrincipal.nm_unidGestora;
                tabelaDialogos["@Exercicio"] = (Funcoes.MesExtenso(frmPrincipal.mesReferencia) + "/" + frmPrincipal.anoReferencia);
                tabelaDialogos["@Sistema"] = frmPrincipal.RodapeReport;


                #region Dataset para Rel

                // These keys filter the report's data source by CNPJ, reference year and the
                // requisition code currently shown in mskCodigo. The same table is reused by the
                // signature step.
                Hashtable paramRel = new Hashtable();
                paramRel["nu_cnpj"] = frmPrincipal.nu_cnpj;
                paramRel["dt_ano"] = frmPrincipal.anoReferencia;
                paramRel["sq_requisicao"] = this.mskCodigo.Text;
                

                DataSet ds = Relatorio.getSource(paramRel, nomeJrxm);
                rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                // ds is passed by ref, so the signature call may replace the data set;
                // RegistrarDados has to come after it so the report receives the final set.
                AssinaturaRelatorio.setAssinaturaRelatorio(rel, ref ds, paramRel,frmPrincipal.flExibirAssinaturaDigitalizada);

               
                rel.RegistrarDados(ds);
                #endregion

                rel.AddParametro(tabelaDialogos);

                me.Executar(false);

                vre.AddRelatorio(rel);
                vre.Show();
            }
            catch (Exception ex)
            {
                // On failure the viewer is never shown; the finally block still hides the wait
                // indicator.
                ex.TratarExcecao();
                return;
            }
            finally
            {
                me.Executar(false);
            }
        }

        /// <summary>
        /// Blocks changes once the requisition is baixada or autorizada. The baixada check comes
        /// first, so a requisition in both states shows the baixada message.
        /// </summary>
        private bool ValidaSituacao()
        {
            if (this.flBaixado)
            {
                MessageBox.Show("Requisição já Baixada. Não poder ser alterada.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else if (this.flAutorizada)
            {               
                MessageBox.Show("Requisição já Autorizada. Não poder ser alterada.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, focusing the offending control. The
        /// solicitante's unmasked CPF must be non-empty and at least 11 characters long.
        /// </summary>
        private bool ValidaCampos() // Valida operações
        {
            if (string.IsNullOrEmpty(this.dlCpfFuncionarios.SelectedValue.RemoveMask()))
            {
                MessageBox.Show("O campo [Solicitante] é obrigatório!", "Campo Obrigatório", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.dlCpfFuncionarios.FocarCampo();
                return false;
            }
            if (this.dlCpfFuncionarios.SelectedValue.RemoveMask().Length < 11)
            {
                MessageBox.Show("O campo [Solicitante] está inválido!", "Campo Obrigatório", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.dlCpfFuncionarios.FocarCampo();
                return false;
            }

            // The date's year is compared as text with anoReferencia, so the requisition must fall
            // within the working exercise.
            if (DateTime.Parse(this.mskDataReq.Text).Year.ToString() != frmPrincipal.anoReferencia)
            {
                MessageBox.Show("O Ano da Requisição está inconsistente com o Exercício!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.mskDataReq.Focus();
                return false;
            }

            // Rejects a date whose month frmPrincipal.MesFechado reports as closed.
            if (frmPrincipal.MesFechado(3, DateTime.Parse(this.mskDataReq.Text).Month))
            {
                MessageBox.Show("O Mês da Requisição está fechado!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.mskDataReq.Focus();
                return false;
            }

            // Compares against the server's date and time rather than the local clock.
            if (DateTime.Parse(this.mskDataReq.Text) > Funcoes.DataHoraServidor())
            {
                MessageBox.Show("A Data de Requisição não pode ser maior que a Data Atual!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.mskDataReq.Focus();
                return false;
            }

            // An item list that is null or has no rows is rejected before any row filter is
            // applied to it.
            if (this.DtItens == null || this.DtItens.Rows.Count == 0)
            {
                MessageBox.Show("Cadastre o(s) item(ns).", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.dlProduto.Focus();
                return false;
            }

            // Any item whose requested quantity converts to zero blocks the save; the convert
            // makes the text column compare as a number.
            if (DtItens.Select("convert(qt_produto,'System.Decimal') = 0").Length != 0)
            {
                MessageBox.Show("Informe a quantidade requisitada do(s) produto(s).", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // Automatic baixa needs at least one almoxarifado, because Gravar distributes the
            // quantities across per-almoxarifado grid columns.
            if (this.btnBaixaAutomatica.Checked)
            {
                if (DtAlmoxarifados.Rows.Count == 0)
                {
                    MessageBox.Show("Informe os almoxarifados para baixa automática. ", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The user must answer Yes to the confirmation prompt. Then required controls, situation
        /// and fields are validated, in that order, before anything is written.
        /// </summary>
        private void btnGravar_Click(Object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result == DialogResult.Yes)                                  //Gravar
            {
                if (RequiredControls.IsValid(this, this.Item))
                {
                    if (!ValidaSituacao())
                        return;

                    if (!ValidaCampos())
                        return;

                    try
                    {
                        this.Cursor = Cursors.WaitCursor;

                        Gravar();

                        // The wording depends on flBaixado, which Gravar may have just set to
                        // true. After an automatic baixa the user is therefore offered the receipt
                        // term.
                        result = MessageBox.Show("Deseja imprimir o Termo de " + (this.flBaixado ? "Recebimento" : "Solicitação") + "?", "Impressão do Termo de " + (this.flBaixado ? "Recebimento" : "Solicitação"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result == DialogResult.Yes)
                        {
                            this.btnImprimir_Click(this.btnImprimir, e);
                        }

                        // Reached only when Gravar succeeds; if it throws, the form keeps its
                        // current state so the user can retry.
                        Preparar(EstadosTela.Visualizar);
                    }
                    catch (Exception ex)
                    {
                        ex.TratarExcecao();
                    }
                    finally
                    {
                        this.Cursor = Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// Closing is cancelled by default and re-allowed case by case. A Tag of "Close" closes
        /// without asking. Incluir and Alterar ask for confirmation. Navigation and Visualizar
        /// states close freely, and any other state keeps the form open.
        /// </summary>
        private void frmCadastro_FormClosing(Object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;

            if (this.Tag == null)
            {
                if (this.Estado == EstadosTela.Incluir)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }
                if (this.Estado == EstadosTela.Alterar)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }
                if (
                            this.Estado == EstadosTela.NavegarInicio
                    ||      this.Estado == EstadosTela.NavegarAnterior
                    ||      this.Estado == EstadosTela.NavegarProximo
                    ||      this.Estado == EstadosTela.NavegarFinal
                    ||      this.Estado == EstadosTela.Visualizar
                    )
                {
                    e.Cancel = false;
                }
            }
            else
            {
                if (this.Tag != null)
                {
                    if (Tag.ToString() == "Close")
                        e.Cancel = false;
                }
            }
        }

        /// <summary>
        /// Merges item rows that share the same key by summing qt_produto and qt_aprovado. For
        /// example, two rows for the same product with qt_produto 2 and 3 become one row with 5. In
        /// Alterar the key also includes lot, requisition code and date, so different lots stay
        /// separate. When DtItens is null or empty it is returned unchanged.
        /// </summary>
        private DataTable AgruparItensReq()
        {
            if (this.DtItens != null && this.DtItens.Rows.Count > 0)
            {
                if (this.Estado == EstadosTela.Alterar)
                {
                    // Quantities are summed after double.Parse on their text, so the resulting
                    // columns are double whatever the source column type was.
                    var itensGrupado = DtItens.AsEnumerable().GroupBy(dr => new
                        {                                 
                            sq_produto = dr.Field<string>("sq_produto"),                
                            nm_produto = dr.Field<string>("nm_produto"),
                            sg_unidade = dr.Field<string>("sg_unidade"),
                            nu_lote = dr.Field<int?>("nu_lote"),
                            nu_loteExibicao = dr.Field<string>("nu_loteExibicao"),
                            cd_grupo = dr.Field<string>("cd_grupo"),
                            sq_requisicao = dr.Field<string>("sq_requisicao"),
                            dt_requisicao = dr.Field<string>("dt_requisicao")
                        }).Select(g => new { sq_produto = g.Key.sq_produto, nm_produto = g.Key.nm_produto, nu_lote = g.Key.nu_lote, nu_loteExibicao = g.Key.nu_loteExibicao, qt_aprovado = g.Sum(r => double.Parse(r["qt_aprovado"].ToString())), qt_produto = g.Sum(r => double.Parse(r["qt_produto"].ToString())), sg_unidade = g.Key.sg_unidade, cd_grupo = g.Key.cd_grupo, sq_requisicao = g.Key.sq_requisicao, dt_requisicao = g.Key.dt_requisicao });

                    return ConvertToDataTable(itensGrupado.ToList());
                }
                else
                {
                    var itensGrupado = DtItens.AsEnumerable().GroupBy(dr => new
                    {
                        sq_produto = dr.Field<string>("sq_produto"),
                        nm_produto = dr.Field<string>("nm_produto"),
                        sg_unidade = dr.Field<string>("sg_unidade"),
                        cd_grupo = dr.Field<string>("cd_grupo")
                    }).Select(g => new { sq_produto = g.Key.sq_produto, nm_produto = g.Key.nm_produto, qt_aprovado = g.Sum(r => double.Parse(r["qt_aprovado"].ToString())), qt_produto = g.Sum(r => double.Parse(r["qt_produto"].ToString())), sg_unidade = g.Key.sg_unidade, cd_grupo = g.Key.cd_grupo });

                    return ConvertToDataTable(itensGrupado.ToList());
                }

            }

            return DtItens;
        }

        /// <summary>
        /// Builds a DataTable with one column per public property of T and one row per item; works
        /// with the anonymous types produced by AgruparItensReq.
        /// </summary>
        private DataTable ConvertToDataTable<T>(IList<T> list)
        {
            PropertyDescriptorCollection properties =
                TypeDescriptor.GetProperties(typeof(T));
            DataTable table = new DataTable();
            foreach (PropertyDescriptor prop in properties)
            {
                // DataTable columns cannot be Nullable<T>, so nullable properties such as nu_lote
                // get their underlying type instead.
                table.Columns.Add(prop.Name, Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType);
            }
            foreach (T item in list)
            {
                DataRow row = table.NewRow();
                foreach (PropertyDescriptor prop in properties)
                {
                    // Null property values are stored as DBNull.Value, which DataRow requires for
                    // missing data.
                    row[prop.Name] = prop.GetValue(item) ?? DBNull.Value;
                }
                table.Rows.Add(row);
            }
            return table;
        }


        /// <summary>
        /// Copies the form's state into a Requisicao and persists it. Estado 1 inserts and Estado 2
        /// updates, each with or without automatic baixa.
        /// </summary>
        private void Gravar()
        {
            Requisicao cReq = new Requisicao();
            cReq.NuCnpj = frmPrincipal.nu_cnpj;
            cReq.DtAno = frmPrincipal.anoReferencia;
            cReq.NuCpfusuariocriacao = frmPrincipal.nu_cpfUsuario.RemoveMask();
            cReq.SqGrupoempresacriacao = frmPrincipal.sq_grupoEmpresa;
           
            cReq.NuCpffunc = this.dlCpfFuncionarios.SelectedValue.RemoveMask();
            cReq.NuMatricula = this.nuMatriculaSolicitante;
            cReq.DtRequisicao = DateTime.Parse(this.mskDataReq.Text);
            // A draft is saved only when the draft button is both enabled and checked. Otherwise
            // the situation is Pendente when requisitions need authorization, or Autorizada
            // straight away when they do not.
            if(this.btnModoRascunho.Enabled &&this.btnModoRascunho.Checked)
            {
                this.tpSituacao = ((char)Requisicao.enumTpSituacao.Rascunho).ToString();
            }
            else
            {
                if (frmPrincipal.fl_autorizaRequisicao)
                {
                    this.tpSituacao = ((char)Requisicao.enumTpSituacao.Pendente).ToString();
                }
                else
                {
                    this.tpSituacao = ((char)Requisicao.enumTpSituacao.Autorizada).ToString();
                }
            }

            // The almoxarifado is optional; SqAlmoxarifado is set only when one is selected.
            if (!string.IsNullOrEmpty(this.dlAlmoxarifado.SelectedValue))
            {
                cReq.SqAlmoxarifado = int.Parse(this.dlAlmoxarifado.SelectedValue);
            }
            

            cReq.SqSetor = Convert.ToInt32(this.dlSetor.DataKeys["sq_setor"].ToString());
            cReq.DsObservacao = this.txtObservacao.Text;
            cReq.CdOrgao = this.dlOrgao.SelectedValue;
            cReq.CdUnidorcamentaria = this.dlUnidOrc.SelectedValue;

            cReq.DtAnomes = this.mskDataReq.AnoMes;
            cReq.TpSituacao = this.tpSituacao;

            // Items are grouped before being attached, so duplicate product rows reach the
            // business layer as a single line.
            DataTable dtAgrupado = AgruparItensReq();
            cReq.ItemRequisicao = dtAgrupado;
            cReq.FlBaixaautomatica = this.btnBaixaAutomatica.Checked;          
          
            // With automatic baixa the situation set above is overridden with "5" and the baixa
            // user is recorded. baixaItemRequisicao is then rebuilt from the grid.
            if (this.btnBaixaAutomatica.Checked)
            {
                cReq.TpSituacao = "5";
                cReq.NuCpfusuariobaixa = frmPrincipal.nu_cpfUsuario;
                cReq.SqGrupoempresabaixa = frmPrincipal.sq_grupoEmpresa;
                
                this.baixaItemRequisicao.Clear();

                // For every grid row, each cell from index 9 onward is read as a quantity for the
                // almoxarifado whose key is the column name. For example, a row with column "3" =
                // 4 and column "7" = 0 yields one baixa row with sq_almoxarifado "3" and
                // qt_atendida 4.
                for (int rowGrid = 0; rowGrid < this.gvItem.Rows.Count; rowGrid++)
                {
                    DataGridViewRow rowGridview = this.gvItem.Rows[rowGrid];

                    for (int iCell = 9; iCell < rowGridview.Cells.Count; iCell++)
                    {
                        if (!string.IsNullOrEmpty(rowGridview.Cells[rowGridview.Cells[iCell].OwningColumn.Name].Value.ToString()) && decimal.Parse(rowGridview.Cells[rowGridview.Cells[iCell].OwningColumn.Name].Value.ToString()) > decimal.Zero)
                        {
                            DataRow newRow = this.baixaItemRequisicao.NewRow();

                            newRow["nu_cnpj"] = frmPrincipal.nu_cnpj;
                            newRow["dt_ano"] = frmPrincipal.anoReferencia;
                            newRow["dt_requisicao"] = DateTime.Parse(this.mskDataReq.Text);
                            newRow["sq_produto"] = int.Parse(rowGridview.Cells["sq_produto"].Value.ToString());
                            newRow["sq_almoxarifado"] = rowGridview.Cells[iCell].OwningColumn.Name.ToString();


                            // An empty lot or "(SEM LOTE)" is stored as lot 0.
                            if (string.IsNullOrEmpty(rowGridview.Cells["nu_loteExibicao"].Value.ToString()) || rowGridview.Cells["nu_loteExibicao"].Value.ToString().Trim()== "(SEM LOTE)")
                            {
                                newRow["nu_lote"] = "0";
                            }
                            else
                            {
                                newRow["nu_lote"] = rowGridview.Cells["nu_lote"].Value.ToString();
                            }
                            
                            // qt_liberada, qt_aprovado and qt_produto all copy the grid's approved
                            // quantity; only qt_atendida comes from the almoxarifado cell.
                            newRow["qt_liberada"] = rowGridview.Cells["qt_aprovado"].Value.ToString();
                            newRow["qt_aprovado"] = rowGridview.Cells["qt_aprovado"].Value.ToString();
                            newRow["qt_atendida"] = rowGridview.Cells[rowGridview.Cells[iCell].OwningColumn.Name].Value != null && !string.IsNullOrEmpty(rowGridview.Cells[rowGridview.Cells[iCell].OwningColumn.Name].Value.ToString()) ? decimal.Parse(rowGridview.Cells[rowGridview.Cells[iCell].OwningColumn.Name].Value.ToString()) : decimal.Zero;
                            newRow["qt_produto"] = rowGridview.Cells["qt_aprovado"].Value.ToString();
                            this.baixaItemRequisicao.Rows.Add(newRow);
                            // Accepting after each add leaves every row in the Unchanged state
                            // rather than Added.
                            this.baixaItemRequisicao.AcceptChanges();
                        }
                    }                    
                }

                cReq.BaixaItemRequisicao = this.baixaItemRequisicao;                
            }

            // After an insert, the generated code is written to mskCodigo so a follow-up print or
            // update uses it. The almoxarifado administrators are then notified.
            if (this.Estado == 1)   //Inserir
            {
                 
                if (this.btnBaixaAutomatica.Enabled && btnBaixaAutomatica.Checked  )
                {
                    cReq.InserirComBaixaAutomatica();
                    this.flBaixado = true;
                }
                else
                {
                    cReq.Inserir();
                }
                this.mskCodigo.Text = cReq.SqRequisicao.ToString();               

                this.EnviarMensagemXmpp(cReq.SqRequisicao);
            }
            else if (this.Estado == 2) //Alterar
            {
                // An update identifies the requisition by the code shown in mskCodigo.
                cReq.SqRequisicao = int.Parse(this.mskCodigo.Text);


                if (this.btnBaixaAutomatica.Enabled && btnBaixaAutomatica.Checked && !string.IsNullOrEmpty(this.mskCodigo.Text))
                {
                    cReq.AtualizarCompletoComBaixaAutomatica();
                    this.flBaixado = true;
                }
                else
                {
                    cReq.AtualizarCompleto();
                }
            }
        }

        /// <summary>
        /// Sends one message per administrator row returned for the CNPJ, addressed by nu_cpf, each
        /// carrying the same parameter table. It is called only after a new requisition is
        /// inserted.
        /// </summary>
        private void EnviarMensagemXmpp(int sqReq)
        {
            Hashtable parametros = new Hashtable();
            parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
            parametros["dt_ano"] = frmPrincipal.anoCompetencia; ;        
            parametros["sq_requisicao"] = sqReq;

            DataTable dtAdminAlmoxarifado = Requisicao.getAdminAlmoxarifado(frmPrincipal.nu_cnpj);

            for (int i = 0; i < dtAdminAlmoxarifado.Rows.Count; i++)
            {
                _ixvivex.Tauro.Xmpp.Instance.SendMessage(dtAdminAlmoxarifado.Rows[i]["nu_cpf"].ToString(), "Requisicao", "A Requisição " + sqReq + " foi criada por " + frmPrincipal.nm_Usuario + ".", parametros);

            }
        }

        /// <summary>
        /// Deletes by CNPJ, reference year and the code in mskCodigo; no confirmation or situation
        /// check is made here.
        /// </summary>
        private void Excluir()
        {
            Requisicao cReq = new Requisicao();

            cReq.NuCnpj = frmPrincipal.nu_cnpj;
            cReq.DtAno = frmPrincipal.anoReferencia;
            cReq.SqRequisicao = int.Parse(this.mskCodigo.Text);

            cReq.Excluir();
        }

        /// <summary>
        /// Searches requisitions by the text in txtBuscar. A requisition code is added only when
        /// sqRequisicao is positive. The "Requisitante" profile is limited to its own órgãos,
        /// unidades and setores, with the '|' separators replaced by ';'.
        /// </summary>
        private void btnBuscar_Click(Object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                Hashtable parametros = new Hashtable();
                parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                parametros["dt_ano"] = frmPrincipal.anoReferencia;

                if (this.sqRequisicao > 0)
                {
                    parametros["sq_requisicao"] = this.sqRequisicao;
                }
                if (frmPrincipal.nm_Perfil == "Requisitante")
                {
                    parametros["cd_orgao"] = frmPrincipal.Orgaos.Replace('|', ';');
                    parametros["cd_unidOrcamentaria"] = frmPrincipal.UnidOrcs.Replace('|', ';');
                    parametros["sq_setor"] = frmPrincipal.Setores.Replace('|', ';');
                }
                this.DtConsulta = Requisicao.ConsultarBasico(this.txtBuscar.Text, parametros);
                this.gridConsulta.DataSource = this.DtConsulta;

                // The counter shows the number of rows returned, such as "12 Registro(s)".
                this.tsContador.Text = this.DtConsulta.Rows.Count.ToString() + " Registro(s)";
            }
            catch (Exception ex)
            {
                ex.TratarExcecao();
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// When getIndiceItemEdicao returns a non-negative DefaultView index, that row is
        /// overwritten; otherwise a new row is appended.
        /// </summary>
        private void AdicionarItens()
        {
            int index = getIndiceItemEdicao();

            if (index >= 0)
            {
                
                this.DtItens.DefaultView[index].Row["nm_produto"] = this.dlProduto.SelectedText;
                this.DtItens.DefaultView[index].Row["sq_produto"] = this.dlProduto.SelectedValue;
                this.DtItens.DefaultView[index].Row["cd_grupo"] = this.dlProduto.DataKeys["cd_grupo"].ToString();
                this.DtItens.DefaultView[index].Row["sg_unidade"] = this.mskUnidade.Text;

                // Lots are filled only for automatic baixa. With no lot selected, or "(SEM LOTE)",
                // the lot is 0.
                if (this.btnBaixaAutomatica.Checked)
                {
                    if (!string.IsNullOrEmpty(this.dtlLoteProduto.SelectedValue))
                    {
                        this.DtItens.DefaultView[index].Row["nu_loteExibicao"] = this.dtlLoteProduto.SelectedValue.ToString();
                        this.DtItens.DefaultView[index].Row["nu_lote"] = this.dtlLoteProduto.SelectedValue.ToString().Equals("(SEM LOTE)") ? "0" : this.dtlLoteProduto.DataKeys["nu_lote"].ToString();
                    }
                    else
                    {
                        this.DtItens.DefaultView[index].Row["nu_loteExibicao"] = "(SEM LOTE)";
                        this.DtItens.DefaultView[index].Row["nu_lote"] = "0";
                    }
                }
                
                // With automatic baixa both quantities start at "0", since the amounts come from
                // the almoxarifado columns. Otherwise qt_produto comes from the fractional or
                // whole-number field. qt_aprovado copies it only when authorization is not
                // required; for example, whole quantity 5 gives qt_aprovado 5, or 0 when approval
                // is pending.
                this.DtItens.DefaultView[index].Row["qt_produto"] = this.btnBaixaAutomatica.Checked ? "0" : this.flRequisicaoFracionada ? this.nuQtdProdFracionado.Text : this.nuQtdProd.Text ;
                this.DtItens.DefaultView[index].Row["qt_aprovado"] = this.btnBaixaAutomatica.Checked ? "0" : !frmPrincipal.fl_autorizaRequisicao ? this.flRequisicaoFracionada ? this.nuQtdProdFracionado.Text : this.nuQtdProd.Text: "0";

                // The edit path commits the change in place; the new-row path below rebinds gvItem
                // to DtItens instead.
                this.DtItens.AcceptChanges();

                return;
            }

            DataRow row = this.DtItens.NewRow();

            row["nm_produto"] = this.dlProduto.SelectedText;
            row["sq_produto"] = this.dlProduto.SelectedValue;
            row["cd_grupo"] = this.dlProduto.DataKeys["cd_grupo"].ToString();
            row["sg_unidade"] = this.mskUnidade.Text;

            if (this.btnBaixaAutomatica.Checked)
            {
                if (!string.IsNullOrEmpty(this.dtlLoteProduto.SelectedValue))
                {
                    row["nu_loteExibicao"] = this.dtlLoteProduto.SelectedValue;
                    row["nu_lote"] = this.dtlLoteProduto.SelectedValue.ToString().Equals("(SEM LOTE)") ? "0" : this.dtlLoteProduto.DataKeys["nu_lote"].ToString();
                }
                else
                {
                    row["nu_loteExibicao"] = "(SEM LOTE)";
                    row["nu_lote"] = "0";
                }
            }
                                
            row["qt_produto"] = this.btnBaixaAutomatica.Checked ? "0" : flRequisicaoFracionada ? this.nuQtdProdFracionado.Text : this.nuQtdProd.Text ;
            row["qt_aprovado"] = this.btnBaixaAutomatica.Checked ? "0" : !frmPrincipal.fl_autorizaRequisicao ? flRequisicaoFracionada ? this.nuQtdProdFracionado.Text : this.nuQtdProd.Text : "0";

            this.DtItens.Rows.Add(row);

            this.gvItem.DataSource = this.DtItens;

            return;
        }

        /// <summary>
        /// Checked only without automatic baixa. An empty quantity passes here, and a non-empty one
        /// must be greater than zero in whichever field fractional mode uses.
        /// </summary>
        private bool ValidarItens()
        {
            if (!this.btnBaixaAutomatica.Checked)
            {
                if (this.flRequisicaoFracionada)
                {
                    if (!string.IsNullOrEmpty(this.nuQtdProdFracionado.Text) && decimal.Parse(this.nuQtdProdFracionado.Text) <= 0)
                    {
                        MessageBox.Show("Informe uma quantidade válida.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.nuQtdProdFracionado.Focus();
                        return false;
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(this.nuQtdProd.Text) && decimal.Parse(this.nuQtdProd.Text) <= 0)
                    {
                        MessageBox.Show("Informe uma quantidade válida.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.nuQtdProd.Focus();
                        return false;
                    }
                }
            }

            return true;
        }


        /// <summary>
        /// Items can be added only in Incluir or Alterar. The &amp;&amp; short-circuits, so
        /// ValidarItens runs only when NaoExisteItemDuplicado passes. After adding, the product,
        /// unit and quantity fields are cleared, the quantity is set to zero and
        /// btnCancelarEdicao_Click is invoked.
        /// </summary>
        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            if (this.Estado == EstadosTela.Incluir || this.Estado == EstadosTela.Alterar)
            {
                if (RequiredControls.IsValid(this.tabItens, null))
                {
                    if (NaoExisteItemDuplicado() && ValidarItens())
                    {
                        if (this.dlProduto.ValueIsNotNull)
                        {
                            AdicionarItens();
                            Funcoes.LimparCampo(this.dlProduto, this.mskUnidade, this.nuQtdProd);
                            this.nuQtdProd.Value = decimal.Zero;
                            this.btnCancelarEdicao_Click(sender, e);
                        }
                        else
                        {
                            MessageBox.Show("Produto inexistente!", "Produto Inválido", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.dlProduto.Focus(); 
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes every row whose grid checkbox in cell 0 is true. The loop runs backwards so
        /// deleting a DefaultView row does not shift the indexes still to be visited. AcceptChanges
        /// then removes the deleted rows for good before the grid is rebound. chkAll is cleared
        /// even if the user declines.
        /// </summary>
        private void btnRemover_Click(object sender, EventArgs e)
        {            
            if (ItemSelecionado())
            {
                if (MessageBox.Show("Deseja realmente remover o Item?", Constante.TITULO_CONFIRMACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    for (int index = DtItens.DefaultView.Count - 1; index >= 0; index--)
                    {
                        bool valor = this.gvItem.Rows[index].Cells[0].Value != null ? Convert.ToBoolean(this.gvItem.Rows[index].Cells[0].Value.ToString()) : false;

                        if (valor)
                            this.DtItens.DefaultView[index].Delete();
                    }

                    this.DtItens.AcceptChanges();

                    this.gvItem.DataSource = this.DtItens;
                }

                if (this.chkAll.Checked)
                {
                    this.chkAll.Checked = false;
                }
            }
            else
            {
                MessageBox.Show("Selecione ao menos um Item.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns true at the first grid row whose cell 0 checkbox is checked; a null cell counts
        /// as unchecked.
        /// </summary>
        private bool ItemSelecionado()
        {
            for (int index = DtItens.DefaultView.Count - 1; index >= 0; index--)
            {
                bool valor = this.gvItem.Rows[index].Cells[0].Value != null ? Convert.ToBoolean(this.gvItem.Rows[index].Cells[0].Value.ToString()) : false;

                if (valor)
                    return true;
            }

            return false;
        }
    }
}

/*
 * Handles the certificate (certidão), refis/parcelamento and DAM (arrecadação) parts of the
 * financial record form. Choosing a contribuinte or an imóvel clears the dependent selectors and
 * reloads the tributo, arrecadação, certidão and refis lists. Each reload is started with
 * Task.Factory.StartNew but is marshalled back through Invoke, so the grid work runs on the UI
 * thread. A ContinueWith passes any exception to Funcoes.TratarExcecao. The AplicarImagem methods
 * add Bitmap columns to DtDam, DtCertidao and DtRefins and fill them with status icons. The shared
 * fields sqcertidao, sqRefis, sqArrecadacao and dtAno carry the selected row's keys to the print,
 * cancel and parcela actions.
 */
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Dominus;
using _ixvivex.Report;
using _ixvivex.Store;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Runtime.Remoting.Messaging;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Contabilis
{
    public partial class frmCadFichaFinanceira : Office2007Form
    {
        #region Lista de eventos

        private void btnImprimirCertidao_Click(object sender, EventArgs e)
        {
            // The shared keys are reset to -1 and "0" first, so a stale selection is not used when
            // the grid is empty.
            sqcertidao = -1;
            dtAno = "0";
            if (gridCertidao.RowCount > 0)
            {
                // Reads the key and year from the row that holds the current cell. These also
                // serve as the report filter below.
                sqcertidao = Convert.ToInt32(gridCertidao.Rows[gridCertidao.CurrentCell.RowIndex].Cells["sq_certidao"].Value.ToString());
                dtAno = gridCertidao.Rows[gridCertidao.CurrentCell.RowIndex].Cells["dt_a"].Value.ToString();

                MostraEspera espera = new MostraEspera();
                // The report viewer allows editing only for the "Root" profile.
                Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
                try
                {

                    espera.Executar(true);
                    Hashtable cabecalho = new Hashtable();

                    string _titulo = "CERTIDÃO DE DÉBITOS";

                    if (gridCertidao.Rows[gridCertidao.CurrentCell.RowIndex].Cells["nm_tipoCertidao"].Value != null)
                    {
                        _titulo = "Certidão - " + gridCertidao.Rows[gridCertidao.CurrentCell.RowIndex].Cells["nm_tipoCertidao"].Value.ToString() + " de débitos";
                    }

                    if (!string.IsNullOrEmpty(gridCertidao.Rows[gridCertidao.CurrentCell.RowIndex].Cells["ds_sigl"].Value.ToString()))
                    {
                        _titulo += " do Tributo " + gridCertidao.Rows[gridCertidao.CurrentCell.RowIndex].Cells["ds_sigl"].Value.ToString();

                    }

                    if (!string.IsNullOrEmpty(gridCertidao.Rows[gridCertidao.CurrentCell.RowIndex].Cells["nu_publi"].Value.ToString()))
                    {
                        _titulo += " do imóvel " + gridCertidao.Rows[gridCertidao.CurrentCell.RowIndex].Cells["nu_publi"].Value.ToString();
                    }

                    cabecalho["@Titulo"] = _titulo.ToUpper();

                    cabecalho["@Informativo"] = frmPrincipal.nm_Usuario;
                    cabecalho["@Contador"] = frmPrincipal.nm_contador;
                    cabecalho["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                    cabecalho["@Federacao"] = frmPrincipal.federacao;
                    cabecalho["@Empresa"] = frmPrincipal.nm_unidGestora;
                    cabecalho["@Usuario"] = frmPrincipal.nm_Usuario;
                    cabecalho["@Sistema"] = frmPrincipal.RodapeReport;

                    Hashtable filtro = new Hashtable();
                    filtro["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    filtro["dt_ano"] = dtAno;
                    filtro["sq_certidao"] = sqcertidao;

                    // The data is fetched first so the layout can be chosen. An empty first table
                    // prints relSemMovimento.frx instead of the certificate.
                    DataSet source = Relatorio.getSource(filtro, "relCertidao.frx");

                    Relatorio relatorio;

                    if (source.Tables[0].Rows.Count == 0)
                    {
                        relatorio = new Relatorio("relSemMovimento.frx");
                    }
                    else
                    {
                        relatorio = new Relatorio("relCertidao.frx");
                        // The mayor's signature image is added only when a signature exists and
                        // either the year is closed or the reference month, as converted by
                        // Funcoes.MesNumerico, is lower than mesReferenciaAnt. For example, month
                        // 3 against 5 adds it.
                        if ((int.Parse(Funcoes.MesNumerico(frmPrincipal.mesReferencia)) < int.Parse(frmPrincipal.mesReferenciaAnt) || frmPrincipal.AnoEncerrado)
                        && frmPrincipal.AssinaturaPrefeito != null)
                        {
                            relatorio.AddImagem("im_prefeito", frmPrincipal.AssinaturaPrefeito);
                        }

                        relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                    }
                    // The source is passed by reference before RegistrarDados, so whatever
                    // setAssinaturaRelatorio leaves in it is what the report receives.
                    setAssinaturaRelatorio(relatorio, ref source, filtro);
                    relatorio.RegistrarDados(source, new _ixvivex.Tauro.Components.ReportFilter.Main.ReportFilter("").getFilterData());
                    relatorio.AddParametro(cabecalho);
                    // The wait screen is closed before the viewer opens. The finally block closes
                    // it again when an exception skips this line.
                    espera.Executar(false);
                    Viewer.Instance.AddRelatorio(relatorio);
                    Viewer.Instance.Show();
                }
                catch (Exception error)
                {
                    Funcoes.TratarExcecao(error);
                }
                finally
                {
                    espera.Executar(false);
                }
            }
        }

        private void gridCertidao_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {

        }

        private void gridCertidao_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Sets which buttons are shown for the row just entered.
            if (e.RowIndex >= 0 && gridCertidao.RowCount >= 0)
            {
                // A certificate with a cancellation date cannot be cancelled again, so its cancel
                // button and separator are hidden.
                if (gridCertidao.Rows[e.RowIndex].Cells["dt_cancelament"].Value != null && !string.IsNullOrEmpty(gridCertidao.Rows[e.RowIndex].Cells["dt_cancelament"].Value.ToString()))
                {
                    btnCancelarCertidao.Visible = false;
                    tracoBtnCancelarCertidao.Visible = false;
                }
                else if (string.IsNullOrEmpty(gridCertidao.Rows[e.RowIndex].Cells["dt_emissa"].Value.ToString()) && gridCertidao.Rows[e.RowIndex].Cells["dt_emissa"].Value.ToString().Equals(Funcoes.DataHoraServidor().ToShortDateString()))
                {
                    btnCancelarCertidao.Visible = false;
                    tracoBtnCancelarCertidao.Visible = false;
                }
                else
                {
                    // Any other row shows the cancel button and its separator.
                    btnCancelarCertidao.Visible = tracoBtnCancelarCertidao.Visible = true;
                }
            }
            else
            {
                btnCancelar.Visible = tracoBtnCancelar.Visible = false;
            }
        }

        private void btnCancelarCertidao_Click(object sender, EventArgs e)
        {
            if (gridCertidao.RowCount > 0)
            {
                if (MessageBox.Show("Deseja realmente Cancelar a certidão selecionada?", "Cancelar", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                {
                    sqcertidao = Convert.ToInt32(gridCertidao.Rows[gridCertidao.CurrentCell.RowIndex].Cells["sq_certidao"].Value.ToString());
                    dtAno = gridCertidao.Rows[gridCertidao.CurrentCell.RowIndex].Cells["dt_a"].Value.ToString();
                }
                else
                {
                    sqcertidao = -1;
                    dtAno = "0";
                }
                // The certificate is identified by CNPJ, year and sequence taken from the shared
                // fields.
                Certidao certidao = new Certidao();

                certidao.NuCnpj = frmPrincipal.nu_cnpj;
                certidao.DtAno = dtAno;
                certidao.SqCertidao = sqcertidao;

                certidao.Cancelar();

                // Reloads the certificate list after cancelling, so the row shows its new state.
                Task.Factory.StartNew(        // carrega a ficha financeira na parte da certidão
                     () =>
                     {
                         this.Invoke(new Action(() =>
                         {
                             getCarregaListaCertidao();
                         }));

                     }).ContinueWith(task =>
                     {
                         if (task.Exception != null) Funcoes.TratarExcecao(task.Exception);
                     });
            }
        }

        private void btnImprimirFichaFinanceira_Click(object sender, EventArgs e)
        {
            // Opens the print options menu at the mouse position on screen.
            contextMenuStripFichaFinanceira.Show(Cursor.Position.X, Cursor.Position.Y);
        }

        private void btnNovoRefins_Click(object sender, EventArgs e)
        {
            // A refis can only be generated once a contribuinte is chosen. The imóvel is optional
            // and is passed only when one is selected.
            if (!String.IsNullOrEmpty(dlContribuinte.SelectedValue.Trim()))
            {
                frmGerarRefis frmGerarRefins = new frmGerarRefis();

                if (!String.IsNullOrEmpty(dlContribuinte.SelectedValue.Trim()))
                {
                    frmGerarRefins.SqContribuinte = int.Parse(dlContribuinte.SelectedValue.Trim());
                }

                if (!String.IsNullOrEmpty(dlImovel.SelectedValue.Trim()))
                {
                    frmGerarRefins.SqImovel = int.Parse(dlImovel.SelectedValue.Trim());
                }

                // Dívida ativa is left out only when the block flag is "1" and the user is not
                // from the procuradoria. In every other case it is included.
                if (!String.IsNullOrEmpty(dividaAtivaBloqueado) && dividaAtivaBloqueado == "1" && !usuarioProcuradoria)
                {
                    frmGerarRefins.IncluirDividaAtiva = false;
                }
                else
                {
                    frmGerarRefins.IncluirDividaAtiva = true;
                }

                // Only a confirmed dialog leads to the print question and the refis list reload.
                if (frmPrincipal.formulario.ShowDialog(frmGerarRefins) == DialogResult.OK)
                {
                    if (MessageBox.Show("Deseja imprimir o refis gerado?", "CONFIRMAÇÃO DE IMPRESSÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // The new refis key, the competence year and the refis type are stored in
                        // the shared fields before ProcessaImpressaoRefis is called.
                        sqRefis = frmGerarRefins.SqRefis;
                        dtAno = frmPrincipal.anoCompetencia;
                        sqTipoRefis = frmGerarRefins.SqTipoRefis;

                        ProcessaImpressaoRefis();
                    }

                    Task.Factory.StartNew(
                        () =>
                        {
                            this.Invoke(new Action(() =>
                            {
                                getCarregaListaRefis();
                            }));
                        }).ContinueWith(task =>
                        {
                            if (task.Exception != null) Funcoes.TratarExcecao(task.Exception);
                        });
                }
            }
        }

        /// <summary>
        /// Lists the refis of the selected contribuinte, narrowed to the imóvel when one is chosen,
        /// adds the status icons and updates the counter.
        /// </summary>
        private void getCarregaListaRefis()
        {
            Hashtable filter = new Hashtable();

            filter["nu_cnpj"] = frmPrincipal.nu_cnpj;
            filter["sq_contribuinte"] = dlContribuinte.SelectedValue.Trim();

            if (!String.IsNullOrEmpty(dlImovel.SelectedValue.Trim()))
            {
                filter["sq_imovel"] = dlImovel.SelectedValue.Trim();
            }

            DtRefins = Refis.ConsultarCompleto(null, filter);
            gridRefis.DataSource = DtRefins;
            AplicarImagemDtRefis();
            // When the query gives no table, the counter shows "0 Registro(s)".
            if (DtRefins != null && DtRefins.Rows != null)
            {
                lblContadorRefis.Text = DtRefins.Rows.Count.ToString() + " Registro(s)";
            }
            else
            {
                lblContadorRefis.Text = "0 Registro(s)";
            }
        }

        private void gridRefis_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && gridRefis.RowCount >= 0)
            {
                // The parcela button is shown for any entered row, whether or not it is cancelled.
                btnParcelaRefis.Visible = true;
                tracoBtnParcelaRefis.Visible = true;
                // A refis that is already cancelled hides its cancel button and separator.
                if (gridRefis.Rows[e.RowIndex].Cells["dt_cancelamen"].Value != null && !string.IsNullOrEmpty(gridRefis.Rows[e.RowIndex].Cells["dt_cancelamen"].Value.ToString()))
                {
                    btnCancelarRefis.Visible = false;
                    tracoBtnCancelarRefis.Visible = false;
                }
                else if (string.IsNullOrEmpty(gridRefis.Rows[e.RowIndex].Cells["dt_emiss"].Value.ToString()) && gridRefis.Rows[e.RowIndex].Cells["dt_emiss"].Value.ToString().Equals(Funcoes.DataHoraServidor().ToShortDateString()))
                {
                    btnCancelarRefis.Visible = false;
                    tracoBtnCancelarRefis.Visible = false;
                }
                else
                {
                    btnCancelarRefis.Visible = true;
                    tracoBtnCancelarRefis.Visible = true;
                }
            }
            else
            {
                // Without a valid row, both the cancel and the parcela buttons are hidden.
                btnCancelarRefis.Visible = tracoBtnCancelarRefis.Visible = false;
                btnParcelaRefis.Visible = tracoBtnParcelaRefis.Visible = false;
            }
        }

        private void btnCancelarRefis_Click(object sender, EventArgs e)
        {
            if (gridRefis.RowCount > 0)
            {
                // frmCadCancelar receives the whole grid row and the Refis type. Only a confirmed
                // cancellation reloads the lists.
                if (frmPrincipal.formulario.ShowDialog(new frmCadCancelar(gridRefis.Rows[gridRefis.CurrentCell.RowIndex], TipoFinanceiro.Refis)) == DialogResult.OK)
                {
                    ProgressBox.Instance.Show("Ficha Financeira");                          //inicia o progreess box
                    ProgressBox.Instance.Style = ProgressBox.ValueType.Indeterminada;       //estilo da barra de progresso
                    ProgressBox.Instance.Operation = "Listando arrecadações e parcelamentos/refis";  //mensagem que aparece no progress bar

                    Task.Factory.StartNew(
                         () =>
                         {
                             this.Invoke(new Action(() =>
                             {
                                 // Arrecadações are reloaded together with the refis, so both
                                 // lists show the cancellation.
                                 getCarregaListaRefis();                      //carrega os parcelamentos                                                     
                                 getCarregaListaArrecadacao();                //carrega as arrecadacoes                            
                             }));

                         }).ContinueWith(task =>
                         {
                             if (task.Exception != null) Funcoes.TratarExcecao(task.Exception);
                         });

                    ProgressBox.Instance.Close();                          //fecha o progress bar
                }
            }
        }

        private void gridRefis_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {

        }

        /// <summary>
        /// The four extra columns are added only when imgSituacao is missing, so calling this again
        /// on the same table does not add them twice.
        /// </summary>
        private void AplicarImagemDtDam()
        {
            if (!DtDam.Columns.Contains("imgSituacao"))
            {
                DtDam.Columns.Add(new DataColumn("imgSituacao", typeof(Bitmap)));
                DtDam.Columns.Add(new DataColumn("imgDividaAtiva", typeof(Bitmap)));
                DtDam.Columns.Add(new DataColumn("dgvBtnParcela", typeof(Bitmap)));
                DtDam.Columns.Add(new DataColumn("situacao"));
            }

            for (var i = 0; i < DtDam.Rows.Count; i++)
            {
                // Icons are picked in this order: "U" gets the suspended icon scaled to 16x16 and
                // "C" gets red. "A" gets green only when vl_pago is above zero and vl_pago plus
                // vl_desconto reaches vl_total; for example 90 paid plus 10 discount against 100
                // gives green. Next, "P" gets info and "I" gets yellow. Any other row gets lilac
                // when codigoRefis is filled and the disabled icon otherwise.
                DtDam.Rows[i]["imgSituacao"] =
                    DtDam.Rows[i]["tp_situacao"] != null
                        ? DtDam.Rows[i]["tp_situacao"].ToString().Trim().Equals("U")
                            ? new Bitmap(icoSuspenso.Image, 16, 16)
                            : DtDam.Rows[i]["tp_situacao"].ToString().Trim().Equals("C")
                                ? Properties.Resources.icoCircleRed
                                : (DtDam.Rows[i]["tp_situacao"].ToString().Trim().Equals("A")
                                    && DtDam.Rows[i]["vl_pago"] != null
                                    && decimal.Parse(DtDam.Rows[i]["vl_pago"].ToString()) > decimal.Parse("0.00")
                                    && decimal.Parse(DtDam.Rows[i]["vl_pago"].ToString()) +
                                        decimal.Parse(DtDam.Rows[i]["vl_desconto"].ToString()) >=
                                            decimal.Parse(DtDam.Rows[i]["vl_total"].ToString()))
                                    ? Properties.Resources.icoCircleGreen
                                    : (DtDam.Rows[i]["tp_situacao"].ToString().Trim().Equals("P")
                                        ? Properties.Resources.btnInfo
                                        : (DtDam.Rows[i]["tp_situacao"].ToString().Trim().Equals("I")
                                            ? Properties.Resources.icoCircleYellow
                                            : (!string.IsNullOrEmpty(DtDam.Rows[i]["codigoRefis"].ToString())
                                                ? Properties.Resources.icoCircleLilac
                                                : Properties.Resources.icoCircleDisable)))
                        : new Bitmap(16, 16);

                // The situacao column holds the row's year as text.
                DtDam.Rows[i]["situacao"] = DtDam.Rows[i]["dt_ano"].ToString();

                // Only arrecadações with at least one parcela get the parcela icon.
                if (Convert.ToInt32(DtDam.Rows[i]["total_parcelas"]) >= 1)
                {
                    DtDam.Rows[i]["dgvBtnParcela"] = Properties.Resources.icoLote;
                }

                // Rows inscribed in dívida ativa are marked with their own icon.
                if (!string.IsNullOrEmpty(DtDam.Rows[i]["inscDividaAtiva"].ToString()))
                {
                    DtDam.Rows[i]["imgDividaAtiva"] = Properties.Resources.btnCortePeq;

                }
            }
        }

        private void AplicarImagemDtCertidao()
        {

            // Adds the icon column only once per table.
            if (!DtCertidao.Columns.Contains("imgSituac"))
            {
                DtCertidao.Columns.Add(new DataColumn("imgSituac", typeof(Bitmap)));
            }

            for (var i = 0; i < DtCertidao.Rows.Count; i++)
            {
                // Cancelled certificates get the red icon. Otherwise the emission date check
                // chooses between the disabled icon and the green one.
                DtCertidao.Rows[i]["imgSituac"] =
 (DtCertidao.Rows[i]["dt_cancelamento"] == null || string.IsNullOrEmpty(DtCertidao.Rows[i]["dt_cancelamento"].ToString()))
                ? ((!string.IsNullOrEmpty(DtCertidao.Rows[i]["dt_emissao"].ToString()) || !DtCertidao.Rows[i]["dt_emissao"].ToString().Equals(Funcoes.DataHoraServidor().ToShortDateString()))
                    ? Properties.Resources.icoCircleDisable
                    : Properties.Resources.icoCircleGreen)
                : Properties.Resources.icoCircleRed;
            }
        }

        private void AplicarImagemDtRefis()
        {

            // Adds the icon column only once per table.
            if (!DtRefins.Columns.Contains("imgSituaca"))
            {
                DtRefins.Columns.Add(new DataColumn("imgSituaca", typeof(Bitmap)));
            }

            for (var i = 0; i < DtRefins.Rows.Count; i++)
            {
                // A cancelled refis is red. It is green when vl_pago is above zero and vl_pago
                // plus vl_desconto covers vl_valor; for example 50 paid against 100 stays
                // disabled.
                DtRefins.Rows[i]["imgSituaca"] =
 (DtRefins.Rows[i]["dt_cancelamento"] != null && !string.IsNullOrEmpty(DtRefins.Rows[i]["dt_cancelamento"].ToString().Trim()))
 ? Properties.Resources.icoCircleRed
 :
 (!string.IsNullOrEmpty(DtRefins.Rows[i]["vl_pago"].ToString())
 && (double.Parse(DtRefins.Rows[i]["vl_pago"].ToString()) > (double)0)
 && ((double.Parse(DtRefins.Rows[i]["vl_pago"].ToString()) + double.Parse(DtRefins.Rows[i]["vl_desconto"].ToString()))
 >= double.Parse(DtRefins.Rows[i]["vl_valor"].ToString())))
 ? Properties.Resources.icoCircleGreen
 : Properties.Resources.icoCircleDisable;
            }
        }

        private void dlImovel_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Changing the imóvel clears the econômico selection, because it belongs to the
            // previous imóvel.
            txtNomeRamoAtividade.Text = "";
            dlEconomico.SelectedValue = "";
            dlEconomico.SelectedText = "";

            ProgressBox.Instance.Show("Ficha Financeira");                          //inicia o progreess box
            ProgressBox.Instance.Style = ProgressBox.ValueType.Indeterminada;       //estilo da barra de progresso
            ProgressBox.Instance.Operation = "Listando arrecadações, parcelamentos/refis e certidões";  //mensagem que aparece no progress bar

            // The contribuinte selector is set from the imóvel's own keys, so both selectors show
            // the same owner.
            dlContribuinte.SelectedText = dlImovel.DataKeys["nm_contribuinte"].ToString();
            dlContribuinte.SelectedValue = dlImovel.DataKeys["sq_contribuinte"].ToString();

            Task.Factory.StartNew(
                 () =>
                 {
                     this.Invoke(new Action(() =>
                     {
                         // The tributo list is loaded with the contribuinte key taken from the
                         // imóvel. The arrecadações are loaded right after it in the same queued
                         // call.
                         getCarregaListaTributo(dlImovel.DataKeys["sq_contribuinte"].ToString());    //carrega o tributo na ficha financeira                         
                         getCarregaListaArrecadacao();                                                //carrega as arrecadacoes                            
                     }));

                 }).ContinueWith(task =>
                 {
                     if (task.Exception != null) Funcoes.TratarExcecao(task.Exception);
                 });

            // Certificates and refis are queued as separate tasks, each with its own exception
            // report.
            Task.Factory.StartNew(        // carrega a ficha financeira na parte da certidão
                 () =>
                 {
                     this.Invoke(new Action(() =>
                     {
                         getCarregaListaCertidao();
                     }));

                 }).ContinueWith(task =>
                 {
                     if (task.Exception != null) Funcoes.TratarExcecao(task.Exception);
                 });

            Task.Factory.StartNew(
                () =>
                {
                    this.Invoke(new Action(() =>
                    {
                        getCarregaListaRefis();
                    }));

                }).ContinueWith(task =>
                {
                    if (task.Exception != null) Funcoes.TratarExcecao(task.Exception);
                });

            ProgressBox.Instance.Close();                          //fecha o progress bar

        }

        private void dlContribuinte_AfterLoadedValueMember(object sender, EventArgs e)
        {

            // A new contribuinte clears the imóvel, its address and the econômico selection, so
            // the lists cover that contribuinte without narrowing to an imóvel.
            txtEnderecoImovel.Text = "";

            dlImovel.SelectedValue = "";
            dlImovel.SelectedText = "";

            txtNomeRamoAtividade.Text = "";
            dlEconomico.SelectedValue = "";
            dlEconomico.SelectedText = "";

            ProgressBox.Instance.Show("Ficha Financeira");                          //inicia o progreess box
            ProgressBox.Instance.Style = ProgressBox.ValueType.Indeterminada;       //estilo da barra de progresso
            ProgressBox.Instance.Operation = "Listando arrecadações, parcelamentos/refis e certidões";  //mensagem que aparece no progress bar

            Task.Factory.StartNew(
                 () =>
                 {
                     this.Invoke(new Action(() =>
                     {
                         getCarregaListaTributo(dlContribuinte.SelectedValue);    //carrega o tributo na ficha financeira                         
                         getCarregaListaArrecadacao();                            //carrega as arrecadacoes                            
                     }));

                 }).ContinueWith(task =>
                 {
                     if (task.Exception != null) Funcoes.TratarExcecao(task.Exception);
                 });

            Task.Factory.StartNew(        // carrega a ficha financeira na parte da certidão
                 () =>
                 {
                     this.Invoke(new Action(() =>
                     {
                         getCarregaListaCertidao();
                     }));

                 }).ContinueWith(task =>
                 {
                     if (task.Exception != null) Funcoes.TratarExcecao(task.Exception);
                 });

            Task.Factory.StartNew(
                () =>
                {
                    this.Invoke(new Action(() =>
                    {
                        getCarregaListaRefis();
                    }));

                }).ContinueWith(task =>
                {
                    if (task.Exception != null) Funcoes.TratarExcecao(task.Exception);
                });

            ProgressBox.Instance.Close();                          //fecha o progress bar
        }

        private void gridDam_CellMouseUp(object sender, GridCellMouseEventArgs e)
        {
            // The clicked panel's row is made active before controlarBotoes runs, so the buttons
            // follow the row under the mouse.
            GridPanel panel = e.GridPanel;
            panel.SetActiveRow(e.GridPanel);

            controlarBotoes();
        }

        private void btnParcela_Click(object sender, EventArgs e)
        {
            // Acts only when the DAM grid has rows and an active row. The parcela dialog receives
            // the arrecadação key, its year and the ParcelaArrecadacao type.
            if (gridDam.PrimaryGrid.Rows.Count > 0 && gridDam.PrimaryGrid.ActiveRow != null)
            {
                GridRow gridRow = gridDam.PrimaryGrid.ActiveRow as GridRow;
                sqArrecadacao = Convert.ToInt32(gridRow.Cells["sq_arrecadacao"].Value);
                dtAno = (gridRow.Cells["dt_ano"].Value).ToString();

                frmPrincipal.formulario.ShowDialog(new frmCadParcela(sqArrecadacao, dtAno, TipoFinanceiro.ParcelaArrecadacao));
            }
        }

        private void btnParcelaRefis_Click(object sender, EventArgs e)
        {
            // Reads the refis key and year from the current row. The button is shown by
            // gridRefis_RowEnter once a row has been entered.
            sqRefis = Convert.ToInt32(gridRefis.Rows[gridRefis.CurrentCell.RowIndex].Cells["sq_refis"].Value.ToString());
            dtAno = (gridRefis.Rows[gridRefis.CurrentCell.RowIndex].Cells["dt_anoRefis"].Value).ToString();
            frmPrincipal.formulario.ShowDialog(new frmCadParcela(sqRefis, dtAno, TipoFinanceiro.ParcelaRefis));
        }

        /// <summary>
        /// When the contribuinte is cleared, each of the four grids that has rows is unbound.
        /// </summary>
        private void dlContribuinte_AfterCleanValueMember(object sender, EventArgs e)
        {
            Task.Factory.StartNew(
            () =>
            {
                this.Invoke(new Action(() =>
                {
                    if (gridDam.PrimaryGrid.Rows.Count > 0)
                    {
                        gridDam.PrimaryGrid.DataSource = null;
                    }
                    if (gridCertidao.Rows.Count > 0)
                    {
                        gridCertidao.DataSource = null;
                    }

                    if (gridRefis.Rows.Count > 0)
                    {
                        gridRefis.DataSource = null;
                    }

                    if (gridTributo.Rows.Count > 0)
                    {
                        gridTributo.DataSource = null;
                    }

                }));

            }).ContinueWith(task =>
            {
                if (task.Exception != null) Funcoes.TratarExcecao(task.Exception);
            });
        }

        private void btnPrescrever_Click(object sender, EventArgs e)
        {
            // Needs an active DAM row. After a confirmed prescription only the arrecadação list is
            // reloaded.
            if (gridDam.PrimaryGrid.Rows.Count > 0 && gridDam.PrimaryGrid.ActiveRow != null)
            {
                GridRow gridRow = (gridDam.PrimaryGrid).GridPanel.ActiveRow as GridRow;
                // tenta prescrever
                if (frmPrincipal.formulario.ShowDialog(new frmCadPrescreverIndividual(gridRow)) == DialogResult.OK)
                {
                    Task.Factory.StartNew(
                   () =>
                   {
                       this.Invoke(new Action(() =>
                       {
                           getCarregaListaArrecadacao();
                       }));

                   }).ContinueWith(task =>
                   {
                       if (task.Exception != null) Funcoes.TratarExcecao(task.Exception);
                   });
                }
            }
        }

        private void btnInscreverDividaAtiva_Click(object sender, EventArgs e)
        {
            // Needs an active DAM row. After a confirmed dívida ativa inscription only the
            // arrecadação list is reloaded, which refreshes its dívida ativa icon.
            if (gridDam.PrimaryGrid.Rows.Count > 0 && gridDam.PrimaryGrid.ActiveRow != null)
            {
                GridRow gridRow = (gridDam.PrimaryGrid).GridPanel.ActiveRow as GridRow;
                // tenta inscrever
                if (frmPrincipal.formulario.ShowDialog(new frmCadDividaAtivaIndividual(gridRow)) == DialogResult.OK)
                {
                    Task.Factory.StartNew(
                   () =>
                   {
                       this.Invoke(new Action(() =>
                       {
                           getCarregaListaArrecadacao();
                       }));

                   }).ContinueWith(task =>
                   {
                       if (task.Exception != null) Funcoes.TratarExcecao(task.Exception);
                   });
                }
            }
        }

        #endregion
    }
}

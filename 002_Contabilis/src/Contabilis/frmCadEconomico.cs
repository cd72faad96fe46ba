/*
 * Runs a Windows Forms register screen for economic records of the current entity, which is
 * identified by frmPrincipal.nu_cnpj. Preparar is the central switch: each toolbar handler calls
 * it with a mode number, and it sets Estado and consulta, picks the visible tab, toggles the
 * toolbar buttons and clears the fields and item tables. Gravar copies the fields and item
 * DataTables into an Economico object and then inserts or updates it according to Estado, so
 * Preparar(1) or Preparar(2) must come before a save. btnBuscar_Click fills DtConsulta through
 * Economico.ConsultarCompleto, and btnImprimir_Click builds a report filtered by sqEconomico. On
 * load, two tasks marshal work back to the UI thread to read parameter flags and fill the combos.
 */
#region Includes
using System.Windows.Forms;
using _ixvivex.Tauro;
using System.Data;
using System;
using System.Collections;
using _ixvivex.Report;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro.Components;
using _ixvivex.Store;
using System.ComponentModel;
using System.Drawing;
using _ixvivex.Tauro.Validations;
using _ixvivex.Dominus;
using System.Threading.Tasks;
#endregion

namespace Contabilis
{
    /// <summary>
    /// Cadastro de Econômico.
    /// </summary>
    public partial class frmCadEconomico : DevComponents.DotNetBar.Office2007Form
    {
        #region Atributos

        /// <summary>
        /// Becomes true only in Preparar(6); paginas_SelectedIndexChanged reads it to keep the user
        /// on the search tab or on the register tab.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Holds the last search result bound to gridConsulta; each search replaces it and entering
        /// search mode clears it.
        /// </summary>
        private DataTable DtConsulta = new DataTable();

        //Itens
        private DataTable DtSocio = null;
        /// <summary>
        /// Like DtSocio, each item table starts null; Preparar clears rows only on non-null tables,
        /// and Gravar hands every table to the Economico object as it stands.
        /// </summary>
        private DataTable DtOcorrencia = null;
        private DataTable DtCnae = null;
        private DataTable DtServico = null;
        private DataTable DtRendimento = null;
        private DataTable DtContador = null;
        private DataTable DtVeiculo = null;
        private DataTable DtDocumento = null;
        private DataTable DtContato = null;
        private DataTable DtArea = null;
        private AttachFile attachFile = null;
        /// <summary>
        /// Gravar stores this in GdLogomarca, printing embeds the picture box image only when it is
        /// non-empty, and cancel and a finished save reset it to null.
        /// </summary>
        private string gdLogomarca = null;
        /// <summary>
        /// Reset to empty whenever a new inclusion starts.
        /// </summary>
        private string inscricaoAntiga = "";
        private DataTable DtTabInternaCNAE = null;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Construtor
        public frmCadEconomico()
        {
            // Must run before the grid settings below, since the grids are created here.
            InitializeComponent();
            //Ajustes iniciais do grid pricipal da consulta
            gridConsulta.AutoGenerateColumns = false;
            // With AutoGenerateColumns off, each grid shows only its designer-defined columns, not
            // every column of the bound DataTable.
            gridViewItem.AutoGenerateColumns = false;
            gridViewCnae.AutoGenerateColumns = false;
            gridViewRendimento.AutoGenerateColumns = false;
            gridViewContador.AutoGenerateColumns = false;
            gridViewOcorrencia.AutoGenerateColumns = false;
            gridViewVeiculo.AutoGenerateColumns = false;
            gridViewDocumento.AutoGenerateColumns = false;
            gridViewServico.AutoGenerateColumns = false;
            gridViewContato.AutoGenerateColumns = false;
            gridViewArea.AutoGenerateColumns = false;
        }
        #endregion

        #region Rotinas

        /// <summary>
        /// Metodo que devolve o foco às páginas do cadastro
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            paginas.Focus();
        }
        /// <summary>
        /// Mode numbers map to the states named in the case labels; Estado keeps the last mode, and
        /// Gravar reads it to choose between insert and update. A mode outside 1 to 6 skips the
        /// switch but still empties the item tables.
        /// </summary>
        private void Preparar(int modo)
        {
            switch (modo)
            {
                case 1: //Incluir
                    Estado = 1;
                    // consulta is set before the tab changes so that paginas_SelectedIndexChanged,
                    // which forces the tab from consulta, agrees with this choice.
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"],toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnAutoInsert"]}, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                    // A new record starts from cleared fields, which are then enabled for typing.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    this.txtInscMunicipal.Text = "";
                    break;
                case 2: //Alterar
                    Estado = 2;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], this.toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    // Unlike inclusion, alter mode does not clear the fields, so the loaded values
                    // stay on screen and can be edited.
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);
                    this.txtInscMunicipal.Text = "";
                    break;
                case 3: //Excluir
                    Estado = 3;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"],toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    // After a deletion the form is cleared and locked until the user picks
                    // inclusion or search.
                    Funcoes.AtivarCampo(this, false);
                    this.txtInscMunicipal.Text = "";
                    break;
                case 4: //Cancelar
                    Estado = 4;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"],toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    this.txtInscMunicipal.Text = "";
                    break;
                case 5://Gravar
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;                

                    // Saving a new record with the auto insert button checked calls mode 1 again,
                    // so Estado stays 1 and the screen is ready for the next inclusion; otherwise
                    // Estado becomes 5 and only Incluir, Consultar and auto insert remain active.
                    if (Estado == 1 && btnAutoInsert.Checked)
                    {
                        Preparar(1);
                    }
                    else
                    {
                        Estado = 5;
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"],toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    }

                    Funcoes.LimparCampo(this);
                    // Fields stay enabled only on the auto insert path, where Estado is 1; after
                    // an ordinary save Estado is 5 and they are locked.
                    Funcoes.AtivarCampo(this, Estado == 1);

                    break;
                case 6://Consultar
                    Estado = 6;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;

                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"],toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);

                    Funcoes.LimparCampo(this);
                    // The old result rows and the grid binding are dropped so a new search starts
                    // empty.
                    DtConsulta.Clear();
                    gridConsulta.DataSource = null;
                    this.txtInscMunicipal.Text = "";
                    txtBuscar.Focus();
                    break;
            }

            // Limpando itens...
            if (DtSocio != null) DtSocio.Rows.Clear();
            // Runs after every mode, including the nested call from mode 5, so the item grids
            // always start empty; the tables are emptied, not replaced.
            if (DtOcorrencia != null) DtOcorrencia.Rows.Clear();
            if (DtCnae != null) DtCnae.Rows.Clear();
            if (DtServico != null) DtServico.Rows.Clear();
            if (DtRendimento != null) DtRendimento.Rows.Clear();
            if (DtContador != null) DtContador.Rows.Clear();
            if (DtVeiculo != null) DtVeiculo.Rows.Clear();
            if (DtDocumento != null) DtDocumento.Rows.Clear();
            if (DtContato != null) DtContato.Rows.Clear();
            if (DtArea != null) DtArea.Rows.Clear();            
        }

        private void AdicionarEvento()
        {
            // Paired with RemoverEvento: removing first and then adding leaves exactly one
            // subscription per handler, because -= on a handler that is not attached does nothing,
            // while a second += would add a duplicate.
            chbTLF.CheckedChanged += chbTLF_CheckedChanged;
            chbTFF.CheckedChanged += chbTFF_CheckedChanged;
        }

        private void RemoverEvento()
        {
            chbTLF.CheckedChanged -= chbTLF_CheckedChanged;
            chbTFF.CheckedChanged -= chbTFF_CheckedChanged;
        }

        #endregion

        #region Eventos
        /// <summary>
        /// Any tab change made by the user is undone: the register tab is forced while consulta is
        /// false, and the search tab otherwise.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!(this.consulta)) this.paginas.SelectedTab = this.tabCadastro;
            else this.paginas.SelectedTab = this.tabConsulta;
        }

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // Both tasks only call Invoke, so all of their control work actually runs on the UI
            // thread; the continuations report any exception thrown inside.
            Task.Factory.StartNew(() =>
            {                
                this.Invoke(new Action(() =>
                {
                    // A flag such as "1" parses to 1, and Convert.ToBoolean turns that into true,
                    // which makes the inscription editable; "0" or an empty value keeps it
                    // read-only, and a non-numeric value makes int.Parse throw, which reaches the
                    // continuation.
                    string parametro = ParametrosTributos.RetornaValorFlagParametro((int)FlagParametros.PermitirAlterarInscricaoEconomico, frmPrincipal.nu_cnpj);
                    valorFlagAlterarContribuinte = ParametrosTributos.RetornaValorFlagParametro((int)FlagParametros.PermitirAlterarDadosContribuinte, frmPrincipal.nu_cnpj);

                    if (!string.IsNullOrEmpty(parametro) && Convert.ToBoolean(int.Parse(parametro)))
                    {
                        this.txtInscMunicipal.ReadOnly = false;
                    }
                    else
                    {
                        this.txtInscMunicipal.ReadOnly = true;
                    }

                    // The same flag rule controls whether the contributor lookup can be changed.
                    if (!string.IsNullOrEmpty(valorFlagAlterarContribuinte) && Convert.ToBoolean(int.Parse(valorFlagAlterarContribuinte)))
                    {
                        this.dlContribuinte.ReadOnlyAll = false;
                    }
                    else
                    {
                        this.dlContribuinte.ReadOnlyAll = true;
                    }
                }));
            }).ContinueWith(task =>
            {
                if (task.Exception != null) Funcoes.TratarExcecao(task.Exception);
            });

            Task.Factory.StartNew(() =>
            {
                this.Invoke(new Action(() =>
                {
                    // Handlers are detached while the year and month combos fill and then attached
                    // again, so the checkbox handlers do not fire during loading.
                    RemoverEvento();

                    CarregarComboAno();
                    CarregarComboMes();

                    AdicionarEvento();

                    CarregarCnaeCompleto();
                }));
            }).ContinueWith(task =>
            {
                if (task.Exception != null) Funcoes.TratarExcecao(task.Exception);
            });            

            try
            {
                // The form opens in cancel mode: fields cleared and locked, with only inclusion,
                // search and auto insert available.
                Preparar(4);
            }
            catch (Exception erro)
            {
                Funcoes.TratarExcecao(erro);
            }


        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            // Preparar(1) runs first; then the record identity is reset, with sqEconomico 0
            // meaning no stored record yet.
            Preparar(1);
            inscricaoAntiga = "";
            sqEconomico = 0;

            txtQtdTlf.Tag = "";
            txtQtdTff.Tag = "";

            // For a new record the contributor lookup is unlocked whatever the parameter flag read
            // at load time says.
            dlContribuinte.ReadOnlyAll = false;
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar(6);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Cancelling also drops any logo picked for the record.
            Preparar(4);
            pbLogomarca.Image = null;
            pbLogomarca.Tag = null;
            gdLogomarca = null;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // Nothing is deleted without a Yes; Preparar(3) runs only when Excluir does not throw,
            // so after a failure the form keeps its data.
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    Excluir();
                    Preparar(3);
                }
                catch (Exception erro)
                {
                    Funcoes.TratarExcecao(erro);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {

            MostraEspera espera = new MostraEspera();
            Relatorio rel = new Relatorio("relEconomico.frx");

            // Only the profile named "Root" may edit the report in the viewer.
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";

            try
            {
                // The wait indicator is closed before the viewer opens and again in finally, so it
                // also closes when an exception occurs.
                espera.Executar(true);

                Hashtable parametros = new Hashtable();

                parametros["@Titulo"] = "";
                parametros["@Informativo"] = "";
                parametros["@Federacao"] = frmPrincipal.federacao;
                parametros["@Empresa"] = frmPrincipal.nm_unidGestora;
                parametros["@Sistema"] = frmPrincipal.RodapeReport;


                //Caso a referência do relatório seja anterior à atual ou o ano esteja encerrado, colocar o prefeito
                if ((int.Parse(Funcoes.MesNumerico(frmPrincipal.mesReferencia)) < (int.Parse(frmPrincipal.mesReferenciaAnt))|| frmPrincipal.AnoEncerrado) && frmPrincipal.AssinaturaPrefeito != null)
                {
                    // For example, if MesNumerico gives "03" and mesReferenciaAnt is "05", then 3
                    // < 5 holds and the signature is attached, provided AssinaturaPrefeito is not
                    // null.
                    rel.AddImagem("im_prefeito", frmPrincipal.AssinaturaPrefeito);
                }

                Hashtable filtros = new Hashtable();
                filtros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                // sqEconomico limits the data to the current record; getSource fills one DataSet
                // from the listed report definitions.
                filtros["sq_Economico"] = sqEconomico;
                DataSet dataSet = Relatorio.getSource(filtros,new string[] { "Economico.frx", "EconomicoSocio.frx", "EconomicoCnae.frx", "EconomicoContador.frx", "EconomicoVeiculo.frx" });

                rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);

                // The record's own picture is embedded only when gdLogomarca is set, which means
                // the picture box is expected to hold an image.
                if (!string.IsNullOrEmpty(gdLogomarca)) rel.AddImagem("im_economico", Funcoes.ImageToArray(pbLogomarca.Image));

                rel.RegistrarDados(dataSet, new _ixvivex.Tauro.Components.ReportFilter.Main.ReportFilter("").getFilterData());
                rel.AddParametro(parametros);
                espera.Executar(false);
                Viewer.Instance.AddRelatorio(rel);
                Viewer.Instance.Show();
            }
            catch (Exception erro)
            {
                Funcoes.TratarExcecao(erro);
            }

            finally
            {
                espera.Executar(false);
            }
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Metodo utilizado para fazer as validaçoes dos campos antes do commit()
        /// </summary>
        private bool ValidaCampos()
        {
            return true;
        }

        /// <summary>
        /// Metodo que chama o gravar
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            // A save passes three gates in order: confirmation, RequiredControls over the form and
            // the listed item tabs, then ValidaCampos. uploadLogomarca runs before Gravar, which
            // reads gdLogomarca, and Preparar(5) runs only when both succeed; on an exception the
            // form keeps its data so the user can retry.
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this, tabSocio, tabCnae, tabArea, tabRendimento, tabOcorrencia, tabServico, tabContador, tabContato, tabDocumento, tabVeiculo))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;
                            uploadLogomarca();
                            Gravar();
                            Preparar(5);
                            this.txtInscMunicipal.Text = "";
                        }
                        catch (Exception erro)
                        {
                            Funcoes.TratarExcecao(erro);
                        }
                        finally
                        {
                            this.Cursor = Cursors.Default;
                        }
                    }
                }
            }
        }

        private void Gravar()
        {
            // Builds a fresh Economico from the form; Estado decides whether it is inserted or
            // updated.
            Economico obj = new Economico();

            //- Campos da página Cadastro
            obj.DsObservacao = txtObservacao.Text;
            obj.NuCnpj = frmPrincipal.nu_cnpj;
            obj.NuInscricaomunicipal = txtInscMunicipal.Text;
            obj.NuInscricaoestadual = txtInscEstadual.Text;
            obj.NuAlvaradetran = mskAlvara.Text;
            obj.NuLogradouro = txtNumero.Text;
            obj.NmFantasia = txtNomeFantasia.Text;

            // Index 0 means no regime was chosen and leaves the property unset; index 2, for
            // example, stores 2.
            if (cbbRegime.SelectedIndex != 0) obj.TpRegimetributacao = cbbRegime.SelectedIndex;
            if (!string.IsNullOrEmpty(dlRamoAtividade.SelectedValue)) obj.SqRamoatividade = Convert.ToInt32(dlRamoAtividade.SelectedValue.Trim());
            // Lookups with an empty value leave their property unset; a non-numeric value makes
            // Convert.ToInt32 throw, and the save handler reports it.
            if (!string.IsNullOrEmpty(dlHorario.SelectedValue.Trim())) obj.SqHorariofuncionamento = Convert.ToInt32(dlHorario.SelectedValue.Trim());
            if (!string.IsNullOrEmpty(dlBairro.SelectedValue.Trim())) obj.SqBairro = Convert.ToInt32(dlBairro.SelectedValue.Trim());
            if (!string.IsNullOrEmpty(dlImovel.SelectedValue.Trim())) obj.SqImovel = Convert.ToInt32(dlImovel.SelectedValue.Trim());
            if (!string.IsNullOrEmpty(dlContribuinte.SelectedValue.Trim())) obj.SqContribuinte = Convert.ToInt32(dlContribuinte.SelectedValue.Trim());
            if (!string.IsNullOrEmpty(dlLogradouro.SelectedValue.Trim())) obj.SqLogradouro = Convert.ToInt32(dlLogradouro.SelectedValue.Trim());
            // Empty quantity boxes are skipped; double.Parse reads the text with the current
            // culture.
            if (!string.IsNullOrEmpty(txtQtdTlf.Text)) obj.QtUfmtlf = double.Parse(txtQtdTlf.Text);
            if (!string.IsNullOrEmpty(txtQtdTff.Text)) obj.QtUfmtff = double.Parse(txtQtdTff.Text);
            obj.GdLogomarca = gdLogomarca;

            // Builds an eleven-character string with one digit per checkbox in this fixed order,
            // so position carries meaning. For example, with only Simples Nacional and TFF checked
            // the result is "10001000000".
            obj.FlIncidenciaeconomico = chbSimplesNacional.Checked ? "1" : "0";
            obj.FlIncidenciaeconomico += chbIncentivador.Checked ? "1" : "0";
            obj.FlIncidenciaeconomico += chbSediadaMunicipio.Checked ? "1" : "0";
            obj.FlIncidenciaeconomico += chbTLF.Checked ? "1" : "0";
            obj.FlIncidenciaeconomico += chbTFF.Checked ? "1" : "0";
            obj.FlIncidenciaeconomico += chbBloquearNfse.Checked ? "1" : "0";
            obj.FlIncidenciaeconomico += chbSubstitutoTrib.Checked ? "1" : "0";
            obj.FlIncidenciaeconomico += chbIssIsento.Checked ? "1" : "0";
            obj.FlIncidenciaeconomico += chbIssImune.Checked ? "1" : "0";
            obj.FlIncidenciaeconomico += chbIssJudicial.Checked ? "1" : "0";
            obj.FlIncidenciaeconomico += chbIssProcAdministrativo.Checked ? "1" : "0";

            // Campos da página Itens

            obj.Socio = DtSocio;
            // All item tables are sent with the parent, so the complete insert or update writes
            // the record together with its items.
            obj.OcorrenciaEconomico = DtOcorrencia;
            obj.CnaeEconomico = DtCnae;
            obj.ServicoEconomico = DtServico;
            obj.Rendimento = DtRendimento;
            obj.ContadorEconomico = DtContador;
            obj.VeiculoEconomico = DtVeiculo;
            obj.ControleDocumento = DtDocumento;
            obj.ContatoEconomico = DtContato;
            obj.AreaUtilizada = DtArea;

            // Only Estado 1 inserts and only Estado 2 updates; in any other state nothing is
            // written, but the keys and logo state below are still set.
            if (Estado == 1)
            {
                obj.InserirCompleto();
            }
            else
                if (Estado == 2)
                {
                    // The key is assigned only on update, taken from the record that is being
                    // edited.
                    obj.SqEconomico = sqEconomico;
                    obj.AtualizarCompleto();

                }
            // docGrid is keyed by entity CNPJ and record number after the write, tying its
            // documents to this record.
            docGrid.Keys = new object[2] { obj.NuCnpj, obj.SqEconomico };

            // The logo state is cleared after each save so the next record does not inherit it.
            pbLogomarca.Image = null;
            pbLogomarca.Tag = null;
            gdLogomarca = null;
        }

        /// <summary>
        /// Metodo que exclui as propriedades do objeto
        /// </summary>
        private void Excluir()
        {
            // The record is identified only by entity CNPJ and sqEconomico; it is deleted before
            // the docGrid attachments, so if obj.Excluir throws the attachments remain.
            Economico obj = new Economico();

            obj.NuCnpj = frmPrincipal.nu_cnpj;
            obj.SqEconomico = sqEconomico;

            obj.Excluir();
            // Apagando os anexos...
            docGrid.Excluir();
        }

        /// <summary>
        /// Evento do botão Buscar
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Hashtable filtros = new Hashtable();
                // Results are always limited to the current entity; txtBuscar adds the free-text
                // filter.
                filtros["nu_cnpj"] = frmPrincipal.nu_cnpj;

                //Metodo estatico para preencher os dados 
                DtConsulta = Economico.ConsultarCompleto(txtBuscar.Text, filtros);

                gridConsulta.DataSource = DtConsulta;
                // Runs after binding, so it works on the newly loaded rows.
                AplicarImagemDtConsulta();
                // For example, 12 rows show as "12 Registro(s)".
                tsContador.Text = DtConsulta.Rows.Count + " Registro(s)";
            }
            catch (Exception erro)
            {
                Funcoes.TratarExcecao(erro);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion
    }
}

/*
 * Runs a travel-request screen as a small state machine. Each toolbar button calls Preparar with a
 * Modo value, which records it in Estado, picks the visible tab, enables or disables toolbar
 * buttons and applies the Funcoes helpers to the inputs. Searching fills DtConsulta through
 * Solicitacao.ConsultarCompleto and binds it to the grid. Returning a row copies its columns into
 * the inputs, keeps sqSolicitacao and nuMatricula, and enters ALTERAR. Gravar then inserts or
 * updates depending on Estado, and both paths key the attachment grid by company, year and
 * sequence. FormClosing reads Estado to decide whether to ask before closing.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;
using _ixvivex.Tauro.Components;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;
using DevComponents.DotNetBar;

namespace Contabilis
{
    public partial class frmCadSolicitacaoViagem : Office2007Form
    {
        /// <summary>
        /// Tells paginas_SelectedIndexChanged which tab to force back into view: true pins the
        /// Consulta tab and false pins Cadastro, so clicking a tab header never changes the page by
        /// itself.
        /// </summary>
        bool consulta = false;
        /// <summary>
        /// Holds the last search result. Grid rows are read back through its DefaultView by row
        /// index, so it must remain the grid's data source between a search and a return.
        /// </summary>
        DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Current Modo stored as an int; written by Preparar and read by Gravar and FormClosing.
        /// It starts at 0, which matches no Modo, until Load calls Preparar(CANCELAR).
        /// </summary>
        int Estado;
        /// <summary>
        /// Sequence key of the current request. It is taken from Inserir after an insert or from
        /// the grid row on return, and is then used by update, delete, attachment keys and
        /// printing.
        /// </summary>
        int sqSolicitacao;
        /// <summary>
        /// Registration number of the requester. It is filled from the lookup's DataKeys after a
        /// selection or from the grid row, and Gravar sends it as is.
        /// </summary>
        string nuMatricula = null;

        public frmCadSolicitacaoViagem()
        {
            InitializeComponent();
            // Keeps binding to DtConsulta from adding a column for every table column beside the
            // ones defined in the designer.
            this.gridConsulta.AutoGenerateColumns = false;
        }
        
        /// <summary>
        /// Switches the form into one state of Modo; every toolbar action and the return from the
        /// grid go through here before touching the inputs.
        /// </summary>
        private void Preparar(int modo)
        {

            switch (modo)
            {
                case (int)Modo.INCLUIR:
                    Estado = (int)Modo.INCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], 
                                        toolStrip.Items["btnCancelar"],
                                        toolStrip.Items["btnAutoInsert"]
                                        }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], 
                                        toolStrip.Items["btnExcluir"],
                                        toolStrip.Items["btnConsultar"],
                                        toolStrip.Items["btnImprimir"]
                                        }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    // Unlocks every text box in the Cadastro tab, undoing the read-only state a
                    // previous ALTERAR of a non-pending request may have left.
                    AtivaSomenteLeitura(false);
                    //
                    // Conteúdo Inicial
                    //
                    mskDataSolicitacao.Text = Funcoes.DataHoraServidor().ToString();
                    // The hour starts at midnight. Gravar appends this text to the travel date, so
                    // a travel date plus " 00:00" is saved as the start of that day.
                    txtHoraViagem.Text = "00:00";
                    
                    break;
                case (int)Modo.ALTERAR:
                    Estado = (int)Modo.ALTERAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"],
                                        toolStrip.Items["btnCancelar"],
                                        toolStrip.Items["btnExcluir"],
                                        toolStrip.Items["btnImprimir"],
                                        toolStrip.Items["btnAutoInsert"]
                                        }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"],
                                        toolStrip.Items["btnIncluir"]
                                        }, false);
                    Funcoes.AtivarCampo(this, true);
                    // ALTERAR opens locked. btnRetornar_Click unlocks only when PodeAlterar
                    // passes, so a non-pending request can be viewed, printed or deleted but not
                    // edited.
                    AtivaSomenteLeitura(true);
                    break;
                case (int)Modo.EXCLUIR:
                    Estado = (int)Modo.EXCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"],
                                        toolStrip.Items["btnConsultar"],
                                        toolStrip.Items["btnExcluir"],
                                        toolStrip.Items["btnAutoInsert"]
                                        }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"],
                                        toolStrip.Items["btnCancelar"],
                                        toolStrip.Items["btnExcluir"],
                                        toolStrip.Items["btnImprimir"]
                                        }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;
                // CANCELAR is also the starting state set by Load and the fallback when returning
                // from an empty or failing search.
                case (int)Modo.CANCELAR:
                    Estado = (int)Modo.CANCELAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"],
                                        toolStrip.Items["btnConsultar"]
                                        ,toolStrip.Items["btnAutoInsert"]
                                        }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"],
                                        toolStrip.Items["btnCancelar"],
                                        toolStrip.Items["btnExcluir"],
                                        toolStrip.Items["btnImprimir"]
                                        }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    paginas.Focus();
                    break;
                case (int)Modo.GRAVAR:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    // With auto-insert toggled on (the button uses CheckOnClick), a successful
                    // insert reopens inclusion at once; the recursive call sets Estado back to
                    // INCLUIR. An update never chains because Estado is ALTERAR there.
                    if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked)
                    {
                        Preparar((int)Modo.INCLUIR);
                    }
                    else
                    {
                        // Estado becomes GRAVAR only in this branch. After an auto-insert restart
                        // it stays INCLUIR, so closing the form still asks for confirmation.
                        Estado = (int)Modo.GRAVAR;
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"],
                                            toolStrip.Items["btnConsultar"],
                                            toolStrip.Items["btnAutoInsert"]
                                            }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"],
                                            toolStrip.Items["btnCancelar"],
                                            toolStrip.Items["btnExcluir"],
                                            toolStrip.Items["btnImprimir"]
                                            }, false);
                    }
                    break;
                case (int)Modo.CONSULTAR:
                    Estado = (int)Modo.CONSULTAR;
                    // Pins the Consulta tab until another state resets the flag.
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"]
                                       ,toolStrip.Items["btnAutoInsert"]
                                        }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"],
                                        toolStrip.Items["btnCancelar"],
                                        toolStrip.Items["btnConsultar"],
                                        toolStrip.Items["btnExcluir"],
                                        toolStrip.Items["btnImprimir"]
                                        }, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    // Empties the table the grid is still bound to, so old results disappear and
                    // Retornar sees zero rows until a new search runs.
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
            }
        }
        /// <summary>
        /// true locks the Cadastro inputs and false unlocks them. txtStatus is forced back to
        /// read-only afterwards because the recursive pass would otherwise make it editable.
        /// </summary>
        private void AtivaSomenteLeitura(Boolean sim)
        {
            AtivarCamposRecursivamente(tabCadastro, sim);
            txtStatus.ReadOnly = true;
            paginas.Focus();
        }
        /// <summary>
        /// Undoes any manual tab switch. Forcing the tab back raises this event once more, but then
        /// the tab already matches the flag and nothing changes further.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }
        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.INCLUIR);
        }
        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.CONSULTAR);
        }
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.CANCELAR);
        }
        /// <summary>
        /// Deletes only after confirmation. If Excluir throws, Preparar(EXCLUIR) is skipped, so the
        /// form keeps its ALTERAR state and data.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    Excluir();
                    Preparar((int)Modo.EXCLUIR);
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
        /// <summary>
        /// Save pipeline: confirmation, RequiredControls (for example dlSolicitante, which is
        /// marked Required), ValidaCampos, Gravar, then Preparar(GRAVAR). Any exception from saving
        /// is reported and leaves the inputs as they were.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this, this))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            Cursor = Cursors.WaitCursor;
                            Gravar();
                            // Preparar(GRAVAR) clears the inputs, yet the optional print that
                            // follows still works because btnImprimir_Click uses only the
                            // sqSolicitacao field that Gravar set.
                            Preparar((int)Modo.GRAVAR);
                            if (MessageBox.Show("Deseja imprimir o Termo de Solicitação?", "Impressão do Termo de Solicitação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                btnImprimir_Click(btnImprimir, e);
                            }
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
        }
        /// <summary>
        /// Builds a Solicitacao from the inputs and the company and year in frmPrincipal.
        /// DateTime.Parse uses the current culture, and text that does not parse throws back to
        /// btnGravar_Click.
        /// </summary>
        private void Gravar()
        {
            Solicitacao solicitacao               = new Solicitacao();
           
            solicitacao.NuCnpj                    = frmPrincipal.nu_cnpj;
            solicitacao.DtAno                     = frmPrincipal.anoReferencia;
            solicitacao.DtSolicitacao             = DateTime.Parse(mskDataSolicitacao.Text);
            solicitacao.DtAnomes                  = mskDataSolicitacao.AnoMes;
            // Date and hour are joined with a space; a travel-date text plus " 14:30" parses to
            // that day at 14:30.
            solicitacao.DtViagem                  = DateTime.Parse(mskDataViagem.Text + " " + txtHoraViagem.Text);
            solicitacao.NuCpffunc                 = dlSolicitante.SelectedValue.RemoveMask();
            solicitacao.NmDestino                 = txtDestino.Text;
            solicitacao.DsMotivo                  = txtMotivo.Text;
            solicitacao.NuMatricula               = nuMatricula;
            // Both insert and update send status "P"; the status shown on screen comes only from
            // the grid's tp_statusCompleto.
            solicitacao.TpStatus                  = "P";

            if (Estado == (int)Modo.INCLUIR)
            {
                solicitacao.Inserir();
                // Inserir yields the new sequence, which is kept so that a later print, delete or
                // attachment refers to the new record.
                sqSolicitacao = solicitacao.SqSolicitacao;

            }
            else if (Estado == (int)Modo.ALTERAR)
            {
                solicitacao.SqSolicitacao         = sqSolicitacao;
                solicitacao.Atualizar();
            }

            // Attachments share the record's key triple. On insert SqSolicitacao comes from
            // Inserir; on update it is the value loaded from the grid.
            dgAnexos.Keys = new object[] { solicitacao.NuCnpj, solicitacao.DtAno, solicitacao.SqSolicitacao };
        }
        /// <summary>
        /// Deletes the attachments first and then the request. Both use the key from the last
        /// loaded or saved record, with dgAnexos relying on the Keys set at that time.
        /// </summary>
        private void Excluir()
        {
            Solicitacao solicitacao = new Solicitacao();

            solicitacao.NuCnpj = frmPrincipal.nu_cnpj;
            solicitacao.DtAno = frmPrincipal.anoReferencia;
            solicitacao.SqSolicitacao = sqSolicitacao;

            dgAnexos.Excluir();
            solicitacao.Excluir();
        }
        /// <summary>
        /// Checks run in order, and only the first failure is reported: it shows a warning, focuses
        /// the field and returns false. A request dated in year Y+1 while the exercise is Y stops
        /// at the first check, before any date comparison.
        /// </summary>
        private bool ValidaCampos()
        {
            if (DateTime.Parse(mskDataSolicitacao.Text).Year.ToString() != frmPrincipal.anoReferencia)
            {
                MessageBox.Show("O Ano da Solicitação está inconsistente com o Exercício!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskDataSolicitacao.Focus();
                return false;
            }
            else if (DateTime.Parse(mskDataSolicitacao.Text) > DateTime.Parse(mskDataViagem.Text))
            {
                MessageBox.Show("A Data Solicitação não deve ser superior a Data da Viagem!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskDataSolicitacao.Focus();
                return false;
            }
            else if (DateTime.Parse(mskDataSolicitacao.Text) > Funcoes.DataHoraServidor())
            {
                MessageBox.Show("A Data da Solicitação não pode ser posterior a Data Atual.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskDataSolicitacao.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(txtHoraViagem.Text) && txtHoraViagem.Text.Length > 2)
            {
                MessageBox.Show("A Hora da viagem deve ser informada.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtHoraViagem.Focus();
                return false;
            }
            else if (DateTime.Parse(mskDataViagem.Text).Year.ToString() != frmPrincipal.anoReferencia)
            {
                MessageBox.Show("O Ano da Viagem está inconsistente com o Exercício!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskDataViagem.Focus();
                return false;
            }
            else if (frmPrincipal.MesFechado(4, DateTime.Parse(mskDataSolicitacao.Text).Month) == true)
            {
                MessageBox.Show("O Mês da Solicitação está fechado!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskDataSolicitacao.Focus();
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Reads through DefaultView because a grid bound to a DataTable sorts that view, so the
        /// grid row index maps to the same DataView row. A current cell must exist.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString();
        }
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Hashtable param          = new Hashtable();

                param["nu_cnpj"]         = frmPrincipal.nu_cnpj;
                param["dt_ano"]         = frmPrincipal.anoReferencia;

                // Replaces DtConsulta with a new table filtered by the typed text, the company and
                // the year, then rebinds the grid to it.
                DtConsulta               = Solicitacao.ConsultarCompleto(txtBuscar.Text, param);
                gridConsulta.DataSource  = DtConsulta;
                tsContador.Text          = DtConsulta.Rows.Count + " Registro(s)";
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
        /// With no rows the form goes back to CANCELAR. Otherwise it enters ALTERAR (locked) first
        /// and only then fills the inputs, because Preparar does not clear them in that state.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar((int)Modo.CANCELAR);
            }
            else
            {
                try
                {
                    Preparar((int)Modo.ALTERAR);
                    
                    mskDataSolicitacao.Text = setCampoByGrid("dt_solicitacao");
                    mskDataViagem.Text      = setCampoByGrid("dt_viagem");
                    // Takes the part after the first space of dt_viagem's text; a value like
                    // "<date> 14:30:00" gives "14:30:00" for the hour box.
                    txtHoraViagem.Text      = setCampoByGrid("dt_viagem").Split(' ')[1];
                    dlSolicitante.SelectedValue =  setCampoByGrid("nu_cpfFunc");
                    txtDestino.Text         = setCampoByGrid("nm_destino");
                    txtMotivo.Text          = setCampoByGrid("ds_motivo");
                    nuMatricula             = setCampoByGrid("nu_matricula");
                    dlSolicitante.SelectedText = setCampoByGrid("nm_Funcionario");
                    // int.Parse throws on an empty or non-numeric cell; the catch below then
                    // returns the form to CANCELAR.
                    sqSolicitacao           = int.Parse(setCampoByGrid("sq_solicitacao"));
                    txtStatus.Text          = setCampoByGrid("tp_statusCompleto"); 
                    
                   
                    // Must run after txtStatus is filled, since PodeAlterar reads that text to
                    // decide whether the inputs unlock.
                    if (PodeAlterar()) AtivaSomenteLeitura(false);

                    Solicitacao solicitacao   = new Solicitacao();

                    solicitacao.NuCnpj       = frmPrincipal.nu_cnpj;
                    solicitacao.DtAno        = frmPrincipal.anoReferencia;
                    solicitacao.SqSolicitacao= sqSolicitacao;

                    // Points the attachment grid at the returned record using the same triple that
                    // Gravar uses.
                    dgAnexos.Keys            = new object[] { solicitacao.NuCnpj, solicitacao.DtAno, solicitacao.SqSolicitacao };

                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                    // Any failure while copying the row resets the form, so partly loaded data is
                    // not left on screen.
                    Preparar((int)Modo.CANCELAR);
                }
            }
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
                btnRetornar_Click(btnRetornar, e);
            }
        }
        /// <summary>
        /// Status.Pendente.ToString() yields "Pendente", so editing unlocks only when the grid's
        /// status text is exactly that word.
        /// </summary>
        private bool PodeAlterar()
        {
            return txtStatus.Text == Status.Pendente.ToString() ? true : false;
        }
        /// <summary>
        /// Descends into every control that has children and changes only leaf controls. Text boxes
        /// take ReadOnly equal to ativar, while combo boxes and radio buttons take Enabled as its
        /// opposite; containers themselves are left unchanged.
        /// </summary>
        private void AtivarCamposRecursivamente(Control container, bool ativar)
        {
            foreach (Control c in container.Controls)
            {
                if (c.HasChildren)
                {
                    AtivarCamposRecursivamente(c, ativar);
                }
                else
                {
                    if (c is TextBoxBase)
                        ((TextBoxBase)c).ReadOnly = ativar;
                    else if (c is ComboBox)
                        ((ComboBox)c).Enabled = !ativar;
                    else if (c is RadioButton)
                        ((RadioButton)c).Enabled = !ativar;
                }
            }
        }
        private void dlSolicitante_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // nu_matricula is one of the lookup's DataKey columns in the designer, so it is
            // present once a value member has loaded.
            nuMatricula = dlSolicitante.DataKeys["nu_matricula"].ToString();
        }

        /// <summary>
        /// Prints the request term for sqSolicitacao. It builds header parameters and the company,
        /// year and sequence keys, loads the data set, adds the logo and signature, and shows the
        /// viewer. The wait screen is closed again in finally so that an exception does not leave
        /// it open.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            String NomeConsulta = "";
            String titulo = "";

            NomeConsulta = "relTermoSolicitacaoViagem.frx";
            titulo = "Termo de Solicitação de Viagem";

            MostraEspera _telaEspera = new MostraEspera();
            Relatorio _relatorio = new _ixvivex.Report.Relatorio(NomeConsulta);
            Viewer _visualizar = new _ixvivex.Report.Viewer();
            // Only the "Root" profile may edit the report in the viewer.
            _visualizar.PermiteEdicao = frmPrincipal.nm_Perfil == "Root" ? true : false;

            try
            {
                _telaEspera.Executar(true);

                Hashtable parametros    = new Hashtable();


                parametros["@Titulo"]           = titulo;
                parametros["@Informativo"]      = "";
                parametros["@Contador"]         = frmPrincipal.nm_contador;
                parametros["@FuncaoContador"]   = frmPrincipal.nm_funcaoContador;
                parametros["@Federacao"]        = frmPrincipal.federacao;
                parametros["@Empresa"]          = frmPrincipal.nm_unidGestora;
                // Exercise label is the month name from Funcoes.MesExtenso, a slash and the
                // reference year.
                parametros["@Exercicio"]        = (Funcoes.MesExtenso(frmPrincipal.mesReferencia)) + "/" + frmPrincipal.anoReferencia;
                parametros["@Sistema"]          = frmPrincipal.RodapeReport;


                Hashtable chaves                = new System.Collections.Hashtable();
                
                chaves["nu_cnpj"]               = frmPrincipal.nu_cnpj;
                chaves["dt_ano"]                = frmPrincipal.anoReferencia;
                chaves["sq_solicitacao"]        = sqSolicitacao;

                
                DataSet ds = Relatorio.getSource(chaves, NomeConsulta);
                _relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                // Receives the data set by ref, so the signature data it adds is what
                // RegistrarDados registers next.
                AssinaturaRelatorio.setAssinaturaRelatorio(
                  _relatorio, ref ds, chaves, frmPrincipal.flExibirAssinaturaDigitalizada);
                _relatorio.RegistrarDados(ds);

                _relatorio.AddParametro(parametros);

                _telaEspera.Executar(false);

                _visualizar.AddRelatorio(_relatorio);
                _visualizar.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                _telaEspera.Executar(false);
            }
        }

        
        private void frmCadSolicitacaoViagem_Load(object sender, EventArgs e)
        {
            // Starts in CANCELAR with the inputs cleared and locked. The hour is reset afterwards
            // so that the box shows 00:00 even after clearing.
            Preparar((int)Modo.CANCELAR);
            txtHoraViagem.Text = "00:00";
        }
        /// <summary>
        /// Closing is cancelled by default. In INCLUIR or ALTERAR it goes ahead only after a Yes,
        /// GRAVAR, CONSULTAR, CANCELAR and EXCLUIR close directly, and any other Estado keeps the
        /// close cancelled.
        /// </summary>
        private void frmCadSolicitacaoViagem_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            if (Estado == (int)Modo.INCLUIR)
            {
                if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    e.Cancel = false;
            }
            if (Estado == (int)Modo.ALTERAR)
            {
                if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    e.Cancel = false;
            }
            if (Estado == (int)Modo.GRAVAR || Estado == (int)Modo.CONSULTAR || Estado == (int)Modo.CANCELAR || Estado == (int)Modo.EXCLUIR)
            {
                e.Cancel = false;
            }
        }

        #region Enumeradores
        /// <summary>
        /// These integer values are what Estado stores and Preparar switches on.
        /// </summary>
        enum Modo
        {
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6
        }
        /// <summary>
        /// Only Pendente is read, through its name in PodeAlterar.
        /// </summary>
        enum Status
        {
            Pendente = 1,
            Autorizada = 2,
            Indeferida = 3,
            Finalizada = 4
        }
        #endregion
    }
}

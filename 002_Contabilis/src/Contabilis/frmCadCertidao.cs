/*
 * Runs a modal dialog that creates a certificate record for a contributor passed in by the caller,
 * and optionally links it to a property, an economic activity and a tribute. The constructor fills
 * the locked contributor field, the property field and the economic combo, and sets the emission
 * date. On load it reads the tax parameters for the current CNPJ into DtParametro. getTipoCertidao
 * then uses them to set the certificate type text and the validity date. That recalculation runs
 * again whenever the tribute, property, economic or contributor selection changes. OK validates
 * the required controls, copies the fields into a Certidao object through Gravar and closes the
 * dialog with OK.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Utils;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro.Validations;
using DevComponents.DotNetBar;



namespace Contabilis
{
    public class frmCadCertidao : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Parameter rows for the current CNPJ, loaded in frmCadastro_Load and read only by
        /// getTipoCertidao. It stays null until the load runs, which is why getTipoCertidao checks
        /// it for null and for zero rows before reading any column.
        /// </summary>
        System.Data.DataTable DtParametro;

        System.Data.DataTable DtConsulta = new System.Data.DataTable();


        /// <summary>
        /// Created in frmCadCertidao_Shown, so it is null during the constructor and Load.
        /// </summary>
        private _ixvivex.Store.AttachFile attachFile = null;

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditar;
        private System.ComponentModel.BackgroundWorker bgwActivate;
        private System.Windows.Forms.ToolTip toolTipAjuda;
        private System.Windows.Forms.ToolTip toolTipInfoUTC;
        private System.Windows.Forms.ToolStrip miniToolStrip;
        private System.Windows.Forms.ToolStrip tsMovimentacao;
        private System.Windows.Forms.ToolStripButton btnEmpenhoCopia;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripStatus;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCancelar;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemClonar;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemImprimirDAM;
        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label lblAlmoxarifado;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pic;
        private DevComponents.DotNetBar.Controls.Line line1;
        private System.Windows.Forms.Button btnConfirmar;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel pnCadastro;
        private System.Windows.Forms.GroupBox grbCertidao;
        private System.Windows.Forms.TextBox txtTipoCertidao;
        private System.Windows.Forms.TextBox txtEnderecoImovel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox cbbEconomico;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label8;
        private _ixvivex.Tauro.Components.MaskDate mskEmissao;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label2;
        private _ixvivex.Tauro.Components.MaskDate mskValidade;
        private System.Windows.Forms.Label label62;
        private _ixvivex.Tauro.Components.DataList dlImovel;
        private _ixvivex.Tauro.Components.DataList dlTributo;
        private _ixvivex.Tauro.Components.DataList dlContribuinte;
        private System.Windows.Forms.TextBox txtObservacao;
        private System.Windows.Forms.Label label4;
        private System.ComponentModel.IContainer components = null;



        /// <summary>
        /// InitializeComponent already subscribes the change handlers. They are detached before the
        /// controls are pre-filled so that these assignments and the combo binding do not trigger
        /// getTipoCertidao before DtParametro is loaded. They are attached again at the end, so
        /// each handler ends up subscribed exactly once.
        /// </summary>
        public frmCadCertidao(string sqcontribuinte, string nmontribuinte, string sqimovel, string nmimovel)
        {
            InitializeComponent();

            RemoverEvento();

            this.dlContribuinte.Enabled = false;

            dlContribuinte.SelectedValue = sqcontribuinte;           
            dlContribuinte.SelectedText = nmontribuinte;
          
            dlImovel.SelectedValue = sqimovel;
            dlImovel.SelectedText = nmimovel;
            
            // Needs dlContribuinte.SelectedValue, so it must run after the contributor is assigned
            // above.
            getEconomico();
          



            AdicionarEvento();

            // Uses the server clock rather than the local machine's clock. getTipoCertidao bases
            // the validity date on the same source.
            mskEmissao.Text = _ixvivex.Tauro.Funcoes.DataHoraServidor().ToShortDateString();

        }


        /// <summary>
        /// Must stay the mirror image of RemoverEvento. Removal matches by target and method, so
        /// adding a handler here without removing it there would subscribe it twice after the
        /// constructor.
        /// </summary>
        private void AdicionarEvento()
        {
            this.dlContribuinte.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlContribuinte_AfterLoadedValueMember);
            this.dlTributo.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.verificaTipoCertidao);
            this.dlTributo.AfterCleanValueMember += new _ixvivex.Tauro.Components.DataList.AfterCleanValueMemberHandler(this.verificaTipoCertidao);
            this.dlImovel.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.verificaTipoCertidao);
            this.dlImovel.AfterCleanValueMember += new _ixvivex.Tauro.Components.DataList.AfterCleanValueMemberHandler(this.verificaTipoCertidao);
            this.cbbEconomico.TextChanged += new System.EventHandler(this.verificaTipoCertidao);
        }

        private void RemoverEvento()
        {
            this.dlContribuinte.AfterLoadedValueMember -= new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlContribuinte_AfterLoadedValueMember);
            this.dlTributo.AfterLoadedValueMember -= new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.verificaTipoCertidao);
            this.dlTributo.AfterCleanValueMember -= new _ixvivex.Tauro.Components.DataList.AfterCleanValueMemberHandler(this.verificaTipoCertidao);
            this.dlImovel.AfterLoadedValueMember -= new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.verificaTipoCertidao);
            this.dlImovel.AfterCleanValueMember -= new _ixvivex.Tauro.Components.DataList.AfterCleanValueMemberHandler(this.verificaTipoCertidao);
            this.cbbEconomico.TextChanged -= new System.EventHandler(this.verificaTipoCertidao);
        }

        /// <summary>
        /// The Task only postpones the work: Invoke sends the parameter query and getTipoCertidao
        /// back to the UI thread, which needs them because they touch controls. An exception inside
        /// Invoke is rethrown on the pool thread and faults the task, so it is reported by
        /// ContinueWith. The surrounding catch only sees errors raised while starting the task.
        /// </summary>
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            try
            {
                System.Threading.Tasks.Task.Factory.StartNew(() =>
                {
                    this.Invoke((System.Action)(() =>
                {
                    Hashtable htparametros = new Hashtable();
                    htparametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    DtParametro = ParametrosTributos.Consultar(null, htparametros);

                    getTipoCertidao();


                })
                );
                }).ContinueWith(task =>
            {
                if (task.Exception != null)
                    _ixvivex.Tauro.Funcoes.TratarExcecao(task.Exception);
            });

            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);                            
            }
        }

       


        private bool ValidaCampos()
        {
            return true;
        }


        /// <summary>
        /// The order is confirmation, then RequiredControls.IsValid (dlContribuinte is the Required
        /// control), then Gravar. DialogResult becomes OK only when Gravar does not throw, which
        /// closes the modal dialog. If Gravar fails, the exception is reported and the form stays
        /// open with the cursor restored.
        /// </summary>
        private void btnGravar_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this))
                {
                   

                    if (ValidaCampos())  
                    {                      
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;

                            Gravar(sender);                          
                            this.DialogResult = DialogResult.OK;                          
                        }
                        catch (Exception ex)
                        {
                            Funcoes.TratarExcecao(ex);                            
                        }
                        finally
                        {
                            this.Cursor = Cursors.Default;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each optional field is set on the Certidao only when its control is non-empty. Otherwise
        /// that property keeps whatever default the Certidao constructor gives it.
        /// </summary>
        private void Gravar(Object sender)
        {
            Certidao certidao = new Certidao();
            certidao.NuCnpj = frmPrincipal.nu_cnpj;
            certidao.SqContribuinte = Convert.ToInt32(dlContribuinte.SelectedValue);
            // The type code is the first two characters of the text written by getTipoCertidao;
            // for example, "03 - ..." becomes 3. Text shorter than two characters makes Substring
            // throw, and btnGravar_Click reports it.
            certidao.TpCertidao = Convert.ToInt32(txtTipoCertidao.Text.Trim().Substring(0,2).Trim());

            // The blank first row added by getEconomico has no sq_economico value, so its
            // SelectedValue is an empty string and SqEconomico is left unset.
            if (cbbEconomico.SelectedValue != null && cbbEconomico.SelectedValue.ToString().Trim() != "")
            {
                certidao.SqEconomico = Convert.ToInt32(cbbEconomico.SelectedValue.ToString());               
            }
            if (!string.IsNullOrEmpty(dlImovel.SelectedValue.Trim()))
            {
                certidao.SqImovel = Convert.ToInt32(dlImovel.SelectedValue.Trim());
            }
            if (!string.IsNullOrEmpty(dlTributo.SelectedValue.Trim()))
            {
                certidao.SqTributo = Convert.ToInt32(dlTributo.SelectedValue.Trim());
            }
            // RemoveMask is used only to test whether any date was typed; the masked text itself
            // is what gets parsed, using the current culture.
            if (!string.IsNullOrEmpty((mskEmissao.Text.RemoveMask())))
            {
                certidao.DtEmissao = DateTime.Parse(mskEmissao.Text);             
            }
            if (!string.IsNullOrEmpty(mskValidade.Text.RemoveMask()))
            {
                certidao.DtValidade = DateTime.Parse(mskValidade.Text);
              
            }
          
            certidao.DtAno = frmPrincipal.anoCompetencia;
            certidao.DsObservacaocertidao = txtObservacao.Text;
            certidao.InserirComAutenticidade();

        }



       

        private enum Modo
        {
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6

        }

        private void btnRetornar_Click(object sender, System.EventArgs e)
        {
            

        }

     


        /// <summary>
        /// Builds the filter for ConsultarTipoCertidao and chooses how many days the certificate is
        /// valid. Each later selected field overwrites the day count of the earlier ones, so the
        /// precedence is tribute, then economic, then property, then contributor. For example, with
        /// a property (30 days) and a tribute (60 days) selected, the result is 60. If the tribute
        /// column is empty, it stays 30.
        /// </summary>
        private void getTipoCertidao()
        {

           
            Hashtable htparametros = new Hashtable();
            htparametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
            htparametros["sq_contribuinte"] = this.dlContribuinte.SelectedValue;
            // Used when there is no parameter row or every relevant column is empty, which makes
            // the validity date equal to today.
            String DiasValidadeCertidao = "0";
            bool temParametro = DtParametro != null && DtParametro.DefaultView.Count > 0;

            if (temParametro && !string.IsNullOrEmpty(DtParametro.DefaultView[0]["qt_diasVencCertidaoContribuinte"].ToString()))
            {
                DiasValidadeCertidao =  DtParametro.DefaultView[0]["qt_diasVencCertidaoContribuinte"].ToString();
            }


            if (!string.IsNullOrEmpty(dlImovel.SelectedValue.Trim()))
            {               
                htparametros["sq_imovel"] = Convert.ToInt32(dlImovel.SelectedValue.Trim());
                if (temParametro && !string.IsNullOrEmpty(DtParametro.DefaultView[0]["qt_diasVencCertidaoImovel"].ToString()))
                {
                    DiasValidadeCertidao =  DtParametro.DefaultView[0]["qt_diasVencCertidaoImovel"].ToString();
                }
            }

            if (cbbEconomico.SelectedValue != null && cbbEconomico.SelectedValue.ToString().Trim() != "")
            {
                htparametros["sq_economico"] = Convert.ToInt32(cbbEconomico.SelectedValue.ToString());

                if (temParametro && !string.IsNullOrEmpty(DtParametro.DefaultView[0]["qt_diasVencCertidaoEcomonica"].ToString()))
                {
                    DiasValidadeCertidao = DtParametro.DefaultView[0]["qt_diasVencCertidaoEcomonica"].ToString();
                }
            }
            if (!string.IsNullOrEmpty(dlTributo.SelectedValue.Trim()))
            {
                htparametros["sq_tributo"] = Convert.ToInt32(dlTributo.SelectedValue.Trim());
                if (temParametro && !string.IsNullOrEmpty(DtParametro.DefaultView[0]["qt_diasVencCertidaoTributo"].ToString())){
                    DiasValidadeCertidao = DtParametro.DefaultView[0]["qt_diasVencCertidaoTributo"].ToString();
                }
            }

            
            if (!string.IsNullOrEmpty(DiasValidadeCertidao))
            {
                // The validity date is today's server date plus the day count; for example, 30
                // days from 01/03 gives 31/03. A non-numeric column value makes double.Parse
                // throw.
                mskValidade.Text = Funcoes.DataHoraServidor().AddDays(double.Parse(DiasValidadeCertidao)).ToShortDateString();
            }

           
            Certidao obj = new Certidao();
            // Gravar later reads the type code back from the first two characters of this text.
            txtTipoCertidao.Text = obj.ConsultarTipoCertidao(htparametros);
           





        }

        /// <summary>
        /// Does nothing when no contributor is selected, so the combo keeps its previous list. An
        /// empty row is inserted at index 0 so the user can choose no economic activity. Setting
        /// DataSource also raises TextChanged, which starts verificaTipoCertidao once the handlers
        /// are attached.
        /// </summary>
        private void getEconomico()
        {
            if (!string.IsNullOrEmpty(dlContribuinte.SelectedValue.Trim()))
            {
                Hashtable htparametros = new Hashtable();
                htparametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                htparametros["sq_contribuinte"] = this.dlContribuinte.SelectedValue;
                System.Data.DataTable dt = Economico.ConsultarCompleto(null, htparametros);
                System.Data.DataRow dr = dt.NewRow();
                dr["nm_ramoAtividade"] = "";
                dt.Rows.InsertAt(dr, 0);
                this.cbbEconomico.DataSource = dt;

            }
        }

        

        private void btnStatus_Click(object sender, EventArgs e)
        {
            // Mostra context menu
            contextMenuStripStatus.Show(Cursor.Position.X, Cursor.Position.Y);
        }

        /// <summary>
        /// Cancelar certidao
        /// </summary>
        private void clickCancelarCertidao(Object sender)
        {
            if (MessageBox.Show("Deseja realmente CANCELAR a nota fiscal de serviço?", "CONFIRMAÇÃO", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {

                btnGravar_Click(sender, null);
            }
        }

       

        /// <summary>
        /// Prepared per CNPJ when the form is first shown, with a progress display and an image
        /// size limit of 800 by 600.
        /// </summary>
        private void frmCadCertidao_Shown(object sender, EventArgs e)
        {

            attachFile = new _ixvivex.Store.AttachFile(frmPrincipal.nu_cnpj);
            attachFile.ShowProgress = true;
            attachFile.MaxSizeImage(800, 600);
        }



      

        

        

        /// <summary>
        /// Setting DialogResult closes the modal form without saving anything.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }


        /// <summary>
        /// A single handler for every change event. It uses the same Task-plus-Invoke pattern as
        /// Load, so getTipoCertidao runs on the UI thread after the current event has finished. Any
        /// exception is passed to TratarExcecao through the continuation.
        /// </summary>
        private void verificaTipoCertidao(System.Object sender, System.EventArgs e)
        {
            System.Threading.Tasks.Task.Factory.StartNew(() =>
          {
              this.Invoke((System.Action)(() =>
             {

                 getTipoCertidao();

             })
            );
          }).ContinueWith(task =>
          {
              if (task.Exception != null)
                  _ixvivex.Tauro.Funcoes.TratarExcecao(task.Exception);
          });
            
        }





        /// <summary>
        /// The economic list is rebuilt first so that the recalculation that follows reads the new
        /// contributor's entries. The rebinding itself may also queue a recalculation through
        /// TextChanged.
        /// </summary>
        private void dlContribuinte_AfterLoadedValueMember(object sender, EventArgs e)
        {
            getEconomico();
            verificaTipoCertidao(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout generated by the designer. Here the handlers that RemoverEvento and
        /// AdicionarEvento manage are first subscribed. dlImovel takes its contributor parameter
        /// from dlContribuinte and sends the address column to txtEnderecoImovel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadCertidao));
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn8 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn9 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn10 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn11 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter10 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter11 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter12 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter13 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter14 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter15 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter16 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter17 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.bgwActivate = new System.ComponentModel.BackgroundWorker();
            this.toolTipAjuda = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipInfoUTC = new System.Windows.Forms.ToolTip(this.components);
            this.miniToolStrip = new System.Windows.Forms.ToolStrip();
            this.btnEmpenhoCopia = new System.Windows.Forms.ToolStripButton();
            this.tsMovimentacao = new System.Windows.Forms.ToolStrip();
            this.contextMenuStripStatus = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemCancelar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemClonar = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemImprimirDAM = new System.Windows.Forms.ToolStripMenuItem();
            this.pnTopo = new System.Windows.Forms.Panel();
            this.lblAlmoxarifado = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.pic = new System.Windows.Forms.PictureBox();
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
            this.btnConfirmar = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.pnCadastro = new System.Windows.Forms.Panel();
            this.grbCertidao = new System.Windows.Forms.GroupBox();
            this.dlContribuinte = new _ixvivex.Tauro.Components.DataList();
            this.dlTributo = new _ixvivex.Tauro.Components.DataList();
            this.dlImovel = new _ixvivex.Tauro.Components.DataList();
            this.txtTipoCertidao = new System.Windows.Forms.TextBox();
            this.txtEnderecoImovel = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.cbbEconomico = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.mskEmissao = new _ixvivex.Tauro.Components.MaskDate();
            this.label20 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.mskValidade = new _ixvivex.Tauro.Components.MaskDate();
            this.label62 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtObservacao = new System.Windows.Forms.TextBox();
            this.contextMenuStrip.SuspendLayout();
            this.tsMovimentacao.SuspendLayout();
            this.contextMenuStripStatus.SuspendLayout();
            this.pnTopo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();
            this.pnCadastro.SuspendLayout();
            this.grbCertidao.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemEditar});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(68, 26);
            // 
            // toolStripMenuItemEditar
            // 
            this.toolStripMenuItemEditar.Name = "toolStripMenuItemEditar";
            this.toolStripMenuItemEditar.Size = new System.Drawing.Size(67, 22);
            // 
            // toolTipInfoUTC
            // 
            this.toolTipInfoUTC.IsBalloon = true;
            // 
            // miniToolStrip
            // 
            this.miniToolStrip.AutoSize = false;
            this.miniToolStrip.BackColor = System.Drawing.Color.Transparent;
            this.miniToolStrip.CanOverflow = false;
            this.miniToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.miniToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.miniToolStrip.Location = new System.Drawing.Point(159, 3);
            this.miniToolStrip.Name = "miniToolStrip";
            this.miniToolStrip.Size = new System.Drawing.Size(162, 25);
            this.miniToolStrip.TabIndex = 10;
            // 
            // btnEmpenhoCopia
            // 
            this.btnEmpenhoCopia.Image = global::Contabilis.Properties.Resources.icoCopy;
            this.btnEmpenhoCopia.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnEmpenhoCopia.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEmpenhoCopia.Name = "btnEmpenhoCopia";
            this.btnEmpenhoCopia.Size = new System.Drawing.Size(159, 22);
            this.btnEmpenhoCopia.Text = "Copiar itens de Empenho";
            // 
            // tsMovimentacao
            // 
            this.tsMovimentacao.BackColor = System.Drawing.Color.Transparent;
            this.tsMovimentacao.Dock = System.Windows.Forms.DockStyle.None;
            this.tsMovimentacao.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMovimentacao.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnEmpenhoCopia});
            this.tsMovimentacao.Location = new System.Drawing.Point(2, 0);
            this.tsMovimentacao.Name = "tsMovimentacao";
            this.tsMovimentacao.Size = new System.Drawing.Size(162, 25);
            this.tsMovimentacao.TabIndex = 10;
            this.tsMovimentacao.Text = "toolStrip1";
            // 
            // contextMenuStripStatus
            // 
            this.contextMenuStripStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemCancelar,
            this.toolStripMenuItemClonar,
            this.ToolStripMenuItemImprimirDAM});
            this.contextMenuStripStatus.Name = "contextMenuStrip";
            this.contextMenuStripStatus.Size = new System.Drawing.Size(151, 70);
            // 
            // toolStripMenuItemCancelar
            // 
            this.toolStripMenuItemCancelar.Name = "toolStripMenuItemCancelar";
            this.toolStripMenuItemCancelar.Size = new System.Drawing.Size(150, 22);
            this.toolStripMenuItemCancelar.Text = "Cancelar";
            // 
            // toolStripMenuItemClonar
            // 
            this.toolStripMenuItemClonar.Name = "toolStripMenuItemClonar";
            this.toolStripMenuItemClonar.Size = new System.Drawing.Size(150, 22);
            this.toolStripMenuItemClonar.Text = "Clonar";
            // 
            // ToolStripMenuItemImprimirDAM
            // 
            this.ToolStripMenuItemImprimirDAM.Name = "ToolStripMenuItemImprimirDAM";
            this.ToolStripMenuItemImprimirDAM.Size = new System.Drawing.Size(150, 22);
            this.ToolStripMenuItemImprimirDAM.Text = "Imprimir DAM";
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.lblAlmoxarifado);
            this.pnTopo.Controls.Add(this.label3);
            this.pnTopo.Controls.Add(this.pic);
            this.pnTopo.Controls.Add(this.line1);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(553, 55);
            this.pnTopo.TabIndex = 4;
            // 
            // lblAlmoxarifado
            // 
            this.lblAlmoxarifado.AutoSize = true;
            this.lblAlmoxarifado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlmoxarifado.Location = new System.Drawing.Point(59, 29);
            this.lblAlmoxarifado.Name = "lblAlmoxarifado";
            this.lblAlmoxarifado.Size = new System.Drawing.Size(215, 13);
            this.lblAlmoxarifado.TabIndex = 364;
            this.lblAlmoxarifado.Text = "Efetua a Análise de Débitos e Gera Certidão";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(59, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(102, 17);
            this.label3.TabIndex = 363;
            this.label3.Text = "Gerar Certidão";
            // 
            // pic
            // 
            this.pic.BackColor = System.Drawing.Color.White;
            this.pic.Image = global::Contabilis.Properties.Resources.btnCheckList2;
            this.pic.Location = new System.Drawing.Point(1, 1);
            this.pic.Name = "pic";
            this.pic.Size = new System.Drawing.Size(52, 52);
            this.pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic.TabIndex = 362;
            this.pic.TabStop = false;
            // 
            // line1
            // 
            this.line1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.line1.Location = new System.Drawing.Point(1, 49);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(551, 10);
            this.line1.TabIndex = 361;
            this.line1.Text = "line1";
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfirmar.Location = new System.Drawing.Point(387, 323);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(75, 23);
            this.btnConfirmar.TabIndex = 1168;
            this.btnConfirmar.Text = "Ok";
            this.btnConfirmar.UseVisualStyleBackColor = true;
            this.btnConfirmar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(470, 323);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1169;
            this.button1.Text = "Cancelar";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // pnCadastro
            // 
            this.pnCadastro.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnCadastro.BackColor = System.Drawing.SystemColors.Control;
            this.pnCadastro.Controls.Add(this.btnConfirmar);
            this.pnCadastro.Controls.Add(this.grbCertidao);
            this.pnCadastro.Controls.Add(this.button1);
            this.pnCadastro.Location = new System.Drawing.Point(0, 0);
            this.pnCadastro.Margin = new System.Windows.Forms.Padding(0);
            this.pnCadastro.Name = "pnCadastro";
            this.pnCadastro.Size = new System.Drawing.Size(553, 355);
            this.pnCadastro.TabIndex = 1170;
            // 
            // grbCertidao
            // 
            this.grbCertidao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbCertidao.Controls.Add(this.txtObservacao);
            this.grbCertidao.Controls.Add(this.label4);
            this.grbCertidao.Controls.Add(this.dlContribuinte);
            this.grbCertidao.Controls.Add(this.dlTributo);
            this.grbCertidao.Controls.Add(this.dlImovel);
            this.grbCertidao.Controls.Add(this.txtTipoCertidao);
            this.grbCertidao.Controls.Add(this.txtEnderecoImovel);
            this.grbCertidao.Controls.Add(this.label5);
            this.grbCertidao.Controls.Add(this.label21);
            this.grbCertidao.Controls.Add(this.label56);
            this.grbCertidao.Controls.Add(this.label23);
            this.grbCertidao.Controls.Add(this.cbbEconomico);
            this.grbCertidao.Controls.Add(this.label14);
            this.grbCertidao.Controls.Add(this.label1);
            this.grbCertidao.Controls.Add(this.label8);
            this.grbCertidao.Controls.Add(this.mskEmissao);
            this.grbCertidao.Controls.Add(this.label20);
            this.grbCertidao.Controls.Add(this.label9);
            this.grbCertidao.Controls.Add(this.label2);
            this.grbCertidao.Controls.Add(this.mskValidade);
            this.grbCertidao.Controls.Add(this.label62);
            this.grbCertidao.Location = new System.Drawing.Point(7, 57);
            this.grbCertidao.Name = "grbCertidao";
            this.grbCertidao.Size = new System.Drawing.Size(538, 257);
            this.grbCertidao.TabIndex = 1168;
            this.grbCertidao.TabStop = false;
            // 
            // dlContribuinte
            // 
            this.dlContribuinte.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlContribuinte.AutoCompleteSearch = false;
            this.dlContribuinte.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlContribuinte.BackColor = System.Drawing.Color.Transparent;
            this.dlContribuinte.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlContribuinte.DataKeys")));
            this.dlContribuinte.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "sq_contribuinte";
            dataListColumn1.HeaderText = "Código";
            dataListColumn1.Name = "sq_contribuinte";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToControl;
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 24;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "nm_contribuinte";
            dataListColumn2.HeaderText = "Nome";
            dataListColumn2.Name = "nm_contribuinte";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToControl;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 214;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "nu_cpfcnpjcontribuinte";
            dataListColumn3.HeaderText = "CPF/CNPJ";
            dataListColumn3.Name = "nu_cpfcnpjcontribuinte";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = null;
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToControl;
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 60;
            this.dlContribuinte.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2,
            dataListColumn3});
            this.dlContribuinte.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlContribuinte.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlContribuinte.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlContribuinte.DataListConfig.DataListFormSettings.Title = "Listagem de Contribuinte";
            this.dlContribuinte.DataListConfig.DataSourceJSON = null;
            this.dlContribuinte.DataListConfig.DataSourceOffline = false;
            this.dlContribuinte.DataListConfig.DisplayMember = "nm_contribuinte";
            this.dlContribuinte.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter1.DataType = "int";
            storedProcedureParameter1.Name = "@sq_contribuinte";
            storedProcedureParameter1.Value = null;
            storedProcedureParameter1.ValueByFrmPrincipal = null;
            storedProcedureParameter1.ValueByGlobalVariable = null;
            storedProcedureParameter1.ValueBySourceControl = null;
            storedProcedureParameter2.DataType = "varchar";
            storedProcedureParameter2.Name = "@busca";
            storedProcedureParameter2.Value = null;
            storedProcedureParameter2.ValueByFrmPrincipal = null;
            storedProcedureParameter2.ValueByGlobalVariable = null;
            storedProcedureParameter2.ValueBySourceControl = null;
            storedProcedureParameter3.DataType = "varchar";
            storedProcedureParameter3.Name = "@nu_cnpj";
            storedProcedureParameter3.Value = "00000000000000";
            storedProcedureParameter3.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            this.dlContribuinte.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3});
            this.dlContribuinte.DataListConfig.StoredProcedure = "pd_Tributos_ObterContribuinte";
            this.dlContribuinte.DataListConfig.ValueMember = "sq_contribuinte";
            this.dlContribuinte.DataListConfig.Viewer = null;
            this.dlContribuinte.DataSource = null;
            this.dlContribuinte.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlContribuinte.Location = new System.Drawing.Point(75, 78);
            this.dlContribuinte.LockSize = true;
            this.dlContribuinte.MaxLength = 10;
            this.dlContribuinte.MinLengthSearch = 0;
            this.dlContribuinte.Name = "dlContribuinte";
            this.dlContribuinte.Offline = false;
            this.dlContribuinte.ReadOnlyAll = false;
            this.dlContribuinte.ReadOnlyValue = false;
            this.dlContribuinte.Required = true;
            this.dlContribuinte.RequiredText = "Contribuinte";
            this.dlContribuinte.SelectedText = "";
            this.dlContribuinte.SelectedValue = "";
            this.dlContribuinte.Size = new System.Drawing.Size(419, 20);
            this.dlContribuinte.TabIndex = 3;
            this.dlContribuinte.WidthValue = 49;
            this.dlContribuinte.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlContribuinte_AfterLoadedValueMember);
            // 
            // dlTributo
            // 
            this.dlTributo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlTributo.AutoCompleteSearch = false;
            this.dlTributo.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlTributo.BackColor = System.Drawing.Color.Transparent;
            this.dlTributo.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlTributo.DataKeys")));
            this.dlTributo.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = false;
            dataListColumn4.DataPropertyName = "sq_tributo";
            dataListColumn4.HeaderText = "Código";
            dataListColumn4.Name = "sq_tributo";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = null;
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToControl;
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 26;
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = false;
            dataListColumn5.DataPropertyName = "nm_tributo";
            dataListColumn5.HeaderText = "Nome";
            dataListColumn5.Name = "nm_tributo";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = null;
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToControl;
            dataListColumn5.Visible = true;
            dataListColumn5.Width = 235;
            dataListColumn6.BooleanImage.FalseImage = null;
            dataListColumn6.BooleanImage.TrueImage = null;
            dataListColumn6.DataKey = false;
            dataListColumn6.DataPropertyName = "ds_sigla";
            dataListColumn6.HeaderText = "Sigla";
            dataListColumn6.Name = "ds_sigla";
            dataListColumn6.ReturnIf.CellValue = null;
            dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn6.ReturnIf.ExceptionMessage = null;
            dataListColumn6.TargetControl = null;
            dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToControl;
            dataListColumn6.Visible = true;
            dataListColumn6.Width = 38;
            this.dlTributo.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn4,
            dataListColumn5,
            dataListColumn6});
            this.dlTributo.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlTributo.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlTributo.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlTributo.DataListConfig.DataListFormSettings.Title = "Listagem de Tributo";
            this.dlTributo.DataListConfig.DataSourceJSON = null;
            this.dlTributo.DataListConfig.DataSourceOffline = false;
            this.dlTributo.DataListConfig.DisplayMember = "nm_tributo";
            this.dlTributo.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns1")));
            storedProcedureParameter4.DataType = "int";
            storedProcedureParameter4.Name = "@sq_tributo";
            storedProcedureParameter4.Value = null;
            storedProcedureParameter4.ValueByFrmPrincipal = null;
            storedProcedureParameter4.ValueByGlobalVariable = null;
            storedProcedureParameter4.ValueBySourceControl = null;
            storedProcedureParameter5.DataType = "varchar";
            storedProcedureParameter5.Name = "@busca";
            storedProcedureParameter5.Value = null;
            storedProcedureParameter5.ValueByFrmPrincipal = null;
            storedProcedureParameter5.ValueByGlobalVariable = null;
            storedProcedureParameter5.ValueBySourceControl = null;
            storedProcedureParameter6.DataType = "varchar";
            storedProcedureParameter6.Name = "@nu_cnpj";
            storedProcedureParameter6.Value = "00000000000000";
            storedProcedureParameter6.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter6.ValueByGlobalVariable = null;
            storedProcedureParameter6.ValueBySourceControl = null;
            storedProcedureParameter7.DataType = "varchar";
            storedProcedureParameter7.Name = "@dt_ano";
            storedProcedureParameter7.Value = "2016";
            storedProcedureParameter7.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter7.ValueByGlobalVariable = null;
            storedProcedureParameter7.ValueBySourceControl = null;
            this.dlTributo.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter4,
            storedProcedureParameter5,
            storedProcedureParameter6,
            storedProcedureParameter7});
            this.dlTributo.DataListConfig.StoredProcedure = "pd_Tributos_ObterTributo";
            this.dlTributo.DataListConfig.ValueMember = "sq_tributo";
            this.dlTributo.DataListConfig.Viewer = null;
            this.dlTributo.DataSource = null;
            this.dlTributo.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlTributo.Location = new System.Drawing.Point(75, 131);
            this.dlTributo.LockSize = true;
            this.dlTributo.MaxLength = 10;
            this.dlTributo.MinLengthSearch = 0;
            this.dlTributo.Name = "dlTributo";
            this.dlTributo.Offline = false;
            this.dlTributo.ReadOnlyAll = false;
            this.dlTributo.ReadOnlyValue = false;
            this.dlTributo.Required = false;
            this.dlTributo.RequiredText = "";
            this.dlTributo.SelectedText = "";
            this.dlTributo.SelectedValue = "";
            this.dlTributo.Size = new System.Drawing.Size(419, 20);
            this.dlTributo.TabIndex = 5;
            this.dlTributo.WidthValue = 49;
            this.dlTributo.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.verificaTipoCertidao);
            this.dlTributo.AfterCleanValueMember += new _ixvivex.Tauro.Components.DataList.AfterCleanValueMemberHandler(this.verificaTipoCertidao);
            // 
            // dlImovel
            // 
            this.dlImovel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlImovel.AutoCompleteSearch = false;
            this.dlImovel.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlImovel.BackColor = System.Drawing.Color.Transparent;
            this.dlImovel.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlImovel.DataKeys")));
            this.dlImovel.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn7.BooleanImage.FalseImage = null;
            dataListColumn7.BooleanImage.TrueImage = null;
            dataListColumn7.DataKey = false;
            dataListColumn7.DataPropertyName = "sq_imovel";
            dataListColumn7.HeaderText = "Cód.";
            dataListColumn7.Name = "sq_imovel";
            dataListColumn7.ReturnIf.CellValue = null;
            dataListColumn7.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn7.ReturnIf.ExceptionMessage = null;
            dataListColumn7.TargetControl = null;
            dataListColumn7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToControl;
            dataListColumn7.Visible = true;
            dataListColumn7.Width = 24;
            dataListColumn8.BooleanImage.FalseImage = null;
            dataListColumn8.BooleanImage.TrueImage = null;
            dataListColumn8.DataKey = false;
            dataListColumn8.DataPropertyName = "nu_publico";
            dataListColumn8.HeaderText = "Nº Público";
            dataListColumn8.Name = "nu_publico";
            dataListColumn8.ReturnIf.CellValue = null;
            dataListColumn8.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn8.ReturnIf.ExceptionMessage = null;
            dataListColumn8.TargetControl = null;
            dataListColumn8.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToControl;
            dataListColumn8.Visible = true;
            dataListColumn8.Width = 60;
            dataListColumn9.BooleanImage.FalseImage = null;
            dataListColumn9.BooleanImage.TrueImage = null;
            dataListColumn9.DataKey = true;
            dataListColumn9.DataPropertyName = "sq_contribuinte";
            dataListColumn9.HeaderText = "";
            dataListColumn9.Name = "sq_contribuinte";
            dataListColumn9.ReturnIf.CellValue = null;
            dataListColumn9.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn9.ReturnIf.ExceptionMessage = null;
            dataListColumn9.TargetControl = null;
            dataListColumn9.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToControl;
            dataListColumn9.Visible = false;
            dataListColumn9.Width = 20;
            dataListColumn10.BooleanImage.FalseImage = null;
            dataListColumn10.BooleanImage.TrueImage = null;
            dataListColumn10.DataKey = true;
            dataListColumn10.DataPropertyName = "nm_contribuinte";
            dataListColumn10.HeaderText = "Contribuinte";
            dataListColumn10.Name = "nm_contribuinte";
            dataListColumn10.ReturnIf.CellValue = null;
            dataListColumn10.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn10.ReturnIf.ExceptionMessage = null;
            dataListColumn10.TargetControl = "txtVendedor";
            dataListColumn10.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToControl;
            dataListColumn10.Visible = true;
            dataListColumn10.Width = 100;
            dataListColumn11.BooleanImage.FalseImage = null;
            dataListColumn11.BooleanImage.TrueImage = null;
            dataListColumn11.DataKey = false;
            dataListColumn11.DataPropertyName = "enderecoImovel";
            dataListColumn11.HeaderText = "Endereço";
            dataListColumn11.Name = "enderecoImovel";
            dataListColumn11.ReturnIf.CellValue = null;
            dataListColumn11.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dataListColumn11.ReturnIf.ExceptionMessage = null;
            dataListColumn11.TargetControl = "txtEnderecoImovel";
            dataListColumn11.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToControl;
            dataListColumn11.Visible = true;
            dataListColumn11.Width = 120;
            this.dlImovel.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn7,
            dataListColumn8,
            dataListColumn9,
            dataListColumn10,
            dataListColumn11});
            this.dlImovel.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlImovel.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlImovel.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlImovel.DataListConfig.DataListFormSettings.Title = "Listagem de Imóvel";
            this.dlImovel.DataListConfig.DataSourceJSON = null;
            this.dlImovel.DataListConfig.DataSourceOffline = false;
            this.dlImovel.DataListConfig.DisplayMember = "nu_publico";
            this.dlImovel.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns2")));
            storedProcedureParameter8.DataType = "int";
            storedProcedureParameter8.Name = "@sq_imovel";
            storedProcedureParameter8.Value = null;
            storedProcedureParameter8.ValueByFrmPrincipal = null;
            storedProcedureParameter8.ValueByGlobalVariable = null;
            storedProcedureParameter8.ValueBySourceControl = null;
            storedProcedureParameter9.DataType = "int";
            storedProcedureParameter9.Name = "@sq_contribuinte";
            storedProcedureParameter9.Value = null;
            storedProcedureParameter9.ValueByFrmPrincipal = null;
            storedProcedureParameter9.ValueByGlobalVariable = null;
            storedProcedureParameter9.ValueBySourceControl = "dlContribuinte";
            storedProcedureParameter10.DataType = "int";
            storedProcedureParameter10.Name = "@sq_logradouro";
            storedProcedureParameter10.Value = null;
            storedProcedureParameter10.ValueByFrmPrincipal = null;
            storedProcedureParameter10.ValueByGlobalVariable = null;
            storedProcedureParameter10.ValueBySourceControl = null;
            storedProcedureParameter11.DataType = "int";
            storedProcedureParameter11.Name = "@sq_bairro";
            storedProcedureParameter11.Value = null;
            storedProcedureParameter11.ValueByFrmPrincipal = null;
            storedProcedureParameter11.ValueByGlobalVariable = null;
            storedProcedureParameter11.ValueBySourceControl = null;
            storedProcedureParameter12.DataType = "int";
            storedProcedureParameter12.Name = "@sq_setor";
            storedProcedureParameter12.Value = null;
            storedProcedureParameter12.ValueByFrmPrincipal = null;
            storedProcedureParameter12.ValueByGlobalVariable = null;
            storedProcedureParameter12.ValueBySourceControl = null;
            storedProcedureParameter13.DataType = "int";
            storedProcedureParameter13.Name = "@sq_quadra";
            storedProcedureParameter13.Value = null;
            storedProcedureParameter13.ValueByFrmPrincipal = null;
            storedProcedureParameter13.ValueByGlobalVariable = null;
            storedProcedureParameter13.ValueBySourceControl = null;
            storedProcedureParameter14.DataType = "int";
            storedProcedureParameter14.Name = "@situacao";
            storedProcedureParameter14.Value = "1";
            storedProcedureParameter14.ValueByFrmPrincipal = null;
            storedProcedureParameter14.ValueByGlobalVariable = null;
            storedProcedureParameter14.ValueBySourceControl = null;
            storedProcedureParameter15.DataType = "int";
            storedProcedureParameter15.Name = "@imune";
            storedProcedureParameter15.Value = null;
            storedProcedureParameter15.ValueByFrmPrincipal = null;
            storedProcedureParameter15.ValueByGlobalVariable = null;
            storedProcedureParameter15.ValueBySourceControl = null;
            storedProcedureParameter16.DataType = "varchar";
            storedProcedureParameter16.Name = "@busca";
            storedProcedureParameter16.Value = null;
            storedProcedureParameter16.ValueByFrmPrincipal = null;
            storedProcedureParameter16.ValueByGlobalVariable = null;
            storedProcedureParameter16.ValueBySourceControl = null;
            storedProcedureParameter17.DataType = "varchar";
            storedProcedureParameter17.Name = "@nu_cnpj";
            storedProcedureParameter17.Value = "00000000000000";
            storedProcedureParameter17.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter17.ValueByGlobalVariable = null;
            storedProcedureParameter17.ValueBySourceControl = null;
            this.dlImovel.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter8,
            storedProcedureParameter9,
            storedProcedureParameter10,
            storedProcedureParameter11,
            storedProcedureParameter12,
            storedProcedureParameter13,
            storedProcedureParameter14,
            storedProcedureParameter15,
            storedProcedureParameter16,
            storedProcedureParameter17});
            this.dlImovel.DataListConfig.StoredProcedure = "pd_Tributos_ObterImovel";
            this.dlImovel.DataListConfig.ValueMember = "sq_imovel";
            this.dlImovel.DataListConfig.Viewer = null;
            this.dlImovel.DataSource = null;
            this.dlImovel.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlImovel.Location = new System.Drawing.Point(75, 157);
            this.dlImovel.LockSize = true;
            this.dlImovel.MaxLength = 10;
            this.dlImovel.MinLengthSearch = 0;
            this.dlImovel.Name = "dlImovel";
            this.dlImovel.Offline = false;
            this.dlImovel.ReadOnlyAll = false;
            this.dlImovel.ReadOnlyValue = false;
            this.dlImovel.Required = false;
            this.dlImovel.RequiredText = "";
            this.dlImovel.SelectedText = "";
            this.dlImovel.SelectedValue = "";
            this.dlImovel.Size = new System.Drawing.Size(419, 20);
            this.dlImovel.TabIndex = 6;
            this.dlImovel.WidthValue = 49;
            this.dlImovel.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.verificaTipoCertidao);
            this.dlImovel.AfterCleanValueMember += new _ixvivex.Tauro.Components.DataList.AfterCleanValueMemberHandler(this.verificaTipoCertidao);
            // 
            // txtTipoCertidao
            // 
            this.txtTipoCertidao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTipoCertidao.Location = new System.Drawing.Point(75, 42);
            this.txtTipoCertidao.Name = "txtTipoCertidao";
            this.txtTipoCertidao.ReadOnly = true;
            this.txtTipoCertidao.Size = new System.Drawing.Size(420, 20);
            this.txtTipoCertidao.TabIndex = 2;
            this.txtTipoCertidao.Tag = "Tipo";
            // 
            // txtEnderecoImovel
            // 
            this.txtEnderecoImovel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEnderecoImovel.Location = new System.Drawing.Point(75, 182);
            this.txtEnderecoImovel.Name = "txtEnderecoImovel";
            this.txtEnderecoImovel.ReadOnly = true;
            this.txtEnderecoImovel.Size = new System.Drawing.Size(420, 20);
            this.txtEnderecoImovel.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(19, 185);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 13);
            this.label5.TabIndex = 1210;
            this.label5.Text = "Endereço";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(34, 160);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(38, 13);
            this.label21.TabIndex = 1206;
            this.label21.Text = "Imóvel";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(32, 134);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(40, 13);
            this.label56.TabIndex = 1133;
            this.label56.Text = "Tributo";
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.Navy;
            this.label23.Location = new System.Drawing.Point(498, 43);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(17, 13);
            this.label23.TabIndex = 1129;
            this.label23.Text = "(*)";
            this.label23.Visible = false;
            // 
            // cbbEconomico
            // 
            this.cbbEconomico.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbEconomico.DisplayMember = "nm_ramoAtividade";
            this.cbbEconomico.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbEconomico.FormattingEnabled = true;
            this.cbbEconomico.Location = new System.Drawing.Point(75, 104);
            this.cbbEconomico.Name = "cbbEconomico";
            this.cbbEconomico.Size = new System.Drawing.Size(420, 21);
            this.cbbEconomico.TabIndex = 4;
            this.cbbEconomico.Tag = "";
            this.cbbEconomico.ValueMember = "sq_economico";
            this.cbbEconomico.TextChanged += new System.EventHandler(this.verificaTipoCertidao);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 107);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(60, 13);
            this.label14.TabIndex = 1099;
            this.label14.Text = "Econômico";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 81);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 1096;
            this.label1.Text = "Contribuinte";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(170, 17);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(17, 13);
            this.label8.TabIndex = 1082;
            this.label8.Text = "(*)";
            // 
            // mskEmissao
            // 
            this.mskEmissao.BackColor = System.Drawing.Color.Transparent;
            this.mskEmissao.Location = new System.Drawing.Point(75, 14);
            this.mskEmissao.LockedDescription = null;
            this.mskEmissao.Name = "mskEmissao";
            this.mskEmissao.NaoValidarExercicio = false;
            this.mskEmissao.ReadOnly = true;
            this.mskEmissao.Size = new System.Drawing.Size(94, 21);
            this.mskEmissao.TabIndex = 0;
            this.mskEmissao.Tag = "Emissão";
            this.mskEmissao.ValidaFeriado = false;
            this.mskEmissao.ValidaMesOuDiaFechado = true;
            this.mskEmissao.VisibleCalendar = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(26, 17);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(46, 13);
            this.label20.TabIndex = 1081;
            this.label20.Text = "Emissão";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(44, 45);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(28, 13);
            this.label9.TabIndex = 1076;
            this.label9.Text = "Tipo";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(498, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 13);
            this.label2.TabIndex = 1071;
            this.label2.Text = "(*)";
            // 
            // mskValidade
            // 
            this.mskValidade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskValidade.BackColor = System.Drawing.Color.Transparent;
            this.mskValidade.Location = new System.Drawing.Point(401, 14);
            this.mskValidade.LockedDescription = null;
            this.mskValidade.Name = "mskValidade";
            this.mskValidade.NaoValidarExercicio = false;
            this.mskValidade.ReadOnly = true;
            this.mskValidade.Size = new System.Drawing.Size(93, 21);
            this.mskValidade.TabIndex = 1;
            this.mskValidade.Tag = "Validade";
            this.mskValidade.ValidaFeriado = false;
            this.mskValidade.ValidaMesOuDiaFechado = false;
            this.mskValidade.VisibleCalendar = true;
            // 
            // label62
            // 
            this.label62.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(353, 17);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(48, 13);
            this.label62.TabIndex = 1069;
            this.label62.Text = "Validade";
            this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 210);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 13);
            this.label4.TabIndex = 1211;
            this.label4.Text = "Observação";
            // 
            // txtObservacao
            // 
            this.txtObservacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObservacao.Location = new System.Drawing.Point(75, 207);
            this.txtObservacao.Multiline = true;
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.Size = new System.Drawing.Size(420, 42);
            this.txtObservacao.TabIndex = 1212;
            // 
            // frmCadCertidao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(553, 357);
            this.Controls.Add(this.pnTopo);
            this.Controls.Add(this.pnCadastro);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCadCertidao";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "Close";
            this.Text = "Certidão";
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.Shown += new System.EventHandler(this.frmCadCertidao_Shown);
            this.contextMenuStrip.ResumeLayout(false);
            this.tsMovimentacao.ResumeLayout(false);
            this.tsMovimentacao.PerformLayout();
            this.contextMenuStripStatus.ResumeLayout(false);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();
            this.pnCadastro.ResumeLayout(false);
            this.grbCertidao.ResumeLayout(false);
            this.grbCertidao.PerformLayout();
            this.ResumeLayout(false);

        }

    }
}

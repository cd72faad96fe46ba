/*
 * Records the conclusion of a process. On Load it fills the read-only number and subject fields
 * from the public properties, sets up the registration date field from the shared data context,
 * and points the attachment grid at the process key, so callers must set those properties before
 * showing the form. The toolbar button asks for confirmation and runs the required-field and date
 * checks. Unless Fl_Resolucao is set, it then saves a Tramitacao with action Concluido and status
 * 2, closes the form and returns OK.
 */
#region using

using System;
using System.Windows.Forms;
using System.Drawing;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Store;
using _ixvivex.Report;

#endregion

namespace ContabilisComponents.Processo.Forms
{
    public partial class frmConcluido : DevComponents.DotNetBar.Office2007Form
    {
        #region Public

        /// <summary>
        /// When true, Gravar saves nothing, the attachment tab is removed and the process group is
        /// hidden, so the form only collects input and closes with OK.
        /// </summary>
        public bool Fl_Resolucao { get; set; }

        public string NmAssunto { get; set; }

        /// <summary>
        /// Parsed with DateTime.Parse in validarCampos; when null or empty, the check that the date
        /// is not earlier than this one is skipped.
        /// </summary>
        public string DataTramitacao { get; set; }

        public string AnoProcesso { get; set; }

        public int SqProcesso { get; set; }

        public string NuProcesso { get; set; }

        #endregion

        #region Variaveis

        /// <summary>
        /// Shared instance. CNPJ, emulated CPF and matricula, and the daily-numbering flag are read
        /// from it each time IniciarForm or Gravar runs.
        /// </summary>
        private ContabilisComponents.Processo.Shared.DataContext dataContext = ContabilisComponents.Processo.Shared.DataContext.Instance;

        #endregion

        #region Construtor

        public frmConcluido()
        {
            InitializeComponent();
        }

        #endregion   
     
        #region Metodos

        private void Gravar()
        {
            //-----------  Grava despacho  ----------------
            if (!Fl_Resolucao)
            {
                Tramitacao objDespacho = new Tramitacao();
                objDespacho.NuCnpj = dataContext.Nu_CnpjReferencia;
                objDespacho.DtAno = AnoProcesso;
                objDespacho.NuCpffuncde = dataContext.NuCpfEmulate;
                objDespacho.NuMatriculade = dataContext.NuMatriculaEmulate;
                objDespacho.TpAcao = (int)_ixvivex.ContabilisBusinessRules.Processo.Acao.Concluido;
                objDespacho.TpStatus = 2;
                objDespacho.SqProcesso = SqProcesso;
                // Convert.ToInt16 throws on a non-numeric selected value; the catch in
                // btnDespachar_Click handles that exception.
                objDespacho.TpDespacho = Convert.ToInt16(dlTipoDespacho.SelectedValue);
                objDespacho.DsDespacho = txtDespacho.Text;
                objDespacho.TramitarProcesso();

                // Uses the same key triple as IniciarForm (CNPJ, year, process sequence), so the
                // grid stays tied to the process just concluded.
                docGrid.Keys = new object[] { dataContext.Nu_CnpjReferencia, AnoProcesso, objDespacho.SqProcesso };
            }
        }

        #endregion

        #region Eventos

        private void btnDespachar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                    DialogResult.Yes)
            {
                try
                {
                    // validarCampos runs only when RequiredControls.IsValid returns true.
                    if (RequiredControls.IsValid(this) && validarCampos())
                    {
                        Cursor = Cursors.WaitCursor;
                        Gravar();

                        // Clearing, the OK result and Close happen only if Gravar returns without
                        // throwing; on an exception the form stays open with its input.
                        Funcoes.LimparCampo(this);
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
                finally
                {
                    // Restores the cursor on every path: success, failed validation or a handled
                    // exception.
                    Cursor = Cursors.Default;
                }
            }
        }

        private bool validarCampos()
        {
            // Compares dates only, ignoring time. A dispatch entered on day 10 with a conclusion
            // on day 9 is rejected, while the same day passes; both values must be non-empty.
            if(!string.IsNullOrEmpty(txtDataEntrada.Text.RemoveMask()) && !string.IsNullOrEmpty(DataTramitacao) && DateTime.Parse(DataTramitacao).Date > DateTime.Parse(txtDataEntrada.Text).Date)
            {
                MessageBox.Show("A data da conclusão não pode ser anterior que a data do recebimento!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else if (!string.IsNullOrEmpty(txtDataEntrada.Text.RemoveMask()) && DateTime.Parse(txtDataEntrada.Text).Date > Funcoes.DataHoraServidor().Date)
            {
                MessageBox.Show("A data da conclusão não pode ser superior que a data de hoje!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            return true;
        }

        private void frmConcluido_Load(object sender, EventArgs e)
        {
            IniciarForm();
        }

        private void IniciarForm()
        {
            mskNuProcesso.Text = NuProcesso;
            txtAssunto.Text = NmAssunto;

            // With daily numbering, the date panel is shown and editable, defaulting to
            // DataTramitacao or server time. Otherwise it stays hidden and read-only at server
            // time, so both checks in validarCampos then use server time.
            if (dataContext.Fl_NumeracaoDiariaProcesso)
            {
                pnDtCadastro.Visible = true;
                txtDataEntrada.Text = !string.IsNullOrEmpty(DataTramitacao) ? DataTramitacao : Funcoes.DataHoraServidor().ToString();
                txtDataEntrada.ReadOnly = false;
                txtDataEntrada.Tag = "Data de Cadastro";
            }
            else
            {
                txtDataEntrada.Text = Funcoes.DataHoraServidor().ToString();
            }

            alterarLegenda(Fl_Resolucao);

            if (Fl_Resolucao)
            {
                gbxProcesso.Visible = false;
                gbxDespacho.Dock = DockStyle.Fill;
            }

            //carrega anexos
            docGrid.Reset();
            // Reset runs first so the grid reloads attachments for this key instead of keeping the
            // previous ones.
            docGrid.Keys = new object[] { dataContext.Nu_CnpjReferencia, AnoProcesso, SqProcesso };
        }

        private void pnlTexto_Paint(object sender, PaintEventArgs e)
        {
            // Draws a one-pixel solid grey border on all four sides of the clip rectangle.
            ControlPaint.DrawBorder(e.Graphics, e.ClipRectangle, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid, Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid);
        }

        private void frmConcluido_Activated(object sender, EventArgs e)
        {
            // Runs on every activation, returning focus to the dispatch type lookup.
            dlTipoDespacho.Focus();
        }

        private void alterarLegenda(bool resolucao)
        {
            // The Contains check makes repeated calls harmless.
            if (resolucao && tabControl.TabPages.Contains(tabAnexo))
            {
                tabControl.TabPages.Remove(tabAnexo);
            }

            // The same legend goes to the window title, header label, tab and group box; only the
            // button text differs.
            string legenda = resolucao ? "Resolução Nº 296" : "Concluir";
            this.Text = legenda;
            btnDespachar.Text = resolucao ? "Salvar" : "Concluir";
            lblTipoDocumeto.Text = legenda;
            tabConcluido.Text = legenda;
            gbxDespacho.Text = legenda;
        }

        #endregion
    }
}

/*
 * Lets an operator capture a fingerprint from the reader for one finger of the user whose CPF the
 * caller puts in nuCpf, save it through a stored procedure, list the saved fingers and delete one.
 * The captured template waits in modelo between Capturar and Gravar. Every successful save or
 * delete is followed by Consultar, which reloads the grid. Fingers are numbered 1 to 10 in the
 * order of cbbDedo's items.
 */
using System;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Dados;
using _ixvivex.Tauro;
using Contabilis.Dispositivos;

namespace Contabilis
{
    /// <summary>
    /// Digital do usuário: a digital de cada dedo do usuário do sistema lida no leitor, gravada para a entrada e o ponto
    /// (Usuario_digital), e excluída.
    /// </summary>
    public partial class frmCadDigital : DevComponents.DotNetBar.Office2007Form
    {
        #region Globais

        /// <summary>
        /// Set by the caller before the form is shown; only the save procedure receives it.
        /// </summary>
        public int sqGrupoEmpresa;
        /// <summary>
        /// Set by the caller before the form is shown. Load displays it, and every procedure call
        /// uses it to select the user.
        /// </summary>
        public string nuCpf;
        /// <summary>
        /// Template from the last capture. It is null until a capture succeeds and again after a
        /// failed capture or a save, so Gravar cannot store the same capture twice.
        /// </summary>
        private byte[] modelo;
        private DataTable DtDigitais = new DataTable();

        public frmCadDigital()
        {
            InitializeComponent();
            this.gridDigitais.AutoGenerateColumns = false;
            foreach (DataGridViewColumn coluna in gridDigitais.Columns)
                coluna.ReadOnly = true;
            // The saved date is shown as day/month/year with hours and minutes.
            colData.DefaultCellStyle.Format = "dd/MM/yyyy HH:mm";
        }

        private int Dedo
        {
            // Maps the combo position to the stored finger number: index 0 (Polegar direito) is 1,
            // index 9 (Mínimo esquerdo) is 10.
            get { return cbbDedo.SelectedIndex + 1; }
        }

        #endregion

        #region Eventos

        private void frmCadDigital_Load(object sender, EventArgs e)
        {
            lblUsuario.Text = nuCpf;
            // Index 1 makes Indicador direito, finger 2, the default.
            cbbDedo.SelectedIndex = 1;
            // Capture is possible only when the reader reports itself connected; the saved list is
            // loaded either way.
            btnCapturar.Enabled = LeitorDigital.Conectado;
            if (!LeitorDigital.Conectado)
                lblSituacao.Text = "Leitor de digital não encontrado.";
            Consultar();
        }

        private void btnCapturar_Click(object sender, EventArgs e)
        {
            try
            {
                modelo = LeitorDigital.Capturar(Dedo);
                lblSituacao.Text = "Digital do " + cbbDedo.Text.ToLower() + " capturada.";
            }
            catch (Exception ex)
            {
                // Discards any earlier template, so a failed capture cannot lead to saving a
                // previous finger's data.
                modelo = null;
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (modelo == null)
            {
                MessageBox.Show("Capture a digital antes de gravar.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@nu_cpf", SqlDbType.VarChar, nuCpf);
                dados._ixvivexAddParametro("@sq_grupoEmpresa", SqlDbType.Int, sqGrupoEmpresa);
                dados._ixvivexAddParametro("@tp_dedo", SqlDbType.Int, Dedo);
                // The binary template is sent as Base64 text.
                dados._ixvivexAddParametro("@ds_digital", SqlDbType.VarChar, Convert.ToBase64String(modelo));
                dados._ixvivexExecProcedure("dbo.pd_Usuario_SalvarDigital");
                modelo = null;
                lblSituacao.Text = "Digital gravada.";
                Consultar();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (gridDigitais.CurrentRow == null)
                return;
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                // The finger to delete is read from the selected grid row's tp_dedo, not from the
                // combo.
                DataRowView linha = (DataRowView)gridDigitais.CurrentRow.DataBoundItem;
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@nu_cpf", SqlDbType.VarChar, nuCpf);
                dados._ixvivexAddParametro("@tp_dedo", SqlDbType.Int, linha["tp_dedo"]);
                dados._ixvivexExecProcedure("dbo.pd_Usuario_ExcluirDigital");
                lblSituacao.Text = "Digital excluída.";
                Consultar();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void frmCadDigital_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        #endregion

        #region Métodos

        private void Consultar()
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@nu_cpf", SqlDbType.VarChar, nuCpf);
                DtDigitais = dados._ixvivexGetDataTable("dbo.pd_Usuario_ConsDigital");
                // Adds a display column for colDedo, which is bound to nm_dedo.
                DtDigitais.Columns.Add("nm_dedo", typeof(string));
                foreach (DataRow linha in DtDigitais.Rows)
                {
                    int dedo = Convert.ToInt32(linha["tp_dedo"]);
                    // Numbers 1 to 10 take the combo's label, so 6 shows Polegar esquerdo; any
                    // other number, such as 12, is shown as the plain digits "12".
                    linha["nm_dedo"] = dedo >= 1 && dedo <= cbbDedo.Items.Count ? cbbDedo.Items[dedo - 1].ToString() : dedo.ToString();
                }
                gridDigitais.DataSource = DtDigitais;
                lblContador.Text = DtDigitais.Rows.Count + " Digital(is)";
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        #endregion
    }
}

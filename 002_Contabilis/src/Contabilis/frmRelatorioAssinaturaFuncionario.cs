/*
 * Dialog that collects an employee, a report role, a signature image and a start/end period, and
 * exposes them through read-only properties for the caller to read once the dialog returns OK.
 * Picking an employee in dlFuncionario fires dlFuncionario_AfterLoadedValueMember, which fills the
 * matrícula, CRC and admission date, looks up the current cargo and função, and loads the
 * signature image in the background. The second constructor pre-fills every field itself and looks
 * up the admission date directly. On OK, the required-field check runs first, then ValidarCampos
 * applies the date rules against the admission date and ultimoFim.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;
using System.Drawing.Imaging;
using System.Threading.Tasks;

namespace Contabilis
{
    public partial class frmRelatorioAssinaturaFuncionario : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Set only from the DataList keys when an employee is picked, so it stays null after the
        /// pre-filling constructor unless an employee is picked again.
        /// </summary>
        string nuCRC = null;

        public string NuCpfFuncionario
        {
            get { return dlFuncionario.SelectedValue.RemoveMask(); }
        }

        public string NmFuncionario
        {
            get { return dlFuncionario.SelectedText; }
        }

        public string NuMatricula
        {
            get { return mskMatricula.Text; }
        }

        public string NuCRC
        {
            get { return nuCRC; }
        }

        public string NmCargo
        {
            get { return txtCargo.Text; }
        }

        public string DsFuncao
        {
            get { return txtFuncao.Text; }
        }

        public DateTime Inicio
        {
            // Parses the field text on every read rather than caching a value.
            get { return Convert.ToDateTime(txtDataInicio.Text); }
        }

        public DateTime? Fim
        {
            // Returns null when the field holds only mask characters; otherwise the text is parsed
            // as a date.
            get { if (!string.IsNullOrEmpty(txtDataFim.Text.RemoveMask())) return Convert.ToDateTime(txtDataFim.Text); else return null; }
        }

        public Image ImAssinatura
        {
            get { return ciAssinatura.ImageCrop; }
        }

        /// <summary>
        /// End date of the previous signature period; a new Inicio must fall strictly after it. A
        /// null value skips that check.
        /// </summary>
        DateTime? ultimoFim = null;
        /// <summary>
        /// Stays null when no admission date is found. A null value makes the admission check in
        /// ValidarCampos compare false, so that check is skipped.
        /// </summary>
        DateTime? dtAdmissao = null;

        public frmRelatorioAssinaturaFuncionario(DateTime? ultimoFim)
        {
            InitializeComponent();
            this.ultimoFim = ultimoFim;
        }

        private void frmRelatorioAssinaturaFuncionario_Load(object sender, EventArgs e)
        {
            dlFuncionario.Focus();
        }

        /// <summary>
        /// Queries the employee by CNPJ, CPF and matrícula to get dt_admissao. It leaves dtAdmissao
        /// null when no row comes back or the column is empty. The end date is filled only when fim
        /// has a value.
        /// </summary>
        public frmRelatorioAssinaturaFuncionario(string nuCpfFunc, string nuMatricula, string nmFuncionario, string nmCargo, string dsFuncao, Image imgAssinatura, DateTime inicio, DateTime? fim, DateTime? ultimoFim)
        {
            InitializeComponent();
            this.ultimoFim = ultimoFim;

            this.dlFuncionario.SelectedValue = nuCpfFunc;
            this.mskMatricula.Text = nuMatricula;
            this.dlFuncionario.SelectedText = nmFuncionario;
            this.txtCargo.Text = nmCargo;
            this.txtFuncao.Text = dsFuncao;
            this.txtDataInicio.Text = inicio.ToString("dd/MM/yyyy");
            this.ciAssinatura.ImageCrop = imgAssinatura;

            Hashtable ht = new Hashtable();
            ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
            ht["nu_cpfFunc"] = nuCpfFunc;
            ht["nu_matricula"] = nuMatricula;

            DataTable dt = Funcionario.ConsultarBasico(null, ht);
            if (dt.Rows.Count > 0 && !string.IsNullOrEmpty(dt.Rows[0]["dt_admissao"].ToString()))
            {
                dtAdmissao = Convert.ToDateTime(dt.Rows[0]["dt_admissao"].ToString());
            }

            if (fim.HasValue)
                this.txtDataFim.Text = ((DateTime)fim).ToString("dd/MM/yyyy");
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private bool ValidarCampos()
        {
            DateTime dtInicio = Convert.ToDateTime(txtDataInicio.Text);

            // This is a lifted nullable comparison. For example, admission 10/03/2020 with start
            // 01/03/2020 is rejected, and a null dtAdmissao always passes.
            if (dtInicio < dtAdmissao)
            {
                MessageBox.Show("A data Início não pode ser inferior a data de Admissão " + Convert.ToDateTime(dtAdmissao).ToString("dd/MM/yyyy") + "!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtDataInicio.Focus();
                return false;
            }

            // The end date is optional, and an end equal to the start is accepted.
            if (!string.IsNullOrEmpty(txtDataFim.Text.RemoveMask()))
            {
                DateTime dtFim = Convert.ToDateTime(txtDataFim.Text);
                if (dtFim < dtInicio)
                {
                    MessageBox.Show("A data Fim não pode ser inferior a data Início!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtDataFim.Focus();
                    return false;
                } 
            }

            // Equality is rejected too: with ultimoFim 31/12/2020, a start of 31/12/2020 fails and
            // 01/01/2021 passes.
            if (ultimoFim != null && dtInicio <= ultimoFim)
            {
                MessageBox.Show("Não é possível iniciar uma Assinatura com uma data inferior ou igual à " + Convert.ToDateTime(ultimoFim).ToString("dd/MM/yyyy") + "!", "Data Inválida", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtDataInicio.Focus();
                return false;
            }
              
            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The && short-circuits, so ValidarCampos, which parses txtDataInicio, runs only after
            // the required controls pass.
            if (RequiredControls.IsValid(this) && ValidarCampos())
            {
                this.Close();
                this.DialogResult = DialogResult.OK;
            }
        }

        private void getAssinatura(string nuCpffunc, string nuMatricula)
        {
            // The query runs on a thread-pool task, and Invoke moves the image assignment back to
            // the UI thread that owns the control. When no row comes back, the previously shown
            // image is kept.
            Task.Factory.StartNew(() =>
            {
                AssinaturaRelatorio objAR = new AssinaturaRelatorio();
                objAR.NuCnpj = frmPrincipal.nu_cnpj;
                objAR.DtAno = frmPrincipal.anoReferencia;
                objAR.NuCpffunc = nuCpffunc;
                objAR.NuMatricula = nuMatricula;

                DataTable dt = objAR.getAssinaturaImagem();

                this.Invoke(new Action(delegate
                {
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        this.ciAssinatura.ImageCrop = dt.Rows[0]["im_assinatura"].ObjectToImage();
                    }
                }));
            });
        }

        private void dlFuncionario_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // dt_admissao overwrites dtAdmissao only when non-empty, so an earlier value survives
            // an employee without one. Cargo and função are fetched synchronously here, and only
            // the signature image loads asynchronously.
            this.mskMatricula.Text = dlFuncionario.DataKeys["nu_matricula"].ToString();
            nuCRC = dlFuncionario.DataKeys["nu_crc"].ToString();
            if (!string.IsNullOrEmpty(dlFuncionario.DataKeys["dt_admissao"].ToString())) { 
                dtAdmissao = Convert.ToDateTime(dlFuncionario.DataKeys["dt_admissao"].ToString()); 
            }

            Funcionario objFunc = new Funcionario();
            objFunc.NuCnpj = frmPrincipal.nu_cnpj;
            objFunc.NuCpffunc = dlFuncionario.DataKeys["nu_cpffunc"].ToString();
            objFunc.NuMatricula = dlFuncionario.DataKeys["nu_matricula"].ToString();
            txtCargo.Text = objFunc.getCargoAtual();

            AssinaturaRelatorio objAR = new AssinaturaRelatorio();
            objAR.NuCnpj = frmPrincipal.nu_cnpj;
            objAR.DtAno = frmPrincipal.anoReferencia;
            objAR.NuCpffunc = objFunc.NuCpffunc;
            objAR.NuMatricula = objFunc.NuMatricula;
            txtFuncao.Text = objAR.getFuncaoAssinatura();
            getAssinatura(objAR.NuCpffunc, objAR.NuMatricula);
        }
    }
}

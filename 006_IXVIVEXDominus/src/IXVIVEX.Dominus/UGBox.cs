using System;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Dados;

namespace _ixvivex.Dominus
{
    /// <summary>
    /// Escolha da unidade gestora e do exercício de trabalho, entre as unidades do grupo de empresas do usuário.
    /// </summary>
    public partial class UGBox : Form
    {
        public delegate void UGSelectedEventHandler(object sender, UGSelectedEventArgs e);
        /// <summary>
        /// Disparado ao confirmar a escolha, antes de o diálogo fechar.
        /// </summary>
        public event UGSelectedEventHandler AfterUGSelected;

        public UGBox()
        {
            InitializeComponent();
        }

        #region Métodos

        private void CarregarUnidadesGestoras()
        {
            Usuario usuario = Usuario.Logado;
            clsAcessoDados D = new clsAcessoDados();
            try
            {
                D._ixvivexAddParametro("@nu_cpf", SqlDbType.Char, usuario == null ? null : usuario.NuCpf);
                DataTable dt = D._ixvivexGetDataTable("dbo.pd_Dominus_ConsUnidGestoraUsuario");

                cbUnidGestora.DataSource = null;
                cbUnidGestora.DisplayMember = "ds_unidGestora";
                cbUnidGestora.ValueMember = "nu_cnpj";
                cbUnidGestora.DataSource = dt;

                // volta à última unidade escolhida
                string nuCnpj = UGBoxState.Instance.NuCnpj ?? new AppConfiguracao().NuCnpj;
                if (!string.IsNullOrEmpty(nuCnpj) && dt.Select("nu_cnpj = '" + nuCnpj.Replace("'", "") + "'").Length > 0)
                {
                    cbUnidGestora.SelectedValue = nuCnpj;
                }
                CarregarExercicios();
            }
            finally
            {
                D.FecharConexao();
            }
        }

        private void CarregarExercicios()
        {
            cbAno.Items.Clear();
            if (cbUnidGestora.SelectedValue is string)
            {
                clsAcessoDados D = new clsAcessoDados();
                try
                {
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, cbUnidGestora.SelectedValue);
                    foreach (DataRow r in D._ixvivexGetDataTable("dbo.pd_Dominus_ConsExercicioUnidGestora").Rows)
                    {
                        cbAno.Items.Add(r["dt_ano"].ToString().Trim());
                    }
                }
                finally
                {
                    D.FecharConexao();
                }

                string dtAno = UGBoxState.Instance.DtAno ?? DateTime.Today.Year.ToString();
                cbAno.SelectedIndex = cbAno.Items.Contains(dtAno) ? cbAno.Items.IndexOf(dtAno) : (cbAno.Items.Count > 0 ? 0 : -1);
            }
            btnOk.Enabled = cbAno.SelectedIndex >= 0;
        }

        #endregion

        #region Eventos

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (this.Visible)
            {
                // na partida a escolha é obrigatória: sem unidade gestora a janela principal não tem mês de competência
                btnCancelar.Enabled = UGBoxState.Instance.NuCnpj != null;
                CarregarUnidadesGestoras();
            }
        }

        private void cbUnidGestora_SelectedIndexChanged(object sender, EventArgs e)
        {
            CarregarExercicios();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            DataRowView ug = (DataRowView)cbUnidGestora.SelectedItem;
            UGBoxState estado = UGBoxState.Instance;
            estado.NuCnpj = ug["nu_cnpj"].ToString().Trim();
            estado.NmUnidGestora = ug["nm_unidGestora"].ToString().Trim();
            estado.SgUnidGestora = ug["sg_unidGestora"].ToString().Trim();
            estado.SgUF = ug["sg_uf"].ToString().Trim();
            estado.DtAno = cbAno.SelectedItem.ToString();

            estado.SqSistemas.Clear();
            clsAcessoDados D = new clsAcessoDados();
            try
            {
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, estado.NuCnpj);
                foreach (DataRow r in D._ixvivexGetDataTable("dbo.pd_Dominus_ObterSistemasUnidGestora").Rows)
                {
                    estado.SqSistemas.Add(Convert.ToInt32(r["sq_sistema"]));
                }
            }
            finally
            {
                D.FecharConexao();
            }

            if (AfterUGSelected != null)
            {
                AfterUGSelected(this, new UGSelectedEventArgs(estado.NuCnpj, estado.DtAno, estado.SgUF,
                    string.IsNullOrEmpty(estado.SgUnidGestora) ? estado.NmUnidGestora : estado.SgUnidGestora));
            }
            this.DialogResult = DialogResult.OK;
        }

        #endregion
    }

    /// <summary>
    /// Unidade gestora e exercício escolhidos no UGBox.
    /// </summary>
    public class UGSelectedEventArgs : EventArgs
    {
        public string NuCnpj { get; private set; }
        public string DtAno { get; private set; }
        public string SgUF { get; private set; }
        /// <summary>
        /// Nome curto (sigla) da unidade gestora.
        /// </summary>
        public string NmEmpresa { get; private set; }

        public UGSelectedEventArgs(string nuCnpj, string dtAno, string sgUF, string nmEmpresa)
        {
            NuCnpj = nuCnpj;
            DtAno = dtAno;
            SgUF = sgUF;
            NmEmpresa = nmEmpresa;
        }
    }
}

/*
 * Queries the event log for the user's company group by date range, object name and the module ids
 * given to the constructor. The rows go to a read-only grid with a count below.
 */
using System;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Dados;

namespace _ixvivex.Dominus
{
    /// <summary>
    /// Consulta do log de eventos (inclusões, alterações e exclusões) do grupo de empresas do usuário,
    /// nos módulos do sistema.
    /// </summary>
    public partial class frmLog : Form
    {
        Usuario usuario;
        int[] moduloSistema;

        public frmLog(Usuario usuario, int[] moduloSistema)
        {
            InitializeComponent();
            this.usuario = usuario;
            this.moduloSistema = moduloSistema;
            // Starts with the last seven days up to today.
            dtInicio.Value = DateTime.Today.AddDays(-7);
            dtFim.Value = DateTime.Today;
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            clsAcessoDados D = new clsAcessoDados();
            try
            {
                D._ixvivexAddParametro("@sq_grupoEmpresa", SqlDbType.Int, usuario.SqGrupoEmpresa);
                D._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, dtInicio.Value.Date);
                // Time parts are dropped and the end moves to midnight of the next day, e.g. an
                // end of 10/03 becomes 11/03 00:00.
                D._ixvivexAddParametro("@dt_fim", SqlDbType.DateTime, dtFim.Value.Date.AddDays(1));
                D._ixvivexAddParametro("@nm_objeto", SqlDbType.VarChar, txtObjeto.Text.Trim());
                // Module ids travel as one comma-separated text, e.g. {3, 7} becomes "3,7".
                D._ixvivexAddParametro("@ds_sistemas", SqlDbType.VarChar, string.Join(",", Array.ConvertAll(moduloSistema, m => m.ToString())));
                DataTable dt = D._ixvivexGetDataTable("dbo.pd_Dominus_ConsLogEvento");
                gridLog.DataSource = dt;
                tsContador.Text = dt.Rows.Count + " registro(s)";
            }
            catch (Exception ex)
            {
                // On failure the grid keeps its previous rows.
                MessageBox.Show(ex.Message, "Log", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                D.FecharConexao();
            }
        }
    }
}

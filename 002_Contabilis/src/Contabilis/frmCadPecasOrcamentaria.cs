/*
 * Edits the single budget-pieces record for the current entity and year, keyed by
 * frmPrincipal.nu_cnpj and frmPrincipal.anoReferencia through Chaves. Carregar copies that record
 * into the fields, or blanks them when there is none, and sets the shared existe flag that allows
 * deletion. It runs on load, after saving, after deleting and on cancel. Saving builds a fresh
 * PecaOrcamentaria from the fields, then updates or inserts depending on whether the record exists
 * at that moment. Any exception in these steps goes to Funcoes.TratarExcecao.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Peças orçamentárias do exercício: número e datas de envio, aprovação e publicação do PPA, da LDO e da LOA e os
    /// arquivos das peças e dos anexos de metas e riscos fiscais; uma por entidade e exercício (PecaOrcamentaria).
    /// </summary>
    public partial class frmCadPecasOrcamentaria : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Set by each Carregar call to whether a record was found; it enables btnExcluir and
        /// guards btnExcluir_Click until the next reload.
        /// </summary>
        private bool existe;

        public frmCadPecasOrcamentaria()
        {
            InitializeComponent();
        }

        private void frmCadPecasOrcamentaria_Load(object sender, EventArgs e)
        {
            Carregar();
        }

        /// <summary>
        /// Built fresh on each call, so the query, the existence check and the record all use the
        /// entity and year current in frmPrincipal.
        /// </summary>
        private Hashtable Chaves()
        {
            Hashtable keys = new Hashtable();
            keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
            keys["dt_ano"] = frmPrincipal.anoReferencia;
            return keys;
        }

        private static string Data(object valor)
        {
            // Null and DBNull both become an empty string, so the masked box shows no date instead
            // of throwing in Convert.ToDateTime.
            return valor == null || valor == DBNull.Value ? "" : Convert.ToDateTime(valor).ToString("dd/MM/yyyy");
        }

        private static DateTime? Data(MaskedTextBox campo)
        {
            DateTime data;
            // Only a complete day/month/year text parses; a blank or partly typed mask returns
            // null, so that date is saved empty.
            if (DateTime.TryParseExact(campo.Text, "dd/MM/yyyy", CultureInfo.GetCultureInfo("pt-BR"), DateTimeStyles.None, out data))
                return data;
            return null;
        }

        private static string Texto(TextBox campo)
        {
            // Whitespace-only input returns null, so the column is stored empty rather than as
            // spaces.
            return campo.Text.Trim().Length == 0 ? null : campo.Text.Trim();
        }

        private void Carregar()
        {
            try
            {
                DataTable pecas = PecaOrcamentaria.Consultar("", Chaves());
                existe = pecas.Rows.Count > 0;
                // A new row from the same table has the same column names, so the assignments
                // below serve both cases and clear the form when no record exists.
                DataRow p = existe ? pecas.Rows[0] : pecas.NewRow();
                txtNuPPA.Text = p["nu_ppa"].ToString();
                mskEnvioPPA.Text = Data(p["dt_envioppa"]);
                mskAprovPPA.Text = Data(p["dt_aprovppa"]);
                mskPubPPA.Text = Data(p["dt_pubppa"]);
                txtNuLDO.Text = p["nu_ldo"].ToString();
                mskEnvioLDO.Text = Data(p["dt_envioldo"]);
                mskAprovLDO.Text = Data(p["dt_aprovldo"]);
                mskPubLDO.Text = Data(p["dt_publdo"]);
                txtNuLOA.Text = p["nu_loa"].ToString();
                mskEnvioLOA.Text = Data(p["dt_envioloa"]);
                mskAprovLOA.Text = Data(p["dt_aprovloa"]);
                mskPubLOA.Text = Data(p["dt_publoa"]);
                txtArqPPA.Text = p["nm_arqppa"].ToString();
                txtArqLDO.Text = p["nm_arqldo"].ToString();
                txtArqLOA.Text = p["nm_arqloa"].ToString();
                txtArqMetasFiscais.Text = p["nm_arqmetasfiscais"].ToString();
                txtArqRiscosFiscais.Text = p["nm_arqriscosfiscais"].ToString();
                btnExcluir.Enabled = existe;
                tsMensagem.Text = existe ? "Peças orçamentárias de " + frmPrincipal.anoReferencia + "." : "Peças orçamentárias de " + frmPrincipal.anoReferencia + " ainda não informadas.";
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnArquivo_Click(object sender, EventArgs e)
        {
            // The clicked button's Tag names the TextBox to fill; Find searches nested containers,
            // and indexing [0] throws if no control has that name.
            TextBox campo = (TextBox)this.Controls.Find(((Button)sender).Tag.ToString(), true)[0];
            if (dlgArquivo.ShowDialog(this) == DialogResult.OK)
                campo.Text = Path.GetFileName(dlgArquivo.FileName);
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                PecaOrcamentaria peca = new PecaOrcamentaria();
                peca.NuCnpj = frmPrincipal.nu_cnpj;
                peca.DtAno = frmPrincipal.anoReferencia;
                peca.NuPpa = Texto(txtNuPPA);
                peca.DtEnvioppa = Data(mskEnvioPPA);
                peca.DtAprovppa = Data(mskAprovPPA);
                peca.DtPubppa = Data(mskPubPPA);
                peca.NuLdo = Texto(txtNuLDO);
                peca.DtEnvioldo = Data(mskEnvioLDO);
                peca.DtAprovldo = Data(mskAprovLDO);
                peca.DtPubldo = Data(mskPubLDO);
                peca.NuLoa = Texto(txtNuLOA);
                peca.DtEnvioloa = Data(mskEnvioLOA);
                peca.DtAprovloa = Data(mskAprovLOA);
                peca.DtPubloa = Data(mskPubLOA);
                peca.NmArqppa = Texto(txtArqPPA);
                peca.NmArqldo = Texto(txtArqLDO);
                peca.NmArqloa = Texto(txtArqLOA);
                peca.NmArqmetasfiscais = Texto(txtArqMetasFiscais);
                peca.NmArqriscosfiscais = Texto(txtArqRiscosFiscais);
                // Existence is checked again in the database rather than read from existe, so a
                // record added or removed since loading still takes the matching branch.
                if (PecaOrcamentaria.Existe(Chaves()))
                    peca.Atualizar();
                else
                    peca.Inserir();
                // Reloading refreshes existe and btnExcluir; the status text is set afterwards
                // because Carregar overwrites tsMensagem.
                Carregar();
                tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // With nothing loaded, the short-circuit returns before any confirmation is shown.
            if (!existe || MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                // Only the entity and year keys are set, since they alone identify the record to
                // delete.
                PecaOrcamentaria peca = new PecaOrcamentaria();
                peca.NuCnpj = frmPrincipal.nu_cnpj;
                peca.DtAno = frmPrincipal.anoReferencia;
                peca.Excluir();
                Carregar();
                tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Discards unsaved edits by rereading the stored record.
            Carregar();
            tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
        }

        private void frmCadPecasOrcamentaria_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
        }
    }
}

/*
 * Backs up the selected modules' data into a user-chosen folder by driving a Backup object that is
 * built on load for the unit and year held in frmPrincipal. The user checks modules and picks a
 * folder, and btnIniciar_Click validates both, assigns SqSistemas, then calls Iniciar. Progress
 * comes back through the BackupStateChange event, and backup_BackupStateChange maps each state to
 * the label, the progress bar and Andamento. The emAndamento flag, written only by Andamento,
 * decides whether closing is refused and whether the Cancel button stops the backup or closes the
 * form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Backup dos dados: grava, numa pasta escolhida, os registros da unidade gestora e do exercício das tabelas dos
    /// módulos marcados, um XML por tabela, juntos num arquivo Backup_Contabilis_ddMMyyyyHHmmss.zip (Backup).
    /// </summary>
    public partial class frmBackup : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Built in frmBackup_Load; the button handlers use it without a null check.
        /// </summary>
        private Backup backup;
        /// <summary>
        /// Becomes true on the Iniciado state and false on Finalizado or Cancelado.
        /// </summary>
        private bool emAndamento = false;

        public frmBackup()
        {
            InitializeComponent();
        }

        #region Eventos do Formulário

        private void frmBackup_Load(object sender, EventArgs e)
        {
            try
            {
                // The unit and year are read once, when the form loads.
                backup = new Backup(frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia);
                backup.BackupStateChange += new Backup.BackupStateChangeEventHandler(backup_BackupStateChange);

                // Every module is added already checked; the list shows Modulo.ToString, the name,
                // while SqSistema is kept for btnIniciar_Click.
                DataTable dtModulos = backup.getModulo();
                clbModulos.Items.Clear();
                foreach (DataRow linha in dtModulos.Rows)
                    clbModulos.Items.Add(new Modulo(Convert.ToInt32(linha["sq_sistema"]), linha["nm_sistema"].ToString()), true);

                // The default destination is the user's Documents folder.
                txtCaminho.Text = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void frmBackup_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (emAndamento)
            {
                MessageBox.Show("Aguarde o fim do backup ou cancele-o.", "Backup", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Escape and the Fechar button both end up here through Close, so they are also
                // refused while a backup runs.
                e.Cancel = true;
            }
        }

        private void frmBackup_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        #endregion

        #region Botões

        private void btnProcurar_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialogo = new FolderBrowserDialog())
            {
                dialogo.Description = "Pasta onde o arquivo do backup será gravado";
                // The dialog opens at the folder currently typed.
                dialogo.SelectedPath = txtCaminho.Text;
                if (dialogo.ShowDialog() == DialogResult.OK)
                    txtCaminho.Text = dialogo.SelectedPath;
            }
        }

        private void btnIniciar_Click(object sender, EventArgs e)
        {
            try
            {
                List<int> modulos = new List<int>();
                foreach (Modulo modulo in clbModulos.CheckedItems)
                    modulos.Add(modulo.SqSistema);

                if (modulos.Count == 0)
                {
                    MessageBox.Show("Marque ao menos um módulo.", "Backup", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The trimmed path must exist, and that same trimmed value is passed to Iniciar
                // and shown in the final message.
                if (txtCaminho.Text.Trim().Length == 0 || !Directory.Exists(txtCaminho.Text.Trim()))
                {
                    MessageBox.Show("Informe uma pasta que exista para gravar o backup.", "Backup", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Assigned right before Iniciar so the run uses exactly the modules checked at
                // this moment.
                backup.SqSistemas = modulos;
                backup.Iniciar(txtCaminho.Text.Trim());
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // While a backup runs this only asks Backup to stop; the controls come back when the
            // Cancelado state arrives.
            if (emAndamento)
                backup.Cancelar();
            else
                this.Close();
        }

        #endregion

        #region Andamento do Backup

        private void backup_BackupStateChange(BackupStateChangedEventArgs e)
        {
            switch (e.StateChanged)
            {
                case BackupStateChangedEventArgs.StateChange.Iniciado:
                    Andamento(true);
                    lblAndamento.Text = "Iniciando o backup...";
                    pbAndamento.Value = 0;
                    break;
                case BackupStateChangedEventArgs.StateChange.ObtendoTabelas:
                    lblAndamento.Text = "Obtendo as tabelas dos módulos...";
                    break;
                case BackupStateChangedEventArgs.StateChange.ProcessandoTabelas:
                    // Maximum is set before Value, and Math.Min clamps the value, because a
                    // ProgressBar throws when Value exceeds Maximum. For example, Percentual 105
                    // with MaxPercentual 100 shows 100.
                    pbAndamento.Maximum = e.MaxPercentual;
                    pbAndamento.Value = Math.Min(e.Percentual, e.MaxPercentual);
                    lblAndamento.Text = e.StringProgress;
                    break;
                case BackupStateChangedEventArgs.StateChange.Finalizado:
                    Andamento(false);
                    pbAndamento.Value = pbAndamento.Maximum;
                    lblAndamento.Text = "Backup concluído.";
                    // txtCaminho is disabled during the run, so this is the folder the backup
                    // started with.
                    MessageBox.Show("Backup concluído com sucesso em " + txtCaminho.Text.Trim() + ".", "Backup", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
                case BackupStateChangedEventArgs.StateChange.Cancelado:
                    Andamento(false);
                    pbAndamento.Value = 0;
                    lblAndamento.Text = "Backup cancelado.";
                    break;
            }
        }

        /// <summary>
        /// Locks the inputs while a backup runs and swaps the button caption so it matches the
        /// branch btnCancelar_Click takes.
        /// </summary>
        private void Andamento(bool andamento)
        {
            emAndamento = andamento;
            btnIniciar.Enabled = !andamento;
            btnProcurar.Enabled = !andamento;
            clbModulos.Enabled = !andamento;
            txtCaminho.Enabled = !andamento;
            btnCancelar.Text = andamento ? "Cancelar" : "Fechar";
        }

        #endregion

        /// <summary>
        /// Um módulo da lista (sq_sistema e nome).
        /// </summary>
        private class Modulo
        {
            public int SqSistema;
            public string NmSistema;

            public Modulo(int sqSistema, string nmSistema)
            {
                SqSistema = sqSistema;
                NmSistema = nmSistema;
            }

            /// <summary>
            /// The CheckedListBox displays items through ToString, so this is the text each module
            /// shows.
            /// </summary>
            public override string ToString()
            {
                return NmSistema;
            }
        }
    }
}

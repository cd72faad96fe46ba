/*
 * Edits one appointment, stored as an Audiencia record, in a modal dialog and saves, updates or
 * deletes it through that record. The constructor used sets the mode: a date alone starts a new
 * entry, and an existing Audiencia fills the controls and switches to update mode. Choosing a
 * process in dlProcesso stores that process's date and id in the form. Saving first checks the
 * required controls, then the date and time against the process date. The public Solicitar methods
 * run the same save or delete paths without the buttons being clicked.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ContabilisComponents.Processo.Shared;
using DevComponents.DotNetBar;
using _ixvivex.ContabilisBusinessRules;

namespace ContabilisComponents.Processo.Forms
{
    public partial class frmCadCompromisso : Office2007Form
    {
        #region Atributos

        /// <summary>
        /// Shared instance that supplies the reference CNPJ, the reference year and the CPF used
        /// when saving and when looking up the process.
        /// </summary>
        private DataContext dataContext = DataContext.Instance;
        /// <summary>
        /// The record this form fills and saves; callers read it back through the Audiencia
        /// property after the dialog closes.
        /// </summary>
        private Audiencia audiencia = new Audiencia();

        #endregion

        #region Propriedades

        public Audiencia Audiencia
        {
            get { return this.audiencia; }
        }

        #endregion

        public frmCadCompromisso()
        {
            InitializeComponent();

            this.txtLocal.Focus();

            // new DateTime() is DateTime.MinValue, so until a process is picked the check in
            // ValidarCampos never rejects a date.
            this.dataProcesso = new DateTime();

            this.nuCpfFunc = this.dataContext.NuCpfEmulate;
        }

        public frmCadCompromisso(DateTime data)
        {
            InitializeComponent();

            this.mskData.Text = data.ToString("dd/MM/yyyy");
            this.mskHorario.Text = data.ToString("HH:mm");

            this.txtLocal.Focus();

            // Without this mode, Gravar matches neither branch and saves nothing.
            this.Estado = (int)Modo.INCLUIR;
        }

        public frmCadCompromisso(Audiencia aud)
        {
            InitializeComponent();

            this.RemoverEvento();

            // DtAudiencia is read with .Value, so a record without a date throws here.
            this.mskData.Text = aud.DtAudiencia.Value.ToString("dd/MM/yyyy");
            this.mskHorario.Text = aud.DtAudiencia.Value.ToString("HH:mm");
            this.txtLocal.Text = aud.NmLocal;
            this.txtDescricao.Text = aud.DsAudiencia;
            this.audiencia.SqAudiencia = aud.SqAudiencia;
            this.audiencia.SqProcesso = aud.SqProcesso;
            this.chkEmail.Checked = aud.FlAlertaemail;
            this.chkSMS.Checked = aud.FlAlertasms;
            this.boxHoras.SelectedItem = this.obterItem(aud.QtHorasalerta);
            // Keeps the process id the record had when it was loaded, because choosing another
            // process in dlProcesso overwrites audiencia.SqProcesso; the update call needs the old
            // id.
            this.sqProcessoAntigo = aud.SqProcesso;
            this.txtLocal.Focus();

            this.Estado = (int)Modo.ALTERAR;

            Hashtable ht = new Hashtable();
            ht.Add("nu_cnpj", this.dataContext.Nu_CnpjReferencia);
            ht.Add("dt_ano", this.dataContext.AnoReferencia);
            ht.Add("nu_cpfFunc", this.dataContext.NuCpfEmulate);
            ht.Add("sq_processo", aud.SqProcesso);

            // Loads the linked process so dlProcesso can show its number and subject; an empty
            // result makes Rows[0] throw.
            DataTable processo = _ixvivex.ContabilisBusinessRules.Processo.ConsultarBasico(null, ht);
            this.dlProcesso.SelectedValue = processo.Rows[0]["nu_processo"].ToString();
            this.dlProcesso.SelectedText = processo.Rows[0]["nm_assunto"].ToString();

            this.AdicionarEvento();
        }

        private void AdicionarEvento()
        {
        }

        private void RemoverEvento()
        {
        }

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // The hour items run from "48 horas" down to "1 hora", so the last index selects one
            // hour when the constructor chose no item.
            if (this.boxHoras.SelectedItem == null)
                this.boxHoras.SelectedIndex = this.boxHoras.Items.Count - 1;
            
        }

        #region Métodos

        private bool ValidarCampos()
        {   
            DateTime? dataCompromisso = this.getData();
            if (!dataCompromisso.HasValue)
            {
                MessageBox.Show("Informe uma Data válida para o Compromisso!"
                                , _ixvivex.Tauro.Constante.TITULO_INFORMACAO
                                , MessageBoxButtons.OK
                                , MessageBoxIcon.Information);
                this.mskData.Focus();
                return false;
            }

            // Rejects a date and time earlier than the process date, e.g. a process dated 10/03
            // 14:00 against an appointment on 10/03 at 13:00.
            if (DateTime.Compare(this.dataProcesso, dataCompromisso.Value) == 1)
            {
                MessageBox.Show("A Data e Hora do Compromisso não pode anteceder a Data e Hora do Processo!"
                                , _ixvivex.Tauro.Constante.TITULO_INFORMACAO
                                , MessageBoxButtons.OK
                                , MessageBoxIcon.Information);
                this.mskData.Focus();
                return false;
            }

            return true;
        }

        #endregion

        #region Eventos

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // The && makes the date checks run only after the required-control check passes, so at
            // most one group of messages is shown.
            if (_ixvivex.Tauro.Validations.RequiredControls.IsValid(this, null) && ValidarCampos())
            {
                try
                {
                    this.Gravar();
                    this.DialogResult = DialogResult.OK;
                }
                catch (Exception ex)
                {
                    _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        private void Gravar()
        {
            // ValidarCampos has already confirmed that getData returns a value, so .Value does not
            // throw here.
            DateTime data = this.getData().Value;
            this.audiencia.NuCnpj = this.dataContext.Nu_CnpjReferencia;
            this.audiencia.DtAno = this.dataContext.AnoReferencia;
            this.audiencia.DtAudiencia = data;
            this.audiencia.NmLocal = this.txtLocal.Text;
            this.audiencia.DsAudiencia = this.txtDescricao.Text;
            this.audiencia.FlAlertaemail = chkEmail.Checked;
            this.audiencia.FlAlertasms = chkSMS.Checked;
            // Takes the number before the first space, e.g. "24 horas" gives 24 and "1 hora" gives
            // 1.
            string[] hrs = this.boxHoras.SelectedItem.ToString().Split(' ');
            this.audiencia.QtHorasalerta = Convert.ToInt32(hrs[0]);
            // Both buttons stay disabled while the save runs; on failure only Cancel is enabled
            // again.
            this.AtivarBotoes(false);

            if (this.Estado == (int)Modo.INCLUIR)
            {
                try
                {
                    this.audiencia.Inserir();
                    
                    this.AtivarBotoes(true);
                    System.Threading.Thread.Sleep(500);
                    this.DialogResult = DialogResult.OK;
                }
                catch (Exception ex)
                {
                    this.btnCancelar.Enabled = true;
                    // The new exception keeps only the message and reaches btnGravar_Click, which
                    // passes it to TratarExcecao.
                    throw new Exception(ex.Message);
                }
            }
            else if (this.Estado == (int)Modo.ALTERAR)
            {
                try
                {
                    // Passes the id the record was loaded with, so the old link can be found even
                    // if another process was chosen.
                    this.audiencia.AtualizarCompleto(this.sqProcessoAntigo);

                    this.AtivarBotoes(true);
                    System.Threading.Thread.Sleep(500);
                    this.DialogResult = DialogResult.OK;
                }
                catch (Exception ex)
                {
                    this.btnCancelar.Enabled = true;
                    throw new Exception(ex.Message);
                }
            }
        }

        private void Excluir()
        {
            try
            {
                this.audiencia.Excluir();
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                this.Excluir();
            }
            catch (Exception ex)
            {
                _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        public void SolicitarExclusao(_ixvivex.ContabilisBusinessRules.Audiencia aud)
        {
            // Replaces the form's record, so Excluir deletes the one passed in and not the one the
            // constructor loaded.
            this.audiencia = aud;
            
            this.btnExcluir_Click(null, new EventArgs());
        }

        public void SolicitarInclusao(_ixvivex.ContabilisBusinessRules.Audiencia aud)
        {
            this.mskData.Text = aud.DtAudiencia.Value.ToString("dd/MM/yyyy");
            this.mskHorario.Text = aud.DtAudiencia.Value.ToString("HH:mm");
            this.txtLocal.Text = aud.NmLocal;
            this.txtDescricao.Text = aud.DsAudiencia;
            this.audiencia.SqProcesso = aud.SqProcesso;
            this.chkEmail.Checked = aud.FlAlertaemail;
            this.chkSMS.Checked = aud.FlAlertasms;
            this.boxHoras.SelectedItem = this.obterItem(aud.QtHorasalerta);
            RemoverEvento();
            AdicionarEvento();

            this.Estado = (int)Modo.INCLUIR;

            // Goes through the same validation as a click, so message boxes may appear and nothing
            // is saved if a check fails.
            this.btnGravar_Click(null, new EventArgs());
        }

        public void SolicitarAtualizacao()
        { 
            RemoverEvento();
            AdicionarEvento();

            this.btnGravar_Click(null, new EventArgs()); 
        }

        #endregion

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private System.Nullable<DateTime> getData()
        {
            DateTime date;
            if (DateTime.TryParse(this.mskData.Text, out date))
            {
                // Reads the first two characters as hours and everything after them as minutes;
                // "1445" gives 14 and 45.
                int hor = int.Parse(this.mskHorario.Text.Substring(0, 2));
                int min = int.Parse(this.mskHorario.Text.Remove(0, 2));

                return new DateTime(date.Year, date.Month, date.Day, hor, min, 0);
            }
            else
            {
                // A null result makes ValidarCampos show the invalid-date message.
                return null;
            }
        }

        public object obterItem(int? hora)
        {
            Array itens = this.boxHoras.Items.ToArray(typeof(string));
            foreach (string item in itens)
            {
                // A null hora never compares equal, so the loop finishes and null is returned;
                // hora 5 returns "5 horas".
                if (Convert.ToInt16(item.Split(' ')[0]) == hora)
                {
                    return item;
                }
            }

            return null;
        }

        private void AtivarBotoes(bool ativar)
        {
            this.btnConfirmar.Enabled = ativar;
            this.btnCancelar.Enabled = ativar;
        }

        private void Proximo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Marks the key as handled so Enter only moves focus to the next control in tab
                // order.
                e.Handled = true;
                SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        private void dlProcesso_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Uses only the first row of the lookup result and sets both the date used in
            // ValidarCampos and the process id that is saved.
            this.dataProcesso = DateTime.Parse(this.dlProcesso.ReturnTable.Rows[0]["dt_tramitacao"].ToString());
            this.audiencia.SqProcesso = Convert.ToInt32(this.dlProcesso.ReturnTable.Rows[0]["sq_processo"].ToString());
        }


    }
}

using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace _ixvivex.Tauro.Components
{
    /// <summary>
    /// Campo de data (dd/MM/yyyy) com calendário opcional e validação da data e do exercício.
    /// </summary>
    [DefaultEvent("TextChanged")]
    public class MaskDate : UserControl
    {
        public delegate void TextEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Mudança do texto da data.
        /// </summary>
        public new event TextEventHandler TextChanged;

        private readonly MaskedTextBox mskData = new MaskedTextBox();
        private readonly Button btnCalendario = new Button();
        private readonly ToolTip dica = new ToolTip();
        private bool visibleCalendar;
        private bool locked;
        private bool readOnly;
        private bool avisando;

        public MaskDate()
        {
            mskData.Mask = "00/00/0000";
            mskData.PromptChar = ' ';
            mskData.TextMaskFormat = MaskFormat.IncludePromptAndLiterals;
            mskData.Location = new Point(0, 0);
            mskData.TextChanged += delegate { OnTextoMudou(); };
            mskData.KeyDown += delegate(object s, KeyEventArgs e) { this.OnKeyDown(e); };
            mskData.Enter += delegate { mskData.SelectAll(); };
            // no Mono, o primeiro clique depois de uma janela modal (a lista de um DataList) não dá o foco à caixa
            mskData.MouseDown += delegate { if (!mskData.Focused) mskData.Focus(); };
            // Mono põe o cursor onde se clicou, além das posições vazias (o espaço do prompt é estreito): volta-o à primeira livre.
            mskData.MouseUp += delegate { int livre = mskData.MaskedTextProvider.LastAssignedPosition + 1; if (mskData.SelectionLength == 0 && mskData.SelectionStart > livre) mskData.SelectionStart = livre; };
            btnCalendario.Text = "▼";
            btnCalendario.TabStop = false;
            btnCalendario.Visible = false;
            btnCalendario.Click += btnCalendario_Click;
            this.Controls.Add(btnCalendario);
            this.Controls.Add(mskData);
            this.Size = new Size(80, 20);
        }

        #region Propriedades

        /// <summary>
        /// A data, dd/MM/yyyy; vazio quando nada foi digitado.
        /// </summary>
        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return mskData.Text.Any(char.IsDigit) ? mskData.Text : string.Empty; }
            set
            {
                DateTime data;
                if (string.IsNullOrEmpty(value)) mskData.Text = string.Empty;
                else if (DateTime.TryParse(value, new CultureInfo("pt-BR"), DateTimeStyles.None, out data)) mskData.Text = data.ToString("dd/MM/yyyy");
                else mskData.Text = value;
            }
        }

        [Browsable(false)]
        public DateTime Value
        {
            get
            {
                DateTime data;
                return DateTime.TryParseExact(Text, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out data) ? data : DateTime.MinValue;
            }
        }

        private bool Valida { get { return Value != DateTime.MinValue; } }

        /// <summary>
        /// Ano (yyyy) da data.
        /// </summary>
        [Browsable(false)]
        public string Ano { get { return Valida ? Value.ToString("yyyy") : string.Empty; } }

        /// <summary>
        /// Mês (MM) da data.
        /// </summary>
        [Browsable(false)]
        public string Mes { get { return Valida ? Value.ToString("MM") : string.Empty; } }

        /// <summary>
        /// Ano e mês (yyyyMM) da data.
        /// </summary>
        [Browsable(false)]
        public string AnoMes { get { return Valida ? Value.ToString("yyyyMM") : string.Empty; } }

        [Browsable(false)]
        public string MesExtenso { get { return Valida ? Funcoes.MesExtenso(Value) : string.Empty; } }

        /// <summary>
        /// Mensagem mostrada quando a data é inválida (no lugar da padrão).
        /// </summary>
        public string Error { get; set; }

        /// <summary>
        /// Data máxima aceita (dd/MM/yyyy).
        /// </summary>
        public string LastDate { get; set; }

        public bool Locked
        {
            get { return locked; }
            set { locked = value; mskData.ReadOnly = value || readOnly; btnCalendario.Enabled = !mskData.ReadOnly; dica.SetToolTip(mskData, value ? LockedDescription : null); }
        }

        /// <summary>
        /// Motivo do bloqueio, mostrado como dica.
        /// </summary>
        public string LockedDescription { get; set; }

        /// <summary>
        /// Não exige que a data esteja no exercício (ano de referência da janela principal).
        /// </summary>
        public bool NaoValidarExercicio { get; set; }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; mskData.ReadOnly = value || locked; btnCalendario.Enabled = !mskData.ReadOnly; }
        }

        public bool Required { get; set; }

        public string RequiredText { get; set; }

        public bool SetDateFromControl { get; set; }

        /// <summary>
        /// Avisa quando a data cai num feriado nacional ou num fim de semana.
        /// </summary>
        public bool ValidaFeriado { get; set; }

        /// <summary>
        /// Recusa data em dia fechado (até o dataFechamentoDiario da janela principal) ou no mês de
        /// referência já encerrado (MesEncerrado da janela principal).
        /// </summary>
        public bool ValidaMesOuDiaFechado { get; set; }

        public bool VisibleCalendar
        {
            get { return visibleCalendar; }
            set { visibleCalendar = value; btnCalendario.Visible = value; Arrumar(); }
        }

        #endregion

        /// <summary>
        /// Reativado depois de criado, o campo de dentro (Mono) segue recusando as teclas: desliga e liga de novo.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            if (Enabled) { mskData.Enabled = false; mskData.Enabled = true; }
        }

        /// <summary>
        /// No Mono, a troca de foco para este campo recusada pela validação de outro deixa o outro como o ActiveControl
        /// daqui; o foco que chega depois (Tab) o ativaria aqui dentro e derrubaria o programa: vai à caixa da data.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x0007 /* WM_SETFOCUS */ && ActiveControl != null && !Contains(ActiveControl)) mskData.Focus();
            else base.WndProc(ref m);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Arrumar();
        }

        private void Arrumar()
        {
            int altura = mskData.PreferredHeight;
            int botao = visibleCalendar ? altura : 0;
            mskData.SetBounds(0, 0, Math.Max(this.Width - botao, 10), altura);
            btnCalendario.SetBounds(this.Width - botao, 0, botao, altura);
            if (this.Height != altura) this.Height = altura;
        }

        public new bool Focus()
        {
            return mskData.Focus();
        }

        private void OnTextoMudou()
        {
            if (TextChanged != null) TextChanged(this, EventArgs.Empty);
            base.OnTextChanged(EventArgs.Empty);
        }

        private void btnCalendario_Click(object sender, EventArgs e)
        {
            using (Form janela = new Form())
            {
                MonthCalendar calendario = new MonthCalendar { MaxSelectionCount = 1 };
                if (Valida) calendario.SetDate(Value);
                janela.FormBorderStyle = FormBorderStyle.FixedToolWindow;
                janela.StartPosition = FormStartPosition.Manual;
                janela.Location = this.PointToScreen(new Point(0, this.Height));
                janela.ClientSize = calendario.Size;
                janela.ShowInTaskbar = false;
                janela.Text = Tag == null ? "Data" : Tag.ToString();
                janela.Controls.Add(calendario);
                calendario.DateSelected += delegate { janela.DialogResult = DialogResult.OK; };
                if (janela.ShowDialog(this.FindForm()) == DialogResult.OK) Text = calendario.SelectionStart.ToString("dd/MM/yyyy");
            }
            mskData.Focus();
        }

        /// <summary>
        /// Valida a data ao sair do campo: data existente, até LastDate, no exercício e, com
        /// ValidaMesOuDiaFechado, fora de dia fechado e de mês encerrado.
        /// </summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            if (avisando) return;
            string mensagem = Validar();
            if (mensagem != null)
            {
                Avisar(mensagem, MessageBoxIcon.Warning, mskData);
                e.Cancel = true;
            }
            else if (ValidaFeriado && Valida && NaoUtil(Value))
            {
                Avisar("A data informada (" + Text + ") não é dia útil.", MessageBoxIcon.Information, null);
            }
        }

        /// <summary>
        /// Mostra a mensagem da validação. No Mono, mostrada no meio da troca de foco, ela deixa a tela sem foco (nenhum
        /// campo recebe teclas) e a troca em curso valida o campo outra vez: até ela terminar, não se valida de novo, e
        /// então o foco volta ao campo (destino, com a data recusada selecionada) ou vai ao controle que o recebeu.
        /// </summary>
        private void Avisar(string mensagem, MessageBoxIcon icone, Control destino)
        {
            avisando = true;
            MessageBox.Show(mensagem, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, icone);
            if (!IsHandleCreated) { avisando = false; return; }
            BeginInvoke((MethodInvoker)delegate
            {
                Control ativo = destino ?? (FindForm() == null ? null : FindForm().ActiveControl);
                while (ativo is ContainerControl && ((ContainerControl)ativo).ActiveControl != null) ativo = ((ContainerControl)ativo).ActiveControl;
                if (ativo != null) ativo.Focus();
                if (destino != null) mskData.SelectAll();
                avisando = false;
            });
        }

        /// <summary>
        /// A mensagem do erro da data digitada, ou null se estiver válida (ou vazia).
        /// </summary>
        public string Validar()
        {
            if (Text.Length == 0 || mskData.ReadOnly) return null;
            string nome = Tag == null ? "Data" : Tag.ToString();
            if (!Valida) return string.IsNullOrEmpty(Error) ? nome + " inválida." : Error;
            DateTime limite;
            if (!string.IsNullOrEmpty(LastDate) && DateTime.TryParse(LastDate, new CultureInfo("pt-BR"), DateTimeStyles.None, out limite) && Value > limite)
                return string.IsNullOrEmpty(Error) ? nome + " não pode ser posterior a " + limite.ToString("dd/MM/yyyy") + "." : Error;
            if (!NaoValidarExercicio)
            {
                object ano;
                Type principal = DataList.TelaPrincipal();
                if (principal != null && DataList.LerMembro(principal, null, "anoReferencia", out ano) && ano != null
                    && ano.ToString().Length == 4 && ano.ToString() != Ano)
                    return nome + " fora do exercício de " + ano + ".";
            }
            if (ValidaMesOuDiaFechado)
            {
                object fechamento, encerrado, mesReferencia;
                Type principal = DataList.TelaPrincipal();
                if (principal != null && DataList.LerMembro(principal, null, "dataFechamentoDiario", out fechamento)
                    && fechamento is DateTime && Value <= ((DateTime)fechamento).Date)
                    return nome + " em dia fechado: o movimento está fechado até " + ((DateTime)fechamento).ToString("dd/MM/yyyy") + ".";
                if (principal != null && DataList.LerMembro(principal, null, "MesEncerrado", out encerrado) && true.Equals(encerrado)
                    && DataList.LerMembro(principal, null, "mesReferencia", out mesReferencia) && mesReferencia != null && mesReferencia.ToString() == Mes)
                    return nome + " em mês encerrado (" + Funcoes.MesExtenso(Value) + ").";
            }
            return null;
        }

        private static bool NaoUtil(DateTime data)
        {
            if (data.DayOfWeek == DayOfWeek.Saturday || data.DayOfWeek == DayOfWeek.Sunday) return true;
            string dia = data.ToString("ddMM");
            return new[] { "0101", "2104", "0105", "0709", "1210", "0211", "1511", "2512" }.Contains(dia);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) dica.Dispose();
            base.Dispose(disposing);
        }
    }
}

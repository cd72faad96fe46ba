/*
 * Wraps a MaskedTextBox as an hour field with mask 00:00, or 000:00 when ExtendHour is on. It
 * forwards the box's TextChanged as TextoChanged and its key presses to this control's KeyDown.
 * Hora and Minuto parse the two sides of the masked text and write back through Definir, which
 * zero-pads both, while Text normalises values given with or without the colon. On leaving the
 * field, OnValidating converts both parts into minutes and refuses anything past HoraMaxima or
 * with minutes above 59.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace _ixvivex.Tauro.Components
{
    /// <summary>
    /// Campo de horas (HH:mm, ou HHH:mm com ExtendHour) limitado a HoraMaxima.
    /// </summary>
    [DefaultEvent("TextoChanged")]
    public class HourBox : UserControl
    {
        /// <summary>
        /// This nested delegate hides System.EventHandler inside the class, which is why
        /// System.EventArgs is written in full.
        /// </summary>
        public delegate void EventHandler(object sender, System.EventArgs e);

        /// <summary>
        /// Mudança do texto das horas.
        /// </summary>
        public event EventHandler TextoChanged;

        private readonly MaskedTextBox mskHora = new MaskedTextBox();
        private bool extendHour;
        private string horaMaxima = "23:59";

        public HourBox()
        {
            this.IncludeLiterals = true;
            mskHora.Mask = "00:00";
            mskHora.PromptChar = ' ';
            // Blank positions become spaces and the colon is kept, so an empty box reads "  :  ".
            mskHora.TextMaskFormat = MaskFormat.IncludePromptAndLiterals;
            mskHora.TextChanged += delegate { if (TextoChanged != null) TextoChanged(this, System.EventArgs.Empty); };
            mskHora.KeyDown += delegate(object s, KeyEventArgs e) { this.OnKeyDown(e); };
            mskHora.Dock = DockStyle.Fill;
            this.Controls.Add(mskHora);
            this.Size = new Size(50, 20);
        }

        /// <summary>
        /// Aceita mais de 24 horas (três dígitos).
        /// </summary>
        public bool ExtendHour
        {
            get { return extendHour; }
            // Reads the value before swapping masks and writes it back, so it is re-padded: 08:30
            // becomes 008:30.
            set { extendHour = value; string texto = Text; mskHora.Mask = value ? "000:00" : "00:00"; Text = texto; }
        }

        /// <summary>
        /// Maior hora aceita (HH:mm).
        /// </summary>
        public string HoraMaxima
        {
            get { return horaMaxima; }
            // Null or empty falls back to 23:59.
            set { horaMaxima = string.IsNullOrEmpty(value) ? "23:59" : value; }
        }

        /// <summary>
        /// O texto inclui os dois-pontos.
        /// </summary>
        public bool IncludeLiterals { get; set; }

        public bool Readonly
        {
            get { return mskHora.ReadOnly; }
            set { mskHora.ReadOnly = value; }
        }

        private int Parte(int indice)
        {
            string[] partes = mskHora.Text.Split(':');
            int valor;
            // A missing or non-numeric side counts as 0, so an empty box gives Hora 0 and Minuto
            // 0.
            return partes.Length > indice && int.TryParse(partes[indice].Trim(), out valor) ? valor : 0;
        }

        [Browsable(false)]
        public int Hora
        {
            get { return Parte(0); }
            // Setting one part keeps the other as it currently reads.
            set { Definir(value, Minuto); }
        }

        [Browsable(false)]
        public int Minuto
        {
            get { return Parte(1); }
            set { Definir(Hora, value); }
        }

        private void Definir(int hora, int minuto)
        {
            // Hour 7 and minute 5 give 07:05, or 007:05 with ExtendHour.
            mskHora.Text = hora.ToString(extendHour ? "000" : "00") + ":" + minuto.ToString("00");
        }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get
            {
                string texto = mskHora.Text.Trim();
                // Only spaces and the colon means nothing was typed, so Text is empty rather than
                // the bare mask.
                if (texto.Replace(":", "").Trim().Length == 0) return string.Empty;
                return IncludeLiterals ? mskHora.Text : mskHora.Text.Replace(":", "");
            }
            set
            {
                string texto = (value ?? string.Empty).Trim();
                if (texto.Length == 0) { mskHora.Text = string.Empty; return; }
                // Without a colon, the last two characters are taken as minutes: 830 becomes 8:30
                // and then 08:30, while a two-character value such as 12 becomes 12:00.
                if (!texto.Contains(":") && texto.Length > 2) texto = texto.Substring(0, texto.Length - 2) + ":" + texto.Substring(texto.Length - 2);
                string[] partes = texto.Split(':');
                int hora, minuto;
                // Anything that does not parse as two numbers goes into the mask unchanged.
                if (int.TryParse(partes[0], out hora) && int.TryParse(partes.Length > 1 ? partes[1] : "0", out minuto)) Definir(hora, minuto);
                else mskHora.Text = texto;
            }
        }

        /// <summary>
        /// Hides Control.Focus, so only calls made through a HourBox reference move focus to the
        /// inner box.
        /// </summary>
        public new bool Focus()
        {
            return mskHora.Focus();
        }

        /// <summary>
        /// Não deixa sair com minutos acima de 59 ou horas acima de HoraMaxima.
        /// </summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            if (Text.Length == 0) return;
            string[] maxima = horaMaxima.Split(':');
            // HoraMaxima must be numbers separated by a colon, or int.Parse throws here.
            int hMax = int.Parse(maxima[0]), mMax = maxima.Length > 1 ? int.Parse(maxima[1]) : 0;
            // Compares in minutes: with 23:59 the limit is 1439, so 24:00 (1440) is refused, as is
            // any minute value of 60 or more.
            if (Minuto > 59 || Hora * 60 + Minuto > hMax * 60 + mMax)
            {
                MessageBox.Show("Hora inválida. O máximo é " + horaMaxima + ".", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
            }
        }
    }
}

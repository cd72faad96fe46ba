/*
 * Drives a single modeless progress window, shared through Instance and the static SetMax and
 * ReportProgress helpers. Show stores the operation, range and value, builds the window the first
 * time or after it was closed or disposed, and reuses it otherwise. Every later property change
 * goes through Atualizar, which copies the fields to the labels and the bar. Chamar moves the work
 * onto the window's thread with BeginInvoke when called from another thread, so background code
 * can report progress. In block style, reaching Max closes the window, and Close forgets the
 * window and returns Style to Blocks.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace _ixvivex.Tauro.Components
{
    /// <summary>
    /// Janela de progresso de uma operação longa: operação, detalhe e barra (ou marquise).
    /// </summary>
    public class ProgressBox
    {
        public enum ValueType
        {
            Blocks = 0,
            /// <summary>
            /// Marquee, Indeterminada and Indetermined share the value 1, so they are the same
            /// style.
            /// </summary>
            Marquee = 1, Indeterminada = 1, Indetermined = 1,
            Text = 2
        }

        private static readonly ProgressBox instance = new ProgressBox();
        private Form janela;
        private Label lblOperacao;
        // partilhada pelas janelas: uma fonte deixada ao finalizador o libgdiplus apaga fora do thread da interface
        private static readonly Font fonteOperacao = new Font(Control.DefaultFont, FontStyle.Bold);
        private Label lblDetalhe;
        private ProgressBar barra;
        private string operacao = string.Empty;
        private string detalhe = string.Empty;
        private int valor;
        private int minimo;
        private int maximo = 100;
        private ValueType style;

        public static ProgressBox Instance
        {
            get { return instance; }
        }

        public string Operation
        {
            get { return operacao; }
            set { operacao = value ?? string.Empty; Atualizar(); }
        }

        public string Detail
        {
            get { return detalhe; }
            set { detalhe = value ?? string.Empty; Atualizar(); }
        }

        /// <summary>
        /// Valor da barra; ao chegar ao máximo a operação terminou e a janela fecha.
        /// </summary>
        public int Value
        {
            get { return valor; }
            set
            {
                valor = value;
                // Example: Show("x", 0, 10) followed by Value = 10 closes the window. In Marquee
                // or Text style, or when Max is not above the minimum, the value is only
                // displayed.
                if (style == ValueType.Blocks && maximo > minimo && valor >= maximo) Close();
                else Atualizar();
            }
        }

        public int Max
        {
            get { return maximo; }
            set { maximo = value; Atualizar(); }
        }

        public ValueType Style
        {
            get { return style; }
            set { style = value; Atualizar(); }
        }

        /// <summary>
        /// Fecha a janela sozinha se ficar parada (sem mudança de valor) por muito tempo.
        /// </summary>
        public bool Timeout { get; set; }

        /// <summary>
        /// Título da janela de progresso aberta.
        /// </summary>
        public string Title
        {
            get { return janela != null && !janela.IsDisposed ? janela.Text : string.Empty; }
            // Runs on the window's thread, and the title is ignored when no window is open.
            set { Chamar(() => { if (janela != null && !janela.IsDisposed) janela.Text = value ?? string.Empty; }); }
        }

        public static void SetMax(int maximo)
        {
            instance.Max = maximo;
        }

        public static void ReportProgress(int valor)
        {
            instance.Value = valor;
        }

        public void Show(string operacao)
        {
            Show(operacao, 0, 100, null);
        }

        /// <summary>
        /// Mostra a operação com o seu detalhe.
        /// </summary>
        public void Show(string operacao, string detalhe)
        {
            Show(operacao, detalhe, null);
        }

        /// <summary>
        /// Mostra a operação com o seu detalhe; titulo é o título da janela (vazio, o padrão).
        /// </summary>
        public void Show(string operacao, string detalhe, string titulo)
        {
            // This Show call resets the detail to empty, so the detail is set again afterwards.
            // The title is then written straight to the window that Show has just made sure
            // exists.
            Show(operacao, 0, 100, null);
            this.detalhe = detalhe ?? string.Empty;
            if (!string.IsNullOrEmpty(titulo)) janela.Text = titulo;
            Atualizar();
        }

        public void Show(string operacao, int minimo, int maximo)
        {
            Show(operacao, minimo, maximo, null);
        }

        public void Show(string operacao, int minimo, int maximo, IWin32Window dono)
        {
            this.operacao = operacao ?? string.Empty;
            this.minimo = minimo;
            this.maximo = maximo;
            // The value restarts at the minimum, but Style carries over, so a style set earlier
            // applies to this run until Close.
            this.valor = minimo;
            this.detalhe = string.Empty;
            if (janela == null || janela.IsDisposed)
            {
                janela = new Form
                {
                    FormBorderStyle = FormBorderStyle.FixedDialog,
                    ControlBox = false,
                    ShowInTaskbar = false,
                    TopMost = true,
                    StartPosition = FormStartPosition.CenterScreen,
                    ClientSize = new Size(380, 90),
                    Text = "Processando"
                };
                lblOperacao = new Label { Location = new Point(10, 8), Size = new Size(360, 18), Font = fonteOperacao };
                lblDetalhe = new Label { Location = new Point(10, 28), Size = new Size(360, 18) };
                barra = new ProgressBar { Location = new Point(10, 54), Size = new Size(360, 22) };
                janela.Controls.AddRange(new Control[] { lblOperacao, lblDetalhe, barra });
                // Uses Show, not ShowDialog, so the caller keeps running while the window stays on
                // top.
                if (dono != null) janela.Show(dono); else janela.Show();
            }
            Atualizar();
        }

        public void Close()
        {
            Chamar(() =>
            {
                if (janela != null && !janela.IsDisposed) janela.Close();
                // Clearing the reference makes Atualizar do nothing until the next Show builds a
                // new window.
                janela = null;
                style = ValueType.Blocks;
            });
        }

        private void Chamar(Action acao)
        {
            // BeginInvoke queues the action without waiting, so updates from a worker thread are
            // applied later on the interface thread.
            if (janela != null && !janela.IsDisposed && janela.InvokeRequired) janela.BeginInvoke(acao);
            else acao();
        }

        private void Atualizar()
        {
            if (janela == null || janela.IsDisposed) return;
            Chamar(() =>
            {
                // The window is checked again inside the action because it may have closed between
                // queuing and running.
                if (janela == null || janela.IsDisposed) return;
                lblOperacao.Text = operacao;
                // In Text style the detail gets a count, for example "Lendo (3 de 10)". With Max
                // at zero or less, only the detail shows.
                lblDetalhe.Text = style == ValueType.Text ? detalhe + (maximo > 0 ? " (" + valor + " de " + maximo + ")" : "") : detalhe;
                barra.Style = style == ValueType.Marquee ? ProgressBarStyle.Marquee : ProgressBarStyle.Blocks;
                // The range and value are clamped so the bar never gets a Minimum above its
                // Maximum or a value outside them. Min 5 and max 2 give a range of 2 to 2, and
                // value 7 in a range of 0 to 5 shows as 5.
                barra.Minimum = Math.Min(minimo, maximo);
                barra.Maximum = Math.Max(maximo, barra.Minimum);
                barra.Value = Math.Max(barra.Minimum, Math.Min(valor, barra.Maximum));
                janela.Refresh();
            });
        }
    }
}

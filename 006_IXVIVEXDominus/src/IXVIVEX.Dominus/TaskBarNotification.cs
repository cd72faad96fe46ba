using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace _ixvivex.Dominus
{
    /// <summary>
    /// Notificação que aparece no canto da tela, acima da barra de tarefas, e some sozinha.
    /// Um clique nela dispara Click (sender: a notificação, com sua Collection) e a fecha.
    /// </summary>
    public class TaskBarNotification : Form
    {
        #region Propriedades

        Hashtable collection = new Hashtable();
        /// <summary>
        /// Pares chave/valor que o tratamento do clique usa.
        /// </summary>
        public Hashtable Collection
        {
            get { return collection; }
            set { collection = value; }
        }

        Timer timerFechar = new Timer();

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        #endregion

        #region Construtores

        public TaskBarNotification(string titulo, string mensagem)
        {
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.StartPosition = FormStartPosition.Manual;
            this.Size = new Size(300, 110);
            this.Text = titulo;
            this.BackColor = SystemColors.Info;

            Label lblMensagem = new Label();
            lblMensagem.Dock = DockStyle.Fill;
            lblMensagem.Padding = new Padding(8);
            lblMensagem.Text = mensagem;
            lblMensagem.Cursor = Cursors.Hand;
            lblMensagem.Click += delegate { this.OnClick(EventArgs.Empty); };
            this.Controls.Add(lblMensagem);

            timerFechar.Interval = 10000;
            timerFechar.Tick += delegate { this.Close(); };
        }

        #endregion

        #region Métodos

        public new void Show()
        {
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            this.Location = new Point(area.Right - this.Width - 4, area.Bottom - this.Height - 4);
            base.Show();
            timerFechar.Start();
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) timerFechar.Dispose();
            base.Dispose(disposing);
        }

        #endregion
    }
}

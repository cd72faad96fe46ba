/*
 * Stores the settings of a text prompt and, on each ShowDialog, builds a new modal Form from them.
 * The form has a coloured warning strip, a description label, a text box filling the middle and an
 * OK/Cancel footer. Checks for an empty entry or an unparsable date run only when the window
 * closes with OK, and only then is the typed text copied back into Text. The form and its controls
 * are disposed when ShowDialog returns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace _ixvivex.Tauro.Components
{
    /// <summary>
    /// Caixa de diálogo que pede (ou mostra) um texto, com título, mensagem e aviso.
    /// </summary>
    public class InputDialog : Component
    {
        public enum ListFieldType { SingleLine = 0, MultiLine = 1, Date = 2 }

        public enum ThemeBox { Default = 0, Information = 1, Warning = 2, Error = 3 }

        /// <summary>
        /// Defaults: a 400 by 200 window, a 32767-character limit and empty answers allowed.
        /// </summary>
        public InputDialog() { this.Size = new Size(400, 200); this.MaxLength = 32767; this.AllowEmpty = true; }

        public InputDialog(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public bool AllowEmpty { get; set; }

        /// <summary>
        /// O texto é uma mensagem (só leitura, sem rótulo).
        /// </summary>
        public bool BodyMessage { get; set; }

        public ListFieldType FieldType { get; set; }

        public string LabelDescription { get; set; }

        public int MaxLength { get; set; }

        public bool ReadOnly { get; set; }

        public bool Resize { get; set; }

        public ScrollBars ScrollBar { get; set; }

        public bool ShowFooterButton { get; set; }

        public Size Size { get; set; }

        public string Text { get; set; }

        public ThemeBox ThemeColor { get; set; }

        public string Title { get; set; }

        /// <summary>
        /// Exige que o texto digitado seja uma data.
        /// </summary>
        public bool ValidatedDate { get; set; }

        public object Viewer { get; set; }

        public string WarningMessage { get; set; }

        public DialogResult ShowDialog()
        {
            using (Form janela = new Form())
            {
                // An empty Title falls back to a fixed caption, and an empty Size falls back to
                // 400 by 200.
                janela.Text = string.IsNullOrEmpty(Title) ? "Contabilis" : Title;
                janela.ClientSize = Size.IsEmpty ? new Size(400, 200) : Size;
                janela.StartPosition = FormStartPosition.CenterParent;
                janela.FormBorderStyle = Resize ? FormBorderStyle.Sizable : FormBorderStyle.FixedDialog;
                janela.MinimizeBox = janela.MaximizeBox = false;
                janela.ShowInTaskbar = false;

                // A warning strip with no message has height 0; only the Warning and Error themes
                // tint it, and the other themes keep the default colour.
                Label aviso = new Label { Dock = DockStyle.Top, AutoSize = false, Height = string.IsNullOrEmpty(WarningMessage) ? 0 : 36, Text = WarningMessage, Padding = new Padding(6) };
                if (ThemeColor == ThemeBox.Warning) aviso.BackColor = Color.LightYellow;
                else if (ThemeColor == ThemeBox.Error) aviso.BackColor = Color.MistyRose;
                // The description label collapses when it has no text or when the dialog shows a
                // message body.
                Label rotulo = new Label { Dock = DockStyle.Top, Height = string.IsNullOrEmpty(LabelDescription) || BodyMessage ? 0 : 20, Text = LabelDescription, Padding = new Padding(6, 4, 6, 0) };
                // Only MultiLine turns on multiple lines, so SingleLine and Date both give a
                // single-line box. A message body is always read-only whatever ReadOnly says, and
                // a limit of zero or less falls back to 32767.
                TextBox campo = new TextBox
                {
                    Dock = DockStyle.Fill,
                    Multiline = FieldType == ListFieldType.MultiLine,
                    ScrollBars = ScrollBar,
                    ReadOnly = ReadOnly || BodyMessage,
                    MaxLength = MaxLength > 0 ? MaxLength : 32767,
                    Text = this.Text ?? string.Empty
                };
                Panel rodape = new Panel { Dock = DockStyle.Bottom, Height = 34 };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Anchor = AnchorStyles.Right | AnchorStyles.Top };
                // Cancel is hidden on a read-only box unless ShowFooterButton asks for it.
                Button cancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Right | AnchorStyles.Top, Visible = !(ReadOnly || BodyMessage) || ShowFooterButton };
                // Buttons are placed from the right edge: with client width 400, OK sits at x 230
                // and Cancel at 315, and the right anchor keeps them there when the window is
                // resized.
                ok.SetBounds(janela.ClientSize.Width - 170, 5, 80, 24);
                cancelar.SetBounds(janela.ClientSize.Width - 85, 5, 80, 24);
                rodape.Controls.Add(ok);
                rodape.Controls.Add(cancelar);
                // Docked controls are laid out starting from the last added: the footer takes the
                // bottom, the warning the top and the label the space below it, and the text box,
                // added first, fills what is left.
                janela.Controls.Add(campo);
                janela.Controls.Add(rotulo);
                janela.Controls.Add(aviso);
                janela.Controls.Add(rodape);
                // In a multiline box Enter has to insert line breaks, so it does not press OK.
                janela.AcceptButton = campo.Multiline ? null : ok;
                janela.CancelButton = cancelar;
                janela.FormClosing += (s, e) =>
                {
                    // Closing with Cancel or the window's close button skips all checks.
                    if (janela.DialogResult != DialogResult.OK) return;
                    DateTime data;
                    if (!AllowEmpty && campo.Text.Trim().Length == 0)
                    {
                        MessageBox.Show("Preencha o campo.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Cancelling the close keeps the window open so the entry can be
                        // corrected.
                        e.Cancel = true;
                    }
                    else if (ValidatedDate && campo.Text.Trim().Length > 0 && !DateTime.TryParse(campo.Text, new System.Globalization.CultureInfo("pt-BR"), System.Globalization.DateTimeStyles.None, out data))
                    {
                        // Reached when ValidatedDate is on and a non-empty entry does not parse
                        // under pt-BR conventions, with the day before the month.
                        MessageBox.Show("Data inválida.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        e.Cancel = true;
                    }
                };
                DialogResult resultado = janela.ShowDialog();
                // Cancel leaves Text as it was before the dialog.
                if (resultado == DialogResult.OK) this.Text = campo.Text;
                return resultado;
            }
        }
    }
}

/*
 * Keeps a text box holding a pt-BR money amount. Keys are filtered as they are typed, and the text
 * is rewritten to the grouped, fixed-decimals form when it is assigned, when CasasDecimais changes
 * and when focus leaves. Each of these paths goes through Formatado, which parses with the pt-BR
 * culture and prints with the "N" format, so with two places the input 1234,5 becomes 1.234,50.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace _ixvivex.Tauro.Components
{
    /// <summary>
    /// Campo de valor monetário no formato brasileiro (1.234,56).
    /// </summary>
    public class MaskMoney : TextBox
    {
        private static readonly CultureInfo br = new CultureInfo("pt-BR");
        private int casasDecimais = 2;

        public MaskMoney()
        {
            this.TextAlign = HorizontalAlignment.Right;
        }

        /// <summary>
        /// Número de casas decimais mostradas.
        /// </summary>
        [DefaultValue(2)]
        public int CasasDecimais
        {
            get { return casasDecimais; }
            // A negative count is clamped to zero and the current text is reformatted at once, so
            // 1.234,00 with zero places shows as 1.234.
            set { casasDecimais = Math.Max(0, value); Formatar(); }
        }

        public bool PermitirNegativo { get; set; }

        public bool Required { get; set; }

        public string RequiredText { get; set; }

        /// <summary>
        /// O valor, formatado com separador de milhar e as casas decimais.
        /// </summary>
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = Formatado(value); }
        }

        /// <summary>
        /// Texto no formato pt-BR (vazio se não for número).
        /// </summary>
        public string Formatado(string texto)
        {
            if (string.IsNullOrEmpty(texto) || texto.Trim().Length == 0) return string.Empty;
            decimal valor;
            string limpo = texto.Replace("R$", "").Trim();
            // After "R$" is removed, pt-BR parsing reads "." as thousands and "," as decimal, so
            // "1.234,5" gives 1234.5. If parsing fails, the original text is returned, not an
            // empty string.
            if (!decimal.TryParse(limpo, NumberStyles.Number | NumberStyles.AllowCurrencySymbol, br, out valor)) return texto;
            // When negatives are off, the sign is dropped rather than the value rejected: "-5"
            // shows as "5,00".
            if (!PermitirNegativo && valor < 0) valor = -valor;
            return valor.ToString("N" + casasDecimais, br);
        }

        private void Formatar()
        {
            if (base.Text.Length > 0) base.Text = Formatado(base.Text);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || char.IsControl(e.KeyChar)) return;
            if (e.KeyChar == '.') e.KeyChar = ',';
            if (char.IsDigit(e.KeyChar)) return;
            // A comma is accepted only when decimals are shown and the text outside the current
            // selection has none, so typing over a selected comma still works.
            if (e.KeyChar == ',' && casasDecimais > 0 && !base.Text.Remove(SelectionStart, SelectionLength).Contains(",")) return;
            if (e.KeyChar == '-' && PermitirNegativo && SelectionStart == 0 && !base.Text.Contains("-")) return;
            e.Handled = true;
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            this.SelectAll();
        }

        protected override void OnLeave(EventArgs e)
        {
            // Formatting runs before base.OnLeave, so Leave handlers read the formatted value.
            Formatar();
            base.OnLeave(e);
        }
    }
}

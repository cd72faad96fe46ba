using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace _ixvivex.Tauro.Validations
{
    /// <summary>
    /// Validação dos campos obrigatórios (controles com Required = true) antes de gravar.
    /// </summary>
    public static class RequiredControls
    {
        /// <summary>
        /// Verifica os campos obrigatórios do contêiner, exceto os informados; se algum estiver vazio,
        /// mostra os nomes deles, põe o foco no primeiro e devolve false.
        /// </summary>
        public static bool IsValid(Control conteiner, params Control[] exceto)
        {
            List<Control> vazios = new List<Control>();
            Procurar(conteiner, exceto ?? new Control[0], vazios);
            if (vazios.Count == 0) return true;

            StringBuilder sb = new StringBuilder("Preencha o(s) campo(s) obrigatório(s):");
            foreach (Control controle in vazios) sb.Append(Environment.NewLine).Append("- ").Append(Nome(controle));
            MessageBox.Show(sb.ToString(), Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            Funcoes.FocarCampo(vazios[0]);
            return false;
        }

        /// <summary>
        /// Lista os campos obrigatórios vazios sem mostrar mensagem.
        /// </summary>
        internal static List<Control> CamposVazios(Control conteiner)
        {
            List<Control> vazios = new List<Control>();
            Procurar(conteiner, new Control[0], vazios);
            return vazios;
        }

        private static void Procurar(Control controle, Control[] exceto, List<Control> vazios)
        {
            if (controle == null || exceto.Contains(controle)) return;
            PropertyInfo required = controle.GetType().GetProperty("Required", typeof(bool));
            if (required != null)
            {
                if ((bool)required.GetValue(controle, null) && controle.Enabled && Vazio(controle)) vazios.Add(controle);
                return;
            }
            // caixas de texto e listas obrigatórias levam no Tag o nome do campo (as de Tag vazio são opcionais)
            if ((controle is TextBoxBase || controle is ComboBox) && controle.Tag is string && ((string)controle.Tag).Length > 0)
            {
                if (controle.Enabled && Vazio(controle)) vazios.Add(controle);
                return;
            }
            foreach (Control filho in controle.Controls) Procurar(filho, exceto, vazios);
        }

        private static bool Vazio(Control controle)
        {
            if (controle is Components.DocGrid) return ((Components.DocGrid)controle).Rows.Count == 0;
            PropertyInfo valor = controle.GetType().GetProperty("SelectedValue");
            object conteudo = valor != null && !(controle is ComboBox && ((ComboBox)controle).DataSource == null) ? valor.GetValue(controle, null) : controle.Text;
            string texto = conteudo == null ? string.Empty : conteudo.ToString();
            if (controle is MaskedTextBox || controle.GetType().Name == "MaskDate") return !texto.Any(char.IsLetterOrDigit);
            return texto.Trim().Length == 0;
        }

        private static string Nome(Control controle)
        {
            PropertyInfo texto = controle.GetType().GetProperty("RequiredText", typeof(string));
            string nome = texto == null ? null : (string)texto.GetValue(controle, null);
            if (string.IsNullOrEmpty(nome)) nome = controle.Tag as string;
            if (string.IsNullOrEmpty(nome)) nome = controle.AccessibleName;
            if (string.IsNullOrEmpty(nome)) nome = controle.Name;
            return nome;
        }
    }
}

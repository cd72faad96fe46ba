using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;

namespace _ixvivex.Web
{
    /// <summary>
    /// Preenche um modelo HTML (recurso embutido no programa) com os valores de cada item da fonte:
    /// {Propriedade} é trocado pelo valor da propriedade; o modelo repete-se uma vez por item.
    /// </summary>
    public class RepeaterHtmlTemplate
    {
        public enum Ambiente
        {
            Desenvolvimento
        }

        private static readonly Regex Campo = new Regex(@"\{(\w+)\}");
        private string modelo;
        private List<object> itens = new List<object>();

        /// <param name="recurso">Nome do recurso embutido, ex.: "Contabilis.Processo.Templates.body_email.htm".</param>
        public RepeaterHtmlTemplate(string recurso, Ambiente ambiente)
        {
            Assembly assembly = AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => !a.IsDynamic)
                .FirstOrDefault(a => a.GetManifestResourceNames().Contains(recurso));
            if (assembly == null)
                throw new FileNotFoundException("Modelo HTML não encontrado: " + recurso);
            using (StreamReader leitor = new StreamReader(assembly.GetManifestResourceStream(recurso)))
                modelo = leitor.ReadToEnd();
        }

        public void SetDataSource<T>(IEnumerable<T> fonte)
        {
            itens = fonte.Cast<object>().ToList();
        }

        public string ToHtml()
        {
            StringBuilder html = new StringBuilder();
            foreach (object item in itens)
            {
                html.Append(Campo.Replace(modelo, m =>
                {
                    PropertyInfo propriedade = item.GetType().GetProperty(m.Groups[1].Value);
                    return propriedade == null ? m.Value : Convert.ToString(propriedade.GetValue(item, null));
                }));
            }
            return html.ToString();
        }
    }
}

using System;

namespace _ixvivex.Tauro.Actions.Customizations
{
    /// <summary>
    /// Marca um método da tela como a ação de nome dado (com as traduções "Idioma=Texto").
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class ActionAttribute : Attribute
    {
        public ActionAttribute(string nome, params string[] traducoes)
        {
            this.Nome = nome;
            this.Traducoes = traducoes;
        }

        public string Nome { get; private set; }

        public string[] Traducoes { get; private set; }
    }
}

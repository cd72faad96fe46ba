using System.Text;

namespace _ixvivex.Tauro.Utils
{
    /// <summary>
    /// Métodos de extensão de texto.
    /// </summary>
    public static class ExtendedMethods
    {
        /// <summary>
        /// Tira a máscara do texto (pontos, traços, barras, parênteses, dois-pontos e espaços).
        /// </summary>
        public static string RemoveMask(this string texto)
        {
            if (texto == null) return string.Empty;
            StringBuilder sb = new StringBuilder(texto.Length);
            foreach (char c in texto)
                if (".-/(): ".IndexOf(c) < 0) sb.Append(c);
            return sb.ToString();
        }

        /// <summary>
        /// Bytes do texto em UTF-8 (para gravar em arquivo).
        /// </summary>
        public static byte[] GetBytes(this string texto)
        {
            return Encoding.UTF8.GetBytes(texto ?? string.Empty);
        }
    }
}

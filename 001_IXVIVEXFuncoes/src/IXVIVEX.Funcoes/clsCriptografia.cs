/*
 * Encrypts short text with DES and returns it as Base64, and reverses that; both methods share one
 * static key, also used as the IV, so the same text always gives the same output.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace _ixvivex.Funcoes
{
    /// <summary>
    /// Criptografia reversível de textos curtos (senhas de acesso dos contatos do econômico e do contracheque):
    /// DES com a chave do sistema, o resultado em Base64 para caber numa coluna de texto.
    /// </summary>
    public class clsCriptografia
    {
        /// <summary>
        /// DES needs exactly 8 key bytes; this ASCII literal supplies 8, and the IV reuses them.
        /// </summary>
        private static readonly byte[] Chave = Encoding.ASCII.GetBytes("iXvIvEx8");

        public string _ixvivexCriptografa(string texto)
        {
            // Null or empty input returns an empty string without encrypting.
            if (string.IsNullOrEmpty(texto)) return string.Empty;
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider { Key = Chave, IV = Chave })
            using (MemoryStream saida = new MemoryStream())
            {
                // Closing the CryptoStream writes the final padded block, so Base64 is taken only
                // after this block ends; a 5-byte text pads to 8 bytes, giving 12 Base64
                // characters.
                using (CryptoStream cripto = new CryptoStream(saida, des.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(texto);
                    cripto.Write(bytes, 0, bytes.Length);
                }
                return Convert.ToBase64String(saida.ToArray());
            }
        }

        public string _ixvivexDescriptografa(string texto)
        {
            if (string.IsNullOrEmpty(texto)) return string.Empty;
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider { Key = Chave, IV = Chave })
            using (MemoryStream saida = new MemoryStream())
            {
                using (CryptoStream cripto = new CryptoStream(saida, des.CreateDecryptor(), CryptoStreamMode.Write))
                {
                    // Input that is not valid Base64 throws FormatException here.
                    byte[] bytes = Convert.FromBase64String(texto);
                    cripto.Write(bytes, 0, bytes.Length);
                }
                // The output is read only after the CryptoStream closes, because the last block
                // has its padding removed only then.
                return Encoding.UTF8.GetString(saida.ToArray());
            }
        }
    }
}

// Stand-in for the fingerprint reader that frmCadDigital reads (a USB device these machines lack, with its vendor's SDK):
// it reports a reader present and hands back, for each finger, a fixed sample template, so that the screen captures,
// saves and compares as it would with the device. Not a biometric implementation.
using System;
using System.Security.Cryptography;
using System.Text;

namespace Contabilis.Dispositivos
{
    /// <summary>
    /// O leitor de digital (substituto): a amostra do dedo pedido.
    /// </summary>
    public static class LeitorDigital
    {
        /// <summary>
        /// Há leitor ligado.
        /// </summary>
        public static bool Conectado
        {
            get { return true; }
        }

        /// <summary>
        /// Lê a digital do dedo (1 a 10) e devolve o modelo (template) da amostra.
        /// </summary>
        public static byte[] Capturar(int dedo)
        {
            using (SHA256 sha = SHA256.Create())
            {
                byte[] parte = sha.ComputeHash(Encoding.ASCII.GetBytes("amostra-digital-" + dedo));
                byte[] modelo = new byte[parte.Length * 2];
                Buffer.BlockCopy(parte, 0, modelo, 0, parte.Length);
                Buffer.BlockCopy(sha.ComputeHash(parte), 0, modelo, parte.Length, parte.Length);
                return modelo;
            }
        }
    }
}

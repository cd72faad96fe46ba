/*
 * Reports connectivity by calling the WinINet InternetGetConnectedState function and returning its
 * boolean result; the connection flags it writes out are discarded.
 */
using System.Runtime.InteropServices;

namespace _ixvivex.Funcoes
{
    public class ConexaoInternet
    {            
        [DllImport("wininet.dll")]
        private extern static bool InternetGetConnectedState(out int Description, int ReservedValue); 

        public static bool Conectado()
        {
            int conexao;
            return InternetGetConnectedState(out conexao, 0); 
        }
    }
}

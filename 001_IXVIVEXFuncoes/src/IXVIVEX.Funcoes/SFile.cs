using System.Text;

namespace _ixvivex.Funcoes
{
    using System.Security.Cryptography;
    using System.IO;
    using System.Text;
    using Microsoft.Win32;

    public class SFile
    {
        /// <summary>
        /// Gerar uma Chave de criptografia a ser passada no parâmetro sKey para poder criptografar o arquivo sInputFilename. 
        /// </summary>
        /// <returns>Retorna uma Chave Randômica DES.</returns>
        public static string GenerateKey()
        {
            DESCryptoServiceProvider descsp = (DESCryptoServiceProvider)DES.Create();
            return Encoding.ASCII.GetString(System.Array.ConvertAll(descsp.Key, b => (byte)(b & 0x7F)));
        }


        /// <summary>
        /// Método que serve para Criptografar um Arquivo.
        /// </summary>
        /// <param name="sInputFilename">Caminho Origem para o Arquivo a ser Criptografado.</param>
        /// <param name="sOutputFilename">Caminho Destino do Arquivo que será Criptografado.</param>
        /// <param name="sKey">Chave de criptografia que deverá ser criada pelo Método sFile.GenerateKey().</param>
        public static void EncryptFile(string sInputFilename, string sOutputFilename, string sKey)
        {
            FileStream fsInput = new FileStream(sInputFilename, 
                FileMode.Open, 
                FileAccess.Read);

            FileStream fsEncrypted = new FileStream(sOutputFilename, 
                FileMode.Create, 
                FileAccess.Write);

             DESCryptoServiceProvider DES = new DESCryptoServiceProvider();

            //A 64 bit key and IV is required for this provider. 
            //Set secret key For DES algorithm. 
            DES.Key = Encoding.ASCII.GetBytes(sKey); 
            //Set initialization vector. 
            DES.IV = Encoding.ASCII.GetBytes(sKey);

          //Create a DES encryptor from the DES instance. 
          ICryptoTransform encryptor = DES.CreateEncryptor();

            //Create crypto stream set to write and do a DES encryption transform on outgoing bytes. 
            CryptoStream cryptostream = new CryptoStream(fsEncrypted, 
                encryptor,
                CryptoStreamMode.Write);

            //Write the contents of the input file to the encrypted file. 
            byte[] bin = new byte[fsInput.Length]; 
            fsInput.Read(bin,0,bin.Length);
            cryptostream.Write(bin,0,bin.Length); 

            cryptostream.Close();
            fsInput.Close();
            fsEncrypted.Close();
        }

        /// <summary>
        /// Método que serve para Decriptografar um Arquivo. 
        /// </summary>
        /// <param name="sInputFilename">Caminho Origem para o Arquivo a ser Decriptografado.</param>
        /// <param name="sOutputFilename">Caminho Destino do Arquivo Decriptografado.</param>
        /// <param name="sKey">Chave de decriptografia que deve ser igual à Chave de criptografia do Arquivo.</param>
        public static void DecryptFile(string sInputFilename, string sOutputFilename, string sKey)
        {
            StreamWriter fstreamwriter = new StreamWriter(sOutputFilename); 

            fstreamwriter.Write(DecryptFileToString (sInputFilename, sKey)); 
            fstreamwriter.Flush();
            fstreamwriter.Close () ;            
        }

        /// <summary>
        /// Método que serve para Decriptografar um Arquivo. 
        /// </summary>
        /// <param name="sInputFilename">Caminho Origem para o Arquivo a ser Decriptografado.</param>
        /// <param name="sKey">Chave de decriptografia que deve ser igual à Chave de criptografia do Arquivo.</param>
        public static string DecryptFileToString(string sInputFilename, string sKey)
        {
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            //A 64 bit key and IV is required for this provider. 
            //Set secret key For DES algorithm. 
            des.Key = System.Text.Encoding.ASCII.GetBytes(sKey); 
            //Set initialization vector. 
            des.IV = Encoding.ASCII.GetBytes(sKey);
            //Create a file stream to read the encrypted file back. 
            FileStream fsread = new FileStream(sInputFilename, 
                FileMode.Open, 
                FileAccess.Read);
            //Create a DES decryptor from the DES instance. 
            ICryptoTransform desdecrypt = des.CreateDecryptor();
            //Create crypto stream set to read and do a DES decryption transform on incoming bytes.
            CryptoStream cryptostreamDecr = new CryptoStream(fsread, 
                desdecrypt,
                CryptoStreamMode.Read);

            StreamReader sr = new StreamReader (cryptostreamDecr);
            string conteudo = sr.ReadToEnd ();
            sr.Close();
            
            return conteudo; 
        }
    }
}

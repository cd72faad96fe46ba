using System;

namespace _ixvivex.Tauro.Components
{
    /// <summary>
    /// O que o programa tem aberto em tempo de execução: a unidade gestora (CNPJ) e o exercício escolhidos na
    /// janela principal (frmPrincipal.nu_cnpj e frmPrincipal.anoReferencia).
    /// </summary>
    public sealed class RuntimeInfo
    {
        private static readonly RuntimeInfo instance = new RuntimeInfo();

        private RuntimeInfo()
        {
        }

        public static RuntimeInfo Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// CNPJ da unidade gestora aberta.
        /// </summary>
        public string NuCnpj
        {
            get { return Ler("nu_cnpj"); }
        }

        /// <summary>
        /// Exercício (ano) aberto.
        /// </summary>
        public string DtAno
        {
            get { return Ler("anoReferencia"); }
        }

        private static string Ler(string membro)
        {
            object valor;
            Type principal = DataList.TelaPrincipal();
            if (principal != null && DataList.LerMembro(principal, null, membro, out valor) && valor != null)
                return valor.ToString();
            return null;
        }
    }
}

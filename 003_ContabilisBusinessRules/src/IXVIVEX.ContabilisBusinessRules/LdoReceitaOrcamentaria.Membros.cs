using System;

using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    ///<summary>Handles table 'ldo_receita_orcamentaria' data manipulation using sprocs</summary>
    public partial class LdoReceitaOrcamentaria
    {
        public event AntesDeInserirEventHandler AntesDeInserir;
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, LdoReceitaOrcamentaria l);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, LdoReceitaOrcamentaria l);

        private string[] keysName = { "nu_cnpj", "dt_anoLdo", "cd_itemReceita", "sg_uf", "cd_fonteRecurso" };

        // definning an access data to externals transations control
        private clsAcessoDados acessoDados = null;
        public clsAcessoDados AcessoDados
        {
            get
            {
                return acessoDados;
            }
            set
            {
                acessoDados = value;
            }
        }

        // defining the 'nuCnpj' properts and private field
        private string nuCnpj = null;
        [Dados.PrimaryKey()]
        public string NuCnpj
        {
            get { return nuCnpj; }
            set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        // defining the 'dtAnoldo' properts and private field
        private string dtAnoldo = null;
        [Dados.PrimaryKey()]
        public string DtAnoldo
        {
            get { return dtAnoldo; }
            set { dtAnoldo = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        // defining the 'cdItemreceita' properts and private field
        private string cdItemreceita = null;
        [Dados.PrimaryKey()]
        public string CdItemreceita
        {
            get { return cdItemreceita; }
            set { cdItemreceita = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        // defining the 'sgUf' properts and private field
        private string sgUf = null;
        [Dados.PrimaryKey()]
        public string SgUf
        {
            get { return sgUf; }
            set { sgUf = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        // defining the 'cdFonterecurso' properts and private field
        private string cdFonterecurso = null;
        [Dados.PrimaryKey()]
        public string CdFonterecurso
        {
            get { return cdFonterecurso; }
            set { cdFonterecurso = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        // defining the 'vlRealizado1' properts and private field
        private Nullable<double> vlRealizado1 = null;
        public Nullable<double> VlRealizado1
        {
            get { return vlRealizado1; }
            set { vlRealizado1 = value; }
        }

        // defining the 'vlRealizado2' properts and private field
        private Nullable<double> vlRealizado2 = null;
        public Nullable<double> VlRealizado2
        {
            get { return vlRealizado2; }
            set { vlRealizado2 = value; }
        }

        // defining the 'vlRealizado3' properts and private field
        private Nullable<double> vlRealizado3 = null;
        public Nullable<double> VlRealizado3
        {
            get { return vlRealizado3; }
            set { vlRealizado3 = value; }
        }

        // defining the 'vlPrevisto1' properts and private field
        private Nullable<double> vlPrevisto1 = null;
        public Nullable<double> VlPrevisto1
        {
            get { return vlPrevisto1; }
            set { vlPrevisto1 = value; }
        }

        // defining the 'vlPrevisto2' properts and private field
        private Nullable<double> vlPrevisto2 = null;
        public Nullable<double> VlPrevisto2
        {
            get { return vlPrevisto2; }
            set { vlPrevisto2 = value; }
        }

        // defining the 'vlPrevisto3' properts and private field
        private Nullable<double> vlPrevisto3 = null;
        public Nullable<double> VlPrevisto3
        {
            get { return vlPrevisto3; }
            set { vlPrevisto3 = value; }
        }

        // defining the 'vlPrevisto4' properts and private field
        private Nullable<double> vlPrevisto4 = null;
        public Nullable<double> VlPrevisto4
        {
            get { return vlPrevisto4; }
            set { vlPrevisto4 = value; }
        }

    }
}

/*
 * Reads a bank's cheque layout from an XML file next to the assembly and turns each field's stored
 * coordinates into pixel Points. The constructor loads the file and picks the "Cheque" row whose
 * Banco column matches the given code. Each column holds an "x|y" pair, and getPixelX and
 * getPixelY scale it. The results are fixed at construction and exposed through read-only
 * properties. A missing file or an unknown bank throws instead of leaving zero Points.
 */
using System;
using System.Reflection;
using System.IO;
using System.Data;
using System.Drawing;

namespace _ixvivex.ContabilisBusinessRules
{
    public class ImpressaoCheque
    {
        public enum Impressora
        {
            Laser,
            JatoTinta,
            /// <summary>
            /// Alias with the same value as JatoTinta, so both take the same branch in getPixelY.
            /// </summary>
            Jato = JatoTinta
        }

        private Impressora impressora;

        /// <summary>
        /// Only the file name; the constructor prefixes the assembly's folder.
        /// </summary>
        string arquivo = "ConfigCheque.xml";
        DataSet ds = new DataSet();
        Point valorCheque;
        public Point ValorCheque
        {
            get { return valorCheque; }
        }
        Point valorExtenso;
        public Point ValorExtenso
        {
            get { return valorExtenso; }
        }
        Point complemento;
        public Point Complemento
        {
            get { return complemento; }
        }
        Point beneficiario;
        public Point Beneficiario
        {
            get { return beneficiario; }
        }
        Point cidade;
        public Point Cidade
        {
            get { return cidade; }
        }
        Point mes;
        public Point Mes
        {
            get { return mes; }
        }
        Point ano;
        public Point Ano
        {
            get { return ano; }
        }
        /// <summary>
        /// Horizontal offset added to every X after scaling.
        /// </summary>
        int RestanteX = 460;
        /// <summary>
        /// Scale factor applied to each stored coordinate before offsets.
        /// </summary>
        int pixel = 40;
        public ImpressaoCheque(string codigoBanco, Impressora impressora)
        {
            this.impressora = impressora;
            // Stripping the DLL file name from the assembly's full path leaves its folder, which
            // is then joined with the file name.
            arquivo = Assembly.GetExecutingAssembly().Location.Replace("ContabilisBusinessRules.dll", "") + arquivo;
            if (File.Exists(arquivo))
            {
                ds.ReadXml(arquivo);
                // Null becomes empty, and apostrophes are doubled so the code stays a literal
                // inside the Select filter. Only the first matching row is used.
                System.Data.DataRow[] dr = ds.Tables["Cheque"].Select("Banco = '" + (codigoBanco ?? "").Replace("'", "''") + "'");
                if (dr.Length > 0)
                {
                    // For example, "2.5|1" gives X = 460 + 100 = 560 and Y = 40, or 287 on a laser
                    // printer.
                    valorCheque = new Point(getPixelX(Double.Parse( dr[0]["ValorCheque"].ToString().Split(Convert.ToChar("|"))[0])), getPixelY(Double.Parse(dr[0]["ValorCheque"].ToString().Split(Convert.ToChar("|"))[1])));
                    valorExtenso = new Point(getPixelX(Double.Parse(dr[0]["ValorExtenso"].ToString().Split(Convert.ToChar("|"))[0])), getPixelY(Double.Parse(dr[0]["ValorExtenso"].ToString().Split(Convert.ToChar("|"))[1])));
                    complemento = new Point(getPixelX(Double.Parse(dr[0]["Complemento"].ToString().Split(Convert.ToChar("|"))[0])), getPixelY(Double.Parse(dr[0]["Complemento"].ToString().Split(Convert.ToChar("|"))[1])));
                    beneficiario = new Point(getPixelX(Double.Parse(dr[0]["Beneficiario"].ToString().Split(Convert.ToChar("|"))[0])), getPixelY(Double.Parse(dr[0]["Beneficiario"].ToString().Split(Convert.ToChar("|"))[1])));
                    cidade = new Point(getPixelX(Double.Parse(dr[0]["Cidade"].ToString().Split(Convert.ToChar("|"))[0])), getPixelY(Double.Parse(dr[0]["Cidade"].ToString().Split(Convert.ToChar("|"))[1])));
                    mes = new Point(getPixelX(Double.Parse(dr[0]["Mes"].ToString().Split(Convert.ToChar("|"))[0])), getPixelY(Double.Parse(dr[0]["Mes"].ToString().Split(Convert.ToChar("|"))[1])));
                    ano = new Point(getPixelX(Double.Parse(dr[0]["Ano"].ToString().Split(Convert.ToChar("|"))[0])), getPixelY(Double.Parse(dr[0]["Ano"].ToString().Split(Convert.ToChar("|"))[1])));
                }
                else
                {
                    throw new Exception("Não existe configuração de cheque para o banco '" + codigoBanco + "' !");
                }
            }
            else
            {
                throw new Exception("O arquivo de configuração de Cheques não foi encontrado !");
            }
        }
        private int getPixelX(double cm)
        {
            // With cm = 3 this gives 460 + 120 = 580.
            return RestanteX + Convert.ToInt32(cm * pixel);
        }
        private int getPixelY(double cm)
        {
            switch (impressora)
            {
                case Impressora.Laser:
                    // Laser adds a fixed 247-pixel vertical offset; every other printer type uses
                    // the scaled value alone.
                    return Convert.ToInt32(cm * pixel) + 247;
                default:
                    return Convert.ToInt32(cm * pixel);
            }

        }
    }
}

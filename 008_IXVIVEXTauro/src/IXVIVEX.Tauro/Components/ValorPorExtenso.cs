/*
 * Spells a decimal amount in Brazilian Portuguese words for reais and centavos. SetNumero stores
 * the absolute value rounded to cents. ToString splits it into whole part and cents, spells each
 * with Inteiro and adds the currency words. Inteiro cuts a number into groups of three digits and
 * names each group with Centena plus its scale word.
 */
using System;
using System.Collections.Generic;

namespace _ixvivex.Tauro.Components
{
    /// <summary>
    /// Valor monetário por extenso, em português (1.234,56 -> "mil, duzentos e trinta e quatro reais e cinquenta e seis centavos").
    /// </summary>
    public class ValorPorExtenso
    {
        private static readonly string[] unidades = { "", "um", "dois", "três", "quatro", "cinco", "seis", "sete", "oito", "nove", "dez",
            "onze", "doze", "treze", "quatorze", "quinze", "dezesseis", "dezessete", "dezoito", "dezenove" };
        /// <summary>
        /// Slots 0 and 1 are empty because values below 20 come from unidades.
        /// </summary>
        private static readonly string[] dezenas = { "", "", "vinte", "trinta", "quarenta", "cinquenta", "sessenta", "setenta", "oitenta", "noventa" };
        private static readonly string[] centenas = { "", "cento", "duzentos", "trezentos", "quatrocentos", "quinhentos", "seiscentos", "setecentos", "oitocentos", "novecentos" };
        /// <summary>
        /// Row i is the scale of the i-th three-digit group (0 units, 1 thousands, up to 4
        /// trillions); column 0 is singular, column 1 plural.
        /// </summary>
        private static readonly string[,] escalas = { { "", "" }, { "mil", "mil" }, { "milhão", "milhões" }, { "bilhão", "bilhões" }, { "trilhão", "trilhões" } };

        private decimal numero;

        public ValorPorExtenso() { }

        public ValorPorExtenso(decimal numero)
        {
            SetNumero(numero);
        }

        public void SetNumero(decimal numero)
        {
            // The sign is dropped, so -5 reads like 5; decimal Math.Round uses banker's rounding,
            // so 0.125 becomes 0.12.
            this.numero = Math.Round(Math.Abs(numero), 2);
        }

        public override string ToString()
        {
            long inteiro = (long)Math.Truncate(numero);
            int centavos = (int)((numero - inteiro) * 100);
            if (inteiro == 0 && centavos == 0) return "zero real";

            string texto = string.Empty;
            if (inteiro > 0)
            {
                texto = Inteiro(inteiro);
                // "um milhão de reais", "dois mil reais"
                bool de = inteiro >= 1000000 && inteiro % 1000000 == 0;
                texto += (de ? " de " : " ") + (inteiro == 1 ? "real" : "reais");
            }
            if (centavos > 0)
            {
                if (texto.Length > 0) texto += " e ";
                texto += Inteiro(centavos) + (centavos == 1 ? " centavo" : " centavos");
            }
            return texto;
        }

        private static string Inteiro(long valor)
        {
            List<string> partes = new List<string>();
            List<int> grupos = new List<int>();
            // Least significant group first: 1234567 gives grupos [567, 234, 1].
            for (long v = valor; v > 0; v /= 1000) grupos.Add((int)(v % 1000));
            for (int i = grupos.Count - 1; i >= 0; i--)
            {
                int grupo = grupos[i];
                if (grupo == 0) continue;
                // A thousands group of exactly 1 reads "mil", not "um mil"; other groups use the
                // singular scale when the group is 1 ("um milhão").
                string parte = i == 1 && grupo == 1 ? "mil" : Centena(grupo) + (i > 0 ? " " + escalas[i, grupo == 1 ? 0 : 1] : "");
                partes.Add(parte);
            }
            string texto = string.Empty;
            for (int i = 0; i < partes.Count; i++)
            {
                if (i > 0)
                {
                    // o último grupo leva "e" quando é menor que cem ou centena exata
                    int ultimo = grupos[0];
                    // Uses grupos[0] even when the last part comes from a higher group; ultimo > 0
                    // then blocks the "e". 1100 gives "mil e cem", 2005 "dois mil e cinco", 1234
                    // "mil duzentos e trinta e quatro".
                    bool e = i == partes.Count - 1 && ultimo > 0 && (ultimo < 100 || ultimo % 100 == 0);
                    texto += e ? " e " : " ";
                }
                texto += partes[i];
            }
            return texto;
        }

        private static string Centena(int valor)
        {
            // Exactly 100 is "cem"; 101 to 199 use "cento", as in "cento e um".
            if (valor == 100) return "cem";
            List<string> partes = new List<string>();
            if (valor >= 100) partes.Add(centenas[valor / 100]);
            int resto = valor % 100;
            if (resto >= 20)
            {
                partes.Add(dezenas[resto / 10]);
                if (resto % 10 > 0) partes.Add(unidades[resto % 10]);
            }
            else if (resto > 0)
            {
                partes.Add(unidades[resto]);
            }
            // Every piece is joined with "e": 345 gives "trezentos e quarenta e cinco".
            return string.Join(" e ", partes.ToArray());
        }
    }
}

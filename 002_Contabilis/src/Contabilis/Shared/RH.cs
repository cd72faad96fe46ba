/*
 * Evaluates arithmetic expressions given as text by recursion, and checks access rights against
 * the current profile held on frmPrincipal.
 */
using System;
using _ixvivex.Store;

namespace Contabilis.Shared
{
    public class RH
    {
        public enum ACESS_TYPE
        {
            GERAL,
            EXCLUSIVO
        }

        // Cálculos

        public static double Eval(string expression)
        {
            // Dots become commas before double.Parse is reached, so numbers are read with a comma
            // as the decimal separator.
            expression = expression.Replace(".", ",");

            // The last "(" and the first ")" after it always bound an innermost group. That group
            // is evaluated first and its value spliced back in, until no parentheses remain.
            if (expression.IndexOf("(") != -1)
            {
                int p1 = expression.LastIndexOf("(");
                int p2 = expression.IndexOf(")", p1);

                double result = Eval(expression.Substring(p1 + 1, p2 - p1 - 1));

                // A negative result is written with "~" so the later split on '-' does not cut it
                // apart. It is restored to "-" just before parsing.
                return Eval(expression.Substring(0, p1) + result.ToString().Replace("-", "~") + expression.Substring(p2 + 1));
            }

            double temp;

            // Splitting on '+' first, then '-', '*', '/', makes multiplication and division bind
            // tighter than addition and subtraction.
            string[] operands = expression.Split('+');
            if (operands.Length > 1)
            {
                temp = Eval(operands[0]);
                for (int i = 1; i < operands.Length; i++)
                {
                    temp = temp + Eval(operands[i]);
                }
                return temp;
            }
            operands = operands[0].Split('-');
            if (operands.Length > 1)
            {
                // A leading minus leaves an empty first operand. "-5" becomes "5" minus "(5+5)",
                // which evaluates to -5.
                if (operands[0].Equals(""))
                {
                    operands[0] = operands[1];
                    operands[1] = "(" + operands[1] + "+" + operands[1] + ")";
                }
                temp = Eval(operands[0]);
                for (int i = 1; i < operands.Length; i++)
                {
                    temp = temp - Eval(operands[i]);
                }
                return temp;
            }
            operands = operands[0].Split('*');
            if (operands.Length > 1)
            {
                temp = Eval(operands[0]);
                for (int i = 1; i < operands.Length; i++)
                {
                    temp = temp * Eval(operands[i]);
                }
                return temp;
            }
            operands = operands[0].Split('/');
            if (operands.Length > 1)
            {
                temp = Eval(operands[0]);
                for (int i = 1; i < operands.Length; i++)
                {
                    temp = temp / Eval(operands[i]);
                }
                if (temp < 0)
                {
                    temp = System.Math.Round(temp, 4);
                }
                else
                {
                    temp = System.Math.Round(temp, 4);
                }
                return temp;
            }
            if (String.IsNullOrEmpty(expression)) return 0;
            return double.Parse(expression.Replace("~", "-"));
        }

        public static bool AllowRootAccess()
        {
            return frmPrincipal.nm_Perfil == "Root";
        }

        /// <summary>
        /// EXCLUSIVO also requires frmPrincipal.Exclusivo to be set. Any other access type needs
        /// only the Root profile.
        /// </summary>
        public static bool AllowRootAccess(ACESS_TYPE acessType)
        {
            if (acessType == ACESS_TYPE.EXCLUSIVO)
            {
                return frmPrincipal.Exclusivo && AllowRootAccess();
            }
            else
                return AllowRootAccess();
        }
    }
}

/*
 * Helpers for Portuguese date text, string cleanup and formatting, and date differences. Day and
 * month names come either from fixed Portuguese arrays or from the pt-BR culture, and those
 * methods replace any failure with a plain Exception carrying a Portuguese message. The static
 * _ixvivexRetiraChar strips punctuation, and clsValidacao calls it before reading CPF, CNPJ and
 * state-registration digits. The Completar overloads pad strings, and DateDiff turns a tick
 * difference into a count of the chosen DateInterval.
 */
using System;

namespace _ixvivex.Funcoes
{
    public class clsUtil
    {
        public string _ixvivexDiaExtenso(DateTime data)
        {
            try
            {
                String[] diasSemana = new String[] { "Domingo", "Segunda-Feira", "Terça-Feira", "Quarta-Feira", "Quinta-Feira", "Sexta-Feira", "Sábado" };
                Byte diaSemana = 0;

                // Each case stores the day's own enum value (Sunday 0 through Saturday 6), which
                // lines up with diasSemana starting at Domingo; e.g. Wednesday gives 3 and
                // "Quarta-Feira".
                switch (data.DayOfWeek)
                {
                    case DayOfWeek.Monday :
                        diaSemana = System.Convert.ToByte(DayOfWeek.Monday);
                        break;
                    case DayOfWeek.Saturday:
                        diaSemana = System.Convert.ToByte(DayOfWeek.Saturday);
                        break;
                    case DayOfWeek.Sunday:
                        diaSemana = System.Convert.ToByte(DayOfWeek.Sunday);
                        break;
                    case DayOfWeek.Thursday:
                        diaSemana = System.Convert.ToByte(DayOfWeek.Thursday);
                        break;
                    case DayOfWeek.Tuesday:
                        diaSemana = System.Convert.ToByte(DayOfWeek.Tuesday);
                        break;
                    case DayOfWeek.Wednesday:
                        diaSemana = System.Convert.ToByte(DayOfWeek.Wednesday);
                        break;
                    case DayOfWeek.Friday:
                        diaSemana = System.Convert.ToByte(DayOfWeek.Friday);
                        break;
                }

                return diasSemana[diaSemana].ToString();

            }
            catch (System.Exception)
            {
                // Any failure is replaced by a new Exception, so callers get neither the original
                // exception type nor its stack trace.
                throw new System.Exception("Não possível retornar o dia da semana. Verifique se a data está no formato correto para ser convertido para DateTime.");
            }            
        }

        public string _ixvivexMesExtenso(DateTime data)        
        {   
            try
            {
                String[] meses = new String[] { "Janeiro", "Fevereiro", "Março", "Abril", "Maio", "Junho", "Julho", "Agosto", "Setembro", "Outubro", "Novembro", "Dezembro" };
                // Month runs from 1 to 12, so one is subtracted to index meses; e.g. March gives 3
                // and meses[2], "Março".
                Int32 indexMes = data.Month;
                return meses[indexMes-1].ToString();
                
            }
            catch (Exception)
            {
                throw new Exception("Não possível retornar o mês do ano. Verifique se a data está no formato correto para ser convertido para DateTime.");
            }     
        }

        /// <summary>
        /// A call with only a date binds to this overload rather than to the one with the optional
        /// flag, and yields the text without the weekday.
        /// </summary>
        public string _ixvivexDataExtenso(DateTime data)
        {
            return  _ixvivexDataExtenso(data,false);
            
        }

        public string _ixvivexDataExtenso(DateTime data, bool flDiaExtenso = false)
        {
            try
            {
                // A new pt-BR culture is built on every call; its month and day names are
                // title-cased by the culture's TextInfo.
                System.Globalization.CultureInfo cultura = new System.Globalization.CultureInfo("pt-BR");
                System.Globalization.DateTimeFormatInfo formatodatas = cultura.DateTimeFormat;

                Int32 dia = data.Day;
                Int32 ano = data.Year;
                string mes = cultura.TextInfo.ToTitleCase(formatodatas.GetMonthName(data.Month));
                string diaSemana = cultura.TextInfo.ToTitleCase(formatodatas.GetDayName(data.DayOfWeek));

                // Day and year are appended as plain integers without padding, e.g. "5 de Março
                // de" followed by the year; with the flag, the weekday and a comma come first.
                return (flDiaExtenso ? diaSemana + ", " : String.Empty) + dia + " de " + mes + " de " + ano; 
            }
            catch (Exception)
            {
                throw new Exception("Não possível retornar a data por extenso. Verifique se a data está no formato correto para ser convertido para DateTime.");
            }
        }

        /// <summary>
        /// Each character of comAcento is replaced throughout Texto by the character at the same
        /// index in semAcento, so the two strings must stay the same length and aligned; e.g.
        /// "Ação" becomes "Acao". A null Texto throws NullReferenceException.
        /// </summary>
        public string _ixvivexRetiraAcentos(string Texto)
        {
            string comAcento = "ÄÃÁÂÀäãáâàÉÊËÈéêëèÍÎÏÌíîïìÖÓÒÔÕöóôòõÜÛÚÙÜüúùûÇç";
            string semAcento = "AAAAAaaaaaEEEEeeeeIIIIiiiiOOOOOoooooUUUUUuuuuCc";
            for (int i = 0; i < comAcento.Length; i++)
            {
                Texto = Texto.Replace(comAcento[i].ToString(), semAcento[i].ToString());
            }
            return Texto;
        }

        /// <summary>
        /// Removes dots, hyphens, slashes, parentheses and commas but keeps spaces and letters;
        /// e.g. "123.456.789-09" becomes "12345678909".
        /// </summary>
        public static string _ixvivexRetiraChar(string Valor)
        {
            Valor = Valor.Replace(".", "");
            Valor = Valor.Replace("-", "");
            Valor = Valor.Replace("/", "");
            Valor = Valor.Replace("(", "");
            Valor = Valor.Replace(")", "");
            Valor = Valor.Replace(",", "");

            return Valor;
        }

        /// <summary>
        /// Applies the CPF mask to 11 characters ("12345678909" → "123.456.789-09") or the CNPJ
        /// mask to 14 ("11222333000181" → "11.222.333/0001-81"); any other length returns an empty
        /// string, and the characters are not checked to be digits.
        /// </summary>
        public static string FormatCnpjCpf(string CnpjCpf)
        {
            string Formatado = "";

            if (CnpjCpf.Length == 11)
            {
                string Primeiro = CnpjCpf.Substring(0, 3);
                string Segundo = CnpjCpf.Substring(3, 3);
                string Terceiro = CnpjCpf.Substring(6, 3);
                string Quarto = CnpjCpf.Substring(9, 2);

                Formatado = (Primeiro + "." + Segundo + "." + Terceiro + "-" + Quarto);
            }
            else if (CnpjCpf.Length == 14)
            {
                string Primeiro = CnpjCpf.Substring(0, 2);
                string Segundo = CnpjCpf.Substring(2, 3);
                string Terceiro = CnpjCpf.Substring(5, 3);
                string Quarto = CnpjCpf.Substring(8, 4);
                string Quinto = CnpjCpf.Substring(12, 2);

                Formatado = (Primeiro + "." + Segundo + "." + Terceiro + "/" + Quarto + "-" + Quinto);
            }

            return Formatado;
        }

        public static double _ixvivexTruncar(double valor)
        {
            // The multiplication happens in decimal, so a value such as 1.15 becomes exactly 115
            // before truncation. The result keeps two decimals cut toward zero: 2.999 gives 2.99
            // and -1.239 gives -1.23. Doubles outside decimal's range make the cast throw
            // OverflowException.
            valor = (double)Math.Truncate((decimal)valor * 100);
            valor /= 100; 
            return valor;
        }

        public static string Completar(string text, string with, int length)
        {
            return Completar(text, with, length, false);
        }
       
        /// <summary>
        /// Left-pads with zeros; e.g. ("42", 5) gives "00042".
        /// </summary>
        public static string Completar(string text, int length)
        {
            return Completar(text, "0", length, true);
        }

        public static string Completar(string text, string with, int length, bool left)
        {
            // length becomes the number of missing characters. If text is already that long or
            // longer, it is zero or negative, the loops do nothing, and text comes back without
            // truncation. Each pass adds the whole with string, so a multi-character filler
            // overshoots: ("7", "ab", 3, false) gives "7abab".
            length = length - text.Length;

            if (left)
            {
                for (int g = 0; g < length; g++)
                    text = with + text;
            }
            else
            {
                for (int g = 0; g < length; g++)
                    text += with;
            }

            return text;
        }

        public static Int64 DateDiff(DateInterval Interval, DateTime StartDate, DateTime EndDate)
        {
            Int64 lngDateDiffValue = 0;
            // Works from the raw tick difference, so the result is negative when EndDate is
            // earlier.
            System.TimeSpan TS = new System.TimeSpan(EndDate.Ticks - StartDate.Ticks);

            switch (Interval)
            {
                case DateInterval.Day:
                    lngDateDiffValue = TS.Days;
                    break;
                case DateInterval.Hour:
                    lngDateDiffValue = (long)TS.TotalHours;
                    break;
                case DateInterval.Minute:
                    lngDateDiffValue = (long)TS.TotalMinutes;
                    break;
                // Month, Quarter and Year divide whole days by 30, 90 and 365 rather than counting
                // calendar boundaries; e.g. 95 days give Month 3, Quarter 1 and Year 0. Hour,
                // Minute and Second truncate toward zero through the long cast.
                case DateInterval.Month:
                    lngDateDiffValue = TS.Days / 30;
                    break;
                case DateInterval.Quarter:
                    lngDateDiffValue = (TS.Days / 30) / 3;
                    break;
                case DateInterval.Second:
                    lngDateDiffValue = (long)TS.TotalSeconds;
                    break;
                case DateInterval.Week:
                    lngDateDiffValue = TS.Days / 7;
                    break;
                case DateInterval.Year:
                    lngDateDiffValue = TS.Days / 365;
                    break;
            }

            // Return the value.
            return (lngDateDiffValue);
        }
    }
}

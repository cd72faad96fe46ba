/*
 * Holds one collection slip's summary: amount, bank account, issue date, revenue item, collection
 * type and entry text. The amount can only be set from inside this assembly.
 */
using System;

namespace _ixvivex.ContabilisBusinessRules
{
   public class GuiaRecolhimentoResumo
   {
       public decimal VlGuia { get; internal set; }
       public string CdBanco { get; set; }
       public string CdAgencia { get; set; }
       public string NuContaCorrente { get; set; }
       public DateTime DtEmissao { get; set; }
       public string CdItemReceita { get; set; }
       public Int32 TpArrecadacaoTributo { get; set; }
       /// <summary>
       /// Formats the issue date as a six-digit year-then-month string. An unset date (MinValue)
       /// gives an empty string instead.
       /// </summary>
       public string DtAnoMes { get { if (DtEmissao != DateTime.MinValue) return DtEmissao.ToString("yyyyMM"); else return ""; } }
       public string DsLancamento { get; set; }
   }
}

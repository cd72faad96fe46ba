/*
 * Declares an application-kind enum and the units that clsUtil.DateDiff uses to express a date
 * difference.
 */
namespace _ixvivex.Funcoes
{
    public enum ApplicationType
    {
        WindowsForms = 0,
        WebForms = 1
    }

    public enum DateInterval
    {
        Second = 0,
        Minute = 1,
        Hour = 2,
        Day = 3,
        Week = 4,
        Month = 5,
        Quarter = 6,
        Year = 7
    }
}

using System;

namespace _ixvivex.Dados
{
    /// <summary>
    /// Marca a classe de negócio cujas operações são gravadas no log do sistema.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class LogAttribute : Attribute
    {
    }
}

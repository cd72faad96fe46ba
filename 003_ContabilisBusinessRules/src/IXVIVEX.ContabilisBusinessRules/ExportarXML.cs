/*
 * Defines a delegate type whose handlers take a single ProgressBarEventArgs argument and return
 * nothing.
 */
using System.Windows.Forms;
using _ixvivex.Tauro;
using System.Xml.Serialization;
using _ixvivex.Report;
using System.Data.SqlClient;
using FastReport;
using _ixvivex.Dados;

namespace _ixvivex.ContabilisBusinessRules
{
    public delegate void AposSalvarNoBancoEventHandler(ProgressBarEventArgs p);
}

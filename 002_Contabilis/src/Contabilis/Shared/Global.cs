/*
 * Fills a month combo box with month names for every number from zero up to the given month,
 * skipping thirteen, and then selects the given month.
 */
using System;
using _ixvivex.Tauro;
using Contabilis.Properties;
using System.Windows.Forms;

namespace Contabilis.Shared
{
    public class Global
    {

        public static void CarregaComboMesGenerica(String mes, ComboBox cbb)
        {
            if (mes == "00") mes = "01";

            String mes_extenso = Funcoes.MesExtenso(Funcoes.Replicate("0", 2 - mes.Length) + mes);

            if (!String.IsNullOrEmpty(mes))
            {
                // The loop runs up to and including the month number. For "03" it adds the entries
                // for "00" through "03", four items, after any already in the list.
                for (int i = 0; i <= int.Parse(mes); i++)
                {
                    if (i != 13)
                    {
                        String meses = Funcoes.MesExtenso(Funcoes.Replicate("0", 2 - i.ToString().Length) + i.ToString());
                        cbb.Items.Add(meses);
                    }
                }
            }
            cbb.SelectedItem = Funcoes.MesExtenso(mes);
        }

    }
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using _ixvivex.Tauro;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Cronograma de desembolso da dotação (cotas por período): saldo da cota e marcação para revalidar o cronograma após remanejamento.
    /// </summary>
    public class DotacaoCronograma
    {
        clsAcessoDados acessoDados = null;

        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        /// <summary>
        /// Marca o cronograma da dotação para ser validado novamente (após remanejamento de cotas).
        /// </summary>
        public void MarcarCronogramaValidar(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                D.Parametros.Clear();
                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);

                D._ixvivexExecProcedure("dbo.pd_Contabilidade_MarcarCronogramaValidar");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Retorna o saldo da cota do cronograma da dotação no período.
        /// </summary>
        public static DataTable ConsultarSaldoCronograma(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);

                return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ConsultarSaldoCronograma");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}

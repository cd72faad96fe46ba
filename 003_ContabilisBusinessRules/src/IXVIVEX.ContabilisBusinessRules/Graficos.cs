/*
 * Runs the stored procedure dbo.pd_Contabilidade_ObterDespesaPorCategoria and returns its result
 * as a DataTable, with each entry of a caller-supplied Hashtable passed as a named parameter.
 */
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
    public class Graficos
    {
        clsAcessoDados acessoDados = null;

        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        public static DataTable getDespesaPorCategoria(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                // Each key is prefixed with @ to form the parameter name, so a key "mes" is sent
                // as "@mes" with its Hashtable value.
                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);

                return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ObterDespesaPorCategoria");
            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception carrying only the original message, so they
                // cannot catch by the original exception type.
                throw new Exception(ex.Message);
            }
        }
    }
}

/*
 * Maps one fuelling record, keyed by CNPJ, exercise year and sequence number, to the dbo.pi_, pa_
 * and pe_Abastecimento stored procedures. Each field is sent as a parameter. Every instance method
 * uses the caller's clsAcessoDados when AcessoDados is set and creates a new one otherwise.
 * Inserir reads the generated sequence back into SqAbastecimento, which Atualizar, Excluir and the
 * two odometer queries then send as the key. Each write that gets past its procedure call records
 * an event through Log. Every method rethrows errors as a new Exception that carries only the
 * original message.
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
    public class Abastecimento
    {
        private string[] keysName = { "nu_cnpj", "dt_ano", "sq_abastecimento" };

        /// <summary>
        /// A caller can set this so several operations run through one data-access object. Inserir
        /// and Atualizar still call FecharConexao on it in their finally blocks.
        /// </summary>
        clsAcessoDados acessoDados = null;

        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        private string nuCnpj = null;
        [PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // Null and "" both become null, and "  123 " becomes "123". A string of spaces only is
            // not empty, so "   " is stored as "", not null. The other string setters follow the
            // same rule.
            set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dtAno = null;
        [PrimaryKey]
        public string DtAno
        {
            get { return dtAno; }
            set { dtAno = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// This is zero until Inserir fills it from the output parameter or a caller sets it.
        /// Atualizar, Excluir and both km queries use it to find the row.
        /// </summary>
        private int sqAbastecimento;
        [PrimaryKey]
        public int SqAbastecimento
        {
            get { return sqAbastecimento; }
            set { sqAbastecimento = value; }
        }

        private int cdCentrocusto;
        public int CdCentrocusto
        {
            get { return cdCentrocusto; }
            set { cdCentrocusto = value; }
        }

        private DateTime? dtAbastecimento;
        public DateTime? DtAbastecimento
        {
            get { return dtAbastecimento; }
            set { dtAbastecimento = value; }
        }

        private string dtAnoempenho = null;
        public string DtAnoempenho
        {
            get { return dtAnoempenho; }
            set { dtAnoempenho = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dtAnomes = null;
        public string DtAnomes
        {
            get { return dtAnomes; }
            set { dtAnomes = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private bool flCompletartanque;
        public bool FlCompletartanque
        {
            get { return flCompletartanque; }
            set { flCompletartanque = value; }
        }

        private int kmAtual;
        public int KmAtual
        {
            get { return kmAtual; }
            set { kmAtual = value; }
        }

        private string nuCnpjcpffornecredor = null;
        public string NuCnpjcpffornecredor
        {
            get { return nuCnpjcpffornecredor; }
            set { nuCnpjcpffornecredor = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuCpffunc = null;
        public string NuCpffunc
        {
            get { return nuCpffunc; }
            set { nuCpffunc = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuMatricula = null;
        public string NuMatricula
        {
            get { return nuMatricula; }
            set { nuMatricula = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private double qtAbastecimento;
        public double QtAbastecimento
        {
            get { return qtAbastecimento; }
            set { qtAbastecimento = value; }
        }

        private int sqEmpenho;
        public int SqEmpenho
        {
            get { return sqEmpenho; }
            set { sqEmpenho = value; }
        }

        private int sqVeiculo;
        public int SqVeiculo
        {
            get { return sqVeiculo; }
            set { sqVeiculo = value; }
        }

        private string tpCombustivel = null;
        public string TpCombustivel
        {
            get { return tpCombustivel; }
            set { tpCombustivel = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private double vlAjuste;
        public double VlAjuste
        {
            get { return vlAjuste; }
            set { vlAjuste = value; }
        }

        private double vlUnitario;
        public double VlUnitario
        {
            get { return vlUnitario; }
            set { vlUnitario = value; }
        }

        /// <summary>
        /// Passes this entity to Log, which records the given event. It is called only after the
        /// procedure call has returned, so a write that throws logs nothing.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log l = new Log(this);
            l.Gravar(evento);
        }

        /// <summary>
        /// Método responsável pela inserção na tabela abastecimento.
        /// </summary>
        public void Inserir()
        {
            // Choosing the data-access object this way is repeated in every instance method.
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                // The transaction is opened before the parameters are built. FinalizarTransacao is
                // reached only if the procedure call and the read of the output parameter both
                // succeed.
                D.IniciarTransacao();

                // Clearing is needed when AcessoDados is shared, because it may still hold
                // parameters from an earlier call.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@sq_abastecimento", SqlDbType.Int, ParameterDirection.Output);
                // Size 4 matches the four bytes of an Int, which the procedure writes as the new
                // sequence.
                D.Parametros["@sq_abastecimento"].Size = 4;
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@cd_centrocusto", SqlDbType.Int, this.cdCentrocusto);
                D._ixvivexAddParametro("@dt_abastecimento", SqlDbType.DateTime, this.dtAbastecimento);
                D._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, this.dtAnoempenho);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                D._ixvivexAddParametro("@fl_completartanque", SqlDbType.Bit, this.flCompletartanque);
                D._ixvivexAddParametro("@km_atual", SqlDbType.Int, this.kmAtual);
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, this.nuCnpjcpffornecredor);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                D._ixvivexAddParametro("@qt_abastecimento", SqlDbType.Float, this.qtAbastecimento);
                D._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, this.sqEmpenho);
                D._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, this.sqVeiculo);
                D._ixvivexAddParametro("@tp_combustivel", SqlDbType.VarChar, this.tpCombustivel);
                D._ixvivexAddParametro("@vl_ajuste", SqlDbType.Float, this.vlAjuste);
                D._ixvivexAddParametro("@vl_unitario", SqlDbType.Float, this.vlUnitario);
                D._ixvivexExecProcedure("dbo.pi_Abastecimento");
                // The output value is read only after the procedure has run. A DBNull value turns
                // into "" through ToString, and Convert.ToInt32("") throws a FormatException,
                // which the catch rethrows.
                this.sqAbastecimento = Convert.ToInt32(D.Parametros["@sq_abastecimento"].Value.ToString());

                // If logging on the next line fails, the caller gets an exception even though the
                // transaction was already finalized.
                D.FinalizarTransacao();
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception with the same message. The original exception
                // type and inner exception are not kept.
                throw new Exception(ex.Message);
            }
            finally
            {
                // This runs on both success and failure, including when the data-access object
                // came from the caller.
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Método responsável pelo update na tabela abastecimento.
        /// </summary>
        public void Atualizar()
        {
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                // The three key fields select the row to update, so SqAbastecimento must already
                // hold the sequence of an existing record. Every other field is overwritten with
                // the current property values.
                D._ixvivexAddParametro("@sq_abastecimento", SqlDbType.Int, this.sqAbastecimento);
                D._ixvivexAddParametro("@cd_centrocusto", SqlDbType.Int, this.cdCentrocusto);
                D._ixvivexAddParametro("@dt_abastecimento", SqlDbType.DateTime, this.dtAbastecimento);
                D._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, this.dtAnoempenho);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                D._ixvivexAddParametro("@fl_completartanque", SqlDbType.Bit, this.flCompletartanque);
                D._ixvivexAddParametro("@km_atual", SqlDbType.Int, this.kmAtual);
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, this.nuCnpjcpffornecredor);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                D._ixvivexAddParametro("@qt_abastecimento", SqlDbType.Float, this.qtAbastecimento);
                D._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, this.sqEmpenho);
                D._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, this.sqVeiculo);
                D._ixvivexAddParametro("@tp_combustivel", SqlDbType.VarChar, this.tpCombustivel);
                D._ixvivexAddParametro("@vl_ajuste", SqlDbType.Float, this.vlAjuste);
                D._ixvivexAddParametro("@vl_unitario", SqlDbType.Float, this.vlUnitario);
                D._ixvivexExecProcedure("dbo.pa_Abastecimento");

                D.FinalizarTransacao();
                GravarLogEvento(Evento.Atualizar);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Método responsável pelo delete na tabela abastecimento.
        /// </summary>
        public void Excluir()
        {
            try
            {
                // Only the three key fields are sent. The other properties do not affect the
                // delete.
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_abastecimento", SqlDbType.Int, this.sqAbastecimento);
                D._ixvivexExecProcedure("dbo.pe_Abastecimento");

                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);

                return D._ixvivexGetDataTable("dbo.pd_Frota_ConsultarCompleto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// This sends the date passed in, not the DtAbastecimento property, together with this
        /// record's key and SqVeiculo. The procedure finds the reading in relation to that date and
        /// this vehicle.
        /// </summary>
        public int ObterProximaKmVeiculoAbastecimento(DateTime dtAbastecimento)
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_abastecimento", SqlDbType.Int, this.sqAbastecimento);
                D._ixvivexAddParametro("@dt_abastecimento", SqlDbType.DateTime, dtAbastecimento);
                D._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, this.sqVeiculo);

                object resultado = D._ixvivexGetUnicoRegistro("dbo.pd_Frota_ObterProximaKmVeiculoAbastecimento");
                // A result of null or DBNull gives 0, and any other value is converted. For
                // example, 45210 is returned as 45210.
                return resultado == null || resultado == DBNull.Value ? default(int) : Convert.ToInt32(resultado);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// This is the counterpart of the method above, calling the procedure for the last reading
        /// with the same parameters. Because it falls back to 0 in the same way, a missing reading
        /// and a reading of 0 look alike to callers.
        /// </summary>
        public int ObterUltimaKmVeiculoAbastecimento(DateTime dtAbastecimento)
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_abastecimento", SqlDbType.Int, this.sqAbastecimento);
                D._ixvivexAddParametro("@dt_abastecimento", SqlDbType.DateTime, dtAbastecimento);
                D._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, this.sqVeiculo);

                object resultado = D._ixvivexGetUnicoRegistro("dbo.pd_Frota_ObterUltimaKmVeiculoAbastecimento");
                return resultado == null || resultado == DBNull.Value ? default(int) : Convert.ToInt32(resultado);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}

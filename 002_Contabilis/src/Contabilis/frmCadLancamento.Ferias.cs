/*
 * Loads the saved details of an existing entry into the Ferias and 13 sections of the form.
 * CarregarDadosLancamentoFerias fills the day and date boxes, works out the acquisition period,
 * queries the entries inside it and binds them to gridLancamentos. CarregarDadosLancamento13 reads
 * a count from the event rows and queries entries for the reference year. Both move the shared
 * pnLancamento panel into their own group box and end with AplicarImagemDtLancamento.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using _ixvivex.Funcoes;
using _ixvivex.Tauro.Utils;
using Contabilis.Properties;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Dados;

namespace Contabilis
{
    public partial class frmCadLancamento
    {
        private void CarregarDadosLancamentoFerias(Funcionario func, string dt_inicioFerias, string dt_fimFerias, string qt_diasAbono, string qt_diasDireito,
            string qt_diasGozo, string qt_feriasGozadaImp, string sq_lancamento, string dt_ano)
        {
            txtDataInicioFerias.Text = dt_inicioFerias;
            txtDataFimFerias.Text = dt_fimFerias;
            txtQtdeDiasAbono.Text = qt_diasAbono;
            txtQtdeDiasDireiro.Text = qt_diasDireito;
            txtQtdeDiasGozo.Text = qt_diasGozo;
            DtFerias = func.getFeriasFuncionarioCompleto();

            Hashtable htbFiltro = new Hashtable();
            htbFiltro["nu_cnpj"] = frmPrincipal.nu_cnpj;
            htbFiltro["nu_cpffunc"] = dlFuncionario.SelectedValue.RemoveMask();
            htbFiltro["nu_matricula"] = dlMatricula.SelectedValue;

            DateTime dtInicioPerAquisitivo = new DateTime(), dtFimPerAquisitivo = new DateTime();
            DateTime dtInicioConcessivo = new DateTime(), dtFimConcessivo = new DateTime();

            // The four dates start as DateTime defaults and are filled through ref by
            // ObterPeriodoAquisitivoEConcessivoDeFerias. qt_feriasGozadaImp must hold an integer,
            // because an empty or non-numeric string makes int.Parse throw before any query runs.
            ObterPeriodoAquisitivoEConcessivoDeFerias(ref dtInicioPerAquisitivo, ref dtFimPerAquisitivo, 
                                                        ref dtInicioConcessivo, ref dtFimConcessivo,
                                                        int.Parse(qt_feriasGozadaImp), sq_lancamento, dt_ano);
            htbFiltro["dt_inicio"] = dtInicioPerAquisitivo;
            htbFiltro["dt_fim"] = dtFimPerAquisitivo;

            // pnLancamento is also placed in gbxLancamentos13. Adding it here moves it out of any
            // other parent, and the Contains check keeps it from being added twice.
            if (!gbxLancamentosFerias.Controls.Contains(pnLancamento))
            {
                gbxLancamentosFerias.Controls.Add(pnLancamento);
            }

            // Entries are filtered by the acquisition-period start and end just computed, plus the
            // employee, matricula and company currently selected.
            DtLancamentos = Lancamento.ConsultarLancamentosPeriodoAquisitivo(dtInicioPerAquisitivo, dtFimPerAquisitivo, 
                                                                            dlFuncionario.SelectedValue.RemoveMask(), dlMatricula.SelectedValue, frmPrincipal.nu_cnpj);
            gridLancamentos.DataSource = DtLancamentos;
            AplicarImagemDtLancamento();
            ConfiguraGridLancamentos();
        }

        private void CarregarDadosLancamento13()
        {
            if (cbbTipoLancamento.SelectedValue.Equals("05"))
            {
            }
            else if (cbbTipoLancamento.SelectedValue.Equals("04") && DtEventos != null)
            {
                for (int i = 0; i < DtEventos.Rows.Count; i++)
                {
                    // Only the first row with event 40 is read. For type "04", a reference such as
                    // "7/12" sets QtAvosAPagar to 7; a reference without "/" leaves QtAvosAPagar
                    // as it was.
                    if (DtEventos.Rows[i]["sq_evento"].ToString().Equals("40")) //FÉRIAS
                    {
                        string vl_referencia = DtEventos.Rows[i]["vl_referencia"].ToString();
                        if (vl_referencia.IndexOf("/") > -1)
                            QtAvosAPagar = int.Parse(vl_referencia.Substring(0, vl_referencia.IndexOf("/")));
                        break;
                    }
                }
            }

            DtLancamentos = Lancamento.ConsultarLancamentosPeriodoAquisitivo13(dlFuncionario.SelectedValue.RemoveMask(),
                                                                               dlMatricula.SelectedValue, frmPrincipal.nu_cnpj,
                                                                               frmPrincipal.anoReferencia);

            // When the query returns nothing, the group box visibility and the grid's current data
            // source stay as they were, but AplicarImagemDtLancamento still runs.
            if (DtLancamentos != null && DtLancamentos.Rows.Count > 0)
            {
                gbxLancamentos13.Visible = true;
                gridLancamentos.Visible = true;
                if (!gbxLancamentos13.Controls.Contains(pnLancamento))
                {
                    gbxLancamentos13.Controls.Add(pnLancamento);
                }

                gridLancamentos.DataSource = DtLancamentos;
            }

            AplicarImagemDtLancamento();
        }
    }
}

/*
 * Loads the HR payroll parameters for the current CNPJ and reference year from two tables,
 * Parametros and ParametrosRh, and shows each boolean flag as a SIM/NÃO combo. On confirmation it
 * writes the values back. Loading runs from the Load event through CarregarAbas, which fills the
 * month combo and then hands the general table to carregarDadosRecursosHumanos and the RH table to
 * CarregarParametrosAdicionaisRH. Saving runs from btnOk_Click through Gravar, which builds one
 * object per table from the controls and passes both to a single AlterarParamentros call. The row
 * key comes from the static values on frmPrincipal, and the dsColunasExcecaoPortal field carries
 * one value from load to save, so a save relies on an earlier load.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using _ixvivex.Funcoes;
using _ixvivex.Store;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro;

using DevComponents.DotNetBar;
using Contabilis.Shared;

namespace Contabilis
{
	public partial class frmParametrosRH : Office2007Form
	{
        /// <summary>
        /// Holds ds_colunasExcecaoPortal from the RH row. No control shows it, so
        /// CreateParametrosRH copies it back as it was loaded. If loading failed before reaching
        /// it, the field is still null when CreateParametrosRH assigns it.
        /// </summary>
        private string dsColunasExcecaoPortal;
        
        #region Inicialização

        public frmParametrosRH()
        {
            InitializeComponent();
        }
        #endregion

        #region Carregar

        /// <summary>
        /// Both queries use the same key, frmPrincipal.nu_cnpj plus frmPrincipal.anoReferencia, and
        /// every later read takes Rows[0]. If either table returns no row, that index throws, and
        /// the exception reaches TratarExcecao in the Load handler.
        /// </summary>
        private void CarregarAbas()
        {
            Hashtable identificacao = new Hashtable();
            identificacao["nu_cnpj"] = frmPrincipal.nu_cnpj;
            identificacao["dt_ano"] = frmPrincipal.anoReferencia;

            DataTable dtLocal = Parametros.Consultar(null,identificacao);

            DataTable dtLocalRH = ParametrosRh.Consultar(null, identificacao);

            // Fills the month combo from dt_MesRH. The designer leaves cbbMesRH disabled, and
            // neither Create method reads it, so this value is shown but never saved from this
            // form.
            Global.CarregaComboMesGenerica(dtLocal.Rows[0]["dt_MesRH"].ToString(), this.cbbMesRH);

            // The two loaders fill separate sets of controls, so their order does not matter. A
            // parse failure in the first one skips the second entirely, because the exception
            // leaves CarregarAbas.
            this.carregarDadosRecursosHumanos(dtLocal);

            CarregarParametrosAdicionaisRH(dtLocalRH);
        }

        private void CarregarParametrosAdicionaisRH(DataTable dtLocalRH)
        {
            SetComboBoxValue(cbbPlanoCargoIntegral, dtLocalRH.Rows[0]["fl_dataBasePlanoCargoIntegral"].ToString());
            SetComboBoxValue(cbbPagarAvo13PorMes, dtLocalRH.Rows[0]["fl_pagarAvo13PorMes"].ToString());
            SetComboBoxValue(cbbPagar13ComMediaDosEventos, dtLocalRH.Rows[0]["fl_pagar13ComMediaDosEventos"].ToString());
            SetComboBoxValue(cbbCalcularMargemPorMatricula, dtLocalRH.Rows[0]["fl_calcularMargemPorMatricula"].ToString());
            SetComboBoxValue(cbbAplicarPercentualNaMargem, dtLocalRH.Rows[0]["fl_aplicarPercentualNaMargem"].ToString());
            SetComboBoxValue(cbbTrabalharFeriasCLT, dtLocalRH.Rows[0]["fl_trabalharFeriasCLT"].ToString());
            SetComboBoxValue(cbbExibirDataPagamentoRelatorio, dtLocalRH.Rows[0]["fl_exibirDataPagamentoRelatorio"].ToString());
            SetComboBoxValue(cbbCalcularAbonoFeriasSobreFeriasTerco, dtLocalRH.Rows[0]["fl_calcularAbonoFeriasSobreFeriasETerco"].ToString());
            SetComboBoxValue(cbbCalcularMediaSalarioBase13, dtLocalRH.Rows[0]["fl_calcularMediaSalarioBase13"].ToString());
            // Kept only so it can round-trip through CreateParametrosRH.
            this.dsColunasExcecaoPortal = dtLocalRH.Rows[0]["ds_colunasExcecaoPortal"].ToString();


            // A blank value leaves the spinner at its designer default, which starts at 0 with a
            // maximum of 12. A stored value such as 6 replaces it.
            if (!String.IsNullOrEmpty(dtLocalRH.Rows[0]["nu_avosParaCalculoMedia13"].ToString().Trim()))
            {
                this.mskNuAvosParaCalculoMedia13.Text = dtLocalRH.Rows[0]["nu_avosParaCalculoMedia13"].ToString().Trim();
            }
        }

        /// <summary>
        /// Maps a stored boolean text onto the combo. Boolean.Parse accepts "True" or "False" in
        /// any case once trimmed, so "True " becomes SIM. An empty field, which is what a DBNull
        /// gives through ToString, leaves the selection untouched. Any other text throws
        /// FormatException and stops loading the remaining controls.
        /// </summary>
        private void SetComboBoxValue(ComboBox combo, String field)
        {
            if (!String.IsNullOrEmpty(field))
                combo.SelectedItem = Boolean.Parse(field.Trim()) ? "SIM" : "NÃO";
        }

        private void carregarDadosRecursosHumanos(DataTable DtLocal)
        {
            SetComboBoxValue(cbbDescFaltaDSR, DtLocal.Rows[0]["fl_descontarFaltaDsrFeriado"].ToString());
            SetComboBoxValue(cbb1Parcela13Aniv, DtLocal.Rows[0]["fl_pagar13MesAniversario"].ToString());
            SetComboBoxValue(cbb1Parcela13MesesTrabalhados, DtLocal.Rows[0]["fl_pagar13MesesTrab"].ToString());
            SetComboBoxValue(cbbCalcularMediaFerias13SeisMeses, DtLocal.Rows[0]["fl_mediaFerias13SeisMeses"].ToString());
            SetComboBoxValue(cbbAgrupar13, DtLocal.Rows[0]["fl_agruparEventos13"].ToString());
            SetComboBoxValue(cbbAgrupar13UltimaParcela, DtLocal.Rows[0]["fl_agrupareventosparcelafinal13"].ToString());
            SetComboBoxValue(cbbHoraExtraSobreRem, DtLocal.Rows[0]["fl_horaExtraSobreREM"].ToString());
            SetComboBoxValue(cbbTercoFerias, DtLocal.Rows[0]["fl_tercoFerias"].ToString());
            SetComboBoxValue(cbbApenasTercoFerias, DtLocal.Rows[0]["fl_apenasTercoFerias"].ToString());
            SetComboBoxValue(cbbTercoFeriasMesGozo, DtLocal.Rows[0]["fl_tercoFeriasMesDeGozo"].ToString());
            SetComboBoxValue(cbbFeriasMesPosteriorGozo, DtLocal.Rows[0]["fl_feriasMesPosteriorAoGozo"].ToString());
            SetComboBoxValue(cbbAbonoFerias, DtLocal.Rows[0]["fl_abonoFerias"].ToString());
            SetComboBoxValue(cbbAnteciparFerias, DtLocal.Rows[0]["fl_anteciparFerias"].ToString());
            SetComboBoxValue(cbbMesContabilFeriasigualMesReferencia, DtLocal.Rows[0]["fl_mescontabilferiasigualmesreferencia"].ToString());
            SetComboBoxValue(cbbMatriculaAutomatica, DtLocal.Rows[0]["fl_matriculaAutomatica"].ToString());
            SetComboBoxValue(cbbPericulosidadeSobreBase, DtLocal.Rows[0]["fl_periculosidadeSobreBase"].ToString());
            SetComboBoxValue(cbbInsalubridadeSobreBase, DtLocal.Rows[0]["fl_insalubridadeSobreBase"].ToString());
            SetComboBoxValue(cbbTrabalhaPagamentoRH, DtLocal.Rows[0]["fl_trabalhaPagamentoRH"].ToString());
            SetComboBoxValue(cbbPagarMediaFerias13Aut, DtLocal.Rows[0]["fl_pagarMediaFerias13Aut"].ToString());
            SetComboBoxValue(cbbExibirAssPrefeito, DtLocal.Rows[0]["fl_assinaturaPrefeitoRH"].ToString());
            SetComboBoxValue(cbbCalcularEnioCargoEfetivo, DtLocal.Rows[0]["fl_enioCargoEfetivo"].ToString());
            SetComboBoxValue(cbbFaltaDia, DtLocal.Rows[0]["fl_faltaDia"].ToString());
            SetComboBoxValue(cbbEnioAfastamento, DtLocal.Rows[0]["fl_calcularEnioAfastamento"].ToString());
            SetComboBoxValue(cbbFGTS, DtLocal.Rows[0]["fl_fgts"].ToString());
            SetComboBoxValue(cbbContSindicalSB, DtLocal.Rows[0]["fl_pagcontribuicasindbase"].ToString());
            SetComboBoxValue(cbbLancarMedia13PrimeiraParc, DtLocal.Rows[0]["fl_mediaPrimeiraParcela13"].ToString());
            SetComboBoxValue(cbbAtoAdm, DtLocal.Rows[0]["fl_fecharMesRHNaoVerificaAtoAdm"].ToString());
            SetComboBoxValue(cbbAfastamentoFolha, DtLocal.Rows[0]["fl_exibirAfastamentofolha"].ToString());


            // Each numeric or text field is written only when its trimmed value is non-blank.
            // Otherwise the control keeps its designer value.
            if (!String.IsNullOrEmpty(DtLocal.Rows[0]["qt_Mesesprimeiraparcela13"].ToString().Trim()))
            {
                this.nuAvos13.Text = DtLocal.Rows[0]["qt_Mesesprimeiraparcela13"].ToString().Trim();
            }
            if (!String.IsNullOrEmpty(DtLocal.Rows[0]["nu_percPrimeiraParcela13"].ToString().Trim()))
            {
                this.nudPerc13.Text = DtLocal.Rows[0]["nu_percPrimeiraParcela13"].ToString().Trim();
            }
            if (!String.IsNullOrEmpty(DtLocal.Rows[0]["ds_regimeProprio"].ToString().Trim()))
            {
                this.txtDescricaoRegimeProprio.Text = DtLocal.Rows[0]["ds_regimeProprio"].ToString().Trim();
            }
        }
        #endregion
        
        #region Gravar

        /// <summary>
        /// Both objects are built from the controls before anything is persisted. A conversion
        /// error in either builder therefore stops the save before AlterarParamentros is called.
        /// The RH object travels as an argument of the general one under the CADASTRO_RH operation.
        /// </summary>
        private void Gravar()
        {
            Parametros ParamGeral = CreateParametros();
            ParametrosRh ParamRH = CreateParametrosRH();

            ParamGeral.AlterarParamentros(Parametros.OPERACAO.CADASTRO_RH, ParamRH);
        }

        /// <summary>
        /// Fills the general parameters object. Its identification includes the competence month,
        /// which CreateParametrosRH does not set. Each flag is true only when its combo reads SIM,
        /// so a combo left unselected at load is saved as false.
        /// </summary>
        private Parametros CreateParametros()
        {
            Parametros ParametrosRH = new Parametros();

            ParametrosRH.NuCnpj = frmPrincipal.nu_cnpj;
            ParametrosRH.DtAno = frmPrincipal.anoReferencia;
            ParametrosRH.DtMescompetencia = frmPrincipal.mesCompetencia;
            ParametrosRH.FlAbonoferias = this.AvaliarComboBox(this.cbbAbonoFerias);
            ParametrosRH.FlAnteciparferias = this.AvaliarComboBox(this.cbbAnteciparFerias);
            ParametrosRH.FlApenastercoferias = this.AvaliarComboBox(this.cbbApenasTercoFerias);
            ParametrosRH.FlDescontarfaltadsrferiado = this.AvaliarComboBox(this.cbbDescFaltaDSR);
            ParametrosRH.FlFeriasmesposterioraogozo = this.AvaliarComboBox(this.cbbFeriasMesPosteriorGozo);
            ParametrosRH.FlMescontabilferiasigualmesreferencia = this.AvaliarComboBox(this.cbbMesContabilFeriasigualMesReferencia);
            ParametrosRH.FlHoraextrasobrerem = this.AvaliarComboBox(this.cbbHoraExtraSobreRem);
            // Saved as typed. The loader trims this text, but this line does not.
            ParametrosRH.DsRegimeproprio = this.txtDescricaoRegimeProprio.Text;
            ParametrosRH.FlPagar13mesaniversario = this.AvaliarComboBox(this.cbb1Parcela13Aniv);
            ParametrosRH.FlPagar13mesestrab = this.AvaliarComboBox(this.cbb1Parcela13MesesTrabalhados);
            ParametrosRH.FlAgrupareventos13 = this.AvaliarComboBox(this.cbbAgrupar13);
            ParametrosRH.FlAgrupareventosparcelafinal13 = this.AvaliarComboBox(this.cbbAgrupar13UltimaParcela);
            ParametrosRH.FlMediaferias13seismeses = this.AvaliarComboBox(this.cbbCalcularMediaFerias13SeisMeses);
            ParametrosRH.FlMatriculaautomatica = this.AvaliarComboBox(this.cbbMatriculaAutomatica);
            ParametrosRH.FlTercoferias = this.AvaliarComboBox(this.cbbTercoFerias);
            ParametrosRH.FlTercoferiasmesdegozo = this.AvaliarComboBox(this.cbbTercoFeriasMesGozo);
            ParametrosRH.FlInsalubridadesobrebase = this.AvaliarComboBox(this.cbbInsalubridadeSobreBase);
            ParametrosRH.FlPericulosidadesobrebase = this.AvaliarComboBox(this.cbbPericulosidadeSobreBase);
            ParametrosRH.FlTrabalhapagamentorh = this.AvaliarComboBox(this.cbbTrabalhaPagamentoRH);
            ParametrosRH.FlPagarmediaferias13aut = this.AvaliarComboBox(this.cbbPagarMediaFerias13Aut);
            ParametrosRH.FlAssinaturaprefeitorh = this.AvaliarComboBox(this.cbbExibirAssPrefeito);
            ParametrosRH.FlEniocargoefetivo = this.AvaliarComboBox(this.cbbCalcularEnioCargoEfetivo);
            ParametrosRH.FlFaltadia = this.AvaliarComboBox(this.cbbFaltaDia);
            ParametrosRH.FlCalcularenioafastamento = this.AvaliarComboBox(this.cbbEnioAfastamento);
            ParametrosRH.FlFgts = this.AvaliarComboBox(this.cbbFGTS);
            ParametrosRH.FlPagcontribuicasindbase = this.AvaliarComboBox(this.cbbContSindicalSB);
            ParametrosRH.FlMediaprimeiraparcela13 = this.AvaliarComboBox(this.cbbLancarMedia13PrimeiraParc);
            ParametrosRH.FlFecharmesrhnaoverificaatoadm = this.AvaliarComboBox(this.cbbAtoAdm);
            ParametrosRH.FlExibirafastamentofolha = this.AvaliarComboBox(this.cbbAfastamentoFolha);


            // A spinner text of exactly "0" stores null; anything else stores the numeric Value.
            // For example, nuAvos13 at 0 gives null and at 6 gives 6, and nudPerc13 at 50 gives
            // 50.0 as a double.
            if (!this.nuAvos13.Text.Equals("0"))
                ParametrosRH.QtMesesprimeiraparcela13 = Convert.ToInt32(this.nuAvos13.Value);
            else
                ParametrosRH.QtMesesprimeiraparcela13 = null;

            if (!this.nudPerc13.Text.Equals("0"))
                ParametrosRH.NuPercprimeiraparcela13 = Convert.ToDouble(this.nudPerc13.Value);
            else
                ParametrosRH.NuPercprimeiraparcela13 = null;

            return ParametrosRH;
        }

        /// <summary>
        /// Fills the RH-specific object with only CNPJ and year as identification, plus the flags
        /// that live in ParametrosRh.
        /// </summary>
        private ParametrosRh CreateParametrosRH()
        {
            ParametrosRh ParametrosRH = new ParametrosRh();

            ParametrosRH.NuCnpj = frmPrincipal.nu_cnpj;
            ParametrosRH.DtAno = frmPrincipal.anoReferencia;
            ParametrosRH.DsColunasexcecaoportal = this.dsColunasExcecaoPortal;

            ParametrosRH.FlPagaravo13pormes = this.AvaliarComboBox(this.cbbPagarAvo13PorMes);
            ParametrosRH.FlDatabaseplanocargointegral = this.AvaliarComboBox(this.cbbPlanoCargoIntegral);
            ParametrosRH.FlCalcularmargempormatricula = this.AvaliarComboBox(this.cbbCalcularMargemPorMatricula);
            ParametrosRH.FlAplicarpercentualnamargem = this.AvaliarComboBox(this.cbbAplicarPercentualNaMargem);
            ParametrosRH.FlTrabalharferiasclt = this.AvaliarComboBox(this.cbbTrabalharFeriasCLT);
            ParametrosRH.FlExibirdatapagamentorelatorio = this.AvaliarComboBox(this.cbbExibirDataPagamentoRelatorio);
            ParametrosRH.FlCalcularabonoferiassobreferiaseterco = this.AvaliarComboBox(this.cbbCalcularAbonoFeriasSobreFeriasTerco);
            ParametrosRH.FlCalcularmediasalariobase13 = this.AvaliarComboBox(this.cbbCalcularMediaSalarioBase13);
            ParametrosRH.FlPagar13ComMediaDosEventos = this.AvaliarComboBox(this.cbbPagar13ComMediaDosEventos);
            // Repeats the assignment made a few lines above, with the same value.
            ParametrosRH.DsColunasexcecaoportal = this.dsColunasExcecaoPortal;
            
            // When the text is "0", NuAvosparacalculomedia13 is not assigned and keeps whatever a
            // new ParametrosRh holds. Otherwise the text, after RemoveMask, goes through
            // Int32.Parse, which throws FormatException on non-numeric input and aborts Gravar.
            if (!this.mskNuAvosParaCalculoMedia13.Text.Equals("0"))
            {

                ParametrosRH.NuAvosparacalculomedia13 = (Int32.Parse(this.mskNuAvosParaCalculoMedia13.Text.RemoveMask()));
            }

            return ParametrosRH;
        }

        /// <summary>
        /// Compares the displayed text exactly, so only "SIM" is true, while "NÃO", an empty text
        /// or any other casing is false.
        /// </summary>
        private bool AvaliarComboBox(ComboBox comboBox)
        {
            return comboBox.Text.ToString() == "SIM";
        }
        #endregion

        #region mando
        /// <summary>
        /// A load failure is reported through TratarExcecao and the form stays open, with whatever
        /// controls were filled before the failure.
        /// </summary>
        private void frmParametrosRH_Load(object sender, EventArgs e)
        {
            try
            {
                this.CarregarAbas();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }


        private void btnOk_Click(object sender, EventArgs e)
        {
            // Nothing is saved unless the user answers Yes. On Yes, a successful Gravar sets
            // DialogResult to OK and closes the form. If Gravar throws, the error is reported,
            // DialogResult is not set and the form remains open for another attempt.
            if (MessageBox.Show(Constante.MSG_CONFIRMACAO, Constante.TITULO_CONFIRMACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    this.Gravar();
                    DialogResult = DialogResult.OK;
                    this.Close();
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Closes without building or saving anything, so any edits made on the form are
            // discarded.
            this.Close();
        }

        /// <summary>
        /// On Enter, marks the key as handled and moves focus forward to the next control in tab
        /// order, wrapping past the last one and including nested controls.
        /// </summary>
        private void cbbAdministracao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;

                SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// The designer sets KeyPreview, so the form sees Escape even while a child control has
        /// focus. It closes without saving, the same as Cancel.
        /// </summary>
        private void frmParametrosRH_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
        #endregion
	}
}

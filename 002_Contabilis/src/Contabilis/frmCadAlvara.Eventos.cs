/*
 * Event handlers that keep the licence form's value, required fields, end of validity and visible
 * tabs in step with the selected type, property and economic record. Choosing a type reads its
 * formula and an incidence flag string from the lookup's DataKeys. It then recalculates the value
 * when no TLF is linked, stores the flags in the shared field and rebuilds the tabs. Choosing an
 * economic record first offers to link an existing TLF, then loads the vehicle and recalculates.
 * The habite-se and construction inputs re-read the formula and recalculate on key press and when
 * focus leaves them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using _ixvivex;
using System.Threading.Tasks;
using _ixvivex.Tauro;
using _ixvivex.Store;
using _ixvivex.Tauro.Components;
using _ixvivex.ContabilisBusinessRules;
using DevComponents.DotNetBar;

namespace Contabilis
{
    public partial class frmCadAlvara : Office2007Form
    {
        #region "Eventos do Alvara"

        /// <summary>
        /// Each position of flags is read as a digit, and any nonzero digit means on: position 5
        /// makes the economic record required and position 4 picks the end date. Example: "000011"
        /// gives a required economic record and an end date of 31/12 of the competence year. "0000"
        /// is shorter than 5, so both count as off and the end date becomes the server date plus
        /// qt_diasvencimento days.
        /// </summary>
        private void dlTipo_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // The value is left untouched while sqArrecadacaoTLF holds a linked TLF; only without
            // one is it recomputed from the formula or cleared.
            if (!sqArrecadacaoTLF.HasValue)
            {
                if (dlTipo.DataKeys["ds_formulacalculo"] != null && !string.IsNullOrEmpty(dlTipo.DataKeys["ds_formulacalculo"].ToString()))
                {
                    dsFormula = dlTipo.DataKeys["ds_formulacalculo"].ToString().Trim();
                    CalculaValorAlvara();
                }
                else txtValor.Text = "";
            }

            // Kept in the shared field because controlarTabs reads its positions 0 to 3.
            flags = dlTipo.DataKeys["fl_incidenciaalvara"].ToString();

            if (Convert.ToBoolean(flags.Length >= 6 ? Convert.ToInt32(flags.Substring(5, 1)) : 0))
            {
                dlEconomico.Required = true;
                dlEconomico.RequiredText = "Econômico";
            }
            else
            {
                dlEconomico.Required = false;
                dlEconomico.RequiredText = "";
            }

            if (Convert.ToBoolean(flags.Length >= 5 ? Convert.ToInt32(flags.Substring(4, 1)) : 0))
            {
                mskTermino.Text = "31/12/" + frmPrincipal.anoCompetencia;
            }
            else mskTermino.Text = Funcoes.DataHoraServidor().AddDays(double.Parse(dlTipo.DataKeys["qt_diasvencimento"].ToString())).ToShortDateString();

            // controlarTabs does its work through Invoke, so the tabs are rebuilt once the UI
            // thread is free again, after this handler.
            controlarTabs();
        }

        /// <summary>
        /// Replaces any taxpayer picked earlier with the owner of the chosen property.
        /// </summary>
        private void dlImovel_AfterLoadedValueMember(object sender, EventArgs e)
        {
            dlContribuinte.SelectedText = dlImovel.DataKeys["nm_contribuinte"].ToString();
            dlContribuinte.SelectedValue = dlImovel.DataKeys["sq_contribuinte"].ToString();
        }

        /// <summary>
        /// Decides sqArrecadacaoTLF for the chosen economic record in the competence year. Every
        /// path that doesn't end in a Yes answer leaves it null, and only the first row found is
        /// offered.
        /// </summary>
        private void verificaTlfGerada()
        {
            if (!string.IsNullOrEmpty(dlEconomico.SelectedValue))
            {
                Arrecadacao arr = new Arrecadacao();
                arr.NuCnpj = frmPrincipal.nu_cnpj;
                arr.DtAno = frmPrincipal.anoCompetencia;
                arr.SqEconomico = int.Parse(dlEconomico.SelectedValue);

                DataTable dtTlf = arr.getDamTLF();

                if ((dtTlf == null) || (dtTlf.Rows.Count == 0))
                {
                    sqArrecadacaoTLF = null;
                }
                else
                {
                    // vl_total is formatted as currency in the current culture and "R$" is
                    // stripped; under pt-BR, 150.5 becomes "150,50". The same text goes into
                    // txtValor on Yes, and Gravar reads it back with Double.Parse.
                    if (MessageBox.Show("Deseja vincular a TLF existênte de R$ " + double.Parse(
                        dtTlf.DefaultView[0]["vl_total"].ToString()).ToString("C2").Replace("R$", "").Trim() + " a esse Alvará?",
                        "Existe Uma TLF Gerada", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes)
                    {
                        sqArrecadacaoTLF = int.Parse(dtTlf.DefaultView[0]["sq_arrecadacao"].ToString());
                        txtValor.Text = double.Parse(dtTlf.DefaultView[0]["vl_total"].ToString()).ToString("C2").Replace("R$", "").Trim();
                    }
                    else
                    {
                        sqArrecadacaoTLF = null;
                    }
                }
            }
            else
            {
                sqArrecadacaoTLF = null;
            }
        }

        /// <summary>
        /// The task only marshals back with Invoke, so the three calls run on the UI thread in this
        /// order: the TLF choice is settled before the vehicle lookup and the recalculation. Invoke
        /// rethrows a failure inside the task, where the continuation hands it to
        /// Funcoes.TratarExcecao.
        /// </summary>
        private void dlEconomico_AfterLoadedValueMember(object sender, EventArgs e)
        {
            Task.Factory.StartNew(() =>
            {
                Invoke(new Action(() =>
                {
                    verificaTlfGerada();
                    getVeiculo();
                    CalculaValorAlvara();
                }));
            }).ContinueWith((task) =>
            {
                if (task.Exception != null) Funcoes.TratarExcecao(task.Exception);
            });
        }

        /// <summary>
        /// Unlike the type handler, these recalculation handlers don't check sqArrecadacaoTLF
        /// first.
        /// </summary>
        private void txtAreaHabitese_Leave(object sender, EventArgs e)
        {
            if (dlTipo.DataKeys["ds_formulacalculo"] != null && !string.IsNullOrEmpty(dlTipo.DataKeys["ds_formulacalculo"].ToString()))
            {
                dsFormula = dlTipo.DataKeys["ds_formulacalculo"].ToString().Trim();
                CalculaValorAlvara();
            }
        }

        /// <summary>
        /// KeyDown fires before the key changes the text, so this recalculation sees the previous
        /// contents. The matching Leave handler recalculates with the final text, and the same pair
        /// exists for the irregularity and unit boxes.
        /// </summary>
        private void txtAreaHabitese_KeyDown(object sender, KeyEventArgs e)
        {
            if (dlTipo.DataKeys["ds_formulacalculo"] != null && !string.IsNullOrEmpty(dlTipo.DataKeys["ds_formulacalculo"].ToString()))
            {
                dsFormula = dlTipo.DataKeys["ds_formulacalculo"].ToString().Trim();
                CalculaValorAlvara();
            }
        }

        private void txtQuantIrregularidadeHabite_KeyDown(object sender, KeyEventArgs e)
        {
            if (dlTipo.DataKeys["ds_formulacalculo"] != null && !string.IsNullOrEmpty(dlTipo.DataKeys["ds_formulacalculo"].ToString()))
            {
                dsFormula = dlTipo.DataKeys["ds_formulacalculo"].ToString().Trim();
                CalculaValorAlvara();
            }
        }

        private void txtQuantIrregularidadeHabite_Leave(object sender, EventArgs e)
        {
            if (dlTipo.DataKeys["ds_formulacalculo"] != null && !string.IsNullOrEmpty(dlTipo.DataKeys["ds_formulacalculo"].ToString()))
            {
                dsFormula = dlTipo.DataKeys["ds_formulacalculo"].ToString().Trim();
                CalculaValorAlvara();
            }
        }

        private void txtQuantIrregularidadeConstrucao_KeyDown(object sender, KeyEventArgs e)
        {
            if (dlTipo.DataKeys["ds_formulacalculo"] != null && !string.IsNullOrEmpty(dlTipo.DataKeys["ds_formulacalculo"].ToString()))
            {
                dsFormula = dlTipo.DataKeys["ds_formulacalculo"].ToString().Trim();
                CalculaValorAlvara();
            }
        }

        private void txtQuantIrregularidadeConstrucao_Leave(object sender, EventArgs e)
        {
            if (dlTipo.DataKeys["ds_formulacalculo"] != null && !string.IsNullOrEmpty(dlTipo.DataKeys["ds_formulacalculo"].ToString()))
            {
                dsFormula = dlTipo.DataKeys["ds_formulacalculo"].ToString().Trim();
                CalculaValorAlvara();
            }
        }

        /// <summary>
        /// Recalculates on every change of the selected index, including changes made by code.
        /// </summary>
        private void cbbSituacaoConstrucao_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dlTipo.DataKeys["ds_formulacalculo"] != null && !string.IsNullOrEmpty(dlTipo.DataKeys["ds_formulacalculo"].ToString()))
            {
                dsFormula = dlTipo.DataKeys["ds_formulacalculo"].ToString().Trim();
                CalculaValorAlvara();
            }
        }

        private void cbbSituacaoHabitese_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dlTipo.DataKeys["ds_formulacalculo"] != null && !string.IsNullOrEmpty(dlTipo.DataKeys["ds_formulacalculo"].ToString()))
            {
                dsFormula = dlTipo.DataKeys["ds_formulacalculo"].ToString().Trim();
                CalculaValorAlvara();
            }
        }

        private void txtNumUnidade_KeyDown(object sender, KeyEventArgs e)
        {
            if (dlTipo.DataKeys["ds_formulacalculo"] != null && !string.IsNullOrEmpty(dlTipo.DataKeys["ds_formulacalculo"].ToString()))
            {
                dsFormula = dlTipo.DataKeys["ds_formulacalculo"].ToString().Trim();
                CalculaValorAlvara();
            }
        }

        private void txtNumUnidade_Leave(object sender, EventArgs e)
        {
            if (dlTipo.DataKeys["ds_formulacalculo"] != null && !string.IsNullOrEmpty(dlTipo.DataKeys["ds_formulacalculo"].ToString()))
            {
                dsFormula = dlTipo.DataKeys["ds_formulacalculo"].ToString().Trim();
                CalculaValorAlvara();
            }
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

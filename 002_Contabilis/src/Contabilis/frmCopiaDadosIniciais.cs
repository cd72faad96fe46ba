/*
 * Lets the user pick a model unit, a model year and a set of item types, then has
 * Parametros.CopiarDadosIniciais copy them for the CNPJ in frmPrincipal. On load, a local
 * DataTable of type codes and display names is built and copied row for row into the checked list.
 * Validation and the OK handler map checked indices back to codes through that table. Choosing a
 * unit fills and enables the year combo, and clearing it disables the combo again. Items whose
 * code ends in PPA require an existing PPA for the competence year before anything is copied.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Collections;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    /// <summary>
    /// Formulário de Cópia de Dados Iniciais.
    /// </summary>
    public partial class frmCopiaDadosIniciais : Office2007Form
    {
        private DataTable setorAtendimento;
        /// <summary>
        /// Holds the type code and display name of each selectable item. Row i matches item i of
        /// chkListItens because both are filled in the same order, so reordering or filtering one
        /// without the other breaks the index lookups in ValidaCampos and btnOk_Click.
        /// </summary>
        DataTable dtItens = new DataTable();

        public frmCopiaDadosIniciais()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Must run only once per form instance: a second call would try to add the same two
        /// columns again and would duplicate every list item.
        /// </summary>
        private void InicializaDatatable()
        {
            this.dtItens.Columns.Add("tp_inicializacao");
            this.dtItens.Columns.Add("nm_inicializacao");
            DataRow drow = dtItens.NewRow();
            drow["tp_inicializacao"] = "CC";
            drow["nm_inicializacao"] = "Conta Contábil";
            this.dtItens.Rows.Add(drow);

            drow = dtItens.NewRow();
            drow["tp_inicializacao"] = "EP";
            drow["nm_inicializacao"] = "Evento Pcasp";
            this.dtItens.Rows.Add(drow);

            drow = dtItens.NewRow();
            drow["tp_inicializacao"] = "IR";
            drow["nm_inicializacao"] = "Item de Receita";
            this.dtItens.Rows.Add(drow);

            drow = dtItens.NewRow();
            drow["tp_inicializacao"] = "EVC";
            drow["nm_inicializacao"] = "Parametrização Contabil de Receitas";
            this.dtItens.Rows.Add(drow);

            drow = dtItens.NewRow();
            drow["tp_inicializacao"] = "ID";
            drow["nm_inicializacao"] = "Item de Despesa";
            this.dtItens.Rows.Add(drow);

            drow = dtItens.NewRow();
            drow["tp_inicializacao"] = "IRLDO";
            drow["nm_inicializacao"] = "Item de Receita LDO";
            this.dtItens.Rows.Add(drow);

            drow = dtItens.NewRow();
            drow["tp_inicializacao"] = "IRPPA";
            drow["nm_inicializacao"] = "Item de Receita PPA";
            this.dtItens.Rows.Add(drow);

            drow = dtItens.NewRow();
            drow["tp_inicializacao"] = "MOPPA";
            drow["nm_inicializacao"] = "Macro Objetivo PPA";
            this.dtItens.Rows.Add(drow);

            drow = dtItens.NewRow();
            drow["tp_inicializacao"] = "OPPA";
            drow["nm_inicializacao"] = "Objetivo PPA";
            this.dtItens.Rows.Add(drow);

            drow = dtItens.NewRow();
            drow["tp_inicializacao"] = "EEPPA";
            drow["nm_inicializacao"] = "Eixo Estruturante PPA";
            this.dtItens.Rows.Add(drow);

            drow = dtItens.NewRow();
            drow["tp_inicializacao"] = "ATPPA";
            drow["nm_inicializacao"] = "Área Temática PPA";
            this.dtItens.Rows.Add(drow);

            drow = dtItens.NewRow();
            drow["tp_inicializacao"] = "IEPPA";
            drow["nm_inicializacao"] = "Indicador Econômico PPA";
            this.dtItens.Rows.Add(drow);

            drow = dtItens.NewRow();
            drow["tp_inicializacao"] = "IPPA";
            drow["nm_inicializacao"] = "Iniciativa PPA";
            this.dtItens.Rows.Add(drow);

            drow = dtItens.NewRow();
            drow["tp_inicializacao"] = "RPPA";
            drow["nm_inicializacao"] = "Região PPA";
            this.dtItens.Rows.Add(drow);

           drow = dtItens.NewRow();
            drow["tp_inicializacao"] = "MPPA";
            drow["nm_inicializacao"] = "Meta PPA";
            this.dtItens.Rows.Add(drow);
          

            this.dtItens.AcceptChanges();
            for (int i = 0; i < dtItens.Rows.Count; i++)
            {
                // An item starts unchecked only when its code contains LDO and ends in PPA. None
                // of the codes above meet both conditions, so "IRLDO" (no PPA) and "MPPA" (no LDO)
                // both go to the else branch. Every item therefore starts checked, which agrees
                // with chkTodos being checked in the designer.
                if (dtItens.Rows[i]["tp_inicializacao"].ToString().IndexOf("LDO") != -1 && dtItens.Rows[i]["tp_inicializacao"].ToString().IndexOf("PPA") != -1 && dtItens.Rows[i]["tp_inicializacao"].ToString().IndexOf("PPA") == (dtItens.Rows[i]["tp_inicializacao"].ToString().Length - 3))
                    this.chkListItens.Items.Add(dtItens.Rows[i]["nm_inicializacao"].ToString());
                else
                    this.chkListItens.Items.Add(dtItens.Rows[i]["nm_inicializacao"].ToString(), true);

                    

            }

            // Desabilitar
            this.cbbAnoModelo.Enabled = false;
        }

        #region Eventos do Formulário

        /// <summary>
        /// Builds the item list when the form loads, so the checked list is populated before the
        /// user can interact with it.
        /// </summary>
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            this.InicializaDatatable();
        }

        #endregion Eventos do Formulário

        #region Métodos

       

        /// <summary>
        /// Validar os campos fundamentais.
        /// </summary>
        /// <returns>Indica se está tudo ok.</returns>
        private bool ValidaCampos()
        {
            // An empty selection fails at once, so the OK handler never sends an empty code list.
            if (this.chkListItens.CheckedIndices.Count == 0)
            {
                MessageBox.Show("Selecione pelo menos um item.", "Selecionar Item", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else
            {
                for (int i = 0; i < chkListItens.CheckedIndices.Count; i++)
                {
                    int itemSelecionado = this.chkListItens.CheckedIndices[i];
                    // The test is true only when the first occurrence of PPA is the last three
                    // characters. For "IRPPA", IndexOf gives 2 and Length - 3 is 2, so it matches.
                    // For "IRLDO", IndexOf gives -1, so it does not.
                    if (dtItens.Rows[itemSelecionado]["tp_inicializacao"].ToString().IndexOf("PPA") != -1 && dtItens.Rows[itemSelecionado]["tp_inicializacao"].ToString().IndexOf("PPA") == (dtItens.Rows[itemSelecionado]["tp_inicializacao"].ToString().Length - 3))
                    {
                        Hashtable jsonHash = new Hashtable();
                        jsonHash["nu_cnpj"] = frmPrincipal.nu_cnpj;
                        jsonHash["dt_anoPpa"] = frmPrincipal.anoCompetencia;

                        // The same CNPJ and competence-year query runs for every matching checked
                        // item. The first false shows the warning and stops validation.
                        if( !Ppa.Existe(jsonHash) )
                        {
                            MessageBox.Show("Para fazer a importação de Item de Receita (PPA) é necessário fazer a inscrição do PPA no ano corrente.", "Selecionar Item", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return false;
                        }
                    }
                }

                return true;
            }
        }

        #endregion Métodos

        #region EventosBotões

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (this.ValidaCampos())
            {
                Parametros parametro = new Parametros();
                parametro.NuCnpj = frmPrincipal.nu_cnpj;
                // The copy uses anoReferencia, while the PPA check in ValidaCampos uses
                // anoCompetencia.
                parametro.DtAno = frmPrincipal.anoReferencia;
                // Collects the codes in checked order, each followed by a semicolon. Checking
                // "Conta Contábil" and "Meta PPA" gives "CC;MPPA;".
                string itensSelecioandos = "";
                for (int i = 0; i < chkListItens.CheckedIndices.Count; i++)
                {
                    int itemSelecionado = this.chkListItens.CheckedIndices[i];
                    itensSelecioandos += dtItens.Rows[itemSelecionado]["tp_inicializacao"].ToString() + ";";
                }
                try
                {
                    // The unit's value has its mask removed before being sent, while the model
                    // year goes as the combo's raw text.
                    parametro.CopiarDadosIniciais(this.dlUnidadeModelo.SelectedValue.RemoveMask(), this.cbbAnoModelo.Text, itensSelecioandos);
                    MessageBox.Show("Processamento Concluído", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                }
                catch (Exception ex)
                {
                    // On failure the exception is handed to TratarExcecao and the form stays open,
                    // so the user can change the selection and retry.
                    ex.TratarExcecao();
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion EventosBotões

        #region Eventos Controle

        private void chkTodos_CheckedChanged(object sender, EventArgs e)
        {
            // Sets every item to the box's state, so unchecking it also clears any items the user
            // checked one by one.
            for (int i = 0; i < this.chkListItens.Items.Count; i++)
                this.chkListItens.SetItemChecked(i, this.chkTodos.Checked);
        }


        #endregion Eventos Controle

        private void dlUnidadeModelo_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Clearing first keeps years from an earlier unit out of the list.
            this.cbbAnoModelo.Items.Clear();
            // Lists years from dt_ultimoAno down to dt_primeiroAno, giving last minus first plus
            // one entries. If the first year is greater than the last, the combo stays empty but
            // is still enabled. int.Parse throws if either key is not numeric.
            for (int i = int.Parse(this.dlUnidadeModelo.DataKeys["dt_ultimoAno"].ToString()); i >= int.Parse(this.dlUnidadeModelo.DataKeys["dt_primeiroAno"].ToString()); i--)
            {
                this.cbbAnoModelo.Items.Add(i.ToString());
                // Preselects the competence year when it lies in the range. Otherwise nothing is
                // selected, because Clear has reset the selection.
                if(i.ToString() == frmPrincipal.anoCompetencia)
                    this.cbbAnoModelo.SelectedItem =  i.ToString();
            }

            // Habilitar
            this.cbbAnoModelo.Enabled = true;
        }

        /// <summary>
        /// Keeps the year combo unusable until a unit is loaded again, matching the disabled state
        /// set at startup.
        /// </summary>
        private void dlUnidadeModelo_AfterCleanValueMember(object sender, EventArgs e)
        {
            // Desabilitar
            this.cbbAnoModelo.Enabled = false;
        }
    }
}

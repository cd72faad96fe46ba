/*
 * Edits the previous-year balances of the current unit one parameter type at a time. Load fills
 * the source combo with the funding sources of the unit's UF and the type combo from tipos, then
 * loads the grid for the selected type. Adding and removing only change the grid, and nothing is
 * stored until Gravar. Gravar builds one ParametrosExercicioAnterior per grid row and sends the
 * list with the keys of the type being replaced, then reloads. Balances sit in the grid as
 * formatted text and are parsed back through Valor. Changing the type reloads from the database,
 * so unsaved grid rows are lost.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Saldos de exercícios anteriores: para cada tipo de parâmetro, as fontes de recurso (da UF da unidade) e contas
    /// contábeis com os dois saldos que o exercício anterior deixou (ParametrosExercicioAnterior). Os saldos de um tipo
    /// são gravados juntos: os do tipo são excluídos e a grade é incluída de novo.
    /// </summary>
    public partial class frmParametosExercicioAnterior : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Os tipos de parâmetro: código, nome e o título dos dois saldos.
        /// </summary>
        private static readonly string[,] tipos = new string[,]
        {
            { "1", "Superávit Financeiro por Fonte de Recurso", "Ativo Financeiro", "Passivo Financeiro" },
            { "2", "Restos a Pagar por Fonte de Recurso", "Processados", "Não Processados" },
            { "3", "Saldo das Contas Contábeis", "Saldo Devedor", "Saldo Credor" }
        };

        public frmParametosExercicioAnterior()
        {
            InitializeComponent();
            gridParametros.AutoGenerateColumns = false;
        }

        #region Eventos do Formulário

        private void frmParametosExercicioAnterior_Load(object sender, EventArgs e)
        {
            try
            {
                Hashtable keys = new Hashtable();
                keys["sg_uf"] = frmPrincipal.sg_uf;
                DataTable fontes = FonteRecurso.ConsultarCompleto("", keys);
                // A DataTable expression column joins code and name for display, e.g. code 10 and
                // name X give "10 - X".
                fontes.Columns.Add("ds_fonte", typeof(string), "cd_fonteRecurso + ' - ' + nm_fonteRecurso");
                cbbFonte.DisplayMember = "ds_fonte";
                cbbFonte.ValueMember = "cd_fonteRecurso";
                cbbFonte.DataSource = fontes;
                // Leaves no source selected; btnAdicionar reads an index below zero as "no
                // source".
                cbbFonte.SelectedIndex = -1;

                DataTable dtTipos = new DataTable();
                dtTipos.Columns.Add("tp_parametro", typeof(int));
                dtTipos.Columns.Add("nm_parametro");
                // Rows are added in the same order as tipos, which CarregarSaldos relies on when
                // it indexes tipos by SelectedIndex. The code is parsed to int to match the column
                // type.
                for (int i = 0; i < tipos.GetLength(0); i++)
                    dtTipos.Rows.Add(int.Parse(tipos[i, 0]), tipos[i, 1]);
                cbbTipo.DisplayMember = "nm_parametro";
                cbbTipo.ValueMember = "tp_parametro";
                cbbTipo.DataSource = dtTipos;
                // Binding the DataSource selects the first type, so the first load shows type 1.
                CarregarSaldos();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void frmParametosExercicioAnterior_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        #endregion

        #region Métodos

        private int TipoSelecionado
        {
            // A null SelectedValue converts to 0.
            get { return Convert.ToInt32(cbbTipo.SelectedValue); }
        }

        private void CarregarSaldos()
        {
            // Returns before indexing tipos with -1 while the type combo has no selection.
            if (cbbTipo.SelectedValue == null)
                return;
            int i = cbbTipo.SelectedIndex;
            // Index 1, for example, titles the balances "Processados" and "Não Processados" in
            // both the grid and the input labels.
            col_vl_saldo1.HeaderText = tipos[i, 2];
            col_vl_saldo2.HeaderText = tipos[i, 3];
            lblSaldo1.Text = tipos[i, 2] + ":";
            lblSaldo2.Text = tipos[i, 3] + ":";

            Hashtable keys = new Hashtable();
            keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
            keys["dt_ano"] = frmPrincipal.anoReferencia;
            keys["tp_parametro"] = TipoSelecionado;
            DataTable saldos = ParametrosExercicioAnterior.ConsultarCompleto(keys);
            // Any rows added but not saved are discarded here. A null balance is shown as an empty
            // cell, and other balances with two decimals.
            gridParametros.Rows.Clear();
            foreach (DataRow row in saldos.Rows)
                gridParametros.Rows.Add(row["cd_fonterecurso"].ToString(), row["nm_fonterecurso"].ToString(), row["cd_contacontabil"].ToString(),
                    row["vl_saldo1"] == DBNull.Value ? "" : Convert.ToDecimal(row["vl_saldo1"]).ToString("N2"),
                    row["vl_saldo2"] == DBNull.Value ? "" : Convert.ToDecimal(row["vl_saldo2"]).ToString("N2"));
            tsContador.Text = saldos.Rows.Count + " Saldo(s)";
            tsMensagem.Text = "";
        }

        /// <summary>
        /// An empty or null cell yields null, so a blank balance stays without a value instead of
        /// becoming zero. Otherwise pt-BR rules apply, e.g. "1.234,56" gives 1234.56. Non-numeric
        /// text throws FormatException.
        /// </summary>
        private static double? Valor(object celula)
        {
            string texto = celula == null ? "" : celula.ToString().Trim();
            if (texto == "")
                return null;
            return double.Parse(texto, NumberStyles.Number, new CultureInfo("pt-BR"));
        }

        #endregion

        #region Botões

        private void cbbTipo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                CarregarSaldos();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            // At least one of source or account is required; both may be given, and both balances
            // may be left blank.
            if (cbbFonte.SelectedIndex < 0 && txtConta.Text.Trim() == "")
            {
                MessageBox.Show("Informe a fonte de recurso ou a conta contábil do saldo.", Constante.TITULO_GRAVACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // Both values are parsed before anything is added, so a bad value adds no row and
                // leaves the inputs for correction.
                double? saldo1 = Valor(txtSaldo1.Text);
                double? saldo2 = Valor(txtSaldo2.Text);
                // The combo is bound to a DataTable, so its item is a DataRowView; it is null when
                // no source is chosen.
                DataRowView fonte = cbbFonte.SelectedItem as DataRowView;
                gridParametros.Rows.Add(fonte == null ? "" : fonte["cd_fonteRecurso"].ToString(), fonte == null ? "" : fonte["nm_fonteRecurso"].ToString(),
                    txtConta.Text.Trim(), saldo1 == null ? "" : saldo1.Value.ToString("N2"), saldo2 == null ? "" : saldo2.Value.ToString("N2"));
                cbbFonte.SelectedIndex = -1;
                txtConta.Text = txtSaldo1.Text = txtSaldo2.Text = "";
                tsContador.Text = gridParametros.Rows.Count + " Saldo(s)";
            }
            catch (FormatException)
            {
                MessageBox.Show("Informe os saldos em valores (ex.: 1.234,56).", Constante.TITULO_GRAVACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            // Removes only the current row; the count is refreshed even when no row is current.
            if (gridParametros.CurrentRow != null)
                gridParametros.Rows.Remove(gridParametros.CurrentRow);
            tsContador.Text = gridParametros.Rows.Count + " Saldo(s)";
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            try
            {
                List<ParametrosExercicioAnterior> saldos = new List<ParametrosExercicioAnterior>();
                // Every grid row is sent, and an empty grid yields an empty list that still goes
                // out with the type's keys. Cells are read by column Index, so the designer's
                // column order does not matter.
                foreach (DataGridViewRow row in gridParametros.Rows)
                {
                    ParametrosExercicioAnterior parametro = new ParametrosExercicioAnterior();
                    parametro.NuCnpj = frmPrincipal.nu_cnpj;
                    parametro.DtAno = frmPrincipal.anoReferencia;
                    // The type is read at save time. The grid always holds that type's rows,
                    // because changing the type reloads the grid.
                    parametro.TpParametro = TipoSelecionado;
                    parametro.SgUf = frmPrincipal.sg_uf;
                    parametro.CdFonterecurso = Convert.ToString(row.Cells[col_cd_fonterecurso.Index].Value);
                    parametro.CdContacontabil = Convert.ToString(row.Cells[col_cd_contacontabil.Index].Value);
                    parametro.VlSaldo1 = Valor(row.Cells[col_vl_saldo1.Index].Value);
                    parametro.VlSaldo2 = Valor(row.Cells[col_vl_saldo2.Index].Value);
                    saldos.Add(parametro);
                }

                Hashtable keysExclusao = new Hashtable();
                keysExclusao["nu_cnpj"] = frmPrincipal.nu_cnpj;
                keysExclusao["dt_ano"] = frmPrincipal.anoReferencia;
                keysExclusao["tp_parametro"] = TipoSelecionado;
                // A parse error in any row stops the save before this call and goes to the generic
                // handler.
                new ParametrosExercicioAnterior().Inserir(saldos, keysExclusao);
                // Reloading shows the stored rows with source names from the database.
                CarregarSaldos();
                tsMensagem.Text = "Saldos gravados.";
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnRetornar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}

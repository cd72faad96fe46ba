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
                fontes.Columns.Add("ds_fonte", typeof(string), "cd_fonteRecurso + ' - ' + nm_fonteRecurso");
                col_cd_fonterecurso.DisplayMember = "ds_fonte";
                col_cd_fonterecurso.ValueMember = "cd_fonteRecurso";
                col_cd_fonterecurso.DataSource = fontes;

                DataTable dtTipos = new DataTable();
                dtTipos.Columns.Add("tp_parametro", typeof(int));
                dtTipos.Columns.Add("nm_parametro");
                for (int i = 0; i < tipos.GetLength(0); i++)
                    dtTipos.Rows.Add(int.Parse(tipos[i, 0]), tipos[i, 1]);
                cbbTipo.DisplayMember = "nm_parametro";
                cbbTipo.ValueMember = "tp_parametro";
                cbbTipo.DataSource = dtTipos;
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
            get { return Convert.ToInt32(cbbTipo.SelectedValue); }
        }

        private void CarregarSaldos()
        {
            if (cbbTipo.SelectedValue == null)
                return;
            int i = cbbTipo.SelectedIndex;
            col_vl_saldo1.HeaderText = tipos[i, 2];
            col_vl_saldo2.HeaderText = tipos[i, 3];

            Hashtable keys = new Hashtable();
            keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
            keys["dt_ano"] = frmPrincipal.anoReferencia;
            keys["tp_parametro"] = TipoSelecionado;
            DataTable saldos = ParametrosExercicioAnterior.ConsultarCompleto(keys);
            gridParametros.Rows.Clear();
            foreach (DataRow row in saldos.Rows)
                gridParametros.Rows.Add(row["cd_fonterecurso"] == DBNull.Value ? null : row["cd_fonterecurso"].ToString(),
                    row["cd_contacontabil"].ToString(), Convert.ToDecimal(row["vl_saldo1"] == DBNull.Value ? 0 : row["vl_saldo1"]).ToString("N2"),
                    Convert.ToDecimal(row["vl_saldo2"] == DBNull.Value ? 0 : row["vl_saldo2"]).ToString("N2"));
            tsContador.Text = saldos.Rows.Count + " Saldo(s)";
            tsMensagem.Text = "";
        }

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

        private void btnGravar_Click(object sender, EventArgs e)
        {
            try
            {
                gridParametros.EndEdit();
                List<ParametrosExercicioAnterior> saldos = new List<ParametrosExercicioAnterior>();
                foreach (DataGridViewRow row in gridParametros.Rows)
                {
                    if (row.IsNewRow)
                        continue;
                    ParametrosExercicioAnterior parametro = new ParametrosExercicioAnterior();
                    parametro.NuCnpj = frmPrincipal.nu_cnpj;
                    parametro.DtAno = frmPrincipal.anoReferencia;
                    parametro.TpParametro = TipoSelecionado;
                    parametro.SgUf = frmPrincipal.sg_uf;
                    parametro.CdFonterecurso = Convert.ToString(row.Cells[col_cd_fonterecurso.Index].Value);
                    parametro.CdContacontabil = Convert.ToString(row.Cells[col_cd_contacontabil.Index].Value);
                    if (parametro.CdFonterecurso == null && parametro.CdContacontabil == null)
                    {
                        MessageBox.Show("Informe a fonte de recurso ou a conta contábil de cada saldo.", Constante.TITULO_GRAVACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    parametro.VlSaldo1 = Valor(row.Cells[col_vl_saldo1.Index].Value);
                    parametro.VlSaldo2 = Valor(row.Cells[col_vl_saldo2.Index].Value);
                    saldos.Add(parametro);
                }

                Hashtable keysExclusao = new Hashtable();
                keysExclusao["nu_cnpj"] = frmPrincipal.nu_cnpj;
                keysExclusao["dt_ano"] = frmPrincipal.anoReferencia;
                keysExclusao["tp_parametro"] = TipoSelecionado;
                new ParametrosExercicioAnterior().Inserir(saldos, keysExclusao);
                CarregarSaldos();
                tsMensagem.Text = "Saldos gravados.";
            }
            catch (FormatException)
            {
                MessageBox.Show("Informe os saldos em valores (ex.: 1.234,56).", Constante.TITULO_GRAVACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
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

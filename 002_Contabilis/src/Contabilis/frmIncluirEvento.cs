/*
 * Builds a batch of manual event entries for employees in memory and saves the whole batch in one
 * call. On load the form fills the entry-type combo and fixes the year field to the working year
 * from frmPrincipal. Each Add click, once required controls are valid, appends one row to
 * DtEventos and rebinds the grid. Remove deletes the rows whose checkbox column is ticked. Save
 * hands DtEventos to Lancamento.InserirEventoManual and, on success, drops it so the next Add
 * starts a new batch.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;

namespace Contabilis
{
    public partial class frmIncluirEvento : DevComponents.DotNetBar.Office2007Form
    {

        
        public frmIncluirEvento()
        {
            InitializeComponent();
        }

        #region [ Métodos ]

        /// <summary>
        /// Método para carregar o Tipo de Lançamento do Evento na listagem.
        /// </summary>
        private void CarregarComboTipoLancamento()
        {
            Hashtable htbParametros = new Hashtable();
            DtTipoLancamento = TipoLancamento.ConsultarTipoLancamento(null, htbParametros);
            //Cria uma nova linha em branco no DataTable de Tipo de Lançamento.
            DataRow newRow = DtTipoLancamento.NewRow();
            // The new row's fields are all DBNull, so index 0 is a blank choice; if it stays
            // selected, AdicionarItens stores DBNull in tp_lancamento.
            DtTipoLancamento.Rows.InsertAt(newRow, 0);
            cbbTipoLancamento.DataSource = DtTipoLancamento;
            cbbTipoLancamento.ValueMember = "tp_Lancamento";
            cbbTipoLancamento.DisplayMember = "nm_tipoLancamento";
        }
        #endregion

        #region [ Eventos ]

        private void frmIncluirEvento_Load(object sender, EventArgs e)
        {
            CarregarComboTipoLancamento();
            // o ano é o exercício de trabalho (o layout parava em 2012; Adicionar volta o campo ao mínimo)
            nudAnoCalendario.Maximum = decimal.Parse(frmPrincipal.anoReferencia);
            // Maximum is raised before Value is set so the new value is not outside the designer's
            // range, which would throw; e.g. anoReferencia "2016" gives Maximum, Minimum and Value
            // all 2016.
            nudAnoCalendario.Minimum = nudAnoCalendario.Value = nudAnoCalendario.Maximum;
        }

        /// <summary>
        /// Método para carregar os itens no grid para futura inserção no BD.
        /// </summary>
        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            //Valida os itens "required= true", caso necessário aparecer um popup.
            if (RequiredControls.IsValid(this))
            {
                AdicionarItens();

                Funcoes.LimparCampo(txtValor, txtDataVigencia);
                // Resets the displayed current instalment to 1; the row just added stores 1 for
                // nu_parcelaAtual and qt_parcela regardless of this box or nudQtdeParcelas.
                txtNumParcelaAtual.Text = "1";
                Funcoes.LimparCampo(this);
            }

        }

        /// <summary>
        /// Método para carregar os itens no grid para futura inserção no BD.
        /// </summary>
        private void AdicionarItens()
        {
            if (DtEventos == null)
            {
                // Created on the first Add, or the first Add after a successful save; the column
                // names match the grid columns' DataPropertyName so binding fills them.
                DtEventos = new DataTable();
                //Cria as colunas no DataTable com o nome dos campos no BD.
                DtEventos.Columns.Add(new DataColumn("nu_cnpj"));
                DtEventos.Columns.Add(new DataColumn("dt_ano"));
                DtEventos.Columns.Add(new DataColumn("sq_evento"));
                DtEventos.Columns.Add(new DataColumn("nm_evento"));
                DtEventos.Columns.Add(new DataColumn("vl_itemLancamento"));
                DtEventos.Columns.Add(new DataColumn("tp_evento"));
                DtEventos.Columns.Add(new DataColumn("dt_vigencia"));
                DtEventos.Columns.Add(new DataColumn("vl_referencia"));
                DtEventos.Columns.Add(new DataColumn("qt_parcela"));
                DtEventos.Columns.Add(new DataColumn("nu_parcelaAtual"));
                DtEventos.Columns.Add(new DataColumn("mes"));
                DtEventos.Columns.Add(new DataColumn("nu_cpfFunc"));
                DtEventos.Columns.Add(new DataColumn("nu_matricula"));
                DtEventos.Columns.Add(new DataColumn("tp_lancamento"));
            }

            DataRow dtNaoPrevidente = DtEventos.NewRow();
            // The columns are untyped, so the year, value and instalment fields are held as their
            // string forms.
            dtNaoPrevidente["nu_cnpj"] = frmPrincipal.nu_cnpj;
            dtNaoPrevidente["dt_ano"] = nudAnoCalendario.Value;
            dtNaoPrevidente["sq_evento"] = dlEvento.SelectedValue;
            dtNaoPrevidente["nm_evento"] = dlEvento.SelectedText;
            dtNaoPrevidente["vl_itemLancamento"] = txtValor.Text;
            dtNaoPrevidente["vl_referencia"] = DBNull.Value;
            dtNaoPrevidente["dt_vigencia"] = DBNull.Value;
            dtNaoPrevidente["nu_parcelaAtual"] = 1;
            dtNaoPrevidente["qt_parcela"] = 1;
            // The month is the combo index padded to two characters: Março at index 3 gives "03",
            // 13º Salário gives "13", and the blank entry gives "00".
            dtNaoPrevidente["mes"] = Funcoes.preencherZerosAEsquerda(cbbMes.SelectedIndex.ToString(), 2);
            dtNaoPrevidente["nu_cpfFunc"] =  dlFuncionario.SelectedValue.RemoveMask();
            // nu_matricula is the DataKey column of the employee list, so it comes from the
            // selected employee rather than from a control on this form.
            dtNaoPrevidente["nu_matricula"] = dlFuncionario.DataKeys["nu_matricula"];
            dtNaoPrevidente["tp_lancamento"] = cbbTipoLancamento.SelectedValue;
            //Adiciona a linha criada no DataTable dos eventos
            DtEventos.Rows.Add(dtNaoPrevidente);
            // Marks the new row Unchanged, so InserirEventoManual receives rows in that state.
            DtEventos.AcceptChanges();
            gridEventos.DataSource = DtEventos;
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (ItemSelecionado())
            {
                if (MessageBox.Show("Deseja realmente remover o(s) Item(ns)?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {


                    // Iterating from the end keeps the indexes of unvisited rows valid as rows are
                    // deleted; grid row i, DefaultView row i and DtEventos row i must be the same
                    // row.
                    for (int i = DtEventos.Rows.Count - 1; i >= 0; i--)
                    {
                        // A checkbox cell that was never ticked holds null and counts as not
                        // selected.
                        bool Valor = gridEventos.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridEventos.Rows[i].Cells[0].Value.ToString()) : false;
                        if (Valor)
                        {
                            DtEventos.DefaultView[i].Delete();
                        }
                    }
                }
                // Commits the deletions so deleted rows leave the table before rebinding; this
                // also runs when the user answers No.
                DtEventos.AcceptChanges();
                gridEventos.DataSource = DtEventos;
            }
            else
            { MessageBox.Show("Selecione ao menos um Item", "ITEM", MessageBoxButtons.OK, MessageBoxIcon.Stop); }
        }

        /// <summary>
        /// Método para verificar se há algum item selecionado no grid criado
        /// </summary>
        /// <returns></returns>
        private bool ItemSelecionado()
        {
            // A null or empty table returns false before the grid is indexed.
            if (DtEventos != null && DtEventos.Rows.Count > 0)
            {
                for (int i = DtEventos.Rows.Count - 1; i >= 0; i--)
                {
                    bool Valor = gridEventos.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridEventos.Rows[i].Cells[0].Value.ToString()) : false;
                    if (Valor) return true;
                }
            }
            else
                return false;
            return false;
        }



        private void btnGravar_Click(object sender, EventArgs e)
        {
            try
            {
                Lancamento.InserirEventoManual(DtEventos);
                // Discarding the table makes the next Add build a fresh one and keeps saved rows
                // from being sent again.
                DtEventos = null;
                gridEventos.DataSource = null;
                MessageBox.Show("Evento(s) inserido(s) com sucesso!", "Sucesso", MessageBoxButtons.OK,MessageBoxIcon.Information);

            }
            catch (Exception)
            {
                // The exception detail is dropped; DtEventos is kept, so the user can retry the
                // save.
                MessageBox.Show("Ocorreu um problema ao gravar os dados!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion 
    }
}

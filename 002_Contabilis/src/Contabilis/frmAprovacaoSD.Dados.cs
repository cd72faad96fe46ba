using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Membros que as outras peças da aprovação usam e nenhuma declara: as solicitações da unidade gestora escolhida
    /// separadas por situação (em análise, em ocorrência, aprovadas, não aprovadas), carregadas em segundo plano; as
    /// solicitações cuja situação muda (ListSD) e as que foram gravadas (ListSDAlterada); os totais; os empenhos das
    /// aprovadas.
    /// </summary>
    public partial class frmAprovacaoSD
    {
        private DataTable dtEmAnalise = new DataTable();
        private DataTable dtEmOcorrencia = new DataTable();
        private DataTable dtAprovada = new DataTable();
        private DataTable dtNaoAprovada = new DataTable();
        private DataTable dtItens = new DataTable();
        private DataTable dtEmpenho = new DataTable();

        /// <summary>
        /// Solicitações cuja nova situação Gravar grava.
        /// </summary>
        private List<SolicitacaoDespesa> ListSD = new List<SolicitacaoDespesa>();

        /// <summary>
        /// Solicitações que Gravar gravou (as telas as mudam de aba).
        /// </summary>
        private List<SolicitacaoDespesa> ListSDAlterada = new List<SolicitacaoDespesa>();

        /// <summary>
        /// Chaves da solicitação da linha escolhida.
        /// </summary>
        private string _nuCnpj;
        private string _dtAno;
        private string _cdSolicitacao;

        /// <summary>
        /// Unidade gestora escolhida, lida pela carga em segundo plano.
        /// </summary>
        private string ugEscolhida;

        private void dlUnidadeGestora_ValueChanged(object sender, EventArgs e)
        {
            ugEscolhida = dlUnidadeGestora.SelectedValue;
        }

        private readonly Bitmap icoRetificado = Properties.Resources.icoPositivo;
        private readonly Bitmap icoNaoRetificado = Properties.Resources.icoOcorrencia;

        public frmAprovacaoSD()
        {
            InitializeComponent();
            foreach (DataGridView grade in new[] { gvEmAnalise, gvEmOcorrencia, gvAprovada, gvNaoAprovada })
            {
                grade.AutoGenerateColumns = false;
                // a marcação vai para a linha logo no clique da caixa: "selecao", calculada de "chk", só muda quando a linha
                // sai da edição, e no Mono a grade não a tira dela quando o usuário vai ao botão
                grade.CurrentCellDirtyStateChanged += (s, e) => ((DataGridView)s).CommitEdit(DataGridViewDataErrorContexts.Commit);
                grade.CellValueChanged += (s, e) =>
                {
                    DataGridView g = (DataGridView)s;
                    if (g.DataSource != null && e.ColumnIndex == 0) g.BindingContext[g.DataSource].EndCurrentEdit();
                };
            }
            dtEmpenho.Columns.Add("cd_solicitacao");
            dtEmpenho.Columns.Add("nu_empenho");
            dtEmpenho.Columns.Add("dt_emissao");
            dtEmpenho.Columns.Add("dotacao");
            dtEmpenho.Columns.Add("tp_empenho");
            dtEmpenho.Columns.Add("nm_forneCredor");
            dtEmpenho.Columns.Add("vl_Empenhado");
        }

        private void frmAprovacaoSD_Load(object sender, EventArgs e)
        {
            splitContainer1.Panel2Collapsed = splitContainer2.Panel2Collapsed = splitContainer3.Panel2Collapsed = splitContainer5.Panel2Collapsed = true;
            dlUnidadeGestora.SelectedValue = frmPrincipal.nu_cnpj;
            dlUnidadeGestora.AfterSelect();
            // como no .NET, a grade com linhas tem célula atual (o Mono não a põe na grade de outra aba, e a troca de aba a lê)
            tabSD.Selecting += delegate
            {
                foreach (DataGridView grade in new[] { gvEmAnalise, gvEmOcorrencia, gvAprovada, gvNaoAprovada })
                    if (grade.CurrentCell == null && grade.Rows.Count > 0) grade.CurrentCell = grade.Rows[0].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
            };
        }

        /// <summary>
        /// As solicitações do exercício na unidade gestora escolhida (menos os rascunhos).
        /// </summary>
        private void bgwSd_DoWork(object sender, DoWorkEventArgs e)
        {
            Hashtable campos = new Hashtable();
            campos["nu_cnpj"] = ugEscolhida;
            campos["dt_ano"] = frmPrincipal.anoReferencia;
            campos["tp_consulta"] = 1;
            DataTable sds = SolicitacaoDespesa.ConsultarCompleto(null, campos);

            Hashtable empenhos = new Hashtable();
            empenhos["nu_cnpj"] = ugEscolhida;
            empenhos["dt_ano"] = frmPrincipal.anoReferencia;
            e.Result = new DataTable[] { sds, SolicitacaoDespesa.getEmpenhosSD(empenhos) };
        }

        private void bgwSd_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pnProgress.Visible = false;
            if (e.Error != null)
            {
                Funcoes.TratarExcecao(e.Error);
                return;
            }
            DataTable sds = ((DataTable[])e.Result)[0];
            if (!sds.Columns.Contains("chk")) sds.Columns.Add("chk", typeof(bool));
            foreach (DataRow linha in sds.Rows)
                linha["chk"] = false;
            // uma peça lê a marcação como "selecao", a outra como "chk": a mesma coluna
            if (!sds.Columns.Contains("selecao")) sds.Columns.Add("selecao", typeof(bool), "chk");

            dtEmAnalise = Separar(sds, "1");
            dtEmOcorrencia = Separar(sds, "5");
            dtAprovada = Separar(sds, "2");
            dtNaoAprovada = Separar(sds, "3");

            dtEmpenho.Clear();
            foreach (DataRow empenho in ((DataTable[])e.Result)[1].Rows)
                dtEmpenho.Rows.Add(empenho["cd_solicitacao"], empenho["nu_empenho"], empenho["dt_emissao"], empenho["dotacao"],
                    empenho["tp_empenho"], empenho["nm_forneCredor"], empenho["vl_Empenhado"]);

            gvEmAnalise.DataSource = dtEmAnalise;
            gvEmOcorrencia.DataSource = dtEmOcorrencia;
            gvAprovada.DataSource = dtAprovada;
            gvNaoAprovada.DataSource = dtNaoAprovada;
            txtPesquisarEmAnalise.GridViewSource = gvEmAnalise;
            setImageOcorrencia();
            getTotais();
        }

        private static DataTable Separar(DataTable sds, string situacao)
        {
            DataTable tabela = sds.Clone();
            foreach (DataRow linha in sds.Select("tp_situacao = '" + situacao + "'"))
                tabela.ImportRow(linha);
            tabela.AcceptChanges();
            return tabela;
        }

        /// <summary>
        /// Quantidade e valor das solicitações de cada aba.
        /// </summary>
        private void getTotais()
        {
            lblTotalEmAnalise.Text = Total(dtEmAnalise);
            lblTotalEmOcorrencia.Text = Total(dtEmOcorrencia);
            lblTotalAprovada.Text = Total(dtAprovada);
            lblTotalNaoAprovada.Text = Total(dtNaoAprovada);
        }

        private static string Total(DataTable tabela)
        {
            DataRow[] linhas = tabela.DefaultView.Cast<DataRowView>().Select(v => v.Row).Where(r => r.RowState != DataRowState.Deleted).ToArray();
            double valor = linhas.Sum(r => r["vl_solicitacao"] == DBNull.Value ? 0 : Convert.ToDouble(r["vl_solicitacao"]));
            return "Total: " + linhas.Length + "   Valor: " + valor.ToString("C2");
        }

        /// <summary>
        /// Grava a situação de cada solicitação de ListSD (com a ocorrência, quando dada) e as passa a ListSDAlterada.
        /// </summary>
        private void Gravar(OcorrenciaSolicitacaoDespesa ocorrencia)
        {
            try
            {
                foreach (SolicitacaoDespesa sd in ListSD)
                {
                    sd.NuCnpj = dlUnidadeGestora.SelectedValue;
                    sd.DtAno = frmPrincipal.anoReferencia;
                    if (sd.TpSituacao == "2" && string.IsNullOrEmpty(sd.NuCpfaprovacao))
                        sd.NuCpfaprovacao = frmPrincipal.nu_cpfUsuario;
                    OcorrenciaSolicitacaoDespesa ocorrenciaSD = null;
                    if (ocorrencia != null)
                    {
                        ocorrenciaSD = new OcorrenciaSolicitacaoDespesa();
                        ocorrenciaSD.DtOcorrencia = ocorrencia.DtOcorrencia;
                        ocorrenciaSD.DsOcorrencia = ocorrencia.DsOcorrencia;
                        ocorrenciaSD.NmCampoocorrencia = ocorrencia.NmCampoocorrencia;
                        ocorrenciaSD.NuCpfocorrencia = ocorrencia.NuCpfocorrencia;
                        ocorrenciaSD.FlRetificada = ocorrencia.FlRetificada;
                    }
                    sd.AlterarSituacao(ocorrenciaSD);
                    ListSDAlterada.Add(sd);
                }
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                ListSD.Clear();
            }
        }

        /// <summary>
        /// Itens da solicitação escolhida na grade de itens da aba.
        /// </summary>
        private void getGridItens(DevComponents.DotNetBar.SuperGrid.SuperGridControl superGrid)
        {
            superGrid.PrimaryGrid.DataSource = dtItens;
        }

        private void gvEmAnalise_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            LinhaEscolhida(gvEmAnalise, e.RowIndex);
        }

        private void gvEmOcorrencia_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            LinhaEscolhida(gvEmOcorrencia, e.RowIndex);
        }

        private void gvAprovada_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            LinhaEscolhida(gvAprovada, e.RowIndex);
            if (dtEmpenho.Rows.Count > 0 && !string.IsNullOrEmpty(_cdSolicitacao))
            {
                dtEmpenho.DefaultView.RowFilter = "cd_solicitacao = '" + _cdSolicitacao + "'";
                gvEmpenho.PrimaryGrid.DataSource = dtEmpenho.DefaultView;
            }
        }

        private void gvNaoAprovada_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            LinhaEscolhida(gvNaoAprovada, e.RowIndex);
        }

        /// <summary>
        /// A linha da grade passa a ser a solicitação escolhida (a dos itens e das impressões).
        /// </summary>
        private void LinhaEscolhida(DataGridView grade, int linha)
        {
            if (linha < 0 || linha >= grade.Rows.Count || !(grade.DataSource is DataTable) || ((DataTable)grade.DataSource).DefaultView.Count <= linha)
            {
                _cdSolicitacao = null;
                return;
            }
            DataRowView sd = ((DataTable)grade.DataSource).DefaultView[linha];
            _nuCnpj = dlUnidadeGestora.SelectedValue;
            _dtAno = frmPrincipal.anoReferencia;
            _cdSolicitacao = sd["cd_solicitacao"].ToString();
        }
    }
}

/*
 * Drives a bidding-round screen for one licitação: it loads every lance for that licitação into
 * DtLance, adds derived values to each row, and shows the best bid for the round on screen.
 * CarregarLances has to run first, because it builds DtLance and adds the computed columns that
 * the other methods write to. CarregarDadosRodadas then fills vl_unitarioUltimoLance from each
 * supplier's bid in the previous round and counts the rounds. ObterMelhorLance filters to the
 * current round, picks the lowest effective bid, marks preference candidates and computes
 * vl_classificacao before calling ObterClassificacao. These methods share state through
 * DtLance.DefaultView's filter and sort, the mskLote and mskRodada label texts and nuOrdemItem, so
 * the view's filter at any moment depends on which method ran last.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro.Components;

namespace Contabilis
{
    public partial class frmCadLance : DevComponents.DotNetBar.Office2007Form
    {       
        /// <summary>
        /// Key of the licitação; CarregarLances passes it as the sq_licitacao criterion when
        /// querying the bids.
        /// </summary>
        private int sqLicitacao;
        private string nuLicitacao;
        private int sqItemLicitacao;
        private int nuLote;
        private string nuAno;
        /// <summary>
        /// Number of distinct rounds found by CarregarDadosRodadas for the current lote or item;
        /// the ITEM branch never leaves it below 1.
        /// </summary>
        private int nuRodadas;
        /// <summary>
        /// String code of the classification type; the GLOBAL branch of CarregarDadosRodadas
        /// compares it with "1" directly, while the other branches use the Classificacao field.
        /// </summary>
        private string tpClassificacao;
        private string tpCriterioJulgamento;
        private string dsObjeto;
        private string dtEncerramentoPregao;
        private double vlLicitacao;

        /// <summary>
        /// Classification modes; LOTE and ITEM take the implicit values 2 and 3 after GLOBAL = 1.
        /// </summary>
        private enum TipoClassificacao
        {
            GLOBAL = 1,
            LOTE,
            ITEM
        };

        /// <summary>
        /// Selects which filter ObterMelhorLance and CarregarDadosRodadas apply to DtLance; if it
        /// holds none of the three members, neither method sets a filter.
        /// </summary>
        private TipoClassificacao Classificacao;

        public double VlLicitacao
        {
            get { return vlLicitacao; }
            set { vlLicitacao = value; }
        }
        
        public string DtEncerramentoPregao
        {
            get { return dtEncerramentoPregao; }
            set { dtEncerramentoPregao = value; }
        }

        public string TpCriterioJulgamento
        {
            get { return tpCriterioJulgamento; }
            set { tpCriterioJulgamento = value; }
        }
        
        public string DsObjeto
        {
          get { return dsObjeto; }
          set { dsObjeto = value; }  
        }

        public string NuAno
        {
            get { return nuAno; }
            set { nuAno = value; }
        }

        public string NuLicitacao
        {
            get { return nuLicitacao; }
            set { nuLicitacao = value; }
        }

        public int SqLicitacao
        {
            get { return sqLicitacao; }
            set { sqLicitacao = value; }
        }

        public int NuLote
        {
            get { return nuLote; }
            set { nuLote = value; }
        }

        public int NuRodadas
        {
            get { return nuRodadas; }
            set { nuRodadas = value; }
        }

        public string TpClassificacao
        {
            get { return tpClassificacao; }
            set { tpClassificacao = value; }
        }

        bool consulta = false;
        DataTable DtFornecedor = null;
        public DataTable DtFornecedorProposta = null;
        public DataTable DtFornecedorPropostaDesclassificada = null;
        public DataTable DtItem = null;
        /// <summary>
        /// All bids of the licitação plus the computed columns added in CarregarLances; it is null
        /// until CarregarLances runs, and both round methods do nothing while it is null or empty.
        /// </summary>
        private DataTable DtLance = null;
        bool flReservadorEppMe = false;
        bool efetuarGravacao = false;
        bool flAbertura = true;
        /// <summary>
        /// Order number (nu_ordem) of the item currently shown in ITEM mode; it is used as the
        /// nu_ordem filter value.
        /// </summary>
        int nuOrdemItem = 1;
        /// <summary>
        /// Shared progress box instance, shown while the form loads.
        /// </summary>
        ProgressBox progresso = ProgressBox.Instance;
        /// <summary>
        /// Set by CarregarDadosRodadas in LOTE mode when any row of the current lote has
        /// fl_loteEncerrado = 'true'; it then keeps btnNextRodada from being enabled.
        /// </summary>
        private bool itemLoteFinalizado = false;
        bool ValidaCamposItem = true;
        
        /// <summary>
        /// Size is assigned before InitializeComponent. Turning off AutoGenerateColumns keeps the
        /// grids to their designer columns, so the helper columns added to DtLance (vl_preferencia,
        /// fl_suspenso and so on) do not appear as extra columns.
        /// </summary>
        public frmCadLance()
        {
            Size = new Size(774, 495);
            InitializeComponent();
            gvLances.AutoGenerateColumns = false;
            gvItem.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Limpa os campos da em em lances e itens
        /// </summary>
        private void LimparDadosCompleto()
        {
        }

        /// <summary>
        /// Subscribes the handlers for the round, item and checkbox controls. Calling it twice
        /// without RemoverEvento in between subscribes every handler twice, so each change would
        /// run it twice.
        /// </summary>
        private void AdicionarEvento()
        {
            chkSemLance.CheckedChanged += new EventHandler(chkSemLance_CheckedChanged);
            chkItemSemLance.CheckedChanged += new EventHandler(chkItemSemLance_CheckedChanged);
            mskRodada.TextChanged += new EventHandler(mskRodada_TextChanged);
            mskItem.TextChanged += new EventHandler(mskItem_TextChanged);
            chkOrdemPreferencial.CheckedChanged += new EventHandler(chkOrdemPreferencial_CheckedChanged);
        }

        /// <summary>
        /// Unsubscribing with a new delegate instance works because delegates compare equal by
        /// target and method. Call it before changing these controls from code and AdicionarEvento
        /// afterwards, so the handlers do not fire during the change.
        /// </summary>
        private void RemoverEvento()
        {
            chkSemLance.CheckedChanged -= new EventHandler(chkSemLance_CheckedChanged);
            chkItemSemLance.CheckedChanged -= new EventHandler(chkItemSemLance_CheckedChanged);
            mskRodada.TextChanged -= new EventHandler(mskRodada_TextChanged);
            mskItem.TextChanged -= new EventHandler(mskItem_TextChanged);
            chkOrdemPreferencial.CheckedChanged -= new EventHandler(chkOrdemPreferencial_CheckedChanged);
        }

        /// <summary>
        /// Carrega dados do pregao
        /// </summary>
        private void CarregarDadosRodadas()
        {
            // With no bids loaded, nothing is computed and the round buttons keep their current
            // state.
            if (DtLance != null && DtLance.Rows.Count > 0)
            {
                if (tpClassificacao == "1") // GLOBAL
                {
                    // Qdd de rodadas
                    DtLance.DefaultView.RowFilter = "nu_lote = '" + mskLote.Text + "'";
                    // Distinct round numbers of the current lote; the loop below treats the entry
                    // before a round in this table as its previous round.
                    DataTable dt = Funcoes.SelectDistinct(DtLance.DefaultView.ToTable(), "nu_rodada","nu_rodada");
                    nuRodadas = dt.Rows.Count;
                    chkAbrirItemAuto.Visible = false;
                    // Next-round navigation is enabled only while round 1 is displayed, and only
                    // if more rounds exist or no closing date is shown. For example, with one
                    // round and lblDataEncerramento showing a date, the button is left as it is.
                    if (nuRodadas > 1 || lblDataEncerramento.Text.Equals(""))
                    {
                        // mskRodada holds text such as "Rodada 2"; removing the prefix leaves "2"
                        // for comparison.
                        if (mskRodada.Text.Replace("Rodada ", "").Equals("1"))
                        {
                            btnNextRodada.Enabled = true;
                        }
                    }

                    // For each round, every supplier's row gets the vl_unitario that the same
                    // supplier bid in the round listed before it. Round "1" always gets 0. For
                    // example, if a supplier bid 10 in round 1 and 9 in round 2, the round 2 row
                    // gets vl_unitarioUltimoLance = 10.
                    for (int i = 0; i < nuRodadas; i++)
                    {
                        // Obtem o ultimo lance

                        DtLance.DefaultView.RowFilter = "nu_lote = '" + mskLote.Text + "' and nu_rodada = '" + dt.Rows[i]["nu_rodada"].ToString() + "'";
                        DtLance.DefaultView.Sort = "nu_rodada asc";
                        for (int j = 0; j < DtLance.DefaultView.ToTable().Rows.Count; j++)
                        {
                            if (DtLance.DefaultView[j]["nu_rodada"].ToString().Equals("1"))
                            {
                                // The edit goes through the filtered view. The filter columns
                                // nu_lote and nu_rodada are not changed, so the row stays at index
                                // j.
                                DtLance.DefaultView[j]["vl_unitarioUltimoLance"] = 0;
                            }
                            else
                            {

                                DataRow[] drRodAnterior = DtLance.Select("nu_lote = '" + mskLote.Text + "' and nu_rodada = '" + dt.Rows[i - 1]["nu_rodada"].ToString() + "' and nu_cnpjcpffornecredor ='" + DtLance.DefaultView[j]["nu_cnpjcpffornecredor"].ToString() + "'");
                                // A supplier with no row in the previous round keeps whatever
                                // vl_unitarioUltimoLance it already had.
                                if (drRodAnterior.Length > 0)
                                {
                                    DtLance.DefaultView[j]["vl_unitarioUltimoLance"] = double.Parse(drRodAnterior[0]["vl_unitario"].ToString());
                                }
                            }
                        }
                    }
                    // AcceptChanges commits the computed values, so these rows are not left in the
                    // Modified state.
                    DtLance.DefaultView.Sort = "[vl_unitarioUltimoLance] desc, [vl_unitarioProposta] desc, [vl_unitario] desc";
                    DtLance.AcceptChanges();
                }
                else if (Classificacao == TipoClassificacao.LOTE)
                {
                    // Qdd de rodadas
                    DtLance.DefaultView.RowFilter = "nu_lote = '" + mskLote.Text + "'";
                    DataTable dt = Funcoes.SelectDistinct(DtLance.DefaultView.ToTable(), "nu_rodada", "nu_rodada");
                    nuRodadas = dt.Rows.Count;
                    chkAbrirItemAuto.Visible = false;
                    // One closed row anywhere in the lote marks the whole lote as finished.
                    itemLoteFinalizado = DtLance.Select("nu_lote = '" + mskLote.Text + "' and fl_loteEncerrado = 'true'").Length > 0;
                    if ((nuRodadas > 1 || lblDataEncerramento.Text.Equals("")) && !itemLoteFinalizado)
                    {
                        if (mskRodada.Text.Replace("Rodada ", "").Equals("1"))
                        {
                            btnNextRodada.Enabled = true;
                        }
                    }

                    for (int i = 0; i < nuRodadas; i++)
                    {
                        // Obtem o ultimo lance

                        DtLance.DefaultView.RowFilter = "nu_lote = '" + mskLote.Text + "' and nu_rodada = '" + dt.Rows[i]["nu_rodada"].ToString() + "'";
                        DtLance.DefaultView.Sort = "nu_rodada asc";
                        for (int j = 0; j < DtLance.DefaultView.ToTable().Rows.Count; j++)
                        {
                            if (DtLance.DefaultView[j]["nu_rodada"].ToString().Equals("1"))
                            {
                                DtLance.DefaultView[j]["vl_unitarioUltimoLance"] = 0;
                            }
                            else
                            {

                                DataRow[] drRodAnterior = DtLance.Select("nu_lote = '" + mskLote.Text + "' and nu_rodada = '" + dt.Rows[i - 1]["nu_rodada"].ToString() + "' and nu_cnpjcpffornecredor ='" + DtLance.DefaultView[j]["nu_cnpjcpffornecredor"].ToString() + "'");
                                if (drRodAnterior.Length > 0)
                                {
                                    DtLance.DefaultView[j]["vl_unitarioUltimoLance"] = double.Parse(drRodAnterior[0]["vl_unitario"].ToString());
                                }
                            }
                        }
                    }
                    DtLance.DefaultView.Sort = "[vl_unitarioUltimoLance] desc, [vl_unitarioProposta] desc, [vl_unitario] desc";
                    DtLance.AcceptChanges();
                }
                else if (Classificacao == TipoClassificacao.ITEM)
                {
                    // Qdd de rodadas
                    DtLance.DefaultView.RowFilter = "";
                    // In ITEM mode the previous round is found by arithmetic on nu_rodada (round -
                    // 1) within the same nu_ordem and supplier, across all rows and not by
                    // position in a distinct list. For example, a row in round 3 looks up round 2.
                    for (int i = 0; i < DtLance.DefaultView.Count; i++)
                    {
                        if (DtLance.DefaultView[i]["nu_rodada"].ToString().Equals("1"))
                        {
                            DtLance.DefaultView[i]["vl_unitarioUltimoLance"] = 0;
                        }
                        else
                        {

                            DataRow[] drRodAnterior = DtLance.Select("nu_ordem = '" + DtLance.DefaultView[i]["nu_ordem"].ToString() +
                                "' and nu_rodada = '" + (int.Parse(DtLance.DefaultView[i]["nu_rodada"].ToString()) - 1) +
                                "' and nu_cnpjcpffornecredor = '" + DtLance.DefaultView[i]["nu_cnpjcpffornecredor"].ToString() + "'");

                            if (drRodAnterior.Length > 0)
                            {
                                DtLance.DefaultView[i]["vl_unitarioUltimoLance"] = double.Parse(drRodAnterior[0]["vl_unitario"].ToString());
                            }
                        }
                    }
                    DtLance.AcceptChanges();
                    // Only after every row has its previous-round value is the view narrowed to
                    // the current item in order to count its rounds.
                    DtLance.DefaultView.RowFilter = "nu_ordem = '" + nuOrdemItem + "'";
                    DataTable dt = Funcoes.SelectDistinct(DtLance.DefaultView.ToTable(), "nu_rodada", "nu_rodada");
                    nuRodadas = dt.Rows.Count;
                    // Because && binds tighter than ||, more than one round is enough on its own.
                    // Otherwise the closing date must be empty, the item must have rows, and its
                    // first row's fl_rodadaEncerrada must be "False" or empty.
                    if (nuRodadas > 1 || lblDataEncerramento.Text.Equals("") && DtLance.DefaultView.Count > 0  && (DtLance.DefaultView[0]["fl_rodadaEncerrada"].ToString().Equals("False") ||  DtLance.DefaultView[0]["fl_rodadaEncerrada"].ToString().Equals("")))
                    {
                        if (mskRodada.Text.Replace("Rodada ", "").Equals("1"))
                        {
                            btnNextRodada.Enabled = true;
                            // btnLastRodada is enabled only here, in ITEM mode, when the item has
                            // more than one round.
                            if (nuRodadas > 1)
                                btnLastRodada.Enabled = true;
                        }
                    }

                    // An item with no bids yet still counts as having one round.
                    if (nuRodadas == 0)
                    {
                        nuRodadas = 1;
                    }
                    DtLance.DefaultView.Sort = "[vl_unitarioUltimoLance] desc, [vl_unitarioProposta] desc, [vl_unitario] desc";
                }
            } 
            
        }

        /// <summary>
        /// Obtem o melhor lance
        /// </summary>
        private void ObterMelhorLance()
        {
            // Clears the best-bid display and then scans the current round's rows; 9999999 is the
            // starting upper bound, so an effective bid at or above it is never taken as the best.
            if (DtLance != null && DtLance.Rows.Count > 0 )
            {
                txtFornecedor.Text = "";
                mskMelhorLance.Text = "";
                double lanceMenor = 9999999;
                if (Classificacao == TipoClassificacao.GLOBAL)
                {
                    DtLance.DefaultView.RowFilter = "nu_rodada = '" + mskRodada.Text.Replace("Rodada ", "") + "'";
                }
                else if (Classificacao == TipoClassificacao.LOTE)
                {
                    DtLance.DefaultView.RowFilter = "nu_lote = '" + mskLote.Text + "' and nu_rodada = '" 
                                                    + mskRodada.Text.Replace("Rodada ", "") + "'";
                }
                else if (Classificacao == TipoClassificacao.ITEM)
                {
                    DtLance.DefaultView.RowFilter = "nu_ordem = '" + nuOrdemItem + "' and nu_rodada = '" 
                                                    + mskRodada.Text.Replace("Rodada ", "") + "'";
                }

                // Obtem o melhor Lance
                bool lanceEppMe = false;
                for (int i = 0; i < DtLance.DefaultView.Count; i++)
                {
                    // Every row in the view is reset to the 999999999 preference marker before the
                    // scan, including rows skipped by the tp_situacao check.
                    DtLance.DefaultView[i]["vl_preferencia"] = 999999999;
                    // Rows whose tp_situacao is "4" are left out of the best-bid search.
                    if (!DtLance.DefaultView[i]["tp_situacao"].ToString().Equals("4"))
                    {                    
                        double lanceAtual = 0;
                        lanceAtual = double.Parse(DtLance.DefaultView[i]["vl_unitario"].ToString());
                        // The effective bid is vl_unitario. When that is 0, it falls back to a
                        // nonzero vl_unitarioUltimoLance, and otherwise to vl_unitarioProposta.
                        // For example, with vl_unitario 0, last bid 0 and proposal 12.5, the
                        // effective bid is 12.5.
                        lanceAtual = (lanceAtual == 0 ) ? (!DtLance.DefaultView[i]["vl_unitarioUltimoLance"].ToString().Equals("") && double.Parse(DtLance.DefaultView[i]["vl_unitarioUltimoLance"].ToString()) != 0) ? double.Parse(DtLance.DefaultView[i]["vl_unitarioUltimoLance"].ToString()) : double.Parse(DtLance.DefaultView[i]["vl_unitarioProposta"].ToString()) : lanceAtual;

                        if (lanceAtual != 0)
                        {
                            // Only a strictly lower bid replaces the best. An equal bid leaves the
                            // price and clears the supplier text, so a tie shows no supplier
                            // unless a lower bid comes later.
                            if (lanceMenor > lanceAtual)
                            {
                                lanceMenor = lanceAtual;
                                
                                // Verifica quantidade de casa decimais
                                int qtCasasDecimais = 2;
                                // Counts the digits after the comma in the number's default string
                                // form. "12,345" gives 3 and formats with "C3". "12,5" has one
                                // digit and keeps the default of 2. Under a culture that writes a
                                // period, there is no split and 2 is used.
                                if (lanceAtual.ToString().Split(',').Length > 1)
                                {
                                    if (lanceAtual.ToString().Split(',')[1].Length > 1)
                                        qtCasasDecimais = lanceAtual.ToString().Split(',')[1].Length;
                                }

                                // The currency format includes the "R$ " symbol, which is removed
                                // because the money mask shows only the number.
                                mskMelhorLance.Text = double.Parse(lanceMenor.ToString()).ToString("C" + qtCasasDecimais.ToString()).Replace("R$ ", "");
                                
                                txtFornecedor.Text = DtLance.DefaultView[i]["nu_cnpjcpffornecredor"].ToString() + " - " + DtLance.DefaultView[i]["nm_forneCredor"].ToString();
                                // The flag ends up true when the current best bid comes from a row
                                // whose fl_eppMe is not "True". It drives the preference pass
                                // below.
                                lanceEppMe = !DtLance.DefaultView[i]["fl_eppMe"].ToString().Equals("True");
                            }
                            else if (lanceMenor == lanceAtual)
                            {
                                txtFornecedor.Text = "";
                            }
                        }
                    }
                    
                }
                DtLance.AcceptChanges();
               

                if (lanceEppMe) // Se o Melhor lance não for de uma EPP ou ME verifica se tem uma ME ou EPP desclassificada em uma diferen de 5%
                {
                    DtLance.DefaultView.Sort = "[vl_unitarioUltimoLance] desc, [vl_unitarioProposta] desc, [vl_unitario] desc";
                    // Walks the view from last to first. Each fl_eppMe row whose effective bid
                    // falls within 5% above the best gets that bid in vl_preferencia. For example,
                    // with a best of 100, a bid of 104 gets 104 and a bid of 106 gets 999999999.
                    // Rows with tp_situacao "4" get 99999.
                    for (int i = DtLance.DefaultView.Count - 1; i >= 0; i--)
                    {
                        if (!DtLance.DefaultView[i]["tp_situacao"].ToString().Equals("4"))
                        {                     
                            if (DtLance.DefaultView[i]["fl_eppMe"].ToString().Equals("True"))
                            {
                                double lanceAtual = 0;
                                lanceAtual = double.Parse(DtLance.DefaultView[i]["vl_unitario"].ToString());
                                // Unlike the first pass, both fallbacks here need a value greater
                                // than zero. If neither is, the bid stays 0 and the row gets the
                                // 999999999 marker.
                                lanceAtual = (lanceAtual == 0) ? (!DtLance.DefaultView[i]["vl_unitarioUltimoLance"].ToString().Equals("") && double.Parse(DtLance.DefaultView[i]["vl_unitarioUltimoLance"].ToString()) > 0) ? double.Parse(DtLance.DefaultView[i]["vl_unitarioUltimoLance"].ToString()) : double.Parse(DtLance.DefaultView[i]["vl_unitarioProposta"].ToString()) > 0 ? double.Parse(DtLance.DefaultView[i]["vl_unitarioProposta"].ToString()) : lanceAtual : lanceAtual;
                                if (lanceAtual != 0)
                                {
                                    // verifica se a ememe esta entre a diferença de 5% 
                                    if (lanceAtual >= lanceMenor && lanceAtual <= lanceMenor + 0.05 * lanceMenor)
                                    {
                                        DtLance.DefaultView[i]["vl_preferencia"] = lanceAtual;
                                    }
                                    else
                                    {
                                        DtLance.DefaultView[i]["vl_preferencia"] = 999999999;
                                    }
                                }
                                else
                                {
                                    DtLance.DefaultView[i]["vl_preferencia"] = 999999999;
                                }
                            }
                            else
                            {
                                DtLance.DefaultView[i]["vl_preferencia"] = 999999999;
                            }
                        }
                        else
                        {
                            DtLance.DefaultView[i]["vl_preferencia"] = 99999;
                        }
                    }
                    DtLance.DefaultView.Sort = "[vl_unitarioUltimoLance] desc, [vl_unitarioProposta] desc, [vl_unitario] desc";
                    DtLance.AcceptChanges();
                }
                

                // Ordena campo para classificação para próximo cálculo(Ordena os lances pelo PR_Proposta, se ele for zerado o campo Vl_UnitarioUltimoLances = zero ordena pelo PR_UnitarioUltimoLance se esse campo também ele for zerado PR_Estimado)
                for (int i = 0; i < DtLance.DefaultView.Count; i++)
                {
                    if (double.Parse(DtLance.DefaultView[i]["vl_unitarioProposta"].ToString()) != 0)
                    {
                        DtLance.DefaultView[i]["vl_classificacao"] = double.Parse(DtLance.DefaultView[i]["vl_unitarioProposta"].ToString());
                    }

                    if (!DtLance.DefaultView[i]["vl_unitarioUltimoLance"].ToString().Equals("") && double.Parse(DtLance.DefaultView[i]["vl_unitarioUltimoLance"].ToString()) != 0)
                    {
                        DtLance.DefaultView[i]["vl_classificacao"] = double.Parse(DtLance.DefaultView[i]["vl_unitarioUltimoLance"].ToString());
                    }

                    if (!DtLance.DefaultView[i]["vl_unitario"].ToString().Equals("") && double.Parse(DtLance.DefaultView[i]["vl_unitario"].ToString()) != 0)
                    {
                        DtLance.DefaultView[i]["vl_classificacao"] = double.Parse(DtLance.DefaultView[i]["vl_unitario"].ToString());
                    }
                }

                // Called only after vl_classificacao and vl_preferencia are filled for the rows in
                // the current view.
                ObterClassificacao();
            }
        }
        
        /// <summary>
        /// Carrega grid com os lances
        /// </summary>
        private void CarregarLances()
        {
            // The query criteria combine the company and reference year kept statically on
            // frmPrincipal with this licitação's key.
            Hashtable criterios = new Hashtable();
            criterios["nu_cnpj"] = frmPrincipal.nu_cnpj;
            criterios["dt_ano"] = frmPrincipal.anoReferencia;
            criterios["sq_licitacao"] = sqLicitacao;
            
            // Each call replaces DtLance with a freshly queried table, so any values computed
            // earlier are lost until the round methods run again.
            DtLance = Lance.ConsultarCompleto(criterios);
            // Adds the working columns that later methods write to. They start out as DBNull for
            // every row.
            DtLance.Columns.Add(new DataColumn("nu_percentProposta", System.Type.GetType("System.Double")));
            DtLance.Columns.Add(new DataColumn("nu_percentEstimado", System.Type.GetType("System.Double")));
            DtLance.Columns.Add(new DataColumn("vl_classificacao", System.Type.GetType("System.Double")));
            DtLance.Columns.Add(new DataColumn("vl_preferencia", System.Type.GetType("System.Double")));
            DtLance.Columns.Add(new DataColumn("fl_suspenso"));
            DtLance.Columns.Add(new DataColumn("nu_classificacao"));
            DtLance.Columns.Add(new DataColumn("imgClassificacao", typeof(Bitmap)));
            DtLance.Columns.Add(new DataColumn("imgEppMe", typeof(Bitmap)));
            DtLance.Columns.Add(new DataColumn("imgDesclassificado", typeof(Bitmap)));
        }

        /// <summary>
        /// Carrega grid com os itens
        /// </summary>
        private void CarregarItens()
        {
            // Sorting the DefaultView orders the grid, because binding to a DataTable displays it
            // through its default view.
            DtItem.DefaultView.Sort = "nu_ordem";
            gvItem.DataSource = DtItem;
        }

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            try
            {
                // If loading throws, the catch closes the progress box and the exception goes no
                // further; Tag is set to "Aberto" only when CarregarDadosPregao completes.
                progresso.Show("Carregando dados do Pregao");

                CarregarDadosPregao();
                Tag = "Aberto";
            }
            catch (Exception ex)
            {
                progresso.Close();
            }
        }
    }

        #region Designer Code

    partial class frmCadLance
    {        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_itemCotacao;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem btnInabilitar;
        private System.Windows.Forms.DataGridView gvLances;
        private System.Windows.Forms.ToolStrip tsRodada;
        private System.Windows.Forms.ToolStripButton btnFirstRodada;
        private System.Windows.Forms.ToolStripButton btnPriorRodada;
        /// <summary>
        /// A label whose text has the form "Rodada N"; code strips the "Rodada " prefix to get the
        /// round number used in filters.
        /// </summary>
        private System.Windows.Forms.ToolStripLabel mskRodada;
        /// <summary>
        /// Enabled by CarregarDadosRodadas only while round 1 is displayed and more rounds exist or
        /// the pregão is still open.
        /// </summary>
        private System.Windows.Forms.ToolStripButton btnNextRodada;
        private System.Windows.Forms.ToolStripButton btnLastRodada;
        private System.Windows.Forms.CheckBox chkItemSemLance;
        private System.Windows.Forms.Label lblLote;
        private System.Windows.Forms.MaskedTextBox mskItem;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lblItem;
        private System.Windows.Forms.Button btnListItem;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel pnDados;
        private System.Windows.Forms.MaskedTextBox mskLicitacao;
        private System.Windows.Forms.TextBox txtObjeto;
        private System.Windows.Forms.MaskedTextBox mskAno;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.ToolStrip tsOperacoes;
        private System.Windows.Forms.ToolStripButton btnPriorLote;
        private System.Windows.Forms.ToolStripButton btnNextLote;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Receives the best effective bid of the current round, formatted with the "R$ " symbol
        /// removed.
        /// </summary>
        private _ixvivex.Tauro.Components.MaskMoney mskMelhorLance;
        private _ixvivex.Tauro.Components.MaskMoney txtValorLance;
        private System.Windows.Forms.Panel pnLance;
        private System.Windows.Forms.CheckBox chkSemLance;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtObservacao;
        /// <summary>
        /// Shows "cnpj - name" of the supplier with the lowest bid, or stays empty when the lowest
        /// bid is tied.
        /// </summary>
        private System.Windows.Forms.TextBox txtFornecedor;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblCriterioJulgamento;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ToolStripButton btnExcluirRodada;
        /// <summary>
        /// A label whose text is used directly as the nu_lote filter value in the GLOBAL and LOTE
        /// branches.
        /// </summary>
        private System.Windows.Forms.ToolStripLabel mskLote;
        private System.Windows.Forms.Panel pnLote;
        private System.Windows.Forms.TabControl tabControles;
        private System.Windows.Forms.TabPage tabRodadas;
        private System.Windows.Forms.TabPage tabItens;
        private System.Windows.Forms.Panel pnAvaliacao;
        private System.Windows.Forms.Panel pnItem;
        private System.Windows.Forms.DataGridView gvItem;
        /// <summary>
        /// An empty text here counts as "not yet closed" when the round buttons are enabled.
        /// </summary>
        private System.Windows.Forms.Label lblDataEncerramento;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblNotificacao;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox picNotificacao;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.ToolStrip tsAcoes;
        private System.Windows.Forms.ToolStripButton btnFinalizarPregao;
        private System.Windows.Forms.ToolStripButton btnCancelar;
        private System.Windows.Forms.ToolStripButton btnReabrir;
        private System.Windows.Forms.ToolStrip tsItem;
        private System.Windows.Forms.ToolStripButton btnPriorItem;
        private System.Windows.Forms.ToolStripLabel tslblItem;
        private System.Windows.Forms.ToolStripButton btnNextItem;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ToolStripButton btnEncerrarReabrirRodada;
        private System.Windows.Forms.ToolStripSeparator tssSeparador;
        private System.Windows.Forms.CheckBox chkAbrirRodadaAuto;
        private System.Windows.Forms.ToolStripButton btnFracassar;
        private System.Windows.Forms.SplitContainer splitLances;
        private System.Windows.Forms.Label lblMeEpp;
        private System.Windows.Forms.DataGridView gvOrdemFinal;
        private System.Windows.Forms.CheckBox chkOrdemPreferencial;
        private System.Windows.Forms.MaskedTextBox mskQtd;
        private System.Windows.Forms.NumericUpDown nudCasasDecimais;
        private System.Windows.Forms.Button btnAnteriorItem;
        private System.Windows.Forms.Button btnProximoItem;
        /// <summary>
        /// Hidden by CarregarDadosRodadas in GLOBAL and LOTE mode.
        /// </summary>
        private System.Windows.Forms.CheckBox chkAbrirItemAuto;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.ToolStripMenuItem btnHabilitar;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ToolStripMenuItem btnInabilitarItemLote;
        private System.Windows.Forms.ToolStripMenuItem btnInabilitarTodos;
        private System.Windows.Forms.ToolStripMenuItem btnHabilitarItemLote;
        private System.Windows.Forms.ToolStripMenuItem btnHabilitarTodos;
        private System.Windows.Forms.DataGridViewImageColumn imgEppMe;
        private System.Windows.Forms.DataGridViewImageColumn imgDesclassificado;
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_eppMe;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_classificacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cnpjCpfForneCredor;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_forneCredor;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_unitarioProposta;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_unitarioUltimoLance;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_unitario;
        private System.Windows.Forms.DataGridViewImageColumn imgClassificacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_percentProposta;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_percentEstimado;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_observacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_encerrouRodada;
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_encerrouLote;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_motivo;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_ordem;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn qt_itemLicitacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_estimado;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_total;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_produto;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.ImageList imageList;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private System.Windows.Forms.Label label23;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Label label8;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.Label lblAvaliacao;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.DataGridViewImageColumn imgEppMePreferencia;
        private System.Windows.Forms.DataGridViewImageColumn imgPreferencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_eppMePrefencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_classificacaoPrefencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cnpjCpfForneCredorPrefencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_forneCredorPrefencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_unitarioPropostaPrefencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_unitarioUltimoLancePrefencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_unitarioPrefencia;
        private System.Windows.Forms.DataGridViewImageColumn imgClassificacaoPrefencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_percentPropostaPrefencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_percentEstimadoPrefencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_observacaoPrefencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_encerrouRodadaPrefencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_encerrouLotePrefencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_motivoPrefencia;
        private System.Windows.Forms.ToolStripButton btnInterromperRetomar;
        private _ixvivex.Tauro.Components.MaskMoney txtValorEstimado;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox chkPermitirLance;
    }
    #endregion
}

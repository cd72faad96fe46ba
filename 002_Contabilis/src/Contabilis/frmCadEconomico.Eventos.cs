/*
 * Event handlers and helpers for the economic registration form. They compute a covered area from
 * four side measures and add status icon columns to the service and CNAE tables. They also keep
 * related lookups in sync when a value loads, and fill the brand-type combo. The KeyDown handlers
 * post the area calculations with BeginInvoke, so they run after the current key event finishes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Utils;
using Contabilis.Properties;
using DevComponents.DotNetBar;

namespace Contabilis
{
    public partial class frmCadEconomico : Office2007Form
    {
        /// <summary>
        /// Area is the average of front and back times the average of right and left. For example,
        /// front 10, back 12, right 20 and left 30 give 11 × 25 = 275, shown as "275,00".
        /// </summary>
        private void calculaAreaCoberta()
        {
            if (txtFrenteCoberto.Text.Trim().RemoveMask().Equals(""))
                txtFrenteCoberto.Text = "0,00";

            if (txtFundoCoberto.Text.Trim().RemoveMask().Equals(""))
                txtFundoCoberto.Text = "0,00";

            if (txtDireitaCoberto.Text.Trim().RemoveMask().Equals(""))
                txtDireitaCoberto.Text = "0,00";

            if (txtEsquerdaCoberto.Text.Trim().RemoveMask().Equals(""))
                txtEsquerdaCoberto.Text = "0,00";


            // "C2" formats with two decimals under the current culture, and stripping "R$ " leaves
            // only the number when that symbol is used.
            txtTotalCoberto.Text = (((Convert.ToDouble(txtFrenteCoberto.Text.Trim()) + Convert.ToDouble(txtFundoCoberto.Text.Trim())) / 2) * ((Convert.ToDouble(txtDireitaCoberto.Text.Trim()) + Convert.ToDouble(txtEsquerdaCoberto.Text.Trim())) / 2)).ToString("C2").Replace("R$ ", "").Trim();
        }

        private void calculaAreaDescoberta_KeyDown(object sender, KeyEventArgs e)
        {
            BeginInvoke(new Action(calculaAreaDescoberta));
        }

        private void calculaAreaCoberta_KeyDown(object sender, KeyEventArgs e)
        {
            BeginInvoke(new Action(calculaAreaCoberta));
        }

        private void AplicarImagemDtServico()
        {
            // The column is added only once, so repeated calls just refresh the icons.
            if (!DtServico.Columns.Contains("imgSituacao"))
            {
                DtServico.Columns.Add(new DataColumn("imgSituacao", typeof(Bitmap)));
            }
            for (var i = 0; i < DtServico.Rows.Count; i++)
            {
                // A null or DBNull flag gets a blank 16×16 bitmap, false gets red and true gets
                // green. Boolean.Parse needs the value's text to be "True" or "False".
                DtServico.Rows[i]["imgSituacao"] = (DtServico.Rows[i]["fl_ativo"] == null || Convert.IsDBNull(DtServico.Rows[i]["fl_ativo"])) ? new Bitmap(16, 16) : ((!Boolean.Parse(DtServico.Rows[i]["fl_ativo"].ToString())) ? Resources.icoCircleRed : Resources.icoCircleGreen);
            }
        }

        private void AplicarImagemFlPrincipal()
        {
            if (!DtCnae.Columns.Contains("imgPrincipal"))
            {
                DtCnae.Columns.Add(new DataColumn("imgPrincipal", typeof(Bitmap)));
            }
            for (var i = 0; i < DtCnae.Rows.Count; i++)
            {
                // Same mapping as the service icons: null gives blank, false gives negative and
                // true gives positive.
                DtCnae.Rows[i]["imgPrincipal"] = (DtCnae.Rows[i]["fl_principal"] == null || Convert.IsDBNull(DtCnae.Rows[i]["fl_principal"])) ? new Bitmap(16, 16) : ((!Boolean.Parse(DtCnae.Rows[i]["fl_principal"].ToString())) ? Resources.icoNegativo : Resources.icoPositivo);
            }
        }

        private void dlBairro_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Clears the street whenever a neighborhood loads, so a street from another
            // neighborhood is not kept.
            dlLogradouro.SelectedValue = "";
            dlLogradouro.SelectedText = "";
        }

        private void dlImovel_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Copies the property's neighborhood and street keys into their lookups.
            dlBairro.SelectedValue = dlImovel.DataKeys["sq_bairro"].ToString();
            dlBairro.SelectedText = dlImovel.DataKeys["nm_bairro"].ToString();

            dlLogradouro.SelectedValue = dlImovel.DataKeys["sq_logradouro"].ToString();
            dlLogradouro.SelectedText = dlImovel.DataKeys["nm_logradouro"].ToString();
        }

        private void dlSocio_AfterLoadedValueMember(object sender, EventArgs e)
        {
            cpfCnpjContribuinte = dlSocio.DataKeys["nu_cpfcnpjcontribuinte"].ToString();
        }

        private void dlRamoAtividade_AfterLoadedValueMember(object sender, EventArgs e)
        {
            getInscricaoMunicipal();
        }

        private void CarregarComboTipoMarca()
        {
            var dtTipoMarca = TipoMarca.Consultar(null);
            // An empty first row lets the combo show no selection.
            dtTipoMarca.Rows.InsertAt(dtTipoMarca.NewRow(), 0);

            cbbTipoMarca.DataSource = dtTipoMarca;
            cbbTipoMarca.ValueMember = "tp_marca";
            cbbTipoMarca.DisplayMember = "nm_tipoMarca";
        }

        private void dlServico_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // A newly loaded service defaults to active.
            chkServicoAtivo.Checked = true;
        }
    }
}

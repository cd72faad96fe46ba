/*
 * Lets the user pick an organ, budget unit and sector for each of two service types, loads the
 * current choices when the form opens and saves them on Ok. Type 1 fills the e-SIC group and type
 * 2 fills the supplier-portal group. frmCadastro_Load fetches the stored rows for the main form's
 * CNPJ and copies each row's code and name pairs into the three lists of the matching group.
 * btnOk_Click first runs validaCampos, then builds a table with up to two rows and passes it to
 * Setor.AtualizarSetorAtendimento.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    public partial class frmSetorAtendimento : Office2007Form
    {
        #region Inicialização

        /// <summary>
        /// Rows loaded when the form opens. btnOk_Click reads sq_setor from here when a sector list
        /// has a value but no sq_setor data key.
        /// </summary>
        DataTable setorAtendimento;

        public frmSetorAtendimento()
        {
            InitializeComponent();
        }

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            Hashtable htParametros = new Hashtable();
            htParametros.Add("nu_cnpj", frmPrincipal.nu_cnpj);

            // Obtém os campos atualizados da área de atendimento
            setorAtendimento = Setor.obterSetorAtendimento(htParametros);
            // An exception on any row, such as a non-numeric sq_tipoatendimento, stops filling the
            // remaining rows and is handed to Funcoes.TratarExcecao.
            try
            {
                for (int row = 0; row < setorAtendimento.Rows.Count; row++)
                {
                    // Verifica se esta linha corresponde a tela atual (fornecedor ou e-sic)
                    switch (int.Parse(setorAtendimento.Rows[row]["sq_tipoatendimento"].ToString()))
                    {
                        // Each row overwrites the previous one, so if two rows share a type, the
                        // last one is what the form shows.
                        case 1:
                            dlOrgaoEsic.SelectedValue = setorAtendimento.Rows[row]["cd_orgao"].ToString();
                            dlOrgaoEsic.SelectedText = setorAtendimento.Rows[row]["nm_orgao"].ToString();

                            dlUnidOrcEsic.SelectedValue = setorAtendimento.Rows[row]["cd_unidOrcamentaria"].ToString();
                            dlUnidOrcEsic.SelectedText = setorAtendimento.Rows[row]["nm_unidOrcamentaria"].ToString();

                            dlSetorCidadao.SelectedValue = setorAtendimento.Rows[row]["nu_setor"].ToString();
                            dlSetorCidadao.SelectedText = setorAtendimento.Rows[row]["nm_setor"].ToString();

                            break;
                        // Type values other than 1 and 2 are ignored.
                        case 2:
                            dlOrgaoForn.SelectedValue = setorAtendimento.Rows[row]["cd_orgao"].ToString();
                            dlOrgaoForn.SelectedText = setorAtendimento.Rows[row]["nm_orgao"].ToString();

                            dlUnidOrcForn.SelectedValue = setorAtendimento.Rows[row]["cd_unidOrcamentaria"].ToString();
                            dlUnidOrcForn.SelectedText = setorAtendimento.Rows[row]["nm_unidOrcamentaria"].ToString();

                            dlSetorFornecedor.SelectedValue = setorAtendimento.Rows[row]["nu_setor"].ToString();
                            dlSetorFornecedor.SelectedText = setorAtendimento.Rows[row]["nm_setor"].ToString();

                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Returns false at the first sector list whose chosen sector has no responsible person,
        /// and moves focus to that list. As a side effect it sets setor.SqSetor to the last sector
        /// checked.
        /// </summary>
        private bool validaCampos(Setor setor)
        {
            // Only controls one level below the form are searched, meaning the contents of the
            // group boxes. Only exact DataList instances with a Tag qualify, which keeps the two
            // sector lists (Tags "1" and "2") and skips the untagged organ and budget-unit lists.
            foreach (Control control in Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).Where(dl => dl.GetType() == typeof(DataList) && dl.Tag != null))
            {
                DataList dl = (control as DataList);

                // A list with no selected sector key is skipped, so an empty choice passes
                // validation.
                if (dl.DataKeys.Count > 0 && dl.DataKeys["sq_setor"] != null)
                {
                    setor.SqSetor = Convert.ToInt32(dl.DataKeys["sq_setor"].ToString());

                    if (!setor.ExisteResponsavel())
                    {
                        MessageBox.Show("Defina um responsável para o setor " + dl.DataKeys["nm_setor"].ToString() + ".",
                            Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);

                        dl.Focus();

                        return false;
                    }
                }
            }

            return true;
        }

        #endregion

        #region Eventos

        private void btnOk_Click(object sender, EventArgs e)
        {
            Setor setor = new Setor();
            setor.NuCnpj = frmPrincipal.nu_cnpj;
            setor.DtAno = frmPrincipal.anoReferencia;

            DataTable SetoresAtendimento = new DataTable();
            SetoresAtendimento.Columns.Add("nu_cnpj");
            SetoresAtendimento.Columns.Add("sq_setor");
            SetoresAtendimento.Columns.Add("sq_tipoAtendimento");
            SetoresAtendimento.Columns.Add("dt_desativacao");
            
            if(validaCampos(setor))
            {
                if (!String.IsNullOrEmpty(dlSetorCidadao.SelectedValue))
                {
                    DataRow drSetorAtendCidadao = SetoresAtendimento.NewRow();
                    drSetorAtendCidadao["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    // When the list has no sq_setor key, for example when its value was only set
                    // on load, the sq_setor is taken from the loaded type 1 row. This path
                    // requires that row to exist.
                    drSetorAtendCidadao["sq_setor"] = dlSetorCidadao.DataKeys["sq_setor"] != null && !String.IsNullOrEmpty(dlSetorCidadao.DataKeys["sq_setor"].ToString()) ? dlSetorCidadao.DataKeys["sq_setor"].ToString() : setorAtendimento.Select("sq_tipoAtendimento = 1")[0]["sq_setor"].ToString();
                    drSetorAtendCidadao["sq_tipoAtendimento"] = 1;

                    SetoresAtendimento.Rows.Add(drSetorAtendCidadao);
                }
                // A sector list left empty adds no row, so the table sent for saving may hold
                // zero, one or two rows.
                if (!String.IsNullOrEmpty(dlSetorFornecedor.SelectedValue))
                {
                    DataRow drSetorAtendFornecedor = SetoresAtendimento.NewRow();
                    drSetorAtendFornecedor["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    drSetorAtendFornecedor["sq_setor"] = dlSetorFornecedor.DataKeys["sq_setor"] != null && !String.IsNullOrEmpty(dlSetorFornecedor.DataKeys["sq_setor"].ToString()) ? dlSetorFornecedor.DataKeys["sq_setor"].ToString() : setorAtendimento.Select("sq_tipoAtendimento = 2")[0]["sq_setor"].ToString();
                    drSetorAtendFornecedor["sq_tipoAtendimento"] = 2;

                    SetoresAtendimento.Rows.Add(drSetorAtendFornecedor);
                }
                setor.SetorAtendimento = SetoresAtendimento;
               
                // The form closes only after the update succeeds. On failure it stays open with
                // the user's entries intact.
                try
                {
                    // Atualiza as informações sobre o setor de atendimento
                    setor.AtualizarSetorAtendimento();
                    Close();
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
            }
        }

        /// <summary>
        /// Closes without saving anything.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}

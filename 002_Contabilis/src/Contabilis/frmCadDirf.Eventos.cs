/*
 * Event handlers for the DIRF form: they paint and highlight rows of the income grid, send tree
 * node clicks and selections to selecionarBeneficiario, and pass a newly loaded income code to the
 * beneficiary data. habilitarEventos and desabilitarEventos attach and detach the same five
 * handlers as a pair. Code can call desabilitarEventos before changing those checkbox, date and
 * income-code controls itself, then habilitarEventos afterwards, so the handlers do not react to
 * those changes. getIndiceBeneficiarioEdicao and beneficiarioSelecionado read their state from
 * gridDependente: the row highlight colour marks the row being edited, and the first cell holds a
 * checkbox value.
 */
using System;
using System.Linq;
using _ixvivex.Tauro.Utils;
using ContabilisComponents;
using _ixvivex.Funcoes;
using ContabilisBusinessRules;
using _ixvivex.Tauro.Components;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Tauro;
using DevComponents.AdvTree;

namespace Contabilis
{
    public partial class frmCadDirf : DevComponents.DotNetBar.Office2007Form
    {
        private void gridRendimentos_RowPostPaint(System.Object sender, System.Windows.Forms.DataGridViewRowPostPaintEventArgs e)
        {
            // DrawBorder takes colours in the order left, top, right, bottom, so only the bottom
            // edge is drawn, in light blue, as a separator under each row.
            System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, e.RowBounds, System.Drawing.Color.Transparent, 1, System.Windows.Forms.ButtonBorderStyle.Solid, System.Drawing.Color.Transparent, 1, System.Windows.Forms.ButtonBorderStyle.Solid, System.Drawing.Color.Transparent, 1, System.Windows.Forms.ButtonBorderStyle.Solid, System.Drawing.Color.FromArgb(227, 239, 255), 1, System.Windows.Forms.ButtonBorderStyle.Solid);
        }

        private void gridRendimentos_CellMouseMove(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            // The header row reports RowIndex -1 and is skipped. The colour is stored on the row's
            // own style, so it stays after the pointer moves on.
            if (!(e.RowIndex < 0))
            {
                System.Windows.Forms.DataGridView dataGridView = sender as System.Windows.Forms.DataGridView;
                dataGridView.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(240, 242, 245);
            }
        }

        /// <summary>
        /// A dependent row in edit mode is marked by painting its first cell (255, 255, 192). This
        /// returns the first row with that colour, or -1 when none has it, and
        /// adicionarBeneficiario uses that to choose between updating a row and adding one.
        /// </summary>
        private int getIndiceBeneficiarioEdicao()
        {
            for (int index = 0; index < this.gridDependente.Rows.Count; index++)
            {
                if (this.gridDependente.Rows[index].Cells[0].Style.BackColor == System.Drawing.Color.FromArgb(255, 255, 192))
                {
                    return index;
                }
            }
            return -1;
        }

        private void mitEditarDependente_Click(System.Object sender, System.EventArgs e)
        {
            // Editing is only offered when the dependents grid has at least one row.
            if (this.gridDependente.Rows.Count > 0)
            {
                editarGridViewDependente();
            }
        }

        private void gridRendimentos_CellFormatting(System.Object sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
        {
        }

        /// <summary>
        /// Returns true if any checkbox is ticked in the first column of the dependents grid, for
        /// the beneficiary picked by the CPF field and the selected tree node.
        /// </summary>
        private bool beneficiarioSelecionado()
        {
            var param = this.mskCPFFuncionario.Text.RemoveMask();
            // The tree must have a selected node here, otherwise reading AccessibleName throws.
            var param2 = (this.advtBeneficiarios.SelectedNode.AccessibleName).ToString();

            int indice = getRowPlanoBeneficiarioByCPF(param, param2);

            if (indice > -1)
            {
                // The loop runs from the last index of the plan table down to 0 and reads the grid
                // row at the same index. A null cell counts as unticked.
                for (int index = this.DtBeneficiariosPlano[indice].Rows.Count - 1; index >= 0; index--)
                {
                    bool habilit = this.gridDependente.Rows[index].Cells[0].Value != null ? Convert.ToBoolean(this.gridDependente.Rows[index].Cells[0].Value.ToString()) : false;
                    if (habilit)
                        return true;
                }
            }

            return false;
        }

        private void advtBeneficiarios_NodeClick(object sender, DevComponents.AdvTree.TreeNodeMouseEventArgs e)
        {
            // A node click and a selection change both load the beneficiary through the same
            // method.
            selecionarBeneficiario(e.Node);
        }

        private void advtBeneficiarios_AfterNodeSelect(object sender, DevComponents.AdvTree.AdvTreeNodeEventArgs e)
        {
            selecionarBeneficiario(e.Node);
        }

        private void dlCodigoReceita_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // The update is passed as a key/value pair, here the column name cd_receita and the
            // code just selected in the list.
            dynamic param = new System.Dynamic.ExpandoObject();
            param.key = "cd_receita";
            param.value = this.dlCodigoReceita.SelectedValue;

            this.atualizarDadosBeneficiario(param);
        }

        #region Eventos

        /// <summary>
        /// Each handler attached here must be detached with the same target and method in
        /// desabilitarEventos, so the two lists must stay in step.
        /// </summary>
        private void habilitarEventos()
        {
            this.chkPortadorMolestia.CheckedChanged += new EventHandler(this.chkPortadorMolestia_CheckedChanged);
            this.chkPossuiAlimentadoIdentificado.CheckedChanged += new EventHandler(this.chkPossuiAlimentadoIdentificado_CheckedChanged);
            this.chkPossuiPrevidenciaComplementar.CheckedChanged += new EventHandler(this.chkPossuiPrevidenciaComplementar_CheckedChanged);
            this.mskDataMolestia.Leave += new EventHandler(this.mskDataMolestia_Leave);
            this.dlCodigoReceita.AfterLoadedValueMember += dlCodigoReceita_AfterLoadedValueMember;
        }

        private void desabilitarEventos()
        {
            // Removing a freshly created delegate still works because delegate equality compares
            // the target object and the method, not the instance.
            this.chkPortadorMolestia.CheckedChanged -= new EventHandler(this.chkPortadorMolestia_CheckedChanged);
            this.chkPossuiAlimentadoIdentificado.CheckedChanged -= new EventHandler(this.chkPossuiAlimentadoIdentificado_CheckedChanged);
            this.chkPossuiPrevidenciaComplementar.CheckedChanged -= new EventHandler(this.chkPossuiPrevidenciaComplementar_CheckedChanged);
            this.mskDataMolestia.Leave -= new EventHandler(this.mskDataMolestia_Leave);
            this.dlCodigoReceita.AfterLoadedValueMember -= dlCodigoReceita_AfterLoadedValueMember;
        }

        #endregion        

        private void findFuncionario_TextSearchFinishChanged(object sender, EventArgs e)
        {
            // Finds the first root node whose AccessibleName equals the unmasked text of
            // txtCpfFuncionario. If no node matches, the selection is cleared to null. The totals
            // are recounted either way.
            var advtNodes = (from Node in advtBeneficiarios.Nodes.Cast<Node>().ToList() where Node.AccessibleName == txtCpfFuncionario.Text.RemoveMask() select Node).FirstOrDefault();
            advtBeneficiarios.SelectedNode = advtNodes;
            obterTotalizadores();
        }

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            // Follows the standard designer Dispose pattern: the component container is freed only
            // when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}

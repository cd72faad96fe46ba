/*
 * Holds the controls of frmCadLancamentoCascata and the Dispose override that releases them. The
 * Gravacao part reads these controls to decide what to save. Employees are listed in
 * gridFuncionario and events in gridEventos. The action combo, the entry-type combo and the
 * exclusion check choose which business-rule call each employee gets.
 */
namespace Contabilis
{
    partial class frmCadLancamentoCascata
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components starts as null, so this check avoids a NullReferenceException when no
            // container was assigned. It is released only on the disposing path, not when
            // disposing is false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Form dispose runs whether or not disposing is true, after the container has
            // been released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Container released by Dispose above.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox gbxFuncionario;
        private _ixvivex.Tauro.Components.DataList dlFuncionario;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private _ixvivex.Tauro.Components.FindBox txtPesquisarEmAnalise;
        /// <summary>
        /// AdicionarFiltros sets its DataSource to DtFuncionario, and getTotalFuncionario shows its
        /// RowCount in lblSumario.
        /// </summary>
        private System.Windows.Forms.DataGridView gridFuncionario;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cpfFunc;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_matricula;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_funcionario;
        private System.Windows.Forms.DataGridViewImageColumn imgStatus;
        /// <summary>
        /// Mirrors the boolean DtFuncionario column that Gravar sets to true for each employee
        /// whose entry it changed.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Recalcular;
        private System.Windows.Forms.CheckBox chkAll;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblSumario;
        private System.Windows.Forms.Panel pnProcesso;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MaskedTextBox mskMatricula;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Button btnCancEdicaoFuncioanrios;
        private System.Windows.Forms.Button btnRmvFuncioanarios;
        private System.Windows.Forms.Button btnAddFuncionario;
        private System.Windows.Forms.ContextMenuStrip contextMenuEvento;
        private System.Windows.Forms.ToolStripMenuItem editarEvento;
        private System.Windows.Forms.GroupBox gbxLancamento;
        private _ixvivex.Tauro.Components.HourBox txtHoraExtra;
        private _ixvivex.Tauro.Components.DataList dlEvento;
        private System.Windows.Forms.NumericUpDown nudRef;
        private System.Windows.Forms.CheckBox chkFixo;
        private System.Windows.Forms.Label lblFormula;
        private System.Windows.Forms.TextBox txtFormula;
        private System.Windows.Forms.TextBox txtNumParcelaAtual;
        private System.Windows.Forms.Label lbParcela;
        private System.Windows.Forms.NumericUpDown nudQtdeParcelas;
        private System.Windows.Forms.Label lbQtParcela;
        private System.Windows.Forms.TextBox txtTipoEvento;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.MaskedTextBox mskRefItem;
        private System.Windows.Forms.Label lblReferencia;
        private _ixvivex.Tauro.Components.MaskDate txtDataVigencia;
        private System.Windows.Forms.Label lbVirgencia;
        private System.Windows.Forms.Button btnCancelarEdicao;
        private System.Windows.Forms.Button btnRemover;
        private System.Windows.Forms.Button btnAdicionar;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label44;
        private _ixvivex.Tauro.Components.MaskMoney txtValor;
        private System.Windows.Forms.Label lblValor;
        /// <summary>
        /// EditarGridViewItemEventos reads cells by the column names below, such as sq_evento,
        /// vl_itemLancamento, vl_referencia, dt_vigencia, tp_evento, nu_parcelaAtual, qt_parcela,
        /// fl_fixo and fl_protegido. Renaming a column's Name breaks editing.
        /// </summary>
        private System.Windows.Forms.DataGridView gridEventos;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_evento;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_evento;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_parcela;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_parcelaAtual;
        private System.Windows.Forms.DataGridViewTextBoxColumn qt_parcela;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_evento;
        private System.Windows.Forms.DataGridViewImageColumn imgTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_vigencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_referencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_itemLancamento;
        private System.Windows.Forms.DataGridViewCheckBoxColumn fl_fixo;
        /// <summary>
        /// A row can be loaded for editing only when this cell is non-null and its text is not
        /// "true" in any letter case.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_protegido;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_formula;
        /// <summary>
        /// The index selects the action. ValidarCampos rejects 0. Indexes 1 and 2 are sent as
        /// tp_lancamento when items are written, 2 with chkExcluirLancamento checked sends 3
        /// instead, and 3 changes the competence.
        /// </summary>
        private System.Windows.Forms.ComboBox cbbTipoAcao;
        private System.Windows.Forms.GroupBox gbxParamentros;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chkExcluirLancamento;
        /// <summary>
        /// This is a plain TextBox; its text is passed unchanged as dt_anomes when the action index
        /// is 3.
        /// </summary>
        private System.Windows.Forms.TextBox mskAnoMes;
        private System.Windows.Forms.Label lblCompetencia;
        private System.Windows.Forms.GroupBox gbxRotina;
        private System.Windows.Forms.Label label15;
        /// <summary>
        /// SelectedValue is a code string that Gravar compares. Codes 04, 05, 06, 12 and 19 take a
        /// separate path from all others.
        /// </summary>
        private System.Windows.Forms.ComboBox cbbTipoLancamento;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabControl tabControlItens;
        private System.Windows.Forms.TabPage tabPageItens;
        private System.Windows.Forms.TabPage tabOutros;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Non-empty text is saved as the entry observation, and ValidarCampos accepts it in place
        /// of events.
        /// </summary>
        private System.Windows.Forms.TextBox txtObservacaoCC;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStrip toolStripLancamento;
        private System.Windows.Forms.ToolStripButton btnGravarLancamento;
        private System.Windows.Forms.ToolStripButton btnAjuda;
        private System.Windows.Forms.ToolStripButton btnFiltrar;
        private System.ComponentModel.BackgroundWorker bgw;
        private System.Drawing.SizeF AutoScaleDimensions;
        private System.Drawing.Size ClientSize;
    }
}

/*
 * Dialog that edits one inventory item of an almoxarifado: product, quantity, unit value, total,
 * rounding adjustment, lot and expiry date. The constructor that takes an almoxarifado id and name
 * opens it for inserting. The parameterless constructor locks product and lot; the caller then
 * fills the properties and calls AtualizarFormulario to push them into the controls. Quantity,
 * unit value, total and the two decimal-place spinners recalculate one another through change
 * handlers, which detach all of those handlers while they write. On OK, Gravar copies the controls
 * back into the fields and sends them to Inventario as an insert or an update.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro.Validations;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro;
using DevComponents.DotNetBar;


namespace Contabilis
{
    public partial class frmCadItemInventario : Office2007Form
    {
        #region Atributos
        /// <summary>
        /// Backing fields for the properties below. AtualizarFormulario reads them into the
        /// controls, and Gravar overwrites them from the controls, so after an OK result the
        /// properties hold what was saved.
        /// </summary>
        private int sqProduto;
        private string nmProduto;
        private string sgUnidade;
        private string dsProduto;
        private string cdGrupo;
        private string nmGrupo;
        private decimal qt_estoque;
        private decimal vlUnitario;
        private decimal vlAjuste;
        private DateTime? dtValidade;
        private string nuLote;
        private int sqAlmoxarifado;
        private string nmAlmoxarifado;
        /// <summary>
        /// Holds a Modo value. Gravar inserts on INCLUIR, updates on ALTERAR, and does nothing for
        /// any other value.
        /// </summary>
        private int Estado;
        #endregion

        #region Propriedades

        public int SqProduto
        {
            get { return sqProduto; }
            set { sqProduto = value; }
        }
        public string NmProduto
        {
            get { return nmProduto; }
            set { nmProduto = value; }
        }
        public string SgUnidade
        {
            get { return sgUnidade; }
            set { sgUnidade = value; }
        }
        public string DsProduto
        {
            get { return dsProduto; }
            set { dsProduto = value; }
        }
        public string CdGrupo
        {
            get { return cdGrupo; }
            set { cdGrupo = value; }
        }
        public string NmGrupo
        {
            get { return nmGrupo; }
            set { nmGrupo = value; }
        }
        public decimal Qt_estoque
        {
            get { return qt_estoque; }
            set { qt_estoque = value; }
        }
        public decimal VlUnitario
        {
            get { return vlUnitario; }
            set { vlUnitario = value; }
        }
        public decimal VlAjuste
        {
            get { return vlAjuste; }
            set { vlAjuste = value; }
        }
        public DateTime? DtValidade
        {
            get { return dtValidade; }
            set { dtValidade = value; }
        }
        public string NuLote
        {
            get { return nuLote; }
            set { nuLote = value; }
        }
        public int SqAlmoxarifado
        {
            get { return sqAlmoxarifado; }
            set { sqAlmoxarifado = value; }
        }
        public string NmAlmoxarifado
        {
            get { return nmAlmoxarifado; }
            set { nmAlmoxarifado = value; }
        }
        #endregion

        #region Construtores

        /// <summary>
        /// Edit mode: the product value and lot are read-only here. sqAlmoxarifado stays 0 until
        /// the caller sets SqAlmoxarifado, and Gravar sends that field as is.
        /// </summary>
        public frmCadItemInventario()
        {
            InitializeComponent();
            dlProduto.Clear();
            dlProduto.ReadOnlyValue = true;
            dlProduto.Focus();
            txtLote.ReadOnly = true;
            Estado = (int)Modo.ALTERAR;
        }
         /// <summary>
         /// Insert mode: the almoxarifado is fixed here and shown in the header label, and every
         /// product field starts empty.
         /// </summary>
         public frmCadItemInventario(int sqAlmoxarifado, string nmAlmoxarifado)
         {
             InitializeComponent();
             dlProduto.Clear();
             this.sqAlmoxarifado = sqAlmoxarifado;
             this.nmAlmoxarifado = nmAlmoxarifado;
             lblAlmoxarifado.Text = nmAlmoxarifado;
             Estado = (int)Modo.INCLUIR;
         }
        #endregion

        #region Métodos Privados

        /// <summary>
        /// Must stay paired with RemoverEvento. The designer already subscribes each of these
        /// handlers once, so every Remove/Add pair leaves exactly one subscription in place.
        /// </summary>
        private void AdicionarEvento()
        {
            mskValorTotal.TextChanged += new EventHandler(mskValorTotal_TextChanged);
            mskValorUnit.TextChanged += new EventHandler(mskValorUnit_TextChanged);
            txtQtd.TextChanged += new EventHandler(txtQtd_TextChanged);
            nudCasasDecimais.ValueChanged += new EventHandler(nudCasasDecimais_ValueChanged);
            nudCasasDecimaisTotal.ValueChanged += new EventHandler(nudCasasDecimais_ValueChanged);
        }

        /// <summary>
        /// Detaches the recalculation handlers so a handler can write to the other value fields
        /// without re-entering itself or the other handlers.
        /// </summary>
        private void RemoverEvento()
        {
            mskValorTotal.TextChanged -= new EventHandler(mskValorTotal_TextChanged);
            mskValorUnit.TextChanged -= new EventHandler(mskValorUnit_TextChanged);
            txtQtd.TextChanged -= new EventHandler(txtQtd_TextChanged);
            nudCasasDecimais.ValueChanged -= new EventHandler(nudCasasDecimais_ValueChanged);
            nudCasasDecimaisTotal.ValueChanged -= new EventHandler(nudCasasDecimais_ValueChanged);
        }

        private void Gravar()
        {
            Inventario inventario = new Inventario();

            // The product id, name and DataKeys come from the DataList, whose designer columns
            // marked DataKey fill sg_unidade, ds_produto and nm_grupo.
            this.sqProduto = Convert.ToInt32(dlProduto.SelectedValue);
            this.nmProduto = dlProduto.SelectedText;

            this.cdGrupo = mskGrupo.Text;
            this.qt_estoque = Convert.ToDecimal(txtQtd.Text);
            this.vlUnitario = Convert.ToDecimal(mskValorUnit.Text);
            this.vlAjuste = Convert.ToDecimal(mskValorAjuste.Text);
            this.nuLote = txtLote.Text;

            this.sgUnidade = dlProduto.DataKeys["sg_unidade"].ToString();
            this.dsProduto = dlProduto.DataKeys["ds_produto"].ToString();
            this.nmGrupo = dlProduto.DataKeys["nm_grupo"].ToString();

            if (!string.IsNullOrEmpty(mskDataValidade.Text.RemoveMask()))
                dtValidade = DateTime.Parse(mskDataValidade.Text);
            else
                dtValidade = null;
            Hashtable parametro = new Hashtable();

            parametro["nu_cnpj"] = frmPrincipal.nu_cnpj;

            parametro["dt_ano"] = frmPrincipal.anoReferencia;

            parametro["sq_almoxarifado"] = sqAlmoxarifado;
            parametro["sq_produto"] = sqProduto;
            parametro["qt_estoque"] = qt_estoque;
            parametro["vl_unitario"] = vlUnitario;
            parametro["vl_ajuste"] = vlAjuste;
            // A blank or whitespace-only lot is sent as "0".
            parametro["nu_lote"] = string.IsNullOrEmpty(nuLote.Trim()) ? "0" : nuLote; ;
            // dt_validade is left out of the table entirely when no date was typed, rather than
            // sent as null.
            if (!string.IsNullOrEmpty(mskDataValidade.Text.RemoveMask()))
                parametro["dt_validade"] = dtValidade;

            if (Estado == (int)Modo.INCLUIR)
                inventario.InserirItemCompleto(parametro);
            else
            if (Estado == (int)Modo.ALTERAR)
                inventario.AtualizarItemCompleto(parametro);
        }

        #endregion

        #region Métodos Públicos

        /// <summary>
        /// Precondition: sgUnidade, dsProduto, nmGrupo and cdGrupo must be non-null, because
        /// ToString is called on each one. Handlers are detached while the controls are filled, so
        /// the stored unit value and adjustment are not recalculated over.
        /// </summary>
        public void AtualizarFormulario()
        {
            RemoverEvento();

            dlProduto.SelectedValue = sqProduto.ToString();
            dlProduto.SelectedText = nmProduto;

            dlProduto.DataKeys["sg_unidade"] = sgUnidade.ToString();
            dlProduto.DataKeys["ds_produto"] = dsProduto.ToString();
            dlProduto.DataKeys["nm_grupo"] = nmGrupo.ToString();
            mskGrupo.Text = cdGrupo.ToString();
            txtQtd.Text = string.Format("{0:n2}", qt_estoque);
            // Both spinners are forced to 4 places, so a loaded unit value is shown with 4
            // decimals whatever precision it was saved with.
            nudCasasDecimais.Value = 4;
            mskValorUnit.Text = string.Format("{0:n" + nudCasasDecimais.Value + "}", vlUnitario);
            nudCasasDecimaisTotal.Value = 4;
            mskValorAjuste.CasasDecimais = 4;
            if (!txtQtd.Text.Equals("") && double.Parse(txtQtd.Text) > 0)
            {
                // Rebuilds the total as unit × quantity + adjustment. Example: 3.3333 × 3 + 0.0001
                // gives 10.0000. When the quantity is empty or zero, the total and adjustment
                // fields are left untouched.
                mskValorTotal.Text = string.Format("{0:n" + nudCasasDecimaisTotal.Value + "}", (vlUnitario * decimal.Parse(txtQtd.Text) + vlAjuste));
                mskValorAjuste.Text = string.Format("{0:n" + mskValorAjuste.CasasDecimais + "}", vlAjuste);
            }
            txtLote.Text = nuLote;
            // A null DateTime? gives an empty string here, which leaves the date field blank.
            mskDataValidade.Text = dtValidade.ToString();
            lblAlmoxarifado.Text = nmAlmoxarifado;
            Estado = (int)Modo.ALTERAR;

            AdicionarEvento();
        }

        #endregion

        #region Eventos

        private void frm_Load(object sender, EventArgs e)
        {

        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {

            // Only when both the required-control check and ValidarCampos pass does anything get
            // saved.
            if (RequiredControls.IsValid(this)
                && ValidarCampos())
            {
                try
                {
                    Gravar();
                    // DialogResult is set only after Gravar returns. If Gravar throws, the
                    // exception goes to Funcoes.TratarExcecao and the dialog stays open with no
                    // result.
                    this.DialogResult = DialogResult.OK;


                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private Boolean ValidarCampos()
        {
            // When this global flag is set, every check below is skipped, including the product
            // check.
            if (frmPrincipal.fl_permiteItemInventarioZerado)
                return true;

            // This rejects a lot made only of spaces. An empty lot passes and is later saved as
            // "0".
            if ((txtLote.Text.Trim().Length == 0) && (txtLote.Text.Length > 0))
            {
                MessageBox.Show("Número do lote inválido!", "Lote Inválido", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtLote.Focus();
                return false;
            }
            if (Convert.ToDouble(txtQtd.Text) <= 0)
            {
                MessageBox.Show("Número da quantidade inválido!", "Quantidade Inválido", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtQtd.Focus();
                return false;
            }
            if (Convert.ToDouble(mskValorUnit.Text) <= 0)
            {
                MessageBox.Show("Número do valor unitário inválido!", "Valor Unitário Inválido", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mskValorUnit.Focus();
                return false;
            }
            if (!dlProduto.ValueIsNotNull)
            {
                MessageBox.Show("Produto inválido!", "Produto Inválido", MessageBoxButtons.OK, MessageBoxIcon.Error);
                dlProduto.Focus();
                return false;
            }
            return true;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Every key press is suppressed, so no value can be typed into either spinner by hand.
        /// </summary>
        private void nudCasasDecimais_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        /// <summary>
        /// Both spinners share this handler. Both always end at nudCasasDecimais's value: total and
        /// adjustment take the unit spinner's place count, and nudCasasDecimaisTotal is written
        /// back to match. The total is then zeroed and recalculated through
        /// mskValorUnit_TextChanged.
        /// </summary>
        private void nudCasasDecimais_ValueChanged(object sender, EventArgs e)
        {
            RemoverEvento();

            this.mskValorUnit.CasasDecimais = (int)nudCasasDecimais.Value;
            this.nudCasasDecimais.Value = mskValorUnit.CasasDecimais;

            this.mskValorTotal.CasasDecimais = (int)nudCasasDecimais.Value;
            this.nudCasasDecimaisTotal.Value = mskValorTotal.CasasDecimais;


            this.mskValorAjuste.CasasDecimais = (int)nudCasasDecimais.Value;

            mskValorTotal.Text = string.Format("{0:n" + nudCasasDecimaisTotal.Value + "}", 0);
            AdicionarEvento();

            mskValorUnit_TextChanged(this, null);
        }

        /// <summary>
        /// Also wired to txtLote in the designer, so spaces are blocked in both fields.
        /// </summary>
        private void txtQtd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Total = quantity × unit, rounded to nudCasasDecimaisTotal places. The rounding
        /// difference becomes the adjustment. Example: 3 × 0.3333 = 0.9999; at 2 places the total
        /// is 1.00 and the adjustment is 1.00 − 0.9999 = 0.0001, shown as 0.0001 at 4 places or
        /// 0.00 at 2. An empty or non-positive quantity or unit value zeroes total and adjustment.
        /// </summary>
        private void mskValorUnit_TextChanged(object sender, EventArgs e)
        {
            RemoverEvento();
            if (!txtQtd.Text.Equals("") && decimal.Parse(txtQtd.Text) > 0 && !mskValorUnit.Text.Equals("") && decimal.Parse(mskValorUnit.Text) > 0)
            {
                mskValorTotal.Text = string.Format("{0:n" + nudCasasDecimaisTotal.Value + "}", decimal.Parse(txtQtd.Text) * decimal.Parse(mskValorUnit.Text));
                if ((decimal.Parse(txtQtd.Text) * decimal.Parse(mskValorUnit.Text)) < decimal.Parse(mskValorTotal.Text)
                    || (decimal.Parse(txtQtd.Text) * decimal.Parse(mskValorUnit.Text)) > decimal.Parse(mskValorTotal.Text))
                {
                    mskValorAjuste.Text = string.Format("{0:n" + nudCasasDecimaisTotal.Value + "}", (decimal.Parse(mskValorTotal.Text) - decimal.Parse(txtQtd.Text) * decimal.Parse(mskValorUnit.Text)));
                }
                else
                {
                    mskValorAjuste.Text = string.Format("{0:n" + mskValorAjuste.CasasDecimais + "}", 0);
                }
            }
            else
            {
                mskValorTotal.Text = string.Format("{0:n" + nudCasasDecimaisTotal.Value + "}", 0);
                mskValorAjuste.Text = string.Format("{0:n" + mskValorAjuste.CasasDecimais + "}", 0);
            }
            AdicionarEvento();
        }

        /// <summary>
        /// The reverse direction: unit = total ÷ quantity, rounded to nudCasasDecimais places, and
        /// the adjustment absorbs the remainder. Example: total 10.00, quantity 3, unit 3.3333 at 4
        /// places, adjustment 10.00 − 9.9999 = 0.0001. An empty or non-positive total or quantity
        /// zeroes unit and adjustment.
        /// </summary>
        private void mskValorTotal_TextChanged(object sender, EventArgs e)
        {
            RemoverEvento();
            if (!txtQtd.Text.Equals("") && decimal.Parse(txtQtd.Text) > 0 && !mskValorTotal.Text.Equals("") && decimal.Parse(mskValorTotal.Text) > 0)
            {
                mskValorUnit.Text = string.Format("{0:n" + nudCasasDecimais.Value + "}", decimal.Parse(mskValorTotal.Text) / decimal.Parse(txtQtd.Text));
                if ((decimal.Parse(txtQtd.Text) * decimal.Parse(mskValorUnit.Text)) < decimal.Parse(mskValorTotal.Text)
                    || (decimal.Parse(txtQtd.Text) * decimal.Parse(mskValorUnit.Text)) > decimal.Parse(mskValorTotal.Text))
                {
                    mskValorAjuste.Text = string.Format("{0:n" + mskValorAjuste.CasasDecimais + "}", (decimal.Parse(mskValorTotal.Text) - decimal.Parse(txtQtd.Text) * decimal.Parse(mskValorUnit.Text)));
                }
                else
                {
                    mskValorAjuste.Text = string.Format("{0:n" + mskValorAjuste.CasasDecimais + "}", 0);
                }
            }
            else
            {
                mskValorUnit.Text = string.Format("{0:n" + nudCasasDecimais.Value + "}", 0);
                mskValorAjuste.Text = string.Format("{0:n" + mskValorAjuste.CasasDecimais + "}", 0);
            }
            AdicionarEvento();
        }

        /// <summary>
        /// A quantity change keeps the unit value and recomputes total and adjustment from it.
        /// </summary>
        private void txtQtd_TextChanged(object sender, EventArgs e)
        {
            mskValorUnit_TextChanged(this, null);
        }

        #endregion


        /// <summary>
        /// Clears the controls that the product list's columns fill through TargetControl, so no
        /// group or unit stays behind from the previous product.
        /// </summary>
        private void dlProduto_AfterCleanValueMember(object sender, EventArgs e)
        {
            mskGrupo.Text = "";
            lblNmGrupo.Text = "";
            mskUnidade.Text = "";
        }

        #region Enums

        /// <summary>
        /// Only INCLUIR and ALTERAR are assigned or tested in this form.
        /// </summary>
        private enum Modo : int
        {
            INCLUIR = 1, ALTERAR = 2, EXCLUIR = 3, CANCELAR = 4, GRAVAR = 5, CONSULTAR = 6
        } 

        #endregion


    }
}

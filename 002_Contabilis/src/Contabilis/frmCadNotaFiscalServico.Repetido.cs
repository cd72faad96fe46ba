// Peça fora da compilação: declarações do primeiro commit que repetem as de outra peça da classe (a outra é compilada).
namespace Contabilis
{
    public partial class frmCadNotaFiscalServico
    {
        private MaskMoney txtInssRetido;
        private DataList dlContribuinte;
        private ComboBox cbbAno;
        private ComboBox cbbMes;
        private DataGridViewTextBoxColumn nu_nota_fiscal;
        private DataGridViewTextBoxColumn dt_ano;
        private DataGridViewTextBoxColumn nu_autenticacao;
        private DataGridViewTextBoxColumn nm_tomador;
        private DataGridViewTextBoxColumn dt_emissao;
        private DataGridViewTextBoxColumn vl_servico;
        private DataGridViewTextBoxColumn sq_economico;
        private DataGridViewTextBoxColumn vl_tributavel;
        private System.ComponentModel.IContainer components;

    }
}

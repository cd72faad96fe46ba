/*
 * Builds one node of the beneficiary tree from a data row and finds whether a tree node holds the
 * CPF shown in the form. Each node keeps the CPF in DataKey and the tax type in AccessibleName. It
 * also keeps its change state in Tag and its icon index in ImageIndex. The node's icon is chosen
 * from the beneficiary's income totals in DtBeneficiariosTributacao and from the row's fl_situacao
 * flag.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using _ixvivex.Tauro.Utils;
using DevComponents.AdvTree;
using Ionic.Zip;

namespace Contabilis
{
    public partial class frmCadDirf : Office2007Form
    {
        #region Beneficiários já habilitados
        /// <summary>
        /// The values are used as ImageIndex values for the nodes, so they must match icon
        /// positions 1 and 2 in the tree's image list.
        /// </summary>
        private enum SITUACAO_BENEFICIARIO { Ativo = 1, Inativo = 2 };
        private void InsertBeneficiarioNaTree(DataRow row)
        {
            var cpf = row["nu_cpfFunc"].ToString();
            var nmBenef = row["nm_funcionario"].ToString();
            var tpTrib = row["tp_tributacao"].ToString();
            var flSituacao = (bool)row["fl_situacao"];

            // Any tp_tributacao other than "1" is labelled as retired, including an empty value.
            var descricaoTributacao = tpTrib == "1" ? "Funcionário" : "Aposentado";

            var n = new DevComponents.AdvTree.Node();
            n.Tag = ESTADO_ALTERACAO_BENEFICIARIO.NaoAlterado;
            n.Text = string.Format("{0} ( {1} - {2})", nmBenef, cpf, descricaoTributacao);

            //Caso o beneficiário ainda não tenha rendimentos, ele deve ficar marcado como NaoAlterado e com flg_situacao inativo

            object oRend = DtBeneficiariosTributacao.Compute("SUM(vl_rendimentos)", string.Format("nu_cpfFunc = '{0}' and tp_tributacao = '{1}'", cpf, tpTrib));
            object oInss65 = DtBeneficiariosTributacao.Compute("SUM(vl_parcelainseta65)", string.Format("nu_cpfFunc = '{0}' and tp_tributacao = '{1}'", cpf, tpTrib));
            // Compute gives DBNull when no row matches the CPF and type, so a beneficiary with no
            // rows counts as zero.
            decimal vlRend = (oRend == null || oRend is DBNull) ? 0m : Convert.ToDecimal(oRend);
            decimal vlInss65 = (oInss65 == null || oInss65 is DBNull) ? 0m : Convert.ToDecimal(oInss65);


            // Income plus the exempt over-65 part decides the icon. For example, 0 + 0 makes the
            // node inactive whatever fl_situacao says, while 0 + 150 lets fl_situacao choose.
            if ((vlRend + vlInss65) > 0)
            {
                //Funcionários com algum rendimento
                n.ImageIndex = flSituacao ? 1 : 2;
            }
            else
            {
                //Funcionários sem rendimentos
                n.ImageIndex = (int)SITUACAO_BENEFICIARIO.Inativo;            
            }

            // Other methods read DataKey and AccessibleName back to filter the income rows by CPF
            // and tax type.
            n.DataKey = cpf;
            n.AccessibleName = tpTrib;
            this.advtBeneficiarios.Nodes.Add(n);
        }
        private enum ESTADO_ALTERACAO_BENEFICIARIO { Alterado = '1', NaoAlterado = '2' }
        /// <summary>
        /// The masked text is compared with its mask removed, so it matches the unmasked CPF stored
        /// in DataKey.
        /// </summary>
        private bool ExisteNoAdvTree(DevComponents.AdvTree.Node x)
        {
            return x.DataKey.ToString().Equals(((Control)mskCPFFuncionario).Text.RemoveMask());
        }
        #endregion
    }
}

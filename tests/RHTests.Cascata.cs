/*
 * A bulk employee edit is driven through the wizard's private fields, read with Campo. Tree nodes
 * choose which fields change, each Next fills one page, and searching by name adds each employee
 * to the list. The last Next starts the bgwFunc worker; the test waits for it, then checks the
 * per-row status in DtFuncionarios and the saved Funcionario rows. The second test prints an
 * employee's registration sheet and looks for her name and position in the printed text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Contabilis;
using DevComponents.DotNetBar;
using _ixvivex.Tauro.Components;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// Alteração em grupo de funcionários (frmCadFuncionarioRHCascata): o assistente aberto como o botão da aba RH o abre.
    /// </summary>
    public partial class RHTests
    {
        /// <summary>
        /// This second employee is created by the test and deleted both before it runs and in
        /// finally.
        /// </summary>
        private const string CPF_CASCATA = "13579246805";

        /// <summary>
        /// Marcados na árvore o banco e a agência (a operação não) e o "Declara SEFIP"; dois funcionários acrescentados à
        /// lista recebem o banco, a agência e a SEFIP, cada um mantém a sua operação, e o cargo da funcionária fica.
        /// </summary>
        [Fact]
        public void AlteracaoEmGrupo_MudaOsCamposMarcadosDosFuncionarios()
        {
            PrepararFolha(true);
            // Deleting also by matrícula 9302 keeps the insert below from clashing with another
            // employee that already holds that matrícula.
            Executar("DELETE FROM Funcionario WHERE nu_cnpj = '" + CNPJ + "' AND (nu_cpffunc = '" + CPF_CASCATA + "' OR nu_matricula = '9302')");
            // This employee starts with bank 237 and operation 013, so the run must change the
            // bank to 001 and leave the operation at 013.
            Executar("INSERT INTO Funcionario (nu_cnpj, nu_cpffunc, nu_matricula, nm_funcionario, fl_situacao, fl_folha, cd_banco, nu_tipooperacao) VALUES ('" + CNPJ + "', '" + CPF_CASCATA + "', '9302', 'JOAO DA CASCATA', 1, 1, '237', '013')");
            // The payroll employee starts with operation 001 and SEFIP off, so the run must turn
            // SEFIP on and keep 001.
            Executar("UPDATE Funcionario SET nu_tipooperacao = '001', fl_declarasefip = 0 WHERE nu_cnpj = '" + CNPJ + "' AND nu_cpffunc = '" + CPF_FOLHA + "'");
            frmPrincipal principal = Iniciar();
            try
            {
                frmCadFuncionarioRHCascata tela = Abrir(principal, new frmCadFuncionarioRHCascata());
                TreeView arvore = Campo<TreeView>(tela, "treeView");
                TreeNode banco = arvore.Nodes["tbBanco"], sefip = arvore.Nodes["tbSefip"];
                // The chained assignment checks the bank node and its bank and agency children;
                // the operation child stays unchecked, so that field is not changed.
                banco.Checked = banco.Nodes["pnBanco"].Checked = banco.Nodes["pnAgencia"].Checked = true;
                sefip.Checked = sefip.Nodes["pnDeclaraSefip"].Checked = true;
                ButtonX avancar = Campo<ButtonX>(tela, "btnNext");

                avancar.PerformClick();
                // After the first Next, the test expects the first tab page of the wizard to be
                // the bank page.
                Assert.Equal("tbBanco", Campo<System.Windows.Forms.TabControl>(tela, "tbWizard").TabPages[0].Name);
                Campo<DataList>(tela, "dlBanco").SelectedValue = "001";
                Campo<MaskedTextBox>(tela, "mskAgencia").Text = "4321";
                avancar.PerformClick();
                Campo<CheckBox>(tela, "chkDeclaraSefip").Checked = true;
                avancar.PerformClick();

                foreach (string nome in new[] { "MARIA DA FOLHA", "JOAO DA CASCATA" })
                {
                    Campo<ToolStripTextBox>(tela, "txtPesquisar").Text = nome;
                    Campo<ToolStripButton>(tela, "tsPesquisar").PerformClick();
                }
                BackgroundWorker alteracao = Campo<BackgroundWorker>(tela, "bgwFunc");
                List<string> avisos = Responder(() => avancar.PerformClick());
                // Polls up to 600 times with 100 ms of event processing each, about 60 seconds,
                // stopping as soon as the worker is idle.
                for (int i = 0; i < 600 && alteracao.IsBusy; i++)
                    Processar(100);
                avisos.AddRange(Responder(() => { }));

                DataTable grade = Campo<DataTable>(tela, "DtFuncionarios");
                // On failure, the message lists each row's status and error text next to the
                // avisos.
                Assert.True(grade.Rows.Count == 2 && grade.Rows.Cast<DataRow>().All(r => r["ds_status"].ToString() == "Sucesso"),
                    string.Join(" | ", avisos) + " | " + string.Join(" | ", grade.Rows.Cast<DataRow>().Select(r => r["ds_status"] + ": " + r["ds_erroMensagem"])));
                DataTable gravados = Consultar("SELECT nu_cpffunc, cd_banco, cd_agencia, nu_tipooperacao, fl_declarasefip FROM Funcionario WHERE nu_cnpj = '" + CNPJ + "' AND nu_cpffunc IN ('" + CPF_FOLHA + "', '" + CPF_CASCATA + "') ORDER BY nu_cpffunc");
                Assert.Equal(new[] { "001", "001" }, gravados.Rows.Cast<DataRow>().Select(r => r["cd_banco"].ToString()));
                Assert.Equal(new[] { "4321", "4321" }, gravados.Rows.Cast<DataRow>().Select(r => r["cd_agencia"].ToString()));
                // The arrays follow ORDER BY nu_cpffunc, with CPF_CASCATA's row first, so 013 and
                // 001 are each employee's own unchanged operation.
                Assert.Equal(new[] { "013", "001" }, gravados.Rows.Cast<DataRow>().Select(r => r["nu_tipooperacao"].ToString()));
                Assert.All(gravados.Rows.Cast<DataRow>(), r => Assert.True(Convert.ToBoolean(r["fl_declarasefip"])));
                // The position was not marked in the tree, so the payroll employee's link to
                // position 9301 must still exist.
                Assert.Equal(1, Convert.ToInt32(Consultar("SELECT COUNT(*) FROM Cargo_funcionario WHERE nu_cnpj = '" + CNPJ + "' AND nu_cpffunc = '" + CPF_FOLHA + "' AND cd_cargo = '9301'").Rows[0][0]));
            }
            finally
            {
                Terminar(principal);
                // The employee inserted at 475 is deleted after the windows are closed.
                Executar("DELETE FROM Funcionario WHERE nu_cnpj = '" + CNPJ + "' AND nu_cpffunc = '" + CPF_CASCATA + "'");
            }
        }

        /// <summary>
        /// Ficha cadastral: a funcionária da folha, com o CPF e a matrícula na tela do cadastro, é impressa com o cargo.
        /// </summary>
        [Fact]
        public void FichaCadastral_ImprimeOsDadosDoFuncionario()
        {
            PrepararFolha(true);
            frmPrincipal principal = Iniciar();
            try
            {
                frmCadFuncionarioRH tela = Abrir(principal, new frmCadFuncionarioRH());
                Controle<MaskedTextBox>(tela, "mskCpf").Text = CPF_FOLHA;
                Controle<MaskedTextBox>(tela, "mskMatricula").Text = MATRICULA_FOLHA;
                List<string> avisos = Responder(() => Clicar(tela, "btnImprimir"));
                // Printing must open a report form; otherwise the avisos explain what the screen
                // showed instead.
                Assert.True(Application.OpenForms.Cast<Form>().Any(f => f is _ixvivex.Report.frmRelatorio), string.Join(" | ", avisos));
                string texto = TextoImpresso();
                Assert.Contains("MARIA DA FOLHA", texto);
                Assert.Contains("Agente Administrativo", texto);
            }
            finally
            {
                Terminar(principal);
            }
        }
    }
}

/*
 * Loads the unit's products, keyed by frmPrincipal.nu_cnpj, into a DataTable whose fl_catalogo
 * column is turned into bool so the grid's checkbox column can edit it. The grid shows the table
 * through its DefaultView, so the search filter and Marcar act only on visible rows. Gravar reads
 * every row of the table, so marks on hidden products are saved too. Saving and cancelling both
 * end by calling Carregar, which replaces the table with what the database holds. Printing queries
 * the stored catalogue itself, not the marks on screen.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;

namespace Contabilis
{
    /// <summary>
    /// Catálogo de produtos da unidade gestora: os produtos cadastrados, marcados os que fazem parte do catálogo
    /// (Catalogo_produto). Gravar substitui o catálogo da unidade pelos produtos marcados.
    /// </summary>
    public partial class frmCatalogoProduto : DevComponents.DotNetBar.Office2007Form
    {
        #region Declaração e Inicialização de Variáveis

        /// <summary>
        /// Replaced by a new table on each Carregar; the grid is bound to its DefaultView.
        /// </summary>
        private DataTable DtProdutos = new DataTable();

        #endregion

        #region Construtor
        public frmCatalogoProduto()
        {
            InitializeComponent();
            // Only the five designer columns show, bound by DataPropertyName; extra columns from
            // the query stay hidden.
            gridProdutos.AutoGenerateColumns = false;
        }
        #endregion

        #region Metodos

        /// <summary>
        /// Lê os produtos da unidade com a marca de quem está no catálogo.
        /// </summary>
        private void Carregar()
        {
            Hashtable H = new Hashtable();
            H["nu_cnpj"] = frmPrincipal.nu_cnpj;
            DataTable lidos = CatalogoProduto.ConsultarCompleto(H);
            // a marca vem do banco como número: a coluna da grade é de caixas de marcar
            DtProdutos = lidos.Clone();
            DtProdutos.Columns["fl_catalogo"].DataType = typeof(bool);
            foreach (DataRow linha in lidos.Rows)
                DtProdutos.Rows.Add(linha.ItemArray.Select((valor, i) => lidos.Columns[i].ColumnName == "fl_catalogo" ? (object)NoCatalogo(linha) : valor).ToArray());
            // Clone keeps any ReadOnly flag from the query result; clearing them lets checkbox
            // edits and Marcar write into the rows.
            foreach (DataColumn coluna in DtProdutos.Columns)
                coluna.ReadOnly = false;
            gridProdutos.DataSource = DtProdutos.DefaultView;
            // Reapplies the current search text to the new view and refreshes the counter.
            Filtrar();
        }

        /// <summary>
        /// Mostra só os produtos cujo código, nome ou grupo contêm o texto da busca (o catálogo gravado continua
        /// sendo o de todos os produtos).
        /// </summary>
        private void Filtrar()
        {
            // Wraps *, %, [ and ] in brackets so LIKE matches them literally, and doubles quotes
            // for the filter's string literal: "50%" becomes "50[%]", "d'agua" becomes "d''agua".
            string busca = System.Text.RegularExpressions.Regex.Replace(txtBuscar.Text.Trim(), @"[*%\[\]]", "[$0]").Replace("'", "''");
            // The code is converted to a string so LIKE can match part of a number; blank text
            // clears the filter.
            DtProdutos.DefaultView.RowFilter = string.IsNullOrEmpty(busca) ? "" :
                "Convert(sq_produto, 'System.String') LIKE '%" + busca + "%' OR nm_produto LIKE '%" + busca + "%' OR nm_grupo LIKE '%" + busca + "%'";
            // Counts only the rows that pass the filter.
            tsContador.Text = DtProdutos.DefaultView.Count + " Produto(s)";
        }

        private static bool NoCatalogo(DataRow linha)
        {
            // A null mark counts as not in the catalogue; a numeric mark is true when nonzero.
            return linha["fl_catalogo"] != DBNull.Value && Convert.ToBoolean(linha["fl_catalogo"]);
        }

        /// <summary>
        /// Grava o catálogo: o da unidade é apagado e os produtos marcados entram de novo.
        /// </summary>
        private void Gravar()
        {
            List<CatalogoProduto> lista = new List<CatalogoProduto>();
            // Walks Rows, not the filtered view, so products hidden by the search are still saved.
            foreach (DataRow linha in DtProdutos.Rows)
            {
                if (!NoCatalogo(linha))
                    continue;
                CatalogoProduto item = new CatalogoProduto();
                item.NuCnpj = frmPrincipal.nu_cnpj;
                item.SqProduto = Convert.ToInt32(linha["sq_produto"]);
                lista.Add(item);
            }
            Hashtable keysExclusao = new Hashtable();
            keysExclusao["nu_cnpj"] = frmPrincipal.nu_cnpj;
            // Called even when nothing is marked, with an empty list.
            new CatalogoProduto().Inserir(lista, keysExclusao);
        }

        private void Marcar(bool marca)
        {
            // Only rows visible under the current filter are changed.
            foreach (DataRowView linha in DtProdutos.DefaultView)
                linha["fl_catalogo"] = marca;
        }

        #endregion

        #region Eventos dos Componentes

        private void frmCatalogoProduto_Load(object sender, EventArgs e)
        {
            try
            {
                Carregar();
                tsMensagem.Text = "Marque os produtos do catálogo e grave";
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // Commits a checkbox still being edited, so the last click reaches DtProdutos before
            // Gravar reads it.
            gridProdutos.EndEdit();
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    Gravar();
                    // Reloads so the grid shows what was stored.
                    Carregar();
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            try
            {
                // Reloading drops every unsaved mark.
                Carregar();
                tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            MostraEspera espera = new MostraEspera();
            Relatorio relatorio = new Relatorio("relCatalogoProduto.frx");
            // Report editing in the viewer is allowed only for the "Root" profile.
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
            try
            {
                espera.Executar(true);
                Hashtable parametros = new Hashtable();
                parametros["@Titulo"] = "Catálogo de Produtos";
                parametros["@Informativo"] = "";
                parametros["@Federacao"] = frmPrincipal.federacao;
                parametros["@Empresa"] = frmPrincipal.nm_unidGestora;
                parametros["@Exercicio"] = frmPrincipal.anoReferencia;
                parametros["@Sistema"] = frmPrincipal.RodapeReport;

                Hashtable H = new Hashtable();
                H["nu_cnpj"] = frmPrincipal.nu_cnpj;
                // The report asks for the stored catalogue rows, so unsaved marks do not appear in
                // it.
                H["fl_catalogo"] = "1";
                relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                relatorio.RegistrarDados(CatalogoProduto.ConsultarCompleto(H));
                relatorio.AddParametro(parametros);
                // The wait display is closed before the viewer opens; the finally block closes it
                // again when an exception skips this line.
                espera.Executar(false);
                Viewer.Instance.AddRelatorio(relatorio);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                espera.Executar(false);
            }
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            Filtrar();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same filter as the Buscar button.
            if (e.KeyCode == Keys.Enter) Filtrar();
        }

        private void btnMarcarTodos_Click(object sender, EventArgs e)
        {
            Marcar(true);
        }

        private void btnDesmarcarTodos_Click(object sender, EventArgs e)
        {
            Marcar(false);
        }

        #endregion
    }
}

/*
 * Holds session-wide settings for the process screens in one shared, lazily built instance, and
 * offers helpers for grid rows, situation codes and e-mail bodies. The first read of Instance
 * creates the object and copies matching values from the open main form by reflection. Clear drops
 * it so the next read rebuilds it. The row helpers pull DataRow objects out of grid rows bound to
 * DataRowView items. The situation helpers translate between the enum, "major:minor" tag strings
 * and display labels, and getBodyEmail renders an HTML message from an embedded template using the
 * unit and state properties.
 */
using _ixvivex.Funcoes;
using ContabilisBusinessRules;
using DevComponents.AdvTree;
using DevComponents.DotNetBar.SuperGrid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using _ixvivex.Dominus;
using _ixvivex.Web;

namespace ContabilisComponents.Processo.Shared
{
    public class DataContext
    {
        #region property
        /// <summary>
        /// Situation of a process. Seven of the nine values have tag strings in the converters
        /// below; PESQUISAAVANCADA and ESIC have none and fall to the defaults there.
        /// </summary>
        public enum TipoSituacao
        {
            RASCUNHOS = 0,
            PENDENTES = 1,
            ENVIADOS = 2,
            RECEBIDOS = 3,
            CANCELADOS = 4,
            CONCLUIDOS = 5,
            MALADIRETA = 6,
            PESQUISAAVANCADA = 7,
            ESIC = 8
        }
        /// <summary>
        /// Fl_NumeracaoDiariaProcesso
        /// </summary>
        public bool Fl_NumeracaoDiariaProcesso { get; set; }

        /// <summary>
        /// Fl_DataHoraProcesso
        /// </summary>
        public bool Fl_DataHoraProcesso { get; set; }

        /// <summary>
        /// Fl_Roteiro
        /// </summary>
        public bool Fl_Roteiro { get; set; }

        /// <summary>
        /// Nu_Cnpj
        /// </summary>
        public string Nu_Cnpj { get; set; }

        /// <summary>
        /// Nu_CnpjReferencia
        /// </summary>
        public string Nu_CnpjReferencia { get; set; }

        /// <summary>
        /// AnoReferencia
        /// </summary>
        public string AnoReferencia { get; set; }

        /// <summary>
        /// Nu_CpfUsuario
        /// </summary>
        public string Nu_CpfUsuario { get; set; }

        /// <summary>
        /// Nm_Perfil
        /// </summary>
        public string Nm_Perfil { get; set; }

        /// <summary>
        /// Nm_Contador
        /// </summary>
        public string Nm_Contador { get; set; }

        /// <summary>
        /// Nm_FuncaoContador
        /// </summary>
        public string Nm_FuncaoContador { get; set; }

        /// <summary>
        /// Federacao
        /// </summary>
        public string Federacao { get; set; }

        /// <summary>
        /// Nm_UnidGestora
        /// </summary>
        public string Nm_UnidGestora { get; set; }

        /// <summary>
        /// MesReferencia
        /// </summary>
        public string MesReferencia { get; set; }

        /// <summary>
        /// RodapeReport
        /// </summary>
        public string RodapeReport { get; set; }

        /// <summary>
        /// Nm_Cidade
        /// </summary>
        public string Nm_Cidade { get; set; }

        /// <summary>
        /// LogoMarca
        /// </summary>
        public Object LogoMarca { get; set; }

        /// <summary>
        /// Fl_Resolucao296Tce
        /// </summary>
        public bool Fl_Resolucao296Tce { get; set; }

        /// <summary>
        /// formulario
        /// O formulário que instanciou a página Html.
        /// </summary>
        public _ixvivex.Dominus.Formulario Formulario { get; set; }

        /// <summary>
        /// Ds_LinkPortal
        /// </summary>
        public string Ds_LinkPortal { get; set; }

        /// <summary>
        /// Sg_uf
        /// </summary>
        public string Sg_uf { get; set; }

        /// <summary>
        /// UsuarioEmulated
        /// </summary>
        public bool UsuarioEmulated { get; set; }

        /// <summary>
        /// Backing field for NuCpfEmulate; empty until set or until the getter first fills it.
        /// </summary>
        private string nuCpfEmulate;

        /// <summary>
        /// NuCpfEmulate
        /// </summary>
        public string NuCpfEmulate
        {
            get
            {
                // When nothing was set, the getter copies the user's CPF into the field and keeps
                // it. Once filled, later changes to Nu_CpfUsuario are no longer seen here.
                if (String.IsNullOrEmpty(this.nuCpfEmulate))
                    nuCpfEmulate = this.Nu_CpfUsuario;
                return nuCpfEmulate;
            }
            set { this.nuCpfEmulate = value; }
        }

        /// <summary>
        /// NuMatriculaEmulate
        /// </summary>
        public string NuMatriculaEmulate { get; set; }

        /// <summary>
        /// NmNomeEmulate
        /// </summary>
        public string NmNomeEmulate { get; set; }

        /// <summary>
        /// LastSelectedNode
        /// </summary>
        public Node LastSelectedNode { get; set; }

        /// <summary>
        /// Shared instance, rebuilt on the next Instance read after Clear or after being set to
        /// null.
        /// </summary>
        private static DataContext instance;

        public static DataContext Instance
        {
            get
            {
                // The object is stored in the static field before the copy runs, so later reads
                // get it even if no main form is open.
                if (instance == null)
                {
                    instance = new DataContext();

                    // SingleOrDefault throws if more than one open form is named "frmPrincipal";
                    // none gives null and leaves every property at its default.
                    var f = Application.OpenForms.Cast<Form>().Where(p => p.Name == "frmPrincipal").SingleOrDefault();
                    if (f != null)
                    {
                        FieldInfo[] fields = f.GetType().GetFields();
                        PropertyInfo[] properts = instance.GetType().GetProperties();

                        if (fields != null)
                        {
                            foreach (var campoForm in fields)
                            {
                                foreach (var campoDataContext in properts)
                                {
                                    // Names are compared without case, so a form field "nm_cidade"
                                    // fills Nm_Cidade. Values are read with a null target, which
                                    // reads them as static fields of the form's class.
                                    if (campoForm.Name.ToLower() == campoDataContext.Name.ToLower())
                                        campoDataContext.SetValue(instance, campoForm.GetValue(null), null);
                                }
                            }
                        }
                    }
                }

                return instance;
            }
            set { instance = value; }
        }

        #endregion

        public static void Clear()
        {
            // Forces the next Instance read to build a fresh object and copy the form values
            // again.
            instance = null;
        }

        /// <summary>
        /// Pega a única linha selecionada pelo usuário no grid.
        /// </summary>
        /// <param name="row">Linha do grid</param>
        /// <returns>Linha selecionada.</returns>
        public DataRow GetSelectedRowsCheckeds(GridRow row)
        {
            DataRow selectedData = null;
            // Unchecked rows give null, so callers must test the result. DataItem is cast to
            // DataRowView, so the grid must be bound to a DataTable or DataView.
            if (row.Checked)
            {
                selectedData = ((DataRowView)row.DataItem).Row;
            }
            return selectedData;
        }

        /// <summary>
        /// Pega as linhas selecionadas pelo usuário no grid.
        /// </summary>
        /// <param name="rows">Linhas do grid</param>
        /// <returns>Linhas selecionadas.</returns>
        public DataRow[] GetSelectedRowsCheckeds(List<GridRow> rows)
        {
            // The first row only supplies the table schema; an empty list throws here. Clone
            // copies columns without data.
            DataTable tableSelecteds = ((DataRowView)rows[0].DataItem).Row.Table.Clone();

            foreach (GridRow row in rows)
            {
                if (row.Checked)
                {
                    // ImportRow copies the row into the new table, so the returned rows are
                    // copies: edits to them do not reach the grid's source table.
                    tableSelecteds.ImportRow(((DataRowView)row.DataItem).Row);
                }
            }

            return tableSelecteds.AsEnumerable().ToArray();
        }

        public DataRow ConvertToDataRow(GridRow row, bool checkIsActive = true)
        {
            DataRow selectedData = null;
            if (row != null)
            {
                // With checkIsActive true, only the grid's active row yields a DataRow; any other
                // row gives null. Passing false returns the row regardless.
                if (checkIsActive)
                {
                    if (row.IsActive)
                        selectedData = ((DataRowView)row.DataItem).Row;
                }
                else
                {
                    selectedData = ((DataRowView)row.DataItem).Row;
                }
            }
            return selectedData;
        }

        public TipoSituacao tagStringToTipoSituacao(string tagString)
        {
            // Unknown, null or empty tags fall back to RASCUNHOS, the same result as "1:1".
            var result = TipoSituacao.RASCUNHOS;

            switch (tagString)
            {
                case "1:1":
                    return TipoSituacao.RASCUNHOS;

                case "2:1":
                    return TipoSituacao.PENDENTES;

                case "2:0":
                    return TipoSituacao.ENVIADOS;

                case "4:1":
                    return TipoSituacao.RECEBIDOS;

                case "6:3":
                    return TipoSituacao.CANCELADOS;

                case "5:2":
                    return TipoSituacao.CONCLUIDOS;

                // Both minor codes map to MALADIRETA, but the reverse conversion always gives
                // "13","2", so "13:1" does not round trip.
                case "13:1":
                case "13:2":
                    return TipoSituacao.MALADIRETA;

                default:
                    return result;
            }

        }

        public String[] tipoSituacaoToTagString(TipoSituacao situacao)
        {

            // Returns the same two codes as the tag strings above, split into an array: ENVIADOS
            // gives {"2","0"}, which joins back to "2:0" and converts to ENVIADOS again.
            switch (situacao)
            {
                case TipoSituacao.RASCUNHOS:
                    return new String[] { "1", "1" };
                case TipoSituacao.PENDENTES:
                    return new String[] { "2", "1" };
                case TipoSituacao.ENVIADOS:
                    return new String[] { "2", "0" };
                case TipoSituacao.RECEBIDOS:
                    return new String[] { "4", "1" };
                case TipoSituacao.CANCELADOS:
                    return new String[] { "6", "3" };
                case TipoSituacao.CONCLUIDOS:
                    return new String[] { "5", "2" };
                case TipoSituacao.MALADIRETA:
                    return new String[] { "13", "2" };
                // PESQUISAAVANCADA and ESIC land here and get the RASCUNHOS codes.
                default:
                    return new String[]{ "1","1"};
            }

        }

        public String SituacaoToString(TipoSituacao situacao)
        {

            // Display label for a situation; PESQUISAAVANCADA and ESIC give an empty string.
            switch (situacao)
            {
                case TipoSituacao.RASCUNHOS:
                    return "Rascunhos";
                case TipoSituacao.PENDENTES:
                    return "Pendentes";
                case TipoSituacao.ENVIADOS:
                    return "Enviados";
                case TipoSituacao.RECEBIDOS:
                    return "Recebidos";
                case TipoSituacao.CANCELADOS:
                    return "Cancelados";
                case TipoSituacao.CONCLUIDOS:
                    return "Concluídos";
                case TipoSituacao.MALADIRETA:
                    return "Mala Direta";
                default:
                    return "";
            }

        }

        /// <summary>
        /// With the defaults, displayButton "none", link "#" and empty txtBotao, the values passed
        /// to the template hide the button; callers pass other values to show it. url becomes the
        /// logo address.
        /// </summary>
        public string getBodyEmail(string titulo, string nome, string texto, string url, string displayButton = "none", string link = "#", string txtBotao = "")
        {
            clsUtil 
            Util = new clsUtil();

            var email = new List<EmailResolucao>();
            email.Add(new EmailResolucao()
            {
                UnidadeGestora = Nm_UnidGestora + "/" + Sg_uf,
                Titulo = titulo,
                DisplayFila = "none",
                Data = Util._ixvivexDataExtenso(_ixvivex.Tauro.Funcoes.DataHoraServidor(), true),
                Nome = nome,
                Texto = texto,
                DisplayButton = displayButton,
                Link = link,
                TxtBotao = txtBotao,
                UrlLogo = url
            });

            // The template is loaded from an embedded resource by this fixed name, and the
            // single-item list fills its repeated section once.
            var template = new RepeaterHtmlTemplate("Contabilis.Processo.Templates.body_email.htm", RepeaterHtmlTemplate.Ambiente.Desenvolvimento);
            template.SetDataSource<EmailResolucao>(email);

            return template.ToHtml();
        }

    }
}

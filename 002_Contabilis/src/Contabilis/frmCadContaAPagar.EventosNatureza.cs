/*
 * Builds and queries an in-memory lookup table that pairs natureza codes with sub-event codes, a
 * person-type marker and a category, and handles several events of frmCadContaAPagar.
 * PreencherTabelaEventosNatureza rebuilds the shared DtItensEventosNatureza table from fixed rows.
 * PreencherListaSubeventosGlobal then reads a filtered copy of that table and returns a
 * semicolon-separated list of sub-event codes, so the table must be filled before the list is
 * requested. The binding-complete handler turns the document-type combo and the liquidation
 * sub-event list on or off according to the row counts of several grids. When the form is
 * activated in state 2, a BackgroundWorker loads the full payable record on a worker thread
 * through ContasApagar.ConsultarCompleto.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Contabilis
{
    public partial class frmCadContaAPagar : DevComponents.DotNetBar.Office2007Form
    {

        /// <summary>
        /// Rebuilds DtItensEventosNatureza from scratch with four columns and a fixed list of rows,
        /// replacing any table held before. Rows are added in the order written, which is the order
        /// PreencherListaSubeventosGlobal later emits their codes. The table holds 90 rows when the
        /// conditional block is skipped and 92 when it runs.
        /// </summary>
        public void PreencherTabelaEventosNatureza()
        {
            // Clearing the field first makes the null test below always true, so each call
            // discards the earlier table instead of appending a second copy of every row.
            DtItensEventosNatureza = null;
            if (DtItensEventosNatureza == null)
            {
                DtItensEventosNatureza = new System.Data.DataTable();
                // A DataColumn created with only a name defaults to type string, so every value
                // below, including a code such as "02", is stored as text and keeps its leading
                // zero.
                DtItensEventosNatureza.Columns.Add(new System.Data.DataColumn("cd_natureza"));
                DtItensEventosNatureza.Columns.Add(new System.Data.DataColumn("cd_subEvento"));
                DtItensEventosNatureza.Columns.Add(new System.Data.DataColumn("tp_pessoa"));
                DtItensEventosNatureza.Columns.Add(new System.Data.DataColumn("cd_categoria"));
            }
            // One row variable is reused throughout. NewRow creates a detached row with the
            // table's schema, and that row joins the table only at Rows.Add, so its fields must be
            // set before the Add.
            System.Data.DataRow dRow;
            dRow = dRow = DtItensEventosNatureza.NewRow();
            // Each group of five statements adds one row, and every value is a literal string. A
            // natureza code may appear in several rows, one for each of its sub-events.
            dRow["cd_natureza"] = "319001";
            dRow["cd_subEvento"] = "23";
            // A tp_pessoa of "-" lets the row pass PreencherListaSubeventosGlobal's filter for any
            // person type, not only when the full list is requested.
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "319003";
            dRow["cd_subEvento"] = "23";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "319004";
            // This is the only row that uses sub-event 5.
            dRow["cd_subEvento"] = "5";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "319005";
            dRow["cd_subEvento"] = "23";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "319008";
            dRow["cd_subEvento"] = "23";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "339008";
            dRow["cd_subEvento"] = "40";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "319011";
            dRow["cd_subEvento"] = "1";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            // This second row for 319011 pairs the same natureza with a different sub-event, so a
            // lookup by natureza alone can return more than one row.
            dRow["cd_natureza"] = "319011";
            dRow["cd_subEvento"] = "2";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "319013";
            dRow["cd_subEvento"] = "20";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "319113";
            dRow["cd_subEvento"] = "20";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "339014";
            dRow["cd_subEvento"] = "26";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "339014";
            dRow["cd_subEvento"] = "24";
            dRow["tp_pessoa"] = "-";
            // Rows with sub-event 24 carry category "02" here and for 339030, 339036 and 339039.
            // Every other row carries "0".
            dRow["cd_categoria"] = "02";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "319016";
            // 319016 lists sub-events 3 and 4, and no other row uses either code.
            dRow["cd_subEvento"] = "3";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "319016";
            dRow["cd_subEvento"] = "4";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "339018";
            dRow["cd_subEvento"] = "33";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "339019";
            dRow["cd_subEvento"] = "22";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "339019";
            dRow["cd_subEvento"] = "23";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "339019";
            dRow["cd_subEvento"] = "41";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "329021";
            dRow["cd_subEvento"] = "39";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "329022";
            dRow["cd_subEvento"] = "39";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "339030";
            dRow["cd_subEvento"] = "12";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "339030";
            dRow["cd_subEvento"] = "24";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "02";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "339031";
            dRow["cd_subEvento"] = "33";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "339032";
            dRow["cd_subEvento"] = "25";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "339033";
            dRow["cd_subEvento"] = "34";
            // These paired rows are the only ones whose tp_pessoa is "F" or "J". For 339033,
            // 339034 and 339035, sub-event 34 is kept only under "F" and sub-event 35 only under
            // "J", so filtering on one type drops the other type's code.
            dRow["tp_pessoa"] = "F";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "339033";
            dRow["cd_subEvento"] = "35";
            dRow["tp_pessoa"] = "J";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "339034";
            dRow["cd_subEvento"] = "34";
            dRow["tp_pessoa"] = "F";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "339034";
            dRow["cd_subEvento"] = "35";
            dRow["tp_pessoa"] = "J";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "339035";
            dRow["cd_subEvento"] = "34";
            dRow["tp_pessoa"] = "F";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "339035";
            dRow["cd_subEvento"] = "35";
            dRow["tp_pessoa"] = "J";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "339036";
            dRow["cd_subEvento"] = "34";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "339036";
            dRow["cd_subEvento"] = "24";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "02";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "339037";
            dRow["cd_subEvento"] = "35";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "339038";
            dRow["cd_subEvento"] = "35";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "339039";
            dRow["cd_subEvento"] = "35";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            // The two extra rows are added only when the CNPJ held by frmPrincipal equals this
            // fixed value. Because the test runs while the table is being built, the table has to
            // be rebuilt if that CNPJ changes.
            if (frmPrincipal.nu_cnpj == "11111111000111")
            {
                dRow = DtItensEventosNatureza.NewRow();
                // These rows are placed before the later 339039 rows, so when present their codes
                // appear earlier in the list from PreencherListaSubeventosGlobal.
                dRow["cd_natureza"] = "339039";
                dRow["cd_subEvento"] = "34";
                dRow["tp_pessoa"] = "-";
                dRow["cd_categoria"] = "0";
                DtItensEventosNatureza.Rows.Add(dRow);
                dRow = DtItensEventosNatureza.NewRow();
                // When this branch runs, 449061 has sub-events 13 and 14. Otherwise only the later
                // row with 14 exists.
                dRow["cd_natureza"] = "449061";
                dRow["cd_subEvento"] = "13";
                dRow["tp_pessoa"] = "-";
                dRow["cd_categoria"] = "0";
                DtItensEventosNatureza.Rows.Add(dRow);
            }
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "339039";
            dRow["cd_subEvento"] = "19";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "339039";
            dRow["cd_subEvento"] = "24";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "02";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "339139";
            dRow["cd_subEvento"] = "36";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "335041";
            dRow["cd_subEvento"] = "29";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "339041";
            dRow["cd_subEvento"] = "38";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "335042";
            dRow["cd_subEvento"] = "30";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "335043";
            dRow["cd_subEvento"] = "28";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "339046";
            dRow["cd_subEvento"] = "22";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "339046";
            dRow["cd_subEvento"] = "23";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "339047";
            dRow["cd_subEvento"] = "37";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "339048";
            dRow["cd_subEvento"] = "22";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "339049";
            dRow["cd_subEvento"] = "22";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "339049";
            dRow["cd_subEvento"] = "23";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "449051";
            dRow["cd_subEvento"] = "15";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "449052";
            dRow["cd_subEvento"] = "13";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            // Natureza codes that differ in one digit, such as 449052 and 459052, are separate
            // rows that share the same sub-event.
            dRow["cd_natureza"] = "459052";
            dRow["cd_subEvento"] = "13";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "449061";
            dRow["cd_subEvento"] = "14";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "459061";
            dRow["cd_subEvento"] = "14";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "339062";
            dRow["cd_subEvento"] = "25";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            // Sub-event 31 is listed under four different natureza codes, so it appears four times
            // in the unfiltered list.
            dRow["cd_natureza"] = "317170";
            dRow["cd_subEvento"] = "31";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "337170";
            dRow["cd_subEvento"] = "31";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "447170";
            dRow["cd_subEvento"] = "31";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "457170";
            dRow["cd_subEvento"] = "31";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            // 469071 and 469072 share sub-event 18, which no other row uses.
            dRow["cd_natureza"] = "469071";
            dRow["cd_subEvento"] = "18";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "469072";
            dRow["cd_subEvento"] = "18";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "319091";
            dRow["cd_subEvento"] = "32";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "339091";
            dRow["cd_subEvento"] = "32";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "469091";
            dRow["cd_subEvento"] = "32";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            // 319092 and 319192 each carry both sub-event 16 and sub-event 21.
            dRow["cd_natureza"] = "319092";
            dRow["cd_subEvento"] = "16";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "319092";
            dRow["cd_subEvento"] = "21";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "319192";
            dRow["cd_subEvento"] = "16";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "319192";
            dRow["cd_subEvento"] = "21";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            // 339092 has six rows, more than any other natureza here: sub-events 12, 34, 35, 37,
            // 41 and 47. Unlike the 339033 rows, its 34 and 35 use "-" and pass any person-type
            // filter.
            dRow["cd_natureza"] = "339092";
            dRow["cd_subEvento"] = "12";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "339092";
            dRow["cd_subEvento"] = "34";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "339092";
            dRow["cd_subEvento"] = "35";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "339092";
            dRow["cd_subEvento"] = "37";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "339092";
            dRow["cd_subEvento"] = "41";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "339092";
            dRow["cd_subEvento"] = "47";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "339192";
            dRow["cd_subEvento"] = "12";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "339192";
            dRow["cd_subEvento"] = "34";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "339192";
            dRow["cd_subEvento"] = "35";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "339192";
            dRow["cd_subEvento"] = "47";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "449092";
            dRow["cd_subEvento"] = "13";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "449092";
            dRow["cd_subEvento"] = "14";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "449092";
            dRow["cd_subEvento"] = "15";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "339093";
            dRow["cd_subEvento"] = "17";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "339093";
            dRow["cd_subEvento"] = "27";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "449093";
            dRow["cd_subEvento"] = "17";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "449093";
            dRow["cd_subEvento"] = "27";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "319094";
            dRow["cd_subEvento"] = "11";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "339095";
            dRow["cd_subEvento"] = "27";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            // 319096 takes four consecutive rows, sub-events 7 through 10, and none of those codes
            // appears anywhere else in the table.
            dRow["cd_natureza"] = "319096";
            dRow["cd_subEvento"] = "7";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "319096";
            dRow["cd_subEvento"] = "8";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "319096";
            dRow["cd_subEvento"] = "9";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
            dRow = DtItensEventosNatureza.NewRow();
            dRow["cd_natureza"] = "319096";
            dRow["cd_subEvento"] = "10";
            dRow["tp_pessoa"] = "-";
            dRow["cd_categoria"] = "0";
            DtItensEventosNatureza.Rows.Add(dRow);
        }

        /// <summary>
        /// Returns the cd_subEvento values of the rows that pass the person-type filter, in table
        /// order, each followed by ";", with duplicates kept. As a static method it reads the
        /// static DtItensEventosNatureza, so PreencherTabelaEventosNatureza must have filled that
        /// table first; otherwise Copy is called on null and a NullReferenceException is thrown.
        /// </summary>
        public static string PreencherListaSubeventosGlobal(string tipoPessoa)
        {
            string lista = "";
            // Working on a copy leaves the shared table's own DefaultView untouched, so setting
            // RowFilter here does not change what other readers of DtItensEventosNatureza see.
            System.Data.DataTable dt = DtItensEventosNatureza.Copy();
            string filtro = "";

            if (!string.IsNullOrEmpty(tipoPessoa))//equivalente ao "Todos"
            {
                // Single quotes in the argument are doubled so the value stays inside the quoted
                // literal of the filter expression. For example, "F" gives (tp_pessoa = '-' or
                // tp_pessoa = 'F'), which keeps every "-" row plus the "F" rows and drops the "J"
                // rows.
                filtro = filtro + "(tp_pessoa = '-' or tp_pessoa = '" + tipoPessoa.Replace("'", "''") + "')";
            }
            // An empty filter string selects every row, so a null or empty tipoPessoa returns the
            // sub-events of all rows, the "F" and "J" ones included.
            dt.DefaultView.RowFilter = filtro;
            // ToTable copies the view's rows in the view's order. With no Sort set, this follows
            // the order in which the rows were added.
            System.Data.DataTable novaTable = dt.DefaultView.ToTable();

            foreach (System.Data.DataRow drW in novaTable.Rows)
            {
                // Codes are joined with a trailing separator, so the result ends with ";" unless
                // no row matches, in which case it is the empty string. For example, the first
                // three rows alone would give "23;23;5;".
                lista = lista + drW["cd_subEvento"].ToString() + ";";
            }
            
            return lista;
        }
        
        
        /// <summary>
        /// The sender and event arguments are not read, so the outcome depends only on the current
        /// row counts of the grids named here.
        /// </summary>
        private void gridView_DataBindingComplete(object sender, System.Windows.Forms.DataGridViewBindingCompleteEventArgs e)
        {
          // The document-type combo stays enabled only when all seven document grids and the
          // retention grid are empty; one row in any of them disables it. For example, one row in
          // gridViewNota makes the inner conjunction false and its negation true, so the combo is
          // disabled.
          if(!(gridViewRepasse.RowCount<=0&&
              gridViewFolha.RowCount <= 0 &&
              gridViewRecibo.RowCount <= 0 &&
              gridViewDiaria.RowCount <= 0 &&
              gridViewBilhete.RowCount <= 0 &&
              gridViewNota.RowCount <= 0 &&
              gridViewDoc.RowCount <= 0)  ||
              gridViewRetencao.RowCount >0)
            {
                cbbTipoDoc.Enabled = false;
            }
          else
          {
              cbbTipoDoc.Enabled = true;
          }
          // The liquidation sub-event list is locked while gridViewEventoLiq has any row and
          // unlocked again once that grid is empty.
          if (gridViewEventoLiq.RowCount > 0)
          {
              dlSubEventoLiq.Enabled = false;
          }
          else
          {
              dlSubEventoLiq.Enabled = true;
          }

        }

        /// <summary>
        /// No custom drawing is done, so the panel paints with its default behaviour.
        /// </summary>
        private void pnDadosDespesa_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }

        /// <summary>
        /// Runs every time the form becomes active, but starts the load only while Estado is 2.
        /// </summary>
        private void frmCadContaAPagar_Activated(object sender, System.EventArgs e)
        {
            if (Estado == 2)
            {
                // RunWorkerAsync throws InvalidOperationException if the worker is already
                // running, so activations that happen during a load are ignored rather than
                // failing.
                if (!this.bgwActivate.IsBusy)
                {
                    this.bgwActivate.RunWorkerAsync();
                }
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread, so it only reads values and calls the query. The result
        /// travels back through e.Result to the worker's RunWorkerCompleted event, which is raised
        /// on the thread that started the worker.
        /// </summary>
        private void bgwActivate_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            Hashtable parameters = new Hashtable();
            // The Hashtable keys name the parameters passed to ConsultarCompleto: the CNPJ and the
            // reference year held by frmPrincipal, and this form's sq_contasApagar.
            parameters["nu_cnpj"] = frmPrincipal.nu_cnpj;
            parameters["dt_ano"] = frmPrincipal.anoReferencia;
            parameters["sq_contasapagar"] = this.sq_contasApagar;
            // If ConsultarCompleto throws, the BackgroundWorker catches the exception and reports
            // it in the Error property of the completed-event arguments, so it does not escape
            // this method.
            e.Result = _ixvivex.ContabilisBusinessRules.ContasApagar.ConsultarCompleto(null, parameters);
        }
    }
}

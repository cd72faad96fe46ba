/*
 * Exports human-resources data by reading which export type is selected, collecting parameters
 * from the form's controls and optional filter dialogs into a Hashtable, and passing them to the
 * shared exportacao object's ExportarTxt with the destination folder and a competence month. The
 * whole dispatch runs inside Invoke on the form's UI thread. Any exception raised there, including
 * the one rethrown by the eSocial branch, reaches a single catch that hands it to
 * Funcoes.TratarExcecao. The field reportFilterResult is shared between branches: each accepted
 * filter dialog overwrites it, and the direct bank path reuses whatever the last accepted filter
 * left there. The eSocial branch does not call exportacao and writes a fixed XML file itself.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Xml;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components.ReportFilter.Main;
using _ixvivex.Tauro.Utils;
using DevComponents.DotNetBar;

namespace Contabilis
{
    public partial class frmExportacaoRH : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Chooses the export by the tp_campo value of row linhaTipoExportacao in dtArquivos. The
        /// comparisons are ordinal and case-sensitive, so a value matching none of the listed
        /// names, such as "tbTC", falls through to the final generic branch. Most branches build a
        /// Hashtable of named parameters for ExportarTxt. When a filter dialog is cancelled,
        /// nothing is exported and reportFilterResult keeps its earlier value.
        /// </summary>
        private void ExportarArquivos()
        {
            string tpCampo;
            // This read happens before the try block. An index outside dtArquivos' rows, or a
            // missing tp_campo column, throws here and is not routed to Funcoes.TratarExcecao.
            tpCampo = dtArquivos.Rows[linhaTipoExportacao]["tp_campo"].ToString();
            try
            {
                // Control.Invoke runs the delegate on the thread that owns the form's handle and
                // blocks until it finishes, so dialogs and control reads happen on that thread
                // whichever thread calls this method. An exception inside the delegate is raised
                // again from Invoke and caught below.
                Invoke(new Action(delegate
                {
                    if (tpCampo.Equals("tbContracheque"))
                    {
                        var filter = new ReportFilter("ExportarContraCheque");
                        // ShowDialog blocks until the filter window closes; only an OK result
                        // leads to an export, and any other result leaves the method without
                        // writing anything.
                        if (filter.ShowDialog() == DialogResult.OK)
                        {
                            // Kept in the shared field, so a later direct bank export can reuse
                            // these same filter values without opening a dialog.
                            reportFilterResult = filter.ResultCollection;
                            var auxExportacao = new Hashtable();
                            // Each FieldName/FieldValue pair is copied in order, so if two entries
                            // share a FieldName, the later one overwrites the earlier one in the
                            // Hashtable.
                            for (int pos = 0; pos < reportFilterResult.Count; pos++)
                            {
                                auxExportacao[reportFilterResult[pos].FieldName] = reportFilterResult[pos].FieldValue;
                            }
                            // The month is the text of cbbMes' selected item passed through
                            // Funcoes.MesNumerico. With nothing selected, SelectedItem is null and
                            // ToString throws, which the outer catch handles.
                            exportacao.ExportarTxt(txtDestino.Text, Funcoes.MesNumerico(cbbMes.SelectedItem.ToString()), auxExportacao);
                        }
                    }
                    else if (tpCampo.Equals("tbBanco"))
                    {
                        // Any code other than "999" exports directly with the values typed on the
                        // form. The code "999" instead asks for filter values through the
                        // ExportarBanco dialog.
                        var codigoBanco = ObterCodigoBanco();
                        if (codigoBanco != "999")
                        {
                            var auxExportacao = new Hashtable();
                            // Order matters in this block. nu_convenio and tp_ambiente are added
                            // first, so a filter field with the same name replaces them. The
                            // sequence, bank, branch, account and dates written after the loop
                            // replace any filter field with the same name.
                            auxExportacao["nu_convenio"] = mskConvenio.Text;
                            // The value stored is the combo's position as text, for example "0"
                            // for the first item, not the item's caption.
                            auxExportacao["tp_ambiente"] = cbbAmbiente.SelectedIndex.ToString();
                            // Reuses reportFilterResult from the last accepted filter dialog on
                            // this form instead of opening a new one.
                            for (int pos = 0; pos < reportFilterResult.Count; pos++)
                            {
                                auxExportacao[reportFilterResult[pos].FieldName] = reportFilterResult[pos].FieldValue;
                            }
                            auxExportacao["nu_seqFebraban"] = mskSeqArquivo.Text;
                            auxExportacao["cd_banco"] = mskBancoOrigem.Text;
                            auxExportacao["cd_agencia"] = mskAgenciaOrigem.Text;
                            auxExportacao["nu_contaCorrente"] = mskContaOrigem.Text;
                            // Each date is added only when the text left after RemoveMask is not
                            // empty, so a blank masked box leaves the key absent. When present,
                            // the stored value is the masked text itself.
                            if (!txtDataArquivo.Text.RemoveMask().Equals(""))
                            {
                                auxExportacao["dt_arquivo"] = txtDataArquivo.Text;
                            }
                            if (!txtDataPagamento.Text.RemoveMask().Equals(""))
                            {
                                auxExportacao["dt_pagamento"] = txtDataPagamento.Text;
                            }
                            // ComplementoNome is set before ExportarTxt so that the sequence
                            // number is on the export object while it runs.
                            exportacao.ComplementoNome = mskSeqArquivo.Text;
                            exportacao.ExportarTxt(txtDestino.Text, Funcoes.MesNumerico(cbbMes.SelectedItem.ToString()), auxExportacao);
                            // Stores the sequence number just used for this bank, branch and
                            // account, and only afterwards advances the box, so the stored value
                            // is the one that went into the file.
                            AtualizarNuSeqFebraban(mskBancoOrigem.Text, mskAgenciaOrigem.Text, mskContaOrigem.Text, mskSeqArquivo.Text);
                            // int.Parse drops leading zeros: "0007" becomes 7 and the box then
                            // shows "8". Non-numeric text throws FormatException, which the outer
                            // catch handles after the file and the stored sequence have already
                            // been written.
                            mskSeqArquivo.Text = (int.Parse(mskSeqArquivo.Text) + 1).ToString();
                        }
                        else
                        {
                            // With code "999", the parameters come only from this dialog. None of
                            // the convenio, account, sequence or date boxes are read, and the
                            // sequence is not advanced.
                            var filter = new ReportFilter("ExportarBanco");
                            if (filter.ShowDialog() == DialogResult.OK)
                            {
                                // Replaces the shared filter result, so a later direct bank export
                                // merges these values.
                                reportFilterResult = filter.ResultCollection;
                                var auxExportacao = new Hashtable();
                                for (int pos = 0; pos < reportFilterResult.Count; pos++)
                                {
                                    auxExportacao[reportFilterResult[pos].FieldName] = reportFilterResult[pos].FieldValue;
                                }
                                exportacao.ExportarTxt(txtDestino.Text, Funcoes.MesNumerico(cbbMes.SelectedItem.ToString()), auxExportacao);
                            }
                        }
                    }
                    else if (tpCampo.Equals("tbSefip"))
                    {
                        // Sefip asks first whether to filter. Answering No exports with only the
                        // modality key and does not touch reportFilterResult.
                        if (MessageBox.Show("Deseja realizar um filtro?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // A cancelled ExportarSefip dialog exports nothing, even though the
                            // user asked for a filter.
                            var filter = new ReportFilter("ExportarSefip");
                            if (filter.ShowDialog() == DialogResult.OK)
                            {
                                reportFilterResult = filter.ResultCollection;
                                Hashtable auxExportacao = new Hashtable();
                                for (int pos = 0; pos < reportFilterResult.Count; pos++)
                                {
                                    auxExportacao[reportFilterResult[pos].FieldName] = reportFilterResult[pos].FieldValue;
                                }
                                // The modality is looked up by the combo's SelectedIndex, so
                                // cbbModalidadeSefip's items must be in the same order as
                                // dtModalidadeSefip's rows; an index of -1 throws. Because it is
                                // set after the loop, it replaces any filter field named
                                // tp_modalidadeSefip.
                                auxExportacao["tp_modalidadeSefip"] = dtModalidadeSefip.Rows[cbbModalidadeSefip.SelectedIndex]["tp_modalidade"].ToString();
                                // When the 13th-competence option is checked, "13" is passed in
                                // place of the month and cbbMes is not read.
                                if (rdbCompetencia13.Checked)
                                    exportacao.ExportarTxt(txtDestino.Text, "13", auxExportacao);
                                else
                                    exportacao.ExportarTxt(txtDestino.Text, Funcoes.MesNumerico(cbbMes.SelectedItem.ToString()), auxExportacao);
                            }
                        }
                        else
                        {
                            var auxExportacao = new Hashtable();
                            // Same modality lookup as the filtered path, with the same requirement
                            // that the combo and table rows line up.
                            auxExportacao["tp_modalidadeSefip"] = dtModalidadeSefip.Rows[cbbModalidadeSefip.SelectedIndex]["tp_modalidade"].ToString();
                            if (rdbCompetencia13.Checked)
                                exportacao.ExportarTxt(txtDestino.Text, "13", auxExportacao);
                            else
                                exportacao.ExportarTxt(txtDestino.Text, Funcoes.MesNumerico(cbbMes.SelectedItem.ToString()), auxExportacao);
                        }
                    }
                    else if (tpCampo.Equals("tbMargem"))
                    {
                        // For margem, answering No exports with an empty Hashtable, so no filter
                        // keys reach ExportarTxt.
                        if (MessageBox.Show("Deseja realizar um filtro?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            var filter = new ReportFilter("ExportarMargemConsig");
                            if (filter.ShowDialog() == DialogResult.OK)
                            {
                                // Replaces the shared filter result, as in the other filtered
                                // branches.
                                reportFilterResult = filter.ResultCollection;
                                Hashtable auxExportacao = new Hashtable();
                                for (int pos = 0; pos < reportFilterResult.Count; pos++)
                                {
                                    auxExportacao[reportFilterResult[pos].FieldName] = reportFilterResult[pos].FieldValue;
                                }
                                exportacao.ExportarTxt(txtDestino.Text, Funcoes.MesNumerico(cbbMes.SelectedItem.ToString()), auxExportacao);
                            }
                        }
                        else
                            exportacao.ExportarTxt(txtDestino.Text, Funcoes.MesNumerico(cbbMes.SelectedItem.ToString()), new Hashtable());
                    }
                    else if (tpCampo.Equals("tbCaged"))
                    {
                        // CAGED never opens a filter dialog; the only parameter is the declaration
                        // type.
                        var hashParams = new Hashtable();

                        // tp_declaracao is "2" when rbOutras is checked and "1" in every other
                        // case, including when no option is checked.
                        if (rbOutras.Checked)
                            hashParams["tp_declaracao"] = "2";
                        else
                            hashParams["tp_declaracao"] = "1";

                        exportacao.ExportarTxt(txtDestino.Text, Funcoes.MesNumerico(cbbMes.SelectedItem.ToString()), hashParams);
                    }
                    else if (tpCampo.Equals("tbESocial"))
                    {
                        try
                        {
                            // Builds the S1010 rubric table from a fixed string, not through
                            // exportacao. The string holds sixteen P elements under content, each
                            // with one evtTabRubrica inclusion, with codes 01 to 16.
                            XmlDocument doc = new XmlDocument();
                            // Every value in these elements is literal text, including the
                            // employer inscription, validity dates, incidence codes and
                            // fatorRubrica. Editing a rubric means editing this string, and
                            // lblTotal shows a fixed 16 rather than a count taken from it.
                            string xml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>"+
                            "<content>"+
                            "  <P><evtTabRubrica><versao>S1010</versao><infEvento><idEvento>TABELA DE RUBRICAS </idEvento><ideEvento><tpAmb>1</tpAmb><procEmi>1</procEmi><indSegmento>1</indSegmento><verProc>SISTEMA INFO-H</verProc></ideEvento><ideEmpregador><tpInscricao>1</tpInscricao><nrInscricao>11222333000181</nrInscricao></ideEmpregador><InfoRubrica><inclusao><ideRubrica><codRubrica>01</codRubrica><dtIniValidade>01/01/2013</dtIniValidade><dtFimValidade>31/12/2099</dtFimValidade></ideRubrica><dadosRubrica><descRubrica>SALARIO</descRubrica><natRubrica>1000</natRubrica><indProvDesc>P</indProvDesc><codIncidCP>11</codIncidCP><codIncidIRRF>11</codIncidIRRF><codIncidFGTS>11</codIncidFGTS><codIncidSIND>00</codIncidSIND><repDSR>S</repDSR><repDecTerceiro>N</repDecTerceiro><repFerias>N</repFerias><repRescisao>N</repRescisao><fatorRubrica>00000</fatorRubrica></dadosRubrica></inclusao></InfoRubrica></infEvento></evtTabRubrica></P>"+
                            "  <P><evtTabRubrica><versao>S1010</versao><infEvento><idEvento>TABELA DE RUBRICAS </idEvento><ideEvento><tpAmb>1</tpAmb><procEmi>1</procEmi><indSegmento>1</indSegmento><verProc>SISTEMA INFO-H</verProc></ideEvento><ideEmpregador><tpInscricao>1</tpInscricao><nrInscricao>11222333000181</nrInscricao></ideEmpregador><InfoRubrica><inclusao><ideRubrica><codRubrica>02</codRubrica><dtIniValidade>01/01/2013</dtIniValidade><dtFimValidade>31/12/2099</dtFimValidade></ideRubrica><dadosRubrica><descRubrica>DESC. SEMANAL REMUNERADO</descRubrica><natRubrica>1002</natRubrica><indProvDesc>P</indProvDesc><codIncidCP>11</codIncidCP><codIncidIRRF>11</codIncidIRRF><codIncidFGTS>11</codIncidFGTS><codIncidSIND>00</codIncidSIND><repDSR>S</repDSR><repDecTerceiro>N</repDecTerceiro><repFerias>N</repFerias><repRescisao>N</repRescisao><fatorRubrica>00000</fatorRubrica></dadosRubrica></inclusao></InfoRubrica></infEvento></evtTabRubrica></P>"+
                            "  <P><evtTabRubrica><versao>S1010</versao><infEvento><idEvento>TABELA DE RUBRICAS </idEvento><ideEvento><tpAmb>1</tpAmb><procEmi>1</procEmi><indSegmento>1</indSegmento><verProc>SISTEMA INFO-H</verProc></ideEvento><ideEmpregador><tpInscricao>1</tpInscricao><nrInscricao>11222333000181</nrInscricao></ideEmpregador><InfoRubrica><inclusao><ideRubrica><codRubrica>03</codRubrica><dtIniValidade>01/01/2013</dtIniValidade><dtFimValidade>31/12/2099</dtFimValidade></ideRubrica><dadosRubrica><descRubrica>PAGAMENTO REFEICAO</descRubrica><natRubrica /><indProvDesc>P</indProvDesc><codIncidCP>00</codIncidCP><codIncidIRRF>00</codIncidIRRF><codIncidFGTS>00</codIncidFGTS><codIncidSIND>00</codIncidSIND><repDSR>N</repDSR><repDecTerceiro>N</repDecTerceiro><repFerias>N</repFerias><repRescisao>N</repRescisao><fatorRubrica>00000</fatorRubrica></dadosRubrica></inclusao></InfoRubrica></infEvento></evtTabRubrica></P>"+
                            "  <P><evtTabRubrica><versao>S1010</versao><infEvento><idEvento>TABELA DE RUBRICAS </idEvento><ideEvento><tpAmb>1</tpAmb><procEmi>1</procEmi><indSegmento>1</indSegmento><verProc>SISTEMA INFO-H</verProc></ideEvento><ideEmpregador><tpInscricao>1</tpInscricao><nrInscricao>11222333000181</nrInscricao></ideEmpregador><InfoRubrica><inclusao><ideRubrica><codRubrica>04</codRubrica><dtIniValidade>01/01/2013</dtIniValidade><dtFimValidade>31/12/2099</dtFimValidade></ideRubrica><dadosRubrica><descRubrica>VALE REFEICAO </descRubrica><natRubrica /><indProvDesc>P</indProvDesc><codIncidCP>00</codIncidCP><codIncidIRRF>00</codIncidIRRF><codIncidFGTS>00</codIncidFGTS><codIncidSIND>00</codIncidSIND><repDSR>N</repDSR><repDecTerceiro>N</repDecTerceiro><repFerias>N</repFerias><repRescisao>N</repRescisao><fatorRubrica>00000</fatorRubrica></dadosRubrica></inclusao></InfoRubrica></infEvento></evtTabRubrica></P>"+
                            "  <P><evtTabRubrica><versao>S1010</versao><infEvento><idEvento>TABELA DE RUBRICAS </idEvento><ideEvento><tpAmb>1</tpAmb><procEmi>1</procEmi><indSegmento>1</indSegmento><verProc>SISTEMA INFO-H</verProc></ideEvento><ideEmpregador><tpInscricao>1</tpInscricao><nrInscricao>11222333000181</nrInscricao></ideEmpregador><InfoRubrica><inclusao><ideRubrica><codRubrica>05</codRubrica><dtIniValidade>01/01/2013</dtIniValidade><dtFimValidade>31/12/2099</dtFimValidade></ideRubrica><dadosRubrica><descRubrica>HORAS EXTRAS 50 %</descRubrica><natRubrica /><indProvDesc>P</indProvDesc><codIncidCP>11</codIncidCP><codIncidIRRF>00</codIncidIRRF><codIncidFGTS>11</codIncidFGTS><codIncidSIND>00</codIncidSIND><repDSR>S</repDSR><repDecTerceiro>N</repDecTerceiro><repFerias>N</repFerias><repRescisao>N</repRescisao><fatorRubrica>05000</fatorRubrica></dadosRubrica></inclusao></InfoRubrica></infEvento></evtTabRubrica></P>"+
                            "  <P><evtTabRubrica><versao>S1010</versao><infEvento><idEvento>TABELA DE RUBRICAS </idEvento><ideEvento><tpAmb>1</tpAmb><procEmi>1</procEmi><indSegmento>1</indSegmento><verProc>SISTEMA INFO-H</verProc></ideEvento><ideEmpregador><tpInscricao>1</tpInscricao><nrInscricao>11222333000181</nrInscricao></ideEmpregador><InfoRubrica><inclusao><ideRubrica><codRubrica>06</codRubrica><dtIniValidade>01/01/2013</dtIniValidade><dtFimValidade>31/12/2099</dtFimValidade></ideRubrica><dadosRubrica><descRubrica>GRATIFICACAO S FERIADOS</descRubrica><natRubrica /><indProvDesc>P</indProvDesc><codIncidCP>11</codIncidCP><codIncidIRRF>00</codIncidIRRF><codIncidFGTS>11</codIncidFGTS><codIncidSIND>00</codIncidSIND><repDSR>S</repDSR><repDecTerceiro>N</repDecTerceiro><repFerias>N</repFerias><repRescisao>N</repRescisao><fatorRubrica>00000</fatorRubrica></dadosRubrica></inclusao></InfoRubrica></infEvento></evtTabRubrica></P>"+
                            "  <P><evtTabRubrica><versao>S1010</versao><infEvento><idEvento>TABELA DE RUBRICAS </idEvento><ideEvento><tpAmb>1</tpAmb><procEmi>1</procEmi><indSegmento>1</indSegmento><verProc>SISTEMA INFO-H</verProc></ideEvento><ideEmpregador><tpInscricao>1</tpInscricao><nrInscricao>11222333000181</nrInscricao></ideEmpregador><InfoRubrica><inclusao><ideRubrica><codRubrica>07</codRubrica><dtIniValidade>01/01/2013</dtIniValidade><dtFimValidade>31/12/2099</dtFimValidade></ideRubrica><dadosRubrica><descRubrica>HORAS EXTRAS 100 %</descRubrica><natRubrica /><indProvDesc>P</indProvDesc><codIncidCP>11</codIncidCP><codIncidIRRF>00</codIncidIRRF><codIncidFGTS>11</codIncidFGTS><codIncidSIND>00</codIncidSIND><repDSR>S</repDSR><repDecTerceiro>N</repDecTerceiro><repFerias>N</repFerias><repRescisao>N</repRescisao><fatorRubrica>10000</fatorRubrica></dadosRubrica></inclusao></InfoRubrica></infEvento></evtTabRubrica></P>"+
                            "  <P><evtTabRubrica><versao>S1010</versao><infEvento><idEvento>TABELA DE RUBRICAS </idEvento><ideEvento><tpAmb>1</tpAmb><procEmi>1</procEmi><indSegmento>1</indSegmento><verProc>SISTEMA INFO-H</verProc></ideEvento><ideEmpregador><tpInscricao>1</tpInscricao><nrInscricao>11222333000181</nrInscricao></ideEmpregador><InfoRubrica><inclusao><ideRubrica><codRubrica>08</codRubrica><dtIniValidade>01/01/2013</dtIniValidade><dtFimValidade>31/12/2099</dtFimValidade></ideRubrica><dadosRubrica><descRubrica>AD.INSALUBRIDADE </descRubrica><natRubrica /><indProvDesc>P</indProvDesc><codIncidCP>11</codIncidCP><codIncidIRRF>00</codIncidIRRF><codIncidFGTS>11</codIncidFGTS><codIncidSIND>00</codIncidSIND><repDSR>S</repDSR><repDecTerceiro>N</repDecTerceiro><repFerias>N</repFerias><repRescisao>N</repRescisao><fatorRubrica>02000</fatorRubrica></dadosRubrica></inclusao></InfoRubrica></infEvento></evtTabRubrica></P>"+
                            "  <P><evtTabRubrica><versao>S1010</versao><infEvento><idEvento>TABELA DE RUBRICAS </idEvento><ideEvento><tpAmb>1</tpAmb><procEmi>1</procEmi><indSegmento>1</indSegmento><verProc>SISTEMA INFO-H</verProc></ideEvento><ideEmpregador><tpInscricao>1</tpInscricao><nrInscricao>11222333000181</nrInscricao></ideEmpregador><InfoRubrica><inclusao><ideRubrica><codRubrica>09</codRubrica><dtIniValidade>01/01/2013</dtIniValidade><dtFimValidade>31/12/2099</dtFimValidade></ideRubrica><dadosRubrica><descRubrica>HORAS EXTRAS 75%</descRubrica><natRubrica /><indProvDesc>P</indProvDesc><codIncidCP>11</codIncidCP><codIncidIRRF>00</codIncidIRRF><codIncidFGTS>11</codIncidFGTS><codIncidSIND>00</codIncidSIND><repDSR>S</repDSR><repDecTerceiro>N</repDecTerceiro><repFerias>N</repFerias><repRescisao>N</repRescisao><fatorRubrica>07500</fatorRubrica></dadosRubrica></inclusao></InfoRubrica></infEvento></evtTabRubrica></P>"+
                            "  <P><evtTabRubrica><versao>S1010</versao><infEvento><idEvento>TABELA DE RUBRICAS </idEvento><ideEvento><tpAmb>1</tpAmb><procEmi>1</procEmi><indSegmento>1</indSegmento><verProc>SISTEMA INFO-H</verProc></ideEvento><ideEmpregador><tpInscricao>1</tpInscricao><nrInscricao>11222333000181</nrInscricao></ideEmpregador><InfoRubrica><inclusao><ideRubrica><codRubrica>10</codRubrica><dtIniValidade>01/01/2013</dtIniValidade><dtFimValidade>31/12/2099</dtFimValidade></ideRubrica><dadosRubrica><descRubrica>SALARIO FAMILIA</descRubrica><natRubrica /><indProvDesc>P</indProvDesc><codIncidCP>00</codIncidCP><codIncidIRRF>00</codIncidIRRF><codIncidFGTS>00</codIncidFGTS><codIncidSIND>00</codIncidSIND><repDSR>N</repDSR><repDecTerceiro>S</repDecTerceiro><repFerias>N</repFerias><repRescisao>N</repRescisao><fatorRubrica>00000</fatorRubrica></dadosRubrica></inclusao></InfoRubrica></infEvento></evtTabRubrica></P>"+
                            "  <P><evtTabRubrica><versao>S1010</versao><infEvento><idEvento>TABELA DE RUBRICAS </idEvento><ideEvento><tpAmb>1</tpAmb><procEmi>1</procEmi><indSegmento>1</indSegmento><verProc>SISTEMA INFO-H</verProc></ideEvento><ideEmpregador><tpInscricao>1</tpInscricao><nrInscricao>11222333000181</nrInscricao></ideEmpregador><InfoRubrica><inclusao><ideRubrica><codRubrica>11</codRubrica><dtIniValidade>01/01/2013</dtIniValidade><dtFimValidade>31/12/2099</dtFimValidade></ideRubrica><dadosRubrica><descRubrica>SAL FAM PROPORCIONAL</descRubrica><natRubrica /><indProvDesc>P</indProvDesc><codIncidCP>00</codIncidCP><codIncidIRRF>00</codIncidIRRF><codIncidFGTS>00</codIncidFGTS><codIncidSIND>00</codIncidSIND><repDSR>N</repDSR><repDecTerceiro>N</repDecTerceiro><repFerias>N</repFerias><repRescisao>N</repRescisao><fatorRubrica>00000</fatorRubrica></dadosRubrica></inclusao></InfoRubrica></infEvento></evtTabRubrica></P>"+
                            "  <P><evtTabRubrica><versao>S1010</versao><infEvento><idEvento>TABELA DE RUBRICAS </idEvento><ideEvento><tpAmb>1</tpAmb><procEmi>1</procEmi><indSegmento>1</indSegmento><verProc>SISTEMA INFO-H</verProc></ideEvento><ideEmpregador><tpInscricao>1</tpInscricao><nrInscricao>11222333000181</nrInscricao></ideEmpregador><InfoRubrica><inclusao><ideRubrica><codRubrica>12</codRubrica><dtIniValidade>01/01/2013</dtIniValidade><dtFimValidade>31/12/2099</dtFimValidade></ideRubrica><dadosRubrica><descRubrica>COMPLEMENTO SAL FAMILIA</descRubrica><natRubrica /><indProvDesc>P</indProvDesc><codIncidCP>00</codIncidCP><codIncidIRRF>00</codIncidIRRF><codIncidFGTS>00</codIncidFGTS><codIncidSIND>00</codIncidSIND><repDSR>N</repDSR><repDecTerceiro>N</repDecTerceiro><repFerias>N</repFerias><repRescisao>N</repRescisao><fatorRubrica>00000</fatorRubrica></dadosRubrica></inclusao></InfoRubrica></infEvento></evtTabRubrica></P>"+
                            "  <P><evtTabRubrica><versao>S1010</versao><infEvento><idEvento>TABELA DE RUBRICAS </idEvento><ideEvento><tpAmb>1</tpAmb><procEmi>1</procEmi><indSegmento>1</indSegmento><verProc>SISTEMA INFO-H</verProc></ideEvento><ideEmpregador><tpInscricao>1</tpInscricao><nrInscricao>11222333000181</nrInscricao></ideEmpregador><InfoRubrica><inclusao><ideRubrica><codRubrica>13</codRubrica><dtIniValidade>01/01/2013</dtIniValidade><dtFimValidade>31/12/2099</dtFimValidade></ideRubrica><dadosRubrica><descRubrica>SALARIO FAMILIA ESPECIAL</descRubrica><natRubrica /><indProvDesc>P</indProvDesc><codIncidCP>00</codIncidCP><codIncidIRRF>00</codIncidIRRF><codIncidFGTS>00</codIncidFGTS><codIncidSIND>00</codIncidSIND><repDSR>N</repDSR><repDecTerceiro>N</repDecTerceiro><repFerias>N</repFerias><repRescisao>N</repRescisao><fatorRubrica>00000</fatorRubrica></dadosRubrica></inclusao></InfoRubrica></infEvento></evtTabRubrica></P>"+
                            "  <P><evtTabRubrica><versao>S1010</versao><infEvento><idEvento>TABELA DE RUBRICAS </idEvento><ideEvento><tpAmb>1</tpAmb><procEmi>1</procEmi><indSegmento>1</indSegmento><verProc>SISTEMA INFO-H</verProc></ideEvento><ideEmpregador><tpInscricao>1</tpInscricao><nrInscricao>11222333000181</nrInscricao></ideEmpregador><InfoRubrica><inclusao><ideRubrica><codRubrica>14</codRubrica><dtIniValidade>01/01/2013</dtIniValidade><dtFimValidade>31/12/2099</dtFimValidade></ideRubrica><dadosRubrica><descRubrica>AUXILIO NATALIDADE</descRubrica><natRubrica /><indProvDesc>P</indProvDesc><codIncidCP>00</codIncidCP><codIncidIRRF>00</codIncidIRRF><codIncidFGTS>00</codIncidFGTS><codIncidSIND>00</codIncidSIND><repDSR>N</repDSR><repDecTerceiro>N</repDecTerceiro><repFerias>N</repFerias><repRescisao>N</repRescisao><fatorRubrica>00000</fatorRubrica></dadosRubrica></inclusao></InfoRubrica></infEvento></evtTabRubrica></P>"+
                            "  <P><evtTabRubrica><versao>S1010</versao><infEvento><idEvento>TABELA DE RUBRICAS </idEvento><ideEvento><tpAmb>1</tpAmb><procEmi>1</procEmi><indSegmento>1</indSegmento><verProc>SISTEMA INFO-H</verProc></ideEvento><ideEmpregador><tpInscricao>1</tpInscricao><nrInscricao>11222333000181</nrInscricao></ideEmpregador><InfoRubrica><inclusao><ideRubrica><codRubrica>15</codRubrica><dtIniValidade>01/01/2013</dtIniValidade><dtFimValidade>31/12/2099</dtFimValidade></ideRubrica><dadosRubrica><descRubrica>SALARIO MATERNIDADE</descRubrica><natRubrica /><indProvDesc>P</indProvDesc><codIncidCP>11</codIncidCP><codIncidIRRF>11</codIncidIRRF><codIncidFGTS>11</codIncidFGTS><codIncidSIND>00</codIncidSIND><repDSR>S</repDSR><repDecTerceiro>N</repDecTerceiro><repFerias>N</repFerias><repRescisao>N</repRescisao><fatorRubrica>00000</fatorRubrica></dadosRubrica></inclusao></InfoRubrica></infEvento></evtTabRubrica></P>"+
                            "  <P><evtTabRubrica><versao>S1010</versao><infEvento><idEvento>TABELA DE RUBRICAS </idEvento><ideEvento><tpAmb>1</tpAmb><procEmi>1</procEmi><indSegmento>1</indSegmento><verProc>SISTEMA INFO-H</verProc></ideEvento><ideEmpregador><tpInscricao>1</tpInscricao><nrInscricao>11222333000181</nrInscricao></ideEmpregador><InfoRubrica><inclusao><ideRubrica><codRubrica>16</codRubrica><dtIniValidade>01/01/2013</dtIniValidade><dtFimValidade>31/12/2099</dtFimValidade></ideRubrica><dadosRubrica><descRubrica>AUXILIO ENFERMIDADE </descRubrica><natRubrica /><indProvDesc>P</indProvDesc><codIncidCP>00</codIncidCP><codIncidIRRF>00</codIncidIRRF><codIncidFGTS>00</codIncidFGTS><codIncidSIND>00</codIncidSIND><repDSR>N</repDSR><repDecTerceiro>N</repDecTerceiro><repFerias>N</repFerias><repRescisao>N</repRescisao><fatorRubrica>00000</fatorRubrica></dadosRubrica></inclusao></InfoRubrica></infEvento></evtTabRubrica></P>"+
                            "</content>";
                            // LoadXml parses the whole string, so a malformed edit throws
                            // XmlException here and no file is written.
                            doc.LoadXml(xml);
                            // The file name is appended to the destination text with a backslash
                            // separator, and Save replaces an existing S1010.xml in that folder.
                            doc.Save(txtDestino.Text + "\\S1010.xml");
                            // Maximum is set before Value so that 100 is inside the allowed range.
                            // The bar jumps straight to full because there is no per-record
                            // progress in this branch.
                            progressBar.Maximum = 100;
                            progressBar.Value = 100;
                            lblTotal.Text ="16 de 16 Registro(s)";
                        }
                        catch (Exception ex)
                        {
                            // Writes the message to the console, then rethrows with a bare throw,
                            // which keeps the original stack trace so the outer catch still
                            // reports the error.
                            Console.Write(ex.Message);
                            throw;
                        }                   
                    }
                     else if (tpCampo.Equals("tbOnyxPrev"))
                    { 
                        // The OnyxPrev, Fasitec, ConsigUp, Zetra and Aliança branches pass an
                        // empty Hashtable with the selected month and open no dialog; the five
                        // branches are identical in this method.
                        Hashtable auxExportacao = new Hashtable(); 
                        exportacao.ExportarTxt(txtDestino.Text, Funcoes.MesNumerico(cbbMes.SelectedItem.ToString()), auxExportacao); 
                     }
                     else if (tpCampo.Equals("tbFasitec"))
                     {
                         Hashtable auxExportacao = new Hashtable();
                         exportacao.ExportarTxt(txtDestino.Text, Funcoes.MesNumerico(cbbMes.SelectedItem.ToString()), auxExportacao);
                     }
                     else if (tpCampo.Equals("tbConsigUp"))
                     {
                         Hashtable auxExportacao = new Hashtable();
                         exportacao.ExportarTxt(txtDestino.Text, Funcoes.MesNumerico(cbbMes.SelectedItem.ToString()), auxExportacao);
                     }
                     else if (tpCampo.Equals("tbZetra"))
                     {
                         Hashtable auxExportacao = new Hashtable();
                         exportacao.ExportarTxt(txtDestino.Text, Funcoes.MesNumerico(cbbMes.SelectedItem.ToString()), auxExportacao);
                     }
                    else if (tpCampo.Equals("tbSiope"))
                    {
                        var auxExportacao = new Hashtable();
                        // Siope converts the month with a MesNumerico reached from this class's
                        // scope, not with Funcoes.MesNumerico as the other branches do.
                        exportacao.ExportarTxt(txtDestino.Text, MesNumerico(cbbMes.SelectedItem.ToString()), auxExportacao);
                    }
                    else if (tpCampo.Equals("tbAlianca"))
                    {
                        Hashtable auxExportacao = new Hashtable();
                        exportacao.ExportarTxt(txtDestino.Text, Funcoes.MesNumerico(cbbMes.SelectedItem.ToString()), auxExportacao);
                    }
                    else
                    {
                        // The generic branch covers every tp_campo value not listed above and uses
                        // the ExportarTxt overloads, with or without a parameter table.
                        if (rdbCompetencia13.Checked)
                        {
                            // For the 13th competence, the state check below is skipped, so
                            // exportacao.XML keeps whatever value it already had and no SICAP
                            // filter is offered.
                            exportacao.ExportarTxt(txtDestino.Text, "13");
                        }
                        else
                        {
                            // frmPrincipal.sg_uf is compared exactly with "AL". Only that value
                            // enables the XML flag and the SICAP filter; any other value exports
                            // the selected month with no parameters.
                            if (frmPrincipal.sg_uf == "AL")
                            {
                                // XML is true only for tbTC and false for any other generic type.
                                // It is set on every AL export, so a value from an earlier run
                                // does not carry over.
                                exportacao.XML = tpCampo.Equals("tbTC");
                                // In AL the competence is fixed to "01" on both paths, with or
                                // without a filter, whatever month cbbMes shows.
                                if (MessageBox.Show("Deseja realizar um filtro?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    var filter = new ReportFilter("ExportarSicap");
                                    if (filter.ShowDialog() == DialogResult.OK)
                                    {
                                        // The accepted SICAP filter also replaces
                                        // reportFilterResult, so a later direct bank export would
                                        // merge these values.
                                        reportFilterResult = filter.ResultCollection;
                                        var auxExportacao = new Hashtable();
                                        for (int pos = 0; pos < reportFilterResult.Count; pos++)
                                        {
                                            auxExportacao[reportFilterResult[pos].FieldName] = reportFilterResult[pos].FieldValue;
                                        }
                                        exportacao.ExportarTxt(txtDestino.Text, "01", auxExportacao);
                                    }
                                }
                                else
                                {
                                    // Answering No exports without a parameter table, using the
                                    // two-argument overload.
                                    exportacao.ExportarTxt(txtDestino.Text, "01");
                                }
                            }
                            else
                            {
                                exportacao.ExportarTxt(txtDestino.Text, Funcoes.MesNumerico(cbbMes.SelectedItem.ToString()));
                            }
                        }
                    }
                }));
            }
            catch (Exception ex) {
                // Receives exceptions raised in the delegate, including those from ExportarTxt,
                // the dialogs, int.Parse and the eSocial rethrow, and hands them to
                // Funcoes.TratarExcecao; nothing is rethrown from here.
                Funcoes.TratarExcecao(ex);
            }
        }
    }
}

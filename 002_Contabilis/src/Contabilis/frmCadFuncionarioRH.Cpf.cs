/*
 * Loads an employee into the registration form once a complete, valid CPF is typed, and handles
 * other form events: confirming deactivation, the age rule for splitting vacations, the
 * cost-centre lookup and cloning. The CPF handler first queries every employee record with that
 * CPF for the current company and reference period. If there are several, the user picks one
 * matrícula. It then loads that record, copies each column into its control, loads the detail
 * tables and binds them to the grids. If no record exists, it offers to import a matching
 * candidate. NuMatricula, AnoMesCessadoAjusteEnio and the Dt* tables are form state shared with
 * the rest of the class.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using _ixvivex.Report;
using FR = FastReport;

namespace Contabilis
{
    public partial class frmCadFuncionarioRH : Office2007Form
    {

        private void mskCpf_TextChanged(object sender, EventArgs e)
        {
            // Only the digits count, so a masked entry reaches the lookup once all 11 CPF digits
            // are present. A read-only field or a shorter value goes to the final else branch,
            // which clears the detail tables even when 11 digits are present.
            String vValorCPF = mskCpf.Text.RemoveMask();
            if (vValorCPF.Length == 11 && !mskCpf.ReadOnly)
            {
                if (!Funcoes.ValidaCPF(vValorCPF))
                {
                    // Clearing the text leaves fewer than 11 digits, so any later run of this
                    // handler goes to the branch that clears the detail tables.
                    MessageBox.Show("Verifique o CPF!", "CPF Inválido", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    mskCpf.Text = "";
                    mskCpf.Focus();
                }
                else
                {
                    // The first query is keyed by company, CPF, reference year and year/month, and
                    // is used only to resolve which matrícula to load. One CPF can have several
                    // employee records.
                    Hashtable param = new Hashtable();
                    param["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    param["nu_cpfFunc"] = mskCpf.Text.RemoveMask();
                    param["dt_ano"] = frmPrincipal.anoReferencia;
                    param["dt_anoMes"] = frmPrincipal.anoMesReferencia;
                    DataTable dtFuncionario = Funcionario.ConsultarCompleto(null, param);
                    // Several records open a picker. Its DefaultView row at IndexGrid is read, so
                    // the chosen row follows any sorting or filtering applied in the list. If the
                    // dialog is not confirmed, NuMatricula keeps its previous value.
                    if (dtFuncionario.Rows.Count > 1)
                    {
                        //Chamar Grid Multiplo
                        frmListFuncionario frmlist = new frmListFuncionario();
                        frmlist.cpf = mskCpf.Text.RemoveMask();
                        frmlist.Multiplo = false;
                        if (frmlist.ShowDialog() == DialogResult.OK)
                        {
                            mskMatricula.Text = frmlist.DtConsulta.DefaultView[frmlist.IndexGrid]["nu_matricula"].ToString();
                            NuMatricula = frmlist.DtConsulta.DefaultView[frmlist.IndexGrid]["nu_matricula"].ToString();
                        }
                    }
                    else
                    {
                        // With zero rows NuMatricula is left as it was, so the load below uses
                        // whatever matrícula the form already held.
                        if (dtFuncionario.Rows.Count > 0)
                        {
                            mskMatricula.Text = dtFuncionario.Rows[0]["nu_matricula"].ToString();
                            NuMatricula = dtFuncionario.Rows[0]["nu_matricula"].ToString();
                        }
                    }
                    // Only the full load and the candidate import are inside this try. Failures in
                    // the first query or the picker are not caught here.
                    try
                    {
                        Funcionario vFuncionario = new Funcionario();
                        vFuncionario.NuCnpj = frmPrincipal.nu_cnpj;
                        vFuncionario.NuCpffunc = mskCpf.Text.RemoveMask();
                        vFuncionario.NuMatricula = NuMatricula;
                        vFuncionario.DtAno = frmPrincipal.anoReferencia;

                        // The full record is selected by company, CPF, matrícula and reference
                        // year, with the reference year/month passed separately. Only row 0 of the
                        // result is read.
                        DataTable dt = vFuncionario.ObterDadosFuncionario(frmPrincipal.anoMesReferencia);
                        if (dt.Rows.Count > 0)
                        {
                            // The form switches to edit mode before the controls are filled, so
                            // the values written below are not overwritten by that mode change.
                            Preparar((int)Funcao.Editar);
                            #region Preencher Dados Funcionário

                            //Endereco
                            txtBairro.Text = dt.Rows[0]["nm_bairro"].ToString();
                            cbbUf.Text = dt.Rows[0]["sg_uf"].ToString();
                            dlMunicipio.SelectedValue = dt.Rows[0]["cd_municipio"].ToString();
                            txtComplemento.Text = dt.Rows[0]["ds_complemento"].ToString();
                            txtDataNascimento.Text = dt.Rows[0]["dt_nascimento"].ToString();
                            txtEmail.Text = dt.Rows[0]["ds_email"].ToString();
                            txtEndereco.Text = dt.Rows[0]["ds_endereco"].ToString();
                            txtMae.Text = dt.Rows[0]["nm_mae"].ToString();
                            txtPai.Text = dt.Rows[0]["nm_pai"].ToString();
                            cbbTipoSanguineo.Text = dt.Rows[0]["tp_sanguineo"].ToString();
                            txtNome.Text = dt.Rows[0]["nm_funcionario"].ToString();
                            txtApelido.Text = dt.Rows[0]["ds_apelido"].ToString();
                            txtDataEmissaoRG.Text = dt.Rows[0]["dt_emissaoRg"].ToString();
                            txtDataValidadeCNH.Text = dt.Rows[0]["dt_validadeCnh"].ToString();
                            txtOrgaoExp.Text = dt.Rows[0]["sg_orgExped"].ToString();
                            dlNacionalidade.SelectedValue = dt.Rows[0]["cd_nacionalidade"].ToString();
                            dlNacionalidade.SelectedText = dt.Rows[0]["nm_nacionalidade"].ToString();
                            // bool.Parse needs the text "True" or "False" (any case), so this and
                            // the other flag columns must never come back empty or null.
                            chkValeTransporte.Checked = bool.Parse(dt.Rows[0]["fl_valeTransporte"].ToString());
                            dlLinhaTransporte.SelectedValue = dt.Rows[0]["sq_linhaTransporte"].ToString();
                            dlLinhaTransporte.SelectedText = dt.Rows[0]["nm_linha"].ToString();
                            chkAtivo.Checked = bool.Parse(dt.Rows[0]["fl_situacao"].ToString());
                            // The leave panel shows only when fl_funcAfastado is non-empty, the
                            // employee is active and the flag is true. An empty flag or an
                            // inactive employee always hides it.
                            pnSituacao.Visible = String.IsNullOrEmpty(dt.Rows[0]["fl_funcAfastado"].ToString()) || !chkAtivo.Checked ? false : bool.Parse(dt.Rows[0]["fl_funcAfastado"].ToString());
                            pnSituacao.Refresh();
                            dlBanco.SelectedValue = dt.Rows[0]["cd_banco"].ToString();
                            dlBanco.SelectedText = dt.Rows[0]["nm_banco"].ToString();
                            // The bank's dependent fields are refreshed by calling the handler
                            // directly with null arguments, after the bank value has been set.
                            dlBanco_AfterLoadedValueMember(null, null);
                            cbbCategoriaCNH.Text = dt.Rows[0]["tp_cnh"].ToString();
                            mskContaCorrente.Text = dt.Rows[0]["nu_contaCorrente"].ToString();
                            mskTipoOperacao.Text = dt.Rows[0]["nu_tipoOperacao"].ToString();
                            cbbUfNascimento.Text = dt.Rows[0]["sg_ufNascimento"].ToString();
                            dlMunNascimento.SelectedValue = dt.Rows[0]["cd_municipioNascimento"].ToString();
                            mskPisPasep.Text = dt.Rows[0]["nu_pisPasep"].ToString();
                            mskRG.Text = dt.Rows[0]["nu_rg"].ToString();
                            // The matrícula is taken again from the full record, so the control
                            // and the field match the record actually loaded.
                            mskMatricula.Text = dt.Rows[0]["nu_matricula"].ToString();
                            NuMatricula = dt.Rows[0]["nu_matricula"].ToString();
                            mskSecao.Text = dt.Rows[0]["cd_secao"].ToString();
                            mskSerieCtps.Text = dt.Rows[0]["nu_serieCtps"].ToString();
                            mskTitulo.Text = dt.Rows[0]["nu_titulo"].ToString();
                            mskZona.Text = dt.Rows[0]["cd_zona"].ToString();
                            mskCNH.Text = dt.Rows[0]["nu_cnh"].ToString();
                            mskCtps.Text = dt.Rows[0]["nu_ctps"].ToString();
                            mskAgencia.Text = dt.Rows[0]["cd_agencia"].ToString();
                            mskCelular.Text = dt.Rows[0]["nu_celular"].ToString();
                            mskTelefone.Text = dt.Rows[0]["nu_telefone"].ToString();
                            mskCep.Text = dt.Rows[0]["nu_cep"].ToString();
                            cbbEscolaridade.SelectedValue = dt.Rows[0]["cd_Escolaridade"].ToString();
                            cbbConcurso.SelectedValue = dt.Rows[0]["nu_concurso"].ToString();
                            cbbEstCivil.SelectedIndex = getEstadoCivil(dt.Rows[0]["tp_estadoCivil"].ToString());
                            // Sex maps "M" to index 1 and "F" to index 2. Anything else, including
                            // empty, selects index 0.
                            cbbSexoFun.SelectedIndex = dt.Rows[0]["tp_sexo"].ToString() == "M" ? 1 : dt.Rows[0]["tp_sexo"].ToString() == "F" ? 2 : 0;
                            mskQtFeraisGozada.Text = dt.Rows[0]["qt_feriasGozadaimp"].ToString();
                            txtAdmissao.Text = dt.Rows[0]["dt_admissao"].ToString();
                            mskProtocoloTcm.Text = dt.Rows[0]["nu_protocolotcm"].ToString();
                            cbbModalidadeSefip.SelectedValue = dt.Rows[0]["tp_modalidadeSefip"].ToString();
                            // The stored race/colour code is translated by ObterRacaCor into an
                            // index string and then parsed. Empty selects index 0.
                            cbbRacaCor.SelectedIndex = !dt.Rows[0]["tp_racaCor"].ToString().Equals("") ? int.Parse(ObterRacaCor(int.Parse(dt.Rows[0]["tp_racaCor"].ToString()), true)) : 0;

                            cbbTipoAdmissao.SelectedIndex = !dt.Rows[0]["tp_admissao"].ToString().Equals("") ? int.Parse(dt.Rows[0]["tp_admissao"].ToString()) : 0;
                            // The stored disability code is shifted by one because index 0 is the
                            // empty choice: a stored 0 selects index 1, and an empty value selects
                            // 0.
                            cbbDeficiencia.SelectedIndex = !dt.Rows[0]["tp_deficiencia"].ToString().Equals("") ? int.Parse(dt.Rows[0]["tp_deficiencia"].ToString()) + 1 : 0;
                            // Three-way mapping: true gives index 2, while false or empty both
                            // give index 1. The SEFIP flag below follows the same rule.
                            cbbDeclaraRais.SelectedIndex = !dt.Rows[0]["fl_declaraRais"].ToString().Equals("") ? bool.Parse(dt.Rows[0]["fl_declaraRais"].ToString()) ? 2 : 1 : 1;
                            cbbDeclaraSefip.SelectedIndex = !dt.Rows[0]["fl_declaraSefip"].ToString().Equals("") ? bool.Parse(dt.Rows[0]["fl_declaraSefip"].ToString()) ? 2 : 1 : 1;
                            // This combo is set by value, not by index. An empty column gives -1,
                            // which matches no item.
                            cbbRegimeContratacao.SelectedValue = !dt.Rows[0]["tp_regimePessoal"].ToString().Equals("") ? int.Parse(dt.Rows[0]["tp_regimePessoal"].ToString()) : -1;

                            dlTpOcorrencia.SelectedValue = dt.Rows[0]["tp_ocorrencia"].ToString();
                            dlTpCategoria.SelectedValue = dt.Rows[0]["tp_categoria"].ToString();
                            if (!dt.Rows[0]["vl_contriVinculos"].ToString().Equals(""))
                            {
                                // Amounts are formatted as currency with two decimals, and the
                                // literal "R$ " is stripped. Under a pt-BR culture 1234.5 becomes
                                // "R$ 1.234,50" and ends as "1.234,50". The prefix is removed only
                                // if the current culture writes it exactly that way.
                                txtValorContribucao.Text = double.Parse(dt.Rows[0]["vl_contriVinculos"].ToString()).ToString("C2").Replace("R$ ", "");
                            }
                            txtDataOpcaoFgts.Text = dt.Rows[0]["dt_opcaoFgts"].ToString();
                            //se vl_remuneracaoExterna diferente de nulo então faz-se transformação de double para moeda
                            if (!dt.Rows[0]["vl_remuneracaoExterna"].ToString().Equals(""))
                            {
                                txtValorRemExterna.Text = Convert.ToDouble(dt.Rows[0]["vl_remuneracaoExterna"].ToString()).ToString("C2").Replace("R$ ", "");
                            }
                            //se vl_isentoIRRF diferente de nulo então faz-se transformação de double para moeda
                            if (!dt.Rows[0]["vl_isentoIRRF"].ToString().Equals(""))
                            {
                                txtValorIsentoIRRF.Text = Convert.ToDouble(dt.Rows[0]["vl_isentoIRRF"].ToString()).ToString("C2").Replace("R$ ", "");
                            }
                            txtDataBaseContribuicao.Text = dt.Rows[0]["dt_baseContribuicao"].ToString();

                            //Férias
                            if (!string.IsNullOrEmpty(mskQtFeraisGozada.Text))
                            {
                                MostrarFerias(false);
                            }
                            else
                            {
                                MostrarFerias(true);
                            }

                            //Parametros especiais
                            chkAnuenio.Checked = bool.Parse(dt.Rows[0]["fl_anuenio"].ToString());
                            chkBienio.Checked = bool.Parse(dt.Rows[0]["fl_bienio"].ToString());
                            chkTrienio.Checked = bool.Parse(dt.Rows[0]["fl_trienio"].ToString());
                            chkQuadrienio.Checked = bool.Parse(dt.Rows[0]["fl_quadrienio"].ToString());
                            chkQuinquenio.Checked = bool.Parse(dt.Rows[0]["fl_quinquenio"].ToString());

                            // An empty limit becomes zero. Otherwise the text is parsed as a
                            // decimal under the current culture.
                            nudLimiteEnioAno.Value = !dt.Rows[0]["qt_maxEnio"].ToString().Equals("") ? decimal.Parse(dt.Rows[0]["qt_maxEnio"].ToString()) : decimal.Zero;
                            // The adjustment year/month box starts hidden and is shown only in the
                            // branch below that finds a stored date.
                            mskAnoMesAjusteEnio.Visible = false;
                            txtDataLimiteTrienio.Text = dt.Rows[0]["dt_limitetrienio"].ToString();
                            // The adjustment state is restored only when at least one period flag
                            // (anuênio to quinquênio) is set or special events exist. Otherwise it
                            // is forced off, whatever date is stored.
                            if ((chkAnuenio.Checked || chkBienio.Checked || chkTrienio.Checked || chkQuadrienio.Checked || chkQuinquenio.Checked) || !string.IsNullOrEmpty(dt.Rows[0]["ds_eventoEspecial"].ToString()))
                            {
                                if (dt.Rows[0]["dt_anoMesCessadoAjusteEnio"].ToString().Equals(""))
                                {
                                    chkAjustarEnio.Checked = false;
                                    mskAnoMesAjusteEnio.Text = "";

                                }
                                else
                                {
                                    chkAjustarEnio.Checked = true;
                                    mskAnoMesAjusteEnio.Visible = true;
                                    mskAnoMesAjusteEnio.Text = dt.Rows[0]["dt_anoMesCessadoAjusteEnio"].ToString();
                                    // The field is updated only here. In the other branches
                                    // AnoMesCessadoAjusteEnio keeps the value from any previously
                                    // loaded employee.
                                    AnoMesCessadoAjusteEnio = dt.Rows[0]["dt_anoMesCessadoAjusteEnio"].ToString();
                                }
                            }
                            else
                            {
                                chkAjustarEnio.Checked = false;
                                mskAnoMesAjusteEnio.Text = "";
                            }
                            chkNaoPossuiConta.Checked = bool.Parse(dt.Rows[0]["fl_pagamentoCheque"].ToString());
                            chkRegimeProprio.Checked = bool.Parse(dt.Rows[0]["fl_regimeProprio"].ToString());
                            dlVinculoRais.SelectedValue = dt.Rows[0]["tp_vinculoRais"].ToString();

                            chkMenorAprendiz.Checked = bool.Parse(dt.Rows[0]["fl_menorAprendiz"].ToString());
                            // The stored value is used directly as the combo index, so it must
                            // parse as an integer within the item range.
                            cbbVinculoEmpregado.SelectedIndex = int.Parse(dt.Rows[0]["tp_vinculoEmpregado"].ToString());
                            chkGerarLancamento.Checked = bool.Parse(dt.Rows[0]["fl_gerarLancamento"].ToString());
                            chkGerarAdiantamento.Checked = bool.Parse(dt.Rows[0]["fl_adiantamentoQuinzenal"].ToString());
                            chkFaltaDia.Checked = bool.Parse(dt.Rows[0]["fl_faltaDia"].ToString());
                            chkLancamentoZerado.Checked = bool.Parse(dt.Rows[0]["fl_lancamentoZerado"].ToString());
                            chkPrimeiroLancamentoMesPosterior.Checked = bool.Parse(dt.Rows[0]["fl_primeiroLancamentoMesPosterior"].ToString());
                            chkCelularWhatsapp.Checked = bool.Parse(dt.Rows[0]["fl_celularWhatsapp"].ToString());

                            chkGerarMargemConsignavel.Checked = bool.Parse(dt.Rows[0]["fl_gerarMargemConsignavel"].ToString());
                            // The checkbox Tag carries the linked matrícula text. An empty Tag
                            // means no link.
                            if (!string.IsNullOrEmpty(dt.Rows[0]["ds_vinculoMatricula"].ToString()))
                            {
                                chkVinculoMat.Checked = true;
                                chkVinculoMat.Tag = dt.Rows[0]["ds_vinculoMatricula"].ToString();
                            }
                            else
                            {
                                chkVinculoMat.Checked = false;
                                chkVinculoMat.Tag = "";
                            }

                            // The same event list is kept in two places, the checkbox Tag and the
                            // text box, and both are cleared together when absent.
                            if (!string.IsNullOrEmpty(dt.Rows[0]["ds_eventoEspecial"].ToString()))
                            {
                                chkOutros.Checked = true;
                                chkOutros.Tag = dt.Rows[0]["ds_eventoEspecial"].ToString();
                                txtListaEventosEspeciais.Text = dt.Rows[0]["ds_eventoEspecial"].ToString();
                            }
                            else
                            {
                                chkOutros.Checked = false;
                                chkOutros.Tag = "";
                                txtListaEventosEspeciais.Text = "";
                            }

                            txtNuConselho.Text = dt.Rows[0]["nu_conselho"].ToString();
                            dlRegistroProfissional.SelectedValue = dt.Rows[0]["sq_conselho"].ToString();
                            dlRegistroProfissional.SelectedText = dt.Rows[0]["nm_conselho"].ToString();

                            chk13MesesTrabalhados.Checked = bool.Parse(dt.Rows[0]["fl_pagar13MesesTrab"].ToString());

                            // The first-instalment percentage is written only when present. When
                            // empty, the control keeps its current value.
                            if (!string.IsNullOrEmpty(dt.Rows[0]["nu_percPrimeiraParcela13"].ToString()))
                            {
                                nudPerc13.Text = dt.Rows[0]["nu_percPrimeiraParcela13"].ToString();
                            }
                            #endregion

                            // The detail tables are loaded through the same Funcionario instance,
                            // so they use the CPF, matrícula and year set above.
                            DtDependente = vFuncionario.getDependenteCompleto();
                            DtCargo = vFuncionario.getCargoFuncionarioCompleto();
                            DtAfastamento = vFuncionario.getAfastamentoFuncionarioCompleto();
                            DtFerias = vFuncionario.getFeriasFuncionarioCompleto();
                            DtAto = vFuncionario.getAtoFuncionarioCompleto();
                            DtLotacaoFuncionario = vFuncionario.getLotacaoFuncionarioCompleto();

                            // The lotação table gets its selection checkbox column before binding.
                            // The computed columns are added only once, detected by the
                            // ds_lotacaoAnoMes column.
                            AdicionarCheckBoxNoDataTable("chkItensLotacaoFuncionario", DtLotacaoFuncionario);

                            if (!DtLotacaoFuncionario.Columns.Contains("ds_lotacaoAnoMes"))
                            {
                                AdicionarColunasComputadasLotacaoFuncionario();
                            }

                            //Funcionario - Lotação Funcionário
                            dlLotacaoFuncionario.DataSource = DtLotacaoFuncionario;
                            gridLotacaoFuncionario.DataSource = DtLotacaoFuncionario;
                            gridSiope.DataSource = DtLotacaoFuncionario;
                            tabControl_SelectedIndexChanged(null, null);
                            AtualizarSexo(TipoSexo.Texto);

                            // The image helpers prepare the dependent, vacation and leave tables
                            // before they are bound to their grids below.
                            AplicarImagemDtDependente();

                            AjustarImagemGridFerias();

                            AplicarImagemDtAfastamento();

                            gridDependentes.DataSource = DtDependente;
                            gridCargos.DataSource = DtCargo;
                            gridFerias.DataSource = DtFerias;
                            gridAfastamento.DataSource = DtAfastamento;
                            gridAto.DataSource = DtAto;

                            // The environment and the account and agency masks are set last, after
                            // all bank values have been loaded.
                            PrepararAmbiente();
                            setMaskContaCorrente();
                            setMaskAgencia();
                        }
                        else
                        {
                            // The candidate check uses only company and CPF, with no reference
                            // period.
                            Hashtable param2 = new Hashtable();
                            param2["nu_cnpj"] = frmPrincipal.nu_cnpj;
                            param2["nu_cpf"] = mskCpf.Text.RemoveMask();
                            if (Candidato.Existe(param2))
                            {
                                if (MessageBox.Show("Deseja importar dados do candidato?", "Candidato", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    DataTable dtCandidato = Candidato.ObterCandidato(param2);
                                    if (dtCandidato.Rows.Count > 0)
                                    {
                                        txtNome.Text = dtCandidato.Rows[0]["nm_candidato"].ToString();
                                        // The photo reference is reset first, so a candidate
                                        // without a photo does not keep one from a previous
                                        // import.
                                        gdFoto = null;
                                        if (!string.IsNullOrEmpty(dtCandidato.Rows[0]["gd_foto"].ToString()))
                                        {
                                            // Only the text before the first dot is used as the
                                            // download id, while gdFoto keeps the full stored
                                            // value.
                                            string vIdGuidFoto = dtCandidato.Rows[0]["gd_foto"].ToString().Split('.')[0];
                                            cutImageFuncionario.ImageCrop = attachFile.Download(vIdGuidFoto).StreamToImage();
                                            gdFoto = dtCandidato.Rows[0]["gd_foto"].ToString();
                                        }
                                        txtDataNascimento.Text = dtCandidato.Rows[0]["dt_nascimento"].ToString();
                                        cbbSexoFun.SelectedIndex = dtCandidato.Rows[0]["tp_sexo"].ToString() == "M" ? 1 : dtCandidato.Rows[0]["tp_sexo"].ToString() == "F" ? 2 : 0;
                                        mskRG.Text = dtCandidato.Rows[0]["nu_rg"].ToString();
                                        txtOrgaoExp.Text = dtCandidato.Rows[0]["sg_orgexped"].ToString();
                                        txtDataEmissaoRG.Text = dtCandidato.Rows[0]["dt_emissaorg"].ToString();
                                        cbbEstCivil.SelectedIndex = getEstadoCivil(dtCandidato.Rows[0]["tp_estadocivil"].ToString());
                                        mskTitulo.Text = dtCandidato.Rows[0]["nu_titulo"].ToString();
                                        mskZona.Text = dtCandidato.Rows[0]["cd_zona"].ToString();
                                        mskSecao.Text = dtCandidato.Rows[0]["cd_secao"].ToString();
                                        txtPai.Text = dtCandidato.Rows[0]["nm_pai"].ToString();
                                        txtMae.Text = dtCandidato.Rows[0]["nm_mae"].ToString();
                                        mskTelefone.Text = dtCandidato.Rows[0]["nu_telefone"].ToString();
                                        mskCelular.Text = dtCandidato.Rows[0]["nu_celular"].ToString();
                                        txtEmail.Text = dtCandidato.Rows[0]["ds_email"].ToString();
                                        // Here an empty race or disability value selects -1,
                                        // meaning no selection, unlike the employee load, which
                                        // selects index 0.
                                        cbbRacaCor.SelectedIndex = !dtCandidato.Rows[0]["tp_racacor"].ToString().Equals("") ? int.Parse(ObterRacaCor(int.Parse(dtCandidato.Rows[0]["tp_racacor"].ToString()), true)) : -1;
                                        cbbDeficiencia.SelectedIndex = !dtCandidato.Rows[0]["tp_deficiencia"].ToString().Equals("") ? int.Parse(dtCandidato.Rows[0]["tp_deficiencia"].ToString()) + 1 : -1;
                                        cbbUf.Text = dtCandidato.Rows[0]["sg_uf"].ToString();
                                        mskCep.Text = dtCandidato.Rows[0]["nu_cep"].ToString();
                                        txtEndereco.Text = dtCandidato.Rows[0]["ds_endereco"].ToString();
                                        txtComplemento.Text = dtCandidato.Rows[0]["ds_complemento"].ToString();
                                        dlMunicipio.SelectedValue = dtCandidato.Rows[0]["cd_municipio"].ToString();
                                        dlMunicipio.SelectedText = dtCandidato.Rows[0]["nm_municipio"].ToString();
                                        dlMunNascimento.SelectedValue = dtCandidato.Rows[0]["cd_municipionascimento"].ToString();
                                        dlMunNascimento.SelectedText = dtCandidato.Rows[0]["nm_munNascimento"].ToString();
                                        txtBairro.Text = dtCandidato.Rows[0]["nm_bairro"].ToString();
                                        dlNacionalidade.SelectedValue = dtCandidato.Rows[0]["cd_nacionalidade"].ToString();
                                        dlNacionalidade.SelectedText = dtCandidato.Rows[0]["nm_nacionalidade"].ToString();
                                        cbbEscolaridade.SelectedValue = dtCandidato.Rows[0]["cd_escolaridade"].ToString();
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        ex.TratarExcecao();
                    }
                    
                }
            }
            else
            {
                // Only the tables created so far are cleared, so this branch is harmless before
                // any employee has been loaded.
                if (DtCargo != null)
                    DtCargo.Clear();
                if (DtFerias != null)
                    DtFerias.Clear();
                if (DtAfastamento != null)
                    DtAfastamento.Clear();
                if (DtAto != null)
                    DtAto.Clear();
                if (DtDependente != null)
                    DtDependente.Clear();
                if (DtAnotacao != null)
                    DtAnotacao.Clear();
            }
        }

        #region Processar Evento Especial

        private void bgwSindicato_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        #endregion

        private void chkAtivo_Click(object sender, EventArgs e)
        {

            // The checkbox has already toggled when Click runs, so an unchecked state means the
            // user is deactivating. Answering No re-checks it.
            if (!(((CheckBox)sender).Checked))
            {
                if (MessageBox.Show("Deseja realmente DESATIVAR o Funcionário, todas as movimentações do mês serão excluídas?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    chkAtivo.Checked = true;
                }
            }

        }

        private void rbtPeriodo1_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
            {
                // Only a change to checked is validated. Unchecking on failure raises this event
                // again with Checked false, which returns at once.
                if (!VerificarIdadeFuncionario())
                {
                    ((RadioButton)sender).Checked = false;
                }
            }
        }

        private bool VerificarIdadeFuncionario()
        {
            DateTime vData;
            if (DateTime.TryParse(txtDataNascimento.Text, out vData))
            {
                //verificando idade funcionario
                TimeSpan vDias = DateTime.Today - (vData);
                // Age is whole days since birth divided by 360 using integer division, so the
                // fraction is dropped. For example, 6500 days gives 18, which passes. Ages 18 to
                // 50 inclusive are accepted.
                double vAnos = vDias.Days / 360;
                if (vAnos < 18 || vAnos > 50)
                {
                    MessageBox.Show("Não é permitido fracionar o período de férias para funcionários com idade inferior a 18 anos e superior a 50 anos.", "Período de férias", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else
                {
                    return true;
                }

            }
            else
            {
                // A date that does not parse under the current culture blocks the split just as an
                // out-of-range age does.
                MessageBox.Show("Data de nascimento inválida ou vazia!", "Período de férias", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private void mskCCusto_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Each text change runs a lookup. An empty text clears only the name label, and
                // the superior cost-centre fields keep their values.
                if (!mskCCusto.Text.Equals(""))
                {
                    Hashtable param = new Hashtable();
                    param["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    param["cd_centroCusto"] = mskCCusto.Text.RemoveMask();
                    DataTable dt = _ixvivex.ContabilisBusinessRules.CentroCusto.ConsultarCusto(null, param);
                    if (dt.Rows.Count > 0)
                    {
                        // The code and both names are copied from the lookup, and calling
                        // MensagemInexistente without a type clears the not-found indication.
                        mskCCusto.Text = dt.Rows[0]["cd_centroCusto"].ToString();
                        lblCCusto.Text = dt.Rows[0]["nm_centroCusto"].ToString();
                        mskCCustoSuperior.Text = dt.Rows[0]["cd_centroCustoSuperior"].ToString();
                        lblCCustoSuperior.Text = dt.Rows[0]["nm_centroCustoSuperior"].ToString();
                        lblCCusto.MensagemInexistente();
                    }
                    else
                    {
                        // When the code is not found, the label is marked as non-existent and the
                        // superior cost-centre fields are emptied.
                        lblCCusto.MensagemInexistente(_ixvivex.Tauro.Funcoes.tipoExistente.Inexistente);
                        mskCCustoSuperior.Text = "";
                        lblCCustoSuperior.Text = "";
                    }
                }
                else
                {
                    lblCCusto.Text = "";
                }
            }
            catch (Exception ex)
            {
                ex.TratarExcecao();
            }            
        }

        private void btnClonar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_CONFIRMACAO, Constante.TITULO_CONFIRMACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    // The dependent question is asked first, so fl_clonarDependente holds this
                    // answer by the time Clonar runs. The wait cursor is restored in finally even
                    // if cloning throws.
                    ClonarDependente();
                    Clonar();
                   
                }
                catch (Exception ex)
                {
                    ex.TratarExcecao();
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        private void ClonarDependente()
        {
            if (MessageBox.Show("Deseja clonar os Dependentes do Funcionário?", Constante.TITULO_CONFIRMACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                fl_clonarDependente = true;
            }
            else
            {
                fl_clonarDependente = false;
            }
        }
    }

}

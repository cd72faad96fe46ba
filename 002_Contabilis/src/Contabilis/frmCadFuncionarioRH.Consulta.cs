/*
 * Searches employees and loads a chosen one into this HR form. btnBuscar_Click sends the search
 * text and company, year and year-month filters to Funcionario.ConsultarCompleto and binds the
 * result to gridConsulta. btnRetornar_Click takes the keys of the current grid row and fetches a
 * one-row detail table. It copies each column into a control, then queues loads of dependents,
 * posts, vacations, absences, acts, pensioners, postings and notes on taskManagerFuncionario.
 * Handlers are detached with RemoverEvento while the controls are filled and reattached
 * afterwards. Preparar switches the form between modes: 2 after a row is chosen, 4 when nothing
 * can be shown.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;

using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Funcoes;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using DataList = _ixvivex.Tauro.Components.DataList;
using _ixvivex.Tauro.Utils;


namespace Contabilis
{
    public partial class frmCadFuncionarioRH : Office2007Form
    {
        /// <summary>
        /// Converts the fl_sexo column of DtDependente in place. Sigla keeps the first character,
        /// so "Masculino" becomes "M". Texto turns "M" into "Masculino" and any other value into
        /// "Feminino". Texto expects one-letter values, since a full word is never "M" and would
        /// become "Feminino", so the two directions must alternate. A null table is skipped.
        /// </summary>
        private void AtualizarSexo(TipoSexo tipoSexo)
        {
            if (DtDependente != null)
            {
                for (int i1 = 0; i1 < DtDependente.Rows.Count; i1++)
                {
                    if (tipoSexo == TipoSexo.Sigla)
                    {
                        // Substring(0, 1) needs at least one character, so an empty fl_sexo value
                        // throws here.
                        DtDependente.Rows[i1]["fl_sexo"] = DtDependente.Rows[i1]["fl_sexo"].ToString().Substring(0, 1);
                    }
                    else
                    {
                        DtDependente.Rows[i1]["fl_sexo"] = DtDependente.Rows[i1]["fl_sexo"].ToString() == "M" ? "Masculino" : "Feminino";
                    }
                }

                // Marks the rewritten rows as unchanged, so the conversion is not reported as a
                // pending edit by the table's row states.
                DtDependente.AcceptChanges();
            }
        }

        /// <summary>
        /// Runs the employee search. The filters go in a Hashtable keyed by column name, and the
        /// search text is passed on as typed.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                Hashtable htbData = new Hashtable();
                htbData["nu_cnpj"] = frmPrincipal.nu_cnpj;
                htbData["dt_ano"] = frmPrincipal.anoReferencia;
                htbData["dt_anoMes"] = frmPrincipal.anoMesReferencia;
                // The folha flag is always sent as 1 from this screen.
                htbData["fl_folha"] = 1; // 0- não do folha 1- do folha

                // The CPF and matrícula filters are added only when both are set. They hold for
                // one search only and are cleared after a successful search. If the search throws,
                // the clearing is skipped and they stay set.
                if (!string.IsNullOrEmpty(nuCpfFuncBusca) && !string.IsNullOrEmpty(nuMatriculaBusca))
                {
                    htbData["nu_cpfFunc"] = nuCpfFuncBusca;
                    htbData["nu_matricula"] = nuMatriculaBusca;
                }


                DtConsulta = _ixvivex.ContabilisBusinessRules.Funcionario.ConsultarCompleto(txtBuscar.Text, htbData);
                // The counter is taken from the raw result before any situation or image
                // processing.
                tsContador.Text = DtConsulta.Rows.Count + " Registro(s)";
                // AplicarSituacaoDtConsulta runs before the table is bound to the grid, and
                // AplicarImagemDtConsulta after it, so these two calls keep this order around the
                // DataSource assignment.
                AplicarSituacaoDtConsulta();
                gridConsulta.DataSource = DtConsulta;
                AplicarImagemDtConsulta();
                // Ends the table's load mode, which turns change notifications, index upkeep and
                // constraint checks back on.
                DtConsulta.EndLoadData();
                nuCpfFuncBusca = "";
                nuMatriculaBusca = "";
            }
            catch (Exception ex)
            {
                // Any failure goes to the shared exception handler. The finally block restores the
                // cursor on both paths.
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Loads the employee in the current gridConsulta row. With an empty result the form goes
        /// to mode 4 and returns before RemoverEvento, so there is nothing to reattach. Every later
        /// exit goes through the finally that calls AdicionarEvento.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar(4);
                return;
            }

            try
            {
                Preparar(2);
                RemoverEvento();

                //aba cadastro
                mskMatricula.Text = setCampoByGrid("nu_matricula");
                // NuMatricula is read from the grid here because the Funcionario object below is
                // keyed on it.
                NuMatricula = setCampoByGrid("nu_matricula");
                mskCpf.Text = setCampoByGrid("nu_cpfFunc");
                txtNome.Text = setCampoByGrid("nm_funcionario");
                txtApelido.Text = setCampoByGrid("ds_apelido");
                txtDataNascimento.Text = setCampoByGrid("dt_nascimento");

                //dados principais


                var srv = new _ixvivex.ContabilisBusinessRules.Funcionario()
                {
                    NuCnpj = frmPrincipal.nu_cnpj,
                    NuCpffunc = mskCpf.Text.RemoveMask(),
                    NuMatricula = NuMatricula,
                    DtAno = frmPrincipal.anoReferencia
                };

                // Every read below uses Rows[0]. An empty detail table throws at the first read,
                // and the catch block then reports it and falls back to mode 4.
                DtDadosFuncionario = srv.ObterDadosFuncionario(frmPrincipal.anoMesReferencia);

                txtOrgaoExp.Text = DtDadosFuncionario.Rows[0]["sg_orgExped"].ToString();
                cbbUf.Text = DtDadosFuncionario.Rows[0]["sg_uf"].ToString();
                txtEndereco.Text = DtDadosFuncionario.Rows[0]["ds_endereco"].ToString();
                txtBairro.Text = DtDadosFuncionario.Rows[0]["nm_bairro"].ToString();
                // Lookup controls get both the code and the display name from the same row, so
                // both columns must come back from the detail query.
                dlMunicipio.SelectedValue = DtDadosFuncionario.Rows[0]["cd_municipio"].ToString();
                dlMunicipio.SelectedText = DtDadosFuncionario.Rows[0]["nm_municipio"].ToString();
                dlNacionalidade.SelectedValue = DtDadosFuncionario.Rows[0]["cd_nacionalidade"].ToString();
                dlNacionalidade.SelectedText = DtDadosFuncionario.Rows[0]["nm_nacionalidade"].ToString();
                txtPai.Text = DtDadosFuncionario.Rows[0]["nm_pai"].ToString();
                txtMae.Text = DtDadosFuncionario.Rows[0]["nm_mae"].ToString();
                cbbTipoSanguineo.Text = DtDadosFuncionario.Rows[0]["tp_sanguineo"].ToString();
                txtComplemento.Text = DtDadosFuncionario.Rows[0]["ds_complemento"].ToString();
                txtDataEmissaoRG.Text = DtDadosFuncionario.Rows[0]["dt_emissaoRg"].ToString();
                txtDataValidadeCNH.Text = DtDadosFuncionario.Rows[0]["dt_validadeCnh"].ToString();
                txtEmail.Text = DtDadosFuncionario.Rows[0]["ds_email"].ToString();
                mskRG.Text = DtDadosFuncionario.Rows[0]["nu_rg"].ToString();
                dlBanco.SelectedValue = DtDadosFuncionario.Rows[0]["cd_banco"].ToString();
                dlBanco.SelectedText = DtDadosFuncionario.Rows[0]["nm_banco"].ToString();
                // The bank handler is called by hand with null sender and arguments, so it must
                // not depend on either.
                dlBanco_AfterLoadedValueMember(null, null);
                mskTelefone.Text = DtDadosFuncionario.Rows[0]["nu_telefone"].ToString();
                mskCelular.Text = DtDadosFuncionario.Rows[0]["nu_celular"].ToString();
                mskCep.Text = DtDadosFuncionario.Rows[0]["nu_cep"].ToString();
                mskCtps.Text = DtDadosFuncionario.Rows[0]["nu_ctps"].ToString();
                mskSerieCtps.Text = DtDadosFuncionario.Rows[0]["nu_serieCtps"].ToString();
                cbbUfCTPS.Text = DtDadosFuncionario.Rows[0]["sg_ufCTPS"].ToString();
                mskTitulo.Text = DtDadosFuncionario.Rows[0]["nu_titulo"].ToString();
                mskZona.Text = DtDadosFuncionario.Rows[0]["cd_zona"].ToString();
                mskSecao.Text = DtDadosFuncionario.Rows[0]["cd_secao"].ToString();
                mskCNH.Text = DtDadosFuncionario.Rows[0]["nu_cnh"].ToString();
                // Overwrites the CPF taken from the grid with the value in the detail row.
                mskCpf.Text = DtDadosFuncionario.Rows[0]["nu_cpfFunc"].ToString();
                mskAgencia.Text = DtDadosFuncionario.Rows[0]["cd_agencia"].ToString();
                mskContaCorrente.Text = DtDadosFuncionario.Rows[0]["nu_contaCorrente"].ToString();
                mskTipoOperacao.Text = DtDadosFuncionario.Rows[0]["nu_tipoOperacao"].ToString();
                mskProtocoloTcm.Text = DtDadosFuncionario.Rows[0]["nu_protocolotcm"].ToString();
                // Unguarded bool.Parse: an empty or non-boolean value throws FormatException and
                // aborts the whole load. The guarded lines such as the next ones turn an empty
                // value into false instead.
                chkRegimeProprio.Checked = bool.Parse(DtDadosFuncionario.Rows[0]["fl_regimeProprio"].ToString());
                mskPisPasep.Text = DtDadosFuncionario.Rows[0]["nu_pisPasep"].ToString();
                cbbCategoriaCNH.Text = DtDadosFuncionario.Rows[0]["tp_cnh"].ToString();
                cbbEscolaridade.SelectedValue = DtDadosFuncionario.Rows[0]["cd_escolaridade"].ToString();
                cbbConcurso.SelectedValue = DtDadosFuncionario.Rows[0]["nu_concurso"].ToString();
                chkValeTransporte.Checked = (!string.IsNullOrEmpty(DtDadosFuncionario.Rows[0]["fl_valeTransporte"].ToString()) ? bool.Parse(DtDadosFuncionario.Rows[0]["fl_valeTransporte"].ToString()) : false);
                dlLinhaTransporte.SelectedValue = DtDadosFuncionario.Rows[0]["sq_linhaTransporte"].ToString();
                dlLinhaTransporte.SelectedText = DtDadosFuncionario.Rows[0]["nm_linha"].ToString();
                // getEstadoCivil turns the two-letter code into a list index, and an unknown code
                // gives 0.
                cbbEstCivil.SelectedIndex = getEstadoCivil(DtDadosFuncionario.Rows[0]["tp_estadoCivil"].ToString());
                // "M" selects index 1, "F" index 2, and anything else index 0.
                cbbSexoFun.SelectedIndex = DtDadosFuncionario.Rows[0]["tp_sexo"].ToString() == "M" ? 1 : DtDadosFuncionario.Rows[0]["tp_sexo"].ToString() == "F" ? 2 : 0;
                cbbUfNascimento.Text = DtDadosFuncionario.Rows[0]["sg_ufNascimento"].ToString();
                dlMunNascimento.SelectedValue = DtDadosFuncionario.Rows[0]["cd_municipioNascimento"].ToString();
                dlMunNascimento.SelectedText = DtDadosFuncionario.Rows[0]["nm_munNascimento"].ToString();
                txtAdmissao.Text = DtDadosFuncionario.Rows[0]["dt_admissao"].ToString();
                cbbModalidadeSefip.SelectedValue = DtDadosFuncionario.Rows[0]["tp_modalidadeSefip"].ToString();
                txtDataRecadastramento.Text = DtDadosFuncionario.Rows[0]["dt_recadastramento"].ToString();
                chkAtivo.Checked = (!string.IsNullOrEmpty(DtDadosFuncionario.Rows[0]["fl_situacao"].ToString()) ? bool.Parse(DtDadosFuncionario.Rows[0]["fl_situacao"].ToString()) : false);
                // The situation panel is shown only when fl_funcAfastado parses to true and the
                // employee is active. It therefore reads chkAtivo, which has to be set on the line
                // above first.
                pnSituacao.Visible =
                            (!string.IsNullOrEmpty(DtDadosFuncionario.Rows[0]["fl_funcAfastado"].ToString()) && chkAtivo.Checked)
                            ? bool.Parse(DtDadosFuncionario.Rows[0]["fl_funcAfastado"].ToString())
                            : false;
                pnSituacao.Refresh();

                // A non-empty ds_vinculoMatricula ticks the box and keeps the text in Tag. An
                // empty one clears both, so no value is left over from the previous employee.
                if (!DtDadosFuncionario.Rows[0]["ds_vinculoMatricula"].ToString().Equals(""))
                {
                    chkVinculoMat.Checked = true;
                    chkVinculoMat.Tag = DtDadosFuncionario.Rows[0]["ds_vinculoMatricula"].ToString();
                }
                else
                {
                    chkVinculoMat.Checked = false;
                    chkVinculoMat.Tag = "";
                }

                chkSolicitarAlteracao.Checked = (!string.IsNullOrEmpty(DtDadosFuncionario.Rows[0]["fl_alterarSenha"].ToString()) ? bool.Parse(DtDadosFuncionario.Rows[0]["fl_alterarSenha"].ToString()) : false);
                chkAtivoContraCheque.Checked = (!string.IsNullOrEmpty(DtDadosFuncionario.Rows[0]["fl_contraChequeOnline"].ToString()) ? bool.Parse(DtDadosFuncionario.Rows[0]["fl_contraChequeOnline"].ToString()) : false);
                clsCriptografia funcCripto = new clsCriptografia();

                // The stored password value is passed through clsCriptografia before it is shown.
                // An empty value leaves the field blank without calling it.
                if (!string.IsNullOrEmpty(DtDadosFuncionario.Rows[0]["ds_senha"].ToString()))
                {
                    txtSenhaContraCheque.Text = funcCripto._ixvivexDescriptografa(DtDadosFuncionario.Rows[0]["ds_senha"].ToString());
                }
                else
                {
                    txtSenhaContraCheque.Text = string.Empty;
                }

                txtTerminoContrato.Text = DtDadosFuncionario.Rows[0]["dt_terminoContrato"].ToString();
                chkNepotismo.Checked = (!string.IsNullOrEmpty(DtDadosFuncionario.Rows[0]["fl_nepotismo"].ToString()) ? bool.Parse(DtDadosFuncionario.Rows[0]["fl_nepotismo"].ToString()) : false);
                
                //dependentes 
                taskManagerFuncionario.Push(() =>
                {
                    DtDependente = srv.getDependenteCompleto();
                    this.BeginInvoke(new Action(() =>
                    {
                        AplicarImagemDtDependente();
                        gridDependentes.DataSource = DtDependente;
                    }));
                }, "Carregando dependentes.");

                //cargos
                taskManagerFuncionario.Push(() =>
                {
                    DtCargo = srv.getCargoFuncionarioCompleto(frmPrincipal.anoMesReferencia);
                    DtCargo = srv.getCargoFuncionarioCompleto(frmPrincipal.anoMesReferencia);

                    this.BeginInvoke(new Action(() =>
                    {
                        gridCargos.DataSource = DtCargo;
                    }));

                }, "Carregando cargos");

                //ferias
                taskManagerFuncionario.Push(() =>
                {
                    DtFerias = srv.getFeriasFuncionarioCompleto();
                    this.BeginInvoke(new Action(() =>
                    {
                        AjustarImagemGridFerias();
                        gridFerias.DataSource = DtFerias;
                    }));
                }, "Carregando férias.");

                //afastamentos
                taskManagerFuncionario.Push(() =>
                {
                    DtAfastamento = srv.getAfastamentoFuncionarioCompleto();
                    this.BeginInvoke(new Action(() =>
                    {
                        AplicarImagemDtAfastamento();
                        gridAfastamento.DataSource = DtAfastamento;
                    }));
                }, "Carregando afastamentos.");

                //atos
                taskManagerFuncionario.Push(() =>
                {
                    DtAto = srv.getAtoFuncionarioCompleto();
                    this.BeginInvoke(new Action(() =>
                    {
                        gridAto.DataSource = DtAto;
                    }));
                }, "Carregando atos administrativos.");

                //pensionistas
                taskManagerFuncionario.Push(() =>
                {
                    DtPensionista = srv.getFuncionarioPensionistaCompleto();
                    this.BeginInvoke(new Action(() =>
                    {
                        gridPensionista.DataSource = DtPensionista;
                    }));
                }, "Carregando pensionistas.");

                // lotacoes
                taskManagerFuncionario.Push(() =>
                {
                    DtLotacaoFuncionario = srv.getLotacaoFuncionarioCompleto();
                    // The checkbox column is added to the table before the table is bound, off the
                    // UI thread.
                    AdicionarCheckBoxNoDataTable("chkItensLotacaoFuncionario", DtLotacaoFuncionario);

                    this.BeginInvoke(new Action(() =>
                    {
                        // Checks for the ds_lotacaoAnoMes column so the computed columns are not
                        // added when it already exists.
                        if (!DtLotacaoFuncionario.Columns.Contains("ds_lotacaoAnoMes"))
                        {
                            AdicionarColunasComputadasLotacaoFuncionario();
                        }

                        // One DataTable backs the list, the postings grid and the Siope grid, so a
                        // change seen through one of them shows in the other two.
                        dlLotacaoFuncionario.DataSource = DtLotacaoFuncionario;
                        gridLotacaoFuncionario.DataSource = DtLotacaoFuncionario;
                        gridSiope.DataSource = DtLotacaoFuncionario;

                        // The tab handler is run by hand so the tab on display refreshes with the
                        // new postings.
                        tabControl_SelectedIndexChanged(null, null);
                    }));
                }, "Carregando lotação.");

                // anotações
                taskManagerFuncionario.Push(() =>
                {
                    DtAnotacao = srv.getAnotacaoCompleta();

                    this.BeginInvoke(new Action(() =>
                    {
                        gridAnotacoes.DataSource = DtAnotacao;
                    }));
                }, "Carregando Anotações.");

                // A false result sends the form to mode 4 and skips the remaining fields. The
                // finally block still reattaches the handlers.
                var val = taskManagerFuncionario.RunWorkParallel();

                if (!val)
                {
                    Preparar(4);
                    return;
                }

                // Reset first so an employee without a photo does not keep the previous employee's
                // photo key.
                gdFoto = null;

                //foto
                if (!string.IsNullOrEmpty(DtDadosFuncionario.Rows[0]["gd_foto"].ToString()))
                {
                    // The download key is the text before the first dot, so "abc.jpg" becomes
                    // "abc". The full value is kept in gdFoto.
                    var arquivo = DtDadosFuncionario.Rows[0]["gd_foto"].ToString().Split('.')[0];
                    cutImageFuncionario.ImageCrop =  attachFile.Download(arquivo).StreamToImage(); 
                    gdFoto = DtDadosFuncionario.Rows[0]["gd_foto"].ToString();
                }

                // Turns the dependents' one-letter sex codes into full words for display.
                AtualizarSexo(TipoSexo.Texto);
                mskQtFeraisGozada.Text = DtDadosFuncionario.Rows[0]["qt_feriasGozadaimp"].ToString();
                // The race code is mapped by ObterRacaCor, and its string result is parsed as the
                // index. An empty column gives -1, meaning no selection.
                cbbRacaCor.SelectedIndex = !DtDadosFuncionario.Rows[0]["tp_racaCor"].ToString().Equals("") ? int.Parse(ObterRacaCor(int.Parse(DtDadosFuncionario.Rows[0]["tp_racaCor"].ToString()), true)) : -1;
                cbbTipoAdmissao.SelectedIndex = !DtDadosFuncionario.Rows[0]["tp_admissao"].ToString().Equals("") ? int.Parse(DtDadosFuncionario.Rows[0]["tp_admissao"].ToString()) : -1;
                // The index is shifted by one from the stored code, so code 0 selects index 1. An
                // empty value gives -1.
                cbbDeficiencia.SelectedIndex = !DtDadosFuncionario.Rows[0]["tp_deficiencia"].ToString().Equals("") ? (int.Parse(DtDadosFuncionario.Rows[0]["tp_deficiencia"].ToString()) + 1) : -1;
                // true selects index 2, false index 1, and empty -1. The RAIS and SEFIP flags
                // share this mapping.
                cbbDeclaraRais.SelectedIndex = !DtDadosFuncionario.Rows[0]["fl_declaraRais"].ToString().Equals("") ? (bool.Parse(DtDadosFuncionario.Rows[0]["fl_declaraRais"].ToString()) ? 2 : 1) : -1;
                cbbDeclaraSefip.SelectedIndex = !DtDadosFuncionario.Rows[0]["fl_declaraSefip"].ToString().Equals("") ? (bool.Parse(DtDadosFuncionario.Rows[0]["fl_declaraSefip"].ToString()) ? 2 : 1) : -1;
                cbbRegimeContratacao.SelectedValue = !DtDadosFuncionario.Rows[0]["tp_regimePessoal"].ToString().Equals("") ? int.Parse(DtDadosFuncionario.Rows[0]["tp_regimePessoal"].ToString()) : -1;

                // The handler is detached while the occurrence type is set and reattached
                // afterwards, so these two assignments do not run it.
                dlTpOcorrencia.AfterLoadedValueMember -= dlTpOcorrencia_AfterLoadedValueMember;
                dlTpOcorrencia.SelectedValue = DtDadosFuncionario.Rows[0]["tp_ocorrencia"].ToString();
                dlTpOcorrencia.SelectedText = DtDadosFuncionario.Rows[0]["nm_tpOcorrencia"].ToString();
                dlTpOcorrencia.AfterLoadedValueMember += dlTpOcorrencia_AfterLoadedValueMember;
                dlTpCategoria.SelectedValue = DtDadosFuncionario.Rows[0]["tp_categoria"].ToString();
                dlTpCategoria.SelectedText = DtDadosFuncionario.Rows[0]["nm_tpCategoria"].ToString();


                if (!DtDadosFuncionario.Rows[0]["vl_contriVinculos"].ToString().Equals(""))
                {
                    // Parsed with the current culture and formatted as currency with two decimals,
                    // then "R$ " is removed. Under a culture that writes "R$ 1.234,50" for 1234.5,
                    // the field gets "1.234,50".
                    txtValorContribucao.Text = double.Parse(DtDadosFuncionario.Rows[0]["vl_contriVinculos"].ToString()).ToString("C2").Replace("R$ ", "");
                }
                else
                {
                    txtValorContribucao.Text = "";
                }

                txtDataOpcaoFgts.Text = DtDadosFuncionario.Rows[0]["dt_opcaoFgts"].ToString();

                if (!DtDadosFuncionario.Rows[0]["vl_remuneracaoExterna"].ToString().Equals(""))
                {
                    txtValorRemExterna.Text = double.Parse(DtDadosFuncionario.Rows[0]["vl_remuneracaoExterna"].ToString()).ToString("C2").Replace("R$ ", "");
                }
                else
                {
                    txtValorRemExterna.Text = "";
                }

                if (!DtDadosFuncionario.Rows[0]["vl_isentoIRRF"].ToString().Equals(""))
                {
                    txtValorIsentoIRRF.Text = double.Parse(DtDadosFuncionario.Rows[0]["vl_isentoIRRF"].ToString()).ToString("C2").Replace("R$ ", "");
                }
                else
                {
                    txtValorIsentoIRRF.Text = "";
                }

                txtDataBaseContribuicao.Text = DtDadosFuncionario.Rows[0]["dt_baseContribuicao"].ToString();

                // Passes false to MostrarFerias when a taken-vacation count was loaded, and true
                // when the field is empty.
                if (!string.IsNullOrEmpty(mskQtFeraisGozada.Text))
                {
                    MostrarFerias(false);
                }
                else
                {
                    MostrarFerias(true);
                }

                // The five period flags use unguarded bool.Parse, so each column must hold a
                // boolean.
                chkAnuenio.Checked = bool.Parse(DtDadosFuncionario.Rows[0]["fl_anuenio"].ToString());
                chkBienio.Checked = bool.Parse(DtDadosFuncionario.Rows[0]["fl_bienio"].ToString());
                chkTrienio.Checked = bool.Parse(DtDadosFuncionario.Rows[0]["fl_trienio"].ToString());
                chkQuadrienio.Checked = bool.Parse(DtDadosFuncionario.Rows[0]["fl_quadrienio"].ToString());
                chkQuinquenio.Checked = bool.Parse(DtDadosFuncionario.Rows[0]["fl_quinquenio"].ToString());
                // An empty limit gives 0.
                nudLimiteEnioAno.Value = !DtDadosFuncionario.Rows[0]["qt_maxEnio"].ToString().Equals("") ? decimal.Parse(DtDadosFuncionario.Rows[0]["qt_maxEnio"].ToString()) : 0;
                // The adjustment field and AnoMesCessadoAjusteEnio are reset before the branch
                // below decides whether to fill them.
                mskAnoMesAjusteEnio.Visible = false;
                AnoMesCessadoAjusteEnio = "";
                txtDataLimiteTrienio.Text = DtDadosFuncionario.Rows[0]["dt_limitetrienio"].ToString();

                // The adjustment is shown only when at least one period flag is ticked and
                // dt_anoMesCessadoAjusteEnio is filled. Its value then goes both to the visible
                // field and to AnoMesCessadoAjusteEnio.
                if ((chkAnuenio.Checked == true || chkBienio.Checked == true || chkTrienio.Checked == true || chkQuadrienio.Checked == true) || chkQuinquenio.Checked == true)
                {
                    if (DtDadosFuncionario.Rows[0]["dt_anoMesCessadoAjusteEnio"].ToString().Equals(""))
                    {
                        chkAjustarEnio.Checked = false;
                        mskAnoMesAjusteEnio.Text = "";
                    }
                    else
                    {
                        chkAjustarEnio.Checked = true;
                        mskAnoMesAjusteEnio.Visible = true;
                        mskAnoMesAjusteEnio.Text = DtDadosFuncionario.Rows[0]["dt_anoMesCessadoAjusteEnio"].ToString();
                        AnoMesCessadoAjusteEnio = DtDadosFuncionario.Rows[0]["dt_anoMesCessadoAjusteEnio"].ToString();
                    }
                }
                else
                {
                    chkAjustarEnio.Checked = false;
                    mskAnoMesAjusteEnio.Text = "";
                }

                chkNaoPossuiConta.Checked = bool.Parse(DtDadosFuncionario.Rows[0]["fl_pagamentoCheque"].ToString());
                // Convert.ToInt32 on the string throws on an empty value, so sq_regime must hold
                // an integer.
                cbbRegimeProprio.SelectedValue = Convert.ToInt32(DtDadosFuncionario.Rows[0]["sq_regime"].ToString());
                dlVinculoRais.SelectedValue = DtDadosFuncionario.Rows[0]["tp_vinculoRais"].ToString();
                dlVinculoRais.SelectedText = DtDadosFuncionario.Rows[0]["nm_tpVinculoRais"].ToString();
                chkMenorAprendiz.Checked = bool.Parse(DtDadosFuncionario.Rows[0]["fl_menorAprendiz"].ToString());
                // The stored code is used directly as the list index.
                cbbVinculoEmpregado.SelectedIndex = int.Parse(DtDadosFuncionario.Rows[0]["tp_vinculoEmpregado"].ToString());
                chkGerarLancamento.Checked = bool.Parse(DtDadosFuncionario.Rows[0]["fl_gerarLancamento"].ToString());
                chkGerarAdiantamento.Checked = bool.Parse(DtDadosFuncionario.Rows[0]["fl_adiantamentoQuinzenal"].ToString());
                chkFaltaDia.Checked = bool.Parse(DtDadosFuncionario.Rows[0]["fl_faltaDia"].ToString());
                chkLancamentoZerado.Checked = bool.Parse(DtDadosFuncionario.Rows[0]["fl_lancamentoZerado"].ToString());
                chkPrimeiroLancamentoMesPosterior.Checked = bool.Parse(DtDadosFuncionario.Rows[0]["fl_primeiroLancamentoMesPosterior"].ToString());
                chkCelularWhatsapp.Checked = bool.Parse(DtDadosFuncionario.Rows[0]["fl_celularWhatsapp"].ToString());
                chkGerarMargemConsignavel.Checked = bool.Parse(DtDadosFuncionario.Rows[0]["fl_gerarMargemConsignavel"].ToString());

                // A non-empty special-event list ticks chkOutros and is copied to both Tag and the
                // text box. An empty one clears all three.
                if (!DtDadosFuncionario.Rows[0]["ds_eventoEspecial"].ToString().Equals(""))
                {
                    chkOutros.Checked = true;
                    chkOutros.Tag = DtDadosFuncionario.Rows[0]["ds_eventoEspecial"].ToString();
                    txtListaEventosEspeciais.Text = DtDadosFuncionario.Rows[0]["ds_eventoEspecial"].ToString();
                }
                else
                {
                    chkOutros.Checked = false;
                    chkOutros.Tag = "";
                    txtListaEventosEspeciais.Text = "";
                }

                txtNuConselho.Text = DtDadosFuncionario.Rows[0]["nu_conselho"].ToString();
                dlRegistroProfissional.SelectedValue = DtDadosFuncionario.Rows[0]["sq_conselho"].ToString();
                dlRegistroProfissional.SelectedText = DtDadosFuncionario.Rows[0]["nm_conselho"].ToString();

                chk13MesesTrabalhados.Checked = bool.Parse(DtDadosFuncionario.Rows[0]["fl_pagar13MesesTrab"].ToString());
                // Only assigned when present, so an empty column leaves nudPerc13 with its current
                // value.
                if (!string.IsNullOrEmpty(DtDadosFuncionario.Rows[0]["nu_percPrimeiraParcela13"].ToString()))
                    nudPerc13.Text = DtDadosFuncionario.Rows[0]["nu_percPrimeiraParcela13"].ToString();

                PrepararAmbiente();

                // mascara contaCorrente varia de acordo com o tipo do banco selecionado
                setMaskContaCorrente();
                // Both masks are set after the bank fields, because the comment above ties the
                // account mask to the selected bank.
                setMaskAgencia();

                // The document grid is keyed by CNPJ, unmasked CPF and matrícula, taken from srv
                // as it was built from the grid row.
                docGrid.Keys = new object[] { srv.NuCnpj, srv.NuCpffunc, srv.NuMatricula };

            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
                // Any failure while filling the form reports the exception and drops back to mode
                // 4.
                Preparar(4);
            }
            finally
            {
                // Reattaches the handlers removed at the start on the success, failure and
                // early-return paths inside the try.
                AdicionarEvento();
            }

        }

        /// <summary>
        /// Enter in the search box runs the same search as the button.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnBuscar_Click(btnBuscar, e);
            }
        }

        /// <summary>
        /// Enter in the result grid loads the selected employee, as the return button does.
        /// </summary>
        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnRetornar_Click(btnRetornar, e);
            }
        }

        /// <summary>
        /// Maps the marital-status code to a list index: SO 1, CA 2, VI 3, SE 4, DI 5, OU 6. The
        /// comparison is case-sensitive, and any other value, including empty, gives 0.
        /// </summary>
        private int getEstadoCivil(string Sigla)
        {
            int retorno = 0;
            switch (Sigla)
            {
                case "SO":
                    retorno = 1;
                    break;
                case "CA":
                    retorno = 2;
                    break;
                case "VI":
                    retorno = 3;
                    break;
                case "SE":
                    retorno = 4;
                    break;
                case "DI":
                    retorno = 5;
                    break;
                case "OU":
                    retorno = 6;
                    break;
            }

            return retorno;
        }


        private string setCampoByGrid(string campo)
        {
            // Reads through DefaultView using the grid's current row index, so that index must
            // follow the view's sorted and filtered order. The value is trimmed.
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        private void mskCpf_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Handled stops Enter from being processed further. Focus then moves to the next
                // tab-stop control, searching nested containers and wrapping at the end.
                e.Handled = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        private void btnListCCusto_Click(object sender, EventArgs e)
        {
            // Only runs in states 1 and 2. In any other state the click does nothing.
            if (Estado == 1 || Estado == 2)
            {

                try
                {
                    Cursor = Cursors.WaitCursor;
                    RemoverEvento();
                    frmListCentroCusto frmListCentroCusto = new frmListCentroCusto();
                    // The picker lists inactive cost centres too and allows a single choice.
                    frmListCentroCusto.SomenteAtivo = false;
                    frmListCentroCusto.Multiplo = false;

                    if (frmListCentroCusto.ShowDialog() == DialogResult.OK)   //carrega dados para os controles de acordo com o item selecionado
                    {
                        // On OK the code, description and parent code and name are copied
                        // together, so the four fields always describe the same selection.
                        mskCCusto.Text = frmListCentroCusto.SqItem.ToString();
                        lblCCusto.Text = frmListCentroCusto.NmDescricao;
                        mskCCustoSuperior.Text = frmListCentroCusto.CdCentroCustoSuperior;
                        lblCCustoSuperior.Text = frmListCentroCusto.NmCentroCustoSuperior;

                    }
                    // The dialog form is disposed explicitly after ShowDialog.
                    frmListCentroCusto.Dispose();

                    Funcoes.FocarCampo(mskCCusto);

                    // Handlers are reattached only when the block completes; the finally block
                    // restores just the cursor.
                    AdicionarEvento();
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        private void mskBanco_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Same Enter-to-next-field behaviour as the CPF box.
                e.Handled = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }
    }

}

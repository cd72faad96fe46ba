/*
 * Handles save, delete and print for the registration form, along with its photo storage and
 * validation. btnGravar_Click asks for confirmation, then chooses a path by the
 * cbbVinculoEmpregado position. Above 1, only ValidarDadosBasicos must pass; at 1 or below, the
 * required-controls check, the position rule and ValidaCampos must pass. Both paths then need a
 * free registration number before UploadFoto, Gravar and Preparar(5) run in that order. gdFoto
 * holds the stored photo id shared by UploadFoto, Enviar and DeletarFoto, and the get-index
 * helpers find the grid row carrying the edit highlight colour.
 */
#region Using Directives

using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using DevComponents.DotNetBar;
using DevComponents.AdvTree;
using DevComponents.DotNetBar.SuperGrid;
using MessageBox = System.Windows.Forms.MessageBox;
using _ixvivex.Dados;
using _ixvivex.Funcoes;
using _ixvivex.Report;
using _ixvivex.Store;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;

#endregion

namespace Contabilis
{
    public partial class frmCadFuncionarioRH : Office2007Form
        {
        /// <summary>
        /// After a Yes answer, the stored photo is removed before the record itself, then the mode
        /// switches with Preparar(3). Any exception goes to Funcoes.TratarExcecao, and the cursor
        /// is restored in finally.
        /// </summary>
        private void btnExcluir_Click ( object sender, EventArgs e )
            {
            if ( MessageBox.Show ( Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question ) ==
                 DialogResult.Yes )
            {
                try
                {
                    Cursor = Cursors.WaitCursor;

                    DeletarFoto ();
                    Excluir ();
                    Preparar ( 3 );
                }
                catch ( Exception ex )
                {
                    Funcoes.TratarExcecao ( ex );
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
            }

        /// <summary>
        /// Builds the report from relFichaCadastral.frx with title parameters, the logo, an
        /// optional signature image, and data fetched for the current CNPJ, year, year-month,
        /// unmasked CPF and registration number. Editing in the viewer is allowed only for the
        /// "Root" profile.
        /// </summary>
        private void btnImprimir_Click ( object sender, EventArgs e )
            {
            var espera = new MostraEspera ();
            var r = new Relatorio ( "relFichaCadastral.frx" );
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
            try
            {
                espera.Executar ( true );

                var titulo = new Hashtable
                             {
                                 {"@Titulo", "Ficha Cadastral"},
                                 {"@Informativo", ""},
                                 {"@Contador", frmPrincipal.nm_contador},
                                 {"@FuncaoContador", frmPrincipal.nm_funcaoContador},
                                 {"@Federacao", frmPrincipal.federacao},
                                 {"@Empresa", frmPrincipal.nm_unidGestora},
                                 {"@Sistema", frmPrincipal.RodapeReport}
                                };

                // The signature image is added only when a signature exists and either the numeric
                // reference month is earlier than mesReferenciaAnt or the year is closed.
                // int.Parse on non-numeric text throws into the catch below.
                if ( ( int.Parse ( Funcoes.MesNumerico ( frmPrincipal.mesReferencia ) ) < int.Parse ( frmPrincipal.mesReferenciaAnt ) ||
                       frmPrincipal.AnoEncerrado )
                     && frmPrincipal.AssinaturaPrefeito != null )
                {
                    r.AddImagem ( "im_prefeito", frmPrincipal.AssinaturaPrefeito );
                }

                // Parametros para pegar os dados
                var param = new Hashtable
                            {
                                {"nu_cnpj", frmPrincipal.nu_cnpj},
                                {"dt_ano", frmPrincipal.anoReferencia},
                                {"dt_anoMes", frmPrincipal.anoMesReferencia},
                                {"nu_cpffunc", mskCpf.Text.RemoveMask() },
                                {"nu_matricula", mskMatricula.Text}
                            };

                // Obter os dados
                var ds = Relatorio.getSource ( param, "relFichaCadastral.frx" );

                r.AddImagem ( "im_logomarca", frmPrincipal.logoMarca );

                // Adicionar Assinatura
               AssinaturaRelatorio.setAssinaturaRelatorio ( r, ref ds, param, frmPrincipal.flExibirAssinaturaDigitalizada );

                r.RegistrarDados ( ds );
                r.AddParametro ( titulo );

                // The wait indicator is hidden before the viewer opens, and the finally repeats
                // the call so it is also hidden after an error.
                espera.Executar ( false );

                Viewer.Instance.AddRelatorio ( r );
                Viewer.Instance.Show ();
            }
            catch ( Exception ex )
            {
                Funcoes.TratarExcecao ( ex );
            }
            finally
            {
                espera.Executar ( false );
            }
            }

        private void btnAjuda_Click ( object sender, EventArgs e )
            {
            }

        /// <summary>
        /// Photo rules by Estado. In state 1, a cropped image is uploaded. In state 2, and only
        /// when the image changed, the existing stored photo is deleted and then the new one is
        /// uploaded if present, so removing the picture in state 2 only deletes. Other states do
        /// nothing.
        /// </summary>
        private void UploadFoto ( string cpf )
            {
            if ( cutImageFuncionario.ImageCrop != null && Estado == 1 )
            {
                Enviar ( cpf );
            } 
            else
            {
                    if (!string.IsNullOrEmpty(gdFoto) && Estado == 2 && cutImageFuncionario.ImageChanged )
                {
                    DeletarFoto ();
                }
                    if ( cutImageFuncionario.ImageCrop != null && Estado == 2 && cutImageFuncionario.ImageChanged )
                    {
                    Enviar ( cpf );
                }
            }
            }

        /// <summary>
        /// Converts the cropped image to bytes with ImageConverter, uploads them and stores the
        /// returned FullFileId in gdFoto. Any earlier id is overwritten, so deleting the old file
        /// is left to the caller, as UploadFoto does in state 2.
        /// </summary>
        private void Enviar ( string cpf )
            {
            var converter = new ImageConverter ();
            var bytes = (byte[])converter.ConvertTo ( cutImageFuncionario.ImageCrop, typeof ( byte[] ) );

            gdFoto = attachFile.Upload ( bytes, cpf, "jpg" ).FullFileId;
            }

        private void DeletarFoto ()
            {
            if ( gdFoto != null )
            {
                // The id sent to Excluir is the text before the first dot, so "abc.jpg" gives
                // "abc"; gdFoto is then set to null so a second call does nothing.
                var fileId = gdFoto.Split ( '.' ) [ 0 ];
                attachFile.Excluir ( fileId );
                gdFoto = null;
            }
            }

        private void btnGravar_Click ( object sender, EventArgs e )
            {
               
            // Nothing is validated or saved unless the user confirms.
            if ( MessageBox.Show ( Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question ) ==
                 DialogResult.Yes )
            {
                // At a position above 1, only CPF, name, registration number and bank data are
                // checked before saving.
                if ( cbbVinculoEmpregado.SelectedIndex > 1 && ValidarDadosBasicos() )
                {
                    if ( ValidarMatricula ( false ) )
                    {
                        try
                        {
                            Cursor = Cursors.WaitCursor;

                            UploadFoto ( mskCpf.Text );
                            Gravar ();

                            // Preparar(5) runs only when UploadFoto and Gravar return without
                            // throwing; after an exception the form keeps its current data.
                            Preparar ( 5 );
                        }
                        catch ( Exception ex )
                        {
                            Funcoes.TratarExcecao ( ex );
                        }
                        finally
                        {
                            Cursor = Cursors.Default;
                        }
                    }
                    else
                    {
                        // When the number is taken and numbering is automatic, the user may accept
                        // a fresh number; nothing is saved in this click, so saving needs another
                        // press.
                        if ( frmPrincipal.flMatriculaAutomatica )
                        {
                            if ( MessageBox.Show (
                                "Esse número de matrícula já está sendo usado por outro funcionário! Deseja gerar uma nova matrícula?",
                                Constante.TITULO_CONFIRMACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question
                                ) == DialogResult.Yes )
                            {
                                mskMatricula.Text = Funcionario.ObterProximaMatricula ( frmPrincipal.nu_cnpj );
                            }
                        }
                        else
                        {
                            MessageBox.Show ( "Esse número de matrícula já está sendo usado por outro funcionário!", "Número de Matrícula",
                                                MessageBoxButtons.OK, MessageBoxIcon.Information );
                            mskMatricula.FocarCampo ();
                        }
                    }
                }
                else
                    if ( cbbVinculoEmpregado.SelectedIndex <= 1 && RequiredControls.IsValid ( this, new Control[] { tabFuncional, tabDependente, tabAnotacoes, tabFerias, tabAfastamento,
                                                                          tabAtoAdministrativo, tabPensionista, tabSiope, tabLotacao } ) )
                {
                        // On this path, saving goes ahead at position 1 with at least one position
                        // row; when the position table is missing or empty, a message asks for a
                        // position instead.
                        if(( DtCargo != null && DtCargo.Rows.Count > 0 && cbbVinculoEmpregado.SelectedIndex == 1 )
                         || cbbVinculoEmpregado.SelectedIndex > 2 )
                        {
                            // ValidaCampos runs only after the position rule passes, and the
                            // registration number is checked only after it.
                            if ( ValidaCampos() )
                                {
                                if ( ValidarMatricula ( false ) )
                                    {
                                        try
                                        {
                                            Cursor = Cursors.WaitCursor;

                                        UploadFoto ( mskCpf.Text );
                                        Gravar ();

                                        Preparar ( 5 );
                                        }
                                    catch ( Exception ex )
                                        {
                                        Funcoes.TratarExcecao ( ex );
                                        }
                                    finally
                                        {
                                            Cursor = Cursors.Default;
                                        }
                                    }
                                    else
                                    {
                                    if ( frmPrincipal.flMatriculaAutomatica )
                                        {
                                            if ( MessageBox.Show (
                                            "Esse número de matrícula já está sendo usado por outro funcionário! Deseja gerar uma nova matrícula?",
                                            Constante.TITULO_CONFIRMACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question
                                            ) == DialogResult.Yes )
                                            {
                                            mskMatricula.Text = Funcionario.ObterProximaMatricula ( frmPrincipal.nu_cnpj );
                                            }
                                        }
                                        else
                                        {
                                        MessageBox.Show ( "Esse número de matrícula já está sendo usado por outro funcionário!", "Número de Matrícula",
                                                            MessageBoxButtons.OK, MessageBoxIcon.Information );
                                        mskMatricula.FocarCampo ();
                                    }
                                }
                        }
                        }
                        else
                        {
                            if(DtCargo == null || DtCargo.Rows.Count == 0)
                            {
                            MessageBox.Show ( "É necessário definir um cargo para o funcionário!", "CARGO", MessageBoxButtons.OK, MessageBoxIcon.Information );
                            dlCargo.FocarCampo ();
                        }
                    }
                }

                // AnoMesCessadoAjusteEnio is cleared after every confirmed attempt, whether the
                // record saved, failed validation or threw.
                AnoMesCessadoAjusteEnio = ""; 
            }
            }

        /// <summary>
        /// Looks up the number only in state 1 or when alteracao is true, and returns true when
        /// Funcionario.Existe finds no record for this CNPJ and number. Spaces are removed first,
        /// so " 12 34" is looked up as "1234". In any other state it returns true without a lookup.
        /// </summary>
        private bool ValidarMatricula ( bool alteracao )
            {
            if ( Estado == 1 | alteracao )
            {
                var param = new Hashtable
                            {
                                {"nu_cnpj", frmPrincipal.nu_cnpj},
                                {"nu_matricula", mskMatricula.Text.Trim().Replace(" ","")},
                            };

                return !Funcionario.Existe ( param );
            }
            return true ;
            }

        /// <summary>
        /// Checks, in this order, CPF, name, registration number, and then bank data unless
        /// chkNaoPossuiConta is checked. The first failure shows a message, focuses that field and
        /// returns false.
        /// </summary>
        private bool ValidarDadosBasicos ()
            {
            if ( string.IsNullOrEmpty ( mskCpf.Text.RemoveMask () ) )
            {
                MessageBox.Show ( "O campo [CPF] é obrigatório!", "Campo Obrigatório", MessageBoxButtons.OK, MessageBoxIcon.Information );
                mskCpf.FocarCampo ();
                return false;
            }

            if ( string.IsNullOrEmpty ( txtNome.Text.RemoveMask () ) )
            {
                MessageBox.Show ( "O campo [Nome do Funcionário] é obrigatório!", "Campo Obrigatório", MessageBoxButtons.OK, MessageBoxIcon.Information );
                txtNome.FocarCampo ();
                return false;
            }

            if ( string.IsNullOrEmpty ( mskMatricula.Text.RemoveMask () ) )
            {
                MessageBox.Show ( "O campo [Matrícula do Funcionário] é obrigatório!", "Campo Obrigatório", MessageBoxButtons.OK, MessageBoxIcon.Information );
                mskMatricula.FocarCampo ();
                return false;
            }
            if ( !chkNaoPossuiConta.Checked && ( dlBanco.SelectedValue.Equals ( "" ) || mskAgencia.Text.Equals ( "" ) || mskContaCorrente.Text.Equals ( "" ) ) )
            {
                MessageBox.Show ( "Informe os dados da conta bancária ou selecione que Não possui!", "Documentos", MessageBoxButtons.OK, MessageBoxIcon.Information );
                dlBanco.FocarCampo ();
                return false;
            }

            return true;
            }

        /// <summary>
        /// The RG issue-date, CNH-validity and online pay-slip password checks all sit inside the
        /// birth-date block, so none of them runs when the birth date is empty. An RG issue date
        /// earlier than the birth date is rejected.
        /// </summary>
        private bool ValidaCampos ()
            {

            DateTime dataNasc, dataValidadeCNH;

            if ( !string.IsNullOrEmpty ( txtDataNascimento.Text.RemoveMask () ) )
            {
                if ( DateTime.TryParse ( txtDataNascimento.Text, out dataNasc ) )
                {
                    if ( !string.IsNullOrEmpty ( txtDataEmissaoRG.Text.RemoveMask () ) )
                    {
                        DateTime dataEmi;
                        if ( DateTime.TryParse ( txtDataEmissaoRG.Text, out dataEmi ) )
                        {
                            if ( dataEmi < dataNasc )
                            {
                                MessageBox.Show ( "Data de Emissão menor que a data de Nascimento!", "Data Emissão", MessageBoxButtons.OK,
                                                    MessageBoxIcon.Error );
                                txtDataEmissaoRG.FocarCampo ();
                                return false;
                            }
                        }
                        else
                        {
                            MessageBox.Show ( "Data de Emissão Inválida!", "Data Emissão", MessageBoxButtons.OK, MessageBoxIcon.Error );
                            txtDataEmissaoRG.FocarCampo ();
                            return false;
                        }
                    }
                }
                else
                {
                    MessageBox.Show ( "Data de Nascimento Inválida!", "Data Nascimento", MessageBoxButtons.OK, MessageBoxIcon.Error );
                    txtDataNascimento.FocarCampo ();
                    return false;
                }

                if ( !string.IsNullOrEmpty ( txtDataValidadeCNH.Text.RemoveMask () ) && !DateTime.TryParse ( txtDataValidadeCNH.Text, out dataValidadeCNH ) )
                {
                    MessageBox.Show ( "Data de Validade CNH Inválida!", "Data de Validade CNH ", MessageBoxButtons.OK, MessageBoxIcon.Error );
                    txtDataValidadeCNH.FocarCampo ();
                    return false;
                }
               

                if ( chkAtivoContraCheque.Checked )
                {
                    if ( string.IsNullOrEmpty ( txtSenhaContraCheque.Text ) )
                    {
                        tabControl.SelectedTab = tabOutrosDados;
                        MessageBox.Show ( "Digite uma senha para o contracheque online!", "ContraCheque Online", MessageBoxButtons.OK, MessageBoxIcon.Error );
                        txtSenhaContraCheque.FocarCampo ();
                        return false;
                    }
                }
            }
            // Position 1 adds the allocation, bank, SEFIP and RAIS rules; every other position
            // goes to the else branch.
            if (cbbVinculoEmpregado.SelectedIndex == 1)
                {
                // Requires at least one allocation row whose nu_substituicao is the text "0". A
                // null table fails here, so the checks that follow can read it.
                if ( DtLotacaoFuncionario == null || !DtLotacaoFuncionario.AsEnumerable ().Any ( lot => lot.Field<string> ( "nu_substituicao" ) == "0" ) )
                {
                    tabLotacao.FocarCampo ();
                    MessageBox.Show ( "É necessário informar pelo menos uma lotação no ano corrente!", "Lotação", MessageBoxButtons.OK, MessageBoxIcon.Information );
                    return false;
                }

                if ( DtLotacaoFuncionario.AsEnumerable ().Any ( fonte => string.IsNullOrEmpty ( fonte.Field<string> ( "cd_unidOrcamentaria" ) ) ) )
                {
                    tabLotacao.FocarCampo ();
                    MessageBox.Show ( "Existe alguma lotação com a unidade orçamentária não informada!", "Lotação", MessageBoxButtons.OK,
                                        MessageBoxIcon.Information );
                    return false;
                }
                // Field<int?> turns DBNull into null, so any row without an organ code fails.
                if ( DtLotacaoFuncionario.AsEnumerable ().Any ( fonte => fonte.Field<int?> ( "cd_orgao" ) == null ) )
                {
                    tabLotacao.FocarCampo ();
                    MessageBox.Show ( "Existe alguma lotação com o orgão não informada!", "Lotação", MessageBoxButtons.OK, MessageBoxIcon.Information );
                    return false;
                }
                if ( !chkNaoPossuiConta.Checked && ( dlBanco.SelectedValue.Equals ( "" ) || mskAgencia.Text.Equals ( "" ) || mskContaCorrente.Text.Equals ( "" ) ) )
                {
                    MessageBox.Show ( "Informe os dados da conta bancária ou selecione que Não possui!", "Documentos", MessageBoxButtons.OK,
                                          MessageBoxIcon.Information );
                        dlBanco.FocarCampo ();
                        return false;
                    }
                // Together the two conditions mean position 2; the CTPS and series checks below
                // test > -1, and that reaches the same case.
                if(cbbDeclaraSefip.SelectedIndex > 0 && cbbDeclaraSefip.SelectedIndex == 2 )
                    {
                    if ( dlTpCategoria.SelectedText.Equals ( "" ) || ( (object) dlTpCategoria.SelectedText ).Equals ( Funcoes.tipoExistente.Existente ) )
                    {
                        MessageBox.Show ( "O campo [Categoria] deve ser informada, para declarante da SEFIP!", "Categoria SEFIP",
                                          MessageBoxButtons.OK, MessageBoxIcon.Information );
                        dlTpCategoria.FocarCampo ();
                        return false;
                    }
                }
                if ( cbbDeclaraSefip.SelectedIndex > -1 && cbbDeclaraSefip.SelectedIndex == 2 )
                {
                    if ( mskCtps.Text.Equals ( "" ) )
                    {
                        MessageBox.Show ( "O campo [CTPS] deve ser informado, para declarante da SEFIP!", "CTPS", MessageBoxButtons.OK,
                                          MessageBoxIcon.Information );
                        mskCtps.FocarCampo ();
                        return false;
                    }
                }
                if ( cbbDeclaraSefip.SelectedIndex > -1 && cbbDeclaraSefip.SelectedIndex == 2 )
                {
                    if ( mskSerieCtps.Text.Equals ( "" ) )
                    {
                        MessageBox.Show ( "O campo [Série] deve ser informado, para declarante da SEFIP!", "Série", MessageBoxButtons.OK,
                                          MessageBoxIcon.Information );
                        mskSerieCtps.FocarCampo ();
                        return false;
                    }
                }
                if ( cbbDeclaraSefip.SelectedIndex > 0 && cbbDeclaraSefip.SelectedIndex == 2 )
                {
                    if ( mskPisPasep.Text.Equals ( "" ) )
                    {
                        MessageBox.Show ( "O campo [Pis/Pasep] deve ser informado, para declarante da SEFIP!", "Pis/Pasep",
                                          MessageBoxButtons.OK, MessageBoxIcon.Information );
                        mskPisPasep.FocarCampo ();
                        return false;
                    }
                }
                // PIS/PASEP is validated whenever it is filled, whatever the SEFIP setting.
                if ( !mskPisPasep.Text.Equals ( "" ) )
                {
                    if ( !Funcoes.ValidaPIS ( mskPisPasep.Text ) )
                    {
                        MessageBox.Show ( "Verifique o PIS/PASEP!", "Pis/Pasep Inválido", MessageBoxButtons.OK, MessageBoxIcon.Information );
                        mskPisPasep.FocarCampo ();
                        return false;
                    }
                }

                //check rais
                if ( cbbDeclaraRais.SelectedIndex > 0 && cbbDeclaraRais.SelectedIndex == 2 )
                {
                    if ( dlVinculoRais.SelectedText.Equals ( "" ) || ( (object) dlVinculoRais.SelectedText ).Equals ( Funcoes.tipoExistente.Existente ) )
                    {
                        MessageBox.Show ( "O campo [Vínculo] deve ser informada, para declarante da RAIS", "Vínculo RAIS",
                            MessageBoxButtons.OK, MessageBoxIcon.Information );
                        dlVinculoRais.FocarCampo ();
                        return false;
                    }
                }                
                // For RAIS position 2, an admission type at position 0 or with no selection is
                // rejected.
                if ( cbbDeclaraRais.SelectedIndex > 0 && cbbDeclaraRais.SelectedIndex == 2 )
                {
                    if ( cbbTipoAdmissao.SelectedIndex <= 0 )
                    {
                        MessageBox.Show ( "O campo [Tipo Admissão] deve ser informada, para declarante da RAIS", "Tipo Admissão",
                            MessageBoxButtons.OK, MessageBoxIcon.Information );
                        cbbTipoAdmissao.FocarCampo ();
                        return false;
                    }
                }
            }
            else
                {
                // For positions other than 1 and 3, the detail tables are emptied in place, so
                // this validation changes data; DtLotacaoFuncionario is left untouched.
                if(cbbVinculoEmpregado.SelectedIndex != 3)
                {
                    if ( DtDependente != null )
                        DtDependente.Rows.Clear ();

                    if ( DtCargo != null )
                        DtCargo.Rows.Clear ();

                    if ( DtFerias != null )
                        DtFerias.Rows.Clear ();
                        
                    if ( DtEventos != null )
                        DtEventos.Rows.Clear ();

                    if ( DtAfastamento != null )
                        DtAfastamento.Rows.Clear ();

                    if ( DtAto != null )
                        DtAto.Rows.Clear ();

                    if ( DtPensionista != null )
                        DtPensionista.Rows.Clear ();

                    if ( DtAnotacao != null )
                        DtAnotacao.Rows.Clear ();
                }
            }


            //Rotina para obrigar um controle de vagas, na inclusão de um novo funcionário
            //e alteração de um funcionário com quantidade de horas igual ou maior que o Cargo do Funcionário
            var ret = ObterAlteracoesCriticas();
            // The vacancy check runs when including, when the record is active and ret[1] is 0, or
            // when ret[0] and ret[6] are both true. The casts require element 1 to be an int and
            // elements 0 and 6 to be bools.
            if (Estado == 1 ||
                (chkAtivo.Checked && (int) ret[1] == 0) || ((bool) ret[0] && (bool) ret[6]))
                {
                if(DtCargo != null && DtCargo.Rows.Count > 0)
                    {
                    // Vacancies are looked up for the position in the row with the latest
                    // dt_admissao, the first row of a descending sort; zero or fewer blocks the
                    // save.
                    var qtObtida = Cargo.ObterQtdeVagasDiponiveis ( frmPrincipal.nu_cnpj, DtCargo.Select ( "", "dt_admissao desc" ) [ 0 ] [ "cd_cargo" ].ToString () );
                    if(qtObtida <= 0)
                    {
                        MessageBox.Show("Cargo não possui vagas disponíveis!", "Cargo", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        dlCargo.FocarCampo ();
                        return false;
                    }
                }
            }
            // With the regime box checked, position 0 of cbbRegimeProprio counts as no selection.
            if(chkRegimeProprio.Checked && cbbRegimeProprio.SelectedIndex == 0)
                {
                MessageBox.Show("Um regime próprio precisa ser selecionado!", "Regime próprio", MessageBoxButtons.OK, MessageBoxIcon.Stop );
                cbbRegimeProprio.Focus ();
                return false;
            }
            return true;
            }

        /// <summary>
        /// Validates the position editor. The admission date must parse, must not precede a filled
        /// birth date, and must not fall after the last day of the month following the reference
        /// month. Monthly hours must be filled, and the salary must not be zero.
        /// </summary>
        private bool ValidaDadosCargo ()
            {
            DateTime dataEntrada;
            if ( DateTime.TryParse ( txtDataAdmissao.Text, out dataEntrada ) )
            {
                DateTime dataNasc;

                if ( !string.IsNullOrEmpty ( txtDataNascimento.Text.RemoveMask () ) )
                {
                    if ( DateTime.TryParse ( txtDataNascimento.Text, out dataNasc ) )
                    {
                        if ( dataEntrada < dataNasc )
                        {
                            MessageBox.Show ( "Data de Admissão menor que a data de Nascimento!", "Data Admissão", MessageBoxButtons.OK,
                                                MessageBoxIcon.Error );
                            txtDataAdmissao.FocarCampo ();
                            return false;
                        }
                    }
                    else
                    {
                        MessageBox.Show ( "Data de Nascimento Inválida!", "Data Nascimento", MessageBoxButtons.OK, MessageBoxIcon.Error );
                        txtDataNascimento.FocarCampo ();
                        return false;
                    }
                }

                // A data de admissão não pode passar do último dia do mês seguinte ao de competência.
                DateTime _dataEntrada = DateTime.Parse ( txtDataAdmissao.Text );

                
                // The text "01/month/year" is parsed with the current culture, so it depends on a
                // day-first format. Adding two months and then subtracting a day gives the last
                // day of the next month: reference month 3 gives day 1 of month 5, which minus one
                // day is the last day of month 4.
                DateTime _dataProximoMesCompetencia = DateTime.Parse ( "01/" + (frmPrincipal.mesReferencia)+ "/" + frmPrincipal.anoReferencia );
                _dataProximoMesCompetencia = _dataProximoMesCompetencia.AddMonths ( 2 );

                if ( _dataEntrada > _dataProximoMesCompetencia.AddDays ( -1 )){
                    MessageBox.Show ( "Data de Admissão deve ser menor ou igual ao mês e ano de competência!", "Data Admissão", MessageBoxButtons.OK,
                        MessageBoxIcon.Error );
                    txtDataAdmissao.FocarCampo ();
                    return false;
                }
            }
            else
            {
                MessageBox.Show ( "Data de Admissão Inválida!", "Data Admissão", MessageBoxButtons.OK, MessageBoxIcon.Error );
                txtDataAdmissao.FocarCampo ();
                return false;
            }
            
            // Monthly hours are checked only for presence; their content is not parsed here.
            if(string.IsNullOrEmpty(txtHorasMensal.Text))
                {
                MessageBox.Show("É necessário definir a quantidade de Horas Mensal do Cargo!", "Hora Mensal", MessageBoxButtons.OK, MessageBoxIcon.Error );
                return false;
            }
            // decimal.Parse throws on non-numeric text, and only a value of exactly zero is
            // rejected by this test.
            if(string.IsNullOrEmpty(txtSalario.Text) || decimal.Parse(txtSalario.Text)==0)
                {
                MessageBox.Show ( "O salário deve ser maior que zero!", "Salário", MessageBoxButtons.OK, MessageBoxIcon.Error );
                txtDataAdmissao.FocarCampo ();
                return false;
            }

            return true;
            }

        /// <summary>
        /// Returns false when the typed admission date is earlier than any existing position's
        /// date. Equal dates pass, and a null or empty table returns true. Both sides go through
        /// DateTime.Parse, so unparseable text throws.
        /// </summary>
        private bool ValidarDataAdmissao ()
            {
            if ( DtCargo != null )
            {
                for ( int i = 0; i < DtCargo.Rows.Count; i++ )
                {
                    if ( DateTime.Parse ( txtDataAdmissao.Text ) < DateTime.Parse ( DtCargo.Rows [ i ] [ "dt_admissao" ].ToString () ) )
                    {
                        return false;
                    }
                }
            }
            return true;
            }

        /// <summary>
        /// Finds the dependent row under edit: the first grid row whose first cell has back colour
        /// 255,255,192, or -1 when there is none. Color equality also compares names and
        /// known-colour state, so the highlight has to be set with Color.FromArgb for this test to
        /// match.
        /// </summary>
        private int getIndiceDependenteEdicao ()
            {
            for ( int i = 0; i < gridDependentes.Rows.Count; i++ )
            {
                if ( gridDependentes.Rows [ i ].Cells [ 0 ].Style.BackColor == Color.FromArgb ( 255, 255, 192 ) )
                {
                    return i;
                }
            }
            return -1;
            }
        /// <summary>
        /// Same highlight search over the positions grid.
        /// </summary>
        private int getIndiceCargoEdicao ()
            {
            for ( int i = 0; i < gridCargos.Rows.Count; i++ )
            {
                if ( gridCargos.Rows [ i ].Cells [ 0 ].Style.BackColor == Color.FromArgb ( 255, 255, 192 ) )
                {
                    return i;
                }
            }
            return -1;
            }

        /// <summary>
        /// Same search over the allocation grid; AdicionarLotacaoFuncionario uses the result as a
        /// DefaultView index.
        /// </summary>
        private int getIndiceLotacalFuncionario ()
            {
            for ( int i = 0; i < gridLotacaoFuncionario.Rows.Count; i++ )
            {
                if ( gridLotacaoFuncionario.Rows [ i ].Cells [ 0 ].Style.BackColor == Color.FromArgb ( 255, 255, 192 ) )
                {
                    return i;
                }
            }
            return -1;
            }

        /// <summary>
        /// Same search over the pensioner grid.
        /// </summary>
        private int getIndicePensionistaEdicao ()
            {
            for ( int i = 0; i < gridPensionista.Rows.Count; i++ )
            {
                if ( gridPensionista.Rows [ i ].Cells [ 0 ].Style.BackColor == Color.FromArgb ( 255, 255, 192 ) )
                {
                    return i;
                }
            }
            return -1;
            }
        }
    }

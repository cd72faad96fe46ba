/*
 * Drives the asset form's mode changes, validation, report printing and saving, as one part of the
 * frmCadPatrimonio class. Button handlers move the form between modes through Preparar, and the
 * shared Estado value then decides which checks apply, whether Gravar inserts or updates, and
 * whether the window may close. Saving follows a fixed order: confirmation,
 * RequiredControls.IsValid, ValidaCampos, uploadFoto so that gdFoto holds the current photo id,
 * then Gravar. Gravar copies control values and form fields such as sqEmpenho and sqPatrimonio
 * into a Patrimonio object and persists it together with its lotação, component and reavaliação
 * tables. Printing chooses a report from the situation text and fills it from the global settings
 * on frmPrincipal.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using _ixvivex.Dados;
using _ixvivex.Report;
using _ixvivex.ContabilisBusinessRules;
using System.Data;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Utils;

namespace Contabilis
{
    public partial class frmCadPatrimonio : Office2007Form
    {
        /// <summary>
        /// Makes the empenho unit, the empenho year and the empenho lookup mandatory only when the
        /// caller asks for it and the accounting integration is on. Otherwise all three are
        /// optional. The Tag captions and the visibility of the year's "obrigatório" label are
        /// switched together with the Required flags, so the screen and the checks stay in step.
        /// </summary>
        private void HabilitarObrigatoriedadeEmpenho(bool habilitar)
        {
            // Both conditions must hold. Passing true while the integration is off still clears
            // every requirement.
            if (habilitar && IntegracaoPatrimonioContabilidadeEstaHabilitada())
            {
                dlUnidadeEmpenho.Tag = "Unidade Empenho";
                dlUnidadeEmpenho.Required = true;
                mskAnoEmpenho.Tag = "Ano Empenho";
                lblAnoEmpenhoObrigatorio.Visible = true;
                dlEmpenho.Required = true;
            }
            else
            {
                dlUnidadeEmpenho.Tag = "";
                dlUnidadeEmpenho.Required = false;
                mskAnoEmpenho.Tag = "";
                lblAnoEmpenhoObrigatorio.Visible = false;
                dlEmpenho.Required = false;
            }
        }

        /// <summary>
        /// A tombo number is required only when numbers are typed by hand. With automatic numbering
        /// the number is generated during the insert by patrimonio_AntesDeInserir, so the field is
        /// left optional and its label is hidden.
        /// </summary>
        private void HabilitarObrigatoriedadeTombo()
        {
            if (!frmPrincipal.fl_tomboAutomatico)
            {
                mskNuPatrimonio.Tag = "Tombo";
                lblNrTomboObrigatorio.Visible = true;
            }
            else
            {
                mskNuPatrimonio.Tag = "";
                lblNrTomboObrigatorio.Visible = false;
            }
        }

        /// <summary>
        /// Starts the form in Listar mode and caches the smallest parameter year for the CNPJ. It
        /// then applies the global switches for the supplier lookup and for the delivery and tombo
        /// dates.
        /// </summary>
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            Preparar((int)VariaveisGlobais.Modo.Listar);
            menorAnoParametros = ObterMenorAnoParametros(frmPrincipal.nu_cnpj);
            // When the asset module is integrated, the supplier lookup is put offline and made
            // fully read-only, so the supplier cannot be chosen here.
            dlFornecedor.Offline = frmPrincipal.fl_patrimonioIntegrado;
            dlFornecedor.ReadOnlyAll = frmPrincipal.fl_patrimonioIntegrado;
            lblDataEntregaObrigatoria.Visible = frmPrincipal.fl_dataEntrada;
            // An empty Tag marks the date as optional. The caption is set only when the global
            // flag requires the date, and the label visibility follows the same flag.
            mskDtEntrega.Tag = frmPrincipal.fl_dataEntrada ? "Data de entrega" : "";
            mskDtTombo.Tag = frmPrincipal.fl_dataTombo ? "Data de tombamento" : "";
            lblDataTombo.Visible = frmPrincipal.fl_dataTombo;
            HabilitarObrigatoriedadeTombo();
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar((int)VariaveisGlobais.Modo.Incluir);
        }

        /// <summary>
        /// Suggests the next tombo number by adding one to the last number stored for the CNPJ. For
        /// example, "157" becomes "158". A value that contains letters or punctuation, such as
        /// "A-12", leaves the field unchanged.
        /// </summary>
        private void ConsultarUltimoNrPatrimonio()
        {
            string nr = _ixvivex.ContabilisBusinessRules.Patrimonio.ConsultarNumUltPat(frmPrincipal.nu_cnpj);
            if (!_ixvivex.Tauro.Funcoes.contemLetras(nr) && !_ixvivex.Tauro.Funcoes.contemSinaisPontuacao(nr))
            {
                mskNuPatrimonio.Text = (int.Parse(nr) + 1).ToString();
            }
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar((int)VariaveisGlobais.Modo.Consultar);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar((int)VariaveisGlobais.Modo.Listar);
        }

        /// <summary>
        /// Deletes only after the user confirms. Preparar(Excluir) runs only when Excluir returns
        /// without throwing, so a failed delete leaves the form as it was. The error is passed to
        /// TratarExcecao, and the cursor is always restored in finally.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(_ixvivex.Tauro.Constante.MSG_EXCLUSAO,
                _ixvivex.Tauro.Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                  == DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    Excluir();
                    Preparar((int)VariaveisGlobais.Modo.Excluir);
                }
                catch (Exception ex)
                {
                    _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Builds and shows the responsibility term for an active asset, or the write-off term for
        /// a written-off one. Report parameters (the @-keys) and data-source parameters (parmsSrc)
        /// are kept in two separate tables.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            string arqrelTmp = "";
            string tituloRelatorio = "";
            MostraEspera mb = new MostraEspera();
            Relatorio rel = null;
            // Report editing in the viewer is allowed only for the "Root" profile.
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
            Hashtable parms = null;
            Hashtable parmsSrc = null;

            try
            {
                mb.Executar(true);

                parms = new Hashtable();
                string anoMesTmp = "";

                // anoMesTmp stays empty when there is no situation date. Take reference year R and
                // a situation date in month M. If the date falls in a year before R, the reference
                // year-month is used. If it falls in R or later, the value becomes R followed by
                // M, which keeps the year at the reference year.
                if (!string.IsNullOrEmpty(mskDataSituacao.Text.RemoveMask()))
                {
                    if (int.Parse(mskDataSituacao.Ano) < int.Parse(frmPrincipal.anoReferencia))
                    {
                        anoMesTmp = frmPrincipal.anoMesReferencia;
                    }
                    else
                    {
                        anoMesTmp = frmPrincipal.anoReferencia + mskDataSituacao.Mes;
                    }
                }

                parms["@Contador"] = frmPrincipal.nm_contador;
                parms["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                parms["@Federacao"] = frmPrincipal.federacao;
                parms["@Empresa"] = frmPrincipal.nm_unidGestora;
                // @Exercicio uses the first filled date among tombo, delivery and invoice issue,
                // written as month name "/" year. When none is filled, it falls back to the
                // reference month and year.
                parms["@Exercicio"] = (!string.IsNullOrEmpty(mskDtTombo.Text.RemoveMask()) ? Funcoes.MesExtenso(mskDtTombo.Mes) + "/" + mskDtTombo.Ano :
                    (!string.IsNullOrEmpty(mskDtEntrega.Text.RemoveMask()) ? Funcoes.MesExtenso(mskDtEntrega.Mes) + "/" + mskDtEntrega.Ano : (!string.IsNullOrEmpty(mskDtEmissaoNF.Text.RemoveMask())
                    ? Funcoes.MesExtenso(mskDtEmissaoNF.Mes) + "/" + mskDtEmissaoNF.Ano : Funcoes.MesExtenso(frmPrincipal.mesReferencia) + "/" + frmPrincipal.anoReferencia)));
                parms["@Sistema"] = frmPrincipal.RodapeReport;


                // Only "Ativo" and "Baixado" produce a report. Any other situation, such as
                // "Manutenção", returns before anything is shown, and finally still closes the
                // wait box.
                switch (txtSituacao.Text)
                {
                    case "Ativo":
                        arqrelTmp = "relTermoResponsabilidadePat.frx";
                        tituloRelatorio = "Termo de Responsabilidade";
                        rel = new Relatorio(arqrelTmp);
                        parms["@Titulo"] = tituloRelatorio;
                        parms["@Informativo"] = "";
                        parmsSrc = new Hashtable();
                        // The data source reads from the superior unit's CNPJ only when tombo
                        // numbering is automatic and done by the superior unit. This is the same
                        // rule Gravar uses for p.NuCnpj, so the report finds the record where it
                        // was saved.
                        parmsSrc["nu_cnpj"] = !frmPrincipal.fl_tomboAutomatico ? frmPrincipal.nu_cnpj : (frmPrincipal.fl_tomboUGSuperior ? frmPrincipal.nu_cnpjSuperior : frmPrincipal.nu_cnpj);
                        parmsSrc["dt_ano"] = frmPrincipal.anoReferencia;
                        // The responsibility term falls back to the reference year-month when no
                        // situation date was given. The write-off term passes anoMesTmp as it is,
                        // even when it is empty.
                        parmsSrc["dt_anoMes"] = string.IsNullOrEmpty(anoMesTmp) ? frmPrincipal.anoMesReferencia : anoMesTmp;
                        parmsSrc["sq_patrimonio"] = sqPatrimonio.ToString();
                        parmsSrc["fl_depreciaPatrimonio"] = frmPrincipal.fl_depreciaPatrimonio;
                        break;
                    case "Baixado":
                        arqrelTmp = "relTermoBaixaPat.frx";
                        tituloRelatorio = "Termo de Baixa de Patrimônio";
                        rel = new Relatorio(arqrelTmp);
                        parms["@Titulo"] = tituloRelatorio;
                        parms["@Informativo"] = "";
                        parmsSrc = new Hashtable();
                        parmsSrc["nu_cnpj"] = frmPrincipal.nu_cnpj;
                        parmsSrc["dt_ano"] = frmPrincipal.anoReferencia;
                        parmsSrc["dt_anoMes"] = anoMesTmp;
                        parmsSrc["sq_patrimonio"] = sqPatrimonio.ToString();
                        parmsSrc["fl_depreciaPatrimonio"] = frmPrincipal.fl_depreciaPatrimonio;
                        break;
                    default:
                        return;
                }

                // The dataset is fetched for the chosen report file. The signature data is then
                // merged into it by reference, so setAssinaturaRelatorio must run before
                // RegistrarDados for the signatures to reach the report.
                DataSet rs = Relatorio.getSource(parmsSrc, arqrelTmp);
                rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);

                _ixvivex.ContabilisBusinessRules.AssinaturaRelatorio.setAssinaturaRelatorio(rel, ref rs, parmsSrc, frmPrincipal.flExibirAssinaturaDigitalizada);

                rel.RegistrarDados(rs);
                rel.AddParametro(parms);

                // The wait box is closed before the viewer opens so it does not cover the viewer.
                // The call in finally closes it on the error and early-return paths as well.
                mb.Executar(false);
                Viewer.Instance.AddRelatorio(rel);
                Viewer.Instance.Show();
            }
            catch (Exception er)
            {
                _ixvivex.Tauro.Funcoes.TratarExcecao(er);
            }
            finally
            {
                mb.Executar(false);
            }
        }

        /// <summary>
        /// Returns the year followed by the month of the first MaskDate in the array that has
        /// content, checked in array order. Controls of other types are skipped. If no date is
        /// filled, the reference year-month is returned.
        /// </summary>
        private string GetAnoMesPatrimonio(Control[] datas)
        {
            foreach (Control c in datas)
            {
                if (c is MaskDate && !string.IsNullOrEmpty(((MaskDate)c).Text.RemoveMask()))
                {
                    return (((MaskDate)c).Ano + ((MaskDate)c).Mes);
                }
            }
            return frmPrincipal.anoMesReferencia;
        }

        /// <summary>
        /// Runs the save checks in a fixed order and stops at the first failure, showing a message
        /// and usually moving focus to the field. It returns true only when every check passes.
        /// </summary>
        private bool ValidaCampos()
        {
            if (chkClonar.Checked)
            {
                // The clone quantity is capped at 1000 copies per save.
                int qt = int.Parse(nudQtClonar.Text);
                if (qt > 1000)
                {
                    MessageBox.Show("A quantidade máxima permitida para clonar é 1000.", "Clonar", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    nudQtClonar.Focus();
                    return false;
                }
            }

            // A sector with a deactivation date blocks only new assets. An existing asset whose
            // sector was later deactivated can still be altered.
            if (dlSetor.ValueIsNotNull && ((IDictionary<string, object>)dlSetor.DataKeys)["dt_desativacao"] != null && !string.IsNullOrEmpty(((IDictionary<string, object>)dlSetor.DataKeys)["dt_desativacao"].ToString()))
            {
                if (Estado == (int)VariaveisGlobais.Modo.Incluir)
                {
                    MessageBox.Show(string.Format("O setor Nº {0} - {1} está desativado!", dlSetor.SelectedValue, dlSetor.SelectedText), "Setor Desativado", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    dlSetor.Focus();
                    return false;
                }
            }

            // Written-off assets and assets under maintenance cannot be saved at all, in any mode.
            if (txtSituacao.Text == "Baixado")
            {
                MessageBox.Show("Patrimônio não pode ser alterado pois já foi Baixado!", "Patrimônio Baixado", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (txtSituacao.Text == "Manutenção")
            {
                MessageBox.Show("Patrimônio não pode ser alterado pois está em Manutenção!", "Patrimônio em Manutenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            
            // With integration on, an empenho is required unless the record uses an old empenho,
            // restos a pagar, or is a donation. A sqEmpenho of zero means no empenho was picked
            // from the lookup.
            if (IntegracaoPatrimonioContabilidadeEstaHabilitada() && !flEmpenhoAntigo && !chkRestos.Checked && sqEmpenho == 0 && !chkDoacao.Checked)
            {
                MessageBox.Show("Nrº do Empenho Inválido!", "Empenho Inválido", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Duplicate tombo numbers are checked only for manual numbering on insert. Automatic
            // numbers are generated at insert time, and alterations keep the number they already
            // have.
            if (!frmPrincipal.fl_tomboAutomatico && Estado == (int)VariaveisGlobais.Modo.Incluir)
            {
                if (ExisteNuPatrimonio())
                {
                    MessageBox.Show("Nrº do Tombo já existe!", "Nr° Tombo Inválido", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // Every "not in the future" check compares against the server's clock from
            // DataHoraServidor, not the local machine's time.
            if (!string.IsNullOrEmpty(((Control)mskDtTombo).Text.RemoveMask())
                && DateTime.Parse(((Control)mskDtTombo).Text) > Funcoes.DataHoraServidor())
            {
                MessageBox.Show("A data do tombo não pode ser superior a data atual!",
                    _ixvivex.Tauro.Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskDtTombo.Focus();
                return false;
            }

            // The empenho date is compared with the invoice date only when both are filled and the
            // invoice date is not in the future. A future invoice date is rejected by the next
            // check instead.
            if (!string.IsNullOrEmpty(mskDataEmp.Text.RemoveMask())
                && !string.IsNullOrEmpty(mskDtEmissaoNF.Text.RemoveMask())
                && DateTime.Parse(((Control)mskDtEmissaoNF).Text) <= Funcoes.DataHoraServidor())
            {
                if (DateTime.Parse(mskDataEmp.Text) > DateTime.Parse(mskDtEmissaoNF.Text))
                {
                    MessageBox.Show("A data do empenho não pode ser superior a data da nota fiscal!",
                        _ixvivex.Tauro.Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    mskDtTombo.Focus();
                    return false;
                }
            }

            if (!string.IsNullOrEmpty(((Control)mskDtEmissaoNF).Text.RemoveMask())
                && DateTime.Parse(((Control)mskDtEmissaoNF).Text) > Funcoes.DataHoraServidor())
            {
                MessageBox.Show("A data de emissão da nota fiscal não pode ser superior a data atual!",
                    _ixvivex.Tauro.Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskDtEmissaoNF.Focus();
                return false;
            }

            if (!string.IsNullOrEmpty(((Control)mskDtEntrega).Text.RemoveMask())
                && DateTime.Parse(((Control)mskDtEntrega).Text) > Funcoes.DataHoraServidor())
            {
                MessageBox.Show("A data de entrega não pode ser superior a data atual!",
                    _ixvivex.Tauro.Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskDtEntrega.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Asks the business rule whether the typed tombo number exists for the current CNPJ.
        /// sq_patrimonio is sent only when a record is loaded, that is, when it is non-zero.
        /// </summary>
        private bool ExisteNuPatrimonio()
        {
            System.Collections.Hashtable htParams = new System.Collections.Hashtable();
            htParams["nu_cnpj"] = frmPrincipal.nu_cnpj;
            htParams["nu_patrimonio"] = mskNuPatrimonio.Text;
            if (sqPatrimonio != 0)
            {
                htParams["sq_patrimonio"] = sqPatrimonio;
            }
            return _ixvivex.ContabilisBusinessRules.Patrimonio.ExisteNuPatrimonio(htParams);
        }

        /// <summary>
        /// Keeps the stored photo in step with the picture box, and must run before Gravar because
        /// Gravar saves gdFoto. A shown image with a null Tag is uploaded as a new file when there
        /// is no id yet or the form is inserting. When altering a record that already has an id,
        /// the stored file is replaced instead. When the image has been cleared, the stored file is
        /// deleted and gdFoto is set to null.
        /// </summary>
        private void uploadFoto()
        {
            //Validação para foto.
            if (pbPatrimonio.Image != null && pbPatrimonio.Tag == null)
            {
                //Estado Incluir
                if (string.IsNullOrEmpty(gdFoto) || (Estado == (int)VariaveisGlobais.Modo.Incluir))
                {
                    //Upload.
                    gdFoto = attachFile.Upload(pbPatrimonio.ImageLocation).FullFileId;
                }
                //Estado Alterar/Atualizar
                else if (!string.IsNullOrEmpty(gdFoto) && (Estado == (int)VariaveisGlobais.Modo.Alterar))
                {
                    byte[] photo = Funcoes.BinaryToByte(pbPatrimonio.ImageLocation);
                    // The id is split on dots: the first part is used as the name and the second
                    // as the extension. For example, "abc.jpg" gives "abc" and "jpg".
                    string photoName = gdFoto.Split('.')[0];
                    string photoExtension = gdFoto.Split('.')[1];

                    //Upload update.
                    attachFile.UploadUpdate(photo, photoName, photoExtension);
                }
            }
            //Verificar se usuário removeu a imagem carregada.
            else if (pbPatrimonio.Image == null && !string.IsNullOrEmpty(gdFoto))
            {
                string photoName = gdFoto.Split('.')[0];

                //Excluindo imagem existente.
                attachFile.Excluir(photoName);
                gdFoto = null;
            }
        }

        /// <summary>
        /// Saves after confirmation, the required-control check (which skips the components and
        /// reavaliação tabs) and ValidaCampos. The photo upload comes before Gravar so that the new
        /// file id is stored with the record. Errors during upload or save go to TratarExcecao and
        /// skip the AposGravar reset.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(_ixvivex.Tauro.Constante.MSG_GRAVACAO, _ixvivex.Tauro.Constante.TITULO_GRAVACAO,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this, new Control[]{ tbComponentes, tbReavaliacao}))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;

                            uploadFoto();

                            //Pegando o número do tombo(patrônimio).
                            string numPatrimonioTmp = Gravar();

                            // The print offer appears only for a single, non-cloned insert with
                            // automatic numbering. The number is known only after Gravar, so it is
                            // written into mskNuPatrimonio before the print handler runs.
                            if (!chkClonar.Checked && Estado == (int)VariaveisGlobais.Modo.Incluir && frmPrincipal.fl_tomboAutomatico)
                            {
                                if (MessageBox.Show("Deseja imprimir o Termo de Responsabilidade do Patrimônio Nº " + numPatrimonioTmp + "?",
                                    "Termo de Responsabilidade", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    mskNuPatrimonio.Text = numPatrimonioTmp;
                                    btnImprimir_Click(btnImprimir, e);
                                }
                            }
                            // Reached only when the save did not throw. The form is moved to the
                            // after-save state.
                            Preparar((int)VariaveisGlobais.Modo.AposGravar);
                        }
                        catch (Exception ex)
                        {
                            _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
                        }
                        finally
                        {
                            this.Cursor = Cursors.Default;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Closing is cancelled by default and allowed case by case. A Tag of "Close" allows it
        /// without any prompt. While the Tag is null, insert and alter modes ask for confirmation,
        /// and the browse-type modes close silently.
        /// </summary>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;

            if (Tag == null)
            {
                if (Estado == (int)VariaveisGlobais.Modo.Incluir)
                {
                    if (MessageBox.Show(_ixvivex.Tauro.Constante.MSG_MODO_INCLUSAO,
                                _ixvivex.Tauro.Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }

                if (Estado == (int)VariaveisGlobais.Modo.Alterar)
                {
                    if (MessageBox.Show(_ixvivex.Tauro.Constante.MSG_MODO_ALTERACAO,
                                _ixvivex.Tauro.Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }

                // These modes have no unsaved edits, so the window closes without asking.
                if (Estado == (int)VariaveisGlobais.Modo.Listar || Estado == (int)VariaveisGlobais.Modo.Excluir
                    || Estado == (int)VariaveisGlobais.Modo.Consultar || Estado == (int)VariaveisGlobais.Modo.AposGravar)
                {
                    e.Cancel = false;
                }
            }
            else if (Tag != null && Tag.ToString() == "Close")
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Runs inside the insert and receives that insert's data access object, so the tombo
        /// number is generated through the same access as the insert. The number is generated for
        /// the CNPJ that owns the numbering, which is the superior unit's CNPJ when tombo numbering
        /// is automatic and done by the superior unit.
        /// </summary>
        private void patrimonio_AntesDeInserir(clsAcessoDados d, _ixvivex.ContabilisBusinessRules.Patrimonio p)
        {
            string NuCnpjOrigem = frmPrincipal.fl_tomboAutomatico ? (frmPrincipal.fl_tomboUGSuperior ? frmPrincipal.nu_cnpjSuperior : frmPrincipal.nu_cnpj) : frmPrincipal.nu_cnpj;
            p.NuPatrimonio = _ixvivex.ContabilisBusinessRules.Patrimonio.GerarNumeroPatrimonio(d, NuCnpjOrigem).ToString();
        }

        /// <summary>
        /// Copies the screen into a new Patrimonio, inserts or updates it according to Estado,
        /// optionally clones it, and returns the tombo number. In automatic mode that number is
        /// produced during InserirCompleto.
        /// </summary>
        private string Gravar()
        {
            _ixvivex.ContabilisBusinessRules.Patrimonio p = new _ixvivex.ContabilisBusinessRules.Patrimonio();

            p.NuCnpj = frmPrincipal.fl_tomboAutomatico ? (frmPrincipal.fl_tomboUGSuperior ? frmPrincipal.nu_cnpjSuperior : frmPrincipal.nu_cnpj) : frmPrincipal.nu_cnpj;
            p.DtAnoatual = frmPrincipal.anoReferencia;
            p.SqProduto = int.Parse(dlProduto.SelectedValue);
            p.FlDoacao = chkDoacao.Checked;
            p.DsMarca = this.txtDsMarca.Text;
            p.DsModelo = this.txtDsModelo.Text;
            p.DsSerie = this.txtDsSerie.Text;
            p.DsComplemento = this.txtDsComplemento.Text;
            // State and asset type are stored as the combo's selected index turned into text, so
            // reordering the combo items changes the codes that are saved.
            p.TpEstado = Convert.ToString(this.cbbEstado.SelectedIndex);
            p.TpBem = Convert.ToString(this.cbbTipoBem.SelectedIndex);
            if (!string.IsNullOrEmpty(txtLocalFisico.Text)) p.DsLocalfisico = txtLocalFisico.Text;
            if (!string.IsNullOrEmpty(mskComissao.Text)) p.SqComissao = int.Parse(mskComissao.Text);
            if (!string.IsNullOrEmpty(dlFornecedor.SelectedValue)) p.NuCnpjcpffornecredor = dlFornecedor.SelectedValue;
            if (dlTipoEntrada.ValueIsNotNull) p.TpEntrada = dlTipoEntrada.SelectedValue.ToString();
            p.GdFoto = gdFoto;
            p.NuNotafiscal = mskNuNota.Text;
            p.NuSerie = mskSerieNF.Text;
            p.SgUf = cbbUfNotaFiscal.Text;
            if (!string.IsNullOrEmpty(mskDtEmissaoNF.Text.RemoveMask())) p.DtEmissao = DateTime.Parse(mskDtEmissaoNF.Text);
            if (!string.IsNullOrEmpty(mskDtTombo.Text.RemoveMask())) p.DtTombo = DateTime.Parse(mskDtTombo.Text);
            if (!string.IsNullOrEmpty(mskDtEntrega.Text.RemoveMask())) p.DtEntrega = DateTime.Parse(mskDtEntrega.Text);
            if (!string.IsNullOrEmpty(mskValorAquisicao.Text))
                p.VlPatrimonio = double.Parse(decimal.Parse(mskValorAquisicao.Text).ToString());
            if (!string.IsNullOrEmpty(mskCentroCusto.Text.Trim())) p.CdCentrocusto = int.Parse(mskCentroCusto.Text);
            // The empenho sequence and the year saved with it are used only when the lookup has a
            // value and sqEmpenho is non-zero. Otherwise no sequence is stored and the year comes
            // from the mask.
            if (!string.IsNullOrEmpty(dlEmpenho.SelectedValue) && sqEmpenho != 0)
            {
                p.SqEmpenho = sqEmpenho;
                p.DtAnoempenho = dtAnoEmpenho;
            }
            else
            {
                p.SqEmpenho = null;
                p.DtAnoempenho = mskAnoEmpenho.Text;
            }
            // For restos a pagar, the year, type and number fields are filled from the form
            // fields, and the year saved from the mask above is replaced by dtAnoEmpenho.
            if (chkRestos.Checked)
            {
                p.DtAno = this.dtAno;
                p.TpRestosapagar = this.tpRestosApagar;
                p.NuEmpenho = this.nuEmpenho;
                p.DtAnoempenho = dtAnoEmpenho;
            }
            if (!string.IsNullOrEmpty(mskNuEmpenhoExterior.Text)) p.NuEmpenhoexterior = mskNuEmpenhoExterior.Text;
            if (!ReferenceEquals(dlUnidadeEmpenho.SelectedValue, null)) p.NuCnpjempenho = dlUnidadeEmpenho.SelectedValue.ToString();
            else p.NuCnpjempenho = null;
            if (!string.IsNullOrEmpty(mskDataEmp.Text.RemoveMask())) p.DtEmpenho = DateTime.Parse(mskDataEmp.Text);
            // The apólice and insurer CNPJ are saved only when the apólice lookup shows non-blank
            // text.
            if (!string.IsNullOrEmpty(dlApolice.SelectedText.Trim()))
            {
                p.SqApolice = sqApolice;
                p.NuCnpjseguradora = cnpjSeguradora;
            }
            
            DataTable dtLotacao = new DataTable();
            
            // Without transfers, the lotação is a single row built from the current órgão, unit
            // and sector, with no deactivation date. With transfers, a copy of DtLotacaoPatrimonio
            // is sent instead. If that table is null, an empty table without columns goes to the
            // business rule.
            if (DtTransferencia == null || DtTransferencia.Rows.Count == 0)
            {
                dtLotacao.Columns.Add(new DataColumn("nu_cnpj"));
                dtLotacao.Columns.Add(new DataColumn("dt_ano"));
                dtLotacao.Columns.Add(new DataColumn("cd_orgao"));
                dtLotacao.Columns.Add(new DataColumn("cd_unidorcamentaria"));
                dtLotacao.Columns.Add(new DataColumn("sq_setor"));
                dtLotacao.Columns.Add(new DataColumn("nu_setor"));
                dtLotacao.Columns.Add(new DataColumn("nm_setor"));
                dtLotacao.Columns.Add(new DataColumn("sq_patrimonio"));
                dtLotacao.Columns.Add(new DataColumn("nm_orgao"));
                dtLotacao.Columns.Add(new DataColumn("nm_unidOrcamentaria"));
                dtLotacao.Columns.Add(new DataColumn("dt_desativacao"));

                DataRow newLotacao = dtLotacao.NewRow();
                newLotacao["nu_cnpj"] = p.NuCnpj;
                newLotacao["dt_ano"] = p.DtAnoatual;
                newLotacao["cd_orgao"] = dlOrgao.SelectedValue;
                newLotacao["cd_unidorcamentaria"] = dlUnidOrc.SelectedValue;
                newLotacao["sq_setor"] = sqSetor;
                newLotacao["nu_setor"] = dlSetor.SelectedValue;
                newLotacao["sq_patrimonio"] = sqPatrimonio;
                newLotacao["nm_setor"] = dlSetor.SelectedText;
                newLotacao["nm_orgao"] = dlOrgao.SelectedText;
                newLotacao["nm_unidOrcamentaria"] = dlUnidOrc.SelectedText;
                newLotacao["dt_desativacao"] = DBNull.Value;

                dtLotacao.Rows.Add(newLotacao);
            }
            else
            {
                if (DtTransferencia.Rows.Count > 0 && DtLotacaoPatrimonio != null)
                {
                    dtLotacao = DtLotacaoPatrimonio.Copy();
                }
            }
            p.LotacaoPatrimonio = dtLotacao;
            p.Componente = DtComponente;
            p.ReavaliacaoPatrimonio = DtReavaliacao;

            // New assets always start with situation "A". With automatic numbering the handler is
            // attached before InserirCompleto so that it can fill NuPatrimonio. Otherwise the
            // typed number is used.
            if (Estado == (int)VariaveisGlobais.Modo.Incluir)
            {
                p.TpSituacao = "A";
                if (frmPrincipal.fl_tomboAutomatico)
                {
                    p.AntesDeInserir += new _ixvivex.ContabilisBusinessRules.Patrimonio.AntesDeInserirEventHandler(patrimonio_AntesDeInserir);
                }
                else
                {
                    p.NuPatrimonio = mskNuPatrimonio.Text;
                }
                p.InserirCompleto();
            }
            else if (Estado == (int)VariaveisGlobais.Modo.Alterar)
            {
                // Alterations keep the loaded sequence, number and situation, so saving never
                // changes the situation.
                p.SqPatrimonio = sqPatrimonio;
                p.NuPatrimonio = mskNuPatrimonio.Text;
                p.TpSituacao = tpSituacao;
                p.AtualizarCompleto();
            }

            // Cloning runs only after the main save has succeeded, and it has its own error
            // handling. A failed clone is reported, while the original record stays saved and
            // Gravar still returns normally.
            if (chkClonar.Checked)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    p.ClonarPatrimonio(int.Parse(nudQtClonar.Text));
                }
                catch (Exception er)
                {
                    _ixvivex.Tauro.Funcoes.TratarExcecao(er);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
            // The grid keys are taken from p's CNPJ and sequence as they stand after the save,
            // which points the grid at the saved record.
            docGrid.Keys = new object[] { p.NuCnpj, p.SqPatrimonio };
            return p.NuPatrimonio;
        }
    }
}

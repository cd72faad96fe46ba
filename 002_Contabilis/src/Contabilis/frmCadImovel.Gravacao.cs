/*
 * Handles saving, deleting, searching and reloading property (Imovel) records on the registration
 * form. Gravar copies every input control into a fresh Imovel, builds the factor table from the
 * checked tree nodes, attaches the detail tables the form holds, and then inserts or updates
 * depending on Estado. btnBuscar_Click fills DtConsulta, and btnRetornar_Click reads the grid's
 * current row back into the controls through setCampoByGrid. It then queues tasks that load the
 * detail tables, the exemption status, the photo and the document keys. The form fields sqImovel,
 * inscricaoAntiga, gdFoto, DtConsulta and the Dt* detail tables are shared between these methods
 * and carry state from loading to saving. The two area helpers replace blank sides with zero and
 * multiply the average of the opposite sides.
 */
namespace Contabilis
{
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.SuperGrid;
    using DevComponents.DotNetBar.Controls;
    using System.Data;
    using _ixvivex;
    using _ixvivex.Tauro;
    using _ixvivex.Report;
    using _ixvivex.ContabilisBusinessRules;
    using Contabilis.Properties;
    using _ixvivex.Tauro.Utils;
    using System.Globalization;
    using System.Drawing;
    using System.Collections;
    using DevComponents.Editors;
    using DevComponents.AdvTree;
    using System.Linq.Expressions;

    public partial class frmCadImovel : Office2007Form
    {

        private void Gravar()
        {
            Imovel itemNew = new Imovel();
            itemNew.NuCnpj = frmPrincipal.nu_cnpj;
            if (dlMunicipio.SelectedValue.Trim() != "")
            {
                itemNew.CdMunicipio = dlMunicipio.SelectedValue;
            }
            if (dlPais.SelectedValue.Trim() != "")
            {
                itemNew.CdPais = Convert.ToInt32(dlPais.SelectedValue);
            }
            itemNew.DsBairrocorrespondencia = txtBairro.Text;
            itemNew.DsComplementocorrespondencia = txtComplCorrespondencia.Text;
            itemNew.DsComplemento = txtComplemento.Text;
            itemNew.NuCepcorrespondencia = mskCep.Text;
            itemNew.DsLogradourocorrespondencia = txtEndereco.Text;
            // A date is stored only when something remains after ExtendedMethods.RemoveMask strips
            // the mask. Otherwise null is set. DateTime.Parse reads the masked text with the
            // current culture, so a partly typed date throws.
            if (!string.IsNullOrEmpty(ExtendedMethods.RemoveMask(mskDataAlteracao.Text)))
            {
                itemNew.DtAlteracao = DateTime.Parse(mskDataAlteracao.Text);
            }
            else
            {
                itemNew.DtAlteracao = null;
            }
            if (!string.IsNullOrEmpty(ExtendedMethods.RemoveMask(mskDataDesmembramento.Text)))
            {
                itemNew.DtDesmembramento = DateTime.Parse(mskDataDesmembramento.Text);
            }
            else
            {
                itemNew.DtDesmembramento = null;
            }
            if (!string.IsNullOrEmpty(ExtendedMethods.RemoveMask(mskDataRemembramento.Text)))
            {
                itemNew.DtRemembramento = DateTime.Parse(mskDataRemembramento.Text);
            }
            else
            {
                itemNew.DtRemembramento = null;
            }

            // Folha and Lote have no else branch, so a blank field leaves the property at whatever
            // value a new Imovel starts with, not an explicit null.
            if (!string.IsNullOrEmpty(mskFolha.Text.Trim()))
            {
                itemNew.NuFolhalivroregistro = Convert.ToInt32(mskFolha.Text);
            }
            if (mskLote.Text.Trim() != "")
            {
                itemNew.NuLote = Convert.ToInt32(mskLote.Text);
            }

            itemNew.NuLogradourocorrespondencia = txtNumeroCorrespondencia.Text;
            itemNew.DsObservacao = txtObservacao.Text;
            itemNew.NuEscritura = txtEscritura.Text;
            itemNew.NuLivroregistro = txtLivro.Text;
            itemNew.NuLogradouro = txtNumero.Text;
            itemNew.NuMedidoragua = txtMedidorAgua.Text;
            itemNew.NuMedidorenergia = txtMedidorEnergia.Text;
            itemNew.NuPublico = txtNumPublico.Text;
            itemNew.NuPublicoanterior = txtNumPublicoAnterior.Text;
            itemNew.NuSetorlogradouro = txtNumSetorLogradouro.Text;
            itemNew.NuQuadralogradouro = txtNumQuadraLogradouro.Text;
            itemNew.NuLotelogradouro = txtNumLoteLogradouro.Text;
            // The rural value and the area quantity are parsed with the current culture's decimal
            // separator, and null is set when the field is empty.
            if (!string.IsNullOrEmpty(txtValorAreaRural.Text))
            {
                itemNew.VlImovelrural = Convert.ToDouble(txtValorAreaRural.Text.Trim());
            }
            else
            {
                itemNew.VlImovelrural = null;
            }
            if (!string.IsNullOrEmpty(cbbTipoAreaRural.Text))
            {
                itemNew.TpCalculoarea = cbbTipoAreaRural.Text;
            }
            if (!string.IsNullOrEmpty(txtQtAreaRural.Text))
            {
                itemNew.QtArearural = Convert.ToDouble(txtQtAreaRural.Text.Trim());
            }
            else
            {
                itemNew.QtArearural = null;
            }
            if (mskUnidade.Text.Trim() != "")
            {
                itemNew.NuUnidade = Convert.ToInt32(mskUnidade.Text);
            }
            // Each optional lookup below follows the same rule: an empty SelectedValue means null,
            // and anything else must parse as an int.
            if (dlBairro.SelectedValue.Trim() != "")
            {
                itemNew.SqBairro = Convert.ToInt32(dlBairro.SelectedValue);
            }
             if (cbbCartorio.SelectedValue.ToString().Trim() != "")
            {
                itemNew.SqCartorio = Convert.ToInt32(cbbCartorio.SelectedValue.ToString());
            }
            else
            {
                itemNew.SqCartorio = null;
            }
            if (dlFace.SelectedValue.Trim() != "")
            {
                itemNew.SqFace = Convert.ToInt32(dlFace.SelectedValue);
            }
            else
            {
                itemNew.SqFace = null;
            }
            if (dlSecao.SelectedValue.Trim() != "")
            {
                itemNew.SqSecao = Convert.ToInt32(dlSecao.SelectedValue);
            }
            else
            {
                itemNew.SqSecao = null;
            }
            if (dlCondominio.SelectedValue.Trim() != "")
            {
                itemNew.SqCondominio = Convert.ToInt32(dlCondominio.SelectedValue);
            }
            else
            {
                itemNew.SqCondominio = null;
            }
            
            if (dlDistrito.SelectedValue.Trim() != "")
            {
                itemNew.SqDistrito = Convert.ToInt32(dlDistrito.SelectedValue);
            }
            else
            {
                itemNew.SqDistrito = null;
            }
            if (dlResponsavel.SelectedValue.Trim() != "")
            {
                itemNew.SqContribuinteresponsavel = Convert.ToInt32(dlResponsavel.SelectedValue);
            }
            else
            {
                itemNew.SqContribuinteresponsavel = null;
            }
            // No blank check here, unlike the lookups around it. A blank contribuinte makes
            // Convert.ToInt32 throw, so a taxpayer selection is required before saving. The same
            // holds for the property type further down.
            itemNew.SqContribuinte = Convert.ToInt32(dlContribuinte.SelectedValue);

            if (dlLogradouro.SelectedValue.Trim() != "")
            {
                itemNew.SqLogradouro = Convert.ToInt32(dlLogradouro.SelectedValue);
            }
            if (dlQuadra.SelectedValue.Trim() != "")
            {
                itemNew.SqQuadra = Convert.ToInt32(dlQuadra.SelectedValue);
            }
            else
            {
                itemNew.SqQuadra = null;
            }
            if (dlSetor.SelectedValue.Trim() != "")
            {
                itemNew.SqSetor = Convert.ToInt32(dlSetor.SelectedValue);
            }
            else
            {
                itemNew.SqSetor = null;
            }
            itemNew.SqTipoimovel = Convert.ToInt32(dlTipoImovel.SelectedValue.ToString());

            if (!string.IsNullOrEmpty(mskAreaUnidade.Text))
            {
                itemNew.VlAreaunidade = Convert.ToDouble(mskAreaUnidade.Text.Trim());
            }
            if (dlLoteamento.SelectedValue.Trim() != "")
            {
                itemNew.SqLoteamento = Convert.ToInt32(dlLoteamento.SelectedValue);
            }
            else
            {
                itemNew.SqLoteamento = null;
            }

            // gdFoto holds the stored photo name set while loading a record. It is written into
            // the record here and cleared at the end of the method.
            itemNew.GdFotoimovel = gdFoto;
            // Packs four checkboxes into a four-character string of '0'/'1' in a fixed order:
            // situação, correspondência, imune, programa social. For example, Situacao and Imune
            // checked gives "1010". btnRetornar_Click decodes by the same positions, so the order
            // must match there.
            itemNew.FlIncidenciaimovel = (chbSituacao.Checked ? "1" : "0");
            itemNew.FlIncidenciaimovel = itemNew.FlIncidenciaimovel + (chbCorrespondencia.Checked ? "1" : "0");
            itemNew.FlIncidenciaimovel = itemNew.FlIncidenciaimovel + (chbImune.Checked ? "1" : "0");
            itemNew.FlIncidenciaimovel = itemNew.FlIncidenciaimovel + (chbProgramaSocial.Checked ? "1" : "0");

            #region *** Fator - Início ***

            // The factor table is rebuilt from scratch on each save. Only sq_tipoFator and
            // sq_fator are filled, and the other columns stay null.
            DtFator = new DataTable();
            DtFator.Columns.Add(new DataColumn("sq_tipoFator"));
            DtFator.Columns.Add(new DataColumn("sq_fator"));
            DtFator.Columns.Add(new DataColumn("sq_imovel"));
            DtFator.Columns.Add(new DataColumn("nu_cnpj"));
            DtFator.Columns.Add(new DataColumn("dt_desativacao"));
            DtFator.Columns.Add(new DataColumn("dt_ano"));
            
            // The tree has two levels: the parent node's Name is the factor type id and the child
            // node's Name is the factor id. Only children tagged "Fator" and checked become rows.
            // For example, a checked child "7" under parent "3" adds the row (3, 7).
            foreach (Node pai in tvFator.Nodes)
            {
                if (pai.HasChildNodes)
                {
                    foreach (Node filho in pai.Nodes)
                    {
                        if (filho.Tag.ToString() == "Fator" && filho.Checked == true)
                        {
                            string _sqTipo = filho.Parent.Name;
                            string _sqFator = filho.Name;
                            DataRow dr;
                            dr = DtFator.NewRow();
                            dr["sq_tipoFator"] = _sqTipo;
                            dr["sq_fator"] = _sqFator;
                            DtFator.Rows.Add(dr);
                        }
                    }
                }
            }

            #endregion *** Fator - Fim ***

            // The area, additional tax, venal value and owner tables are passed as the form holds
            // them. They are loaded by the background tasks in btnRetornar_Click and edited
            // through their grids.
            itemNew.AreaImovel = DtArea;
            itemNew.FatorImovel = DtFator;
            itemNew.TaxaAdicional = DtTaxaAdicional;
            itemNew.ValorImovel = DtValorVenal;
            itemNew.Proprietario = DtProprietario;

            if (!string.IsNullOrEmpty(ExtendedMethods.RemoveMask(mskDataConstrucao.Text)))
            {
                itemNew.DtConstrucao = DateTime.Parse(mskDataConstrucao.Text);
            }
            else
            {
                itemNew.DtConstrucao = null;
            }

            // On insert, a property type whose fl_rural data key is "1" uses Inserir, and any
            // other type uses InserirCompleto. The generated SqImovel and the saved public number
            // are then kept, so a following update targets this record and can detect a change of
            // number.
            if (Estado == (int)Estados.Inserindo)
            {
                if (!string.IsNullOrEmpty(dlTipoImovel.DataKeys["fl_rural"].ToString()) && dlTipoImovel.DataKeys["fl_rural"].ToString() == "1")
                {
                    itemNew.Inserir();
                }
                else
                {
                    itemNew.InserirCompleto();
                }
                sqImovel = itemNew.SqImovel;
                inscricaoAntiga = itemNew.NuPublico;
            }
            else if (Estado == (int)Estados.Alterando)
            {
                // If the public registration number changed since loading, the loaded number
                // becomes the "anterior" value, both on screen and in the record. This overrides
                // what was copied from txtNumPublicoAnterior earlier in this method.
                if (inscricaoAntiga != txtNumPublico.Text)
                {
                    txtNumPublicoAnterior.Text = inscricaoAntiga;
                    itemNew.NuPublicoanterior = inscricaoAntiga;
                }
                itemNew.SqImovel = sqImovel;
                // The alteration date is replaced with the server's date and time, so any date
                // typed in mskDataAlteracao is ignored on update.
                itemNew.DtAlteracao = Funcoes.DataHoraServidor();
                itemNew.AtualizarCompleto();
            }
            // After either branch, the document grid is keyed to the saved record and the photo
            // preview and gdFoto are reset.
            sqImovel = itemNew.SqImovel;
            docGrid.Keys = new object[] { itemNew.NuCnpj, itemNew.SqImovel };
            pbFoto.Image = null;
            pbFoto.Tag = null;
            gdFoto = null;
        }

        /// <summary>
        /// Deletes the record identified by the company CNPJ and the current sqImovel. The attached
        /// documents are removed through docGrid before the property itself.
        /// </summary>
        private void Excluir()
        {
            Imovel item = new Imovel();
            item.NuCnpj = frmPrincipal.nu_cnpj;
            item.SqImovel = sqImovel;

            docGrid.Excluir();
            item.Excluir();
        }

        /// <summary>
        /// Runs the search text against Imovel.ConsultarCompleto, limited to the current company's
        /// CNPJ. It replaces DtConsulta, rebinds the grid, adds the status icons and updates the
        /// counter. Errors go to Funcoes.TratarExcecao, and the cursor is restored in finally on
        /// every path.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                string strValor = txtBuscar.Text;
                Hashtable parametros = new Hashtable();
                parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                DtConsulta = Imovel.ConsultarCompleto(strValor, parametros);
                gridConsulta.DataSource = DtConsulta;


                AplicarImagemDtConsulta();
                tsContador.Text = DtConsulta.Rows.Count + " Registro(s)";
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void AplicarImagemDtConsulta()
        {
            // The Contains check adds the Bitmap column only once, even if the table already has
            // it.
            if (!DtConsulta.Columns.Contains("imgSituacao"))
            {
                DtConsulta.Columns.Add(new DataColumn("imgSituacao", typeof(Bitmap)));
            }
            for (int i = 0; i < DtConsulta.Rows.Count; i++)
            {
                // Only a trimmed situacao of exactly "0" gets the red icon. Any other text,
                // including the empty string produced by DBNull.ToString, gets the green icon.
                DtConsulta.Rows[i]["imgSituacao"] = DtConsulta.Rows[i]["situacao"] != null ? (DtConsulta.Rows[i]["situacao"].ToString().Trim().Equals("0") ? Contabilis.Properties.Resources.icoCircleRed : Contabilis.Properties.Resources.icoCircleGreen) : new Bitmap(16, 16);
            }
        }

        private bool NaoExisteItemDuplicado()
        {
            return true;
        }

        /// <summary>
        /// With no search results, the form simply returns to the search state. Otherwise it
        /// switches to editing and detaches change handlers with RemoverEvento while the controls
        /// are filled from the selected row. The finally block reattaches them on every exit,
        /// including the early return and the catch.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {

            if (DtConsulta.Rows.Count == 0)
            {
                Preparar((int)Estados.Pesquisando);
            }
            else
            {
                try
                {
                    Preparar((int)Estados.Alterando);
                    RemoverEvento();
                    btnTabCollapsed.Visible = true;
                    map.Visible = true;
                    // int.Parse throws on a blank id. The catch then reports the error and returns
                    // the form to the search state.
                    sqImovel = int.Parse(setCampoByGrid("sq_imovel"));
                    txtCodigoImovel.Text = sqImovel.ToString();
                    txtNumPublico.Text = setCampoByGrid("nu_publico");
                    // The loaded public number is kept so that Gravar can tell whether it was
                    // changed before saving.
                    inscricaoAntiga = setCampoByGrid("nu_publico");
                    txtNumPublicoAnterior.Text = setCampoByGrid("nu_publicoAnterior");
                    txtMedidorAgua.Text = setCampoByGrid("nu_medidorAgua");
                    txtMedidorEnergia.Text = setCampoByGrid("nu_medidorEnergia");
                    txtNumeroCorrespondencia.Text = setCampoByGrid("nu_logradouroCorrespondencia");
                    txtNumero.Text = setCampoByGrid("nu_logradouro");
                    dlPais.SelectedValue = setCampoByGrid("cd_pais");
                    if (!string.IsNullOrEmpty(setCampoByGrid("sg_uf")))
                    {
                        cbbUf.Text = setCampoByGrid("sg_uf");
                    }
                    else
                    {
                        cbbUf.SelectedIndex = -1;
                    }
                    dlMunicipio.SelectedValue = setCampoByGrid("cd_municipio");

                    txtBairro.Text = setCampoByGrid("ds_bairroCorrespondencia");
                    txtComplCorrespondencia.Text = setCampoByGrid("ds_complementoCorrespondencia");
                    mskCep.Text = setCampoByGrid("nu_cepCorrespondencia");
                    txtComplemento.Text = setCampoByGrid("ds_complemento");
                    txtEndereco.Text = setCampoByGrid("ds_logradouroCorrespondencia");

                    dlBairro.SelectedValue = setCampoByGrid("sq_bairro");
                    dlLogradouro.SelectedValue = setCampoByGrid("sq_logradouro");
                    dlBairro.SelectedText = setCampoByGrid("nm_bairro");
                    dlLogradouro.SelectedText = setCampoByGrid("tp_logradouro") +  " " + setCampoByGrid("nm_logradouro");
                    dlMunicipio.SelectedText = setCampoByGrid("nm_municipio");
                    dlDistrito.SelectedText = setCampoByGrid("nm_distrito");
                    dlDistrito.SelectedValue = setCampoByGrid("sq_distrito");
                    dlSetor.SelectedValue = setCampoByGrid("sq_setor");
                    dlSetor.SelectedText = setCampoByGrid("nm_setor");
                    dlQuadra.SelectedValue = setCampoByGrid("sq_quadra");
                    dlQuadra.SelectedText = setCampoByGrid("nm_quadra");


                    dlPais.SelectedText = setCampoByGrid("nm_pais");
                    dlContribuinte.SelectedText = setCampoByGrid("nu_cpfcnpjcontribuinte") + " " + setCampoByGrid("nm_contribuinte");
                    mskDataCadastro.Text = setCampoByGrid("dt_cadastro");
                    mskDataAlteracao.Text = setCampoByGrid("dt_alteracao");
                    mskDataConstrucao.Text = setCampoByGrid("dt_construcao");
                    mskDataDesmembramento.Text = setCampoByGrid("dt_desmembramento");
                    mskDataRemembramento.Text = setCampoByGrid("dt_remembramento");
                    txtObservacao.Text = setCampoByGrid("ds_observacao");
                    txtEscritura.Text = setCampoByGrid("nu_escritura");
                    txtNumSetorLogradouro.Text = setCampoByGrid("nu_setorlogradouro");
                    txtNumQuadraLogradouro.Text = setCampoByGrid("nu_quadralogradouro");
                    txtNumLoteLogradouro.Text = setCampoByGrid("nu_lotelogradouro");
                    mskFolha.Text = setCampoByGrid("nu_folhaLivroRegistro");
                    txtLivro.Text = setCampoByGrid("nu_livroRegistro");
                    mskLote.Text = setCampoByGrid("nu_lote");
                    mskUnidade.Text = setCampoByGrid("nu_unidade");
                    dlResponsavel.SelectedValue = setCampoByGrid("sq_contribuinteResponsavel");
                    dlResponsavel.SelectedText = setCampoByGrid("nm_contribuinteResponsavel");
                    if (!string.IsNullOrEmpty(setCampoByGrid("sq_cartorio")))
                    {
                        cbbCartorio.SelectedValue = setCampoByGrid("sq_cartorio");
                    }


                    dlCondominio.Text = setCampoByGrid("sq_condominio");
                    dlLoteamento.Text = setCampoByGrid("sq_loteamento");
                    dlContribuinte.SelectedValue = setCampoByGrid("sq_contribuinte");
                    dlTipoImovel.SelectedValue = setCampoByGrid("sq_tipoImovel");

                    dlTipoImovel.SelectedText = setCampoByGrid("nm_tipoImovel");
                    // The rural flag is copied into the type selector's data keys from the row, so
                    // Gravar's insert choice and verificaTipoImovelRural see it without
                    // reselecting the type.
                    dlTipoImovel.DataKeys["fl_rural"] = setCampoByGrid("fl_rural");
                    txtValorAreaRural.Text = setCampoByGrid("vl_imovelRural");
                    mskAreaUnidade.Text = setCampoByGrid("vl_areaUnidade");
                    // Maps the stored area calculation code to a list position: "T" selects index
                    // 1, "H" selects index 2, and anything else, including blank, selects index 0.
                    if (!string.IsNullOrEmpty(setCampoByGrid("tp_calculoArea")) && setCampoByGrid("tp_calculoArea") == "T")
                    {
                        cbbTipoAreaRural.SelectedIndex = 1;
                    }
                    else if (!string.IsNullOrEmpty(setCampoByGrid("tp_calculoArea")) && setCampoByGrid("tp_calculoArea") == "H")
                    {
                        cbbTipoAreaRural.SelectedIndex = 2;
                    }
                    else
                    {
                        cbbTipoAreaRural.SelectedIndex = 0;
                    }
                    txtQtAreaRural.Text = setCampoByGrid("qt_areaRural");
                    dlSecao.Text = setCampoByGrid("sq_secao");
                    dlFace.Text = setCampoByGrid("sq_face");
                    // Decodes the incidence flags by position, the reverse of the encoding in
                    // Gravar. A missing position counts as false. For example, "10" checks
                    // Situacao only, because the string is shorter than three characters. A
                    // character that is not a digit makes Convert.ToInt32 throw.
                    string flagIncidenciaImovel = setCampoByGrid("fl_incidenciaImovel");
                    chbSituacao.Checked = Convert.ToBoolean((flagIncidenciaImovel.Length >= 1 ? Convert.ToInt32(flagIncidenciaImovel.Substring(0, 1)) : 0));
                    chbCorrespondencia.Checked = Convert.ToBoolean(flagIncidenciaImovel.Length >= 2 ? Convert.ToInt32(flagIncidenciaImovel.Substring(1, 1)) : 0);
                    chbImune.Checked = Convert.ToBoolean(flagIncidenciaImovel.Length >= 3 ? Convert.ToInt32(flagIncidenciaImovel.Substring(2, 1)) : 0);
                    chbProgramaSocial.Checked = Convert.ToBoolean(flagIncidenciaImovel.Length >= 4 ? Convert.ToInt32(flagIncidenciaImovel.Substring(3, 1)) : 0);

                    // Each queued task only posts its body to the UI thread with BeginInvoke, so
                    // the database calls and control updates inside run on the form's thread. They
                    // read sqImovel and the grid row when they execute, not when they are queued.
                    taskManagerImovel.Push(() =>
                    {
                        BeginInvoke(new Action(() =>
                        {
                            Imovel item = new Imovel();
                            item.NuCnpj = frmPrincipal.nu_cnpj;
                            item.SqImovel = sqImovel;

                            DtArea = item.getAreaImovelCompleto();
                            gridViewArea.DataSource = DtArea;

                            DtTaxaAdicional = item.getTaxaAdicionalCompleto();
                            gridViewTaxaAdicional.DataSource = DtTaxaAdicional;

                            // DtFator must be assigned before getCarregaListaFator is called,
                            // because that method runs right after the load.
                            DtFator = item.getFatorImovel();
                            getCarregaListaFator();

                            DtValorVenal = item.getValorImovel();
                            gridViewValorVenal.DataSource = DtValorVenal;

                            DtProprietario = item.getProprietarioCompleto();
                            gridViewProprietario.DataSource = DtProprietario;
                        }));                            
                    }, "Carregando dados do imóvel");

                    taskManagerImovel.Push(() =>
                    {
                        BeginInvoke(new Action(() =>
                        {
                            Hashtable parametros = new Hashtable();
                            parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                            parametros["sq_imovel"] = sqImovel;
                            // The exemption check asks for deferred ("D") exemptions of this
                            // property on the server's current date. Any returned row marks the
                            // property as exempt.
                            parametros["fl_situacao"] = "D"; //Deferidas
                            parametros["dt_consulta"] = Funcoes.DataHoraServidor().ToShortDateString();
                            DataTable dtIsencao = Isencao.ConsultarCompleto("", parametros);

                            if (dtIsencao.Rows.Count > 0)
                            {
                                chbIsento.Checked = true;
                            }
                            else
                            {
                                chbIsento.Checked = false;
                            }
                        }));                            
                    }, "Verificando isenção do imóvel");

                    // The photo task is queued only when the row has a stored photo name.
                    // Otherwise the preview and gdFoto are cleared right away.
                    if (!string.IsNullOrEmpty(setCampoByGrid("gd_fotoImovel").ToString()))
                    {
                        taskManagerImovel.Push(() =>
                        {
                            BeginInvoke(new Action(() =>
                            {
                                // Only the part before the first '.' is used as the download key.
                                // For example, "name.jpg" downloads "name". The full value is kept
                                // in Tag and gdFoto so Gravar writes it back unchanged.
                                string guid = setCampoByGrid("gd_fotoImovel").ToString().Split('.')[0];
                                pbFoto.Image = attachFile.Download(guid).StreamToImage();
                                pbFoto.Tag = setCampoByGrid("gd_fotoImovel").ToString();
                                gdFoto = setCampoByGrid("gd_fotoImovel").ToString();
                            }));                            
                        }, "Carregando imagem do imóvel.");
                    }
                    else
                    {
                        pbFoto.Image = null;
                        pbFoto.Tag = null;
                        gdFoto = null;
                    }

                    verificaTipoImovelRural();

                    // Sets the document grid keys through the same queue. The null argument gives
                    // this task no description.
                    taskManagerImovel.Push(() =>
                    {
                        BeginInvoke(new Action(() =>
                        {
                            docGrid.Keys = new object[] { frmPrincipal.nu_cnpj, sqImovel };
                        }));
                    }, null);

                    // The map is centred only when both coordinates are present. They are parsed
                    // with the invariant culture, so stored values use '.' as the decimal
                    // separator. Otherwise the map is reset to 0,0.
                    map.ClearMarkers();
                    if (!string.IsNullOrEmpty(setCampoByGrid("nu_latitude"))
                   && !string.IsNullOrEmpty(setCampoByGrid("nu_longitude")))
                    {
                        nuLatitude = setCampoByGrid("nu_latitude");
                        nuLongitude = setCampoByGrid("nu_longitude");
                        map.Latitude = Double.Parse(nuLatitude, CultureInfo.InvariantCulture);
                        map.Longitude = Double.Parse(nuLongitude, CultureInfo.InvariantCulture);
                        map.Zoom = 16;
                    }
                    else
                    {
                        map.Latitude = map.Longitude = 0;
                    }
                    map.RefreshMap();

                    // If the task manager reports failure, the form goes back to the search state.
                    // The finally block still reattaches the change handlers.
                    bool sucesso = taskManagerImovel.RunWorkParallel();

                    if (!sucesso)
                    {
                        Preparar((int)Estados.Pesquisando);
                        return;
                    }

                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                    Preparar((int)Estados.Pesquisando);
                }
                finally
                {
                    AdicionarEvento();
                }
            }
        }

        /// <summary>
        /// Reads a column from DtConsulta's DefaultView at the grid's current row index, so it
        /// follows the view's order. DBNull becomes an empty string, and the result is trimmed. It
        /// throws when the grid has no current cell.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        private void gridViewItem_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
 
        }

        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {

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

        private void calculaAreaTerreno()
        {
            if (ExtendedMethods.RemoveMask(txtFrenteTerreno.Text.Trim()) == "")
            {
                txtFrenteTerreno.Text = "0,00";
            }
            if (ExtendedMethods.RemoveMask(txtFundoTerreno.Text.Trim()) == "")
            {
                txtFundoTerreno.Text = "0,00";
            }
            if (ExtendedMethods.RemoveMask(txtDireitaTerreno.Text.Trim()) == "")
            {
                txtDireitaTerreno.Text = "0,00";
            }
            if (ExtendedMethods.RemoveMask(txtEsquerdaTerreno.Text.Trim()) == "")
            {
                txtEsquerdaTerreno.Text = "0,00";
            }

            txtTotalTerreno.Text = (((Convert.ToDouble(txtFrenteTerreno.Text.Trim()) + Convert.ToDouble(txtFundoTerreno.Text.Trim())) / 2) * ((Convert.ToDouble(txtDireitaTerreno.Text.Trim()) + Convert.ToDouble(txtEsquerdaTerreno.Text.Trim())) / 2)).ToString("C2").Replace("R$ ", "").Trim();
        }

        /// <summary>
        /// Same averaging formula and formatting as calculaAreaTerreno, applied to the built area's
        /// four sides.
        /// </summary>
        private void calculaAreaConstruida()
        {
            if (ExtendedMethods.RemoveMask(txtFrenteConstruida.Text.Trim()) == "")
            {
                txtFrenteConstruida.Text = "0,00";
            }
            if (ExtendedMethods.RemoveMask(txtFundoConstruida.Text.Trim()) == "")
            {
                txtFundoConstruida.Text = "0,00";
            }
            if (ExtendedMethods.RemoveMask(txtDireitaConstruida.Text.Trim()) == "")
            {
                txtDireitaConstruida.Text = "0,00";
            }
            if (ExtendedMethods.RemoveMask(txtEsquerdaConstruida.Text.Trim()) == "")
            {
                txtEsquerdaConstruida.Text = "0,00";
            }
            txtTotalConstruida.Text = (((Convert.ToDouble(txtFrenteConstruida.Text.Trim()) + Convert.ToDouble(txtFundoConstruida.Text.Trim())) / 2) * ((Convert.ToDouble(txtDireitaConstruida.Text.Trim()) + Convert.ToDouble(txtEsquerdaConstruida.Text.Trim())) / 2)).ToString("C2").Replace("R$ ", "").Trim();
        }

        /// <summary>
        /// Each context-menu handler opens its grid editor only when the grid has at least one row.
        /// </summary>
        private void toolStripMenuTaxaAdicional_Click(object sender, EventArgs e)
        {
            if (gridViewTaxaAdicional.Rows.Count > 0)
            {
                EditarGridViewTaxaAdicional();
            }
        }

        private void toolStripMenuArea_Click(object sender, EventArgs e)
        {
            if (gridViewArea.Rows.Count > 0)
            {
                EditarGridViewArea();
            }
        }

        private void toolStripMenuValorVenal_Click(object sender, EventArgs e)
        {
            if (gridViewValorVenal.Rows.Count > 0)
            {
                EditarGridViewValorVenal();
            }
        }

        private void toolStripMenuProprietario_Click(object sender, EventArgs e)
        {
            if (gridViewProprietario.Rows.Count > 0)
            {
                EditarGridViewProprietario();
            }
        }
    }
}

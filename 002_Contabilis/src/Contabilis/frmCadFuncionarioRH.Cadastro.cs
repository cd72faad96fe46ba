/*
 * Turns the employee screen's controls into a Funcionario record and inserts or updates it. When
 * the payroll flag and a competence month are set, it then rebuilds that month's fixed entries.
 * Deletion goes through the same record type, keyed by the registration number kept from the last
 * save. The cargo, dependent and annotation grids are backed by DataTables. Each table is created
 * on first use, and each add method either overwrites the row being edited or appends a new one.
 * The file also fills two fixed combo lists and syncs dependent controls after data is loaded.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Funcoes;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Utils;

namespace Contabilis
{
    /// <summary>
    /// Gravação e exclusão do funcionário, as linhas de cargo, dependente e anotação que a tela acrescenta às grades,
    /// as listas fixas da tela e o ambiente conforme os dados carregados.
    /// </summary>
    public partial class frmCadFuncionarioRH
    {
        /// <summary>
        /// A consulta da tela, para quem a abre por outra tela (atalho do lançamento).
        /// </summary>
        public DataTable DtConsultaExterna
        {
            // Returns the DtConsulta table object itself, so changes made by the caller show up in
            // the form's own table.
            get { return DtConsulta; }
        }

        #region Gravar e Excluir

        /// <summary>
        /// The result is one Funcionario filled field by field from the controls. Its Inserir or
        /// Atualizar call does the saving, and the shared DtCargo, DtLotacaoFuncionario,
        /// DtDependente, DtPensionista and DtAnotacao tables travel with it.
        /// </summary>
        private void Gravar()
        {
            // alterações que refazem os lançamentos do mês (antes de gravar, comparadas com o que está no banco)
            object[] alteracoes = Estado == Constante.ACAO_ALTERAR ? ObterAlteracoesCriticas() : null;

            AtualizarSexo(TipoSexo.Sigla);

            Funcionario funcionario = new Funcionario();
            funcionario.NuCnpj = frmPrincipal.nu_cnpj;
            funcionario.NuCpffunc = mskCpf.Text.RemoveMask();
            // Only spaces are stripped here, so a masked value such as "12 34" is stored as
            // "1234".
            funcionario.NuMatricula = mskMatricula.Text.Replace(" ", "");
            funcionario.DtAno = frmPrincipal.anoReferencia;
            funcionario.FlFolha = true;

            // dados pessoais
            funcionario.NmFuncionario = txtNome.Text.ToUpper();
            funcionario.DsApelido = txtApelido.Text;
            // Index 1 gives "M" and index 2 gives "F"; index 0, or no selection, stores null.
            funcionario.TpSexo = cbbSexoFun.SelectedIndex == 1 ? "M" : cbbSexoFun.SelectedIndex == 2 ? "F" : null;
            funcionario.DtNascimento = Data(txtDataNascimento);
            // Index 0 and out-of-range indexes give null, as shown in SiglaEstadoCivil.
            funcionario.TpEstadocivil = SiglaEstadoCivil(cbbEstCivil.SelectedIndex);
            // Index 0 is treated as no choice. Any other index is turned into its RAIS code, for
            // example index 3 becomes "4".
            funcionario.TpRacacor = cbbRacaCor.SelectedIndex > 0 ? ObterRacaCor(cbbRacaCor.SelectedIndex, false) : null;
            funcionario.TpSanguineo = cbbTipoSanguineo.Text;
            funcionario.CdEscolaridade = Convert.ToString(cbbEscolaridade.SelectedValue);
            // The stored code is the list index minus one: index 1 is saved as "0", and index 0
            // means none and saves null.
            funcionario.TpDeficiencia = cbbDeficiencia.SelectedIndex > 0 ? (cbbDeficiencia.SelectedIndex - 1).ToString() : null;
            funcionario.CdNacionalidade = dlNacionalidade.SelectedValue;
            funcionario.SgUfnascimento = cbbUfNascimento.Text;
            funcionario.CdMunicipionascimento = dlMunNascimento.SelectedValue;
            funcionario.NmPai = txtPai.Text.ToUpper();
            funcionario.NmMae = txtMae.Text.ToUpper();
            funcionario.DsEndereco = txtEndereco.Text.ToUpper();
            funcionario.DsComplemento = txtComplemento.Text.ToUpper();
            funcionario.NmBairro = txtBairro.Text.ToUpper();
            funcionario.SgUf = cbbUf.Text;
            funcionario.CdMunicipio = dlMunicipio.SelectedValue;
            funcionario.NuCep = mskCep.Text.RemoveMask();
            funcionario.NuTelefone = mskTelefone.Text.RemoveMask();
            funcionario.NuCelular = mskCelular.Text.RemoveMask();
            funcionario.FlCelularwhatsapp = chkCelularWhatsapp.Checked;
            funcionario.DsEmail = txtEmail.Text;

            // documentos e conta bancária
            funcionario.NuRg = mskRG.Text;
            funcionario.SgOrgexped = txtOrgaoExp.Text.ToUpper();
            funcionario.DtEmissaorg = Data(txtDataEmissaoRG);
            funcionario.NuCtps = mskCtps.Text;
            funcionario.NuSeriectps = mskSerieCtps.Text;
            funcionario.SgUfctps = cbbUfCTPS.Text;
            funcionario.NuPispasep = mskPisPasep.Text.RemoveMask();
            funcionario.NuTitulo = mskTitulo.Text;
            funcionario.CdZona = mskZona.Text;
            funcionario.CdSecao = mskSecao.Text;
            funcionario.NuCnh = mskCNH.Text;
            funcionario.TpCnh = cbbCategoriaCNH.Text;
            funcionario.DtValidadecnh = Data(txtDataValidadeCNH);
            funcionario.SqConselho = dlRegistroProfissional.SelectedValue;
            funcionario.NuConselho = txtNuConselho.Text;
            funcionario.CdBanco = dlBanco.SelectedValue;
            funcionario.CdAgencia = mskAgencia.Text.Trim();
            funcionario.NuContacorrente = mskContaCorrente.Text.Trim();
            funcionario.NuTipooperacao = mskTipoOperacao.Text.Trim();
            funcionario.FlPagamentocheque = chkNaoPossuiConta.Checked;

            // dados funcionais
            funcionario.TpVinculoempregado = cbbVinculoEmpregado.SelectedIndex.ToString();
            funcionario.FlSituacao = chkAtivo.Checked;
            // The linked registration is kept in the checkbox Tag and is saved only while the box
            // is checked.
            funcionario.DsVinculomatricula = chkVinculoMat.Checked && chkVinculoMat.Tag != null ? chkVinculoMat.Tag.ToString() : null;
            funcionario.NuConcurso = Convert.ToString(cbbConcurso.SelectedValue);
            funcionario.TpAdmissao = cbbTipoAdmissao.SelectedIndex > 0 ? cbbTipoAdmissao.SelectedIndex.ToString() : null;
            funcionario.TpRegimepessoal = Convert.ToString(cbbRegimeContratacao.SelectedValue);
            funcionario.DtOpcaofgts = Data(txtDataOpcaoFgts);
            funcionario.DtTerminocontrato = Data(txtTerminoContrato);
            funcionario.DtRecadastramento = Data(txtDataRecadastramento);
            funcionario.NuProtocolotcm = mskProtocoloTcm.Text;
            funcionario.GdFoto = gdFoto;
            funcionario.QtFeriasgozadaimp = mskQtFeraisGozada.Text;

            // parâmetros da folha
            funcionario.FlGerarlancamento = chkGerarLancamento.Checked;
            funcionario.FlAdiantamentoquinzenal = chkGerarAdiantamento.Checked;
            funcionario.FlFaltadia = chkFaltaDia.Checked;
            funcionario.FlLancamentozerado = chkLancamentoZerado.Checked;
            funcionario.FlPrimeirolancamentomesposterior = chkPrimeiroLancamentoMesPosterior.Checked;
            funcionario.FlGerarmargemconsignavel = chkGerarMargemConsignavel.Checked;
            funcionario.FlMenoraprendiz = chkMenorAprendiz.Checked;
            funcionario.FlNepotismo = chkNepotismo.Checked;
            funcionario.FlPagar13mesestrab = chk13MesesTrabalhados.Checked;
            funcionario.NuPercprimeiraparcela13 = nudPerc13.Value;
            funcionario.FlRegimeproprio = chkRegimeProprio.Checked;
            // A regime is recorded only when the box is checked and a non-empty value is selected.
            // Convert.ToInt32 throws if that value is not numeric.
            funcionario.SqRegime = chkRegimeProprio.Checked && cbbRegimeProprio.SelectedValue != null && cbbRegimeProprio.SelectedValue.ToString() != ""
                ? (int?)Convert.ToInt32(cbbRegimeProprio.SelectedValue) : null;
            funcionario.FlValetransporte = chkValeTransporte.Checked;
            // int.Parse throws on a non-empty value that is not an integer, so the line list must
            // hold numeric keys.
            funcionario.SqLinhatransporte = chkValeTransporte.Checked && dlLinhaTransporte.SelectedValue != "" ? (int?)int.Parse(dlLinhaTransporte.SelectedValue) : null;
            // Text that does not parse under the current culture, including empty text, is saved
            // as null rather than zero.
            funcionario.VlIsentoirrf = Valor(txtValorIsentoIRRF.Text);
            funcionario.VlRemuneracaoexterna = Valor(txtValorRemExterna.Text);

            // adicionais por tempo de serviço
            funcionario.FlAnuenio = chkAnuenio.Checked;
            funcionario.FlBienio = chkBienio.Checked;
            funcionario.FlTrienio = chkTrienio.Checked;
            funcionario.FlQuadrienio = chkQuadrienio.Checked;
            funcionario.FlQuinquenio = chkQuinquenio.Checked;
            funcionario.DsEventoespecial = chkOutros.Checked && chkOutros.Tag != null ? chkOutros.Tag.ToString() : null;
            // When the adjustment box is unchecked, the value loaded earlier into
            // AnoMesCessadoAjusteEnio is written back unchanged.
            funcionario.DtAnomescessadoajusteenio = chkAjustarEnio.Checked ? mskAnoMesAjusteEnio.Text : AnoMesCessadoAjusteEnio;
            // The cast drops any fractional part of the numeric-updown value.
            funcionario.QtMaxenio = (int)nudLimiteEnioAno.Value;
            funcionario.DtLimitetrienio = Data(txtDataLimiteTrienio);
            funcionario.DtBasecontribuicao = Data(txtDataBaseContribuicao);

            // contracheque on-line
            funcionario.FlContrachequeonline = chkAtivoContraCheque.Checked;
            funcionario.FlAlterarsenha = chkSolicitarAlteracao.Checked;
            // An empty password is saved as null. Any other password is encrypted by
            // clsCriptografia before it is stored.
            funcionario.DsSenha = string.IsNullOrEmpty(txtSenhaContraCheque.Text) ? null : new clsCriptografia()._ixvivexCriptografa(txtSenhaContraCheque.Text);

            // RAIS e SEFIP
            funcionario.FlDeclararais = cbbDeclaraRais.SelectedIndex == 2;
            funcionario.TpVinculorais = dlVinculoRais.SelectedValue;
            funcionario.FlDeclarasefip = cbbDeclaraSefip.SelectedIndex == 2;
            funcionario.TpOcorrencia = dlTpOcorrencia.SelectedValue;
            funcionario.TpCategoria = dlTpCategoria.SelectedValue;
            funcionario.TpModalidadesefip = Convert.ToString(cbbModalidadeSefip.SelectedValue);
            funcionario.VlContrivinculos = Valor(txtValorContribucao.Text);

            // tabelas da tela
            funcionario.CargoFuncionario = DtCargo;
            funcionario.LotacaoFuncionario = DtLotacaoFuncionario;
            funcionario.Dependente = DtDependente;
            funcionario.Pensionista = DtPensionista;
            funcionario.Anotacao = DtAnotacao;

            // Any Estado other than ACAO_INCLUIR is saved as an update.
            if (Estado == Constante.ACAO_INCLUIR)
                funcionario.Inserir();
            else
                funcionario.Atualizar();

            AtualizarSexo(TipoSexo.Texto);
            // The registration number is read back from the record after saving, and Excluir later
            // uses this field to find it.
            NuMatricula = funcionario.NuMatricula;

            // o funcionário novo, ou com a tabela de pagamento alterada, tem os lançamentos fixos do mês refeitos
            if (funcionario.FlGerarlancamento && !string.IsNullOrEmpty(frmPrincipal.mesCompetenciaRH)
                && (alteracoes == null || (bool)alteracoes[Constante.CASE_TABELA_PAGAMENTO]))
            {
                Hashtable ht = new Hashtable();
                ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
                ht["dt_ano"] = frmPrincipal.anoReferencia;
                ht["nu_cpffunc"] = funcionario.NuCpffunc;
                ht["nu_matricula"] = funcionario.NuMatricula;
                // The month is padded to two digits and appended to the reference year, so
                // competence month "3" adds "03". int.Parse throws if the month text is not
                // numeric.
                ht["dt_anoMes"] = frmPrincipal.anoReferencia + int.Parse(frmPrincipal.mesCompetenciaRH).ToString("00");
                ht["dt_anoMesContabil"] = frmPrincipal.anoReferencia + int.Parse(frmPrincipal.mesCompetenciaRH).ToString("00");
                ht["fl_encerramentoMes"] = false;
                ht["tp_lancamento"] = "01";
                Lancamento.ProcessarFixos(ht);
            }
        }

        /// <summary>
        /// Deletion is keyed by the CNPJ, the unmasked CPF and the NuMatricula field kept by the
        /// last save or load, not by the matrícula text box.
        /// </summary>
        private void Excluir()
        {
            Funcionario funcionario = new Funcionario();
            funcionario.NuCnpj = frmPrincipal.nu_cnpj;
            funcionario.NuCpffunc = mskCpf.Text.RemoveMask();
            funcionario.NuMatricula = NuMatricula;
            funcionario.ExcluirCompletoNosFundos();
        }

        /// <summary>
        /// Parsing uses the current culture. An empty or half-filled mask yields null instead of
        /// throwing.
        /// </summary>
        private static DateTime? Data(MaskDate campo)
        {
            DateTime data;
            return DateTime.TryParse(campo.Text, out data) ? (DateTime?)data : null;
        }

        private static decimal? Valor(string texto)
        {
            decimal valor;
            return decimal.TryParse(texto, out valor) ? (decimal?)valor : null;
        }

        /// <summary>
        /// Indexes 1 to 6 map to the codes in order, so index 3 gives "VI". Index 0, negative
        /// indexes and 7 or more give null.
        /// </summary>
        private static string SiglaEstadoCivil(int indice)
        {
            string[] siglas = { null, "SO", "CA", "VI", "SE", "DI", "OU" };
            return indice > 0 && indice < siglas.Length ? siglas[indice] : null;
        }

        /// <summary>
        /// Código da RAIS da raça/cor e a posição dele na lista da tela (paraIndice: do código para a posição).
        /// </summary>
        private string ObterRacaCor(int valor, bool paraIndice)
        {
            // The list position is the array index. With paraIndice, code 6 returns "4", and an
            // unknown code gives -1 from IndexOf, which Math.Max turns into "0". Without it, index
            // 5 returns "8", and index 0 or an out-of-range index returns null.
            int[] codigos = { 0, 1, 2, 4, 6, 8, 9 };
            if (paraIndice)
                return Math.Max(Array.IndexOf(codigos, valor), 0).ToString();
            return valor > 0 && valor < codigos.Length ? codigos[valor].ToString() : null;
        }

        #endregion

        #region Grades

        /// <summary>
        /// The table is created with its columns only on the first add. Later calls reuse it,
        /// together with any rows loaded into it.
        /// </summary>
        private void AdicionarCargo()
        {
            if (DtCargo == null)
            {
                DtCargo = new DataTable();
                DtCargo.Columns.Add("cd_cargo");
                DtCargo.Columns.Add("nm_cargo");
                DtCargo.Columns.Add("sq_nivel");
                DtCargo.Columns.Add("nm_nivel");
                DtCargo.Columns.Add("vl_salario", typeof(decimal));
                DtCargo.Columns.Add("sq_funcao");
                DtCargo.Columns.Add("nm_funcao");
                DtCargo.Columns.Add("nu_cnpjSindicato");
                DtCargo.Columns.Add("nm_sindicato");
                DtCargo.Columns.Add("dt_admissao", typeof(DateTime));
                DtCargo.Columns.Add("qt_horasMensal");
                DtCargo.Columns.Add("ds_simbolo");
            }

            int indice = getIndiceCargoEdicao();
            // A non-negative index from getIndiceCargoEdicao selects the row at that position of
            // the default view, which is then overwritten in place. A negative index starts a new
            // detached row.
            DataRow linha = indice >= 0 ? DtCargo.DefaultView[indice].Row : DtCargo.NewRow();
            linha["cd_cargo"] = dlCargo.SelectedValue;
            linha["nm_cargo"] = dlCargo.SelectedText;
            linha["sq_nivel"] = mskNivel.Text.Trim() == "" ? (object)DBNull.Value : mskNivel.Text.Trim();
            linha["nm_nivel"] = txtDescricaoNivel.Text;
            // decimal.Parse and the DateTime.Parse for admission throw on empty or invalid text,
            // so the fields must be validated before this runs.
            linha["vl_salario"] = decimal.Parse(txtSalario.Text);
            linha["sq_funcao"] = dlFuncao.SelectedValue == "" ? (object)DBNull.Value : dlFuncao.SelectedValue;
            linha["nm_funcao"] = dlFuncao.SelectedText;
            linha["nu_cnpjSindicato"] = dlSindicato.SelectedValue == "" ? (object)DBNull.Value : dlSindicato.SelectedValue.RemoveMask();
            linha["nm_sindicato"] = dlSindicato.SelectedText;
            linha["dt_admissao"] = DateTime.Parse(txtDataAdmissao.Text);
            linha["qt_horasMensal"] = txtHorasMensal.Text;
            linha["ds_simbolo"] = txtSimbolo.Text;

            if (indice < 0)
                DtCargo.Rows.Add(linha);
            // After AcceptChanges every row reads as Unchanged, so RowState no longer tells new or
            // edited cargo rows from loaded ones.
            DtCargo.AcceptChanges();

            gridCargos.DataSource = DtCargo;
        }

        private void AdicionarDependente()
        {
            if (DtDependente == null)
            {
                DtDependente = new DataTable();
                // These columns hold strings, because Columns.Add without a type defaults to
                // string. The birth date and the flag columns are typed below.
                foreach (string coluna in new[] { "nm_dependente", "nu_cpf", "nu_rg", "cd_parentesco", "nm_parentesco", "fl_sexo", "nm_mae",
                                                  "nu_certidaonascimento", "tp_estadocivil", "nu_cartaosus", "ds_motivodependencia" })
                    DtDependente.Columns.Add(coluna);
                DtDependente.Columns.Add("dt_nascimento", typeof(DateTime));
                foreach (string coluna in new[] { "fl_deficiente", "fl_estudante", "fl_irrf", "fl_auxilioCreche", "fl_salarioFamilia" })
                    DtDependente.Columns.Add(coluna, typeof(bool));
            }

            int indice = getIndiceDependenteEdicao();
            DataRow linha = indice >= 0 ? DtDependente.DefaultView[indice].Row : DtDependente.NewRow();
            linha["nm_dependente"] = txtNomeDependente.Text.Trim().ToUpper();
            linha["nu_cpf"] = mskCpfDependente.Text.RemoveMask();
            linha["nu_rg"] = txtRgDependente.Text;
            linha["cd_parentesco"] = cbbParentesco.SelectedValue;
            linha["nm_parentesco"] = cbbParentesco.Text;
            // The full word is stored here, not the "M"/"F" letter used for the employee; no
            // selection stores an empty string.
            linha["fl_sexo"] = cbbSexoDependente.SelectedIndex == 1 ? "Masculino" : cbbSexoDependente.SelectedIndex == 2 ? "Feminino" : "";
            linha["dt_nascimento"] = DateTime.Parse(txtDataNasctoDependente.Text);
            linha["nm_mae"] = txtMaeDependente.Text.ToUpper();
            linha["nu_certidaonascimento"] = mskCertidaoNasc.Text;
            linha["tp_estadocivil"] = SiglaEstadoCivil(cbEstadoCivilDep.SelectedIndex);
            linha["nu_cartaosus"] = mskSus.Text;
            linha["ds_motivodependencia"] = txtMotivoDep.Text;
            linha["fl_deficiente"] = chkDepDeficiente.Checked;
            linha["fl_estudante"] = chkEstudante.Checked;
            linha["fl_irrf"] = chkIRRF.Checked;
            linha["fl_auxilioCreche"] = chkAuxilioCreche.Checked;
            linha["fl_salarioFamilia"] = chkSalarioFamilia.Checked;

            if (indice < 0)
                DtDependente.Rows.Add(linha);
            DtDependente.AcceptChanges();

            AplicarImagemDtDependente();
            gridDependentes.DataSource = DtDependente;
        }

        private void AdicionarAnotacao()
        {
            if (DtAnotacao == null)
            {
                DtAnotacao = new DataTable();
                DtAnotacao.Columns.Add("dt_anotacao", typeof(DateTime));
                DtAnotacao.Columns.Add("tp_anotacao");
                DtAnotacao.Columns.Add("nm_tipoAnotacao");
                DtAnotacao.Columns.Add("ds_anotacao");
            }

            // The row being edited is the one whose first cell has the light-yellow background. If
            // several match, the last one wins, and none leaves -1, so a new row is added.
            int indice = -1;
            for (int i = 0; i < gridAnotacoes.Rows.Count; i++)
            {
                if (gridAnotacoes.Rows[i].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                    indice = i;
            }

            // The grid row position is used as the default-view position, which assumes the grid
            // shows the view in the same order.
            DataRow linha = indice >= 0 ? DtAnotacao.DefaultView[indice].Row : DtAnotacao.NewRow();
            linha["dt_anotacao"] = DateTime.Parse(txtDataAnotacao.Text);
            // The annotation type is stored as its combo index in text form, for example "2".
            linha["tp_anotacao"] = cbbTipoAnotacao.SelectedIndex.ToString();
            linha["nm_tipoAnotacao"] = cbbTipoAnotacao.Text;
            linha["ds_anotacao"] = txtAnotacao.Text;

            if (indice < 0)
                DtAnotacao.Rows.Add(linha);
            DtAnotacao.AcceptChanges();

            gridAnotacoes.DataSource = DtAnotacao;
        }

        /// <summary>
        /// Coluna de marcação das linhas (a grade a mostra como caixa de seleção).
        /// </summary>
        private void AdicionarCheckBoxNoDataTable(string coluna, DataTable tabela)
        {
            // Calling this again for an existing column changes nothing. DefaultValue covers rows
            // added later, while the loop sets existing rows to false. AcceptChanges keeps that
            // fill from showing as pending edits.
            if (!tabela.Columns.Contains(coluna))
            {
                tabela.Columns.Add(coluna, typeof(bool)).DefaultValue = false;
                foreach (DataRow linha in tabela.Rows)
                    linha[coluna] = false;
                tabela.AcceptChanges();
            }
        }

        /// <summary>
        /// O mês/ano de cada lotação, como as grades de lotação e do SIOPE os mostram.
        /// </summary>
        private void AdicionarColunasComputadasLotacaoFuncionario()
        {
            // Both are expression columns recomputed from other columns. For nm_mes "Janeiro",
            // ds_lotacaoAnoMes reads "Janeiro/" followed by dt_ano. Adding them twice throws, and
            // the nu_substituicao column must already exist, or indexing Columns returns null and
            // the line throws.
            DtLotacaoFuncionario.Columns.Add("dt_anoLotacao", typeof(string), "dt_ano");
            DtLotacaoFuncionario.Columns.Add("ds_lotacaoAnoMes", typeof(string), "nm_mes + '/' + dt_ano");
            DtLotacaoFuncionario.Columns["nu_substituicao"].DefaultValue = "0";
        }

        /// <summary>
        /// A tabela das lotações do funcionário novo, com as colunas que a consulta das lotações traz.
        /// </summary>
        private void InitializeLotacaoFuncionario()
        {
            // The columns are created in this order so that dt_ano, nm_mes and nu_substituicao
            // exist before the computed columns refer to them. All columns are strings except the
            // four int columns.
            DtLotacaoFuncionario = new DataTable();
            foreach (string coluna in new[] { "dt_ano", "cd_mes", "dt_anomes", "nm_mes", "nm_orgao", "cd_unidorcamentaria", "nm_unidorcamentaria",
                                              "cd_localtrabalho", "nm_localtrabalho", "nm_tiporegime", "cd_centrocusto", "nm_centrocusto",
                                              "cd_centrocustoSuperior", "nm_centrocustoSuperior", "tp_aplicacaoSIOPE", "nm_aplicacaoSIOPE",
                                              "cd_categoria", "nm_categoria", "tp_categoria", "nm_tipoCategoria", "cd_siopeSituacao",
                                              "nm_siopesituacao", "nu_substituicao" })
                DtLotacaoFuncionario.Columns.Add(coluna);
            DtLotacaoFuncionario.Columns.Add("cd_orgao", typeof(int));
            DtLotacaoFuncionario.Columns.Add("sq_tipo", typeof(int));
            DtLotacaoFuncionario.Columns.Add("sq_tipoSIOPE", typeof(int));
            DtLotacaoFuncionario.Columns.Add("id_siopeSituacao", typeof(int));
            AdicionarCheckBoxNoDataTable("chkItensLotacaoFuncionario", DtLotacaoFuncionario);
            AdicionarColunasComputadasLotacaoFuncionario();
        }

        #endregion

        #region Listas e ambiente

        private void CarregarComboTipoRegimePessoal()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("tp_regimePessoal", typeof(int));
            dt.Columns.Add("nm_regimePessoal");
            // The blank first row carries -1. Gravar saves Convert.ToString of the value, so
            // leaving it selected stores "-1".
            dt.Rows.Add(-1, "");
            dt.Rows.Add(1, "Celetista (CLT)");
            dt.Rows.Add(2, "Estatutário");
            dt.Rows.Add(3, "Contrato temporário");
            dt.Rows.Add(4, "Cargo em comissão");
            dt.Rows.Add(5, "Agente político");
            cbbRegimeContratacao.DataSource = dt;
            cbbRegimeContratacao.ValueMember = "tp_regimePessoal";
            cbbRegimeContratacao.DisplayMember = "nm_regimePessoal";
        }

        private void CarregarComboModalidadeSefip()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("tp_modalidadeSefip");
            dt.Columns.Add("nm_modalidadeSefip");
            // The blank first row has an empty value, which Gravar saves as an empty string.
            dt.Rows.Add("", "");
            dt.Rows.Add("0", "Recolhimento ao FGTS e declaração à Previdência");
            dt.Rows.Add("1", "Declaração ao FGTS e à Previdência");
            dt.Rows.Add("9", "Confirmação/declaração à Previdência");
            cbbModalidadeSefip.DataSource = dt;
            cbbModalidadeSefip.ValueMember = "tp_modalidadeSefip";
            cbbModalidadeSefip.DisplayMember = "nm_modalidadeSefip";
        }

        /// <summary>
        /// Acerta os campos que dependem de outros (regime próprio, RAIS e SEFIP, ajuste do ÊNIO, admissão).
        /// </summary>
        private void PrepararAmbiente()
        {
            // The change handlers are called directly with a null sender and null arguments, so
            // they must not use either. The admission date is shown only when a cargo table
            // exists.
            cbbRegimeProprio.Visible = chkRegimeProprio.Checked;
            cbbDeclaraSefip_SelectedIndexChanged(null, null);
            cbbDeclaraRais_SelectedIndexChanged(null, null);
            mskAnoMesAjusteEnio.Visible = chkAjustarEnio.Checked;
            if (DtCargo != null)
                ExibirDataAdmissao();
        }

        #endregion
    }
}

using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Collections;
using _ixvivex.Funcoes;
using _ixvivex.ContabilisBusinessRules;
using DevComponents.DotNetBar;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Components;

namespace Contabilis
{
    public partial class frmCadAjusteLancamento : Office2007Form
    {
        #region Métodos Privados

        #region Programação Referente a Combobox de Referências e a Txt de Hora Extra

        /// <summary>
        /// Pega o Valor de Referência digitado e chama a função de 
        /// pegar o valor formulado por referencia.
        /// </summary>
        private void nudRef_ValueChanged(object sender, EventArgs e)
        {
            //
            //Verifica se o valor é maior que zero
            //
            if (nudRef.Value > 0)
            {
                //
                //Verifica se a formula do evento possui uma referencia
                //
                if (txtFormula.Text.Contains("R"))
                {
                    //
                    //Chama o método para obter o valor por referência
                    //
                    double vlReferencia = ObterValorPorReferencia(txtFormula.Text, "", "");
                    if (vlReferencia > -1)
                        txtValor.Text = vlReferencia.ToString("C2").Replace("R$ ", "");
                    else
                    {
                        if (!dlEvento.SelectedValue.Equals(""))
                        {
                            //
                            //Mostra a mensagem ao usuário de erro no cálculo
                            //
                            MessageBox.Show("Quantidade Inválida!", "Quantidade", MessageBoxButtons.OK,
                                                              MessageBoxIcon.Information);
                            txtValor.Text = "";
                            nudRef.Focus();
                        }
                    }
                }
                else
                {
                    nudRef.Minimum = 0;
                    nudRef.Value = 0;
                    txtValor.Text = "";
                }
            }
        }

        /// <summary>
        /// Verifica o texto da txt de Hora Extra e Adicional Noturno
        /// para verificar se a Formula do Evento contém alguma referencias 
        /// de horas a serem consideradas no cálculo
        /// </summary>
        private void txtHoraExtra_TextoChanged(object sender, EventArgs e)
        {
            //
            //Verifica se a txt de horaextra está vazia ou se ela está preenchida, ou seja, diferente de vazio
            //
            if (!txtHoraExtra1.Text.RemoveMask().Equals("") && txtHoraExtra1.Text != "000:00")
            {
                //
                //Verifica se a formula do evento contém "VH" de Valor da Hora
                //
                if (txtFormula.Text.Contains("VH") && !txtHoraExtra1.Text.Equals(""))
                {
                    double vlhora = ObterValorHoraExtra(txtFormula.Text, "", listaExcecoes);
                    if (vlhora > -1)
                        txtValor.Text = vlhora.ToString("C2").Replace("R$ ", "");
                    else
                    {
                        MessageBox.Show("Quantidade de Horas inválida!", "Quantidade de Horas", MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                        txtValor.Text = "";
                        txtHoraExtra1.Focus();
                    }
                }
                else if (txtFormula.Text.Contains("VH") && txtHoraExtra1.Text.Equals(""))
                {
                    txtHoraExtra1.Text = "";
                    txtValor.Text = "";
                }
            }
        }
        #endregion Programação Referente a Combobox de Referências e a Txt de Hora Extra

        #region Outros Eventos

        /// <summary>
        /// Pega o valor selecionado de Evento mostra os detalhes daquele evento
        /// e executa o tratamento da formula para fazer o calculo 
        /// do valor do evento
        /// </summary>
        private void mskEvento_TextChanged(object sender, EventArgs e)
        {
            //
            //Verifica se o evento foi informado, faz a consulta dos dados, exibe as informações na tela
            //
            if (dlEvento.SelectedValue != "")
            {
                //
                //Exibe as informações a respeito do evento na tela
                //
                lblReferencia.Text = "Ref.";
                txtHoraExtra1.Visible = false;
                nudRef.Visible = false;
                //
                //Executa o tratamento de erros
                //
                try
                {
                    //
                    //Define o texto do valor como nulo
                    //
                    txtValor.Text = "";
                    //
                    //Destrava o campo do valor
                    //
                    txtValor.ReadOnly = false;
                    //
                    //Define o campo de referëncia como nulo
                    //
                    mskRefItem.Text = "";
                    //
                    //Destrava o campo de referëncia
                    //
                    mskRefItem.ReadOnly = false;
                    //
                    //Define o campo de formula como nulo
                    //
                    txtFormula.Text = "";
                    //
                    //Define o valor mínimo de parcela para 1
                    //
                    nudQtdeParcelas.Minimum = 1;
                    //
                    //Define o valor da qtde de parcelas como 1
                    //
                    nudQtdeParcelas.Value = 1;
                    //
                    //Destrava o campo de qtde de parcelas
                    //
                    nudQtdeParcelas.ReadOnly = false;
                    //
                    //Define o campo de data vigencia como nulo
                    //
                    txtDataVigencia.Text = "";
                    //
                    //Destrava o campo de data vigencia
                    //
                    txtDataVigencia.ReadOnly = false;
                    //
                    //Define o texto do campo de tipo de evento como nulo
                    //
                    txtTipoEvento.Text = "";
                    //
                    //Define o texto do campo de excecoes de evento como nulo
                    //
                    txtDsExcecoes.Text = "";
                    //
                    //Cria uma estrutura de hash p\ pesquisa a partir da chave primária
                    //
                    var ht = new Hashtable();
                    ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    ht["sq_evento"] = dlEvento.SelectedValue;
                    ht["fl_ativo"] = true;
                    //
                    //Faz a consulta do evento utilizando a estrutura de hash
                    //
                    DataTable dt = EventoFinanceiro.ConsultarCompleto(dlEvento.SelectedValue, ht);
                    //
                    //Verifica se encontrou o evento
                    //
                    if (dt.Rows.Count != 0)
                    {
                        //
                        //Preenche o campo do nome do evento
                        //
                        dlEvento.SelectedText = dt.Rows[0]["nm_evento"].ToString();
                        //
                        //Preenche o campo do tipo de evento
                        //
                        txtTipoEvento.Text = dt.Rows[0]["tp_evento"].ToString();
                        //
                        //Habilita ou desabilita a caixa de informação de vigência
                        //
                        txtDataVigencia.Enabled = (bool)dt.Rows[0]["fl_fixo"] ? false : true;
                        //
                        //Preenche o campo do tipo de cálculo
                        //
                        txtTpCalculo.Text = dt.Rows[0]["tp_calculo"].ToString();
                        //
                        //Preenche o campo da natureza
                        //
                        txtTpNatureza.Text = dt.Rows[0]["tp_natureza"].ToString();
                        //
                        //Preenche o campo de excecoes
                        //
                        txtDsExcecoes.Text = dt.Rows[0]["ds_eventoExcecao"].ToString();
                        //
                        //Preenche o campo de vinculo
                        //
                        txtVinculo.Text = dt.Rows[0]["cd_vinculo"].ToString();
                        //
                        //Preenche o campo de substituicao evento
                        //
                        flEventosubstitoSalario = (!string.IsNullOrEmpty(dt.Rows[0]["fl_substituirsalario"].ToString()) ? Convert.ToBoolean(dt.Rows[0]["fl_substituirsalario"].ToString()) : false);
                        //
                        //Preenche o indicador de geração de DSR
                        //
                        flGeraDSR = (!string.IsNullOrEmpty(dt.Rows[0]["fl_geraDSR"].ToString()) ? Convert.ToBoolean(dt.Rows[0]["fl_geraDSR"].ToString()) : false);

                        //
                        //Preenche o campo de array de eventos excecoes
                        //
                        listaExcecoes = dt.Rows[0]["ds_eventoExcecao"].ToString().Split(Convert.ToChar("|"));
                        //
                        //Verifica se o evento é fixo
                        //
                        if ((bool) dt.Rows[0]["fl_fixo"])
                        {
                            //
                            //Desabilita a opção de qtde parcelas
                            //
                            nudQtdeParcelas.ReadOnly = true;
                            txtDataVigencia.ReadOnly = true;
                            nudQtdeParcelas.Value = 1;
                        }
                        else
                        {
                            //
                            //Habilita a opção de qtde parcelas
                            //
                            nudQtdeParcelas.ReadOnly = false;
                            txtDataVigencia.ReadOnly = false;
                        }
                        //
                        //Define a parcela atual como 1
                        //
                        txtNumParcelaAtual.Text = "1";
                        //
                        //Verifica o Tipo de Calculo do Evento
                        //
                        if ((dt.Rows[0]["tp_calculo"].Equals("PS")
                             || dt.Rows[0]["tp_calculo"].Equals("PR")
                             || dt.Rows[0]["tp_calculo"].Equals("PL")
                             || dt.Rows[0]["tp_calculo"].Equals("FO"))
                            && (!dlEvento.SelectedValue.Equals("40") && !dlEvento.SelectedValue.Equals("41")))
                        {
                            //Destrava o campo do Valor
                            txtValor.ReadOnly = false;
                            //Exibe o Campo de Formula e seu Respec. Texto
                            lblFormula.Visible = true;
                            txtFormula.Visible = true;
                            txtFormula.Text = dt.Rows[0]["ds_formula"].ToString();
                            //Pega a Formula do Evemto e Exibe em uma variavel de String
                            var formulaEvento = string.Concat(dt.Rows[0]["ds_formula"]);

                            //Verifca se possui referencias na Formula, ou seja, caracters
                            //de {}
                            if (formulaEvento.IndexOf("{1}") > -1) //Eventos sobre o Salário Base e outros 
                                formulaEvento = formulaEvento.Replace("{1}",
                                                                      "(" + ObterEventoSalarioEAfastamentos() + ")");

                            if (formulaEvento.IndexOf("{0}") > -1) //Somatório de todos os Proventos Considerados
                                formulaEvento = formulaEvento.Replace("{0}",
                                                                      "(" +
                                                                      ObterEventoProventos(listaExcecoes,
                                                                                           dt.Rows[0]["sq_evento"]
                                                                                             .ToString()) + ")");
                            if (formulaEvento.IndexOf("{-1}") > -1) //Somatório Descontos Lançados e Proventos que estão
                                //dentro da formula deste evento
                                formulaEvento =
                                    formulaEvento.Replace("{-1}", "(" + ObterValorLiquido(listaExcecoes) + ")");

                            if (formulaEvento.IndexOf("{L}") > -1)
                            {
                                var sqOrdemEventoAtual = !String.IsNullOrEmpty(dt.Rows[0]["sq_ordem"].ToString())
                                                             ? Int32.Parse(dt.Rows[0]["sq_ordem"].ToString())
                                                             : -1;
                                formulaEvento = formulaEvento.Replace("{L}",
                                                                      "(" +
                                                                      ObterValorLiquidoOrdem(listaExcecoes,
                                                                                             sqOrdemEventoAtual) + ")");
                            }
                            if (formulaEvento.IndexOf("{D}") > -1) //Dias trabalhados calculado por verbas rescisórias
                                formulaEvento = formulaEvento.Replace("{D}", "(" + ObterDiasTrabalhados() + ")");

                            if (formulaEvento.IndexOf("{M}") > -1)
                                formulaEvento = formulaEvento.Replace("{M}", "(" + ObterSalarioMinimo() + ")");

                            if (dt.Rows[0]["tp_calculo"].Equals("PS") || dt.Rows[0]["tp_calculo"].Equals("PR") ||
                                dt.Rows[0]["tp_calculo"].Equals("PL"))
                                mskRefItem.Text = dt.Rows[0]["tp_calculo"].Equals("PS")
                                                      ? dt.Rows[0]["nu_percSB"].ToString()
                                                      : dt.Rows[0]["tp_calculo"].Equals("PR")
                                                            ? dt.Rows[0]["nu_percREM"].ToString()
                                                            : dt.Rows[0]["tp_calculo"].Equals("PL")
                                                                  ? dt.Rows[0]["nu_percLIQUIDO"].ToString()
                                                                  : "";
                            if (((formulaEvento.IndexOf("{VH}") > -1 && dt.Rows[0]["tp_natureza"].Equals("H")
                                  && mskRefItem.Text.Equals(""))
                                 || (dt.Rows[0]["cd_vinculo"].Equals("06") && formulaEvento.IndexOf("{R}") == -1))) //FexoCarga Horaria de Trabalho necessita utilizar um campo de hora
                            {
                                lblReferencia.Text = "Horas";
                                txtHoraExtra1.Visible = true;
                                //
                                //Preenche o campo de hora alfanumérico com as horas e minutos
                                //
                                txtHoraExtra1.Text = "00000";
                                //
                                //Joga o foco na txt da Hora Extra para cálculo do valor
                                //
                                txtHoraExtra1.Focus();
                            }
                            else //Normal Fixo ou Valores calculado por desconto informado
                            {
                                if (formulaEvento.IndexOf("{VH}") > -1 && dt.Rows[0]["tp_natureza"].Equals("H")
                                    && !mskRefItem.Text.Equals(""))
                                { } //Para não executar o último else irá cair aqui para não ser executado
                                else if (formulaEvento.IndexOf("{R}") > -1 && dt.Rows[0]["tp_natureza"].Equals("R")
                                         && nudRef.Value == 0) //Evento que necessita de um valor de relação
                                {
                                    nudRef.Visible = true;
                                    nudRef.Value = 1;
                                    nudRef.Minimum = Convert.ToDecimal("0,5");
                                    nudRef.Focus();
                                }
                                else if (formulaEvento.IndexOf("{R}") > -1 && dt.Rows[0]["tp_natureza"].Equals("R")
                                         && nudRef.Value > 0) //Evento que necessita de um valor de relação
                                {
                                    nudRef.Visible = true;
                                    nudRef.Minimum = Convert.ToDecimal("0,5");
                                    nudRef.Focus();
                                    nudRef_ValueChanged(nudRef, null);
                                }
                                else
                                {
                                    double vlEvento =
                                        double.Parse(
                                            Formularizar(formulaEvento, DtEventos)
                                                .ToString("C2").Replace("R$ ", ""));
                                    if (vlEvento > -1)
                                        txtValor.Text = vlEvento.ToString("C2").Replace("R$ ", "");
                                    else
                                    {
                                        MessageBox.Show(
                                            "A fórmula do evento não pôde ser calculada, pois alguns requisitos não foram encontrados!",
                                            "Fórmula", MessageBoxButtons.OK,
                                            MessageBoxIcon.Information);
                                    }
                                }
                            }
                        }
                        else
                        {
                            lblFormula.Visible = false;
                            txtFormula.Visible = false;
                            if (dt.Rows[0]["cd_vinculo"].Equals("06")) //Fexo - Hora Extra
                            {
                                lblReferencia.Text = "Horas";
                                txtHoraExtra1.Visible = true;
                                //
                                //Preenche o campo de hora alfanumérico com as horas e minutos
                                //
                                txtHoraExtra1.Text = "00000";
                                //
                                //Joga o foco na txt da Hora Extra para cálculo do valor
                                //
                                txtHoraExtra1.Focus();
                            }
                        }
                        if (dt.Rows[0]["tp_calculo"].Equals("VL"))
                        {
                            txtValor.Text = double.Parse(dt.Rows[0]["vl_fixo"].ToString()).ToString("C2").Replace("R$ ", "");
                        }
                    }
                }
                catch (Exception ex)
                {
                    //
                    //Faz o tratamento dos erros
                    //
                    _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
                }
            }
        }

        private void dlEvento_AfterCleanValueMember(object sender, EventArgs e)
        {
            txtFormula.Text = "";
            txtValor.Text = "";
            txtTipoEvento.Text = "";
            mskRefItem.Text = "";
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnBuscar_Click(btnBuscar, e);
        }

        private void chkTodosItens_Click(object sender, EventArgs e)
        {
            if (DtEventos != null)
            {
                //
                //Verifica se a coluna chkItem que checa o registro para calculo se existe
                //No datatable, se não criar a coluna no datatable e ajusta todos os valores
                //De acordo com a seleção do usuário
                // 
                if (!DtEventos.Columns.Contains("chkItem"))
                {
                    var cln = new DataColumn("chkItem", typeof (Boolean));
                    cln.DefaultValue = false;
                    DtEventos.Columns.Add(cln);
                }
                foreach (DataRow dr in DtEventos.Rows)
                {
                    dr["chkItem"] = chkTodosItens.Checked;
                }
            }
        }
        /// <summary>
        /// Evento disparado ao final de qualquer consulta no DataSource
        /// </summary>
        private void gridEventos_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            CalcularProventoDesconto();
        }

        #endregion

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

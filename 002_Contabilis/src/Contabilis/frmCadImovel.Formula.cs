/*
 * Validates and inserts formula characters in rich text boxes and drives the property form's other
 * controls. Typed keys and menu or button picks go through VerificarEntradas and AnalisarFormula,
 * with the shared posicaoCursor field carrying the caret index between the key, leave and click
 * handlers. MarcarTexto and ResetarMarcacao colour the formula and flip statusFormula. The rest
 * rebuilds the registration on lookup changes, fills the state combo, swaps rural and urban
 * layouts, computes rural area value and runs a save-then-simulate to get the assessed value.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using _ixvivex.Tauro;
using Contabilis;
using _ixvivex.ContabilisBusinessRules;
using System.Threading.Tasks;
using DevComponents.DotNetBar.Controls;

using _ixvivex.Tauro.Components;

namespace Contabilis
{
    public partial class frmCadImovel : DevComponents.DotNetBar.Office2007Form
    {
        #region Implementação funções de fórmula
        void MarcarTexto(int posicao, RichTextBox richTextBox)
        {
            //Marca o ínicio que eu estava digitando!
            int selecaoAtual = richTextBox.SelectionStart;
            //Apaga todas as marcações que haviam antes.
            richTextBox.SelectAll();
            richTextBox.SelectionColor = Color.Black;
            //Seleciona e muda a cor da fórmula.
            richTextBox.Select(posicao, richTextBox.Text.Substring(posicao).Length);
            richTextBox.SelectionColor = Color.Red;
            //Volta a selação pra onde eu estava digitando antes.
            richTextBox.SelectionStart = selecaoAtual;
            //Remove a seleção depois de mover o Selecion Start.
            richTextBox.Select(selecaoAtual, 0);
            // statusFormula is false while a red mark is showing and set back to true by
            // ResetarMarcacao, so it records whether a marking is on screen.
            statusFormula = false;
        }

        /// <summary>
        /// Same caret save and restore as MarcarTexto but with no red run: every character goes
        /// back to black.
        /// </summary>
        void ResetarMarcacao(RichTextBox richTextBox)
        {
            //Marca o ínicio que eu estava digitando!
            int selecaoAtual = richTextBox.SelectionStart;
            //Apaga todas as marcações que haviam antes.
            richTextBox.SelectAll();
            richTextBox.SelectionColor = Color.Black;
            //Retorna a posição pra onde eu estava digitando.
            richTextBox.SelectionStart = selecaoAtual;
            //Desmarca o que estava anteriormente marcada.
            richTextBox.Select(selecaoAtual, 0);
            statusFormula = true;
        }

        /// <summary>
        /// Regras pra verificar as entradas de caracteres na Formula!
        /// 
        /// Legenda dos códigos de verificação.
        /// 
        /// 1 - Operador simples.
        /// 2 - (       O
        /// 3 - %   ou  )
        /// 4 - }
        /// 5 - {   O
        /// 6 - Números
        /// 7 - .   O
        /// 8 - Função
        /// 9 - N0 - N9
        /// 10 - (
        /// 11 - )
        /// 12 - {
        /// 13 - Sel0 - Sel9
        /// 14 - .    { 
        /// </summary>
        bool VerificarEntradas(string anterior, string entrada, RichTextBox richTextBox)
        {
            // Only the first character of anterior is classified, and the resulting code picks
            // which first characters of entrada may follow it.
            string codigoVerificacao = "";
            string ultimo = "";
            int qtdeAbrir = 0, qtdeFechar = 0;
            // The conditions are tried in order and the first match wins; upper and lower case
            // letters both give "8", "." gives "7", and any other leading character gives "0".
            // Example: anterior "{A" gives "5" and anterior "3.5" gives "6".
            codigoVerificacao = EncontrouExpressao(anterior, @"^[+\-*/]") ? "1" :                      //Operador
                                EncontrouExpressao(anterior, @"^[(]") ? "2" :                          //Operador de escopo
                                EncontrouExpressao(anterior, @"^[)%]") ? "3" :                          //Operador encerrar escopo
                                EncontrouExpressao(anterior, @"^[}]") ? "4" :                          //Operador de Função
                                EncontrouExpressao(anterior, @"^[{]") ? "5" :                          //Operador de Função
                                EncontrouExpressao(anterior, @"^[0-9]") ? "6" :                         //Números de 0 - 9
                                EncontrouExpressao(anterior, @"^[A-Z]") ? "8" :                         //Letras isoladas, para Funções!
                                EncontrouExpressao(anterior, @"^[a-z]") ? "8" :                         //Letras isoladas, para Funções!
                                EncontrouExpressao(anterior, @"^[.]") ? "7" : "0";
            // Example: anterior "+" gives "1", so entrada "(" or "7" is accepted and "*" is
            // rejected.
            switch (codigoVerificacao)
            {
                #region Case 1 - Anterior Operador simples.
                case "1":
                    return EncontrouExpressao(entrada, @"^[({0-9]");//Pode ser abre escopo, numero de 0 a 9.
                #endregion
                #region Case 2 - Anterior Operador de escopo.
                case "2":
                    return EncontrouExpressao(entrada, @"^[{0-9]");//Pode ser função ou número.
                #endregion
                #region Case 3 - Anterior Operador de finalizar escopo.
                // After ")" or "%", a further ")" is allowed only when it still has an open "(" to
                // close.
                case "3":
                    //Ex.: {ASC} ou (
                    if (EncontrouExpressao(entrada, @"^[)]"))
                    {
                        // The counts cover only the text left of posicaoCursor, which the KeyPress
                        // and Leave handlers store; posicaoCursor above the text length makes
                        // Substring throw. Example: "(2+(3)" has 2 opens and 1 close, so another
                        // ")" is accepted.
                        qtdeAbrir = ObterQtdeCaracter(richTextBox.Text.Substring(0, posicaoCursor), "(");
                        qtdeFechar = ObterQtdeCaracter(richTextBox.Text.Substring(0, posicaoCursor), ")");

                        return qtdeAbrir > qtdeFechar;
                    }
                    else
                        return EncontrouExpressao(entrada, @"^[+\-*/) ]");//Pode ser operador simples ou fechar escopo.
                #endregion
                #region Case 4 - Anterior 4.
                case "4":
                    //moeda e ")" é visto aqui também.
                    qtdeAbrir = ObterQtdeCaracter(richTextBox.Text.Substring(0, posicaoCursor), "(") - ObterQtdeCaracter(richTextBox.Text.Substring(0, posicaoCursor), ")");
                    ultimo = qtdeAbrir > 0 ? ")" : "";
                    return EncontrouExpressao(entrada, @"^[+\-*/ " + ultimo + "]");//Depois de um bloco... Ele aceita variaveis da função financeiro, operador simples
                #endregion
                #region Case 5 - Anterior 5
                case "5":
                    // The leading "-" inside the class is a literal minus, so after "{" a minus,
                    // one of the listed capitals or a digit may follow.
                    return EncontrouExpressao(entrada, @"^[-ABCDEGLMNIPQRSTUVX0-9]");
                #endregion
                #region Case 6 - Anterior Numeros de 0 - 9.
                case "6":
                    // After a digit the class accepts another digit, "%", "}", ".", the four
                    // operators, a space or ")".
                    return EncontrouExpressao(entrada, @"^[0-9%}.0-9+\-*/ \.)]");
                #endregion
                #region Case 7 - Anterior . ou {ASC.
                case "7":
                    // A "." must be followed by a digit, so "3." can only grow into "3.5".
                    return EncontrouExpressao(entrada, @"^[0-9]"); //Apenas quando for numero.
                #endregion
                #region Case 8 - Anterior Função Isolada.
                case "8":
                    // After a letter only "}" is accepted.
                    return EncontrouExpressao(entrada, @"^[}]");//Apenas fechar, as variaveis aparecem.
                #endregion
                #region Case 9 - Anterior N9
                case "9":
                    return EncontrouExpressao(entrada, "[0-9]");//Apenas números, obviamente.
                #endregion
                #region Case 10 - Anterior (
                case "10":
                    return EncontrouExpressao(entrada, @"^[(]");//Apenan pode abrir outro escopo.
                #endregion
                #region Case 11 - Anterior )
                case "11":
                    return EncontrouExpressao(entrada, @"^[)]");//Apenas podo fechar outro escopo.
                #endregion
                #region Case 12 - Anterior {
                case "12":
                    return EncontrouExpressao(entrada, @"^[{]");
                #endregion
                case "14"://Ponto.
                    return EncontrouExpressao(entrada, @"^[\._{]");//, ponto, variaveis.
                // Code "0" and any code without a case end here, so a leading character outside
                // the classes above rejects every entrada.
                default:
                    return false;
            }
        }

        private int ObterQtdeCaracter(string obj, string caracter)
        {
            // char.Parse needs caracter to be exactly one character and throws a FormatException
            // otherwise; example: "((a)" counted for "(" gives 2.
            char[] objChar = obj.ToCharArray();
            int qt = 0;
            for (int i = 0; i < objChar.Length; i++)
            {
                //Conta as ocorrências do caractere.
                qt += objChar[i].Equals(char.Parse(caracter)) ? 1 : 0;
            }
            return qt;
        }

        private void btnItemFormula_Click(object sender, EventArgs e)
        {
            // Button, ToolStripMenuItem and DotNetBar ButtonItem senders give their Text and Tag;
            // any other sender leaves formula empty and the click does nothing.
            string formula = "";
            string name = "";
            //Analise de valores.
            if (sender is Button)
            {
                formula = ((Button)sender).Text;
                // The Tag holds the name of the target RichTextBox, which is then looked up by
                // name.
                name = ((Button)sender).Tag.ToString();
            }
            else if (sender is ToolStripMenuItem)
            {
                formula = ((ToolStripMenuItem)sender).Text;
                name = ((ToolStripMenuItem)sender).Tag.ToString();
            }
            else if (sender is DevComponents.DotNetBar.ButtonItem)
            {
                formula = ((DevComponents.DotNetBar.ButtonItem)sender).Text;
                name = ((DevComponents.DotNetBar.ButtonItem)sender).Tag.ToString();
            }

            if (!string.IsNullOrEmpty(formula))
            {
                // Passing true searches nested containers too, so the box is found inside tabs and
                // panels.
                Control[] ctrs = this.Controls.Find(name, true);
                if (ctrs[0] != null)
                {

                    // The caret is read before any move; at 0 it is sent to the end through
                    // PosicionarCursorNoFinal so the pick is not put at the start.
                    int selEnd = ((RichTextBox)ctrs[0]).SelectionStart;
                    if (selEnd == 0)
                        PosicionarCursorNoFinal((RichTextBox)ctrs[0]);

                    // Only the last four characters of the item's Text, trimmed, are inserted;
                    // example: " {A}" becomes "{A}". Text shorter than four characters makes
                    // Substring throw.
                    AnalisarFormula(formula.Substring(formula.Length - 4, 4).Trim(), (RichTextBox)ctrs[0]);

                    //Mandar o cursor um pouco pra frente nos caracteres ")",%.)"
                    PosicionarCursorNaPosicao((RichTextBox)ctrs[0], selEnd + 4);
                }
            }
        }

        private void txtFormula_Leave(object sender, EventArgs e)
        {
            if (sender is RichTextBox)
            {
                // Keeps the caret index when focus leaves, so a later menu or button click still
                // knows where the user was typing.
                posicaoCursor = ((RichTextBox)sender).SelectionStart;
            }
        }

        //Caracteres aceitos nas formulas!
        private void txtFormula_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (sender is RichTextBox)
            {
                //Guarda o indice do cursor.
                int selectStart = ((RichTextBox)sender).SelectionStart;
                // posicaoCursor is the caret before this key is applied, which is the boundary
                // VerificarEntradas uses to count parentheses.
                posicaoCursor = selectStart;
                //Verificação do Back SPACE.
                if (e.KeyChar != (char)8 && e.KeyChar != (char)32)
                {
                    //Converte tudo pra maiúsculo caso contrario vai dar pau por causa da comparação de strings "V" igual "v"
                    e.KeyChar = e.KeyChar == 'v' ? 'V' :
                        e.KeyChar == 'h' ? 'H' :
                        e.KeyChar == 'r' ? 'R' :
                        e.KeyChar == 'd' ? 'D' :
                        e.KeyChar == 'l' ? 'L' :
                        e.KeyChar == 'm' ? 'M' :
                        e.KeyChar == 'a' ? 'A' :
                        e.KeyChar == 'b' ? 'B' :
                        e.KeyChar == 'c' ? 'C' :
                        e.KeyChar == 'e' ? 'E' :
                        e.KeyChar == 'g' ? 'G' :
                        e.KeyChar == 'n' ? 'N' :
                        e.KeyChar == 'i' ? 'I' :
                        e.KeyChar == 'p' ? 'P' :
                        e.KeyChar == 'q' ? 'Q' :
                        e.KeyChar == 'r' ? 'R' :
                        e.KeyChar == 's' ? 'S' :
                        e.KeyChar == 't' ? 'T' :
                        e.KeyChar == 'u' ? 'U' :
                        e.KeyChar == 'v' ? 'V' :
                        e.KeyChar == 'x' ? 'X' : e.KeyChar;

                    // Handled stops the box from inserting the key itself; any accepted character
                    // is put into the text through AnalisarFormula instead.
                    e.Handled = true;

                    // The repeated "%" entries in the class are just the literal "%"; the letters
                    // accepted are A, B, C, D, E, M, P, S, T, U, V and X.
                    string regex = @"^[0-9+\-*/{}().,%A%B%C%D%E%M%P%S%T%U%V%X]";
                    if (((RichTextBox)sender).Name.Trim().Equals("txtFormulaTaxaAdicional"))
                    {
                        // The additional-fee formula box accepts only A and V as letters.
                        regex = @"^[0-9+\-*/{}().,%A%V]";
                    }
                    if (EncontrouExpressao(e.KeyChar.ToString(), regex))
                    {
                        if (EncontrouExpressao(e.KeyChar.ToString(), @"[,]"))
                        {
                            // A comma is stored as a decimal point, so "3,5" is typed into the
                            // formula as "3.5".
                            e.KeyChar = '.';
                        }
                        
                        //Obter qtde de caracter válidos até posição do cursor
                        int qtdeCaracteresValidos = ObterQtdeCaracteresValidos(((RichTextBox)sender).Text, selectStart);
                        AnalisarFormula(e.KeyChar.ToString(), (RichTextBox)sender);

                        //Obter posição do caracter válido.
                        int selEnd = ObterPosicaoCaracterValido(((RichTextBox)sender).Text, qtdeCaracteresValidos);
                        //Colocar o Cursor na posição certa.
                        PosicionarCursorNaPosicao((RichTextBox)sender, selEnd);
                    }
                }
                else
                {
                    // Handled stays false here, so the box applies the backspace or space itself.
                    AnalisarFormula(null, (RichTextBox)sender);
                }

                if(e.KeyChar == (char)8)
                {
                    // After a backspace the caret is set back to the index read before the key.
                    PosicionarCursorNaPosicao((RichTextBox)sender, selectStart);
                }
            }
        }

        private void btOp8_Click(object sender, EventArgs e)
        {
            //Mostra o menu na posição do Mouse.
            contextMenuStripFormulaTaxaAdicional.Show(Cursor.Position.X, Cursor.Position.Y);
        }

        #endregion

        private void dlDistrito_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Each change in the location lookups rebuilds the property registration number
            // through getInscricaoImobiliaria.
            getInscricaoImobiliaria();
        }

        private void dlSetor_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // The quadra choice is cleared before rebuilding, so a block picked under the previous
            // setor is not carried into the new registration.
            dlQuadra.SelectedValue = "";
            dlQuadra.SelectedText = "";
            getInscricaoImobiliaria();
        }

        private void dlQuadra_AfterLoadedValueMember(object sender, EventArgs e)
        {
            getInscricaoImobiliaria();
        }

        private void dlLogradouro_AfterLoadedValueMember(object sender, EventArgs e)
        {
            getInscricaoImobiliaria();
        }

        private void dlProprietario_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Keeps the owner's CPF/CNPJ from the lookup's data keys in cpfCnpjContribuinte.
            cpfCnpjContribuinte = dlProprietario.DataKeys["nu_cpfcnpjcontribuinte"].ToString();
        }

        private void CarregarComboUF()
        {
            cbbUf.Items.Clear();

            // A one-column table is bound instead of filling Items, with cd_uf as both the
            // displayed and the stored value.
            DataTable ufTable = new DataTable();
            ufTable.Columns.Add("cd_uf");

            // The first row is left empty, so the combo offers a blank choice before the 26 state
            // codes that follow.
            DataRow drItem = ufTable.NewRow();
            ufTable.Rows.InsertAt(drItem, 0);

            drItem = ufTable.NewRow();
            drItem["cd_uf"] = "AC";
            ufTable.Rows.Add(drItem);
            drItem = ufTable.NewRow();
            drItem["cd_uf"] = "AL";
            ufTable.Rows.Add(drItem);
            drItem = ufTable.NewRow();
            drItem["cd_uf"] = "AM";
            ufTable.Rows.Add(drItem);
            drItem = ufTable.NewRow();
            drItem["cd_uf"] = "AP";
            ufTable.Rows.Add(drItem);
            drItem = ufTable.NewRow();
            drItem["cd_uf"] = "BA";
            ufTable.Rows.Add(drItem);
            drItem = ufTable.NewRow();
            drItem["cd_uf"] = "CE";
            ufTable.Rows.Add(drItem);
            drItem = ufTable.NewRow();
            drItem["cd_uf"] = "DF";
            ufTable.Rows.Add(drItem);
            drItem = ufTable.NewRow();
            drItem["cd_uf"] = "ES";
            ufTable.Rows.Add(drItem);
            drItem = ufTable.NewRow();
            drItem["cd_uf"] = "GO";
            ufTable.Rows.Add(drItem);
            drItem = ufTable.NewRow();
            drItem["cd_uf"] = "MA";
            ufTable.Rows.Add(drItem);
            drItem = ufTable.NewRow();
            drItem["cd_uf"] = "MG";
            ufTable.Rows.Add(drItem);
            drItem = ufTable.NewRow();
            drItem["cd_uf"] = "MS";
            ufTable.Rows.Add(drItem);
            drItem = ufTable.NewRow();
            drItem["cd_uf"] = "MT";
            ufTable.Rows.Add(drItem);
            drItem = ufTable.NewRow();
            drItem["cd_uf"] = "PA";
            ufTable.Rows.Add(drItem);
            drItem = ufTable.NewRow();
            drItem["cd_uf"] = "PB";
            ufTable.Rows.Add(drItem);
            drItem = ufTable.NewRow();
            drItem["cd_uf"] = "PE";
            ufTable.Rows.Add(drItem);
            drItem = ufTable.NewRow();
            drItem["cd_uf"] = "PI";
            ufTable.Rows.Add(drItem);
            drItem = ufTable.NewRow();
            drItem["cd_uf"] = "PR";
            ufTable.Rows.Add(drItem);
            drItem = ufTable.NewRow();
            drItem["cd_uf"] = "RJ";
            ufTable.Rows.Add(drItem);
            drItem = ufTable.NewRow();
            drItem["cd_uf"] = "RN";
            ufTable.Rows.Add(drItem);
            drItem = ufTable.NewRow();
            drItem["cd_uf"] = "RO";
            ufTable.Rows.Add(drItem);
            drItem = ufTable.NewRow();
            drItem["cd_uf"] = "RS";
            ufTable.Rows.Add(drItem);
            drItem = ufTable.NewRow();
            drItem["cd_uf"] = "SC";
            ufTable.Rows.Add(drItem);
            drItem = ufTable.NewRow();
            drItem["cd_uf"] = "SE";
            ufTable.Rows.Add(drItem);
            drItem = ufTable.NewRow();
            drItem["cd_uf"] = "SP";
            ufTable.Rows.Add(drItem);
            drItem = ufTable.NewRow();
            drItem["cd_uf"] = "TO";
            ufTable.Rows.Add(drItem);

            // DataSource is set before ValueMember and DisplayMember; both name the same column.
            cbbUf.DataSource = ufTable;
            cbbUf.ValueMember = "cd_uf";
            cbbUf.DisplayMember = "cd_uf";


        }

        private void btnCalcularValorVenal_Click(object sender, EventArgs e)
        {
            // The task only calls Invoke, so the save and the simulation both run on the UI thread
            // while the task's thread waits; any exception from them comes back through the task
            // and is handled in ContinueWith.
            Task.Factory.StartNew(() =>
            {
                Invoke(new Action(() =>
                {
                    // The form is saved first, and the simulation runs only when Estado is 2 after
                    // that save.
                    btnGravarAlterar_Click(sender, e);
                    if (Estado == 2)
                    {
                        Imovel simulacao = new Imovel();
                        simulacao.NuCnpj = frmPrincipal.nu_cnpj;
                        // simularIptu takes a table of properties; one row carries sqImovel with
                        // the value and both dates left null.
                        DataTable dtimv = new DataTable();
                        dtimv.Columns.Add("id", typeof(int));
                        dtimv.Columns.Add("valor", typeof(float));
                        dtimv.Columns.Add("dtInicial", typeof(DateTime));
                        dtimv.Columns.Add("dtFinal", typeof(DateTime));
                        dtimv.Rows.Add(sqImovel, null, null, null);
                        DataTable resultado = simulacao.simularIptu(dtimv, frmPrincipal.anoCompetencia, 0, 0);
                        if (resultado != null && resultado.Rows.Count > 0 && !string.IsNullOrEmpty(resultado.Rows[0]["vl_baseCalculo"].ToString()))
                        {
                            // vl_baseCalculo is formatted as currency with two decimals and the
                            // "R$ " prefix removed; under a pt-BR culture 1234.5 gives "R$
                            // 1.234,50" and then "1.234,50".
                            txtValorVenal.Text = Convert.ToDouble(resultado.Rows[0]["vl_baseCalculo"].ToString().Trim()).ToString("C2").Replace("R$ ", "").Trim();
                        }
                    }
                }));
            }).ContinueWith(task =>
            {
                // task.Exception is the AggregateException wrapping whatever the Invoke body
                // threw.
                if (task.Exception != null) Funcoes.TratarExcecao(task.Exception);
            });
        }


        private void verificaTipoImovelRural()
        {
            // The rural layout is used only when a type is selected and its fl_rural key is "1";
            // an empty selection or any other flag gives the urban layout.
            if (!String.IsNullOrEmpty(dlTipoImovel.SelectedValue) && !String.IsNullOrEmpty(dlTipoImovel.DataKeys["fl_rural"].ToString()) && dlTipoImovel.DataKeys["fl_rural"].ToString() == "1")
            {
                Task.Factory.StartNew(() =>
                {
                    Invoke(new Action(() =>
                    {
                        // Rural properties hide the urban location fields: district, sector,
                        // block, section, face, lot, unit, condominium and the social programme
                        // box.
                        dlSecao.Visible = false;
                        dlLoteamento.Visible = false;
                        dlFace.Visible = false;
                        lbCondominio.Visible = false;
                        lbDistrito.Visible = false;
                        lbSetor.Visible = false;
                        lbLoteamento.Visible = false;
                        lbQuadra.Visible = false;
                        lblSecao.Visible = false;
                        lblFace.Visible = false;
                        lbLote.Visible = false;
                        lbUnidade.Visible = false;
                        dlDistrito.Visible = false;
                        dlSetor.Visible = false;
                        dlQuadra.Visible = false;
                        dlCondominio.Visible = false;
                        chbProgramaSocial.Visible = false;
                        mskLote.Visible = false;
                        mskUnidade.Visible = false;
                        // Clearing and re-adding the pages sets which tabs appear and in what
                        // order; the rural set has the rural area tab and lacks area, factor,
                        // additional fee and assessed value.
                        this.tabOpcaoImovel.Controls.Clear();
                        this.tabOpcaoImovel.Controls.Add(this.tabEndereco);
                        this.tabOpcaoImovel.Controls.Add(this.tabAreaRural);
                        this.tabOpcaoImovel.Controls.Add(this.tabEscritura);
                        this.tabOpcaoImovel.Controls.Add(this.tabAdicionais);
                        this.tabOpcaoImovel.Controls.Add(this.tabProprietario);
                        this.tabOpcaoImovel.Controls.Add(this.tabObservacao);
                        this.tabOpcaoImovel.Controls.Add(this.tabLocalizacao);
                        this.tabOpcaoImovel.Controls.Add(this.tbAnexos);

                        // The public number is always editable for rural properties.
                        txtNumPublico.ReadOnly = false;
                    }));
                }).ContinueWith(task =>
                {
                    if (task.Exception != null) Funcoes.TratarExcecao(task.Exception);
                });
            }
            else
            {
                Task.Factory.StartNew(() =>
                {
                    Invoke(new Action(() =>
                    {
                        dlSecao.Visible = true;
                        dlLoteamento.Visible = true;
                        dlFace.Visible = true;
                        lbCondominio.Visible = true;
                        lbDistrito.Visible = true;
                        lbSetor.Visible = true;
                        lbLoteamento.Visible = true;
                        lblSecao.Visible = true;
                        lblFace.Visible = true;
                        lbQuadra.Visible = true;
                        lbLote.Visible = true;
                        lbUnidade.Visible = true;
                        dlDistrito.Visible = true;
                        dlSetor.Visible = true;
                        dlQuadra.Visible = true;
                        dlCondominio.Visible = true;
                        chbProgramaSocial.Visible = true;
                        mskLote.Visible = true;
                        mskUnidade.Visible = true;        
                        // The urban set puts area, factor, additional fee and assessed value tabs
                        // back between address and deed.
                        this.tabOpcaoImovel.Controls.Clear();
                        this.tabOpcaoImovel.Controls.Add(this.tabEndereco);
                        this.tabOpcaoImovel.Controls.Add(this.tabArea);
                        this.tabOpcaoImovel.Controls.Add(this.tabFator);
                        this.tabOpcaoImovel.Controls.Add(this.tabTaxaAdicional);
                        this.tabOpcaoImovel.Controls.Add(this.tabValorVenal);
                        this.tabOpcaoImovel.Controls.Add(this.tabEscritura);
                        this.tabOpcaoImovel.Controls.Add(this.tabAdicionais);
                        this.tabOpcaoImovel.Controls.Add(this.tabProprietario);
                        this.tabOpcaoImovel.Controls.Add(this.tabObservacao);
                        this.tabOpcaoImovel.Controls.Add(this.tabLocalizacao);
                        this.tabOpcaoImovel.Controls.Add(this.tbAnexos);

                        // The public number is editable only when valorFlag parses to a non-zero
                        // integer; "0", empty or null makes it read-only, and a non-numeric value
                        // throws inside Invoke and reaches TratarExcecao.
                        if(valorFlag != null && (valorFlag).ToString() != "" && Convert.ToBoolean(int.Parse(valorFlag)))
                        {
                            txtNumPublico.ReadOnly = false;
                        }
                        else 
                        {
                            txtNumPublico.ReadOnly = true;
                        }

                        // The factor list is reloaded only on the urban path.
                        getCarregaListaFator();
                    }));
                }).ContinueWith(task =>
                {                    
                     if (task.Exception != null) Funcoes.TratarExcecao(task.Exception);                    
                });
                
            }
        }

        private void dlTipoImovel_AfterLoadedValueMember(object sender, EventArgs e)
        {
            verificaTipoImovelRural();
        }

        private void cbbTipoAreaRural_SelectedIndexChanged(object sender, EventArgs e)
        {
            calculaValorImovelRural();
        }

        private void calculaValorImovelRural()
        {
            // Runs only when Estado is 1 or 2, a unit other than index 0 is chosen and a quantity
            // is typed; text that does not parse as a double leaves the value field unchanged.
            if ((Estado == 1 || Estado == 2)
                    && cbbTipoAreaRural.SelectedIndex > 0
                    && !String.IsNullOrEmpty(txtQtAreaRural.Text))
            {
                double qtAreaRural;
                if (!double.TryParse(txtQtAreaRural.Text.Trim(), out qtAreaRural))
                    return;
                // Index 1 multiplies by vlTarefa and index 2 by vlHectare; example: 2.5 times 1000
                // gives 2500, shown as "2.500,00" under a pt-BR culture after "R$" and spaces are
                // removed.
                if (cbbTipoAreaRural.SelectedIndex == 1 && this.vlTarefa != null)
                {
                    txtValorAreaRural.Text = (Convert.ToDouble(qtAreaRural * this.vlTarefa)).ToString("C2").Replace("R$", "").Trim();
                }
                else if (cbbTipoAreaRural.SelectedIndex == 2 && this.vlHectare != null)
                {
                    txtValorAreaRural.Text = (Convert.ToDouble(qtAreaRural * this.vlHectare)).ToString("C2").Replace("R$", "").Trim();
                }
                else
                {
                    // A chosen unit whose rate is null, or an index above 2, shows "0,00".
                    txtValorAreaRural.Text = "0,00";
                }

            }

        }

        private void txtQtAreaRural_KeyDown(object sender, KeyEventArgs e)
        {
            // The recompute is queued with BeginInvoke so it runs after this KeyDown event
            // returns, rather than reading the text before the keystroke is applied.
            BeginInvoke(new Action(calculaValorImovelRural));
        }

        private void txtQtAreaRural_Leave(object sender, EventArgs e)
        {
            calculaValorImovelRural();
        }

        private void btnTabCollapsed_Click(object sender, EventArgs e)
        {
            // Each click toggles the top panel and swaps the arrow image and tooltip to match the
            // new state.
            if (!splitPrincipal.Panel1Collapsed)
            {
                splitPrincipal.Panel1Collapsed = true;
                this.btnTabCollapsed.Image = global::Contabilis.Properties.Resources.btnAbaixo;
                btnTabCollapsed.Tooltip = "Recolher";
            }
            else
            {
                splitPrincipal.Panel1Collapsed = false;
                this.btnTabCollapsed.Image = global::Contabilis.Properties.Resources.btnAcima;
                btnTabCollapsed.Tooltip = "Expandir";
            }
        }

        private void chbIrregular_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecked, the built and land totals are read-only and recomputed by
            // calculaAreaTerreno; checked, they are left for manual entry.
            if (!chbIrregular.Checked)
            {
                txtTotalConstruida.ReadOnly = true;
                txtTotalTerreno.ReadOnly = true;
                calculaAreaTerreno();
            }
            else
            {
                txtTotalConstruida.ReadOnly = false;
                txtTotalTerreno.ReadOnly = false;
            }
        }

        private void dlSecao_AfterLoadedValueMember(object sender, EventArgs e)
        {
            getInscricaoImobiliaria();
        }

        private void dlFace_AfterLoadedValueMember(object sender, EventArgs e)
        {
            getInscricaoImobiliaria();
        }

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, not on
            // finalisation, and the base form then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}

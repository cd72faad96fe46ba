/*
 * Validates and edits an accounting formula typed into the rich text box rtxtFormula, and manages
 * the form's grids of exception events, retention accounts and event order. Every formula change
 * goes through AnalisarFormula, from keystrokes, the token buttons or Parse. AnalisarFormula
 * inserts the value at the caret and checks each adjacent pair of non-space characters with
 * VerificarEntradas. It then checks the parenthesis and brace counts and either paints the text
 * red from the first bad position (MarcarTexto) or clears the marking (ResetarMarcacao). The
 * shared fields posicaoCursor and statusFormula carry the caret position into VerificarEntradas
 * and the validity result into btnParse_Click. In the exception-event grid, DtEventos backs
 * gridEventos, and a light-yellow row marks the item being edited, together with
 * sq_eventoExcecaoEditando.
 */
using System;
using DevComponents.DotNetBar;
using _ixvivex.Dados;
using _ixvivex.Funcoes;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.Dominus;
using System.Windows.Forms;
using _ixvivex.Chart;
using System.Data;
using DevComponents.DotNetBar.Controls;
using Control = System.Windows.Forms.Control;
using System.Drawing;
using System.Text.RegularExpressions;
using TextBox = System.Windows.Forms.TextBox;



namespace Contabilis 
{ 
    public partial class frmCadEvento : Office2007Form
    {
        /// <summary>
        /// Pass null to revalidate the current text without inserting anything. Otherwise valor is
        /// a single typed character or a whole token such as "{VH}", inserted at the caret. Results
        /// land in the box colouring and in statusFormula.
        /// </summary>
        private void AnalisarFormula(String valor)
        {
            // -1 means no error was found. Any index of 0 or more is where the red marking starts.
            int posicaoErro = -1;
            
            // An empty box takes the value directly, with no caret-based insertion. The first
            // token must begin with '(', '{' or a digit.
            if(rtxtFormula.Text.Trim().Equals("") && valor != null)//adiciono no inicio o caracter de acordo com a formatação
            {
                // Any other first character, for example "+", leaves the box empty and returns
                // without touching the colouring or statusFormula.
                if (!EncontrouExpressao(valor, "^[({0-9]"))
                {
                    rtxtFormula.Text = "";
                    return;
                }
                else
                {
                    rtxtFormula.Text += valor;
                    // A lone '(' or '{' at the start is incomplete, so position 0 is flagged. The
                    // whole placeholder tokens sent by the buttons are accepted: typing "{" alone
                    // turns red, while the button value "{VH}" does not.
                    if (EncontrouExpressao(valor, "^[({]") && !valor.Equals("{VH}") && !valor.Equals("{R}")
                            && !valor.Equals("{D}") && !valor.Equals("{M}") && !valor.Equals("{L}") && !valor.Equals("{V}") && !valor.Equals("{CH}"))
                    {
                        posicaoErro = 0;
                    }

                    if(posicaoErro > -1)
                    {
                        MarcarTexto(posicaoErro);
                    }
                    else
                    {
                        ResetarMarcacao();
                    }
                }
            }else
            {
                if(valor != null)
                {
                    // InserirNaPosicao puts the value after the character at SelectionStart - 1.
                    // Callers therefore move a caret at 0 to the end first, or the value would be
                    // dropped.
                    int posicaoInsercao = rtxtFormula.SelectionStart;
                    InserirNaPosicao(rtxtFormula.Text, valor, posicaoInsercao);
                    // This advances the caret by one only. Buttons that insert longer tokens
                    // reposition the caret again after this returns.
                    PosicionarCursorNaPosicao(rtxtFormula, posicaoInsercao + 1);
                }

                // All checks below run on the text with its spaces removed. Every index stored in
                // posicaoErro refers to this compact string, not to the box text.
                String texto = rtxtFormula.Text.Trim().Replace(" ", "");

                if (texto.Length > 1)
                {
                    // Pair scan, stopping at the first rejected pair and flagging its second
                    // character. Example: for "3+*2", the pair ('+','*') fails because an operator
                    // must be followed by '(', '{' or a digit, so posicaoErro = 2.
                    for (int i = 0; i < texto.Length; i++)
                    {
                        if (i + 1 < texto.Length)
                        {
                            // Set before the call because VerificarEntradas counts brackets in the
                            // box text from index 0 up to posicaoCursor.
                            posicaoCursor = i + 1;
                            if (!VerificarEntradas(texto[i].ToString(), texto[i + 1].ToString()))
                            {
                                posicaoErro = i + 1;
                                break;
                            }
                        }
                        else
                        {
                            // The last character may not be an operator, a dot or an opening
                            // bracket. For "3+", the scan reaches '+' as the last character and
                            // flags index 1.
                            if (EncontrouExpressao(texto[i].ToString(), "^[.+\\-*/({]"))
                            {
                               posicaoErro = i;
                               break;
                            }
                        }
                    }

                    // Counted on the full box text; spaces do not change the counts.
                    int cAbertura = ObterQtdeCaracter(rtxtFormula.Text, "(");
                    int cFechamento = ObterQtdeCaracter(rtxtFormula.Text, ")");

                    // With more '(' than ')', the loop counts down once per '(' and stops at the
                    // last '(' in the text. Example: "((1)" has 2 opening and 1 closing, so the
                    // loop stops at index 1. This replaces any position found by the pair scan.
                    if(cFechamento < cAbertura)
                    {
                        for (int i = 0; i < texto.Length; i++)
                        {
                            if (texto[i].ToString().Equals("("))
                            {
                                cAbertura -= 1;
                            }

                            if (cAbertura == 0)
                            {
                                posicaoErro = i;
                                break;
                            }
                        }
                    }
                    else
                    {
                        #region Verificar Chaves
                        // Braces are only checked when the parentheses are not short, and the same
                        // countdown is used. For "{1+{2}", the error lands on the second '{'.
                        cAbertura = ObterQtdeCaracter(rtxtFormula.Text, "{");
                        cFechamento = ObterQtdeCaracter(rtxtFormula.Text, "}");
                        if (cFechamento < cAbertura)
                        {
                            for (int i = 0; i < texto.Length; i++)
                            {
                                if (texto[i].ToString().Equals("{"))
                                {
                                    cAbertura -= 1;
                                }

                                if (cAbertura == 0)
                                {
                                    posicaoErro = i;
                                    break;
                                }
                            }
                        }
                        #endregion
                    }

                }else if(texto.Length == 1)
                {
                    // A single remaining character is rejected if it is an operator, a dot or an
                    // opening bracket.
                    if(EncontrouExpressao(texto[0].ToString(), "^[.+\\-*/({]"))
                    {
                        posicaoErro = 0;
                    }
                }

                if (posicaoErro > -1)
                {
                    // The box text is replaced by the compact text so that posicaoErro, computed
                    // without spaces, points at the right character for MarcarTexto.
                    rtxtFormula.Text = texto;
                    MarcarTexto(posicaoErro);
                }
                else
                {
                    ResetarMarcacao();
                }
            }
        }

        private bool EncontrouExpressao(String texto, String er)
        {
           // The empty string is rejected before the regex runs. Every pattern used here is "^"
           // plus a character class, so only the first character of texto is tested.
           return !texto.Equals("") && Regex.IsMatch(texto, er);
        }

        /// <summary>
        /// Formats a formula for display after Parse. It removes all spaces, then pads '+', '*' and
        /// '/' with one space each side. '-' is padded only when the text has no "{-" anywhere.
        /// Example: "{VH}*2-1" becomes "{VH} * 2 - 1", while in "{-5}+1-2" every minus stays
        /// unpadded.
        /// </summary>
        private String IdentarTexto(String texto)
        {

            String newTxt = texto.Replace(" ", "").Replace("+", " + ").Replace("*", " * ").Replace("/", " / ");

            if(newTxt.IndexOf("{-") < 0)
            {
                newTxt = newTxt.Replace("-", " - ");
            }

            return newTxt;
        }

        private int ObterPosicaoCaracter(String texto, char caracter, int posicao)
        {
            // Returns -1 when posicao is 0 or when caracter does not occur in texto.
            int indice = -1;
            for(int i = 0; i < posicao;i++)
            {
                indice = texto.IndexOf(caracter, indice == -1 ? 0 : indice);
            }

            return indice;
        }

        /// <summary>
        /// Marca textos de acordo com a posição do caracter que corresponde ao erro
        /// </summary>
        /// <param name="posicao"></param>
        private void MarcarTexto(int posicao)
        {
            // The caret is saved first because SelectAll and Select move it; it is restored below
            // as an empty selection so typing continues in place.
            int cursor = rtxtFormula.SelectionStart;
            rtxtFormula.SelectAll();
            rtxtFormula.SelectionColor = Color.Black;
            // Substring(posicao).Length equals Text.Length - posicao, so everything from the error
            // to the end of the text turns red.
            rtxtFormula.Select(posicao, rtxtFormula.Text.Substring(posicao).Length);
            rtxtFormula.SelectionColor = Color.Red;
            rtxtFormula.SelectionStart = cursor;
            rtxtFormula.Select(cursor, 0);
            // false makes btnParse_Click skip the reformatting.
            statusFormula = false;
        }

        /// <summary>
        /// Reseta todas as marcações que foram feitas no texto. A marcação que inidica algum erro.
        /// </summary>
        private void ResetarMarcacao()
        {
            // Same caret save and restore as MarcarTexto, but the whole text goes back to black
            // and statusFormula becomes true.
            int cursor = rtxtFormula.SelectionStart;
            rtxtFormula.SelectAll();
            rtxtFormula.SelectionColor = Color.Black;
            rtxtFormula.SelectionStart = cursor;
            rtxtFormula.Select(cursor, 0);
            statusFormula = true;
        }

        /// <summary>
        /// Decides whether entrada may follow anterior. Both are single characters: anterior is
        /// sorted into a class code, and each class allows its own set of next characters. Some
        /// classes also count brackets in rtxtFormula.Text from index 0 up to posicaoCursor, so
        /// posicaoCursor must be set and no larger than the text length.
        /// </summary>
        private bool VerificarEntradas(String anterior, String entrada)
        {
            String padrao = "";
            String fechoParenteses = "";
            int aberturaParenteses = 0;
            int fechoParenteses2 = 0;
            // The first matching test wins. Codes: 1 operator, 2 '(', 3 ')' or '%', 4 '}', 5 '{',
            // 6 digit, 7 '.', 8 to 14 for the letters V, H, R, D, M, L, C, and 0 for anything
            // else.
            padrao = EncontrouExpressao(anterior, "^[+\\-*/]") ? "1"
                   : EncontrouExpressao(anterior, "^[(]") ? "2"
                   : EncontrouExpressao(anterior, "^[)%]") ? "3"
                   : EncontrouExpressao(anterior, "^[}]") ? "4"
                   : EncontrouExpressao(anterior, "^[{]") ? "5"
                   : EncontrouExpressao(anterior, "^[0-9]") ? "6"
                   : EncontrouExpressao(anterior, "^[.]") ? "7"
                   : EncontrouExpressao(anterior, "^[V]") ? "8"
                   : EncontrouExpressao(anterior, "^[H]") ? "9"
                   : EncontrouExpressao(anterior, "^[R]") ? "10"
                   : EncontrouExpressao(anterior, "^[D]") ? "11"
                   : EncontrouExpressao(anterior, "^[M]") ? "12"
                   : EncontrouExpressao(anterior, "^[L]") ? "13"
                   : EncontrouExpressao(anterior, "^[C]") ? "14"
                   : "0";

            switch(padrao)
            {
                // After an operator, only an opening bracket or a digit may follow.
                case "1": return EncontrouExpressao(entrada, "^[({0-9]");
                // After '(' only '{' or a digit may follow, so "((" and "(+" are rejected.
                case "2": return EncontrouExpressao(entrada, "^[{0-9]");
                // After ')' or '%', a further ')' is allowed only while the prefix still has more
                // '(' than ')'. Otherwise an operator, ')' or a space may follow.
                case "3": if (EncontrouExpressao(entrada, "^[)]"))
                          {
                              aberturaParenteses = ObterQtdeCaracter(rtxtFormula.Text.Substring(0, posicaoCursor), "(");
                              fechoParenteses2 = ObterQtdeCaracter(rtxtFormula.Text.Substring(0, posicaoCursor), ")");
                              return aberturaParenteses > fechoParenteses2;
                          }

                          return EncontrouExpressao(entrada, "^[+\\-*/) ]");
                // After '}', an operator or a space may follow. ')' is added to the allowed class
                // only when the prefix has an unclosed '('.
                case "4": aberturaParenteses = ObterQtdeCaracter(rtxtFormula.Text.Substring(0, posicaoCursor), "(");
                          fechoParenteses2 = ObterQtdeCaracter(rtxtFormula.Text.Substring(0, posicaoCursor), ")");
                          fechoParenteses = fechoParenteses2 < aberturaParenteses ? ")" : "";
                          return EncontrouExpressao(entrada, "^[+\\-*/ " + fechoParenteses + "]");
                // After '{', only '-', one of the letters V, C, R, D, M, L, or a digit may follow.
                case "5": return EncontrouExpressao(entrada, "^[-VCRDML0-9]");
                case "6": //ENTRADA: A expressão para traduzir o código do evento, nesse caso estar no padárão {123 + 1234}
                          // Inside an open brace, a digit may only be followed by another digit
                          // unless entrada is '}'. For example "{12" accepts '3' but rejects '+'.
                          aberturaParenteses = ObterQtdeCaracter(rtxtFormula.Text.Substring(0, posicaoCursor), "{");
                          fechoParenteses2 = ObterQtdeCaracter(rtxtFormula.Text.Substring(0, posicaoCursor), "}");
                          if (fechoParenteses2 < aberturaParenteses && !EncontrouExpressao(entrada, "^[}]"))
                                return EncontrouExpressao(entrada, "^[0-9}]");

                          // When not inside an open brace, or when closing one, every brace pair
                          // in the whole box text is checked against the known tokens and events.
                          if (!VerificarConteudoChaves())
                          {
                            return false;
                          }

                          aberturaParenteses = ObterQtdeCaracter(rtxtFormula.Text.Substring(0, posicaoCursor), "(");
                          fechoParenteses2 = ObterQtdeCaracter(rtxtFormula.Text.Substring(0, posicaoCursor), ")");
                          fechoParenteses = fechoParenteses2 < aberturaParenteses ? ")" : "";

                          // Otherwise a digit may be followed by '%', '}', '.', another digit, an
                          // operator or a space, plus ')' while a '(' is still open.
                          return EncontrouExpressao(entrada, "^[%}.0-9+\\-*/ " + fechoParenteses + "]");
                // A dot must be followed by a digit.
                case "7": return EncontrouExpressao(entrada, "^[0-9]");
                // These rules allow only the brace contents V, VH, CH, R, D, M and L: V takes H or
                // '}', C only H, and the other letters only '}'.
                case "8": return EncontrouExpressao(entrada, "^[H]") || EncontrouExpressao(entrada, "^[}]");
                case "9": return EncontrouExpressao(entrada, "^[}]");
                case "10": return EncontrouExpressao(entrada, "^[}]");
                case "11": return EncontrouExpressao(entrada, "^[}]");
                case "12": return EncontrouExpressao(entrada, "^[}]");
                case "13": return EncontrouExpressao(entrada, "^[}]");
                case "14": return EncontrouExpressao(entrada, "^[H]");

                // Any character outside the classified set fails.
                default: return false;
            }
        }
        
        //Verifica o conteudo Dentro do '{' '}'
        private bool VerificarConteudoChaves()
        {
            // Walks the entire box text, collecting the characters between each '{' and '}' into
            // txt, then judging the contents when the '}' arrives. conteudo holds the last
            // character read inside braces and is not cleared at '}'.
            String conteudo = "";
            String txt = "";
            bool status = false;

            // Reads the whole box text, not just the prefix up to posicaoCursor, so a brace pair
            // after the caret is checked too.
            String str = this.rtxtFormula.Text;

            for (int i = 0; i < str.Length; i++)
            {
                if (status && !str[i].ToString().Equals("}"))
                {
                    conteudo = str[i].ToString();
                    txt += conteudo;
                }

                if (str[i].ToString().Equals("{"))
                {
                    status = true;
                }
                else if (str[i].ToString().Equals("}") && status == true)
                {
                    status = false;

                    // The fixed tokens and "0" are accepted without a lookup.
                    if (!txt.Equals("VH") && !txt.Equals("R") && !txt.Equals("M") && !txt.Equals("D") && !txt.Equals("0") && !txt.Equals("L") && !txt.Equals("V") && !txt.Equals("CH"))
                    {
                        int sqEventoChave;
                        // Contents that parse as an integer must match an existing event. Other
                        // contents, such as "1.5" or empty braces, skip the lookup.
                        if (!txt.Equals("") && int.TryParse(txt, out sqEventoChave)) if (!ExisteEvento(sqEventoChave)) return false;
                    }

                    txt = "";
                }

                //irá verificar o conteudo da chave, se o caracter for diferente dos caracteres a seguir. se for diferente, retorna falso. '-', 'C', 'R', 'M', 'D', 'L' e 'V' '0' até '9'
                if (!conteudo.Equals("") && !EncontrouExpressao(conteudo, "^[0-9-C-D-L-M-R-V-CH-VH]")) return false;
                
            }
            return true;
        }

        private bool ExisteEvento(int sqEvento)
        {
            // Filters DtEventosIncidentes with DataTable.Select on sq_evento and returns true when
            // at least one row matches.
            return DtEventosIncidentes.Select("sq_evento = " + sqEvento.ToString()).Length == 0 ? false : true;
        }

        //obter a quantidade de caracter 'caracter' dentro do objeto
        private int ObterQtdeCaracter(String obj, String caracter)
        {
            // char.Parse needs caracter to be exactly one character and throws a FormatException
            // otherwise. An empty obj gives 0.
            char[] texto = obj.ToCharArray();
            int c = 0;

            for (int i = 0; i < texto.Length; i++)
            {
                c += texto[i].Equals(char.Parse(caracter)) ? 1 : 0;
            }

            return c;
        }

        private void InserirNaPosicao(String texto, String valor, int posicao)
        {
            // The text is rebuilt with valor inserted right after index posicao - 1. For "12+3",
            // posicao 2 and valor "4", the result is "124+3". Posicao 0 inserts nothing, and
            // posicao equal to the length appends.
            String txt = "";
            for (int i = 0; i < texto.Length; i++)
            {
                if (i == posicao - 1)
                {
                    txt += texto[i] + valor;
                }
                else
                {
                    txt += texto[i];
                }
            }

            rtxtFormula.Text = txt;

        }


        /// <summary>
        /// Evento responsavel em identificar the a entrada foi de um botão direto e não dê alguma digitada direto no campo de texto.
        /// Nesse evento, identifica em qual parte do texto do campo que deverá colocar o texto do botão.
        /// Eventos desse tipo são os que posui em baixo do campo de texto.
        /// Valor Hora: {VH}
        /// Salario Minimo: {M}
        /// Evento Referencia: {R}
        /// Dia Trabalhados: {D}
        /// Evento de Lançamento: {L}
        /// Valor de Contruibuição: {V}
        /// Conta de Retenção: {CH}
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void btnOperacao(object sender, EventArgs e)
        {
            // Shared handler for buttons whose caption is the value to insert. A caret at 0 is
            // moved to the end first, because insertion after index -1 would drop the value, so
            // the caption is appended.
            int cursor = rtxtFormula.SelectionStart;
            if (cursor == 0)
            {
                PosicionarCursorNoFinal(rtxtFormula);
            }
            AnalisarFormula(((Button)sender).Text);
            // Uses the caret saved before the call, so after an append from position 0 the caret
            // lands at 1.
            PosicionarCursorNaPosicao(rtxtFormula, cursor + 1);
        }
        
        /// <summary>
        /// Evento responsavel em verificar todas as digitações feitas dentro da campo texto.
        /// Esse evento permiti a edição e alteração direta no campo de texto. A alteração feita aqui não será computadas, por isso que nessa caso utiliza o botão parse para ver se a entrandos está correta.
        /// Verifica se entrada é valida.
        /// Exemplo: Entrada válida
        /// [1] - ( -
        /// {VH + 1}
        /// {VH * 1}
        /// {D + 2} 
        /// {213 + 1} -- atenção quando há somente números dentro da chaves. O número representa um código de um determinado evento
        ///
        /// Enrada inválida -- quando digita -
        /// - 1
        /// {1 -  1}
        /// {1 + 1
        /// {1 + 1}{1 - 1}
        /// {VH + 1}{VH + 2}
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtFormula_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Stored for VerificarEntradas, which reads posicaoCursor as the length of the prefix
            // it counts brackets in.
            int cursor = rtxtFormula.SelectionStart;
            posicaoCursor = cursor;
            // In effect, only backspace and space go to the else branch and reach the box
            // normally. Every other key is intercepted, including the lowercase 'c' named in the
            // condition.
            if (!((e.KeyChar == 8 || e.KeyChar == '.' || e.KeyChar == ' ') &&
                (e.KeyChar != '.' && e.KeyChar != 'V' && e.KeyChar != 'v' && e.KeyChar != 'H' && e.KeyChar != 'h' && e.KeyChar != 'R' && e.KeyChar != 'r'
                && e.KeyChar != 'E' && e.KeyChar != 'd' && e.KeyChar != 'L' && e.KeyChar != 'l' && e.KeyChar != 'M' && e.KeyChar != 'm' && e.KeyChar != 'C')) || e.KeyChar == 'c')
            {
                // Maps lowercase v, h, r, d, l, m, c to uppercase. Setting Handled stops the box
                // from inserting the key itself, so only AnalisarFormula adds it.
                e.KeyChar = e.KeyChar == 'v' ? 'V' : e.KeyChar == 'h' ? 'H' : e.KeyChar == 'r' ? 'R' : e.KeyChar == 'd' ? 'D' : e.KeyChar == 'l' ? 'L' : e.KeyChar == 'm' ? 'M' : e.KeyChar == 'c' ? 'C' : e.KeyChar;
                e.Handled = true;

                    // Keys outside this class stay swallowed because Handled is already true.
                    // These are any key other than digits, operators, braces, parentheses, '.',
                    // ',', '%', and the letters V, H, C, R, D, M, L.
                    if (EncontrouExpressao(e.KeyChar.ToString(), "^[0-9+\\-*/{}().,%VH%CH%R%D%M%L]"))
                    {
                        if (EncontrouExpressao(e.KeyChar.ToString(), "[,]"))
                        {
                            // A comma is turned into the decimal point.
                            e.KeyChar = '.';
                        }
                        // Caret restoration counts non-space characters rather than indexes,
                        // because AnalisarFormula can strip spaces. Example: in "1 + 2" with the
                        // caret at 2, "+ 2" leaves 2 such characters. After the update,
                        // ObterPosicaoCaracterValido finds the index with 2 non-space characters
                        // from there to the end, which puts the caret back before '+'.
                        int qtdCaracter = ObterQtdeCaracteresValidos(rtxtFormula.Text, cursor);
                        AnalisarFormula(e.KeyChar.ToString());
                        int pos = ObterPosicaoCaracterValido(rtxtFormula.Text, qtdCaracter);
                        PosicionarCursorNaPosicao(rtxtFormula, pos);
                    }
            }
            else
            {
                // Backspace and space are validated on the text as it stands when the key arrives;
                // the box applies the key itself afterwards.
                AnalisarFormula(null);
            }

            if(e.KeyChar == (char)8)
            {
                // Puts the caret back where it was when backspace arrived, in case the validation
                // above moved it.
                PosicionarCursorNaPosicao(rtxtFormula, cursor);
            }
        }

        private int ObterQtdeCaracteresValidos(String texto, int pos)
        {
            // Counts the non-space characters from pos to the end. pos must be within the text
            // length.
            return texto.Substring(pos).Replace(" ", "").Length;
        }

        private int ObterPosicaoCaracterValido(String texto, int qtdCaracters)
        {
            // Scans from the end and returns the index at which exactly qtdCaracters non-space
            // characters remain to its right, counting itself. 0 means the caret belongs at the
            // end. If the text has fewer non-space characters than that, pos stays 0.
            int pos = 0;
            int txtLength = 0;

            if (qtdCaracters != 0)
            {
                for (int i = texto.Length - 1; i >= 0; i--)
                {
                    if (!texto[i].Equals(' ')) txtLength++;

                    if (txtLength == qtdCaracters)
                    {
                        pos = i;
                        break;
                    }
                }
            }
            else
            {
                pos = texto.Length;
            }
            
            return pos;
        }

        /// <summary>
        /// Posiciona o cursor do textBox no final.
        /// </summary>
        /// <param name="richTextBox"></param>
        private void PosicionarCursorNoFinal(TextBoxBase richTextBox)
        {
            // Focus comes first so the caret change is visible. ScrollToCaret keeps the end of a
            // long formula in view.
            richTextBox.Focus();
            int tamanho = richTextBox.Text.Length;
            richTextBox.SelectionStart = tamanho;
            richTextBox.ScrollToCaret();
        }

        /// <summary>
        /// Posiciona o cursor em uma determinada posição.
        /// </summary>
        /// <param name="richTextBox"></param>
        /// <param name="pos"></param>
        private void PosicionarCursorNaPosicao(TextBoxBase richTextBox, int pos)
        {
            richTextBox.Focus();
            richTextBox.SelectionStart = pos;
            richTextBox.ScrollToCaret();
        }

        /// <summary>
        /// Posiciona o cursor no campo texto de acordo com uma posição. E é permitido que a posição seja somente no indice de algum caracter indicado na variavel 'caracter'.
        /// </summary>
        /// <param name="richTextBox"></param>
        /// <param name="pos"></param>
        /// <param name="caracter"></param>
        private void PosicionarCursorNaPosicao(TextBoxBase richTextBox, int pos, Char caracter)
        {
            // Moves the caret just after the last occurrence of caracter among the first pos
            // characters. If there is none, the caret goes to pos - 1. Example: "{VH}+{R}" with
            // pos 6 and '}' puts the caret at 4.
            int posCaracter = ObterPosicaoUlimoCaracter(richTextBox.Text, pos, caracter);
            richTextBox.Focus();
            richTextBox.SelectionStart = posCaracter == -1 ? pos - 1 : posCaracter;
            richTextBox.ScrollToCaret();
        }


        private int ObterPosicaoUlimoCaracter(String texto, int comprimento, char caracter)
        {
            int posCaracter = -1;
            // Reads texto[i] for every i below comprimento, so comprimento must not exceed the
            // text length.
            for(int i = 0; i < comprimento; i++)
            {
                if (texto[i].Equals(caracter))
                {
                    posCaracter = i + 1;
                }
            }

            return posCaracter;
        }

        /// <summary>
        /// Evento que ocorre quando o cursor do campo saiu de foco, nesse caso, grava a posição do cursor.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtFormula_Leave(object sender, EventArgs e)
        {
            // Keeps the caret position in posicaoCursor for later use after focus moves to a
            // button.
            posicaoCursor = rtxtFormula.SelectionStart;
        }

        /// <summary>
        /// Evento do botão PARSE, responsavel em fazer uma verificação se a formatação final dos campos de formular estar corretos
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnParse_Click(object sender, EventArgs e)
        {
            // Revalidates without inserting. The indented layout from IdentarTexto is applied only
            // when statusFormula is true.
            AnalisarFormula(null);
            if(statusFormula) rtxtFormula.Text = IdentarTexto(rtxtFormula.Text);
            PosicionarCursorNoFinal(rtxtFormula);
            rtxtFormula.Focus();
        }

        #region Banco

        private void mskBanco_Leave(object sender, EventArgs e)
        {
            // A blank value is left untouched. Otherwise the trimmed value goes through
            // Funcoes.preencherZerosAEsquerda with width 3.
            if (dlBanco.SelectedValue.Trim().Length != 0) dlBanco.SelectedValue = Funcoes.preencherZerosAEsquerda(dlBanco.SelectedValue.Trim(),3);
        }

        private void chkEConsignacao_CheckedChanged(object sender, EventArgs e)
        {
            // Checking consignment shows the bank fields and sets the link type to "08".
            // Unchecking hides them and clears the link type only if it still holds "08", so a
            // different choice is kept.
            if (chkEConsignacao.Checked)
            {
                LimparBancoConsignacao(false);
                dlVinculoTC.SelectedValue = "08";
            }
            else
            {
                LimparBancoConsignacao(true);
                if (dlVinculoTC.SelectedValue.Equals("08")) dlVinculoTC.Clear();
            }
        }

        /// <summary>
        /// Se não for consignação, esconde o campo Banco
        /// </summary>
        /// <param name="sim"></param>
        private void LimparBancoConsignacao(Boolean sim)
        {
            // true hides the bank list and its two labels, and false shows them. No values are
            // changed here.
            dlBanco.Visible = !sim;
            lblBB.Visible = !sim;
            lblBanco.Visible = !sim;

        }

        #endregion //Banco

        #region Botões e Grids

        private void btnValorHora_Click(object sender, EventArgs e)
        {
            int cursor = rtxtFormula.SelectionStart;
            if (cursor == 0)
            {
                PosicionarCursorNoFinal(rtxtFormula);
            }
            // "{VH}" is four characters, so the caret is set four places past where it was, just
            // after the token.
            AnalisarFormula("{VH}");
            PosicionarCursorNaPosicao(rtxtFormula, cursor + 4);
        }

        private void btnListEventosEscecoes_Click(object sender, EventArgs e)
        {

        }
        private void mskEvento_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                // Enter moves focus to the next control in tab order instead of reaching the
                // field.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            // Runs only when Estado is 1 or 2, an event is chosen, and the list does not show
            // "Inexistente!". ExisteItemDuplicado returns true when the add may go ahead.
            if (Estado == 1 || Estado == 2)
            {
                if (dlEvento.SelectedValue.Trim() != "" && !dlEvento.SelectedText.Equals("Inexistente!"))
                {
                    if (ExisteItemDuplicado())
                    {
                        AdicionarItens();
                        dlEvento.Clear();
                        // After adding, edit mode is left: the list is cleared and the row colours
                        // are reset.
                        this.btnCancelarEdicao_Click(sender, e);
                    }
                    
                }
            }
        }

        /// <summary>
        /// Adiciona o evento no grid
        /// Eventos que serão excessões
        /// </summary>
        private void AdicionarItens()
        {
            // DtEventos is created on first use with two untyped columns, which the grid and the
            // later filters rely on.
            if (DtEventos == null)
            {
                DtEventos = new DataTable();
                DtEventos.Columns.Add(new DataColumn("sq_eventoExcecao"));
                DtEventos.Columns.Add(new DataColumn("nm_eventoExcecao"));
            }
            // If a row carries the edit marker colour, it is overwritten in place. The grid row
            // index is used as the index into DtEventos.DefaultView.
            int pos = this.getIndiceItemEdicao(gridEventos);
            if (pos >= 0)
            {
                this.DtEventos.DefaultView[pos].Row["sq_eventoExcecao"] = this.dlEvento.SelectedValue;
                this.DtEventos.DefaultView[pos].Row["nm_eventoExcecao"] = this.dlEvento.SelectedText;
            }
            else
            {
                DataRow linha = this.DtEventos.NewRow();
                linha["sq_eventoExcecao"] = this.dlEvento.SelectedValue;
                linha["nm_eventoExcecao"] = this.dlEvento.SelectedText;
                this.DtEventos.Rows.Add(linha);
            }
            // Commits the changes so every row is left Unchanged before the grid is rebound.
            this.DtEventos.AcceptChanges();
            gridEventos.DataSource = this.DtEventos;
        }

        /// <summary>
        /// Adiciona o evento no grid
        /// Eventos que serão excessões
        /// </summary>
        private void AdicionarItens(string sqEvento, string nmEvento)
        {
            // Same flow as the parameterless overload. A row under edit is still updated from
            // dlEvento; sqEvento and nmEvento only fill a newly added row.
            if (this.DtEventos == null)
            {
                this.DtEventos = new DataTable();
                this.DtEventos.Columns.Add(new DataColumn("sq_eventoExcecao"));
                this.DtEventos.Columns.Add(new DataColumn("nm_eventoExcecao"));
            }
            int pos = this.getIndiceItemEdicao(gridEventos);
            if (pos >= 0)
            {
                this.DtEventos.DefaultView[pos].Row["sq_eventoExcecao"] = this.dlEvento.SelectedValue;
                this.DtEventos.DefaultView[pos].Row["nm_eventoExcecao"] = this.dlEvento.SelectedText;
            }
            else
            {
                DataRow linha = this.DtEventos.NewRow();
                linha["sq_eventoExcecao"] = sqEvento;
                linha["nm_eventoExcecao"] = nmEvento;
                this.DtEventos.Rows.Add(linha);
            }

            this.DtEventos.AcceptChanges();
            gridEventos.DataSource = this.DtEventos;
        }

        /// <summary>
        /// Verifica se o grid jah possui um item aguardando edicao
        /// </summary>
        /// <param name="grid"></param>
        /// <returns>index do item na grid</returns>
        private int getIndiceItemEdicao(DataGridView grid)
        {

            // The edit marker is the light-yellow back colour that EditarGridViewEvento paints.
            // Only the first cell of each row is checked, and the first match is returned.
            for (int i = 0; i < grid.Rows.Count; i++)
            {
                if (grid.Rows[i].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                {
                    return i;
                }
            }

            return -1;
        }


        private Boolean ExisteItemDuplicado()
        {
            // The duplicate check is skipped while editing when the chosen value equals the one
            // being edited, so saving an unchanged row is not flagged. Quotes in the value are
            // doubled for the Select filter.
            if (DtEventos != null && (!btnCancelarEdicao.Visible || (btnCancelarEdicao.Visible && sq_eventoExcecaoEditando != dlEvento.SelectedValue)))
            {
                if (DtEventos.Rows.Count != 0 && DtEventos.Select("sq_eventoExcecao = '" + (dlEvento.SelectedValue ?? "").Replace("'", "''") + "'").Length != 0)
                {
                    MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            return true;
        }

        private void btnCancelarEdicao_Click(object sender, EventArgs e)
        {
            // Clears the edit state and repaints every row, which removes the yellow marker that
            // getIndiceItemEdicao looks for.
            dlEvento.Clear();
            sq_eventoExcecaoEditando = "";
            btnCancelarEdicao.Visible = false;
            chkTodos.Checked = false;
            ResetarBGGridViewItem(gridEventos);
        }

        private void ResetarBGGridViewItem(DataGridView grid)
        {
            for (int i = 0; i < grid.Rows.Count; i++)
            {
                MudarBGCell(i, Color.White, grid);
            }
        }

        private void MudarBGCell(int linha, Color cor, DataGridView grid)
        {
            for (int i = 0; i < grid.Columns.Count; i++)
            {
                // Any colour other than White paints the whole row.
                if (cor != Color.White)
                {
                    grid.Rows[linha].Cells[i].Style.BackColor = cor;
                }
                else
                {
                    // White restores the striping: odd rows turn Lavender and even rows turn
                    // White.
                    grid.Rows[linha].Cells[i].Style.BackColor = linha % 2 == 1 ? Color.Lavender : Color.White;
                }
            }
        }

        /// <summary>
        /// Verifica se há itens do grid selecionados. Para a busca de remoção.
        /// </summary>
        /// <returns></returns>
        private Boolean ItemSelecionado()
        {
            // Returns true when any row's first cell holds a value that converts to true. Indexes
            // come from DtEventos but are read on gridEventos rows, so both must have the same row
            // count.
            if (this.Estado == 1 || this.Estado == 2)
            {
                if (DtEventos != null && DtEventos.Rows.Count > 0)
                {
                    for (int i = DtEventos.Rows.Count - 1; i >= 0; i--)
                    {
                        // Convert.ToBoolean on the cell text throws if the text is not "True" or
                        // "False".
                        Boolean excluirLinha = gridEventos.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridEventos.Rows[i].Cells[0].Value.ToString()) : false;
                        if (excluirLinha) return true;
                    }
                }
                else
                {
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Metodo do botão para remover o item do grid. 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (this.Estado == 1 || this.Estado == 2)
            {
                if (ItemSelecionado())
                {
                    int codTC = -1;
                    if (MessageBox.Show("Deseja realmente remover o(s) Item(ns)?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Goes from the last row to the first so that deleting a row does not
                        // shift the indexes still to be visited.
                        for (int i = DtEventos.Rows.Count - 1; i >= 0; i--)
                        {
                            Boolean excluirLinha = gridEventos.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridEventos.Rows[i].Cells[0].Value.ToString()) : false;
                            if (excluirLinha)
                            {
                                // The second cell must hold an integer, or int.Parse throws.
                                codTC = int.Parse(gridEventos.Rows[i].Cells[1].Value.ToString());
                                DtEventos.DefaultView[i].Delete();
                            }
                        }
                    }
                    // AcceptChanges and the edit reset run whether the user answered Yes or No.
                    DtEventos.AcceptChanges();
                    gridEventos.DataSource = DtEventos;
                    btnCancelarEdicao_Click(sender, e);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Selecione ao menos um Item", "ITEM", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Constroi a Lista Retenções
        /// </summary>
        private void PreecherListaRetencoes()
        {
            // Builds a pipe-terminated code list. For example, rows "101" and "205" give
            // "101|205|", and a missing or empty table gives "".
            this.listaContaRetencao = "";

            if (this.DtContaRetencao != null)
            {
                for (int i = 0; i < this.DtContaRetencao.Rows.Count; i++)
                {
                    this.listaContaRetencao += this.DtContaRetencao.Rows[i]["cd_contaContabil"].ToString() + "|";
                }
            }
        }

        /// <summary>
        /// Constroi a Lista de eventos excessões
        /// </summary>
        private void PreecherListaExcecoes()
        {
            // Same format as the retention list, taken from sq_eventoExcecao. For example,
            // "12|40|".
            this.listaExcecoes = "";

            if (this.DtEventos != null)
            {
                for (int i = 0; i < this.DtEventos.Rows.Count; i++)
                {
                    this.listaExcecoes += this.DtEventos.Rows[i]["sq_eventoExcecao"].ToString() + "|";
                }
            }
        }

        private void EditarGridViewEvento()
        {
            RemoverEvento();
            int linha = this.gridEventos.CurrentCell.RowIndex;

            // The row under the current cell is loaded into dlEvento, and its code is kept in
            // sq_eventoExcecaoEditando so ExisteItemDuplicado can tell an edit from a duplicate.
            sq_eventoExcecaoEditando = gridEventos.Rows[linha].Cells["sq_eventoExcecao"].Value.ToString();
            dlEvento.SelectedValue = gridEventos.Rows[linha].Cells["sq_eventoExcecao"].Value.ToString();
            dlEvento.SelectedText = gridEventos.Rows[linha].Cells["nm_eventoExcecao"].Value.ToString();
            ResetarBGGridViewItem(gridEventos);
            // The other rows are reset first, so only this row carries the yellow marker.
            MudarBGCell(linha, Color.FromArgb(255, 255, 192), gridEventos);
            btnCancelarEdicao.Visible = true;
            AdicionarEvento();
        }

        private void EditarGridViewRetencao()
        {
            RemoverEvento();
            int linha = this.gridContaRetencao.CurrentCell.RowIndex;

            // Loads the retention row under the current cell into dlContaRetencao and marks it
            // yellow. No code is stored for it, unlike the event grid.
            dlContaRetencao.SelectedValue = gridContaRetencao.Rows[linha].Cells["cd_contaContabil"].Value.ToString();
            dlContaRetencao.SelectedText = gridContaRetencao.Rows[linha].Cells["nm_contaContabil"].Value.ToString();
            ResetarBGGridViewItem(gridContaRetencao);
            MudarBGCell(linha, Color.FromArgb(255, 255, 192), gridContaRetencao);
            btnCancelarEdicaoRetencao.Visible = true;
            AdicionarEvento();
        }

        private void btnReferencia_Click(object sender, EventArgs e)
        {
            int cursor = rtxtFormula.SelectionStart;
            if (cursor == 0)
            {
                PosicionarCursorNoFinal(rtxtFormula);
            }
            AnalisarFormula("{R}");
            // "{R}" is three characters. With cursor + 4, the caret is placed one past the end of
            // the inserted token.
            PosicionarCursorNaPosicao(rtxtFormula, cursor + 4);
        }

        private void btnDiaTrab_Click(object sender, EventArgs e)
        {
            int cursor = rtxtFormula.SelectionStart;
            if (cursor == 0)
            {
                PosicionarCursorNoFinal(rtxtFormula);
            }
            AnalisarFormula("{D}");
            // Same step as the reference button, for the "{D}" token.
            PosicionarCursorNaPosicao(rtxtFormula, cursor + 4);
        }

        private void btnSalarioMinimo_Click(object sender, EventArgs e)
        {
            int cursor = rtxtFormula.SelectionStart;
            if (cursor == 0)
            {
                PosicionarCursorNoFinal(rtxtFormula);
            }
            AnalisarFormula("{M}");
            // Same step as the reference button, for the "{M}" token.
            PosicionarCursorNaPosicao(rtxtFormula, cursor + 4);
        }

        #endregion //Botoes

        #region Eventos de Modificação

        private void gridOrdem_Resize(object sender, EventArgs e)
        {
            int w = this.Size.Width - 97;
            int h = (int)(0.35 * this.gridOrdem.Size.Height);
        }

        private void btnOrdemUp_Click(object sender, System.EventArgs e)
        {
            if(this.gridOrdem.CurrentCell != null && this.gridOrdem.CurrentCell.RowIndex > -1)
            {
                // Swaps the sq_ordem values of the current row and the row above, using their row
                // indexes as the new values. Example: at pos 3, row 3 gets 2 and row 2 gets 3. The
                // top row is left unchanged.
                int pos = this.gridOrdem.CurrentCell.RowIndex;
                int troca = this.gridOrdem.CurrentCell.RowIndex;

                if (pos > 0)
                {
                    troca = pos - 1;
                    gridOrdem.Rows[pos].Cells["sq_ordem"].Value = troca;
                    gridOrdem.Rows[troca].Cells["sq_ordem"].Value = pos;
                    this.gridOrdem.CurrentCell = this.gridOrdem.Rows[troca].Cells[2];
                }

                // Sorting the default view by sq_ordem reorders the rows by the swapped values.
                // AcceptChanges then commits them.
                DtEventosEmOrdem.DefaultView.Sort = "sq_ordem asc";
                DtEventosEmOrdem.AcceptChanges();
                this.gridOrdem.Rows[this.gridOrdem.CurrentCell.RowIndex].Selected = true;
            }
        }

        public void TrocarOrdem(Boolean up, int pos)
        {
            int sqEvento1 = -1;
            int nuCodigoEventoTC1 = -1;
            int sqEvento2 = -1;
            int nuCodigoEventoTC2 = -1;

            if(up)
            {
                if(pos > 0)
                {
                    sqEvento1 = int.Parse(DtEventosEmOrdem.DefaultView[pos - 1].Row["sq_ordem"].ToString());
                    nuCodigoEventoTC1 = int.Parse(DtEventosEmOrdem.DefaultView[pos].Row["sq_ordem"].ToString());
                    DtEventosEmOrdem.DefaultView[pos - 1].Row["sq_ordem"] = nuCodigoEventoTC1;
                    DtEventosEmOrdem.DefaultView[pos - 1].Row["sq_ordem"] = nuCodigoEventoTC1;
                }
            }else
            {
            }
        }

        private int getIndiceCargoEdicao()
        {
            return -1;
        }

        #endregion //Eventos de Modificação

        private void gridOrdem_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // Moves the current cell to the clicked cell so the up and down buttons act on
                // that row. Header clicks (RowIndex -1) are ignored.
                this.gridOrdem.CurrentCell = gridOrdem.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        private void gridOrdem_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                this.gridOrdem.CurrentCell = gridOrdem.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        private void btnOrdemDown_Click(object sender, EventArgs e)
        {
            if (this.gridOrdem.CurrentCell != null && this.gridOrdem.CurrentCell.RowIndex > -1)
            {
                int pos = this.gridOrdem.CurrentCell.RowIndex;
                int troca = this.gridOrdem.CurrentCell.RowIndex;

                // The bottom row cannot move down. Otherwise this mirrors btnOrdemUp_Click with
                // the row below.
                if (pos < (this.gridOrdem.RowCount - 1))
                {
                    troca = pos + 1;
                    gridOrdem.Rows[pos].Cells["sq_ordem"].Value = troca;
                    gridOrdem.Rows[troca].Cells["sq_ordem"].Value = pos;
                    this.gridOrdem.CurrentCell = this.gridOrdem.Rows[troca].Cells[2];
                }

                DtEventosEmOrdem.DefaultView.Sort = "sq_ordem asc";
                DtEventosEmOrdem.AcceptChanges();
                this.gridOrdem.Rows[this.gridOrdem.CurrentCell.RowIndex].Selected = true;
            }
        }

        private void btnLiquido_Click(object sender, EventArgs e)
        {
            int cursor = rtxtFormula.SelectionStart;
            if (cursor == 0)
            {
                PosicionarCursorNoFinal(rtxtFormula);
            }
            // Same step as the reference button, for the "{L}" token.
            AnalisarFormula("{L}");
            PosicionarCursorNaPosicao(rtxtFormula, cursor + 4);
        }

        private void btnClonar_Click(object sender, EventArgs e)
        {
            // Clonar runs only after confirmation. Any exception goes to Funcoes.TratarExcecao,
            // and the finally block restores the default cursor even when Clonar throws.
            if (MessageBox.Show(Constante.MSG_CONFIRMACAO, Constante.TITULO_CONFIRMACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    Clonar();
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
        }
    }
} 

/*
 * Implements the rest of the re-registration form's behaviour. A photo picked into pbFoto has a
 * null Tag while it is a local file, and uploadFoto later uploads, replaces or deletes it through
 * the attachFile created on Shown. getCarregaListaFator fills a two-level tree of factor types and
 * factors, checking those found in a given table. Formula boxes are edited through buttons, menu
 * items and key presses that all route to AnalisarFormula, which inserts the token, checks
 * neighbouring characters with VerificarEntradas and paints the first error red. The remaining
 * handlers keep the approve, reprove, accept and reject toggles consistent.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading.Tasks;
using DevComponents.DotNetBar;

using _ixvivex;
using DevComponents.DotNetBar.Controls;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;
using System.Data.OleDb;
using _ixvivex.Tauro;
using FastReport;
using _ixvivex.Tauro.Components;
using System.Text.RegularExpressions;
using DevComponents.AdvTree;
using _ixvivex.Store;

namespace Contabilis
{
    public partial class frmCadImovelRecadastramento : Office2007Form
    {
        #region Metodos

        private bool NaoExisteItemDuplicadoArea()
        {
            return true;
        }

        private void gridViewArea_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Recounts the rows each time the grid finishes binding, so the label follows every
            // reload of its source.
            lblTotalRegistrosArea.Text = "Registros: " + gridViewArea.Rows.Count.ToString();
        }

        private void btnCancelarArea_Click(object sender, EventArgs e)
        {

        }


        private void frmCadImovel_Shown(object sender, EventArgs e)
        {
            // attachFile is created only here, so uploadFoto can run only after the form has been
            // shown; it is keyed by the CNPJ held by the main form and asked to show progress.
            attachFile = new AttachFile(frmPrincipal.nu_cnpj);
            attachFile.ShowProgress = true;
            attachFile.MaxSizeImage(800, 600);
        }

        #endregion

        #region Imagem
        private void btnIncluirFoto_Click(object sender, EventArgs e)
        {
            // The dialog opens only when Estado is 1 or 2; in any other state the button does
            // nothing.
            if (Estado == 1 || Estado == 2)
            {
                openFileDialogFoto.Filter = "jpg files (*.jpg)|*.jpg|gif files (*.gif)|*.gif|bmp files (*.bmp)|*.bmp";

                if (openFileDialogFoto.ShowDialog() == DialogResult.OK)
                {
                    if (!string.IsNullOrEmpty(openFileDialogFoto.FileName))
                    {
                        // CheckFileExists is the dialog's own option for refusing missing names,
                        // not a test of the chosen path; with it on, the path is loaded into the
                        // picture box.
                        if (openFileDialogFoto.CheckFileExists)
                        {
                            // A null Tag marks the picture as a new local file, which uploadFoto
                            // will upload and pbFoto_DoubleClick will not try to open from
                            // storage.
                            pbFoto.Tag = null;
                            pbFoto.ImageLocation = openFileDialogFoto.FileName;
                        }
                        else
                        {
                            MessageBox.Show("Arquivo Inexistente!", "Arquivo Inexistente!", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Selecione a Foto!", "Selecione a Foto!", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                } 
            }
        }

        private void btnExcluirFoto_Click(object sender, EventArgs e)
        {
            // Only the image is cleared; uploadFoto later treats a null image with a non-empty
            // gdFoto as a removal and deletes the stored attachment.
            pbFoto.Image = null;
        }

        private void pbFoto_DoubleClick(object sender, EventArgs e)
        {
            // Opens the stored attachment only when a picture is shown and Tag holds its stored
            // name. Tag must contain a dot: for a Tag of "15.jpg" the id is "15" and the file is
            // opened as "Imovel.jpg".
            if (pbFoto.Image != null && pbFoto.Tag != null)
            {
                string IdAttachFile = pbFoto.Tag.ToString().Split('.')[0];
                string _Extensao = pbFoto.Tag.ToString().Split('.')[1];
                string Nome = "Imovel." + _Extensao;
                docGrid.OpenFile(IdAttachFile, Nome);
            }
        }

        private void uploadFoto()
        {
            // Nothing happens when the picture came from storage, since Tag is then set. A new
            // local picture is uploaded as a fresh attachment when gdFoto is empty or Estado is 1,
            // and its FullFileId becomes gdFoto; with an existing gdFoto and Estado 2 the file's
            // bytes overwrite that attachment, keeping the id and extension already stored in
            // gdFoto.
            if (pbFoto.Image != null && pbFoto.Tag == null)
            {
                if (string.IsNullOrEmpty(gdFoto) || Estado == 1)
                {
                    gdFoto = attachFile.Upload(pbFoto.ImageLocation).FullFileId;
                }
                else if (!string.IsNullOrEmpty(gdFoto) && Estado == 2)
                {
                    byte[] foto = _ixvivex.Tauro.Funcoes.BinaryToByte(pbFoto.ImageLocation);
                    string _IdAttachFile = gdFoto.Split('.')[0];
                    string _Extensao = gdFoto.Split('.')[1];
                    attachFile.UploadUpdate(foto, _IdAttachFile, _Extensao);
                }
            }
            else if (pbFoto.Image == null && !string.IsNullOrEmpty(gdFoto))
            {
                // An emptied picture deletes the attachment and clears gdFoto, so a second call
                // finds nothing to delete.
                string _IdAttachFile = gdFoto.Split('.')[0];
                attachFile.Excluir(_IdAttachFile);
                gdFoto = null;
            }
        }
        #endregion

        private void getCarregaListaFator(DataTable dt, AdvTree aT)
        {
            // Rebuilds aT as factor types with their factors as checkable children, for the type
            // selected in dlTipoImovel, checking each factor that dt lists for the same type. The
            // work is queued on a task but runs wholly on the UI thread through Invoke, so the
            // query holds the form while it runs. With no type selected the tree is left empty.
            Task.Factory.StartNew(() =>
            {
                Invoke(new Action(() =>
                {

                    aT.Nodes.Clear();
                    if (dlTipoImovel.SelectedValue != null && !string.IsNullOrEmpty(dlTipoImovel.SelectedValue.ToString().Trim()))
                    {
                        try
                        {


                           
                            Hashtable table = new Hashtable();

                            table["nu_cnpj"] = frmPrincipal.nu_cnpj;
                            // Convert.ToInt32 throws on a non-numeric selected value; the catch
                            // below turns that into the task's failure.
                            table["sq_tipoImovel"] = Convert.ToInt32((dlTipoImovel.SelectedValue.ToString()));
                           
                            // Rows of dtTipoFator carry both type and factor columns, so a type
                            // can repeat across rows, which is why parents are deduplicated below.
                            dtTipoFator = TipoFator.ConsultarTipofatorFator("", table);

                            for (int i = 0; i < dtTipoFator.Rows.Count; i++)
                            {
                                // Adicionando Noh Principal
                                Node nPrincipal = new Node(dtTipoFator.Rows[i]["nm_tipoFator"].ToString());
                                nPrincipal.Name = dtTipoFator.Rows[i]["sq_tipoFator"].ToString();
                                // Find by Name without searching children keeps one parent per
                                // type: when two rows share type 1, the second finds node "1" and
                                // is skipped, because the first pass already added every factor of
                                // that type.
                                if (aT.Nodes.Find(nPrincipal.Name, false).Length == 0)
                                {
                                    int intNoh = aT.Nodes.Add(nPrincipal);
                                    aT.Nodes[intNoh].ImageIndex = 0;
                                    aT.Nodes[intNoh].Tag = "TipoFator";

                                    // Adicionando Nohs filhos
                                    DataRow[] pesquisa = dtTipoFator.Select("sq_tipoFator = '" + nPrincipal.Name + "'", "nm_tipoFator asc");
                                    for (int j = 0; j < pesquisa.Length; j++)
                                    {
                                        Node nFator = new Node();
                                        nFator.NodeClick += new EventHandler(NohFator_NodeClick);

                                        nFator.Name = pesquisa[j]["sq_fator"].ToString();
                                        aT.Nodes[intNoh].Nodes.Add(nFator);

                                        // The parent was just created and its children are added
                                        // in order, so Nodes[j] is the nFator added above.
                                        aT.Nodes[intNoh].Nodes[j].ImageIndex = 1;
                                        aT.Nodes[intNoh].Nodes[j].Tag = "Fator";
                                        aT.Nodes[intNoh].Nodes[j].Text = pesquisa[j]["nm_fator"].ToString();
                                        aT.Nodes[intNoh].Nodes[j].CheckBoxVisible = true;
                                        aT.Nodes[intNoh].Nodes[j].CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
                                        
                                        // dt is optional: with null every factor stays unchecked.
                                        // The filter compares ids without quotes, so they must be
                                        // numeric, and it stays set on dt.DefaultView after this
                                        // method returns.
                                        if (dt != null)
                                        {
                                            dt.DefaultView.RowFilter = "sq_tipoFator = " + nPrincipal.Name + " and sq_fator = " + nFator.Name;
                                            if (dt.DefaultView.Count > 0)
                                            {
                                                aT.Nodes[intNoh].Nodes[j].Checked = true;
                                            }
                                        }
                                    }
                                }
                            }
                            aT.ExpandAll();
                        }
                        catch (Exception e)
                        {
                            // Only the message is kept. Invoke rethrows the exception on the
                            // task's thread, which faults the task so the continuation below
                            // reports it.
                            throw new Exception(e.Message);
                        }
                    }
                }));
            }).ContinueWith((task) =>
            {
                // Runs after the task whether it succeeded or failed; only a fault is passed to
                // TratarExcecao.
                if (task.Exception != null) _ixvivex.Tauro.Funcoes.TratarExcecao(task.Exception);
            });
        }

        private void NohFator_NodeClick(object sender, EventArgs e)
        {
            // This handler only ever checks the clicked factor; it never unchecks one.
            Node dtNode = sender as Node;
            dtNode.Checked = true;
        }

        private void cbbTipo_SelectedValueChanged(object sender, EventArgs e)
        {
           
        }

        #region Botões

        private void btnOperacao(object sender, EventArgs e)
        {
            // Inserts the text of an operator button into the formula box named by the button's
            // Tag; a label containing "Espaço _" inserts just "_". Find returns an empty array
            // when no control has that name, so the Tag must name an existing RichTextBox.
            if (sender is Button)
            {
                string Nome = ((Button)sender).Name;
                string TB_Formula = ((Button)sender).Tag.ToString();
                Control.ControlCollection cc = Controls;
                var ctrls = cc.Find(TB_Formula, true);
                if (ctrls[0] != null)
                {
                    int pos = ((RichTextBox)ctrls[0]).SelectionStart;

                    if (pos == 0)
                    {
                        PosicionarCursorNoFinal((RichTextBox)ctrls[0]);
                    }

                    AnalisarFormula(((Button)sender).Text.Replace("Espaço _", "_"), (RichTextBox)ctrls[0]);

                    // The caret moves one place past the position read before insertion, matching
                    // a one-character token.
                    PosicionarCursorNaPosicao((RichTextBox)ctrls[0], pos + 1);
                }
            }
        }

        private void PosicionarCursorNoFinal(RichTextBox richTextBox)
        {
            richTextBox.Focus();
            int pos = richTextBox.Text.Length;
            richTextBox.SelectionStart = pos;
            richTextBox.ScrollToCaret();
        }

        private void PosicionarCursorNaPosicao(RichTextBox richTextBox, int pos)
        {
            richTextBox.Focus();
            richTextBox.SelectionStart = pos;
            richTextBox.ScrollToCaret();
        }

        /// <summary>
        /// Realiza as verificações de acordo com a precedência dos caracter.
        /// </summary>
        /// <param name="valor"></param>
        /// <param name="richTextBox"></param>
        private void AnalisarFormula(string valor, RichTextBox richTextBox)
        {
            // posicaoErro stays -1 while the formula is valid; otherwise it is the index, in the
            // space-free text, from which MarcarTexto paints red.
            int posicaoErro = -1;
            // An empty box accepts only a token starting with '(', '{' or a digit; anything else
            // clears the box, and in both cases the method returns without the checks below.
            if (richTextBox.Text.Trim().Equals("") && valor != null)
            {
                if (EncontrouExpressao(valor, @"^[({0-9]"))
                {
                    richTextBox.Text += valor;

                    // Verifica se a caixa de texto é Taxa Adicional e valida o valor que está sendo digitado
                    if (richTextBox.Name.Trim().Equals("txtFormulaTaxaAdicional") && EncontrouExpressao(valor, @"^[({]") && !valor.Equals("{V}") && !valor.Equals("{A}") && !valor.Equals("{D}"))
                    {
                        posicaoErro = 0;
                    }

                    if (posicaoErro > -1)
                    {
                        MarcarTexto(posicaoErro, richTextBox);
                    }
                    else
                    {
                        ResetarMarcacao(richTextBox);
                    }
                }
                else
                {
                    richTextBox.Text = "";
                }
                return;
            }
            else if (valor != null)
            {
                // A null valor skips insertion and only re-validates the current text, as the
                // key-press handler does for backspace and space.
                int posicaoCursor = richTextBox.SelectionStart;

                InserirNaPosicao(richTextBox.Text, valor, posicaoCursor, richTextBox);

                PosicionarCursorNaPosicao(richTextBox, posicaoCursor + 1);
            }

            // Spaces are dropped before checking, so every error position below indexes the
            // space-free text.
            String formulaSemEspacos = richTextBox.Text.Trim().Replace(" ", "");

            if (formulaSemEspacos.Length > 1)
            {
                // Verifica se a fórmula continua válida
                for (int i = 0; i < formulaSemEspacos.Length; i++)
                {
                    if (i + 1 < formulaSemEspacos.Length)
                    {
                        // The shared posicaoCursor field tells VerificarEntradas how much text
                        // precedes the second character of the pair; the first failing pair marks
                        // its second character.
                        this.posicaoCursor = i + 1;
                        if (!VerificarEntradas(formulaSemEspacos[i].ToString(), formulaSemEspacos[i + 1].ToString(), richTextBox))
                        {
                            posicaoErro = i + 1;
                            break;
                        }
                    }
                    else
                    {
                        // Reaching the last character, the formula must not end in '_', '.', an
                        // operator, '(' or '{'.
                        if (EncontrouExpressao(formulaSemEspacos[i].ToString(), @"^[_.+\-*/({]"))
                        {
                            posicaoErro = i;
                            break;
                        }
                    }
                }

                // Bracket balance overrides any position found above. With more '(' than ')', the
                // walk stops at the last '(': for "(1+(2" there are two, the count reaches 0 at
                // index 3, and the text is marked red from there.
                int abrir = ObterQtdeCaracter(richTextBox.Text, "(");
                int fechar = ObterQtdeCaracter(richTextBox.Text, ")");

                // Se é maior que 0 é pq esta com erro
                if (fechar < abrir)
                {
                    for (int i = 0; i < formulaSemEspacos.Length; i++)
                    {
                        if (formulaSemEspacos[i].ToString().Equals("("))
                        {
                            abrir--;
                        }

                        if (abrir == 0)
                        {
                            posicaoErro = i;
                            break;
                        }
                    }
                }
                else
                {
                    // Braces are counted only when no ')' is missing, and the walk likewise stops
                    // at the last '{'.
                    abrir = ObterQtdeCaracter(richTextBox.Text, "{");
                    fechar = ObterQtdeCaracter(richTextBox.Text, "}");

                    if (fechar < abrir)
                    {
                        for (int i = 0; i < formulaSemEspacos.Length; i++)
                        {
                            if (formulaSemEspacos[i].ToString().Equals("{"))
                            {
                                abrir--;
                            }

                            if (abrir == 0)
                            {
                                posicaoErro = i;
                                break;
                            }
                        }
                    }
                }
            }
            else if (formulaSemEspacos.Length == 1)
            {
                // A lone character fails when it is '_', '.', an operator, '(' or '{'.
                if (EncontrouExpressao(formulaSemEspacos[0].ToString(), @"^[_.+\-*/({]"))
                {
                    posicaoErro = 0;
                }
            }

            if (posicaoErro > -1)
            {
                // On error the text is rewritten without spaces so that the positions computed
                // above match the painted range; a valid formula keeps its spaces.
                richTextBox.Text = formulaSemEspacos;
                MarcarTexto(posicaoErro, richTextBox);
            }
            else
            {
                ResetarMarcacao(richTextBox);
            }
        }

        /// <summary>
        /// Verifica se existe a expressão de acordo com a Expressão Regular passado como parametro.
        /// </summary>
        /// <param name="texto"></param>
        /// <param name="er"></param>
        /// <returns></returns>
        private bool EncontrouExpressao(string texto, string er)
        {
            // Most patterns passed here start with ^ and hold a single character class, so they
            // test only the first character of texto.
            return Regex.IsMatch(texto, er);
        }

        /// <summary>
        /// Insere um caracter na posição especifica do no texto.
        /// </summary>
        /// <param name="texto"></param>
        /// <param name="valor"></param>
        /// <param name="posicao"></param>
        private void InserirNaPosicao(string texto, string valor, int posicao, RichTextBox richTextBox)
        {
            // Rebuilds the text, appending valor right after the character at posicao - 1. For
            // "12", "+" and posicao 1 the result is "1+2"; posicao equal to the length appends at
            // the end, while posicao 0 or beyond the length leaves the text without valor.
            string formula = "";

            for (int i = 0; i < texto.Length; i++)
            {
                if (i == posicao - 1)
                {
                    formula += texto[i].ToString() + valor;
                }
                else
                {
                    formula += texto[i].ToString();
                }
            }
            richTextBox.Text = formula;
        }

        /// <summary>
        /// Obter a posição do cursor do último caracter valido da fórmula, não sendo espaço.
        /// </summary>
        /// <param name="texto">Texto será pesquisado usando o stringBuilder</param>
        /// <param name="qtdCaracters">Quantidade de caracteres no texto</param>
        /// <returns></returns>
        private int ObterPosicaoCaracterValido(string texto, int qtdCaracters)
        {
            // Returns the index of the qtdCaracters-th non-space character counted from the end,
            // the caret position that keeps that many characters after it. For "1 + 2" and 2 the
            // walk meets '2', then '+', and returns 2; with 0 it returns the length, and when
            // fewer such characters exist it returns 0.
            int posicaoCaracteValido = 0;

            if (qtdCaracters != 0)
            {
                int contCaracterValido = 0;
                for (int i = texto.Length - 1; i >= 0; i--)
                {
                    if (!texto[i].Equals(' '))
                    {
                        contCaracterValido++;
                    }

                    if (contCaracterValido == qtdCaracters)
                    {
                        posicaoCaracteValido = i;
                        break;
                    }
                }
            }
            else
            {
                posicaoCaracteValido = texto.Length;
            }

            return posicaoCaracteValido;
        }

        /// <summary>
        /// Retorna a quantidade de caracteres validos de acordo com a posição informada
        /// </summary>
        /// <param name="texto"></param>
        /// <param name="pos"></param>
        /// <returns></returns>
        private int ObterQtdeCaracteresValidos(string texto, int pos)
        {
            // Counts non-space characters from pos to the end; pos beyond the text length makes
            // Substring throw. Ignoring spaces keeps the count valid after AnalisarFormula strips
            // them.
            return texto.Substring(pos).Replace(" ", "").Length;
        }
        #region Marcação do texto

        /// <summary>
        /// Seleciona texto de acordo com a posição informada
        /// </summary>
        /// <param name="posicao"></param>
        private void MarcarTexto(int posicao, RichTextBox richTextBox)
        {
            // Paints the whole text black, then from posicao to the end red, and puts the caret
            // back where it was with nothing selected; statusFormula becomes false.
            int selecaoAtual = richTextBox.SelectionStart;
            richTextBox.SelectAll();
            richTextBox.SelectionColor = Color.Black;
            richTextBox.Select(posicao, richTextBox.Text.Substring(posicao).Length);
            richTextBox.SelectionColor = Color.Red;

            richTextBox.SelectionStart = selecaoAtual;
            richTextBox.Select(selecaoAtual, 0);

            statusFormula = false;
        }

        /// <summary>
        /// Desmarca o texto
        /// </summary>
        private void ResetarMarcacao(RichTextBox richTextBox)
        {
            // Removes any red marking while keeping the caret in place, and sets statusFormula to
            // true.
            int selecaoAtual = richTextBox.SelectionStart;
            richTextBox.SelectAll();
            richTextBox.SelectionColor = Color.Black;
            richTextBox.SelectionStart = selecaoAtual;
            richTextBox.Select(selecaoAtual, 0);

            statusFormula = true;
        }

        #endregion

        /// <summary>
        /// Realiza as verificações de precedência da fórmula passada como parametro
        /// </summary>
        /// <param name="anterior"></param>
        /// <param name="entrada"></param>
        /// <returns></returns>
        private bool VerificarEntradas(string anterior, string entrada, RichTextBox richTextBox)
        {
            // Decides whether entrada may follow anterior. anterior is classed as operator 1, '('
            // 2, ')' or '%' 3, '}' 4, '{' 5, digit 6, '.' 7 or letter 8; anything else, such as
            // '_' or ',', falls to 0, which always fails.
            string expressaoFechaChave = "";
            string teste = "";
            int contAbreChave = 0;
            int contAbreParentese = 0;
            int contFechaParentese = 0;

            teste = EncontrouExpressao(anterior, @"^[+\-*/]") ? "1" :
                EncontrouExpressao(anterior, @"^[(]") ? "2" :
                EncontrouExpressao(anterior, @"^[)%]") ? "3" :
                EncontrouExpressao(anterior, @"^[}]") ? "4" :
                EncontrouExpressao(anterior, @"^[{]") ? "5" :
                EncontrouExpressao(anterior, @"^[0-9]") ? "6" :
                EncontrouExpressao(anterior, @"^[A-Z]") ? "8" :
                EncontrouExpressao(anterior, @"^[a-z]") ? "8" :
                EncontrouExpressao(anterior, @"^[.]") ? "7" :
                "0";
            switch (teste)
            {
                case "1":
                    // Caso o último digitado é sinal de aritimética ex.: + - * /
                    // Caso o digitado é Abre Chave, Aspas ou Numero
                    return EncontrouExpressao(entrada, @"^[({0-9]");
                case "2":
                    // Caso o último digitado é Abre Parentese
                    // Caso o digitado é Aspas ou Numero
                    return EncontrouExpressao(entrada, @"^[{0-9]");
                case "3":
                    // Caso o último digitado é Fecha Parentese
                    if (EncontrouExpressao(entrada, @"^[)]"))
                    {
                        // A second ')' passes only when the text before posicaoCursor has more '('
                        // than ')': in "(1+(2))" the pair at index 5 sees "(1+(2)", two against
                        // one, and passes.
                        contAbreParentese = ObterQtdeCaracter(richTextBox.Text.Substring(0, posicaoCursor), "(");
                        contFechaParentese = ObterQtdeCaracter(richTextBox.Text.Substring(0, posicaoCursor), ")");
                        return contAbreParentese > contFechaParentese;
                    }
                    // Caso o digitado é Aspas sinal de aritimética ex.: + - * /  ou Numero
                    return EncontrouExpressao(entrada, @"^[+\-*/) ]");
                case "4":
                    // Caso o último digitado é Fecha Chave
                    // Caso o digitado é Fecha Chave, Aspas, sinal de aritmética ou sinal de percentual
                    contAbreChave = ObterQtdeCaracter(richTextBox.Text.Substring(0, posicaoCursor), "(") - ObterQtdeCaracter(richTextBox.Text.Substring(0, posicaoCursor), ")");
                    expressaoFechaChave = contAbreChave > 0 ? @"\)" : "";

                    return EncontrouExpressao(entrada, @"^[+\-*/ " + expressaoFechaChave + "]");
                case "5":
                    // Caso o último digitado é Aspas
                    // Caso o digitado é Caracter válido entre as chaves
                    return EncontrouExpressao(entrada, @"^[-ABCDEGLMNIPQRSTUVX0-9]");
                case "6":
                    // Caso o último digitado é Número
                    // Caso o digitado é vírgula, número, sinal de aritmética, Fecha Chave ou sinal de percentual
                    // Case the last typed is a number
                    // Case type is comma, number, math symbol, close key or percentage sign
                    return EncontrouExpressao(entrada, @"^[0-9%}.0-9+\-*/ \.)]");
                case "7":
                    // Caso o último digitado é vírgula
                    // Caso o digitado é número
                    return EncontrouExpressao(entrada, @"^[0-9]");
                case "8":
                    // Caso o último digitado é Chave com variável
                    // Caso o digitado é Fecha Chave
                    return EncontrouExpressao(entrada, @"^[}]");
                case "9":
                    // Caso o último digitado é Número exponencial
                    // Caso o digitado é Número
                    return EncontrouExpressao(entrada, @"[0-9]");
                case "10":
                    // Caso o último digitado é Abre Parentese
                    // Caso o digitado é Abre Parentese
                    return EncontrouExpressao(entrada, @"^[(]");
                case "11":
                    // Caso o último digitado é Fecha Parentese
                    // Caso o digitado é Fecha Parentese
                    return EncontrouExpressao(entrada, @"^[)]");
                case "12":
                    // Caso o último digitado é Abre Chave
                    // Caso o digitado é Abre Parentese
                    return EncontrouExpressao(entrada, @"^[{]");
                case "14":
                    // Caso o último digitado é Ponto ou Abre Chave
                    // Caso o digitado é vírgula
                    return EncontrouExpressao(entrada, @"^[\._{]");
                default:
                    return false;

            }

        }

        /// <summary>
        /// Obtém a quantidade de caracteres em um objeto
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="caracter"></param>
        /// <returns></returns>
        private int ObterQtdeCaracter(string obj, string caracter)
        {
            // Counts how often caracter appears in obj; caracter must be exactly one character or
            // char.Parse throws.
            char[] ch = obj.ToCharArray();
            int cont = 0;

            foreach (char c in ch)
            {
                cont += c.Equals(char.Parse(caracter)) ? 1 : 0;
            }
            return cont;
        }

        private void btnItemFormula_Click(object sender, EventArgs e)
        {
            // Inserts a variable token from a Button, ToolStripMenuItem or DotNetBar ButtonItem
            // whose Tag names the target box. The token is the last four characters of the item's
            // text, trimmed, so a text ending in " {V}" inserts "{V}"; a text shorter than four
            // characters makes Substring throw. Any other sender leaves texto empty and nothing
            // happens.
            string texto = "";
            string nomeTextBox = "";

            if (sender is System.Windows.Forms.Button)
            {
                texto = ((Button)sender).Text;
                nomeTextBox = ((Button)sender).Tag.ToString();
            }
            else if (sender is System.Windows.Forms.ToolStripMenuItem)
            {
                texto = ((ToolStripMenuItem)sender).Text;
                nomeTextBox = ((ToolStripMenuItem)sender).Tag.ToString();
            }
            else if (sender is DevComponents.DotNetBar.ButtonItem)
            {
                texto = ((DevComponents.DotNetBar.ButtonItem)sender).Text;
                nomeTextBox = ((DevComponents.DotNetBar.ButtonItem)sender).Tag.ToString();
            }

            if (!string.IsNullOrEmpty(texto))
            {
                Control.ControlCollection cc = Controls;
                var ctrls = cc.Find(nomeTextBox, true);
                // As in btnOperacao, the Tag must name an existing control, since an empty Find
                // result has no element 0.
                if (ctrls[0] != null)
                {
                    int pos = ((RichTextBox)ctrls[0]).SelectionStart;

                    if (pos == 0)
                    {
                        PosicionarCursorNoFinal((RichTextBox)ctrls[0]);
                    }

                    AnalisarFormula((texto.Substring(texto.Length - 4, 4)).Trim(), (RichTextBox)ctrls[0]);

                    PosicionarCursorNaPosicao((RichTextBox)ctrls[0], pos + 4);
                }
            }
        }
        #endregion

        #region Eventos TextBox

        private void txtFormula_Leave(object sender, EventArgs e)
        {
            if (sender is RichTextBox)
            {
                // Keeps the caret position when the box loses focus, in the same field
                // VerificarEntradas reads.
                posicaoCursor = ((RichTextBox)sender).SelectionStart;
            }
        }

        private void txtFormula_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (sender is RichTextBox)
            {
                // KeyPress runs before the box applies the key. The long test below is false only
                // for backspace and space, so every other key takes the first branch.
                int pos = ((RichTextBox)sender).SelectionStart;
                posicaoCursor = pos;

                if (!(((e.KeyChar == 8 || e.KeyChar == '.' || e.KeyChar == ' ') && (
                        e.KeyChar != '.' &&
                        e.KeyChar != 'V' &&
                        e.KeyChar != 'v' &&
                        e.KeyChar != 'R' &&
                        e.KeyChar != 'r' &&
                        e.KeyChar != 'D' &&
                        e.KeyChar != 'd' &&
                        e.KeyChar != 'L' &&
                        e.KeyChar != 'l' &&
                        e.KeyChar != 'M' &&
                        e.KeyChar != 'm' &&
                        e.KeyChar != 'A' &&
                        e.KeyChar != 'a' &&
                        e.KeyChar != 'B' &&
                        e.KeyChar != 'b' &&
                        e.KeyChar != 'C' &&
                        e.KeyChar != 'c' &&
                        e.KeyChar != 'E' &&
                        e.KeyChar != 'e' &&
                        e.KeyChar != 'G' &&
                        e.KeyChar != 'g' &&
                        e.KeyChar != 'N' &&
                        e.KeyChar != 'n' &&
                        e.KeyChar != 'I' &&
                        e.KeyChar != 'i' &&
                        e.KeyChar != 'P' &&
                        e.KeyChar != 'p' &&
                        e.KeyChar != 'Q' &&
                        e.KeyChar != 'q' &&
                        e.KeyChar != 'R' &&
                        e.KeyChar != 'r' &&
                        e.KeyChar != 'S' &&
                        e.KeyChar != 's' &&
                        e.KeyChar != 'T' &&
                        e.KeyChar != 't' &&
                        e.KeyChar != 'U' &&
                        e.KeyChar != 'u' &&
                        e.KeyChar != 'V' &&
                        e.KeyChar != 'v' &&
                        e.KeyChar != 'X'))) || e.KeyChar == 'x')
                {

                    // Lower-case letters are raised to capitals. Handled = true stops the box from
                    // inserting the key itself, so a key reaches the text only through
                    // AnalisarFormula after passing the pattern below; the rest, such as H, are
                    // dropped.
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

                    e.Handled = true;
                    // Accepts digits, + - * /, braces, parentheses, '.', ',', '%' and the capitals
                    // A B C D E M P S T U V X; txtFormulaTaxaAdicional narrows the letters to A
                    // and V.
                    string expressaoAceitavel = @"^[0-9+\-*/{}().,%A%B%C%D%E%M%P%S%T%U%V%X]";

                    if (((RichTextBox)sender).Name.Trim().Equals("txtFormulaTaxaAdicional"))
                    {
                        expressaoAceitavel = @"^[0-9+\-*/{}().,%A%V]";
                    }

                    if (EncontrouExpressao(e.KeyChar.ToString(), expressaoAceitavel))
                    {
                        // A comma is entered as a decimal point.
                        if (EncontrouExpressao(e.KeyChar.ToString(), @"[,]"))
                        {
                            e.KeyChar = '.';
                        }

                        // Counted before the edit so the caret returns before the same characters
                        // even if spaces are stripped: typing '+' into "1 2" with the caret before
                        // '2' gives "1 +2", one trailing character, and the caret lands before '2'
                        // again.
                        int qtdCaracteresValidos = ObterQtdeCaracteresValidos(((RichTextBox)sender).Text, pos);

                        AnalisarFormula(e.KeyChar.ToString(), ((RichTextBox)sender));

                        int posicao = ObterPosicaoCaracterValido(((RichTextBox)sender).Text, qtdCaracteresValidos);

                        PosicionarCursorNaPosicao((RichTextBox)sender, posicao);
                    }
                }
                else
                {
                    // Backspace and space are left to the box; this re-validation sees the text as
                    // it was before the key is applied.
                    AnalisarFormula(null, ((RichTextBox)sender));
                }

                if (e.KeyChar == 8)
                {
                    // Backspace puts the caret back at pos before the box removes the character on
                    // its left.
                    PosicionarCursorNaPosicao((RichTextBox)sender, pos);
                }
            }
        }

        #endregion

        private void dlSetor_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Clears dlQuadra's value and text each time dlSetor finishes loading its values.
            dlQuadra.SelectedValue = "";
            dlQuadra.SelectedText = "";
        }

        private void dlAgenteImobiliario_AfterLoadedValueMember(object sender, EventArgs e)
        {
        }

        private void warningBox_VisibleChanged(object sender, EventArgs e)
        {
            // While warningBox is shown, the reject, accept, approve and reprove buttons are
            // hidden and btnRejeitarFator is disabled; hiding it shows them and enables
            // btnRejeitarFator again, even if btnReprovar had disabled it.
            btnRejeitarFator.Visible =
                btnRejeitarFator.Enabled =
                btnAceitarArea.Visible =
                btnRejeitarArea.Visible =
                btnAprovar.Visible =
                btnReprovar.Visible = !warningBox.Visible;
        }

        private void gridViewAreaRecadastramento_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            lblTotalRegistrosAreaRecad.Text = "Registros: " + gridViewAreaRecadastramento.Rows.Count.ToString();
        }

        private void btnRejeitarFator_Click(object sender, EventArgs e)
        {
            // While checked, the re-registration factor tree is disabled so its check boxes cannot
            // be changed.
            if (btnRejeitarFator.Checked)
            {
                tvFatorRecadastramento.Enabled = false;
            }
            else
            {
                tvFatorRecadastramento.Enabled = true;
            }
        }

        private void btnAceitarArea_Click(object sender, EventArgs e)
        {
            // Accept and reject are exclusive and shown through selection: accepting selects every
            // re-registration area row in light green, then the other grid is cleared to white and
            // its button unchecked. Unchecking clears this grid's selection too.
            if (btnAceitarArea.Checked)
            {
                gridViewAreaRecadastramento.RowsDefaultCellStyle.SelectionBackColor = System.Drawing.Color.LightGreen;
                gridViewAreaRecadastramento.SelectAll();
            }
            else
            {
                gridViewAreaRecadastramento.RowsDefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
                gridViewAreaRecadastramento.ClearSelection();
            }

            btnRejeitarArea.Checked = false;
            gridViewArea.RowsDefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            gridViewArea.ClearSelection();
        }

        private void btnRejeitarArea_Click(object sender, EventArgs e)
        {
            // Mirrors btnAceitarArea_Click: rejecting selects every row of gridViewArea in light
            // green and clears the re-registration grid.
            if (btnRejeitarArea.Checked)
            {
                gridViewArea.RowsDefaultCellStyle.SelectionBackColor = System.Drawing.Color.LightGreen;
                gridViewArea.SelectAll();
            }
            else
            {
                gridViewArea.RowsDefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
                gridViewArea.ClearSelection();
            }
            btnAceitarArea.Checked = false;
            gridViewAreaRecadastramento.RowsDefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            gridViewAreaRecadastramento.ClearSelection();
        }

        private void btnAprovar_Click(object sender, EventArgs e)
        {
            // Approving clears the old/new highlights and, when no area choice was made, defaults
            // to accepting the re-registration areas by repeating the checked branch of
            // btnAceitarArea_Click, without touching gridViewArea.
            if (btnAprovar.Checked)
            {
                // Limpando highlighterOldAndNew
                highlighterOldNew.ClearAll();

                if (!btnAceitarArea.Checked && !btnRejeitarArea.Checked)
                {
                    btnAceitarArea.Checked = true;
                    #region btnAceitarArea_Click

                    // Mudando a cor para indicar que os itens serão escolhidos
                    gridViewAreaRecadastramento.RowsDefaultCellStyle.SelectionBackColor = System.Drawing.Color.LightGreen;

                    // Selecionando todas as areas de recadastramento
                    gridViewAreaRecadastramento.SelectAll();
                    #endregion
                }
            }

            // Either way the three sub-choices are enabled again and btnReprovar is unchecked,
            // keeping approval and reproval exclusive.
            btnRejeitarArea.Enabled = true;
            btnAceitarArea.Enabled = true;
            btnRejeitarFator.Enabled = true;
            btnReprovar.Checked = false;
        }

        private void btnReprovar_Click(object sender, EventArgs e)
        {
            // Reproving forces both rejections and locks them, and unchecks and disables area
            // acceptance; unchecking resets the three sub-choices to unchecked and enabled.
            // btnAprovar is unchecked in both cases.
            if (btnReprovar.Checked)
            {
                // diminuindo as possibilidades Area Aceitar e Area e Fator Rejeitar
                highlighterOldNew.ClearAll(); btnRejeitarArea.Checked = true;
                btnRejeitarArea.Enabled = false;
                btnAceitarArea.Checked = false;
                btnAceitarArea.Enabled = false;
                btnRejeitarFator.Checked = true;
                btnRejeitarFator.Enabled = false;

                gridViewAreaRecadastramento.RowsDefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
                gridViewAreaRecadastramento.ClearSelection();
            }
            else
            {
                btnRejeitarArea.Checked = false;
                btnRejeitarArea.Enabled = true;

                btnAceitarArea.Checked = false;
                btnAceitarArea.Enabled = true;

                btnRejeitarFator.Checked = false;
                btnRejeitarFator.Enabled = true;
            }
            btnAprovar.Checked = false;
        }

        private void tvFatorRecadastramento_NodeClick(object sender, TreeNodeMouseEventArgs e)
        {
            // Opens menuFator at the click point only for nodes with children, the type nodes, and
            // only when no warning is shown.
            if (!warningBox.Visible)
            {
                if (e.Node != null && e.Node.Nodes.Count > 0)
                {
                    menuFator.Show(tvFatorRecadastramento, e.X, e.Y);
                }
            }
        }

        private void tvFatorRecadastramento_BeforeNodeSelect(object sender, AdvTreeNodeCancelEventArgs e)
        {
            // Leaf factor nodes cannot be selected, so a user can select only type nodes, which
            // rejeitarToolStripMenuItem_Click reads through SelectedNode.
            if (e.Node != null && e.Node.Nodes.Count == 0)
            {
                e.Cancel = true;
            }
        }

        private void tvFator_BeforeNodeSelect(object sender, AdvTreeNodeCancelEventArgs e)
        {
            // The reference tree allows no selection at all.
            e.Cancel = true;
        }

        private void tvFatorRecadastramento_Scroll(object sender, ScrollEventArgs e)
        {
            // Keeps tvFator at the same scroll position as the re-registration tree, as
            // Form1_MouseWheel does.
            tvFator.AutoScroll = true;
            tvFator.AutoScrollPosition = tvFatorRecadastramento.AutoScrollPosition;
        }

        private void rejeitarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reverts the selected type's factors to those in tvFator: all are unchecked, then
            // each child checked under the type at the same position in tvFator checks the child
            // with the same index here. Both trees must list types and factors in the same order,
            // and a type must be selected or SelectedNode is null.
            int position = tvFatorRecadastramento.SelectedNode.Index;
            foreach (DevComponents.AdvTree.Node subItem in tvFatorRecadastramento.SelectedNode.Nodes)
            {
                subItem.Checked = false;
            }

            if (tvFator.Nodes != null && tvFator.Nodes.Count > 0)
            {
                foreach (DevComponents.AdvTree.Node subItem in tvFator.Nodes[position].Nodes)
                {
                    if (subItem.Checked)
                    {
                        tvFatorRecadastramento.SelectedNode.Nodes[subItem.Index].Checked = true;
                    }
                }
            }
        }
    }
}

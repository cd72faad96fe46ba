using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using _ixvivex.Dados;

namespace _ixvivex.Tauro
{
    /// <summary>
    /// Funções de apoio às telas: ativar/limpar campos, mensagens, meses, datas, imagens e versão do sistema.
    /// </summary>
    public static class Funcoes
    {
        #region Enumerações

        /// <summary>
        /// Situação do código digitado, para a mensagem do rótulo ao lado do campo (MensagemInexistente).
        /// </summary>
        public enum tipoExistente
        {
            Inexistente = 0, inexistente = 0, Inexiste = 0, INEXISTENTE = 0, NaoExiste = 0, NAO_EXISTE = 0,
            NaoExistente = 0, isInexistente = 0, OBJ_INEXISTENTE = 0, Negativo = 0, N = 0, None = 0, New = 0,
            Existente = 1, existente = 1, Existe = 1, existe = 1, EXISTE = 1, EhExistente = 1, isExistente = 1,
            OBJ_EXISTENTE = 1, Positivo = 1, sim = 1, Pai = 1, Conta = 1, ManterExistentes = 1,
            outroExercicio = 2,
            ContaRecLanc = 3,
            inexistente_cancel = 4,
            Sucesso = 5,
            Insucesso = 6
        }

        public enum Estado { Incluir = 1, Alterar = 2 }

        public enum Modo { Inclusao = 1, Alteracao = 2 }

        /// <summary>
        /// Funções especiais (a tela de lançamentos da folha dá a elas um nome curto).
        /// </summary>
        public static class SpecialFunctions
        {
        }

        public enum tipoEstado { estadoIncluir = 1, estadoEditar = 2 }

        /// <summary>
        /// Estados de edição do cadastro padrão, comparados com o Estado (int) da tela: inclusão e alteração.
        /// </summary>
        public static class tipoEstados_CadPadrao
        {
            public const int novoRegistro = 1;
            public const int naoEditando = 2;
        }

        /// <summary>
        /// Valor da coluna im_StatusAlterar das linhas a executar na alteração em cascata.
        /// </summary>
        public const bool imAlterarExec = true;

        #endregion

        #region Campos da tela

        /// <summary>
        /// Controles que não se ativam/limpam ao percorrer um contêiner: barras de ferramentas e a aba de consulta.
        /// </summary>
        private static bool Ignorar(Control controle)
        {
            return controle is ToolStrip || controle is Label
                || (controle is TabPage && controle.Name.Equals("tabConsulta", StringComparison.OrdinalIgnoreCase));
        }

        private static bool Conteiner(Control controle)
        {
            return controle.HasChildren && !(controle is DataGridView) && (controle is Form || controle is TabControl || controle is TabPage
                || controle is GroupBox || controle is Panel || controle is SplitContainer || controle is SplitterPanel
                || controle.GetType().Namespace == "System.Windows.Forms" || controle.GetType().Name.Contains("Panel")
                || controle.GetType().Name.Contains("Group") || controle.GetType().Name.Contains("Tab"));
        }

        /// <summary>
        /// Ativa ou desativa o controle; num contêiner (tela, aba, grupo, painel) ativa os campos de dentro.
        /// </summary>
        public static void AtivarCampo(Control controle, bool ativo)
        {
            if (controle == null) return;
            if (Conteiner(controle))
            {
                foreach (Control filho in controle.Controls)
                    if (!Ignorar(filho)) AtivarCampo(filho, ativo);
                return;
            }
            controle.Enabled = ativo;
        }

        public static void AtivarCampo(Control[] controles, bool ativo)
        {
            foreach (Control controle in controles) AtivarCampo(controle, ativo);
        }

        /// <summary>
        /// Ativa ou desativa os campos ou os botões da barra de ferramentas (toolStrip.Items[...]) passados.
        /// </summary>
        public static void AtivarCampo(Component c1, Component c2, bool ativo) { AtivarCampo(new[] { c1, c2 }, ativo); }

        public static void AtivarCampo(Component c1, Component c2, Component c3, bool ativo) { AtivarCampo(new[] { c1, c2, c3 }, ativo); }

        public static void AtivarCampo(Component c1, Component c2, Component c3, Component c4, bool ativo) { AtivarCampo(new[] { c1, c2, c3, c4 }, ativo); }

        public static void AtivarCampo(Component c1, Component c2, Component c3, Component c4, Component c5, bool ativo) { AtivarCampo(new[] { c1, c2, c3, c4, c5 }, ativo); }

        private static void AtivarCampo(Component[] componentes, bool ativo)
        {
            foreach (Component componente in componentes)
            {
                if (componente is ToolStripItem) AtivarCampo((ToolStripItem)componente, ativo);
                else AtivarCampo(componente as Control, ativo);
            }
        }

        public static void AtivarCampo(ToolStripItem[] itens, bool ativo)
        {
            foreach (ToolStripItem item in itens)
                if (item != null) item.Enabled = ativo;
        }

        public static void AtivarCampo(ToolStripItem item, bool ativo)
        {
            if (item != null) item.Enabled = ativo;
        }

        /// <summary>
        /// Limpa o campo; num contêiner limpa os campos de dentro (os rótulos só quando passados diretamente).
        /// </summary>
        public static void LimparCampo(this Control controle)
        {
            Limpar(controle, true);
        }

        public static void LimparCampo(params Control[] controles)
        {
            foreach (Control controle in controles) Limpar(controle, true);
        }

        internal static void Limpar(Control controle, bool direto)
        {
            if (controle == null) return;
            MethodInfo clear = controle.GetType().GetMethod("Clear", Type.EmptyTypes);
            if (controle is TextBoxBase) controle.Text = string.Empty;
            else if (controle is ComboBox)
            {
                ComboBox combo = (ComboBox)controle;
                // a lista ligada a uma tabela (DataSource) fica na opção em que está: as telas leem SelectedValue dela
                // no SelectedIndexChanged e na gravação sem conferir se há seleção
                if (combo.DataSource == null) combo.SelectedIndex = -1;
                if (combo.DropDownStyle != ComboBoxStyle.DropDownList) combo.Text = string.Empty;
            }
            else if (controle is CheckBox) ((CheckBox)controle).Checked = false;
            else if (controle is NumericUpDown) ((NumericUpDown)controle).Value = ((NumericUpDown)controle).Minimum;
            else if (controle is Label) { if (direto) controle.Text = string.Empty; }
            else if (controle is PictureBox) ((PictureBox)controle).Image = null;
            else if (controle is DataGridView || controle is ListControl || controle is ButtonBase || controle is DateTimePicker) { }
            else if (controle is Components.MaskDate) controle.Text = string.Empty;
            else if (controle.GetType().Namespace != null && controle.GetType().Namespace.StartsWith("_ixvivex.Tauro") && clear != null)
                clear.Invoke(controle, null);
            else if (Conteiner(controle))
            {
                foreach (Control filho in controle.Controls)
                    if (!(filho is ToolStrip) && !(filho is TabPage && filho.Name.Equals("tabConsulta", StringComparison.OrdinalIgnoreCase)))
                        Limpar(filho, false);
            }
        }

        /// <summary>
        /// Põe o foco no campo, trazendo à frente a aba que o contém.
        /// </summary>
        public static void FocarCampo(this Control controle)
        {
            if (controle == null) return;
            for (Control pai = controle.Parent; pai != null; pai = pai.Parent)
            {
                if (pai is TabPage && pai.Parent is TabControl)
                    ((TabControl)pai.Parent).SelectedTab = (TabPage)pai;
            }
            controle.Focus();
        }

        /// <summary>
        /// Mostra no rótulo ao lado do código se ele existe: "Inexistente" em vermelho, ou o texto do rótulo em preto.
        /// </summary>
        public static void MensagemInexistente(this Label rotulo, tipoExistente tipo = tipoExistente.Existente)
        {
            if (rotulo == null) return;
            switch (tipo)
            {
                case tipoExistente.Existente:
                case tipoExistente.Sucesso:
                case tipoExistente.ContaRecLanc:
                    rotulo.ForeColor = SystemColors.ControlText;
                    if (tipo == tipoExistente.ContaRecLanc && rotulo.Text.Length == 0) goto default;
                    break;
                case tipoExistente.outroExercicio:
                    rotulo.ForeColor = Color.Red;
                    rotulo.Text = "Inexistente no exercício";
                    break;
                case tipoExistente.inexistente_cancel:
                    rotulo.ForeColor = SystemColors.ControlText;
                    rotulo.Text = string.Empty;
                    break;
                case tipoExistente.Insucesso:
                    rotulo.ForeColor = Color.Red;
                    break;
                default:
                    rotulo.ForeColor = Color.Red;
                    rotulo.Text = "Inexistente";
                    break;
            }
        }

        /// <summary>
        /// Tag (nome do relatório) do botão de opção marcado dentro do contêiner.
        /// </summary>
        public static string RadioButtonTag(this Control conteiner)
        {
            foreach (Control controle in conteiner.Controls)
            {
                RadioButton radio = controle as RadioButton;
                if (radio != null && radio.Checked) return radio.Tag == null ? string.Empty : radio.Tag.ToString();
                if (controle.HasChildren)
                {
                    string tag = RadioButtonTag(controle);
                    if (!string.IsNullOrEmpty(tag)) return tag;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Verdadeiro quando todos os campos obrigatórios do contêiner estão preenchidos.
        /// </summary>
        public static bool IsValid(this Control conteiner)
        {
            return _ixvivex.Tauro.Validations.RequiredControls.IsValid(conteiner);
        }

        public static void AdicionarTab(this TabControl abas, params Control[] paginas)
        {
            foreach (Control pagina in paginas)
            {
                TabPage tab = pagina as TabPage;
                if (tab != null && !abas.TabPages.Contains(tab)) abas.TabPages.Add(tab);
            }
        }

        public static void RemoverTab(this TabControl abas, params Control[] paginas)
        {
            foreach (Control pagina in paginas)
            {
                TabPage tab = pagina as TabPage;
                if (tab != null && abas.TabPages.Contains(tab)) abas.TabPages.Remove(tab);
            }
        }

        #endregion

        #region Exceções

        /// <summary>
        /// Mostra ao usuário a mensagem do erro.
        /// </summary>
        public static void TratarExcecao(Exception excecao)
        {
            TratarExcecao(null, excecao);
        }

        public static void TratarExcecao(string mensagem, Exception excecao)
        {
            Exception interna = excecao;
            while (interna != null && interna.InnerException != null && (interna is TargetInvocationException || interna is AggregateException || string.IsNullOrEmpty(interna.Message)))
                interna = interna.InnerException;
            string texto = string.IsNullOrEmpty(mensagem) ? (interna == null ? string.Empty : interna.Message)
                : mensagem + (interna == null ? string.Empty : Environment.NewLine + Environment.NewLine + interna.Message);
            MessageBox.Show(texto, Constante.TITULO_ERRO, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        #endregion

        #region Textos e números

        private static readonly string[] meses = { "Janeiro", "Fevereiro", "Março", "Abril", "Maio", "Junho", "Julho", "Agosto", "Setembro", "Outubro", "Novembro", "Dezembro" };

        /// <summary>
        /// Nome do mês ("01" ou "1" -> "Janeiro"); o mês 13 é o do ano encerrado ("ENCERRADO") e o 14 o da elaboração do
        /// orçamento ("ORÇAMENTO"), como a janela principal e os parâmetros os mostram.
        /// </summary>
        public static string MesExtenso(this string mes)
        {
            int numero;
            if (mes == null || !int.TryParse(mes.Trim(), out numero) || numero < 1 || numero > 14) return string.Empty;
            return numero == 14 ? "ORÇAMENTO" : numero == 13 ? "ENCERRADO" : meses[numero - 1];
        }

        public static string MesExtenso(this DateTime data)
        {
            return meses[data.Month - 1];
        }

        /// <summary>
        /// Número do mês com dois dígitos ("Março" ou "MARCO" -> "03"); "0" para o que não é nome de mês ("ORÇAMENTO",
        /// "ENCERRADO"), que a janela principal traduz em 14 ou 13.
        /// </summary>
        public static string MesNumerico(string mes)
        {
            if (string.IsNullOrEmpty(mes)) return string.Empty;
            int numero;
            if (int.TryParse(mes.Trim(), out numero)) return numero.ToString("00");
            string nome = NoAccents(mes.Trim()).ToUpperInvariant();
            for (int i = 0; i < meses.Length; i++)
                if (NoAccents(meses[i]).ToUpperInvariant() == nome) return (i + 1).ToString("00");
            return "0";
        }

        /// <summary>
        /// Dias do mês: úteis (true, segunda a sábado) ou domingos (false), para o cálculo do DSR.
        /// </summary>
        public static int QtdeDiasMes(int ano, int mes, bool diasUteis)
        {
            int total = 0;
            for (int dia = 1; dia <= DateTime.DaysInMonth(ano, mes); dia++)
                if ((new DateTime(ano, mes, dia).DayOfWeek != DayOfWeek.Sunday) == diasUteis) total++;
            return total;
        }

        public static string Replicate(string texto, int vezes)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < vezes; i++) sb.Append(texto);
            return sb.ToString();
        }

        public static string preencherZerosAEsquerda(this string texto, int tamanho)
        {
            return (texto ?? string.Empty).PadLeft(tamanho, '0');
        }

        public static string preencherZerosADireita(string texto, int tamanho)
        {
            return (texto ?? string.Empty).PadRight(tamanho, '0');
        }

        public static int ToInt32(this string texto)
        {
            return Convert.ToInt32(texto);
        }

        public static bool IsNull(this object valor)
        {
            return valor == null || valor == DBNull.Value;
        }

        public static string NoAccents(this string texto)
        {
            if (texto == null) return null;
            StringBuilder sb = new StringBuilder();
            foreach (char c in texto.Normalize(NormalizationForm.FormD))
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark) sb.Append(c);
            return sb.ToString().Normalize(NormalizationForm.FormC);
        }

        public static bool contemLetras(string texto)
        {
            return !string.IsNullOrEmpty(texto) && texto.Any(char.IsLetter);
        }

        public static bool contemSinaisPontuacao(string texto)
        {
            return !string.IsNullOrEmpty(texto) && texto.Any(char.IsPunctuation);
        }

        private static string Digitos(string texto)
        {
            return new string((texto ?? string.Empty).Where(char.IsDigit).ToArray());
        }

        private static bool DigitosIguais(string d) { return d.Distinct().Count() == 1; }

        public static bool ValidaCPF(string cpf)
        {
            string d = Digitos(cpf);
            if (d.Length != 11 || DigitosIguais(d)) return false;
            for (int t = 9; t < 11; t++)
            {
                int soma = 0;
                for (int i = 0; i < t; i++) soma += (d[i] - '0') * (t + 1 - i);
                int dv = soma * 10 % 11 % 10;
                if (d[t] - '0' != dv) return false;
            }
            return true;
        }

        public static bool ValidaCNPJ(string cnpj)
        {
            string d = Digitos(cnpj);
            if (d.Length != 14 || DigitosIguais(d)) return false;
            int[] p1 = { 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
            int[] p2 = { 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
            int[][] pesos = { p1, p2 };
            for (int t = 0; t < 2; t++)
            {
                int soma = 0;
                for (int i = 0; i < pesos[t].Length; i++) soma += (d[i] - '0') * pesos[t][i];
                int resto = soma % 11;
                if (d[12 + t] - '0' != (resto < 2 ? 0 : 11 - resto)) return false;
            }
            return true;
        }

        public static bool ValidaPIS(string pis)
        {
            string d = Digitos(pis);
            if (d.Length != 11 || DigitosIguais(d)) return false;
            int[] pesos = { 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
            int soma = 0;
            for (int i = 0; i < 10; i++) soma += (d[i] - '0') * pesos[i];
            int resto = 11 - soma % 11;
            return d[10] - '0' == (resto >= 10 ? 0 : resto);
        }

        private static readonly Dictionary<string, string> federacoes = new Dictionary<string, string>
        {
            { "AC", "Acre" }, { "AL", "Alagoas" }, { "AP", "Amapá" }, { "AM", "Amazonas" }, { "BA", "Bahia" },
            { "CE", "Ceará" }, { "DF", "Distrito Federal" }, { "ES", "Espírito Santo" }, { "GO", "Goiás" },
            { "MA", "Maranhão" }, { "MT", "Mato Grosso" }, { "MS", "Mato Grosso do Sul" }, { "MG", "Minas Gerais" },
            { "PA", "Pará" }, { "PB", "Paraíba" }, { "PR", "Paraná" }, { "PE", "Pernambuco" }, { "PI", "Piauí" },
            { "RJ", "Rio de Janeiro" }, { "RN", "Rio Grande do Norte" }, { "RS", "Rio Grande do Sul" },
            { "RO", "Rondônia" }, { "RR", "Roraima" }, { "SC", "Santa Catarina" }, { "SP", "São Paulo" },
            { "SE", "Sergipe" }, { "TO", "Tocantins" }
        };

        /// <summary>
        /// Nome do estado da federação pela sigla (SE -> "Estado de Sergipe").
        /// </summary>
        public static string GetFederacao(string sgUf)
        {
            string nome;
            if (sgUf == null || !federacoes.TryGetValue(sgUf.Trim().ToUpperInvariant(), out nome)) return string.Empty;
            return "Estado de " + nome;
        }

        #endregion

        #region Tabelas

        /// <summary>
        /// Tabela com uma linha por valor distinto de uma coluna.
        /// </summary>
        public static DataTable SelectDistinct(DataTable origem, string nomeTabela, string coluna)
        {
            // a primeira linha de cada valor, com todas as colunas (os chamadores leem as outras colunas da linha)
            DataTable dt = origem.Clone();
            dt.TableName = nomeTabela;
            HashSet<object> vistos = new HashSet<object>();
            foreach (DataRow row in origem.Rows)
                if (vistos.Add(row[coluna])) dt.ImportRow(row);
            return dt;
        }

        /// <summary>
        /// Lê em tabela um XML de linhas (&lt;row coluna="valor"/&gt;...), atributos ou elementos filhos como colunas.
        /// </summary>
        public static DataTable XmlToDataTable(string xml)
        {
            return XmlToDataTable(xml, new string[0]);
        }

        /// <summary>
        /// Como XmlToDataTable(xml), garantindo as colunas pedidas.
        /// </summary>
        public static DataTable XmlToDataTable(string xml, string[] colunas)
        {
            if (string.IsNullOrWhiteSpace(xml)) return null;
            DataTable dt = new DataTable();
            LerLinhas(xml, dt, null);
            foreach (string coluna in colunas)
                if (!dt.Columns.Contains(coluna)) dt.Columns.Add(coluna);
            return dt;
        }

        /// <summary>
        /// Tabela de detalhe com as linhas XML da coluna de cada linha da tabela mestre, e as demais colunas da mestre.
        /// </summary>
        public static DataTable XmlToDataTable(DataTable mestre, string coluna)
        {
            DataTable dt = new DataTable(coluna);
            foreach (DataRow row in mestre.Rows)
                if (row[coluna] != DBNull.Value) LerLinhas(row[coluna].ToString(), dt, row);
            return dt;
        }

        private static void LerLinhas(string xml, DataTable dt, DataRow mestre)
        {
            if (string.IsNullOrWhiteSpace(xml)) return;
            XmlDocument doc = new XmlDocument();
            string texto = xml.Trim();
            if (texto.StartsWith("<?xml")) texto = texto.Substring(texto.IndexOf("?>") + 2);
            doc.LoadXml("<raiz>" + texto + "</raiz>");
            XmlNode raiz = doc.DocumentElement;
            if (raiz.ChildNodes.Count == 1 && raiz.FirstChild.Attributes != null && raiz.FirstChild.Attributes.Count == 0
                && raiz.FirstChild.ChildNodes.Cast<XmlNode>().All(n => n.NodeType == XmlNodeType.Element && n.HasChildNodes && n.FirstChild.NodeType == XmlNodeType.Element))
                raiz = raiz.FirstChild;
            foreach (XmlNode no in raiz.ChildNodes)
            {
                if (no.NodeType != XmlNodeType.Element) continue;
                Dictionary<string, string> valores = new Dictionary<string, string>();
                foreach (XmlAttribute a in no.Attributes) valores[a.Name] = a.Value;
                foreach (XmlNode f in no.ChildNodes)
                    if (f.NodeType == XmlNodeType.Element) valores[f.Name] = f.InnerText;
                foreach (string nome in valores.Keys)
                    if (!dt.Columns.Contains(nome)) dt.Columns.Add(nome);
                DataRow nova = dt.NewRow();
                foreach (KeyValuePair<string, string> v in valores) nova[v.Key] = v.Value;
                if (mestre != null)
                {
                    foreach (DataColumn c in mestre.Table.Columns)
                    {
                        if (c.ColumnName == dt.TableName || valores.ContainsKey(c.ColumnName)) continue;
                        if (!dt.Columns.Contains(c.ColumnName)) dt.Columns.Add(c.ColumnName, c.DataType);
                        nova[c.ColumnName] = mestre[c];
                    }
                }
                dt.Rows.Add(nova);
            }
        }

        #endregion

        #region Imagens

        public static byte[] ImageToArray(Image imagem)
        {
            if (imagem == null) return null;
            using (MemoryStream ms = new MemoryStream())
            {
                new Bitmap(imagem).Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }

        public static Image ObjectToImage(this object valor)
        {
            byte[] bytes = valor as byte[];
            if (bytes == null || bytes.Length == 0) return null;
            using (MemoryStream ms = new MemoryStream(bytes))
                return new Bitmap(Image.FromStream(ms));
        }

        /// <summary>
        /// Conteúdo do arquivo (imagem escolhida pelo usuário).
        /// </summary>
        public static byte[] BinaryToByte(string caminho)
        {
            if (string.IsNullOrEmpty(caminho) || !File.Exists(caminho)) return null;
            return File.ReadAllBytes(caminho);
        }

        #endregion

        #region Servidor e versão

        /// <summary>
        /// Data e hora do servidor de banco de dados.
        /// </summary>
        public static DateTime DataHoraServidor()
        {
            clsAcessoDados acessoDados = new clsAcessoDados();
            try
            {
                acessoDados.ComandoSql = true;
                return Convert.ToDateTime(acessoDados._ixvivexGetUnicoRegistro("SELECT NOW()"));
            }
            finally
            {
                acessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Pasta do programa, terminada em separador.
        /// </summary>
        public static string getPathByAssembly()
        {
            Assembly assembly = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
            string pasta = Path.GetDirectoryName(assembly.Location);
            return pasta.EndsWith(Path.DirectorySeparatorChar.ToString()) ? pasta : pasta + Path.DirectorySeparatorChar;
        }

        private static System.Configuration.Configuration ConfiguracaoSistema(string sistema)
        {
            string exe = getPathByAssembly() + sistema + ".exe";
            return File.Exists(exe) ? ConfigurationManager.OpenExeConfiguration(exe)
                : ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
        }

        /// <summary>
        /// Versão instalada do sistema: a chave VersaoAtual do seu arquivo de configuração (0 se não houver).
        /// </summary>
        public static int getVersaoAtual(string sistema)
        {
            KeyValueConfigurationElement versao = ConfiguracaoSistema(sistema).AppSettings.Settings["VersaoAtual"];
            int numero;
            return versao != null && int.TryParse(versao.Value, out numero) ? numero : 0;
        }

        /// <summary>
        /// Grava a versão instalada do sistema (chave VersaoAtual do seu arquivo de configuração).
        /// </summary>
        public static void setVersaoAtual(string sistema, int versao)
        {
            System.Configuration.Configuration config = ConfiguracaoSistema(sistema);
            if (config.AppSettings.Settings["VersaoAtual"] == null) config.AppSettings.Settings.Add("VersaoAtual", versao.ToString());
            else config.AppSettings.Settings["VersaoAtual"].Value = versao.ToString();
            config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
        }

        #endregion
    }

    /// <summary>
    /// Funções de apoio usadas como extensão de listas de controles.
    /// </summary>
    public static class FuncoesExtensao
    {
        public static void LimparCampo(this Control[] controles)
        {
            Funcoes.LimparCampo(controles);
        }

        /// <summary>
        /// Ativa ou desativa os campos do contêiner (this.AtivarCampo(true)); Funcoes.AtivarCampo é a mesma, chamada
        /// também sem o nome da classe (using static).
        /// </summary>
        public static void AtivarCampo(this Control controle, bool ativo)
        {
            Funcoes.AtivarCampo(controle, ativo);
        }

        /// <summary>
        /// Mostra ao usuário a mensagem do erro (ex.TratarExcecao()); Funcoes.TratarExcecao é a mesma, chamada
        /// também sem o nome da classe (using static).
        /// </summary>
        public static void TratarExcecao(this Exception excecao)
        {
            Funcoes.TratarExcecao(excecao);
        }
    }
}

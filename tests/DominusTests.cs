/*
 * Drives login, the event log, unit selection and form-opening rules through their real dialogs,
 * filling controls and clicking buttons as a user would, against the database. Entrar logs in
 * through the Login form, and most tests then reuse login.Usuario. EscolherUG picks the test unit
 * and the current year in UGBox, which also fills the shared UGBoxState.Instance that the
 * Formulario checks read. Mensagens lets code that raises message boxes run unattended and reports
 * their titles. Seed rows go in with INSERT IGNORE, so repeated runs leave existing rows alone.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Xunit;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace Contabilis.Tests
{
    /// <summary>
    /// Dominus pelas suas classes: Login contra o cadastro de usuários (usuário da carga inicial:
    /// CPF 000.000.001-91, senha "contabilis"), Log de eventos, UGBox/UGBoxState e Formulario.
    /// </summary>
    public class DominusTests
    {
        const string CPF = "000.000.001-91";
        const string CNPJ = "11222333000181";

        /// <summary>
        /// Finds a control by name anywhere in the form's control tree; throws if no control has
        /// that name or if it is not a T.
        /// </summary>
        static T Controle<T>(Form form, string nome) where T : Control
        {
            return (T)form.Controls.Find(nome, true)[0];
        }

        /// <summary>
        /// Entra pelo diálogo de Login como o usuário digitaria.
        /// </summary>
        static Login Entrar(string cpf, string senha)
        {
            // Shown non-modally so the test can fill the fields and click Entrar itself; the
            // outcome is read afterwards from DialogResult and Usuario.
            Login login = new Login("Contabilis", "Gestão Pública", 2);
            login.ModuloSistema = new int[] { 3, 5, 8, 16, 8, 21, 4, 20 };
            login.Show();
            Controle<TextBox>(login, "txtCpf").Text = cpf;
            Controle<TextBox>(login, "txtSenha").Text = senha;
            Controle<Button>(login, "btnEntrar").PerformClick();
            return login;
        }

        /// <summary>
        /// Escolhe no UGBox a unidade gestora da carga inicial e o exercício do ano.
        /// </summary>
        static UGSelectedEventArgs EscolherUG()
        {
            // a unidade gestora ligada ao grupo de empresas pela carga do Dominus (a linha de Unid_gestora é da carga inicial dos cadastros)
            clsAcessoDados dados = new clsAcessoDados();
            dados.ComandoSql = true;
            dados._ixvivexExecProcedure("INSERT IGNORE INTO Unid_gestora (nu_cnpj, nm_unidgestora, sg_unidgestora, sg_uf) VALUES ('" + CNPJ + "', 'Prefeitura Municipal', 'PM', 'SE')");

            // Stays null unless UGBox raises AfterUGSelected, in which case the caller gets that
            // event's values.
            UGSelectedEventArgs escolha = null;
            UGBox ugBox = new UGBox();
            ugBox.AfterUGSelected += (s, e) => escolha = e;
            ugBox.Show();
            Controle<ComboBox>(ugBox, "cbUnidGestora").SelectedValue = CNPJ;
            ComboBox cbAno = Controle<ComboBox>(ugBox, "cbAno");
            // The current year's exercise is selected, so the expected values depend on the day
            // the test runs.
            cbAno.SelectedItem = DateTime.Today.Year.ToString();
            Controle<Button>(ugBox, "btnOk").PerformClick();
            Assert.Equal(DialogResult.OK, ugBox.DialogResult);
            ugBox.Close();
            return escolha;
        }

        static DataTable Consultar(string sql)
        {
            clsAcessoDados dados = new clsAcessoDados();
            dados.ComandoSql = true;
            return dados._ixvivexGetDataTable(sql);
        }

        /// <summary>
        /// Executa a ação fechando as caixas de mensagem que ela abrir; devolve os títulos delas.
        /// </summary>
        static List<string> Mensagens(Action acao)
        {
            List<string> titulos = new List<string>();
            // A Windows Forms timer ticks on the UI thread, so it fires only while a message loop
            // runs, such as the one a modal message box starts inside acao.
            using (Timer timer = new Timer())
            {
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms)
                    {
                        // Matches by type name and closes one box per tick, every 100 ms; closing
                        // a form removes it from OpenForms, so the enumeration stops right there.
                        if (f.GetType().Name.Contains("MessageBox")) { titulos.Add(f.Text); f.Close(); break; }
                    }
                };
                timer.Start();
                acao();
            }
            return titulos;
        }

        [Fact]
        public void Login_RecusaSenhaErrada()
        {
            Login login = Entrar(CPF, "errada");
            Assert.NotEqual(DialogResult.OK, login.DialogResult);
            // A wrong password leaves the form without OK and with no user; the second attempt
            // below pairs an unknown CPF with the right password.
            Assert.Null(login.Usuario);
            Assert.Equal("Usuário ou senha inválidos.", Controle<Label>(login, "lblMensagem").Text);

            login = Entrar("999.999.999-99", "contabilis");
            Assert.Null(login.Usuario);
            login.Close();
        }

        [Fact]
        public void Login_AceitaSenhaCerta_ComPerfilEModulos()
        {
            Login login = Entrar(CPF, "contabilis");
            Assert.Equal(DialogResult.OK, login.DialogResult);
            Usuario usuario = login.Usuario;
            // The CPF typed with dots and dash is expected back as digits only.
            Assert.Equal("00000000191", usuario.NuCpf);
            Assert.Equal("Root", usuario.NmPerfil);
            Assert.True(usuario.Root);
            Assert.Equal(1, usuario.SqGrupoEmpresa);
            Assert.Contains(2, usuario.Modulos);
            Assert.Contains(5, usuario.Modulos);
            Assert.Equal("", usuario.Parceiro.RodapeReport);
            login.Close();
        }

        class RegistroTeste
        {
            /// <summary>
            /// The log test expects ds_chave to list these names in this order with the property
            /// values, e.g. sg_uf=T3;cd_baseLegal=001.
            /// </summary>
            string[] keysName = { "sg_uf", "cd_baseLegal" };
            public string SgUf { get; set; }
            public string CdBaselegal { get; set; }
            public string NmDescricao { get; set; }
        }

        class RegistroChaveTeste
        {
            /// <summary>
            /// Without TableName the attribute marks a key; the Itens property, with TableName and
            /// CollectionKey, is expected to stay out of ds_chave, which holds only SqRegistro=42.
            /// </summary>
            [PrimaryKey]
            public int SqRegistro { get; set; }
            [PrimaryKey(TableName = "registro_item", CollectionKey = new string[] { "sq_registro" })]
            public DataTable Itens { get; set; }
        }

        [Fact]
        public void Log_GravaEventoComAsChavesDoObjeto()
        {
            // o usuário que entrou e a unidade gestora da configuração vão com o evento
            Entrar(CPF, "contabilis").Close();
            // The CNPJ set here is expected on the event row, alongside the CPF of the user who
            // logged in just before.
            AppConfiguracao.setNuCnpj(CNPJ);
            // One of ten suffixes, T0 to T9, taken from the clock ticks, so this run's row is
            // found by its key text.
            string uf = "T" + DateTime.Now.Ticks % 10;
            new Log(new RegistroTeste { SgUf = uf, CdBaselegal = "001", NmDescricao = "x" }).Gravar(Evento.Inserir);

            // assíncrono por padrão: espera a gravação
            DataTable dt = null;
            // Polls up to 50 times at 100 ms, about five seconds, because Gravar is asynchronous
            // unless Assincrono is false.
            for (int i = 0; i < 50 && (dt == null || dt.Rows.Count == 0); i++)
            {
                System.Threading.Thread.Sleep(100);
                dt = Consultar("SELECT tp_evento, nu_cpfUsuario, nu_cnpj, dt_evento FROM Log_evento WHERE nm_objeto = 'RegistroTeste' AND ds_chave = 'sg_uf=" + uf + ";cd_baseLegal=001'");
            }
            Assert.Single(dt.Rows);
            // Evento.Inserir is expected stored as 1, and Evento.DELETE as 3 below.
            Assert.Equal(1, Convert.ToInt32(dt.Rows[0]["tp_evento"]));
            Assert.Equal("00000000191", dt.Rows[0]["nu_cpfUsuario"]);
            Assert.Equal(CNPJ, dt.Rows[0]["nu_cnpj"]);
            Assert.True(DateTime.Now - (DateTime)dt.Rows[0]["dt_evento"] < TimeSpan.FromMinutes(1));

            // [PrimaryKey] sem TableName é chave; com TableName é tabela filha
            Log log = new Log(new RegistroChaveTeste { SqRegistro = 42 });
            // Synchronous here, so the row can be read right after Gravar; the explicit NuCnpj
            // replaces the configured one, as the last assert checks.
            log.Assincrono = false;
            log.NuCnpj = "99888777000166";
            log.Gravar(Evento.DELETE);
            // Newest first by sq_logEvento, since earlier runs leave rows with the same object
            // name.
            dt = Consultar("SELECT tp_evento, ds_chave, nu_cnpj FROM Log_evento WHERE nm_objeto = 'RegistroChaveTeste' ORDER BY sq_logEvento DESC");
            Assert.Equal(3, Convert.ToInt32(dt.Rows[0]["tp_evento"]));
            Assert.Equal("SqRegistro=42", dt.Rows[0]["ds_chave"]);
            Assert.Equal("99888777000166", dt.Rows[0]["nu_cnpj"]);
        }

        [Fact]
        public void UGBox_GuardaAEscolhaNoUGBoxState()
        {
            Entrar(CPF, "contabilis").Close();
            UGSelectedEventArgs escolha = EscolherUG();

            Assert.Equal(CNPJ, escolha.NuCnpj);
            Assert.Equal(DateTime.Today.Year.ToString(), escolha.DtAno);
            Assert.Equal(CNPJ, UGBoxState.Instance.NuCnpj);
            Assert.Equal(escolha.DtAno, UGBoxState.Instance.DtAno);
            Assert.Equal(escolha.SgUF, UGBoxState.Instance.SgUF);
            // Systems 2 and 26 are expected among the unit's contracted ones and 99 not; the form
            // test below uses 99 for a module that is not contracted.
            Assert.Contains(2, UGBoxState.Instance.SqSistemas);
            Assert.Contains(26, UGBoxState.Instance.SqSistemas);
            Assert.DoesNotContain(99, UGBoxState.Instance.SqSistemas);
        }

        [Fact]
        public void Formulario_BeforeShowBarraModuloNaoContratado()
        {
            Usuario usuario = Entrar(CPF, "contabilis").Usuario;
            EscolherUG();
            Form principal = new Form();
            principal.IsMdiContainer = true;
            principal.Show();

            // como a janela principal: o módulo da aba selecionada precisa estar contratado
            int moduloDaAba = 99;
            Formulario formulario = new Formulario(principal, usuario);
            // The handler reads moduloDaAba through a closure, so changing the variable later
            // changes its answer without adding another handler.
            formulario.BeforeShowEventArgs += () => UGBoxState.Instance.SqSistemas.Contains(moduloDaAba);

            Form barrado = new Form();
            barrado.Name = "frmCadEmpenho";
            // A refusal shows one Acesso Negado box, adds no MDI child and disposes the form.
            Assert.Equal(new[] { "Acesso Negado" }, Mensagens(() => formulario.Show(barrado)));
            Assert.Empty(principal.MdiChildren);
            Assert.True(barrado.IsDisposed);

            moduloDaAba = 2;
            Form aberto = new Form();
            aberto.Name = "frmCadEmpenho";
            Assert.Empty(Mensagens(() => formulario.Show(aberto)));
            Assert.Equal(new[] { aberto }, principal.MdiChildren);
            Assert.Same(aberto, formulario.Top10Forms[0]);

            // o mesmo formulário não abre duas vezes
            formulario.Show(new Form { Name = "frmCadEmpenho" });
            // A second form with the same Name is not added, so only the first one stays a child.
            Assert.Single(principal.MdiChildren);
            principal.Close();
        }

        [Fact]
        public void Formulario_ValidacaoDoBotaoGravar()
        {
            Form principal = new Form();
            principal.IsMdiContainer = true;
            principal.Show();
            Formulario formulario = new Formulario(principal, null);
            bool permitido = false;
            // The validation delegate reads permitido by closure; while it returns false the
            // button's own Click handler does not run, so gravou stays 0.
            formulario.btnGravarValidationClick += (sender, e) => permitido;

            Form form = new Form();
            form.Name = "frmCadTeste";
            ToolStrip toolStrip = new ToolStrip();
            ToolStripButton btnGravar = new ToolStripButton();
            btnGravar.Name = "btnGravar";
            int gravou = 0;
            btnGravar.Click += delegate { gravou++; };
            toolStrip.Items.Add(btnGravar);
            form.Controls.Add(toolStrip);
            formulario.Show(form);

            btnGravar.PerformClick();
            Assert.Equal(0, gravou);
            permitido = true;
            btnGravar.PerformClick();
            Assert.Equal(1, gravou);
            principal.Close();
        }

        [Fact]
        public void Formulario_UsuarioSemOModuloDoFormularioNaoOAbre()
        {
            // usuário Administrador só com a Contabilidade (2)
            clsAcessoDados dados = new clsAcessoDados();
            dados.ComandoSql = true;
            // The database stores the password as the SHA2 256 hex of its text; this user has
            // profile 2 and only system 2.
            dados._ixvivexExecProcedure("INSERT IGNORE INTO Usuario (nu_cpf, nm_usuario, ds_senha, sq_perfil, sq_grupoEmpresa) VALUES ('11144477735', 'Contador', SHA2('teste', 256), 2, 1)");
            dados._ixvivexExecProcedure("INSERT IGNORE INTO Usuario_sistema (nu_cpf, sq_sistema) VALUES ('11144477735', 2)");
            Usuario usuario = Entrar("111.444.777-35", "teste").Usuario;
            Assert.False(usuario.Root);

            Form principal = new Form();
            principal.IsMdiContainer = true;
            principal.Show();
            Formulario formulario = new Formulario(principal, usuario);
            // frmCadEvento belongs only to module 5, as the ApenasNoModulo assert below expects,
            // and this user lacks it, while frmCadEmpenho opens.
            Assert.Equal(new[] { "Acesso Negado" }, Mensagens(() => formulario.Show(new Form { Name = "frmCadEvento" })));
            Assert.Empty(principal.MdiChildren);

            formulario.Show(new Form { Name = "frmCadEmpenho" });
            Assert.Single(principal.MdiChildren);
            principal.Close();
        }

        [Fact]
        public void Formulario_ModulosDoFormulario()
        {
            Formulario formulario = new Formulario(new Form(), Entrar(CPF, "contabilis").Usuario);
            Assert.True(formulario.ApenasNoModulo("frmCadEvento", 5));
            Assert.False(formulario.ApenasNoModulo("frmCadEmpenho", 5));
            Assert.True(formulario.EstaNoModulo("frmImpressaoContraCheque", 5));
            Assert.False(formulario.EstaNoModulo("frmImpressaoContraCheque", 2));
        }
    }
}

/*
 * Main ribbon window: it holds the logged-in user and wires the Formulario helper's validation and
 * before-show callbacks. It also handles chat and update notices and keeps the working-month
 * selector btnMes in step with the selected ribbon tab. Each tab's Tag carries a module code (2,
 * 3, 4, 5, 8 or 16 here), which picks the closing-month field to compare against.
 * CarregarComboMesReferencia rebuilds the month list and derives mesReferencia and
 * anoMesReferencia, and MudarMesReferencia and AlterarMesAposFechamento change the month. Each
 * month change closes open child forms through FecharTelas. The month fields read by the static
 * MesFechado are static, so they are shared across the class.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using _ixvivex.Dominus;
using DevComponents.DotNetBar;
using _ixvivex.Tauro;
using _ixvivex.Report;
using System.Xml.XPath;
using System.Reflection;
using _ixvivex.Tauro.Components;
using _ixvivex.ContabilisBusinessRules;
using System.Security.Principal;
using System.ComponentModel;
using Contabilis.Shared;

namespace Contabilis
{
    public partial class frmPrincipal : RibbonForm
    {

        /// <summary>
        /// Write-only, and it only updates the Processo tab caption. For example, 3 shows
        /// "Processo(3)", while 0 or any negative count shows plain "Processo".
        /// </summary>
        public int xmppProcessoPendente
        {
            set
            {
                this.ribbonTabProcesso.Text = value > 0 ? "Processo(" + value.ToString() + ")" : "Processo";
            }
        }
        public Usuario Usuario
        {
            get { return this.usuario; }
            set { this.usuario = value; }
        }
        private frmGraficoBackground frmGraficoBg = null;
        private int[] moduloSistema = { 2, 3, 5, 8, 16, 8, 21,4,20 };
        /// <summary>
        /// Null until CarregarComboMesReferencia first stores the chosen month text. It is then
        /// reused as the preferred month when the list is rebuilt for another tab.
        /// </summary>
        private string mesPadrao; //para ser utilizada com os tabItem
        private bool isAmbienteDesenvolvimento = false;
        XmppContabilis xmppContabilis = new XmppContabilis();
        UGBox ugBox = new UGBox();
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Validation and before-show handlers are attached to the Formulario helper before
        /// InitializeComponent runs. The UGBox selection handler is attached last, as the existing
        /// note requires.
        /// </summary>
        public frmPrincipal(Usuario usuario)
        {
            this.usuario = usuario;

            UsuarioRoot = usuario.Root;
            RodapeReport = Constante.MSG_CONTABILIS + usuario.Parceiro.RodapeReport;

            formulario = new Formulario(this, this.usuario);
            formulario.btnIncluirValidationClick += new Formulario.ValidationClick(formulario_ValidationClick);
            formulario.btnExcluirValidationClick += new Formulario.ValidationClick(formulario_ValidationClick);
            formulario.btnGravarValidationClick += new Formulario.ValidationClick(formulario_ValidationGravarClick);
            formulario.BeforeShowEventArgs += new _ixvivex.Dominus.Formulario.BeforeShow(formulario_BeforeShowEventArgs);
            TimerRelease.Instance.AtualizacaoAdiada += new TimerRelease.AtualizacaoAdiadaEventHandler(getBalloonAtualizacaoSistema);
            InitializeComponent();

            // True whenever the executing assembly's path contains the case-sensitive substring
            // "bin" anywhere.
            this.isAmbienteDesenvolvimento = Assembly.GetExecutingAssembly().Location.Contains("bin");

            xmppContabilis.IniciarChat += new XmppContabilis.IniciarChatEventHandler(xmppContabilis_IniciarChat);
            xmppContabilis.Listener(this);

            // Any failure while reading the versions is swallowed, so the label below still shows
            // whatever versaoAtual already held.
            try
            {
                sistemaConfiguracao = Sistema.getVersaoInternet(2, true);

                versaoAtual = Sistema.getVersaoMaquina(2, System.Configuration.ConfigurationManager.AppSettings.Get("VersaoAtual"));
            }
            catch (Exception) { }

            lbVersao.Text = "Versão: " + versaoAtual;
            // With fl_thread false, CarregarComboMesReferencia is allowed to overwrite btnMes.Text
            // when it pulls the RH month back.
            fl_thread = false;

            up3Async.Start();

            //ComboUG apenas é disponibilizado selecionar Estado caso ele esteja desmarcado,
            //esse evento deve permanecer no fim do construtor da classe pois o tauroState é compartilhado, 
            //qualquer alteração no mesReferencia pode trazer inconsistências pois os eventos passarão a ser 
            //chamados...
            this.ugBox.AfterUGSelected += new UGBox.UGSelectedEventHandler(UgBox_AfterUGSelected);
        }

        /// <summary>
        /// Opens the contact form with the user's support URL, name and e-mail, the current unit
        /// name, and the CPF that arrived with the chat event.
        /// </summary>
        private void xmppContabilis_IniciarChat(string nuCpfColaborador)
        {
            formulario.Show(new frmFaleConosco(usuario.DsUrlAtendimento, usuario.NmUsuario, usuario.DsEmail, nm_unidGestora, nuCpfColaborador));
        }

        /// <summary>
        /// Raised by TimerRelease when an update was postponed. It shows the balloon anchored on an
        /// invisible panel and starts the blink timer for the update button.
        /// </summary>
        public void getBalloonAtualizacaoSistema(object sender, EventArgs e)
        {
            this.balloonTipAtualizarVersao.SetBalloonCaption(this.pnlInvisibleTTip, "Atualização do Contabilis");
            this.balloonTipAtualizarVersao.SetBalloonText(this.pnlInvisibleTTip, "Uma nova versão está disponível. Clique no botão para atualizar a última versão do Contabilis.");
            this.balloonTipAtualizarVersao.ShowBalloon(this.pnlInvisibleTTip);
            this.timerPiscarBtnAtualizarSistema.Enabled = true;
        }

        private void timerPiscarBtnAtualizarSistema_Tick(object sender, EventArgs e)
        {
            try
            {
                // The image follows the parity of the wall-clock second, not a tick counter. The
                // button therefore alternates about once per second whatever the timer interval
                // is.
                if (DateTime.Now.Second % 2 == 0)
                {
                    this.btnAtualizarVersao.Image = Contabilis.Properties.Resources.btnAtualizarVersaoGray;
                }
                else
                {
                    this.btnAtualizarVersao.Image = Contabilis.Properties.Resources.btnAtualizarVersao;
                }
            }
            catch (Exception exc)
            {
                Funcoes.TratarExcecao(exc);
            }
        }

        /// <summary>
        /// Lets a form open when the selected tab has no Tag. Otherwise it opens only when the
        /// tab's module code, for example Tag "5" parsed to 5, is in the unit's SqSistemas list.
        /// </summary>
        private bool formulario_BeforeShowEventArgs()
        {
            //a aba selecionada pode não ter sido tagueada, nesse caso o formulário é liberado.
            return this.ribbonControlPrincipal.SelectedRibbonTabItem.Tag == null ||
                UGBoxState.Instance.SqSistemas.Contains(Convert.ToInt32(this.ribbonControlPrincipal.SelectedRibbonTabItem.Tag.ToString()));
        }

        /// <summary>
        /// With the month closed and the exclusive toggle on, isMesFechado's answer is returned as
        /// is. Otherwise it is negated, so a closed month (true) becomes a refusal (false).
        /// </summary>
        bool formulario_ValidationClick(object sender, EventArgs e)
        {
            if (MesEncerrado && this.btnExclusivo.Checked)
            { return isMesFechado(sender); }

            return !isMesFechado(sender);
        }
        /// <summary>
        /// Applies to the save button the same closed-month rule as the include and delete buttons.
        /// </summary>
        bool formulario_ValidationGravarClick(object sender, EventArgs e)
        {
            if (MesEncerrado && this.btnExclusivo.Checked)
            { return isMesFechado(sender); }

            return !isMesFechado(sender);
        }
        /// <summary>
        /// Expects sender to be a ToolStripButton whose tool strip sits inside the owning form; any
        /// other sender makes the cast throw. The form's Name is what gets checked.
        /// </summary>
        bool isMesFechado(object sender)
        {
            string retorno = ((ToolStripButton)sender).GetCurrentParent().Parent.Name;
            string tag = (string)((ToolStripButton)sender).GetCurrentParent().Parent.Tag;

            // se apenas no modulo...
            if (formulario.ApenasNoModulo(retorno, 5))
            {
                List<string> lsFormularios = new List<string>();

                //usuário autorizado a todos os accessos
                if (RH.AllowRootAccess(RH.ACESS_TYPE.EXCLUSIVO))
                {
                    lsFormularios.Add("frmCadEvento");
                    lsFormularios.Add("frmCadAjusteLancamento");
                    lsFormularios.Add("frmCadRatFapSefip");
                }

                // Blocks editing when the reference month is at or before the last closed RH
                // month, unless an allowed form is used with the exclusive toggle on. Example:
                // mesReferencia "03" and mesRH "04" give 3 <= 4, so the month is treated as
                // closed.
                if (int.Parse(mesReferencia) <= int.Parse(mesRH) && 
                    (!lsFormularios.Contains(retorno) ||
                    (lsFormularios.Contains(retorno) && !btnExclusivo.Checked)
                    )
                   )
                {
                    MessageBox.Show("Permissão apenas para visualização.", "Folha do Mês Fechada", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // With the toggle off this returns true, and the callers' else branch turns
                    // that into false, blocking the action after the message.
                    return !this.btnExclusivo.Checked;
                }
            }

            // Outside the payroll rule, the answer is simply whether the selected month is marked
            // closed.
            if (MesEncerrado)
                return true;

            return false;
        }

        /// <summary>
        /// Função utilizada para conferir se o mes passado por parametro esta fechado ou aberto para a mudança
        /// Alguns algoritmos utilizam dessa algoritmo de verificação na procedure
        /// </summary>
        /// <param name="modulo">Codigo do modulo</param>
        /// <param name="mes">Mês do Sistema que será utilizado</param>
        /// <returns>Caso esteja fechado retorna TRUE senão FALSE</returns>
        public static bool MesFechado(int modulo, int mes)
        {
            // Accounting (2) compares with a strict < against mesReferenciaAnt; every other listed
            // module uses <= against its own last closed month. Example: with "04" stored, month 4
            // is open for module 2 but closed for module 5. Codes 6, 7 and unknown codes return
            // false, and a non-numeric stored month makes int.Parse throw.
            bool bln_MesFechado = false;
            switch (modulo)
            {
                case 2:
                    bln_MesFechado = mes < int.Parse(mesReferenciaAnt);
                    break;
                case 5:
                    bln_MesFechado = mes <= int.Parse(mesRH);
                    break;
                case 3:
                    bln_MesFechado = mes <= int.Parse(mesAlmoxarifado);
                    break;
                case 8:
                    bln_MesFechado = mes <= int.Parse(mesPatrimonio);
                    break;
                case 16:
                    bln_MesFechado = mes <= int.Parse(mesLicitacao);
                    break;
                case 4:
                    bln_MesFechado = mes <= int.Parse(mesFrota);
                    break;
                case 6:
                    break;
                case 7:
                    break;
                default:
                    break;
            }

            return bln_MesFechado;
        }

        /// <summary>
        /// Carrega o Combo Mês com o a partir do mês de referencia
        /// </summary>
        private void CarregarComboMesReferencia()
        {
            // The list is rebuilt from scratch on every call.
            btnMes.SubItems.Clear();

            // Armazena mes válido para os tab items que dao a troa do sistema
            string primeiroMes = mesPadrao == null ? btnMes.Text : mesPadrao;

            // Detached so the intermediate text changes below do not run btnMes_TextChanged; it is
            // reattached near the end.
            btnMes.TextChanged -= new EventHandler(btnMes_TextChanged);
            btnMes.Text = "";

            // The selected tab must carry a numeric Tag, or this parse fails. Code 0 skips the
            // rebuild and only restores the previous text.
            modulo = int.Parse(this.ribbonControlPrincipal.SelectedRibbonTabItem.Tag.ToString());

            if (modulo != 0)
            {
                // When the competence month is 14 in accounting, the list holds only the single
                // month-14 entry built in the else branch.
                if (!(int.Parse(mesCompetencia) == 14 && modulo == 2))
                {
                    bool encontrouFechado = false;

                    // One entry per month from 1 up to mesCompetencia. The number is padded to two
                    // characters before conversion, so 3 becomes "03".
                    for (int i = 1; i <= int.Parse(mesCompetencia); i++)
                    {
                        string item = Funcoes.MesExtenso(Funcoes.Replicate("0", 2 - i.ToString().Length) + i.ToString());

                        ButtonItem ItemMes = new ButtonItem(item, item);

                        ItemMes.Click += new EventHandler(MudarMesReferencia);

                        ItemMes.Visible = true;

                        switch (modulo)
                        {
                            case 2: //Contabilidade
                                // A month is marked closed (image 0 and tooltip) in three cases.
                                // It comes before mesReferenciaAnt, once that value is at least 2.
                                // It is any month when mesReferenciaAnt is 13. Or the year is
                                // closed. Example: "05" marks months 1 to 4.
                                if ((int.Parse(mesReferenciaAnt) >= 2 &&
                                    ((i < int.Parse(mesReferenciaAnt)) ||
                                    (int.Parse(mesReferenciaAnt) == 13)))
                                    || AnoEncerrado)
                                {
                                    ItemMes.Image = this.imageList.Images[0];
                                    ItemMes.Tooltip = "Mês Fechado";
                                }
                                // Month 14 is never offered in the accounting list.
                                if (i == 14)
                                {
                                    ItemMes.Visible = false;
                                }
                                break;
                            case 5: //RH
                                // Months up to mesRH are closed. Months after it, up to
                                // mesCompetenciaRH, stay visible, and any later month is hidden.
                                if (i <= int.Parse(mesRH))
                                {
                                    ItemMes.Image = this.imageList.Images[0];
                                    ItemMes.Tooltip = "Mês Fechado";
                                }
                                else if (i == int.Parse(mesRH) + 1 ||
                                    (i >= int.Parse(mesRH) + 1 && i <= int.Parse(mesCompetenciaRH)))
                                {
                                    //incluir o mês subssequente a folha para importação do ponto 
                                    ItemMes.Visible = true;

                                    // If the reference month has moved past the first open payroll
                                    // month, the selector is pulled back to that month. Example:
                                    // mesRH "06" and mesReferencia "09" select month 07.
                                    if (int.Parse(mesReferencia) > int.Parse(mesRH) + 1)
                                    {
                                        if (!fl_thread)
                                        {
                                            btnMes.Text = Funcoes.MesExtenso(
                                                (int.Parse(mesRH) + 1).ToString("00"));
                                            btnMes.RecalcSize();
                                        }
                                    }
                                }
                                else if (i > int.Parse(mesRH) + 1)
                                {
                                    ItemMes.Visible = false;

                                    if (int.Parse(mesReferencia) > int.Parse(mesRH) + 1)
                                    {
                                        if (!fl_thread)
                                        {
                                            btnMes.Text = Funcoes.MesExtenso(
                                                (int.Parse(mesRH) + 1).ToString("00"));
                                            btnMes.RecalcSize();
                                        }
                                    }
                                }

                                //quando a competência for menor que o mês, Ultimo processamento FR, estorna ... 
                                //e isso  deve ser permitido.
                                if (mesCompetenciaRH != null && mesCompetenciaRH != "" 
                                    && int.Parse(mesCompetencia) < int.Parse(mesCompetenciaRH))
                                {
                                    //adiciona o mês da competencia para matar esse BUG
                                    encontrouFechado = true;
                                }

                                break;
                            case 3: //Almoxarifado
                                if (i <= int.Parse(mesAlmoxarifado))
                                {
                                    ItemMes.Image = this.imageList.Images[0];
                                    ItemMes.Tooltip = "Mês Fechado";
                                }
                                break;
                            case 8: //Patrimônio
                                if (i <= int.Parse(mesPatrimonio))
                                {
                                    ItemMes.Image = this.imageList.Images[0];
                                    ItemMes.Tooltip = "Mês Fechado";
                                }
                                break;
                            case 16: //Licitação
                                if (i <= int.Parse(mesLicitacao))
                                {
                                    ItemMes.Image = this.imageList.Images[0];
                                    ItemMes.Tooltip = "Mês Fechado";
                                }
                                break;

                            case 4: //Frota
                                if (i <= int.Parse(mesFrota))
                                {
                                    ItemMes.Image = this.imageList.Images[0];
                                    ItemMes.Tooltip = "Mês Fechado";
                                }
                                break;
                            default:
                                if ((int.Parse(mesReferenciaAnt) >= 2 &&
                                    ((i < int.Parse(mesReferenciaAnt)) ||
                                    (int.Parse(mesReferenciaAnt) == 13)))
                                    || AnoEncerrado)
                                {
                                    ItemMes.Image = this.imageList.Images[0];
                                    ItemMes.Tooltip = "Mês Fechado";
                                }

                                break;
                        }

                        btnMes.SubItems.Add(ItemMes);
                    }

                    if (encontrouFechado)
                    {
                        // Appends the RH competence month after the regular list and selects it.
                        // This is reached only when the RH competence is later than the general
                        // one.
                        string item = Funcoes.MesExtenso(Funcoes.Replicate("0", 2 - mesCompetenciaRH.Length) + mesCompetenciaRH);
                        ButtonItem ItemMes = new ButtonItem(item, item);
                        ItemMes.Click += new EventHandler(MudarMesReferencia);
                        ItemMes.Visible = true;

                        if (!fl_thread)
                        {
                            btnMes.Text = Funcoes.MesExtenso(int.Parse(mesCompetenciaRH).ToString("00"));
                            btnMes.RecalcSize();
                        }

                        btnMes.SubItems.Add(ItemMes);
                    }
                }
                else
                {
                    string itemMes = Funcoes.MesExtenso("14");
                    btnMes.SubItems.Clear();
                    btnMes.SubItems.Add(new ButtonItem(itemMes, itemMes));
                }

                // verifica antes de QUEBRAR tudo!!!!
                if (primeiroMes == "" || ((mesCompetencia == "14" && modulo == 2)))
                    btnMes.Text = (modulo == 5 ? Funcoes.MesExtenso(mesCompetenciaRH) : Funcoes.MesExtenso(mesCompetencia));
                else if (btnMes.Text == "")
                    btnMes.Text = primeiroMes;


                // Open forms work inside one month, so a change of month closes them (reports
                // excluded).
                if (primeiroMes != btnMes.Text)
                {
                    //Quando o mes do sistema é diferente dos forms que são utilizados dentro do mes então eles devem ser fechados 
                    //para que mudem de mes...
                    FecharTelas(false);
                }

                // A text that does not map to a month number gives "0". That value is then mapped
                // to "14" for the ORÇAMENTO entry, or to "13" when the year is closed.
                mesReferencia = Funcoes.MesNumerico(this.btnMes.Text);
                if (mesReferencia == "0" && this.btnMes.Text == "ORÇAMENTO")
                    mesReferencia = "14";
                else if (mesReferencia == "0" && AnoEncerrado)
                    mesReferencia = "13";

                // Plain string concatenation of the year button text and the two-digit month.
                anoMesReferencia = btnAno.Text + mesReferencia;

                // The RH module never overwrites an existing mesPadrao. Returning to another tab
                // therefore restores the month chosen before entering RH.
                if (modulo != 5)
                    mesPadrao = this.btnMes.Text;
                else
                    mesPadrao = mesPadrao == null ? this.btnMes.Text : mesPadrao;
            }
            else
            {
                //casa a folha de pagamento para em alguns lugares vir zerado...
                btnMes.Text = mesPadrao == null ? primeiroMes : mesPadrao;
                // Module 0: if the reference month equals the competence month, the selector shows
                // the competence month's name.
                if (mesReferencia == mesCompetencia)
                {
                    btnMes.Text = Funcoes.MesExtenso(mesCompetencia);
                    btnMes.RecalcSize();
                }
            }

            // Reattached after all programmatic changes so later user choices run the handler
            // again.
            btnMes.TextChanged += new EventHandler(btnMes_TextChanged);

            // A changed month raises the handler by hand with null arguments. An unchanged month
            // only recomputes MesEncerrado: it is true when the matching entry carries the
            // closed-month image.
            if (primeiroMes != btnMes.Text)
            {
                //apenas para disparar o evento...
                btnMes_TextChanged(null, null);
            }
            else
            {
                frmPrincipal.MesEncerrado = false;
                for (int i = 0; i < btnMes.SubItems.Count; i++)
                {
                    if (btnMes.Text == btnMes.SubItems[i].Text)
                    {
                        if (((ButtonItem)btnMes.SubItems[i]).Image != null)
                        { frmPrincipal.MesEncerrado = true; }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Carrega o parâmetro informado no mês referência do sistema quando fecha um mês
        /// </summary>
        /// <param name="modulo">Código do módulo</param>
        private void AlterarMesAposFechamento(int modulo)
        {
            // After a close, the selector moves to the month following the newly closed one;
            // accounting moves to mesReferenciaAnt itself. Example: mesAlmoxarifado "07" selects
            // month 08. Codes 6, 7 and unknown codes leave the month unchanged, but forms are
            // still closed.
            switch (modulo)
            {
                case 2:
                    btnMes.Text = Funcoes.MesExtenso(mesReferenciaAnt);
                    break;
                case 5: //RH
                    btnMes.Text = Funcoes.MesExtenso((int.Parse(mesRH) + 1).ToString("00"));
                    break;
                case 3: //Almoxarifado
                    btnMes.Text = Funcoes.MesExtenso((int.Parse(mesAlmoxarifado) + 1).ToString("00"));
                    break;
                case 8: //Patrimônio
                    btnMes.Text = Funcoes.MesExtenso((int.Parse(mesPatrimonio) + 1).ToString("00"));
                    break;
                case 16: //Licitação
                    btnMes.Text = Funcoes.MesExtenso((int.Parse(mesLicitacao) + 1).ToString("00"));
                    break;
                case 4: //Frota
                    btnMes.Text = Funcoes.MesExtenso((int.Parse(mesFrota) + 1).ToString("00"));
                    break;
                case 6: //Processo Legislativo
                    break;
                case 7: //Auxilio Transporte
                    break;
                default:
                    break;
            }

            FecharTelas(false);
        }

        /// <summary>
        /// Fecha os formulários abertos no Form
        /// </summary>
        /// <param name="fecharRelatorio">Se é True fecha também os relatórios</param>
        private void FecharTelas(bool fecharRelatorio)
        {
            // The mailbox and chart background forms are skipped, as is any form whose Tag is
            // already set. Forms whose names start with "frmRelatorio" close only when
            // fecharRelatorio is true.
            foreach (Form frm in MdiChildren)
            {
                string nomeForm = frm.Name;

                if (nomeForm != "frmCaixaPostal" && nomeForm != "frmGraficoBackground" &&
                    (frm.Tag == null || frm.Tag.ToString() == "") &&
                    (fecharRelatorio || (!fecharRelatorio && nomeForm.IndexOf("frmRelatorio") != 0))
                    )
                {
                    // Setting the Tag first also makes a later call of this method skip a form
                    // that is still open.
                    frm.Tag = "Close";
                    frm.Close();
                }
            }
        }

        /// <summary>
        /// Click handler for every month entry. It closes the month-bound forms before the
        /// reference month changes, then updates mesReferencia and anoMesReferencia from the item
        /// text.
        /// </summary>
        private void MudarMesReferencia(object sender, EventArgs e)
        {
            FecharTelas(false);

            ButtonItem mes = (ButtonItem)sender;

            int moduloSelecionado = int.Parse(this.ribbonControlPrincipal.SelectedRibbonTabItem.Tag.ToString());

            mesReferencia = Funcoes.MesNumerico(mes.Text);
            anoMesReferencia = this.btnAno.Text + mesReferencia;

            // Setting the text raises btnMes_TextChanged when the handler is attached, after
            // mesReferencia has already been updated.
            btnMes.Text = mes.Text;

            //enviando para dentro do click negando o fato que pode vim da thread de atualização de mês...
            AjustarLayout();
        }

        /// <summary>
        /// Refreshes the status bar date and time on every tick, using the current culture's long
        /// formats.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            this.lbData.Text = DateTime.Now.ToLongDateString();
            this.lbHora.Text = DateTime.Now.ToLongTimeString() + " h.";
        }
    }
}

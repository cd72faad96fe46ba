using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Threading;
using _ixvivex.Dominus;

namespace _ixvivex.Tauro.Components
{
    /// <summary>
    /// Atualizador em segundo plano (Up3Async): de tempos em tempos consulta o serviço de versão
    /// (Sistema.getVersaoInternet) e, havendo versão mais nova que a instalada (VersaoAtual), baixa do
    /// servidor de atualização o pacote "Sistema-N.zip" para a pasta Up3Async do programa (como .tmp até
    /// terminar), de onde o Up3Off a instala na próxima entrada, e avisa pelo TimerRelease que a
    /// atualização ficou adiada. Sem serviço ou servidor, segue sem atualizar.
    /// </summary>
    public class Up3Async : Component
    {
        public Up3Async()
        {
            this.Sistema = "Contabilis";
            this.SqSistema = 2;
            this.IntervaloMinutos = 30;
        }

        public Up3Async(IContainer container) : this()
        {
            container.Add(this);
        }

        /// <summary>
        /// Nome do sistema (o do executável e do pacote).
        /// </summary>
        public string Sistema { get; set; }

        /// <summary>
        /// Código do sistema no serviço de versão (2 = Contabilis).
        /// </summary>
        public int SqSistema { get; set; }

        /// <summary>
        /// De quanto em quanto tempo a versão é consultada.
        /// </summary>
        public int IntervaloMinutos { get; set; }

        /// <summary>
        /// Pasta onde o pacote da nova versão é baixado.
        /// </summary>
        public string Pasta
        {
            get { return Path.Combine(Funcoes.getPathByAssembly(), "Up3Async"); }
        }

        /// <summary>
        /// Começa as consultas de versão (a primeira já agora), em segundo plano.
        /// </summary>
        public void Start()
        {
            TimerRelease.Instance.Iniciar(this, IntervaloMinutos * 60000);
        }

        public void Stop()
        {
            TimerRelease.Instance.Parar();
        }

        /// <summary>
        /// Consulta a versão e baixa o pacote da mais nova. Devolve o número da versão mais nova que a
        /// instalada, ou 0 se não houver (ou se o serviço não responder).
        /// </summary>
        public int Verificar()
        {
            SistemaConfiguracao config;
            try
            {
                config = _ixvivex.Dominus.Sistema.getVersaoInternet(SqSistema, true);
            }
            catch (Exception)
            {
                return 0;
            }
            if (config.NrVersao <= Funcoes.getVersaoAtual(Sistema)) return 0;

            Baixar(config);
            return config.NrVersao;
        }

        private void Baixar(SistemaConfiguracao config)
        {
            string pacote = Sistema + "-" + config.NrVersao + ".zip";
            string destino = Path.Combine(Pasta, pacote);
            if (File.Exists(destino) || string.IsNullOrEmpty(config.FtpServidor)) return;

            string servidor = config.FtpServidor.Contains("://") ? config.FtpServidor : "ftp://" + config.FtpServidor;
            string temporario = destino + ".tmp";
            try
            {
                Directory.CreateDirectory(Pasta);
                using (WebClient web = new WebClient())
                {
                    web.Credentials = new NetworkCredential(config.FtpUsuario ?? string.Empty, config.FtpSenha ?? string.Empty);
                    web.DownloadFile(new Uri(servidor.TrimEnd('/') + "/" + pacote), temporario);
                }
                File.Move(temporario, destino);
            }
            catch (Exception)
            {
                try { File.Delete(temporario); } catch (Exception) { }
            }
        }
    }

    /// <summary>
    /// Relógio das consultas de versão do Up3Async: avisa (AtualizacaoAdiada, uma vez por versão, na
    /// thread da tela que iniciou) que há versão nova esperando a atualização.
    /// </summary>
    public class TimerRelease
    {
        public delegate void AtualizacaoAdiadaEventHandler(object sender, EventArgs e);

        public event AtualizacaoAdiadaEventHandler AtualizacaoAdiada;

        private static readonly TimerRelease instance = new TimerRelease();
        private readonly object trava = new object();
        private Timer timer;
        private SynchronizationContext contexto;
        private Up3Async up3Async;
        private int consultando;

        public static TimerRelease Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Versão nova já avisada (0 enquanto não houver).
        /// </summary>
        public int NrVersaoDisponivel { get; private set; }

        internal void Iniciar(Up3Async up3Async, int intervalo)
        {
            lock (trava)
            {
                Parar();
                this.up3Async = up3Async;
                this.contexto = SynchronizationContext.Current;
                this.timer = new Timer(Consultar, null, 0, intervalo > 0 ? intervalo : Timeout.Infinite);
            }
        }

        internal void Parar()
        {
            lock (trava)
            {
                if (timer != null) timer.Dispose();
                timer = null;
            }
        }

        private void Consultar(object estado)
        {
            if (Interlocked.Exchange(ref consultando, 1) == 1) return;
            try
            {
                int nrVersao = up3Async.Verificar();
                if (nrVersao == 0 || nrVersao == NrVersaoDisponivel) return;
                NrVersaoDisponivel = nrVersao;
                if (contexto != null) contexto.Post(delegate { Avisar(); }, null);
                else Avisar();
            }
            finally
            {
                Interlocked.Exchange(ref consultando, 0);
            }
        }

        private void Avisar()
        {
            if (AtualizacaoAdiada != null) AtualizacaoAdiada(this, EventArgs.Empty);
        }
    }
}

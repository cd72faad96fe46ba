using System.Collections.Generic;

namespace _ixvivex.Report
{
    /// <summary>
    /// Visualizador dos relatórios: recebe os relatórios prontos e os mostra na janela frmRelatorio,
    /// de onde podem ser impressos e salvos. Viewer.Instance é o visualizador comum do sistema.
    /// </summary>
    public class Viewer
    {
        private static Viewer instance;
        private List<Relatorio> relatorios = new List<Relatorio>();
        private frmRelatorio janela;

        public static Viewer Instance
        {
            get
            {
                if (instance == null)
                    instance = new Viewer();
                return instance;
            }
        }

        /// <summary>Permite editar o modelo do relatório na janela (perfil Root).</summary>
        public bool PermiteEdicao { get; set; }

        /// <summary>
        /// Monta as páginas do relatório, que a janela mostra no próximo Show.
        /// </summary>
        public void AddRelatorio(Relatorio relatorio)
        {
            relatorio.Preparar();
            relatorios.Add(relatorio);
        }

        public void Show()
        {
            if (janela == null || janela.IsDisposed)
                janela = new frmRelatorio();
            janela.PermiteEdicao = PermiteEdicao;
            foreach (Relatorio relatorio in relatorios)
                janela.AddRelatorio(relatorio);
            relatorios.Clear();
            janela.Show();
            janela.BringToFront();
        }
    }
}

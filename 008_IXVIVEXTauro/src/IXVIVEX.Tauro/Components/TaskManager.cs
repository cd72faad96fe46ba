using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace _ixvivex.Tauro.Components
{
    /// <summary>
    /// Executa em paralelo as tarefas empilhadas (carregamentos de uma tela), com a janela de progresso.
    /// </summary>
    public class TaskManager : Component
    {
        private readonly List<KeyValuePair<Action, string>> tarefas = new List<KeyValuePair<Action, string>>();

        public TaskManager() { }

        public TaskManager(IContainer container)
        {
            if (container != null) container.Add(this);
        }

        /// <summary>
        /// Mostra a janela de progresso enquanto as tarefas correm.
        /// </summary>
        public bool ShowProgressBox { get; set; }

        /// <summary>
        /// Título da janela de progresso.
        /// </summary>
        public string Tittle { get; set; }

        /// <summary>
        /// Depois que as tarefas do lote terminam (com o erro da que falhou).
        /// </summary>
        public event AsyncCompletedEventHandler RunWorkCompleted;

        public void Push(Action tarefa)
        {
            Push(tarefa, null);
        }

        public void Push(Action tarefa, string descricao)
        {
            lock (tarefas) tarefas.Add(new KeyValuePair<Action, string>(tarefa, descricao));
        }

        /// <summary>
        /// Executa as tarefas empilhadas e espera todas (atendendo à tela, pois elas usam Invoke);
        /// devolve false e mostra o erro se alguma falhar.
        /// </summary>
        public bool RunWorkParallel()
        {
            List<KeyValuePair<Action, string>> lote;
            lock (tarefas)
            {
                lote = tarefas.ToList();
                tarefas.Clear();
            }
            if (lote.Count == 0) return true;
            ProgressBox progresso = ProgressBox.Instance;
            if (ShowProgressBox) progresso.Show(string.IsNullOrEmpty(Tittle) ? "Carregando" : Tittle, 0, lote.Count);
            int concluidas = 0;
            Exception erro = null;
            try
            {
                Task[] execucao = lote.Select(t => Task.Factory.StartNew(() =>
                {
                    t.Key();
                    Interlocked.Increment(ref concluidas);
                }, CancellationToken.None, TaskCreationOptions.LongRunning, TaskScheduler.Default)).ToArray();
                while (!Task.WaitAll(execucao, 25))
                {
                    if (ShowProgressBox) progresso.Value = concluidas;
                    Application.DoEvents();
                }
                return true;
            }
            catch (AggregateException ex)
            {
                erro = ex.InnerExceptions.First();
                Funcoes.TratarExcecao(erro);
                return false;
            }
            finally
            {
                if (ShowProgressBox) progresso.Close();
                if (RunWorkCompleted != null) RunWorkCompleted(this, new AsyncCompletedEventArgs(erro, false, null));
            }
        }
    }
}

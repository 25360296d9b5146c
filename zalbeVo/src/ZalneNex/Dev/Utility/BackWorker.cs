/*
 * Runs the eWorker handlers on a new background thread, passing the arguments given at
 * construction. Their bool result is discarded, and the thread doesn't keep the process alive.
 */
using System.Threading;

namespace ZalneNex.Dev.Utility
{
    /// <summary>
    /// 在后台线程中运行 eWorker，参数为构造时传入的数组。
    /// </summary>
    public class BackWorker
    {
        public delegate bool WorkerHandler(object sender, params object[] args);

        public event WorkerHandler eWorker;

        private object[] m_args;

        public BackWorker(object[] args)
        {
            m_args = args;
        }

        public void Start()
        {
            Thread thread = new Thread(new ThreadStart(Run));
            thread.IsBackground = true;
            thread.Start();
        }

        private void Run()
        {
            WorkerHandler handler = eWorker;
            if (handler != null)
            {
                handler(this, m_args);
            }
        }
    }
}

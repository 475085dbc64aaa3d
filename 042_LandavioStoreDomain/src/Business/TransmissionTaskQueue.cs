/*
 * Throttles transmission tasks through one shared FIFO queue and a count of tasks handed out but
 * not yet finished. Producers call Enqueue, and a worker calls Dequeue with its concurrency limit
 * to take only as many tasks as there are free slots. The worker must then call FinishTransmission
 * once for each task it took so the slot becomes free again. HasRunningOrQueued reports whether
 * work remains in either place, and one lock, m_syncRoot, guards both the queue and the counter.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Domain.Business
{
    public class TransmissionTaskQueue
    {
        protected static volatile TransmissionTaskQueue m_instance;
        protected static readonly object m_staticSyncRoot = new object();

        private Queue<TaskOperationBean> m_Queue; //任务队列
        /// <summary>
        /// Raised by Dequeue for each task handed out and lowered by FinishTransmission. It is what
        /// caps how many tasks Dequeue releases.
        /// </summary>
        private int m_CurrentTaskNum = 0;//正在传输的任务数

        public static TransmissionTaskQueue Instance
        {
            get
            {
                if (m_instance == null)
                {
                    lock (m_staticSyncRoot)
                    {
                        if (m_instance == null)
                        {
                            m_instance = new TransmissionTaskQueue();
                        }
                    }
                }
                return m_instance;
            }
        }

        protected readonly object m_syncRoot = new object();

        protected TransmissionTaskQueue()
        {
            m_Queue = new Queue<TaskOperationBean>();
        }

        /// <summary>
        /// Queue:Dequeue
        /// </summary>
        ///<returns>从队列上获取最早入列的操作，并从队列中删除</returns>
        public IList<TaskOperationBean> Dequeue(int maxRunningTransmissionNum)
        {
            // A limit below 1 is raised to 1, so a zero or negative limit still lets one task run
            // at a time.
            if (maxRunningTransmissionNum < 1)
            {
                maxRunningTransmissionNum = 1;
            }

            IList<TaskOperationBean> task = new List<TaskOperationBean>();
            lock (m_syncRoot)
            {
                // Example: a limit of 5 with 3 running leaves 2 slots; with 4 tasks queued, 2 are
                // taken and the running count becomes 5. When the running count already meets or
                // exceeds the limit, the slot count is zero or negative, the loop does not run and
                // an empty list comes back.
                int availableTransmissionNum = maxRunningTransmissionNum - m_CurrentTaskNum;
                int makeUpTaskNum = (m_Queue.Count <= availableTransmissionNum) ? m_Queue.Count : availableTransmissionNum;
                for (int i = 1; i <= makeUpTaskNum; i++)
                {
                    task.Add(m_Queue.Dequeue());
                }
                if (makeUpTaskNum > 0)
                {
                    m_CurrentTaskNum += makeUpTaskNum;
                }
            }

            return task;
        }

        /// <summary>
        /// Queue:Enqueue
        /// </summary>
        ///<param name="th">将操作插入队列，按照先进先出原则。</param>
        public void Enqueue(TaskOperationBean th)
        {
            if (th == null)
            {
                return;
            }

            lock (m_syncRoot)
            {
                m_Queue.Enqueue(th);
            }
        }

        /// <summary>
        /// Queue:Enqueue
        /// </summary>
        ///<param name="taskList">批量将操作插入队列，按照先进先出原则。</param>
        public void Enqueue(IList<TaskOperationBean> taskList)
        {
            if (taskList == null || taskList.Count == 0)
            {
                return;
            }

            lock (m_syncRoot)
            {
                foreach (TaskOperationBean th in taskList)
                {
                    m_Queue.Enqueue(th);
                }
            }
        }

        /// <summary>
        /// 完成传输任务数记录
        /// </summary>
        public void FinishTransmission()
        {
            lock (m_syncRoot)
            {
                m_CurrentTaskNum--;
            }
        }

        /// <summary>
        /// 是否有正在传输或队列中未传输的任务
        /// </summary>
        /// <returns>如果是，返回true；否则返回false</returns>
        public bool HasRunningOrQueued()
        {
            int taskNum = 0;
            lock (m_syncRoot)
            {
                taskNum += m_CurrentTaskNum;

                taskNum += m_Queue.Count;
            }

            if (taskNum == 0)
            {
                return false;
            }

            return true;
        }
    }
}

/*
 * Collects the outcome of one result poll: whether the reply parsed, the executions whose progress
 * changed, the executions that ended, and scale rows. The parameterless constructor starts every
 * list empty and IsSuccessful false, so a parse that bails out early still yields a usable,
 * unsuccessful result.
 */
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.TaskServer.Transmission
{
    public class ProxyTaskResultDto
    {

        public ProxyTaskResultDto()
        {
            IsSuccessful = false;
            ProgressUpdatedExecList = new List<TransExec>();
            FinishedExecList = new List<TransExec>();
            BatchUpdatedScaleList = new List<TransExecScale>();
        }

        public ProxyTaskResultDto(bool isSuccessful)
            : this()
        {
            IsSuccessful = isSuccessful;
        }

        public bool IsSuccessful
        {
            get;
            set;
        }

        public IList<TransExec> ProgressUpdatedExecList
        {
            get;
            set;
        }

        public IList<TransExec> FinishedExecList
        {
            get;
            set;
        }

        public IList<TransExecScale> BatchUpdatedScaleList
        {
            get;
            set;
        }

        /// <summary>
        /// Adds the execution to both lists, so anyone walking ProgressUpdatedExecList also sees
        /// finished executions.
        /// </summary>
        public void EndTask(TransExec t)
        {
            FinishedExecList.Add(t);
            ProgressUpdatedExecList.Add(t);
        }

        public void UpdateTask(TransExec t)
        {
            ProgressUpdatedExecList.Add(t);
        }

        public void BatchUpdateScale(TransExecScale s)
        {
            BatchUpdatedScaleList.Add(s);
        }
    }
}

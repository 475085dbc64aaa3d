/*
 * Builds MTTask requests for the device task layer: one from a stored transfer execution, and
 * several standalone requests each with a fresh GUID as TaskID. Each task takes its type code from
 * the constants below. Every task carries an AdditionalConfig string rebuilt from the scale-key
 * configuration service on each call.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PRIRONOR.Common.Data;
using Landavio.Store.Domain.Entity;
using System.Collections;
using Landavio.Store.Repository;
using Landavio.Store.Service;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Domain.Business;

namespace Landavio.Store.TaskServer.Transmission
{
    using Landavio.Store.Desktop.Common;

    public class TaskConverter
    {
        /// <summary>
        /// Type codes sent to the task layer; Convert and the Create methods pick among them.
        /// </summary>
        private const int MTTASK_TYPE_DOWNLOAD = 0;
        private const int MTTASK_TYPE_RETRIEVE_TRANSACTION = 1;
        private const int MTTASK_TYPE_SCALE = 3;
        private const int MTTASK_TYPE_AUTO_SEARCH_SCALE = 4;
        private const int MTTASK_TYPE_GET_SCALE_INFO = 5;
        private const int MTTASK_TYPE_FETCH_SCLAE_LIST = 95;
        private const int MTTASK_TYPE_SCALEKEY_STATUS = 96;
        private const int MTTASK_TYPE_QUERY_TASK_RESULT = 97;
        private const int MTTASK_TYPE_SET_PARAM = 99;
        private const int MTTASK_TYPE_STOP_PROCESS = 100;

        private IScaleKeyConfigService ScaleKeyConfigService { get; set; }

        /// <summary>
        /// Joins every configuration as Id:Value separated by commas, then trims the final comma,
        /// so entries a=1 and b=2 give a:1,b:2. An empty list returns null rather than empty text,
        /// which also avoids removing a character from an empty builder.
        /// </summary>
        private string GetAdditionalConfig()
        {
            IList<ScaleKeyConfig> scaleKeyConfigs = ScaleKeyConfigService.List(null, null);
            if (scaleKeyConfigs.Count == 0)
            {
                return null;
            }
            StringBuilder sb = new StringBuilder();
            foreach (ScaleKeyConfig s in scaleKeyConfigs)
            {
                sb.AppendFormat("{0}:{1},", s.Id, s.ConfigValue);
            }
            sb.Remove(sb.Length - 1, 1);
            return sb.ToString();
        }

        /// <summary>
        /// Returns null for a null execution; otherwise the execution Id becomes TaskID and the
        /// given data file is attached to a download task.
        /// </summary>
        public MTTask Convert(TransExec exec, string dataFile)
        {
            if (exec == null) return null;
            MTTask mTTask = new MTTask
            {
                TaskID = exec.Id,
                DataFile = dataFile,
                AdditionalConfig = GetAdditionalConfig(),
                TaskType = MTTASK_TYPE_DOWNLOAD
            };
            return mTTask;
        }

        /// <summary>
        /// The standalone tasks differ only in TaskType and carry no data file; each call gets its
        /// own new GUID as TaskID.
        /// </summary>
        public MTTask CreateQueryTask()
        {
            MTTask mTTask = new MTTask
            {
                TaskID = Guid.NewGuid().ToString(),
                TaskType = MTTASK_TYPE_QUERY_TASK_RESULT,
                AdditionalConfig = GetAdditionalConfig()
            };
            return mTTask;
        }

        public MTTask CreateScaleStatusTask()
        {
            MTTask mTTask = new MTTask
            {
                TaskID = Guid.NewGuid().ToString(),
                TaskType = MTTASK_TYPE_SCALE,
                AdditionalConfig = GetAdditionalConfig()
            };
            return mTTask;
        }

        /// <summary>
        /// Uses the download type code, the same one Convert uses, but without a data file or
        /// execution Id.
        /// </summary>
        public MTTask CreateScaleUseStatusTask()
        {
            MTTask mTTask = new MTTask
            {
                TaskID = Guid.NewGuid().ToString(),
                TaskType = MTTASK_TYPE_DOWNLOAD,
                AdditionalConfig = GetAdditionalConfig()
            };
            return mTTask;
        }

        public MTTask CreateDetectScaleTask()
        {
            MTTask mTTask = new MTTask
            {
                TaskID = Guid.NewGuid().ToString(),
                TaskType = MTTASK_TYPE_AUTO_SEARCH_SCALE,
                AdditionalConfig = GetAdditionalConfig()
            };
            return mTTask;
        }

        public MTTask CreateScaleKeyStatus()
        {
            MTTask mTTask = new MTTask
            {
                TaskID = Guid.NewGuid().ToString(),
                TaskType = MTTASK_TYPE_SCALEKEY_STATUS,
                AdditionalConfig = GetAdditionalConfig()
            };
            return mTTask;
        }

        public MTTask CreateSetParamTask()
        {
            MTTask mTTask = new MTTask
            {
                TaskID = Guid.NewGuid().ToString(),
                TaskType = MTTASK_TYPE_SET_PARAM,
                AdditionalConfig = GetAdditionalConfig()
            };
            return mTTask;
        }
    }
}

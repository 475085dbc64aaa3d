/*
 * Declares the data-access contract for ScaleKeyRemoteDataConfig. It combines IDao with
 * ISupportBatchDao and adds nothing.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IScaleKeyRemoteDataConfigDao : IDao<ScaleKeyRemoteDataConfig, IDataFilter, string>, ISupportBatchDao<ScaleKeyRemoteDataConfig>
    {
    }
}

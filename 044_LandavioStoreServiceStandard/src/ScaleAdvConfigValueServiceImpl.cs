/*
 * Exposes BaseService operations for ScaleAdvConfigValue, but routes batch field updates straight
 * to the DAO.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Service;
using Landavio.Store.Repository;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Domain.Business;

namespace Landavio.Store.Service.Standard
{
    public class ScaleAdvConfigValueServiceImpl : BaseService<ScaleAdvConfigValue, IDataFilter, String>, IScaleAdvConfigValueService
    {
        /// <summary>
        /// base.Update is never called here, so all base batch-update handling is bypassed in
        /// favour of the direct DAO call.
        /// </summary>
        public override void Update(IList<DataFieldDto> fields, List<String> ids)
        {
             
             //都属于对象的修改，直接调用批量修改的方法
             DefaultDao.Update(fields, ids,false);
        }
    }


}

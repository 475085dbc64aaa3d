/*
 * Zone service with no members of its own; everything comes from BaseService for Zone.
 */
using System;
using Spring.Transaction.Interceptor;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Repository;
using Landavio.Store.Domain.Business;
namespace Landavio.Store.Service.Standard
{
    public class ZoneServiceImpl : BaseService<Zone, IDataFilter, String>, IZoneService
    {		
    }
}

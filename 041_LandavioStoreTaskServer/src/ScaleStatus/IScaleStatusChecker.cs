/*
 * Contract that checks a list of scales and returns two dictionaries keyed by string, one of
 * ScaleStatusDto and one of ScaleUseStatusDto results.
 */
namespace Landavio.Store.TaskServer.ScaleStatus
{
    using Landavio.Store.Domain.Business;
    using Landavio.Store.Domain.Entity;
    using System.Collections.Generic;

    public interface IScaleStatusChecker
    {
        IDictionary<string, ScaleStatusDto> CheckStatus(IList<Scale> list);

        IDictionary<string, ScaleUseStatusDto> CheckUseStatus(IList<Scale> list);
    }
}

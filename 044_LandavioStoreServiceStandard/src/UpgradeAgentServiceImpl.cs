using Landavio.Store.Domain.Entity;
using Landavio.Store.Repository;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service.Standard
{
	///<summary>
	///升级程序接口实现
	///</summary>
	public class UpgradeAgentServiceImpl:BaseService<UpgradeAgent,IDataFilter,string>,IUpgradeAgentService
	{
		#region IUpgradeAgentService 成员
		#endregion
	}
}

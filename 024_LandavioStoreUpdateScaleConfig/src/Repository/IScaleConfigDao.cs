/*
 * Data access contract for scale config rows: deleting by folder, inserting and updating lists,
 * listing enabled scale types, and comparing or copying rows between folders.
 */
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
namespace Landavio.Store.UpdateScaleConfig.Repository
{
    public interface IScaleConfigDao
    {
        void Delete(int folderNo);

        void Create(IList<ScaleConfig> configList);

        void Update(IList<ScaleConfig> configList);

        void DeleteNoMatch();

        void CreateFromTempFolder();

        IDictionary<string, string> ListScaleType();

        IList<ScaleConfig> ListIntersection();
    }
}

/*
 * Merges a submitted set of ScaleKeyConfig items into the stored rows inside one transaction.
 * Items whose Id matches a loaded row overwrite that row's value and modifier fields; the rest are
 * created. For example, with stored rows {A, B} and input {B, C}, B is changed, C is created and A
 * is left untouched.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Service;
using Landavio.Store.Repository;
using Landavio.Store.Domain.Filter;
using Spring.Transaction.Interceptor;

namespace Landavio.Store.Service.Standard
{
    public class ScaleKeyConfigServiceImpl : BaseService<ScaleKeyConfig, IDataFilter, String>, IScaleKeyConfigService
    {
        [Transaction]
        public override void Update(IList<ScaleKeyConfig> entities)
        {
            // Every stored row is loaded, with no filter and no ordering, to find which ids
            // already exist.
            IList<ScaleKeyConfig> dblist = this.DefaultDao.List(null, null);
            Dictionary<string, ScaleKeyConfig> dic = new Dictionary<string, ScaleKeyConfig>();
            // If two inputs share an Id the later one wins, and a null Id throws on the dictionary
            // write.
            foreach (ScaleKeyConfig item in entities)
            {
                dic[item.Id] = item;
            }

            //先来更新已有配置
            foreach (ScaleKeyConfig cfg in dblist)
            {
                if (dic.ContainsKey(cfg.Id))
                {
                    //找到当前秤与后台比较，如果不存在则新建，存在则更新，能在DB中找到的所有配置项，应该是有增与改并存
                    ScaleKeyConfig scfg = dic[cfg.Id];
                    // Only ConfigValue, Modifier and MDatetime are copied; other fields of a
                    // matching input are ignored.
                    cfg.ConfigValue = scfg.ConfigValue;
                    cfg.Modifier = scfg.Modifier;
                    cfg.MDatetime = scfg.MDatetime;
                    dic.Remove(cfg.Id);//从Dictionary中删除这一项，避免添加的时候主键冲突
                }
            }

            //针对那些在DB中找不到的配置项， 添加数据库中
            foreach (ScaleKeyConfig cfg in dic.Values)
            {
                // What remains in the dictionary matched no loaded row, so each entry is created
                // as new.
                this.DefaultDao.Create(cfg);
            }
        }
    }
}

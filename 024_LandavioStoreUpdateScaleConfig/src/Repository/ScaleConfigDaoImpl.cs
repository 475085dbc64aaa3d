/*
 * Reads and writes t_scale_config through Spring.NET's AdoTemplate, using PostgreSQL SQL with
 * colon-prefixed parameters. Rows in two folders are matched by the triple of scale type info,
 * config name and config group. DeleteNoMatch, CreateFromTempFolder and ListIntersection take
 * folder -9999 as the incoming set and folder 0 as the target. Create and Update send one
 * statement per list item.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Landavio.Store.Domain.Entity;
using Landavio.Store.UpdateScaleConfig.Domain;
using Spring.Stereotype;
using Spring.Data.Generic;
using Spring.Data;
using Spring.Data.Common;

namespace Landavio.Store.UpdateScaleConfig.Repository
{
    [Repository]
    public class ScaleConfigDaoImpl : AdoDaoSupport, IScaleConfigDao
    {
        /// <summary>
        /// Maps columns by position, so any query using it must select id, scale_type_info,
        /// config_name and config_value in that order; FolderNo and ConfigGroup stay unset.
        /// </summary>
        private static RowMapperDelegate<ScaleConfig> rowMapperDelegate = delegate(IDataReader reader, int rowNum)
        {
            ScaleConfig entity = new ScaleConfig();
            entity.Id = reader.GetString(0);
            entity.ScaleTypeInfo = reader.GetString(1);
            entity.ConfigName = reader.GetString(2);
            entity.ConfigValue = reader.GetString(3);
            return entity;
        };

        #region IScaleConfigDao 成员

        public void Delete(int folderNo)
        {
            IDbParametersBuilder builder = CreateDbParametersBuilder();
            builder.Create().Name("folderNo").Type(DbType.Int32).Value(folderNo);
            AdoTemplate.ExecuteNonQuery(CommandType.Text,
                "delete from t_scale_config where folder_no = :folderNo",
                builder.GetParameters());
        }

        public IDictionary<string, string> ListScaleType()
        {
            IDictionary<string, string> dic = new Dictionary<string, string>();
            // Both selected columns are scale_type, so each key maps to itself. A type is listed
            // only if enabled in both tables, and duplicate join rows just overwrite the same
            // entry.
            AdoTemplate.QueryWithRowCallbackDelegate(CommandType.Text,
                "select t1.scale_type, t1.scale_type from t_psk_keyboard_type t1 "
                + "inner join t_scale_type t2 on t1.scale_type = t2.id where t2.is_enabled = 1 and t1.is_enabled = 1",
                delegate(IDataReader reader)
                {
                    dic[reader.GetString(0)] = reader.GetString(1);
                });
            return dic;
        }

        public void Create(IList<ScaleConfig> configList)
        {
            // A null or empty list does nothing; otherwise each entity becomes its own insert
            // carrying its own id and folder number.
            if (configList == null || configList.Count == 0)
            {
                return;
            }
            IDbParametersBuilder builder;
            foreach (ScaleConfig entity in configList)
            {
                builder = CreateDbParametersBuilder();
                builder.Create().Name("id").Type(DbType.String).Value(entity.Id);
                builder.Create().Name("folderNo").Type(DbType.Int32).Value(entity.FolderNo);
                builder.Create().Name("scaleTypeInfo").Type(DbType.String).Value(entity.ScaleTypeInfo);
                builder.Create().Name("configName").Type(DbType.String).Value(entity.ConfigName);
                builder.Create().Name("configValue").Type(DbType.String).Value(entity.ConfigValue);
                builder.Create().Name("configGroup").Type(DbType.String).Value(entity.ConfigGroup);
                AdoTemplate.ExecuteNonQuery(CommandType.Text,
                    "insert into t_scale_config(id, config_name, config_value, config_group, "
                    + "scale_type_info, folder_no) values (:id, :configName, :configValue, :configGroup, "
                    + ":scaleTypeInfo, :folderNo)",
                    builder.GetParameters());
            }
        }

        public void Update(IList<ScaleConfig> configList)
        {
            // Only Id and ConfigValue are sent, so entities from the row mapper, which lack group
            // and folder, are sufficient here.
            if (configList == null || configList.Count == 0)
            {
                return;
            }
            IDbParametersBuilder builder;
            foreach (ScaleConfig entity in configList)
            {
                builder = CreateDbParametersBuilder();
                builder.Create().Name("id").Type(DbType.String).Value(entity.Id);
                builder.Create().Name("configValue").Type(DbType.String).Value(entity.ConfigValue);
                AdoTemplate.ExecuteNonQuery(CommandType.Text,
                    "update t_scale_config set config_value = :configValue where id = :id",
                    builder.GetParameters());
            }
        }

        public void DeleteNoMatch()
        {
            // Deletes folder 0 rows with no folder -9999 row sharing scale type info, config name
            // and config group; the left join's null t4.id marks them. SQL equality on null is not
            // true, so a folder 0 row with a null key column is always removed.
            AdoTemplate.ExecuteNonQuery(CommandType.Text,
                "delete from t_scale_config t1 using (select t3.id from t_scale_config t3 left join t_scale_config t4 "
                + "on t3.scale_type_info = t4.scale_type_info and t3.config_name = t4.config_name and t3.config_group = t4.config_group and t4.folder_no = -9999 "
                +"where t4.id is null and t3.folder_no = 0) t2 where t1.id = t2.id");
        }

        public void CreateFromTempFolder()
        {
            // Copies each folder -9999 row that lacks a folder 0 counterpart into folder 0 under a
            // new random uuid, keeping its value. Existing folder 0 rows keep their values, and
            // staged rows with a null key column are copied on every run.
            AdoTemplate.ExecuteNonQuery(CommandType.Text,
                "insert into t_scale_config(id, config_name, config_value, config_group, scale_type_info, folder_no) "
                + "select md5(random()::text || clock_timestamp()::text)::uuid, t1.config_name, t1.config_value, "
                + "t1.config_group, t1.scale_type_info, 0 from t_scale_config t1 where t1.folder_no = -9999 "
                + "and not exists (select 1 from t_scale_config t2 where t2.folder_no = 0 and t2.scale_type_info = t1.scale_type_info "
                + "and t2.config_name = t1.config_name and t2.config_group = t1.config_group)");
        }

        public IList<ScaleConfig> ListIntersection()
        {
            // Returns folder 0 rows that have a folder -9999 counterpart, with the folder 0 id and
            // current value. Several matching staged rows yield the same folder 0 row several
            // times.
            return AdoTemplate.QueryWithRowMapperDelegate<ScaleConfig>(CommandType.Text,
                "select t1.id, t1.scale_type_info, t1.config_name, t1.config_value from t_scale_config t1 "
                + "inner join t_scale_config t2 on t1.scale_type_info = t2.scale_type_info and "
                + "t1.config_name = t2.config_name and t1.config_group = t2.config_group "
                + "where t1.folder_no = 0 and t2.folder_no = -9999", rowMapperDelegate);
        }
        #endregion
    }
}

/*
 * Manages scale records on top of a generic base service. Before each save it rewrites the IP
 * address into a plain dotted form, copies IsEnabled into IsMonitored, and for single and list
 * creates (and for single updates, under conditions) fills RegionInfo, LpsTps and
 * OpenmarketChainstore from the scale type id. After updates in store mode, it clears department
 * and group links that point at another store. Read methods load stores, departments, PLU groups
 * and scales with FolderNo 0 and join them in memory by StoreNo or Id into trees. The rest pass
 * enable and status changes through to the DAOs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Repository;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Domain.Business;
using Landavio.Store.Common;
namespace Landavio.Store.Service.Standard
{
    using Store = Landavio.Store.Domain.Entity.Store;

    /// <summary>
    /// Scale service keyed by string ids; the base class's DefaultDao doubles as ScaleDao, and the
    /// other DAOs are plain properties that must be assigned before their methods run.
    /// </summary>
    public class ScaleServiceImpl : BaseService<Scale, IDataFilter, string>, IScaleService
    {
        /// <summary>
        /// Names the five fields that together identify a scale row. Create(IList) copies exactly
        /// these five fields into the delete entities it builds, so the two places must change
        /// together.
        /// </summary>
        protected override IList<string> GetKeyFieldList()
        {
            IList<string> list = new List<string>();
            list.Add("ScaleNo");
            list.Add("ScaleIp");
            list.Add("StoreNo");
            list.Add("WanCustomerNo");
            list.Add("ScalePort");

            return list;
        }

        /// <summary>
        /// Sets the derived fields on every create with a known type id, whatever values the caller
        /// already put in them, then saves through the base class. Compare Update, which fills them
        /// only when certain version or country fields are empty.
        /// </summary>
        public override string Create(Scale scale)
        {
            // IsMonitored always follows IsEnabled on the create and update paths; a caller cannot
            // save the two with different values here.
            scale.IsMonitored = scale.IsEnabled;
            scale.ScaleIp = ParseIp(scale.ScaleIp);
            #region platform and country matching
            // With a null ScaleType, or a type id that matches no branch below, RegionInfo, LpsTps
            // and OpenmarketChainstore keep whatever the caller set.
            if (scale.ScaleType != null)
            {
                // The string Id is compared with the enum's numeric value turned into text, so an
                // enum member whose value were 3 would match only the Id "3", never "03" or " 3".
                if (scale.ScaleType.Id == ((int)ScaleTypeIdEnum.JAPAN).ToString())
                {
                    scale.RegionInfo = ((int)ScaleRegionTypeEnum.AS_America).ToString();
                    scale.LpsTps = ((int)ScaleLpsTpsTypeEnum.LPS).ToString();
                    scale.OpenmarketChainstore = ((int)ScaleMarketTypeEnum.OM).ToString();
                }
                else if (scale.ScaleType.Id == ((int)ScaleTypeIdEnum.JP_QUALCOMM).ToString())
                {
                    scale.RegionInfo = ((int)ScaleRegionTypeEnum.AS_America).ToString();
                    scale.LpsTps = ((int)ScaleLpsTpsTypeEnum.LPS).ToString();
                    scale.OpenmarketChainstore = ((int)ScaleMarketTypeEnum.OM).ToString();
                }
                else if (scale.ScaleType.Id == ((int)ScaleTypeIdEnum.Europe).ToString())
                {
                    scale.RegionInfo = ((int)ScaleRegionTypeEnum.EU_AF).ToString();
                    scale.LpsTps = ((int)ScaleLpsTpsTypeEnum.TPS).ToString();
                    scale.OpenmarketChainstore = ((int)ScaleMarketTypeEnum.OM).ToString();
                }
                else if (scale.ScaleType.Id == ((int)ScaleTypeIdEnum.Oceania).ToString())
                {
                    // For this type only the region depends on IconHelper.IsMT; LpsTps stays TPS
                    // and the market stays OM either way.
                    if (IconHelper.IsMT)
                        scale.RegionInfo = ((int)ScaleRegionTypeEnum.AS_America).ToString();
                    else
                        scale.RegionInfo = ((int)ScaleRegionTypeEnum.EU_AF).ToString();
                    scale.LpsTps = ((int)ScaleLpsTpsTypeEnum.TPS).ToString();
                    scale.OpenmarketChainstore = ((int)ScaleMarketTypeEnum.OM).ToString();
                }
                else if (scale.ScaleType.Id == ((int)ScaleTypeIdEnum.America).ToString())
                {
                    // Here IconHelper.IsMT picks both the region and the market, while LpsTps is
                    // LPS in both cases.
                    if (IconHelper.IsMT)
                    {
                        scale.RegionInfo = ((int)ScaleRegionTypeEnum.AS_America).ToString();
                        scale.OpenmarketChainstore = ((int)ScaleMarketTypeEnum.OM).ToString();
                    }
                    else
                    {
                        scale.RegionInfo = ((int)ScaleRegionTypeEnum.EU_AF).ToString();
                        scale.OpenmarketChainstore = ((int)ScaleMarketTypeEnum.CS).ToString();
                    }
                    scale.LpsTps = ((int)ScaleLpsTpsTypeEnum.LPS).ToString();
                }
                else if (scale.ScaleType.Id == ((int)ScaleTypeIdEnum.CHINA).ToString())
                {
                    scale.RegionInfo = ((int)ScaleRegionTypeEnum.EU_AF).ToString();
                    scale.LpsTps = ((int)ScaleLpsTpsTypeEnum.TPS).ToString();
                    scale.OpenmarketChainstore = ((int)ScaleMarketTypeEnum.OM).ToString();
                }
                else if (scale.ScaleType.Id == ((int)ScaleTypeIdEnum.S_KOREA).ToString())
                {
                    scale.RegionInfo = ((int)ScaleRegionTypeEnum.AS_America).ToString();
                    scale.LpsTps = ((int)ScaleLpsTpsTypeEnum.LPS).ToString();
                    scale.OpenmarketChainstore = ((int)ScaleMarketTypeEnum.OM).ToString();
                }
                else if (scale.ScaleType.Id == ((int)ScaleTypeIdEnum.RUSSIAN).ToString())
                {
                    scale.RegionInfo = ((int)ScaleRegionTypeEnum.AS_America).ToString();
                    scale.LpsTps = ((int)ScaleLpsTpsTypeEnum.LPS).ToString();
                    scale.OpenmarketChainstore = ((int)ScaleMarketTypeEnum.OM).ToString();
                }
                else if (scale.ScaleType.Id == ((int)ScaleTypeIdEnum.HIGH_MARKET).ToString()
                    || scale.ScaleType.Id == ((int)ScaleTypeIdEnum.HIGHMARKET_HD).ToString()
                    || scale.ScaleType.Id == ((int)ScaleTypeIdEnum.HIGHMARKET_HD_PRINTER).ToString())
                {
                    scale.RegionInfo = ((int)ScaleRegionTypeEnum.AS_America).ToString();
                    scale.LpsTps = ((int)ScaleLpsTpsTypeEnum.LPS).ToString();
                    scale.OpenmarketChainstore = ((int)ScaleMarketTypeEnum.OM).ToString();
                }
                else if (scale.ScaleType.Id == ((int)ScaleTypeIdEnum.L100).ToString()
                    || scale.ScaleType.Id == ((int)ScaleTypeIdEnum.L200).ToString())
                {
                    scale.RegionInfo = ((int)ScaleRegionTypeEnum.EU_AF).ToString();
                    scale.LpsTps = ((int)ScaleLpsTpsTypeEnum.LPS).ToString();
                    scale.OpenmarketChainstore = ((int)ScaleMarketTypeEnum.OM).ToString();
                }
                else if (scale.ScaleType.Id == ((int)ScaleTypeIdEnum.SL300).ToString()
                    || scale.ScaleType.Id == ((int)ScaleTypeIdEnum.SL200).ToString())
                {
                    scale.RegionInfo = ((int)ScaleRegionTypeEnum.EU_AF).ToString();
                    scale.LpsTps = ((int)ScaleLpsTpsTypeEnum.TPS).ToString();
                    scale.OpenmarketChainstore = ((int)ScaleMarketTypeEnum.OM).ToString();
                }
            }
            #endregion
            // The derived fields are set before this call, so the stored row already carries them;
            // the returned string comes from the base create.
            return base.Create(scale);
        }

        /// <summary>
        /// Same normalization as Create, but each type's default values are applied only while the
        /// fields named in its condition are empty. The entity is then saved, and UpdateStore
        /// checks its department and group links.
        /// </summary>
        public override void Update(Scale entity)
        {
            entity.IsMonitored = entity.IsEnabled;
            entity.ScaleIp = ParseIp(entity.ScaleIp);
            #region platform and country matching
            if (entity.ScaleType != null)
            {
                // The defaults apply when ImageVersion or CountryInfo is null or empty. For
                // example, a Japan scale with ImageVersion "x" and CountryInfo "" gets
                // AS_America/LPS/OM. With both fields filled, no later branch tests the Japan id,
                // so the three fields are saved as sent.
                if (entity.ScaleType.Id == ((int)ScaleTypeIdEnum.JAPAN).ToString() && (string.IsNullOrEmpty(entity.ImageVersion) || string.IsNullOrEmpty(entity.CountryInfo)))
                {
                    entity.RegionInfo = ((int)ScaleRegionTypeEnum.AS_America).ToString();
                    entity.LpsTps = ((int)ScaleLpsTpsTypeEnum.LPS).ToString();
                    entity.OpenmarketChainstore = ((int)ScaleMarketTypeEnum.OM).ToString();
                }
                else if (entity.ScaleType.Id == ((int)ScaleTypeIdEnum.JP_QUALCOMM).ToString() && string.IsNullOrEmpty(entity.CountryInfo))
                {
                    entity.RegionInfo = ((int)ScaleRegionTypeEnum.AS_America).ToString();
                    entity.LpsTps = ((int)ScaleLpsTpsTypeEnum.LPS).ToString();
                    entity.OpenmarketChainstore = ((int)ScaleMarketTypeEnum.OM).ToString();
                }
                else if (entity.ScaleType.Id == ((int)ScaleTypeIdEnum.Europe).ToString() && string.IsNullOrEmpty(entity.SoftVersion))
                {
                    entity.RegionInfo = ((int)ScaleRegionTypeEnum.EU_AF).ToString();
                    entity.LpsTps = ((int)ScaleLpsTpsTypeEnum.TPS).ToString();
                    entity.OpenmarketChainstore = ((int)ScaleMarketTypeEnum.OM).ToString();
                }
                else if (entity.ScaleType.Id == ((int)ScaleTypeIdEnum.Oceania).ToString() && (string.IsNullOrEmpty(entity.Ucid) || string.IsNullOrEmpty(entity.CountryInfo)))
                {
                    if (IconHelper.IsMT)
                        entity.RegionInfo = ((int)ScaleRegionTypeEnum.AS_America).ToString();
                    else
                        entity.RegionInfo = ((int)ScaleRegionTypeEnum.EU_AF).ToString();
                    entity.LpsTps = ((int)ScaleLpsTpsTypeEnum.TPS).ToString();
                    entity.OpenmarketChainstore = ((int)ScaleMarketTypeEnum.OM).ToString();
                }
                else if (entity.ScaleType.Id == ((int)ScaleTypeIdEnum.America).ToString() && string.IsNullOrEmpty(entity.CountryInfo))
                {
                    if (IconHelper.IsMT)
                    {
                        entity.RegionInfo = ((int)ScaleRegionTypeEnum.AS_America).ToString();
                        entity.OpenmarketChainstore = ((int)ScaleMarketTypeEnum.OM).ToString();
                    }
                    else
                    {
                        entity.RegionInfo = ((int)ScaleRegionTypeEnum.EU_AF).ToString();
                        entity.OpenmarketChainstore = ((int)ScaleMarketTypeEnum.CS).ToString();
                    }
                    entity.LpsTps = ((int)ScaleLpsTpsTypeEnum.LPS).ToString();
                }
                else if (entity.ScaleType.Id == ((int)ScaleTypeIdEnum.CHINA).ToString() && (string.IsNullOrEmpty(entity.ImageVersion) || string.IsNullOrEmpty(entity.CountryInfo)))
                {
                    entity.RegionInfo = ((int)ScaleRegionTypeEnum.EU_AF).ToString();
                    entity.LpsTps = ((int)ScaleLpsTpsTypeEnum.TPS).ToString();
                    entity.OpenmarketChainstore = ((int)ScaleMarketTypeEnum.OM).ToString();
                }
                else if (entity.ScaleType.Id == ((int)ScaleTypeIdEnum.S_KOREA).ToString() && (string.IsNullOrEmpty(entity.ImageVersion) || string.IsNullOrEmpty(entity.CountryInfo)))
                {
                    entity.RegionInfo = ((int)ScaleRegionTypeEnum.AS_America).ToString();
                    entity.LpsTps = ((int)ScaleLpsTpsTypeEnum.LPS).ToString();
                    entity.OpenmarketChainstore = ((int)ScaleMarketTypeEnum.OM).ToString();
                }
                else if (entity.ScaleType.Id == ((int)ScaleTypeIdEnum.RUSSIAN).ToString() && (string.IsNullOrEmpty(entity.ImageVersion) || string.IsNullOrEmpty(entity.CountryInfo)))
                {
                    entity.RegionInfo = ((int)ScaleRegionTypeEnum.AS_America).ToString();
                    entity.LpsTps = ((int)ScaleLpsTpsTypeEnum.LPS).ToString();
                    entity.OpenmarketChainstore = ((int)ScaleMarketTypeEnum.OM).ToString();
                }
                else if (entity.ScaleType.Id == ((int)ScaleTypeIdEnum.HIGH_MARKET).ToString() && (string.IsNullOrEmpty(entity.ImageVersion) || string.IsNullOrEmpty(entity.CountryInfo)))
                {
                    entity.RegionInfo = ((int)ScaleRegionTypeEnum.AS_America).ToString();
                    entity.LpsTps = ((int)ScaleLpsTpsTypeEnum.LPS).ToString();
                    entity.OpenmarketChainstore = ((int)ScaleMarketTypeEnum.OM).ToString();
                }
                else if (entity.ScaleType.Id == ((int)ScaleTypeIdEnum.HIGHMARKET_HD).ToString() && (string.IsNullOrEmpty(entity.ImageVersion) || string.IsNullOrEmpty(entity.CountryInfo)))
                {
                    entity.RegionInfo = ((int)ScaleRegionTypeEnum.AS_America).ToString();
                    entity.LpsTps = ((int)ScaleLpsTpsTypeEnum.LPS).ToString();
                    entity.OpenmarketChainstore = ((int)ScaleMarketTypeEnum.OM).ToString();
                }
                else if (entity.ScaleType.Id == ((int)ScaleTypeIdEnum.HIGHMARKET_HD_PRINTER).ToString() && (string.IsNullOrEmpty(entity.ImageVersion) || string.IsNullOrEmpty(entity.CountryInfo)))
                {
                    entity.RegionInfo = ((int)ScaleRegionTypeEnum.AS_America).ToString();
                    entity.LpsTps = ((int)ScaleLpsTpsTypeEnum.LPS).ToString();
                    entity.OpenmarketChainstore = ((int)ScaleMarketTypeEnum.OM).ToString();
                }
                else if (entity.ScaleType.Id == ((int)ScaleTypeIdEnum.L100).ToString() && string.IsNullOrEmpty(entity.SoftVersion))
                {
                    entity.RegionInfo = ((int)ScaleRegionTypeEnum.EU_AF).ToString();
                    entity.LpsTps = ((int)ScaleLpsTpsTypeEnum.LPS).ToString();
                    entity.OpenmarketChainstore = ((int)ScaleMarketTypeEnum.OM).ToString();
                }
                else if (entity.ScaleType.Id == ((int)ScaleTypeIdEnum.L200).ToString() && string.IsNullOrEmpty(entity.SoftVersion))
                {
                    entity.RegionInfo = ((int)ScaleRegionTypeEnum.EU_AF).ToString();
                    entity.LpsTps = ((int)ScaleLpsTpsTypeEnum.LPS).ToString();
                    entity.OpenmarketChainstore = ((int)ScaleMarketTypeEnum.OM).ToString();
                }
                else if (entity.ScaleType.Id == ((int)ScaleTypeIdEnum.SL300).ToString() && string.IsNullOrEmpty(entity.SoftVersion))
                {
                    entity.RegionInfo = ((int)ScaleRegionTypeEnum.EU_AF).ToString();
                    entity.LpsTps = ((int)ScaleLpsTpsTypeEnum.TPS).ToString();
                    entity.OpenmarketChainstore = ((int)ScaleMarketTypeEnum.OM).ToString();
                }
                else if (entity.ScaleType.Id == ((int)ScaleTypeIdEnum.SL200).ToString() && string.IsNullOrEmpty(entity.SoftVersion))
                {
                    entity.RegionInfo = ((int)ScaleRegionTypeEnum.EU_AF).ToString();
                    entity.LpsTps = ((int)ScaleLpsTpsTypeEnum.TPS).ToString();
                    entity.OpenmarketChainstore = ((int)ScaleMarketTypeEnum.OM).ToString();
                }
            }
            #endregion
            // The base save runs first, so the StoreNo that UpdateStore compares against
            // department and group store numbers is the one from this update.
            base.Update(entity);

            UpdateStore(entity.Id);
        }

        /// <summary>
        /// The list overload does only the IsMonitored copy and IP normalization. It does not
        /// derive region, LpsTps or market values, so those are saved exactly as the callers set
        /// them.
        /// </summary>
        public override void Update(IList<Scale> entities)
        {
            foreach (Scale scale in entities)
            {
                scale.IsMonitored = scale.IsEnabled;
                scale.ScaleIp = ParseIp(scale.ScaleIp);
            }

            base.Update(entities);

            // Every id in the batch is passed in one array, so UpdateStore loads the batch with a
            // single query rather than one per scale.
            UpdateStore(entities.Select(d => d.Id).ToArray());
        }

        /// <summary>
        /// Runs only when IniSetting.IsStoreMode is set. It reloads the given scales with their
        /// departments and groups. Where the first linked department or group belongs to a
        /// different StoreNo than the scale, that whole collection is set to null, and the affected
        /// scales are saved again.
        /// </summary>
        [Spring.Transaction.Interceptor.Transaction]
        private void UpdateStore(params string[] scaleIds)
        {
            if (IniSetting.IsStoreMode)
            {
                IList<Scale> updateList = new List<Scale>();
                ScaleFilter scaleFilter = new ScaleFilter { isGetDept = true, isGetGroup = true };
                // One In filter over all ids, matched exactly. For ids {"a","b"} the DAO is asked
                // for scales whose Id is "a" or "b".
                scaleFilter.FieldList.Add(new DataFieldDto { FieldName = "Id", FieldType = (int)FieldTypeEnum.stringType, DataValueList = scaleIds.ToArray(), FilterType = FieldsFilterInfo.In, SearchMethod = FieldsSearchMode.Accurate });
                IList<Scale> scaleList = ScaleDao.List(scaleFilter, null);
                if (scaleList.Count > 0)
                {
                    foreach (Scale scale in scaleList)
                    {
                        // Only index 0 is compared. Example: a scale with StoreNo "S1" whose first
                        // department has StoreNo "S2" loses all its departments, even if later
                        // ones belong to "S1".
                        if (scale.Depts != null && scale.Depts.Count > 0 && scale.StoreNo != scale.Depts[0].StoreNo)
                        {
                            scale.Depts = null;
                            updateList.Add(scale);
                        }

                        // Independent of the department check: a scale failing both checks is
                        // added to updateList twice, both entries being the same object with Depts
                        // and Groups nulled.
                        if (scale.Groups != null && scale.Groups.Count > 0 && scale.StoreNo != scale.Groups[0].StoreNo)
                        {
                            scale.Groups = null;
                            updateList.Add(scale);
                        }
                    }
                }

                if (updateList.Count > 0)
                {
                    // Calls base.Update rather than this class's Update overrides, so this save
                    // does not re-enter UpdateStore and does not redo IP parsing or the
                    // IsMonitored copy.
                    base.Update(updateList);
                }
            }
        }

        /// <summary>
        /// For each scale it applies the same normalization and type mapping as the single Create,
        /// and records the five key fields in a delete entity. It deletes rows by those keys and
        /// then creates the new rows, which makes the list create behave as replace-by-key.
        /// </summary>
        public override IList<string> Create(IList<Scale> entities)
        {
            IList<Scale> deleteList = new List<Scale>();
            foreach (Scale scale in entities)
            {
                scale.IsMonitored = scale.IsEnabled;
                scale.ScaleIp = ParseIp(scale.ScaleIp);
                #region platform and country matching
                if (scale.ScaleType != null)
                {
                    if (scale.ScaleType.Id == ((int)ScaleTypeIdEnum.JAPAN).ToString())
                    {
                        scale.RegionInfo = ((int)ScaleRegionTypeEnum.AS_America).ToString();
                        scale.LpsTps = ((int)ScaleLpsTpsTypeEnum.LPS).ToString();
                        scale.OpenmarketChainstore = ((int)ScaleMarketTypeEnum.OM).ToString();
                    }
                    else if (scale.ScaleType.Id == ((int)ScaleTypeIdEnum.JP_QUALCOMM).ToString())
                    {
                        scale.RegionInfo = ((int)ScaleRegionTypeEnum.AS_America).ToString();
                        scale.LpsTps = ((int)ScaleLpsTpsTypeEnum.LPS).ToString();
                        scale.OpenmarketChainstore = ((int)ScaleMarketTypeEnum.OM).ToString();
                    }
                    else if (scale.ScaleType.Id == ((int)ScaleTypeIdEnum.Europe).ToString())
                    {
                        scale.RegionInfo = ((int)ScaleRegionTypeEnum.EU_AF).ToString();
                        scale.LpsTps = ((int)ScaleLpsTpsTypeEnum.TPS).ToString();
                        scale.OpenmarketChainstore = ((int)ScaleMarketTypeEnum.OM).ToString();
                    }
                    else if (scale.ScaleType.Id == ((int)ScaleTypeIdEnum.Oceania).ToString())
                    {
                        if (IconHelper.IsMT)
                            scale.RegionInfo = ((int)ScaleRegionTypeEnum.AS_America).ToString();
                        else
                            scale.RegionInfo = ((int)ScaleRegionTypeEnum.EU_AF).ToString();
                        scale.LpsTps = ((int)ScaleLpsTpsTypeEnum.TPS).ToString();
                        scale.OpenmarketChainstore = ((int)ScaleMarketTypeEnum.OM).ToString();
                    }
                    else if (scale.ScaleType.Id == ((int)ScaleTypeIdEnum.America).ToString())
                    {
                        if (IconHelper.IsMT)
                        {
                            scale.RegionInfo = ((int)ScaleRegionTypeEnum.AS_America).ToString();
                            scale.OpenmarketChainstore = ((int)ScaleMarketTypeEnum.OM).ToString();
                        }
                        else
                        {
                            scale.RegionInfo = ((int)ScaleRegionTypeEnum.EU_AF).ToString();
                            scale.OpenmarketChainstore = ((int)ScaleMarketTypeEnum.CS).ToString();
                        }
                        scale.LpsTps = ((int)ScaleLpsTpsTypeEnum.LPS).ToString();
                    }
                    else if (scale.ScaleType.Id == ((int)ScaleTypeIdEnum.CHINA).ToString())
                    {
                        scale.RegionInfo = ((int)ScaleRegionTypeEnum.EU_AF).ToString();
                        scale.LpsTps = ((int)ScaleLpsTpsTypeEnum.TPS).ToString();
                        scale.OpenmarketChainstore = ((int)ScaleMarketTypeEnum.OM).ToString();
                    }
                    else if (scale.ScaleType.Id == ((int)ScaleTypeIdEnum.S_KOREA).ToString())
                    {
                        scale.RegionInfo = ((int)ScaleRegionTypeEnum.AS_America).ToString();
                        scale.LpsTps = ((int)ScaleLpsTpsTypeEnum.LPS).ToString();
                        scale.OpenmarketChainstore = ((int)ScaleMarketTypeEnum.OM).ToString();
                    }
                    else if (scale.ScaleType.Id == ((int)ScaleTypeIdEnum.RUSSIAN).ToString())
                    {
                        scale.RegionInfo = ((int)ScaleRegionTypeEnum.AS_America).ToString();
                        scale.LpsTps = ((int)ScaleLpsTpsTypeEnum.LPS).ToString();
                        scale.OpenmarketChainstore = ((int)ScaleMarketTypeEnum.OM).ToString();
                    }
                    else if (scale.ScaleType.Id == ((int)ScaleTypeIdEnum.HIGH_MARKET).ToString()
                        || scale.ScaleType.Id == ((int)ScaleTypeIdEnum.HIGHMARKET_HD).ToString()
                        || scale.ScaleType.Id == ((int)ScaleTypeIdEnum.HIGHMARKET_HD_PRINTER).ToString())
                    {
                        scale.RegionInfo = ((int)ScaleRegionTypeEnum.AS_America).ToString();
                        scale.LpsTps = ((int)ScaleLpsTpsTypeEnum.LPS).ToString();
                        scale.OpenmarketChainstore = ((int)ScaleMarketTypeEnum.OM).ToString();
                    }
                    else if (scale.ScaleType.Id == ((int)ScaleTypeIdEnum.L100).ToString()
                        || scale.ScaleType.Id == ((int)ScaleTypeIdEnum.L200).ToString())
                    {
                        scale.RegionInfo = ((int)ScaleRegionTypeEnum.EU_AF).ToString();
                        scale.LpsTps = ((int)ScaleLpsTpsTypeEnum.LPS).ToString();
                        scale.OpenmarketChainstore = ((int)ScaleMarketTypeEnum.OM).ToString();
                    }
                    else if (scale.ScaleType.Id == ((int)ScaleTypeIdEnum.SL300).ToString()
                        || scale.ScaleType.Id == ((int)ScaleTypeIdEnum.SL200).ToString())
                    {
                        scale.RegionInfo = ((int)ScaleRegionTypeEnum.EU_AF).ToString();
                        scale.LpsTps = ((int)ScaleLpsTpsTypeEnum.TPS).ToString();
                        scale.OpenmarketChainstore = ((int)ScaleMarketTypeEnum.OM).ToString();
                    }
                }
                #endregion
                Scale deleteEntity = new Scale
                {
                    ScaleNo = scale.ScaleNo,
                    ScaleIp = scale.ScaleIp,
                    StoreNo = scale.StoreNo,
                    WanCustomerNo = scale.WanCustomerNo,
                    ScalePort = scale.ScalePort
                };
                deleteList.Add(deleteEntity);
            }
            // The delete runs before the create. In the other order the delete could remove the
            // rows just inserted, since they carry the same key values.
            ScaleDao.DeleteByKeys(deleteList);
            return base.Create(entities);
        }

        /// <summary>
        /// Resolves keyboard subtypes given by name and hands the list to ScaleDao.BatchCreate. IP
        /// parsing, the IsMonitored copy, the type mapping and the delete-by-key step of Create are
        /// not applied here.
        /// </summary>
        [Spring.Transaction.Interceptor.Transaction]
        public override IDictionary<int, IList<object>> BatchCreate(IList<Scale> entities)
        {
            foreach(Scale scale in entities){
                // Every entity must have a non-null SubType, because .Id is read before any null
                // check. Entities whose SubType already has an Id, or has an empty TypeName, pass
                // through unchanged.
                if(scale.SubType.Id==null&&!string.IsNullOrEmpty(scale.SubType.TypeName))
                {
                    CommonFilter filter=new CommonFilter();
                    // The filter compares the keyboard type's Id column with the TypeName text, so
                    // the name supplied must equal a stored Id exactly.
                    filter.FieldList.Add(new DataFieldDto{FieldName="Id",FieldType=(int)FieldTypeEnum.stringType, DataValue=scale.SubType.TypeName,
                        SearchMethod=FieldsSearchMode.Accurate,FilterType=FieldsFilterInfo.Equal});
                    // First throws InvalidOperationException when no keyboard type matches, and
                    // the exception escapes the loop.
                    PskKeyboardType type=PskKeyboardTypeDao.List(filter, null).First<PskKeyboardType>();
                    // SubType is replaced by a new object that carries only the resolved Id, so
                    // any other properties of the original SubType are dropped.
                    scale.SubType=new PskKeyboardType{Id=type.Id};
                }
            }           
            return ScaleDao.BatchCreate(entities);
        }

        private string ParseIp(string origin)
        {
            if (string.IsNullOrEmpty(origin)) { return null; }
            string[] newIpList = origin.Split(new string[] { "." }, StringSplitOptions.RemoveEmptyEntries);
            if (newIpList.Length != 4) { return origin; }
            StringBuilder sb = new StringBuilder();
            foreach (string ip in newIpList)
            {
                sb.Append(Convert.ToInt32(ip)).Append(".");
            }
             // Removes the "." appended after the fourth part; the length is at least 2 here,
             // since four numbers were appended.
             sb.Remove(sb.Length - 1, 1); 

            return sb.ToString();
        }

        /// <summary>
        /// Loads stores with FolderNo 0 ordered by StoreNo and indexes them by StoreNo. It then
        /// loads scales with FolderNo 0 ordered by ScaleNo and attaches each scale to the store
        /// with its StoreNo. Scales whose StoreNo has no loaded store are left out.
        /// </summary>
        [Spring.Transaction.Interceptor.Transaction]
        public IList<Store> GetStoreTreeList()
        {
            OrderByDto order = new OrderByDto { ColumnName = "StoreNo", IsDesc = false };

            CommonFilter commonFilter = new CommonFilter();
            commonFilter.FieldList = new List<DataFieldDto>(){ new DataFieldDto { FieldName = "FolderNo", FieldType = (int)FieldTypeEnum.intType
                , DataValue = 0, SearchMethod = FieldsSearchMode.Accurate, FilterType = FieldsFilterInfo.Equal }};

            IList<Store> storeList = StoreDao.List(commonFilter, new List<OrderByDto>() { order });
            foreach (Store store in storeList)
            {
                // Every store starts with an empty list, so stores without scales come back with
                // an empty Scales list instead of null.
                store.Scales = new List<Scale>();
            }

            Dictionary<string, Store> storeMap = new Dictionary<string, Store>();
            foreach (Store store in storeList)
            {
                // The indexer overwrites, so if two stores share a StoreNo only the later one
                // survives and receives the scales.
                storeMap[store.StoreNo] = store;
            }

            // The same OrderByDto object is reused; the store query has already run, so changing
            // its column affects only the scale query.
            order.ColumnName = "ScaleNo";
            ScaleFilter scaleFilter = new ScaleFilter();
            scaleFilter.FieldList = new List<DataFieldDto>(){ new DataFieldDto { FieldName = "FolderNo", FieldType = (int)FieldTypeEnum.intType
                , DataValue = 0, SearchMethod = FieldsSearchMode.Accurate, FilterType = FieldsFilterInfo.Equal }};
            scaleFilter.isGetDept = true;
            IList<Scale> scaleList = ScaleDao.List(scaleFilter, new List<OrderByDto>() { order });
            foreach (Scale scale in scaleList)
            {
                if (storeMap.ContainsKey(scale.StoreNo))
                {
                    if (storeMap[scale.StoreNo].Scales == null) { storeMap[scale.StoreNo].Scales = new List<Scale>(); }
                    // Contains relies on Scale's equality, so a scale counts as a duplicate only
                    // as that equality defines it.
                    if (!storeMap[scale.StoreNo].Scales.Contains(scale))
                        storeMap[scale.StoreNo].Scales.Add(scale);
                }
            }

            // The result comes from the dictionary's Values rather than the ordered storeList, so
            // duplicate StoreNo entries appear once.
            return storeMap.Values.ToList();
        }

        /// <summary>
        /// Builds stores, then their departments joined by StoreNo, then, for each department, the
        /// scales whose own Depts list holds a department with the same Id. Stores' Scales lists
        /// stay empty here; scales hang under the departments instead.
        /// </summary>
        [Spring.Transaction.Interceptor.Transaction]
        public IList<Store> GetStoreDeptTreeList()
        {
            OrderByDto order = new OrderByDto { ColumnName = "StoreNo", IsDesc = false };

            CommonFilter commonFilter = new CommonFilter();
            commonFilter.FieldList = new List<DataFieldDto>(){ new DataFieldDto { FieldName = "FolderNo", FieldType = (int)FieldTypeEnum.intType
                , DataValue = 0, SearchMethod = FieldsSearchMode.Accurate, FilterType = FieldsFilterInfo.Equal }};

            IList<Store> storeList = StoreDao.List(commonFilter, new List<OrderByDto>() { order });
            foreach (Store store in storeList)
            {
                store.Scales = new List<Scale>();
                store.Depts = new List<Dept>();
            }

            Dictionary<string, Store> storeMap = new Dictionary<string, Store>();
            foreach (Store store in storeList)
            {
                storeMap[store.StoreNo] = store;
            }

            order = new OrderByDto { ColumnName = "DeptNo", IsDesc = false };
            commonFilter = new CommonFilter();
            commonFilter.FieldList = new List<DataFieldDto>(){ new DataFieldDto { FieldName = "FolderNo", FieldType = (int)FieldTypeEnum.intType
                , DataValue = 0, SearchMethod = FieldsSearchMode.Accurate, FilterType = FieldsFilterInfo.Equal }};

            IList<Dept> deptList = DeptDao.List(commonFilter, new List<OrderByDto>() { order });
            // With no departments at all, scales are never loaded, and every store returns with
            // empty Depts and Scales.
            if (deptList.Count > 0)
            {
                foreach (Dept dept in deptList)
                {
                    if (storeMap.ContainsKey(dept.StoreNo))
                    {
                        if (storeMap[dept.StoreNo].Depts == null) { storeMap[dept.StoreNo].Depts = new List<Dept>(); }
                        if (!storeMap[dept.StoreNo].Depts.Contains(dept))
                            storeMap[dept.StoreNo].Depts.Add(dept);
                    }
                }

                order.ColumnName = "ScaleNo";
                ScaleFilter scaleFilter = new ScaleFilter();
                scaleFilter.FieldList = new List<DataFieldDto>(){ new DataFieldDto { FieldName = "FolderNo", FieldType = (int)FieldTypeEnum.intType
                , DataValue = 0, SearchMethod = FieldsSearchMode.Accurate, FilterType = FieldsFilterInfo.Equal }};
                scaleFilter.isGetDept = true;
                IList<Scale> scaleList = ScaleDao.List(scaleFilter, new List<OrderByDto>() { order });

                // The join is a nested scan, so the work grows with stores × departments × scales
                // × departments per scale. Store.Depts is never null here, because each store got
                // a list above.
                foreach (Store store in storeMap.Values)
                {
                    foreach (Dept dept in store.Depts)
                    {
                        foreach (Scale scale in scaleList)
                        {
                            // Assumes every scale loaded with isGetDept has a non-null Depts
                            // collection; a null one would throw here.
                            foreach (Dept dept2 in scale.Depts)
                            {
                                if (dept.Id == dept2.Id)
                                {
                                    if (dept.Scales == null) { dept.Scales = new List<Scale>(); }
                                    if (!dept.Scales.Contains(scale))
                                        dept.Scales.Add(scale);
                                }
                            }
                        }
                    }
                }
            }

            return storeMap.Values.ToList();
        }

        /// <summary>
        /// Same shape as the department tree, but with PLU groups: groups are joined to stores by
        /// StoreNo, and scales to groups by matching group Id in each scale's Groups list.
        /// </summary>
        [Spring.Transaction.Interceptor.Transaction]
        public IList<Store> GetStoreGroupTreeList()
        {
            OrderByDto order = new OrderByDto { ColumnName = "StoreNo", IsDesc = false };

            CommonFilter commonFilter = new CommonFilter();
            commonFilter.FieldList = new List<DataFieldDto>() { new DataFieldDto { FieldName = "FolderNo", FieldType = (int)FieldTypeEnum.intType
                , DataValue = 0, SearchMethod = FieldsSearchMode.Accurate, FilterType = FieldsFilterInfo.Equal }};

            IList<Store> storeList = StoreDao.List(commonFilter, new List<OrderByDto>() { order });
            foreach (Store store in storeList)
            {
                store.Scales = new List<Scale>();
                store.Groups = new List<PluGroup>();
            }

            Dictionary<string, Store> storeMap = new Dictionary<string, Store>();
            foreach (Store store in storeList)
            {
                storeMap[store.StoreNo] = store;
            }

            order = new OrderByDto { ColumnName = "GroupNo", IsDesc = false };
            commonFilter = new CommonFilter();
            commonFilter.FieldList = new List<DataFieldDto>() { new DataFieldDto { FieldName = "FolderNo", FieldType = (int)FieldTypeEnum.intType
                , DataValue = 0, SearchMethod = FieldsSearchMode.Accurate, FilterType = FieldsFilterInfo.Equal }};

            IList<PluGroup> groupList = PluGroupDao.List(commonFilter, new List<OrderByDto>() { order });
            // With no groups, scales are not queried, and stores return with empty Groups and
            // Scales.
            if (groupList.Count > 0)
            {
                foreach (PluGroup group in groupList)
                {
                    if (storeMap.ContainsKey(group.StoreNo))
                    {
                        if (storeMap[group.StoreNo].Groups == null) { storeMap[group.StoreNo].Groups = new List<PluGroup>(); }
                        if (!storeMap[group.StoreNo].Groups.Contains(group))
                            storeMap[group.StoreNo].Groups.Add(group);
                    }
                }

                order.ColumnName = "ScaleNo";
                ScaleFilter scaleFilter = new ScaleFilter();
                scaleFilter.FieldList = new List<DataFieldDto>() { new DataFieldDto { FieldName = "FolderNo", FieldType = (int)FieldTypeEnum.intType
                , DataValue = 0, SearchMethod = FieldsSearchMode.Accurate, FilterType = FieldsFilterInfo.Equal }};
                scaleFilter.isGetGroup = true;
                IList<Scale> scaleList = ScaleDao.List(scaleFilter, new List<OrderByDto>() { order });
                foreach (Store store in storeMap.Values)
                {
                    foreach (PluGroup group in store.Groups)
                    {
                        foreach (Scale scale in scaleList)
                        {
                            // Assumes scales loaded with isGetGroup have a non-null Groups
                            // collection.
                            foreach (PluGroup group2 in scale.Groups)
                            {
                                if (group.Id == group2.Id)
                                {
                                    if (group.Scales == null) { group.Scales = new List<Scale>(); }
                                    if (!group.Scales.Contains(scale))
                                        group.Scales.Add(scale);
                                }
                            }
                        }
                    }                
                }
            }

            return storeMap.Values.ToList();
        }

        /// <summary>
        /// Lists departments with FolderNo 0, narrowed to one store when storeNo is not null, each
        /// carrying the scales linked to it. Scales are loaded without a store filter; only
        /// departments present in the map receive them.
        /// </summary>
        [Spring.Transaction.Interceptor.Transaction]
        public IList<Dept> GetDeptTreeList(string userId, string storeNo)
        {
            OrderByDto order = new OrderByDto { ColumnName = "DeptNo", IsDesc = false };

            CommonFilter commonFilter = new CommonFilter();
            commonFilter.FieldList = new List<DataFieldDto>(){ new DataFieldDto { FieldName = "FolderNo", FieldType = (int)FieldTypeEnum.intType
                , DataValue = 0, SearchMethod = FieldsSearchMode.Accurate, FilterType = FieldsFilterInfo.Equal }};
            // A null storeNo adds no store condition, so departments of every store are returned.
            if (null != storeNo)
            {
                commonFilter.FieldList.Add(new DataFieldDto
                {
                    FieldName = "StoreNo",
                    FieldType = (int)FieldTypeEnum.stringType,
                    DataValue = storeNo,
                    SearchMethod = FieldsSearchMode.Accurate,
                    FilterType = FieldsFilterInfo.Equal
                });
            }

            IList<Dept> deptList = DeptDao.List(commonFilter, new List<OrderByDto>() { order });
            Dictionary<string, Dept> deptMap = new Dictionary<string, Dept>();
            foreach (Dept dept in deptList)
            {
                // Keyed by department Id, so a scale is attached through its department links, not
                // through its own StoreNo.
                deptMap[dept.Id] = dept;
            }

            order.ColumnName = "ScaleNo";
            ScaleFilter scaleFilter = new ScaleFilter();
            scaleFilter.FieldList = new List<DataFieldDto>() { new DataFieldDto { FieldName = "FolderNo", FieldType = (int)FieldTypeEnum.intType
                , DataValue = 0, SearchMethod = FieldsSearchMode.Accurate, FilterType = FieldsFilterInfo.Equal }};
            scaleFilter.isGetDept = true;
            IList<Scale> scaleList = ScaleDao.List(scaleFilter, new List<OrderByDto>() { order });
            foreach (Scale scale in scaleList)
            {
                // Each scale's Depts must be non-null. A scale linked to a department outside the
                // loaded set is skipped for that link.
                foreach (Dept dept in scale.Depts)
                {
                    if (deptMap.ContainsKey(dept.Id))
                    {
                        if (deptMap[dept.Id].Scales == null) { deptMap[dept.Id].Scales = new List<Scale>(); }
                        if (!deptMap[dept.Id].Scales.Contains(scale))
                            deptMap[dept.Id].Scales.Add(scale);
                    }
                }
            }

            return deptMap.Values.ToList();
        }

        /// <summary>
        /// Group counterpart of GetDeptTreeList: PLU groups with FolderNo 0, optionally for one
        /// store, each with the scales whose Groups list contains its Id.
        /// </summary>
        [Spring.Transaction.Interceptor.Transaction]
        public IList<PluGroup> GetGroupTreeList(string userId, string storeNo)
        {
            OrderByDto order = new OrderByDto { ColumnName = "GroupNo", IsDesc = false };

            CommonFilter commonFilter = new CommonFilter();
            commonFilter.FieldList = new List<DataFieldDto>() { new DataFieldDto { FieldName = "FolderNo", FieldType = (int)FieldTypeEnum.intType
                , DataValue = 0, SearchMethod = FieldsSearchMode.Accurate, FilterType = FieldsFilterInfo.Equal }};
            if (null != storeNo)
            {
                commonFilter.FieldList.Add(new DataFieldDto
                {
                    FieldName = "StoreNo",
                    FieldType = (int)FieldTypeEnum.stringType,
                    DataValue = storeNo,
                    SearchMethod = FieldsSearchMode.Accurate,
                    FilterType = FieldsFilterInfo.Equal
                });
            }

            IList<PluGroup> groupList = PluGroupDao.List(commonFilter, new List<OrderByDto>() { order });
            Dictionary<string, PluGroup> groupMap = new Dictionary<string, PluGroup>();
            foreach (PluGroup group in groupList)
            {
                groupMap[group.Id] = group;
            }

            order.ColumnName = "ScaleNo";
            ScaleFilter scaleFilter = new ScaleFilter();
            scaleFilter.FieldList = new List<DataFieldDto>() { new DataFieldDto { FieldName = "FolderNo", FieldType = (int)FieldTypeEnum.intType
                , DataValue = 0, SearchMethod = FieldsSearchMode.Accurate, FilterType = FieldsFilterInfo.Equal }};
            scaleFilter.isGetGroup = true;
            IList<Scale> scaleList = ScaleDao.List(scaleFilter, new List<OrderByDto>() { order });
            foreach (Scale scale in scaleList)
            {
                foreach (PluGroup group in scale.Groups)
                {
                    if (groupMap.ContainsKey(group.Id))
                    {
                        if (groupMap[group.Id].Scales == null) { groupMap[group.Id].Scales = new List<Scale>(); }
                        if(!groupMap[group.Id].Scales.Contains(scale))
                            groupMap[group.Id].Scales.Add(scale);
                    }
                }
            }

            return groupMap.Values.ToList();
        }

        /// <summary>
        /// Sets the enabled flag for all listed ids. Disabling also deletes the TransExecScale rows
        /// for those scales, and the attribute marks both steps as one transaction. Enabling leaves
        /// those rows untouched.
        /// </summary>
        [Spring.Transaction.Interceptor.Transaction]
        public void EnableDisable(IList<string> idList, bool isEnabled)
        {
            ScaleDao.EnableDisable(idList, isEnabled);
            if (!isEnabled)
            {
                TransExecScaleDao.DeleteByScaleIds(idList);
            }
        }

        /// <summary>
        /// Returns true as soon as any key type from ScaleDao.ListCurrentScaleKeyType appears in
        /// the list below, and false when none does or the list is empty.
        /// </summary>
        [Spring.Transaction.Interceptor.Transaction]
        public bool HasArchOneScales()
        {
            // Leading and trailing commas let each entry be matched whole. ",bPlus," is found, but
            // a key type "Plus" gives ",Plus,", which occurs nowhere, even though "FreshBasePlus"
            // ends in it.
            string archOneTypeIds = ",bPlus,bDrive,bMobile,FreshBase,Rider5000,Rider8000,bComS,FreshBasePlus,FreshBasePlusSTD,FreshBasePlusU2U3BG,FreshBasePlusT2T3,bTouch,ArivaS,";

            foreach (string keyType in ScaleDao.ListCurrentScaleKeyType())
            {
                // string.Contains is case-sensitive, so "BPLUS" does not match. A null or empty
                // keyType becomes ",,", which the list does not contain.
                if (archOneTypeIds.Contains("," + keyType + ",")) { return true; }
            }

            return false;
        }

        /// <summary>
        /// Status DTOs go straight to the DAO; this overload and the next differ only in the DTO
        /// type they accept.
        /// </summary>
        [Spring.Transaction.Interceptor.Transaction]
        public void UpdateStatus(IList<ScaleStatusDto> statusList)
        {
            ScaleDao.UpdateStatus(statusList);
        }

        [Spring.Transaction.Interceptor.Transaction]
        public void UpdateStatus(IList<ScaleUseStatusDto> statusList)
        {
            ScaleDao.UpdateStatus(statusList);
        }

        /// <summary>
        /// Exposes the base class's DefaultDao as IScaleDao. Assigning it sets DefaultDao, and
        /// reading it throws InvalidCastException if DefaultDao holds something that is not an
        /// IScaleDao.
        /// </summary>
        public IScaleDao ScaleDao
        {
            get { return (IScaleDao)DefaultDao; }
            set { DefaultDao = value; }
        }

        /// <summary>
        /// Needed only by EnableDisable, and only when disabling.
        /// </summary>
        public ITransExecScaleDao TransExecScaleDao { get; set; }

        /// <summary>
        /// Used by GetStoreDeptTreeList and GetDeptTreeList.
        /// </summary>
        public IDeptDao DeptDao { get; set; }

        /// <summary>
        /// Used by GetStoreGroupTreeList and GetGroupTreeList.
        /// </summary>
        public IPluGroupDao PluGroupDao { get; set; }

        /// <summary>
        /// Used by the three store tree methods.
        /// </summary>
        public IStoreDao StoreDao { get; set; }

        /// <summary>
        /// Used only by BatchCreate to resolve subtypes given by name.
        /// </summary>
        public IPskKeyboardTypeDao PskKeyboardTypeDao { get; set; }
    }
}

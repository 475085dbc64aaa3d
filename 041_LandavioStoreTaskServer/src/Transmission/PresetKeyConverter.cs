/*
 * Converts between a stored keyboard layout (PskKeyboard with its PskPages and PskKeys) and the
 * PresetDefinition structure exchanged with devices, in both directions. The outbound Convert
 * walks pages in list order and gives each page an ID. It flattens every page's keys into one key
 * list tagged with that page's ID, then points each group key at the page whose title matches the
 * key's title. The inbound Convert rebuilds pages keyed by the incoming page ID, attaches keys by
 * their PageID, derives each page's layer count from its keys, and returns the keyboard with a
 * fixed list of update field names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Landavio.Store.Domain.Entity;
using PRIRONOR.Common.Data;
using PRIRONOR.Common.Serialization;
using Landavio.Store.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Desktop.Common;

namespace Landavio.Store.TaskServer.Transmission
{
    /// <summary>
    /// Holds no fields, so each Convert call works only on its arguments and the lists it creates
    /// itself.
    /// </summary>
    public class PresetKeyConverter : IDataConverter<PskKeyboard, PresetDefinition>
    {
        /// <summary>
        /// 将存储数据结构转换为设备接收的数据结构
        /// </summary>
        /// <param name="data">存储数据结构</param>
        /// <param name="fields">传输时有效字段列表</param>
        /// <returns>设备接收数据结构</returns>
        public DataWrapperDto<PresetDefinition> Convert(PskKeyboard data, List<string> fields)
        {
            DataWrapperDto<PresetDefinition> pdfd = new DataWrapperDto<PresetDefinition>();
            // pageList and keyList gather results across all pages, so keys from every page end up
            // in one flat list rather than nested under their page.
            List<PresetDefinitionPresetPage> pageList = new List<PresetDefinitionPresetPage>();
            List<PresetDefinitionPresetKey> keyList = new List<PresetDefinitionPresetKey>();
            // Page IDs come from the position in PskPages, so reordering that list changes every
            // page ID and, with it, the PageID of every key on those pages.
            for (int i = 0; i < data.PskPages.Count; i++)
            {
                PskPage pskpage = data.PskPages[i];
                // The ID i + 1 set here is only a base value that the PageType switch below may
                // raise by a per-type offset; the page name is wrapped in a one-element title
                // array.
                PresetDefinitionPresetPage pagePsd = new PresetDefinitionPresetPage()
                {
                    ID = i + 1,
                    Title = new PresetDefinitionPresetPageTitle[]
                { 
                    new PresetDefinitionPresetPageTitle() 
                    {
                        Value = pskpage.PageName
                    } 
                },
                    Height = pskpage.KeyboardTypeDetail.RowCount,
                    HeightSpecified = true,
                    Width = pskpage.KeyboardTypeDetail.ColumnCount,
                    WidthSpecified = true,
                    KeyCount = pskpage.KeyboardTypeDetail.KeyCount,
                    KeyCountSpecified = true
                };

                // IsGroup carries page visibility: only the Display value hides the page on the
                // device, and any other value shows it. The inbound Convert maps Visible back to
                // Plan or Display.
                if (pskpage.IsGroup == (short)PskPage.PageTypeEnum.Display)
                {
                    pagePsd.Visible = false;
                }
                else
                {
                    pagePsd.Visible = true;
                }
                // Worked example for the third page (i = 2): a CommonKeyPad page gets ID 3, a
                // Group page 1003, a ScreenSave page 2003 and a Multi page 10003. A PageType
                // matching no case keeps the base ID 3 but is still labelled MultiPage, so it does
                // not receive the 10000 offset.
                switch (pskpage.PageType) 
                {
                    case (int)Landavio.Store.Domain.Entity.PskPage.PageTypesEnum.Multi:
                        pagePsd.ID = i + 1 + 10000;
                        pagePsd.Type = PresetDefinitionPresetPageType.MultiPage.ToString();
                        break;
                    case (int)Landavio.Store.Domain.Entity.PskPage.PageTypesEnum.ScreenSave:
                        pagePsd.ID = i + 1 + 2000;
                        pagePsd.Type = PresetDefinitionPresetPageType.ScreenSavePage.ToString();
                        break;
                    case (int)Landavio.Store.Domain.Entity.PskPage.PageTypesEnum.Group:
                        pagePsd.ID = i + 1 + 1000;
                        pagePsd.Type = PresetDefinitionPresetPageType.GroupPage.ToString();
                        break;
                    case (int)Landavio.Store.Domain.Entity.PskPage.PageTypesEnum.CommonKeyPad:
                        pagePsd.ID = i + 1;
                        pagePsd.Type = PresetDefinitionPresetPageType.CommonPage.ToString();
                        break;
                    default:
                        pagePsd.Type = PresetDefinitionPresetPageType.MultiPage.ToString();
                        break;
                }
                pageList.Add(pagePsd);

                //key(一个page对应一个key集合)
                foreach (PskKey pskkey in pskpage.PskKeys)
                {
                    // PageID reads the offset ID computed by the switch above, so the switch must
                    // run before the keys are built. An empty or null KeyDest is sent as "0",
                    // which the inbound Convert turns back into an empty string.
                    PresetDefinitionPresetKey keyPsd = new PresetDefinitionPresetKey()
                    {
                        PageID = pagePsd.ID,
                        Destination = new PresetDefinitionPresetKeyDestination() { Value = 
                        String.IsNullOrEmpty(pskkey.KeyDest)?"0":pskkey.KeyDest },
                        Title = new PresetDefinitionPresetKeyTitle[] { 
                        new PresetDefinitionPresetKeyTitle(){Value=pskkey.KeyTitle} },
                        KeyNo = pskkey.KeyNo,
                        Column = pskkey.ColumnNo,
                        Row = pskkey.RowNo,
                        Level = pskkey.LayerNo,
                        ImageLocation = pskkey.ImageName
                    };
                    // Dept, NoUnitPrice, Motion, List and Package all collapse into FuncKey, so
                    // this mapping cannot be reversed: on the way back every FuncKey becomes
                    // Motion. Key types not listed here fall back to NumberKey.
                    switch (pskkey.KeyType)
                    {
                        case (int)PskKey.KeyTypesEnum.Ordinary:
                            keyPsd.Type = PresetDefinitionPresetKeyType.NumberKey;
                                break;
                        case (int)PskKey.KeyTypesEnum.Dept:
                            keyPsd.Type = PresetDefinitionPresetKeyType.FuncKey;
                            break;
                        case (int)PskKey.KeyTypesEnum.NoUnitPrice://（无单价/组合键）普通键
                            keyPsd.Type = PresetDefinitionPresetKeyType.FuncKey;
                            break;
                        case (int)PskKey.KeyTypesEnum.Motion://动作键
                            keyPsd.Type = PresetDefinitionPresetKeyType.FuncKey;
                            break;
                        case (int)PskKey.KeyTypesEnum.Intger:
                            keyPsd.Type = PresetDefinitionPresetKeyType.SpecialKey;
                            break;
                        case (int)PskKey.KeyTypesEnum.KeyGroup:
                            keyPsd.Type = PresetDefinitionPresetKeyType.GroupKey;
                                break;
                        case (int)PskKey.KeyTypesEnum.List:
                            keyPsd.Type = PresetDefinitionPresetKeyType.FuncKey;
                            break;
                        case (int)PskKey.KeyTypesEnum.Package:
                            keyPsd.Type = PresetDefinitionPresetKeyType.FuncKey;
                            break;
                        default:
                            keyPsd.Type = PresetDefinitionPresetKeyType.NumberKey;
                                break;
                    }
                    keyList.Add(keyPsd);
                }
            }
            //组键关联目标group page
            foreach (var key in keyList.Where(p =>p.Type==PresetDefinitionPresetKeyType.GroupKey))
            {
                // Each group key's destination is replaced by the ID of the first page whose first
                // title equals the key's first title, offset included (for example 1003). Group
                // pages must therefore carry exactly the title of the key that opens them.
                var dest = pageList.Where(p => p.Title[0].Value == key.Title[0].Value).First().ID;
                key.Destination = new PresetDefinitionPresetKeyDestination { Value = dest.ToString() };
            }
            // Pages and keys are sent as two separate arrays, linked only through each key's
            // PageID.
            PresetDefinition pd = new PresetDefinition()
            {
                PresetPage = pageList.ToArray(),
                PresetKey = keyList.ToArray()
            };
            pdfd.Data = pd;
            // ScaleType on the wrapper carries the ID of the keyboard's KeyboardType.
            pdfd.ScaleType = data.KeyboardType.Id;
            return pdfd;
        }

        /// <summary>
        /// 将系统接口数据结构转换为存储
        /// </summary>
        /// <param name="p">系统接口数据结构</param>
        /// <returns>存储数据结构</returns>
        public DataWrapperDto<PskKeyboard> Convert(PresetDefinition p)
        {
            List<string> updateFieldsList = new List<string>();
            DataWrapperDto<PskKeyboard> dtoPskKeyboard = new DataWrapperDto<PskKeyboard>();
            PskKeyboard psKeyboard = new PskKeyboard
            {
                Zone = new Zone() { Id = CommonMethods.DefaultStoreID },//暂时设置成默认门店
                Remark = string.Empty,
                Creator = CurrentUser.Id,
                CDatetime = DateTime.Now,
                CLocation = 0,
                MDatetime = DateTime.Now
            };
            // Maps an incoming page ID to its page and the keys collected for it. A later page
            // with a duplicate ID overwrites the earlier entry, and keys are attached afterwards,
            // so they go to the page that remains.
            Dictionary<int, PresetKeyDto> presetKeyDtoDic = new Dictionary<int, PresetKeyDto>();
            if (p.PresetPage!=null)
            {
                foreach (PresetDefinitionPresetPage presetPage in p.PresetPage)
                {
                    // PageNo keeps the device page ID unchanged, offsets included, so a group page
                    // sent as 1003 is stored as 1003. A null or empty title array gives an empty
                    // PageName.
                    PskPage pskPage = new PskPage
                        {
                            Keyboard = psKeyboard,
                            KeyboardTypeDetail = new PskKeyboardTypeDetail()
                            {
                                RowCount = presetPage.Width,
                                ColumnCount = presetPage.Height
                            },
                            PageNo = presetPage.ID,
                            PageName = (presetPage.Title==null||presetPage.Title.Length<=0)?"":presetPage.Title[0].Value,
                        };
                    // Type is compared as text against the enum names the outbound Convert writes;
                    // any other string leaves PageType null.
                    if (presetPage.Type == PresetDefinitionPresetPageType.CommonPage.ToString())
                    {
                        pskPage.PageType = (int)Landavio.Store.Domain.Entity.PskPage.PageTypesEnum.CommonKeyPad;
                    }
                    else if (presetPage.Type == PresetDefinitionPresetPageType.GroupPage.ToString())
                    {
                        pskPage.PageType = (int)Landavio.Store.Domain.Entity.PskPage.PageTypesEnum.Group;
                    }
                    else if (presetPage.Type == PresetDefinitionPresetPageType.ScreenSavePage.ToString())
                    {
                        pskPage.PageType = (int)Landavio.Store.Domain.Entity.PskPage.PageTypesEnum.ScreenSave;
                    }
                    else if (presetPage.Type == PresetDefinitionPresetPageType.MultiPage.ToString())
                    {
                        pskPage.PageType = (int)Landavio.Store.Domain.Entity.PskPage.PageTypesEnum.Multi;
                    }
                    else
                    {
                        pskPage.PageType = null;
                    }
                    // Visible pages become Plan and hidden pages become Display, reversing the
                    // outbound visibility rule.
                    if (presetPage.Visible)
                    {
                        pskPage.IsGroup = (short)Landavio.Store.Domain.Entity.PskPage.PageTypeEnum.Plan;
                    }
                    else
                    {
                        pskPage.IsGroup = (short)Landavio.Store.Domain.Entity.PskPage.PageTypeEnum.Display;
                    }
                    presetKeyDtoDic[pskPage.PageNo] = new PresetKeyDto { PskPage = pskPage };
                }
            }
            else
            {
                // When no pages arrive, a single visible page numbered 1 is created. Keys with
                // PageID 1 can still be attached to it, while keys with any other PageID are
                // dropped by the lookup below.
                PskPage defaultPage = new PskPage
                {
                    Keyboard = psKeyboard,
                    PageNo = 1,
                    PageName = string.Empty,
                    PageType = null,
                    IsGroup = (short)Landavio.Store.Domain.Entity.PskPage.PageTypeEnum.Plan
                };
                presetKeyDtoDic[defaultPage.PageNo] = new PresetKeyDto { PskPage = defaultPage };
            }
            if (p.PresetKey!=null)
            {
                foreach (PresetDefinitionPresetKey p1 in p.PresetKey)
                {
                    // Position fields come from the device key. Font, alignment, word wrap, border
                    // and colours are set to fixed defaults, and colours are written as
                    // comma-separated four-part strings.
                    PskKey key = new PskKey
                    {
                        LayerNo = p1.Level,
                        RowNo = p1.Row,
                        ColumnNo = p1.Column,
                        KeyNo = p1.KeyNo,
                        FontFamily = "Arial",
                        FontWeight = "Regular",
                        FontSize = 9,
                        FontColor = "255,0,0,0",
                        TextAlign = AlignEnum.Left.ToString(),
                        TextWordWrap = 1,
                        BorderStyle = "true",
                        BorderColor = "255,0,0,0",
                        BackgroundColor = "255,255,255,255"
                    };
                    // Every FuncKey becomes Motion whatever its original storage type was; an
                    // unrecognised type leaves KeyType null.
                    switch (p1.Type)
                    {
                        case PresetDefinitionPresetKeyType.NumberKey:
                            key.KeyType = (int)PskKey.KeyTypesEnum.Ordinary;
                            break;
                        case PresetDefinitionPresetKeyType.FuncKey:
                            key.KeyType = (int)PskKey.KeyTypesEnum.Motion;
                            break;
                        case PresetDefinitionPresetKeyType.SpecialKey:
                            key.KeyType = (int)PskKey.KeyTypesEnum.Intger;
                            break;
                        case PresetDefinitionPresetKeyType.GroupKey:
                            key.KeyType = (int)PskKey.KeyTypesEnum.KeyGroup;
                            break;
                        default:
                            key.KeyType = null;
                            break;
                    }
                    // "0" is the outbound placeholder for "no destination" and is turned back into
                    // an empty string; a null Destination leaves KeyDest unset.
                    if (p1.Destination!=null)
                    {
                        if (p1.Destination.Value == "0")
                        {
                            key.KeyDest = "";
                        }else{
                            key.KeyDest = p1.Destination.Value;
                        }
                    }
                    // Only the first title is kept.
                    if(p1.Title!=null){
                    key.KeyTitle = p1.Title[0].Value;
                    }
                    // Keys whose PageID matches no known page are skipped without error. A page's
                    // key list is created on its first key, so a page with no keys keeps a null
                    // list.
                    if (presetKeyDtoDic.Keys.Contains(p1.PageID))
                    {
                        key.PskPage = presetKeyDtoDic[p1.PageID].PskPage;
                        if (presetKeyDtoDic[p1.PageID].PskKeys == null)
                        {
                            presetKeyDtoDic[p1.PageID].PskKeys = new List<PskKey>();
                        }
                        presetKeyDtoDic[p1.PageID].PskKeys.Add(key);
                    }
                }
            }
            // LayerCount is the highest LayerNo among the page's keys: keys on layers 1, 1 and 3
            // give 3. A page with no keys gets 1.
            foreach (var dto in presetKeyDtoDic)
            {
                if (dto.Value.PskKeys != null && dto.Value.PskKeys.Count > 0)
                {
                    dto.Value.PskPage.LayerCount = dto.Value.PskKeys.Max(d => d.LayerNo);
                }
                else
                {
                    dto.Value.PskPage.LayerCount = 1;
                }
                // PskKeys is still null here for pages that received no keys.
                dto.Value.PskPage.PskKeys = dto.Value.PskKeys;
                psKeyboard.PskPages.Add(dto.Value.PskPage);
            }
            // The same three update field names are reported whatever values arrived.
            updateFieldsList.Add("layer_count");
            updateFieldsList.Add("key_count");
            updateFieldsList.Add("keyboard_name");
            dtoPskKeyboard.Data = psKeyboard;
            dtoPskKeyboard.UpdateFields = updateFieldsList;
            return dtoPskKeyboard;
        }
    }
}

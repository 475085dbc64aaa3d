/*
 * Converts preset-key keyboard definitions between the MTArchOneData payload's PresetDefinition
 * array and PskKeyboard entities through PresetKeyConverter. When arg is given, arg[0] is a scale
 * code looked up through ScaleService to get the keyboard type and its first detail's column and
 * key counts, and arg[1] becomes the keyboard name. Without arg, a fixed "0010" type is used and
 * both counts stay 0. Each page's layout detail is rewritten according to the keyboard type. Keys
 * stored without positions get row, column and layer numbers recomputed from KeyNo. Results are
 * keyed by folder and keyboard name and collected in the inherited resultDto list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Service;
using Landavio.Store.TaskServer.Transmission;
using PRIRONOR.Common.Data;

namespace Landavio.Store.TaskServer.BatchWriter
{
    public class PresetKeyBatchWriter : AbstractGenericBatchWriter<PskKeyboard, PRIRONOR.Common.Data.PresetDefinition>, IBatchWriter
    {
        /// <summary>
        /// Used only when arg is supplied, to resolve arg[0] to a scale.
        /// </summary>
        private IScaleService ScaleService { get; set; }

        public override int Convert(Data data, List<string> keyFieldList){ return 0; }

        public override int Convert(Data data, DateTime version, int folderNo, object[] arg)
        {
            resultDto = new List<Domain.Business.UpdateResultDto<PskKeyboard>>();

            IDataConverter<PskKeyboard, PRIRONOR.Common.Data.PresetDefinition> converter = new PresetKeyConverter();

            var dataDictionary = new Dictionary<string, DataWrapperDto<PskKeyboard>>();

            PskKeyboardType keyboardType = null;
            var keyboardType_ColumnCount = 0;
            var keyboardType_KeyCount = 0;
            // arg[0] and arg[1] are read with as, so non-string entries become null rather than
            // throwing.
            string scaleCode = arg != null ? arg[0] as string : null;
            if (arg != null)
            {
                var scale = ScaleService.Find(scaleCode);
                keyboardType = scale.SubType;
                // Only the first keyboard-type detail supplies the grid counts used by the key
                // remap below.
                keyboardType_ColumnCount = scale.SubType.PskKeyboardTypeDetails[0].ColumnCount;
                keyboardType_KeyCount = scale.SubType.PskKeyboardTypeDetails[0].KeyCount;
            }
            else
            {
                keyboardType = new PskKeyboardType { Id = "0010" };
            }
            

            if (data != null && ((MTArchOneData)data).PresetDefinition != null)
            {
                foreach (var dto in ((MTArchOneData)data).PresetDefinition)
                {
                    var returnData = converter.Convert(dto);
                    returnData.Data.KeyboardName = arg != null ? arg[1] as string : null;
                    returnData.Data.KeyboardType = keyboardType;
                    returnData.Data.FolderNo = folderNo;
                    returnData.Data.CDatetime = version;
                    returnData.Data.MDatetime = version;

                    foreach(PskPage pskPage in returnData.Data.PskPages)
                    {
                        // For these four type ids each page keeps its own grid, encoded as the
                        // type id plus the page's previous row and column counts with no separator
                        // between them. For example, type "0024" with 4 rows and 8 columns gives
                        // "0024_48". LayerCount is then fixed at 1.
                        if (keyboardType.Id == "0023" || keyboardType.Id == "0024" || keyboardType.Id == "0025" || keyboardType.Id == "0026")
                        {
                            pskPage.KeyboardTypeDetail = new PskKeyboardTypeDetail() { Id = string.Format("{0}_{1}{2}", returnData.Data.KeyboardType.Id, pskPage.KeyboardTypeDetail.RowCount, pskPage.KeyboardTypeDetail.ColumnCount) };
                            returnData.Data.LayerCount = 1;
                        }
                        else
                        {
                            // Other types share one detail id per keyboard, and the layer count is
                            // taken from the first page.
                            pskPage.KeyboardTypeDetail = new PskKeyboardTypeDetail() { Id = returnData.Data.KeyboardType.Id };
                            returnData.Data.LayerCount = returnData.Data.PskPages[0].LayerCount;
                            // The remap only runs when the first key sits at row 0, column 0.
                            // After one pass that key's ColumnNo is at least 1 for a positive
                            // column count, so later passes over pages skip it.
                            if(returnData.Data.PskPages[0].PskKeys != null && returnData.Data.PskPages[0].PskKeys.Count > 0 && returnData.Data.PskPages[0].PskKeys[0].RowNo == 0 && returnData.Data.PskPages[0].PskKeys[0].ColumnNo == 0)
                            {
                                foreach(PskKey pskKey in returnData.Data.PskPages[0].PskKeys)
                                {
                                    // KeyNo is treated as 1-based across layers. With 8 columns
                                    // and 32 keys per layer: KeyNo 8 gives column 8, layer 1, row
                                    // 1; KeyNo 9 gives column 1, row 2; KeyNo 33 gives column 1,
                                    // layer 2, row 1; KeyNo 32 gives column 8, layer 1, row 4.
                                    pskKey.ColumnNo = pskKey.KeyNo % keyboardType_ColumnCount == 0 ? keyboardType_ColumnCount : pskKey.KeyNo % keyboardType_ColumnCount;
                                    pskKey.LayerNo = pskKey.KeyNo / keyboardType_KeyCount + (pskKey.KeyNo % keyboardType_KeyCount > 0 ? 1 : 0);
                                    pskKey.RowNo = pskKey.ColumnNo == keyboardType_ColumnCount ? (pskKey.KeyNo - (pskKey.LayerNo - 1) * keyboardType_KeyCount) / keyboardType_ColumnCount : (pskKey.KeyNo - (pskKey.LayerNo - 1) * keyboardType_KeyCount) / keyboardType_ColumnCount + 1;
                                }
                                // The last key's KeyNo divided by the key count decides this,
                                // capped at 2. With 32 keys per layer, a last KeyNo of 64 or more
                                // gives 2 and anything lower gives 1.
                                returnData.Data.LayerCount = returnData.Data.PskPages[0].PskKeys.Last().KeyNo / keyboardType_KeyCount >= 2 ? 2 : 1;
                            }
                        }
                    }

                    // The key uses KeyboardName, which is null without arg, so every definition
                    // then shares "folder_" and only the last survives.
                    dataDictionary[$"{returnData.Data.FolderNo}_{returnData.Data.KeyboardName}"] = returnData;
                }

                foreach (var data2 in dataDictionary)
                {
                    var dto = new Domain.Business.UpdateResultDto<PskKeyboard>
                    {
                        Entity = data2.Value.Data,
                        UpdateFields = data2.Value.UpdateFields
                    };
                    resultDto.Add(dto);
                }
            }
            return resultDto.Count;
        }

        public override int Convert(IList<object> list, Data data)
        {
            IDataConverter<PskKeyboard, PRIRONOR.Common.Data.PresetDefinition> converter = new PresetKeyConverter();

            var presetDefinition = new List<PRIRONOR.Common.Data.PresetDefinition>();

            // A null or empty list leaves the PresetDefinition array unchanged and returns 0.
            if (list != null && list.Count > 0)
            {
                foreach (var entity in list)
                {
                    var returnData = converter.Convert(entity as PskKeyboard, null).Data;
                    presetDefinition.Add(returnData);
                }
                ((MTArchOneData)data).PresetDefinition = presetDefinition.ToArray();
            }
            return presetDefinition.Count;
        }

        public override void GetKeyList(){}
    }
}

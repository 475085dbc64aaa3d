/*
 * Classifies scale type ids by comparing them with names from ScaleTypeIdEnum. IsAcroOne and
 * GetAcroOneTypes cover the same fifteen ids, one as a test and one as a list of ScaleType
 * objects. IsNotLegacy and GetNotLegacyTypes share one exclusion list of nine ids. Each pair must
 * be changed together, and every comparison is exact, case-sensitive string equality.
 */
using System.Collections.Generic;
using System.Resources;
using System.Drawing.Imaging;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Common;
namespace Landavio.Store.Desktop.Common
{
    public class ScaleTypeHelper
    {
        public static bool IsAcroOne(string scaleTypeId)
        {
            // Only exact enum names such as bCom match; any other string, including null or a name
            // with different casing, gives false.
            if (scaleTypeId == ScaleTypeIdEnum.bCom.ToString() || scaleTypeId == ScaleTypeIdEnum.bComS.ToString() || scaleTypeId == ScaleTypeIdEnum.bDrive.ToString()
                   || scaleTypeId == ScaleTypeIdEnum.bMobile.ToString() || scaleTypeId == ScaleTypeIdEnum.bPlus.ToString() || scaleTypeId == ScaleTypeIdEnum.bTwin.ToString()
                || scaleTypeId == ScaleTypeIdEnum.Rider5000.ToString() || scaleTypeId == ScaleTypeIdEnum.Rider8000.ToString() || scaleTypeId == ScaleTypeIdEnum.Skipper5000.ToString()
                || scaleTypeId == ScaleTypeIdEnum.Skipper7000.ToString() || scaleTypeId == ScaleTypeIdEnum.CSWM.ToString() || scaleTypeId == ScaleTypeIdEnum.Skipper5001.ToString()
                || scaleTypeId == ScaleTypeIdEnum.RL00.ToString() || scaleTypeId == ScaleTypeIdEnum.bHigh.ToString() || scaleTypeId == ScaleTypeIdEnum.i15.ToString())
            {
                return true;
            }
            return false;
        }
        public static bool IsNotLegacy(string scaleTypeId)
        {
            // The literal 8442 and eight enum names count as legacy. Every other id, including
            // unknown ones and null, counts as not legacy.
            if (scaleTypeId == "8442" || scaleTypeId == ScaleTypeIdEnum.bHighLegacy.ToString() || scaleTypeId == ScaleTypeIdEnum.bDriveLegacy.ToString()
                   || scaleTypeId == ScaleTypeIdEnum.bMobileLegacy.ToString() || scaleTypeId == ScaleTypeIdEnum.bPro.ToString() || scaleTypeId == ScaleTypeIdEnum.bTwinLegacy.ToString()
                  || scaleTypeId == ScaleTypeIdEnum.bComSLegacy.ToString() || scaleTypeId == ScaleTypeIdEnum.bComLegacy.ToString() || scaleTypeId == ScaleTypeIdEnum.bPlusLegacy.ToString())
            {
                return false;
            }
            return true;
        }
        public static List<ScaleType> GetAcroOneTypes()
        {
            // Only Id is set on each entry. The order differs from the test in IsAcroOne, with
            // bTwin placed after the Skipper ids.
            List<ScaleType> scaleTypes = new List<ScaleType>();
            scaleTypes.Add(new ScaleType() { Id = ScaleTypeIdEnum.bCom.ToString() });
            scaleTypes.Add(new ScaleType() { Id = ScaleTypeIdEnum.bComS.ToString() });
            scaleTypes.Add(new ScaleType() { Id = ScaleTypeIdEnum.bDrive.ToString() });
            scaleTypes.Add(new ScaleType() { Id = ScaleTypeIdEnum.bMobile.ToString() });
            scaleTypes.Add(new ScaleType() { Id = ScaleTypeIdEnum.bPlus.ToString() });
            scaleTypes.Add(new ScaleType() { Id = ScaleTypeIdEnum.Rider5000.ToString() });
            scaleTypes.Add(new ScaleType() { Id = ScaleTypeIdEnum.Rider8000.ToString() });
            scaleTypes.Add(new ScaleType() { Id = ScaleTypeIdEnum.Skipper5000.ToString() });
            scaleTypes.Add(new ScaleType() { Id = ScaleTypeIdEnum.Skipper7000.ToString() });
            scaleTypes.Add(new ScaleType() { Id = ScaleTypeIdEnum.bTwin.ToString() });
            scaleTypes.Add(new ScaleType() { Id = ScaleTypeIdEnum.CSWM.ToString() });
            scaleTypes.Add(new ScaleType() { Id = ScaleTypeIdEnum.Skipper5001.ToString() });
            scaleTypes.Add(new ScaleType() { Id = ScaleTypeIdEnum.RL00.ToString() });
            scaleTypes.Add(new ScaleType() { Id = ScaleTypeIdEnum.bHigh.ToString() });
            scaleTypes.Add(new ScaleType() { Id = ScaleTypeIdEnum.i15.ToString() });
            return scaleTypes;
        }

        /// <summary>
        /// Returns a new list, in input order, without the ids that IsNotLegacy rejects. The input
        /// list is left as it is, and a null list throws when enumerated.
        /// </summary>
        public static List<ScaleType> GetNotLegacyTypes(List<ScaleType> scaleTypes)
        {
            List<ScaleType> sts = new List<ScaleType>();
            foreach (ScaleType scaleType in scaleTypes)
            {
                if (scaleType.Id != "8442" && scaleType.Id != ScaleTypeIdEnum.bHighLegacy.ToString() && scaleType.Id != ScaleTypeIdEnum.bDriveLegacy.ToString()
                   && scaleType.Id != ScaleTypeIdEnum.bMobileLegacy.ToString() && scaleType.Id != ScaleTypeIdEnum.bPro.ToString() && scaleType.Id != ScaleTypeIdEnum.bTwinLegacy.ToString()
                  && scaleType.Id != ScaleTypeIdEnum.bComSLegacy.ToString() && scaleType.Id != ScaleTypeIdEnum.bComLegacy.ToString() && scaleType.Id != ScaleTypeIdEnum.bPlusLegacy.ToString())
                {
                    sts.Add(scaleType);
                }
            }
            return sts;
        }
    }
}

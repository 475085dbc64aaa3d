/*
 * Lazily created singleton that turns stored schedule selections, held as comma-separated codes,
 * into localized display text for the schedule task screens. The private constructor reads the
 * localized last-day name once, so that text follows the language active when Instance is first
 * read. Each plural method splits its input on commas and parses each entry to an int. It then
 * maps the entry through its singular method, which checks the range, gets an enum description
 * through EnumOperator and translates it with LanguageTranslate. Entries that fail to parse become
 * 0 and so yield empty text. The static GetAllDataType works apart from the instance and joins
 * data types from a content list.
 */
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Business;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace Landavio.Store.Desktop.SchduleTaskModule
{
    /// <summary>
    /// 保存数据的委托
    /// </summary>
    public delegate void SaveDataDelegate(Landavio.Store.Domain.Entity.Task task);

    public class SchduleTaskHelper
    {
        #region 单例
        private static SchduleTaskHelper m_instance = null;
        private static object obj = new object();

        public static SchduleTaskHelper Instance
        {
            get
            {
                // The outer null check skips the lock once the instance exists; the inner check
                // stops a thread that waited on obj from building a second instance after another
                // thread already did.
                if (m_instance == null)
                {
                    lock (obj)
                    {
                        if (m_instance == null)
                        {
                            m_instance = new SchduleTaskHelper();
                        }
                    }
                }

                return m_instance;
            }
        }
        #endregion

        public string LastDayStr = "";  //最后一天名称
        /// <summary>
        /// Every occurrence of this code in a day selection string is replaced with LastDayStr by
        /// GetDaySelectShowText.
        /// </summary>
        public string LastDayCode = "L";    //最后一天Code
        public string LastNumCode = "L";    //最后一周Code
        private SchduleTaskHelper()
        {
            this.LastDayStr = LanguageTranslate.GetText("ui_task_last_day");
        }

        //获取天选中项显示（如1,2,L）
        public string GetDaySelectShowText(string daySelectValue)
        {
            if (string.IsNullOrEmpty(daySelectValue))
            {
                return "";
            }
            // Replace swaps every "L" in the string, so "1,2,L" becomes "1,2," followed by
            // LastDayStr while the numeric days stay as digits.
            if (daySelectValue.Contains(LastDayCode))
            {
                daySelectValue = daySelectValue.Replace(LastDayCode, this.LastDayStr);
            }

            return daySelectValue;
        }

        //获取月显示（如一月…………）
        public string GetMonthShowText(int monthIndex)
        {
            // Indexes outside 1 to 12 give an empty string, including the 0 that GetMonthsShowText
            // passes when an entry fails to parse.
            if (monthIndex < 1 || monthIndex > 12)
            {
                return "";
            }
            // The enum member name built from monthIndex selects which description EnumOperator
            // returns, and that description is then used as the translation key.
            string code = EnumOperator.GetSingleEnumDesc<MonthEnum>(MonthEnum.January, ((MonthEnum)monthIndex).ToString());

            return LanguageTranslate.GetText(code);
        }
        public string GetMonthsShowText(string monthsText)
        {
            if (string.IsNullOrEmpty(monthsText))
            {
                return "";
            }
            if (monthsText.Contains(","))
            {
                string[] codes = monthsText.Split(new char[] { ',' });
                string result = "";
                int tmp = 0;
                string tmpName = "";
                foreach (string code in codes)
                {
                    tmp = 0;
                    int.TryParse(code, out tmp);
                    tmpName = this.GetMonthShowText(tmp);

                    // An entry that maps to an empty string leaves result empty, so leading
                    // invalid entries disappear: "x,1" gives only the first month's name, while
                    // "1,x" gives that name followed by a trailing comma.
                    if (string.IsNullOrEmpty(result))
                    {
                        result = tmpName;
                    }
                    else
                    {
                        result = result + "," + tmpName;
                    }
                }

                return result;
            }
            else
            {
                int tmp = 0;
                int.TryParse(monthsText, out tmp);
                return this.GetMonthShowText(tmp);
            }
        }
        //获取周数字显示（如第1周…………）
        public string GetNumShowText(int numIndex)
        {
            // Week-of-month numbers run from 1 to 5; any other value, including 0 from a failed
            // parse, yields an empty string.
            if (numIndex < 1 || numIndex > 5)
            {
                return "";
            }
            string code = EnumOperator.GetSingleEnumDesc<ScheduleTaskEnum>(ScheduleTaskEnum.First, ((ScheduleTaskEnum)numIndex).ToString());

            return LanguageTranslate.GetText(code);
        }
        public string GetNumsShowText(string numsText)
        {
            if (string.IsNullOrEmpty(numsText))
            {
                return "";
            }
            if (numsText.Contains(","))
            {
                string[] codes = numsText.Split(new char[] { ',' });
                string result = "";
                int tmp = 0;
                string tmpName = "";
                foreach (string code in codes)
                {
                    tmp = 0;
                    // The last-week code "L" is treated as index 5, the top of the range
                    // GetNumShowText accepts, so "1,L" shows the first and fifth entries.
                    if (code == "L")
                    {
                        tmp = 5;
                    }
                    else
                    {
                        int.TryParse(code, out tmp);
                    }

                    tmpName = this.GetNumShowText(tmp);

                    if (string.IsNullOrEmpty(result))
                    {
                        result = tmpName;
                    }
                    else
                    {
                        result = result + "," + tmpName;
                    }
                }

                return result;
            }
            else
            {
                int tmp = 0;
                if (numsText == "L")
                {
                    tmp = 5;
                }
                else
                {
                    int.TryParse(numsText, out tmp);
                }

                return this.GetNumShowText(tmp);
            }
        }

        //获取星期显示（如周一…………）
        public string GetWeekShowText(int weekIndex)
        {
            if (weekIndex < 1 || weekIndex > 12)
            {
                return "";
            }
            string code = EnumOperator.GetSingleEnumDesc<WeekEnum>(WeekEnum.Monday, ((WeekEnum)weekIndex).ToString());

            return LanguageTranslate.GetText(code);
        }
        public string GetWeeksShowText(string weeksText)
        {
            if (string.IsNullOrEmpty(weeksText))
            {
                return "";
            }
            if (weeksText.Contains(","))
            {
                string[] codes = weeksText.Split(new char[] { ',' });
                string result = "";
                int tmp = 0;
                string tmpName = "";
                foreach (string code in codes)
                {
                    tmp = 0;
                    int.TryParse(code, out tmp);
                    tmpName = this.GetWeekShowText(tmp);

                    if (string.IsNullOrEmpty(result))
                    {
                        result = tmpName;
                    }
                    else
                    {
                        result = result + "," + tmpName;
                    }
                }

                return result;
            }
            else
            {
                int tmp = 0;
                int.TryParse(weeksText, out tmp);
                return this.GetWeekShowText(tmp);
            }
        }

        //获取所有的数据类型
        public static string GetAllDataType(List<ContentInfoDto> lst)
        {
            string result = "";

            //不检索人工干预信息
            ContentInfoDto item = null;
            // lst must not be null because Count is read directly; an empty list, or one holding
            // only Intervene items, returns an empty string, and other types keep their list
            // order, e.g. "A,B".
            for (int i = 0; i < lst.Count; i++)
            {
                item = lst[i];
                if (item.DataType == DataTypeEnum.Intervene.ToString())//人工干预数据为防止错误操作，要求设置为非日程
                {
                    continue;
                }
                if (string.IsNullOrEmpty(result))
                {
                    result = item.DataType;
                }
                else
                {
                    result = result + "," + item.DataType;
                }
            }

            return result;
        }
    }
}

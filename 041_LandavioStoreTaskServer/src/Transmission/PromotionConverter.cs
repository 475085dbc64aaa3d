/*
 * Converts promotions between the stored Promotion, with its date ranges, conditions and targets,
 * and the device PromotionRule, in both directions. Each direction copies the three child
 * collections item by item. Daily time slots are stored as one text field per date range but
 * travel to the device as start/end pairs. The inbound direction links every child back to the new
 * parent through its Promotion property and sets no UpdateFields.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Business;
using Landavio.Store.Desktop.Common;
using PRIRONOR.Common.Data;
using PRIRONOR.Common.Serialization;

namespace Landavio.Store.TaskServer.Transmission
{
    /// <summary>
    /// 支持Transmission的促销卡转换器
    /// </summary>
    public class PromotionConverter : 
        IDataConverter<Promotion,PromotionRule>
    {
        /// <summary>
        /// 将存储数据结构转换为设备接收的数据结构
        /// </summary>
        /// <param name="p">存储数据结构</param>
        /// <param name="fields">传输时有效字段列表</param>
        /// <returns>设备接收数据结构</returns>
        public DataWrapperDto<PromotionRule> Convert(Promotion p, List<string> fields)
        {
            DataWrapperDto<PromotionRule> data = new DataWrapperDto<PromotionRule>();
            PromotionRule promotionRule = new PromotionRule()
            {
                ID = p.PromotionNo
            };
            if (fields == null || fields.Contains("PromotionName"))
            {
                promotionRule.Name = p.PromotionName == null ? string.Empty : p.PromotionName;
            }
            //PromotionDatetime
            if (p.PromotionDatetimes != null && p.PromotionDatetimes.Count > 0)
            {
                List<PromotionRuleDateTime> PromtionDatetimeList = new List<PromotionRuleDateTime>();
                foreach (PromotionDatetime dt in p.PromotionDatetimes)
                {
                    PromotionRuleDateTime tempDateTime = new PromotionRuleDateTime
                    {
                        StartDate = dt.StartDate,
                        EndDate = dt.EndDate
                    };
                    List<PromotionRuleDateTimeTime> timeateTimeList = new List<PromotionRuleDateTimeTime>();
                    // TimeSlot is read as comma-separated "start-end" pairs:
                    // "08:00-12:00,14:00-18:00" yields two Time entries, 08:00 to 12:00 and 14:00
                    // to 18:00. Empty pieces from doubled or trailing commas are dropped before
                    // each piece is split on "-".
                    string[] timeslots = dt.TimeSlot.Split(
                        new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string ts in timeslots)
                    {
                        string[] startEndTime = ts.Split(
                            new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries);
                        timeateTimeList.Add(new
                            PromotionRuleDateTimeTime
                            {
                                StartTime = startEndTime[0],
                                EndTime = startEndTime[1]
                            });
                    }
                    tempDateTime.Time = timeateTimeList.ToArray();
                    PromtionDatetimeList.Add(tempDateTime);
                }

                promotionRule.DateTime = PromtionDatetimeList.ToArray();
            }
            //PromotionConditions
            if (p.PromotionConditions != null && p.PromotionConditions.Count > 0)
            {
                List<PromotionRuleCondition> PromotionConditionList = new List<PromotionRuleCondition>();
                foreach (PromotionCondition pc in p.PromotionConditions)
                {
                    // ConditionValue is converted from decimal to double for the device, and the
                    // inbound Convert casts it back to decimal.
                    PromotionRuleCondition tempPRC = new PromotionRuleCondition
                    {
                        ID = pc.ConditionNo, 
                        ConditionType = pc.ConditionType,
                        ValueType = pc.ConditionValueType,
                        ValueOperand = pc.ConditionValueOperand,
                        Value = (double)pc.ConditionValue,
                    };
                    // DepartmentIDSpecified is set only when a department exists, so a null DeptNo
                    // leaves the device field unmarked.
                    if (pc.DeptNo != null)
                    {
                        tempPRC.DepartmentID = pc.DeptNo.Value;
                        tempPRC.DepartmentIDSpecified = true;
                    }
                    PromotionConditionList.Add(tempPRC);
                }
                promotionRule.Condition = PromotionConditionList.ToArray();
            }
            //PromotionTargets
            if (p.PromotionTargets != null && p.PromotionTargets.Count > 0)
            {
                List<PromotionRuleTarget> PromotionTargetsList = new List<PromotionRuleTarget>();
                foreach (PromotionTarget pc in p.PromotionTargets)
                {
                    // The stored TargetValueType becomes the device PromotionType, and TargetValue
                    // becomes PromotionValue as a double.
                    PromotionRuleTarget tempPRC = new PromotionRuleTarget
                    {
                        ID = pc.TargetNo,
                        TargetType=pc.TargetType,
                        PromotionType = pc.TargetValueType,
                        PromotionValue = (double)pc.TargetValue
                    };
                     if (pc.DeptNo != null)
                    {
                        tempPRC.DepartmentID = pc.DeptNo.Value;
                        tempPRC.DepartmentIDSpecified = true;
                    }
                    PromotionTargetsList.Add(tempPRC);
                }
                promotionRule.Target = PromotionTargetsList.ToArray();
            }
            data.Data = promotionRule;
            return data;
        }
        /// <summary>
        /// 将系统接口数据结构转换为存储
        /// </summary>
        /// <param name="p">系统接口数据结构</param>
        /// <returns>存储数据结构</returns>
        public DataWrapperDto<Promotion> Convert(PromotionRule p)
        {
            DataWrapperDto<Promotion> data = new DataWrapperDto<Promotion>();
            // Builds a new promotion assigned to the default store, with the current user as
            // creator and creation and modification times set to now.
            Promotion p1 = new Promotion
            {
                Zone =new Zone(){Id = CommonMethods.DefaultStoreID},//暂时设置成默认门店 
                FolderNo = 0,
                PromotionNo = p.ID,
                PromotionName = p.Name,
                Creator =CurrentUser.Id,
                CDatetime = DateTime.Now,
                CLocation = 0,
                MDatetime = DateTime.Now
            };
            //PromotionDatetimes
            if (p.DateTime != null && p.DateTime.Length > 0)
            {
                foreach (PromotionRuleDateTime prdt in p.DateTime)
                {
                    PromotionDatetime p2 = new PromotionDatetime
                    {
                        StartDate=prdt.StartDate,
                        EndDate=prdt.EndDate,
                        Promotion=p1
                    };
                    // Pairs are joined back into "start-end," pieces, so two pairs give
                    // "08:00-12:00,14:00-18:00,". The Substring below then cuts the last character
                    // to drop the trailing comma.
                    foreach (PromotionRuleDateTimeTime time in prdt.Time)
                    {
                        p2.TimeSlot += time.StartTime + "-"
                            + time.EndTime + ",";
                    }
                    p2.TimeSlot = p2.TimeSlot.Substring(0, p2.TimeSlot.Length - 1);
                    // PromotionDatetimes, PromotionConditions and PromotionTargets are added to
                    // without being created here, so a new Promotion must come with these
                    // collections already initialised.
                    p1.PromotionDatetimes.Add(p2);

                } 
            }
            //PromotionCondition
            if (p.Condition != null && p.Condition.Length > 0)
            {
                foreach (PromotionRuleCondition prdt in p.Condition)
                {
                    PromotionCondition p2 = new PromotionCondition
                    {
                        ConditionNo = prdt.ID,
                        DeptNo = prdt.DepartmentID,
                        ConditionType =prdt.ConditionType,
                        ConditionValueType = prdt.ValueType,
                        ConditionValueOperand = prdt.ValueOperand,
                        ConditionValue = (decimal)prdt.Value,
                        Promotion = p1
                    };
                    p1.PromotionConditions.Add(p2);

                }
            }
            //PromotionTarget
            if (p.Target != null && p.Target.Length > 0)
            {
                foreach (PromotionRuleTarget prdt in p.Target)
                {
                    PromotionTarget p2 = new PromotionTarget
                    {
                        TargetNo = prdt.ID,
                        DeptNo = prdt.DepartmentID,
                        TargetType=prdt.TargetType,
                        TargetValueType = prdt.PromotionType,
                        TargetValue = (decimal)prdt.PromotionValue,
                        Promotion = p1
                    };
                    p1.PromotionTargets.Add(p2);

                }
            }
            // Unlike the other inbound converters, no UpdateFields list is attached to this
            // result.
            data.Data = p1;

            return data;
        }
    
    }
}

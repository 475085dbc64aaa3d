/*
 * Builds the Command that describes one transfer to a scale. It derives the control mode from the
 * transfer type and flags, and composes the command ID and data file name from the class name,
 * scale address, scale number and mode.
 */
using System;
using PRIRONOR.Common.Data;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Enum;

namespace Landavio.Store.TaskServer.Transmission
{
    public class CommandConverter
    {
        public static Command Converter(string xmlClassName, int transType, bool isClear, bool isRange, string scaleId, string scaleIp, int scaleNo)
        {
            // Returns null when either the class name or the scale ID is empty; an empty scale IP
            // is still accepted.
            if (string.IsNullOrEmpty(xmlClassName) || string.IsNullOrEmpty(scaleId))
            {
                return null;
            }

            Command command = new Command();
            command.CommandText = xmlClassName;
            command.ClearData = isClear;

            // Command maps to None; Compound maps to UpdateRange, UpdateAll or UpdateDiff,
            // checking isRange first and then isClear; any other type maps to Delete.
            if (((int)TransType.Command) == transType)
            {
                command.Control = ControlTypeEnums.None;
            }
            else if (((int)TransType.Compound) == transType)
            {
                if (isRange)
                {
                    command.Control = ControlTypeEnums.UpdateRange;
                }
                else
                {
                    if (isClear)
                    {
                        command.Control = ControlTypeEnums.UpdateAll;
                    }
                    else
                    {
                        command.Control = ControlTypeEnums.UpdateDiff;
                    }
                }
            }
            else
            {
                command.Control = ControlTypeEnums.Delete;
            }

            // For class Plu on scale number 3 with a non-range, non-clearing Compound transfer,
            // the ID is Plu_, then the IP, then (3)_UpdateDiff. The file name is data-, the scale
            // ID, a hyphen, that ID and .xml.
            command.CommandID = command.CommandText + "_" + scaleIp + "(" + scaleNo + ")_" + command.Control.ToString();
            command.DataFile = "data-" + scaleId + "-" + command.CommandID + ".xml";

            return command;
        }
    }
}

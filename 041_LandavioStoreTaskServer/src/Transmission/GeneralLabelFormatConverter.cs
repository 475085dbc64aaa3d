/*
 * Maps a store GeneralLabelFormat onto the PRIRONOR GeneralLabelFormat used for transfer. The two
 * using aliases swap the names: GeneralLabel is the store entity, and GeneralLabelFormat is the
 * PRIRONOR type. Optional nullable values are copied only when present, and each is paired with
 * its Specified flag set to true. Up to three print-date entries are collected into PrintDates,
 * and the wrapper carries the source Id as ScaleType.
 */
using Landavio.Store.Domain.Entity;
using PRIRONOR.Common.Data;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Landavio.Store.TaskServer.Transmission
{
    using GeneralLabel = Landavio.Store.Domain.Entity.GeneralLabelFormat;
    using GeneralLabelFormat = PRIRONOR.Common.Data.GeneralLabelFormat;
    /// <summary>
    /// Only the forward Convert fills in data. The fields argument is not read here.
    /// </summary>
    public class GeneralLabelFormatConverter : IDataConverter<GeneralLabel, GeneralLabelFormat>
    {
        public DataWrapperDto<GeneralLabelFormat> Convert(GeneralLabel p, List<string> fields)
        {
            DataWrapperDto<GeneralLabelFormat> wrap = new DataWrapperDto<GeneralLabelFormat>();
            /** convert info && prepare for fields */
            GeneralLabelFormat label = new GeneralLabelFormat { LabelType = p.LabelType, LabelNo = p.LabelNo };
            // Each Specified flag is set only in the branch that copies a value, so a null source
            // leaves both the value and its flag untouched.
            if (p.AdvNo.HasValue) { label.AdvNo = p.AdvNo.Value; label.AdvNoSpecified = true; }
            if (!string.IsNullOrEmpty(p.Align)) label.Align = p.Align;
            if (p.EtFontSize.HasValue) { label.ETFont = p.EtFontSize.Value; label.ETFontSpecified = true; }
            if (p.PluNameFontSizeA.HasValue) { label.PLUNameFont = p.PluNameFontSizeA.Value; label.PLUNameFontSpecified = true; }
            // Integer flags become booleans by testing against 1, so 1 gives true and 0, 2 or -1
            // give false.
            if (p.IsPrintStoreName.HasValue) { label.PrintStoreName = p.IsPrintStoreName.Value == 1; label.PrintStoreNameSpecified = true; }
            // Entries are added in a fixed order: SellByDate, then BestBeforeDate, then
            // PackedDate. The list holds zero to three items.
            List<PrintDate> dates = new List<PrintDate>();
            // A print-date entry exists only when its date format is set. The prompt and enabled
            // values alone do not create one.
            if (p.SellByDateFormat != null)
            {
                PrintDate print;
                // Type holds the name of the PrintDateType member as text, and Value holds the Id
                // of the chosen date-format entity.
                print = new PrintDate { Type = PrintDateType.SellByDate.ToString() };
                print.Value = p.SellByDateFormat.Id;
                /** print prompt */
                if (p.SellByDatePrompt.HasValue) { print.PrintPrompt = p.SellByDatePrompt.Value;print.PrintPromptSpecified = true; }
                /** print enabled */
                if (p.IsPrintSellByDate.HasValue) { print.PrintEnabled = p.IsPrintSellByDate.Value==1; print.PrintEnabledSpecified = true; }
                /** add to list */
                dates.Add(print);
                
            }
            // Uses the same pattern as the sell-by block. For example, a BestBeforeDateFormat with
            // Id 4 and IsPrintBestBeforeDate 1 gives an entry with Value 4, PrintEnabled true, and
            // PrintEnabledSpecified true.
            if (p.BestBeforeDateFormat != null)
            {
                PrintDate print;
                print = new PrintDate { Type = PrintDateType.BestBeforeDate.ToString() };
                print.Value = p.BestBeforeDateFormat.Id;
                /** print prompt */
                if (p.BestBeforeDatePrompt.HasValue) { print.PrintPrompt = p.BestBeforeDatePrompt.Value;print.PrintPromptSpecified = true; }
                /** print enabled */
                if (p.IsPrintBestBeforeDate.HasValue) { print.PrintEnabled = p.IsPrintBestBeforeDate.Value==1; print.PrintEnabledSpecified = true; }
                /** add to list */
                dates.Add(print);
            }
            // If only PackedDateFormat is set, PrintDates ends up as a single-element array whose
            // Type is "PackedDate".
            if (p.PackedDateFormat != null)
            {
                PrintDate print;
                print = new PrintDate { Type = PrintDateType.PackedDate.ToString() };
                print.Value = p.PackedDateFormat.Id;
                /** print prompt */
                if (p.PackedDatePrompt.HasValue) { print.PrintPrompt = p.PackedDatePrompt.Value; print.PrintPromptSpecified = true; }
                /** print enabled */
                if (p.IsPrintPackedDate.HasValue) { print.PrintEnabled = p.IsPrintPackedDate.Value == 1; print.PrintEnabledSpecified = true; }
                /** add to list */
                dates.Add(print);
            }
            // When no date format is set, PrintDates is an empty array, not null.
            label.PrintDates = dates.ToArray();
            wrap.Data = label;
            /** why the scale type is assigned the primary key of GeneralLabelFormat? For we need
             * ScaleType to locate the label when we receive ACK, and it's label_type is a part of 
             * PK. MTArchOne use
             * char. will it be OK when use int? */
            wrap.ScaleType = p.Id;
            return wrap;
        }

        /// <summary>
        /// This reverse direction returns a new wrapper without setting any data on it.
        /// </summary>
        public DataWrapperDto<GeneralLabel> Convert(GeneralLabelFormat p)
        {
            DataWrapperDto<GeneralLabel> wrap = new DataWrapperDto<GeneralLabel>();
            return wrap;
        }
    }
}

 /*
  * Sends QR code formats to scales as barcode records. Convert wraps each QrFormat in a domain
  * Barcode of QR symbology and reuses BarcodeConverter, and CreateData fills Data.Barcode.
  * matchScaleType offers a record only to scales whose type key appears in the wrapper's
  * ScaleType. Deletion yields null with a zero count.
  */
 using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Text;
  using PRIRONOR.Common.Data;
  using Landavio.Store.Domain.Entity;
  using log4net;
  using Landavio.Store.Service;
  using Scale = Landavio.Store.Domain.Entity.Scale;

  namespace Landavio.Store.TaskServer.Transmission{
  	public class QrFormatTransmitter :AbstractGenericTransmitter<QrFormat,PRIRONOR.Common.Data.Barcode>,ITransmitter
  	{
          private static readonly ILog log = LogManager.GetLogger(typeof(QrFormatTransmitter));
          protected override ILog Log
          {
              get
              {
                  return log;
              }
          }

          protected override DataWrapperDto<PRIRONOR.Common.Data.Barcode> Convert(QrFormat data, List<string> fields)
          {
              // The QR content becomes the barcode format and the QrFormat Id becomes its name.
              // BarcodeNo is fixed at 1 for every QR record.
              Landavio.Store.Domain.Entity.Barcode bc = new Landavio.Store.Domain.Entity.Barcode {
                  BarcodeType = new Landavio.Store.Domain.Entity.BarcodeType {
                      Id = SymbologyType.QR.ToString()
                  },
                  BarcodeNo = 1,
                  BarcodeFormat = data.QrContent,
                  BarcodeName = data.Id
              };
              IDataConverter<Landavio.Store.Domain.Entity.Barcode, PRIRONOR.Common.Data.Barcode> converter = new BarcodeConverter() ;
              return converter.Convert(bc, fields);
          }

          protected override Data CreateData(List<PRIRONOR.Common.Data.Barcode> xmlDataList)
          {
              return new Data { Barcode = xmlDataList.ToArray<PRIRONOR.Common.Data.Barcode>() };
          }

          protected override Data GetDataToDelete(int dataSelectionType, string contentData, out int delCount)
          {
              delCount = 0;
              return null;
          }

          protected override PRIRONOR.Common.Data.Barcode matchScaleType(Scale s, DataWrapperDto<PRIRONOR.Common.Data.Barcode> wrapper)
          {
              // A scale's key is its SubType id, except that a scale whose ScaleType id is "bPro"
              // uses "bPro" whatever its subtype.
              var scaleType = s.SubType.Id;
              if (s.ScaleType.Id == "bPro")
              {
                  scaleType = "bPro";
              }
              // This is a containment test rather than the exact equality used by other
              // transmitters, so one wrapper ScaleType value can cover several scale keys. A miss
              // returns null for this scale.
              if (wrapper.ScaleType.Contains(scaleType))
              {
                  return wrapper.Data;
              }
              return null;
          }
  	}
  }

/*
 * Declares a void callback taking an ExportStatusBean and an integer operate value.
 */
using Landavio.Store.Domain.Nms;

namespace Landavio.Store.Desktop.CommonControl
{
    public delegate void ExportResult(ExportStatusBean data,int operate);
}

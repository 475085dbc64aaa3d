/*
 * Holds one raw text row of an import run: its row number, a TransId, the row text and the time it
 * was created.
 */
using System;

namespace Landavio.Store.Domain.Entity
{
    [Serializable]
    public class ImportTemp
    {
        #region property
        public virtual string Id {get;set;}
        public virtual int RowNum {get;set;}
        public virtual string TransId {get;set;}
        public virtual string RowText {get;set;}
        public virtual DateTime CDatetime {get;set;}
        #endregion
    }
}

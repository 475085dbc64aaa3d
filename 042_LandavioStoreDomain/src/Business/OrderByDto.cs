namespace Landavio.Store.Domain.Business
{
    /// <summary>
    /// Names one sort column and whether the sort is descending.
    /// </summary>
    public class OrderByDto
    {
        #region Properties

        public bool IsDesc { get; set; }
        public string ColumnName { get; set; }
        
        #endregion
    }
}

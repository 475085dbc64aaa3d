namespace Landavio.Store.Domain.Business
{
    /// <summary>
    /// Plain holder for one key's settings: type, content, value, unit, caption and key number.
    /// </summary>
    public class KeyContentList
    {
         //键类型
        public int KeyType {get; set;}
        //键内容
        public string KeyDest { get; set; }
        //键值
        public decimal KeyValue { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        public string KeyUnit { get; set; }  
         /// <summary>
        /// 键名称
        /// </summary>
        public string CaptionName { get; set; }
        //键编号
        public string KeyOrder { get; set; }



    }
}

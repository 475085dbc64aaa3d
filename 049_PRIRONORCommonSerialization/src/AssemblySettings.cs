namespace PRIRONOR.Common.Serialization
{
    /// <summary>
    /// 强制类型转换程序集设置
    /// </summary>
    public sealed class AssemblySettings
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AssemblySettings" /> class.
        /// </summary>
        public AssemblySettings()
        {
        }

        /// <summary>
        /// Gets or sets 程序集名称
        /// </summary>
        public string AssemblyFile { get; set; }

        /// <summary>
        /// Gets or sets 程序集名字空间
        /// </summary>
        public string NameSpace { get; set; }
    }
}

/*
 * Numbers seven access domains from 1 to 7, with no zero member, so a default-initialized value of
 * this type matches none of them.
 */
namespace Landavio.Store.Common
{
    /// <summary>
    /// Casting a member to int gives its domain number, so AD4 yields 4, and each member's
    /// Description attribute holds a ui_enum_vendor_accessdomain key string.
    /// </summary>
    public enum VendorAccessDomainEnum
    {
        /// <summary>
        /// 标准
        /// </summary>
        [System.ComponentModel.Description("ui_enum_vendor_accessdomain_standard")]
        AD1 = 1,

        /// <summary>
        /// 进阶
        /// </summary>
        [System.ComponentModel.Description("ui_enum_vendor_accessdomain_advanced")]
        AD2 = 2,

        /// <summary>
        /// 主管
        /// </summary>
        [System.ComponentModel.Description("ui_enum_vendor_accessdomain_supervisor")]
        AD3 = 3,

        /// <summary>
        /// 管理者
        /// </summary>
        [System.ComponentModel.Description("ui_enum_vendor_accessdomain_manager")]
        AD4 = 4,

        /// <summary>
        /// 领域5
        /// </summary>
        [System.ComponentModel.Description("ui_enum_vendor_accessdomain_domain5")]
        AD5 = 5,

        /// <summary>
        /// 领域6
        /// </summary>
        [System.ComponentModel.Description("ui_enum_vendor_accessdomain_domain6")]
        AD6 = 6,

        /// <summary>
        ///  服务
        /// </summary>
        [System.ComponentModel.Description("ui_enum_vendor_accessdomain_service")]
        AD7 = 7
    }
}

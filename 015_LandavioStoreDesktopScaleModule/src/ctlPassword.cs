using Landavio.Store.Common;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.ScaleModule
{
    /// <summary>
    /// Password settings of the scales' type.
    /// </summary>
    public class ctlPassword : ctlConfigRowPanel<Password>
    {
        public ctlPassword()
            : base(DataTypeEnum.PASSWORD, "PasswordType", "PasswordContent")
        {
        }
    }
}

namespace WebApp.Models.CommonModel
{
}

namespace WebApp.Models.SysUser
{
}

namespace Zenvivex.WinUI.Model
{
    /// <summary>
    /// 挂财务账号的字符串参信息
    /// 加一个账号要加增加一个静态参数
    /// 修改时要全局修改 AccountTypeStaticString
    /// </summary>
    public static class AccountTypeStaticString
    {
        /// <summary>
        /// Every financial account type needs its own constant here, and changing one means
        /// updating every use across the code.
        /// </summary>
        public const int Treatment_Account = 4;
    }
}

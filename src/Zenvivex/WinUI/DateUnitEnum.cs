/*
 * Period units for end-date calculation; any other value counts days.
 */
namespace Zenvivex.WinUI
{
    /// <summary>
    /// 期间单位（CommonMethod.CalEndDate、CalProcEndDate）；其他单位一律按天计算
    /// </summary>
    public enum DateUnitEnum
    {
        Year,
        Month,
        Quarter
    }
}

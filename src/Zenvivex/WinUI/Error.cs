namespace Zenvivex.WinUI
{
    /// <summary>
    /// 读卡器操作返回码（RFID_Read）；RetSuccess 为 0，与驱动的成功码一致
    /// </summary>
    public enum Error
    {
        RetSuccess = 0,
        FalseRead,
        FalseWrite,
        ErrorParams
    }
}

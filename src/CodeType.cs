/*
 * Numbers the three barcode kinds: material, box and tray.
 */
namespace DeskBind
{
    /// <summary>
    /// 条码类型:1物料,2箱码,3托盘码
    /// </summary>
    public enum CodeType
    {
        MATERIAL = 1,
        BOX = 2,
        TRAY = 3
    }
}

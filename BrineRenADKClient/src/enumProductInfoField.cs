/*
 * Base fields of a product entity, numbered 1 to 4.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// 機種エンティティの基本項目の列挙型
/// </summary>
public enum enumProductInfoField
{
    NOTSELECTED = 0,
    ProductID = 1,
    ProductName = 2,
    Manufacture = 3,
    ProductIDType = 4
}
}

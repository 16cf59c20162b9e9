/*
 * Field for the parts exchange log; only its received date is listed.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// 機器の部品交換ログテーブルの列挙型
/// </summary>
public enum enumPartsExchangeLogField
{
    NOTSELECTED = 0,
    ExchangeDateReceived = 1
}
}

/*
 * Fields of the periodic communication history table.
 */
using System;

namespace BrineRen.ADK.Client
{
// <summary>
/// 定期通信履歴テーブルの項目の列挙型
/// </summary>
public enum enumPeriodicCommHistoryField
{
    NOTSELECTED = 0,
    ExecutionTime = 1,
    Type = 2,
    Result = 3
}
}

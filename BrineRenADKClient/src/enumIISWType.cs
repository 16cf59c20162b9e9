/*
 * NotSupported holds 5, so from Type5 on, TypeN has the value N+1: Type8 is 9.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// IISW種別を表す列挙型
/// </summary>
public enum enumIISWType
{
    NOTSELECTED = 0,
    Type1 = 1,
    Type2 = 2,
    Type3 = 3,
    Type4 = 4,
    NotSupported = 5,
    Type5 = 6,
    Type6 = 7,
    Type7 = 8,
    Type8 = 9

}
}

/*
 * Maker values 1 to 4, with 0 as unset.
 */
namespace BrineRen.ADK.Client
{
/// <summary>
/// メーカー
/// </summary>
public enum enumManufacture
{
    NOTSELECTED = 0,
    KMIF = 1,
    INTEGRATE = 2,
    MMIF = 3,
    MMIF_K = 4
}
}

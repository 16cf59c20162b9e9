namespace BrineRen.ADK.Client
{
/// <summary>
/// 組織Treeの種類の列挙型
/// </summary>
public enum enumOrgTreeType
{
    /// <summary>
    /// 論理サービス組織ツリー
    /// </summary>
    LOGICAL_SERVICE = 0,
    /// <summary>
    /// 論理営業組織ツリー
    /// </summary>
    LOGICAL_SALES = 1,
    /// <summary>
    /// 論理設置先組織ツリー
    /// </summary>
    LOGICAL_CUSTOMER = 2,
    /// <summary>
    /// 物理COM組織ツリー
    /// </summary>
    PHYSICAL_COM = 3,
    /// <summary>
    /// 物理設置先DCA組織ツリー
    /// </summary>
    PHYSICAL_CUSTOMER_DCA = 4,
    /// <summary>
    /// 物理DCA組織ツリー
    /// </summary>
    PHYSICAL_DCA = 5
}
}

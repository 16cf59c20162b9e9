namespace BrineRen.ADK.Client
{
// <summary>
/// メタ検索機器エンティティの項目の列挙型
/// </summary>
public enum enumMetaSerachDeviceField
{
    /// <summary>
    /// 機器識別ID ( DEVICE.DEVICE_ID ) 
    /// </summary>
    DeviceID = 1,
    /// <summary>
    /// 機器呼称 ( DEVICE.NICK_NAME ) 
    /// </summary>
    NickName = 4,
    /// <summary>
    /// シリアルNo ( DEVICE.SERIAL_NUMBER ) 
    /// </summary>
    SerialNumber = 6,
    /// <summary>
    /// ERPID ( DEVICE.ERPID ) 
    /// </summary>
    ERPID = 10,
    /// <summary>
    /// 機器の連絡先電話番号 ( DEVICE.DEVICE_PHONE_NUMBER ) 
    /// </summary>
    DevicePhoneNumber = 26,
    /// <summary>
    /// 機器の連絡先電子メールアドレス ( DEVICE.DEVICE_EMAIL ) 
    /// </summary>
    DeviceEmail = 27,
    /// <summary>
    /// DCA識別ID ( DEVICE.DCA_ID ) 
    /// </summary>
    DCAID = 67,
    /// <summary>
    /// 双子編成組 ( DEVICE.TANDEM_PAIR_SERIAL_NO ) 
    /// </summary>
    TandemPairSerialNO = 74,
    /// <summary>
    /// DCA名 ( DCA_SERVER.DCA_SERVER_NAME ) 
    /// </summary>
    DCAName = 75,
    /// <summary>
    /// センター名 ( CENTER.CENTER_NAME ) 
    /// </summary>
    CenterName = 79,
    /// <summary>
    /// 機種名 ( PRODUCT.PRODUCT_NAME ) 
    /// </summary>
    ProductName = 80,
    /// <summary>
    /// 顧客部門名 ( DEPARTMENT.DEPARTMENT_NAME ) 
    /// </summary>
    CustomerDepartmentName = 81,
    /// <summary>
    /// 営業所名 ( OFFICE.OFFICE_NAME ) 
    /// </summary>
    SalesOfficeName = 82,
    /// <summary>
    /// SSO名（営業所名） ( OFFICE.OFFICE_NAME ) 
    /// </summary>
    ServiceOfficeName = 83,
    /// <summary>
    /// SE氏名 ( SE.SE_NAME ) 
    /// </summary>
    SEName = 84,
    /// <summary>
    /// 商品コード名 ( product_code.PRODUCT_CODE_NAME ) 
    /// </summary>
    ProductCodeName = 86,
    /// <summary>
    /// 機器のホスト名 ( DEVICE.DEVICE_HOST_NAME )
    /// </summary>
    DeviceHostName = 91,
    /// <summary>
    /// 機器設置場所 ( DEVICE.DEVICE_LOCATION )
    /// </summary>
    DeviceLocation = 92,
    /// <summary>
    /// ネットワーク上の機器のIPアドレス ( DEVICE.IP_ADDRESS )
    /// </summary>
    IPAddress = 93
}
}

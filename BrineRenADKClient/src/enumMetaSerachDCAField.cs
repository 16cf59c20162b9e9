using System;

namespace BrineRen.ADK.Client
{
// <summary>
/// メタ検索DCAの条件項目列挙型
/// </summary>
public enum enumMetaSerachDCAField
{
    
    /// <summary>
    /// DCAサーバID ( DCA_SERVER.DCA_SERVER_ID ) 
    /// </summary>
    DCAServerID  = 1, 
    /// <summary>
    /// DCAサーバ名 ( DCA_SERVER.DCA_SERVER_NAME ) 
    /// </summary>
    DCAServerName  = 2, 
    /// <summary>
    /// ERPID ( DCA_SERVER.ERPID ) 
    /// </summary>
    ERPID  = 4, 
    /// <summary>
    /// センター名 ( CENTER.CENTER_NAME ) 
    /// </summary>
    CenterName  = 19, 
    /// <summary>
    /// SE氏名 ( SE.SE_NAME ) 
    /// </summary>
    SEName  = 20, 
    /// <summary>
    /// 設置場所の電話番号 ( DCA_SERVER.ADDRESS_PHONE ) 
    /// </summary>
    AddressPhone  = 22, 
    /// <summary>
    /// 設置場所のファックス番号 ( DCA_SERVER.ADDRESS_FACSIMILE ) 
    /// </summary>
    AddressFacsimile  = 23, 
    /// <summary>
    /// 管理責任者の名前 ( DCA_SERVER.ADMINISTRATOR_PERSON_NAME ) 
    /// </summary>
    AdministratorPersonName  = 24, 
    /// <summary>
    /// 管理責任者の電話番号 ( DCA_SERVER.ADMINISTRATOR_PHONE ) 
    /// </summary>
    AdministratorPhone  = 25, 
    /// <summary>
    /// 管理責任者のファックス番号 ( DCA_SERVER.ADMINISTRATOR_FACSIMILE ) 
    /// </summary>
    AdministratorFacsimile  = 26, 
    /// <summary>
    /// 管理責任者の電子メールアドレス ( DCA_SERVER.ADMINISTRATOR_EMAIL ) 
    /// </summary>
    AdministratorEmail  = 27, 
    /// <summary>
    /// 設置場所の都道府県 ( DCA_SERVER.ADDRESS_STATE ) 
    /// </summary>
    AddressState  = 30, 
    /// <summary>
    /// 設置場所の市区町村 ( DCA_SERVER.ADDRESS_CITY ) 
    /// </summary>
    AddressCity  = 31, 
    /// <summary>
    /// 設置場所の町字番地 ( DCA_SERVER.ADDRESS_STREET ) 
    /// </summary>
    AddressStreet  = 32,
    /// <summary>
    /// ソフトウェアバージョン ( DCA_SERVER.VERSION ) 
    /// </summary>
    Version  = 33, 
    /// <summary>
    /// Javaランタイム環境 ( DCA_SERVER.JAVA_RUNTIME_ENV ) 
    /// </summary>
    JavaRuntimeEnv  = 34, 
    /// <summary>
    /// OS情報 ( DCA_SERVER.OS_INFO ) 
    /// </summary>
    OSInfo  = 35, 
    /// <summary>
    /// DCA動作モード( DCA_SERVER.DCA_OPE_MODE ) 
    /// </summary>
    DCAOpeMode  = 36, 
    /// <summary>
    /// 通信方式( DCA_SERVER.COMM_TYPE ) 
    /// </summary>
    CommType  = 37
}
}

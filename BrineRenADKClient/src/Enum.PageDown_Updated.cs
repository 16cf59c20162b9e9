/*
 * Declares the integer codes the client library uses for record attributes, statuses, alert and
 * notification kinds, communication lines, billing counters, DCA operations and debug-log
 * settings. Every member has an explicit number, so code that casts to or from int sees that
 * number and not the declaration position. Renumbering a member changes the meaning of every
 * integer already cast from it. Most enums reserve 0 as NOTSELECTED (once spelled NOT_SELECTED),
 * so default(T) and unassigned fields read as unset. enumConnectionType, enumBulkErrorType,
 * enumCounterType and enumDCAOpeMode instead give 0 to a real member, and enumDCALogType names
 * nothing at 0. No enum carries the Flags attribute, so each value is a single code and not a set
 * of combinable bits.
 */
using System;


namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 100製機種 直近ジャム履歴フィールド
    /// </summary>
    public enum enum100JamHistoryField
    {
        /// <summary>未選択</summary>
        NOTSELECTED = 0,
        /// <summary>処理日時（MCHは'-']</summary>
        Date = 1,
        /// <summary>ジャム種別</summary>
        JamCode = 2,
        /// <summary>トレイ</summary>
        Tray = 3,
        /// <summary>用紙サイズ</summary>
        Size = 4,
        /// <summary>MR-1フラグ</summary>
        MR = 5,
    }
    /// <summary>
    /// アクセス主体
    /// </summary>
    public enum enumAccessEntity
    {
        /// <summary>
        /// NOTSELECTED is 0, so a newly declared variable or field of this type reads as unset
        /// rather than as LoginUser. The three real entities take 1 to 3.
        /// </summary>
        NOTSELECTED = 0,
        LoginUser = 1,
        Role = 2,
        Application = 3,
    };
    /// <summary>
    /// アクセス種別
    /// </summary>
    public enum enumAccessType
    {
        /// <summary>
        /// Zero means no access type chosen. The values are consecutive and the type has no Flags
        /// attribute, so OR-ing Read (1) with Write (2) gives 3, which is Delete and not a
        /// combination of the two.
        /// </summary>
        NOTSELECTED = 0,

        /// <summary>参照系</summary>
        Read = 1,

        /// <summary>設定／作成／変更系（作成／変更／削除操作可＋参照テーブル可）</summary>
        Write = 2,

        /// <summary>削除系（削除操作可 ＋参照テーブル可）</summary>
        Delete = 3,
    };
    /// <summary>
    /// アクセス制御対象テーブル
    /// </summary>
    public enum enumAclEntity
    {
        /// <summary>
        /// Zero is the unset marker. The twelve target tables follow as 1 to 12 without gaps.
        /// </summary>
        NOTSELECTED = 0,
        /// <summary>(old)機能との統合呼称変更により run-time 作成</summary>
        Center_Logical1 = 1,
        ComServer = 2,
        Customer = 3,
        Department = 4,
        SalesOffice = 5,
        ServiceOffice = 6,
        /// <summary>
        /// OR-ing SalesOffice (5) with ServiceOffice (6) gives 7, the same number as
        /// SalesServiceOffice. Without a Flags attribute, 7 should be read only as this combined
        /// office entity and never decomposed into its bits.
        /// </summary>
        SalesServiceOffice = 7,
        SE = 8,
        Device = 9,
        /// <summary>
        /// The three center members are not adjacent (1, 10 and 11), so any test for a center
        /// entity has to name all three instead of checking a numeric range.
        /// </summary>
        Center_Logical2 = 10,
        Center_Physical = 11,
        DCA = 12,
    };
    /// <summary>
    /// ActionLog属性
    /// </summary>
    public enum enumActionLogField
    {
        /// <summary>
        /// Each nonzero member selects one attribute of an action log record, and 0 means none is
        /// selected. Members 1 to 7 run without gaps.
        /// </summary>
        NOTSELECTED = 0,
        ActionID = 1,
        RegisterUserID = 2,
        Category = 3,
        Text = 4,
        Link = 5,
        State = 6,
        UpdateUserID = 7,
    }
    /// <summary>
    /// 解除運用有効/無し
    /// </summary>
    public enum enumActivateType
    {
        /// <summary>未設定</summary>
        NOTSELECTED = 0,
        /// <summary>運用停止</summary>
        DISABLE = 1,
        /// <summary>解除</summary>
        ENABLE = 2,
        /// <summary>'-' 値不定のとき</summary>
        REPAIR = 3,
    }

    /// <summary>
    /// カウンター調整データ種別
    /// </summary>
    public enum enumAdjustDataType
    {
        /// <summary>[未設定]</summary>
        NOTSELECTED = 0,
        /// <summary>FACT=IL</summary>
        IL = 1,
        /// <summary>FACT=IM</summary>
        IM = 2,
    }
    /// <summary>
    /// アラート大分類種別
    /// </summary>
    public enum enumAlertMajorType
    {
        /// <summary>Unknown</summary>
        Unknown = 0,
        /// <summary>Fatal</summary>
        Fatal = 1,
        /// <summary>Trouble</summary>
        Trouble = 2,
        /// <summary>Warning</summary>
        Warning = 3,
        /// <summary>Jam</summary>
        Jam = 4,
    }
    /// <summary>
    /// アラート小分類種別
    /// </summary>
    public enum enumAlertMinorType
    {
        /// <summary>Unknown</summary>
        Unknown = 0,
        /// <summary>ADF_Cover_Open</summary>
        ADF_Cover_Open = 1,
        /// <summary>ADF_Jam</summary>
        ADF_Jam = 2,
        /// <summary>Calibrating</summary>
        Calibrating = 3,
        /// <summary>Canceling_Job</summary>
        Canceling_Job = 4,
        /// <summary>Check_Power_and_Cable</summary>
        Check_Power_and_Cable = 5,
        /// <summary>Communication_Error</summary>
        Communication_Error = 6,
        /// <summary>Counter_Key_Unset</summary>
        Counter_Key_Unset = 7,
        /// <summary>Counter_Limit_Over</summary>
        Counter_Limit_Over = 8,
        /// <summary>Cover_Open</summary>
        Cover_Open = 9,
        /// <summary>Device_Error</summary>
        Device_Error = 10,
        /// <summary>Device_Warning</summary>
        Device_Warning = 11,
        /// <summary>Humidifier_Empty</summary>
        Humidifier_Empty = 12,
        /// <summary>In_Menu</summary>
        In_Menu = 13,
        /// <summary>IU_Dead</summary>
        IU_Dead = 14,
        /// <summary>Life_Limit</summary>
        Life_Limit = 15,
        /// <summary>Low_Paper</summary>
        Low_Paper = 16,
        /// <summary>Low_Power</summary>
        Low_Power = 17,
        /// <summary>Main</summary>
        Main = 18,
        /// <summary>Maintenance_Required</summary>
        Maintenance_Required = 19,
        /// <summary>Missing</summary>
        Missing = 20,
        /// <summary>Near_Life_Limit</summary>
        Near_Life_Limit = 21,
        /// <summary>No_Paper</summary>
        No_Paper = 22,
        /// <summary>Offline</summary>
        Offline = 23,
        /// <summary>Operation_Error</summary>
        Operation_Error = 24,
        /// <summary>Operation_Warning</summary>
        Operation_Warning = 25,
        /// <summary>Paper_Jam</summary>
        Paper_Jam = 26,
        /// <summary>Paper_Remaining_Output_Tray</summary>
        Paper_Remaining_Output_Tray = 27,
        /// <summary>Parts_Missing</summary>
        Parts_Missing = 28,
        /// <summary>Punch_Dust_Full</summary>
        Punch_Dust_Full = 29,
        /// <summary>Punch_Dust_Near_Full</summary>
        Punch_Dust_Near_Full = 30,
        /// <summary>Ring_Binding_Element_Empty</summary>
        Ring_Binding_Element_Empty = 31,
        /// <summary>Service_Call</summary>
        Service_Call = 32,
        /// <summary>Set_Up_Error</summary>
        Set_Up_Error = 33,
        /// <summary>Set_Up_Warning</summary>
        Set_Up_Warning = 34,
        /// <summary>Size_Media_Error</summary>
        Size_Media_Error = 35,
        /// <summary>Size_Media_Warning</summary>
        Size_Media_Warning = 36,
        /// <summary>Sleep</summary>
        Sleep = 37,
        /// <summary>Staple_Dust_Full</summary>
        Staple_Dust_Full = 38,
        /// <summary>Staple_Empty</summary>
        Staple_Empty = 39,
        /// <summary>Staple_Jam</summary>
        Staple_Jam = 40,
        /// <summary>Sub_Power_Supply_OFF</summary>
        Sub_Power_Supply_OFF = 41,
        /// <summary>Toner_Dead</summary>
        Toner_Dead = 42,
        /// <summary>Toner_Empty</summary>
        Toner_Empty = 43,
        /// <summary>Toner_Near_Empty</summary>
        Toner_Near_Empty = 44,
        /// <summary>Warming_Up</summary>
        Warming_Up = 45,
        /// <summary>Waste_Paper_Full</summary>
        Waste_Paper_Full = 46,
        /// <summary>Waste_Paper_Near_Full</summary>
        Waste_Paper_Near_Full = 47,
        /// <summary>Waste_Toner_Full</summary>
        Waste_Toner_Full = 48,
        /// <summary>Waste_Toner_Near_Full</summary>
        Waste_Toner_Near_Full = 49,
        /// <summary>Toner_Filter_Full</summary>
        Toner_Filter_Full = 50,
        /// <summary>Toner_Filter_Near_Full</summary>
        Toner_Filter_Near_Full = 51,
        /// <summary>Paper_Dust_Remover_Full</summary>
        Paper_Dust_Remover_Full = 52,
        /// <summary>Paper_Dust_Remover_Near_Full</summary>
        Paper_Dust_Remover_Near_Full = 53,
        /// <summary>HDD_Near_Full</summary>
        HDD_Near_Full = 54,
        /// <summary>Hold_Queue_Full</summary>
        Hold_Queue_Full = 55,
        /// <summary>Tray_Open_Close</summary>
        Tray_Open_Close = 56,
        /// <summary>Scanner_Lock_Error</summary>
        Scanner_Lock_Error = 57,
        /// <summary>Slitter_Box_Full</summary>
        Slitter_Box_Full = 58,
        /// <summary>Slitter_Box_Near_Full</summary>
        Slitter_Box_Near_Full = 59,
        /// <summary>Cyclone_Box_Full</summary>
        Cyclone_Box_Full = 60,
        /// <summary>Cyclone_Box_Near_Full</summary>
        Cyclone_Box_Near_Full = 61,
        /// <summary>Output_Near_Full</summary>
        Output_Near_Full = 62,
        /// <summary>Output_Full</summary>
        Output_Full = 63,
        /// <summary>JobLog_Full</summary>
        JobLog_Full = 64,
        /// <summary>Spoilage_Paper_Detection</summary>
        Spoilage_Paper_Detection = 65,
    }
    /// <summary>
    /// アラート種別
    /// </summary>
    public enum enumAlertType
    {
        /// <summary>未設定</summary>
        NOTSELECTED = 0,
        /// <summary>Trouble</summary>
        Trouble = 1,
        /// <summary>Warning</summary>
        Warning = 2,
        /// <summary>Maintenance</summary>
        Maintenance = 3,
        /// <summary>TroubleRecover</summary>
        TroubleRecover = 4,
        /// <summary>WarningRecover</summary>
        WarningRecover = 5,
        /// <summary>TroubleRelief</summary>
        TroubleRelief = 6,
        /// <summary>TroubleReliefFinish</summary>
        TroubleReliefFinish = 7,
    }
    /// <summary>
    /// 要求元アプリケーションタイプ
    /// </summary>
    public enum enumApplType
    {
        /// <summary>未設定</summary>
        NOTSELECTED =0,
        /// <summary>WEBインタフェース</summary>
        WebIF = 1,
        /// <summary>WINアプリケーション</summary>
        WinApplication = 2,
        /// <summary>WEBアプリケーション</summary>
        WebApplication = 3,
    }
    /// <summary>
    /// アプリケーション属性
    /// </summary>
    public enum enumApplicationField
    {
        /// <summary>
        /// Zero marks no attribute, and 1 to 8 each select one application attribute.
        /// </summary>
        NOTSELECTED = 0,
        ApplicationID = 1,
        ApplicationName = 2,
        ApplicationType = 3,
        ERPID = 4,
        Memo = 5,
        /// <summary>
        /// RegisteredDate has a different number in each field enum: 6 here and in the center and
        /// department enums, 7 in enumAutoNotificationHistoryField and enumComServerField, 11 in
        /// enumDCADispField and 16 in enumCustomerField. A field number is therefore meaningful
        /// only together with its enum type.
        /// </summary>
        RegisteredDate = 6,
        AdminPersonName = 7,
        AdminPersonKana = 8,
    }
    /// <summary>
    /// 自動通報履歴属性
    /// </summary>
    public enum enumAutoNotificationHistoryField
    {
        /// <summary>
        /// Zero marks no attribute, and 1 to 7 select history attributes in declaration order.
        /// </summary>
        NOTSELECTED = 0,
        ExecutionTime = 1,
        AfterMinutes = 2,
        Type = 3,
        Code = 4,
        Contact = 5,
        Result = 6,
        RegisteredDate = 7,
    }
    /// <summary>
    /// 自動通報ジョブ属性
    /// </summary>
    public enum enumAutoNotificationJobField
    {
        /// <summary>
        /// These members match those of enumDailyJamWatchingJobField, but EventType takes 1 here,
        /// so every shared member sits one higher. For example, DeviceID is 2 here and 1 there, so
        /// an integer cannot be carried from one enum to the other by casting.
        /// </summary>
        NOTSELECTED = 0,
        EventType = 1,
        DeviceID = 2,
        JobID = 3,
        Name = 4,
        JobStatus = 5,
        ApplicationID = 6,
        UserID = 7,
        CreatedDate = 8,
        CenterID = 9,
    }
    /// <summary>
    /// 自動通報通知区分
    /// </summary>
    public enum enumAutoNotifyType
    {
        /// <summary>[未設定]</summary>
        NOTSELECTED = 0,
        /// <summary>保守事務所／通報先(Alert)＝TroubleCall</summary>
        TroubleCall = 1,
        /// <summary>保守事務所／通報先(Alert)＝TroubleRecover</summary>
        TroubleRecover = 2,
        /// <summary>保守事務所／通報先(Alert)＝WarningCall</summary>
        WarningCall = 3,
        /// <summary>保守事務所／通報先(Alert)＝WarningRecover</summary>
        WarningRecover = 4,
        /// <summary>保守事務所／運用＝DailyJAMThreshold</summary>
        DailyJAMThreshold = 5,
        /// <summary>保守事務所／運用＝PartsMaintenanceThreshold</summary>
        PartsMaintenanceThreshold = 6,
        /// <summary>保守事務所／運用＝GetData</summary>
        GetData = 7,
        /// <summary>保守事務所／運用＝InitialSetupCompleted</summary>
        InitialSetupCompleted = 8,

        /// <summary>[未使用]</summary>
        WarningCall1 = 9,
        /// <summary>
        /// WarningCall1 to WarningCall3 fill 9 to 11, between InitialSetupCompleted (8) and
        /// InitialSetupCompletedForCenter (12). This keeps the whole enum contiguous from 0 to 39.
        /// </summary>
        WarningCall2 = 10,
        /// <summary>([未使用])で高速応答サービス設置確認後に設定。</summary>
        WarningCall3 = 11,

        /// <summary>[設置]設置確認通知（センター管理者向け INITENDEMAIL）</summary>
        InitialSetupCompletedForCenter = 12,
        PartsLifeEndBeforehandCall = 13,

        /// <summary>
        /// The four Dca call and recover members at 14 to 17 follow the same order as TroubleCall,
        /// TroubleRecover, WarningCall and WarningRecover at 1 to 4. Numerically each is its
        /// counterpart plus 13, for example DcaWarningCall 16 = WarningCall 3 + 13. Nothing in the
        /// type ties the pairs together, so code must map them by name.
        /// </summary>
        DcaTroubleCall = 14,
        DcaTroubleRecover = 15,
        DcaWarningCall = 16,
        DcaWarningRecover = 17,
        PeriodicJobFailedCall = 18,
        /// <summary>
        /// The same names carry different numbers in enumAlertType. TroubleReliefFinish is 20 here
        /// and 7 there, and TroubleRecover is 2 here and 4 there, so alert types and notification
        /// types cannot be converted by casting.
        /// </summary>
        TroubleReliefCall = 19,
        TroubleReliefFinish = 20,
        /// <summary>
        /// These two list notifications (21 and 22) and PrematureTonerReplacment (23) complete the
        /// run that starts at 13. Adding a member inside this run would shift every later value.
        /// </summary>
        NoCommunicationDeviceList = 21,
        CommunicationFailedDeviceList = 22,
        PrematureTonerReplacment = 23,
        /// <summary>保守事務所／運用＝PasswordExpireDateEmail</summary>
        ChangePasswordReminder = 24,
        /// <summary>保守事務所／運用＝LoginExpireDateEmail</summary>
        LoginReminder = 25,
        /// <summary>保守事務所／運用＝GasGageThreshold</summary>        
        GasGageThreshold = 26,
        /// <summary>(当初"UserJobInfo")</summary>
        UserJobInfo = 27,
        /// <summary>50製("WWDeviceJobCompletion")</summary>
        WWDeviceJobCompletion = 28,


        /// <summary>バックアップエラー異常通報</summary>
        BackupError = 29,
        /// <summary>デバイス操作ログ通報		</summary>
        DeviceActionLog = 30,
        /// <summary>パスワード誤入力オーバー通知		</summary>
        UserAutoLocked = 31,
        /// <summary>アカウント作成通知		</summary>
        UserCreate = 32,
        /// <summary>アカウントロック解除通知		</summary>
        UserUnlock = 33,
        /// <summary>パスワード変更通知		</summary>
        UserForgotPassword = 34,
        /// <summary>
        /// The three Error dispatch codes take 35 to 37, directly after UserForgotPassword (34).
        /// They leave no gap before DcaWarningCall2 (38).
        /// </summary>
        ErrorCEDispatchRequired = 35,
        ErrorCEDispatchNotRequired = 36,
        ErrorRecoveryDispatch = 37,
        /// <summary>アップデート後初回通報</summary>
        DcaWarningCall2 = 38,
        /// <summary>アップデート後通報(2回目以降)</summary>
        DcaWarningCall3 = 39,

    }
    /// <summary>
    /// バックアップエラー発生日時属性 BackupErrorOccurDateTimeField
    /// </summary>
    public enum enumBackupErrorField
    {
        /// <summary>
        /// Besides 0, only 1 names an attribute here, so any other nonzero integer cast to this
        /// type has no name.
        /// </summary>
        NOTSELECTED = 0,
        BackupErrorOccurDateTime = 1,
    }
    /// <summary>
    /// バックアップ種別
    /// </summary>
    public enum enumBackupType
    {
        /// <summary>未設定</summary>
        NOTSELECTED = 0,
        /// <summary>完全バックアップ</summary>
        FULL = 1,
        /// <summary>差分バックアップ</summary>
        DIFFERENTIAL = 2,
        /// <summary>トランザクションログバックアップ</summary>
        TRANSACTION = 3,
    }
    /// <summary>
    /// 課金カウンター設定のカラーカウンター属性
    /// </summary>
    public enum enumBillingColor
    {
        /// <summary>[未設定]</summary>
        NOTSELECTED = 0,
        /// <summary>全てモノクロ・フルカラー</summary>
        FullColor_MonoColor = 1,
        /// <summary>モノクロのみ</summary>
        BW = 2,
        /// <summary>フルカラーのみ</summary>
        FullColor = 3,
        /// <summary>モノカラーのみ</summary>
        MonoColor = 4,
    }
    /// <summary>
    /// 課金カウンター種別属性
    /// </summary>
    public enum enumBillingCounter
    {
        /// <summary>[未設定]</summary>
        NOTSELECTED = 0,
        /// <summary>プリントページ数</summary>
        BillingCounter = 1,
        /// <summary>機能別ページ数</summary>
        FunctionSettings = 2,
        /// <summary>カラー別ページ数</summary>
        ColorSettings = 3,
        /// <summary>用紙サイズ別ページ数</summary>
        SizeSettings = 4,
        /// <summary>画像密度別ページ数</summary>
        CoverrateSettings = 5,
        /// <summary>クリック数（整数）</summary>
        BillingClickIntegral = 6,
        /// <summary>クリック数（小数）</summary>
        BillingClickFractional = 7,
        /// <summary>0.1クリック消化後残量（整数）</summary>
        SubTotalIntegral = 8,
        /// <summary>0.1クリック消化後残量（小数）</summary>
        SubTotalFractional = 9,
    }
    /// <summary>
    /// 課金カウンター取得モード情報
    /// </summary>
    public enum enumBillingMode
    {
        /// <summary>未設定</summary>
        NOT_SELECTED = 0,
        /// <summary>
        /// The zero member just above is spelled NOT_SELECTED, with an underscore, not NOTSELECTED
        /// as in most enums here. Enum.Parse matches names exactly, so the text "NOTSELECTED" does
        /// not parse into this type, and ToString on 0 yields "NOT_SELECTED".
        /// </summary>
        PP = 1,
        OP = 2,
        OP_BK = 3
    }
    /// <summary>
    /// エラー種別
    /// </summary>
    public enum enumBulkErrorType
    {
        /// <summary>
        /// The zero member is None rather than NOTSELECTED, so a value that is never assigned reads
        /// as "no error". The four error kinds take 1 to 4.
        /// </summary>
        None = 0,
        HeaderValicationError = 1,
        DataValidationError = 2,
        ImportError = 3,
        ExportError = 4,
    }
    /// <summary>
    /// バルクステータス
    /// </summary>
    public enum enumBulkStatus
    {
        /// <summary>
        /// Zero means no status. Running is 1, followed by the two outcomes Succeeded 2 and Failed
        /// 3.
        /// </summary>
        NOTSELECTED = 0,
        Running = 1,
        Succeeded = 2,
        Failed = 3,
    }
    /// <summary>
    /// バルク種別
    /// </summary>
    public enum enumBulkType
    {
        /// <summary>
        /// Zero means no bulk type, and the four bulk kinds take 1 to 4.
        /// </summary>
        NOTSELECTED = 0,
        Device_PartsMaintenanceThreshold = 1,
        DeviceOficeSE = 2,
        SEInfo = 3,
        DevicePdMScoreThreshold = 4,
    }

    /// <summary>
    /// CSRAメニュー表示アプリ
    /// </summary>
    public enum enumCSRADispType
    {
        /// <summary>[未選択]</summary>
        NOTSELECTED = 0,
        /// <summary>機器稼動状況参照</summary>
        OperationStatus = 1,
        /// <summary>機器リモート操作</summary>
        RemoteTroubleShooting = 2,
        /// <summary>統計情報参照</summary>
        Report = 3,
        /// <summary>機器ログ管理</summary>
        MachineLogManagement = 4,
        /// <summary>シングルサインオンサービス(EWS)</summary>
        SingleSignOn = 5,
    }
    /// <summary>
    /// CSRAメニュー状態値
    /// </summary>
    public enum enumCSRASyncResult
    {
        /// <summary>[未選択]</summary>
        NOTSELECTED = 0,
        /// <summary>接続可能</summary>
        Connected = 1,
        /// <summary>接続不可</summary>
        NotConnected = 2,
        /// <summary>設置どこでもNG</summary>
        Disabled = 3,
        /// <summary>情報取得失敗</summary>
        Error = 4,
    }
    /// <summary>
    /// CTroubleDetail100属性
    /// </summary>
    public enum enumCTroubleDetail100Field
    {
        /// <summary>
        /// Zero marks no attribute. The three trouble-detail attributes take 1 to 3.
        /// </summary>
        NOTSELECTED = 0,
        OccurDateTime = 1,
        TroubleCode = 2,
        InternalErrorCode = 3,
    }

    /// <summary>
    /// CWM履歴属性(製機42機種対応)
    /// </summary>
    public enum enumCWMHistoryField
    {
        /// <summary>
        /// The three timestamps AccidentTime, ReceivedTime and RecoveryTime take 1 to 3, followed
        /// by Code 4 and Status 5.
        /// </summary>
        NOTSELECTED =0,
        AccidentTime =1,
        ReceivedTime =2,
        RecoveryTime =3,
        Code =4,
        Status=5,
    }
    /// <summary>
    /// センター属性
    /// </summary>
    public enum enumCenterField
    {
        /// <summary>
        /// Values 1 to 17 run without gaps. The address and contact block resembles the one in
        /// enumComServerField but is numbered differently: CenterState is 9, while ComServerState
        /// is 12.
        /// </summary>
        NOTSELECTED = 0,
        CenterID = 1,
        CenterName = 2,
        ParentCenterID = 3,
        ERPID = 4,
        Memo = 5,
        RegisteredDate = 6,
        SupportPersonName = 7,
        SupportPersonKana = 8,
        CenterState = 9,
        CenterCity = 10,
        CenterStreet = 11,
        CenterAddress = 12,
        CenterPhone = 13,
        CenterFax = 14,
        SupportPersonPhone = 15,
        SupportPersonFax = 16,
        SupportPersonEmail = 17,
    }
    /// <summary>
    /// 証明書種類
    /// </summary>
    public enum enumCertificationType
    {
        /// <summary>[未設定]</summary>
        NOTSELECTED = 0,
        /// <summary>(OID=1 “サーバ証明書”)</summary>
        ServerCertification = 1,
        /// <summary>(OID=2 “クライアント証明書”)</summary>
        ClientCertification = 2,
    }
    /// <summary>
    /// Color設定(コピー、ASPU)
    /// </summary>
    public enum enumColorMode
    {
        /// <summary>
        /// BW is 1 here, as it is in enumColorType, but the later members do not line up: Color is
        /// 2 here, while 2 is Yellow there. C1, C3, C4 and A1 take 3 to 6.
        /// </summary>
        NOTSELECTED = 0,
        BW = 1,
        Color = 2,
        C1 = 3,
        C3 = 4,
        C4 = 5,
        A1 = 6,
    }
    /// <summary>
    /// カラー別
    /// </summary>
    public enum enumColorType
    {
        /// <summary>[未設定]</summary>
        NOTSELECTED = 0,
        /// <summary>
        /// CMY (5) and CMYK (6) are separate codes and not bitwise unions of Yellow, Magenta and
        /// Cyan (2, 3, 4), whose OR would be 7, a number with no name here.
        /// </summary>
        BW = 1,
        Yellow = 2,
        Magenta = 3,
        Cyan = 4,
        CMY = 5,
        CMYK = 6,
    }
    /// <summary>
    /// ログ情報格納対象
    /// </summary>
    public enum enumComDataType
    {
        /// <summary>[未設定]</summary>
        NOTSELECTED = 0,
        /// <summary>トレースログ情報(tblTraceLog)</summary>
        TraceLog = 1,
        /// <summary>1日分送信ログ(モデム回線)</summary>
        ModemSendDataOneDay =2,
        /// <summary>1日分受信ログ(モデム回線)</summary>
        ModemRecvDataOneDay =3,
        /// <summary>1日分送信ログ(メール回線)</summary>
        MailSendDataOneDay =4,
        /// <summary>1日分受信ログ(メール回線)</summary>
        MailRecvDataOneDay =5,
        /// <summary>1日分送信ログ(HTTP回線)</summary>
        HTTPSendDataOneDay =6,
        /// <summary>1日分受信ログ(HTTP回線)</summary>
        HTTPRecvDataOneDay =7,
    }
    /// <summary>
    /// iniデータ種別
    /// </summary>
    public enum enumComIniType
    {
        /// <summary>[未設定]</summary>
        NOTSELECTED = 0,
        /// <summary>設定値情報(SystemSetting.ini)</summary>
        SystemSetting = 1,
        /// <summary>機器情報(CopierInfo.ini)</summary>
        CopierInfo = 2,
        /// <summary>機種種別一覧(MachineType.ini)</summary>
        MachineType = 3,
        /// <summary>ブロックコマンド(BlockCommand.ini)</summary>
        BlockCommand = 4,
        /// <summary>機種情報(ProductInfo.ini)</summary>
        ProductInfo = 5,
        /// <summary>エラーコード情報(ErrorCodeTable.ini)</summary>
        ErrorCodeTable = 6,
        /// <summary>機種グループ情報(ModelGroupInfo.ini)</summary>
        ModelGroupInfo = 7,
        /// <summary>CSRAファイル情報(CSRAFileInfo.ini)</summary>
        CSRAFileInfo = 8,
    }
    /// <summary>
    /// リストア情報
    /// </summary>
    public enum enumComRestoreType
    {
        /// <summary>[未設定]</summary>
        NOTSELECTED = 0,
        /// <summary>All(tblRestoreTargetがNULLの場合)</summary>
        All = 1,
        /// <summary>ジョブ情報</summary>
        JobInfo = 2,
        /// <summary>iniデータ情報</summary>
        IniData = 3,
        /// <summary>テーブル情報</summary>
        TblData = 4,
    }
    /// <summary>
    /// ComServer属性
    /// </summary>
    public enum enumComServerField
    {
        /// <summary>
        /// Values 1 to 20 run without gaps. DefaultFlag (10) and Timezone (11) sit between the
        /// support person kana and the address block, so numeric order does not group related
        /// attributes.
        /// </summary>
        NOTSELECTED = 0,
        ComServerID = 1,
        CenterID = 2,
        ComServerName = 3,
        IPAddress = 4,
        ERPID = 5,
        Memo = 6,
        RegisteredDate = 7,
        SupportPersonName = 8,
        SupportPersonKana = 9,
        DefaultFlag = 10,
        Timezone = 11,
        ComServerState = 12,
        ComServerCity = 13,
        ComServerStreet = 14,
        ComServerAddress = 15,
        ComServerPhone = 16,
        ComServerFax = 17,
        SupportPersonPhone = 18,
        SupportPersonFax = 19,
        SupportPersonEmail = 20,
    }
    /// <summary>
    /// COMサーバーポート状態
    /// </summary>
    public enum enumComServerPortStatus
    {
        /// <summary>[未設定]</summary>
        NOTSELECTED = 0,
        /// <summary>不明</summary>
        Unknown = 1,
        /// <summary>待機中</summary>
        Ready = 2,
        /// <summary>作業中</summary>
        Busy = 3,
        /// <summary>エラー</summary>
        Error = 4,
    }
    /// <summary>
    /// COMサーバー状態
    /// </summary>
    public enum enumComServerStatus
    {
        /// <summary>[未設定]</summary>
        NOTSELECTED = 0,
        /// <summary>稼動中</summary>
        Running = 1,
        /// <summary>停止中</summary>
        Stop = 2,
        /// <summary>運用停止中</summary>
        Prohibited = 3,
        /// <summary>更新中</summary>
        Updating = 4,
        /// <summary>更新失敗</summary>
        UpdateFailed = 5,
        /// <summary>更新成功</summary>
        UpdateSucceeded = 6,
    }
    /// <summary>
    /// COMサーバー状態属性
    /// </summary>
    public enum enumComServerStatusField
    {
        /// <summary>
        /// Zero marks no attribute. The four attributes take 1 to 4.
        /// </summary>
        NOTSELECTED = 0,
        CenterID = 1,
        ComServerID = 2,
        Status = 3,
        PortStatus = 4,
    }
    /// <summary>
    /// レポート属性(新旧アダプタ対応)
    /// </summary>
    public enum enumCommReportField
    {
        /// <summary>
        /// Zero marks no attribute. StartTime, Type and Result take 1 to 3.
        /// </summary>
        NOTSELECTED = 0,
        StartTime = 1,
        Type = 2,
        Result = 3,
    }
    /// <summary>
    /// 回線属性
    /// </summary>
    public enum enumCommType
    {
        /// <summary>
        /// Zero means no line type, and 1 to 13 follow without gaps. FAX (3) and MOBILE (4) are
        /// documented as adapter IP lines, so the member name alone does not show which medium a
        /// value stands for.
        /// </summary>
        NOTSELECTED = 0,
        /// <summary>ダイアル回線[モデム⇔MFP]</summary>
        DATA = 1,
        /// <summary>IP回線[メール⇔MFP]</summary>
        EMAIL = 2,
        /// <summary>IP回線[CSRACPアダプタ⇔MFP]</summary>
        FAX = 3,
        /// <summary>IP回線[CSRAC2アダプタ⇔MFP]</summary>
        MOBILE = 4,
        /// <summary>IP回線(要求専用メール回線)</summary>
        EMAIL_RO = 5,
        /// <summary>IP回線[CSRAC3アダプタ⇔MFP]</summary>
        HTTP = 6,
        /// <summary>IP回線(要求専用HTTP回線)</summary>
        HTTP_RO = 7,
        /// <summary>IP回線[モバイルFR䛾[HTTP⇔MFP]</summary>
        GPRS_FR = 8,
        /// <summary>IP回線[モバイルBeU䛾[HTTP⇔MFP]</summary>
        GPRS_BEU = 9,
        /// <summary>IP回線[Internet⇔MFP]</summary>
        MICHIGAN_NC = 10,
        /// <summary>Proxy直列通信回線</summary>
        PRODUCT_AUTH = 11,
        /// <summary>Proxy直列通信回線(要求専用)</summary>
        PRODUCT_AUTH_RO = 12,
        /// <summary>DCA専用回線[HTTP⇔MFP]</summary>
        DCA_ONLY = 13,
    }
    /// <summary>
    /// 接続方式
    /// </summary>
    public enum enumConnectionType
    {
        /// <summary>
        /// BRAVOLIX is 0, so default(enumConnectionType) and any field never assigned read as BRAVOLIX.
        /// Unlike most enums here, this one has no "not selected" member to tell an unset value
        /// apart.
        /// </summary>
        BRAVOLIX = 0,
        /// <summary>
        /// Both is its own value, 2. It is not the bitwise OR of BRAVOLIX (0) and DCA (1), which
        /// would be 1, the value of DCA.
        /// </summary>
        DCA = 1,
        Both = 2,
    }
    /// <summary>
    /// 詳細検索条件の連結子
    /// </summary>
    public enum enumConnector
    {
        /// <summary>[未設定]</summary>
        NOTSELECTED = 0,
        /// <summary>AND連結</summary>
        AND = 1,
        /// <summary>OR連結</summary>
        OR = 2,
        /// <summary>
        /// StartParenthesisAND (4) and StartParenthesisOR (5) each pack an opening bracket and a
        /// connector into one code, and EndParenthesis (6) closes a group. The values are plain
        /// codes, so StartParenthesis (3) OR AND (1) gives 3, not 4.
        /// </summary>
        StartParenthesis = 3,
        StartParenthesisAND = 4,
        StartParenthesisOR = 5,
        EndParenthesis = 6,
    }
    /// <summary>
    /// コピー使用形態
    /// </summary>
    public enum enumCopyMode
    {
        /// <summary>[未設定]</summary>
        NOTSELECTED = 0,
        /// <summary>合計</summary>
        Total = 1,
        /// <summary>コピーモード</summary>
        CopyMode = 2,
        /// <summary>プリントモード</summary>
        PrintMode = 3,
        /// <summary>スキャン／ファクスモード</summary>
        ScanFaxMode = 4,
    }
    /// <summary>
    /// 平文情報属性
    /// </summary>
    public enum enumCoreCommLogField
    {
        /// <summary>
        /// Zero marks no attribute. The sixteen plain-text log attributes take 1 to 16 without
        /// gaps.
        /// </summary>
        NOTSELECTED = 0,
        /// <summary>通報コード</summary>
        CommReportCode = 1,
        /// <summary>装置ID</summary>
        DeviceID = 2,
        /// <summary>センターID</summary>
        CenterID = 3,
        /// <summary>コムサーバID</summary>
        ComServerID = 4,
        /// <summary>通信ID</summary>
        EventID = 5,
        /// <summary>セッションID</summary>
        SessionID = 6,
        /// <summary>情報分野コード</summary>
        CategoryCode = 7,
        /// <summary>通信方向コード</summary>
        ProtocolCode = 8,
        /// <summary>処理方向コード</summary>
        DirectionCode = 9,
        /// <summary>エラーコード</summary>
        ErrorCode = 10,
        /// <summary>コマンド種別</summary>
        Command = 11,
        /// <summary>カウンター取得ジョブのみ：合計（3分枝版）カウント数</summary>
        TotalCount = 12,
        /// <summary>更新日時</summary>
        UpdateDate = 13,
        /// <summary>機種依存時刻情報</summary>
        DeviceDate = 14,
        /// <summary>開始日時</summary>
        StartDate = 15,
        /// <summary>終了日時</summary>
        EndDate = 16,
    }
    /// <summary>
    /// カウンター情報属性
    /// </summary>
    public enum enumCounterInfoField
    {
        /// <summary>
        /// TotalCount is 3 here and 12 in enumCoreCommLogField, so a field number is meaningful
        /// only together with its enum type.
        /// </summary>
        NOTSELECTED = 0,
        MachineDate = 1,
        ReceivedDate = 2,
        TotalCount = 3,
        PrintCount = 4,
    }
    /// <summary>
    /// カウンター種別
    /// </summary>
    public enum enumCounterType
    {
        /// <summary>税込課金総数</summary>
        TotalCounter = 0,
        /// <summary>用紙サイズ別の枚数</summary>
        SizeCounter = 1,
        /// <summary>Trouble数</summary>
        TroubleCounter = 2,
        /// <summary>Warning数</summary>
        WarningCounter = 3,
        /// <summary>JAM</summary>
        JAMCounter = 4,
        /// <summary>日次JAM平均数</summary>
        DailyJAMCounter = 5,
        /// <summary>定期交換パーツ</summary>
        PeriodicChangePartsCounter = 6,
        /// <summary>消耗品限界値(CM繰上げ)</summary>
        PartsThreshold = 7,
        /// <summary>カバレッジ</summary>
        TonerCoverageCounter = 8,
        /// <summary>ゲージ動作回数</summary>
        GasGageCounter = 9
    }
    /// <summary>
    /// カウンターサイズの単位
    /// </summary>
    public enum enumCounterUnit
    {
        /// <summary>
        /// Zero means no unit. The members fall in three runs: lengths 1 to 8, areas 9 to 16 and
        /// counts 17 to 19.
        /// </summary>
        NOTSELECTED = 0,

        /// <summary>
        /// Within each system the length units ascend in size: inch-based Mils to Inches take 1 to
        /// 4, then metric Millimeters to Meters take 5 to 8.
        /// </summary>
        Mils = 1,
        CentiInches = 2,
        DeciInches = 3,
        Inches = 4,
        Millimeters = 5,
        Centimeters = 6,
        Decimeters = 7,
        Meters = 8,

        /// <summary>
        /// Each area unit is its length unit plus 8: SquareMils 9 = Mils 1 + 8, SqaureInches 12 =
        /// Inches 4 + 8, and SquareMeters 16 = Meters 8 + 8. This holds only while both runs keep
        /// the same order.
        /// </summary>
        SquareMils = 9,
        SquareCentiInches = 10,
        SquareDeciInches = 11,
        SqaureInches = 12,
        SquareMillimeters = 13,
        SquareCentimeters = 14,
        SquareDecimeters = 15,
        SquareMeters = 16,

        /// <summary>
        /// Scans, Prints and SizeCount (17 to 19) count events rather than measure a physical size.
        /// </summary>
        Scans = 17,
        Prints = 18,
        SizeCount = 19,
    }
    /// <summary>
    /// カラー管理カバレッジ算出モード
    /// </summary>
    public enum enumCoverageMode
    {
        /// <summary>[未設定]</summary>
        NOTSELECTED = 0,
        /// <summary>黒モノ機、カラー機の一部、9製(V0ロジック)</summary>
        V0 = 1,
        /// <summary>カラー39 81 92 機(Version2ロジック、Version3ロジック)</summary>
        V2V3 = 2,
        /// <summary>カラー機の一部、ガンマ補正カバレッジ(Version4ロジック)</summary>
        V4 = 3,
        /// <summary>Citrine機種のカラー機</summary>
        CitrineV4 = 4,
        /// <summary>Citrine機種の黒モノ機</summary>
        BWV4 = 5,
        /// <summary>チロープと127・121機 （V7ロジック）</summary>
        V7 = 6,
    }
    /// <summary>
    /// 顧客属性
    /// </summary>
    public enum enumCustomerField
    {
        /// <summary>
        /// Values 1 to 26 run without gaps. The support person phone, fax and email (20 to 22) sit
        /// apart from SupportPersonName and SupportPersonKana (12 and 13), so value order does not
        /// group related attributes.
        /// </summary>
        NOTSELECTED = 0,
        CustomerID = 1,
        CustomerName = 2,
        CustomerKana = 3,
        CustomerZip = 4,
        CustomerCountry = 5,
        CustomerState = 6,
        CustomerCity = 7,
        CustomerStreet = 8,
        CustomerPhone = 9,
        CustomerFax = 10,
        CustomerEmail = 11,
        SupportPersonName = 12,
        SupportPersonKana = 13,
        ERPID = 14,
        Memo = 15,
        RegisteredDate = 16,
        VIP = 17,
        ParentCustomerID = 18,
        CustomerAddress = 19,
        SupportPersonPhone = 20,
        SupportPersonFax = 21,
        SupportPersonEmail = 22,
        ParentCustomerName = 23,
        ParentCustomerKana = 24,
        CustomerDeviceCount = 25,
        GMA_ID = 26,
    }

    /// <summary>
    /// CSRA回線属性(tblSetting:CSRA接続情報 CSForwardInfo.CSRACommType )
    /// </summary>
    public enum enumDCACommType
    {
        /// <summary>
        /// HTTP is 1 here but 6 in enumCommType, and EMAIL is 3 here but 2 there, so a line type
        /// cannot be moved between the two enums by casting its integer.
        /// </summary>
        NOTSELECTED = 0,
        /// <summary>IP回線(HTTP-CSRA⇔MFP)</summary>
        HTTP = 1,
        /// <summary>IP回線(要求専用HTTP-CSRA⇔MFP)</summary>
        HTTP_RO = 2,
        /// <summary>IP回線(email-CSRA⇔MFP)</summary>
        EMAIL = 3,
        /// <summary>IP回線(要求専用email-CSRA⇔MFP)</summary>
        EMAIL_RO = 4,
    }
    /// <summary>
    /// センターコアジョブ属性
    /// </summary>
    public enum enumDCACoreJobInfoField
    {
        /// <summary>
        /// Values 1 to 16 run without gaps. JobID is 1 here, 3 in enumAutoNotificationJobField and
        /// 2 in enumDailyJamWatchingJobField.
        /// </summary>
        NOTSELECTED = 0,
        JobID = 1,
        TargetType = 2,
        CenterID = 3,
        DCAID = 4,
        DeviceID = 5,
        JobStatus = 6,
        ModeCode = 7,
        OrderDate = 8,
        JobType = 9,
        Result = 10,
        StartDate = 11,
        DoneDate = 12,
        ApplicationID = 13,
        CreatedDate = 14,
        UserID = 15,
        UpdateDate = 16,
    }
    /// <summary>
    /// 装置ジョブ登録予約情報のステータス
    /// </summary>
    public enum enumDCADeviceJobMarkStatus
    {
        /// <summary>
        /// Zero means the reservation carries no mark. The three marks take 1 to 3 and are single
        /// codes, not combinable bits.
        /// </summary>
        NOTSELECTED = 0,
        /// <summary>編集中</summary>
        MarkedForEdit = 1,
        /// <summary>削除中</summary>
        MarkedForDelete = 2,
        /// <summary>登録中</summary>
        MarkedForRegisting = 3,

    }
    /// <summary>
    /// 装置ジョブ操作
    /// </summary>
    public enum enumDCADeviceJobOperationType
    {
        /// <summary>
        /// Zero means no operation requested. Cancel, Pause and Resume take 1 to 3.
        /// </summary>
        NOTSELECTED = 0,
        /// <summary>取消</summary>
        Cancel = 1,
        /// <summary>一時停止</summary>
        Pause = 2,
        /// <summary>再開</summary>
        Resume = 3,
    }
    /// <summary>
    /// 装置ジョブ操作対象
    /// </summary>
    public enum enumDCADeviceJobTargetType
    {
        /// <summary>
        /// Compare enumDeleteDeviceTargetType, where DCA is 2 rather than 1 and ALL (3) covers both
        /// targets. This enum has no combined member.
        /// </summary>
        NOTSELECTED = 0,
        DCA = 1,
        Device = 2,
    }
    /// <summary>
    /// DCA一覧属性
    /// </summary>
    public enum enumDCADispField
    {
        /// <summary>
        /// Values 1 to 37 run without gaps. The first three names also appear in enumDCAField with
        /// two of them swapped: DCAServerName is 2 here and 3 there, and CenterID is 3 here and 2
        /// there.
        /// </summary>
        NOTSELECTED = 0,
        DCAServerID = 1,
        DCAServerName = 2,
        CenterID = 3,
        ERPID = 4,
        Memo = 5,
        SE = 6,
        STATUS = 7,
        PeriodicJobSetFlag = 8,
        TempRegDevExistsFlag = 9,
        LatestJobExecResult = 10,
        RegisteredDate = 11,
        DCAGuid = 12,
        DefaultFlag = 13,
        OverridePossible = 14,
        CustomerID = 15,
        CustomerName = 16,
        CustomerNameKana = 17,
        CustomerIDwithChildren = 18,
        CenterName = 19,
        SEName = 20,
        Address = 21,
        AddressPhone = 22,
        AddressFacsimile = 23,
        AdministratorPersonName = 24,
        AdministratorPhone = 25,
        AdministratorFacsimile = 26,
        AdministratorEmail = 27,
        UpdateDate = 28,
        LastAccessTime = 29,
        AddressState = 30,
        AddressCity = 31,
        AddressStreet = 32,
        Version = 33,
        JavaRuntimeEnv = 34,
        OSInfo = 35,
        DCAOpeMode = 36,
        CommType = 37,
    }
    /// <summary>
    /// DCA版エディション Windows、Linux
    /// </summary>
    public enum enumDCAEdition
    {
        /// <summary>
        /// Zero means no edition. WINDOWS and LINUX take 1 and 2.
        /// </summary>
        NOTSELECTED = 0,
        WINDOWS = 1,
        LINUX = 2,
    }
    /// <summary>
    /// DCA一覧属性
    /// </summary>
    public enum enumDCAField
    {
        /// <summary>
        /// DCAServerID is 1 in both this enum and enumDCADispField, but CenterID and DCAServerName
        /// swap numbers between the two.
        /// </summary>
        NOTSELECTED = 0,
        DCAServerID = 1,
        CenterID = 2,
        DCAServerName = 3,
    }
    /// <summary>
    /// DCAログ取得種別
    /// </summary>
    public enum enumDCALogType
    {
        /// <summary>メンテナンス情報(dumpview.log)</summary>
        Log = 1,
        /// <summary>設定情報(csra.settings)</summary>
        Settings = 2,
        /// <summary>証跡情報(WebIF.send_history)</summary>
        SendHistory = 4,
        /// <summary>
        /// The named log types use 1, 2, 4 and 9, and no member sits at 0. As a result,
        /// default(enumDCALogType) has no name, and ToString returns "0". An integer such as 3 has
        /// no name either.
        /// </summary>
        All = 9,
    }
    /// <summary>
    /// DCA運用モード
    /// </summary>
    public enum enumDCAOpeMode
    {
        /// <summary>MFP</summary>
        MFP = 0,
        /// <summary>ERP</summary>
        ERP = 1,
        /// <summary>未設定</summary>
        NOTSELECTED = 2,
    }
    /// <summary>
    /// DCA操作種別
    /// </summary>
    public enum enumDCAOperationType
    {
        /// <summary>
        /// Zero means no operation, and 1 to 10 are single operation codes. SwitchWebIF (10) covers
        /// both switching and undoing the switch, so the value alone does not say which direction
        /// is requested.
        /// </summary>
        NOTSELECTED = 0,

        /// <summary>機器探索</summary>
        SearchDevice = 1,
        /// <summary>機器探索(強制)</summary>
        SearchDeviceForcibly = 2,
        /// <summary>サービス停止</summary>
        StopService = 3,
        /// <summary>サービス再起動</summary>
        RebootService = 4,
        /// <summary>コンフィグバックアップ</summary>
        BackupConfig = 5,
        /// <summary>コンフィグリストア</summary>
        RestoreConfig = 6,
        /// <summary>DCAバージョン更新</summary>
        UpdateDCA = 7,
        /// <summary>機種定義情報更新</summary>
        UpdateProducts = 8,
        /// <summary>ログ取得</summary>
        RetrieveLog = 9,
        /// <summary>WebIF切替/WebIF切替解除</summary>
        SwitchWebIF = 10,
    }
    /// <summary>
    /// DCA関連オプション履歴属性
    /// </summary>
    public enum enumDCAOptionHistoryField
    {
        /// <summary>
        /// DCADate 1 and DeviceDate 2 match the first two members of enumDCARomVersionHistoryField,
        /// which adds Rom at 3.
        /// </summary>
        NOTSELECTED = 0,
        DCADate = 1,
        DeviceDate = 2,
    }
    /// <summary>
    /// DCA関連オプション
    /// </summary>
    public enum enumDCAOptionType
    {
        /// <summary>
        /// Zero (unset), Other (1) and Unknown (2) are three different values, none of which names
        /// a specific option kind.
        /// </summary>
        NOTSELECTED = 0,
        /// <summary>その他</summary>
        Other = 1,
        /// <summary>未知</summary>
        Unknown = 2,
        /// <summary>給紙トレイ</summary>
        InputTray = 3,
        /// <summary>給紙キャビネット</summary>
        DrawerBase = 4,
        /// <summary>フィニッシャ</summary>
        Finisher = 5,
        /// <summary>フィニッシャオプション</summary>
        FinisherOption = 6,
        /// <summary>両面ユニット</summary>
        Duplex = 7,
        /// <summary>ADF</summary>
        Adf = 8,
        /// <summary>アクセラレータプリント</summary>
        AcceleratorPrint = 9,
        /// <summary>TPM</summary>
        Tpm = 10,
    }
    /// <summary>
    /// 受信データ種別
    /// </summary>
    public enum enumDCARecvDataType
    {
        /// <summary>
        /// Zero means no data type. The two device kinds take 1 and 2, and GetLatestAlert takes 3.
        /// </summary>
        NOTSELECTED = 0,
        GetDevice = 1,
        GetDeviceTemporary = 2,
        /// <summary>最新のアラート取得</summary>
        GetLatestAlert = 3,
    }
    /// <summary>
    /// DCAファーム履歴属性
    /// </summary>
    public enum enumDCARomVersionHistoryField
    {
        NOTSELECTED = 0,
        DCADate = 1,
        DeviceDate = 2,
        Rom = 3,
    }
    /// <summary>
    /// 送信データ種別
    /// </summary>
    public enum enumDCASendDataType
    {
        /// <summary>
        /// Zero means no data type, and 1 to 10 follow without gaps. RegAlert (6) and ReleaseAlert
        /// (7) share the same summary text, so only their names and numbers set them apart.
        /// </summary>
        NOTSELECTED = 0,

        /// <summary>DCA情報/新規/登録登録解除/導入前/保守作業共通</summary>
        CreateDevice = 1,
        /// <summary>DCA情報/一時登録(+異センター)</summary>
        CreateDeviceTemporary = 2,
        /// <summary>DCA情報/登録/登録解除/導入前/保守作業共通 </summary>
        SetDevice = 3,
        /// <summary>DCA情報/削除</summary>
        DeleteDevice = 4,
        /// <summary>DCA情報/カウンタ情報</summary>
        RegCounter = 5,
        /// <summary>DCA情報/アラート情報</summary>
        RegAlert = 6,
        /// <summary>DCA情報/アラート情報</summary>
        ReleaseAlert = 7,
        /// <summary>DCA情報/登録(同センター)</summary>
        SetDeviceSameCenter = 8,
        DeleteDeviceTemporary = 9,
        EmailERPSetDevice = 10,
    }
    /// <summary>
    /// DCAのステータス
    /// </summary>
    public enum enumDCAStatus
    {
        /// <summary>
        /// Zero means no status. The four DCA states take 1 to 4.
        /// </summary>
        NOTSELECTED = 0,
        Active = 1,
        InActive = 2,  //休止中
        Prohibit = 3,
        NotInstalled = 4,
    }
    /// <summary>
    /// 日次JAMジョブ属性
    /// </summary>
    public enum enumDailyJamWatchingJobField
    {
        /// <summary>
        /// Values 1 to 8 run without gaps. They are the same members as in
        /// enumAutoNotificationJobField, each one lower because there is no EventType.
        /// </summary>
        NOTSELECTED = 0,
        DeviceID = 1,
        JobID = 2,
        Name = 3,
        JobStatus = 4,
        ApplicationID = 5,
        UserID = 6,
        CreatedDate = 7,
        CenterID = 8,
    }
    /// <summary>
    /// Zero means no comparison chosen. The six operators come in pairs: equality at 1 and 2,
    /// greater at 3 and 4, smaller at 5 and 6. In each ordered pair the inclusive form sits one
    /// above the strict form, for example Larger 3 and LargerEqual 4.
    /// </summary>
    public enum enumDateSign
    {
        /// <summary>[未設定]</summary>
        NOTSELECTED = 0,
        /// <summary>強制開始日時を=</summary>
        Equal=1,
        /// <summary>強制開始日時を≠</summary>
        NotEqual=2,
        /// <summary>強制開始日時を＞</summary>
        Larger=3,
        /// <summary>強制開始日時を≧</summary>
        LargerEqual=4,
        /// <summary>強制開始日時を＜</summary>
        Smaller=5,
        /// <summary>強制開始日時を≦</summary>
        SmallerEqual=6,
    }
    /// <summary>
    /// 記録履歴属性
    /// </summary>
    public enum enumDebugLogHistoryField
    {
        /// <summary>
        /// Start and end each have a time and a result. StoredStartDateTime 3 goes with
        /// StoredStartResult 4, and StoredEndDateTime 5 goes with StoredEndResult 6.
        /// </summary>
        NOTSELECTED = 0,
        CenterID = 1,
        DeviceID = 2,
        StoredStartDateTime = 3,
        StoredStartResult = 4,
        StoredEndDateTime = 5,
        StoredEndResult = 6,
        UserID = 7,
        ApplID = 8,
    }
    /// <summary>
    /// 記録開始完了通知履歴属性
    /// </summary>
    public enum enumDebugLogNotificationHistoryField
    {
        /// <summary>
        /// Zero marks no attribute. The notification time, result code and received time take 1 to
        /// 3.
        /// </summary>
        NOTSELECTED = 0,
        NotificationDatetime = 1,
        ResultCode = 2,
        ReceivedDatetime = 3,
    }
    /// <summary>
    /// 記録取得情報FTPサーバ情報
    /// </summary>
    public enum enumDebugLogServerFTP
    {
        /// <summary>
        /// FTP has seven server settings (1 to 7), so Reserved1 is 8 and Result is 9 here. The SMB
        /// enum has four settings and puts them at 5 and 6, so code must read Result through the
        /// enum that matches the server kind.
        /// </summary>
        NOTSELECTED = 0,
        ServerAddress = 1,
        ServerPath = 2,
        ServerUserID = 3,
        ServerPassword = 4,
        ServerPassiveMode = 5,
        ServerProxy = 6,
        ServerPort = 7,
        Reserved1 = 8,
        Result = 9,
    }
    /// <summary>
    /// 記録取得情報SMBサーバ情報
    /// </summary>
    public enum enumDebugLogServerSMB
    {
        /// <summary>
        /// ServerAddress to ServerPassword (1 to 4) keep the same numbers as in
        /// enumDebugLogServerFTP. Only Reserved1 and Result differ.
        /// </summary>
        NOTSELECTED = 0,
        ServerAddress = 1,
        ServerPath = 2,
        ServerUserID = 3,
        ServerPassword = 4,
        Reserved1 = 5,
        Result = 6,
    }

    /// <summary>
    /// 記録関連情報登録設定情報区分
    /// </summary>
    public enum enumDebugLogSetInfoDiv
    {
        /// <summary>未設定</summary>
        NOTSELECTED = 0,

        /// <summary>記録設定情報</summary>
        DebugLogSetting = 1,
        /// <summary>記録取得情報FTPサーバ情報</summary>
        DebugLogServerFTP = 2,
        /// <summary>記録取得情報SMBサーバ情報</summary>
        DebugLogServerSMB = 3,
    }

    /// <summary>
    /// 設定情報ソース種別
    /// </summary>
    public enum enumDebugLogSetInfoSrc
    {
        /// <summary>
        /// Zero means no source. FromAppl and FromMFP take 1 and 2.
        /// </summary>
        NOTSELECTED = 0,
        FromAppl = 1,
        FromMFP = 2,
    }


    /// <summary>
    /// 記録設定情報
    /// </summary>
    public enum enumDebugLogSetting
    {
        /// <summary>
        /// Values 1 to 30 run without gaps. Store and delivery settings take 1 to 5, logging
        /// categories 6 to 22, and job and capture settings 23 to 28, followed by Reserved1 and
        /// Result at 29 and 30.
        /// </summary>
        NOTSELECTED = 0,
        StoreSetting = 1,
        DeliverySetting = 2,
        TakingEncryptSetting = 3,
        EncryptPassword = 4,
        StoreLogMode = 5,
        CategoryNotSet = 6,
        /// <summary>
        /// Each category has its own value. CategoryAll (16) is a separate code, and CategoryNotSet
        /// (6) is distinct from NOTSELECTED (0).
        /// </summary>
        CategoryCopia = 7,
        CategoryPrint = 8,
        CategoryBox = 9,
        CategoryNetScan = 10,
        CategoryPswc = 11,
        CategoryFax = 12,
        CategoryNetFax = 13,
        CategoryAuth = 14,
        CategoryPacket = 15,
        CategoryAll = 16,
        /// <summary>
        /// The six reserved category slots, 17 to 22, sit before StoredJobUnit. Renaming one keeps
        /// every later number, whereas inserting a new member here would shift StoredJobUnit and
        /// everything after it.
        /// </summary>
        CategoryReserved1 = 17,
        CategoryReserved2 = 18,
        CategoryReserved3 = 19,
        CategoryReserved4 = 20,
        CategoryReserved5 = 21,
        CategoryReserved6 = 22,
        StoredJobUnit = 23,
        CaptureFilterString = 24,
        CaptureFileSize = 25,
        CaptureFileNum = 26,
        CaptureBufferSize = 27,
        PromiscuousMode = 28,
        Reserved1 = 29,
        Result = 30,
    }
    /// <summary>
    /// 装置削除対象
    /// </summary>
    public enum enumDeleteDeviceTargetType
    {
        /// <summary>
        /// ComServer 1 and DCA 2 are followed by ALL 3. Numerically ALL equals 1 OR 2, but the type
        /// carries no Flags attribute, so treat 3 as its own code.
        /// </summary>
        NOTSELECTED = 0,
        /// <summary>CSRAのみ</summary>
        ComServer = 1,
        /// <summary>DCAのみ</summary>
        DCA = 2,
        /// <summary>CSRA＋DCA</summary>
        ALL = 3,
    }

    /// <summary>
    /// 部門属性
    /// </summary>
    public enum enumDepartmentField
    {
        /// <summary>
        /// Zero marks no attribute, and 1 to 9 run without gaps. CustomerName and CustomerKana (8
        /// and 9) follow the department's own attributes.
        /// </summary>
        NOTSELECTED = 0,
        DepartmentID = 1,
        CustomerID = 2,
        DepartmentName = 3,
        ERPID = 4,
        Memo = 5,
        RegisteredDate = 6,
        DefaultFlag = 7,
        CustomerName = 8,
        CustomerKana = 9,
    }
    /// <summary>
    /// 操作ログ分類
    /// </summary>
    public enum enumDeviceActionLogCategory
    {
        /// <summary>
        /// Zero means no category. The five categories take 1 to 5.
        /// </summary>
        NOTSELECTED = 0,
        /// <summary>事務</summary>
        Administrative = 1,
        /// <summary>保守</summary>
        Maintenance = 2,
        /// <summary>工程</summary>
        Process = 3,
        /// <summary>事故</summary>
        Incident = 4,
        /// <summary>請求</summary>
        Invoicing = 5,
    }
    /// <summary>
    /// 操作ログ状態
    /// </summary>
    public enum enumDeviceActionLogState
    {
        /// <summary>
        /// Zero means no state, and 1 to 11 run without gaps. Successful (10) and Failed (11) come
        /// last, after Finished (9).
        /// </summary>
        NOTSELECTED = 0,

        /// <summary>登録済</summary>
        Submitted = 1,
        /// <summary>未確認</summary>
        Open = 2,
        /// <summary>対応完了</summary>
        Closed = 3,
        /// <summary>確認済</summary>
        Confirmed = 4,
        /// <summary>却下</summary>
        Rejected = 5,
        /// <summary>対応中</summary>
        Started = 6,
        /// <summary>取消</summary>
        Cancelled = 7,
        /// <summary>対応中</summary>
        InProgress = 8,
        /// <summary>対応済</summary>
        Finished = 9,
        /// <summary>成功</summary>
        Successful = 10,
        /// <summary>失敗</summary>
        Failed = 11,
    }
}

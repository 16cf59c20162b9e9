namespace BrineRen.ADK.Client
{
    /// <summary>
    /// License設定値タイプ
    /// </summary>
    public enum enumLicenseConfigType
    {
        /// <summary>指定なし</summary>
        NOTSELECT = 0,
        /// <summary>WebDAV用入力チェック未使用フラグ</summary>
        NotUseWebDAVConfig,
        /// <summary>WebサーバアドレスSet</summary>
        WebServerAddress,
        /// <summary>転送ファイルパスSet</summary>
        FilePath,
        /// <summary>WebサーバユーザIDSet</summary>
        UserName,
        /// <summary>Webサーバパスワードset</summary>
        UserPassword,
        /// <summary>Webサーバポート番号set</summary>
        PortNumber,
        /// <summary>再試行指定回数</summary>
        PollingNumber,
        /// <summary>再試行間隔秒数</summary>
        PollingInterval,
        /// <summary>機能のスイッチ</summary>
        LicenseFunction,
    }
}

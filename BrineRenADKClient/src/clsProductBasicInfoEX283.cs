using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 商品マスタ基本情報クラス
    /// </summary>
    [Serializable]
    public class clsProductBasicInfoEX283 : clsProductBasicInfo, ICSRCTask
    {
        /// <summary>FWバージョンの初期値</summary>
        public const int FW_VERSION_DEFAULT = -1;

        #region メンバー変数

        /// <summary>コード名</summary>
        private string _CodeName;
        /// <summary>FWバージョン</summary>
        private int _FWVersion;
        #endregion

        #region 製品クラス関連メソッド

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsProductBasicInfoEX283()
        {
            // FWVersion starts at FW_VERSION_DEFAULT; no check in this class rejects that value,
            // so it can reach the server unchanged.
            _CodeName = null;
            _FWVersion = FW_VERSION_DEFAULT;
        }

        /// <summary>コード名</summary>
        public string CodeName
        {
            get { return _CodeName; }
            set { _CodeName = value; }
        }

        /// <summary>FWバージョン</summary>
        public int FWVersion
        {
            get { return _FWVersion; }
            set { _FWVersion = value; }
        }

        #endregion
        #region ICSRCTask メンバー

        /// <summary>
        /// WEBアクセス用IFクラスに変換
        /// </summary>
        /// <returns>WEBアクセス用クラス</returns>
        public object ConvertToWebIF()
        {
            // ConvertToWebIFのインスタンスを生成
            WebServiceIF.cProductBasicInfoEX283 objConvert = new BrineRen.ADK.Client.WebServiceIF.cProductBasicInfoEX283();

            // 基底クラスの変換
            WebServiceIF.cProductBasicInfo objConvert2 = (WebServiceIF.cProductBasicInfo)base.ConvertToWebIF();

            // 項目を格納する.
            objConvert.DESKey = objConvert2.DESKey;
            // Base fields are copied from the base conversion, so RemoteMaintenance reuses the
            // already converted array.
            objConvert.DeviceIDDigit = objConvert2.DeviceIDDigit;
            objConvert.DIDeqSN = objConvert2.DIDeqSN;
            objConvert.KMIFCode = objConvert2.KMIFCode;
            objConvert.MachineCode = objConvert2.MachineCode;
            objConvert.Manufacture = objConvert2.Manufacture;
            objConvert.ProductID = objConvert2.ProductID;
            objConvert.ProductName = objConvert2.ProductName;
            objConvert.RemoteMaintenance = objConvert2.RemoteMaintenance;
            objConvert.Version = objConvert2.Version;
            // CodeName and FWVersion exist only on the EX283 transfer type.
            objConvert.CodeName = CodeName;
            objConvert.FWVersion = FWVersion;

            // 成功
            return objConvert;
        }

        /// <summary>
        /// WebIFクラスから値をセット
        /// </summary>
        /// <param name="objWebIF">設定参照値</param>
        public void SetFromWebIF(object objWebIF)
        {
            // Casting first means a plain cProductBasicInfo throws InvalidCastException before any
            // base field is changed.
            WebServiceIF.cProductBasicInfoEX283 objCast = (WebServiceIF.cProductBasicInfoEX283)objWebIF;
            base.SetFromWebIF(objWebIF);
            CodeName = objCast.CodeName;
            FWVersion = objCast.FWVersion;
        }

        /// <summary>
        /// 入力項目のチェックを行う
        /// </summary>
        /// <returns>true:入力内容に誤りなし</returns>
        public bool CheckInputItemForCreate()
        {
            // 親クラスの妥当性チェック
            base.CheckInputItemForCreate();

            // 値範囲チェック
            // The base check already runs CheckValueRange through the hidden base method; the call
            // here adds the CodeName rule, whose result is returned.
            return CheckValueRange();
        }

        /// <summary>
        /// 入力項目のチェックを行う
        /// </summary>
        /// <returns>true:入力内容に誤りなし</returns>
        public bool CheckInputItemForSet()
        {
            // 親クラスの妥当性チェック
            base.CheckInputItemForSet();

            // 値範囲チェック
            // A base failure throws; a bad CodeName makes CheckValueRange return false, which is
            // returned here.
            return CheckValueRange();
        }

        /// <summary>
        /// 入力値の範囲チェックを行う
        /// </summary>
        /// <returns>true:入力内容に誤りなし</returns>
        public bool CheckValueRange()
        {
            // 基底クラスの妥当性チェック
            base.CheckValueRange();

            // コード名
            if (string.IsNullOrEmpty(CodeName) || CodeName.Length > 50)
            {
                // NG
                return false;
            }

            //OK
            return true;
        }

        #endregion
    }
}

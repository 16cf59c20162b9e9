/*
 * Adds a code name string and a firmware version number to the EX280SR1 product information.
 * ConvertToWebIF copies the inherited values from the converted EX280SR1 object onto a
 * cProductInfoEX283 and then writes both new fields from this instance. SetFromWebIF fills the
 * inherited fields through the base and then takes both values from the web object. The range
 * check reports a problem by returning false instead of throwing, unlike the checks from EX250 to
 * EX280SR1, and the create and update checks return that result.
 */
using System;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 製品情報(EX283)クラス
    /// </summary>
    [Serializable]
    public class clsProductInfoEX283 : clsProductInfoEX280SR1, ICSRCTask
    {
        /// <summary>
        /// FWバージョンの既定値
        /// </summary>
        public const int FW_VERSION_DEFAULT = -1;

        #region メンバー変数

        /// <summary>
        /// 開発コード
        /// </summary>
        private string _CodeName;

        /// <summary>
        /// FWバージョン
        /// </summary>
        private int _FWVersion;
        #endregion

        #region 公開プロパティ

        /// <summary>
        /// 開発コード
        /// </summary>
        public string CodeName
        {
            get { return _CodeName; }
            set { _CodeName = value; }
        }

        /// <summary>
        /// 製品のFWバージョン
        /// </summary>
        public int FWVersion
        {
            get { return _FWVersion; }
            set { _FWVersion = value; }
        }
        #endregion

        #region パブリック関数

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsProductInfoEX283()
        {
            // CodeName starts as null, so a new instance fails CheckValueRange until a CodeName of
            // 1 to 50 characters is set.
            _CodeName = null;
            // FWVersion starts at FW_VERSION_DEFAULT, -1, and is sent as that value unless the
            // caller sets it.
            _FWVersion = FW_VERSION_DEFAULT;
        }

        /// <summary>
        /// Webサービス引数型クラスに変換する
        /// </summary>
        /// <returns>Webサービス引数型クラスのオブジェクト</returns>
        public object ConvertToWebIF()
        {
            // オブジェクト生成
            WebServiceIF.cProductInfoEX283 oProductInfo = new WebServiceIF.cProductInfoEX283();

            // 変換(基底クラス)
            WebServiceIF.cProductInfoEX280SR1 oBaseProductInfo = (WebServiceIF.cProductInfoEX280SR1)base.ConvertToWebIF();

            // These values arrive already converted from the EX280SR1 level, so arrays and the
            // environment are copied here without being converted again.
            oProductInfo.ADFModeCounter = oBaseProductInfo.ADFModeCounter;
            oProductInfo.BlockCommand = oBaseProductInfo.BlockCommand;
            oProductInfo.BlockCommandAll = oBaseProductInfo.BlockCommandAll;
            oProductInfo.BlockCommandFAX = oBaseProductInfo.BlockCommandFAX;
            oProductInfo.Choice = oBaseProductInfo.Choice;
            oProductInfo.Controller = oBaseProductInfo.Controller;
            oProductInfo.CopyModeCounter = oBaseProductInfo.CopyModeCounter;
            oProductInfo.CoverageCounter = oBaseProductInfo.CoverageCounter;
            oProductInfo.DESKey = oBaseProductInfo.DESKey;
            oProductInfo.DeviceIDDigit = oBaseProductInfo.DeviceIDDigit;
            oProductInfo.DIDeqSN = oBaseProductInfo.DIDeqSN;
            oProductInfo.DipSW = oBaseProductInfo.DipSW;
            oProductInfo.FaxAdjust = oBaseProductInfo.FaxAdjust;
            oProductInfo.FAXCommand = oBaseProductInfo.FAXCommand;
            oProductInfo.JamCode = oBaseProductInfo.JamCode;
            oProductInfo.JamCounter = oBaseProductInfo.JamCounter;
            oProductInfo.JamSize = oBaseProductInfo.JamSize;
            oProductInfo.JamTray = oBaseProductInfo.JamTray;
            oProductInfo.KMIFCode = oBaseProductInfo.KMIFCode;
            oProductInfo.MachineCode = oBaseProductInfo.MachineCode;
            oProductInfo.Manufacture = oBaseProductInfo.Manufacture;
            oProductInfo.ModeCounter = oBaseProductInfo.ModeCounter;
            oProductInfo.Option = oBaseProductInfo.Option;
            oProductInfo.PartsCounter = oBaseProductInfo.PartsCounter;
            oProductInfo.ProductID = oBaseProductInfo.ProductID;
            oProductInfo.ProductName = oBaseProductInfo.ProductName;
            oProductInfo.RemoteMaintenance = oBaseProductInfo.RemoteMaintenance;
            oProductInfo.Rom = oBaseProductInfo.Rom;
            oProductInfo.SizeCounter = oBaseProductInfo.SizeCounter;
            oProductInfo.TotalCounter = oBaseProductInfo.TotalCounter;
            oProductInfo.Trouble = oBaseProductInfo.Trouble;
            oProductInfo.TroubleCounter = oBaseProductInfo.TroubleCounter;
            oProductInfo.Version = oBaseProductInfo.Version;
            oProductInfo.Warning = oBaseProductInfo.Warning;
            oProductInfo.WarningCounter = oBaseProductInfo.WarningCounter;
            oProductInfo.WarningKind = oBaseProductInfo.WarningKind;
            oProductInfo.EnvironmentInfo = oBaseProductInfo.EnvironmentInfo;
            oProductInfo.JamPaperType = oBaseProductInfo.JamPaperType;
            oProductInfo.JamPaperBasisWeight = oBaseProductInfo.JamPaperBasisWeight;
            // PartsExchangeType, like the two jam arrays above it, is the web array that the base
            // built.
            oProductInfo.PartsExchangeType = oBaseProductInfo.PartsExchangeType;
            // Both new fields come from this instance as they are. No range check runs during
            // conversion.
            oProductInfo.CodeName = this.CodeName;
            oProductInfo.FWVersion = this.FWVersion;

            return oProductInfo;
        }

        /// <summary>
        /// WebIFオブジェクトから値を格納する
        /// </summary>
        /// <param name="objWebIF">WebIFオブジェクト</param>
        public void SetFromWebIF(object objWebIF)
        {
            WebServiceIF.cProductInfoEX283 oProductInfo = (WebServiceIF.cProductInfoEX283)objWebIF;

            // The base fills the inherited fields first. CodeName and FWVersion are then
            // overwritten from the web object, even when CodeName is null.
            base.SetFromWebIF(objWebIF);
            this.CodeName = oProductInfo.CodeName;
            this.FWVersion = oProductInfo.FWVersion;
        }

        /// <summary>
        /// 登録メソッドへの入力引数値のチェック
        /// </summary>
        /// <returns>True:エラーなし  False：エラーあり</returns>
        /// <exception>BRAVOLIX_ParameterException</exception>
        public bool CheckInputItemForCreate()
        {
            // The base create check's result is dropped. The levels below report failures only by
            // throwing, so no false result is lost.
            base.CheckInputItemForCreate();

            // 入力値の確認
            return CheckValueRange();
        }

        /// <summary>
        /// 更新メソッドへの入力引数値のチェック
        /// </summary>
        /// <returns>True:エラーなし  False：エラーあり</returns>
        /// <exception>BRAVOLIX_ParameterException</exception>
        public bool CheckInputItemForSet()
        {
            // As in the create check, a base failure arrives only as an exception, including the
            // ProductID rule.
            base.CheckInputItemForSet();

            // 入力値の確認
            return CheckValueRange();
        }

        /// <summary>
        /// 入力値範囲確認
        /// </summary>
        /// <returns>True：エラーなし  False：エラーあり</returns>
        /// <exception cref="BRAVOLIX_ParameterException">入力値不正が見つかった場合</exception>
        public bool CheckValueRange()
        {
            // The lower levels throw on failure, so their true result does not need to be kept.
            base.CheckValueRange();

            // For example, a CodeName of 50 characters passes, while one of 51 characters returns
            // false, as do null and an empty string.
            if (string.IsNullOrEmpty(this.CodeName) || this.CodeName.Length > 50)
            {
                // Callers at this level return the result of CheckValueRange as their own, so a
                // false here is reported to the create or update check.
                return false;
            }
            return true;
        }

        #endregion
    }
}

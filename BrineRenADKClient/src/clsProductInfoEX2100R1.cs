/*
 * Holds product information for the EX2100R1 level and adds a product ID type to the fields that
 * clsProductInfoEX283 already carries. ConvertToWebIF lets the base build its web service object,
 * copies that object's values onto a new cProductInfoEX2100R1 and then writes the product ID type.
 * SetFromWebIF works the other way: the base fills the inherited fields first. The create and
 * update checks run the base checks and then this class's range check. That range check only
 * defers to the EX283 check, so a false from the CodeName rule comes back as this level's result.
 */
using System;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 製品情報(EX2100R1)クラス
    /// </summary>
    [Serializable]
    public class clsProductInfoEX2100R1 : clsProductInfoEX283, ICSRCTask
    {
        #region メンバー変数

        /// <summary>
        /// 製品ID種類
        /// </summary>
        public enumProductIDType _ProductIDType;

        /// <summary>
        /// 規格と仕様_仕向地
        /// </summary>
        public string _StandardPVRegion;

        #endregion

        #region 公開プロパティ

        /// <summary>
        /// 製品ID種類
        /// </summary>
        public enumProductIDType ProductIDType
        {
            get { return _ProductIDType; }
            set { _ProductIDType = value; }
        }
        #endregion

        #region パブリック関数

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsProductInfoEX2100R1()
        {
            // A new instance starts as NOTSELECTED, and ConvertToWebIF sends that value across
            // unless the caller sets ProductIDType first.
            _ProductIDType = enumProductIDType.NOTSELECTED;
            _StandardPVRegion = string.Empty;
        }

        /// <summary>
        /// Webサービス引数型クラスに変換する
        /// </summary>
        /// <returns>Webサービス引数型クラスのオブジェクト</returns>
        public object ConvertToWebIF()
        {
            // オブジェクト生成
            WebServiceIF.cProductInfoEX2100R1 oProductInfo = new WebServiceIF.cProductInfoEX2100R1();

            // 変換(基底クラス)
            WebServiceIF.cProductInfoEX283 oBaseProductInfo = (WebServiceIF.cProductInfoEX283)base.ConvertToWebIF();

            // The base call returns a cProductInfoEX283 whose values are already converted, arrays
            // and environment included, so this block only copies them into the new object. A
            // field added to the EX283 web object reaches the service at this level only if it
            // also gets a line here.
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
            oProductInfo.PartsExchangeType = oBaseProductInfo.PartsExchangeType;
            oProductInfo.CodeName = oBaseProductInfo.CodeName;
            oProductInfo.FWVersion = oBaseProductInfo.FWVersion;
            // An enum cast keeps the numeric value, so enumProductIDType and
            // WebServiceIF.eProductIDType must give each member the same number. A value with no
            // matching member still passes through as a number.
            oProductInfo.ProductIDType = (WebServiceIF.eProductIDType)this.ProductIDType;

            return oProductInfo;
        }

        /// <summary>
        /// WebIFオブジェクトから値を格納する
        /// </summary>
        /// <param name="objWebIF">WebIFオブジェクト</param>
        public void SetFromWebIF(object objWebIF)
        {
            // The cast comes first, so an object of another type throws InvalidCastException
            // before any field of this instance changes. The base SetFromWebIF then casts the same
            // object to its own web type, so that cast must succeed as well.
            WebServiceIF.cProductInfoEX2100R1 oProductInfo = (WebServiceIF.cProductInfoEX2100R1)objWebIF;

            base.SetFromWebIF(objWebIF);
            // This reverses the cast in ConvertToWebIF and again maps by numeric value.
            this.ProductIDType = (enumProductIDType)oProductInfo.ProductIDType;
        }

        /// <summary>
        /// 登録メソッドへの入力引数値のチェック
        /// </summary>
        /// <returns>True:エラーなし  False：エラーあり</returns>
        /// <exception>BRAVOLIX_ParameterException</exception>
        public bool CheckInputItemForCreate()
        {
            // The base result is dropped here. A base failure stops this check only by throwing
            // BRAVOLIX_ParameterException, and a false from the CodeName rule is returned again by
            // the CheckValueRange call below.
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
            // The base update chain reaches clsProductInfoEX250, which throws when ProductID is
            // null before any range is checked.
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
            // This level adds no rule of its own. The result is whatever
            // clsProductInfoEX283.CheckValueRange returns: true, or false from the CodeName length
            // rule.
            return base.CheckValueRange();
        }

        #endregion
    }
}

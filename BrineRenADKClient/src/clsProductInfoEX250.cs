/*
 * Sits directly on clsProductInfo and adds a Segment string that the web service object carries
 * next to the inherited product fields. ConvertToWebIF gets a cProductInfo from the base
 * conversion and copies its values, together with Segment, onto a cProductInfoEX250. SetFromWebIF
 * fills the inherited part through the base and then reads Segment. The range check throws
 * BRAVOLIX_ParameterException instead of returning false. The update check adds the rule that
 * ProductID must be set, and the product classes built on this one reach these checks through
 * their base calls.
 */
using System;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 製品情報(EX250)クラス
    /// </summary>
    [Serializable]
    public class clsProductInfoEX250 : clsProductInfo, ICSRCTask
    {
        /// <summary>
        /// Segment
        /// </summary>
        private string _Segment;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsProductInfoEX250()
        {
            // Segment starts as null, so CheckValueRange accepts a new instance until Segment is
            // set; a set value must be 1 to 64 characters.
            _Segment = null;
        }

        /// <summary>
        /// Segmentアクセサ
        /// </summary>
        public string Segment
        {
            get { return _Segment; }
            set { _Segment = value; }
        }

        #region パブリック関数

        /// <summary>
        /// Webサービス引数型クラスに変換する
        /// </summary>
        /// <returns>Webサービス引数型クラスのオブジェクト</returns>
        public object ConvertToWebIF()
        {
            // オブジェクト生成
            WebServiceIF.cProductInfoEX250 oProductInfo = new WebServiceIF.cProductInfoEX250();

            // 変換(基底クラス)
            WebServiceIF.cProductInfo oBaseProductInfo = (WebServiceIF.cProductInfo)base.ConvertToWebIF();

            // Segment is written from this instance, because the base conversion does not handle
            // it.
            oProductInfo.Segment = this.Segment;

            // The base returns a separate cProductInfo, so inherited values reach the new object
            // only through these lines. A field left out of this list is not sent at this level.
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

            return oProductInfo;
        }

        /// <summary>
        /// WebIFオブジェクトから値を格納する
        /// </summary>
        /// <param name="objWebIF">WebIFオブジェクト</param>
        public void SetFromWebIF(object objWebIF)
        {
            // Casting before the base call means a wrong type throws InvalidCastException before
            // this instance changes.
            WebServiceIF.cProductInfoEX250 oProductInfo = (WebServiceIF.cProductInfoEX250)objWebIF;

            base.SetFromWebIF(objWebIF);

            // Segment is taken as it is, so a null Segment from the service stays null and passes
            // CheckValueRange.
            this.Segment = oProductInfo.Segment;
        }

        /// <summary>
        /// 登録メソッドへの入力引数値のチェック
        /// </summary>
        /// <returns>True:エラーなし  False：エラーあり</returns>
        /// <exception>BRAVOLIX_ParameterException</exception>
        public bool CheckInputItemForCreate()
        {
            // 入力値の確認
            CheckValueRange();
            // Range failures surface as BRAVOLIX_ParameterException from CheckValueRange, so this
            // method either throws or returns true.
            return true;
        }

        /// <summary>
        /// 更新メソッドへの入力引数値のチェック
        /// </summary>
        /// <returns>True:エラーなし  False：エラーあり</returns>
        /// <exception>BRAVOLIX_ParameterException</exception>
        public bool CheckInputItemForSet()
        {
            // ProductIDが設定されていなければ、エラー
            if (this.ProductID == null)
            {
                // Only null is rejected, so an empty ProductID passes. The message ends with the
                // runtime type name, so a derived instance such as clsProductInfoEX2110 is named
                // as that class.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 +
                    this.GetType().Name);
            }

            // 入力値の確認
            CheckValueRange();
            // Like the create check, this either throws or returns true. Derived classes ignore
            // the result and run their own range checks after it.
            return true;
        }

        /// <summary>
        /// 入力値範囲確認
        /// </summary>
        /// <returns>True：エラーなし  False：エラーあり</returns>
        /// <exception cref="BRAVOLIX_ParameterException">入力値不正が見つかった場合</exception>
        public bool CheckValueRange()
        {
            // The result of clsProductInfo.CheckValueRange is dropped, so only an exception from
            // it stops this check.
            base.CheckValueRange();

            // An empty string is not treated like null: its length of 0 fails the lower limit
            // below.
            if (this.Segment != null)
            {
                // The limits are inclusive: a 64-character Segment passes and a 65-character one
                // throws BRAVOLIX_ParameterException naming the Segment field.
                if (this.Segment.Length < 1 || this.Segment.Length > 64)
                {
                    // For a direct instance the message is ParamException04 followed by
                    // "clsProductInfoEX250.Segment".
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 +
                        this.GetType().Name + ".Segment");
                }
            }

            // Returns true on every path that does not throw.
            return true;
        }

        #endregion
    }
}

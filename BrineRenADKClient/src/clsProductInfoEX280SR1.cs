/*
 * Adds an array of parts exchange type items to the EX271 product information. ConvertToWebIF
 * reads the converted EX271 result through the cProductInfoEX270SR1 type, so it converts the jam
 * arrays again from this instance before it converts the parts exchange items. SetFromWebIF leaves
 * the inherited fields to the base and then rebuilds the parts exchange array. The range check
 * walks the parts exchange items after the base checks, and the create and update checks run the
 * base checks before it.
 */
using System;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 製品情報(EX280SR1)クラス
    /// </summary>
    [Serializable]
    public class clsProductInfoEX280SR1 : clsProductInfoEX271, ICSRCTask
    {
        #region メンバー変数

        /// <summary>
        /// 部品交換種別
        /// </summary>
        private clsProductItems[] _PartsExchangeType;

        #endregion

        #region 公開プロパティ

        /// <summary>
        /// 部品交換種別
        /// </summary>
        public clsProductItems[] PartsExchangeType
        {
            get { return _PartsExchangeType; }
            set { _PartsExchangeType = value; }
        }
        #endregion

        #region パブリック関数

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsProductInfoEX280SR1()
        {
            // Null keeps the parts exchange array out of the web object and out of the range
            // check.
            _PartsExchangeType = null;
        }

        /// <summary>
        /// Webサービス引数型クラスに変換する
        /// </summary>
        /// <returns>Webサービス引数型クラスのオブジェクト</returns>
        public object ConvertToWebIF()
        {
            // オブジェクト生成
            WebServiceIF.cProductInfoEX280SR1 oProductInfo = new WebServiceIF.cProductInfoEX280SR1();

            // 変換(基底クラス)
            WebServiceIF.cProductInfoEX270SR1 oBaseProductInfo = (WebServiceIF.cProductInfoEX270SR1)base.ConvertToWebIF();

            // The converted EX271 object is read as cProductInfoEX270SR1, so only members of that
            // type can be taken from it in these lines.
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
            // EnvironmentInfo is taken from the base object, already converted.
            oProductInfo.EnvironmentInfo = oBaseProductInfo.EnvironmentInfo;
            // The base conversion has already converted these jam items but does not read them
            // from there, so each element's ConvertToWebIF runs a second time. A null element
            // throws NullReferenceException.
            if (this.JamPaperType != null)
            {
                oProductInfo.JamPaperType = new WebServiceIF.cProductItems[this.JamPaperType.Length];
                for (int i = 0; i < this.JamPaperType.Length; i++)
                {
                    oProductInfo.JamPaperType[i] = (WebServiceIF.cProductItems)this.JamPaperType[i].ConvertToWebIF();
                }
            }
            // Basis weights are handled the same way as paper types.
            if (this.JamPaperBasisWeight != null)
            {
                oProductInfo.JamPaperBasisWeight = new WebServiceIF.cProductItems[this.JamPaperBasisWeight.Length];
                for (int i = 0; i < this.JamPaperBasisWeight.Length; i++)
                {
                    oProductInfo.JamPaperBasisWeight[i] = (WebServiceIF.cProductItems)this.JamPaperBasisWeight[i].ConvertToWebIF();
                }
            }

            // A null PartsExchangeType leaves the web field unassigned. A null element throws, as
            // in the jam arrays.
            if (this.PartsExchangeType != null)
            {
                oProductInfo.PartsExchangeType = new WebServiceIF.cProductItems[this.PartsExchangeType.Length];
                for (int i = 0; i < this.PartsExchangeType.Length; i++)
                {
                    oProductInfo.PartsExchangeType[i] = (WebServiceIF.cProductItems)this.PartsExchangeType[i].ConvertToWebIF();
                }
            }

            return oProductInfo;
        }

        /// <summary>
        /// WebIFオブジェクトから値を格納する
        /// </summary>
        /// <param name="objWebIF">WebIFオブジェクト</param>
        public void SetFromWebIF(object objWebIF)
        {
            // The cast comes before the base call, so a wrong type throws before this instance
            // changes.
            WebServiceIF.cProductInfoEX280SR1 oProductInfo = (WebServiceIF.cProductInfoEX280SR1)objWebIF;

            // Inherited fields, the jam arrays included, are filled by the base first.
            base.SetFromWebIF(objWebIF);
            // A null web array keeps the existing PartsExchangeType rather than clearing it.
            if (oProductInfo.PartsExchangeType != null)
            {
                this.PartsExchangeType = new clsProductItems[oProductInfo.PartsExchangeType.Length];
                for (int i = 0; i < this.PartsExchangeType.Length; i++)
                {
                    // Each slot gets a new item, filled from the web element at the same index.
                    this.PartsExchangeType[i] = new clsProductItems();
                    this.PartsExchangeType[i].SetFromWebIF(oProductInfo.PartsExchangeType[i]);
                }
            }
        }

        /// <summary>
        /// 登録メソッドへの入力引数値のチェック
        /// </summary>
        /// <returns>True:エラーなし  False：エラーあり</returns>
        /// <exception>BRAVOLIX_ParameterException</exception>
        public bool CheckInputItemForCreate()
        {
            // The base create check runs the EX271 range check, which CheckValueRange below
            // repeats before checking the parts exchange items.
            base.CheckInputItemForCreate();

            // 入力値の確認
            CheckValueRange();
            return true;
        }

        /// <summary>
        /// 更新メソッドへの入力引数値のチェック
        /// </summary>
        /// <returns>True:エラーなし  False：エラーあり</returns>
        /// <exception>BRAVOLIX_ParameterException</exception>
        public bool CheckInputItemForSet()
        {
            // The ProductID rule from clsProductInfoEX250 applies through this base call.
            base.CheckInputItemForSet();

            // 入力値の確認
            CheckValueRange();
            return true;
        }

        /// <summary>
        /// 入力値範囲確認
        /// </summary>
        /// <returns>True：エラーなし  False：エラーあり</returns>
        /// <exception cref="BRAVOLIX_ParameterException">入力値不正が見つかった場合</exception>
        public bool CheckValueRange()
        {
            // Inherited checks run first, so an invalid jam item throws before any parts exchange
            // item is checked.
            base.CheckValueRange();

            // 製品情報
            if (this.PartsExchangeType != null)
            {
                for (int i = 0; i < PartsExchangeType.Length; i++)
                {
                    // A null element throws NullReferenceException, and each item's return value
                    // is dropped.
                    this.PartsExchangeType[i].CheckValueRange();
                }
            }

            // Returns true on every path that does not throw.
            return true;
        }

        #endregion
    }
}

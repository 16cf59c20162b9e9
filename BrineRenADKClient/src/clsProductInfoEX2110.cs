/*
 * Extends the EX2100R1 product information with an array of PdM scoring results and carries that
 * array to and from the web service objects. Constructors run from clsProductInfo upward through
 * each level before this one sets PdMScore to null. ConvertToWebIF takes the converted EX2100R1
 * object from the base, copies its values onto a cProductInfoEX2110 and converts each score item.
 * SetFromWebIF lets the base fill the inherited fields and then rebuilds the score array.
 * CheckValueRange checks each non-null score item but returns only the inherited result, so a
 * score item can report a problem only by throwing.
 */
using System;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 製品情報(EX2110)クラス
    /// </summary>
    [Serializable]
    public class clsProductInfoEX2110 : clsProductInfoEX2100R1, ICSRCTask
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsProductInfoEX2110()
        {
            // Null means there are no scores; ConvertToWebIF then leaves the web object's PdMScore
            // unassigned.
            PdMScore = null;
        }

        /// <summary>
        /// PdMスコアリングの結果情報
        /// </summary>
        public clsPdMScoreItems[] PdMScore
        {
            get;
            set;
        }

        #region パブリック関数

        /// <summary>
        /// Webサービス引数型クラスに変換する
        /// </summary>
        /// <returns>Webサービス引数型クラスのオブジェクト</returns>
        public object ConvertToWebIF()
        {
            // オブジェクト生成
            WebServiceIF.cProductInfoEX2110 oProductInfo = new WebServiceIF.cProductInfoEX2110();

            // 変換(基底クラス)
            WebServiceIF.cProductInfoEX2100R1 oBaseProductInfo = (WebServiceIF.cProductInfoEX2100R1)base.ConvertToWebIF();

            // These values arrive already converted from the EX2100R1 level, so they are copied as
            // they are. A field added to the EX2100R1 web object needs a line here too.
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
            // The value is already an eProductIDType in the base object, so no cast is needed
            // here.
            oProductInfo.ProductIDType = oBaseProductInfo.ProductIDType;

            // A null PdMScore leaves the web field unassigned. An empty array gives an empty web
            // array.
            if (this.PdMScore != null)
            {
                // 配列数初期化
                oProductInfo.PdMScore = new WebServiceIF.cPdMScoreItems[this.PdMScore.Length];

                // 各要素を1件ずつ変換格納する
                for (int iIndex = 0; iIndex < this.PdMScore.Length; iIndex++)
                {
                    clsPdMScoreItems oPdMScoreItems = this.PdMScore[iIndex];
                    // A null element is skipped but keeps its index, so the web array has the same
                    // length with null in the same slots. For example, [a, null, b] becomes
                    // [converted a, null, converted b].
                    if (oPdMScoreItems != null)
                    {
                        oProductInfo.PdMScore[iIndex] = (WebServiceIF.cPdMScoreItems)oPdMScoreItems.ConvertToWebIF();
                    }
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
            // Casting before the base call means an object of another type throws before any
            // inherited field is overwritten.
            WebServiceIF.cProductInfoEX2110 oProductInfo = (WebServiceIF.cProductInfoEX2110)objWebIF;

            // Inherited fields are filled first. When the web PdMScore is null, the block below is
            // skipped and any PdMScore already on this instance is kept rather than cleared.
            base.SetFromWebIF(objWebIF);

            // PdMスコアリングの結果情報
            if (oProductInfo.PdMScore != null)
            {
                // 配列数初期化
                this.PdMScore = new clsPdMScoreItems[oProductInfo.PdMScore.Length];

                // 各要素を1件ずつ変換格納する
                for (int iIndex = 0; iIndex < this.PdMScore.Length; iIndex++)
                {
                    // Each slot gets a new item, even where the web element is null; that null is
                    // passed to SetFromWebIF as it is.
                    this.PdMScore[iIndex] = new clsPdMScoreItems();
                    this.PdMScore[iIndex].SetFromWebIF(oProductInfo.PdMScore[iIndex]);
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
            // The base create check runs the whole inherited check chain. CheckValueRange below
            // then runs the inherited range checks once more, together with the score items.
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
            // The ProductID rule from clsProductInfoEX250 applies through this base call, before
            // the range checks below.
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
            // The inherited CodeName result is kept so the score items are still checked before it
            // is returned.
            bool result = base.CheckValueRange();

            if (PdMScore != null)
            {
                for (int i = 0; i < this.PdMScore.Length; i++)
                {
                    // Null entries are skipped here, matching ConvertToWebIF, and the bool that
                    // each item returns is dropped.
                    if (this.PdMScore[i] != null)
                    {
                        this.PdMScore[i].CheckValueRange();
                    }
                }
            }

            return result;
        }

        #endregion
    }
}

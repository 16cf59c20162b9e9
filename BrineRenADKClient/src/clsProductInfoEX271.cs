/*
 * Adds two arrays of product items, jam paper type and jam paper basis weight, to the EX270SR1
 * product information. ConvertToWebIF copies inherited values from the converted EX270SR1 object
 * and converts each jam item itself. SetFromWebIF fills inherited fields through the base and then
 * builds a new item for each web jam element. The range check walks both arrays after the base
 * checks, and the create and update checks run the base checks before it. The score items in
 * clsProductInfoEX2110 get a null test, but jam array elements are used without one, so each
 * element must be set.
 */
using System;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 製品情報(EX271)クラス
    /// </summary>
    [Serializable]
    public class clsProductInfoEX271 : clsProductInfoEX270SR1, ICSRCTask
    {
        #region メンバー変数
        /// <summary>
        /// ジャム紙種
        /// </summary>
        private clsProductItems[] _JamPaperType;

        /// <summary>
        /// ジャム坪量
        /// </summary>
        private clsProductItems[] _JamPaperBasisWeight;
        #endregion

        #region 公開プロパティ
        /// <summary>
        /// ジャム紙種
        /// </summary>
        public clsProductItems[] JamPaperType
        {
            get { return _JamPaperType; }
            set { _JamPaperType = value; }
        }

        /// <summary>
        /// ジャム坪量
        /// </summary>
        public clsProductItems[] JamPaperBasisWeight
        {
            get { return _JamPaperBasisWeight; }
            set { _JamPaperBasisWeight = value; }
        }
        #endregion

        #region パブリック関数

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsProductInfoEX271()
        {
            // A null array is left out of the web object and skipped by CheckValueRange.
            _JamPaperType = null;
            _JamPaperBasisWeight = null;
        }

        /// <summary>
        /// Webサービス引数型クラスに変換する
        /// </summary>
        /// <returns>Webサービス引数型クラスのオブジェクト</returns>
        public object ConvertToWebIF()
        {
            // オブジェクト生成
            WebServiceIF.cProductInfoEX271 oProductInfo = new WebServiceIF.cProductInfoEX271();

            // 変換(基底クラス)
            WebServiceIF.cProductInfoEX270SR1 oBaseProductInfo = (WebServiceIF.cProductInfoEX270SR1)base.ConvertToWebIF();

            // These values arrive already converted from the EX270SR1 level, environment included.
            // Only the fields listed here and below are carried into the new cProductInfoEX271.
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
            // This is the web object that the EX270SR1 level built, or null when this instance has
            // no environment.
            oProductInfo.EnvironmentInfo = oBaseProductInfo.EnvironmentInfo;

            // A null JamPaperType leaves the web field unassigned. An empty array gives an empty
            // web array.
            if (this.JamPaperType != null)
            {
                oProductInfo.JamPaperType = new WebServiceIF.cProductItems[this.JamPaperType.Length];
                for (int i = 0; i < this.JamPaperType.Length; i++)
                {
                    // Each element converts itself, so a null element throws
                    // NullReferenceException here.
                    oProductInfo.JamPaperType[i] = (WebServiceIF.cProductItems)this.JamPaperType[i].ConvertToWebIF();
                }
            }

            // Basis weights follow the same steps as paper types, index for index.
            if (this.JamPaperBasisWeight != null)
            {
                oProductInfo.JamPaperBasisWeight = new WebServiceIF.cProductItems[this.JamPaperBasisWeight.Length];
                for (int i = 0; i < this.JamPaperBasisWeight.Length; i++)
                {
                    oProductInfo.JamPaperBasisWeight[i] = (WebServiceIF.cProductItems)this.JamPaperBasisWeight[i].ConvertToWebIF();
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
            // The cast comes before the base call, so a wrong type throws before any field of this
            // instance changes.
            WebServiceIF.cProductInfoEX271 oProductInfo = (WebServiceIF.cProductInfoEX271)objWebIF;

            // The base fills the inherited fields, including the rebuilt environment, before the
            // jam arrays are handled.
            base.SetFromWebIF(objWebIF);

            // A null web array skips this block and keeps any JamPaperType already on this
            // instance.
            if (oProductInfo.JamPaperType != null)
            {
                this.JamPaperType = new clsProductItems[oProductInfo.JamPaperType.Length];
                for (int i = 0; i < this.JamPaperType.Length; i++)
                {
                    // A new item is made for each slot, so a web array of 2 gives 2 new items,
                    // each filled by its own SetFromWebIF.
                    this.JamPaperType[i] = new clsProductItems();
                    this.JamPaperType[i].SetFromWebIF(oProductInfo.JamPaperType[i]);
                }
            }

            // The same steps apply to basis weights. A null web array again keeps the current
            // value.
            if (oProductInfo.JamPaperBasisWeight != null)
            {
                this.JamPaperBasisWeight = new clsProductItems[oProductInfo.JamPaperBasisWeight.Length];
                for (int i = 0; i < this.JamPaperBasisWeight.Length; i++)
                {
                    this.JamPaperBasisWeight[i] = new clsProductItems();
                    this.JamPaperBasisWeight[i].SetFromWebIF(oProductInfo.JamPaperBasisWeight[i]);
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
            // The base create check already runs the EX270SR1 range check. CheckValueRange below
            // runs it again before the jam items.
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
            // The base update check brings in the ProductID rule from clsProductInfoEX250.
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
            // Base failures arrive only as exceptions. The jam items are then checked in order, so
            // the first item that throws stops the rest.
            base.CheckValueRange();

            // 製品情報
            if (this.JamPaperType != null)
            {
                for (int i = 0; i < JamPaperType.Length; i++)
                {
                    // A null element in JamPaperType throws NullReferenceException rather than
                    // BRAVOLIX_ParameterException.
                    this.JamPaperType[i].CheckValueRange();
                }
            }

            if (this.JamPaperBasisWeight != null)
            {
                for (int i = 0; i < JamPaperBasisWeight.Length; i++)
                {
                    // The return values of the items are dropped here as well.
                    this.JamPaperBasisWeight[i].CheckValueRange();
                }
            }

            // Returns true whenever no exception occurs, whatever the items returned.
            return true;
        }

        #endregion
    }
}

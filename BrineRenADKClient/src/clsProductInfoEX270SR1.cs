/*
 * Adds environment information, made of humidity and temperature item arrays, on top of the EX250
 * product information. ConvertToWebIF takes the inherited values from the EX250 conversion, writes
 * Segment and the converted environment itself, and returns a cProductInfoEX270SR1. SetFromWebIF
 * fills the inherited part first and then rebuilds the environment item by item. The create and
 * update checks run the EX250 checks and then this class's range check, which adds the
 * environment's own check. Each check here returns true unless something it calls throws.
 */
using System;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 製品情報(EX270SR1)クラス
    /// </summary>
    [Serializable]
    public class clsProductInfoEX270SR1 : clsProductInfoEX250, ICSRCTask
    {
        #region メンバー変数

        /// <summary>
        /// 製品の環境情報
        /// </summary>
        private clsProductEnvironment _EnvironmentInfo;
        #endregion

        #region 公開プロパティ

        /// <summary>
        /// 製品の環境情報
        /// </summary>
        public clsProductEnvironment EnvironmentInfo
        {
            get { return _EnvironmentInfo; }
            set { _EnvironmentInfo = value; }
        }
        #endregion

        #region パブリック関数

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsProductInfoEX270SR1()
        {
            // Null means there is no environment: ConvertToWebIF leaves it out and CheckValueRange
            // skips it.
            _EnvironmentInfo = null;
        }

        /// <summary>
        /// Webサービス引数型クラスに変換する
        /// </summary>
        /// <returns>Webサービス引数型クラスのオブジェクト</returns>
        public object ConvertToWebIF()
        {
            // オブジェクト生成
            WebServiceIF.cProductInfoEX270SR1 oProductInfo = new WebServiceIF.cProductInfoEX270SR1();

            // 変換(基底クラス)
            WebServiceIF.cProductInfo oBaseProductInfo = (WebServiceIF.cProductInfo)base.ConvertToWebIF();

            // The base result is read through the cProductInfo type, so Segment is taken from this
            // instance rather than from that object.
            oProductInfo.Segment = this.Segment;

            // The environment converts itself. When it is null, the web field is left unassigned.
            if (this.EnvironmentInfo != null)
            {
                oProductInfo.EnvironmentInfo = (WebServiceIF.cProductEnvironment)this.EnvironmentInfo.ConvertToWebIF();
            }

            // Inherited values are copied from the base object. A field added to cProductInfo
            // reaches the service here only if it gets a line of its own.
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
            // The cast comes before the base call, so a wrong type throws before this instance
            // changes. The EX250 level then casts the same object to cProductInfoEX250.
            WebServiceIF.cProductInfoEX270SR1 oProductInfo = (WebServiceIF.cProductInfoEX270SR1)objWebIF;

            // Inherited fields, Segment included, are filled by the EX250 level first.
            base.SetFromWebIF(objWebIF);

            // 製品の環境情報
            if (oProductInfo.EnvironmentInfo != null)
            {
                // A fresh environment replaces any existing one, so earlier humidity or
                // temperature items are not kept. The two arrays are then rebuilt here item by
                // item.
                this.EnvironmentInfo = new clsProductEnvironment();
                // A null web humidity array leaves Humidity as the new clsProductEnvironment sets
                // it.
                if (oProductInfo.EnvironmentInfo.Humidity != null)
                {
                    // The array is sized to the web array, so a web array of 3 gives 3 new items,
                    // each filled by its own SetFromWebIF. A null web element is passed on as it
                    // is.
                    this.EnvironmentInfo.Humidity = new clsProductItems[oProductInfo.EnvironmentInfo.Humidity.Length];
                    for (int i = 0; i < this.EnvironmentInfo.Humidity.Length; i++)
                    {
                        this.EnvironmentInfo.Humidity[i] = new clsProductItems();
                        this.EnvironmentInfo.Humidity[i].SetFromWebIF(oProductInfo.EnvironmentInfo.Humidity[i]);
                    }
                }

                // Temperature follows the same steps as humidity.
                if (oProductInfo.EnvironmentInfo.Temperature != null)
                {
                    this.EnvironmentInfo.Temperature = new clsProductItems[oProductInfo.EnvironmentInfo.Temperature.Length];
                    for (int i = 0; i < this.EnvironmentInfo.Temperature.Length; i++)
                    {
                        this.EnvironmentInfo.Temperature[i] = new clsProductItems();
                        this.EnvironmentInfo.Temperature[i].SetFromWebIF(oProductInfo.EnvironmentInfo.Temperature[i]);
                    }
                }
            }
            else
            {
                // A null web environment clears this field. The item arrays in the derived classes
                // work differently and keep their earlier values.
                this.EnvironmentInfo = null;
            }
        }

        /// <summary>
        /// 登録メソッドへの入力引数値のチェック
        /// </summary>
        /// <returns>True:エラーなし  False：エラーあり</returns>
        /// <exception>BRAVOLIX_ParameterException</exception>
        public bool CheckInputItemForCreate()
        {
            // The EX250 create check only checks ranges, and CheckValueRange below calls the EX250
            // range check again, so that check runs twice.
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
            // The EX250 update check throws when ProductID is null, before any range is checked.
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
            // EX250 throws on a bad Segment, so its true result is not needed here.
            base.CheckValueRange();

            // 製品の環境情報
            if (this.EnvironmentInfo != null)
            {
                // Only exceptions from the environment check count; its return value is dropped.
                this.EnvironmentInfo.CheckValueRange();
            }

            return true;
        }

        #endregion
    }
}

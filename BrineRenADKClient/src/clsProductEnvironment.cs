/*
 * Holds two arrays of clsProductItems, one for temperature and one for humidity, and maps them
 * element by element to and from WebServiceIF.cProductEnvironment. A null array stays null in both
 * directions. Both input checks do the same thing: they call CheckValueRange, which runs each
 * non-null element's own range check. Neither field is required, and the array sizes are not
 * limited.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 商品環境情報クラス
    /// </summary>
    [Serializable]
    public class clsProductEnvironment : ICSRCTask
    {
        #region メンバー変数

        /// <summary>温度情報</summary>
        private clsProductItems[] _Temperature;
        /// <summary>湿度情報</summary>
        private clsProductItems[] _Humidity;
        #endregion

        #region 商品基本情報クラス
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsProductEnvironment()
        {
            // 基本情報クラス系を初期化
            _Temperature = null;
            // Null means no entries of that kind; conversion and checking both accept null arrays.
            _Humidity = null;
        }
        #endregion

        #region プロパティ

        /// <summary>温度情報</summary>
        public clsProductItems[] Temperature
        {
            get { return _Temperature; }
            set { _Temperature = value; }
        }

        /// <summary>湿度情報</summary>
        public clsProductItems[] Humidity
        {
            get { return _Humidity; }
            set { _Humidity = value; }
        }

        #endregion
        #region ICSRCTask メンバー

        /// <summary>
        /// WEBアクセス用IFクラスに変換
        /// </summary>
        /// <returns>WEBアクセス用クラス</returns>
        public object ConvertToWebIF()
        {
            // ICSRCTaskのインスタンスを生成
            WebServiceIF.cProductEnvironment objConvert = new WebServiceIF.cProductEnvironment();            
            
            // 温度情報
            if (this.Temperature != null)
            {
                // The web array is sized to match. Each element is converted by its own
                // ConvertToWebIF and cast to cProductItems.
                objConvert.Temperature = new WebServiceIF.cProductItems[this.Temperature.Length];

                for (int cnt = 0; cnt < objConvert.Temperature.Length; cnt++)
                {
                    objConvert.Temperature[cnt] = (WebServiceIF.cProductItems)this.Temperature[cnt].ConvertToWebIF();
                }
            }
            else
            {
                // Set to null explicitly so the web object reports no temperature entries.
                objConvert.Temperature = null;
            }
            
            // 湿度情報
            if (this.Humidity != null)
            {
                objConvert.Humidity = new WebServiceIF.cProductItems[this.Humidity.Length];

                for (int cnt = 0; cnt < objConvert.Humidity.Length; cnt++)
                {
                    objConvert.Humidity[cnt] = (WebServiceIF.cProductItems)this.Humidity[cnt].ConvertToWebIF();
                }
            }
            else
            {
                objConvert.Humidity = null;
            }

            return objConvert;
        }

        /// <summary>
        /// WebIFクラスから値をセット
        /// </summary>
        /// <param name="objWebIF">設定参照値</param>
        public void SetFromWebIF(object objWebIF)
        {
            // The cast happens before any array is replaced, so a wrong type leaves this instance
            // unchanged.
            WebServiceIF.cProductEnvironment objCast = (WebServiceIF.cProductEnvironment)objWebIF;
            
            // 温度情報
            if (objCast.Temperature != null)
            {
                this.Temperature = new clsProductItems[objCast.Temperature.Length];

                for (int cnt = 0; cnt < this.Temperature.Length; cnt++)
                {
                    this.Temperature[cnt] = new clsProductItems();
                    // Every incoming entry becomes a plain clsProductItems and takes only Name and
                    // ItemNo from the web item.
                    this.Temperature[cnt].SetFromWebIF(objCast.Temperature[cnt]);
                }
            }
            else
            {
                // Null here discards any array left from an earlier load.
                this.Temperature = null;
            }

            // 湿度情報
            if (objCast.Humidity != null)
            {
                this.Humidity = new clsProductItems[objCast.Humidity.Length];

                for (int cnt = 0; cnt < this.Humidity.Length; cnt++)
                {
                    this.Humidity[cnt] = new clsProductItems();
                    this.Humidity[cnt].SetFromWebIF(objCast.Humidity[cnt]);
                }
            }
            else
            {
                this.Humidity = null;
            }
        }

        /// <summary>
        /// 入力項目のチェックを行う
        /// </summary>
        /// <returns>true:入力内容に誤りなし</returns>
        public bool CheckInputItemForCreate()
        {
            // An instance with both arrays null passes this check.
            CheckValueRange();

            //OK
            return true;
        }

        /// <summary>
        /// 入力項目のチェックを行う
        /// </summary>
        /// <returns>true:入力内容に誤りなし</returns>
        public bool CheckInputItemForSet()
        {
            // 値範囲チェック
            CheckValueRange();

            return true;
        }

        /// <summary>
        /// 入力値の範囲チェックを行う
        /// </summary>
        /// <returns>true:入力内容に誤りなし</returns>
        public bool CheckValueRange()
        {
            // 温度情報
            if (this.Temperature != null)
            {
                for(int counter = 0; counter < this.Temperature.Length; counter++)
                {
                    if (this.Temperature[counter] != null)
                    {
                        // Null elements are skipped. Every other element runs the clsProductItems
                        // range rules: Name 1 to 160 characters and ItemNo 0 to 99999999. An
                        // element whose ItemNo is still the default -1 therefore throws.
                        this.Temperature[counter].CheckValueRange();
                    }
                }
            }

            // 湿度情報
            if (this.Humidity != null)
            {
                for (int counter = 0; counter < this.Humidity.Length; counter++)
                {
                    if (this.Humidity[counter] != null)
                    {
                        this.Humidity[counter].CheckValueRange();
                    }
                }
            }

            //OK
            return true;
        }

        #endregion
    }
}

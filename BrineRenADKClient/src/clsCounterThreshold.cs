using System;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// カウンター異常検知クラスです。
    /// </summary>
    [Serializable()]
    public class clsCounterThreshold : ICSRCTask
    {
        private int _ItemNo;                // 項目コード
        private string _ItemName;           // 項目名称
        private int _Value;                 // しきい値

        /// <summary>
        /// clsCounterThresholdのデフォルトコンストラクタです。
        /// </summary>
        public clsCounterThreshold()
        {
            // The -1 defaults fail CheckValueRange, so both ItemNo and Value must be set before
            // create or set passes.
            this._ItemNo = -1;
            this._Value = -1;
        }


        /// <summary>
        /// clsCounterThresholdのコンストラクタです。
        /// </summary>
        /// <param name="itemNo">項目コード</param>
        /// <param name="value">しきい値</param>
        public clsCounterThreshold(int itemNo, int value)
        {
            // ItemName is left null by this constructor and is never checked.
            this._ItemNo = itemNo;
            this._Value = value;
        }

        /// <summary>
        /// 項目コード
        /// </summary>
        /// <remarks>
        /// XD01:0, XD02:1, XD03:2, XD04:3, XD05:4, XD06:5 ， XD07:6, XD08:7, XD09:8, XD10:9, XD11:10,
        /// XD12:11, XD13:12, XD14:13, XD15:14, XD16:15, XD17:16, XD18:17, XD19:18, XD20:19, XD21:20,
        /// XD22:21, XD23:22, XD24:23, XD25:24, XD26:25, XD27:26, XD28:27, XD29:28, XD30:29, XD31:30,
        /// XD32:31, XD33:32, XD34:33, XD35:34, XD36:35, XD37:36, XD38:37, XD39:38, XD40:39, XD41:40
        /// </remarks>
        public int ItemNo
        {
            get { return this._ItemNo; }
            set { this._ItemNo = value; }
        }

        /// <summary>
        /// 項目名称
        /// </summary>
        public string ItemName
        {
            get { return this._ItemName; }
            set { this._ItemName = value; }
        }

        /// <summary>
        /// しきい値
        /// </summary>
        /// <remarks>
        /// 0～99999999(-1は未指定)
        /// </remarks>
        public int Value
        {
            get { return this._Value; }
            set { this._Value = value; }
        }


        /// <summary>
        /// 自クラスで保持しているプロパティをWebIFのオブジェクトに変換します。
        /// </summary>
        /// <returns>WebIFに変換したオブジェクト</returns>
        public Object ConvertToWebIF()
        {
            // All three fields are passed as-is. ItemName is not validated.
            return new WebServiceIF.cCounterThreshold()
            {
                ItemNo = this.ItemNo,
                ItemName = this.ItemName,
                Value = this.Value,
            };
        }

        /// <summary>
        /// WebIFのオブジェクトから自クラスで保持するプロパティにセットします。
        /// </summary>
        /// <param name="objWebIF">格納元のWebIFのオブジェクト</param>
        public void SetFromWebIF(Object objWebIF)
        {
            // キャストしてWebIFのオブジェクトに変換
            WebServiceIF.cCounterThreshold webIF = (WebServiceIF.cCounterThreshold)objWebIF;

            // Values from the service are taken without a range check.
            this.ItemNo = webIF.ItemNo;
            this.ItemName = webIF.ItemName;
            this.Value = webIF.Value;
        }

        /// <summary>
        ///  作成時に入力パラメタの妥当性チェックを行います。
        /// </summary>
        /// <returns>常時 ture</returns>
        public bool CheckInputItemForCreate()
        {
            // プロパティの値チェック
            this.CheckValueRange();

            // Create and set apply the same rules: ItemNo and Value must each be in 0 to 99999999.
            return true;
        }

        /// <summary>
        /// 変更時に入力パラメタの妥当性チェックを行います。
        /// </summary>
        /// <returns>常時 ture</returns>
        public bool CheckInputItemForSet()
        {
            // プロパティの値チェック
            this.CheckValueRange();

            return true;
        }

        /// <summary>
        /// プロパティの値を検査します。
        /// </summary>
        /// <returns>常時 ture</returns>
        public bool CheckValueRange()
        {
            // ItemIDのチェック
            if ((this.ItemNo < 0) || (this.ItemNo > 99999999))
            {
                // 例外を発生させる
                throw new BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException04 + this.GetType().Name + ".ItemNo");
            }

            // Valueのチェック
            if ((this.Value < 0) || (this.Value > 99999999))
            {
                // 例外を発生させる
                throw new BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException04 + this.GetType().Name + ".Value");
            }

            // The result is always true. A value out of range throws ParamException04 naming the
            // property.
            return true;
        }
    }
}

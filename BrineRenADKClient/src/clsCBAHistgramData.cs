/*
 * Holds one row of a machine run-time histogram broken down by paper size, and maps it to and from
 * the web service type WebServiceIF.cCBAHistgramData. ConvertToWebIF copies each property into a
 * new service object. SetFromWebIF copies a service object back through the property setters, so
 * the ColorMode and ColorType checks also run on received data. CheckInputItemForCreate and
 * CheckInputItemForSet both apply the same range rules through CheckValueRange, which either
 * returns true or throws BRAVOLIX_ParameterException.
 */
using System;
using BrineRen.ADK.Common;


namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 機械稼働時間ヒストグラム情報（用紙サイズ別）
    /// </summary>
    [Serializable]
    public class clsCBAHistgramData : ICSRCTask
    {
        private enumColorMode _ColorMode;
        private enumColorType _ColorType;
        private enumSizeType _PaperSize;
        /// <summary>
        /// ItemNo and Count start at -1, which is below the range CheckValueRange accepts, so a new
        /// instance fails validation until both are assigned.
        /// </summary>
        private int _ItemNo = -1;
        private string _ItemName = String.Empty;
        private int _Count = -1;
        /// <summary>
        /// カラーモード 2カラーが設定される
        /// </summary>
        public enumColorMode ColorMode
        {
            get { return _ColorMode; }
            set 
            {
                // Only BW and Color are accepted. Any other value throws before the field changes
                // and the previous mode is kept, including a value cast from the service enum in
                // SetFromWebIF.
                if( value != enumColorMode.BW && value != enumColorMode.Color )
                {
                    // The message is the resource text followed by the class and property name, so
                    // it ends in "clsCBAHistgramData.ColorMode".
                    throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".ColorMode"));
                }
                _ColorMode = value; 
            }
        }
        /// <summary>
        ///  紙　フルカラー専用モードの場合は、フルカラーのみ設定される　２カラー専用モードの場合は、２カラーのみ設定される'
        /// </summary>
        public enumColorType ColorType
        {
            get { return _ColorType; }
            set
            {
                // Only CMY and CMYK are accepted; any other value throws and leaves the stored
                // type unchanged.
                if (value != enumColorType.CMY && value != enumColorType.CMYK)
                {
                    throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".ColorType"));
                }
                _ColorType = value;
            }
        }
        /// <summary>
        /// 用紙サイズ
        /// </summary>
        public enumSizeType PaperSize
        {
            get { return _PaperSize; }
            set { _PaperSize = value; }
        }
        /// <summary>
        /// (予約)
        /// </summary>
        public int ItemNo
        {
            get { return _ItemNo; }
            set { _ItemNo = value; }
        }
        /// <summary>
        /// (予約)
        /// </summary>
        public string ItemName
        {
            get { return _ItemName; }
            set { _ItemName = value; }
        }
        /// <summary>
        /// 使用時間合計
        /// </summary>
        public int Count
        {
            get { return _Count; }
            set { _Count = value; }
        }

        /// <summary>
        /// WebAPIを呼び出す際のパラメータに使用するオブジェクトにデータをセットして返す
        /// </summary>
        /// <returns>WebAPIを呼び出す際のパラメータに使用するオブジェクト</returns>
        public object ConvertToWebIF()
        {
            // Each enum is converted by a cast, which carries the underlying numeric value across,
            // so every client enum must keep the same numbers as its service counterpart.
            WebServiceIF.cCBAHistgramData webIfObj = new WebServiceIF.cCBAHistgramData
            {
                ColorMode = (WebServiceIF.eColorMode)this.ColorMode,
                ColorType = (WebServiceIF.eColorType)this.ColorType,
                PaperSize = (WebServiceIF.eSizeType)this.PaperSize,
                ItemNo = this.ItemNo,
                ItemName = this.ItemName,
                Count = this.Count
            };
            return webIfObj;
        }

        /// <summary>
        /// WebAPIを呼び出した結果として受け取ったオブジェクトからデータをセットする
        /// </summary>
        /// <param name="objWebIF">WebAPIの戻り値に使用するオブジェクト</param>
        public void SetFromWebIF(object objWebIF)
        {
            WebServiceIF.cCBAHistgramData webIfObj = (WebServiceIF.cCBAHistgramData)objWebIF;
            // The assignments run in order through the setters. If ColorType is rejected,
            // ColorMode has already been updated, while PaperSize and the later fields keep their
            // old values.
            this.ColorMode = (enumColorMode)webIfObj.ColorMode;
            this.ColorType = (enumColorType)webIfObj.ColorType;
            this.PaperSize = (enumSizeType)webIfObj.PaperSize;
            this.ItemNo = webIfObj.ItemNo;
            this.ItemName = webIfObj.ItemName;
            this.Count = webIfObj.Count;
        }

        /// <summary>
        /// インスタンスのパブリックプロパティへの値のセットが適切かどうかを確認する（登録用メソッドで使用する）。合わせて値の範囲を確認する。
        /// </summary>
        /// <returns>チェック結果</returns>
        public bool CheckInputItemForCreate()
        {
            // Create and Set share one rule set, and no required-field check runs beyond the
            // ranges.
            return CheckValueRange();
        }
       
        /// <summary>
        /// インスタンスのパブリックプロパティへの値のセットが適切かどうかを確認する（設定系メソッドで使用する）。合わせて値の範囲を確認する。
        /// </summary>
        /// <returns>チェック結果</returns>
        public bool CheckInputItemForSet()
        {
            return CheckValueRange();
        }

        /// <summary>
        /// プロパティの値の範囲を確認する
        /// </summary>
        /// <returns>チェック結果</returns>
        public bool CheckValueRange()
        {
            // プロパティ：[ItemNo]
            // チェック処理：範囲チェック (min=0, max=99999999, 実数型)
            if (this.ItemNo < 0 || this.ItemNo > 99999999)
            {
                // The bounds are inclusive: 0 and 99999999 pass, while -1 (the default) or
                // 100000000 throws.
                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".ItemNo"));
            }
            // プロパティ：[ItemName]
            // チェック処理：文字列長チェック (min=0, max=160)
            if (ItemName != null)
            {
                // A null ItemName skips this check, so only names longer than 160 characters are
                // rejected.
                if (this.ItemName.Length < 0 || this.ItemName.Length > 160)
                {
                    throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".ItemName"));
                }
            }
            // プロパティ：[Count]
            // チェック処理：範囲チェック (min=0, max=99999999, 実数型)
            if (this.Count < 0 || this.Count > 99999999)
            {
                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Count"));
            }
            // Every failure throws, so a return always carries true, and callers must catch the
            // exception rather than test the result.
            return true; // チェックOKの場合はtrueを返す
        }
    }
}

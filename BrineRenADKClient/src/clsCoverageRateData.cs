/*
 * Holds one accumulated coverage value for a coverage-rate band, keyed by copy mode, colour mode
 * and colour, and maps it to and from WebServiceIF.cCoverageRateData. ConvertToWebIF and
 * SetFromWebIF copy the seven properties one to one, casting enums by number. Both input checks
 * delegate to CheckValueRange, which checks ItemNo, the length of ItemName and StartTC.
 */
using System;
using BrineRen.ADK.Common;


namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 網点率積算値情報（網率レンジ別）
    /// </summary>
    [Serializable]
    public class clsCoverageRateData : ICSRCTask
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsCoverageRateData()
        {
            // The constructor body runs after the field initialisers. A new instance therefore
            // starts with Rate 0 even though _Rate is declared with -1, while ItemNo and StartTC
            // start at -1.
            _CopyMode = enumCopyMode.NOTSELECTED;
            _ColorMode = enumColorMode.NOTSELECTED;
            _Color = enumColorType.NOTSELECTED;
            _ItemNo = -1;
            _ItemName = String.Empty;
            // A StartTC of -1 fails CheckValueRange, so the start of the band must be set before
            // validation.
            _StartTC = -1;
            _Rate = 0;
        }

        /// <summary>
        /// コピー／プリント情報
        /// </summary>
        public enumCopyMode CopyMode
        {
            get { return _CopyMode; }
            set { _CopyMode = value; }
        }
        private enumCopyMode _CopyMode;

        /// <summary>
        /// カラーモード
        /// </summary>
        public enumColorMode ColorMode
        {
            get { return _ColorMode; }
            set { _ColorMode = value; }
        }
        private enumColorMode _ColorMode;
        /// <summary>
        /// 紙　フルカラー／２カラー専用モードの場合は、出力された紙サイズ+紙種が設定される　カラーアセットモードの場合は、カラーで出力された紙種が設定される　入力サイズの場合は、'
        /// </summary>
        public enumColorType Color
        {
            get { return _Color; }
            set { _Color = value; }
        }
        private enumColorType _Color;
        /// <summary>
        /// （予約）
        /// </summary>
        public int ItemNo
        {
            get { return _ItemNo; }
            set { _ItemNo = value; }
        }
        private int _ItemNo = -1;
        /// <summary>
        /// （予約）
        /// </summary>
        public string ItemName
        {
            get { return _ItemName; }
            set { _ItemName = value; }
        }
        private string _ItemName = String.Empty;
        /// <summary>
        /// 開始網点率±2.5%
        /// </summary>
        public int StartTC
        {
            get { return _StartTC; }
            set { _StartTC = value; }
        }
        private int _StartTC = -1;
        /// <summary>
        /// 積算値
        /// </summary>
        public double Rate
        {
            // Rate is a double, unlike the integer counts in the sibling data classes, and it
            // passes through both conversions unchanged.
            get { return _Rate; }
            set { _Rate = value; }
        }
        private double _Rate = -1;

        /// <summary>
        /// WebAPIを呼び出す際のパラメータに使用するオブジェクトにデータをセットして返す
        /// </summary>
        /// <returns>WebAPIを呼び出す際のパラメータに使用するオブジェクト</returns>
        public object ConvertToWebIF()
        {
            // Enum values cross by numeric cast, so the client and service enums must share the
            // same numbers, NOTSELECTED included.
            WebServiceIF.cCoverageRateData webIfObj = new WebServiceIF.cCoverageRateData
            {
                CopyMode = (WebServiceIF.eCopyMode)this.CopyMode,
                ColorMode = (WebServiceIF.eColorMode)this.ColorMode,
                Color = (WebServiceIF.eColorType)this.Color,
                ItemNo = this.ItemNo,
                ItemName = this.ItemName,
                StartTC = this.StartTC,
                Rate = this.Rate
            };
            return webIfObj;
        }

        /// <summary>
        /// WebAPIを呼び出した結果として受け取ったオブジェクトからデータをセットする
        /// </summary>
        /// <param name="objWebIF">WebAPIの戻り値に使用するオブジェクト</param>
        public void SetFromWebIF(object objWebIF)
        {
            WebServiceIF.cCoverageRateData webIfObj = (WebServiceIF.cCoverageRateData)objWebIF;
            // No checks run on received values. A StartTC of -1 or 1000 from the service is stored
            // as it is and is rejected only if CheckValueRange is called later.
            this.CopyMode = (enumCopyMode)webIfObj.CopyMode;
            this.ColorMode = (enumColorMode)webIfObj.ColorMode;
            this.Color = (enumColorType)webIfObj.Color;
            this.ItemNo = webIfObj.ItemNo;
            this.ItemName = webIfObj.ItemName;
            this.StartTC = webIfObj.StartTC;
            this.Rate = webIfObj.Rate;
        }

        /// <summary>
        /// インスタンスのパブリックプロパティへの値のセットが適切かどうかを確認する（登録用メソッドで使用する）。合わせて値の範囲を確認する。
        /// </summary>
        /// <returns>チェック結果</returns>
        public bool CheckInputItemForCreate()
        {
            // Create and Set share the same range rules here.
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
                // The ItemNo range is inclusive, and the constructor default of -1 is rejected.
                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".ItemNo"));
            }
            // プロパティ：[ItemName]
            // チェック処理：文字列長チェック (min=0, max=160)
            if (ItemName != null)
            {
                // A null ItemName skips this check, and names of up to 160 characters pass.
                if (this.ItemName.Length < 0 || this.ItemName.Length > 160)
                {
                    throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".ItemName"));
                }
            }
            // プロパティ：[StartTC]
            // チェック処理：範囲チェック (min=0, max=999, 実数型)
            if (this.StartTC < 0 || this.StartTC > 999)
            {
                // The StartTC bounds are inclusive: 0 and 999 pass, while 1000 throws with a
                // message ending in ".StartTC".
                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".StartTC"));
            }
            // The method returns only after all three checks pass, because every failure throws
            // instead.
            return true; // チェックOKの場合はtrueを返す
        }
    }
}

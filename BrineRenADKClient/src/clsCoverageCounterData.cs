/*
 * Holds one accumulated coverage value for a given copy or print mode, colour mode and colour, and
 * maps it to and from WebServiceIF.cCoverageCounterData. The constructor sets every enum to
 * NOTSELECTED and the numbers to -1. ConvertToWebIF and SetFromWebIF copy the six properties field
 * by field, and both input checks delegate to CheckValueRange. The setters accept any enum value,
 * so the only values ever validated are ItemNo, the length of ItemName and Count.
 */
using System;
using BrineRen.ADK.Common;


namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 網点率積算値情報（網率別）
    /// </summary>
    [Serializable]
    public class clsCoverageCounterData : ICSRCTask
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsCoverageCounterData()
        {
            // NOTSELECTED and -1 mark each field as unset. The -1 values fail CheckValueRange, so
            // ItemNo and Count need real values before validation.
            _CopyMode = enumCopyMode.NOTSELECTED;
            _ColorMode = enumColorMode.NOTSELECTED;
            _Color = enumColorType.NOTSELECTED;
            _ItemNo = -1;
            _ItemName = String.Empty;
            _Count = -1;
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
        /// カラー／モノクロ情報
        /// </summary>
        public enumColorMode ColorMode
        {
            get { return _ColorMode; }
            set { _ColorMode = value; }
        }
        private enumColorMode _ColorMode;
        /// <summary>
        /// 紙　カラーアセットモードの場合は、カラーで出力された紙種が設定される　入力サイズの場合は、入力サイ'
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
        /// 積算値
        /// </summary>
        public int Count
        {
            get { return _Count; }
            set { _Count = value; }
        }
        private int _Count = -1;

        /// <summary>
        /// WebAPIを呼び出す際のパラメータに使用するオブジェクトにデータをセットして返す
        /// </summary>
        /// <returns>WebAPIを呼び出す際のパラメータに使用するオブジェクト</returns>
        public object ConvertToWebIF()
        {
            // Each enum is cast by its numeric value to the service enum, so NOTSELECTED is sent
            // as whatever number it holds, and the two enum types must stay numerically aligned.
            WebServiceIF.cCoverageCounterData webIfObj = new WebServiceIF.cCoverageCounterData
            {
                CopyMode = (WebServiceIF.eCopyMode)this.CopyMode,
                ColorMode = (WebServiceIF.eColorMode)this.ColorMode,
                Color = (WebServiceIF.eColorType)this.Color,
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
            WebServiceIF.cCoverageCounterData webIfObj = (WebServiceIF.cCoverageCounterData)objWebIF;
            // Values from the service are stored as they are. No enum or range check runs here, so
            // received data is validated only if a caller invokes one of the check methods.
            this.CopyMode = (enumCopyMode)webIfObj.CopyMode;
            this.ColorMode = (enumColorMode)webIfObj.ColorMode;
            this.Color = (enumColorType)webIfObj.Color;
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
            // Create and Set apply identical rules here.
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
                // The range is inclusive: an ItemNo of 0 passes, while -1 (the constructor
                // default) throws with a message ending in ".ItemNo".
                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".ItemNo"));
            }
            // プロパティ：[ItemName]
            // チェック処理：文字列長チェック (min=0, max=160)
            if (ItemName != null)
            {
                // A null ItemName skips the length check. An empty string passes and a
                // 161-character name throws.
                if (this.ItemName.Length < 0 || this.ItemName.Length > 160)
                {
                    throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".ItemName"));
                }
            }
            // プロパティ：[Count]
            // チェック処理：範囲チェック (min=0, max=99999999, 実数型)
            if (this.Count < 0 || this.Count > 99999999)
            {
                // Count uses the same inclusive 0 to 99999999 range, so an accumulated value of
                // 100000000 is rejected.
                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Count"));
            }
            // Reaching this line means every check passed, because a failure always throws instead
            // of returning false.
            return true; // チェックOKの場合はtrueを返す
        }
    }
}

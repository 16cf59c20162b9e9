/*
 * Holds one device's billing-counter snapshot: the target device, dates, page totals and an array
 * of per-item counter rows. An extended subclass adds a billing mode and colour and monochrome
 * totals. ConvertToWebIF and SetFromWebIF walk the nested objects, handing the device to
 * clsTargetDevice and each row to its own conversion; on the way in, each row's class is chosen
 * from the runtime type of its web element. CheckValueRange validates the device, the totals and
 * then every row, throwing BRAVOLIX_ParameterException at the first failure. The subclass runs the
 * parent's conversion and checks first, then handles its four extra values.
 */
using System;
using BrineRen.ADK.Client.Properties;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 課金カウンター情報のクラス
    /// </summary>
    [Serializable]
    public class clsBillingCounterInfo : ICSRCTask
    {
        #region フィールド

        /// <summary>対象機器</summary>
        private clsTargetDevice _TargetDevice;
        /// <summary>取得日</summary>
        private DateTime _ReceivedDate;
        /// <summary>COMサーバ日時</summary>
        private DateTime _ComServerDate;
        /// <summary>使用量 のページ数</summary>
        private int _TotalCount;
        /// <summary>使用量 の機器日時</summary>
        private DateTime _MachineDate;
        /// <summary>メーター数 のページ数</summary>
        private int _PrintCount;
        /// <summary>課金データ</summary>
        private clsBillingCounterData[] _Data;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsBillingCounterInfo()
        {
            // TargetDevice and Data start null. TotalCount's -1 is rejected by validation, while
            // PrintCount's -1 is treated as unset.
            this._TargetDevice = null;
            this._ReceivedDate = DateTime.MinValue;
            this._ComServerDate = DateTime.MinValue;
            this._MachineDate = DateTime.MinValue;
            this._TotalCount = -1;
            this._PrintCount = -1;
            this._Data = null;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ReceivedDate">取得日</param>
        /// <param name="TotalCount">総カウント</param>
        public clsBillingCounterInfo(DateTime ReceivedDate, int TotalCount)
        {
            // Only the received date and total come from the arguments; the device, the other
            // dates and the rows stay unset.
            this._TargetDevice = null;
            this._ReceivedDate = ReceivedDate;
            this._ComServerDate = DateTime.MinValue;
            this._MachineDate = DateTime.MinValue;
            this._TotalCount = TotalCount;
            this._PrintCount = -1;
            this._Data = null;
        }

        #endregion

        #region プロパティ

        #region 対象機器

        /// <summary>
        /// 対象機器の取得/設定を行います。
        /// </summary>
        /// <value>対象機器</value>
        public clsTargetDevice TargetDevice
        {
            get { return this._TargetDevice; }
            set { this._TargetDevice = value; }
        }

        #endregion

        #region 取得日

        /// <summary>
        /// 取得日の取得/設定を行います。
        /// </summary>
        /// <value>取得日</value>
        public DateTime ReceivedDate
        {
            get { return this._ReceivedDate; }
            set { this._ReceivedDate = value; }
        }

        #endregion

        #region COMサーバ日時

        /// <summary>
        /// COMサーバ日時の取得/設定を行います。
        /// </summary>
        /// <value>COMサーバ日時</value>
        public DateTime ComServerDate
        {
            get { return this._ComServerDate; }
            set { this._ComServerDate = value; }
        }

        #endregion

        #region 使用量のページ数

        /// <summary>
        /// 使用量のページ数の取得/設定を行います。
        /// </summary>
        /// <value>使用量のページ数</value>
        public int TotalCount
        {
            // Required value: 0..99999999 with no -1 exemption.
            get { return this._TotalCount; }
            set { this._TotalCount = value; }
        }

        #endregion

        #region 機器日時

        /// <summary>
        /// 機器日時の取得/設定を行います。
        /// </summary>
        /// <value>機器日時</value>
        public DateTime MachineDate
        {
            get { return this._MachineDate; }
            set { this._MachineDate = value; }
        }

        #endregion

        #region メーター数のページ数

        /// <summary>
        /// メーター数のページ数の取得/設定を行います。
        /// </summary>
        /// <value>メーター数のページ数</value>
        public int PrintCount
        {
            // -1 means unset; any other value must be 0..99999999.
            get { return this._PrintCount; }
            set { this._PrintCount = value; }
        }

        #endregion

        #region 課金データ

        /// <summary>
        /// 課金データの取得/設定を行います。
        /// </summary>
        /// <value>課金データ</value>
        public clsBillingCounterData[] Data
        {
            // Stores the array reference as given, so later changes the caller makes to its
            // elements are visible here. Elements may be clsBillingCounterDataEX2120 instances.
            get { return this._Data; }
            set { this._Data = value; }
        }

        #endregion

        #endregion

        #region メソッド

        #region Webサービス用データ変換

        /// <summary>
        /// クラスをWebサービス用の型に変換する
        /// </summary>
        /// <returns>Webサービス用の型</returns>
        public object ConvertToWebIF()
        {
            // A null TargetDevice or null Data simply leaves the matching web field unassigned.
            // Dates and counts are copied unchanged, without validation.
            WebServiceIF.cBillingCounterInfo IF = new WebServiceIF.cBillingCounterInfo();
            if (this.TargetDevice != null)
            {
                IF.TargetDevice = (WebServiceIF.cTargetDevice)this.TargetDevice.ConvertToWebIF();
            }
            IF.ReceivedDate = this.ReceivedDate;
            IF.ComServerDate = this.ComServerDate;
            IF.MachineDate = this.MachineDate;
            IF.TotalCount = this.TotalCount;
            IF.PrintCount = this.PrintCount;
            if (this.Data != null)
            {
                // The web array gets the same length, and each row is converted and cast to
                // cBillingCounterData. A null element throws NullReferenceException.
                IF.Data = new WebServiceIF.cBillingCounterData[this.Data.Length];
                for (int i = 0; i < this.Data.Length; i++)
                {
                    IF.Data[i] = (WebServiceIF.cBillingCounterData)this.Data[i].ConvertToWebIF();
                }
            }
            return IF;
        }

        /// <summary>
        /// Webサービス用の型からクラスに値を設定する
        /// </summary>
        /// <param name="objWebIF">Webサービス用の値</param>
        public void SetFromWebIF(object objWebIF)
        {
            // Throws InvalidCastException for any other type. TargetDevice and Data are replaced
            // only when the web object supplies them, so a reused instance keeps its old device or
            // rows when those are null.
            WebServiceIF.cBillingCounterInfo IF = (WebServiceIF.cBillingCounterInfo)objWebIF;
            if (IF.TargetDevice != null)
            {
                // A fresh clsTargetDevice is built and filled from the web data rather than
                // reusing the previous one.
                this.TargetDevice = new clsTargetDevice();
                this.TargetDevice.SetFromWebIF(IF.TargetDevice);
            }
            this.ReceivedDate = IF.ReceivedDate;
            this.ComServerDate = IF.ComServerDate;
            this.MachineDate = IF.MachineDate;
            this.TotalCount = IF.TotalCount;
            this.PrintCount = IF.PrintCount;
            if (IF.Data != null)
            {
			// A new array of the same length replaces any previous rows.
			this.Data = new clsBillingCounterData[IF.Data.Length];

                for (int i = 0;i < IF.Data.Length; i++)
                {
                    // The element's runtime type picks the row class: web EX2120 elements become
                    // clsBillingCounterDataEX2120 so that BillingClick and SubTotal are kept, and
                    // all others become plain rows.
                    if (IF.Data[i] is WebServiceIF.cBillingCounterDataEX2120)
                    {// クラスと型が一致しないとデータが入らないので分離
                        // The cast on the following call is needed because SetFromWebIF is hidden
                        // with new, not overridden. Called through the clsBillingCounterData-typed
                        // element, it would run the parent version and skip the two extra values.
                        this.Data[i] = new clsBillingCounterDataEX2120();
                        ((clsBillingCounterDataEX2120)this.Data[i]).SetFromWebIF(IF.Data[i]);
                    }
                    else
                    {
                        // Plain rows are filled by the parent conversion, which casts the element
                        // to cBillingCounterData.
                        this.Data[i] = new clsBillingCounterData();
                        this.Data[i].SetFromWebIF(IF.Data[i]);                       
                    }
                }
            }
        }

        #endregion

        #region 入力チェック

        /// <summary>
        /// 入力項目で、妥当性チェックを行います。
        /// 作成時に利用します。
        /// </summary>
        /// <returns>妥当性チェックの結果</returns>
        public bool CheckInputItemForCreate()
        {
            // Create and set validation both reduce to CheckValueRange.
            this.CheckValueRange();
            return true;
        }

        /// <summary>
        /// 入力項目で、妥当性チェックを行います。
        /// 変更時に利用します。
        /// </summary>
        /// <returns>妥当性チェックの結果</returns>
        public bool CheckInputItemForSet()
        {
            this.CheckValueRange();
            return true;
        }

        /// <summary>
        /// クラスで扱うデータの値の範囲（データベースで扱う時のデータの範囲）が間違っていないかチェックを行います。
        /// </summary>
        /// <returns>チェック結果（true:OK、false:NG）</returns>
        public bool CheckValueRange()
        {
            // Checks run in the order device, TotalCount, PrintCount, rows, and stop at the first
            // exception. TargetDevice is dereferenced without a null test, so it must be assigned
            // before this runs.
            this.TargetDevice.CheckValueRange();
            // TotalCount has no -1 exemption, so the parameterless constructor's -1 fails here.
            // For example, 0 passes and -1 throws.
            if (this.TotalCount < 0 || 99999999 < this.TotalCount)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".TotalCount");
            }
            // -1 means unset and skips the range test.
            if (this.PrintCount != -1)
            {
                if (this.PrintCount < 0 || 99999999 < this.PrintCount)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".PrintCount");
                }
            }
            // A null array passes, and an empty array passes too, since the loop never runs.
            if (this.Data != null)
            {
                for (int i = 0; i < this.Data.Length; i++)
                {
                    // Calls the row check chosen by the array's declared element type,
                    // clsBillingCounterData.CheckValueRange, for every element. A null element
                    // throws NullReferenceException.
                    this.Data[i].CheckValueRange();
                }
            }
            return true;
        }

        #endregion

        #endregion
    }


    /// <summary>
    /// 課金カウンター情報拡張データのクラス
    /// </summary>
    [Serializable]
    public class clsBillingCounterInfoEX282 : clsBillingCounterInfo, ICSRCTask
    {
        #region フィールド

        /// <summary>課金モード</summary>
        private enumBillingMode _BillingMode;

        /// <summary>課金カウンタ値(廃止項目)</summary>
        private int _BillingTotal;

        /// <summary>カラー印刷合計数</summary>
        private int _BillingColorTotal;

        /// <summary>モノクロ印刷合計数</summary>
        private int _BillingBlackTotal;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsBillingCounterInfoEX282()
        {
            // Runs after the parent's parameterless constructor. The four added values start at
            // NOT_SELECTED or -1, which validation treats as unset.
            this._BillingMode = enumBillingMode.NOT_SELECTED;
            this._BillingTotal = -1;
            this._BillingColorTotal = -1;
            this._BillingBlackTotal = -1;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ReceivedDate">取得日</param>
        /// <param name="TotalCount">総カウント</param>
        public clsBillingCounterInfoEX282(DateTime ReceivedDate, int TotalCount)
            : base(ReceivedDate, TotalCount)
        {
            // Same placeholders, after the parent constructor has stored ReceivedDate and
            // TotalCount.
            this._BillingMode = enumBillingMode.NOT_SELECTED;
            this._BillingTotal = -1;
            this._BillingColorTotal = -1;
            this._BillingBlackTotal = -1;
        }

        #endregion

        #region プロパティ

        #region 課金モード

        /// <summary>
        /// 課金モードを取得/設定を行います。
        /// </summary>
        /// <value>課金モード</value>
        public enumBillingMode BillingMode
        {
            // Cast by numeric value to and from WebServiceIF.eBillingMode, and never
            // range-checked.
            get { return this._BillingMode; }
            set { this._BillingMode = value; }
        }

        #endregion

        #region 課金カウンタ値

        /// <summary>
        /// 課金カウンタ値を取得/設定を行います。
        /// </summary>
        /// <value>課金カウンタ値</value>
        public int BillingTotal
        {
            // -1 means unset; any other value must be 0..99999999, the same rule as for the colour
            // and monochrome totals.
            get { return this._BillingTotal; }
            set { this._BillingTotal = value; }
        }

        #endregion

        #region カラー印刷合計数

        /// <summary>
        /// カラー印刷合計数を取得/設定を行います。
        /// </summary>
        /// <value>カラー印刷合計数</value>
        public int BillingColorTotal
        {
            get { return this._BillingColorTotal; }
            set { this._BillingColorTotal = value; }
        }

        #endregion

        #region モノクロ印刷合計数

        /// <summary>
        /// モノクロ印刷合計数を取得/設定を行います。
        /// </summary>
        /// <value>モノクロ印刷合計数</value>
        public int BillingBlackTotal
        {
            get { return this._BillingBlackTotal; }
            set { this._BillingBlackTotal = value; }
        }

        #endregion

        #endregion

        #region メソッド

        #region Webサービス用データ変換

        /// <summary>
        /// クラスをWebサービス用の型に変換する
        /// </summary>
        /// <returns>Webサービス用の型</returns>
        public new object ConvertToWebIF()
        {
            // The parent builds a plain cBillingCounterInfo, including the converted device and
            // rows. Its values are copied into the extended web type, and the parent object is
            // then dropped.
            WebServiceIF.cBillingCounterInfoEX282 IF = new WebServiceIF.cBillingCounterInfoEX282();

            WebServiceIF.cBillingCounterInfo baseIF = (WebServiceIF.cBillingCounterInfo)base.ConvertToWebIF();

            IF.TargetDevice = baseIF.TargetDevice;
            IF.ReceivedDate = baseIF.ReceivedDate;
            IF.ComServerDate = baseIF.ComServerDate;
            IF.MachineDate = baseIF.MachineDate;
            IF.TotalCount = baseIF.TotalCount;
            IF.PrintCount = baseIF.PrintCount;
            // The row array is shared with the dropped parent object, not copied.
            IF.Data = baseIF.Data;
            IF.BillingMode = (WebServiceIF.eBillingMode)this.BillingMode;
            IF.BillingTotal = this.BillingTotal;
            IF.BillingColorTotal = this.BillingColorTotal;
            IF.BillingBlackTotal = this.BillingBlackTotal;
            return IF;
        }

        /// <summary>
        /// Webサービス用の型からクラスに値を設定する
        /// </summary>
        /// <param name="objWebIF">Webサービス用の値</param>
        public new void SetFromWebIF(object objWebIF)
        {
            // The parent fills the shared values and rows first. If objWebIF is not a
            // cBillingCounterInfoEX282, the cast below then throws InvalidCastException, leaving
            // those shared values already updated.
            base.SetFromWebIF(objWebIF);

            WebServiceIF.cBillingCounterInfoEX282 IF = (WebServiceIF.cBillingCounterInfoEX282)objWebIF;

            // Numeric enum cast: a number with no matching member is stored without error.
            this.BillingMode = (enumBillingMode)IF.BillingMode;
            this.BillingTotal = IF.BillingTotal;
            this.BillingColorTotal = IF.BillingColorTotal;
            this.BillingBlackTotal = IF.BillingBlackTotal;
        }

        #endregion

        #region 入力チェック

        /// <summary>
        /// 入力項目で、妥当性チェックを行います。
        /// 作成時に利用します。
        /// </summary>
        /// <returns>妥当性チェックの結果</returns>
        public new bool CheckInputItemForCreate()
        {
            // The parent's checks run first, then this class's CheckValueRange, which itself
            // begins with the parent's range check.
            base.CheckInputItemForCreate();
            this.CheckValueRange();
            return true;
        }

        /// <summary>
        /// 入力項目で、妥当性チェックを行います。
        /// 変更時に利用します。
        /// </summary>
        /// <returns>妥当性チェックの結果</returns>
        public new bool CheckInputItemForSet()
        {
            // Same order as the create path.
            base.CheckInputItemForSet();
            this.CheckValueRange();
            return true;
        }

        /// <summary>
        /// クラスで扱うデータの値の範囲（データベースで扱う時のデータの範囲）が間違っていないかチェックを行います。
        /// </summary>
        /// <returns>チェック結果（true:OK、false:NG）</returns>
        public new bool CheckValueRange()
        {
            // The parent checks run first, so a bad TotalCount or row is reported before any of
            // the added totals.
            base.CheckValueRange();
            this.TargetDevice.CheckValueRange();
            // Each added total accepts -1 as unset, otherwise 0..99999999. For example, a
            // BillingColorTotal of 100000000 throws, and the message ends with the runtime type
            // name and .BillingColorTotal.
            if (this.BillingTotal != -1)
            {
                if (this.BillingTotal < 0 || 99999999 < this.BillingTotal)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".BillingTotal");
                }
            }
            if (this.BillingColorTotal != -1)
            {
                if (this.BillingColorTotal < 0 || 99999999 < this.BillingColorTotal)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".BillingColorTotal");
                }
            }
            if (this.BillingBlackTotal != -1)
            {
                if (this.BillingBlackTotal < 0 || 99999999 < this.BillingBlackTotal)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".BillingBlackTotal");
                }
            }
            return true;
        }

        #endregion

        #endregion
    }

}

/*
 * Holds one billing-counter row as plain settable values, plus a subclass that adds a click value
 * and a subtotal. Both classes start every value at -1, an empty string or a NOTSELECTED
 * placeholder. They copy data to and from the matching web-service types through ConvertToWebIF
 * and SetFromWebIF. They validate ranges through CheckValueRange, which throws
 * BRAVOLIX_ParameterException at the first bad value and otherwise returns true;
 * CheckInputItemForCreate and CheckInputItemForSet simply run that check. The subclass hides its
 * parent's methods with new rather than overriding them, so the version that runs depends on the
 * declared type of the reference used to call it.
 */
using System;
                
using BrineRen.ADK.Client.Properties;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 課金カウンター情報データのクラス
    /// </summary>
    [Serializable]
    public class clsBillingCounterData : ICSRCTask
    {
        #region フィールド

        /// <summary>品目番号</summary>
        private int _ItemNo;

        /// <summary>機能名</summary>
        private string _FunctionName;

        /// <summary>機能設定</summary>
        private int _FunctionSetting;

        /// <summary>色名</summary>
        private string _ColorName;

        /// <summary>色設定</summary>
        private int _ColorSetting;

        /// <summary>課金色</summary>
        private enumBillingColor _ColorCode;

        /// <summary>サイズ名</summary>
        private string _SizeName;

        /// <summary>サイズ係数</summary>
        private double _SizeCoef;

        /// <summary>サイズ設定</summary>
        private int _SizeSetting;

        /// <summary>消費量１（係数）</summary>
        private double _CoverrateCoef1;

        /// <summary>消費量２（係数）</summary>
        private double _CoverrateCoef2;

        /// <summary>消費量１（最大）</summary>
        private int _CoverrateMaximam1;

        /// <summary>消費量２（最大）</summary>
        private int _CoverrateMaximam2;

        /// <summary>消費量１（最小）</summary>
        private int _CoverrateMinimam1;

        /// <summary>消費量２（最小）</summary>
        private int _CoverrateMinimam2;

        /// <summary>消費量１（単位）</summary>
        private string _CoverrateUnit1;

        /// <summary>消費量２（単位）</summary>
        private string _CoverrateUnit2;

        /// <summary>消費量１（トナー）</summary>
        private string _CoverrateToner1;

        /// <summary>消費量２（トナー）</summary>
        private string _CoverrateToner2;

        /// <summary>消費量設定</summary>
        private int _CoverrateSetting;

        /// <summary>課金カウンター値</summary>
        private int _BillingCounter;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsBillingCounterData()
        {
            // Most numeric placeholders are -1, which CheckValueRange treats as unset and skips.
            // ItemNo, CoverrateMaximam1 and CoverrateMinimam1 get no such exemption, so a
            // default-constructed object fails validation until all three are assigned. Empty
            // strings pass the length checks.
            this._ItemNo = -1;
            this._FunctionName = string.Empty;
            this._FunctionSetting = -1;
            this._ColorName = string.Empty;
            this._ColorSetting = -1;
            // NOTSELECTED is only a starting value; CheckValueRange never looks at ColorCode, so
            // any enum value passes validation.
            this._ColorCode = enumBillingColor.NOTSELECTED;
            this._SizeName = string.Empty;
            // SizeCoef is not range-checked anywhere here, so this -1 passes validation and is
            // sent unchanged by ConvertToWebIF.
            this._SizeCoef = -1;
            this._SizeSetting = -1;
            // CheckValueRange compares these doubles with -1 by exact equality. So exactly -1.0
            // skips the range test, while -0.5 is tested and throws.
            this._CoverrateCoef1 = -1;
            this._CoverrateCoef2 = -1;
            // Maximam1 and Minimam1 must be moved into 0..9999 before validation, because their
            // checks reject -1. Maximam2 and Minimam2 may stay -1.
            this._CoverrateMaximam1 = -1;
            this._CoverrateMaximam2 = -1;
            this._CoverrateMinimam1 = -1;
            this._CoverrateMinimam2 = -1;
            // Start empty rather than null. The ...1 strings must stay non-null, because
            // CheckValueRange reads their Length without a null test. The ...2 strings are tested
            // for null first.
            this._CoverrateUnit1 = string.Empty;
            this._CoverrateUnit2 = string.Empty;
            this._CoverrateToner1 = string.Empty;
            this._CoverrateToner2 = string.Empty;
            this._CoverrateSetting = -1;
            // -1 marks "no count", and CheckValueRange skips the range test in that case.
            this._BillingCounter = -1;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ItemNo">品目番号</param>
        /// <param name="Count">課金カウンター値</param>
        public clsBillingCounterData(int ItemNo, int Count)
        {
            // Only ItemNo and the counter come from the arguments; everything else matches the
            // parameterless constructor. Example: new clsBillingCounterData(5, 100) passes the
            // ItemNo check, skips the -1 settings and coefficients, then throws at
            // CoverrateMaximam1, which is still -1.
            this._ItemNo = ItemNo;
            this._FunctionName = string.Empty;
            this._FunctionSetting = -1;
            this._ColorName = string.Empty;
            this._ColorSetting = -1;
            this._ColorCode = enumBillingColor.NOTSELECTED;
            this._SizeName = string.Empty;
            this._SizeCoef = -1;
            this._SizeSetting = -1;
            this._CoverrateCoef1 = -1;
            this._CoverrateCoef2 = -1;
            this._CoverrateMaximam1 = -1;
            this._CoverrateMaximam2 = -1;
            this._CoverrateMinimam1 = -1;
            this._CoverrateMinimam2 = -1;
            this._CoverrateUnit1 = string.Empty;
            this._CoverrateUnit2 = string.Empty;
            this._CoverrateToner1 = string.Empty;
            this._CoverrateToner2 = string.Empty;
            this._CoverrateSetting = -1;
            // Count is stored without a check. For example, -1 later counts as unset, while -2 or
            // 100000000 is only rejected when CheckValueRange runs.
            this._BillingCounter = Count;
        }

        #endregion

        #region プロパティ

        #region 品目番号

        /// <summary>
        /// 品目番号の取得/設定を行います。
        /// </summary>
        /// <value>カウンタ値(0～99999999)</value>
        public int ItemNo
        {
            // Valid for CheckValueRange only in 0..99999999; the constructor default of -1 is
            // rejected.
            get { return this._ItemNo; }
            // Setters here never validate; ranges are enforced only when CheckValueRange is
            // called.
            set { this._ItemNo = value; }
        }

        #endregion

        #region 機能名

        /// <summary>
        /// 機能名の取得/設定を行います。
        /// </summary>
        /// <value>機能名</value>
        public string FunctionName
        {
            // The setter accepts null, but validation reads FunctionName.Length, so a null must be
            // replaced before CheckValueRange. Up to 160 characters pass.
            get { return this._FunctionName; }
            set { this._FunctionName = value; }
        }

        #endregion

        #region 機能設定

        /// <summary>
        /// 機能設定の取得/設定を行います。
        /// </summary>
        /// <value>機能設定</value>
        public int FunctionSetting
        {
            // -1 means unset and skips validation; any other value must be 0..999.
            get { return this._FunctionSetting; }
            set { this._FunctionSetting = value; }
        }

        #endregion

        #region 色名

        /// <summary>
        /// 色名の取得/設定を行います。
        /// </summary>
        /// <value>色名</value>
        public string ColorName
        {
            get { return this._ColorName; }
            set { this._ColorName = value; }
        }

        #endregion

        #region 色設定

        /// <summary>
        /// 色設定の取得/設定を行います。
        /// </summary>
        /// <value>色設定</value>
        public int ColorSetting
        {
            get { return this._ColorSetting; }
            set { this._ColorSetting = value; }
        }

        #endregion

        #region 課金色

        /// <summary>
        /// 課金色の取得/設定を行います。
        /// </summary>
        /// <value>課金色</value>
        public enumBillingColor ColorCode
        {
            // ConvertToWebIF and SetFromWebIF cast this by numeric value to and from
            // WebServiceIF.eBillingColor, so the two enums must keep matching underlying numbers.
            get { return this._ColorCode; }
            set { this._ColorCode = value; }
        }

        #endregion

        #region サイズ名

        /// <summary>
        /// サイズ名の取得/設定を行います。
        /// </summary>
        /// <value>サイズ名</value>
        public string SizeName
        {
            get { return this._SizeName; }
            set { this._SizeName = value; }
        }

        #endregion

        #region サイズ係数

        /// <summary>
        /// サイズ係数の取得/設定を行います。
        /// </summary>
        /// <value>サイズ係数</value>
        public double SizeCoef
        {
            // No range check applies to SizeCoef, so any double, including negative ones, passes.
            get { return this._SizeCoef; }
            set { this._SizeCoef = value; }
        }

        #endregion

        #region サイズ設定

        /// <summary>
        /// サイズ設定の取得/設定を行います。
        /// </summary>
        /// <value>サイズ設定</value>
        public int SizeSetting
        {
            get { return this._SizeSetting; }
            set { this._SizeSetting = value; }
        }

        #endregion

        #region 消費量１（係数）

        /// <summary>
        /// 消費量１（係数）の取得/設定を行います。
        /// </summary>
        /// <value>消費量１（係数）</value>
        public double CoverrateCoef1
        {
            // Accepted range is 0 to 9.99 inclusive, or exactly -1 for unset. For example, 9.99
            // passes and 9.991 throws.
            get { return this._CoverrateCoef1; }
            set { this._CoverrateCoef1 = value; }
        }

        #endregion

        #region 消費量２（係数）

        /// <summary>
        /// 消費量２（係数）の取得/設定を行います。
        /// </summary>
        /// <value>消費量２（係数）</value>
        public double CoverrateCoef2
        {
            get { return this._CoverrateCoef2; }
            set { this._CoverrateCoef2 = value; }
        }

        #endregion

        #region 消費量１（最大）

        /// <summary>
        /// 消費量１（最大）の取得/設定を行います。
        /// </summary>
        /// <value>消費量１（最大）</value>
        public int CoverrateMaximam1
        {
            // Required value: 0..9999 with no -1 exemption, unlike CoverrateMaximam2.
            get { return this._CoverrateMaximam1; }
            set { this._CoverrateMaximam1 = value; }
        }

        #endregion

        #region 消費量２（最大）

        /// <summary>
        /// 消費量２（最大）の取得/設定を行います。
        /// </summary>
        /// <value>消費量２（最大）</value>
        public int CoverrateMaximam2
        {
            get { return this._CoverrateMaximam2; }
            set { this._CoverrateMaximam2 = value; }
        }

        #endregion

        #region 消費量１（最小）

        /// <summary>
        /// 消費量１（最小）の取得/設定を行います。
        /// </summary>
        /// <value>消費量１（最小）</value>
        public int CoverrateMinimam1
        {
            // Required value: 0..9999. No check compares it with CoverrateMaximam1, so a minimum
            // above the maximum still passes.
            get { return this._CoverrateMinimam1; }
            set { this._CoverrateMinimam1 = value; }
        }

        #endregion

        #region 消費量２（最小）

        /// <summary>
        /// 消費量２（最小）の取得/設定を行います。
        /// </summary>
        /// <value>消費量２（最小）</value>
        public int CoverrateMinimam2
        {
            get { return this._CoverrateMinimam2; }
            set { this._CoverrateMinimam2 = value; }
        }

        #endregion

        #region 消費量１（単位）

        /// <summary>
        /// 消費量１（単位）の取得/設定を行います。
        /// </summary>
        /// <value>消費量１（単位）</value>
        public string CoverrateUnit1
        {
            // Must be non-null and at most 30 characters when CheckValueRange runs.
            get { return this._CoverrateUnit1; }
            set { this._CoverrateUnit1 = value; }
        }

        #endregion

        #region 消費量２（単位）

        /// <summary>
        /// 消費量２（単位）の取得/設定を行います。
        /// </summary>
        /// <value>消費量２（単位）</value>
        public string CoverrateUnit2
        {
            // Optional: null skips its check entirely, otherwise the 30-character limit applies.
            get { return this._CoverrateUnit2; }
            set { this._CoverrateUnit2 = value; }
        }

        #endregion

        #region 消費量１（トナー）

        /// <summary>
        /// 消費量１（トナー）の取得/設定を行います。
        /// </summary>
        /// <value>消費量１（トナー）</value>
        public string CoverrateToner1
        {
            get { return this._CoverrateToner1; }
            set { this._CoverrateToner1 = value; }
        }

        #endregion

        #region 消費量２（トナー）

        /// <summary>
        /// 消費量２（トナー）の取得/設定を行います。
        /// </summary>
        /// <value>消費量２（トナー）</value>
        public string CoverrateToner2
        {
            get { return this._CoverrateToner2; }
            set { this._CoverrateToner2 = value; }
        }

        #endregion

        #region 消費量設定

        /// <summary>
        /// 消費量設定の取得/設定を行います。
        /// </summary>
        /// <value>消費量設定</value>
        public int CoverrateSetting
        {
            // -1 means unset; any other value must be 0..999.
            get { return this._CoverrateSetting; }
            set { this._CoverrateSetting = value; }
        }

        #endregion

        #region 課金カウンター値

        /// <summary>
        /// 課金カウンター値の取得/設定を行います。
        /// </summary>
        /// <value>課金カウンター値値</value>
        public int BillingCounter
        {
            // -1 means no count; any other value must be 0..99999999.
            get { return this._BillingCounter; }
            set { this._BillingCounter = value; }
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
            // Copies every value one-to-one into a new web-service object, with no validation, so
            // placeholders such as -1 and empty strings are sent as they are. The enum is
            // converted by its numeric value. Callers must cast the returned object to
            // WebServiceIF.cBillingCounterData.
            return new WebServiceIF.cBillingCounterData()
            {
                ItemNo = this.ItemNo,
                FunctionName = this.FunctionName,
                FunctionSetting = this.FunctionSetting,
                ColorName = this.ColorName,
                ColorSetting = this.ColorSetting,
                ColorCode = (WebServiceIF.eBillingColor)this.ColorCode,
                SizeName = this.SizeName,
                SizeCoef = this.SizeCoef,
                SizeSetting = this.SizeSetting,
                CoverrateCoef1 = this.CoverrateCoef1,
                CoverrateMinimam1 = this.CoverrateMinimam1,
                CoverrateMaximam1 = this.CoverrateMaximam1,
                CoverrateUnit1 = this.CoverrateUnit1,
                CoverrateToner1 = this.CoverrateToner1,
                CoverrateCoef2 = this.CoverrateCoef2,
                CoverrateMinimam2 = this.CoverrateMinimam2,
                CoverrateMaximam2 = this.CoverrateMaximam2,
                CoverrateUnit2 = this.CoverrateUnit2,
                CoverrateToner2 = this.CoverrateToner2,
                CoverrateSetting = this.CoverrateSetting,
                BillingCounter = this.BillingCounter
            };
        }

        /// <summary>
        /// Webサービス用の型からクラスに値を設定する
        /// </summary>
        /// <param name="objWebIF">Webサービス用の値</param>
        public void SetFromWebIF(object objWebIF)
        {
            // The explicit cast throws InvalidCastException unless objWebIF is a
            // cBillingCounterData or a derived type. A null argument passes the cast but throws
            // NullReferenceException at the first read below.
            WebServiceIF.cBillingCounterData objData = (WebServiceIF.cBillingCounterData)objWebIF;

            // Values arrive through the property setters without range checks, and strings may
            // come in as null. Run CheckValueRange afterwards if the row must be valid.
            this.ItemNo = objData.ItemNo;
            this.FunctionName = objData.FunctionName;
            this.FunctionSetting = objData.FunctionSetting;
            this.ColorName = objData.ColorName;
            this.ColorSetting = objData.ColorSetting;
            // Numeric enum cast: a number with no matching enum member is stored as it is rather
            // than failing.
            this.ColorCode = (enumBillingColor)objData.ColorCode;
            this.SizeName = objData.SizeName;
            this.SizeCoef = objData.SizeCoef;
            this.SizeSetting = objData.SizeSetting;
            this.CoverrateCoef1 = objData.CoverrateCoef1;
            this.CoverrateMinimam1 = objData.CoverrateMinimam1;
            this.CoverrateMaximam1 = objData.CoverrateMaximam1;
            this.CoverrateUnit1 = objData.CoverrateUnit1;
            this.CoverrateToner1 = objData.CoverrateToner1;
            this.CoverrateCoef2 = objData.CoverrateCoef2;
            this.CoverrateMinimam2 = objData.CoverrateMinimam2;
            this.CoverrateMaximam2 = objData.CoverrateMaximam2;
            this.CoverrateUnit2 = objData.CoverrateUnit2;
            this.CoverrateToner2 = objData.CoverrateToner2;
            this.CoverrateSetting = objData.CoverrateSetting;
            this.BillingCounter = objData.BillingCounter;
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
            // Any value out of range throws BRAVOLIX_ParameterException, so in practice this method
            // either throws or returns true.
            CheckValueRange();
            return true;
        }

        /// <summary>
        /// 入力項目で、妥当性チェックを行います。
        /// 変更時に利用します。
        /// </summary>
        /// <returns>妥当性チェックの結果</returns>
        public bool CheckInputItemForSet()
        {
            // Uses exactly the same checks as the create path; create and set share one rule set.
            CheckValueRange();
            return true;
        }

        /// <summary>
        /// クラスで扱うデータの値の範囲（データベースで扱う時のデータの範囲）が間違っていないかチェックを行います。
        /// </summary>
        /// <returns>チェック結果（true:OK、false:NG）</returns>
        public bool CheckValueRange()
        {
            // The message is ParamException04 followed by the runtime type name and the field.
            // Called on the subclass, for example, it ends in clsBillingCounterDataEX2120.ItemNo.
            if (this.ItemNo < 0 || 99999999 < this.ItemNo)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".ItemNo");
            }
            // Only the 160-character upper limit can fail here; an empty name passes. Length is
            // read without a null test, so FunctionName must be non-null.
            if (this.FunctionName.Length < 0 || 160 < this.FunctionName.Length)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".FunctionName");
            }
            // The -1 guard lets an unset setting through. Any other value must be 0..999, so -2 or
            // 1000 throws.
            if (this.FunctionSetting != -1)
            {
                if (this.FunctionSetting < 0 || 999 < this.FunctionSetting)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".FunctionSetting");
                }
            }
            if (this.ColorName.Length < 0 || 160 < this.ColorName.Length)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".ColorName");
            }
            if (this.ColorSetting != -1)
            {
                if (this.ColorSetting < 0 || 999 < this.ColorSetting)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".ColorSetting");
                }
            }
            if (this.SizeName.Length < 0 || 160 < this.SizeName.Length)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".SizeName");
            }
            if (this.SizeSetting != -1)
            {
                if (this.SizeSetting < 0 || 999 < this.SizeSetting)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".SizeSetting");
                }
            }
            // Uses exact double equality with -1. The upper bound 9.99 itself passes.
            if (this.CoverrateCoef1 != -1)
            {
                if (this.CoverrateCoef1 < 0 || 9.99 < this.CoverrateCoef1)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".CoverrateCoef1");
                }
            }
            if (this.CoverrateCoef2 != -1)
            {
                if (this.CoverrateCoef2 < 0 || 9.99 < this.CoverrateCoef2)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".CoverrateCoef2");
                }
            }
            // There is no -1 guard here, unlike Maximam2 just below, so the constructor default of
            // -1 throws.
            if (this.CoverrateMaximam1 < 0 || 9999 < this.CoverrateMaximam1)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".CoverrateMaximam1");
            }
            if (this.CoverrateMaximam2 != -1)
            {
                if (this.CoverrateMaximam2 < 0 || 9999 < this.CoverrateMaximam2)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".CoverrateMaximam2");
                }
            }
            // Like Maximam1, this has no -1 guard; 0 is the smallest accepted value.
            if (this.CoverrateMinimam1 < 0 || 9999 < this.CoverrateMinimam1)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".CoverrateMinimam1");
            }
            if (this.CoverrateMinimam2 != -1)
            {
                if (this.CoverrateMinimam2 < 0 || 9999 < this.CoverrateMinimam2)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".CoverrateMinimam2");
                }
            }
            // Checked unconditionally, so CoverrateUnit1 must be non-null; up to 30 characters
            // pass.
            if (this.CoverrateUnit1.Length < 0 || 30 < this.CoverrateUnit1.Length)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".CoverrateUnit1");
            }
            // The ...2 unit and toner strings are optional: null skips the check, otherwise the
            // 30-character limit applies.
            if (this.CoverrateUnit2 != null)
            {
                if (this.CoverrateUnit2.Length < 0 || 30 < CoverrateUnit2.Length)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".CoverrateUnit2");
                }
            }
            if (this.CoverrateToner1.Length < 0 || 30 < this.CoverrateToner1.Length)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".CoverrateToner1");
            }
            if (this.CoverrateToner2 != null)
            {
                if (this.CoverrateToner2.Length < 0 || 30 < this.CoverrateToner2.Length)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".CoverrateToner2");
                }
            }
            if (this.CoverrateSetting != -1)
            {
                if (this.CoverrateSetting < 0 || 999 < this.CoverrateSetting)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".CoverrateSetting");
                }
            }
            // This is the last check. Because every failure throws instead of returning, reaching
            // the return below means every checked value passed.
            if (this.BillingCounter != -1)
            {
                if (this.BillingCounter < 0 || 99999999 < this.BillingCounter)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".BillingCounter");
                }
            }

            // Never returns false; failures show up only as exceptions.
            return true;
        }

        #endregion

        #endregion
    }


    /// <summary>
    /// 課金カウンター情報データ(FS-2120用、FwVer「2.00.00」以降識別用)のクラス
    /// </summary>
    [Serializable]
    public class clsBillingCounterDataEX2120 : clsBillingCounterData, ICSRCTask
    {
        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsBillingCounterDataEX2120()
            : base()
        {
            // base() has already set the shared placeholders. The two added values also start at
            // -1, which this class's CheckValueRange rejects, so both must be assigned before
            // validation.
            this.BillingClick = -1;
            this.SubTotal = -1;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ItemNo">品目番号</param>
        /// <param name="Count">課金カウンター値</param>
        public clsBillingCounterDataEX2120(int ItemNo, int Count)
            : base(ItemNo, Count)
        {
            // Same placeholders as above, after the parent has stored ItemNo and Count.
            this.BillingClick = -1;
            this.SubTotal = -1;
        }

        #endregion

        #region プロパティ

        #region 課金クリック数

        /// <summary>
        /// 課金クリック数を取得/設定を行います
        /// </summary>
        /// <value>課金クリック数</value>
		public double BillingClick { get; set; }

        #endregion

        #region サブトータル

        /// <summary>
        /// サブトータルを取得/設定を行います
        /// </summary>
        /// <value>サブトータル</value>
		public double SubTotal { get; set; }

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
            // Repeats the parent's value copy into the extended web type and adds BillingClick and
            // SubTotal. It does not reuse the parent's ConvertToWebIF, because that method creates
            // a plain cBillingCounterData.
            return new WebServiceIF.cBillingCounterDataEX2120
            {
                ItemNo = this.ItemNo,
                FunctionName = this.FunctionName,
                FunctionSetting = this.FunctionSetting,
                ColorName = this.ColorName,
                ColorSetting = this.ColorSetting,
                ColorCode = (WebServiceIF.eBillingColor)this.ColorCode,
                SizeName = this.SizeName,
                SizeCoef = this.SizeCoef,
                SizeSetting = this.SizeSetting,
                CoverrateCoef1 = this.CoverrateCoef1,
                CoverrateMinimam1 = this.CoverrateMinimam1,
                CoverrateMaximam1 = this.CoverrateMaximam1,
                CoverrateUnit1 = this.CoverrateUnit1,
                CoverrateToner1 = this.CoverrateToner1,
                CoverrateCoef2 = this.CoverrateCoef2,
                CoverrateMinimam2 = this.CoverrateMinimam2,
                CoverrateMaximam2 = this.CoverrateMaximam2,
                CoverrateUnit2 = this.CoverrateUnit2,
                CoverrateToner2 = this.CoverrateToner2,
                CoverrateSetting = this.CoverrateSetting,
                BillingCounter = this.BillingCounter,
                BillingClick = this.BillingClick,
                SubTotal = this.SubTotal
            };
        }

        /// <summary>
        /// Webサービス用の型からクラスに値を設定する
        /// </summary>
        /// <param name="objWebIF">Webサービス用の値</param>
        public new void SetFromWebIF(object objWebIF)
        {
            // The parent fills the shared values first, casting objWebIF to cBillingCounterData.
            base.SetFromWebIF(objWebIF);

            // objWebIF must be a cBillingCounterDataEX2120. Otherwise this cast throws
            // InvalidCastException after the shared values have already been overwritten.
            WebServiceIF.cBillingCounterDataEX2120 objData = (WebServiceIF.cBillingCounterDataEX2120)objWebIF;

            this.BillingClick = objData.BillingClick;
            this.SubTotal = objData.SubTotal;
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
            // this.CheckValueRange resolves to the hiding version in this class, which tests
            // BillingClick and SubTotal.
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
            // Same check as the create path.
            this.CheckValueRange();
            return true;
        }

        /// <summary>
        /// クラスで扱うデータの値の範囲（データベースで扱う時のデータの範囲）が間違っていないかチェックを行います。
        /// </summary>
        /// <returns>チェック結果（true:OK、false:NG）</returns>
		public new bool CheckValueRange()
		{
			// There is no -1 exemption, so the constructor default fails. The accepted range is 0
			// to 99.9999 inclusive: for example, 12.5 passes and 100 throws.
			if (this.BillingClick < 0 || 99.9999 < this.BillingClick)
			{
				throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".BillingClick");
			}
			// Accepts 0 to 99999999.9999 inclusive. For example, 0 passes and -0.01 throws.
			if (this.SubTotal < 0 || 99999999.9999 < this.SubTotal)
			{
				throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".SubTotal");
			}
			// Reached only when both added values are in range.
			return true;
		}

        #endregion

        #endregion
    }

}

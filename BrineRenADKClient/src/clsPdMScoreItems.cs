/*
 * Holds a scoring entry for a consumable part: a part code, a part name and up to two
 * warning-code/threshold pairs, added to the name and item number kept by clsProductItems.
 * ConvertToWebIF and SetFromWebIF copy all eight fields to and from the web-service type
 * WebServiceIF.cPdMScoreItems. Each input check first tests that the part code, part name, first
 * warning code and Threshold1 are present, then calls CheckValueRange for lengths and ranges. A
 * threshold of -1 means "not set": Threshold1 must be set, while Threshold2 may stay at -1. Every
 * failure is thrown as BRAVOLIX_ParameterException, and the check methods return true whenever
 * they do not throw.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 消耗品スコアリング
    /// </summary>
    [Serializable]
    public class clsPdMScoreItems : clsProductItems, ICSRCTask
    {
        #region 商品基本情報クラス

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsPdMScoreItems()
        {
            // 閾値を未設定（-1）で初期化
            Threshold1 = -1.0;
            // Both thresholds start at -1, the "not set" mark. If Threshold1 is left that way,
            // both input checks throw ParamException05. Threshold2 left at -1 passes
            // CheckValueRange as not selected.
            Threshold2 = -1.0;
        }
        #endregion

        #region プロパティ

        /// <summary>ストレージ品番</summary>
        public string PdMPartsCode { get; set; }

        /// <summary>ストレージ名</summary>
        public string PdMPartsContents { get; set; }

        /// <summary>閾値1コード</summary>
        public string MFPWarningCode1 { get; set; }

        /// <summary>閾値1</summary>
        public double Threshold1 { get; set; }

        /// <summary>閾値2コード</summary>
        public string MFPWarningCode2 { get; set; }

        /// <summary>閾値2</summary>
        public double Threshold2 { get; set; }
        #endregion
        #region ICSRCTask メンバー

        /// <summary>
        /// WEBアクセス用IFクラスに変換
        /// </summary>
        /// <returns>WEBアクセス用クラス</returns>
        public object ConvertToWebIF()
        {
            // ICSRCTaskのインスタンスを生成
            return new WebServiceIF.cPdMScoreItems()
                        {
                            Name = this.Name,
                            ItemNo = this.ItemNo,
                            PdMPartsCode = this.PdMPartsCode,
                            PdMPartsContents = this.PdMPartsContents,
                            MFPWarningCode1 = this.MFPWarningCode1,
                            Threshold1 = this.Threshold1,
                            MFPWarningCode2 = this.MFPWarningCode2,
                            Threshold2 = this.Threshold2
                        };
        }

        /// <summary>
        /// WebIFクラスから値をセット
        /// </summary>
        /// <param name="objWebIF">設定参照値</param>
        public void SetFromWebIF(object objWebIF)
        {
            // The cast comes first, so an object of any other type throws InvalidCastException
            // before any field of this instance is changed.
            WebServiceIF.cPdMScoreItems objCast = (WebServiceIF.cPdMScoreItems)objWebIF;
            this.Name = objCast.Name;
            this.ItemNo = objCast.ItemNo;
            this.PdMPartsCode = objCast.PdMPartsCode;
            this.PdMPartsContents = objCast.PdMPartsContents;
            this.MFPWarningCode1 = objCast.MFPWarningCode1;
            this.Threshold1 = objCast.Threshold1;
            this.MFPWarningCode2 = objCast.MFPWarningCode2;
            this.Threshold2 = objCast.Threshold2;
        }

        /// <summary>
        /// 入力項目のチェックを行う
        /// </summary>
        /// <returns>true:入力内容に誤りなし</returns>
        public bool CheckInputItemForCreate()
        {
            // 必須項目チェック
            if (string.IsNullOrWhiteSpace(this.PdMPartsCode))
            {
                // Only the fields declared in this class are checked here; Name and ItemNo are
                // checked by CheckInputItemForSet through its base call. Blank or whitespace-only
                // strings count as missing. The message is the resource text followed by the
                // runtime type name and the field, e.g. "clsPdMScoreItems.PdMPartsCode".
                throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name + ".PdMPartsCode");
            }
            if (string.IsNullOrWhiteSpace(this.PdMPartsContents))
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name + ".PdMPartsContents");
            }
            if (string.IsNullOrWhiteSpace(this.MFPWarningCode1))
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name + ".MFPWarningCode1");
            }
            if (this.Threshold1 <= -1.0)
            {
                // A Threshold1 at or below -1 counts as missing. Trace: -1.0 throws here with
                // ParamException05, while -0.5 passes this test and is then rejected by
                // CheckValueRange with ParamException04.
                throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name + ".Threshold1");
            }

            // 値範囲チェック
            CheckValueRange();
            // Reached only when every required field is present and CheckValueRange did not throw.
            return true;
        }

        /// <summary>
        /// 入力項目のチェックを行う
        /// </summary>
        /// <returns>true:入力内容に誤りなし</returns>
        public bool CheckInputItemForSet()
        {
            // 基底クラスの入力項目チェックメソッド
            base.CheckInputItemForSet();

            // 必須項目チェック
            if (string.IsNullOrWhiteSpace(this.PdMPartsCode))
            {
                // These checks run after base.CheckInputItemForSet. A null Name, or a Name or
                // ItemNo out of range, is therefore reported before any problem with this class's
                // fields.
                throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name + ".PdMPartsCode");
            }
            if (string.IsNullOrWhiteSpace(this.PdMPartsContents))
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name + ".PdMPartsContents");
            }
            if (string.IsNullOrWhiteSpace(this.MFPWarningCode1))
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name + ".MFPWarningCode1");
            }
            if (this.Threshold1 <= -1.0)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name + ".Threshold1");
            }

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
            // PdMPartsCode must be exactly 5 characters: "AB12" throws and "AB123" passes. Blank
            // values are skipped here because the required checks handle them.
            if (!string.IsNullOrWhiteSpace(this.PdMPartsCode) && this.PdMPartsCode.Length != 5)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".PdMPartsCode");
            }
            if (!string.IsNullOrWhiteSpace(this.PdMPartsContents) && this.PdMPartsContents.Length > 50)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".PdMPartsContents");
            }

            // MFPWarningCode1 and MFPWarningCode2 each allow at most 16 characters when they are
            // not blank.
            if (!string.IsNullOrWhiteSpace(this.MFPWarningCode1) && this.MFPWarningCode1.Length > 16)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".MFPWarningCode1");
            }
            // Threshold1 must lie between 0 and 1 inclusive: 0.0 and 1.0 pass, while 1.0001
            // throws. There is no -1 exemption here, so calling CheckValueRange on a fresh
            // instance throws on Threshold1.
            if ((this.Threshold1 < 0) || (this.Threshold1 > 1.000))
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".Threshold1");
            }

            if (!string.IsNullOrWhiteSpace(this.MFPWarningCode2) && this.MFPWarningCode2.Length > 16)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".MFPWarningCode2");
            }
            // 値範囲チェック（-1は非選択）
            if ((this.Threshold2 != -1.0)
                && ((this.Threshold2 < 0) || (this.Threshold2 > 1.000)))
            {
                // Only the exact value -1.0 is exempt as "not selected". Values such as -0.5 or
                // 1.2 throw, while 0.75 passes.
                throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".Threshold2");
            }
            return true;
        }

        #endregion
    }
}

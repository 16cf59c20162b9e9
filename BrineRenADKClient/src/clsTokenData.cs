/*
 * Holds an activation kind and an array of token strings and converts them to and from the
 * web-service type cTokenData. The enum is mapped by numeric value through Enum.ToObject, and the
 * Tokens array is assigned directly in both directions, with no per-element copy in this class.
 * CheckInputItemForSet rejects the NOTSELECTED kind before running CheckValueRange, which requires
 * every token to be non-empty and at most 20 characters and the array to hold at most 10 tokens; a
 * null array passes.
 */
using System;
using BrineRen.ADK.Client;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// クライアント用クラス「clsTokenData」
    /// </summary>
    [Serializable]
    public class clsTokenData : ICSRCTask
    {
        /// <summary>
        /// 操作の種類
        /// </summary>
        private enumActivateType _ActivateType;
        /// <summary>
        /// Has no initializer, so a new instance holds the enum value numbered 0, which
        /// ConvertToWebIF maps to web value 0.
        /// </summary>
        public enumActivateType ActivateType
        {
            get { return _ActivateType; }
            set { _ActivateType = value; }
        }

        /// <summary>
        /// トークンキー
        /// </summary>
        private string[] _Tokens;
        /// <summary>
        /// May be null; null skips both checks in CheckValueRange.
        /// </summary>
        public string[] Tokens
        {
            get { return _Tokens; }
            set { _Tokens = value; }
        }

        /// <summary>
        /// WebIF用オブジェクトに変換する
        /// </summary>
        /// <returns>WebIF用オブジェクト</returns>
        public object ConvertToWebIF()
        {
            // Enum.ToObject maps by number without checking that the value is defined in
            // eActivateType.
            return new cTokenData()
            {
                ActivateType = (eActivateType)Enum.ToObject(typeof(eActivateType), this.ActivateType),
                Tokens = this.Tokens
            };
        }

        /// <summary>
        /// WebIF用オブジェクトから格納する
        /// </summary>
        /// <param name="objWebIF">WebIF用オブジェクト</param>
        public void SetFromWebIF(object objWebIF)
        {
            // A wrong type throws InvalidCastException; null passes the cast and leads to the
            // early return below.
            cTokenData objConvert = (cTokenData)objWebIF;

            if (objConvert == null)
            {
                // Returning keeps the current ActivateType and Tokens, so a null TokenData passed
                // from clsLicenseManagementHistoryData leaves the existing values.
                return;
            }

            this.ActivateType = (enumActivateType)Enum.ToObject(typeof(enumActivateType), objConvert.ActivateType);
            this.Tokens = objConvert.Tokens;
        }

        /// <summary>
        /// データ生成用引数の必須チェックを行う
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForCreate()
        {
            // 必須チェックなし

            // 桁数超過チェック
            CheckValueRange();

            // 正常
            return true;
        }

        /// <summary>
        /// データ設定用引数の必須チェックを行う
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForSet()
        {
            // 操作の種類
            if (this.ActivateType == enumActivateType.NOTSELECTED)
            {
                // NOTSELECTED counts as "not specified" and is rejected only on the Set path; Create
                // accepts it.
                throw new BRAVOLIX_ParameterException(string.Format("{0}[{1}]", Properties.Resources.ParamException05, "ActivateType"));
            }

            // 桁数超過チェック
            CheckValueRange();

            // 正常
            return true;
        }

        /// <summary>
        /// 値制限チェック
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// 桁数超過した場合は例外を発行する
        /// </remarks>
        public bool CheckValueRange()
        {
            // Unlike the other classes, a null or empty element is an error here rather than being
            // skipped; a token of 21 characters also throws ParamException04.
            if (this.Tokens != null)
            {
                foreach (string str in this.Tokens)
                {
                    //Tokens
                    if (string.IsNullOrEmpty(str) || DigitIsOutOfRange(str, 0, 20))
                    {
                        throw new BRAVOLIX_ParameterException(string.Format("{0}[{1}]", Properties.Resources.ParamException04, "Tokens"));
                    }
                }
            }

            // An array of 10 tokens passes and one of 11 throws ParamException04; this count check
            // runs after the per-token loop, so a bad token is reported before an oversized array.
            if (this.Tokens != null)
            {
                //cRemoteControlConfigのLICENSE_NUMの定数に合わせる
                if (this.Tokens.Length < 0 || this.Tokens.Length > 10)
                {
                    throw new BRAVOLIX_ParameterException(string.Format("{0}[{1}]", Properties.Resources.ParamException04, "Tokens"));
                }
            }

            // 正常
            return true;
        }

        #region Custom method
        // その他
        /// <summary>
        /// Strの桁数が指定された範囲内にあるかをチェックします。<br/>
        /// 範囲外にある場合は、trueを返します。
        /// </summary>
        /// <param name="str"></param>
        /// <param name="min">0未満の値にすることはできません。</param>
        /// <param name="max">0未満の値にすることはできません。</param>
        /// <returns></returns>
        /// <remarks>
        /// minとmaxの大小関係は問いません。
        /// </remarks>
        private bool DigitIsOutOfRange(string str, int min, int max)
        {
            // 値チェック
            if (str == null || min < 0 || max < 0)
            {
                // Not reached from CheckValueRange, which passes only non-empty tokens with bounds
                // 0 and 20.
                throw new ArgumentOutOfRangeException();
            }

            // minとmaxを入れ替える
            if (min > max)
            {
                swap(ref min, ref max);
            }

            int strLen = str.Length;

            // チェック
            if (strLen < min || strLen > max)
            {
                // 範囲外にある場合は、trueを返します。
                return true;
            }

            // 範囲内にある場合は、falseを返します。
            return false;
        }

        /// <summary>
        /// a の値を b にb の値をaに入れ替えます。
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void swap(ref int a, ref int b)
        {
            int t = a;
            a = b;
            b = t;
        }
        #endregion
    }
}

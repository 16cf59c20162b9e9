/*
 * Holds ten page counters split by color mode (BK, FC, TC, MC) and by copy, print or total output.
 * It copies them field by field to and from the cPaperVolume web-interface type. Validation goes
 * through CheckValueRange, which CheckInputItemForCreate and CheckInputItemForSet both call with
 * no extra required-field test. Every counter must lie between 0 and 99999999 inclusive, and the
 * first counter out of range throws BRAVOLIX_ParameterException naming that counter.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// PaperVolumeクラス
    /// </summary>
    [Serializable]
    public class clsPaperVolume : ICSRCTask
    {
        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsPaperVolume()
        {
            // Each counter starts at -1, below the accepted range, so any counter left unset makes
            // validation throw. For example, setting every counter except CountFC still fails,
            // naming CountFC.
            this._CopyCountBK = -1;
            this._PrintCountBK = -1;
            this._CountBK = -1;
            this._CopyCountFC = -1;
            this._PrintCountFC = -1;
            this._CountFC = -1;
            this._CopyCountTC = -1;
            this._PrintCountTC = -1;
            this._CountTC = -1;
            this._CopyCountMC = -1;
        }

        #endregion

        #region メンバ変数

        /// <summary>
        /// The counters are independent of each other: no check relates a total to its copy and
        /// print counts. For example, CopyCountBK 3, PrintCountBK 4 and CountBK 100 all pass.
        /// </summary>
        private int _CopyCountBK;
        private int _PrintCountBK;
        private int _CountBK;
        private int _CopyCountFC;
        private int _PrintCountFC;
        private int _CountFC;
        private int _CopyCountTC;
        private int _PrintCountTC;
        private int _CountTC;
        private int _CopyCountMC;

        #endregion

        #region プロパティ

        /// <summary>
        /// モノクロコピー枚数
        /// </summary>
        public int CopyCountBK
        {
            get { return _CopyCountBK; }
            set { _CopyCountBK = value; }
        }

        /// <summary>
        /// モノクロプリント枚数
        /// </summary>
        public int PrintCountBK
        {
            get { return _PrintCountBK; }
            set { _PrintCountBK = value; }
        }

        /// <summary>
        /// モノクロ出力枚数
        /// </summary>
        public int CountBK
        {
            get { return _CountBK; }
            set { _CountBK = value; }
        }

        /// <summary>
        /// フルカラーコピー枚数
        /// </summary>
        public int CopyCountFC
        {
            get { return _CopyCountFC; }
            set { _CopyCountFC = value; }
        }

        /// <summary>
        /// フルカラープリント枚数
        /// </summary>
        public int PrintCountFC
        {
            get { return _PrintCountFC; }
            set { _PrintCountFC = value; }
        }

        /// <summary>
        /// フルカラー出力枚数
        /// </summary>
        public int CountFC
        {
            get { return _CountFC; }
            set { _CountFC = value; }
        }

        /// <summary>
        /// ツインカラーコピー枚数
        /// </summary>
        public int CopyCountTC
        {
            get { return _CopyCountTC; }
            set { _CopyCountTC = value; }
        }

        /// <summary>
        /// ツインカラープリント枚数
        /// </summary>
        public int PrintCountTC
        {
            get { return _PrintCountTC; }
            set { _PrintCountTC = value; }
        }

        /// <summary>
        /// ツインカラー出力枚数
        /// </summary>
        public int CountTC
        {
            get { return _CountTC; }
            set { _CountTC = value; }
        }

        /// <summary>
        /// モノカラーコピー枚数
        /// </summary>
        public int CopyCountMC
        {
            get { return _CopyCountMC; }
            set { _CopyCountMC = value; }
        }

        #endregion

        #region WebIFメソッド

        /// <summary>
        /// ADK用WebInterface型変換メソッド
        /// </summary>
        /// <returns>ADK用WebInterface型変換データ</returns>
        public object ConvertToWebIF()
        {
            // No conversion or check is applied while copying, so -1 defaults are passed along
            // unchanged if ConvertToWebIF runs before validation.
            cPaperVolume WebIF = new cPaperVolume();
            WebIF.CopyCountBK = this.CopyCountBK;
            WebIF.PrintCountBK = this.PrintCountBK;
            WebIF.CountBK = this.CountBK;
            WebIF.CopyCountFC = this.CopyCountFC;
            WebIF.PrintCountFC = this.PrintCountFC;
            WebIF.CountFC = this.CountFC;
            WebIF.CopyCountTC = this.CopyCountTC;
            WebIF.PrintCountTC = this.PrintCountTC;
            WebIF.CountTC = this.CountTC;
            WebIF.CopyCountMC = this.CopyCountMC;

            return WebIF;
        }

        /// <summary>
        /// ADKへの設定メソッド
        /// </summary>
        /// <param name="objWebIF">ADK WebInterface型変換データ</param>
        public void SetFromWebIF(object objWebIF)
        {
            // The cast throws InvalidCastException for another type; a null argument passes the
            // cast and throws NullReferenceException on the next line.
            cPaperVolume WebIF = (cPaperVolume)objWebIF;
            // Incoming values overwrite all ten counters without checks, so a Check method has to
            // be called afterwards to validate them.
            this.CopyCountBK = WebIF.CopyCountBK;
            this.PrintCountBK = WebIF.PrintCountBK;
            this.CountBK = WebIF.CountBK;
            this.CopyCountFC = WebIF.CopyCountFC;
            this.PrintCountFC = WebIF.PrintCountFC;
            this.CountFC = WebIF.CountFC;
            this.CopyCountTC = WebIF.CopyCountTC;
            this.PrintCountTC = WebIF.PrintCountTC;
            this.CountTC = WebIF.CountTC;
            this.CopyCountMC = WebIF.CopyCountMC;
        }

        #endregion

        #region ICSRCTask メンバ

        /// <summary>
        /// 入力項目チェック(生成）
        /// </summary>
        /// <returns>入力結果</returns>
        public bool CheckInputItemForCreate()
        {

            // 文字列長チェック
            this.CheckValueRange();

            // The Create and Set checks are identical for this type.
            return true;
        }

        /// <summary>
        /// 入力項目チェック(設定）
        /// </summary>
        /// <returns>入力結果</returns>
        public bool CheckInputItemForSet()
        {

            // 文字列長チェック
            this.CheckValueRange();

            return true;
        }

        /// <summary>
        /// 文字列長チェック
        /// </summary>
        /// <returns>入力結果</returns>
        public bool CheckValueRange()
        {

            // モノクロコピー枚数
            if ((this.CopyCountBK < 0) || (this.CopyCountBK > 99999999))
            {
                // ParameterExceptionを呼ぶ
                throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".CopyCountBK");
            }

            // モノクロプリント枚数
            if ((this.PrintCountBK < 0) || (this.PrintCountBK > 99999999))
            {
                // ParameterExceptionを呼ぶ
                throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".PrintCountBK");
            }

            // モノクロ出力枚数
            if ((this.CountBK < 0) || (this.CountBK > 99999999))
            {
                // ParameterExceptionを呼ぶ
                throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".CountBK");
            }

            // フルカラーコピー枚数
            if ((this.CopyCountFC < 0) || (this.CopyCountFC > 99999999))
            {
                // ParameterExceptionを呼ぶ
                throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".CopyCountFC");
            }

            // フルカラープリント枚数
            if ((this.PrintCountFC < 0) || (this.PrintCountFC > 99999999))
            {
                // ParameterExceptionを呼ぶ
                throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".PrintCountFC");
            }

            // フルカラー出力枚数
            if ((this.CountFC < 0) || (this.CountFC > 99999999))
            {
                // ParameterExceptionを呼ぶ
                throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".CountFC");
            }

            // ツインカラーコピー枚数
            if ((this.CopyCountTC < 0) || (this.CopyCountTC > 99999999))
            {
                // ParameterExceptionを呼ぶ
                throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".CopyCountTC");
            }

            // ツインカラープリント枚数
            if ((this.PrintCountTC < 0) || (this.PrintCountTC > 99999999))
            {
                // ParameterExceptionを呼ぶ
                throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".PrintCountTC");
            }

            // ツインカラー出力枚数
            if ((this.CountTC < 0) || (this.CountTC > 99999999))
            {
                // ParameterExceptionを呼ぶ
                throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".CountTC");
            }

            // モノカラーコピー枚数
            if ((this.CopyCountMC < 0) || (this.CopyCountMC > 99999999))
            {
                // ParameterExceptionを呼ぶ
                throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".CopyCountMC");
            }

            // Checks run in the order BK, FC, TC, then MC, so when several counters are out of
            // range the message names the first. A fresh object therefore reports CopyCountBK, and
            // a value of 100000000 also throws because it exceeds 99999999.
            return true;
        }

        #endregion
    }
}

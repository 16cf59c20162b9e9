using System;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// プロトコル件数（EX271SR1）.
    /// </summary>
    [Serializable]
    public class clsProtocolCountEX271SR1 : clsProtocolCount, ICSRCTask
    {
        /// <summary>
        /// DCAとCSRCの両方あるかどうか.
        /// </summary>
        private bool _DcaBravolixBoth;

        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public clsProtocolCountEX271SR1()
            : base()
        {
            // false is also the value kept when a plain cProtocolCount is read in.
            _DcaBravolixBoth = false;
        }

        /// <summary>
        /// DCAとCSRCの両方あるかどうか.
        /// </summary>
        public bool DcaBravolixBoth
        {
            get
            {
                return _DcaBravolixBoth;
            }

            set
            {
                _DcaBravolixBoth = value;
            }
        }

        #region ICSRCTask メンバ

        /// <summary>
        /// クリエイトタスクを返送.
        /// </summary>
        /// <returns>作成したタスク</returns>
        public object ConvertToWebIF()
        {
            // The derived web type carries Protocol and Num as well as DcaBravolixBoth.
            WebServiceIF.cProtocolCountEX271SR1 obj = new WebServiceIF.cProtocolCountEX271SR1();

            obj.Protocol = (WebServiceIF.eCommType)this.Protocol;
            obj.Num = this.Num;
            obj.DcaBravolixBoth = this.DcaBravolixBoth;

            return obj;
        }

        /// <summary>
        /// ADKモデルを作成.
        /// </summary>
        /// <param name="objWebIF">ADKモデルのパラメーター</param>
        public void SetFromWebIF(object objWebIF)
        {
            // The base class reads Protocol and Num first.
            base.SetFromWebIF(objWebIF);

            // A plain cProtocolCount is accepted too. In that case DcaBravolixBoth keeps its current
            // value.
            if (objWebIF is WebServiceIF.cProtocolCountEX271SR1)
            {
                WebServiceIF.cProtocolCountEX271SR1 src = (WebServiceIF.cProtocolCountEX271SR1)objWebIF;
                this.DcaBravolixBoth = src.DcaBravolixBoth;
            }
        }

        /// <summary>
        /// レンジ関数（Create用）.
        /// </summary>
        /// <returns>常にtrue</returns>
        public bool CheckInputItemForCreate()
        {
            // The base check tests Num, and this class's check adds no rule.
            base.CheckInputItemForCreate();
            this.CheckValueRange();

            return true;
        }

        /// <summary>
        /// レンジ関数（Set用）.
        /// </summary>
        /// <returns>常にtrue</returns>
        public bool CheckInputItemForSet()
        {
            base.CheckInputItemForSet();
            this.CheckValueRange();

            return true;
        }

        /// <summary>
        /// 入力チェック関数.
        /// </summary>
        /// <returns>常にtrue</returns>
        public bool CheckValueRange()
        {
            // DcaBravolixBoth is a bool, so it has no range to check.
            return true;
        }

        #endregion ICSRCTask メンバ
    }
}

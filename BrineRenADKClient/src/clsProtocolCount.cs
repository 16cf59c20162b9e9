/*
 * Holds how many devices use one communication protocol and converts that pair to and from
 * cProtocolCount. The protocol crosses between enumCommType and eCommType by numeric value, and
 * the count is copied directly. CheckValueRange allows counts from 0 to 99999999 and throws
 * BRAVOLIX_ParameterException otherwise. clsDeviceConnStatistics calls it for each entry of its
 * list.
 */
using System;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// プロトコル件数.
    /// </summary>
    [Serializable]
    public class clsProtocolCount : ICSRCTask
    {
        /// <summary>
        /// プロトコル.
        /// </summary>
        private enumCommType _Protocol;

        /// <summary>
        /// 機器数.
        /// </summary>
        private int _Num;

        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public clsProtocolCount()
        {   
        }

        /// <summary>
        /// プロトコル.
        /// </summary>
        public enumCommType Protocol
        {
            get
            {
                return _Protocol;
            }

            set
            {
                _Protocol = value;
            }
        }

        /// <summary>
        /// 機器数.
        /// </summary>
        public int Num
        {
            get
            {
                return _Num;
            }

            set
            {
                _Num = value;
            }
        }

        #region ICSRCTask メンバ

        /// <summary>
        /// クリエイトタスクを返送.
        /// </summary>
        /// <returns>作成したタスク</returns>
        public object ConvertToWebIF()
        {
            WebServiceIF.cProtocolCount obj = new WebServiceIF.cProtocolCount();

            // The enum cast keeps the number, so both enums must give each protocol the same
            // value; an unmatched number is passed on unchanged.
            obj.Protocol = (WebServiceIF.eCommType)this.Protocol;
            obj.Num = this.Num;

            return obj;
        }

        /// <summary>
        /// ADKモデルを作成.
        /// </summary>
        /// <param name="objWebIF">ADKモデルのパラメーター</param>
        public void SetFromWebIF(object objWebIF)
        {
            // The cast throws InvalidCastException for another type. A derived
            // cProtocolCountEX271SR1 is accepted, and only its protocol and count are read here.
            WebServiceIF.cProtocolCount src = (WebServiceIF.cProtocolCount)objWebIF;

            this.Protocol = (enumCommType)src.Protocol;
            this.Num = src.Num;
        }

        /// <summary>
        /// レンジ関数（Create用）.
        /// </summary>
        /// <returns>常にtrue</returns>
        public bool CheckInputItemForCreate()
        {
            this.CheckValueRange();

            return true;
        }

        /// <summary>
        /// レンジ関数（Set用）.
        /// </summary>
        /// <returns>常にtrue</returns>
        public bool CheckInputItemForSet()
        {
            this.CheckValueRange();

            return true;
        }

        /// <summary>
        /// 入力チェック関数.
        /// </summary>
        /// <returns>常にtrue</returns>
        public bool CheckValueRange()
        {
            // For example, Num = 0 and Num = 99999999 pass, while -1 and 100000000 throw. The
            // message ends with "clsProtocolCount.Num", or with the derived class name for a
            // subclass instance.
            if (this.Num < 0 || this.Num > 99999999)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".Num");
            }

            return true;
        }

        #endregion ICSRCTask メンバ
    }
}

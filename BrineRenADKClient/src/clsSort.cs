using System;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 情報ソートクラス(Client ADK用)
    /// </summary>
    [Serializable()]
    public class clsSort
    {
        /// <summary>
        /// 情報ソートクラスの新しいインスタンスを初期化します
        /// </summary>
        /// <remarks>
        /// 内部プロパティを初期化します
        /// </remarks>
        public clsSort()
        {
            // NOTSELECTED marks an unset order. CheckInputItemForSet rejects it and
            // CheckInputItemForCreate does not.
            this._Order = enumOrder.NOTSELECTED;
        }

        protected enumOrder _Order;
        /// <summary>
        /// プロパティの取得と設定を行います。
        /// ソート順
        /// </summary>
        public enumOrder Order
        {
            get { return _Order; }
            set { _Order = value; }
        }

        /// <summary>
        /// メソッド。
        /// 情報生成時の入力チェックを行います。
        /// </summary>
        /// <returns>True</returns>
        /// <remarks>入力チェックでエラーが発生した場合、International.ParamExceptionが発生</remarks>
        public bool CheckInputItemForCreate()
        {
            this.CheckValueRange();

            return true;
        }

        /// <summary>
        /// メソッド。
        /// 設定時の入力チェックを行います。
        /// </summary>
        /// <returns>True</returns>
        /// <remarks>入力チェックでエラーが発生した場合、International.ParamExceptionが発生</remarks>
        public bool CheckInputItemForSet()
        {
            // This throws BRAVOLIX_ParameterException. The message is Resources.ParamException05
            // followed by the runtime class name, so on a clsUserSort it ends in "clsUserSort".
            if (this.Order == enumOrder.NOTSELECTED)
                throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name);
            this.CheckValueRange();

            return true;
        }

        /// <summary>
        /// メソッド。
        /// 入力値範囲チェックを行います。
        /// </summary>
        /// <returns>True</returns>
        public bool CheckValueRange()
        {
            // This always passes. Subclass CheckValueRange methods hide this one rather than
            // override it.
            return true;
        }
    }
}

/*
 * Holds device connection counts and converts them to and from the WebServiceIF types. It keeps
 * two integer counts and an array of per-protocol counts. ConvertToWebIF and SetFromWebIF walk the
 * array entry by entry and keep each entry's concrete type, so an EX271SR1 entry on one side
 * becomes an EX271SR1 entry on the other. CheckValueRange checks both counts and then every
 * protocol entry, and throws BRAVOLIX_ParameterException on the first value outside 0 to 99999999.
 * Both CheckInputItem methods only delegate to it.
 */
using System;
using System.Collections.Generic;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 通信状態統計情報.
    /// </summary>
    [Serializable]
    public class clsDeviceConnStatistics : ICSRCTask
    {
        /// <summary>
        /// 未登録台数.
        /// </summary>
        private int _UnInit;
        /// <summary>
        /// 未加入台数.
        /// </summary>

        private int _UnRegister;
        /// <summary>
        /// プロトコル.
        /// </summary>
        private clsProtocolCount[] _List;

        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public clsDeviceConnStatistics()
        {
            // -1 marks a count as not yet set. It lies outside the 0 to 99999999 range, so a newly
            // built instance fails CheckValueRange until both UnInit and UnRegister are assigned.
            _UnInit = -1;
            _UnRegister = -1;
        }
        /// <summary>
        /// 未登録台数.
        /// </summary>
        public int UnInit
        {
            get
            {
                return _UnInit;
            }

            set
            {
                _UnInit = value;
            }
        }

        /// <summary>
        /// 未加入台数.
        /// </summary>
        public int UnRegister
        {
            get
            {
                return _UnRegister;
            }

            set
            {
                _UnRegister = value;
            }
        }

        /// <summary>
        /// プロトコル.
        /// </summary>
        public clsProtocolCount[] List
        {
            get
            {
                return _List;
            }

            set
            {
                _List = value;
            }
        }

        #region ICSRCTask メンバ

        /// <summary>
        /// クリエイトタスクを返送.
        /// </summary>
        /// <returns>作成したタスク</returns>
        public object ConvertToWebIF()
        {
            WebServiceIF.cDeviceConnStatistics obj = new WebServiceIF.cDeviceConnStatistics();

            obj.UnInit = this.UnInit;
            obj.UnRegister = this.UnRegister;
            // When List is null, the web object's List is not assigned at all.
            if (this.List != null)
            {
                // GetLength(0) on a one-dimensional array equals its Length, so the web array gets
                // the same size and order as this.List.
                int len = this.List.GetLength(0);
                obj.List = new WebServiceIF.cProtocolCount[len];
                for (int index = 0; index < len; index++)
                {
                    // An EX271SR1 entry is converted with its own method so DcaBravolixBoth is sent.
                    // It is stored in the base-typed array as the derived web type.
                    if (this.List[index] is clsProtocolCountEX271SR1)
                    {
                        obj.List[index] = (WebServiceIF.cProtocolCount)((clsProtocolCountEX271SR1)this.List[index]).ConvertToWebIF();
                    }
                    else
                    {
                        // Entries of the base type go through clsProtocolCount.ConvertToWebIF and
                        // come back as a plain cProtocolCount. A null entry would throw
                        // NullReferenceException here.
                        obj.List[index] = (WebServiceIF.cProtocolCount)this.List[index].ConvertToWebIF();
                    }
                }

            }
            return obj;
        }

        /// <summary>
        /// ADKモデルを作成.
        /// </summary>
        /// <param name="objWebIF">ADKモデルのパラメーター</param>
        public void SetFromWebIF(object objWebIF)
        {
            // The cast throws InvalidCastException if objWebIF is not a cDeviceConnStatistics. A
            // null objWebIF passes the cast and then throws NullReferenceException on the next
            // line.
            WebServiceIF.cDeviceConnStatistics src = (WebServiceIF.cDeviceConnStatistics)objWebIF;

            this.UnInit = src.UnInit;
            this.UnRegister = src.UnRegister;
            if (src.List != null)
            {
                int len = src.List.GetLength(0);
                this.List = new clsProtocolCount[len];
                for (int index = 0; index < len; index++)
                {
                    // The type test mirrors ConvertToWebIF: a derived web entry is rebuilt as
                    // clsProtocolCountEX271SR1, so DcaBravolixBoth survives a round trip, and
                    // every other entry becomes a plain clsProtocolCount.
                    if (src.List[index] is WebServiceIF.cProtocolCountEX271SR1)
                    {
                        this.List[index] = new clsProtocolCountEX271SR1();
                        ((clsProtocolCountEX271SR1)this.List[index]).SetFromWebIF(src.List[index]);
                    }
                    else
                    {
                        this.List[index] = new clsProtocolCount();
                        this.List[index].SetFromWebIF(src.List[index]);
                    }
                }
            }
            else
            {
                // A null source list clears any earlier List instead of keeping it.
                this.List = null;
            }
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
            // 99999999 is the largest eight-digit number, so each count must fit in eight digits.
            // For example, UnInit = 100000000 throws, and the message ends with the class name and
            // ".UnInit".
            if (this.UnInit < 0 || this.UnInit > 99999999)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".UnInit");
            }
            if (this.UnRegister < 0 || this.UnRegister > 99999999)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".UnRegister");
            }
            if (this.List != null)
            {
                // Entries are checked through the clsProtocolCount type, so each one uses
                // clsProtocolCount.CheckValueRange, which tests Num against the same 0 to 99999999
                // range.
                foreach (clsProtocolCount instance in this.List)
                {
                    instance.CheckValueRange();
                }
            }
            return true;
        }

        #endregion ICSRCTask メンバ

    }
}

/*
 * Holds one device counter entry (number, name, total and a Type value) and copies it to and from
 * the web-service counter objects, with an EX2100 variant that adds a unit selection. A caller
 * fills the object through a constructor or the setters, then runs CheckInputItemForCreate or
 * CheckInputItemForSet, which test the -1 "not set" markers and then call CheckValueRange.
 * ConvertToWebIF builds the outgoing object, and SetFromWebIF fills this object from a received
 * one. A failed check raises BRAVOLIX_ParameterException and never returns false. The EX2100
 * subclass hides the base methods with new and accepts -1 as a Count.
 */
using System;
using System.Runtime.InteropServices;
using BrineRen.ADK.Client;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// カウンタ機器メモリデータクラス
    /// </summary>
    [Serializable()]
    public class clsCounterData : ICSRCTask
    {
        #region メンバ変数
        private int _ItemNo;
        private string _ItemName;
        private int _Count;
        /// <summary>
        /// No constructor assigns _Type, so it starts at 0 and changes only through the Type setter
        /// or SetFromWebIF.
        /// </summary>
        private int _Type;
        #endregion
        #region コンストラクタ
        /// <summary>
        /// 機器カウンタデータクラス
        /// </summary>
        public clsCounterData()
        {
            // -1 marks ItemNo and Count as unset. The required checks test for exactly this value,
            // so an object built with this constructor fails them until both values are assigned.
            this._ItemNo = -1;
            this._Count = -1;
        }

        /// <summary>
        /// 機器カウンタデータクラス
        /// </summary>
        /// <param name="itemNo">カウンタ番号</param>
        /// <param name="count">カウンタ番号単位での合計値</param>
        public clsCounterData(int itemNo, int count)
        {
            // The values are stored without checking. Range errors surface only when a Check
            // method runs. ItemName stays null and Type stays 0.
            this._ItemNo = itemNo;
            this._Count = count;
        }
        #endregion

        #region プロパティ 
        /// <summary>
        /// カウンタ番号
        /// </summary>
        public int ItemNo
        {
            set { this._ItemNo = value; }
            get { return (this._ItemNo); }
        }
        /// <summary>
        /// カウンタ名称
        /// </summary>
        public string ItemName
        {
            set { this._ItemName = value; }
            get { return (this._ItemName); }
        }
        /// <summary>
        /// カウンタ番号単位での合計値
        /// </summary>
        public int Count
        {
            set { this._Count = value; }
            get { return (this._Count); }
        }
        /// <summary>
        /// サービス
        /// </summary>
        public int Type
        {
            set { this._Type = value; }
            get { return (this._Type); }
        }
        #endregion

        #region メソッド
        #region ConvertToWebIF
        /// <summary>
        /// ADKクラスで実装したデータクラスのメンバをASMXファイル参照用クラスへ設定。
        /// </summary>
        /// <returns>ASMXファイル参照用クラス</returns>
        public object ConvertToWebIF()
        {
            // Only ItemNo, ItemName and Count are copied into the new web-service object.
            cCounterData ws_data = new cCounterData
                                                   {
                                                       ItemNo = this.ItemNo,
                                                       ItemName = this.ItemName,
                                                       Count = this.Count,
                                                   };
            return ws_data;
        }
        #endregion

        #region SetFromWebIF
        /// <summary>
        /// ASMXファイル参照用クラスからADKのデータクラスへ設定。
        /// </summary>
        /// <param name="objWebIF">ASMXファイル参照用クラス</param>
        public void SetFromWebIF(object objWebIF)
        {
            // A source of another type makes this cast throw InvalidCastException. A null source
            // passes the cast and then fails with NullReferenceException on the next line.
            cCounterData ws_data = (cCounterData)objWebIF;

            this.ItemNo = ws_data.ItemNo;
            this.ItemName = ws_data.ItemName;
            Count = ws_data.Count;
            // An incoming Type of -1 leaves the current Type unchanged. For example, a freshly
            // built object keeps 0, while any other value such as 2 replaces it.
            if(ws_data.Type != -1)
                Type = ws_data.Type;
        }
        #endregion

        #region CheckInputItemForCreate
        /// <summary>
        /// 機器登録処理用の値チェック。
        /// </summary>
        /// <returns>機器登録処理用の値としてOKであればtrue</returns>
        public bool CheckInputItemForCreate()
        {
            //必須チェック
            if (this.ItemNo == -1 || this.Count == -1)
            {
                // The required check runs before the range check, so an unset -1 is reported with
                // ParamException05 followed by the class name, not with the range message.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name);
            }
            //値範囲チェック
            this.CheckValueRange();
            // A successful check always returns true. A failure always leaves the method by
            // exception.
            return true;
        }
        #endregion

        #region CheckInputItemForSet
        /// <summary>
        /// 機器情報設定用の値チェック。
        /// </summary>
        /// <returns>機器情報設定用の値としてOKであればtrue</returns>
        public bool CheckInputItemForSet()
        {
            //必須チェック
            if (this.ItemNo == -1 || this.Count == -1)
            {
                // The rules here are the same as for creation: both counter fields must be set and
                // in range.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name);
            }
            //値範囲チェック
            this.CheckValueRange();
            return true;
        }
        #endregion

        #region CheckValueRange
        /// <summary>
        /// 値の範囲チェック。
        /// </summary>
        /// <returns>OKであればtrue</returns>
        public bool CheckValueRange()
        {
            //値範囲チェック
            if (this.ItemNo < 0 || 99999999 < this.ItemNo)
            {
                // The accepted range is 0 to 99999999 inclusive, which is at most eight digits.
                // For example, ItemNo 100000000 throws ParamException04 followed by
                // "clsCounterData.ItemNo". The name comes from GetType, so a subclass reports its
                // own name.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".ItemNo");
            }
            if (this.Count < 0 || 99999999 < this.Count)
            {
                // Count -1 would also fail here, but the required checks in this class catch it
                // first.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Count");
            }
            return true;
        }
        #endregion
        #endregion
    }

    /// <summary>
    /// EX2100用カウンタデータクラス
    /// </summary>
    [Serializable()]
    public class clsCounterDataEX2100 : clsCounterData, ICSRCTask
    {
        #region メンバ変数
        /// <summary>
        /// This is the unit selection sent as eCounterUnit. It defaults to NOTSELECTED in both
        /// constructors.
        /// </summary>
        private enumCounterUnit _Unit;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// EX2100用カウンタデータクラス
        /// </summary>
        public clsCounterDataEX2100()
        {
            _Unit = enumCounterUnit.NOTSELECTED;
        }

        /// <summary>
        /// EX2100用カウンタデータクラス
        /// </summary>
        /// <param name="itemNo">カウンタ番号</param>
        /// <param name="count">カウンタ番号単位での合計値(純正カウンタ以外の場合は-1の設定可)</param>
        public clsCounterDataEX2100(int itemNo, int count)
            :base(itemNo, count)
        {
            // The base constructor stores itemNo and count unchecked. Only Unit is set here.
            _Unit = enumCounterUnit.NOTSELECTED;
        }
        #endregion

        #region プロパティ 
        /// <summary>
        /// ユニット情報
        /// </summary>
        public enumCounterUnit Unit
        {
            set { this._Unit = value; }
            get { return (this._Unit); }
        }
        #endregion

        #region メソッド
        #region ConvertToWebIF
        /// <summary>
        /// ADKクラスで実装したデータクラスのメンバをASMXファイル参照用クラスへ設定。
        /// </summary>
        /// <returns>ASMXファイル参照用クラス</returns>
        public new object ConvertToWebIF()
        {
            // Because these methods are hidden with new and not overridden, a call through a
            // clsCounterData reference runs the base version, which builds a cCounterData without
            // Unit. Listing ICSRCTask again on this class makes interface calls map to these
            // public methods. The enum is cast by its numeric value, so both enums must keep
            // matching numbers.
            cCounterDataEX2100 ws_data = new cCounterDataEX2100
            {
                ItemNo = this.ItemNo,
                ItemName = this.ItemName,
                Count = this.Count,
                Unit = (eCounterUnit)this.Unit
            };
            return ws_data;
        }
        #endregion

        #region SetFromWebIF
        /// <summary>
        /// ASMXファイル参照用クラスからADKのデータクラスへ設定。
        /// </summary>
        /// <param name="objWebIF">ASMXファイル参照用クラス</param>
        public new void SetFromWebIF(object objWebIF)
        {
            // The base call casts objWebIF to cCounterData and is the only step that copies Type.
            // A source that cannot be cast fails there, before Unit is read.
            base.SetFromWebIF(objWebIF);

            cCounterDataEX2100 ws_data = (cCounterDataEX2100)objWebIF;
            this.ItemNo = ws_data.ItemNo;
            this.ItemName = ws_data.ItemName;
            this.Count = ws_data.Count;
            // Unit arrives as eCounterUnit and is cast back by numeric value. A number with no
            // named member is still stored.
            this.Unit = (enumCounterUnit)ws_data.Unit;
        }
        #endregion

        #region CheckInputItemForCreate
        /// <summary>
        /// 機器登録処理用の値チェック。
        /// </summary>
        /// <returns>機器登録処理用の値としてOKであればtrue</returns>
        public new bool CheckInputItemForCreate()
        {
            // The required check covers ItemNo only, since Count may be -1 for non-genuine counters.
            //必須チェック
            if (this.ItemNo == -1)
            {
                // An ItemNo of -1, the default from the parameterless base constructor, raises
                // ParamException05 here before any range check.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name);
            }
            //値範囲チェック
            this.CheckValueRange();
            return true;
        }
        #endregion

        #region CheckInputItemForSet
        /// <summary>
        /// 機器情報設定用の値チェック。
        /// </summary>
        /// <returns>機器情報設定用の値としてOKであればtrue</returns>
        public new bool CheckInputItemForSet()
        {
            //必須チェック
            if (this.ItemNo == -1)
            {
                // These rules are identical to CheckInputItemForCreate in this class.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name);
            }
            //値範囲チェック
            this.CheckValueRange();
            return true;
        }
        #endregion

        #region CheckValueRange
        /// <summary>
        /// 値の範囲チェック。
        /// </summary>
        /// <returns>OKであればtrue</returns>
        public new bool CheckValueRange()
        {
            //値範囲チェック
            if (this.ItemNo < 0 || 99999999 < this.ItemNo)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".ItemNo");
            }
            // The lower bound is -1 here instead of 0, so Count -1 passes. For example, Count -2
            // throws with ".Count" appended to "clsCounterDataEX2100".
            if (this.Count < -1 || 99999999 < this.Count)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Count");
            }

            return true;
        }
        #endregion

        #endregion
    }
}
